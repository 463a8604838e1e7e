namespace RalmeVo.Wpf.Common {
/// <summary>
/// The common WPF code's preload class, which the Preloader constructs before the first window;
/// that code itself is not in the first commit.
/// </summary>
public class Preload {
}
}
