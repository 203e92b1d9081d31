/*
 * Writes a list of already loaded MAPI messages to a folder on a worker thread while this dialog
 * shows progress. The constructor stores the options and starts the thread. For "pst", Export
 * builds one new PST holding all messages through ExportPst; for every other format it calls
 * ExportMessage per message, which builds a file name from the naming option and hands it to
 * SaveAs. SaveAs converts the message and saves it as MSG, ICS or VCF under a name that
 * AppendFileNumberIfExists has made unique. The worker touches controls only through Invoke, and
 * the Failed flag it sets picks the dialog result; closing or aborting the form aborts the thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Aspose.Email.Outlook;
using System.IO;
using Aspose.Email.Outlook.Pst;
using System.Text.RegularExpressions;
using Aspose.Email.Mail;
namespace BelveNia
{
    public partial class ExportSelectedMails : Form
    {
        /// <summary>
        /// Messages to export, in the order they are written; the count also sets the progress bar
        /// maximum.
        /// </summary>
        List<MapiMessage> SelectedMessages;
        string DestinationPath;
        string Format;
        /// <summary>
        /// One of the naming option strings matched in ExportMessage; any other value, null
        /// included, falls to the subject plus short date name.
        /// </summary>
        string NammingConvention;
        /// <summary>
        /// Worker running Export; both the Abort button and FormClosed abort it.
        /// </summary>
        Thread ExportingThread;
        /// <summary>
        /// Set when a message could not be written, so the form closes with Cancel.
        /// </summary>
        bool Failed;
        /// <summary>
        /// Each of these characters is replaced with '-' in the subject and sender before they go
        /// into a file name; the list also holds characters such as square brackets and tilde that
        /// Windows file names accept.
        /// </summary>
        char[] invalidFileNameChars = { '\\', '/', ':', '*', '?', '"', '<', '>', '|', '[', ']', '^', '`', '~' };
        char[] countSuffixChars = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', '(', ')', ' ' };
        public ExportSelectedMails(List<MapiMessage> messages, string namming, string path, string format)
        {
            InitializeComponent();
            SelectedMessages = messages;
            NammingConvention = namming;
            DestinationPath = path;
            Format = format;
            // Invoke needs the window handle, so it is made before the thread starts.
            CreateHandle();
            // The thread is a foreground thread, so it keeps the process alive until Export
            // returns or the thread is aborted.
            ExportingThread = new Thread(Export);
            ExportingThread.Start();
        }
        private void Export()
        {
            // The constructor makes the window handle before this thread starts, so these first
            // updates run once the form's message loop does. A failure here is ignored.
            try
            {
                // With Maximum at Count+1, a start value of 1 and one step per message, the bar
                // ends full: 3 messages give Maximum 4 and values 1, 2, 3, 4.
                this.Invoke(new MethodInvoker(() => progressBarExport.Value = 1 ));
                this.Invoke(new MethodInvoker(() => progressBarExport.Maximum = SelectedMessages.Count+1));
            }
            catch (Exception) { }
            // The PST path writes all messages into one file; a failure anywhere in it sets
            // Failed, and the messages after it are not added.
            if (Format == "pst")
            {
                try
                {
                    ExportPst();
                }
                catch (Exception)
                {
                    Failed = true;
                }
            }
            else
            {
                // Each message is written on its own; ExportMessage catches its own failures, so
                // one bad message does not stop the loop.
                foreach (MapiMessage message in SelectedMessages)
                {
                    ExportMessage(message);
                    this.Invoke(new MethodInvoker(() =>
                    {
                        // The guard keeps Value within Maximum, since a ProgressBar throws when
                        // Value is set above it.
                        if (progressBarExport.Value < progressBarExport.Maximum)
                        {
                            progressBarExport.Value = progressBarExport.Value + 1;
                        }
                    }));
                }
            }
            // Fills the bar even when some steps were not taken, such as a PST export that stopped
            // early.
            this.Invoke(new MethodInvoker(() => progressBarExport.Value = progressBarExport.Maximum));
            this.Invoke(new MethodInvoker(() => labelProgress.Text = "[ Export Completed.. ]"));
            // When the form was shown with ShowDialog, setting DialogResult closes it and returns
            // OK, or Cancel when a message could not be written.
            this.Invoke(new MethodInvoker(() => DialogResult = Failed ? DialogResult.Cancel : DialogResult.OK));
        }
        private void ExportMessage(MapiMessage message)
        {
            // Shows the message being written before the write starts; Invoke runs the delegate on
            // the UI thread and blocks this worker until it returns.
            this.Invoke(new MethodInvoker(delegate
            {
                labelProgress.Text = "[ Exporting Into " + Format + " ]";
                labelDate.Text = message.DeliveryTime.ToLongDateString();
                labelFrom.Text = message.SenderName + " < " + message.SenderEmailAddress + " > ";
                labelSubject.Text = message.Subject;
            }));
            // A failure on this message sets Failed, and Export still advances the bar and moves
            // on to the next message.
            try
            {
                string subject = message.Subject;
                // An empty or null subject becomes "(no subject)", which holds none of the
                // replaced characters; any other subject has each listed character swapped for
                // '-', so "Re: a/b" becomes "Re- a-b".
                if (subject == "" || subject == null)
                {
                    subject = "(no subject)";
                }
                else
                {
                    foreach (char p in invalidFileNameChars)
                    {
                        subject = subject.Replace(p, '-');
                    }
                }
                // A null sender address becomes empty, so the From options give a name starting
                // with "[]-".
                string sender = message.SenderEmailAddress ?? string.Empty;
                foreach (char p in invalidFileNameChars)
                {
                    sender = sender.Replace(p, '-');
                }
                //For all available options
                switch (NammingConvention)
                {
                    // MSG Subject
                    case "Subject":
                        SaveAs(message, DestinationPath + @"/" + subject, Format);
                        break;
                    // MSG Subject DELIVERYTIME
                    case "Subject+Date(YYYY-MM-DD)":
                        // The first ten characters of the sortable "s" form (yyyy-MM-ddTHH:mm:ss)
                        // are the date alone, written the same in every culture.
                        SaveAs(message, DestinationPath + @"/" + (subject + " (" + message.DeliveryTime.ToString("s").Substring(0, 10) + ")").Replace(":", "-"), Format);
                        break;
                    // MSG Subject DELIVERYTIME
                    case "Subject+Date(DD-MM-YYYY)":
                        // The date is written day first, whatever the culture's short date.
                        SaveAs(message, DestinationPath + @"/" + (subject + " (" + message.DeliveryTime.ToString("dd-MM-yyyy") + ")").Replace(":", "-"), Format);
                        break;
                    // MSG DELIVERYTIME Subject
                    case "Date(YYYY-MM-DD)+Subject":
                        // The name begins with a space and the date in parentheses, in the form "
                        // (yyyy-MM-dd) subject".
                        SaveAs(message, DestinationPath + @"/" + (" (" + message.DeliveryTime.ToString("s").Substring(0, 10) + ") " + subject).Replace(":", "-"), Format);
                        break;
                    // MSG From Subject DELIVERYTIME
                    case "From+Subject+Date(DD-MM-YYYY)":
                        // The sender goes first in square brackets, joined to the subject by '-',
                        // in the form "[sender]-subject (dd-MM-yyyy)".
                        SaveAs(message, DestinationPath + @"/" + (@"[" + sender + @"]-" + subject + " (" + message.DeliveryTime.ToString("dd-MM-yyyy") + ")").Replace(":", "-"), Format);
                        break;
                    // MSG From Subject DELIVERYTIME
                    case "From+Subject+Date(YYYY-MM-DD)":
                        SaveAs(message, DestinationPath + @"/" + (@"[" + sender + @"]-" + subject + " (" + message.DeliveryTime.ToString("s").Substring(0, 10) + ")").Replace(":", "-"), Format);
                        break;
                    // MSG DELIVERYTIME From Subject
                    case "Date(DD-MM-YYYY)+From+Subject":
                        SaveAs(message, DestinationPath + @"/" + (" (" + message.DeliveryTime.ToString("dd-MM-yyyy") + ") [" + sender + "]-" + subject).Replace(":", "-"), Format);
                        break;
                    // MSG DELIVERYTIME From Subject
                    case "Date(YYYY-MM-DD)+From+Subject":
                        SaveAs(message, DestinationPath + @"/" + (" (" + message.DeliveryTime.ToString("s").Substring(0, 10) + ") [" + sender + "]-" + subject).Replace(":", "-"), Format);
                        break;
                    default:
                        // Any other option, null included, uses the culture's short date with '/'
                        // turned into '-', so the day, month and year order follows the current
                        // culture.
                        SaveAs(message, DestinationPath + @"/" + (subject + " (" + message.DeliveryTime.ToShortDateString().Replace('/', '-') + ")").Replace(":", "-"), Format);
                        break;
                }
            }
            catch (Exception) { Failed = true; }
        }
        private void ExportPst()
        {
            this.Invoke(new MethodInvoker(delegate
            {
                labelProgress.Text = "[ Exporting Into " + Format + " ]";
            }));
            // The PST is named "Selected Items-" plus the current long time with ':' and '/'
            // removed, created in Unicode format; this name does not pass through
            // AppendFileNumberIfExists.
            using (PersonalStorage pst = PersonalStorage.Create(DestinationPath + "/Selected Items-" + DateTime.Now.ToLongTimeString().Replace(":", "").Replace("/", "") + ".pst", FileFormatVersion.Unicode))
            {
                pst.Store.ChangeDisplayName("NordeLix");
                // All messages go into a single Inbox folder under the root, in list order.
                FolderInfo inbox = pst.RootFolder.AddSubFolder("Inbox");
                foreach (MapiMessage message in SelectedMessages)
                {
                    inbox.AddMessage(message);
                    // Here the labels are updated after the message is added, while the per-file
                    // path shows them before writing.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        labelDate.Text = message.DeliveryTime.ToLongDateString();
                        labelFrom.Text = message.SenderName + " < " + message.SenderEmailAddress + " > ";
                        labelSubject.Text = message.Subject;
                        if (progressBarExport.Value < progressBarExport.Maximum)
                        {
                            progressBarExport.Value = progressBarExport.Value + 1;
                        }
                    }));
                }
            }
        }
        /// <summary>
        /// The Format parameter hides the field of the same name, and ExportMessage passes the
        /// field in. The message is first converted to a MailMessage by the interpreter the factory
        /// picks for its message class; the "msg" case and any unknown format both save that result
        /// as MSG.
        /// </summary>
        private void SaveAs(MapiMessage message, string path, string Format)
        {
            MailMessageInterpretor intepretor = MailMessageInterpretorFactory.Instance.GetIntepretor(message.MessageClass);
            MailMessage mailMessage = intepretor.Interpret(message);
            switch (Format)
            {
                case "msg":
                    mailMessage.Save(AppendFileNumberIfExists(path + ".msg", ".msg"), SaveOptions.DefaultMsg);
                    break;
                case "ics":
                    // The cast assumes a calendar item. Any other item throws, and ExportMessage
                    // sets Failed.
                    MapiCalendar calendar = (Aspose.Email.Outlook.MapiCalendar)message.ToMapiMessageItem();
                    calendar.Save(AppendFileNumberIfExists(path + ".ics", ".ics"), Aspose.Email.Mail.AppointmentSaveFormat.Ics);
                    break;
                case "vcf":
                    // As with calendars, an item that is not a contact fails the cast, and the
                    // exception reaches ExportMessage.
                    MapiContact contact = (Aspose.Email.Outlook.MapiContact)message.ToMapiMessageItem();
                    contact.Save(AppendFileNumberIfExists(path + ".vcf", ".vcf"), Aspose.Email.Outlook.ContactSaveFormat.VCard);
                    break;
                default:
                    mailMessage.Save(AppendFileNumberIfExists(path + ".msg", ".msg"), SaveOptions.DefaultMsg);
                    break;
            }

        }
        /// <summary>
        /// Returns file unchanged when nothing exists there; otherwise it counts up a "(n)" suffix
        /// until the name is free. "Report.msg" becomes "Report (1).msg", then "Report (2).msg";
        /// "Report (3).msg" keeps its trailing space and continues to "Report (4).msg". An empty
        /// ext falls back to the extension already in file.
        /// </summary>
        private string AppendFileNumberIfExists(string file, string ext)
        {
            if (System.IO.File.Exists(file))
            {
                string path = System.IO.Path.GetDirectoryName(file);
                string noExtName = System.IO.Path.GetFileNameWithoutExtension(file);
                string extName = string.Empty;
                if (ext == String.Empty)
                    extName = System.IO.Path.GetExtension(file);
                else
                    extName = ext;
                int n = 0;

                // Matches only digits in parentheses at the very end of the name, so "a (2) b"
                // gets a fresh " (1)" appended.
                Regex appendNumberPattern = new Regex(@"\(([0-9]+)\)$");
                Match match = appendNumberPattern.Match(noExtName);
                //if filename already contain nummber in ()
                string pad = " "; //default filename missing number use " " seperator
                if (match.Success)
                {
                    pad = string.Empty;
                    string matched = match.Groups[1].Captures[0].Value;
                    // A digit run too long for an int makes int.Parse throw, which ExportMessage
                    // turns into Failed.
                    n = int.Parse(matched);
                    noExtName = noExtName.Substring(0, match.Index);

                }
                do
                {
                    n++;
                    // The placeholders give name, pad, "(n)", extension; pad is a space only when
                    // the name had no number suffix.
                    file = System.IO.Path.Combine(path, string.Format("{0}{3}({1}){2}", noExtName, n, extName, pad));
                }
                while (System.IO.File.Exists(file));
            }
            return file;
        }

        private void ExportSelectedMails_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Invoke throws once the window is gone, so the export stops with it.
            ExportingThread.Abort();
        }

        /// <summary>
        /// Hover inverts the designer's white and blue button colours; MouseLeave restores them.
        /// </summary>
        private void btnAbort_MouseEnter(object sender, EventArgs e)
        {
            btnAbort.BackColor = Color.FromArgb(067, 130, 197);
            btnAbort.ForeColor = Color.White;
        }

        private void btnAbort_MouseLeave(object sender, EventArgs e)
        {
            btnAbort.BackColor = Color.White;
            btnAbort.ForeColor = Color.FromArgb(067, 130, 197);
        }

        /// <summary>
        /// Abort stops the worker wherever it is, and the PST's using block still disposes the
        /// storage as the abort unwinds. The message box shows before Close, and Close raises
        /// FormClosed, which aborts the thread again.
        /// </summary>
        private void btnAbort_Click(object sender, EventArgs e)
        {
            if (ExportingThread != null)
            {
                ExportingThread.Abort();
                MessageBox.Show("Process Aborted!");
                this.Close();
            }
        }
    }
}
