/*
 * Accepts a year only when the text parses as an integer greater than 1900.
 */
namespace KikanginoushaClient.Domain
{
    public class JukouYear
    {
        public static bool Validate(string year)
        {
            if (string.IsNullOrWhiteSpace(year))
            {
                return false;
            }

            if (!int.TryParse(year, out int result))
            {
                return false;
            }

            return result > 1900;
        }
    }
}
