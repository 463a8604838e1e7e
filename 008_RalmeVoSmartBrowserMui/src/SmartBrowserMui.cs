using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Ac.Mui;

namespace RalmeVo.SmartBrowser.Mui
{
    /// <summary>
    /// Static entry point for this module's texts; both methods only forward to the Ac.Mui
    /// Localization class, so lookup and fallback rules live there.
    /// </summary>
    public static class SmartBrowserMui
    {
        /// <summary>
        /// Возвращает локализованное значение строки. 
        /// Код строки должен содержать имя метода или свойства, откуда осуществлялся вызов GetString в качестве префикса:
        /// [МетодВызываетGetString]{Код строки}
        /// Сборка должна содержать строковые ресурсы вида:
        /// RalmeVo.SmartBrowser.String1.resx = Строковый ресурс по умолчанию (английский)
        /// RalmeVo.SmartBrowser.String1.ru.resx = Строковый ресурс русский
        /// RalmeVo.SmartBrowser.String1.en.resx =Строковый ресурс английский
        /// </summary>
        /// <param name="mlCode">Код строки</param>
        /// <param name="defaultValue">Значение по умолчанию</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "") => Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);

        /// <summary>
        /// Applies localized texts to the given container's controls; the assembly is not passed
        /// here, unlike GetString.
        /// </summary>
        public static void SetControlsText(Control container) => Localization.SetControlsText(container);
    }

    /// <summary>
    /// Empty class with no members; nothing in this file references it.
    /// </summary>
    public class SmartBrowserMuiHack { }
}
