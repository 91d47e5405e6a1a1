/*
 * Entry point: sets Windows Forms visual style and text rendering defaults, then runs the main
 * window on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;
namespace SeatingChartMaker {
	static class Program {
		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Form1());
		}
	}
}
