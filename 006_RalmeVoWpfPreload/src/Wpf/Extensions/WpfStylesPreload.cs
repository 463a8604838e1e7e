namespace RalmeVo.Wpf.Extensions {
/// <summary>
/// The WPF extensions' preload class, which the Preloader constructs before the first window; the
/// extensions themselves are not in the first commit.
/// </summary>
public class WpfStylesPreload {
}
}
