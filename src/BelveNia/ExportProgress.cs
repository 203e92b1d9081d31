using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Aspose.Email.Outlook;
using Aspose.Email.Outlook.Pst;
using Domino;
namespace BelveNia
{
    public partial class ExportProgress : Form
    {
        /// <summary>
        /// One folder to export: a view of an NSF file, its item type, and its path in the tree
        /// below the file's root, each part without its count.
        /// </summary>
        class ExportFolder
        {
            public string FilePath;
            public string ViewName;
            public string Type;
            public List<string> FolderPath;
        }
        List<ExportFolder> Folders = new List<ExportFolder>();
        string NammingConvention;
        string DestinationPath;
        string Format;
        bool Split;
        decimal SplitSize;
        bool Single;
        bool Demo;
        Thread ExportingThread;
        PersonalStorage Pst;
        string PstName;
        string PstPath;
        int PstPart;
        Dictionary<string, FolderInfo> PstFolders = new Dictionary<string, FolderInfo>();
        /// <summary>
        /// The demo exports only this many documents of each folder.
        /// </summary>
        const int DemoLimit = 25;
        /// <summary>
        /// The tree is read here, on the UI thread, before the export thread starts. Its roots
        /// follow the order of nsfFilePaths, and each folder node carries its file's path in Tag.
        /// Mode "all" takes every folder, "selected" the checked ones, "contacts" and "calendars"
        /// those whose item type is Contacts or Calendar.
        /// </summary>
        public ExportProgress(List<string> nsfFilePaths, TreeView tree, string namming, string destination, string mode, string format, bool split, decimal pstSize, string unit, bool single, bool demo)
        {
            InitializeComponent();
            NammingConvention = namming;
            DestinationPath = destination;
            Format = format;
            Split = split;
            SplitSize = pstSize * (unit == "GB" ? 1024 * 1024 * 1024 : 1024 * 1024);
            Single = single;
            Demo = demo;
            foreach (TreeNode root in tree.Nodes)
            {
                AddFolders(root, new List<string>(), mode);
            }
            labelProgress.Text = "[ Exporting Into " + Format + " ]";
            progressBarExport.Maximum = Folders.Count;
            // Invoke needs the window handle, so it is made before the thread starts.
            CreateHandle();
            ExportingThread = new Thread(Export);
            ExportingThread.Start();
        }
        /// <summary>
        /// The "Folders" and "To do's" nodes have no Tag: they only hold folders, and become part of
        /// their folders' paths.
        /// </summary>
        private void AddFolders(TreeNode node, List<string> path, string mode)
        {
            foreach (TreeNode child in node.Nodes)
            {
                List<string> folderPath = new List<string>(path);
                // Only the " (count)" suffix is dropped, so that a name ending in digits keeps them.
                folderPath.Add(Regex.Replace(child.Text, @" \(\d+\)$", ""));
                if (child.Tag == null)
                {
                    AddFolders(child, folderPath, mode);
                }
                else if (mode == "all" || (mode == "selected" && child.Checked) || (mode == "contacts" && child.ToolTipText == "Contacts") || (mode == "calendars" && child.ToolTipText == "Calendar"))
                {
                    Folders.Add(new ExportFolder { FilePath = (string)child.Tag, ViewName = child.Name, Type = child.ToolTipText, FolderPath = folderPath });
                }
            }
        }
        /// <summary>
        /// The dialog closes with OK when every folder is exported, and with Cancel on an error.
        /// </summary>
        private void Export()
        {
            try
            {
                NotesSession session = new NotesSession();
                session.Initialize("");
                try
                {
                    foreach (ExportFolder folder in Folders)
                    {
                        this.Invoke(new MethodInvoker(() => labelFolder.Text = "FOLDER : " + Path.GetFileName(folder.FilePath) + " / " + string.Join(" / ", folder.FolderPath)));
                        List<MapiMessage> items = ReadItems(session, folder);
                        if (Format == "pst")
                        {
                            ExportPst(folder, items);
                        }
                        else
                        {
                            // msg, vcf and ics files are written by ExportSelectedMails, one folder at
                            // a time, into <destination>/<NSF file name>/<folder path>. Anything but
                            // OK from it, a failed item, Abort or its window closed, ends the export.
                            string directory = Path.Combine(DestinationPath, Path.GetFileNameWithoutExtension(folder.FilePath), string.Join("/", folder.FolderPath));
                            Directory.CreateDirectory(directory);
                            if ((DialogResult)this.Invoke(new Func<DialogResult>(() => new ExportSelectedMails(items, NammingConvention, directory, Format).ShowDialog())) != DialogResult.OK)
                            {
                                throw new IOException("Not every item was written to " + directory);
                            }
                        }
                        this.Invoke(new MethodInvoker(() => progressBarExport.Value = progressBarExport.Value + 1));
                    }
                }
                finally
                {
                    // Abort raises ThreadAbortException here too, so the open PST is closed.
                    if (Pst != null)
                    {
                        Pst.Dispose();
                    }
                }
                this.Invoke(new MethodInvoker(() => DialogResult = DialogResult.OK));
            }
            catch (ThreadAbortException) { }
            catch (Exception)
            {
                this.Invoke(new MethodInvoker(() => DialogResult = DialogResult.Cancel));
            }
        }
        /// <summary>
        /// Reads the folder's documents in order. The demo reads only the first DemoLimit.
        /// </summary>
        private List<MapiMessage> ReadItems(NotesSession session, ExportFolder folder)
        {
            List<MapiMessage> items = new List<MapiMessage>();
            NotesView view = session.GetDatabase("", folder.FilePath, false).GetView(folder.ViewName);
            for (NotesDocument doc = view.GetFirstDocument(); doc != null && !(Demo && items.Count == DemoLimit); doc = view.GetNextDocument(doc))
            {
                items.Add(ToMessage(doc, folder.Type));
            }
            return items;
        }
        private MapiMessage ToMessage(NotesDocument doc, string type)
        {
            switch (type)
            {
                case "Contacts":
                    string name = Item(doc, "FullName");
                    if (name == "")
                    {
                        name = (Item(doc, "FirstName") + " " + Item(doc, "LastName")).Trim();
                    }
                    return new MapiContact(name, Item(doc, "MailAddress"), Item(doc, "CompanyName"));
                case "Calendar":
                    return new MapiCalendar(Item(doc, "Location"), Item(doc, "Subject"), Item(doc, "Body"), ItemDate(doc, "StartDateTime"), ItemDate(doc, "EndDateTime"));
                default:
                    MapiMessage message = new MapiMessage(Item(doc, "From"), Item(doc, "SendTo"), Item(doc, "Subject"), Item(doc, "Body"));
                    message.DeliveryTime = ItemDate(doc, Item(doc, "PostedDate") != "" ? "PostedDate" : "DeliveredDate");
                    message.MessageClass = type == "Task" ? "IPM.Task" : type == "Note" ? "IPM.StickyNote" : "IPM.Note";
                    return message;
            }
        }
        private string Item(NotesDocument doc, string name)
        {
            return BelveNia.Export.DisplayString(doc.GetItemValue(name));
        }
        /// <summary>
        /// A date that doesn't parse stays DateTime.MinValue.
        /// </summary>
        private DateTime ItemDate(NotesDocument doc, string name)
        {
            DateTime date;
            DateTime.TryParse(Item(doc, name), out date);
            return date;
        }
        /// <summary>
        /// Separate PSTs are named after their NSF file. A single PST, NordeLix.pst, holds a top
        /// folder per NSF file. With split on, a PST that has reached the split size is closed
        /// before the next message, which goes into name_2.pst, name_3.pst and so on.
        /// </summary>
        private void ExportPst(ExportFolder folder, List<MapiMessage> items)
        {
            List<string> folderPath = new List<string>(folder.FolderPath);
            string name = Path.GetFileNameWithoutExtension(folder.FilePath);
            if (Single)
            {
                folderPath.Insert(0, name);
                name = "NordeLix";
            }
            if (Pst == null || PstName != name)
            {
                OpenPst(name, 1);
            }
            FolderInfo pstFolder = GetFolder(folderPath);
            foreach (MapiMessage message in items)
            {
                if (Split && new FileInfo(PstPath).Length >= SplitSize)
                {
                    OpenPst(name, PstPart + 1);
                    pstFolder = GetFolder(folderPath);
                }
                pstFolder.AddMessage(message);
                this.Invoke(new MethodInvoker(() => labelSubject.Text = "SUBJECT : " + message.Subject));
            }
        }
        private void OpenPst(string name, int part)
        {
            if (Pst != null)
            {
                Pst.Dispose();
            }
            PstName = name;
            PstPart = part;
            PstPath = Path.Combine(DestinationPath, name + (part > 1 ? "_" + part : "") + ".pst");
            Pst = PersonalStorage.Create(PstPath, FileFormatVersion.Unicode);
            Pst.Store.ChangeDisplayName("NordeLix");
            PstFolders.Clear();
        }
        /// <summary>
        /// Makes each folder of the path in the open PST the first time it is asked for.
        /// </summary>
        private FolderInfo GetFolder(List<string> folderPath)
        {
            FolderInfo folder = Pst.RootFolder;
            string key = "";
            foreach (string name in folderPath)
            {
                key += "/" + name;
                if (!PstFolders.ContainsKey(key))
                {
                    PstFolders[key] = folder.AddSubFolder(name);
                }
                folder = PstFolders[key];
            }
            return folder;
        }

        private void btnAbort_Click(object sender, EventArgs e)
        {
            ExportingThread.Abort();
            DialogResult = DialogResult.Cancel;
        }
    }
}
