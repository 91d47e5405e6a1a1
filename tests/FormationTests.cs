/*
 * Calls Formation's update methods directly, with no form, on four desks or four names. Items 0
 * and 2 of each set are disposed, so the live ones at 1 and 3 each come right after a disposed
 * one. Each check asserts that both live items were still updated: redrawn, resized, or given a
 * new font size or family.
 */
using System.Drawing;
using Xunit;
namespace SeatingChartMaker.Tests {
	public class FormationTests {
		// Disposed items sit before and between the live ones, so a walk that loses its place
		// after a removal misses a live one.
		static Desk[] Desks(Formation formation) {
			Desk[] desks = new Desk[4];
			for (int i = 0; i < desks.Length; i++) {
				desks[i] = new Desk(new Squared(50));
				formation.AddDesk(desks[i]);
			}
			desks[0].Dispose();
			desks[2].Dispose();
			return desks;
		}
		static Tag[] Names(Formation formation) {
			Tag[] names = new Tag[4];
			for (int i = 0; i < names.Length; i++) {
				names[i] = new Tag { Font = new Font(FontFamily.GenericMonospace, 8) };
				formation.AddStudent(names[i]);
			}
			names[0].Dispose();
			names[2].Dispose();
			return names;
		}

		[Fact]
		public void DeskUpdatesSkipDisposedDesksAndReachEveryOther() {
			Formation formation = new Formation(new Size(200, 200));
			Desk[] desks = Desks(formation);
			// Clearing both images to white means only a redraw by Update can bring back the desk
			// colour at (25, 25).
			Graphics.FromImage(desks[1].Image).Clear(Color.White);
			Graphics.FromImage(desks[3].Image).Clear(Color.White);
			formation.Update();
			Assert.Equal(Ui.DeskColor, Ui.Pixel(desks[1].Image, 25, 25));
			Assert.Equal(Ui.DeskColor, Ui.Pixel(desks[3].Image, 25, 25));

			// A fresh formation and set of desks keep the resize check apart from the redraw
			// above.
			desks = Desks(formation = new Formation(new Size(200, 200)));
			formation.UpdateDeskSize(70);
			Assert.Equal(new Size(70, 70), desks[1].Size);
			Assert.Equal(new Size(70, 70), desks[3].Size);
		}

		[Fact]
		public void FontUpdatesSkipDisposedNamesAndReachEveryOther() {
			Formation formation = new Formation(new Size(200, 200));
			Tag[] names = Names(formation);
			formation.UpdateFontSize(20);
			// The size changes to 20 while the monospace family from Names stays.
			Assert.Equal(20, names[1].Font.Size);
			Assert.Equal(20, names[3].Font.Size);
			Assert.Equal(FontFamily.GenericMonospace, names[3].Font.FontFamily);

			names = Names(formation = new Formation(new Size(200, 200)));
			// File > Font Style hands the dialog's family over; each name keeps its size.
			formation.UpdateFontFamily(FontFamily.GenericSerif);
			Assert.Equal(FontFamily.GenericSerif, names[1].Font.FontFamily);
			Assert.Equal(FontFamily.GenericSerif, names[3].Font.FontFamily);
			// The family changes while the size of 8 set in Names stays.
			Assert.Equal(8, names[3].Font.Size);
		}
	}
}
