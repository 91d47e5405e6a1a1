/*
 * Base for the desk shapes: a square size set from Dim, one fill brush, and an empty Draw that
 * subclasses replace. The constructor creates the default brush, so every shape has one before it
 * is drawn.
 */
using System;
using System.Drawing;
namespace SeatingChartMaker {
	public class Shape {
		// Var
		protected Size ShapeSize;
		protected int Dim;
		public SolidBrush SolidBrushColor;

		// Init
		public Shape () {
			SetColor(Color.FromArgb(255, 245, 184, 115));
		}

		// Func
		public virtual void ResizeDim (int newDim) {
			Dim = newDim;
			ShapeSize.Width = newDim;
			ShapeSize.Height = newDim;
		}

		public virtual Size GetDimSize() {
			return ShapeSize;
		}

		public virtual void Draw (Graphics gfx) {}

		public virtual void SetColor(Color newColor) {
			// The previous brush is disposed on replacement; on the first call it is null and the
			// ?. skips it.
			SolidBrushColor?.Dispose();
			SolidBrushColor = new SolidBrush(newColor);
		}
	}
}
