using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace VncAddressBook.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_ShowsTheAddressBookFolderUnderTheRoot()
        {
            TestEnv.Reset();
            TestEnv.Connection("pc01", "pc01");
            Directory.CreateDirectory(Path.Combine(TestEnv.Book, "Work"));

            using (Form_main main = TestEnv.StartMain())
            {
                TreeView tree = TestEnv.Get<TreeView>(main, "treeView_Connections");
                Assert.Single(tree.Nodes);
                Assert.Equal("Personal VNC Connections", tree.Nodes[0].Text);
                Assert.Equal(new[] { "pc01", "Work" }, TestEnv.Texts(tree.Nodes[0].Nodes));
                Assert.Equal(1, tree.Nodes[0].Nodes[0].ImageIndex);
                Assert.Equal(8, tree.Nodes[0].Nodes[1].ImageIndex);
            }
        }
    }
}
