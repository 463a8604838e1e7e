/*
 * Checks that a failing licence check stops the work it guards and prints the refusal text.
 * StartIfValid must not run its action. LaunchProtectedToolFunction must return false when the
 * check inside the wrapped tool fails.
 */
using RalmeVo.Licensing;
using Xunit;

namespace RalmeVo.Tests
{
    public class LicensingTests
    {
        /// <summary>
        /// The full refusal text; the command tests match only its first sentence.
        /// </summary>
        private const string Refusal = "Warning: You don't have a license for this feature. Please check your Licensing Status.";

        [Fact]
        public void StartIfValid_WithARefusedCheck_NeverStartsAndTellsTheUser()
        {
            var started = false;

            using (var console = new ConsoleCapture())
            {
                LicencingValidation.StartIfValid(() => started = true, Licenses.CheckForWallLicense);

                Assert.Contains(Refusal, console.Text);
            }

            Assert.False(started);
        }

        [Fact]
        public void LaunchProtectedToolFunction_AroundALicenceCheckingTool_ReturnsFalse()
        {
            var wentOn = false;

            using (var console = new ConsoleCapture())
            {
                var launched = Licenses.LaunchProtectedToolFunction(() =>
                {
                    // The tool's own check fails here, so the lines after it never run and the
                    // delegate never returns true.
                    Licenses.CheckForWallLicense();
                    wentOn = true;
                    return true;
                });

                Assert.False(launched);
                Assert.Contains(Refusal, console.Text);
            }

            Assert.False(wentOn);
        }
    }
}
