using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MsgReader.Outlook;
using Xunit;

namespace BelveNia.Tests
{
    /// <summary>
    /// Each export starts from Export's Export button, as the user starts it, and passes the demo
    /// dialog with Continue Demo: without a licence that is the only way to an export.
    /// </summary>
    public class ExportProgressTests
    {
        static readonly string Mail = Path.Combine(Ui.Samples, "mail.nsf");
        static readonly string Names = Path.Combine(Ui.Samples, "names.nsf");

        static List<string> RunExport(string destination, Action<Export> choose, params string[] files)
        {
            return RunExport(destination, choose, form => false, files);
        }

        /// <summary>
        /// answer sees each dialog first; a demo dialog that it leaves is answered Continue Demo.
        /// </summary>
        internal static List<string> RunExport(string destination, Action<Export> choose, Func<Form, bool> answer, params string[] files)
        {
            Export export = new Export(files.ToList());
            export.Show();
            try
            {
                choose(export);
                Ui.Find<TextBox>(export, "DestinationPath").Text = destination;
                return Ui.Run(() => Ui.Find<Button>(export, "btnExport").PerformClick(), form =>
                {
                    if (answer(form))
                    {
                        return true;
                    }
                    if (form is DemoNotification)
                    {
                        Ui.Find<Button>(form, "ButtonDemo").PerformClick();
                        return true;
                    }
                    return false;
                });
            }
            finally
            {
                export.Close();
            }
        }

        static void Check(Export export, string name)
        {
            Ui.Find<RadioButton>(export, name).Checked = true;
        }

        static List<string> Entries(string pst)
        {
            using (ZipArchive archive = ZipFile.OpenRead(pst))
            {
                return archive.Entries.Select(e => e.FullName).ToList();
            }
        }

        static Storage.Message ReadMsg(ZipArchive archive, string entry)
        {
            MemoryStream stream = new MemoryStream();
            using (Stream data = archive.GetEntry(entry).Open())
            {
                data.CopyTo(stream);
            }
            stream.Position = 0;
            return new Storage.Message(stream);
        }

        [Fact]
        public void AllFolders_ToSeparatePsts()
        {
            string dir = Ui.TempDir();
            List<string> messages = RunExport(dir, e => { }, Mail, Names);

            Assert.Equal(new[] { "Selected Folders Exported Successfully To Your Specified Location!" }, messages);
            List<string> mail = Entries(Path.Combine(dir, "mail.pst"));
            Assert.Contains("Inbox/3.msg", mail);
            Assert.Contains("Trash/", mail);
            Assert.Contains("Folders/Projects/2.msg", mail);
            Assert.Contains("To do's/Urgent/1.msg", mail);
            Assert.Contains("Folders/Contacts/3.msg", Entries(Path.Combine(dir, "names.pst")));
            using (ZipArchive archive = ZipFile.OpenRead(Path.Combine(dir, "mail.pst")))
            {
                using (StreamReader name = new StreamReader(archive.GetEntry("DisplayName").Open()))
                {
                    Assert.Equal("NordeLix", name.ReadToEnd());
                }
                Storage.Message first = ReadMsg(archive, "Inbox/1.msg");
                Assert.Equal("Quarterly report", first.Subject);
                Assert.Equal("anna.berg@example.com", first.Sender.Email);
                Assert.Equal(new DateTime(2024, 3, 1, 9, 30, 0), first.SentOn.Value.ToLocalTime().DateTime);
            }
        }

        [Fact]
        public void AllFolders_ToSinglePst()
        {
            string dir = Ui.TempDir();
            RunExport(dir, e => Check(e, "rbtnSingle"), Mail, Names);

            Assert.Equal(new[] { "NordeLix.pst" }, Directory.GetFiles(dir).Select(Path.GetFileName));
            List<string> entries = Entries(Path.Combine(dir, "NordeLix.pst"));
            Assert.Contains("mail/Inbox/1.msg", entries);
            Assert.Contains("names/Folders/Contacts/1.msg", entries);
        }

