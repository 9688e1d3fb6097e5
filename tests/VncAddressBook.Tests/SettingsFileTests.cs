/*
 * Checks how VNCSettingsClass loads and saves .vnc files. It covers a full save-and-load round
 * trip, the ways pairs of keys in a file pick one enum property, how QuickOption governs
 * Autodetect, and that a wrong or missing path loads nothing. Write resets the test folders and
 * puts a hand-made file outside the book for the loading constructor to read.
 */
using System.IO;
using Xunit;

namespace VncAddressBook.Tests
{
    /// <summary>
    /// The .vnc file rules of VNCSettingsClass that every saving job rests on.
    /// </summary>
    public class SettingsFileTests
    {
        /// <summary>
        /// Calls TestEnv.Reset itself, so each test that uses Write starts clean; it returns the
        /// path of the file it writes.
        /// </summary>
        static string Write(string name, string text)
        {
            TestEnv.Reset();
            string path = Path.Combine(TestEnv.Outside, name);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void SaveThenLoad_GivesTheSameValuesBack()
        {
            TestEnv.Reset();
            VNCSettingsClass s = new VNCSettingsClass();
            s.Quick_Encoding_Set_Option = VNCSettingsClass.Quick_Encoding_Set_Options.Modem;
            s.VNC_Server = "pc01:1";
            s.VNC_Port = 5901;
            s.Use_Proxy = true;
            s.Proxy_Server = "gate";
            s.Proxy_Port = 8080;
            s.Encoding = VNCSettingsClass.Encodings.Tight;
            s.ColorDepth = VNCSettingsClass.ColorDepths.Grey_4;
            s.UseCopyRectEncoding = true;
            s.View_Only = true;
            s.Fullscreen = true;
            s.Autoscaling = true;
            s.Compresseion_Level = 9;
            s.Quality_Level = 3;
            s.Viewerscaling = VNCSettingsClass.ViewerScalingValues.vs_150;
            s.Serverscaling = 2;
            s.Mousebutton_emulation = true;
            s.Swap_Mousebuttons_2_and_3 = true;
            s.Remote_Cursor_Option = VNCSettingsClass.RemoteCursorOptions.Hide_Remote_Cursor;
            s.Local_Cursor_Option = VNCSettingsClass.LocalCursorOptions.Dot_Cursor;
            s.Share_Server = false;
            s.Disable_Hotkeys = true;
            s.Show_Toolbar = false;
            s.Disable_Clipboard = true;
            s.Hide_Viewer_Status_Window = true;
            s.belldeiconify = true;
            s.UseDSMPlugin = true;
            s.DSMPlugin = "SecureVNC.dsm";
            s.Emulate3Timeout = 250;
            s.emulate3fuzz = 7;
            // The file name office.vnc is what the reload turns into Connection_Name.
            string path = Path.Combine(TestEnv.Outside, "office.vnc");
            s.saveSettings(path);

            VNCSettingsClass l = new VNCSettingsClass(path);

            // Connection_Name is the file name without .vnc. GlobalLoadPath keeps the load path,
            // compared here with backslashes turned into forward slashes.
            Assert.Equal("office", l.Connection_Name);
            Assert.Equal(path, l.GlobalLoadPath.Replace('\\', '/'));
            Assert.Equal(VNCSettingsClass.Quick_Encoding_Set_Options.Modem, l.Quick_Encoding_Set_Option);
            // Modem isn't Auto, so Autodetect loads false. Enable_Cache reads true even though the
            // test never set it.
            Assert.False(l.Autodetect);
            Assert.True(l.Enable_Cache);
            Assert.Equal("pc01:1", l.VNC_Server);
            Assert.Equal(5901, l.VNC_Port);
            Assert.True(l.Use_Proxy);
            Assert.Equal("gate", l.Proxy_Server);
            Assert.Equal(8080, l.Proxy_Port);
            Assert.Equal(VNCSettingsClass.Encodings.Tight, l.Encoding);
            Assert.Equal(VNCSettingsClass.ColorDepths.Grey_4, l.ColorDepth);
            Assert.True(l.UseCopyRectEncoding);
            Assert.True(l.View_Only);
            Assert.True(l.Fullscreen);
            Assert.True(l.Autoscaling);
            Assert.Equal(9, l.Compresseion_Level);
            Assert.Equal(3, l.Quality_Level);
            Assert.Equal(VNCSettingsClass.ViewerScalingValues.vs_150, l.Viewerscaling);
            // Scaling reads true with 150%, while the 1/1 case below reads false.
            Assert.True(l.Scaling);
            Assert.Equal(2, l.Serverscaling);
            Assert.True(l.Mousebutton_emulation);
            Assert.True(l.Swap_Mousebuttons_2_and_3);
            Assert.Equal(VNCSettingsClass.RemoteCursorOptions.Hide_Remote_Cursor, l.Remote_Cursor_Option);
            Assert.Equal(VNCSettingsClass.LocalCursorOptions.Dot_Cursor, l.Local_Cursor_Option);
            Assert.False(l.Share_Server);
            Assert.True(l.Disable_Hotkeys);
            Assert.False(l.Show_Toolbar);
            Assert.True(l.Disable_Clipboard);
            Assert.True(l.Hide_Viewer_Status_Window);
            Assert.True(l.belldeiconify);
            Assert.True(l.UseDSMPlugin);
            Assert.Equal("SecureVNC.dsm", l.DSMPlugin);
            Assert.Equal(250, l.Emulate3Timeout);
            Assert.Equal(7, l.emulate3fuzz);
        }

        [Fact]
        public void ScalePair_ChoosesViewerscaling()
        {
            // 3/4 matches the 75% preset and turns Scaling on.
            VNCSettingsClass known = new VNCSettingsClass(Write("a.vnc", "scale_num=3\nscale_den=4\n"));
            Assert.Equal(VNCSettingsClass.ViewerScalingValues.vs_75, known.Viewerscaling);
            Assert.True(known.Scaling);

            // 2/3 is no preset: what the numerator chose with the old denominator (2/1) stays.
            VNCSettingsClass unknown = new VNCSettingsClass(Write("b.vnc", "scale_num=2\nscale_den=3\n"));
            Assert.Equal(VNCSettingsClass.ViewerScalingValues.vs_200, unknown.Viewerscaling);
            // Scaling_Den still records the 3 read from the file, even though no preset matched
            // it.
            Assert.Equal(3, unknown.Scaling_Den);

            // 1/1 maps to 100%, and Scaling reads false even though the file sets Scaling=1.
            VNCSettingsClass hundred = new VNCSettingsClass(Write("c.vnc", "Scaling=1\nscale_num=1\nscale_den=1\n"));
            Assert.Equal(VNCSettingsClass.ViewerScalingValues.vs_100, hundred.Viewerscaling);
            Assert.False(hundred.Scaling);
        }

        [Fact]
        public void CursorPair_ChoosesRemoteCursorOption()
        {
            // cursorshape=1 with noremotecursor=1 hides the remote cursor; with noremotecursor=0
            // it tracks the cursor locally.
            VNCSettingsClass hide = new VNCSettingsClass(Write("a.vnc", "cursorshape=1\nnoremotecursor=1\n"));
            Assert.Equal(VNCSettingsClass.RemoteCursorOptions.Hide_Remote_Cursor, hide.Remote_Cursor_Option);

            VNCSettingsClass track = new VNCSettingsClass(Write("b.vnc", "cursorshape=1\nnoremotecursor=0\n"));
            Assert.Equal(VNCSettingsClass.RemoteCursorOptions.Track_Remote_Cursor_Locally, track.Remote_Cursor_Option);

            // noremotecursor=1 without cursorshape=1 falls back to letting the server deal with
            // the cursor, and both raw values then read back as 0.
            VNCSettingsClass odd = new VNCSettingsClass(Write("c.vnc", "cursorshape=0\nnoremotecursor=1\n"));
            Assert.Equal(VNCSettingsClass.RemoteCursorOptions.Let_Remoteserver_Deal_With_Cursor, odd.Remote_Cursor_Option);
            Assert.Equal(0, odd.Noremotecursor);
            Assert.Equal(0, odd.Cursorshape);
        }

        [Fact]
        public void QuickOption_DecidesAutodetect_AndKeepsTheFilesEncoding()
        {
            // QuickOption=1 overrides autoDetect=0 and gives Auto, yet 8bit=2 and
            // preferred_encoding=16 still load as Colors_64 and ZRLE.
            VNCSettingsClass auto = new VNCSettingsClass(Write("a.vnc", "autoDetect=0\n8bit=2\npreferred_encoding=16\nQuickOption=1\n"));
            Assert.True(auto.Autodetect);
            Assert.Equal(VNCSettingsClass.Quick_Encoding_Set_Options.Auto, auto.Quick_Encoding_Set_Option);
            Assert.Equal(VNCSettingsClass.ColorDepths.Colors_64, auto.ColorDepth);
            Assert.Equal(VNCSettingsClass.Encodings.ZRLE, auto.Encoding);

            // QuickOption=3 is Medium, which turns Autodetect off despite autoDetect=1.
            VNCSettingsClass fixedOption = new VNCSettingsClass(Write("b.vnc", "autoDetect=1\nQuickOption=3\n"));
            Assert.False(fixedOption.Autodetect);
            Assert.Equal(VNCSettingsClass.Quick_Encoding_Set_Options.Medium, fixedOption.Quick_Encoding_Set_Option);
        }

        [Fact]
        public void MissingOrNonVncPath_LeavesTheSettingsAsTheyWere()
        {
            // An existing .txt file and a missing .vnc file are both passed over, so the server
            // set before stays and no connection name is taken.
            string txt = Write("a.txt", "host=other\n");
            VNCSettingsClass s = new VNCSettingsClass();
            s.VNC_Server = "pc01";
            s.loadSettings(txt);
            s.loadSettings(Path.Combine(TestEnv.Outside, "missing.vnc"));
            Assert.Equal("pc01", s.VNC_Server);
            Assert.Equal("", s.Connection_Name);
        }
    }
}
