/*
 * Checks the canvas PictureBox named Back: that its bitmap is white and matches its size, that the
 * bitmap follows window resizes, and that File > FileImage writes a PNG showing both a desk and a
 * name.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
namespace SeatingChartMaker.Tests {
	public class FormTests {
		[Fact]
		public void ShownFormHasWhiteCanvasOfBackSize() {
			using (Form1 form = Ui.Shown()) {
				PictureBox back = Ui.Canvas(form);
				Assert.Equal(back.Size, back.Image.Size);
				Assert.Equal(Color.White.ToArgb(), Ui.Pixel(back.Image, back.Width / 2, back.Height / 2));
			}
		}

		[Fact]
		public void CanvasBitmapFollowsWindowSizeAndMinimisedGivesOnePixel() {
			using (Form1 form = Ui.Shown()) {
				PictureBox back = Ui.Canvas(form);
				form.Size = new Size(500, 300);
				Assert.Equal(back.Size, back.Image.Size);
			}
			// A zero size, as when the window is minimised, still gives a 1-by-1 bitmap, because a
			// System.Drawing Bitmap cannot have zero width or height.
			Formation formation = new Formation(new Size(10, 10));
			formation.UpdateBitmap(new Size(0, 0));
			Assert.Equal(new Size(1, 1), formation.Back.Size);
		}

		[Fact]
		public void CreateImageSavesDesksAndNames() {
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
			using (Form1 form = Ui.Shown()) {
				Ui.Menu(form, "AddSquare");
				Ui.Menu(form, "AddStudent");
				// Answers the save dialog as a user would: a file name, then Save.
				Timer answer = new Timer();
				answer.Tick += (sender, e) => {
					Form dialog = Application.OpenForms.Cast<Form>().Last();
					if (dialog == form)
						return;
					answer.Stop();
					// The file name box is found by its "*" text.
					dialog.Controls.OfType<ComboBox>().First(c => c.Text == "*").Text = path;
					dialog.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
				};
				answer.Start();
				((ToolStripMenuItem)form.MainMenuStrip.Items["MenuFile"]).DropDownItems["FileImage"].PerformClick();
			}
			using (Bitmap png = new Bitmap(path)) {
				Assert.Equal(Ui.DeskColor, png.GetPixel(25, 25).ToArgb());
				// Scans a 40-by-16 block from (100, 100), where a new name is placed, column i %
				// 40 and row i / 40, for any dark pixel of the drawn text.
				Assert.Contains(Enumerable.Range(0, 40 * 16), i => png.GetPixel(100 + i % 40, 100 + i / 40).GetBrightness() < 0.5);
			}
			File.Delete(path);
		}
	}
}
