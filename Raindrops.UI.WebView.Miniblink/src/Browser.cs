// Stand-in for the browser control of the embedded engine, which this build does not hold: a plain
// Windows Forms control, as FrmMain only declares a field of it.
using System.Windows.Forms;

namespace Raindrops.UI.WebView.Miniblink
{
	public class Browser : Control
	{
	}
}
