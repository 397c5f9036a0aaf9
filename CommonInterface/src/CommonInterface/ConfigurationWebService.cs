/*
 * Holds web-service credentials either as one URL, username and password, or as three lists stored
 * as passed. Each constructor fills only its own form and leaves the other properties null.
 */
using System;
using System.Collections.Generic;

namespace CommonInterface
{
    [Serializable]
    public class ConfigurationWebService
    {
        public string Url { get; set; }

        public List<string> UrlList { get; set; }

        public string Username { get; set; }

        public List<string> UsernameList { get; set; }

        public string Password { get; set; }

        public List<string> PasswordList { get; set; }

        public ConfigurationWebService(string webServiceUrl, string username, string password)
        {
            this.Url = webServiceUrl;
            this.Username = username;
            this.Password = password;
        }

        public ConfigurationWebService(List<string> webServiceUrlList, List<string> usernameList, List<string> passwordList)
        {
            // Nothing here checks that the three lists are non-null or have equal lengths.
            this.UrlList = webServiceUrlList;
            this.UsernameList = usernameList;
            this.PasswordList = passwordList;
        }
    }
}