        [Fact]
        public void AllFolders_ToMsg()
        {
            string dir = Ui.TempDir();
            List<string> messages = RunExport(dir, e => Check(e, "radioButtonMsg"), Mail);

            Assert.Equal(new[] { "Selected Folders Successfully To Your Specified Location!" }, messages);
            string inbox = Path.Combine(dir, "mail", "Inbox");
            Assert.Equal(new[] { "(no subject).msg", "Lunch on Friday-.msg", "Quarterly report.msg" }, Directory.GetFiles(inbox).Select(Path.GetFileName).OrderBy(n => n));
            using (Storage.Message msg = new Storage.Message(Path.Combine(inbox, "Lunch on Friday-.msg")))
            {
                Assert.Equal("Lunch on Friday?", msg.Subject);
                Assert.Contains("Main Street", msg.BodyText);
            }
            Assert.True(File.Exists(Path.Combine(dir, "mail", "Folders", "Projects", "Budget 2024.msg")));
            Assert.True(File.Exists(Path.Combine(dir, "mail", "To do's", "Urgent", "Renew the certificates.msg")));
        }

        [Fact]
        public void SelectedFolders_ExportOnlyTheCheckedOnes()
        {
            string dir = Ui.TempDir();
            RunExport(dir, e =>
            {
                Check(e, "radioButtonSelected");
                TreeNode root = Ui.Find<TreeView>(e, "treeViewMail").Nodes[0];
                root.Nodes[1].Checked = true;
                root.Nodes[5].Nodes[0].Checked = true;
            }, Mail);

            Assert.Equal(new[] { "DisplayName", "Sent/", "Sent/1.msg", "Folders/", "Folders/Projects/", "Folders/Projects/1.msg", "Folders/Projects/2.msg" }, Entries(Path.Combine(dir, "mail.pst")));
        }

        [Fact]
        public void AllContacts_ToVcf()
        {
            string dir = Ui.TempDir();
            List<string> messages = RunExport(dir, e => Check(e, "radioButtonContacts"), Mail, Names);

            Assert.Equal(new[] { "All Contacts Exported Successfully To Your Specified Location!" }, messages);
            string contacts = Path.Combine(dir, "names", "Folders", "Contacts");
            Assert.Equal(new[] { "Anna Berg.vcf", "Karl Ems.vcf", "Nora Lind.vcf" }, Directory.GetFiles(contacts).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal("BEGIN:VCARD\r\nVERSION:3.0\r\nFN:Anna Berg\r\nN:Berg;Anna;;;\r\nEMAIL;TYPE=INTERNET:anna.berg@example.com\r\nORG:Berg & Partner\r\nEND:VCARD\r\n", File.ReadAllText(Path.Combine(contacts, "Anna Berg.vcf")));
            Assert.False(Directory.Exists(Path.Combine(dir, "mail")));
        }

        [Fact]
        public void AllCalendars_ToIcs()
        {
            string dir = Ui.TempDir();
            RunExport(dir, e => Check(e, "radioButtonCalendars"), Mail, Names);

            string calendar = Path.Combine(dir, "mail", "Calendar");
            Assert.Equal(new[] { "Dentist.ics", "Team meeting.ics" }, Directory.GetFiles(calendar).Select(Path.GetFileName).OrderBy(n => n));
            string ics = File.ReadAllText(Path.Combine(calendar, "Team meeting.ics"));
            Assert.Contains("\r\nSUMMARY:Team meeting\r\nLOCATION:Room 4\\, second floor\r\nDESCRIPTION:Weekly status\\; bring your numbers.\r\nDTSTART:20240306T100000\r\nDTEND:20240306T110000\r\n", ics);
            Assert.Equal(new[] { "Calendar" }, Directory.GetDirectories(Path.Combine(dir, "mail")).Select(Path.GetFileName));
        }

        static string Generated(string dir, int views, string view, int count, int bodySize)
        {
            StringBuilder xml = new StringBuilder("<database>");
            for (int v = 1; v <= views; v++)
            {
                xml.Append("<view name=\"" + view + (views > 1 ? " " + v : "") + "\">");
                for (int i = 1; i <= count; i++)
                {
                    xml.Append("<document><item name=\"Subject\">Mail " + i + "</item><item name=\"Body\">" + new string('x', bodySize) + "</item></document>");
                }
                xml.Append("</view>");
            }
            string path = Path.Combine(dir, "big.nsf");
            File.WriteAllText(path, xml.Append("</database>").ToString());
            return path;
        }

        [Fact]
        public void SplitPst_GoesOnInTheNextFile()
        {
            string dir = Ui.TempDir();
            string nsf = Generated(Ui.TempDir(), 1, "($Inbox)", 25, 30000);
            RunExport(dir, e =>
            {
                Ui.Find<CheckBox>(e, "checkBoxSplitPst").Checked = true;
                Ui.Find<NumericUpDown>(e, "pstSize").Value = 1;
            }, nsf);

            Assert.Equal(new[] { "big.pst", "big_2.pst" }, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n));
            Assert.True(new FileInfo(Path.Combine(dir, "big.pst")).Length >= 1024 * 1024);
            Assert.Contains("Inbox/", Entries(Path.Combine(dir, "big_2.pst")));
            Assert.Equal(25, new[] { "big.pst", "big_2.pst" }.Sum(f => Entries(Path.Combine(dir, f)).Count(n => n.EndsWith(".msg"))));
        }

