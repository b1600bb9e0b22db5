/*
 * Static string helpers for extracting text between markers, case-insensitive comparison,
 * containment and replacement, picking a split piece by position, parsing with fallbacks, summing,
 * positional formatting, and reading GB18030 character codes. Most methods catch exceptions and
 * return a fallback, so bad input seldom reaches the caller as an exception. ObjectDo.ObjectToBool
 * relies on IsEqual, Format relies on ObjectDo.ObjectToString, GetTotal builds on StrToDecimal,
 * and ASCII uses IsTwoBytesChar to decide how many bytes make up its result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace ZalleRen {
    public class StringDo {
        /// <summary>
        /// 根据开始结束标记,取出内容
        /// </summary>
        /// <param name="text"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public static string[] GetFilterList(string text, string start, string end) {
            // Defaults to dropping repeated values.
            return GetFilterList(text, start, end, true);
        }

        /// <summary>
        /// 根据开始结束标记,取出内容
        /// </summary>
        /// <param name="text"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public static string[] GetFilterList(string text, string start, string end, bool removeRepeatItem) {
            // Walks the text case-insensitively: it finds start, takes everything up to the next
            // end, then searches for start again from just past the first character of that end
            // marker. If no end follows, it takes the rest of the text and stops. Empty captures
            // are skipped. With removeRepeatItem set, a value already in the list (compared
            // case-sensitively) is also skipped. For "[a][b][a]" with "[" and "]" the result is
            // {"a", "b"}.
            List<string> list = new List<string>();
            try {
                int startIndex = 0;
                int startPos = text.IndexOf(start, startIndex, StringComparison.CurrentCultureIgnoreCase);
                while (startPos >= 0) {
                    int tempPos = startPos + start.Length;
                    int endPos = text.IndexOf(end, tempPos, StringComparison.CurrentCultureIgnoreCase);
                    string value;
                    if (endPos > 0) {
                        value = text.Substring(tempPos, endPos - tempPos);
                        startPos = endPos + 1;
                    } else {
                        value = text.Substring(tempPos);
                        startPos = -1;
                    }
                    if (value.Length != 0) {
                        if (!removeRepeatItem || !list.Contains(value)) {
                            list.Add(value);
                        }
                    }
                    if (startPos == -1) {
                        break;
                    }
                    startPos = text.IndexOf(start, startPos, StringComparison.CurrentCultureIgnoreCase);
                }
                return list.ToArray();
            } catch (Exception) { }
            // Any exception, such as a null text or marker, returns whatever was collected before
            // it.
            return list.ToArray();
        }

        /// <summary>
        /// 判断value1是否和value2相等(忽略大小写)
        /// </summary>
        /// <param name="value1"></param>
        /// <param name="value2"></param>
        /// <returns>true-相等 false-不相等</returns>
        public static bool IsEqual(string value1, string value2) {
            try {
                // Both values are trimmed and compared ignoring case under the current culture, so
                // " Yes" equals "YES ". A null on either side throws inside the try and yields
                // false, even when both are null.
                if (string.Compare(value1.Trim(), value2.Trim(), true) == 0) {
                    return true;
                } else {
                    return false;
                }
            } catch {
                return false;
            }
        }
        /// <summary>
        /// 判断传入的字符串是不是整数
        /// </summary>
        /// <param name="text"></param>
        /// <returns>如果为纯整数返回true，反之返回false</returns>
        public static bool IsInteger(string text) {
            // True only if every character passes char.IsNumber, so signs, decimal points and
            // spaces make it false: "123" is true, while "-5" and "1.0" are false. An empty string
            // has no character to fail and returns true.
            bool result = true;
            char[] chArrText = text.ToCharArray();
            foreach (char c in chArrText) {
                if (!Char.IsNumber(c)) {
                    result = false;
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// 是否是数字
        /// </summary>
        /// <param name="oneChar"></param>
        /// <returns></returns>
        public static bool isNumber(string oneChar) {
            // The trimmed string must not be blank, but only the first character of the untrimmed
            // string is tested: "7a" is true, and " 7" is false because its first character is a
            // space.
            return ((oneChar != null) && (oneChar.Trim().Length > 0)) ? Char.IsNumber(oneChar.ToCharArray()[0]) : false;
        }
        /// <summary>
        /// 查询字符串"item"是否包含在strList数组中；
        /// 常作为辅助方法,判断一个字符串是否包含在字符串数组中
        /// </summary>
        /// <param name="strList"></param>
        /// <param name="item"></param>
        /// <returns>true-包含 false-不包含</returns>
        public static bool ContainString(string[] strList, string item) {
            // Looks for an element equal to item after trimming both sides, ignoring case. A null
            // or empty array, or a null or blank item, returns false without searching.
            if (strList != null && strList.Length > 0) {
                if (item != null && item.Trim().Length > 0) {

                    for (int i = 0; i < strList.Length; i++) {
                        if (string.Compare(strList[i].Trim(), item.Trim(), true) == 0) {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// text是否包含containStr（不区分大小写）
        /// </summary>
        /// <param name="text"></param>
        /// <param name="containStr"></param>
        /// <returns></returns>
        public static bool ContainString(string text, string containStr) {
            // Both strings are lowercased with the current culture before searching, so an empty
            // containStr matches any non-null text.
            return (text != null && containStr != null && text.ToLower().Contains(containStr.ToLower()));
        }
        /// <summary>
        /// 将字符串中的oldStr字符串替换成newStr(查找时不区分大小写)
        /// </summary>
        /// <param name="text"></param>
        /// <param name="oldStr"></param>
        /// <param name="newStr"></param>
        /// <returns></returns>
        public static string ReplaceString(string text, string oldStr, string newStr) {
            string retStr = text;

            try {
                // Every copy is swapped whatever its casing. Replacing "abc" with "X" in "Abc abc"
                // gives "X X".
                if (oldStr.Length == 0) {
                    return text;
                }

                retStr = Regex.Replace(text, Regex.Escape(oldStr), m => newStr, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
            } catch {

            }
            // Any exception, such as null text or a null oldStr, returns the text unchanged.
            return retStr;
        }

        /// <summary>
        /// 将字符串中oldStrList里的各字符串替换成newStr(查找时不区分大小写)
        /// </summary>
        /// <param name="text"></param>
        /// <param name="oldStrList"></param>
        /// <param name="newStr"></param>
        /// <returns></returns>
        public static string ReplaceString(string text, string[] oldStrList, string newStr) {
            // Each entry is replaced in array order on the result of the previous one, so an
            // earlier replacement can create text that a later entry matches. For example, "ab"
            // with {"a", "xb"} and newStr "x" becomes "xb" and then "x".
            string retStr = text;
            for (int i = 0; i < oldStrList.Length; i++) {
                string oldStr = oldStrList[i];
                retStr = ReplaceString(retStr, oldStr, newStr);
            }

            return retStr;
        }

        /// <summary>
        /// 获取指定分隔符位置的字符串
        /// 比如有字符串"adfafda,r,fafdaf,saoaf,oe,dfssdf";
        /// 如果用逗号分隔,取位置为4的字符串,则返回oe
        /// </summary>
        /// <param name="data">字符串</param>
        /// <param name="pos">指定分隔符的位置[以0开始]</param>
        /// <param name="separator">分隔符</param>
        /// <returns>指定分隔符位置的字符串</returns>
        public static string GetSplitStr(string data, int pos, params string[] separator) {
            try {
                // Empty pieces are kept, so empty fields still count as positions. A pos past the
                // last piece returns the last piece ("a,b" with pos 5 gives "b"). A negative pos
                // or null data throws inside the try and returns an empty string.
                string[] list = data.Split(separator, StringSplitOptions.None);
                return pos + 1 > list.Length ? list[list.Length - 1] : list[pos];
            } catch {
            }
            return "";
        }
        public static int GetStrCount(string text, string str) {
            // Compares each single character of text with str, so only a one-character str can
            // ever be counted: "a,b,c" with "," gives 2, and a longer str gives 0.
            int count = 0;
            for (int i = 0; i < text.Length; i++) {
                if (text.Substring(i, 1).Equals(str)) {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// 统一四种（float，int，DateTime，Boolean）数据类型转换函数
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static float StrToFloat(string data) {
            return StrToFloat(data, -1);
        }
        /// <summary>
        /// 统一四种（float，int，DateTime，Boolean）数据类型转换函数
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static float StrToFloat(string data, float failedValue) {
            // Null or empty data returns failedValue at once. Other text is parsed with the
            // current culture, and a failed parse, including whitespace-only text, leaves
            // failedValue.
            float value = failedValue;

            if (data == null || data.Length == 0) {
                return value;
            }

            try {
                value = float.Parse(data);
            } catch {

            }

            return value;
        }
        /// <summary>
        /// 统一四种（float，int，DateTime，Boolean）数据类型转换函数
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static decimal StrToDecimal(string data) {
            return StrToDecimal(data, -1);
        }
        /// <summary>
        /// 统一四种（float，int，DateTime，Boolean）数据类型转换函数
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static decimal StrToDecimal(string data, decimal failedValue) {
            // Works like StrToFloat; GetTotal calls it with fallback 0.
            decimal value = failedValue;

            if (data == null || data.Length == 0) {
                return value;
            }

            try {
                value = decimal.Parse(data);
            } catch {

            }

            return value;
        }
        /// <summary>
        /// 统一四种（float，int，DateTime，Boolean）数据类型转换函数
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static int StrToInt(string data) {
            return StrToInt(data, -1);
        }
        /// <summary>
        /// 统一四种（float，int，DateTime，Boolean）数据类型转换函数
        /// </summary>
        /// <param name="data"></param>
        /// <param name="failedValue"></param>
        /// <returns></returns>
        public static int StrToInt(string data, int failedValue) {
            // Besides plain integers, "true" and "false" in any case and with surrounding spaces
            // give 1 and 0. Unlike ObjectDo.ObjectToInt, a decimal such as "3.5" is not truncated:
            // int.Parse fails and failedValue is returned.
            int value = failedValue;

            if (data == null || data.Length == 0) {
                return value;
            }

            try {
                if (data.ToLower().Trim().Equals("true")) {
                    value = 1;
                } else if (data.ToLower().Trim().Equals("false")) {
                    value = 0;
                } else {
                    value = int.Parse(data);
                }
            } catch {

            }

            return value;
        }
        /// <summary>
        /// 统一四种（float，int，DateTime，Boolean）数据类型转换函数
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime StrToDateTime(string date) {
            // The fallback is the current time, read at call time.
            return StrToDateTime(date, DateTime.Now);
        }
        /// <summary>
        /// 统一四种（float，int，DateTime，Boolean）数据类型转换函数
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime StrToDateTime(string date, DateTime failedDate) {
            DateTime value = failedDate;

            try {
                // A null date makes DateTime.Parse throw, and the catch turns that into
                // failedDate.
                value = DateTime.Parse(date);
            } catch {

            }

            return value;
        }

        /// <summary>
        /// 统一四种（float，int，DateTime，Boolean）数据类型转换函数
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static bool StrToBool(string date) {
            var value = false;

            // Boolean.TryParse accepts only "true" or "false", ignoring case and surrounding
            // whitespace. "1", "yes" and null all give false, unlike ObjectDo.ObjectToBool, which
            // treats positive numbers as true.
            if (!Boolean.TryParse(date, out value)) {
                value = false;
            }
            return value;
        }

        /// <summary>
        /// 合计文本框的值
        /// </summary>
        /// <param name="textList"></param>
        /// <returns></returns>
        public static decimal GetTotal(params string[] textList) {
            // The sum starts at 0, so a call with no arguments returns 0.
            decimal total = 0;

            for (int i = 0; i < textList.Length; i++) {
                string text = textList[i];
                // A blank or unparsable entry counts as 0: "5", "" and "x" sum to 5.
                total += StrToDecimal(text, 0);
            }

            return total;
        }

        public static string Format(string text, params object[] pars) {
            // Each "{i}" is replaced literally in index order, without String.Format's escaping or
            // format specifiers, and a null argument becomes an empty string. A placeholder
            // brought in by an earlier argument is filled by a later pass: Format("{0}-{1}",
            // "{1}", "x") gives "x-x".
            StringBuilder sb = new StringBuilder(text);

            if (pars != null && pars.Length > 0) {
                for (int i = 0; i < pars.Length; i++) {
                    sb.Replace("{" + i + "}", ObjectDo.ObjectToString(pars[i]));
                }
            }

            return sb.ToString();
        }
        /// <summary>
        /// 获取汉字的ascii码数值
        /// </summary>
        /// <param name="chr"></param>
        /// <returns></returns>
        public static int ASCII(char chr) {
            // The character is encoded as GB18030. A two-byte result is combined as
            // first*256+second-65536, which is negative: bytes 0xB0 0xA1 give 176*256+161-65536 =
            // -20319. For any other length, one byte or four, only the first byte is returned.
            byte[] bChr = Encoding.GetEncoding("GB18030").GetBytes(chr.ToString());

            int regCode;
            if (IsTwoBytesChar(chr)) {
                regCode = (int)(((int)bChr[0]) * 256 + ((int)bChr[1])) - 65536;
            } else {
                regCode = (int)bChr[0];
            }

            return regCode;
        }
        /// <summary>
        /// 判断编码字节数是否超过双字节
        /// 双字节内容-true  单字节内容-false
        /// </summary>
        /// <param name="chr"></param>
        /// <returns></returns>
        public static bool IsTwoBytesChar(char chr) {
            string s = chr.ToString();
            // True only when the encoding is exactly two GB18030 bytes; single-byte characters and
            // four-byte sequences both return false.
            return (System.Text.Encoding.GetEncoding("GB18030").GetByteCount(s) == 2);
        }
    }
}
