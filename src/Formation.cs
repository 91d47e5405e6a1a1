/*
 * Tracks the desks and student labels placed on the canvas and owns the white background bitmap
 * the form shows. Each pass over a list drops entries whose controls were disposed, as deleted
 * items are, and applies the change to the rest. Back and GFX are replaced together by
 * UpdateBitmap, which must run before drawing whenever the canvas size changes.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
namespace SeatingChartMaker{
	public class Formation {
		// Var
		public Bitmap Back;
		private Graphics GFX;
		private List<Desk> Desks;
		private List<Label> Names;
		// Init
		public Formation() { }
		public Formation (Size _Size) {
			Back = new Bitmap(_Size.Width, _Size.Height);
			GFX = Graphics.FromImage(Back);
			Desks = new List<Desk>();
			Names = new List<Label>();
		}

		// Func
		public void AddStudent(Tag newStudent) {
			// The label is only recorded here; font changes later reach it through this list.
			Names.Add(newStudent);
		}
		public void AddDesk(Desk newDesk) {
			Desks.Add(newDesk);
			Update();
		}
		public void Update() {
			GFX.FillRectangle(Brushes.White, 0, 0, Back.Width, Back.Height);
			// i holds the live count and j steps back after RemoveAt so the item shifted into slot
			// j is checked: with three desks and the first disposed, j goes 0, -1, 0 and then
			// checks the former second desk.
			for (int i = Desks.Count, j=0; j < i; j++) {
				if (Desks[j].IsDisposed) {
					Desks.RemoveAt(j);
					i--;
					j--;
				} else {
					Desks[j].Draw();
				}
			}
		}

		public void UpdateBitmap(Size newSize) {
			// Bitmap rejects a zero width or height, so any zero dimension falls back to a 1x1
			// bitmap.
			if (newSize.Width == 0 || newSize.Height == 0) {
				newSize.Width = 1;
				newSize.Height = 1;
			}

			GFX.Dispose();
			Back.Dispose();
			Back = new Bitmap(newSize.Width, newSize.Height);
			GFX = Graphics.FromImage(Back);
		}

		public void UpdateDeskSize(int newDeskSize) {
			for (int i = Desks.Count, j = 0; j < i; j++) {
				if (Desks[j].IsDisposed) {
					Desks.RemoveAt(j);
					i--;
					j--;
				} else {
					Desks[j].ResizeDesk(newDeskSize);
				}
			}
		}

		public void UpdateFontSize (int newFontSize) {
			for (int i = Names.Count, j = 0; j < i; j++) {
				if (Names[j].IsDisposed) {
					Names.RemoveAt(j);
					i--;
					j--;
				} else {
					// A new Font is built because a Font's size can't be changed in place; the
					// label's family is kept.
					Names[j].Font = new Font(Names[j].Font.FontFamily, newFontSize);
				}
			}
		}

		public void UpdateFontFamily (FontFamily newFamily) {
			for (int i = Names.Count, j = 0; j < i; j++) {
				if (Names[j].IsDisposed) {
					Names.RemoveAt(j);
					i--;
					j--;
				} else {
					// Each label keeps its own size and takes only the new family.
					Names[j].Font = new Font(newFamily, Names[j].Font.Size);
				}
			}
		}
	}
}
