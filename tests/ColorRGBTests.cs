/*
 * Checks ColorRGB's conversion from hue, saturation and lightness. It covers the colours at and
 * between sextant borders, an out-of-range lightness, and reading the components back.
 */
using System;
using RalmeVo.Utilities.ColorUtilities;
using Xunit;

namespace RalmeVo.Tests
{
    public class ColorRGBTests
    {
        /// <summary>
        /// Hue runs from 0 to 1 for a full turn, so 1/3 is green, 2/3 is blue and 1.0 wraps back to
        /// red; 0.25 sits half way from red to green and gives red 128.
        /// </summary>
        [Theory]
        [InlineData(0.0, 255, 0, 0)]
        [InlineData(0.25, 128, 255, 0)]
        [InlineData(1.0 / 3, 0, 255, 0)]
        [InlineData(0.5, 0, 255, 255)]
        [InlineData(2.0 / 3, 0, 0, 255)]
        [InlineData(0.9, 255, 0, 153)]
        [InlineData(1.0, 255, 0, 0)]
        public void FromHSLA_GivesTheColourOfEachSextant(double hue, byte r, byte g, byte b)
        {
            var color = ColorRGB.FromHSLA(hue, 1.0, 0.5, 1.0);

            Assert.Equal(new[] { r, g, b, (byte)255 }, new[] { color.R, color.G, color.B, color.A });
        }

        [Fact]
        public void FromHSLA_ValueOutOfRangeThrows()
        {
            Assert.Throws<OverflowException>(() => ColorRGB.FromHSLA(0.0, 0.0, 2.0, 1.0));
        }

        [Fact]
        public void HSL_ReadBackWhatWentInForASaturatedColour()
        {
            var color = ColorRGB.FromHSL(0.5, 1.0, 0.5);

            Assert.Equal(0.5f, color.H, 3);
            Assert.Equal(1.0f, color.S, 3);
            Assert.Equal(0.5f, color.L, 2);
        }
    }
}
