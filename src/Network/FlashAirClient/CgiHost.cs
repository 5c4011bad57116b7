/*
 * Sends blocking HTTP GET requests to a base URL set by a subclass. Query pairs are built into a
 * URL, and the reply is returned as a raw stream or as text converted to the requested type.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net.Http;

namespace EllaFen.Network.FlashAirClient
{
    public abstract class CgiHost {
        public string BaseUrl;

        internal CgiHost(string path) {
            this.BaseUrl = path;
        }

        protected HttpResponseMessage GetResponse(string url) {
            var httpClient = new HttpClient();
            HttpResponseMessage response = httpClient.GetAsync(url).Result;
            return response;
        }

        /// <summary>
        /// A Stream result is returned unread. Any other type is read as text and converted, so
        /// Get&lt;int&gt; on body "5" gives 5 and a non-numeric body throws.
        /// </summary>
        protected TResult Get<TResult>(string url) {
            HttpResponseMessage response = GetResponse(url);
            if (typeof(TResult) == typeof(Stream))
            {
                return (TResult)(object)response.Content.ReadAsStreamAsync().Result;
            }
            else
            {
                return (TResult)Convert.ChangeType(response.Content.ReadAsStringAsync().Result, typeof(TResult), null);
            }
        }

        protected TResult Get<TResult>(IEnumerable<KeyValuePair<string, string>> qs) {
            string baseUri = this.BaseUrl;
            string separator = "?";

            // The first pair gets "?" and later ones "&": (op,100),(a,b) gives BaseUrl?op=100&a=b.
            // No pairs leave BaseUrl as is.
            foreach (KeyValuePair<string, string> cgiKv in qs)
            {
                baseUri += separator
                    + Uri.EscapeUriString(cgiKv.Key)
                    + "="
                    + Uri.EscapeUriString(cgiKv.Value);

                separator = "&";
            }
            return Get<TResult>(baseUri);
        }
    }
}
