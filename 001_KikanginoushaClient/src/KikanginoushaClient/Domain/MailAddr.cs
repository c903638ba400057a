/*
 * Checks text against a pattern for a local part, an @ and dot-separated domain labels.
 */
using System.Text.RegularExpressions;

namespace KikanginoushaClient.Domain
{
    public class MailAddr
    {
        static Regex regex = new Regex(@"^[a-zA-Z0-9.!#$%&'*+\/=?^_`{|}~-]+@[a-zA-Z0-9-]+(?:\.[a-zA-Z0-9-]+)*$");

        public static bool IsMatch(string text)
        {
            return regex.IsMatch(text);
        }
    }
}
