// Replacement for the vendor library Ac.WpfControls (control IntegerUpDown), which can't be had
// here. The add-in only constructs it, to load its assembly before the screens are shown.
using System.Windows.Controls;

namespace Ac.WpfControls
{
    public class IntegerUpDown : Control
    {
    }
}
