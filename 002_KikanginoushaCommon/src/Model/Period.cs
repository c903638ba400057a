/*
 * Represents a date range that counts both ends, along with its length in days.
 */
using System;
using System.Web;

namespace KikanginoushaCommon.Model
{
    public class Period
    {
        public DateTime Start { get; }
        public DateTime End { get; }
        public decimal Days { get; }
        public Period(DateTime start, DateTime end)
        {
            Start = start;
            End = end;
            // Adding one counts both ends: the same start and end give 1, and the 1st to the 31st
            // gives 31; time-of-day parts give fractional days.
            Days = (decimal)End.Subtract(Start).TotalDays + 1;
        }

        public static decimal getDays(DateTime start, DateTime end)
        {
            return new Period(start, end).Days;
        }
    }
}
