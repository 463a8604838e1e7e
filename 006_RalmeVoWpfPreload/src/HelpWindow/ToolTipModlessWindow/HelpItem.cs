namespace RalmeVo.HelpWindow.ToolTipModlessWindow {
/// <summary>
/// The help window's item, which the Preloader constructs before the first window; the help
/// window itself is not in the first commit.
/// </summary>
public class HelpItem {
}
}
