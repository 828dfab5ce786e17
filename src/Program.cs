using System;
using System.Windows.Forms;

namespace SelviZo
{
	static class Program
	{
		/// <summary>
		/// The main entry point of the launcher.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new SelviZoForm());
		}
	}
}
