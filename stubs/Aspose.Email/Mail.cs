// Stand-in for the paid Aspose.Email library (namespace Aspose.Email.Mail), which the registry doesn't
// serve. MailMessage saves a real Outlook .msg through the MsgKit package, and a MIME message through
// MimeKit for the other save options. Only the members that the program calls are here.
using System;
using System.IO;
using MimeKit;

namespace Aspose.Email.Mail
{
    public class MailMessage
    {
        public string SenderName { get; set; }
        public string SenderEmailAddress { get; set; }
        public string To { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public DateTime Date { get; set; }

        public void Save(string path, SaveOptions options)
        {
            using (FileStream stream = File.Create(path))
            {
                Save(stream, options);
            }
        }

        internal void Save(Stream stream, SaveOptions options)
        {
            string[] to = SplitAddress(To);
            if (options == SaveOptions.DefaultMsg)
            {
                // One MsgKit.Email saves once, and must be disposed to let go of the file.
                using (MsgKit.Email email = new MsgKit.Email(new MsgKit.Sender(SenderEmailAddress, SenderName), Subject))
                {
                    if (To != "")
                    {
                        email.Recipients.AddTo(to[1], to[0]);
                    }
                    email.BodyText = Body;
                    // A date that was never set has no FILETIME, so the message keeps none.
                    if (Date != DateTime.MinValue)
                    {
                        email.SentOn = Date;
                        email.ReceivedOn = Date;
                    }
                    email.Save(stream);
                }
            }
            else
            {
                MimeMessage message = new MimeMessage();
                message.From.Add(new MailboxAddress(SenderName, SenderEmailAddress));
                if (To != "")
                {
                    message.To.Add(new MailboxAddress(to[0], to[1]));
                }
                message.Subject = Subject;
                if (Date != DateTime.MinValue)
                {
                    message.Date = Date;
                }
                message.Body = new TextPart("plain") { Text = Body };
                message.WriteTo(stream);
            }
        }

        /// <summary>
        /// Splits "Name &lt;address&gt;" into { name, address }; text that isn't an address gives
        /// itself for both.
        /// </summary>
        internal static string[] SplitAddress(string text)
        {
            MailboxAddress address;
            if (MailboxAddress.TryParse(text, out address))
            {
                return new string[] { address.Name ?? "", address.Address };
            }
            return new string[] { text, text };
        }
    }

    public class SaveOptions
    {
        public static readonly SaveOptions DefaultMsg = new SaveOptions();
        public static readonly SaveOptions DefaultEml = new SaveOptions();
        public static readonly SaveOptions DefaultHtml = new SaveOptions();
        public static readonly SaveOptions DefaultMhtml = new SaveOptions();
    }

    public enum AppointmentSaveFormat
    {
        Ics
    }
}
