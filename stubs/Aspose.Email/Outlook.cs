// Stand-in for the paid Aspose.Email library (namespace Aspose.Email.Outlook), which the registry
// doesn't serve. Contacts and calendar items are MapiMessages here, and write their vCard 3.0 and
// iCalendar text by hand. Only the members that the program calls are here.
using System;
using System.IO;
using Aspose.Email.Mail;

namespace Aspose.Email.Outlook
{
    public class MapiMessage
    {
        public MapiMessage(string from, string to, string subject, string body)
        {
            string[] sender = MailMessage.SplitAddress(from);
            SenderName = sender[0];
            SenderEmailAddress = sender[1];
            DisplayTo = to;
            Subject = subject;
            Body = body;
            MessageClass = "IPM.Note";
        }

        public string Subject { get; set; }
        public string SenderName { get; set; }
        public string SenderEmailAddress { get; set; }
        public string DisplayTo { get; set; }
        public string Body { get; set; }
        public string MessageClass { get; set; }
        public DateTime DeliveryTime { get; set; }

        /// <summary>
        /// The message itself: a MapiContact or MapiCalendar stays one.
        /// </summary>
        public MapiMessage ToMapiMessageItem()
        {
            return this;
        }

        /// <summary>
        /// Escapes a value as vCard and iCalendar text want it.
        /// </summary>
        protected static string Escape(string text)
        {
            return text.Replace("\\", "\\\\").Replace(";", "\\;").Replace(",", "\\,").Replace("\r\n", "\\n").Replace("\n", "\\n");
        }
    }

    public class MapiContact : MapiMessage
    {
        string company;

        public MapiContact(string displayName, string email, string company)
            : base("", "", displayName, "")
        {
            SenderName = displayName;
            SenderEmailAddress = email;
            this.company = company;
            MessageClass = "IPM.Contact";
        }

        public void Save(string path, ContactSaveFormat format)
        {
            // N is the family name, then the given names: the last word of the display name is the
            // family name.
            int space = Subject.LastIndexOf(' ');
            string family = Escape(Subject.Substring(space + 1));
            string given = space < 0 ? "" : Escape(Subject.Substring(0, space));
            File.WriteAllText(path, "BEGIN:VCARD\r\nVERSION:3.0\r\nFN:" + Escape(Subject) + "\r\nN:" + family + ";" + given + ";;;\r\nEMAIL;TYPE=INTERNET:" + Escape(SenderEmailAddress) + "\r\nORG:" + Escape(company) + "\r\nEND:VCARD\r\n");
        }
    }

    public class MapiCalendar : MapiMessage
    {
        string location;
        DateTime end;

        public MapiCalendar(string location, string summary, string description, DateTime start, DateTime end)
            : base("", "", summary, description)
        {
            this.location = location;
            this.end = end;
            DeliveryTime = start;
            MessageClass = "IPM.Appointment";
        }

        public void Save(string path, AppointmentSaveFormat format)
        {
            File.WriteAllText(path, "BEGIN:VCALENDAR\r\nVERSION:2.0\r\nPRODID:-//stubs//Aspose.Email stand-in//EN\r\nBEGIN:VEVENT\r\nUID:" + Guid.NewGuid() + "\r\nDTSTAMP:" + DateTime.UtcNow.ToString("yyyyMMdd'T'HHmmss'Z'") + "\r\nSUMMARY:" + Escape(Subject) + "\r\nLOCATION:" + Escape(location) + "\r\nDESCRIPTION:" + Escape(Body) + "\r\nDTSTART:" + DeliveryTime.ToString("yyyyMMdd'T'HHmmss") + "\r\nDTEND:" + end.ToString("yyyyMMdd'T'HHmmss") + "\r\nEND:VEVENT\r\nEND:VCALENDAR\r\n");
        }
    }

    public enum ContactSaveFormat
    {
        VCard
    }

    public class MailMessageInterpretorFactory
    {
        static MailMessageInterpretorFactory instance = new MailMessageInterpretorFactory();
        MailMessageInterpretor interpretor = new MailMessageInterpretor();

        public static MailMessageInterpretorFactory Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// One interpretor serves every message class.
        /// </summary>
        public MailMessageInterpretor GetIntepretor(string messageClass)
        {
            return interpretor;
        }
    }

    public class MailMessageInterpretor
    {
        public MailMessage Interpret(MapiMessage message)
        {
            MailMessage mail = new MailMessage();
            mail.SenderName = message.SenderName;
            mail.SenderEmailAddress = message.SenderEmailAddress;
            mail.To = message.DisplayTo;
            mail.Subject = message.Subject;
            mail.Body = message.Body;
            mail.Date = message.DeliveryTime;
            return mail;
        }
    }
}
