// Stand-in for the paid Aspose.Email library (namespace Aspose.Email.Outlook.Pst), which the registry
// doesn't serve; no served package writes PST files either. Its .pst is a ZIP archive, written through
// the SharpZipLib package, whose entries are stored without compression, so that the file grows with
// its content as a PST does: a folder is
// the entry "<folder path>/", each message "<folder path>/<n>.msg" written as MailMessage.Save writes a
// .msg, and the display name the entry "DisplayName". Only the members that the program calls are here.
using System;
using System.IO;
using System.Text;
using Aspose.Email.Mail;
using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.Zip;

namespace Aspose.Email.Outlook.Pst
{
    public enum FileFormatVersion
    {
        Unicode
    }

    public class MessageInfo
    {
    }

    public class PersonalStorage : IDisposable
    {
        ZipOutputStream archive;

        PersonalStorage(string path)
        {
            archive = new ZipOutputStream(File.Create(path));
            RootFolder = new FolderInfo(this, "");
        }

        public static PersonalStorage Create(string path, FileFormatVersion version)
        {
            return new PersonalStorage(path);
        }

        /// <summary>
        /// The message store, whose display name is set here.
        /// </summary>
        public PersonalStorage Store
        {
            get { return this; }
        }

        public FolderInfo RootFolder { get; private set; }

        public void ChangeDisplayName(string name)
        {
            Write("DisplayName", Encoding.UTF8.GetBytes(name));
        }

        internal void Write(string name, byte[] data)
        {
            ZipEntry entry = new ZipEntry(name);
            entry.CompressionMethod = CompressionMethod.Stored;
            entry.Size = data.Length;
            Crc32 crc = new Crc32();
            crc.Update(data);
            entry.Crc = crc.Value;
            archive.PutNextEntry(entry);
            archive.Write(data, 0, data.Length);
            archive.CloseEntry();
        }

        public void Dispose()
        {
            archive.Dispose();
        }
    }

    public class FolderInfo
    {
        PersonalStorage pst;
        string path;
        int count;

        internal FolderInfo(PersonalStorage pst, string path)
        {
            this.pst = pst;
            this.path = path;
        }

        public FolderInfo AddSubFolder(string name)
        {
            pst.Write(path + name + "/", new byte[0]);
            return new FolderInfo(pst, path + name + "/");
        }

        public void AddMessage(MapiMessage message)
        {
            count++;
            MemoryStream msg = new MemoryStream();
            MailMessageInterpretorFactory.Instance.GetIntepretor(message.MessageClass).Interpret(message).Save(msg, SaveOptions.DefaultMsg);
            pst.Write(path + count + ".msg", msg.ToArray());
        }
    }
}
