using System;
using System.Windows.Forms;
namespace BelveNia
{
	public partial class frmOfflineLicense : Form
	{
		public frmOfflineLicense()
		{
			InitializeComponent();
		}

		/// <summary>
		/// "OK" from the licensing library closes the dialog with OK. Any other reply is shown, and
		/// the dialog stays open for another code.
		/// </summary>
		private void ButtonActivate_Click(object sender, EventArgs e)
		{
			TLLInterface lic = new TLLInterface();
			string res = lic.ActivateOffline(TextBox1.Text);
			if (res == "OK")
			{
				DialogResult = DialogResult.OK;
				Close();
			}
			else
			{
				MessageBox.Show(this, res, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void ButtonCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}
	}
}
