/*
 * Tests desks by clicking the form's menu items and then sampling single pixels of each desk's
 * bitmap against the desk colour or black. Add clicks a menu item and returns the last Desk among
 * the canvas's controls. One test builds Crossed and Rectangled shapes directly and calls Draw
 * without any form. Each test that shows a form disposes it through using.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
namespace SeatingChartMaker.Tests {
	public class DeskTests {
		static readonly int Black = Color.Black.ToArgb();

		/// <summary>
		/// This relies on a newly added desk being the last Desk in the canvas's control list; if
		/// it went anywhere else, the tests would check some other desk.
		/// </summary>
		static Desk Add(Form1 form, string menu) {
			Ui.Menu(form, menu);
			return Ui.Canvas(form).Controls.OfType<Desk>().Last();
		}

		[Theory]
		[InlineData("AddRectangle", 50, 100)]
		[InlineData("AddSquare", 50, 50)]
		public void AddDeskDrawsDeskColourInBlackBorder(string menu, int width, int height) {
			using (Form1 form = Ui.Shown()) {
				Desk desk = Add(form, menu);
				Assert.Equal(new Size(width, height), desk.Size);
				// The centre point, for example (25, 50) on a 50-by-100 desk, lies well inside the
				// border, while the corners (0, 0) and (width - 1, height - 1) lie on it.
				Assert.Equal(Ui.DeskColor, Ui.Pixel(desk.Image, width / 2, height / 2));
				Assert.Equal(Black, Ui.Pixel(desk.Image, 0, 0));
				Assert.Equal(Black, Ui.Pixel(desk.Image, width - 1, height - 1));
			}
		}

		[Fact]
		public void AddCrossDrawsEveryTriangleInDeskColour() {
			using (Form1 form = Ui.Shown()) {
				Desk desk = Add(form, "AddCross");
				Assert.Equal(new Size(50, 50), desk.Size);
				// (49, 49) is the bottom-right corner of the 50-pixel cross, so it must be border.
				Assert.Equal(Black, Ui.Pixel(desk.Image, 49, 49));
				// Each point sits 8 pixels in from one edge on a centre line, so it falls inside
				// the top, right, bottom or left triangle in turn.
				Assert.Equal(Ui.DeskColor, Ui.Pixel(desk.Image, 25, 8));
				Assert.Equal(Ui.DeskColor, Ui.Pixel(desk.Image, 41, 25));
				Assert.Equal(Ui.DeskColor, Ui.Pixel(desk.Image, 25, 41));
				Assert.Equal(Ui.DeskColor, Ui.Pixel(desk.Image, 8, 25));
			}
		}

		[Fact]
		public void ColourAnswersRecolourOnlyTheirOwnPart() {
			// What the Change ... Color items do with the colour dialog's answer.
			Crossed cross = new Crossed(50);
			Desk desk = new Desk(cross);
			// All four setters run before a single Draw, so a setter that wrote into another
			// triangle's colour would show up at that triangle's point.
			cross.SetTopColor(Color.Red);
			cross.SetRightColor(Color.Lime);
			cross.SetBottomColor(Color.Blue);
			cross.SetLeftColor(Color.Yellow);
			desk.Draw();
			Assert.Equal(Color.Red.ToArgb(), Ui.Pixel(desk.Image, 25, 8));
			Assert.Equal(Color.Lime.ToArgb(), Ui.Pixel(desk.Image, 41, 25));
			Assert.Equal(Color.Blue.ToArgb(), Ui.Pixel(desk.Image, 25, 41));
			Assert.Equal(Color.Yellow.ToArgb(), Ui.Pixel(desk.Image, 8, 25));

			Rectangled rectangle = new Rectangled(50, true);
			desk = new Desk(rectangle);
			rectangle.SetColor(Color.Red);
			desk.Draw();
			// (25, 50) is the same centre point that the first test uses for a 50-by-100 desk.
			Assert.Equal(Color.Red.ToArgb(), Ui.Pixel(desk.Image, 25, 50));
		}

		[Fact]
		public void DragMovesDeskAndNameByTheMove() {
			using (Form1 form = Ui.Shown()) {
				Add(form, "AddSquare");
				Ui.Menu(form, "AddStudent");
				// The loop runs once for the desk and once for the name tag, and each must drag
				// the same way.
				foreach (Control item in Ui.Canvas(form).Controls) {
					Point start = item.Location;
					// A move with no button held must not shift the control.
					Ui.Raise(item, "OnMouseMove", Ui.Mouse(MouseButtons.None, 30, 30));
					Assert.Equal(start, item.Location);
					Ui.Raise(item, "OnMouseDown", Ui.Mouse(MouseButtons.Left, 10, 5));
					Ui.Raise(item, "OnMouseMove", Ui.Mouse(MouseButtons.Left, 30, 20));
					Ui.Raise(item, "OnMouseUp", Ui.Mouse(MouseButtons.Left, 30, 20));
					Ui.Raise(item, "OnMouseMove", Ui.Mouse(MouseButtons.None, 40, 40));
					// The offset is the mouse travel from press to release: (30 - 10, 20 - 5) =
					// (20, 15). The move after the release, with no button held, adds nothing.
					Assert.Equal(new Point(start.X + 20, start.Y + 15), item.Location);
				}
			}
		}

		[Fact]
		public void FlipSwapsRectangleSidesAndDeskSizeKeepsOrientation() {
			using (Form1 form = Ui.Shown()) {
				Desk rectangle = Add(form, "AddRectangle");
				Desk square = Add(form, "AddSquare");
				Ui.DeskMenu(rectangle, "Flip");
				// Flipping the 50-by-100 desk swaps its sides, and the bitmap must be resized with
				// it, so (99, 49) is now its bottom-right border pixel.
				Assert.Equal(new Size(100, 50), rectangle.Size);
				Assert.Equal(new Size(100, 50), rectangle.Image.Size);
				Assert.Equal(Black, Ui.Pixel(rectangle.Image, 99, 49));

				Ui.Counter(form, "DeskCounter").Value = 60;
				// At a counter of 60 the flipped rectangle becomes 120 by 60 and stays lying flat,
				// and the square becomes 60 by 60.
				Assert.Equal(new Size(120, 60), rectangle.Size);
				Assert.Equal(new Size(60, 60), square.Size);
				Assert.Equal(Black, Ui.Pixel(square.Image, 59, 59));
			}
		}

		[Fact]
		public void DeleteTakesDeskOffCanvasAndLaterResizesSkipIt() {
			using (Form1 form = Ui.Shown()) {
				Desk gone = Add(form, "AddSquare");
				Desk kept = Add(form, "AddCross");
				Ui.DeskMenu(gone, "Delete");
				Assert.True(gone.IsDisposed);
				Assert.Equal(new Control[] { kept }, Ui.Canvas(form).Controls.Cast<Control>());
				// The resize after the delete must still reach the kept cross without stumbling on
				// the disposed desk.
				Ui.Counter(form, "DeskCounter").Value = 70;
				Assert.Equal(new Size(70, 70), kept.Size);
			}
		}
	}
}
