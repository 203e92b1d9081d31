using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Aspose.Email.Outlook;
using Xunit;

namespace BelveNia.Tests
{
    public class ExportSelectedMailsTests
    {
        static MapiMessage Mail(string subject)
        {
            MapiMessage message = new MapiMessage("Anna Berg <anna.berg@example.com>", "Tom Weller <tom.weller@example.com>", subject, "Body of " + subject);
            message.DeliveryTime = new DateTime(2024, 3, 1, 9, 30, 0);
            return message;
        }

        static string[] Export(string format, string naming, params MapiMessage[] messages)
        {
            return Export(DialogResult.OK, Ui.TempDir(), format, naming, messages);
        }

        static string[] Export(DialogResult result, string dir, string format, string naming, params MapiMessage[] messages)
        {
            ExportSelectedMails export = new ExportSelectedMails(messages.ToList(), naming, dir, format);
            Assert.Equal(result, export.ShowDialog());
            return Directory.GetFiles(dir).OrderBy(f => f).ToArray();
        }

        [Fact]
        public void Pst_PutsEveryMessageIntoInbox()
        {
            string pst = Export("pst", "Subject", Mail("One"), new MapiContact("Karl Ems", "karl.ems@example.com", "")).Single();

            Assert.StartsWith("Selected Items-", Path.GetFileName(pst));
            using (ZipArchive archive = ZipFile.OpenRead(pst))
            {
                Assert.Equal(new[] { "DisplayName", "Inbox/", "Inbox/1.msg", "Inbox/2.msg" }, archive.Entries.Select(e => e.FullName));
            }
            // A mailbox that can't be written closes the form with Cancel.
            Assert.Equal(DialogResult.Cancel, new ExportSelectedMails(new List<MapiMessage> { Mail("One") }, "Subject", Path.Combine(Ui.TempDir(), "missing"), "pst").ShowDialog());
        }

        [Fact]
        public void Msg_WritesAnOutlookMessage()
        {
            string msg = Export("msg", "Subject", Mail("Quarterly report")).Single();

            Assert.Equal("Quarterly report.msg", Path.GetFileName(msg));
            using (MsgReader.Outlook.Storage.Message read = new MsgReader.Outlook.Storage.Message(msg))
            {
                Assert.Equal("Quarterly report", read.Subject);
                Assert.Equal("anna.berg@example.com", read.Sender.Email);
                Assert.Equal("tom.weller@example.com", read.Recipients.Single().Email);
                Assert.Contains("Body of Quarterly report", read.BodyText);
            }
        }

        [Fact]
        public void Ics_WritesOneEventPerCalendarItem_AndOtherItemsEndInCancel()
        {
            MapiCalendar meeting = new MapiCalendar("Room 4", "Team meeting", "Status", new DateTime(2024, 3, 6, 10, 0, 0), new DateTime(2024, 3, 6, 11, 0, 0));
            string ics = Export(DialogResult.Cancel, Ui.TempDir(), "ics", "Subject", Mail("Not an event"), meeting).Single();

            Assert.Equal("Team meeting.ics", Path.GetFileName(ics));
            string text = File.ReadAllText(ics);
            Assert.StartsWith("BEGIN:VCALENDAR\r\nVERSION:2.0\r\n", text);
            Assert.Contains("\r\nSUMMARY:Team meeting\r\nLOCATION:Room 4\r\nDESCRIPTION:Status\r\nDTSTART:20240306T100000\r\nDTEND:20240306T110000\r\nEND:VEVENT\r\nEND:VCALENDAR\r\n", text);
        }

        [Fact]
        public void Vcf_WritesOneCardPerContact()
        {
            string vcf = Export("vcf", "Subject", new MapiContact("Nora Lind", "nora.lind@example.com", "Lind, Ltd")).Single();

            Assert.Equal("Nora Lind.vcf", Path.GetFileName(vcf));
            Assert.Equal("BEGIN:VCARD\r\nVERSION:3.0\r\nFN:Nora Lind\r\nN:Lind;Nora;;;\r\nEMAIL;TYPE=INTERNET:nora.lind@example.com\r\nORG:Lind\\, Ltd\r\nEND:VCARD\r\n", File.ReadAllText(vcf));
        }

        [Theory]
        [InlineData("Subject", "Plan- A-B-.msg")]
        [InlineData("Subject+Date(YYYY-MM-DD)", "Plan- A-B- (2024-03-01).msg")]
        [InlineData("Subject+Date(DD-MM-YYYY)", "Plan- A-B- (01-03-2024).msg")]
        [InlineData("Date(YYYY-MM-DD)+Subject", " (2024-03-01) Plan- A-B-.msg")]
        [InlineData("From+Subject+Date(DD-MM-YYYY)", "[anna.berg@example.com]-Plan- A-B- (01-03-2024).msg")]
        [InlineData("From+Subject+Date(YYYY-MM-DD)", "[anna.berg@example.com]-Plan- A-B- (2024-03-01).msg")]
        [InlineData("Date(DD-MM-YYYY)+From+Subject", " (01-03-2024) [anna.berg@example.com]-Plan- A-B-.msg")]
        [InlineData("Date(YYYY-MM-DD)+From+Subject", " (2024-03-01) [anna.berg@example.com]-Plan- A-B-.msg")]
        [InlineData("Autoincrement", "Plan- A-B- (01-03-2024).msg")]
        public void NamingConventions(string naming, string expected)
        {
            // The short date follows the culture: en-GB writes it day first.
            CultureInfo culture = CultureInfo.DefaultThreadCurrentCulture;
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.GetCultureInfo("en-GB");
            try
            {
                Assert.Equal(expected, Path.GetFileName(Export("msg", naming, Mail("Plan: A/B?")).Single()));
            }
            finally
            {
                CultureInfo.DefaultThreadCurrentCulture = culture;
            }
        }

        [Fact]
        public void NoSubject_IsNamedNoSubject()
        {
            Assert.Equal("(no subject).msg", Path.GetFileName(Export("msg", "Subject", Mail("")).Single()));
        }

        [Fact]
        public void ExistingNames_AreNumbered()
        {
            string[] files = Export("msg", "Subject", Mail("Report"), Mail("Report"), Mail("Report"), Mail("Draft (3)"), Mail("Draft (3)"));

            Assert.Equal(new[] { "Draft (3).msg", "Draft (4).msg", "Report (1).msg", "Report (2).msg", "Report.msg" }, files.Select(Path.GetFileName));
        }

        [Fact]
        public void ClosingTheWindow_StopsTheExportWithoutACrash()
        {
            List<object> crashes = new List<object>();
            UnhandledExceptionEventHandler crashed = (s, e) => crashes.Add(e.ExceptionObject);
            AppDomain.CurrentDomain.UnhandledException += crashed;
            try
            {
                string dir = Ui.TempDir();
                ExportSelectedMails export = new ExportSelectedMails(Enumerable.Range(1, 200).Select(i => Mail("Mail " + i)).ToList(), "Subject", dir, "msg");
                Ui.Run(() => export.ShowDialog(), form =>
                {
                    form.Close();
                    return true;
                });
                Thread.Sleep(200);
                int written = Directory.GetFiles(dir).Length;
                Thread.Sleep(500);

                Assert.Empty(crashes);
                Assert.Equal(written, Directory.GetFiles(dir).Length);
            }
            finally
            {
                AppDomain.CurrentDomain.UnhandledException -= crashed;
            }
        }
    }
}
