/*
 * Checks Print with a fixed key: a known Tome output, Toming returning the original text, blank
 * input giving empty text, and FormatException for non-Base64 input.
 */
using System;
using Xunit;

namespace cnkis
{
    public class PrintTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the static key is set again before every
        /// one.
        /// </summary>
        public PrintTests()
        {
            dll.Pub.myname = "secret";
        }

        [Fact]
        public void TomeGivesKnownAnswer()
        {
            Assert.Equal("oo+x77ayEsk=", new Print().Tome("hello"));
        }

        [Fact]
        public void TomingGivesTextBack()
        {
            Assert.Equal("hello", new Print().Toming("oo+x77ayEsk="));
        }

        [Fact]
        public void BlankGivesBlank()
        {
            // Input of only a space is expected to give empty text.
            Assert.Equal("", new Print().Tome(" "));
            Assert.Equal("", new Print().Toming(""));
        }

        [Fact]
        public void TomingThrowsOnNotBase64()
        {
            Assert.Throws<FormatException>(() => new Print().Toming("not base64!"));
        }
    }
}
