using System.Resources;
using welveVia;
using Xunit;

namespace Tests
{
    // The coil library as its caller uses it. Its values and strings are hidden data that is not in
    // the repository, so only what runs without them is checked, and where the rest stops.
    public class WelveViaTests
    {
        [Fact]
        public void IsNumericAcceptsNumbersOnly()
        {
            Assert.True("12.5".IsNumeric());
            Assert.True("-3".IsNumeric());
            Assert.False("12 mm".IsNumeric());
            Assert.False("".IsNumeric());
        }

        [Fact]
        public void CalculationStopsAtItsFirstReadOfHiddenData()
        {
            Assert.Throws<MissingManifestResourceException>(() => new Calculation());
        }
    }
}
