using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Every test drives Windows Forms on the one X display, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
namespace SeatingChartMaker.Tests {
	/// <summary>
	/// Reaches Form1's parts by name, as a user reaches them, and raises the mouse and key events
	/// that a user's hand would.
	/// </summary>
	static class Ui {
		public static readonly int DeskColor = Color.FromArgb(245, 184, 115).ToArgb();

		public static Form1 Shown() {
			Form1 form = new Form1();
			form.Show();
			return form;
		}
		public static PictureBox Canvas(Form1 form) {
			return (PictureBox)form.Controls.Find("Back", true)[0];
		}
		public static NumericUpDown Counter(Form1 form, string name) {
			return (NumericUpDown)form.Controls.Find(name, true)[0];
		}
		public static void Menu(Form1 form, string name) {
			form.MainMenuStrip.Items[name].PerformClick();
		}
		public static void DeskMenu(Desk desk, string text) {
			desk.ContextMenu.MenuItems.Cast<MenuItem>().First(m => m.Text == text).PerformClick();
		}
		public static void Raise(Control control, string handler, EventArgs e) {
			typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
		}
		public static MouseEventArgs Mouse(MouseButtons button, int x, int y) {
			return new MouseEventArgs(button, 1, x, y, 0);
		}
		public static int Pixel(Image image, int x, int y) {
			return ((Bitmap)image).GetPixel(x, y).ToArgb();
		}
	}
}
