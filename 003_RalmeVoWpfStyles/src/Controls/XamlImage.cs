namespace RalmeVo.Wpf.Styles.Controls
{
    using System.Windows.Controls;

    /// <summary>
    /// Shows a vector icon: the icon is the control template it is given, such as an icon resource
    /// set through SetResourceReference.
    /// </summary>
    public class XamlImage : Control
    {
    }
}
