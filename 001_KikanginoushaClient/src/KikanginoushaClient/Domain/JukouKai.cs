/*
 * Accepts a session value only when the text parses as the integer 1 or 2.
 */
namespace KikanginoushaClient.Domain
{
    public class JukouKai
    {
        public static bool Validate(string kai)
        {
            if (string.IsNullOrWhiteSpace(kai))
            {
                return false;
            }

            if (!int.TryParse(kai, out int result))
            {
                return false;
            }

            return result == 1 || result == 2;
        }
    }
}
