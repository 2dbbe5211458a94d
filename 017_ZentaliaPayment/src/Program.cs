/*
 * Sets Windows Forms visual styles and text rendering defaults at process start.
 */
using System;
using System.Windows.Forms;
namespace Zentalia.Payment
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
		}
	}
}
