/*
 * Converts between DateTime values and date strings in Japanese-era (wareki) and Gregorian
 * (seireki) form. A static constructor builds one ja-JP culture whose date format uses the
 * Japanese calendar. The era-aware formatters and the wareki parser all go through that shared
 * culture. Null input gives null rather than an exception. Parse failures from DateTime.Parse are
 * not caught.
 */
using System;

namespace KikanginoushaCommon
{
    public static class DateTimeUtils
    {
        static DateTimeUtils()
        {
            Calendar = new System.Globalization.JapaneseCalendar();
            Culture = new System.Globalization.CultureInfo("ja-JP");
            // With the JapaneseCalendar assigned, "gg" formats as the era name and "yy" as the
            // year within that era in every method that passes Culture.
            Culture.DateTimeFormat.Calendar = Calendar;
        }

        private static System.Globalization.Calendar Calendar;
        private static System.Globalization.CultureInfo Culture;

        public static DateTime? ToDateTime(object wareki)
        {
            if (wareki == null) return null;

            var src = wareki.ToString();
            if (String.IsNullOrWhiteSpace(src)) return null;

            // Parsing goes through the era-aware culture, so era-style text is read against the
            // Japanese calendar; unparseable text throws FormatException.
            var dt = DateTime.Parse(src, Culture);
            return dt;
        }

        public static DateTime? ToDateTimeSeirekiYmd(string ymd)
        {
            if (String.IsNullOrWhiteSpace(ymd)) return null;

            // A string such as 2020年04月01日 becomes 2020/04/01, which is then parsed with the
            // current culture rather than the ja-JP one.
            var tmp = ymd.Replace("年", "/").Replace("月", "/").Replace("日", "");
            return DateTime.Parse(tmp);
        }
        public static string ToSeirekiString(this DateTime? dt)
        {
            if (dt == null) return null;

            return dt.Value.ToString("yyyy年MM月dd日");
        }

        public static string ToSeirekiWarekiYmd(DateTime? dt)
        {
            if (dt == null) return null; 

            var wareki = dt.Value.ToString("ggyy", Culture);
            // Gives the Gregorian year, then the era name and two-digit era year in full-width
            // parentheses, then the zero-padded month and day.
            return String.Format("{0}（{1}）年{2:00}月{3:00}日", dt.Value.Year, wareki, dt.Value.Month, dt.Value.Day);
        }

        public static string ToWarekiDateString(DateTime? dt)
        {
            if (dt == null)
            {
                return null;
            }
            else
            {
                return dt.Value.ToString("ggyy年MM月dd日", Culture);
            }
        }

        public static string ToWarekiNengouYear(DateTime? dt)
        {
            if (dt == null)
            {
                return null;
            }
            else
            {
                var result = dt.Value.ToString("ggyy年", Culture);
                return result;
            }
        }

        public static string ToWarekiSeirekiYear(DateTime? dt)
        {
            if (dt == null)
            {
                return null;
            }
            else
            {
                var wareki = dt.Value.ToString("ggyy", Culture);
                // The order is the reverse of ToSeirekiWarekiYmd: the era year comes first and the
                // Gregorian year sits in the parentheses.
                return String.Format("{0}（{1}）年", wareki, dt.Value.Year);
            }
        }

        public static string ToWarekiYear(DateTime? dt)
        {
            if (dt == null)
            {
                return null;
            }
            else
            {
                // Returns only the two-digit era year, without the era name.
                var result = dt.Value.ToString("yy", Culture);
                return result;
            }
        }
    }
}
