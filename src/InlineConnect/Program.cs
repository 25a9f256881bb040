/*
 * Shows the splash screen while the main form is constructed, closes it, then runs the main form's
 * message loop.
 */
using System;
using System.Windows.Forms;

namespace InlineConnect;

public static class Program
{
	[STAThread]
	public static void Main()
	{
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(false);
		frmSplash splash = new frmSplash();
		splash.Show();
		splash.Update();
		Form1 mainForm = new Form1();
		splash.Close();
		Application.Run(mainForm);
	}
}
