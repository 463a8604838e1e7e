namespace RalmeVo.Revit.FramingExtensions4D.Classes.Library.View {
    /// <summary>
    ///     Interaction logic for NewAndDeleteButtonControlVertical.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControlVertical {
        /// <summary>
        /// InitializeComponent builds the vertical button layout from its XAML.
        /// </summary>
        public NewAndDeleteButtonControlVertical() => InitializeComponent();
    }
}
