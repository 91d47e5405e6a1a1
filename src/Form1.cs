/*
 * Main window: holds the current Formation and font, and adds student labels and desks as children
 * of the Back picture box. UpdateTemplate rebuilds the formation's bitmap at Back's size, redraws
 * each live desk and shows the bitmap; it runs after load, resize, additions and counter changes.
 * The two counters push new desk and font sizes to every item the formation tracks. Saving renders
 * Back and its children into a PNG.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace SeatingChartMaker {
	public partial class Form1 : Form {
		// Var
		Formation userFormation;
		/// <summary>
		/// Only this font's family is used for new students; their size comes from FontCounter.
		/// </summary>
		Font userFont;

		// Init
		public Form1() {
			InitializeComponent();
		}

		// Event
		private void Form1_Load(object sender, EventArgs e) {
			// The formation's bitmap takes Back's size; a Resize that arrives before this point is
			// skipped by the null check in Form1_Resize.
			userFormation = new Formation(Back.Size);
			userFont = new Font("Microsoft Sans Serif", 8F);
			UpdateTemplate();
		}
		private void Back_Click(object sender, EventArgs e) {
			Focus();
		}
		private void Form1_Resize(object sender, EventArgs e) {
			// Under Mono the form autoscales inside InitializeComponent, so Resize can come before
			// Form1_Load has made the formation.
			if (userFormation != null)
				UpdateTemplate();
		}
		private void FileFontStyle_Click(object sender, EventArgs e) {
			FontDialog FontDlg = new FontDialog();
			if (FontDlg.ShowDialog() == DialogResult.OK) {
				userFont = FontDlg.Font;
				// Only the family is applied, so existing labels keep their current sizes.
				userFormation.UpdateFontFamily(userFont.FontFamily);
			}
		}

		private void FileSave_Click(object sender, EventArgs e) {
			UpdateTemplate();
			SaveFileDialog SaveDlg = new SaveFileDialog();
			SaveDlg.FileName = "*";
			SaveDlg.DefaultExt = ".png";
			if (SaveDlg.ShowDialog() == DialogResult.OK) {
				// The bitmap matches Back's current size, so the image covers exactly what the
				// canvas shows.
				int x = Back.Size.Width;
				int y = Back.Size.Height;
				Bitmap bmp = new Bitmap(x, y);
				// Under Mono DrawToBitmap renders the canvas alone, so its child desks and labels
				// are drawn after it at their places, back to front as on screen.
				Back.DrawToBitmap(bmp, new Rectangle(0, 0, x, y));
				for (int i = Back.Controls.Count - 1; i >= 0; i--)
					Back.Controls[i].DrawToBitmap(bmp, Back.Controls[i].Bounds);
				bmp.Save(SaveDlg.FileName, System.Drawing.Imaging.ImageFormat.Png);
				bmp.Dispose();
			}
		}

		private void AddStudent_Click (object sender, EventArgs e) {
			Tag newStudent = new Tag();

			Back.Controls.Add(newStudent);
			newStudent.Location = new Point(100, 100);
			newStudent.Size = new Size(100, 12);
			// The decimal is truncated to int; the counter's minimum of 8 keeps the size at least
			// 8.
			newStudent.Font = new Font(userFont.FontFamily, (int)FontCounter.Value);
			newStudent.AutoSize = true;
			newStudent.Text = "Student";
			newStudent.BackColor = Color.Transparent;
			// BringToFront places the label above desks already on Back.
			newStudent.BringToFront();
			userFormation.AddStudent(newStudent);
		}

		private void AddRectangle_Click(object sender, EventArgs e) {
			// true starts the rectangle upright: Dim wide and twice Dim tall.
			AddNewDesk(new Desk(new Rectangled((int)DeskCounter.Value, true)));
		}

		private void AddSquare_Click (object sender, EventArgs e) {
			AddNewDesk(new Desk(new Squared((int)DeskCounter.Value)));
		}

		private void AddCross_Click (object sender, EventArgs e) {
			AddNewDesk(new Desk(new Crossed((int)DeskCounter.Value)));
		}

		private void AddNewDesk(Desk newDesk) {
			// The formation list is what size changes and redraws walk; Back.Controls is what
			// makes the desk visible on the canvas.
			userFormation.AddDesk(newDesk);
			Back.Controls.Add(newDesk);
			UpdateTemplate();
		}

		// Func
		private void UpdateTemplate() {
			// The bitmap is replaced at the current size first, then Update fills it white and
			// redraws each live desk into that desk's own image, and only then is it shown.
			userFormation.UpdateBitmap(Back.Size);
			userFormation.Update();
			Back.Image = userFormation.Back;
		}

		private void DeskCounter_ValueChanged(object sender, EventArgs e) {
			// The counter's minimum of 50 keeps every desk dimension at 50 or more.
			userFormation.UpdateDeskSize((int)DeskCounter.Value);
			UpdateTemplate();
		}

		private void FontCounter_ValueChanged(object sender, EventArgs e) {
			userFormation.UpdateFontSize((int)FontCounter.Value);
			UpdateTemplate();
		}
	}
}
