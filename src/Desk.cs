/*
 * A draggable PictureBox that shows one Shape rendered into its own bitmap. The constructor sizes
 * the control to the shape, creates the bitmap and a Graphics on it, and builds a context menu
 * whose items depend on the shape's exact type. Menu handlers and ResizeDesk change the shape,
 * then UpdateIcon rebuilds the bitmap at the control's current Size and redraws. The mouse
 * overrides move the control by the pointer's offset from where it was pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace SeatingChartMaker {
	public class Desk : PictureBox {
		// Var
		private Shape Icon;

		private bool IsDragging;
		private Point PrevLoc;

		/// <summary>
		/// GFX always draws on the current Image; UpdateIcon replaces the two together.
		/// </summary>
		private Graphics GFX;
		// Init
		public Desk() { }
		public Desk(Shape _Icon) {
			Icon = _Icon;
			Size = Icon.GetDimSize();
			Image = new Bitmap(Size.Width, Size.Height);
			GFX = Graphics.FromImage(Image);
			ContextMenu ctxMenu = new ContextMenu();
			ctxMenu.MenuItems.Add("Delete");
			ctxMenu.MenuItems[0].Click += Delete_Click;
			// The comparison is on the exact type, so any other type gets the plain Change Color
			// item; indexes follow the Add order, with Delete always at 0.
			if (Icon.GetType() == typeof(Crossed)) {
				ctxMenu.MenuItems.Add("Change Top Color");
				ctxMenu.MenuItems.Add("Change Right Color");
				ctxMenu.MenuItems.Add("Change Bottom Color");
				ctxMenu.MenuItems.Add("Change Left Color");
				ctxMenu.MenuItems[1].Click += ChangeTopColor_Click;
				ctxMenu.MenuItems[2].Click += ChangeRightColor_Click;
				ctxMenu.MenuItems[3].Click += ChangeBottomColor_Click;
				ctxMenu.MenuItems[4].Click += ChangeLeftColor_Click;
			} else if (Icon.GetType() == typeof(Rectangled)) {
				ctxMenu.MenuItems.Add("Flip");
				ctxMenu.MenuItems[1].Click += Flip_Click;
				ctxMenu.MenuItems.Add("Change Color");
				ctxMenu.MenuItems[2].Click += ChangeColor_Click;
			} else {
				ctxMenu.MenuItems.Add("Change Color");
				ctxMenu.MenuItems[1].Click += ChangeColor_Click;
			}
			ContextMenu = ctxMenu;
		}

		// Event
		private void ChangeTopColor_Click(object sender, EventArgs e) {
			// The four side handlers are attached only when Icon's type is Crossed, which the cast
			// below relies on.
			ColorDialog ColorDia = new ColorDialog();
			if (ColorDia.ShowDialog() == DialogResult.OK) {
				((Crossed)Icon).SetTopColor(ColorDia.Color);
				UpdateIcon();
			}
		}
		private void ChangeRightColor_Click(object sender, EventArgs e) {
			ColorDialog ColorDia = new ColorDialog();
			if (ColorDia.ShowDialog() == DialogResult.OK) {
				((Crossed)Icon).SetRightColor(ColorDia.Color);
				UpdateIcon();
			}
		}
		private void ChangeBottomColor_Click(object sender, EventArgs e) {
			ColorDialog ColorDia = new ColorDialog();
			if (ColorDia.ShowDialog() == DialogResult.OK) {
				((Crossed)Icon).SetBottomColor(ColorDia.Color);
				UpdateIcon();
			}
		}
		private void ChangeLeftColor_Click(object sender, EventArgs e) {
			ColorDialog ColorDia = new ColorDialog();
			if (ColorDia.ShowDialog() == DialogResult.OK) {
				((Crossed)Icon).SetLeftColor(ColorDia.Color);
				UpdateIcon();
			}
		}
		private void Delete_Click(object sender, EventArgs e) {
			// Disposing takes the desk off its parent; Formation drops it from its list on its
			// next pass when it sees IsDisposed.
			Dispose();
		}
		private void Flip_Click(object sender, EventArgs e) {
			((Rectangled)Icon).Flip();
			// Flip swaps width and height, so Size is updated before UpdateIcon builds the new
			// bitmap from it.
			Size = Icon.GetDimSize();
			UpdateIcon();
		}
		private void ChangeColor_Click(object sender, EventArgs e) {
			ColorDialog ColorDia = new ColorDialog();
			if (ColorDia.ShowDialog() == DialogResult.OK) {
				Icon.SetColor(ColorDia.Color);
				UpdateIcon();
			}
		}

		// Func
		public void Draw() {
			// Paints onto the existing bitmap without recreating it; Formation.Update calls this
			// for each live desk.
			Icon.Draw(GFX);
		}

		public void ResizeDesk(int newDeskSize) {
			Icon.ResizeDim(newDeskSize);
			// Size takes the shape's new dimensions before UpdateIcon rebuilds the bitmap from it.
			Size = Icon.GetDimSize();
			UpdateIcon();
		}

		// Overrides
		protected override void OnMouseDown(MouseEventArgs e) {
			IsDragging = true;
			// PrevLoc is in the control's own coordinates, the point under the pointer when
			// pressed.
			PrevLoc = e.Location;
			Cursor = Cursors.Hand;
		}
		protected override void OnMouseMove(MouseEventArgs e) {
			if (!IsDragging)
				return;

			Point newLoc = Location;
			// Mouse coordinates are relative to the control, which moves with the pointer, so the
			// offset from PrevLoc is the drag step: pressed at (10,10) and moved to (15,12),
			// Location shifts by (5,2).
			newLoc.Offset(e.Location.X - PrevLoc.X, e.Location.Y - PrevLoc.Y);
			Location = newLoc;
		}
		protected override void OnMouseUp(MouseEventArgs e) {
			Cursor = Cursors.Default;
			if (IsDragging)
				IsDragging = false;
		}
		protected override void OnMouseHover(EventArgs e) {
			Cursor = Cursors.Hand;
		}
		protected override void OnMouseLeave(EventArgs e) {
			Cursor = Cursors.Default;
		}
		protected override void OnMouseClick(MouseEventArgs e) {
		}

		// Local
		private void UpdateIcon() {
			// A new bitmap is needed because the size may have changed; drawing onto the old one
			// would clip or leave stale pixels. The old one and its graphics are released first.
			GFX.Dispose();
			Image.Dispose();
			Image = new Bitmap(Size.Width, Size.Height);
			GFX = Graphics.FromImage(Image);
			// The shape draws from (0,0) at its own size, which equals the bitmap's size set
			// above.
			Icon.Draw(GFX);
		}
	}
}
