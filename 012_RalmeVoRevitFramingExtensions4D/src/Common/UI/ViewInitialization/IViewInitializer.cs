using System.Windows;

namespace RalmeVo.Common.UI.ViewInitialization
{
    /// <summary>
    /// Applies extra setup to a window once its XAML is loaded, before it gets its view model.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}
