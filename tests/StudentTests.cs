/*
 * Tests student name tags on a shown form. A new tag reads "Student", sits at (100, 100) and takes
 * its size from FontCounter. A right-click deletes it, a double-click opens a rename box, and
 * FontCounter resizes every tag while keeping its family.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
namespace SeatingChartMaker.Tests {
	public class StudentTests {
		[Fact]
		public void AddStudentPutsNameInFontSizeAndRightClickDeletesIt() {
			using (Form1 form = Ui.Shown()) {
				Ui.Counter(form, "FontCounter").Value = 12;
				Ui.Menu(form, "AddStudent");
				Tag tag = (Tag)Ui.Canvas(form).Controls[0];
				Assert.Equal("Student", tag.Text);
				Assert.Equal(new Point(100, 100), tag.Location);
				Assert.Equal(12, tag.Font.Size);

				// A left click must leave the tag alone; only the right click that follows removes
				// it from the canvas.
				Ui.Raise(tag, "OnMouseClick", Ui.Mouse(MouseButtons.Left, 1, 1));
				Assert.False(tag.IsDisposed);
				Ui.Raise(tag, "OnMouseClick", Ui.Mouse(MouseButtons.Right, 1, 1));
				Assert.True(tag.IsDisposed);
				Assert.Empty(Ui.Canvas(form).Controls);
			}
		}

		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void RenameByEnterOrClickingCanvasShowsNewName(bool byEnter) {
			using (Form1 form = Ui.Shown()) {
				Ui.Menu(form, "AddStudent");
				Tag tag = (Tag)Ui.Canvas(form).Controls[0];
				// A double-click hides the tag and puts exactly one TextBox on the canvas; Single
				// fails if there are none or several.
				Ui.Raise(tag, "OnDoubleClick", EventArgs.Empty);
				TextBox box = Ui.Canvas(form).Controls.OfType<TextBox>().Single();
				Assert.False(tag.Visible);
				box.Text = "Alice";
				// Enter and a click on the canvas must each copy the text, show the tag again and
				// dispose the box.
				if (byEnter)
					Ui.Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Return));
				else
					Ui.Raise(Ui.Canvas(form), "OnClick", EventArgs.Empty);
				Assert.Equal("Alice", tag.Text);
				Assert.True(tag.Visible);
				Assert.True(box.IsDisposed);
			}
		}

		[Fact]
		public void FontSizeSetsEveryNameAndKeepsItsFamily() {
			using (Form1 form = Ui.Shown()) {
				Ui.Menu(form, "AddStudent");
				Ui.Menu(form, "AddStudent");
				Tag[] tags = Ui.Canvas(form).Controls.OfType<Tag>().ToArray();
				// The family is taken before the counter changes, so the check after it shows the
				// family was kept.
				FontFamily family = tags[0].Font.FontFamily;
				Ui.Counter(form, "FontCounter").Value = 14;
				Assert.All(tags, t => Assert.Equal(14, t.Font.Size));
				Assert.All(tags, t => Assert.Equal(family, t.Font.FontFamily));
			}
		}
	}
}
