// Replacement for the vendor library Ac.Gui.Forms (class ExceptionHandler), which can't be had here:
// the exception is reported on standard error instead of in a dialog.
using System;

namespace Ac.Gui.Forms
{
    public static class ExceptionHandler
    {
        public static void Show(Exception exception)
        {
            Console.Error.WriteLine(exception);
        }
    }
}
