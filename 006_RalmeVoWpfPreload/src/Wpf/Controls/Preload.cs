namespace RalmeVo.Wpf.Controls {
/// <summary>
/// The WPF controls' preload class, which the Preloader constructs before the first window; the
/// controls themselves are not in the first commit.
/// </summary>
public class Preload {
}
}
