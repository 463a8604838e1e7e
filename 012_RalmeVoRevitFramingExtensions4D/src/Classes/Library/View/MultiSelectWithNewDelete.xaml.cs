/*
 * WPF window code-behind whose only logic is the constructor, which builds the window from its
 * XAML markup.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace RalmeVo.Revit.FramingExtensions4D.Classes.Library.View {
    /// <summary>
    ///     Interaction logic for MultiSelectWithNewDelete.xaml
    /// </summary>
    public partial class MultiSelectWithNewDelete {
        /// <summary>
        /// InitializeComponent loads the XAML-declared controls into this window.
        /// </summary>
        public MultiSelectWithNewDelete() => InitializeComponent();
    }
}
