/*
 * Static helpers that turn a boxed value into a string, number, bool or DateTime, returning a
 * fallback instead of throwing. Each one-argument overload forwards to its two-argument form with
 * a fixed fallback ("", -1, false or the current time), and each two-argument conversion catches
 * any exception and returns that fallback. ObjectToBool builds on ObjectToInt and
 * StringDo.IsEqual, and ObjectToInt builds on ObjectToString, so a change to those alters the bool
 * result too.
 */
using System;
using System.Linq;
using System.Text;

namespace ZalleRen {
    public class ObjectDo {

        public static string ObjectToString(object obj) {
            return ObjectToString(obj, "");
        }

        public static string ObjectToString(object obj, string failedText) {
            // A string is returned as is; any other value uses its own ToString. A null, or a
            // ToString that throws, yields failedText.
            try {
                if (obj == null)
                    return failedText;
                else if (obj is string)
                    return (string)obj;
                else
                    return obj.ToString();
            } catch { }
            return failedText;
        }

        public static int ObjectToInt(object obj) {
            return ObjectToInt(obj, -1);
        }

        public static int ObjectToInt(object obj, int failedValue) {
            // Checks run in order: null gives failedValue, a boxed bool gives 1 or 0, and a boxed
            // int is unboxed. Anything else is turned to text, cut at the first '.', and parsed,
            // so the double 3.7 becomes "3" and then 3, "-2.9" becomes -2, and "abc" falls through
            // to failedValue.
            try {
                if (obj == null)
                    return failedValue;
                if (obj.Equals(true))
                    return 1;
                if (obj.Equals(false))
                    return 0;
                if ((obj is int))
                    return (int)obj;
                string str = ObjectToString(obj);
                if (str.Contains(".")) {
                    str = str.Split('.')[0];
                }
                return int.Parse(str);
            } catch { }
            return failedValue;
        }

        /// <summary>
        /// 从字符串中取出数字
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string GetNumbers(string text) {
            // Keeps every character that char.IsNumber accepts, so "a1b2" gives "12", and Unicode
            // numerals beyond 0-9 are kept as well. Null, empty or all-blank text gives an empty
            // string.
            StringBuilder sb = new StringBuilder();
            if (text != null && text.Trim().Length > 0) {
                char[] chArrText = text.ToCharArray();
                foreach (char c in chArrText) {
                    if (char.IsNumber(c)) {
                        sb.Append(c);
                    }
                }
            }
            return sb.ToString();
        }

        public static double ObjectToDouble(object obj) {
            return ObjectToDouble(obj, -1);
        }

        public static double ObjectToDouble(object obj, double failedValue) {
            // A boxed double is returned directly. Any other value goes through ToString, is
            // trimmed, and is parsed with the current culture's number format, so " 2.5 " parses
            // while null or unparsable text returns failedValue.
            try {
                if (obj == null)
                    return failedValue;
                if ((obj is double))
                    return (double)obj;
                return double.Parse(obj.ToString().Trim());
            } catch { }
            return failedValue;
        }
        public static decimal ObjectToDecimal(object obj) {
            return ObjectToDecimal(obj, -1);
        }

        public static decimal ObjectToDecimal(object obj, decimal failedValue) {
            // Follows the same steps as ObjectToDouble, but only a boxed decimal is unboxed; a
            // boxed double goes through its text form.
            try {
                if (obj == null)
                    return failedValue;
                if ((obj is decimal))
                    return (decimal)obj;
                return decimal.Parse(obj.ToString().Trim());
            } catch { }
            return failedValue;
        }

        public static float ObjectToFloat(object obj) {
            return ObjectToFloat(obj, -1);
        }

        public static float ObjectToFloat(object obj, float failedValue) {
            // Follows the same steps again for float.
            try {
                if (obj == null)
                    return failedValue;
                if ((obj is float))
                    return (float)obj;
                return float.Parse(obj.ToString().Trim());
            } catch { }
            return failedValue;
        }

        /// <summary>
        /// 将字符串或0(false)/1(true) 转为bool 类型。
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool ObjectToBool(object obj) {
            return ObjectToBool(obj, false);
        }

        /// <summary>
        /// 将字符串或0(false)/1(true) 转为bool 类型。
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="failedValue"></param>
        /// <returns></returns>
        public static bool ObjectToBool(object obj, bool failedValue) {
            // Null gives failedValue and a boxed bool is returned unchanged. A string is compared
            // trimmed and case-insensitively with "false" and "true". Any other string or value is
            // true only when ObjectToInt with fallback 0 is positive, so "2" and 5 are true while
            // "0", "-1" and "abc" are false.
            try {
                if (obj == null)
                    return failedValue;
                else if (obj is bool)
                    return (bool)obj;
                else if (obj is string) {
                    if (StringDo.IsEqual(obj.ToString(), "false"))
                        return false;
                    else if (StringDo.IsEqual(obj.ToString(), "true"))
                        return true;
                    else if (ObjectToInt(obj, 0) > 0)
                        return true;
                    return false;
                }
                if (ObjectToInt(obj, 0) > 0)
                    return true;
                return false;
            } catch { }
            return failedValue;
        }

        public static DateTime ObjectToDateTime(object obj) {
            // The fallback is DateTime.Now read at call time, so a failed parse returns a
            // plausible current timestamp.
            return ObjectToDateTime(obj, DateTime.Now);
        }
        public static DateTime ObjectToDateTime(object obj, DateTime failedDateTime) {
            try {
                if (obj == null)
                    return failedDateTime;
                if ((obj is DateTime))
                    return (DateTime)obj;
                // A non-DateTime value is parsed from its trimmed text using the current culture's
                // date format.
                return DateTime.Parse(obj.ToString().Trim());
            } catch { }
            return failedDateTime;
        }
        /// <summary>
        /// 将Bool值转为1或0，可入数据库
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string BoolToStr(bool value) {
            return value ? "1" : "0";
        }
        /// <summary>
        /// 将bool? 值转为1或0，可入数据库
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string BoolToStr(bool? value) {
            // A null bool? maps to "0", the same as false.
            string result = "0";
            if (value.HasValue) {
                if (value == true) {
                    result = "1";
                } else {
                    result = "0";
                }
            }
            return result;
        }
    }
}
