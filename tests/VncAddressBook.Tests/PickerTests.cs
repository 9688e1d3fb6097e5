/*
 * Opens the network computer picker from the connection dialog and from the Quick Connect window
 * over a browse list file. The constructor writes that file and points VNCADDRESSBOOK_BROWSE_LIST
 * at it, and Dispose clears the variable after each test. The tests check the listed domains and
 * computers, where a chosen computer lands, and how a failing or missing list shows up.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace VncAddressBook.Tests
{
    /// <summary>
    /// The network computer picker as the connection dialog opens it, over the browse list that
    /// the CompEnum stand-in reads.
    /// </summary>
    public class PickerTests : IDisposable
    {
        readonly string list;

        public PickerTests()
        {
            TestEnv.Reset();
            list = Path.Combine(TestEnv.Outside, "browse.txt");
            // Two domains are listed, with OFFICE's computers written out of order, so the first
            // listing can show they come back sorted.
            File.WriteAllLines(list, new[] { "OFFICE pc02", "OFFICE pc01", "LAB scope1" });
            Environment.SetEnvironmentVariable("VNCADDRESSBOOK_BROWSE_LIST", list);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("VNCADDRESSBOOK_BROWSE_LIST", null);
        }

        [Fact]
        public void Picker_ListsTheDomainsComputers_AndPutsTheChosenOneIntoTheServerBox()
        {
            string domain = null;
            string[] first = null, second = null;
            using (Form_ConnDetails details = new Form_ConnDetails(TestEnv.Connection("pc01", "old"), false))
            using (Dialogs d = new Dialogs(f =>
            {
                ComboBox domains = Dialogs.Named<ComboBox>(f, "cbDomainList");
                ListBox computers = Dialogs.Named<ListBox>(f, "lbComputers");
                // The picker opens on OFFICE and lists its two computers sorted.
                domain = domains.Text;
                first = Items(computers);
                // Choosing another domain relists the computers for it.
                domains.SelectedItem = "LAB";
                second = Items(computers);
                computers.SelectedItem = "scope1";
                Dialogs.Named<Button>(f, "btnOK").PerformClick();
            }))
            {
                TestEnv.Call(details, "button_Lookup_VNCServer_Click");
                Assert.Equal("OFFICE", domain);
                Assert.Equal(new[] { "pc01", "pc02" }, first);
                Assert.Equal(new[] { "scope1" }, second);
                // OK puts the chosen computer into glob_VNCSettings.VNC_Server.
                Assert.Equal("scope1", details.glob_VNCSettings.VNC_Server);
            }
        }

        [Fact]
        public void Picker_ShowsTheErrorWhenTheListFails_AndCancelChangesNothing()
        {
            string[] afterError = null;
            using (Form_ConnDetails details = new Form_ConnDetails(TestEnv.Connection("pc01", "old"), false))
            using (Dialogs d = new Dialogs(f =>
            {
                // Deleting the file while the picker is open makes the next domain change fail to
                // read it. That brings up an error box, answered by the queued OK, and leaves the
                // computer list empty.
                File.Delete(list);
                Dialogs.Named<ComboBox>(f, "cbDomainList").SelectedItem = "LAB";
                afterError = Items(Dialogs.Named<ListBox>(f, "lbComputers"));
                Dialogs.Answer(DialogResult.Cancel)(f);
            }, Dialogs.Answer(DialogResult.OK)))
            {
                TestEnv.Call(details, "button_LookupComputer_Proxy_Click");
                Assert.StartsWith("Error \"", d.Seen[1]);
                Assert.Empty(afterError);
                // Cancel left Proxy_Server as it was, empty, because this picker was opened for
                // the proxy.
                Assert.Equal("", details.glob_VNCSettings.Proxy_Server);
            }

            // Without a list the picker lists no domain, and Cancel leaves the server as it was.
            Environment.SetEnvironmentVariable("VNCADDRESSBOOK_BROWSE_LIST", null);
            using (Form_QuickConnectionChooser quick = new Form_QuickConnectionChooser())
            using (Dialogs d = new Dialogs(f => { afterError = Items(Dialogs.Named<ListBox>(f, "lbComputers")); Dialogs.Answer(DialogResult.Cancel)(f); }))
            {
                // The Quick Connect window's picker, opened with no list, is checked to leave the
                // typed server untouched on Cancel.
                Dialogs.Named<TextBox>(quick, "textBox1").Text = "old";
                TestEnv.Call(quick, "button_Lookup_VNCServer_Click");
                Assert.Empty(afterError);
                Assert.Equal("old", Dialogs.Named<TextBox>(quick, "textBox1").Text);
            }
        }

        /// <summary>
        /// Copies a ListBox's items into a string array so that Assert.Equal can compare them with
        /// an expected array.
        /// </summary>
        static string[] Items(ListBox box)
        {
            string[] items = new string[box.Items.Count];
            box.Items.CopyTo(items, 0);
            return items;
        }
    }
}
