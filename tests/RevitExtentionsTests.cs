/*
 * Tests when CantReplaceWarningSwallower rolls back and when it continues, and how
 * RadiatorSymbolInfo reads as text. The failures are built straight from accessor constructors,
 * with new random GUIDs wherever a failure must not match the type-creation one.
 */
using System;
using Autodesk.Revit.DB;
using ElneRen.Revit.Extentions.Calculate.Heating;
using ElneRen.Revit.Extentions.Forms;
using Xunit;

namespace ElneRen.Tests
{
    public class CantReplaceWarningSwallowerTests
    {
        private static FailureProcessingResult Preprocess(params FailureMessageAccessor[] messages)
            => new CantReplaceWarningSwallower().PreprocessFailures(new FailuresAccessor(messages));

        [Fact]
        public void TypeCreationFailureRollsBack()
        {
            // A new id object with the same GUID, so a match cannot rest on reference equality;
            // FailureDefinitionId compares by GUID.
            var failure = new FailureMessageAccessor(new FailureDefinitionId(BuiltInFailures.FamilyFailures.CannotMakeTypeCB.Guid));
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, Preprocess(failure));
        }

        [Fact]
        public void ThreeAttemptedResolutionsRollBackWithTheDialog()
        {
            var failure = new FailureMessageAccessor(new FailureDefinitionId(Guid.NewGuid()),
                FailureResolutionType.Default, FailureResolutionType.DeleteElements, FailureResolutionType.MoveElements);
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, Preprocess(failure));
        }

        [Fact]
        public void OtherFailuresAndNoneContinue()
        {
            var other = new FailureMessageAccessor(new FailureDefinitionId(Guid.NewGuid()), FailureResolutionType.Default);
            // One tried resolution is not enough to roll back, and an empty failure list continues
            // too.
            Assert.Equal(FailureProcessingResult.Continue, Preprocess(other));
            Assert.Equal(FailureProcessingResult.Continue, Preprocess());
        }
    }

    public class RadiatorSymbolInfoTests
    {
        [Fact]
        public void DescriptionNamesTheSymbolIdPowerAndLength()
        {
            var info = new RadiatorSymbolInfo(new FamilySymbol(new ElementId(7)), 1250.5, 0.8);
            // The expected numbers are put in with the current culture, so the decimal separator
            // follows the machine running the test.
            Assert.Equal($"symbolId=7;Power={1250.5};Length={0.8}", info.ToString());
        }
    }
}
