/*
 * A draggable student label that is edited in place and removed by right-click. Double-click hides
 * it and puts a TextBox over the same spot in its parent; pressing Return or leaving the box
 * copies the text back, disposes the box and shows the label again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace SeatingChartMaker {
	public class Tag : Label {
		// Var
		private bool IsDragging;
		private Point PrevLoc;

		// Event
		private void Tb_LostFocus (object sender, EventArgs e) {
			// The sender is the editing box created in OnDoubleClick, the only box this handler is
			// attached to.
			TextBox userTb = (TextBox)sender;
			Text = userTb.Text;
			userTb.Dispose();
			Show();
		}
		private void EditedKeyDown(object sender, KeyEventArgs e) {
			TextBox userTb = (TextBox)sender;
			if (e.KeyCode == Keys.Return) {
				// Suppressing the key press keeps Return from reaching the box itself.
				e.SuppressKeyPress = true;
				Text = userTb.Text;
				// Unhooked first: under Mono, disposing the focused box raises LostFocus again.
				userTb.LostFocus -= Tb_LostFocus;
				userTb.Dispose();
				Show();
			}
		}
		protected override void OnDoubleClick(EventArgs e) {
			TextBox newTb = new TextBox();
			newTb.Location = Location;
			newTb.Size = Size;
			newTb.Font = Font;
			newTb.AutoSize = true;
			newTb.Text = Text;
			Hide();
			newTb.KeyDown += EditedKeyDown;
			newTb.LostFocus += Tb_LostFocus;
			// The box goes into the label's parent so that Location places it exactly over the
			// hidden label.
			Parent.Controls.Add(newTb);
			newTb.Focus();
		}

		protected override void OnMouseDown(MouseEventArgs e) {
			IsDragging = true;
			PrevLoc = e.Location;
			Cursor = Cursors.Hand;
		}
		protected override void OnMouseMove(MouseEventArgs e) {
			if (!IsDragging)
				return;

			Point newLoc = Location;
			// Mouse coordinates are relative to the label, which moves with the pointer, so the
			// offset from PrevLoc is each drag step.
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
			if (e.Button == MouseButtons.Right) {
				// Disposing takes the label off its parent; Formation drops it from its list on
				// its next font update.
				Hide();
				Dispose();
			}
		}
	}
}
