using System;

namespace RalmeVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    public class ViewModelBaseForDetails
    {
        /// <summary>
        /// Asks the view to close; carries the dialog result.
        /// </summary>
        public event Action<bool> Close;

        /// <summary>
        /// Raises Close with the given result. A view calls it to say how its window closed.
        /// </summary>
        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
