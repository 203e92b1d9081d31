/*
 * A Windows Forms dialog that opens one or more Notes NSF databases through a single Notes session
 * and lists each file's views as a checkable tree. It then collects export settings and hands them
 * to an ExportProgress dialog. Tree nodes carry the raw view name in Name, the source file path in
 * Tag and an item type in ToolTipText. The Export button checks the destination and the license
 * state, then StartExport picks the scope and format from the radio buttons. The CheckedChanged
 * handlers show, hide, enable or disable option groups, and the tree check handlers push check
 * state down to child nodes.
 */
using Aspose.Email.Outlook.Pst;
using Domino;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BelveNia {
    [System.Reflection.Obfuscation(Feature = "Apply to member ExportPst when method: renaming", Exclude = true)]
    [System.Reflection.Obfuscation(Feature = "Apply to member ExportAllPst when method: renaming", Exclude = true)]
    public class Export : Form {
        #region Fields
        /// <summary>
        /// The file list given to the constructor; it is passed as is to every ExportProgress
        /// dialog.
        /// </summary>
        public List<string> NSFFilePaths { get; private set; }
        /// <summary>
        /// Created and initialized once in the constructor, then reused to open every file in
        /// NSFFilePaths.
        /// </summary>
        NotesSession session;
        /// <summary>
        /// Holds the database currently being added to the tree; GenerateTree reads it together
        /// with NSFFilePath, so both must be set first.
        /// </summary>
        NotesDatabase NSFDatabase;
        string NSFFilePath;
        /// <summary>
        /// These three view buckets are cleared at the start of each GenerateTree call, so one
        /// file's views never appear under another file's root.
        /// </summary>
        List<NotesView> UserFolders = new List<NotesView>();
        List<NotesView> SystemFolders = new List<NotesView>();
        List<NotesView> DefaultFolders = new List<NotesView>();
        /// <summary>
        /// StartExport resets this flag before scanning the tree, and the recursive IsNodeSelected
        /// sets it.
        /// </summary>
        bool IsNodesSelected = false;
        /// <summary>
        /// Set to true whenever the trial notification path is taken, and passed to ExportProgress
        /// as its last argument.
        /// </summary>
        bool Demo = false;
        ToolStripMenuItem saveAsMHTMLToolStripMenuItem;
        ToolStripMenuItem saveAsHTMLToolStripMenuItem;
        ToolStripMenuItem saveAsPDFToolStripMenuItem;
        ToolStripMenuItem saveAsRTFToolStripMenuItem;
        ToolStripMenuItem saveAsTXTToolStripMenuItem;
        ToolStripMenuItem saveAsEMLToolStripMenuItem;
        ToolStripMenuItem saveAsMSGToolStripMenuItem;
        ContextMenuStrip contextMenuExport;
        FolderBrowserDialog folderBrowserDialog;
        ImageList imageListTree;
        /// <summary>
        /// Gets an entry on every AfterCheck, whether the node was checked or unchecked, so the
        /// same text can appear many times.
        /// </summary>
        List<string> CheckedNodeList = new List<string>();
        private Panel panel1;
        private RadioButton radioButtonCalendars;
        private RadioButton radioButtonContacts;
        private RadioButton radioButtonSelected;
        private RadioButton radioButtonAll;
        private SplitContainer splitContainer1;
        private TreeView treeViewMail;
        private GroupBox groupBoxSplitPst;
        private Panel panelSplitPst;
        private ComboBox comboBoxMbGb;
        private NumericUpDown pstSize;
        private Label label5;
        private CheckBox checkBoxSplitPst;
        private GroupBox groupBoxNaming;
        private Label label3;
        private ComboBox comboBoxNamming;
        private Button buttonCancel;
        private Button buttonExport;
        private GroupBox groupBox4;
        private PictureBox Browse;
        private TextBox DestinationPath;
        private Label label4;
        private GroupBox groupBox1;
        private RadioButton radioButtonMsg;
        private RadioButton radioButtonPst;
        private Button btnCancel;
        private Button btnExport;
        private SaveFileDialog saveFileDialog;
        private List<Aspose.Email.Outlook.Pst.MessageInfo> searchResultList = new List<Aspose.Email.Outlook.Pst.MessageInfo>();
        /// <summary>
        /// Used with TrimEnd to strip the " (N)" count that GenerateTree appends to node text, e.g.
        /// "Inbox (12)" becomes "Inbox". Trailing digits, spaces or parentheses in the name itself
        /// go too: "Q3 (4)" becomes "Q".
        /// </summary>
        char[] countSuffixChars = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', '(', ')', ' ' };
        private GroupBox groupBoxPSTExportOption;
        private RadioButton rbtnSingle;
        private RadioButton rbtnSeparate;
        /// <summary>
        /// MyLicense stays null until IsLicenseValid is first called from btnExport_Click.
        /// </summary>
        TLLInterface tlli = new TLLInterface();
        private System.ComponentModel.IContainer components = null;
        private ImageList imageList;
        #endregion

        #region Constructor
        /// <summary>
        /// One Notes session serves every file. Each file adds its own root node in list order.
        /// After the loop, NSFDatabase and NSFFilePath refer to the last file. A file that fails to
        /// open leaves NSFDatabase null, so its error is shown instead of another file's folders.
        /// </summary>
        public Export(List<string> nsfFilePaths) {
            // Must run before the loop, because GenerateTree adds nodes to treeViewMail, which is
            // created here.
            InitializeComponent();
            NSFFilePaths = nsfFilePaths;
            session = new NotesSession();
            session.Initialize("");
            foreach (var item in NSFFilePaths) {
                try {
                    NSFFilePath = item;
                    // The empty server argument opens the path as a local database.
                    NSFDatabase = session.GetDatabase("", item, false);
                    GenerateTree();
                }
                catch (NullReferenceException err) {
                    // Clearing the database makes GenerateTree add no root and show its own error
                    // box, so the user also sees this exception's message after it.
                    NSFDatabase = null;
                    GenerateTree();
                    MessageBox.Show(err.Message);
                }
                catch (Exception err) {
                    NSFDatabase = null;
                    GenerateTree();
                    MessageBox.Show(err.Message, "Failed To Open NSF Database", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion

        #region Methods/Functions
        /// <summary>
        /// Sorts every view of NSFDatabase into one of three buckets: views with no "(" are user
        /// folders, listed parenthesized names are default folders, and other parenthesized names
        /// are system views. It then adds one root node for the file. The root holds the default
        /// folders directly, a "Folders" branch for user folders and a "To do's" branch.
        /// </summary>
        void GenerateTree() {
            DefaultFolders.Clear(); SystemFolders.Clear(); UserFolders.Clear();
            if (NSFDatabase != null) {
                TreeNode rootNode = treeViewMail.Nodes.Add(Path.GetFileName(NSFFilePath));
                // Image indexes follow the keys in imageListTree: 3 is the NSF icon, 2 a closed
                // folder and 1 an open folder.
                rootNode.ImageIndex = 3;
                rootNode.SelectedImageIndex = 3;
                // If Views is not an object array, the cast yields null and the foreach throws
                // NullReferenceException, which the constructor catches.
                object[] viewEntries = NSFDatabase.Views as object[];
                foreach (object item in viewEntries) {
                    NotesView view = item as NotesView;
                    TreeNode tv = new TreeNode();
                    tv.ImageIndex = 2;
                    tv.SelectedImageIndex = 1;
                    // Any exception while reading a view's name skips only that view; the rest are
                    // still sorted.
                    try {
                        // Views with these exact names never appear in the tree.
                        if (view.Name != "Birthdays & Anniversaries" && view.Name != "Contacts E-Mail" && view.Name != "Adva_nced" && view.Name != "Adva_nced\\International MIME Settings" && view.Name != "Adva_nced\\Accounts" && view.Name != "Adva_nced\\Locations" && view.Name != "Adva_nced\\Certificates" && view.Name != "Adva_nced\\Connections" && view.Name != "By Category" && view.Name != "Groups") {
                            if (view.Name.IndexOf("(") == -1) {
                                UserFolders.Add(view);
                            }
                            else {
                                if (view.Name == "($Drafts)" || view.Name == "($Contacts)" || view.Name == "($Calendar)" || view.Name == "($JunkMail)" || view.Name == "($Inbox)" || view.Name == "($Trash)" || view.Name == "($Follow-Up)" || view.Name == "($All)" || view.Name == "($Journal)" || view.Name == "($Sent)" || view.Name == "($Alarms)" || view.Name == "($Meetings By Category)") {
                                    DefaultFolders.Add(view);
                                }
                                else {
                                    SystemFolders.Add(view);
                                }
                            }
                        }
                    }
                    catch (Exception) {

                    }
                }
                foreach (NotesView item in DefaultFolders) {
                    TreeNode tv = new TreeNode();
                    tv.ImageIndex = 2;
                    tv.SelectedImageIndex = 1;
                    // Brackets and dollar signs are stripped and the entry count is appended, e.g.
                    // "($Inbox)" with 12 entries shows as "Inbox (12)". Name keeps "($Inbox)" so
                    // the view can still be found.
                    tv.Text = item.Name.Replace("(", "").Replace(")", "").Replace("$", "") + " (" + item.EntryCount + ")";
                    tv.Name = item.Name;
                    tv.Tag = NSFFilePath;
                    // Type precedence for default folders: a file name containing "names" makes
                    // every folder Contacts. Otherwise a Calendar view, then a To do's or Alarms
                    // view as Task, then a file named exactly "notebook" as Note, else Message.
                    if (Path.GetFileNameWithoutExtension(NSFFilePath).Contains("names")) {
                        tv.ToolTipText = "Contacts";
                    }
                    else {
                        if (item.Name.Contains("Calendar")) {
                            tv.ToolTipText = "Calendar";
                        }
                        else {
                            if (item.Name.Contains("To do's") || item.Name.Contains("Alarms")) {
                                tv.ToolTipText = "Task";
                            }
                            else {
                                if (Path.GetFileNameWithoutExtension(NSFFilePath) == "notebook") {
                                    tv.ToolTipText = "Note";
                                }
                                else {
                                    tv.ToolTipText = "Message";
                                }
                            }
                        }
                    }
                    rootNode.Nodes.Add(tv);
                }
                TreeNode folders = new TreeNode("Folders");
                folders.ImageIndex = 2;
                folders.SelectedImageIndex = 1;
                foreach (NotesView item in UserFolders) {
                    TreeNode tv = new TreeNode();
                    tv.ImageIndex = 2;
                    tv.SelectedImageIndex = 1;
                    tv.Text = item.Name.Replace("(", "").Replace(")", "").Replace("$", "") + " (" + item.EntryCount + ")";
                    tv.Name = item.Name;
                    tv.Tag = NSFFilePath;
                    // The order differs from the default folders: the notebook check comes before
                    // the To do's test, and Alarms is not treated as a task here.
                    if (Path.GetFileNameWithoutExtension(NSFFilePath).Contains("names")) {
                        tv.ToolTipText = "Contacts";
                    }
                    else {
                        if (item.Name.Contains("Calendar")) {
                            tv.ToolTipText = "Calendar";
                        }
                        else {
                            if (Path.GetFileNameWithoutExtension(NSFFilePath) == "notebook") {
                                tv.ToolTipText = "Note";
                            }
                            else {
                                if (item.Name.Contains("To do's")) {
                                    tv.ToolTipText = "Task";
                                }
                                else {
                                    tv.ToolTipText = "Message";
                                }
                            }
                        }
                    }
                    folders.Nodes.Add(tv);
                }
                // Only system views whose name contains "To do's" are shown; other system views
                // are sorted but not added to the tree.
                TreeNode systemFolders = new TreeNode("To do's");
                systemFolders.ImageIndex = 2;
                systemFolders.SelectedImageIndex = 1;
                foreach (NotesView item in SystemFolders) {
                    if (item.Name.Contains("To do's")) {
                        TreeNode tv = new TreeNode();
                        tv.ImageIndex = 2;
                        tv.SelectedImageIndex = 1;
                        // The "To do's\" prefix is also removed, e.g. "(To do's\Overdue)" with 3
                        // entries shows as "Overdue (3)".
                        tv.Text = item.Name.Replace("(", "").Replace(")", "").Replace("$", "").Replace("To do's\\", "") + " (" + item.EntryCount + ")";
                        tv.Name = item.Name;
                        tv.ToolTipText = "Task";
                        tv.Tag = NSFFilePath;
                        systemFolders.Nodes.Add(tv);
                    }
                }
                // Both branches are added even when empty, so each root always has a "Folders" and
                // a "To do's" child.
                rootNode.Nodes.Add(folders);
                rootNode.Nodes.Add(systemFolders);
            }
            else {
                MessageBox.Show("Unable To Open NSF Database!", "Failed To Open NSF Database", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Only the first root, the first file's, is expanded.
            if (treeViewMail.Nodes.Count > 0) {
                treeViewMail.Nodes[0].Expand();
            }
        }
        /// <summary>
        /// Setting DialogResult on a modal form closes it with that result.
        /// </summary>
        void btnCancel_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// The path comes without an extension; each case appends one. Any format not listed is
        /// saved as .msg.
        /// </summary>
        void SaveAs(Aspose.Email.Mail.MailMessage Msg, string path, string format) {
            switch (format) {
                case "msg": Msg.Save(path + ".msg", Aspose.Email.Mail.SaveOptions.DefaultMsg);
                    break;
                case "eml": Msg.Save(path + ".eml", Aspose.Email.Mail.SaveOptions.DefaultEml);
                    break;
                case "html": Msg.Save(path + ".html", Aspose.Email.Mail.SaveOptions.DefaultHtml);
                    break;
                case "mhtml": Msg.Save(path + ".mhtml", Aspose.Email.Mail.SaveOptions.DefaultMhtml);
                    break;
                case "rtf":
                    // FileMode.Create replaces an existing file. The body text is written
                    // unchanged under the .rtf name.
                    var fw = new FileStream(path + ".rtf", FileMode.Create);
                    var sw = new StreamWriter(fw);
                    sw.Write(Msg.Body);
                    sw.Flush();
                    sw.Close();
                    break;
                default: Msg.Save(path + ".msg", Aspose.Email.Mail.SaveOptions.DefaultMsg);
                    break;
            }
        }
        void SaveContacts(Aspose.Email.Outlook.Pst.MessageInfo message, string path) {
        }
        void SaveCalendars(Aspose.Email.Outlook.Pst.MessageInfo message, string path) {
        }
        /// <summary>
        /// Refuses to start without a destination. The license is loaded on the first click. A
        /// missing or TRIAL license shows DemoNotification: choosing demo exports with Demo set,
        /// and the other choice opens the license form with no export.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e) {
            buttonExport.Enabled = true;
            if (DestinationPath.Text == "") {
                MessageBox.Show("Please Select A Location To Export File!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else {
                // Only MyLicense is checked afterwards; the returned value is not used in this
                // method.
                if ((tlli.MyLicense == null)) {
                    string ss = "";
                    var lic = tlli.IsLicenseValid(ref ss);
                }
                if (tlli.MyLicense == null || tlli.MyLicense.Restrictions == "TRIAL") {
                    DemoNotification sd = new DemoNotification();
                    if (sd.ShowDialog() == DialogResult.OK) {

                        if (sd.Demo == true) {
                            Demo = true;
                            StartExport();
                        }
                        else {
                            Demo = true;
                            frmLicense ad = new frmLicense();
                            ad.ShowDialog();
                        }
                    }
                }
                else if ((tlli.MyLicense != null) || (tlli.MyLicense.Restrictions != "TRIAL")) {
                    StartExport();
                }
                else { return; }
                buttonExport.Enabled = true;
            }
        }

        /// <summary>
        /// Every branch builds ExportProgress with the same arguments, changing only the scope
        /// ("all", "selected", "contacts", "calendars") and the format ("pst", "msg", "vcf",
        /// "ics"). Split size is pstSize.Value, with the unit taken from comboBoxMbGb.Text. Any
        /// dialog result other than OK shows the error text.
        /// </summary>
        private void StartExport() {
            if (radioButtonAll.Checked) {
                if (radioButtonPst.Checked) {
                    ExportProgress pd = new ExportProgress(NSFFilePaths, treeViewMail, comboBoxNamming.Text, DestinationPath.Text, "all", "pst", checkBoxSplitPst.Checked, pstSize.Value, comboBoxMbGb.Text, rbtnSingle.Checked, Demo);
                    if (pd.ShowDialog() == DialogResult.OK) {
                        MessageBox.Show("Selected Folders Exported Successfully To Your Specified Location!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else {
                        MessageBox.Show("Error Occured While Exporting File!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else if (radioButtonMsg.Checked) {
                    ExportProgress pd = new ExportProgress(NSFFilePaths, treeViewMail, comboBoxNamming.Text, DestinationPath.Text, "all", "msg", checkBoxSplitPst.Checked, pstSize.Value, comboBoxMbGb.Text, rbtnSingle.Checked, Demo);
                    if (pd.ShowDialog() == DialogResult.OK) {
                        MessageBox.Show("Selected Folders Successfully To Your Specified Location!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else {
                        MessageBox.Show("Error Occured While Exporting!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            else if (radioButtonSelected.Checked) {
                // Reset so a selection found on an earlier click doesn't carry over; the loop
                // stops at the first root that yields a selection.
                IsNodesSelected = false;
                foreach (TreeNode item in treeViewMail.Nodes) {
                    if (IsNodesSelected) { break; }
                    IsNodeSelected(item);
                }
                if (IsNodesSelected) {
                    if (radioButtonPst.Checked) {
                        ExportProgress pd = new ExportProgress(NSFFilePaths, treeViewMail, comboBoxNamming.Text, DestinationPath.Text, "selected", "pst", checkBoxSplitPst.Checked, pstSize.Value, comboBoxMbGb.Text, rbtnSingle.Checked, Demo);
                        if (pd.ShowDialog() == DialogResult.OK) {
                            MessageBox.Show("Selected Folders Successfully To Your Specified Location!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else {
                            MessageBox.Show("Error Occured While Exporting!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    // A separate if rather than an else, but radioButtonPst and radioButtonMsg
                    // share groupBox1, so at most one of them is checked.
                    if (radioButtonMsg.Checked) {
                        ExportProgress pd = new ExportProgress(NSFFilePaths, treeViewMail, comboBoxNamming.Text, DestinationPath.Text, "selected", "msg", checkBoxSplitPst.Checked, pstSize.Value, comboBoxMbGb.Text, rbtnSingle.Checked, Demo);
                        if (pd.ShowDialog() == DialogResult.OK) {
                            pd.Close();
                            MessageBox.Show("Selected Folders Successfully To Your Specified Location!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else {
                            MessageBox.Show("Error Occured While Exporting!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                else {
                    MessageBox.Show("Please Select At Least One Folder To Export!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else if (radioButtonContacts.Checked) {
                // Contacts and calendars ignore the scope radios for format and pass fixed vcf and
                // ics formats, yet still pass the tree and split settings.
                ExportProgress pd = new ExportProgress(NSFFilePaths, treeViewMail, comboBoxNamming.Text, DestinationPath.Text, "contacts", "vcf", checkBoxSplitPst.Checked, pstSize.Value, comboBoxMbGb.Text, rbtnSingle.Checked, Demo);
                if (pd.ShowDialog() == DialogResult.OK) {
                    pd.Close();
                    MessageBox.Show("All Contacts Exported Successfully To Your Specified Location!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else {
                    MessageBox.Show("Error Occured While Exporting!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else if (radioButtonCalendars.Checked) {
                ExportProgress ep = new ExportProgress(NSFFilePaths, treeViewMail, comboBoxNamming.Text, DestinationPath.Text, "calendars", "ics", checkBoxSplitPst.Checked, pstSize.Value, comboBoxMbGb.Text, rbtnSingle.Checked, Demo);
                if (ep.ShowDialog() == DialogResult.OK) {
                    ep.Close();
                    MessageBox.Show("All Calendars Exported Successfully To Your Specified Location!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else {
                    MessageBox.Show("Error Occured While Exporting!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        /// <summary>
        /// Depth-first search that sets IsNodesSelected when the node or any descendant is checked.
        /// At each level it stops at the first checked child and recurses into unchecked ones, e.g.
        /// root unchecked, "Folders" unchecked, "Work" checked sets the flag.
        /// </summary>
        void IsNodeSelected(TreeNode Node) {
            int _count = 0;
            if (Node.Checked) { IsNodesSelected = true; }
            else {
                if (Node.Nodes.Count > 0) {
                    foreach (TreeNode item in Node.Nodes) {
                        if (item.Checked) {
                            _count += 1;
                            IsNodesSelected = true;
                            break;
                        }
                        else {
                            IsNodeSelected(item);
                        }
                    }
                }
                else {
                    if (_count > 0) {
                        IsNodesSelected = true;
                    }
                }
            }
        }

        /// <summary>
        /// The four hover handlers swap the white background and the blue (67, 130, 197) text, and
        /// leaving restores the colors the designer set.
        /// </summary>
        void btnCancel_MouseEnter(object sender, EventArgs e) {
            btnCancel.BackColor = Color.FromArgb(67, 130, 197);
            btnCancel.ForeColor = Color.White;
        }

        void btnCancel_MouseLeave(object sender, EventArgs e) {
            btnCancel.BackColor = Color.White;
            btnCancel.ForeColor = Color.FromArgb(67, 130, 197);
        }

        void btnExport_MouseEnter(object sender, EventArgs e) {
            btnExport.BackColor = Color.FromArgb(67, 130, 197);
            btnExport.ForeColor = Color.White;
        }

        void btnExport_MouseLeave(object sender, EventArgs e) {
            btnExport.BackColor = Color.White;
            btnExport.ForeColor = Color.FromArgb(67, 130, 197);
        }

        /// <summary>
        /// Hovering swaps in a second folder picture, and MouseLeave puts the first one back.
        /// </summary>
        void Browse_MouseEnter(object sender, EventArgs e) {
            Browse.BackgroundImage = BelveNia.Properties.Resources.Folder_1;
        }

        void Browse_MouseLeave(object sender, EventArgs e) {
            Browse.BackgroundImage = BelveNia.Properties.Resources.Folder;
        }

        /// <summary>
        /// DestinationPath is read-only, so this dialog is the only way the UI fills it;
        /// btnExport_Click refuses an empty value.
        /// </summary>
        void Browse_Click(object sender, EventArgs e) {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK) {
                DestinationPath.Text = folderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// groupBoxSplitPst and groupBoxNaming sit at the same location, so PST shows the split
        /// options in that spot and MSG shows the naming options.
        /// </summary>
        void radioButtonPst_CheckedChanged(object sender, EventArgs e) {
            checkBoxSplitPst.Visible = radioButtonPst.Checked;
            groupBoxPSTExportOption.Enabled = radioButtonPst.Checked;
            groupBoxSplitPst.Visible = radioButtonPst.Checked;
            groupBoxNaming.Visible = !radioButtonPst.Checked;
        }
        /// <summary>
        /// Checks every root on load; AfterCheck then cascades the check down each subtree,
        /// matching the default "Export All Folders" mode.
        /// </summary>
        void Export_Load(object sender, EventArgs e) {
            foreach (TreeNode item in treeViewMail.Nodes) {
                item.Checked = true;
            }
        }
        void checkBoxSplitPst_CheckedChanged(object sender, EventArgs e) {
            groupBoxNaming.Enabled = checkBoxSplitPst.Checked;
            panelSplitPst.Enabled = checkBoxSplitPst.Checked;
        }
        /// <summary>
        /// Setting a child's Checked raises AfterCheck for that child too, so the change spreads
        /// through the whole subtree, and each node adds an entry to CheckedNodeList.
        /// </summary>
        void treeViewSearch_AfterCheck(object sender, TreeViewEventArgs e) {
            foreach (TreeNode node in e.Node.Nodes) {
                node.Checked = e.Node.Checked;
            }
            CheckedNodeList.Add(e.Node.Text.TrimEnd(countSuffixChars));

        }
        /// <summary>
        /// Runs both when the button becomes checked and when it is cleared. Every root ends up
        /// checked either way, and the tree can be edited only outside "all" mode.
        /// </summary>
        void radioButtonAll_CheckedChanged(object sender, EventArgs e) {
            if (treeViewMail.Nodes.Count > 0) {
                treeViewMail.Nodes[0].Checked = radioButtonAll.Checked;
            }
            treeViewMail.Enabled = !radioButtonAll.Checked;
            groupBoxPSTExportOption.Enabled = radioButtonAll.Checked && radioButtonPst.Checked;
            foreach (TreeNode item in treeViewMail.Nodes) {
                item.Checked = true;
            }
        }
        /// <summary>
        /// Also runs when the button is cleared; the tree and the PST options stay disabled until
        /// the next mode's handler enables what it needs.
        /// </summary>
        void radioButtonContacts_CheckedChanged(object sender, EventArgs e) {
            groupBox1.Enabled = !radioButtonContacts.Checked;
            groupBoxNaming.Enabled = !radioButtonContacts.Checked;
            groupBoxSplitPst.Enabled = !radioButtonContacts.Checked;
            groupBoxPSTExportOption.Enabled = false;
            treeViewMail.Enabled = false;
        }
        void radioButtonCalendars_CheckedChanged(object sender, EventArgs e) {
            groupBox1.Enabled = !radioButtonCalendars.Checked;
            groupBoxNaming.Enabled = !radioButtonCalendars.Checked;
            groupBoxSplitPst.Enabled = !radioButtonCalendars.Checked;
            groupBoxPSTExportOption.Enabled = false;
            treeViewMail.Enabled = false;
        }
        /// <summary>
        /// Enables the tree and unchecks every root, which cascades through AfterCheck, so
        /// selection starts empty.
        /// </summary>
        void radioButtonSelected_CheckedChanged(object sender, EventArgs e) {
            checkBoxSplitPst.Visible = radioButtonPst.Checked;
            groupBoxSplitPst.Visible = radioButtonPst.Checked;
            groupBoxPSTExportOption.Enabled = radioButtonPst.Checked;
            treeViewMail.Enabled = true;
            foreach (TreeNode item in treeViewMail.Nodes) {
                item.Checked = false;
            }
        }
        /// <summary>
        /// Keeps the naming group enabled and the PST-only options disabled when the MSG choice
        /// changes.
        /// </summary>
        void radioButtonMsg_CheckedChanged(object sender, EventArgs e) {
            groupBoxNaming.Enabled = true;
            groupBoxPSTExportOption.Enabled = false;
        }
        void radioButtonEml_CheckedChanged(object sender, EventArgs e) {
            groupBoxNaming.Enabled = true;
            groupBoxPSTExportOption.Enabled = false;
        }
        void radioButtonMhtml_CheckedChanged(object sender, EventArgs e) {
            groupBoxNaming.Enabled = true;
            groupBoxPSTExportOption.Enabled = false;
        }

        /// <summary>
        /// Returns the text "null" for null; otherwise the value must be an object array with at
        /// least one element, or the cast or index throws.
        /// </summary>
        public static string DisplayString(object o) {
            if (o == null)
                return "null";
            object[] a = (object[])o;
            return a[0].ToString();
        }
        #endregion

        #region Dispose and Components
        /// <summary>
        /// components owns the context menu and both image lists, which are disposed only when
        /// disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer Code
        /// <summary>
        /// radioButtonAll and radioButtonPst are set to checked before their CheckedChanged
        /// handlers are attached, so those handlers don't run for the starting state. The tree and
        /// the split-size panel start disabled.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Export));
            this.saveAsMHTMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsHTMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsPDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsRTFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsTXTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsEMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsMSGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuExport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.imageListTree = new System.Windows.Forms.ImageList(this.components);
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButtonCalendars = new System.Windows.Forms.RadioButton();
            this.radioButtonContacts = new System.Windows.Forms.RadioButton();
            this.radioButtonSelected = new System.Windows.Forms.RadioButton();
            this.radioButtonAll = new System.Windows.Forms.RadioButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeViewMail = new System.Windows.Forms.TreeView();
            this.groupBoxPSTExportOption = new System.Windows.Forms.GroupBox();
            this.rbtnSingle = new System.Windows.Forms.RadioButton();
            this.rbtnSeparate = new System.Windows.Forms.RadioButton();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBoxSplitPst = new System.Windows.Forms.GroupBox();
            this.panelSplitPst = new System.Windows.Forms.Panel();
            this.comboBoxMbGb = new System.Windows.Forms.ComboBox();
            this.pstSize = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBoxSplitPst = new System.Windows.Forms.CheckBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.groupBoxNaming = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxNamming = new System.Windows.Forms.ComboBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonExport = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Browse = new System.Windows.Forms.PictureBox();
            this.DestinationPath = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonMsg = new System.Windows.Forms.RadioButton();
            this.radioButtonPst = new System.Windows.Forms.RadioButton();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuExport.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBoxPSTExportOption.SuspendLayout();
            this.groupBoxSplitPst.SuspendLayout();
            this.panelSplitPst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pstSize)).BeginInit();
            this.groupBoxNaming.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Browse)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveAsMHTMLToolStripMenuItem
            // 
            this.saveAsMHTMLToolStripMenuItem.Name = "saveAsMHTMLToolStripMenuItem";
            this.saveAsMHTMLToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.saveAsMHTMLToolStripMenuItem.Text = "Save As MHTML";
            // 
            // saveAsHTMLToolStripMenuItem
            // 
            this.saveAsHTMLToolStripMenuItem.Name = "saveAsHTMLToolStripMenuItem";
            this.saveAsHTMLToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.saveAsHTMLToolStripMenuItem.Text = "Save As HTML";
            // 
            // saveAsPDFToolStripMenuItem
            // 
            this.saveAsPDFToolStripMenuItem.Name = "saveAsPDFToolStripMenuItem";
            this.saveAsPDFToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.saveAsPDFToolStripMenuItem.Text = "Save As PDF";
            // 
            // saveAsRTFToolStripMenuItem
            // 
            this.saveAsRTFToolStripMenuItem.Name = "saveAsRTFToolStripMenuItem";
            this.saveAsRTFToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.saveAsRTFToolStripMenuItem.Text = "Save As RTF";
            // 
            // saveAsTXTToolStripMenuItem
            // 
            this.saveAsTXTToolStripMenuItem.Name = "saveAsTXTToolStripMenuItem";
            this.saveAsTXTToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.saveAsTXTToolStripMenuItem.Text = "Save As TXT";
            // 
            // saveAsEMLToolStripMenuItem
            // 
            this.saveAsEMLToolStripMenuItem.Name = "saveAsEMLToolStripMenuItem";
            this.saveAsEMLToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.saveAsEMLToolStripMenuItem.Text = "Save As EML";
            // 
            // saveAsMSGToolStripMenuItem
            // 
            this.saveAsMSGToolStripMenuItem.Name = "saveAsMSGToolStripMenuItem";
            this.saveAsMSGToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.saveAsMSGToolStripMenuItem.Text = "Save As MSG";
            // 
            // contextMenuExport
            // 
            this.contextMenuExport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveAsMSGToolStripMenuItem,
            this.saveAsEMLToolStripMenuItem,
            this.saveAsTXTToolStripMenuItem,
            this.saveAsRTFToolStripMenuItem,
            this.saveAsPDFToolStripMenuItem,
            this.saveAsHTMLToolStripMenuItem,
            this.saveAsMHTMLToolStripMenuItem});
            this.contextMenuExport.Name = "contextMenuExport";
            this.contextMenuExport.Size = new System.Drawing.Size(162, 158);
            // 
            // imageListTree
            // 
            this.imageListTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTree.ImageStream")));
            this.imageListTree.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTree.Images.SetKeyName(0, "desktop.png");
            this.imageListTree.Images.SetKeyName(1, "folder_open.png");
            this.imageListTree.Images.SetKeyName(2, "folder_close.PNG");
            this.imageListTree.Images.SetKeyName(3, "nsf-icon.png");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButtonCalendars);
            this.panel1.Controls.Add(this.radioButtonContacts);
            this.panel1.Controls.Add(this.radioButtonSelected);
            this.panel1.Controls.Add(this.radioButtonAll);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(872, 39);
            this.panel1.TabIndex = 1;
            // 
            // radioButtonCalendars
            // 
            this.radioButtonCalendars.AutoSize = true;
            this.radioButtonCalendars.Location = new System.Drawing.Point(428, 13);
            this.radioButtonCalendars.Name = "radioButtonCalendars";
            this.radioButtonCalendars.Size = new System.Drawing.Size(119, 17);
            this.radioButtonCalendars.TabIndex = 0;
            this.radioButtonCalendars.TabStop = true;
            this.radioButtonCalendars.Text = "Export All Calendars";
            this.radioButtonCalendars.UseVisualStyleBackColor = true;
            this.radioButtonCalendars.CheckedChanged += new System.EventHandler(this.radioButtonCalendars_CheckedChanged);
            // 
            // radioButtonContacts
            // 
            this.radioButtonContacts.AutoSize = true;
            this.radioButtonContacts.Location = new System.Drawing.Point(292, 12);
            this.radioButtonContacts.Name = "radioButtonContacts";
            this.radioButtonContacts.Size = new System.Drawing.Size(114, 17);
            this.radioButtonContacts.TabIndex = 0;
            this.radioButtonContacts.TabStop = true;
            this.radioButtonContacts.Text = "Export All Contacts";
            this.radioButtonContacts.UseVisualStyleBackColor = true;
            this.radioButtonContacts.CheckedChanged += new System.EventHandler(this.radioButtonContacts_CheckedChanged);
            // 
            // radioButtonSelected
            // 
            this.radioButtonSelected.AutoSize = true;
            this.radioButtonSelected.Location = new System.Drawing.Point(141, 13);
            this.radioButtonSelected.Name = "radioButtonSelected";
            this.radioButtonSelected.Size = new System.Drawing.Size(137, 17);
            this.radioButtonSelected.TabIndex = 0;
            this.radioButtonSelected.TabStop = true;
            this.radioButtonSelected.Text = "Export Selected Folders";
            this.radioButtonSelected.UseVisualStyleBackColor = true;
            this.radioButtonSelected.CheckedChanged += new System.EventHandler(this.radioButtonSelected_CheckedChanged);
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Checked = true;
            this.radioButtonAll.Location = new System.Drawing.Point(22, 13);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(106, 17);
            this.radioButtonAll.TabIndex = 0;
            this.radioButtonAll.TabStop = true;
            this.radioButtonAll.Text = "Export All Folders";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            this.radioButtonAll.CheckedChanged += new System.EventHandler(this.radioButtonAll_CheckedChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 39);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeViewMail);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.groupBoxPSTExportOption);
            this.splitContainer1.Panel2.Controls.Add(this.btnCancel);
            this.splitContainer1.Panel2.Controls.Add(this.groupBoxSplitPst);
            this.splitContainer1.Panel2.Controls.Add(this.btnExport);
            this.splitContainer1.Panel2.Controls.Add(this.groupBoxNaming);
            this.splitContainer1.Panel2.Controls.Add(this.buttonCancel);
            this.splitContainer1.Panel2.Controls.Add(this.buttonExport);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox4);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(872, 452);
            this.splitContainer1.SplitterDistance = 252;
            this.splitContainer1.TabIndex = 2;
            // 
            // treeViewMail
            // 
            this.treeViewMail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewMail.CheckBoxes = true;
            this.treeViewMail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewMail.Enabled = false;
            this.treeViewMail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeViewMail.ImageIndex = 2;
            this.treeViewMail.ImageList = this.imageListTree;
            this.treeViewMail.Location = new System.Drawing.Point(0, 0);
            this.treeViewMail.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.treeViewMail.Name = "treeViewMail";
            this.treeViewMail.SelectedImageIndex = 1;
            this.treeViewMail.ShowNodeToolTips = true;
            this.treeViewMail.Size = new System.Drawing.Size(250, 450);
            this.treeViewMail.TabIndex = 0;
            this.treeViewMail.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeViewSearch_AfterCheck);
            // 
            // groupBoxPSTExportOption
            // 
            this.groupBoxPSTExportOption.Controls.Add(this.rbtnSingle);
            this.groupBoxPSTExportOption.Controls.Add(this.rbtnSeparate);
            this.groupBoxPSTExportOption.Location = new System.Drawing.Point(8, 87);
            this.groupBoxPSTExportOption.Name = "groupBoxPSTExportOption";
            this.groupBoxPSTExportOption.Size = new System.Drawing.Size(594, 90);
            this.groupBoxPSTExportOption.TabIndex = 17;
            this.groupBoxPSTExportOption.TabStop = false;
            this.groupBoxPSTExportOption.Text = "PST Export Option";
            // 
            // rbtnSingle
            // 
            this.rbtnSingle.AutoSize = true;
            this.rbtnSingle.Location = new System.Drawing.Point(275, 42);
            this.rbtnSingle.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.rbtnSingle.Name = "rbtnSingle";
            this.rbtnSingle.Size = new System.Drawing.Size(151, 17);
            this.rbtnSingle.TabIndex = 2;
            this.rbtnSingle.Text = "Single PST for all NSF files";
            this.rbtnSingle.UseVisualStyleBackColor = true;
            // 
            // rbtnSeparate
            // 
            this.rbtnSeparate.AutoSize = true;
            this.rbtnSeparate.Checked = true;
            this.rbtnSeparate.Location = new System.Drawing.Point(12, 42);
            this.rbtnSeparate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.rbtnSeparate.Name = "rbtnSeparate";
            this.rbtnSeparate.Size = new System.Drawing.Size(177, 17);
            this.rbtnSeparate.TabIndex = 1;
            this.rbtnSeparate.TabStop = true;
            this.rbtnSeparate.Text = "Separate PST for each NSF File";
            this.rbtnSeparate.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(130)))), ((int)(((byte)(197)))));
            this.btnCancel.Location = new System.Drawing.Point(338, 407);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(105, 31);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // groupBoxSplitPst
            // 
            this.groupBoxSplitPst.Controls.Add(this.panelSplitPst);
            this.groupBoxSplitPst.Controls.Add(this.checkBoxSplitPst);
            this.groupBoxSplitPst.Location = new System.Drawing.Point(8, 191);
            this.groupBoxSplitPst.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBoxSplitPst.Name = "groupBoxSplitPst";
            this.groupBoxSplitPst.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBoxSplitPst.Size = new System.Drawing.Size(596, 82);
            this.groupBoxSplitPst.TabIndex = 15;
            this.groupBoxSplitPst.TabStop = false;
            this.groupBoxSplitPst.Text = "                             ";
            // 
            // panelSplitPst
            // 
            this.panelSplitPst.Controls.Add(this.comboBoxMbGb);
            this.panelSplitPst.Controls.Add(this.pstSize);
            this.panelSplitPst.Controls.Add(this.label5);
            this.panelSplitPst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSplitPst.Enabled = false;
            this.panelSplitPst.Location = new System.Drawing.Point(4, 16);
            this.panelSplitPst.Name = "panelSplitPst";
            this.panelSplitPst.Size = new System.Drawing.Size(588, 63);
            this.panelSplitPst.TabIndex = 8;
            // 
            // comboBoxMbGb
            // 
            this.comboBoxMbGb.FormattingEnabled = true;
            this.comboBoxMbGb.Items.AddRange(new object[] {
            "MB",
            "GB"});
            this.comboBoxMbGb.Location = new System.Drawing.Point(273, 22);
            this.comboBoxMbGb.Name = "comboBoxMbGb";
            this.comboBoxMbGb.Size = new System.Drawing.Size(42, 21);
            this.comboBoxMbGb.TabIndex = 9;
            this.comboBoxMbGb.Text = "MB";
            // 
            // pstSize
            // 
            this.pstSize.Location = new System.Drawing.Point(133, 23);
            this.pstSize.Name = "pstSize";
            this.pstSize.Size = new System.Drawing.Size(120, 20);
            this.pstSize.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(44, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Split After";
            // 
            // checkBoxSplitPst
            // 
            this.checkBoxSplitPst.AutoSize = true;
            this.checkBoxSplitPst.Location = new System.Drawing.Point(24, -1);
            this.checkBoxSplitPst.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.checkBoxSplitPst.Name = "checkBoxSplitPst";
            this.checkBoxSplitPst.Size = new System.Drawing.Size(64, 17);
            this.checkBoxSplitPst.TabIndex = 7;
            this.checkBoxSplitPst.Text = "Split Pst";
            this.checkBoxSplitPst.UseVisualStyleBackColor = true;
            this.checkBoxSplitPst.CheckedChanged += new System.EventHandler(this.checkBoxSplitPst_CheckedChanged);
            // 
            // btnExport
            // 
            this.btnExport.BackColor = System.Drawing.Color.White;
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(130)))), ((int)(((byte)(197)))));
            this.btnExport.Image = BelveNia.Properties.Resources.export;
            this.btnExport.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExport.Location = new System.Drawing.Point(497, 407);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(105, 31);
            this.btnExport.TabIndex = 16;
            this.btnExport.Text = "Export";
            this.btnExport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnExport_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnExport_MouseLeave);
            // 
            // groupBoxNaming
            // 
            this.groupBoxNaming.Controls.Add(this.label3);
            this.groupBoxNaming.Controls.Add(this.comboBoxNamming);
            this.groupBoxNaming.Location = new System.Drawing.Point(8, 191);
            this.groupBoxNaming.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBoxNaming.Name = "groupBoxNaming";
            this.groupBoxNaming.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBoxNaming.Size = new System.Drawing.Size(596, 74);
            this.groupBoxNaming.TabIndex = 14;
            this.groupBoxNaming.TabStop = false;
            this.groupBoxNaming.Text = "Naming Convention ( Applicable Only For Mails )";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 45);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(214, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Select Naming Convention For Saving Mails";
            // 
            // comboBoxNamming
            // 
            this.comboBoxNamming.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.comboBoxNamming.FormattingEnabled = true;
            this.comboBoxNamming.Items.AddRange(new object[] {
            "Subject",
            "Subject+Date(YYYY-MM-DD)",
            "Subject+Date(DD-MM-YYYY)",
            "Date(YYYY-MM-DD)+Subject",
            "From+Subject+Date(DD-MM-YYYY)",
            "From+Subject+Date(YYYY-MM-DD)",
            "Date(DD-MM-YYYY)+From+Subject",
            "Date(YYYY-MM-DD)+From+Subject",
            "Autoincrement"});
            this.comboBoxNamming.Location = new System.Drawing.Point(245, 40);
            this.comboBoxNamming.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.comboBoxNamming.Name = "comboBoxNamming";
            this.comboBoxNamming.Size = new System.Drawing.Size(311, 23);
            this.comboBoxNamming.TabIndex = 0;
            this.comboBoxNamming.Text = "Subject";
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.Color.White;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(130)))), ((int)(((byte)(197)))));
            this.buttonCancel.Location = new System.Drawing.Point(338, 465);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(104, 31);
            this.buttonCancel.TabIndex = 13;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = false;
            // 
            // buttonExport
            // 
            this.buttonExport.BackColor = System.Drawing.Color.White;
            this.buttonExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(130)))), ((int)(((byte)(197)))));
            this.buttonExport.Location = new System.Drawing.Point(498, 465);
            this.buttonExport.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(104, 31);
            this.buttonExport.TabIndex = 13;
            this.buttonExport.Text = "Export";
            this.buttonExport.UseVisualStyleBackColor = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.Browse);
            this.groupBox4.Controls.Add(this.DestinationPath);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Location = new System.Drawing.Point(10, 294);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox4.Size = new System.Drawing.Size(596, 100);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Destination Path";
            // 
            // Browse
            // 
            this.Browse.Image = global::BelveNia.Properties.Resources.Folder;
            this.Browse.Location = new System.Drawing.Point(541, 30);
            this.Browse.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Browse.Name = "Browse";
            this.Browse.Size = new System.Drawing.Size(48, 46);
            this.Browse.TabIndex = 2;
            this.Browse.TabStop = false;
            this.Browse.Click += new System.EventHandler(this.Browse_Click);
            this.Browse.MouseEnter += new System.EventHandler(this.Browse_MouseEnter);
            this.Browse.MouseLeave += new System.EventHandler(this.Browse_MouseLeave);
            // 
            // DestinationPath
            // 
            this.DestinationPath.BackColor = System.Drawing.Color.White;
            this.DestinationPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.DestinationPath.Location = new System.Drawing.Point(134, 43);
            this.DestinationPath.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.DestinationPath.Name = "DestinationPath";
            this.DestinationPath.ReadOnly = true;
            this.DestinationPath.Size = new System.Drawing.Size(392, 23);
            this.DestinationPath.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 48);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(118, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Select Destination Path";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonMsg);
            this.groupBox1.Controls.Add(this.radioButtonPst);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Size = new System.Drawing.Size(596, 67);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Select Export Option";
            // 
            // radioButtonMsg
            // 
            this.radioButtonMsg.AutoSize = true;
            this.radioButtonMsg.Location = new System.Drawing.Point(296, 30);
            this.radioButtonMsg.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.radioButtonMsg.Name = "radioButtonMsg";
            this.radioButtonMsg.Size = new System.Drawing.Size(160, 17);
            this.radioButtonMsg.TabIndex = 0;
            this.radioButtonMsg.Text = "MSG ( Mail Message (.msg) )";
            this.radioButtonMsg.UseVisualStyleBackColor = true;
            this.radioButtonMsg.CheckedChanged += new System.EventHandler(this.radioButtonMsg_CheckedChanged);
            // 
            // radioButtonPst
            // 
            this.radioButtonPst.AutoSize = true;
            this.radioButtonPst.Checked = true;
            this.radioButtonPst.Location = new System.Drawing.Point(12, 30);
            this.radioButtonPst.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.radioButtonPst.Name = "radioButtonPst";
            this.radioButtonPst.Size = new System.Drawing.Size(170, 17);
            this.radioButtonPst.TabIndex = 0;
            this.radioButtonPst.TabStop = true;
            this.radioButtonPst.Text = "PST ( Microsoft Outlook (.pst) )";
            this.radioButtonPst.UseVisualStyleBackColor = true;
            this.radioButtonPst.CheckedChanged += new System.EventHandler(this.radioButtonPst_CheckedChanged);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = ".msg|*.msg";
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "desktop.png");
            this.imageList.Images.SetKeyName(1, "folder_open.png");
            this.imageList.Images.SetKeyName(2, "folder_close.PNG");
            this.imageList.Images.SetKeyName(3, "nsf-icon.png");
            // 
            // Export
            // 
            this.AcceptButton = this.btnExport;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 491);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Export";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Export";
            this.Load += new System.EventHandler(this.Export_Load);
            this.contextMenuExport.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBoxPSTExportOption.ResumeLayout(false);
            this.groupBoxPSTExportOption.PerformLayout();
            this.groupBoxSplitPst.ResumeLayout(false);
            this.groupBoxSplitPst.PerformLayout();
            this.panelSplitPst.ResumeLayout(false);
            this.panelSplitPst.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pstSize)).EndInit();
            this.groupBoxNaming.ResumeLayout(false);
            this.groupBoxNaming.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Browse)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
