/*
 * Lists rebar orientations; None is last, so the zero default is Horizontal.
 */
namespace RalmeVo.ElementUtils
{
    public enum RebarOrientation
    {
        Horizontal,
        Vertical,
        None
    }
}
