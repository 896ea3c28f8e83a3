using System;
using System.Windows.Forms;

namespace Setup
{
	internal static class Program
	{
		/// <summary>
		/// Runs the wizard; once it is finished, prints the choices made, one Name=Value line each.
		/// </summary>
		[STAThread]
		private static void Main()
		{
			FrmMain frmMain = new FrmMain();
			if (frmMain.ShowDialog() != DialogResult.OK)
				return;
			Console.WriteLine("InstallPath=" + frmMain.Option.InstallPath);
			Console.WriteLine("InstallMenu=" + frmMain.Option.InstallMenu);
			Console.WriteLine("InstallDesktop=" + frmMain.Option.InstallDesktop);
			Console.WriteLine("InstallAutoRun=" + frmMain.Option.InstallAutoRun);
			Console.WriteLine("OpenHomePage=" + frmMain.Done.OpenHomePage);
			Console.WriteLine("OpenMain=" + frmMain.Done.OpenMain);
		}
	}
}
