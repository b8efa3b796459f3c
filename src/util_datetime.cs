/*
 * Formats the current local time with a caller-supplied format string.
 */
using System;

namespace Kiwoom_auto
{
    public class util_datetime
    {
        public static string GetFormatNow(string format)
        {
            return DateTime.Now.ToString(format);
        }
    }
}
