/*
 * Turns a tenken shindan registration number into the hyphenated 15-character form, accepting
 * either that form or 11 bare digits.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;

namespace KikanginoushaCommon.Model
{
    public class TenkenTourokuNum
    {
        private readonly string tenkenShindanTourokuNumber;

        public TenkenTourokuNum(string tourokuNum)
        {
            // Input that fails Validate throws SystemException.
            if (!Validate(tourokuNum))
            {
                throw new SystemException("登録番号の書式不正");
            }
            if (tourokuNum.Length == 15)
            {
                this.tenkenShindanTourokuNumber = tourokuNum;
            }
            else
            {
                var numbers = tourokuNum.Select(x => x.ToString()).ToArray();
                // Groups the 11 digits as 2-2-2-4-1, so "12345678901" becomes "12-34-56-7890-1".
                this.tenkenShindanTourokuNumber = string.Format("{0}{1}-{2}{3}-{4}{5}-{6}{7}{8}{9}-{10}", numbers);
            }
        }
        public static bool Validate(string number)
        {
            if (number.Length == 11)
            {
                return Regex.IsMatch(number, @"^[0-9]{11}$");
            }
            else if (number.Length == 15)
            {
                // Both patterns must match the whole string, so the right length alone is not
                // enough, and any other length returns false.
                return Regex.IsMatch(number, @"^[0-9]{2}-[0-9]{2}-[0-9]{2}-[0-9]{4}-[0-9]{1}$");
            }
            else return false;
        }
        public override string ToString()
        {
            return tenkenShindanTourokuNumber;
        }
    }
}
