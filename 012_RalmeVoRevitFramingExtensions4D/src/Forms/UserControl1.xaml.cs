/*
 * WPF window code-behind exposing one bindable EndType property, starting at FrameEndType._0Y2X,
 * which raises PropertyChanged with its own name whenever it is set.
 */
using RalmeVo.Revit.FramingExtensions4D.FramingJoins;
using System.ComponentModel;
using System.Windows;

namespace RalmeVo.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Логика взаимодействия для UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : Window, INotifyPropertyChanged
    {
        public UserControl1()
        {
            InitializeComponent();
        }


        private FrameEndType _endType = FrameEndType._0Y2X;
        /// <summary>
        /// Raises the notification on every assignment, even when the new value equals the old one.
        /// </summary>
        public FrameEndType EndType { get => _endType; set { _endType = value; RaisePropertyChanged("EndType"); } }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
