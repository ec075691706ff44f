using System;
using System.Linq;
using TeldaRia.Utilities;
using Xunit;

namespace Reel.Tests
{
    public class TeldaRiaUtilitiesTests
    {
        // A Mikro V17 insert finds its new row again by the *_RECid_RECno it was given, so each
        // value must be positive (an unset column is 0) and one insert's value must not repeat.
        [Fact]
        public void GetRandomRECidRECno_gives_positive_values_that_differ()
        {
            var o = new Oturum();
            var values = Enumerable.Range(0, 1000).Select(i => o.GetRandomRECidRECno()).ToList();
            Assert.All(values, v => Assert.True(v > 0));
            Assert.True(values.Distinct().Count() > 990);
        }

        // The API helpers renew the session's token only when it has run out.
        [Fact]
        public void TokenInfo_is_expired_only_after_its_expiry_time()
        {
            Assert.False(new TokenInfo { ExpireAtUtc = DateTime.UtcNow.AddMinutes(5) }.IsExpired());
            Assert.True(new TokenInfo { ExpireAtUtc = DateTime.UtcNow.AddSeconds(-1) }.IsExpired());
        }
    }
}
