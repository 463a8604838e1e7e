namespace RalmeVo.Wpf.Styles
{
    /// <summary>
    /// Constructed by the Preloader only so that this assembly, with its styles, is loaded before
    /// the first window.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
