/*
 * Static helpers for a WinForms program: they convert strings, booleans, numbers and dates to and
 * from display text, copy objects by reflection, filter and reshape DataTables, map rows and lists
 * to objects, read checked DataGridView rows and fetch files. Most conversions treat zero,
 * DateTime.MinValue or null as empty text going out, and blank text as 0, MinValue or null coming
 * in, so pairs such as DateTimeToStr and StrToDateTime carry empty values both ways. The class
 * holds no fields. Some helpers build on others, as isDateTime does on DateTimeToStr and
 * GetLastStr on GetNoCRStr and GetNoYingStr.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using ZalleRen;


public class Public
{
    //获取新的ID
    public static string GetNewID()
    {
        Guid g = Guid.NewGuid();
        // Format "N" gives 32 lowercase hex digits with no hyphens or braces.
        return g.ToString("N");
    }

    #region 判断是否为空

    /// <summary>
    /// 判断对象是否Empty和DBNull
    /// </summary>
    /// <param name="value">对象</param> 
    /// <returns>如果为Empty或DBNull，则返回true，否则返回flase。</returns> 
    public static bool IsNullOrEmpty(object value)
    {
        if (value == null)
        {
            return true;
        }
        // A string of only spaces counts as empty, and so does DBNull.Value, whose ToString is
        // empty. A boxed 0 or false does not count, since it prints as "0" or "False".
        return String.IsNullOrEmpty(value.ToString().Trim());
    }

    #endregion

    #region 两个日期的差值

    /// <summary>
    /// 两个日期的差值（DateDiff）
    /// </summary>
    /// <returns></returns>
    public static int DateDiff(DateTime dt1, DateTime dt2)
    {
        // Only dt1 is cut back to midnight; dt2 keeps its time of day, and TimeSpan.Days drops the
        // partial day. Example: dt1 at 14:00 on one day and dt2 at 10:00 two days later is 2 days
        // 10 hours, so the result is 2. The result is negative when dt2 falls before dt1's
        // midnight.
        dt1 = Convert.ToDateTime(dt1.ToString("yyyy-MM-dd 00:00:00"));
        TimeSpan ts = dt2.Subtract(dt1);
        return ts.Days;
    }

    #endregion



    //TRUE代表最小值，false代表非最小值
    public static bool isMinDate(string value)
    {        
        //代表最小值
        bool b = false;
        // Exact string match against the forms DateTime.MinValue can take (padded or unpadded
        // month and day, "-" or "/", hour "0" or "00", or the date alone). Any other text,
        // including null, returns false.
        string[] arrMinDate = { "0001-01-01", "0001-01-01 00:00:00", "0001/01/01 00:00:00","0001-01-01 0:00:00", "0001/01/01 0:00:00", "0001-1-1 0:00:00" ,"0001/1/1 0:00:00", "0001-1-1 00:00:00" ,"0001/1/1 00:00:00" };
        foreach (var item in arrMinDate)
        {
            if (value == item)
            {
                b = true;
            }
        }
        return b;
    }
       

    #region 日期和时间

    /// <summary>
    /// 日期转字符串格式为（yyyy-MM-dd hh:mm:ss）
    /// </summary>
    public static string DateTimeToStr(DateTime value)
    {

        // HH is the 24-hour clock, so DateTime.MinValue prints as "0001-01-01 00:00:00", which
        // isMinDate matches, and the method returns "". Any value in the first second of that day
        // prints the same way and also gives "".
        string svalue = value.ToString("yyyy-MM-dd HH:mm:ss");
        if (isMinDate(svalue))
        {
            svalue = "";
        }
        return svalue;
    }

    /// <summary>
    /// 日期转字符串格式为——yyyy-MM-dd
    /// </summary>
    public static string DateToStr(DateTime value)
    {

        // With no time part, MinValue prints as "0001-01-01", the first entry isMinDate checks, so
        // every time on that first day gives "".
        string svalue = value.ToString("yyyy-MM-dd");
        if (isMinDate(svalue))
        {
            svalue = "";
        }
        return svalue;
       
       
    }

    /// <summary>
    /// 日期转字符串格式为——yyyy-MM-dd
    /// </summary>
    public static string DateToStr2(DateTime? value)
    {

        // A null value passes through Convert.ToDateTime as DateTime.MinValue, so null and
        // MinValue both come back as "".
        string svalue = Convert.ToDateTime(value).ToString("yyyy-MM-dd");
        if (isMinDate(svalue))
        {
            svalue = "";
        }
        return svalue;
        
    }

    /// <summary>
    /// 可空的日期时间类型转为字符串格式为（yyyy-MM-dd hh:mm:ss）
    /// </summary>
    public static string DateTimeToStr(DateTime? value)
    {
        string svalue = "";
        // Null skips formatting and returns "". Otherwise this matches the non-nullable overload.
        if (value != null)
        {
            svalue = Convert.ToDateTime(value).ToString("yyyy-MM-dd HH:mm:ss");
            if (isMinDate(svalue))
            {
                svalue = "";
            }
        }
        return svalue;
    
       
    }


    #endregion


    #region 数字和汉字的转换

    /// <summary>
    /// 数字转中文数字
    /// </summary>
    /// <param name="number">需要转换的数字</param>
    /// <returns>中文数字</returns>
    public static string NumberToChinese(int number)
    {
        // Builds the reading digit by digit: the first digit's character, then a place suffix
        // chosen from the digit count, then a recursive call on the remaining digits. Example: 25
        // gives "二", then "十" for length 2, then NumberToChinese(5), which is "五", so "二十五".
        string strCNumber = string.Empty;
        string strNumber = number.ToString();
        // Any first character other than 1 to 9, such as 0 or a minus sign, takes the default.
        switch (strNumber.Substring(0, 1))
        {
            case "1":
                strCNumber = "一";
                break;
            case "2":
                strCNumber = "二";
                break;
            case "3":
                strCNumber = "三";
                break;
            case "4":
                strCNumber = "四";
                break;
            case "5":
                strCNumber = "五";
                break;
            case "6":
                strCNumber = "六";
                break;
            case "7":
                strCNumber = "七";
                break;
            case "8":
                strCNumber = "八";
                break;
            case "9":
                strCNumber = "九";
                break;
            default:
                strCNumber = "零";
                break;
        }

        if (strNumber.Length > 1)
        {
            // Lengths 6 and 7 reuse the ten and hundred suffixes because the recursion later
            // reaches five remaining digits and adds 万 there, as long as no leading zeros are
            // dropped on the way. Lengths above 7 add no suffix.
            switch (strNumber.Length)
            {
                case 2:// 十
                case 6:// 十万
                    strCNumber += "十";
                    break;
                case 3:// 百
                case 7:// 百万
                    strCNumber += "百";
                    break;
                case 4:// 千
                    strCNumber += "千";
                    break;
                case 5:// 万
                    strCNumber += "万";
                    break;
                default:
                    break;
            }
            // int.Parse drops the remainder's leading zeros, so 105 recurses on 5 and comes out as
            // "一百五". A remainder of 0 adds "零".
            strCNumber += NumberToChinese(int.Parse(strNumber.Substring(1, strNumber.Length - 1)));
        }
        return strCNumber;
    }
    #endregion


    #region BOOL转化为字符串


    public static string BoolToStr(bool value)
    {
        if (value)
        {
            return "1";
        }
        else
        {
            return "0";
        }

    }

    /// <summary>
    /// Null is written as "0", the same as false, so the two cannot be told apart in the result.
    /// </summary>
    public static string BoolToStr(bool? value)
    {
        string rstr = "0";
        if (value != null)
        {
            if (value == true)
            {
                rstr = "1";
            }
            else
            {
                rstr = "0";
            }
        }          
        return rstr;
    }

    /// <summary>
    /// Gives the same text as bool.ToString, which StrToBool accepts back.
    /// </summary>
    public static string BoolToStrA(bool value)
    {
        if (value)
        {
            return "True";
        }
        else
        {
            return "False";
        }

    }

    /// <summary>
    /// StrToBool and StrToBoolX accept "是" back as true.
    /// </summary>
    public static string BoolToChStr(bool value)
    {
        if (value)
        {
            return "是";
        }
        else
        {
            return "否";
        }

    }

    #endregion

    #region 字符串类型转化为BOOL
    public static bool StrToBool(string value)
    {
        // The match is exact and case-sensitive: "True", "true", "1" and "是" are true, while
        // "TRUE", " 1" and null are false. It reads back the output of BoolToStr, BoolToStrA and
        // BoolToChStr.
        if (value == "true" || value == "True" || value == "1" || value == "是")
        {
            return true;
        }
        else
        {
            return false;
        }


    }
    #endregion


    #region 深拷贝对象
    /// <summary>
    /// Strings and value types are returned as they are, and arrays are copied item by item. Other
    /// objects are rebuilt field by field through reflection, which needs a public parameterless
    /// constructor; static fields are left alone. A field that fails to copy is left at its
    /// default, and any other failure, including a null obj, returns default(T).
    /// </summary>
    public static T DeepCopy<T>(T obj)
    {
        try
        {
            // Boxed structs are returned as they are, so a struct field holding a reference still
            // points to the same object as the source.
            if (obj is string || obj.GetType().IsValueType) return obj;
            if (obj is Array array)
            {
                // Clone makes an array of the same type and length. Each slot is then overwritten
                // with a deep copy of the matching source element, so nested arrays and objects
                // are copied too.
                Array copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++) copy.SetValue(DeepCopy(array.GetValue(i)), i);
                return (T)(object)copy;
            }

            object retval = Activator.CreateInstance(obj.GetType());
            // GetFields on the runtime type lists its own fields and the inherited non-private
            // ones. Private fields declared in a base class are not listed, so the copy keeps
            // whatever the constructor set for them.
            foreach (FieldInfo field in obj.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Default))
            {
                // Each field value goes through DeepCopy again, so member objects are copied
                // rather than shared.
                try { field.SetValue(retval, DeepCopy(field.GetValue(obj))); }
                catch { }
            }

            return (T)retval;
        }
        catch (Exception) { return default(T); }
    }
    #endregion

    public static bool? StrToBoolX(string value)
    {
        // Unlike StrToBool, this has no false result: a true value gives true, and anything else,
        // including "0" or "false", gives null.
        bool? rbool = null;
        if (value == "true" || value == "True" || value == "1" || value == "是")
        {
            rbool = true;
        }               
        return rbool;
    }


    #region  obj转str
    /// <summary>
    /// Null gives "", and DBNull.Value also gives "" through its ToString.
    /// </summary>
    public static string ObjToStr(object value)
    {
        string rvalue = "";
        if(value!=null)
        {
         rvalue = value.ToString();
        }

        return rvalue;
    }

    #endregion


    #region 字符串转化为日期和时间

    /// <summary>
    /// 字符串转化为日期和时间
    /// </summary>
    public static DateTime StrToDateTime(string value)
    {
        DateTime result;
        // A null value throws at Trim. Blank text gives DateTime.MinValue, which DateTimeToStr
        // turns back into "". Other text is parsed with the current culture and throws
        // FormatException if it is not a date.
        if (value.Trim() != "")
        {
            result = Convert.ToDateTime(value);
        }
        else
        {
            result = Convert.ToDateTime(null);
        }

        return result;
    }
    public static DateTime? StrToDateTimeX(string value)
    {
        DateTime? result =null;
        // Blank text gives null instead of MinValue. Null and unparsable text throw as in
        // StrToDateTime.
        if (value.Trim() != "")
        {
            result =  Convert.ToDateTime(value);
        }       
        return result;
    }
    #endregion



    #region 字符串类型转化为十进制类型

    public static decimal StrToDecimal(string value)
    {
        // Any failure is caught and gives 0, including a null value (Trim throws), unparsable text
        // or overflow, so 0 also stands for bad input.
        try
        {
            if (value.Trim() != "")
                return Convert.ToDecimal(value);
            else
                return 0;
        }
        catch
        {
            return 0;
        }
    }
    public static decimal? StrToDecimalX(string value)
    {
        // There is no catch here: blank text gives null, but null or unparsable text throws.
        if (value.Trim() != "")
            return Convert.ToDecimal(value);        
        else
            return null;        
    }
    #endregion

    #region 十进制类型转化为字符串类型

    public static string DecimalToStr(decimal value)
    {
        string str = "";
        // Zero prints as "", which keeps the empty-is-zero pairing with StrToDecimal. A value such
        // as 1.50m keeps its scale and prints as "1.50".
        if (value != 0)
        {
            str = value.ToString();
        }

        return str;
    }
    public static string DecimalToStr(decimal? value)
    {
        string str = "";
        // Here only null gives "". Zero prints as "0", unlike in the non-nullable overload.
        if (value != null)
        {
            str = value.ToString();
        }

        return str;
    }

    public static string DecimalXToStr(decimal? value)
    {
        // This makes the opposite choice to DecimalToStr(decimal?): null prints as "0".
        if(value==null)
        {
         return "0";
        }
       return value.Value.ToString();

    }
   

    #endregion

    #region 字符串类型转化为数值类型

    public static int StrToInt(string value)
    {
        // Blank text gives 0. Otherwise Convert.ToInt32 applies, so surrounding spaces are
        // accepted. Null throws at Trim, and text such as "1.5" or a number past the int range
        // throws.
        if (value.Trim() != "")
        {
            return Convert.ToInt32(value);
        }
        else
        {
            return 0;
        }
    }


    public static Int64 StrToInt64(string value)
    {
        // Same rules as StrToInt over the long range. DataRowToModel uses it for Int64 properties.
        if (value.Trim() != "")
        {
            return Convert.ToInt64(value);
        }
        else
        {
            return 0;
        }
    }



    public static int? StrToIntX(string value)
    {

        // Blank text gives null instead of 0. Other input behaves as in StrToInt.
        if (value.Trim() != "")
        {
            return Convert.ToInt32(value);
        }
        else
        {
            return null;
        }
    }
    #endregion


    #region 数值类型转化为字符串类型

    public static string IntToStr(int value)
    {
        string str = "";
        // Zero prints as "", mirroring StrToInt, which reads "" back as 0.
        if (value != 0)
        {
            str = value.ToString();
        }
        return str;
    }

    public static string IntToStr(int? value)
    {
        string str = "";
        // Only null gives "". Zero prints as "0".
        if (value != null)
        {
            str = value.ToString();
        }
        return str;
    }
    #endregion




    /// <summary>
    /// 判断日期是否为空值(0001/1/1 0:00:00)（不管对应日期得具体格式）
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static bool isDateTime(DateTime value)
    {
        bool rst = false;
        // Goes through the formatted string, so a value counts as set unless it falls in the first
        // second of 0001-01-01, which DateTimeToStr blanks.
        if (Public.DateTimeToStr(value) != "")
        {
            rst = true;
        }
        else
        {
            rst = false;
        }

        return rst;
    }

    /// <summary>
    /// Null becomes DBNull.Value rather than a null reference, which is the form a DataRow uses for
    /// a missing value.
    /// </summary>
    public static Object DecimalToObj(decimal? value)
    {       
        //有值，返回值，否则返回null
        return value == null ? System.DBNull.Value : (object)Convert.ToDecimal(value);       

    }


    /// <summary>
    ///判断字符串中是否有回车换行符，有就清除掉
    /// </summary>
    public static string GetNoCRStr(string value)
    {
        string rstr = value;
        // Characters are removed, not replaced: "a\r\nb" becomes "ab", and tabs go the same way.
        // "\r\n" goes first, then any lone "\n" or "\r". A null value throws here; GetLastStr
        // checks for null first.
        if (rstr.IndexOf("\r\n") >= 0) { rstr = rstr.Replace("\r\n", ""); }
        if (rstr.IndexOf("\n") >= 0) { rstr = rstr.Replace("\n", ""); }
        if (rstr.IndexOf("\r") >= 0) { rstr = rstr.Replace("\r", ""); }

        if (rstr.IndexOf("\t") >= 0) { rstr = rstr.Replace("\t", ""); }


        return rstr;
    }

    /// <summary>
    ///判断字符串中是否有双引号，有就清除掉
    /// </summary>
    public static string GetNoYingStr(string value)
    {
        // Removes every double quote. Null throws, so callers such as GetLastStr check for it
        // first.
        string rstr = value;

        //判断字符串中是否有双引号，有就清除掉
        if (rstr.IndexOf("\"") >= 0) { rstr = rstr.Replace("\"", ""); }                     

        return rstr;
    }

    /// <summary>
    /// 获取最终字符串
    /// </summary>
    public static string GetLastStr(string value)
    {
        // Null or "" gives "". Trimming comes before the inner removals, so spaces that sat inside
        // quotes stay: "\" a \"" trims to itself, then loses its quotes, leaving " a ".
        string rstr = "";
        if (value != null && value != "")
        {
            //清除前后面的空格
            rstr = value.Trim();
            //清除回车换行符和制表符
            rstr = GetNoCRStr(rstr);
            //清除双引号
            rstr = GetNoYingStr(rstr);              
        }
        return rstr;
    }


    #region 判断是否是数值类型   返回布尔类型

    /// <summary>
    /// 判断是否是int类型
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static bool isInt(string value)
    {
        bool t = false;

        if (string.IsNullOrEmpty(value)) //为空则为FALSE
        {
            return t;
        }
        else
        {           
            try
            {
                // Only the parse's success matters; the parsed value is discarded. Whitespace-only
                // text throws and gives false. " 12 " gives true. "1.5" and numbers beyond the int
                // range give false.
                Convert.ToInt32(value);
                t = true;
            }
            catch (Exception)
            {


            }
        }
        return t;

    }

    /// <summary>
    /// 判断是否是自然数(自然数包括整数和0)
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static bool isNaturalInt(string value)
    {
        bool t = false;

        if (string.IsNullOrEmpty(value)) //为空则为FALSE
        {
            return t;
        }
        else
        {
            //将数值转化为INT64类型
            //判断是否大于等于0.如果是说明是自然数。
            //如果该字符串对应的是负数那么有可能超过了INT64最小数字
            //那么下面就会抛出异常
            try
            {                
                // The Int64 range is used, so "3000000000" counts. "0" gives true, while "-1" and
                // "1.5" give false.
                if (Convert.ToInt64(value) >= 0)
                {
                    t = true;
                }
            }
            catch (Exception)
            {

            }
        }
        return t;

    }


    public static bool isNaturalInt(object value)
    {
        bool t = false;

        // IsNullOrEmpty also rejects whitespace-only text and DBNull.Value before any conversion.
        if (IsNullOrEmpty(value)) //为空则为FALSE
        {
            return t;
        }
        else
        {
            //将数值转化为INT64类型
            //判断是否大于等于0.如果是说明是自然数。
            //如果该字符串对应的是负数那么有可能超过了INT64最小数字
            //那么下面就会抛出异常
            try
            {
                // Convert rounds a double or decimal to the nearest whole number, even on ties, so
                // 2.5 becomes 2 and -0.4 becomes 0, and both count as natural.
                long valueTemp = Convert.ToInt64(value);
                if (valueTemp>=0)
                {
                    t = true;
                }
            }
            catch (Exception)
            {

            }
        }
        return t;

    }
    #endregion




    /// <summary>
    /// 判断是否有查询记录，包含了判断ds是否为空和判断第一个表是否有数据
    /// </summary>
    /// <param name="ds"></param>
    /// <returns></returns>
    public static bool HasMoreRow(DataSet ds)
    {
        // Only the first table is checked, and a single row is enough for true.
        if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
        {
            return false;
        }

         return  true;
    }


    /// <summary>
    /// 判断是否有查询记录，包含了判断dt是否为空
    /// </summary>
    /// <param name="dt"></param>
    /// <returns></returns>
    public static bool HasMoreRow(DataTable dt)
    {
        if (dt == null || dt.Rows.Count == 0)
        {
            return false;
        }

        return true;
    }






    #region 条件过滤datatable


    public static DataTable FilterDataTable(DataTable dt, string filterStr)
    {
        //1.判断datatable是否有数据
        if (dt == null || dt.Rows.Count == 0)
        {
            // Null or an empty table gives null, not an empty table, so callers check the result
            // before use.
            return null;
        }
        
        try
        {
            //2.datatable不为空则进行过滤，并返回过滤后的datatable
            dt.DefaultView.RowFilter = filterStr;
            // The filter is set on dt's shared DefaultView, so ToTable copies just the matching
            // rows with all columns. The next line clears the filter so other users of that view
            // see all rows again. A bad filter expression throws and comes back as null.
            DataTable resultDt = dt.DefaultView.ToTable().Copy();
            dt.DefaultView.RowFilter = "";
            return resultDt;
        }
        catch (Exception)
        {           
            return null;
        }
    }

    public static DataTable FilterDataTable(DataTable dt, string filterStr, string SortField)
    {      
        //datatable不为空则进行过滤，并返回过滤后的datatable
        dt.DefaultView.RowFilter = filterStr;
        // This overload has no null check and no catch, so a null dt or a bad expression throws.
        // Rows come out in SortField order, written in DataView.Sort syntax such as "Name ASC, Qty
        // DESC".
        dt.DefaultView.Sort = SortField;
        DataTable resultDt = dt.DefaultView.ToTable().Copy();
        // Only the filter is cleared afterwards; the sort stays set on dt.DefaultView.
        dt.DefaultView.RowFilter = "";
        return resultDt;

    }


    #endregion



    /// <summary>
    /// 根据指定列实现表的去重功能，只对数值型、定点型、浮点型、字符型有效
    /// </summary>
    /// <param name="dt"></param>
    /// <param name="Fields"></param>
    /// <returns></returns>
    public static DataTable DataTableDistinct(DataTable dt, params string[] Fields)
    {
        // ToTable(true, Fields) keeps just the named columns and drops rows that repeat across
        // them. Example: rows (1, x) and (1, y) with Fields {"A"} give one row, A = 1. It reads
        // through DefaultView, so any filter or sort currently set on that view applies.
        return dt.DefaultView.ToTable(true, Fields);

    }

    /// <summary>
    /// 求指定列的合计
    /// </summary>
    /// <param name="dt"></param>
    /// <param name="Method"></param>
    /// <param name="Filter"></param>
    /// <returns></returns>
    public static object DataTableCompute(DataTable dt, string Method, string Filter)
    {
        // Method is an aggregate expression such as "Sum(Qty)", and Filter is a row condition such
        // as "Qty > 0". The result comes back as a boxed value or DBNull.Value, which callers
        // convert.
        return dt.Compute(Method, Filter);
    }

    public static object DataTableCompute(DataTable dt, string Method)
    {
        // An empty filter takes every row.
        return dt.Compute(Method, "");

    }
    //获取查询语句执行后datatable的值（第一行的值）
    public static string DataTableColumnValue(DataTable dt, string columnName)
    {
        // Reads only the first row. A DBNull cell is not null, so it passes the check and prints
        // as "". An unknown column name throws.
        if (dt.Rows.Count > 0 && dt.Rows[0][columnName] != null)
        {
        return dt.Rows[0][columnName].ToString();
        }
        else
        {
            return string.Empty;
        }
    }


    //获取查询语句执行后datatable的值（第一行的值）
    public static double DataTableColumnValueDouble(DataTable dt, string columnName)
    {
        double result = 0;
        string rtemp = Public.DataTableColumnValue(dt, columnName);
        if (rtemp == string.Empty)
        {
            result = 0;
        }
        else
        {
            // TryParse leaves result at 0 when it fails, so unparsable text also gives 0.
            double.TryParse(rtemp, out result);
        }
        return result;
    }


    #region 根据指定条件获取指定列的值
    /// <summary>
    /// 根据指定条件获取指定列的值
    /// </summary>
    /// <param name="dt"></param>
    /// <param name="FieldName"></param>
    /// <param name="Expression"></param>
    /// <returns></returns>
    public static object DataTableGetValue(DataTable dt, string FieldName, string Expression)
    {
        try
        {
            // Takes the first row the expression selects. No match throws
            // IndexOutOfRangeException, which becomes null, as a bad expression or column name
            // does. A matching row with an empty cell gives DBNull.Value, not null.
            return dt.Select(Expression)[0][FieldName];
        }
        catch { return null; }

    }
    #endregion


    #region  调整数据列位置
    /// <summary>
    /// 调整数据列位置
    /// </summary>
    /// <param name="dt"></param>
    /// <param name="fieldNames"></param>
    public static void DataTableSetOrdinal(DataTable dt, string fieldNames)
    {
        try
        {
            // Names are not trimmed, so "A, B" looks for a column named " B".
            string[] fns = fieldNames.Split(',');
            for (int i = 0; i < fns.Length; i++)
            {
                // Each listed name moves to the position of its index in the list, and a missing
                // name still uses up a position. Example: columns A, B, C with "B,X,A" put B at 0
                // (B, A, C), skip X, then put A at 2 (B, C, A). A position past the last column
                // throws, and the empty catch stops the remaining moves.
                if (dt.Columns.Contains(fns[i]))
                {
                    dt.Columns[fns[i]].SetOrdinal(i);
                }
            }
        }
        catch{ }

    }
    #endregion

    /// <summary>
    /// 将时间戳转换为时间
    /// </summary>
    public static DateTime TimeStampToDateTime(long d)
    {
        // The epoch date is treated as UTC and moved to local time, so d, counted in milliseconds,
        // gives a local time. For example, 1000 is one second after the local epoch.
        System.DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
        return startTime.AddMilliseconds(d);


    }
    //返回str格式的时间
    public static string TimeStampToDateTimeStr(long d)
    {
        // Zero gives "" instead of the epoch, in line with the class's empty-is-zero rule.
        if (d == 0)
        {
            return "";
        }
        DateTime dtStart = new DateTime();

        dtStart = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
        return dtStart.AddMilliseconds(d).ToString("yyyy-MM-dd HH:mm:ss");
    }
    /// <summary>
    /// 将时间转换为时间戳
    /// </summary>
    public static long DateTimeToTimeStamp(DateTime time)
    {
        System.DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1, 0, 0, 0, 0));
        // Ticks are 100 ns each, so dividing by 10000 gives milliseconds and drops any remainder.
        // Example: a time 1 s after the local epoch is 10,000,000 ticks later, which gives 1000.
        // TimeStampToDateTime turns 1000 back into that time.
        return (time.Ticks - startTime.Ticks) / 10000;           //除10000调整为13位 

    }

    public static string AppPath()
    {
        // StartupPath is the folder that holds the running executable.
        return System.Windows.Forms.Application.StartupPath;
    }


    #region datatble和datarow和list的转
    //datatble和datarow和list类的转


    public static T DataRowToModel<T>(DataRow dr)
    {
        if (dr == null)
        {
            return default(T);
        }
        // A null dr gives default(T). Activator needs a public parameterless constructor on T.
        // Columns are matched to properties by exact, case-sensitive name. A column with no
        // matching property, or a cell holding DBNull.Value, is skipped, leaving the property at
        // its default.
        T model = (T)Activator.CreateInstance(typeof(T));
        for (int i = 0; i < dr.Table.Columns.Count; i++)
        {
            PropertyInfo pi = model.GetType().GetProperty(dr.Table.Columns[i].ColumnName);
            if (pi != null)
            {
                if (dr[i] != DBNull.Value)
                {
                    // The FullName of a nullable type includes its type argument, so decimal? and
                    // int? properties also take these branches.
                    if (pi.PropertyType.FullName.Contains("System.Decimal"))
                    {
                        pi.SetValue(model, ObjectDo.ObjectToDecimal(dr[i]), null);
                    }
                    else if (pi.PropertyType.FullName.Contains("System.Int32"))
                    {
                        pi.SetValue(model, ObjectDo.ObjectToInt(dr[i]), null);
                    }
                    else if (pi.PropertyType.FullName.Contains("System.Int64"))
                    {
                        // Int64 values go through their string form and StrToInt64.
                        pi.SetValue(model, StrToInt64(dr[i].ToString()), null);
                    }
                    else
                    {
                        // Other types are set as stored. A cell type that does not fit the
                        // property throws, since there is no catch here.
                        pi.SetValue(model, dr[i], null);
                    }

                }
            }
        }
        return model;
    }

    public static DataTable ModelToDataTable<T>(T items)
    {
        // Builds a one-row table named after T. Each public instance property of T gets a typed
        // column; properties that exist only on the runtime type of items are left out.
        DataTable dataTable = new DataTable(typeof(T).Name);
        //Get all the properties
        PropertyInfo[] Props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
        foreach (PropertyInfo prop in Props)
        {
            //Defining type of data column gives proper data table 
            var type = (Nullable.GetUnderlyingType(prop.PropertyType) == null ? prop.PropertyType : Nullable.GetUnderlyingType(prop.PropertyType));
            //Setting column names as Property names
            dataTable.Columns.Add(prop.Name, type);
        }
        object[] values = new object[Props.Length];
        for (int i = 0; i < Props.Length; i++)
        {
            //inserting property values to datatable rows
            values[i] = Props[i].GetValue(items, null);
        }
        dataTable.Rows.Add(values);
        return dataTable;
    }



    public static bool IsNullable(Type t)
    {
        // True for reference types and Nullable<T>: string and int? give true, while int gives
        // false.
        return !t.IsValueType || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>));
    }

    public static Type GetCoreType(Type t)
    {
        // Strips Nullable<T> down to T, so int? gives int. Reference types, plain value types and
        // null come back unchanged.
        if (t != null && IsNullable(t))
        {
            if (!t.IsValueType)
            {
                return t;
            }
            else
            {
                return Nullable.GetUnderlyingType(t);
            }
        }
        else
        {
            return t;
        }
    }


    /// <summary>
    ///  泛型将对象集合类转换成DataTable
    /// </summary>
    /// <typeparam name="T">集合项类型</typeparam>
    /// <param name="list">集合</param>
    /// <returns>数据集(表)</returns>
    public static DataTable ListToDataTable<T>(List<T> list)
    {
        if (list == null || list.Count <= 0)
        {
            return new DataTable();
        }

        // Columns come from the first item's runtime type, so that item must not be null. Columns
        // are added without a type, so they hold strings, and each value is stored in that form.
        Type type = list[0].GetType(); //获取类型
        PropertyInfo[] p = type.GetProperties();
        DataTable dt = new DataTable("data");
        for (int i = 0; i < p.Length; i++)
        {
            dt.Columns.Add(p[i].Name);
        }

        foreach (T t in list)
        {
            // Every item must have exactly the first item's type; a subclass or any other type
            // throws.
            if (t.GetType() != type) //判断类型一致性
            {
                throw new Exception("要转换集合元素类型不一致！");
            }

            object[] objs = new object[p.Length];
            for (int i = 0; i < p.Length; i++)
            {
                objs[i] = p[i].GetValue(t, null);
            }
            dt.Rows.Add(objs);
        }
        return dt;
    }


    #endregion


        //获取所选择行某字段的值，结果有逗号分隔
        public static string gridCheckStr(DataGridView grid, string checkfld, string valuefld)
        {
            // Collects the valuefld values of rows whose checkfld cell ObjectDo.ObjectToBool reads
            // as true, joined with commas in grid order. Checked values 3 and 7 give "3,7", and no
            // checked rows give "".
            List<string> ar = new List<string>();
            foreach (DataGridViewRow r in grid.Rows)
            {
                if (ObjectDo.ObjectToBool(r.Cells[checkfld].Value)) ar.Add(ObjectDo.ObjectToString(r.Cells[valuefld].Value));
            }
            if (ar.Count > 0)
            {
                return string.Join(",",ar.ToArray());
            }
            return "";
        }
        //获取所选择行某字段的值之和
        public static int gridCheckIntSum(DataGridView grid, string checkfld, string valuefld, out int sum)
        {
            // The sum is both returned and set in the out parameter. Each checked cell goes
            // through ObjToStr and StrToInt, so an empty cell adds 0 and non-integer text throws.
            // Checked cells 2 and "5" give 7.
            sum = 0;
            List<object> ar = new List<object>();
            foreach (DataGridViewRow r in grid.Rows)
            {
                if (ObjectDo.ObjectToBool(r.Cells[checkfld].Value))
                {
                    ar.Add(r.Cells[valuefld].Value);
                    sum += Public.StrToInt(Public.ObjToStr(r.Cells[valuefld].Value));
                }
            }
            return sum;
        }
        public static object[] gridCheckObj(DataGridView grid, string checkfld, string valuefld)
        {
            List<object> ar = new List<object>();
            foreach (DataGridViewRow r in grid.Rows)
            {
                // Returns the raw cell values of checked rows in grid order, with no conversion.
                if (ObjectDo.ObjectToBool(r.Cells[checkfld].Value)) ar.Add(r.Cells[valuefld].Value);
            }
            return ar.ToArray(); 
        }
        public static int[] gridCheckRowsIndexArray(DataGridView grid, string checkfld)
        {
            List<int> ar = new List<int>();
            for (int i = 0; i < grid.Rows.Count; i++)
            {
              // Returns row indexes rather than values, so callers can reach the rows through
              // grid.Rows.
              if (ObjectDo.ObjectToBool(grid.Rows[i].Cells[checkfld].Value)) ar.Add(i);
            }
            return ar.ToArray();
        }


        public static byte[] BitmapToBytes(Image Bitmap)
        {
            MemoryStream ms = null;
            try
            {
                ms = new MemoryStream();
                // RawFormat keeps the encoding the image was loaded with, so a PNG comes back as
                // PNG bytes.
                Bitmap.Save(ms, Bitmap.RawFormat);
                byte[] byteImage = new Byte[ms.Length];
                // ToArray copies just the written length of the stream.
                byteImage = ms.ToArray();
                return byteImage;
            }
            catch (ArgumentNullException ex)
            {
                throw ex;
            }
            finally
            {
                ms.Close();
            }
        }


        public static string AppName()
        {
            // Gives the executable's file name with its extension and without the folder.
            return System.IO.Path.GetFileName(System.Windows.Forms.Application.ExecutablePath);
        }

        //dt转字符串文本
        public static string TableToStr(DataTable dt)
        {
            // The output is one header of name,type pairs joined by ";" with lowercased type
            // names, then each row after "<br>" as comma-separated cell text. Example: columns Id
            // (Int32) and Name with the row 1, "a,b" give
            // "Id,system.int32;Name,system.string<br>1,a b".
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                DataColumn dc = dt.Columns[i];
                
                string a = dc.ColumnName;
                string c = dc.DataType.ToString().ToLower();
                // Tests the builder's length so the first pair gets no leading ";".
                if (sb.ToString().Length > 0)
                {
                    sb.Append(";");
                }
                sb.AppendFormat("{0},{1}", a, c);
            }

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                sb.Append("<br>");
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    string name = dt.Columns[j].ToString();
                    // An empty cell, DBNull included, prints as "". For the four listed column
                    // names it becomes "0".
                    string a = dt.Rows[i][j].ToString();
                    //数值类型的不能允许为空，否则出错。
                    if (name == "sumdshk" || name == "sumqty" || name == "sumamount" || name == "dsk")
                        if (a == "")
                            a = "0";


                    //解决文本中有逗号
                    if (a.IndexOf(",") >= 0) { a = a.Replace(",", " "); }
                    // Commas inside values were turned into spaces above, so the comma added here
                    // is the only cell separator. The last cell gets no comma.
                    if (j < dt.Columns.Count - 1)
                    {
                        sb.Append(a + ",");
                    }
                    else
                    {
                        sb.Append(a);
                    }
                }
            }

            return sb.ToString();
        }



        //下载远程文件
        public static void Download(string netfile, string myfile)
        {
            //加上这两个参数主要是防止读到缓存
            //加上日期参数是为了防止在.net中HttpWebRequest出现304未修改的问题

            netfile = netfile + "?t=" + DateTime.Now.Millisecond + new Random().Next() + "&o=" + new Random().Next() + DateTime.Now.Millisecond;
            WebClient client = new WebClient();
            //定义web请求头
            client.Headers.Add("pragma", "no-cache");
            client.Headers.Add("cache-control", "no-cache");
            client.Headers.Add("expires", "-1");
            client.Headers.Add("user-agent", "Mozilla/4.0 (compatible; MSIE 8.0; Windows NT 5.1; Trident/4.0; .NET CLR 2.0.50727; .NET CLR 3.0.4506.2152; .NET CLR 3.5.30729; .NET4.0C; .NET4.0E)");
            System.IO.Stream sr = client.OpenRead(new System.Uri(netfile));
            System.IO.StreamReader ss = new StreamReader(sr);
            Byte[] getData = new Byte[90000000];
            int lenth = getData.Length;
            int temp = 0;
            // Reading fills one buffer of 90,000,000 bytes until Read returns 0 or the buffer is
            // full. temp ends as the count of bytes received.
            while (lenth > 0)
            {               
                int siz = sr.Read(getData, temp, lenth);
                if (siz == 0)
                    break;             
                temp += siz;
                lenth -= siz;
               
            }
            ss.Dispose();
            sr.Dispose();
            // FileMode.Create makes the file or overwrites it, and only the first temp bytes are
            // written.
            System.IO.FileStream fs = new System.IO.FileStream(myfile, System.IO.FileMode.Create, System.IO.FileAccess.Write);          
            fs.Write(getData, 0, temp);
            fs.Flush();
            fs.Close();

        }


        //判断字符串是否有中文
        public static bool HasChinese(string str)
        {
            // Matches any character from U+4E00 to U+9FA5, the main CJK ideograph range. Chinese
            // punctuation and full-width characters do not count, and null throws.
            return Regex.IsMatch(str, @"[\u4e00-\u9fa5]");
        }
        //生成指定个数的随机字母
        public static string GetRandomStr(int n)
        {
            string str = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            StringBuilder result = new StringBuilder();

            Random r = new Random();
            for (int i = 0; i < n; i++)
            {
                // Next's upper bound is exclusive, so indexes run 0 to 25 over the 26 letters. An
                // n of 0 or less gives "".
                result.Append(str.Substring(r.Next(0, str.Length), 1));
            }
            return result.ToString();
        }

        /// <summary>
        /// Same as GetRandomStr, but it needs a Public instance to call.
        /// </summary>
        public string GetRandom(int n)
        {
            string str = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            StringBuilder result = new StringBuilder();

            Random r = new Random();
            for (int i = 0; i < n; i++)
            {
                result.Append(str.Substring(r.Next(0, str.Length), 1));
            }
            return result.ToString();
        }

        public static bool IsIDcard(string str_idcard)
        {
            // Only the length is checked: any 18-character string passes, and null throws.
            if (str_idcard.Length == 18)
            {
                return true; 
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 验证是否为有效手机号
        /// </summary>
        /// <param name="input">要验证的号</param>
        /// <returns>
        /// true:有效;
        /// false:无效;
        /// </returns>
        public static bool IsPhone(string input)
        {
            if (input.Length != 11) { return false; }

            // The pattern is a 1, a second digit from 2 to 9, then nine more digits, eleven in
            // all, which the length test before it also requires. A null input throws at Length.
            Regex regex = new Regex(@"^1[23456789][0123456789]\d{8}$");
            if (regex.IsMatch(input))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

}
