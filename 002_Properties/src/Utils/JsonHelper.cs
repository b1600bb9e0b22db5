// JSON to DataTable / Dictionary / model and back, through Newtonsoft.Json.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Utils
{
    public class JsonHelper
    {
        private static readonly JsonSerializer Serializer = JsonSerializer.Create(new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            FloatParseHandling = FloatParseHandling.Decimal
        });

        /// <summary>
        /// json is JSON text or an already parsed value (JToken, Dictionary, list, model).
        /// A DataTable comes from a JSON array of objects: one column (typeof(object)) for each key
        /// met in any row, in the order first met; cells hold long, decimal, bool or string, DBNull
        /// for null or a missing key, and the JSON text of a nested object or array. Anything but
        /// an array gives an empty table. A Dictionary&lt;string, object&gt; comes from a JSON
        /// object (values as in HttpResult.InfoToArray); anything else gives null.
        /// </summary>
        public static T ToObject<T>(object json)
        {
            JToken token = ToToken(json);
            if (typeof(T) == typeof(DataTable))
            {
                return (T)(object)ToDataTable(token as JArray);
            }
            if (token == null || token.Type == JTokenType.Null)
            {
                return default(T);
            }
            if (typeof(T) == typeof(Dictionary<string, object>))
            {
                return (T)(object)ToDictionary(token as JObject);
            }
            return token.ToObject<T>(Serializer);
        }

        public static string ToJson(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        internal static JToken ToToken(object json)
        {
            if (json == null || json is DBNull)
            {
                return null;
            }
            if (json is JToken)
            {
                return (JToken)json;
            }
            string text = json as string;
            if (text == null)
            {
                return JToken.FromObject(json);
            }
            if (text.Trim().Length == 0)
            {
                return null;
            }
            using (JsonTextReader reader = new JsonTextReader(new StringReader(text)))
            {
                reader.DateParseHandling = DateParseHandling.None;
                reader.FloatParseHandling = FloatParseHandling.Decimal;
                return JToken.ReadFrom(reader);
            }
        }

        private static Dictionary<string, object> ToDictionary(JObject obj)
        {
            if (obj == null)
            {
                return null;
            }
            Dictionary<string, object> dic = new Dictionary<string, object>();
            foreach (JProperty property in obj.Properties())
            {
                JValue value = property.Value as JValue;
                dic[property.Name] = value == null ? property.Value : value.Value;
            }
            return dic;
        }

        private static DataTable ToDataTable(JArray array)
        {
            DataTable dt = new DataTable();
            if (array == null)
            {
                return dt;
            }
            foreach (JObject obj in array.OfType<JObject>())
            {
                foreach (JProperty property in obj.Properties())
                {
                    if (!dt.Columns.Contains(property.Name))
                    {
                        dt.Columns.Add(property.Name, typeof(object));
                    }
                }
            }
            foreach (JObject obj in array.OfType<JObject>())
            {
                DataRow row = dt.NewRow();
                foreach (JProperty property in obj.Properties())
                {
                    row[property.Name] = CellValue(property.Value);
                }
                dt.Rows.Add(row);
            }
            return dt;
        }

        private static object CellValue(JToken token)
        {
            JValue value = token as JValue;
            if (value == null)
            {
                return token.ToString(Formatting.None);
            }
            return value.Value ?? DBNull.Value;
        }
    }
}