        [Fact]
        public void Demo_ExportsTheFirst25ItemsOfAFolder_WhoseNameKeepsItsDigits()
        {
            string dir = Ui.TempDir();
            RunExport(dir, e => { }, Generated(Ui.TempDir(), 1, "Archive 2023", 26, 10));

            List<string> entries = Entries(Path.Combine(dir, "big.pst"));
            Assert.Contains("Folders/Archive 2023/25.msg", entries);
            Assert.DoesNotContain("Folders/Archive 2023/26.msg", entries);
        }

        [Fact]
        public void SelectedFolders_WithNoneChecked_AsksForOne()
        {
            string dir = Ui.TempDir();
            List<string> messages = RunExport(dir, e => Check(e, "radioButtonSelected"), Mail);

            Assert.Equal(new[] { "Please Select At Least One Folder To Export!" }, messages);
            Assert.Empty(Directory.GetFileSystemEntries(dir));
        }

        [Fact]
        public void Abort_StopsTheExport()
        {
            string dir = Ui.TempDir();
            List<string> messages = RunExport(dir, e => { }, form =>
            {
                if (form is ExportProgress)
                {
                    Ui.Find<Button>(form, "btnAbort").PerformClick();
                    return true;
                }
                return false;
            }, Generated(Ui.TempDir(), 100, "Folder", 25, 10));

            Assert.Equal(new[] { "Error Occured While Exporting File!" }, messages);
            // The export thread has stopped: the PST no longer grows.
            string pst = Path.Combine(dir, "big.pst");
            long size = File.Exists(pst) ? new FileInfo(pst).Length : 0;
            System.Threading.Thread.Sleep(500);
            Assert.Equal(size, File.Exists(pst) ? new FileInfo(pst).Length : 0);
        }

        [Fact]
        public void ExportError_EndsInTheErrorMessage()
        {
            string notAFolder = Path.Combine(Ui.TempDir(), "file");
            File.WriteAllText(notAFolder, "");

            Assert.Equal(new[] { "Error Occured While Exporting File!" }, RunExport(notAFolder, e => { }, Mail));
            // A message that can't be written: a folder stands where its file goes.
            string dir = Ui.TempDir();
            Directory.CreateDirectory(Path.Combine(dir, "mail", "Inbox", "Quarterly report.msg"));
            Assert.Equal(new[] { "Error Occured While Exporting!" }, RunExport(dir, e => Check(e, "radioButtonMsg"), Mail));
        }
    }
}
