/*
 * Checks that, for a key with no translation, the default value gets the postfix and is
 * upper-cased: "Wall height" becomes "WALL HEIGHT:".
 */
using RalmeVo.SmartBrowser.Mui.Converters;
using Xunit;

namespace RalmeVo.Tests
{
    public class TranslateExtensionTests
    {
        [Fact]
        public void ProvideValue_AppliesDefaultValuePostfixAndUpperCase()
        {
            var extension = new TranslateExtension("NoSuchKey", "Wall height") { Postfix = ":", ToUpper = true };

            // A null service provider is enough here.
            Assert.Equal("WALL HEIGHT:", extension.ProvideValue(null));
        }
    }
}
