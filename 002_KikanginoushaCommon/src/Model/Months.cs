/*
 * Wraps a decimal count of months for threshold checks through Less, and formats it either as a
 * number with one decimal place or as years plus months.
 */
using System;
using System.Web;

namespace KikanginoushaCommon.Model
{
    public class Months
    {
        private decimal month;
        public Months(decimal month) { this.month = month; }

        public static string ToYearMonthText(decimal month)
        {
            // 27 months gives 2年3か月; 27.5 gives the same text, because both parts are floored.
            return string.Format("{0}年{1}か月", Math.Floor(month / 12), Math.Floor(month % 12));
        }
        public static string ToString(decimal months)
        {
            return new Months(months).ToString();
        }
        public override string ToString()
        {
            // Truncates rather than rounds, so 12.37 prints as 12.3.
            return month.Truncate1Place().ToString("#0.0");
        }
        public string ToString(string format)
        {
            return month.ToString(format);
        }
        public string ToYearMonthText()
        {
            return ToYearMonthText(month);
        }
        internal bool Less(Months target)
        {
            return this.month < target.month;
        }
        public decimal Value {
            get {
                return this.month;
            }
        }
    }

    public static class DecimalExtensions
    {
        public static decimal Truncate1Place(this decimal val)
        {
            // Negative values truncate toward zero: -1.25 becomes -1.2.
            return Math.Truncate(10 * val) / 10;
        }
    }
}
