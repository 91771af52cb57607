/*
 * Builds the shared main form, loads its browser, then runs its message loop.
 */
using System;
using System.Windows.Forms;

namespace TestCEF
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			FrmMain.form = new FrmMain();
			FrmMain.form.LoadBrowser();
			Application.Run(FrmMain.form);
		}
	}
}
