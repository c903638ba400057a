using System;

namespace KikanginoushaCommon.Model
{
    /// <summary>
    /// A token that is missing, malformed or carries no login id.
    /// </summary>
    public class InvalidTokenException : Exception
    {
        public InvalidTokenException(string message) : base(message) { }
    }

    /// <summary>
    /// A token whose signature does not match its payload.
    /// </summary>
    public class SignatureVerificationException : Exception
    {
        public SignatureVerificationException(string message) : base(message) { }
    }
}
