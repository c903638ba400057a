/*
 * Issues and reads login tokens of the form signature.payload. GenerateToken encodes
 * "[login_id=N]" as unpadded Base64 for the payload and signs it with a SHA-256 hash of salt plus
 * that text, written as unpadded URL-safe Base64. GetLoginId reverses these steps: it splits on
 * the dot, decodes the payload, recomputes the signature with its own salt, compares the two, and
 * then parses the id. A token can only be read back by a provider built with the same salt.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;

namespace KikanginoushaCommon.Model
{
    public class MyToken
    {
        public string Token { set; get; }
    }

    public class MyTokenProvider
    {
        private string salt;
        /// <summary>
        /// The private constructor leaves the salt-taking constructor as the only usable one.
        /// </summary>
        private MyTokenProvider() { }

        public MyTokenProvider(string salt)
        {
            this.salt = salt;
        }

        public MyToken GenerateToken(int login_id)
        {
            string plain = string.Format("[login_id={0}]", login_id);
            var encPayload = encode(plain);
            var encSignature = hash(plain, salt);

            MyToken result = new MyToken();
            result.Token = encSignature + "." + encPayload;

            return result;
        }

        /// <summary>
        /// A missing, malformed or unparsable token raises InvalidTokenException, and a signature
        /// that differs from the recomputed one raises SignatureVerificationException.
        /// </summary>
        public int GetLoginId(MyToken myToken)
        {
            if (myToken == null)
            {
                throw new InvalidTokenException("ログイントークンが設定されていませんでした。クライアントアプリが最新バージョンにアップデートされているか確認してください。");
            }
            var token = myToken.Token;
            if (token == null || !token.Contains("."))
            {
                throw new InvalidTokenException($"Token={token}");
            }

            var splited = token.Split('.');
            // A token with more than one dot, such as a.b.c, is rejected here.
            if (splited.Length != 2)
            {
                throw new InvalidTokenException($"Token={token}");
            }

            string decoded;
            try
            {
                decoded = decode(splited[1]);
            }
            catch (FormatException)
            {
                throw new InvalidTokenException($"Token={token}");
            }
            // The signature is recomputed from the decoded text, so it has to match exactly what
            // GenerateToken hashed.
            if (! verify(decoded, splited[0]))
            {
                throw new SignatureVerificationException($"Token={token}");
            }

            int login_id;
            // Strips the wrapper text, so "[login_id=42]" becomes "42"; anything left that is not
            // an int, such as an empty string, is rejected.
            if (!int.TryParse(decoded.Replace("[login_id=", "").Replace("]", ""), out login_id))
            {
                throw new InvalidTokenException($"Token={token}");
            }
            return login_id;
        }

        private string decode(string encodedPayload)
        {
            // Base64の文字列を4の倍数に揃えるため = で埋める
            int mod = encodedPayload.Length % 4;
            if (mod != 0)
            {
                // A remainder of 2 needs "==" and 3 needs "="; a remainder of 1 cannot be valid
                // Base64 and makes FromBase64String throw, which GetLoginId reports as an
                // invalid token.
                mod = 4 - mod;
            }
            var decoded = Encoding.UTF8.GetString(Convert.FromBase64String(encodedPayload + new string('=', mod)));
            return decoded;
        }

        private string encode(string payload)
        {
            // The padding removed here is restored by decode before Base64 decoding.
            var encoded = Convert.ToBase64String(Encoding.UTF8.GetBytes(payload)).TrimEnd('=');
            return encoded;
        }

        private string hash(string payload, string salt)
        {
            using var sha256 = new SHA256CryptoServiceProvider();
            // Encoding.ASCII is used; the payload is plain ASCII, and any non-ASCII characters in
            // the salt would be encoded as '?'.
            var bytes = Encoding.ASCII.GetBytes(salt + payload);
            var hashed = sha256.ComputeHash(bytes);
            // The URL-safe Base64 alphabet has no '.', so the signature cannot break the split in
            // GetLoginId.
            var encoded = Convert.ToBase64String(hashed).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            return encoded;
        }

        private bool verify(string decodeResult, string tokenParam)
        {
            var hashed = hash(decodeResult, salt);
            // Ordinal string comparison of the received signature with the recomputed one.
            return tokenParam.Equals(hashed);
        }
    }
}
