/*
 * Holds the record-list filter settings and turns them into and back from a comma-separated string
 * with eight fields. The fields are two combo indexes, a date and five check flags.
 */
using System;

namespace KikanginoushaClient.Domain
{
    public class KeirekiSelectCondition
    {

        public KeirekiSelectCondition(int condKikan, DateTime condDate, int condPeriod, bool chkCondHsk, bool chkCondHyj, bool chkCondHskHyj, bool chkCondHskOther, bool chkCondHyjOther)
        {
            ComboKikan = condKikan;
            SelectDate = condDate;
            ComboPeriod = condPeriod;
            ChkHsk = chkCondHsk;
            ChkHyj = chkCondHyj;
            ChkHskHyj = chkCondHskHyj;
            ChkHskOther = chkCondHskOther;
            ChkHyjOther = chkCondHyjOther;
        }

        /// <summary>
        /// A null or empty string gives the defaults: today's date, both combo indexes 0 and all
        /// five checks on.
        /// </summary>
        public KeirekiSelectCondition(string keirekiSelectCondition)
        {
            if (string.IsNullOrEmpty(keirekiSelectCondition))
            {
                ComboKikan = 0;
                SelectDate = DateTime.Today;
                ComboPeriod = 0;
                ChkHsk = true;
                ChkHyj = true;
                ChkHskHyj = true;
                ChkHskOther = true;
                ChkHyjOther = true;

                return;
            }

            // The fields must follow the order that ConvertSettingsString writes. A string with
            // fewer than eight fields, or with a field that will not parse, throws.
            var s = keirekiSelectCondition.Split(',');

            ComboKikan = int.Parse(s[0]);
            SelectDate = DateTime.Parse(s[1]);
            ComboPeriod = int.Parse(s[2]);
            // Only the text "1" counts as checked, so any other value reads as unchecked.
            ChkHsk = s[3] == "1";
            ChkHyj = s[4] == "1";
            ChkHskHyj = s[5] == "1";
            ChkHskOther = s[6] == "1";
            ChkHyjOther = s[7] == "1";
        }

        public string ConvertSettingsString()
        {
            // The date is written without a time part, so a value parsed back from this string has
            // midnight as its time.
            var s = SelectDate.ToString("yyyy/MM/dd");

            return $"{ComboKikan},{s},{ComboPeriod},{conv(ChkHsk)},{conv(ChkHyj)},{conv(ChkHskHyj)},{conv(ChkHskOther)},{conv(ChkHyjOther)}";
        }

        int conv(bool onoff)
        {
            if (!onoff) return 0;

            return 1;
        }

        public int ComboKikan;
        public int ComboPeriod;
        public DateTime SelectDate;
        public bool ChkHsk;
        public bool ChkHyj;
        public bool ChkHskHyj;
        public bool ChkHskOther;
        public bool ChkHyjOther;
    }
}
