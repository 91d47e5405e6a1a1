namespace SeatingChartMaker {
	partial class Form1 {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.Menu = new System.Windows.Forms.MenuStrip();
			this.MenuFile = new System.Windows.Forms.ToolStripMenuItem();
			this.FileFontStyle = new System.Windows.Forms.ToolStripMenuItem();
			this.FileImage = new System.Windows.Forms.ToolStripMenuItem();
			this.AddStudent = new System.Windows.Forms.ToolStripMenuItem();
			this.AddRectangle = new System.Windows.Forms.ToolStripMenuItem();
			this.AddSquare = new System.Windows.Forms.ToolStripMenuItem();
			this.AddCross = new System.Windows.Forms.ToolStripMenuItem();
			this.Back = new System.Windows.Forms.PictureBox();
			this.FontCounter = new System.Windows.Forms.NumericUpDown();
			this.DeskCounter = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.Menu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Back)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FontCounter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DeskCounter)).BeginInit();
			this.SuspendLayout();
			// Menu
			this.Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MenuFile,
			this.AddStudent,
			this.AddRectangle,
			this.AddSquare,
			this.AddCross});
			this.Menu.Location = new System.Drawing.Point(0, 0);
			this.Menu.Name = "Menu";
			this.Menu.Size = new System.Drawing.Size(736, 24);
			this.Menu.TabIndex = 0;
			this.Menu.Text = "Menu";
			// MenuFile
			this.MenuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.FileFontStyle,
			this.FileImage});
			this.MenuFile.Name = "MenuFile";
			this.MenuFile.Size = new System.Drawing.Size(37, 20);
			this.MenuFile.Text = "File";
			// FileFontStyle
			this.FileFontStyle.Name = "FileFontStyle";
			this.FileFontStyle.Size = new System.Drawing.Size(180, 22);
			this.FileFontStyle.Text = "Font Style";
			this.FileFontStyle.Click += new System.EventHandler(this.FileFontStyle_Click);
			// FileImage
			this.FileImage.Name = "FileImage";
			this.FileImage.Size = new System.Drawing.Size(180, 22);
			this.FileImage.Text = "Create Image";
			this.FileImage.Click += new System.EventHandler(this.FileSave_Click);
			// AddStudent
			this.AddStudent.Name = "AddStudent";
			this.AddStudent.Size = new System.Drawing.Size(85, 20);
			this.AddStudent.Text = "Add Student";
			this.AddStudent.Click += new System.EventHandler(this.AddStudent_Click);
			// AddRectangle
			this.AddRectangle.Name = "AddRectangle";
			this.AddRectangle.Size = new System.Drawing.Size(96, 20);
			this.AddRectangle.Text = "Add Rectangle";
			this.AddRectangle.Click += new System.EventHandler(this.AddRectangle_Click);
			// AddSquare
			this.AddSquare.Name = "AddSquare";
			this.AddSquare.Size = new System.Drawing.Size(80, 20);
			this.AddSquare.Text = "Add Square";
			this.AddSquare.Click += new System.EventHandler(this.AddSquare_Click);
			// AddCross
			this.AddCross.Name = "AddCross";
			this.AddCross.Size = new System.Drawing.Size(73, 20);
			this.AddCross.Text = "Add Cross";
			this.AddCross.Click += new System.EventHandler(this.AddCross_Click);
			// Back
			this.Back.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Back.Location = new System.Drawing.Point(0, 24);
			this.Back.Name = "Back";
			this.Back.Size = new System.Drawing.Size(736, 407);
			this.Back.TabIndex = 1;
			this.Back.TabStop = false;
			this.Back.Click += new System.EventHandler(this.Back_Click);
			// FontCounter
			this.FontCounter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.FontCounter.Location = new System.Drawing.Point(684, 4);
			this.FontCounter.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			this.FontCounter.Minimum = new decimal(new int[] { 8, 0, 0, 0 });
			this.FontCounter.Name = "FontCounter";
			this.FontCounter.Size = new System.Drawing.Size(40, 20);
			this.FontCounter.TabIndex = 2;
			this.FontCounter.Value = new decimal(new int[] { 8, 0, 0, 0 });
			this.FontCounter.ValueChanged += new System.EventHandler(this.FontCounter_ValueChanged);
			// DeskCounter
			this.DeskCounter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DeskCounter.Location = new System.Drawing.Point(584, 4);
			this.DeskCounter.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			this.DeskCounter.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
			this.DeskCounter.Name = "DeskCounter";
			this.DeskCounter.Size = new System.Drawing.Size(40, 20);
			this.DeskCounter.TabIndex = 3;
			this.DeskCounter.Value = new decimal(new int[] { 50, 0, 0, 0 });
			this.DeskCounter.ValueChanged += new System.EventHandler(this.DeskCounter_ValueChanged);
			// label1
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(526, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(52, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "DeskSize";
			// label2
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(630, 6);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "FontSize";
			// Form1
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(736, 431);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.DeskCounter);
			this.Controls.Add(this.FontCounter);
			this.Controls.Add(this.Back);
			this.Controls.Add(this.Menu);
			this.MainMenuStrip = this.Menu;
			this.Name = "Form1";
			this.ShowIcon = false;
			this.Text = "Seating Arrangement Creator";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Resize += new System.EventHandler(this.Form1_Resize);
			this.Menu.ResumeLayout(false);
			this.Menu.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Back)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FontCounter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DeskCounter)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private new System.Windows.Forms.MenuStrip Menu;
		private System.Windows.Forms.ToolStripMenuItem MenuFile;
		private System.Windows.Forms.PictureBox Back;
		private System.Windows.Forms.ToolStripMenuItem AddStudent;
		private System.Windows.Forms.ToolStripMenuItem AddRectangle;
		private System.Windows.Forms.ToolStripMenuItem AddSquare;
		private System.Windows.Forms.ToolStripMenuItem AddCross;
		private System.Windows.Forms.NumericUpDown FontCounter;
		private System.Windows.Forms.NumericUpDown DeskCounter;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ToolStripMenuItem FileFontStyle;
		private System.Windows.Forms.ToolStripMenuItem FileImage;
	}
}
