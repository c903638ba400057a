/*
 * Checks course numbers of six digits, a hyphen and five digits, such as 123456-12345. An instance
 * only stores the string it is given.
 */
using System.Text.RegularExpressions;

namespace KikanginoushaCommon.Model
{
    public class JukouNum
    {
        public JukouNum(string jukouNum)
        {
            this.jukouNum = jukouNum;
        }

        /**
         * 受講番号の形式チェック
         */
        public static bool Validate(string target)
        {

            return Regex.IsMatch(target, pattern);
        }

        /**数字6桁 + ハイフン + 数字5桁 */
        private static readonly string pattern = "^[0-9]{6}-[0-9]{5}$";

        private readonly string jukouNum;
    }
}
