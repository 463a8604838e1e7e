/*
 * Checks three outcomes of the failure preprocessor. A failure already tried with three resolution
 * types rolls back with a printed notice. A family type failure rolls back silently, even after
 * another failure. Anything else continues.
 */
using System;
using Autodesk.Revit.DB;
using RalmeVo.Revit.Extentions.Forms;
using Xunit;

namespace RalmeVo.Tests
{
    public class CantReplaceWarningSwallowerTests
    {
        private static FailureProcessingResult Preprocess(params FailureMessageAccessor[] messages)
        {
            return new CantReplaceWarningSwallower().PreprocessFailures(new FailuresAccessor(messages));
        }

        [Fact]
        public void MessageTriedThreeTimes_RollsBackAndSaysSo()
        {
            // Three attempted resolutions are the case under test; OtherFailures_Continue shows
            // that two are not enough.
            var tried = new FailureMessageAccessor(new FailureDefinitionId(Guid.NewGuid()),
                FailureResolutionType.Default, FailureResolutionType.DeleteElements, FailureResolutionType.SetValue);

            using (var console = new ConsoleCapture())
            {
                Assert.Equal(FailureProcessingResult.ProceedWithRollBack, Preprocess(tried));
                Assert.Contains("Cannot resolve failures - transaction will be rolled back.", console.Text);
            }
        }

        [Fact]
        public void FamilyTypeFailure_RollsBackSilently()
        {
            var other = new FailureMessageAccessor(new FailureDefinitionId(Guid.NewGuid()), FailureResolutionType.Default);
            // Only the Guid has to match, since FailureDefinitionId equality compares Guids, so a
            // new id built from that Guid counts as the built-in failure.
            var familyType = new FailureMessageAccessor(new FailureDefinitionId(BuiltInFailures.FamilyFailures.CannotMakeTypeCB.Guid));

            using (var console = new ConsoleCapture())
            {
                // The family type failure comes second, so this also shows it is found after
                // another message.
                Assert.Equal(FailureProcessingResult.ProceedWithRollBack, Preprocess(other, familyType));
                Assert.Empty(console.Text);
            }
        }

        [Fact]
        public void OtherFailures_Continue()
        {
            var other = new FailureMessageAccessor(new FailureDefinitionId(Guid.NewGuid()),
                FailureResolutionType.Default, FailureResolutionType.Default);

            Assert.Equal(FailureProcessingResult.Continue, Preprocess(other));
        }
    }
}
