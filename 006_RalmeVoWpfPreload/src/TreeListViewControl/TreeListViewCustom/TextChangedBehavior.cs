namespace RalmeVo.TreeListViewControl.TreeListViewCustom {
/// <summary>
/// The tree list view's text-changed behaviour, which the Preloader constructs before the first
/// window; the tree list view itself is not in the first commit.
/// </summary>
public class TextChangedBehavior {
}
}
