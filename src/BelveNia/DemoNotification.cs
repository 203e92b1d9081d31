using System;
using System.Windows.Forms;
namespace BelveNia
{
	public partial class DemoNotification : Form
	{
		/// <summary>
		/// True when the user chose to go on with the demo, false when he chose to activate.
		/// Closing the dialog leaves DialogResult at Cancel, and nothing is exported.
		/// </summary>
		public bool Demo;

		public DemoNotification()
		{
			InitializeComponent();
		}

		private void ButtonDemo_Click(object sender, EventArgs e)
		{
			Demo = true;
			DialogResult = DialogResult.OK;
		}

		private void ButtonActivate_Click(object sender, EventArgs e)
		{
			Demo = false;
			DialogResult = DialogResult.OK;
		}
	}
}
