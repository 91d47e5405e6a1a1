/*
 * A plain square desk: Shape's ResizeDim sets both sides to Dim, and Draw fills the square with
 * the single brush and outlines its edge in black.
 */
using System;
using System.Drawing;

namespace SeatingChartMaker {
	public class Squared : Shape {
		// Init
		public Squared (int _Dim) {
			ResizeDim(_Dim);
		}

		// Func
		public override void Draw (Graphics gfx) {
			gfx.FillRectangle(SolidBrushColor, 0, 0, ShapeSize.Width, ShapeSize.Height);
			// Edges end at Width-1 and Height-1, the last pixel column and row, because the desk's
			// bitmap is exactly ShapeSize.
			gfx.DrawLine(Pens.Black, new Point(0, 0), new Point(ShapeSize.Width - 1, 0));
			gfx.DrawLine(Pens.Black, new Point(ShapeSize.Width - 1, 0), new Point(ShapeSize.Width - 1, ShapeSize.Height - 1));
			gfx.DrawLine(Pens.Black, new Point(ShapeSize.Width - 1, ShapeSize.Height - 1), new Point(0, ShapeSize.Height - 1));
			gfx.DrawLine(Pens.Black, new Point(0, ShapeSize.Height - 1), new Point(0, 0));
		}
	}    
}
