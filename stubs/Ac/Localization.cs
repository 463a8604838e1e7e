// Replacement for the vendor library Ac.Mui (class Localization), which can't be had here: only the
// members the add-in calls. A key is looked up in the string resources of an assembly for the
// current UI culture, with the usual fallback to the neutral resources.
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        private const string ResourcesExtension = ".resources";

        /// <summary>
        /// Looks the key up in the calling assembly; returns the key itself when no resource holds it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key) => Find(Assembly.GetCallingAssembly(), key) ?? key;

        /// <summary>
        /// Looks the key up in the calling assembly; returns defaultValue when no resource holds it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key, string defaultValue) => GetString(Assembly.GetCallingAssembly(), key, defaultValue);

        /// <summary>
        /// Looks the key up in the given assembly; returns defaultValue when no resource holds it,
        /// and the key when defaultValue is null.
        /// </summary>
        public static string GetString(Assembly assembly, string key, string defaultValue) => Find(assembly, key) ?? defaultValue ?? key;

        /// <summary>
        /// Sets the Text of every control in the container, nested ones too, where the calling
        /// assembly's resources hold a string under the control's name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetControlsText(Control container) => SetControlsText(Assembly.GetCallingAssembly(), container);

        private static void SetControlsText(Assembly assembly, Control container)
        {
            foreach (Control control in container.Controls)
            {
                var text = Find(assembly, control.Name);
                if (text != null)
                {
                    control.Text = text;
                }

                SetControlsText(assembly, control);
            }
        }

        private static string Find(Assembly assembly, string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }

            foreach (var resourceName in assembly.GetManifestResourceNames())
            {
                if (!resourceName.EndsWith(ResourcesExtension))
                {
                    continue;
                }

                var baseName = resourceName.Substring(0, resourceName.Length - ResourcesExtension.Length);
                var value = new ResourceManager(baseName, assembly).GetString(key, CultureInfo.CurrentUICulture);
                if (value != null)
                {
                    return value;
                }
            }

            return null;
        }
    }
}
