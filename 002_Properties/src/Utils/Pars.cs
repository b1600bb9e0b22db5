// The request parameters that pages collect and send through HttpUtils.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Utils
{
    /// <summary>
    /// Request parameters in the order they were first added.
    /// </summary>
    public class Pars
    {
        private readonly List<KeyValuePair<string, object>> items = new List<KeyValuePair<string, object>>();

        /// <summary>
        /// Adds a parameter. A key that is already there takes the new value and keeps its place.
        /// </summary>
        public void Add(string key, object value)
        {
            for (int i = 0; i < items.Count; i++)
            {
                if (items[i].Key == key)
                {
                    items[i] = new KeyValuePair<string, object>(key, value);
                    return;
                }
            }
            items.Add(new KeyValuePair<string, object>(key, value));
        }

        /// <summary>
        /// Builds "k=v&amp;k2=v2" with URL-encoded values; a null value is sent as an empty string.
        /// </summary>
        public string ArrayToStringUnEncryption()
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, object> item in items)
            {
                if (sb.Length > 0)
                {
                    sb.Append('&');
                }
                sb.Append(item.Key).Append('=').Append(Uri.EscapeDataString(ValueToString(item.Value)));
            }
            return sb.ToString();
        }

        private static string ValueToString(object value)
        {
            if (value == null || value is DBNull)
            {
                return "";
            }
            if (value is bool)
            {
                return (bool)value ? "true" : "false";
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
        }
    }
}
