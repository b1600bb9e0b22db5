// The server's reply {"success":bool,"message":string,"info":<json>}.
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Utils
{
    public class HttpResult
    {
        public bool Success { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// The raw JSON text of the reply's "info" (a string); "" when the reply has none.
        /// </summary>
        public object Info { get; set; }

        /// <summary>
        /// Info read as a JSON object: plain values become long, decimal, bool, string or null;
        /// nested objects and arrays stay JObject / JArray (JsonHelper.ToObject reads them).
        /// An Info that is not a JSON object gives an empty dictionary.
        /// </summary>
        public Dictionary<string, object> InfoToArray()
        {
            return JsonHelper.ToObject<Dictionary<string, object>>(Info) ?? new Dictionary<string, object>();
        }
    }
}
