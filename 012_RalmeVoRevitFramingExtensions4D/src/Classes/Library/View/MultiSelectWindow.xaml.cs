/*
 * WPF window code-behind whose constructor runs a preload step, then builds the window from XAML.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using RalmeVo.Wpf.Preload;

namespace RalmeVo.Revit.FramingExtensions4D.Classes.Library.View {
    /// <summary>
    ///     Interaction logic for MultiSelectWindow.xaml
    /// </summary>
    public partial class MultiSelectWindow {
        public MultiSelectWindow() {
            // Runs before InitializeComponent, so its work completes before the XAML is loaded.
            Preloader.Load();
            InitializeComponent();
        }
    }
}
