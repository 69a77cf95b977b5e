/*
 * Rolls back a Revit transaction when any failure message has three or more attempted resolution
 * types or is the family failure CannotMakeTypeCB, and otherwise lets failure processing continue.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace ElneRen.Revit.Extentions.Forms
{
    public class CantReplaceWarningSwallower : IFailuresPreprocessor
    {
        public FailureProcessingResult PreprocessFailures(
          FailuresAccessor failuresAccessor)
        {
            var coll = failuresAccessor.GetFailureMessages();
            foreach (var f in coll)
            {

                // The first message that matches decides the result and later messages go
                // unchecked; at three attempts the user sees a dialog before the rollback.
                if (failuresAccessor.GetAttemptedResolutionTypes(f).Count >= 3)
                {
                    TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");

                    // Failures have been detected and we
                    // have tried multiple ways to resolve 
                    // the detected problems, but without 
                    // success; cancel the transaction.
                    return FailureProcessingResult.ProceedWithRollBack;
                }
                else if (f.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
                {
                    // This failure rolls back silently, with no dialog.
                    return FailureProcessingResult.ProceedWithRollBack;
                }
            }
            // Reached when no message matched, including when the list is empty.
            return FailureProcessingResult.Continue;
        }
    }
}
