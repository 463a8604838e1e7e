using Autodesk.Revit.DB;

namespace RalmeVo.ElementUtils.StorageClasses
{
    /// <summary>
    /// Сериализуемая обёртка кривой.
    /// </summary>
    public interface ISerializableCurve
    {
        /// <summary>
        /// Rebuilds Revit geometry from the stored wrapper data.
        /// </summary>
        Curve GetCurve();
    }
}
