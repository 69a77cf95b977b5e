/*
 * Pairs a text note formula with general text note settings, and calls
 * SynchronizeSelectedWithAvailabale on each non-null formula as it is assigned.
 */
using ElneRen.WorkshopDrawings.TextNote;
using ElneRen.WorkshopDrawings.TextNote.TextNoteFormula;

namespace ElneRen.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class MainTextNoteSettings
    {
        private TextNoteFormula _formula;

        public TextNoteFormula Formula
        {
            get => _formula;
            set
            {
                _formula = value;
                // A null formula is stored without that call.
                _formula?.SynchronizeSelectedWithAvailabale();
            }
        }

        public TextNoteGeneralSettings TextNoteSettings { get; set; }

    }
}
