/*
 * Holds a text note formula plus general text note settings, and runs the formula's
 * synchronization whenever one is assigned.
 */
using RalmeVo.WorkshopDrawings.TextNote;
using RalmeVo.WorkshopDrawings.TextNote.TextNoteFormula;
namespace RalmeVo.Revit.FramingDimensioning.BusinessLogic.Model.Rule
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
                // A null value is stored without calling the synchronization.
                _formula?.SynchronizeSelectedWithAvailabale();
            }
        }
        public TextNoteGeneralSettings TextNoteSettings { get; set; }
    }
}
