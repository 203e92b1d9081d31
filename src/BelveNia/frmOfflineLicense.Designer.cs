namespace BelveNia
{
	partial class frmOfflineLicense
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.ButtonActivate = new System.Windows.Forms.Button();
			this.ButtonCancel = new System.Windows.Forms.Button();
			this.GroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// GroupBox1
			// 
			this.GroupBox1.BackColor = System.Drawing.Color.White;
			this.GroupBox1.Controls.Add(this.Label1);
			this.GroupBox1.Controls.Add(this.TextBox1);
			this.GroupBox1.Location = new System.Drawing.Point(10, 10);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(444, 100);
			this.GroupBox1.TabIndex = 0;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "Offline activation";
			// 
			// Label1
			// 
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
			this.Label1.Location = new System.Drawing.Point(6, 18);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(432, 40);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "The license server could not be reached. Enter the license code you obtained offline.";
			// 
			// TextBox1
			// 
			this.TextBox1.Location = new System.Drawing.Point(9, 66);
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Size = new System.Drawing.Size(426, 20);
			this.TextBox1.TabIndex = 1;
			// 
			// ButtonActivate
			// 
			this.ButtonActivate.Location = new System.Drawing.Point(284, 120);
			this.ButtonActivate.Name = "ButtonActivate";
			this.ButtonActivate.Size = new System.Drawing.Size(83, 31);
			this.ButtonActivate.TabIndex = 1;
			this.ButtonActivate.Text = "Activate";
			this.ButtonActivate.UseVisualStyleBackColor = true;
			this.ButtonActivate.Click += new System.EventHandler(this.ButtonActivate_Click);
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.Location = new System.Drawing.Point(371, 120);
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.Size = new System.Drawing.Size(83, 31);
			this.ButtonCancel.TabIndex = 2;
			this.ButtonCancel.Text = "Cancel";
			this.ButtonCancel.UseVisualStyleBackColor = true;
			this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
			// 
			// frmOfflineLicense
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(465, 163);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.ButtonActivate);
			this.Controls.Add(this.ButtonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmOfflineLicense";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "NordeLix NSF to PST Converter";
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.ResumeLayout(false);
		}

		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.TextBox TextBox1;
		internal System.Windows.Forms.Button ButtonActivate;
		internal System.Windows.Forms.Button ButtonCancel;
	}
}
