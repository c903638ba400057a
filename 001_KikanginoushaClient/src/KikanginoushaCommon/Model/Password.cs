/*
 * Hashes strings to lowercase hex SHA-256 and makes short random passwords. A Password instance
 * hashes its input once when constructed and keeps only the digest, which the static
 * GetHashedString returns for one-off use.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace KikanginoushaCommon.Model
{
    class Password
    {
        private static readonly SHA256CryptoServiceProvider hashProvider = new SHA256CryptoServiceProvider();
        private string hashed;

        internal Password(string rawString)
        {
            this.hashed = GetSHA256HashedString(rawString);
        }

        internal static string GenerateNewPassword()
        {
            string dt = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            string guid = Guid.NewGuid().ToString();
            // The digest is 64 hex characters, so the 8 kept give a password made only of 0-9 and
            // a-f.
            return GetSHA256HashedString(dt + guid).Substring(0, 8);
        }

        internal static string GetHashedString(string rawString)
        {
            Password p = new Password(rawString);
            return p.GetHashedString();
        }

        internal string GetHashedString()
        {
            return this.hashed;
        }

        private static string GetSHA256HashedString(string value)
        {
            // The text is encoded as UTF-8, then each byte becomes two hex digits (0x0A gives
            // "0a").
            return string.Join("", hashProvider.ComputeHash(Encoding.UTF8.GetBytes(value)).Select(x => string.Format("{0:x2}", x)));
        }
    }
}
