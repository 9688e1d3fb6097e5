using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

namespace VncAddressBook.Tests
{
    /// <summary>
    /// Connect > SSH and Connect > Telnet start the putty.exe stand-in from the current folder;
    /// what it prints reaches this process's standard output, which the test sends to a file.
    /// Connect > Explorer prints the host before it hands it to the shell.
    /// </summary>
    public class PuttyTests
    {
        [DllImport("libc")] static extern int dup(int fd);
        [DllImport("libc")] static extern int dup2(int fd, int fd2);
        [DllImport("libc")] static extern int open(string path, int flags, int mode);
        [DllImport("libc")] static extern int close(int fd);

        static string Run(Form_main main, string handler, bool expectOutput)
        {
            string file = Path.Combine(TestEnv.Outside, Guid.NewGuid().ToString("N") + ".txt");
            int saved = dup(1);
            int fd = open(file, 0x241, Convert.ToInt32("644", 8)); // O_WRONLY | O_CREAT | O_TRUNC
            dup2(fd, 1);
            close(fd);
            try
            {
                TestEnv.Call(main, handler);
                // The program's own Console.WriteLine of the host goes there too.
                for (int i = 0; i < 100 && (!expectOutput || File.ReadAllText(file).Split('\n').Length < 3); i++)
                    Thread.Sleep(expectOutput ? 100 : 20);
            }
            finally
            {
                Console.Out.Flush();
                dup2(saved, 1);
                close(saved);
            }
            return File.ReadAllText(file);
        }

        [Fact]
        public void SshAndTelnet_StartPuttyWithTheHost_AndAHostWithASpaceOrAPathStartsNothing()
        {
            TestEnv.Reset();
            TestEnv.Connection("pc01", "pc01:1");
            TestEnv.Connection("spaced", "pc 01");
            TestEnv.Connection("share", "pc01\\share");
            string folder = Environment.CurrentDirectory;
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            try
            {
                using (Form_main main = TestEnv.StartMain())
                {
                    TestEnv.Select(main, "Personal VNC Connections", "pc01");
                    Assert.Contains("ssh pc01", Run(main, "ToolStripMenuItem_SSH_Click", true));
                    Assert.Contains("telnet pc01", Run(main, "ToolStripMenuItem_Telnet_Click", true));

                    TestEnv.Select(main, "Personal VNC Connections", "spaced");
                    Assert.Equal("", Run(main, "ToolStripMenuItem_SSH_Click", false));

                    TestEnv.Select(main, "Personal VNC Connections", "share");
                    Assert.Equal("", Run(main, "ToolStripMenuItem_ConnectExplorer_Click", false));
                }
            }
            finally
            {
                Environment.CurrentDirectory = folder;
            }
        }
    }
}
