/*
 * Holds one hub response: an error flag, a message, string key/value data and a timestamp. Data
 * starts empty rather than null.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace CalnoVio.Gui {
    public class HubAnswer {
        public Boolean error { get; set; }
        public String message { get; set; }
        public Dictionary<string, string> data = new Dictionary<string, string>(); 
        public string timestamp { get; set; }
    }
}
