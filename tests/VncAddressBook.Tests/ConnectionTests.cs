/*
 * Drives Form_main's toolbar handlers by name through TestEnv.Call, with a Dialogs queue answering
 * each modal window in the order it appears, then checks the .vnc files under TestEnv.Book and the
 * nodes of the connection tree. Quick and Details build the first handler, for the Quick Connect
 * window or the connection dialog; the handlers queued after it answer the message boxes that open
 * while that window is still up. Each test calls TestEnv.Reset before it starts Form_main.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace VncAddressBook.Tests
{
    /// <summary>
    /// Quick Connect, adding and editing a connection, through Form_main as the toolbar does.
    /// </summary>
    public class ConnectionTests
    {
        /// <summary>
        /// Builds the handler for the Quick Connect window. It types the server, optionally ticks
        /// one preset radio button by its control name, and clicks Connect. A null preset keeps the
        /// window's default, which the second quick connect below shows to be Medium.
        /// </summary>
        static Action<Form> Quick(string server, string preset)
        {
            return f =>
            {
                Dialogs.Named<TextBox>(f, "textBox1").Text = server;
                if (preset != null)
                    Dialogs.Named<RadioButton>(f, preset).Checked = true;
                Dialogs.Named<Button>(f, "button_Connect").PerformClick();
            };
        }

        /// <summary>
        /// Wraps an edit of Form_ConnDetails in a handler that casts the shown form, runs the edit
        /// and only then clicks Save. The edit can therefore read the dialog's controls, or set
        /// glob_VNCSettings, before the save reads them.
        /// </summary>
        static Action<Form> Details(Action<Form_ConnDetails> edit)
        {
            return f =>
            {
                edit((Form_ConnDetails)f);
                Dialogs.Named<Button>(f, "button_Save").PerformClick();
            };
        }

        [Fact]
        public void QuickConnect_SavesTheServerWithThePreset_NumbersARepeat_AndWarnsOnABlankServer()
        {
            TestEnv.Reset();
            using (Form_main main = TestEnv.StartMain())
            {
                // The saved file is then handed to the viewer through the shell, which fails
                // under Mono with an error box.
                using (Dialogs d = new Dialogs(Quick("srv1", "radioButton_Fast"), Dialogs.Answer(DialogResult.OK)))
                    TestEnv.Call(main, "toolStripButton_quickConnect_Click");
                // The first quick connect saves the connection under the server's name, srv1.vnc,
                // at the top of the book. The Fast preset is stored as LAN with the maximum colour
                // depth.
                string first = Path.Combine(TestEnv.Book, "srv1.vnc");
                VNCSettingsClass saved = new VNCSettingsClass(first);
                Assert.Equal("srv1", saved.VNC_Server);
                Assert.Equal(VNCSettingsClass.Quick_Encoding_Set_Options.LAN, saved.Quick_Encoding_Set_Option);
                Assert.Equal(VNCSettingsClass.ColorDepths.Colors_Max, saved.ColorDepth);
                // The new connection shows up under the personal root in the tree without a
                // restart.
                Assert.NotNull(TestEnv.Node(main, "Personal VNC Connections", "srv1"));

                // A second quick connect to the same server doesn't overwrite srv1.vnc but adds
                // srv1_1.vnc. With no preset ticked, that file gets Medium.
                using (Dialogs d = new Dialogs(Quick("srv1", null), Dialogs.Answer(DialogResult.OK)))
                    TestEnv.Call(main, "toolStripButton_quickConnect_Click");
                Assert.Equal(VNCSettingsClass.Quick_Encoding_Set_Options.Medium, new VNCSettingsClass(Path.Combine(TestEnv.Book, "srv1_1.vnc")).Quick_Encoding_Set_Option);

                bool stillOpen = false;
                // One handler runs the whole blank-server case. Connect opens the warning box,
                // which the queued OK answers. Visible is read next, to show the window stayed
                // open for correction, and then Cancel closes it.
                using (Dialogs d = new Dialogs(f => { Quick(" ", null)(f); stillOpen = f.Visible; Dialogs.Answer(DialogResult.Cancel)(f); }, Dialogs.Answer(DialogResult.OK)))
                {
                    TestEnv.Call(main, "toolStripButton_quickConnect_Click");
                    Assert.Equal(Form_main.Resources.GetString("ServerNameMissing"), d.Seen[1]);
                }
                Assert.True(stillOpen);
                // Still two files, srv1.vnc and srv1_1.vnc, so the blank server saved nothing.
                Assert.Equal(2, Directory.GetFiles(TestEnv.Book).Length);
            }
        }

        [Fact]
        public void AddConnection_ProposesTheNextNumberInTheSelectedGroup_AndSavesIt()
        {
            TestEnv.Reset();
            // Work already holds numbers 1 and 4, so the proposed name should be one past the
            // highest, 5, not the first gap, 2.
            TestEnv.Connection("Work/NewConnection_1", "a");
            TestEnv.Connection("Work/NewConnection_4", "b");
            string proposed = null;
            using (Form_main main = TestEnv.StartMain())
            {
                // Selecting the group makes it the folder that the new connection is proposed and
                // saved in.
                TestEnv.Select(main, "Personal VNC Connections", "Work");
                // The handler records the proposed name before Save and sets a server so the save
                // has one. The queued OK answers the message box that follows the save.
                using (Dialogs d = new Dialogs(Details(f => { proposed = Dialogs.Named<TextBox>(f, "textBox_ConnectionName").Text; f.glob_VNCSettings.VNC_Server = "pc05"; }), Dialogs.Answer(DialogResult.OK)))
                {
                    TestEnv.Call(main, "toolStripButton_AddConnection_Click");
                    Assert.Equal(Form_main.Resources.GetString("Mbox_Save"), d.Seen[1]);
                }
                Assert.Equal("NewConnection_5", proposed);
                // The file goes into the Work subfolder under the proposed name.
                Assert.Equal("pc05", new VNCSettingsClass(Path.Combine(TestEnv.Book, "Work", "NewConnection_5.vnc")).VNC_Server);
                Assert.NotNull(TestEnv.Node(main, "Personal VNC Connections", "Work", "NewConnection_5"));
            }
        }

        [Fact]
        public void AddConnection_WarnsOnABlankName_AndAsksBeforeOverwriting()
        {
            TestEnv.Reset();
            TestEnv.Connection("pc01", "old");
            bool openAfterBlank = false, openAfterNo = false;
            using (Form_main main = TestEnv.StartMain())
            using (Dialogs d = new Dialogs(f =>
            {
                Form_ConnDetails details = (Form_ConnDetails)f;
                details.glob_VNCSettings.Connection_Name = " ";
                Dialogs.Named<Button>(f, "button_Save").PerformClick();
                openAfterBlank = f.Visible;
                details.glob_VNCSettings.Connection_Name = "pc01";
                details.glob_VNCSettings.VNC_Server = "new";
                Dialogs.Named<Button>(f, "button_Save").PerformClick();
                openAfterNo = f.Visible;
                Dialogs.Named<Button>(f, "button_Save").PerformClick();
            }, Dialogs.Answer(DialogResult.OK), Dialogs.Answer(DialogResult.No), Dialogs.Answer(DialogResult.Yes)))
            {
                TestEnv.Call(main, "toolStripButton_AddConnection_Click");
                Assert.Equal(Form_main.Resources.GetString("Mbox_ConnectionNameMissing"), d.Seen[1]);
                Assert.Equal(Form_main.Resources.GetString("Mbox_ConnectionNameAlreadyExists"), d.Seen[2]);
                // Four entries: the connection window plus three message boxes. No further prompt
                // follows the Yes.
                Assert.Equal(4, d.Seen.Count);
            }
            Assert.True(openAfterBlank);
            Assert.True(openAfterNo);
            // The Yes answer replaced pc01.vnc's server with the new value.
            Assert.Equal("new", new VNCSettingsClass(Path.Combine(TestEnv.Book, "pc01.vnc")).VNC_Server);
        }

        [Fact]
        public void EditConnection_SavesAChangedValue_AndARenameReplacesTheFile()
        {
            TestEnv.Reset();
            string old = TestEnv.Connection("pc01", "pc01");
            using (Form_main main = TestEnv.StartMain())
            {
                TestEnv.Select(main, "Personal VNC Connections", "pc01");
                object shownEncoding = null;
                // The encoding combo box shows the value loaded for pc01, Hextile, and the port
                // change is then saved under the same name, rewriting the file in place.
                using (new Dialogs(Details(f => { shownEncoding = Dialogs.Named<ComboBox>(f, "comboBox_Encoding").SelectedItem; f.glob_VNCSettings.VNC_Port = 5901; }), Dialogs.Answer(DialogResult.OK)))
                    TestEnv.Call(main, "toolStripButton_Edit_Click");
                Assert.Equal(VNCSettingsClass.Encodings.Hextile, shownEncoding);
                Assert.Equal(5901, new VNCSettingsClass(old).VNC_Port);

                // A name that can't be a file name fails to save, and the old file stays.
                TestEnv.Select(main, "Personal VNC Connections", "pc01");
                // Two message boxes follow the failed save, each answered with OK. Left reaching 0
                // shows both were used.
                using (Dialogs d = new Dialogs(Details(f => f.glob_VNCSettings.Connection_Name = "pc01/2"), Dialogs.Answer(DialogResult.OK), Dialogs.Answer(DialogResult.OK)))
                {
                    TestEnv.Call(main, "toolStripButton_Edit_Click");
                    Assert.Equal(0, d.Left);
                }
                Assert.True(File.Exists(old));

                TestEnv.Select(main, "Personal VNC Connections", "pc01");
                using (new Dialogs(Details(f => f.glob_VNCSettings.Connection_Name = "pc02"), Dialogs.Answer(DialogResult.OK)))
                    TestEnv.Call(main, "toolStripButton_Edit_Click");
                // A rename deletes the old file and writes pc02.vnc, which still carries the
                // earlier port change. The root of the tree then holds only pc02.
                Assert.False(File.Exists(old));
                Assert.Equal(5901, new VNCSettingsClass(Path.Combine(TestEnv.Book, "pc02.vnc")).VNC_Port);
                Assert.Equal(new[] { "pc02" }, TestEnv.Texts(TestEnv.Node(main, "Personal VNC Connections").Nodes));
            }
        }

        [Fact]
        public void ConnectionDialog_ListsThePluginsBesideTheViewer()
        {
            TestEnv.Reset();
            using (Form_ConnDetails details = new Form_ConnDetails(TestEnv.Connection("pc01", "pc01"), false))
            {
                // After the default Reset, the plugin list holds exactly SecureVNC.dsm and its
                // group box is enabled.
                ComboBox plugins = Dialogs.Named<ComboBox>(details, "comboBox_DSMPlugin");
                Assert.Equal(new object[] { "SecureVNC.dsm" }, new System.Collections.ArrayList(plugins.Items).ToArray());
                Assert.True(Dialogs.Named<GroupBox>(details, "groupBox_DsmPlugin").Enabled);
            }

            // Reset(false) leaves no plugin beside the viewer, so the same dialog disables the
            // plugin group.
            TestEnv.Reset(false);
            using (Form_ConnDetails details = new Form_ConnDetails(TestEnv.Connection("pc01", "pc01"), false))
                Assert.False(Dialogs.Named<GroupBox>(details, "groupBox_DsmPlugin").Enabled);
        }
    }
}
