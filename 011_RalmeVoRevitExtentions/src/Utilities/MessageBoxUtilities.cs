using System.Windows.Forms;
using Autodesk.Revit.UI;

namespace RalmeVo.Revit.Extentions.Utilities
{
    public static class MessageBoxUtilities
    {
        /// <summary>
        /// Shows the text to the user in a Revit task dialog titled after the icon. Its callers do
        /// not say what the two flags change, so they change nothing here.
        /// </summary>
        public static void ShowMessage1(string text, MessageBoxIcon icon, bool firstOption, bool secondOption)
        {
            TaskDialog.Show(GetTitle(icon), text);
        }

        /// <summary>
        /// Several MessageBoxIcon names share one value, so the title is picked here rather than
        /// taken from the enum's name.
        /// </summary>
        private static string GetTitle(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error:
                    return "Error";
                case MessageBoxIcon.Warning:
                    return "Warning";
                case MessageBoxIcon.Information:
                    return "Information";
                case MessageBoxIcon.Question:
                    return "Question";
                default:
                    return string.Empty;
            }
        }
    }
}
