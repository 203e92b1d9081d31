namespace BelveNia
{
	partial class DemoNotification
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
			this.ButtonDemo = new System.Windows.Forms.Button();
			this.ButtonActivate = new System.Windows.Forms.Button();
			this.GroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// GroupBox1
			// 
			this.GroupBox1.BackColor = System.Drawing.Color.White;
			this.GroupBox1.Controls.Add(this.Label1);
			this.GroupBox1.Location = new System.Drawing.Point(10, 10);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(444, 82);
			this.GroupBox1.TabIndex = 0;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "Demo version";
			// 
			// Label1
			// 
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
			this.Label1.Location = new System.Drawing.Point(6, 18);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(432, 56);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "This is the demo version: it exports only the first 25 items of each folder. Activate a license to export them all.";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ButtonDemo
			// 
			this.ButtonDemo.Location = new System.Drawing.Point(230, 102);
			this.ButtonDemo.Name = "ButtonDemo";
			this.ButtonDemo.Size = new System.Drawing.Size(110, 31);
			this.ButtonDemo.TabIndex = 1;
			this.ButtonDemo.Text = "Continue Demo";
			this.ButtonDemo.UseVisualStyleBackColor = true;
			this.ButtonDemo.Click += new System.EventHandler(this.ButtonDemo_Click);
			// 
			// ButtonActivate
			// 
			this.ButtonActivate.Location = new System.Drawing.Point(344, 102);
			this.ButtonActivate.Name = "ButtonActivate";
			this.ButtonActivate.Size = new System.Drawing.Size(110, 31);
			this.ButtonActivate.TabIndex = 2;
			this.ButtonActivate.Text = "Activate Now";
			this.ButtonActivate.UseVisualStyleBackColor = true;
			this.ButtonActivate.Click += new System.EventHandler(this.ButtonActivate_Click);
			// 
			// DemoNotification
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(465, 145);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.ButtonDemo);
			this.Controls.Add(this.ButtonActivate);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DemoNotification";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "NordeLix NSF to PST Converter";
			this.GroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.Button ButtonDemo;
		internal System.Windows.Forms.Button ButtonActivate;
	}
}
