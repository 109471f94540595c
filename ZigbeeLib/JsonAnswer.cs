/*
 * Reply that the web server serializes to JSON: an error flag, a message, key-value data and a
 * timestamp.
 */
using System.Collections.Generic;

namespace ZigbeeLib
{
    public class JsonAnswer
    {
        public bool error { get; set; }
        public string message { get; set; }
        public Dictionary<string, string> data = new Dictionary<string, string>();
        public string timestamp { get; set; }
    }
}
