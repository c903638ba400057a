/*
 * Accepts one or more printable ASCII characters, excluding space.
 */
using System.Text.RegularExpressions;

namespace KikanginoushaClient.Domain
{
    public class Username
    {
        public static bool Validate(string username)
        {
            var regexAlphabetAndNum = new Regex(@"^[!-~]+$");

            return regexAlphabetAndNum.IsMatch(username);
        }
    }
}
