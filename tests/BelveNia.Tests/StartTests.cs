/*
 * Opens the Export window on the sample databases and checks the tree a user sees, then that
 * Cancel ends the dialog. Roots follow the order of the file list, and each node's ToolTipText
 * carries its kind.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BelveNia.Tests
{
    public class StartTests
    {
        [Fact]
        public void Export_ShowsOneRootPerFileWithItsFolders()
        {
            Export export = new Export(new List<string> { Path.Combine(Ui.Samples, "mail.nsf"), Path.Combine(Ui.Samples, "names.nsf") });
            TreeNodeCollection roots = Ui.Find<TreeView>(export, "treeViewMail").Nodes;

            Assert.Equal(new[] { "mail.nsf", "names.nsf" }, roots.Cast<TreeNode>().Select(n => n.Text));
            TreeNode mail = roots[0];
            Assert.Equal(new[] { "Inbox (3)", "Sent (1)", "Drafts (1)", "Calendar (2)", "Trash (0)", "Folders", "To do's" }, mail.Nodes.Cast<TreeNode>().Select(n => n.Text));
            // Only the first five nodes are checked, since Folders and To do's are group nodes.
            Assert.Equal(new[] { "Message", "Message", "Message", "Calendar", "Message" }, mail.Nodes.Cast<TreeNode>().Take(5).Select(n => n.ToolTipText));
            // Index 5 is Folders and index 6 is To do's, matching the order asserted above.
            Assert.Equal("Projects (2)", mail.Nodes[5].Nodes.Cast<TreeNode>().Single().Text);
            Assert.Equal("Task", mail.Nodes[6].Nodes.Cast<TreeNode>().Single().ToolTipText);
            // In names.nsf the contacts view sits one level below the root's first child.
            TreeNode contacts = roots[1].Nodes[0].Nodes.Cast<TreeNode>().Single();
            Assert.Equal("Contacts (3)", contacts.Text);
            Assert.Equal("Contacts", contacts.ToolTipText);
        }

        [Fact]
        public void Cancel_ClosesTheExportWindow()
        {
            Export export = new Export(new List<string> { Path.Combine(Ui.Samples, "mail.nsf") });
            DialogResult result = DialogResult.None;
            // ShowDialog blocks, so the click comes from Ui.Run's timer; returning true stops the
            // form being offered again.
            Ui.Run(() => result = export.ShowDialog(), form =>
            {
                Ui.Find<Button>(form, "btnCancel").PerformClick();
                return true;
            });

            Assert.Equal(DialogResult.Cancel, result);
        }
    }
}
