/*
 * Authenticates a user against one of three sources: a hashed password in config.ini, a fixed
 * local admin account, or a remote login command sent through WebClient. Successful paths set
 * Username and Rol on the one shared instance and raise AuthEvent with username, password and
 * role_alias. A failed remote login raises AuthEvent with null, and LogOut raises it with a
 * "logout" key. Remote results arrive through client_ResponseRecived, not as return values.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Security.Cryptography;

namespace CalnoVio.Gui {
    class Auth {
        /// <summary>
        /// Created once at type initialization; the private constructor means factory() always
        /// returns this instance.
        /// </summary>
        private static Auth auth = new Auth();
        private WebClient client;

        public delegate void AuthEventHandler(object sender, Dictionary<string, string> data);
        public event AuthEventHandler AuthEvent;

        public string Rol{get;set;}
        public string Username { get; set; }

        private Auth(){
            client = WebClient.factory();
            // Subscribing here routes every response from this client into the login handling
            // below.
            client.ResponseRecived += new WebClient.ResponseRecivedEventHandler(client_ResponseRecived);
        }

        public static Auth factory() {
            return Auth.auth;
        }

        // create hash from pass
        public static string HashPassword(string password)
        {
            string salt = "<PASSWORD_SALT>";

            SHA1 sha1 = SHA1.Create();
            ASCIIEncoding encoding = new ASCIIEncoding();

            StringBuilder sb = new StringBuilder();
            // The salt is prepended before hashing, and ASCII encoding turns non-ASCII characters
            // into '?'. Each of SHA-1's 20 bytes becomes two lowercase hex digits, giving a
            // 40-character string.
            byte[] hash = sha1.ComputeHash(encoding.GetBytes(salt + password));
            for (int i = 0; i < hash.Length; i++) sb.AppendFormat("{0:x2}", hash[i]);
            return sb.ToString();
        }

        public bool ConfigIniAuth(string username, string password) {
            try {
                Nini.Config.IConfigSource source = new Nini.Config.IniConfigSource(AppDomain.CurrentDomain.BaseDirectory + "\\config.ini");
                // The username must match exactly and both keys must exist; any exception while
                // reading is printed and ends in a false return.
                if (source.Configs["Login"].Contains("User") && source.Configs["Login"].Contains("Pass") && source.Configs["Login"].GetString("User") == username) {
                    if (source.Configs["Login"].GetString("Pass") == Auth.HashPassword(password)) {
                        Username = source.Configs["Login"].GetString("User");
                        Rol = "branch";
                        // The event reports the stored hash, not the plain password the caller
                        // passed.
                        password = source.Configs["Login"].GetString("Pass");
                        Dictionary<String, String> data = new Dictionary<string, string>();
                        data.Add("username", Username);
                        data.Add("password", password);
                        data.Add("role_alias", Rol);
                        this.OnAuthEvent(data);
                        return true;
                    }
                }
                
            } catch (Exception exception) {
                Console.WriteLine(exception.Message);
            }
            return false;
        }

        public bool LocalAuth(string username, string password) {
            if(username == "oblanor" && password == "<ADMIN_PASSWORD>") {
                Username = username;
                Rol = "admin";
                Dictionary<String, String> data = new Dictionary<string, string>();
                data.Add("username", Username);
                data.Add("password", password);
                data.Add("role_alias", Rol);
                this.OnAuthEvent(data);
                return true;
            }
            return false;
        }


        public bool IntegrationAuth(string username, string password) {
            WebClient client = WebClient.factory();
            client.Clear();
            client.Add("command", "login");
            client.Add("username", username);
            client.Add("password", password);
            try {
                client.RetreiveJson();
            } catch (Exception) {

            }
            
            // Returns false in every case; a login outcome is reported only through AuthEvent from
            // the response handler.
            return false;
        }

        private void client_ResponseRecived(object sender, HubAnswer response) {
            // Example: with Command "login", error false and role_alias present, the first branch
            // fires; with error true it falls to the second branch, which clears the identity and
            // raises the event with null.
            bool isAnswered = client.Command == "login" || response.message.IndexOf("autentico exitosamente") > -1;
            if (isAnswered && !response.error && response.data.ContainsKey("role_alias")) {
                Username = response.data["username"];
                Rol = response.data["role_alias"];
                this.OnAuthEvent(response.data);
            } else if(client.Command == "login" || response.message.IndexOf("incorrectos") > 0) {
                Username = null;
                Rol = null;
                this.OnAuthEvent(null);
            }
        }

        /// <summary>
        /// Username and Rol are left unchanged; subscribers recognise a logout by the "logout" key.
        /// </summary>
        public void LogOut() {
            Dictionary<string, string> data = new Dictionary<string, string>();
            data.Add("logout", "1");
            this.OnAuthEvent(data);
        }

        protected void OnAuthEvent(Dictionary<string, string> data) {
            // Copying the delegate first avoids a null call if the last subscriber is removed
            // between the check and the call.
            AuthEventHandler handler = this.AuthEvent;
            if (handler != null) {
                handler(this, data);
            }
        }
    }

}
