/*
 * Draws a square desk split by its two diagonals into four triangles, each filled with its own
 * brush, then outlines the square and both diagonals in black. Each of the four setters replaces
 * one brush only, so one side can be recolored without touching the others. Draw reads all four
 * brushes, which is why the constructor sets every one first.
 */
using System.Drawing;
namespace SeatingChartMaker {
	public class Crossed : Shape {
		// Var
		Brush Top, Right, Bottom, Left;

		// Init
		public Crossed(int _Dim) {
			Dim = _Dim;
			ShapeSize.Width = _Dim;
			ShapeSize.Height = _Dim;
			// All four sides start in the same color as Shape's default brush, so a new cross
			// matches the other desks until recolored.
			SetTopColor(Color.FromArgb(255, 245, 184, 115));
			SetRightColor(Color.FromArgb(255, 245, 184, 115));
			SetBottomColor(Color.FromArgb(255, 245, 184, 115));
			SetLeftColor(Color.FromArgb(255, 245, 184, 115));
		}

		public void SetTopColor (Color _Top) {
			// The old brush is disposed before it is replaced; on the first call the field is
			// still null and the ?. skips it.
			Top?.Dispose();
			Top = new SolidBrush(_Top);
		}

		public void SetRightColor (Color _Right) {
			Right?.Dispose();
			Right = new SolidBrush(_Right);
		}

		public void SetBottomColor (Color _Bottom) {
			Bottom?.Dispose();
			Bottom = new SolidBrush(_Bottom);
		}

		public void SetLeftColor(Color _Left) {
			Left?.Dispose();
			Left = new SolidBrush(_Left);
		}

		public override void Draw(Graphics gfx) {
			// Corners stop at Width-1 and Height-1 so they fall inside a bitmap of exactly
			// ShapeSize, and C is the center: Dim 50 gives A(0,0), B(49,0), C(25,25), D(0,49),
			// E(49,49).
			Point A = new Point(0, 0), B = new Point(ShapeSize.Width - 1, 0), C = new Point(ShapeSize.Width / 2, ShapeSize.Height / 2), D = new Point(0, ShapeSize.Height - 1), E = new Point(ShapeSize.Width - 1, ShapeSize.Height - 1);
			Point[] PolyTop = { A, B, C };
			Point[] PolyRight = { B, E, C };
			Point[] PolyBottom = { D, E, C };
			Point[] PolyLeft= { A, D, C };


			// The four triangles share the center C, so together they cover the whole square.
			gfx.FillPolygon(Top, PolyTop);
			gfx.FillPolygon(Right, PolyRight);
			gfx.FillPolygon(Bottom, PolyBottom);
			gfx.FillPolygon(Left, PolyLeft);

			gfx.DrawLine(Pens.Black, new Point(0, 0), new Point(ShapeSize.Width - 1, 0));
			gfx.DrawLine(Pens.Black, new Point(ShapeSize.Width - 1, 0), new Point(ShapeSize.Width - 1, ShapeSize.Height - 1));
			gfx.DrawLine(Pens.Black, new Point(ShapeSize.Width - 1, ShapeSize.Height - 1), new Point(0, ShapeSize.Height - 1));
			gfx.DrawLine(Pens.Black, new Point(0, ShapeSize.Height - 1), new Point(0, 0));

			// The diagonals are drawn after the fills so they lie on top of the triangle borders.
			gfx.DrawLine(Pens.Black, new Point(0, 0), new Point(ShapeSize.Width - 1, ShapeSize.Height - 1));
			gfx.DrawLine(Pens.Black, new Point(0, ShapeSize.Height - 1), new Point(ShapeSize.Width - 1, 0));

		}
	}
}
