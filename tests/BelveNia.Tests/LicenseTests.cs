using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BelveNia.Tests
{
    /// <summary>
    /// The licence stand-in refuses everything: each path ends in its refusal, and no licence is
    /// ever loaded.
    /// </summary>
    public class LicenseTests
    {
        /// <summary>
        /// Shows frmLicense and clicks through it: each step runs once its condition holds, and the
        /// dialog is closed after the last.
        /// </summary>
        static List<string> Drive(frmLicense license, params KeyValuePair<System.Func<bool>, System.Action>[] steps)
        {
            int done = 0;
            return Ui.Run(() => license.ShowDialog(), form =>
            {
                if (form == license && done < steps.Length && steps[done].Key())
                {
                    steps[done++].Value();
                }
                else if (form == license && done == steps.Length)
                {
                    license.Close();
                    return true;
                }
                return false;
            });
        }

        static KeyValuePair<System.Func<bool>, System.Action> When(System.Func<bool> condition, System.Action action)
        {
            return new KeyValuePair<System.Func<bool>, System.Action>(condition, action);
        }

        [Fact]
        public void GetDemo_IsRefusedWithTheReason()
        {
            frmLicense license = new frmLicense();
            Button getDemo = Ui.Find<Button>(license, "Button1");
            List<string> messages = Drive(license, When(() => true, getDemo.PerformClick), When(() => getDemo.Enabled, () => { }));

            Assert.Equal(new[] { "We were unable to activate your demo license: The licence server can't be reached." }, messages);
            Assert.Equal("Use functionally limited demo version", Ui.Find<Label>(license, "Label2").Text);
        }

        [Fact]
        public void Activate_TriesTheHardwareIdThenShowsTheSerialBox()
        {
            frmLicense license = new frmLicense();
            TextBox serial = Ui.Find<TextBox>(license, "TextBox1");
            List<string> messages = Drive(license, When(() => !serial.Visible, Ui.Find<Button>(license, "Button3").PerformClick), When(() => serial.Visible, () => { }));

            Assert.Empty(messages);
            Assert.Equal("Serial number:", Ui.Find<Label>(license, "Label4").Text);
        }

        [Fact]
        public void Serial_OpensTheOfflineLicense_WhichRefusesTheCodeAndStaysOpen()
        {
            frmLicense license = new frmLicense();
            TextBox serial = Ui.Find<TextBox>(license, "TextBox1");
            Button activate = Ui.Find<Button>(license, "Button3");
            frmOfflineLicense offline = null;
            bool stayedOpen = false;
            List<string> messages = Ui.Run(() => license.ShowDialog(), form =>
            {
                if (form == license && offline == null && !serial.Visible && serial.Text == "" && activate.Enabled)
                {
                    activate.PerformClick();
                }
                else if (form == license && offline == null && serial.Visible && serial.Text == "")
                {
                    serial.Text = "ABCD-1234";
                    activate.PerformClick();
                }
                else if (form is frmOfflineLicense && offline == null)
                {
                    offline = (frmOfflineLicense)form;
                    Ui.Find<TextBox>(offline, "TextBox1").Text = "offline-code";
                    // The refusal's message box is modal: the clicks run after this answer returns.
                    offline.BeginInvoke(new MethodInvoker(() =>
                    {
                        Ui.Find<Button>(offline, "ButtonActivate").PerformClick();
                        stayedOpen = offline.Visible && offline.DialogResult == DialogResult.None;
                        Ui.Find<Button>(offline, "ButtonCancel").PerformClick();
                    }));
                    return true;
                }
                else if (form == license && offline != null && activate.Enabled)
                {
                    license.Close();
                    return true;
                }
                return false;
            });

            Assert.True(stayedOpen);
            Assert.Equal(new[] { "The licence code was not accepted." }, messages);
            Assert.Equal("Activate purchased license right now", Ui.Find<Label>(license, "Label4").Text);
        }

        [Fact]
        public void Export_WithoutDestination_AsksForOne()
        {
            List<string> messages = ExportProgressTests.RunExport("", e => { }, form => false, Path.Combine(Ui.Samples, "mail.nsf"));

            Assert.Equal(new[] { "Please Select A Location To Export File!" }, messages);
        }

        [Fact]
        public void DemoDialog_ActivateNowOpensTheLicenseForm_AndNeitherItNorClosingExports()
        {
            string dir = Ui.TempDir();
            string mail = Path.Combine(Ui.Samples, "mail.nsf");
            bool licenseShown = false;
            List<string> messages = ExportProgressTests.RunExport(dir, e => { }, form =>
            {
                if (form is DemoNotification)
                {
                    Ui.Find<Button>(form, "ButtonActivate").PerformClick();
                }
                else
                {
                    licenseShown = form is frmLicense;
                    form.Close();
                }
                return true;
            }, mail);
            messages.AddRange(ExportProgressTests.RunExport(dir, e => { }, form =>
            {
                form.Close();
                return true;
            }, mail));

            Assert.True(licenseShown);
            Assert.Empty(messages);
            Assert.Empty(Directory.GetFileSystemEntries(dir));
        }
    }
}
