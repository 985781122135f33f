using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;

namespace ChatServer
{
    /// <summary>
    /// Reads requests the way the console writes them: "name={json}" taken raw from the query or
    /// the body, split at the first '=', %XX decoded ('+' stays '+', no split at '&'), the JSON
    /// read with JavaScriptSerializer; True/False are fixed and, failing that, the key:value pairs
    /// are picked out one by one.
    /// </summary>
    internal static class Json
    {
        internal static JavaScriptSerializer NewSerializer()
        {
            return new JavaScriptSerializer { MaxJsonLength = int.MaxValue };
        }

        internal static string Serialize(object aValue)
        {
            return NewSerializer().Serialize(aValue);
        }

        internal static string PercentDecode(string aText)
        {
            var bytes = new List<byte>();
            for (int i = 0; i < aText.Length; i++)
            {
                int hi, lo;
                if (aText[i] == '%' && i + 2 < aText.Length
                    && (hi = HexValue(aText[i + 1])) >= 0 && (lo = HexValue(aText[i + 2])) >= 0)
                {
                    bytes.Add((byte)(hi * 16 + lo));
                    i += 2;
                }
                else
                {
                    bytes.AddRange(Encoding.UTF8.GetBytes(aText[i].ToString()));
                }
            }
            return Encoding.UTF8.GetString(bytes.ToArray());
        }

        private static int HexValue(char c)
        {
            if (c >= '0' && c <= '9') return c - '0';
            if (c >= 'a' && c <= 'f') return c - 'a' + 10;
            if (c >= 'A' && c <= 'F') return c - 'A' + 10;
            return -1;
        }

        /// <summary>
        /// "name=value" → (name, decoded value); text without '=' is all value.
        /// </summary>
        internal static KeyValuePair<string, string> SplitParameter(string aRaw)
        {
            if (string.IsNullOrEmpty(aRaw))
            {
                return new KeyValuePair<string, string>(string.Empty, string.Empty);
            }
            int at = aRaw.IndexOf('=');
            if (at < 0)
            {
                return new KeyValuePair<string, string>(string.Empty, PercentDecode(aRaw));
            }
            return new KeyValuePair<string, string>(aRaw.Substring(0, at), PercentDecode(aRaw.Substring(at + 1)));
        }

        internal static Dictionary<string, object> ParseObject(string aJson)
        {
            var result = new Dictionary<string, object>(StringComparer.Ordinal);
            if (string.IsNullOrEmpty(aJson) || aJson.Trim() == string.Empty)
            {
                return result;
            }
            foreach (string attempt in new[] { aJson, FixBooleans(aJson) })
            {
                try
                {
                    var parsed = NewSerializer().DeserializeObject(attempt) as Dictionary<string, object>;
                    if (parsed != null)
                    {
                        return parsed;
                    }
                }
                catch (Exception)
                {
                }
            }
            // Text inserted unescaped by the console can break the JSON: take the pairs one by one.
            // A quoted value runs to the quote that is followed by the next quoted key or the end,
            // so quotes inside the text survive.
            foreach (Match pair in Regex.Matches(aJson, "\"?([A-Za-z_][A-Za-z0-9_]*)\"?\\s*:\\s*(\".*?\"(?=\\s*,\\s*\"[A-Za-z_][A-Za-z0-9_]*\"\\s*:|\\s*}\\s*$)|[^,}\\]]*)", RegexOptions.Singleline))
            {
                string value = pair.Groups[2].Value.Trim();
                if (value.StartsWith("\"") && value.EndsWith("\"") && value.Length >= 2)
                {
                    result[pair.Groups[1].Value] = value.Substring(1, value.Length - 2).Replace("\\\"", "\"");
                }
                else
                {
                    result[pair.Groups[1].Value] = value;
                }
            }
            return result;
        }

        private static string FixBooleans(string aJson)
        {
            return Regex.Replace(aJson, "(?<=[:\\[,]\\s*)(True|False)(?=\\s*[,}\\]])", m => m.Value.ToLowerInvariant());
        }

        internal static object Get(IDictionary<string, object> aData, string aKey)
        {
            object value;
            return aData != null && aData.TryGetValue(aKey, out value) ? value : null;
        }

        internal static bool Has(IDictionary<string, object> aData, string aKey)
        {
            return Get(aData, aKey) != null;
        }

        internal static int Int(IDictionary<string, object> aData, string aKey, int aDefault = 0)
        {
            long value = Long(aData, aKey, aDefault);
            return (int)value;
        }

        internal static long Long(IDictionary<string, object> aData, string aKey, long aDefault = 0)
        {
            object value = Get(aData, aKey);
            if (value == null)
            {
                return aDefault;
            }
            if (value is int || value is long || value is decimal || value is double)
            {
                return Convert.ToInt64(value, CultureInfo.InvariantCulture);
            }
            long parsed;
            return long.TryParse(value.ToString().Trim().Trim('"'), NumberStyles.Integer, CultureInfo.InvariantCulture, out parsed) ? parsed : aDefault;
        }

        internal static string Str(IDictionary<string, object> aData, string aKey, string aDefault = "")
        {
            object value = Get(aData, aKey);
            return value == null ? aDefault : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        internal static bool Bool(IDictionary<string, object> aData, string aKey, bool aDefault = false)
        {
            object value = Get(aData, aKey);
            if (value == null)
            {
                return aDefault;
            }
            if (value is bool)
            {
                return (bool)value;
            }
            string text = value.ToString().Trim().Trim('"').ToLowerInvariant();
            return text == "true" || text == "1" || text == "yes";
        }

        internal static object[] List(IDictionary<string, object> aData, string aKey)
        {
            var value = Get(aData, aKey) as object[];
            return value ?? new object[0];
        }

        /// <summary>
        /// Ids in "(0,3,5)" or "3,5" form.
        /// </summary>
        internal static List<int> IdList(string aText)
        {
            return (aText ?? string.Empty).Trim('(', ')', ' ', '"').Split(',')
                .Select(t => t.Trim().Trim('"'))
                .Where(t => t != string.Empty)
                .Select(t => { int id; return int.TryParse(t, out id) ? id : int.MinValue; })
                .Where(t => t != int.MinValue).ToList();
        }

        internal static Dictionary<string, object> Obj(params object[] aKeyValues)
        {
            var result = new Dictionary<string, object>();
            for (int i = 0; i + 1 < aKeyValues.Length; i += 2)
            {
                result[(string)aKeyValues[i]] = aKeyValues[i + 1];
            }
            return result;
        }
    }
}
