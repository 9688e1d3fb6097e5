/*
 * Checks what Form_main shows and asks when it starts. Each test first calls TestEnv.Reset, which
 * empties the address book, restores default settings and, unless told otherwise, registers the
 * .vnc association. It then builds files or folders and starts the form through TestEnv.StartMain.
 * The tree is read through reflection, and a Dialogs instance answers or records any modal dialog
 * that appears.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace VncAddressBook.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_ShowsTheAddressBookFolderUnderTheRoot()
        {
            TestEnv.Reset();
            // The name and the host are both pc01, so the node's text comes from the file name.
            TestEnv.Connection("pc01", "pc01");
            Directory.CreateDirectory(Path.Combine(TestEnv.Book, "Work"));

            using (Dialogs d = new Dialogs())
            using (Form_main main = TestEnv.StartMain())
            {
                TreeView tree = TestEnv.Tree(main);
                Assert.Single(tree.Nodes);
                Assert.Equal("Personal VNC Connections", tree.Nodes[0].Text);
                // pc01 is a connection file and Work is an empty folder; both show directly under
                // the root.
                Assert.Equal(new[] { "pc01", "Work" }, TestEnv.Texts(tree.Nodes[0].Nodes));
                // The connection and the group get different image indexes, 1 and 8.
                Assert.Equal(1, tree.Nodes[0].Nodes[0].ImageIndex);
                Assert.Equal(8, tree.Nodes[0].Nodes[1].ImageIndex);
                // Reset registered the association, so the start opens no dialog.
                Assert.Empty(d.Seen);
            }
        }

        [Fact]
        public void Tree_LabelsNestedGroupsByTheirOwnNames()
        {
            TestEnv.Reset();
            // Connection creates the Work and Lab folders for the nested path.
            TestEnv.Connection("Work/Lab/scope", "scope");

            using (Form_main main = TestEnv.StartMain())
            {
                // Node walks the texts one level at a time and returns null if any level is
                // missing.
                TreeNode lab = TestEnv.Node(main, "Personal VNC Connections", "Work", "Lab");
                Assert.NotNull(lab);
                Assert.Equal(new[] { "scope" }, TestEnv.Texts(lab.Nodes));
            }
        }

        [Fact]
        public void FirstStart_AsksForTheViewer_RegistersIt_AndTheNextStartDoesNot()
        {
            // With no association registered, the registry lookup returns an empty string.
            TestEnv.Reset(false);
            Assert.Equal("", Form_main.getVncViewerPathRegistry());

            // The first step answers the question with OK, and the second types the viewer's path
            // into the file dialog that follows.
            using (Dialogs d = new Dialogs(Dialogs.Answer(DialogResult.OK), Dialogs.ChooseFile(TestEnv.Viewer)))
            using (Form_main main = TestEnv.StartMain())
            {
                Assert.Equal(Form_main.Resources.GetString("AssocVNC"), d.Seen[0]);
                // Both steps were used, so exactly those two dialogs opened.
                Assert.Equal(0, d.Left);
            }
            Assert.Equal(TestEnv.Viewer, Form_main.getVncViewerPathRegistry());

            // The first start registered the viewer, so this start asks nothing.
            using (Dialogs d = new Dialogs())
            using (Form_main main = TestEnv.StartMain())
                Assert.Empty(d.Seen);
        }
    }
}
