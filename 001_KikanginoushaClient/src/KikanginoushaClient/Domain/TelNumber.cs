/*
 * Accepts only 10 or 11 digits, with no hyphens or spaces.
 */
using System.Text.RegularExpressions;

namespace KikanginoushaClient.Domain
{
    public class TelNumber
    {
        static Regex regex = new Regex(@"^[0-9]{10,11}$");

        public static bool IsMatch(string text)
        {
            return regex.IsMatch(text);
        }
    }
}
