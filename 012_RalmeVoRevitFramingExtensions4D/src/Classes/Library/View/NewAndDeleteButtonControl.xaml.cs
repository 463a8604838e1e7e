namespace RalmeVo.Revit.FramingExtensions4D.Classes.Library.View {
    /// <summary>
    ///     Interaction logic for NewAndDeleteButtonControl.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControl {
        /// <summary>
        /// InitializeComponent builds the buttons defined in the XAML markup.
        /// </summary>
        public NewAndDeleteButtonControl() => InitializeComponent();
    }
}
