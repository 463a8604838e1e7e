using System.Windows;

namespace RalmeVo.Common.UI.ViewInitialization.ViewInitiliazers
{
    /// <summary>
    /// The initializer that applies no extra setup.
    /// </summary>
    public class EmptyViewInitializer : IViewInitializer
    {
        public void InitializeView(Window view)
        {
        }
    }
}
