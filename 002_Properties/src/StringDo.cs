/*
 * String helpers that pull text from between marker strings, compare, search and replace without
 * regard to case, split, count, and parse numbers, dates and booleans. Most parsers come in pairs:
 * the short overload passes a fallback (-1, -1m or DateTime.Now) to the long one. The long one
 * returns that fallback for empty or unparsable input instead of throwing. GetTotal builds on
 * StrToDecimal, and the list form of ReplaceString reuses the single replacement. Format fills
 * numbered placeholders through ObjectDo.ObjectToString. ASCII asks IsTwoBytesChar how many
 * GB18030 bytes a character takes before combining them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using ZalleRen;

public class StringDo
{
    public static string[] GetFilterList(string text, string start, string end)
    {
        // Repeated items are removed by default.
        return StringDo.GetFilterList(text, start, end, true);
    }

    public static string[] GetFilterList(string text, string start, string end, bool removeRepeatItem)
    {
        List<string> rg = new List<string>();

        try
        {
            int rstart = 0, rend;

            // Markers are found ignoring case under the current culture. Example: "[a][b][a]" with
            // "[" and "]" gives "a" and "b", or "a", "b", "a" when repeats are kept. "[]" yields
            // nothing, since empty pieces are dropped.
            rstart = text.IndexOf(start, rstart, StringComparison.CurrentCultureIgnoreCase);
            while (rstart >= 0)
            {
                rend = rstart + start.Length;
                rend = text.IndexOf(end, rend, StringComparison.CurrentCultureIgnoreCase);

                //截取的字符串
                string rtext;

                // rend > 0 means the end marker was found after the start marker.
                if (rend > 0)
                {
                     rtext = text.Substring(rstart + start.Length, rend - (rstart + start.Length));
                    // The next start marker is searched for from one past the first character of
                    // the end marker.
                    rstart = rend + 1;
                }
                else
                {
                    // With no end marker, the rest of the text is taken and the loop ends.
                    rtext = text.Substring(rstart + start.Length);
                    //跳出循环
                    rstart = -1;
                }               

                 if (rtext.Length > 0)
                {
                    //作用1去掉重复项
                    //作用2与foreach协调工作
                    if (!removeRepeatItem || !rg.Contains(rtext))
                    {
                        rg.Add(rtext);
                    }
                }

                if (rstart == -1)
                {
                    //跳出循环
                    break;
                }

                rstart = text.IndexOf(start, rstart, StringComparison.CurrentCultureIgnoreCase);
            }
            return rg.ToArray();
        }
        catch (Exception)
        {
        }
        // Reached only after an exception, such as a null text or marker, and returns the items
        // found so far.
        return rg.ToArray();
    }

    public static bool IsEqual(string value1, string value2)
    {
        try
        {
            // Compares trimmed values ignoring case. A null on either side throws and gives false,
            // so IsEqual(null, null) is false.
            if (string.Compare(value1.Trim(), value2.Trim(), true) == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        catch
        {
            return false;
        }
    }


    public static bool IsInteger(string text)
    {
        // An empty string passes, since the loop never runs, and null throws. Char.IsNumber
        // accepts any Unicode number character, such as full-width digits, while "-1" and "1.5"
        // fail.
        foreach (char oneChar in text.ToCharArray())
        {
            if (!Char.IsNumber(oneChar))
            {
                return false;
            }
        }
        return true;
    }



    public static bool isNumber(string oneChar)
    {
        if (oneChar != null && oneChar.Trim().Length > 0)
        {
            // Only the first character of the untrimmed text is tested, so "5a" gives true and "
            // 5" gives false.
            return Char.IsNumber(oneChar.ToCharArray()[0]);
        }
        return false;
    }


    public static bool ContainString(string[] strList, string item)
    {
        if (strList != null && strList.Length != 0)
        {
            if (item != null && item.Trim().Length > 0)
            {
                for (int i = 0; i < strList.Length; i++)
                {
                    // The match is trimmed and case-insensitive. A null entry in strList throws.
                    if (string.Compare(strList[i].Trim(), item.Trim(), true) == 0)
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }

    public static bool ContainString(string text, string containStr)
    {
        if (text != null && containStr != null)
        {
            // Both sides are lowercased, and an empty containStr is found in any text.
            return text.ToLower().Contains(containStr.ToLower());
        }

        return false;
    }


    public static string ReplaceString(string text, string oldStr, string newStr)
    {
        string rsresult = text;
        try
        {
            // Every occurrence is replaced whatever its casing. Example: in "Ab ab", "AB" gives
            // "X X". Null text or an empty oldStr gives the text back unchanged.
            if (oldStr.Length == 0)
            {
                return text;
            }
            // The lambda returns newStr as it is, so a "$" in it is not read as a group reference.
            rsresult = Regex.Replace(text, Regex.Escape(oldStr), m => newStr, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
        }
        catch
        {
        }
        return rsresult;
    }

    public static string ReplaceString(string text, string[] oldStrList, string newStr)
    {
        string rsresult = text;
        // Replacements run in list order, each on the previous result: "ab" with {"a", "b"} and
        // "b" gives "bb" after the first step and "bb" after the second.
        for (int i = 0; i < oldStrList.Length; i++)
        {
            string oldStr = oldStrList[i];
            rsresult = ReplaceString(rsresult, oldStr, newStr);
        }
        return rsresult;
    }


    /// <summary>
    /// 按指定位置取分开后的值
    /// </summary>
    /// <param name="data">数据</param>
    /// <param name="pos">pos位置数据</param>
    /// <param name="separator">分隔符</param>
    /// <returns></returns>
    public static string GetSplitStr(string data, int pos, params string[] separator)
    {
        try
        {
            string[] lstData = data.Split(separator, StringSplitOptions.None);
            // A pos past the end gives the last piece: "a,b" with pos 5 gives "b". A negative pos
            // or null data throws and gives "". Empty pieces are kept, so "a,,b" with pos 1 gives
            // "".
            if (pos + 1 > lstData.Length)
            {
                return lstData[lstData.Length - 1];
            }
            else
            {
                return lstData[pos];
            }
        }
        catch (System.Exception)
        {
        }
        return "";

    }


    public static int GetStrCount(string text, string str)
    {
        int rint = 0;
        for (int i = 0; i < text.Length; i++)
        {
            // Compares one character at a time, so a str longer than one character never matches
            // and the count is 0.
            if (text.Substring(i, 1).Equals(str))
            {
                rint++;
            }
        }
        return rint;
    }


    public static float StrToFloat(string data)
    {
        return StrToFloat(data, -1f);
    }

    public static float StrToFloat(string data, float failedValue)
    {
        float result = failedValue;
        if (data == null || data.Length == 0)
        {
            return result;
        }

        try
        {
            // Parsing uses the current culture. Whitespace-only or bad text leaves the fallback in
            // place.
            result = float.Parse(data);
        }
        catch
        {
        }

        return result;
    }


    public static decimal StrToDecimal(string data)
    {
        return StrToDecimal(data, -1m);
    }

    public static decimal StrToDecimal(string data, decimal failedValue)
    {
        decimal result = failedValue;
        if (data == null || data.Length == 0)
        {
            return result;
        }

        try
        {
            result = decimal.Parse(data);
        }
        catch
        {
            //失败
        }

        return result;
    }

    public static int StrToInt(string data)
    {
        return StrToInt(data, -1);
    }

    public static int StrToInt(string data, int failedValue)
    {
        int result = failedValue;
        if (data == null || data.Length == 0)
        {
            return result;
        }

        try
        {
            // The words true and false, in any case and with surrounding spaces, become 1 and 0
            // before the numeric parse.
            if (data.ToLower().Trim().Equals("true"))
            {
                result = 1;
            }
            else if (data.ToLower().Trim().Equals("false"))
            {
                result = 0;
            }
            else
            {
                result = int.Parse(data);
            }
        }
        catch
        {
        }

        return result;
    }



    public static DateTime StrToDateTime(string date)
    {
        // A null or unparsable date gives the current time.
        return StrToDateTime(date, DateTime.Now);
    }


    public static DateTime StrToDateTime(string date, DateTime failedDate)
    {
        DateTime result = failedDate;

        try
        {
            result = DateTime.Parse(date);
        }
        catch
        {

        }

        return result;
    }
    public static bool StrToBool(string date)
    {
        bool result = false; 

        // TryParse accepts only "true" or "false" in any case, so "1" gives false.
        if (!bool.TryParse(date,out result))
        {
            result = false;              
        }        
        return result;
    }


    /// <summary>
    /// 返回多个参数的和。
    /// </summary>
    /// <param name="textList"></param>
    /// <returns></returns>
    public static decimal GetTotal(params string[] textList)
    {
        decimal total = 0m;
        for (int i = 0; i < textList.Length; i++)
        {
            string text = textList[i];
            // A blank or unparsable item adds nothing: GetTotal("2", "", "x") is 2.
            total += StringDo.StrToDecimal(text, 0m);
        }
        return total;
    }

    public static string Format(string text, params object[] pars)
    {
        StringBuilder sb = new StringBuilder(text);
        if (pars != null && pars.Length != 0)
        {
            for (int i = 0; i < pars.Length; i++)
            {
                // Placeholders are replaced as plain text, so braces cannot be escaped and a
                // missing argument leaves its placeholder. For example, Format("{0}-{2}", "a")
                // gives "a-{2}".
                sb.Replace("{" + i + "}", ObjectDo.ObjectToString(pars[i]));
            }
        }
        return sb.ToString();
    }


    public static int ASCII(char chr)
    {
        //获取参数字符的字节数组
        //ASCII编码慎用
        byte[] array = System.Text.Encoding.GetEncoding("GB18030").GetBytes(chr.ToString());

        //返回
        int ascii = 0;
        if (StringDo.IsTwoBytesChar(chr))
        {
            // The two bytes are read high byte first and shifted down by 65536, so the result is
            // negative. For example, bytes 0xB0 0xA1 give 176 * 256 + 161 - 65536 = -20319.
            ascii = array[0] * 256 + array[1] - 65536;
        }
        else
        {
            // A one-byte character gives its byte, so 'A' gives 65. Characters that take four
            // bytes also land here and give just their first byte.
            ascii = array[0];
        }

        return ascii;
    }

    public static bool IsTwoBytesChar(char chr)
    {
        string str = chr.ToString();
        int count = System.Text.Encoding.GetEncoding("GB18030").GetByteCount(str);
        // Only exactly two bytes counts; one-byte and four-byte characters give false.
        if (count == 2)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

}
