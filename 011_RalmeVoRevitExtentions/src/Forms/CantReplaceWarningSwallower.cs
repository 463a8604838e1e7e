using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace RalmeVo.Revit.Extentions.Forms
{
    /// <summary>
    /// Preprocessor for handling warnings when FamilyTypes cannot be replaced due to warnings.
    /// </summary>
    public class CantReplaceWarningSwallower : IFailuresPreprocessor
    {
        /// <summary>
        /// Preprocesses any failures that occur during an Revit operation indicated by Autodesk.Revit.DB.FailuresAccessor
        /// </summary>
        /// <param name="failuresAccessor">Provides methods to obtain and dismiss currently active failures and to examine and resolve them automatically.</param>
        public FailureProcessingResult PreprocessFailures(
            FailuresAccessor failuresAccessor)
        {
            // The loop returns on the first message that triggers a rollback; later messages are
            // not examined.
            var failMessages = failuresAccessor.GetFailureMessages();

            // check for any fail message
            foreach (var failMessageAcc in failMessages)
            {
                var count = failuresAccessor.GetAttemptedResolutionTypes(failMessageAcc).Count;

                // A message whose resolution has already been attempted three or more times is
                // treated as unresolvable, so the whole transaction is rolled back instead of
                // retried.
                if (count >= 3)
                {
                    TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                    return FailureProcessingResult.ProceedWithRollBack;
                }

                // A family type that cannot be created or replaced rolls back silently, with no
                // dialog shown.
                if (failMessageAcc.GetFailureDefinitionId() ==
                    BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
                    return FailureProcessingResult.ProceedWithRollBack;
            }

            // Any other failures are passed on unchanged to Revit's default handling.
            return FailureProcessingResult.Continue;
        }
    }
}
