/*
 * Checks how Export builds its mail tree when files are bad or views are unusual. An unreadable
 * file raises exactly one message box and gets no root, while the readable file listed after it
 * still gets one. A database file written by the test itself shows which views stay out of the
 * tree and where the to-do view lands.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BelveNia.Tests
{
    public class NotesTests
    {
        [Fact]
        public void UnreadableFile_GetsNoRoot_AndItsMessage()
        {
            string bad = Path.Combine(Ui.TempDir(), "bad.nsf");
            File.WriteAllText(bad, "not a database");
            Export export = null;
            // The constructor runs inside Ui.Run so the message box it opens is read and closed by
            // the timer instead of waiting for a user.
            List<string> messages = Ui.Run(() => export = new Export(new List<string> { bad, Path.Combine(Ui.Samples, "names.nsf") }));

            Assert.Equal(new[] { "Unable To Open NSF Database!" }, messages);
            Assert.Equal(new[] { "names.nsf" }, Ui.Find<TreeView>(export, "treeViewMail").Nodes.Cast<TreeNode>().Select(n => n.Text));
            // With no file open the tree is empty, and the export mode can still be switched.
            Ui.Run(() => export = new Export(new List<string> { bad }));
            // The test passes if switching the mode with an empty tree throws nothing.
            Ui.Find<RadioButton>(export, "radioButtonSelected").Checked = true;
        }

        [Fact]
        public void ExcludedAndSystemViews_StayHidden_ButToDosShowUnderToDos()
        {
            string nsf = Path.Combine(Ui.TempDir(), "mail.nsf");
            // Of these six views only ($Inbox) and (To do's\Later) reach the tree; the single
            // document inside the latter gives the count in "Later (1)".
            File.WriteAllText(nsf, "<database><view name=\"By Category\"/><view name=\"Groups\"/><view name=\"Adva_nced\\Accounts\"/><view name=\"($Rules)\"/><view name=\"(To do's\\Later)\"><document/></view><view name=\"($Inbox)\"/></database>");
            Export export = new Export(new List<string> { nsf });
            TreeNode root = Ui.Find<TreeView>(export, "treeViewMail").Nodes[0];

            Assert.Equal(new[] { "Inbox (0)", "Folders", "To do's" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
            // The Folders node is kept even when none of its views are shown.
            Assert.Empty(root.Nodes[1].Nodes);
            Assert.Equal(new[] { "Later (1)" }, root.Nodes[2].Nodes.Cast<TreeNode>().Select(n => n.Text));
        }
    }
}
