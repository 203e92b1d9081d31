namespace BelveNia
{
	partial class frmLicense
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLicense));
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.Button1 = new System.Windows.Forms.Button();
			this.GroupBox4 = new System.Windows.Forms.GroupBox();
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.Button3 = new System.Windows.Forms.Button();
			this.GroupBox3 = new System.Windows.Forms.GroupBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.Button2 = new System.Windows.Forms.Button();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.GroupBox1.SuspendLayout();
			this.GroupBox4.SuspendLayout();
			this.GroupBox3.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// GroupBox1
			// 
			this.GroupBox1.BackColor = System.Drawing.Color.White;
			this.GroupBox1.Controls.Add(this.Label1);
			this.GroupBox1.Location = new System.Drawing.Point(10, 10);
			this.GroupBox1.Margin = new System.Windows.Forms.Padding(1);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Padding = new System.Windows.Forms.Padding(1);
			this.GroupBox1.Size = new System.Drawing.Size(444, 62);
			this.GroupBox1.TabIndex = 18;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "Information";
			// 
			// Label1
			// 
			this.Label1.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
			this.Label1.Location = new System.Drawing.Point(2, 14);
			this.Label1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(397, 38);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "This software can't run without proper license. Please choose your option below.";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Button1
			// 
			this.Button1.Location = new System.Drawing.Point(348, 14);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(83, 31);
			this.Button1.TabIndex = 0;
			this.Button1.Text = "Get demo";
			this.Button1.UseVisualStyleBackColor = true;
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			// 
			// GroupBox4
			// 
			this.GroupBox4.BackColor = System.Drawing.Color.White;
			this.GroupBox4.Controls.Add(this.TextBox1);
			this.GroupBox4.Controls.Add(this.Label4);
			this.GroupBox4.Controls.Add(this.Button3);
			this.GroupBox4.Location = new System.Drawing.Point(10, 200);
			this.GroupBox4.Name = "GroupBox4";
			this.GroupBox4.Size = new System.Drawing.Size(442, 56);
			this.GroupBox4.TabIndex = 21;
			this.GroupBox4.TabStop = false;
			this.GroupBox4.Text = "Activate license";
			// 
			// TextBox1
			// 
			this.TextBox1.Location = new System.Drawing.Point(190, 21);
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Size = new System.Drawing.Size(154, 20);
			this.TextBox1.TabIndex = 2;
			this.TextBox1.Visible = false;
			// 
			// Label4
			// 
			this.Label4.AutoSize = true;
			this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
			this.Label4.Location = new System.Drawing.Point(6, 20);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(182, 18);
			this.Label4.TabIndex = 1;
			this.Label4.Text = "Activate purchased license";
			// 
			// Button3
			// 
			this.Button3.Location = new System.Drawing.Point(348, 15);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(83, 31);
			this.Button3.TabIndex = 0;
			this.Button3.Text = "Activate";
			this.Button3.UseVisualStyleBackColor = true;
			this.Button3.Click += new System.EventHandler(this.Button3_Click);
			// 
			// GroupBox3
			// 
			this.GroupBox3.BackColor = System.Drawing.Color.White;
			this.GroupBox3.Controls.Add(this.Label3);
			this.GroupBox3.Controls.Add(this.Button2);
			this.GroupBox3.Location = new System.Drawing.Point(10, 138);
			this.GroupBox3.Name = "GroupBox3";
			this.GroupBox3.Size = new System.Drawing.Size(442, 56);
			this.GroupBox3.TabIndex = 20;
			this.GroupBox3.TabStop = false;
			this.GroupBox3.Text = "Buy license";
			// 
			// Label3
			// 
			this.Label3.AutoSize = true;
			this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
			this.Label3.Location = new System.Drawing.Point(6, 23);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(179, 18);
			this.Label3.TabIndex = 1;
			this.Label3.Text = "Buy the license via PayPal";
			// 
			// Button2
			// 
			this.Button2.Location = new System.Drawing.Point(348, 10);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(83, 31);
			this.Button2.TabIndex = 0;
			this.Button2.Text = "Buy now";
			this.Button2.UseVisualStyleBackColor = true;
			this.Button2.Click += new System.EventHandler(this.Button2_Click);
			// 
			// GroupBox2
			// 
			this.GroupBox2.BackColor = System.Drawing.Color.White;
			this.GroupBox2.Controls.Add(this.Label2);
			this.GroupBox2.Controls.Add(this.Button1);
			this.GroupBox2.Location = new System.Drawing.Point(10, 76);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new System.Drawing.Size(442, 56);
			this.GroupBox2.TabIndex = 19;
			this.GroupBox2.TabStop = false;
			this.GroupBox2.Text = "Demo";
			// 
			// Label2
			// 
			this.Label2.AutoSize = true;
			this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
			this.Label2.Location = new System.Drawing.Point(6, 24);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(252, 18);
			this.Label2.TabIndex = 1;
			this.Label2.Text = "Use functionally limited demo version";
			// 
			// frmLicense
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(465, 267);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.GroupBox4);
			this.Controls.Add(this.GroupBox3);
			this.Controls.Add(this.GroupBox2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(481, 306);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(481, 306);
			this.Name = "frmLicense";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "NordeLix NSF to PST Converter";
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox4.ResumeLayout(false);
			this.GroupBox4.PerformLayout();
			this.GroupBox3.ResumeLayout(false);
			this.GroupBox3.PerformLayout();
			this.GroupBox2.ResumeLayout(false);
			this.GroupBox2.PerformLayout();
			this.ResumeLayout(false);
		}

		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.Button Button1;
		internal System.Windows.Forms.GroupBox GroupBox4;
		internal System.Windows.Forms.TextBox TextBox1;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Button Button3;
		internal System.Windows.Forms.GroupBox GroupBox3;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.Button Button2;
		internal System.Windows.Forms.GroupBox GroupBox2;
		internal System.Windows.Forms.Label Label2;
	}
}
