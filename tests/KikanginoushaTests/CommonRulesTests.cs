using System;
using System.Collections.Generic;
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;
using KikanginoushaCommon.Model;
using Xunit;

namespace KikanginoushaTests
{
    public class CommonRulesTests
    {
        [Fact]
        public void TokenRoundTripsAndForgedOrMalformedTokensThrow()
        {
            var provider = new MyTokenProvider("salt");
            Assert.Equal(42, provider.GetLoginId(provider.GenerateToken(42)));
            var forged = new MyTokenProvider("other").GenerateToken(42);
            Assert.Throws<SignatureVerificationException>(() => provider.GetLoginId(forged));
            Assert.Throws<InvalidTokenException>(() => provider.GetLoginId(null));
            Assert.Throws<InvalidTokenException>(() => provider.GetLoginId(new MyToken { Token = "nodot" }));
        }
    }
}
