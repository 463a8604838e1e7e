/*
 * Lists the layer positions; Undifiend comes first, so it has value 0 and is the default.
 */
namespace RalmeVo.ElementUtils
{
    public enum LayerType
    {
        Undifiend,
        Top,
        Bottom,
        Interior,
        Exterior,
        Side
    }
}
