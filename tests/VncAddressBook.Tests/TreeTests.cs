/*
 * Drives Form_main's delete, refresh, import, export, drag-and-drop, closing and menu-state code
 * against the address-book folder that TestEnv prepares. Handlers are called by name through
 * TestEnv.Call, which passes a null sender and EventArgs.Empty to two-argument handlers. Each
 * modal dialog an action opens is answered in order by a Dialogs queue. A dialog with no queued
 * step is cancelled and recorded, so an unexpected question shows up in Seen instead of hanging
 * the test. Results are checked both on disk and in the rebuilt tree.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace VncAddressBook.Tests
{
    /// <summary>
    /// Deleting, refreshing, importing, exporting, moving and the menus, through Form_main.
    /// </summary>
    public class TreeTests
    {
        /// <summary>
        /// The text of the single top node, which stands for the address-book folder itself.
        /// </summary>
        const string Root = "Personal VNC Connections";

        [Fact]
        public void Delete_RemovesAConnectionOrAGroupAfterYes_KeepsThemAfterNo_AndNeverTheRoot()
        {
            TestEnv.Reset();
            string pc01 = TestEnv.Connection("pc01", "pc01");
            string inside = TestEnv.Connection("Work/Lab/scope", "scope");
            using (Form_main main = TestEnv.StartMain())
            {
                // The delete handler acts on the selected node, so the node is selected first.
                TestEnv.Select(main, Root, "pc01");
                // Answering No must leave the file in place.
                using (new Dialogs(Dialogs.Answer(DialogResult.No)))
                    TestEnv.Call(main, "toolStripButton_DeleteConnection_Click");
                Assert.True(File.Exists(pc01));
                using (new Dialogs(Dialogs.Answer(DialogResult.Yes)))
                    TestEnv.Call(main, "toolStripButton_DeleteConnection_Click");
                Assert.False(File.Exists(pc01));

                TestEnv.Select(main, Root, "Work");
                // A group gets its own confirmation text, which is recorded as the first dialog
                // seen.
                using (Dialogs d = new Dialogs(Dialogs.Answer(DialogResult.No)))
                {
                    TestEnv.Call(main, "toolStripButton_DeleteConnection_Click");
                    Assert.Equal(Form_main.Resources.GetString("Realy_Delete_Directory"), d.Seen[0]);
                }
                Assert.True(File.Exists(inside));
                // The group is selected again before the second attempt, so the delete again acts
                // on Work.
                TestEnv.Select(main, Root, "Work");
                using (new Dialogs(Dialogs.Answer(DialogResult.Yes)))
                    TestEnv.Call(main, "toolStripButton_DeleteConnection_Click");
                // Yes removes the whole folder, including the nested Lab folder and its
                // connection.
                Assert.False(Directory.Exists(Path.Combine(TestEnv.Book, "Work")));
                // pc01 was already deleted, so the root has no children left.
                Assert.Empty(TestEnv.Node(main, Root).Nodes);

                TestEnv.Select(main, Root);
                // An empty Dialogs queue would cancel any question, and Seen stays empty only if
                // none is asked.
                using (Dialogs d = new Dialogs())
                {
                    TestEnv.Call(main, "toolStripButton_DeleteConnection_Click");
                    Assert.Empty(d.Seen);
                }
                // Deleting with the root selected leaves the address-book folder on disk.
                Assert.True(Directory.Exists(TestEnv.Book));
            }
        }

        [Fact]
        public void Refresh_KeepsExpandedGroupsAndTheSelection_ExpandAndCollapseAll()
        {
            TestEnv.Reset();
            TestEnv.Connection("Work/Lab/scope", "scope");
            TestEnv.Connection("Home/nas", "nas");
            using (Form_main main = TestEnv.StartMain())
            {
                TestEnv.Node(main, Root, "Work").Expand();
                TestEnv.Select(main, Root, "Work", "Lab");
                // The file is written behind the form's back, so only a refresh can make it
                // appear.
                File.WriteAllText(Path.Combine(TestEnv.Book, "new.vnc"), "host=new\n");
                TestEnv.Call(main, "toolStripButton_Refresh_Click");

                Assert.NotNull(TestEnv.Node(main, Root, "new"));
                // Work was expanded before the refresh and stays so; Home never was.
                Assert.True(TestEnv.Node(main, Root, "Work").IsExpanded);
                Assert.False(TestEnv.Node(main, Root, "Home").IsExpanded);
                // The selection survives the refresh by node text.
                Assert.Equal("Lab", TestEnv.Tree(main).SelectedNode.Text);

                TestEnv.Call(main, "button_ExpandAll_Click");
                Assert.True(TestEnv.Node(main, Root, "Home").IsExpanded);
                // ExpandAll reaches nested groups as well as top-level ones.
                Assert.True(TestEnv.Node(main, Root, "Work", "Lab").IsExpanded);

                TestEnv.Call(main, "button_CollapseAll_Click");
                // CollapseAll still leaves the root expanded.
                Assert.True(TestEnv.Node(main, Root).IsExpanded);
                Assert.False(TestEnv.Node(main, Root, "Work").IsExpanded);
                Assert.False(TestEnv.Node(main, Root, "Home").IsExpanded);
            }
        }

        [Fact]
        public void Import_CopiesIntoTheRoot_RenamingAClash_AndExportCopiesTheSelectedConnection_NeitherIntoTheRoot()
        {
            TestEnv.Reset();
            TestEnv.Connection("Work/pc01", "pc01");
            string outside = Path.Combine(TestEnv.Outside, "srv.vnc");
            // The source lies outside the address book, in TestEnv.Outside.
            File.WriteAllText(outside, "host=srv\n");
            using (Form_main main = TestEnv.StartMain())
            {
                using (new Dialogs(Dialogs.ChooseFile(outside)))
                    TestEnv.Call(main, "ToolStripMenuItem_import_Click");
                // The first import has no clash, so the copy keeps the name srv.vnc.
                Assert.Equal("srv", new VNCSettingsClass(Path.Combine(TestEnv.Book, "srv.vnc")).VNC_Server);

                using (new Dialogs(Dialogs.ChooseFile(outside)))
                    TestEnv.Call(main, "ToolStripMenuItem_import_Click");
                // Importing the same file again would clash, so the copy is renamed to
                // srv_imported_ followed by digits.
                string[] clash = Directory.GetFiles(TestEnv.Book, "srv_imported_*.vnc");
                Assert.Single(clash);
                // The tree shows the renamed copy under the root, named after its file.
                Assert.Matches("srv_imported_[0-9]+$", TestEnv.Node(main, Root, Path.GetFileNameWithoutExtension(clash[0])).Text);

                // Cancel closes the file dialog, and OK closes the message that follows.
                using (Dialogs d = new Dialogs(Dialogs.Answer(DialogResult.Cancel), Dialogs.Answer(DialogResult.OK)))
                {
                    TestEnv.Call(main, "ToolStripMenuItem_import_Click");
                    // The second dialog seen is the cancel notice.
                    Assert.Equal(Form_main.Resources.GetString("Import_Canceled"), d.Seen[1]);
                }

                TestEnv.Select(main, Root, "Work", "pc01");
                string exported = Path.Combine(TestEnv.Outside, "copy.vnc");
                using (new Dialogs(Dialogs.ChooseFile(exported)))
                    TestEnv.Call(main, "ToolStripMenuItem_Export_Click");
                Assert.Equal("pc01", new VNCSettingsClass(exported).VNC_Server);

                // Neither goes back into the root folder.
                string inRoot = Path.Combine(TestEnv.Book, "srv.vnc");
                // The file count is taken before an import whose source already lies in the root
                // folder.
                int files = Directory.GetFiles(TestEnv.Book).Length;
                // The file dialog picks a file inside the book, and the message that follows is
                // answered with OK.
                using (Dialogs d = new Dialogs(Dialogs.ChooseFile(inRoot), Dialogs.Answer(DialogResult.OK)))
                {
                    TestEnv.Call(main, "ToolStripMenuItem_import_Click");
                    Assert.Equal(Form_main.Resources.GetString("Cant_Import"), d.Seen[1]);
                }
                // The refused import adds no file.
                Assert.Equal(files, Directory.GetFiles(TestEnv.Book).Length);

                TestEnv.Select(main, Root, "srv");
                // Three steps cover the file dialog and up to two following dialogs, and only the
                // last one seen is checked.
                using (Dialogs d = new Dialogs(Dialogs.ChooseFile(inRoot), Dialogs.Answer(DialogResult.OK), Dialogs.Answer(DialogResult.OK)))
                {
                    TestEnv.Call(main, "ToolStripMenuItem_Export_Click");
                    // This message is a literal text, not a resource lookup.
                    Assert.Equal("Cant export to source folder.", d.Seen[d.Seen.Count - 1]);
                }
                // The source file in the root keeps its contents.
                Assert.Equal("host=srv\n", File.ReadAllText(inRoot));
            }
        }

        /// <summary>
        /// Imitates a drop: it selects the source, then hands the drop handler the screen point at
        /// the centre of the target's bounds. The data object is null, so the handler must take the
        /// source from the selection. A target that is collapsed or off-screen has no usable
        /// bounds, so callers expand the tree first.
        /// </summary>
        static void Drop(Form_main main, TreeNode source, TreeNode target)
        {
            TreeView tree = TestEnv.Tree(main);
            tree.SelectedNode = source;
            Rectangle r = target.Bounds;
            Point p = tree.PointToScreen(new Point(r.X + r.Width / 2, r.Y + r.Height / 2));
            // The tree is passed as the sender, and the drop point and both effects are set to
            // Move.
            TestEnv.Call(main, "treeView_Connections_DragDrop", tree, new DragEventArgs(null, 0, p.X, p.Y, DragDropEffects.Move, DragDropEffects.Move));
        }

        [Fact]
        public void DragDrop_MovesIntoAGroup_IgnoresAGroupIntoItsOwnSubgroup_AndAsksOnAClash()
        {
            TestEnv.Reset();
            // The two pc01 files have different hosts, root and work, so later asserts can tell
            // which file ended up where.
            TestEnv.Connection("pc01", "root");
            TestEnv.Connection("pc02", "pc02");
            TestEnv.Connection("Work/pc01", "work");
            Directory.CreateDirectory(Path.Combine(TestEnv.Book, "Work", "Lab"));
            Directory.CreateDirectory(Path.Combine(TestEnv.Book, "Workshop"));
            using (Form_main main = TestEnv.StartMain())
            {
                // A larger window lets the expanded nodes fit on screen for Drop.
                main.Size = new Size(900, 700);
                TestEnv.Call(main, "button_ExpandAll_Click");
                Application.DoEvents();

                // One Yes confirms the move, since no clash exists.
                using (new Dialogs(Dialogs.Answer(DialogResult.Yes)))
                    Drop(main, TestEnv.Node(main, Root, "pc02"), TestEnv.Node(main, Root, "Work"));
                Assert.True(File.Exists(Path.Combine(TestEnv.Book, "Work", "pc02.vnc")));
                Assert.False(File.Exists(Path.Combine(TestEnv.Book, "pc02.vnc")));

                // The tree is expanded again before each drop, so that every target has bounds.
                TestEnv.Call(main, "button_ExpandAll_Click");
                Application.DoEvents();
                using (Dialogs d = new Dialogs())
                {
                    // Dropping a group into its own subgroup and dropping a root connection onto
                    // the root both do nothing and ask nothing.
                    Drop(main, TestEnv.Node(main, Root, "Work"), TestEnv.Node(main, Root, "Work", "Lab"));
                    Drop(main, TestEnv.Node(main, Root, "pc01"), TestEnv.Node(main, Root));
                    Assert.Empty(d.Seen);
                }
                Assert.True(Directory.Exists(Path.Combine(TestEnv.Book, "Work", "Lab")));
                Assert.True(File.Exists(Path.Combine(TestEnv.Book, "pc01.vnc")));

                // Yes confirms the move, then No declines replacing Work's existing pc01.
                using (Dialogs d = new Dialogs(Dialogs.Answer(DialogResult.Yes), Dialogs.Answer(DialogResult.No)))
                {
                    Drop(main, TestEnv.Node(main, Root, "pc01"), TestEnv.Node(main, Root, "Work"));
                    // The second dialog seen is the clash question.
                    Assert.Equal(Form_main.Resources.GetString("ConnectionExsistsInGroup_Message"), d.Seen[1]);
                }
                // Declining the clash leaves both files where they were, with their own hosts.
                Assert.Equal("root", new VNCSettingsClass(Path.Combine(TestEnv.Book, "pc01.vnc")).VNC_Server);
                Assert.Equal("work", new VNCSettingsClass(Path.Combine(TestEnv.Book, "Work", "pc01.vnc")).VNC_Server);

                TestEnv.Call(main, "button_ExpandAll_Click");
                Application.DoEvents();
                // Two Yes answers confirm both the move and the replacement.
                using (new Dialogs(Dialogs.Answer(DialogResult.Yes), Dialogs.Answer(DialogResult.Yes)))
                    Drop(main, TestEnv.Node(main, Root, "pc01"), TestEnv.Node(main, Root, "Work"));
                Assert.False(File.Exists(Path.Combine(TestEnv.Book, "pc01.vnc")));
                // Work's copy now carries the root file's host, and the root file is gone.
                Assert.Equal("root", new VNCSettingsClass(Path.Combine(TestEnv.Book, "Work", "pc01.vnc")).VNC_Server);

                // A sibling whose name begins with the group's name is not inside the group.
                TestEnv.Call(main, "button_ExpandAll_Click");
                Application.DoEvents();
                // Workshop starts with the text Work, but it is a sibling, so the move goes ahead
                // after one Yes.
                using (new Dialogs(Dialogs.Answer(DialogResult.Yes)))
                    Drop(main, TestEnv.Node(main, Root, "Work"), TestEnv.Node(main, Root, "Workshop"));
                // The whole Work folder, with its pc01, now lies inside Workshop.
                Assert.True(File.Exists(Path.Combine(TestEnv.Book, "Workshop", "Work", "pc01.vnc")));
            }
        }

        [Fact]
        public void Closing_SavesSizeSelectionAndExpandedGroups_AndTheNextStartRestoresThem()
        {
            TestEnv.Reset();
            TestEnv.Connection("Work/Lab/scope", "scope");
            TestEnv.Connection("Home/nas", "nas");
            using (Form_main main = TestEnv.StartMain())
            {
                main.Size = new Size(900, 700);
                TestEnv.Node(main, Root, "Work").Expand();
                TestEnv.Select(main, Root, "Work", "Lab");
                // Closing the form is what saves its state; disposing it alone does not.
                main.Close();
            }
            // Reload reads the saved settings back, so the next start sees what was stored rather
            // than values still held in memory.
            Properties.Settings.Default.Reload();
            using (Form_main main = TestEnv.StartMain())
            {
                // The size set before closing comes back on the next start.
                Assert.Equal(new Size(900, 700), main.Size);
                Assert.True(TestEnv.Node(main, Root, "Work").IsExpanded);
                // Only the group that was expanded when the form closed is restored as expanded.
                Assert.False(TestEnv.Node(main, Root, "Home").IsExpanded);
                Assert.Equal("Lab", TestEnv.Tree(main).SelectedNode.Text);
            }
        }

        [Fact]
        public void Menus_FollowTheSelectedNode()
        {
            TestEnv.Reset();
            TestEnv.Connection("Work/pc01", "pc01");
            using (Form_main main = TestEnv.StartMain())
            {
                ToolStripItem connect = TestEnv.Get<ToolStripItem>(main, "toolStripButton_Connect");
                ToolStripItem edit = TestEnv.Get<ToolStripItem>(main, "toolStripButton_Edit");
                ToolStripItem delete = TestEnv.Get<ToolStripItem>(main, "toolStripButton_DeleteConnection");
                ToolStripItem export = TestEnv.Get<ToolStripItem>(main, "ToolStripMenuItem_Export");
                ToolStripItem editMenu = TestEnv.Get<ToolStripItem>(main, "ToolStripMenuItem_edit_Main");

                // setMenuEnabledStates is called directly with a node, without selecting it.
                TestEnv.Call(main, "setMenuEnabledStates", TestEnv.Node(main, Root, "Work", "pc01"));
                // A connection node enables connect, edit, delete and export.
                Assert.True(connect.Enabled && edit.Enabled && delete.Enabled && export.Enabled);
                Assert.Equal("Edit", editMenu.Text);

                // A group node disables connect and export.
                TestEnv.Call(main, "setMenuEnabledStates", TestEnv.Node(main, Root, "Work"));
                Assert.False(connect.Enabled || export.Enabled);
                Assert.True(edit.Enabled && delete.Enabled);
                // For a group, both the menu item and the toolbar button read Rename.
                Assert.Equal("Rename", editMenu.Text);
                Assert.Equal("Rename", edit.Text);

                // The root node disables all four actions but still allows adding a connection.
                TestEnv.Call(main, "setMenuEnabledStates", TestEnv.Node(main, Root));
                Assert.False(connect.Enabled || edit.Enabled || delete.Enabled || export.Enabled);
                Assert.True(TestEnv.Get<ToolStripItem>(main, "toolStripButton_AddConnection").Enabled);
                Assert.Equal("Edit", editMenu.Text);
            }
        }
    }
}
