/*
 * Bundles a Revit View, the elements to tag and a TaggingConfiguration into one settable holder.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using RalmeVo.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using RalmeVo.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;

internal class ElementsToTag
{
    public View View { get; set; }
    /// <summary>
    /// Has no initializer, so it stays null until a caller assigns a list.
    /// </summary>
    public List<ElementOrLinkedElement> ElementsComb { get; set; }
    public TaggingConfiguration TagConfig { get; set; }
}
