/*
 * Lets the user get a demo license, open the purchase page or activate a bought license. Each
 * activation runs on its own thread, calls a TLLInterface method and compares the returned string.
 * "OK" shows a message and restarts the application. A result starting with "error|" opens
 * frmOfflineLicense as a modal dialog, whose OK closes this form with OK. Anything else either
 * reports the text or, for the hardware-id attempt, shows TextBox1 for a serial. Button3 picks the
 * serial or hardware-id attempt from whether TextBox1 is visible.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
namespace BelveNia
{
	public partial class frmLicense : Form
	{
		public frmLicense()
		{
			InitializeComponent();
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			AsyncActivateTrial();
		}

		private void Button2_Click(object sender, EventArgs e)
		{
			try
			{
				// Process.Start hands the address to the system's default handler for web links.
				Process.Start("http://www.vendor.example/nsf-to-pst-converter/purchase.php");
			}
			catch (Win32Exception err)
			{
				// No program could open the page (Mono without a URL handler): the address is shown.
				MessageBox.Show(this, err.Message + ": http://www.vendor.example/nsf-to-pst-converter/purchase.php", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void Button3_Click(object sender, EventArgs e)
		{
			// TextBox1 is shown only after a hardware-id attempt ends with neither "OK" nor an
			// "error|" result, and is hidden again as a serial attempt starts.
			if (TextBox1.Visible)
			{
				AsyncActivateSerial();
			}
			else
			{
				AsyncActivateHWID();
			}
		}

		private void AsyncActivateTrial()
		{
			Thread threadURL = new Thread(new ThreadStart(ActivateTrial));
			// STA is the apartment Windows Forms needs on a thread that shows a window, as the
			// error path of ActivateTrial does on this thread.
			threadURL.TrySetApartmentState(ApartmentState.STA);
			threadURL.Start();
		}

		private void ActivateTrial()
		{
			// Each control change goes through Invoke because this method runs on the worker
			// thread.
			Label2.Invoke(new MethodInvoker(() => Button1.Enabled= false));
			Label2.Invoke(new MethodInvoker(() => Label2.Text = "Retrieving demo license from server. Please wait..."));
			Label2.Invoke(new MethodInvoker(() => UseWaitCursor = true));
			TLLInterface lic = new TLLInterface();
			// The call sits outside the try, so only the handling of its result is covered by the
			// empty catch below.
			string res = lic.ActivateTrial();
			try
			{

				
				if (res == "OK")
				{
					Label2.Invoke(new MethodInvoker(() =>
					{
						MessageBox.Show(this, "Your Trial License Has Been Registered Successfully.Now You Can Use The Software With Limited Functionality.Software Will Restart Automatically!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						// Restart runs inside the invoked delegate, on the UI thread, once the
						// message box is dismissed.
						Application.Restart();
					}));
				}
				else
				{
					if (res.StartsWith("error|"))
					{
						frmOfflineLicense frm = new frmOfflineLicense();
						frm.Owner = this;
						// In this method the offline dialog is shown from the worker thread
						// itself, not through Invoke.
						if (frm.ShowDialog() == DialogResult.OK)
						{
							DialogResult = DialogResult.OK;
							Close();
						}
					}
					else
					{
						MessageBox.Show(this, "We were unable to activate your demo license: " + res, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
					Label2.Text = "Use functionally limited demo version";
					Button1.Enabled = true;
					UseWaitCursor = false;
				}
			}
			catch (Exception)
			{
			}
		}

		private void AsyncActivateHWID()
		{
			Thread threadURL = new Thread(new ThreadStart(ActivateHWID));
			threadURL.TrySetApartmentState(ApartmentState.STA);
			threadURL.Start();
		}

		private void ActivateHWID()
		{
			Label4.Invoke(new MethodInvoker(() => Button3.Enabled = false));
			Label4.Invoke(new MethodInvoker(() => UseWaitCursor = true));
			Label4.Invoke(new MethodInvoker(() => Label4.Text = "Ĺooking for purchased license..."));
			TLLInterface lic = new TLLInterface();
			string res = lic.ActivateHWID();
			// An "OK" here shows the same trial-registration text as ActivateTrial, then closes
			// with OK and restarts.
			if (res == "OK")
			{
				Label4.Invoke(new MethodInvoker(() =>
				{
					MessageBox.Show(this, "Your Trial License Has Been Registered Successfully.Now You Can Use The Software With Limited Functionality.Software Will Restart Automatically!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					DialogResult = DialogResult.OK;
					Close();
					Application.Restart();
				}));
			}
			else
			{
				if (res.StartsWith("error|"))
				{
					Label4.Invoke(new MethodInvoker(() =>
					{
						frmOfflineLicense frm = new frmOfflineLicense();
						frm.Owner = this;
						if (frm.ShowDialog() == DialogResult.OK)
						{
							DialogResult = DialogResult.OK;
							Close();
						}
						UseWaitCursor = false;
						Button3.Enabled = true;
						Label4.Text = "Activate purchased license right now";
					}));
				}
				else
				{
					// Any result other than "OK" or "error|" moves to serial entry: the label asks
					// for a serial and the text box appears, so the next Button3 click calls
					// ActivateSerial.
					Label4.Text = "Serial number:";
					UseWaitCursor = false;
					Button3.Enabled = true;
					// On this worker thread InvokeRequired is true, so the text box is shown
					// through Invoke; the direct call covers a caller already on the UI thread.
					if (this.InvokeRequired)
					{
						this.Invoke(new MethodInvoker(SetSerialTextBoxVisible));
					}
					else
					{
						SetSerialTextBoxVisible();
					}
				}
			}
		}

		private void AsyncActivateSerial()
		{
			Thread threadURL = new Thread(new ThreadStart(ActivateSerial));
			threadURL.TrySetApartmentState(ApartmentState.STA);
			threadURL.Start();
			// The text box is hidden as soon as the attempt starts, so after a failed serial the
			// next click goes back to the hardware-id path.
			TextBox1.Visible = false;
		}

		private void ActivateSerial()
		{
			TLLInterface lic = new TLLInterface();
			Label4.Invoke(new MethodInvoker(() => Button3.Enabled = false));
			Label4.Invoke(new MethodInvoker(() => UseWaitCursor = true));
			Label4.Invoke(new MethodInvoker(() => Label4.Text = "Validating entered serial number..."));
			string strRes = lic.ActivateSerial(TextBox1.Text);
			if (strRes == "OK")
			{
				Label4.Invoke(new MethodInvoker(() =>
				{
					MessageBox.Show(this, "Your license was successfully activated.Now Software Will Restart Automatically!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					DialogResult = DialogResult.OK;
					Close();
					Application.Restart();
				}));
			}
			else
			{
				if (strRes.StartsWith("error|"))
				{
					Label4.Invoke(new MethodInvoker(() =>
					{
						frmOfflineLicense frm = new frmOfflineLicense();
						frm.Owner = this;
						if (frm.ShowDialog() == DialogResult.OK)
						{
							DialogResult = DialogResult.OK;
							Close();
						}
						UseWaitCursor = false;
						Button3.Enabled = true;
						Label4.Text = "Activate purchased license right now";
						// The entered serial is cleared here and in the plain-failure branch, so a
						// retry needs it typed again.
						TextBox1.Text = "";
					}));
				}
				else
				{
					Label4.Invoke(new MethodInvoker(() =>
					{
						MessageBox.Show(this, "We were unable to activate your license: " + strRes, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						Label4.Text = "Activate purchased license right now";
						UseWaitCursor = false;
						Button3.Enabled = true;
						TextBox1.Text = "";
					}));
				}
			}
		}

		private void SetSerialTextBoxVisible()
		{
			// Focus puts the cursor in the box, ready for the serial.
			TextBox1.Visible = true;
			TextBox1.Focus();
		}
	}
} 
