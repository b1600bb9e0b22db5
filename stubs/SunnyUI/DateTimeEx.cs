// Stand-in for SunnyUI's DateTimeEx helper (Sunny.UI): replaces the time of day of a date.
using System;

namespace Sunny.UI
{
    public static class DateTimeEx
    {
        /// <summary>
        /// The date of dt with the given time, e.g. (2021-09-16 10:20, 23, 59, 59) gives
        /// 2021-09-16 23:59:59.
        /// </summary>
        public static DateTime SetTime(DateTime dt, int hour, int minute, int second)
        {
            return new DateTime(dt.Year, dt.Month, dt.Day, hour, minute, second);
        }
    }
}
