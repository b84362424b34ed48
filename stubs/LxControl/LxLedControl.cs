// Stand-in for the third-party LxControl library, which no registry serves:
// its LED display control, here a Label that shows its Text.
using System.Windows.Forms;

namespace LxControl
{
    public class LxLedControl : Label
    {
    }
}
