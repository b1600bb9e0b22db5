// GET and form POST to the warehouse server, whose reply {"success","message","info"} becomes an
// HttpResult.
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Utils
{
    public class HttpUtils
    {
        /// <summary>
        /// Thirty seconds, used both for getting the request stream or response and for each read
        /// or write on those streams.
        /// </summary>
        private const int TimeoutMs = 30000;

        /// <summary>
        /// GET url?data. A failed request gives Success = false with the error text; it never throws.
        /// </summary>
        public static HttpResult HttpGet(string url, string data)
        {
            if (!string.IsNullOrEmpty(data))
            {
                // Data is appended as it is, so it must already be URL-encoded; for example
                // "api/x?a=1" with "b=2" becomes "api/x?a=1&b=2".
                url += (url.Contains("?") ? "&" : "?") + data;
            }
            // A null body tells Send to write no request body.
            return Send(url, "GET", null);
        }

        /// <summary>
        /// POST data as an application/x-www-form-urlencoded body. Failures as in HttpGet.
        /// </summary>
        public static HttpResult HttpPost(string url, string data)
        {
            // An empty string rather than null makes even a POST without data send the form
            // content type and Content-Length 0.
            return Send(url, "POST", data ?? "");
        }

        private static HttpResult Send(string url, string method, string body)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = method;
                request.Timeout = TimeoutMs;
                request.ReadWriteTimeout = TimeoutMs;
                request.Accept = "application/json";
                // The body is null only for HttpGet.
                if (body != null)
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(body);
                    request.ContentType = "application/x-www-form-urlencoded; charset=UTF-8";
                    // ContentLength counts UTF-8 bytes, not characters, and must be set before
                    // GetRequestStream; a Chinese character takes three bytes.
                    request.ContentLength = bytes.Length;
                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(bytes, 0, bytes.Length);
                    }
                }
                try
                {
                    using (WebResponse response = request.GetResponse())
                    {
                        // A reply that is empty, or is not a JSON object, gets a fixed message
                        // instead of the raw text.
                        return Parse(ReadText(response)) ?? Fail("服务器返回的数据格式不正确");
                    }
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    // An error status may still carry a reply in the usual form.
                    using (WebResponse response = ex.Response)
                    {
                        // An error status such as 404 or 500 carries a response; timeouts and name
                        // lookups do not, so they reach the outer catch.
                        return Parse(ReadText(response)) ?? Fail(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a timeout or a malformed url, ends here, so callers only
                // need to check Success.
                return Fail(ex.Message);
            }
        }

        private static string ReadText(WebResponse response)
        {
            // The body is read as UTF-8 whatever charset the server declares.
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Null when the text is not a JSON object.
        /// </summary>
        private static HttpResult Parse(string text)
        {
            JObject obj;
            try
            {
                // Empty or whitespace text gives null here, and a JSON array or plain value is not
                // a JObject, so each of these returns null below.
                obj = JsonHelper.ToToken(text) as JObject;
            }
            catch (JsonException)
            {
                return null;
            }
            if (obj == null)
            {
                return null;
            }
            JToken success = obj["success"];
            JToken message = obj["message"];
            JToken info = obj["info"];
            HttpResult result = new HttpResult();
            // Only a real JSON true counts; the string "true" or the number 1 gives false.
            result.Success = success != null && success.Type == JTokenType.Boolean && (bool)success;
            if (message is JValue)
            {
                // A string, number or null message becomes plain text; null becomes "".
                result.Message = Convert.ToString(((JValue)message).Value, CultureInfo.InvariantCulture) ?? "";
            }
            else
            {
                result.Message = message == null ? "" : message.ToString(Formatting.None);
            }
            // Info keeps JSON text for a later ToObject call: {"info":{"id":5}} gives {"id":5},
            // and a string info "abc" keeps its quotes as "abc" in JSON form.
            result.Info = info == null ? "" : info.ToString(Formatting.None);
            return result;
        }

        private static HttpResult Fail(string message)
        {
            HttpResult result = new HttpResult();
            result.Success = false;
            result.Message = message;
            // An empty Info makes InfoToArray return an empty dictionary.
            result.Info = "";
            return result;
        }
    }
}
