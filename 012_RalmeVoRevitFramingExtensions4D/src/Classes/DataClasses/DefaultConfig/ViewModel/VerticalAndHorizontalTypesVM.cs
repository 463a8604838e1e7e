/*
 * Holds two settings groups of the same shape, one for vertical and one for horizontal elements,
 * each made of RuleParameterExtended values with no logic of its own.
 */
using RalmeVo.Revit.FramingExtensions4D.Forms.RP;

namespace RalmeVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {
        public TypeSettingsVM VerticalElementsSettings { get; set; }
        public TypeSettingsVM HorizontalElementsSettings { get; set; }
    }

    /// <summary>
    /// Every property is an auto-property that starts null, so callers must assign or null-check
    /// each one first.
    /// </summary>
    public class TypeSettingsVM
    {
        public RuleParameterExtended SelectedType { get; set; }
        public RuleParameterExtended Width { get; set; }
        public RuleParameterExtended Depth { get; set; }
        public RuleParameterExtended DepthByLayer { get; set; }
        public RuleParameterExtended UseForAll { get; set; }
    }
}
