/*
 * A desk twice as long as it is wide, either upright or lying down. SetDim turns Dim and
 * orientation into ShapeSize, and Flip and ResizeDim both go through it, so the size always
 * follows the current orientation.
 */
using System;
using System.Drawing;
namespace SeatingChartMaker {
	public class Rectangled : Shape {
		// Var
		bool IsUp;

		// Init
		public Rectangled(int _Dim, bool _IsUp) {
			SetDim(_Dim, _IsUp);
		}

		// Func
		public override void ResizeDim(int newDim) {
			SetDim(newDim, IsUp);
		}

		public void SetDim (int _Dim, bool isUp) {
			Dim = _Dim;
			IsUp = isUp;
			// Dim 50 upright gives 50 by 100; after Flip it gives 100 by 50.
			if (isUp) {
				ShapeSize.Width = _Dim;
				ShapeSize.Height = _Dim * 2;
			} else {
				ShapeSize.Width = _Dim * 2;
				ShapeSize.Height = _Dim;
			}
		}

		public void Flip () {
			IsUp = !IsUp;
			SetDim(Dim, IsUp);
		}

		public override void Draw(Graphics gfx) {
			// The fill covers the whole rectangle, then the outline is drawn at Width-1 and
			// Height-1 so it stays inside the desk's bitmap.
			gfx.FillRectangle(SolidBrushColor, 0, 0, ShapeSize.Width, ShapeSize.Height);
			gfx.DrawLine(Pens.Black, new Point(0, 0), new Point(ShapeSize.Width - 1, 0));
			gfx.DrawLine(Pens.Black, new Point(ShapeSize.Width - 1, 0), new Point(ShapeSize.Width - 1, ShapeSize.Height - 1));
			gfx.DrawLine(Pens.Black, new Point(ShapeSize.Width - 1, ShapeSize.Height - 1), new Point(0, ShapeSize.Height - 1));
			gfx.DrawLine(Pens.Black, new Point(0, ShapeSize.Height - 1), new Point(0, 0));
		}
	}
}
