/*
 * Checks that cyleria.Consts.GetEncodingName maps three EncodingType members to the standard names
 * windows-1251, utf-8 and windows-1252.
 */
using Xunit;

namespace TaldaVia.Tests
{
    public class ConstsTests
    {
        [Fact]
        public void EncodingNamesFollowEncodingType() {
            Assert.Equal("windows-1251", cyleria.Consts.GetEncodingName(EncodingType.Windows1251));
            Assert.Equal("utf-8", cyleria.Consts.GetEncodingName(EncodingType.Utf8));
            Assert.Equal("windows-1252", cyleria.Consts.GetEncodingName(EncodingType.Windows1252));
        }
    }
}
