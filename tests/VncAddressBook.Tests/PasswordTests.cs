/*
 * Checks the VNC_Password setter and the password encryption tool reached from Form_main's menu.
 * The setter asks for confirmation in a message box, refuses values that are too long and keeps
 * the encrypted form. The tool prints that same encrypted form for a typed password.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace VncAddressBook.Tests
{
    public class PasswordTests
    {
        [Fact]
        public void ConfirmedPassword_IsSavedInItsEncryptedForm()
        {
            TestEnv.Reset();
            VNCSettingsClass s = new VNCSettingsClass();
            // Yes confirms the new password. Left reaching 0 shows exactly one box was asked.
            using (Dialogs d = new Dialogs(Dialogs.Answer(DialogResult.Yes)))
            {
                s.VNC_Password = "password";
                Assert.Equal(0, d.Left);
            }
            string path = Path.Combine(TestEnv.Outside, "pc01.vnc");
            s.saveSettings(path);

            // Both the saved line and the value reloaded from the file hold the encrypted text,
            // not the plain password.
            Assert.Contains("password=db3fc3ef7dab6b03", File.ReadAllLines(path));
            Assert.Equal("db3fc3ef7dab6b03", new VNCSettingsClass(path).VNC_Password);
        }

        [Fact]
        public void RefusedOrTooLongPassword_KeepsTheOldOne()
        {
            TestEnv.Reset();
            VNCSettingsClass s = new VNCSettingsClass();
            // Answers in order: Yes stores "secret", No refuses "other", and OK closes the
            // too-long warning.
            using (Dialogs d = new Dialogs(Dialogs.Answer(DialogResult.Yes), Dialogs.Answer(DialogResult.No), Dialogs.Answer(DialogResult.OK)))
            {
                s.VNC_Password = "secret";
                string kept = s.VNC_Password;
                s.VNC_Password = "other";
                Assert.Equal(kept, s.VNC_Password);
                // Nine characters exceed the limit, so the warning comes instead of a confirmation
                // and the old value stays.
                s.VNC_Password = "123456789";
                Assert.Equal(kept, s.VNC_Password);
                Assert.Equal(Form_main.Resources.GetString("MBox_Pass_Too_Long"), d.Seen[2]);
            }
            // A blank value clears the password to empty.
            s.VNC_Password = " ";
            Assert.Equal("", s.VNC_Password);
        }

        [Fact]
        public void EncryptionTool_ShowsTheEncryptedPassword_AndWarnsWhenTooLong()
        {
            TestEnv.Reset();
            string shown = null, afterBlank = null, afterLong = null;
            using (Form_main main = TestEnv.StartMain())
            using (Dialogs d = new Dialogs(f =>
            {
                // One handler drives the tool window. Both an empty input and a nine-character
                // input leave the last output in place. Only the long input brings up a box, the
                // too-long warning answered by the single queued OK.
                TextBox input = Dialogs.Named<TextBox>(f, "textBox_Password");
                TextBox output = Dialogs.Named<TextBox>(f, "textBox_EncryptedPassword");
                Button encrypt = Dialogs.Named<Button>(f, "button_Encrypt");
                input.Text = "password";
                encrypt.PerformClick();
                shown = output.Text;
                input.Text = "";
                encrypt.PerformClick();
                afterBlank = output.Text;
                input.Text = "123456789";
                encrypt.PerformClick();
                afterLong = output.Text;
                Dialogs.Answer(DialogResult.Cancel)(f);
            }, Dialogs.Answer(DialogResult.OK)))
            {
                TestEnv.Call(main, "ToolStripMenuItem_passwordEncryptionTool_Click");
                Assert.Equal("db3fc3ef7dab6b03", shown);
                Assert.Equal(shown, afterBlank);
                Assert.Equal(shown, afterLong);
                Assert.Equal(Form_main.Resources.GetString("MBox_Pass_Too_Long"), d.Seen[1]);
            }
        }
    }
}
