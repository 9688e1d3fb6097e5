/*
 * Runs the Preferences window, the About box and the group name input box through Form_main's
 * handlers, with Dialogs answering each window. The tests check the toolbar's captions, the stored
 * Language setting, the folders in the book and the nodes of the tree. Language and Name build the
 * handlers for the Preferences window and the input box.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace VncAddressBook.Tests
{
    /// <summary>
    /// Preferences, About and the group name input, through Form_main.
    /// </summary>
    public class MainDialogTests
    {
        /// <summary>
        /// Picks a language in the Preferences combo box and closes the window with the given
        /// result, so that OK and Cancel can be compared.
        /// </summary>
        static Action<Form> Language(string language, DialogResult result)
        {
            return f =>
            {
                Dialogs.Named<ComboBox>(f, "comboBox_Language").SelectedItem = language;
                Dialogs.Answer(result)(f);
            };
        }

        /// <summary>
        /// The Add button's caption serves as the probe for the current UI language: "Add" in
        /// English, "Hinzufügen" in German.
        /// </summary>
        static ToolStripItem AddButton(Form_main main)
        {
            return TestEnv.Get<ToolStrip>(main, "toolStrip1").Items["toolStripButton_AddConnection"];
        }

        [Fact]
        public void Preferences_SwitchesTheLanguage_AndKeepsItForTheNextStart()
        {
            TestEnv.Reset();
            string shownChoice = null;
            using (Form_main main = TestEnv.StartMain())
            {
                using (new Dialogs(Language("Deutsch", DialogResult.OK)))
                    TestEnv.Call(main, "toolStripButton_preferences_Click");
                // OK switches the captions at once and stores Deutsch in the user settings.
                Assert.Equal("Hinzufügen", AddButton(main).Text);
                Assert.Equal("Deutsch", Properties.Settings.Default.Language);

                // Reopening Preferences shows the stored choice, Deutsch. Picking English and then
                // cancelling changes neither the captions nor the setting.
                using (new Dialogs(f => { shownChoice = Dialogs.Named<ComboBox>(f, "comboBox_Language").Text; Language("English", DialogResult.Cancel)(f); }))
                    TestEnv.Call(main, "toolStripButton_preferences_Click");
                Assert.Equal("Deutsch", shownChoice);
                Assert.Equal("Hinzufügen", AddButton(main).Text);
                Assert.Equal("Deutsch", Properties.Settings.Default.Language);
            }

            // Reload rereads the stored settings, so the next Form_main starts in German from the
            // saved value rather than from what is left in memory.
            Properties.Settings.Default.Reload();
            using (Form_main next = TestEnv.StartMain())
            {
                Assert.Equal("Hinzufügen", AddButton(next).Text);
                using (new Dialogs(Language("English", DialogResult.OK)))
                    TestEnv.Call(next, "toolStripButton_preferences_Click");
                Assert.Equal("Add", AddButton(next).Text);
                Assert.Equal("English", Properties.Settings.Default.Language);
            }
        }

        [Fact]
        public void About_ShowsTheNameAndTheVersionOfTheTitleBar()
        {
            TestEnv.Reset();
            string name = null, version = null;
            using (Form_main main = TestEnv.StartMain())
            using (Dialogs d = new Dialogs(f =>
            {
                name = Dialogs.Named<Label>(f, "label_ProductName").Text;
                version = Dialogs.Named<Label>(f, "label_Version").Text;
                Dialogs.Named<Button>(f, "button_OK").PerformClick();
            }))
            {
                // Only one dialog, the About window, opens. Left reaching 0 confirms its OK button
                // closed it.
                TestEnv.Call(main, "ToolStripMenuItem_About_Click");
                Assert.Equal(0, d.Left);
                Assert.Equal("About", d.Seen[0]);
                Assert.Equal("VncAddressBook", name);
                // The main window's title ends in two spaces, a dash, two spaces and the version
                // that the About box shows.
                Assert.EndsWith("  -  " + version, main.Text);
            }
        }

        /// <summary>
        /// Types a name into the input box and confirms it with OK.
        /// </summary>
        static Action<Form> Name(string name)
        {
            return f =>
            {
                Dialogs.Named<TextBox>(f, "Input_textBox").Text = name;
                Dialogs.Answer(DialogResult.OK)(f);
            };
        }

        [Fact]
        public void AddGroup_CreatesTheFolder_WarnsOnAnExistingName_AndIgnoresABlankOne()
        {
            TestEnv.Reset();
            using (Form_main main = TestEnv.StartMain())
            {
                using (Dialogs d = new Dialogs(Name("Office")))
                {
                    TestEnv.Call(main, "toolStripButton_AddConnectionGroup_Click");
                    // The first entry seen is the input box's InputGroup_Title, and Office becomes
                    // both a folder and a tree node.
                    Assert.Equal(Form_main.Resources.GetString("InputGroup_Title"), d.Seen[0]);
                }
                Assert.True(Directory.Exists(Path.Combine(TestEnv.Book, "Office")));
                Assert.NotNull(TestEnv.Node(main, "Personal VNC Connections", "Office"));

                TestEnv.Select(main, "Personal VNC Connections");
                // After the exists warning, the input box opens again, so two rounds are queued.
                // The final Cancel ends the loop, and Left reaching 0 shows every answer was used.
                using (Dialogs d = new Dialogs(Name("Office"), Dialogs.Answer(DialogResult.OK), Name("Office"), Dialogs.Answer(DialogResult.Cancel)))
                {
                    TestEnv.Call(main, "toolStripButton_AddConnectionGroup_Click");
                    Assert.Equal(Form_main.Resources.GetString("InputGroup_Exists_Text"), d.Seen[1]);
                    Assert.Equal(0, d.Left);
                }
                // A blank name creates nothing, so Office stays the only folder.
                using (new Dialogs(Name("  ")))
                    TestEnv.Call(main, "toolStripButton_AddConnectionGroup_Click");
                Assert.Single(Directory.GetDirectories(TestEnv.Book));
            }
        }

        [Fact]
        public void RenameGroup_MovesTheFolderWithItsConnections()
        {
            TestEnv.Reset();
            TestEnv.Connection("Work/pc01", "pc01");
            using (Form_main main = TestEnv.StartMain())
            {
                TestEnv.Select(main, "Personal VNC Connections", "Work");
                string shownName = null;
                // The input box opens filled with the group's current name, which is replaced with
                // Lab.
                using (new Dialogs(f => { shownName = Dialogs.Named<TextBox>(f, "Input_textBox").Text; Name("Lab")(f); }))
                    TestEnv.Call(main, "toolStripButton_Edit_Click");

                Assert.Equal("Work", shownName);
                // The rename moves the whole folder: Work is gone and its connection now sits
                // under Lab, both on disk and in the tree.
                Assert.False(Directory.Exists(Path.Combine(TestEnv.Book, "Work")));
                Assert.True(File.Exists(Path.Combine(TestEnv.Book, "Lab", "pc01.vnc")));
                Assert.NotNull(TestEnv.Node(main, "Personal VNC Connections", "Lab", "pc01"));
            }
        }
    }
}
