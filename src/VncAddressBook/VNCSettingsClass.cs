/*
 * Holds the settings for one VNC connection, reads and writes them as a ".vnc" text file of
 * key=value lines, and exposes them as properties with attributes for a property grid. The
 * constructor that takes a path calls loadSettings. loadSettings then pushes each recognised key
 * through the matching property setter, and each setter stores its value and raises
 * PropertyChanged. Several properties are linked. Viewerscaling and the Scaling, Scaling_Num and
 * Scaling_Den trio are kept in step. So are Remote_Cursor_Option and the
 * Noremotecursor/Cursorshape pair. A quick encoding option presets encoding, colour depth, cache
 * and autodetect, and renaming the connection moves GlobalLoadPath. Because loading runs through
 * those setters, the order of keys in the file affects the result. Load and save failures are
 * reported in a message box.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.IO;
using OrderedPropertyGrid;

namespace VncAddressBook
{
    /// <summary>
    /// The VNCSettingsClass contains VNC specific settings and tries to mimic the vncviewers command line parameters.
    /// </summary>
    [TypeConverter(typeof(global::OrderedPropertyGrid.PropertySorter))]
    [DefaultProperty("VNC_Server")]
    [Serializable()]
    public class VNCSettingsClass : INotifyPropertyChanged
    {
        /// <summary>
        /// Raised when a property is changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The global save/load path.
        /// </summary>
        private string _GlobalLoadPath = "";

        /// <summary>
        /// The name for this connection.
        /// </summary>
        private string _Connection_Name = "";

        /// <summary>
        /// The VNC server name.
        /// </summary>
        private string _VNC_Server = "";

        /// <summary>
        /// The VNC server port.
        /// </summary>
        private int _VNC_Port = 5900;

        /// <summary>
        /// The VNC encrypted password.
        /// </summary>
        private string _VNC_Password = "";

        /// <summary>
        /// Whether or not to use the proxy.
        /// </summary>
        private bool _Use_Proxy = false;

        /// <summary>
        /// The proxy name.
        /// </summary>
        private string _Proxy_Server = "";

        /// <summary>
        /// The proxy port.
        /// </summary>
        private int _Proxy_Port = 5900;

        /// <summary>
        /// The encoding setting.
        /// </summary>
        private Encodings _Encoding = Encodings.Hextile;

        /// <summary>
        /// Whether or not to use CopyRect encoding.
        /// </summary>
        private bool _UseCopyRectEncoding = false;

        /// <summary>
        /// No keyboard/mouse events sent.
        /// </summary>
        private bool _View_Only = false;

        /// <summary>
        /// Fullscreen.
        /// </summary>
        private bool _Fullscreen = false;

        /// <summary>
        /// Autoscaling.
        /// </summary>
        private bool _Autoscaling = false;

        /// <summary>
        /// Color depth.
        /// </summary>
        private ColorDepths _ColorDepth = ColorDepths.Colors_256;

        /// <summary>
        /// Compression level (applies only to tight and zlib encoding).
        /// </summary>
        private int _Compression_Level = 6;

        /// <summary>
        /// Quality level (applies only to tight encoding).
        /// </summary>
        private int _Quality_Level = 6;

        /// <summary>
        /// Display scaling on the local side.
        /// </summary>
        private ViewerScalingValues _Viewerscaling = ViewerScalingValues.vs_100;

        /// <summary>
        /// Scale the display on the serverside by this factor.
        /// </summary>
        private int _Serverscaling = 1;

        /// <summary>
        /// Mousebutton emulation.
        /// </summary>
        private bool _Mousebutton_emulation = false;

        /// <summary>
        /// Swap mouse buttons left/right.
        /// </summary>
        private bool _Swap_Mousebuttons_2_and_3 = false;

        /// <summary>
        /// Handling of the remote servers cursor.
        /// </summary>
        private RemoteCursorOptions _Remote_Cursor_Option = RemoteCursorOptions.Let_Remoteserver_Deal_With_Cursor;

        /// <summary>
        /// Handling of the local servers cursor.
        /// </summary>
        private LocalCursorOptions _local_Cursor_Option = LocalCursorOptions.Arrow_Cursor;

        /// <summary>
        /// Share the server with other clients.
        /// </summary>
        private bool _Share_Server = true;

        /// <summary>
        /// Disable hotkeys.
        /// </summary>
        private bool _Disable_Hotkeys = false;

        /// <summary>
        /// Show viewer toolbar.
        /// </summary>
        private bool _Show_Toolbar = true;

        /// <summary>
        /// Enable cache.
        /// </summary>
        private bool _Enable_Cache = false;

        /// <summary>
        /// Disable clipboard.
        /// </summary>
        private bool _Disable_Clipboard = false;

        /// <summary>
        /// Hide viewer status window.
        /// </summary>
        private bool _Hide_Viewer_Status_Window = false;

        /// <summary>
        /// Scaling mode.
        /// </summary>
        private bool _Scaling = false;

        /// <summary>
        /// Numerator.
        /// </summary>
        private int _Scaling_Num = 1;

        /// <summary>
        /// Denominator.
        /// </summary>
        private int _Scaling_Den = 1;

        /// <summary>
        /// No remote cursor.
        /// </summary>
        private int _noremotecursor = 0;

        /// <summary>
        /// Cursorshape.
        /// </summary>
        private int _Cursorshape = 0;

        /// <summary>
        /// Set the RemoteCursorOptionvariable.
        /// </summary>
        private void setRemoteCursorOptionProperty()
        {
            // Maps the Noremotecursor/Cursorshape pair onto one of three cursor options. It
            // assigns through the Remote_Cursor_Option property, whose setter rewrites both
            // integer fields, so every pair comes out in one of three forms: 1/1, 0/1 or 0/0. Any
            // combination not listed, such as noremotecursor=1 with cursorshape=0, or a value like
            // 5, falls to the last branch. That branch resets both fields to 0.
            if (Noremotecursor == 1 && Cursorshape == 1)
            {
                Remote_Cursor_Option = RemoteCursorOptions.Hide_Remote_Cursor;
            }
            else if (Noremotecursor == 0 && Cursorshape == 1)
            {
                Remote_Cursor_Option = RemoteCursorOptions.Track_Remote_Cursor_Locally;
            }
            else if (Noremotecursor == 0 && Cursorshape == 0)
            {
                Remote_Cursor_Option = RemoteCursorOptions.Let_Remoteserver_Deal_With_Cursor;
            }
            else
            {
                Remote_Cursor_Option = RemoteCursorOptions.Let_Remoteserver_Deal_With_Cursor;
            }
        }

        /// <summary>
        /// Set the ViewerSscaling property.
        /// </summary>
        private void setViewerScalingProperty()
        {
            // Finds the ViewerScalingValues entry whose numerator/denominator pair matches
            // exactly. It writes the backing fields directly, so Scaling_Num and Scaling_Den are
            // left as they are and no Viewerscaling notification is raised. A pair missing from
            // the table, such as 3/2 (150% appears only as 6/4) or -1/1 after a failed parse,
            // matches no branch. In that case Viewerscaling and _Scaling keep their previous
            // values.
            if (Scaling_Num == 1 && Scaling_Den == 4)
            {
                _Viewerscaling = ViewerScalingValues.vs_25;
                _Scaling = true;
            }
            else if (Scaling_Num == 1 && Scaling_Den == 2)
            {
                _Viewerscaling = ViewerScalingValues.vs_50;
                _Scaling = true;
            }
            else if (Scaling_Num == 3 && Scaling_Den == 4)
            {
                _Viewerscaling = ViewerScalingValues.vs_75;
                _Scaling = true;
            }
            else if (Scaling_Num == 4 && Scaling_Den == 5)
            {
                _Viewerscaling = ViewerScalingValues.vs_80;
                _Scaling = true;
            }
            else if (Scaling_Num == 17 && Scaling_Den == 20)
            {
                _Viewerscaling = ViewerScalingValues.vs_85;
                _Scaling = true;
            }
            else if (Scaling_Num == 9 && Scaling_Den == 10)
            {
                _Viewerscaling = ViewerScalingValues.vs_90;
                _Scaling = true;
            }
            else if (Scaling_Num == 19 && Scaling_Den == 20)
            {
                _Viewerscaling = ViewerScalingValues.vs_95;
                _Scaling = true;
            }
            else if (Scaling_Num == 1 && Scaling_Den == 1)
            {
                // 100% is the only table entry that turns the Scaling flag off; every other
                // matched ratio sets it to true.
                _Viewerscaling = ViewerScalingValues.vs_100;
                _Scaling = false;
            }
            else if (Scaling_Num == 5 && Scaling_Den == 4)
            {
                _Viewerscaling = ViewerScalingValues.vs_125;
                _Scaling = true;
            }
            else if (Scaling_Num == 6 && Scaling_Den == 4)
            {
                _Viewerscaling = ViewerScalingValues.vs_150;
                _Scaling = true;
            }
            else if (Scaling_Num == 2 && Scaling_Den == 1)
            {
                _Viewerscaling = ViewerScalingValues.vs_200;
                _Scaling = true;
            }
            else if (Scaling_Num == 3 && Scaling_Den == 1)
            {
                _Viewerscaling = ViewerScalingValues.vs_300;
                _Scaling = true;
            }
            else if (Scaling_Num == 4 && Scaling_Den == 1)
            {
                _Viewerscaling = ViewerScalingValues.vs_400;
                _Scaling = true;
            }
            else if (Scaling_Num == 5 && Scaling_Den == 1)
            {
                _Viewerscaling = ViewerScalingValues.vs_500;
                _Scaling = true;
            }
        }

        /// <summary>
        /// Bell deiconify.
        /// </summary>
        private bool _belldeiconify = false;

        /// <summary>
        /// Autodetect.
        /// </summary>
        private bool _Autodetect = false;

        /// <summary>
        /// Quick encoding options. 
        /// </summary>
        private Quick_Encoding_Set_Options _Quick_Encoding_Set_Option = Quick_Encoding_Set_Options.LAN;

        /// <summary>
        /// Restricted.
        /// </summary>
        private bool _restricted = false;

        /// <summary>
        /// DSM Plugin path.
        /// </summary>
        private string _DSMPlugin = "";

        /// <summary>
        /// Use DSM.
        /// </summary>
        private bool _UseDSMPlugin = false;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public VNCSettingsClass()
        {
        }

        /// <summary>
        /// Normal constructor.
        /// </summary>
        /// <param name="path"></param>
        public VNCSettingsClass(string path)
        {
            // GlobalLoadPath is set before loading, so that when loadSettings assigns
            // Connection_Name, the rename logic in that setter has a directory to rebuild the path
            // from.
            GlobalLoadPath = path;
            // Nothing is loaded when the file is missing or lacks a ".vnc" extension. The object
            // then keeps its field defaults, apart from the name and path set here.
            loadSettings(path);

            // Sets the name from the file name again, so that even when loadSettings loaded
            // nothing, the connection is named after the file. With a non-empty GlobalLoadPath,
            // this also rebuilds the path as the same directory plus name plus ".vnc".
            Connection_Name = Path.GetFileNameWithoutExtension(path);     
       }

        /// <summary>
        /// Notify values changed.
        /// </summary>
        private void NotifyPropertyChanged(String info)
        {
            // Nothing is written to the console or raised when there are no subscribers. When
            // there are, the property name is also printed to the console before the event fires.
            if (PropertyChanged != null)
            {
                System.Console.WriteLine(info);
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// Save this configuration to disk.
        /// </summary>
        public bool saveSettings()
        {
            // Saves to whatever GlobalLoadPath currently holds, which tracks Connection_Name
            // renames. After a rename, the file goes out under the new name and the old file is
            // left as it was.
            return saveSettings(GlobalLoadPath);
        }

        /// <summary>
        /// Save this configuration to disk.
        /// </summary>
        /// <param name="path">the disk save path</param>
        public bool saveSettings(string path)
        {
            StreamWriter w = null;
            try
            {
                // The second argument, false, makes the writer overwrite any existing file rather
                // than append to it. Encoding.Default writes text in the system's default code
                // page.
                w = new StreamWriter(path, false, System.Text.Encoding.Default);
                // Two section headers split the file into [connection] and [options]. loadSettings
                // ignores headers and matches keys alone, so moving a key between sections would
                // not change how it loads.
                w.WriteLine("[connection]");
                // Trim on a null string throws a NullReferenceException. The catch below turns
                // that into a message box and a false result, the same as for an I/O failure.
                w.WriteLine("host=" + VNC_Server.Trim());
                w.WriteLine("port=" + VNC_Port.ToString());
                w.WriteLine("proxyhost=" + Proxy_Server.Trim());
                w.WriteLine("proxyport=" + Proxy_Port.ToString());
                // The password field is written as stored. That is the value returned by
                // VNC_Security.EncryptPassword when it was set through the property, or the text
                // read verbatim from a file.
                w.WriteLine("password=" + VNC_Password.Trim());
                w.WriteLine("[options]");
                // The use_encoding_N lines are written as fixed values. The only exception is
                // index 1, which follows UseCopyRectEncoding and is the only one of them that
                // loadSettings reads back.
                w.WriteLine("use_encoding_0=1");
                w.WriteLine("use_encoding_1=" + ((this.UseCopyRectEncoding == true) ? "1" : "0"));
                w.WriteLine("use_encoding_2=1");
                w.WriteLine("use_encoding_3=0");
                w.WriteLine("use_encoding_4=1");
                w.WriteLine("use_encoding_5=1");
                w.WriteLine("use_encoding_6=1");
                w.WriteLine("use_encoding_7=1");
                w.WriteLine("use_encoding_8=1");
                w.WriteLine("use_encoding_9=1");
                w.WriteLine("use_encoding_10=0");
                w.WriteLine("use_encoding_11=0");
                w.WriteLine("use_encoding_12=0");
                w.WriteLine("use_encoding_13=0");
                w.WriteLine("use_encoding_14=0");
                w.WriteLine("use_encoding_15=0");
                w.WriteLine("use_encoding_16=1");
                // Writes the enum's numeric value. getEncodingValue maps the same numbers back, so
                // Tight (7) is saved as "preferred_encoding=7" and reloads as Tight.
                w.WriteLine("preferred_encoding=" + ((int)Encoding).ToString());
                w.WriteLine("restricted=" + ((this.restricted == true) ? "1" : "0"));
                w.WriteLine("viewonly=" + ((this.View_Only == true) ? "1" : "0"));
                w.WriteLine("nostatus=" + ((this.Hide_Viewer_Status_Window == true) ? "1" : "0"));
                w.WriteLine("nohotkeys=" + ((this.Disable_Hotkeys == true) ? "1" : "0"));
                w.WriteLine("showtoolbar=" + ((this.Show_Toolbar == true) ? "1" : "0"));
                // Key spellings mix upper and lower case, as in AutoScaling, autoDetect and
                // ServerScale. loadSettings lower-cases each line before matching, so these still
                // round-trip.
                w.WriteLine("AutoScaling=" + ((this.Autoscaling == true) ? "1" : "0"));
                w.WriteLine("fullscreen=" + ((this.Fullscreen == true) ? "1" : "0"));
                // autoDetect is written before QuickOption. On reload, the QuickOption line is
                // processed later and sets _Autodetect again from the quick option, so that value
                // wins over this one.
                w.WriteLine("autoDetect=" + ((this.Autodetect == true) ? "1" : "0"));
                // The colour depth goes under the key "8bit" as the ColorDepths number, from 0 to
                // 6, which getColorDepthsValue reads back.
                w.WriteLine("8bit=" + ((int)(this.ColorDepth)).ToString());
                w.WriteLine("shared=" + ((this.Share_Server == true) ? "1" : "0"));
                w.WriteLine("swapmouse=" + ((this.Swap_Mousebuttons_2_and_3 == true) ? "1" : "0"));
                w.WriteLine("belldeiconify=" + ((this.belldeiconify == true) ? "1" : "0"));
                w.WriteLine("emulate3=" + ((this.Mousebutton_emulation == true) ? "1" : "0"));
                // The emulate3 timeout and fuzz values are written as raw integers, with no range
                // check on either side.
                w.WriteLine("emulate3timeout=" + this.Emulate3Timeout.ToString());
                w.WriteLine("emulate3fuzz=" + this.emulate3fuzz.ToString());
                w.WriteLine("disableclipboard=" + ((this.Disable_Clipboard == true) ? "1" : "0"));
                // The local cursor is saved as its LocalCursorOptions number, from 0 to 2, and
                // read back through getLocalCursorValue.
                w.WriteLine("localcursor=" + ((int)(this.Local_Cursor_Option)).ToString());
                // The Scaling flag is written before scale_num and scale_den. When the file is
                // loaded, those later keys run setViewerScalingProperty, which can overwrite the
                // flag read from this line.
                w.WriteLine("Scaling=" + ((this.Scaling == true) ? "1" : "0"));
                w.WriteLine("scale_num=" + this.Scaling_Num.ToString());
                w.WriteLine("scale_den=" + this.Scaling_Den.ToString());
                // cursorshape comes before noremotecursor. Loading both in this order ends in the
                // stored pair, because each setter normalises the pair through
                // Remote_Cursor_Option. For example, 1 then 1 gives Track after the first line and
                // Hide after the second.
                w.WriteLine("cursorshape=" + this.Cursorshape.ToString());
                w.WriteLine("noremotecursor=" + this.Noremotecursor.ToString());
                // Written from the clamped property, so the saved value is always between 1 and 9.
                w.WriteLine("compresslevel=" + this.Compresseion_Level.ToString());
                w.WriteLine("quality=" + this.Quality_Level.ToString());
                w.WriteLine("ServerScale=" + this.Serverscaling.ToString());
                w.WriteLine("EnableCache=" + ((this.Enable_Cache == true) ? "1" : "0"));
                // The quick option is stored as its enum number, from 1 to 6. On load it is
                // assigned to the field directly, so its encoding and colour presets are not
                // reapplied.
                w.WriteLine("QuickOption=" + ((int)(this.Quick_Encoding_Set_Option)).ToString());
                w.WriteLine("UseDSMPlugin=" + ((this.UseDSMPlugin == true) ? "1" : "0"));
                w.WriteLine("UseProxy=" + ((this.Use_Proxy == true) ? "1" : "0"));
                // DSMPlugin is written last. Its key is matched on load by a test outside the main
                // else-if chain.
                w.WriteLine("DSMPlugin=" + this.DSMPlugin.Trim());
                // Closing here flushes the buffered text to disk before true is returned.
                w.Close();
                return true;
            }
            catch (Exception ex)
            {
                // Failures are shown in this message box, and the caller gets false.
                System.Windows.Forms.MessageBox.Show(Form_main.Resources.GetString("ErrorOccured_Title") + ":\n\n" + ex.ToString(), Form_main.Resources.GetString("ErrorOccured_Title"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                // The file may already be created or partly written when this is reached.
                return false;
            }
            finally
            {
                // The finally block also releases the file handle when a write throws. After the
                // normal Close above, this second Close has no further effect.
                if (w != null)
                    w.Close();
            }
        }

        /// <summary>
        /// Load a configuration from disk.
        /// </summary>
        /// <param name="path"></param>
        public void loadSettings(string path)
        {
            try
            {
                // Loading only happens for an existing file whose trimmed, lower-cased path ends
                // in ".vnc". Otherwise the method returns with no message and no changes.
                if (File.Exists(path) && path.ToLower().Trim().EndsWith(".vnc"))
                {
                    // The name comes from the file name, not from any key in the file. Through the
                    // Connection_Name setter, GlobalLoadPath is rebuilt to the same directory plus
                    // that name plus ".vnc".
                    Connection_Name = Path.GetFileNameWithoutExtension(path);
                    StreamReader r = new StreamReader(path);

                    if (r != null)
                    {
                        while (r.EndOfStream == false)
                        {
                            // Each line is trimmed and its prefix compared in lower case, but
                            // values keep their case. Header lines, blank lines and unknown keys
                            // match no branch and are skipped.
                            string Readline = r.ReadLine().Trim();
                            if (Readline.ToLower().StartsWith("host="))
                            {
                                // Key tests use StartsWith with the "=" included. Therefore
                                // "proxyhost=" never matches "host=", and "proxyport=" never
                                // matches "port=".
                                this.VNC_Server = getValueWithoutTag(Readline);
                            }
                            else if (Readline.ToLower().StartsWith("port="))
                            {
                                // A port that does not parse becomes -1 through
                                // getValueWithoutTag_Int and is stored with no range check.
                                this.VNC_Port = getValueWithoutTag_Int(Readline);
                            }
                            else if (Readline.ToLower().StartsWith("proxyhost="))
                            {
                                this.Proxy_Server = getValueWithoutTag(Readline);
                            }
                            else if (Readline.ToLower().StartsWith("proxyport="))
                            {
                                this.Proxy_Port = getValueWithoutTag_Int(Readline);
                            }
                            else if (Readline.ToLower().StartsWith("password="))
                            {
                                // The password is stored straight into the field. This skips the
                                // setter's length check, confirmation dialog and
                                // VNC_Security.EncryptPassword call, and the notification is
                                // raised by hand.
                                this._VNC_Password = getValueWithoutTag(Readline);
                                NotifyPropertyChanged("VNC_Password");
                            }
                            else if (Readline.ToLower().StartsWith("use_encoding_1="))
                            {
                                // Of the use_encoding_N keys written by saveSettings, only index 1
                                // is read back. The others are rewritten with their fixed values
                                // on the next save.
                                this.UseCopyRectEncoding = getValueWithoutTag_Bool(Readline);
                            }
                            else if (Readline.ToLower().StartsWith("preferred_encoding="))
                            {
                                // The value string must match exactly. Anything else, such as "3"
                                // or "07", falls back to Hextile.
                                this.Encoding = getEncodingValue(getValueWithoutTag(Readline));
                            }
                            else if (Readline.ToLower().StartsWith("viewonly="))
                            {
                                this.View_Only = getValueWithoutTag_Bool(Readline);
                            }
                            else if (Readline.ToLower().StartsWith("nostatus="))
                            {
                                this.Hide_Viewer_Status_Window = getValueWithoutTag_Bool(Readline);
                            }
                            else if (Readline.ToLower().StartsWith("nohotkeys="))
                            {
                                this.Disable_Hotkeys = getValueWithoutTag_Bool(Readline);
                            }
                            else if (Readline.ToLower().StartsWith("showtoolbar="))
                            {
                                this.Show_Toolbar = getValueWithoutTag_Bool(Readline);
                            }
                            else if (Readline.ToLower().StartsWith("autoscaling="))
                            {
                                this.Autoscaling = getValueWithoutTag_Bool(Readline);
                            }
                            else if (Readline.ToLower().StartsWith("fullscreen="))
                            {
                                this.Fullscreen = getValueWithoutTag_Bool(Readline);
                            }
                            else if (Readline.ToLower().StartsWith("autodetect="))
                            {
                                this.Autodetect = getValueWithoutTag_Bool(Readline);
                            }
                            else if (Readline.ToLower().StartsWith("8bit="))
                            {
                                // An unrecognised or missing value sets Colors_Max, not the
                                // field's initial Colors_256.
                                this.ColorDepth = getColorDepthsValue(getValueWithoutTag(Readline));
                            }
                            else if (Readline.ToLower().StartsWith("shared="))
                            {
                                this.Share_Server = getValueWithoutTag_Bool(Readline);
                            }
                            else if (Readline.ToLower().StartsWith("swapmouse="))
                            {
                                this.Swap_Mousebuttons_2_and_3 = getValueWithoutTag_Bool(Readline);
                            }
                            else if (Readline.ToLower().StartsWith("belldeiconify="))
                            {
                                this.belldeiconify = getValueWithoutTag_Bool(Readline);
                            }
                            else if (Readline.ToLower().StartsWith("emulate3="))
                            {
                                // "emulate3=" does not match "emulate3timeout=" or "emulate3fuzz="
                                // lines, because the character after "3" differs, so those keys
                                // reach their own branches.
                                this.Mousebutton_emulation = getValueWithoutTag_Bool(Readline);
                            }
                            else if (Readline.ToLower().StartsWith("emulate3timeout="))
                            {
                                this.Emulate3Timeout = getValueWithoutTag_Int(Readline);
                            }
                            else if (Readline.ToLower().StartsWith("emulate3fuzz="))
                            {
                                this.emulate3fuzz = getValueWithoutTag_Int(Readline);
                            }
                            else if (Readline.ToLower().StartsWith("disableclipboard="))
                            {
                                this.Disable_Clipboard = getValueWithoutTag_Bool(Readline);
                            }
                            else if (Readline.ToLower().StartsWith("localcursor="))
                            {
                                // Unknown values become Arrow_Cursor.
                                this.Local_Cursor_Option = getLocalCursorValue(getValueWithoutTag(Readline));
                            }
                            else if (Readline.ToLower().StartsWith("scaling="))
                            {
                                // "scaling=" is tested after "autoscaling=". As StartsWith works
                                // from the first character, an "autoscaling=" line would not match
                                // here anyway.
                                this.Scaling = getValueWithoutTag_Bool(Readline);
                            }
                            else if (Readline.ToLower().StartsWith("scale_num="))
                            {
                                // Each of scale_num and scale_den re-runs the ratio table using
                                // the other's current value. With the defaults, scale_num=3 first
                                // gives 3/1, which is vs_300. A following scale_den=4 then gives
                                // 3/4, which is vs_75.
                                this.Scaling_Num = getValueWithoutTag_Int(Readline);
                            }
                            else if (Readline.ToLower().StartsWith("scale_den="))
                            {
                                this.Scaling_Den = getValueWithoutTag_Int(Readline);
                            }
                            else if (Readline.ToLower().StartsWith("cursorshape="))
                            {
                                // Goes through the setter, so the cursor option and both integer
                                // fields are normalised after each of the two keys.
                                this.Cursorshape = getValueWithoutTag_Int(Readline);
                            }
                            else if (Readline.ToLower().StartsWith("noremotecursor="))
                            {
                                this.Noremotecursor = getValueWithoutTag_Int(Readline);
                            }
                            else if (Readline.ToLower().StartsWith("compresslevel="))
                            {
                                // Passes through the clamping setter: a missing or broken value
                                // parses to -1 and is stored as 1, and 12 would become 9.
                                this.Compresseion_Level = getValueWithoutTag_Int(Readline);
                            }
                            else if (Readline.ToLower().StartsWith("quality="))
                            {
                                this.Quality_Level = getValueWithoutTag_Int(Readline);
                            }
                            else if (Readline.ToLower().StartsWith("serverscale="))
                            {
                                // Clamped by the setter to the range 1 to 100, so a parse failure
                                // (-1) becomes 1.
                                this.Serverscaling = getValueWithoutTag_Int(Readline);
                            }
                            else if (Readline.ToLower().StartsWith("enablecache="))
                            {
                                this.Enable_Cache = getValueWithoutTag_Bool(Readline);
                            }
                            else if (Readline.ToLower().StartsWith("quickoption="))
                            {
                                // Both the quick option and _Autodetect are written as fields,
                                // skipping the setter's presets. The Encoding, ColorDepth and
                                // Enable_Cache values read from the file therefore survive, and
                                // only _Autodetect is derived here, set to true just for Auto.
                                this._Quick_Encoding_Set_Option = getQuickEncodingValue(getValueWithoutTag(Readline));
                                if (this._Quick_Encoding_Set_Option == Quick_Encoding_Set_Options.Auto)
                                {
                                    this._Autodetect = true;
                                }
                                else
                                {
                                    this._Autodetect = false;
                                }
                            }
                            else if (Readline.ToLower().StartsWith("usedsmplugin="))
                            {
                                this.UseDSMPlugin = getValueWithoutTag_Bool(Readline);
                            }
                            else if (Readline.ToLower().StartsWith("useproxy="))
                            {
                                this.Use_Proxy = getValueWithoutTag_Bool(Readline);
                            }
                            // This test stands outside the else-if chain and is checked for every
                            // line. "usedsmplugin=" lines do not match it, because they start with
                            // different characters.
                            if (Readline.ToLower().StartsWith("dsmplugin="))
                            {
                                this.DSMPlugin = getValueWithoutTag(Readline);
                            }
                        }
                    }
                        // The reader is closed only after the loop finishes without an exception.
                        r.Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown with its full text, and the object keeps whatever keys
                // were applied before the failure.
                System.Windows.Forms.MessageBox.Show(Form_main.Resources.GetString("ErrorOccured_Title") + ":\n\n" + ex.ToString(), Form_main.Resources.GetString("ErrorOccured_Title"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
        }

 
        #region Additional functions

        /// <summary>
        /// getValueWithoutTag.
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        private string getValueWithoutTag(string line)
        {
            // Returns the trimmed text after the first "=". For "host= pc1 ", the result is "pc1",
            // and for "password=a=b" it is "a=b". A null line, an empty line or a line with no "="
            // gives an empty string.
            if (line == null || 
                line.Trim() == String.Empty || 
                line.Trim().Contains("=") == false)
            {
                return String.Empty;
            }
            return line.Substring(line.IndexOf("=") + 1).Trim();
        }

        /// <summary>
        /// getValueWithoutTag_Int.
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        private int getValueWithoutTag_Int(string line)
        {
            // Returns -1 for a null line, an empty line or a line with no "=", and the same -1
            // marks any parse failure. That makes a real "-1" in the file indistinguishable from a
            // bad value.
            if (line == null || 
                line.Trim() == String.Empty || 
                line.Trim().Contains("=") == false)
            {
                return -1;
            }

            try
            {
                // int.Parse throws for empty text, non-digits or values outside the int range,
                // such as "abc", "" or "99999999999". Each case lands in the catch and yields -1.
                return int.Parse(getValueWithoutTag(line));
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// getValueWithoutTag_Bool.
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        private bool getValueWithoutTag_Bool(string line)
        {
            if (line == null || 
                line.Trim() == String.Empty || 
                line.Trim().Contains("=") == false)
            {
                return false;
            }
            try
            {
                string Query = getValueWithoutTag(line);
                // Only a value whose first character is "1" counts as true. "1" and "10" give
                // true, while "true", "yes", "0" and an empty value give false.
                if (Query.StartsWith("1"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// getEncodingNumber.
        /// </summary>
        /// <param name="enc"></param>
        /// <returns></returns>
        private string getEncodingNumber(Encodings enc)
        {
            // Returns the same numbers as the Encodings enum values, as text. Any value outside
            // the nine named members gives "0".
            switch(enc)
            {
                case Encodings.Raw: 
                    return "0";
                case Encodings.RRE:
                    return "2";
                case Encodings.CoRRE:
                    return "4";
                case Encodings.Hextile:
                    return "5";
                case Encodings.Zlib:
                    return "6";
                case Encodings.Tight:
                    return "7";
                case Encodings.ZlibHex:
                    return "8";
                case Encodings.Ultra:
                    return "9";
                case Encodings.ZRLE:
                    return "16";
                default:
                    return "0";
            }
        }

        /// <summary>
        /// getEncodingValue.
        /// </summary>
        /// <param name="enc"></param>
        /// <returns></returns>
        private Encodings getEncodingValue(string enc)
        {
            // The inverse of getEncodingNumber, matched on exact strings. Unknown text gives
            // Hextile, the field's initial encoding.
            switch (enc)
            {
                case "0":
                    return Encodings.Raw;
                case "2":
                    return Encodings.RRE;
                case "4":
                    return Encodings.CoRRE;
                case "5":
                    return Encodings.Hextile;
                case "6":
                    return Encodings.Zlib;
                case "7":
                    return Encodings.Tight;
                case "8":
                    return Encodings.ZlibHex;
                case "9":
                    return Encodings.Ultra;
                case "16":
                    return Encodings.ZRLE;
                default:
                    return Encodings.Hextile;
            }
        }

        /// <summary>
        /// getQuickEncodingNumber.
        /// </summary>
        /// <param name="qenc"></param>
        /// <returns></returns>
        private string getQuickEncodingNumber(Quick_Encoding_Set_Options qenc)
        {
            // Returns the Quick_Encoding_Set_Options values, 1 to 6, as text. An undefined value
            // gives "2", which stands for LAN.
            switch (qenc)
            {
                case Quick_Encoding_Set_Options.Auto:
                    return "1";
                case Quick_Encoding_Set_Options.LAN:
                    return "2";
                case Quick_Encoding_Set_Options.Medium:
                    return "3";
                case Quick_Encoding_Set_Options.Modem:
                    return "4";
                case Quick_Encoding_Set_Options.Slow:
                    return "5";
                case Quick_Encoding_Set_Options.Ultra:
                    return "6";
                default:
                    return "2";
            }
        }

        /// <summary>
        /// getQuickEncodingValue.
        /// </summary>
        /// <param name="qenc"></param>
        /// <returns></returns>
        private Quick_Encoding_Set_Options getQuickEncodingValue(string qenc)
        {
            // The inverse mapping: exact strings "1" to "6", with anything else, including "0" or
            // "", falling back to LAN.
            switch (qenc)
            {
                case "1":
                    return Quick_Encoding_Set_Options.Auto;
                case "2":
                    return Quick_Encoding_Set_Options.LAN;
                case "3":
                    return Quick_Encoding_Set_Options.Medium;
                case "4":
                    return Quick_Encoding_Set_Options.Modem;
                case "5":
                    return Quick_Encoding_Set_Options.Slow;
                case "6":
                    return Quick_Encoding_Set_Options.Ultra;
                default:
                    return Quick_Encoding_Set_Options.LAN;
            }
        }

        /// <summary>
        /// getColorDepthsNumber.
        /// </summary>
        /// <param name="cd"></param>
        /// <returns></returns>
        private string getColorDepthsNumber(ColorDepths cd)
        {
            // Returns the ColorDepths numbers 0 to 6 as text. An undefined value gives "0", which
            // stands for Colors_Max.
            switch (cd)
            {
                case ColorDepths.Colors_Max:
                    return "0";
                case ColorDepths.Colors_256:
                    return "1";
                case ColorDepths.Colors_64:
                    return "2";
                case ColorDepths.Colors_8:
                    return "3";
                case ColorDepths.Dark_8:
                    return "4";
                case ColorDepths.Grey_4:
                    return "5";
                case ColorDepths.BW:
                    return "6";
                default:
                    return "0";
            }
        }

        /// <summary>
        /// getColorDepthsValue.
        /// </summary>
        /// <param name="cd"></param>
        /// <returns></returns>
        private ColorDepths getColorDepthsValue(string cd)
        {
            // The inverse of getColorDepthsNumber, used for the "8bit" key. Unknown strings give
            // Colors_Max.
            switch (cd)
            {
                case "0":
                    return ColorDepths.Colors_Max;
                case "1":
                    return ColorDepths.Colors_256;
                case "2":
                    return ColorDepths.Colors_64;
                case "3":
                    return ColorDepths.Colors_8;
                case "4":
                    return ColorDepths.Dark_8;
                case "5":
                    return ColorDepths.Grey_4;
                case "6":
                    return ColorDepths.BW;
                default:
                    return ColorDepths.Colors_Max;
            }
        }

        /// <summary>
        /// getLocalCursorNumber.
        /// </summary>
        /// <param name="cd"></param>
        /// <returns></returns>
        private string getLocalCursorNumber(LocalCursorOptions cd)
        {
            // Returns the LocalCursorOptions numbers 0 to 2 as text, with anything else treated as
            // Arrow_Cursor.
            switch (cd)
            {
                case LocalCursorOptions.None:
                    return "0";
                case LocalCursorOptions.Dot_Cursor:
                    return "1";
                case LocalCursorOptions.Arrow_Cursor:
                    return "2";
                default:
                    return "2";
            }
        }

        /// <summary>
        /// getLocalCursorValue.
        /// </summary>
        /// <param name="cd"></param>
        /// <returns></returns>
        private LocalCursorOptions getLocalCursorValue(string cd)
        {
            // Reads the "localcursor" value. "0" is None and "1" is Dot_Cursor, while "2" and any
            // unknown text give Arrow_Cursor.
            switch (cd)
            {
                case "0":
                    return LocalCursorOptions.None;
                case "1":
                    return LocalCursorOptions.Dot_Cursor;
                case "2":
                    return LocalCursorOptions.Arrow_Cursor;
                default:
                    return LocalCursorOptions.Arrow_Cursor;
            }
        }

        #endregion
        //-------------------------------------------------------------------------------------------------------------

        #region All external program options as enums and getter and setter functions.

        /// <summary>
        /// Color depth options.
        /// </summary>
        public enum ColorDepths
        {
            /// <summary>
            /// These numbers are written for the "8bit" key and parsed back by getColorDepthsValue,
            /// so changing one changes how existing files load.
            /// </summary>
            Colors_Max = 0,
            Colors_256 = 1,
            Colors_64 = 2,
            Colors_8 = 3,
            Dark_8 = 4,
            Grey_4 = 5,
            BW = 6,
        }

        /// <summary>
        /// Encoding options.
        /// </summary>
        public enum Encodings
        {
            /// <summary>
            /// The gaps in the numbering are intentional, since the numbers go into the file as
            /// "preferred_encoding" and are matched by getEncodingValue. Renumbering a member would
            /// make saved files reload as a different encoding, or as Hextile.
            /// </summary>
            Raw = 0,
            RRE = 2,
            CoRRE = 4,
            Hextile = 5,
            Zlib = 6,
            Tight = 7,
            ZlibHex = 8,
            Ultra = 9,
            ZRLE = 16,
        }

        /// <summary>
        /// Viewerscaling values.
        /// </summary>
        public enum ViewerScalingValues
        {
            /// <summary>
            /// These ordinals are never written to the file. Only the numerator/denominator pair
            /// set by the Viewerscaling setter is stored, and setViewerScalingProperty maps it
            /// back.
            /// </summary>
            vs_25 = 0,
            vs_50 = 1,
            vs_75 = 2,
            vs_80 = 3,
            vs_85 = 4,
            vs_90 = 5,
            vs_95 = 6,
            vs_100 = 7,
            vs_125 = 8,
            vs_150 = 9,
            vs_200 = 10,
            vs_300 = 11,
            vs_400 = 12,
            vs_500 = 13,
        }

        /// <summary>
        /// Quick encoding options.
        /// </summary>
        public enum Quick_Encoding_Set_Options
        {
            /// <summary>
            /// The numbering starts at 1 and is saved as "QuickOption". Auto is the only value that
            /// turns _Autodetect on.
            /// </summary>
            Auto = 1,
            LAN = 2,
            Medium = 3,
            Modem = 4,
            Slow = 5,
            Ultra = 6,
        }

        /// <summary>
        /// Local cursor options.
        /// </summary>
        public enum LocalCursorOptions
        {
            /// <summary>
            /// The numbers are saved as "localcursor" and parsed by getLocalCursorValue.
            /// </summary>
            None = 0,
            Dot_Cursor = 1,
            Arrow_Cursor = 2,
        }

        /// <summary>
        /// Remote cursor options.
        /// </summary>
        public enum RemoteCursorOptions
        {
            /// <summary>
            /// This option is not saved directly. It is rebuilt from the cursorshape and
            /// noremotecursor integers, as 0/0, 0/1 or 1/1 for the three members in order.
            /// </summary>
            Let_Remoteserver_Deal_With_Cursor = 0,
            Track_Remote_Cursor_Locally = 1,
            Hide_Remote_Cursor = 2,
        }

        //-------------------------------------------------------------------------------------------------------------

        //GLOBAL Options section.
        [Category("\t\t\t\tGeneral"), 
            DisplayName("Connection Save Path"), 
            PropertyOrder(1), 
            Description("Connection Save Path."), 
            Browsable(false), 
            DefaultValue("")]
        public string GlobalLoadPath
        {
            // The path is hidden from the grid. It is the target of the parameterless saveSettings
            // and is rewritten whenever Connection_Name changes.
            get { return _GlobalLoadPath; }
            set
            {
                _GlobalLoadPath = value;
                NotifyPropertyChanged("GlobalLoadPath");
            }
        }

        /// <summary>
        /// The leading tab characters sort earlier than letters in an ordinal comparison, so the
        /// more tabs a category name has, the further ahead it sorts. "General" carries the most,
        /// and "Advanced" none.
        /// </summary>
        [Category("\t\t\t\tGeneral"), 
            DisplayName("Connection name"), 
            PropertyOrder(5), 
            Description("Connection name."), 
            DefaultValue("")]
        public string Connection_Name
        {
            get { return _Connection_Name; }
            set
            {
                try
                {
                    // The new name is stored before the path is rebuilt, so the Connection_Name
                    // getter on the next lines already returns it.
                    _Connection_Name = value;

                    if (GlobalLoadPath != "")
                    {
                        // The path keeps its directory and swaps the file name for the connection
                        // name plus ".vnc", so "book\old.vnc" renamed to "new" becomes
                        // "book\new.vnc". Setting GlobalLoadPath raises its own notification
                        // before the one for Connection_Name.
                        GlobalLoadPath = Path.GetDirectoryName(GlobalLoadPath) + "\\" + Connection_Name + ".vnc";
                    }
                    NotifyPropertyChanged("Connection_Name");
                }
                catch (Exception ex)
                {
                    // Exceptions from the path calls are only printed to the console. The new name
                    // may already be stored while the path and the notification were skipped.
                    System.Console.WriteLine(ex.ToString());
                }
            }
        }

        //Connect Options section.
        [Category("\t\t\t\tGeneral"), 
            DisplayName("VNC Servername or IP-Address"), 
            PropertyOrder(10), 
            Description("Servername or IP-Address."), 
            DefaultValue(""), 
            Editor(typeof(ComputerPickerFromPropertyGrid), typeof(System.Drawing.Design.UITypeEditor))]
        public string VNC_Server
        {
            get { return _VNC_Server; }
            set
            {
                // The server name is stored as typed. Surrounding spaces are dropped only when it
                // is written to the file.
                _VNC_Server = value;
                NotifyPropertyChanged("VNC_Server");
            }
        }

        [Category("\t\t\t\tGeneral"), 
            DisplayName("VNC Server Port"), 
            PropertyOrder(12), 
            Description("Server port."), 
            DefaultValue(5900)]
        public int VNC_Port
        {
            get { return _VNC_Port; }
            set
            {
                _VNC_Port = value;
                NotifyPropertyChanged("VNC_Port");
            }
        }

        [Category("\t\t\t\tGeneral"), 
            PasswordPropertyText(true), 
            DisplayName("VNC Password (not for MS logon)"), 
            PropertyOrder(13), 
            Description("Logon password (only for normal vnc logon, not for MS logon). ATTANTION: the password is saved in plain text."), 
            DefaultValue("")]
        public string VNC_Password
        {
            get { return _VNC_Password; }
            set
            {
                // A null value throws a NullReferenceException here. An empty or whitespace-only
                // value is stored as an empty string with no dialog.
                if (value.Trim() != "")
                {
                    // The length is checked after trimming: "123456789" has 9 characters and is
                    // refused. The notification is raised without changing anything, and the
                    // stored password stays as it was.
                    if (value.Trim().Length > 8)
                    {
                        System.Windows.Forms.MessageBox.Show(Form_main.Resources.GetString("MBox_Pass_Too_Long"), Form_main.Resources.GetString("MBox_Pass_Too_Long_Title"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        NotifyPropertyChanged("VNC_Password");
                        return;
                    }
                    // Only a Yes answer stores anything. The trimmed text is passed through
                    // VNC_Security.EncryptPassword and the result is kept. A No answer returns
                    // with neither a change nor a notification.
                    if (System.Windows.Forms.MessageBox.Show(Form_main.Resources.GetString("MBox_Insecure_Pass"), Form_main.Resources.GetString("MBox_Insecure_Pass_Title"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        _VNC_Password = VNC_Security.EncryptPassword(value.Trim());
                        NotifyPropertyChanged("VNC_Password");
                        return;
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    _VNC_Password = value.Trim();
                    NotifyPropertyChanged("VNC_Password");
                }
            }
        }

        [Category("\t\t\t\tGeneral"), 
            DisplayName("Use Proxy"), 
            PropertyOrder(16), 
            Description("Enable/disable proxy usage."), 
            DefaultValue(false)]
        public bool Use_Proxy
        {
            get { return _Use_Proxy; }
            set
            {
                // Only the flag changes here. Proxy_Server and Proxy_Port keep their values, and
                // all three are saved whatever the flag holds.
                _Use_Proxy = value;
                NotifyPropertyChanged("Use_Proxy");
            }
        }

        [Category("\t\t\t\tGeneral"), 
            DisplayName("Proxy Servername or IP-Address"), 
            PropertyOrder(17), 
            Description("Servername or IP-Address."), 
            DefaultValue("")]
        public string Proxy_Server
        {
            get { return _Proxy_Server; }
            set
            {
                _Proxy_Server = value;
                NotifyPropertyChanged("Proxy_Server");
            }
        }

        [Category("\t\t\t\tGeneral"), 
            DisplayName("Proxy Port"), 
            PropertyOrder(18), 
            Description("Proxy port."), 
            DefaultValue(5900)]
        public int Proxy_Port
        {
            get { return _Proxy_Port; }
            set
            {
                _Proxy_Port = value;
                NotifyPropertyChanged("Proxy_Port");
            }
        }

        [Category("\t\t\tEncoding"),
            DisplayName("Encoding (quick select option)"),
            PropertyOrder(20),
            Description("Select a quick encoding option or set to \"Auto\" for automatic encoding selection."),
            DefaultValue(Quick_Encoding_Set_Options.LAN)]
        public Quick_Encoding_Set_Options Quick_Encoding_Set_Option
        {
            get { return _Quick_Encoding_Set_Option; }
            set
            {
                // The preset below writes the Encoding, ColorDepth, Enable_Cache and Autodetect
                // fields directly. Only this property's notification is raised, so listeners are
                // not told about those other values.
                _Quick_Encoding_Set_Option = value;

                if (Quick_Encoding_Set_Option == Quick_Encoding_Set_Options.Auto)
                {
                    //Auto
                    this._Autodetect = true;
                    // Auto and LAN share the same encoding, colour and cache preset and differ
                    // only in the Autodetect flag.
                    this._Encoding = Encodings.Hextile;
                    this._ColorDepth = ColorDepths.Colors_Max;
                    this._Enable_Cache = false;
                }
                else if (Quick_Encoding_Set_Option == Quick_Encoding_Set_Options.LAN)
                {
                    //LAN
                    this._Autodetect = false;
                    this._Encoding = Encodings.Hextile;
                    this._ColorDepth = ColorDepths.Colors_Max;
                    this._Enable_Cache = false;
                }
                else if (Quick_Encoding_Set_Option == Quick_Encoding_Set_Options.Ultra)
                {
                    //UltraVNC
                    this._Autodetect = false;
                    this._Encoding = Encodings.Ultra;
                    this._ColorDepth = ColorDepths.Colors_Max;
                    this._Enable_Cache = false;
                }
                else if (Quick_Encoding_Set_Option == Quick_Encoding_Set_Options.Medium)
                {
                    //WAN
                    this._Autodetect = false;
                    this._Encoding = Encodings.ZRLE;
                    this._ColorDepth = ColorDepths.Colors_256;
                    this._Enable_Cache = false;
                }
                else if (Quick_Encoding_Set_Option == Quick_Encoding_Set_Options.Modem)
                {
                    //Modem
                    this._Autodetect = false;
                    // Modem and Slow turn the cache on and differ only in colour depth: Colors_64
                    // for Modem and Colors_8 for Slow.
                    this._Encoding = Encodings.ZRLE;
                    this._ColorDepth = ColorDepths.Colors_64;
                    this._Enable_Cache = true;
                }
                else if (Quick_Encoding_Set_Option == Quick_Encoding_Set_Options.Slow)
                {
                    //Slow
                    this._Autodetect = false;
                    this._Encoding = Encodings.ZRLE;
                    this._ColorDepth = ColorDepths.Colors_8;
                    this._Enable_Cache = true;
                }
                else
                {
                    // A value outside the six named options, for example one cast from an int,
                    // only clears Autodetect and leaves the encoding settings alone.
                    this._Autodetect = false;
                }
                NotifyPropertyChanged("Quick_Encoding_Set_Option");
            }
        }

        [Category("\t\t\tEncoding"), 
            PropertyOrder(25), 
            Description("Encoding refers to how a rectangle of pixels are sent (all pixel information in VNC is sent as rectangles). All rectangles come with a header giving the location and size of the rectangle and an encoding type used by the data which follows. These types are listed below."), 
            DefaultValue(Encodings.Hextile)]
        public Encodings Encoding
        {
            get { return _Encoding; }
            set
            {
                // Setting the encoding directly does not change Quick_Encoding_Set_Option, so the
                // quick option can later show a preset that no longer matches.
                _Encoding = value;
                NotifyPropertyChanged("Encoding");
            }
        }

        [Category("\t\t\tEncoding"), 
            DisplayName("Use CopyRect Encoding"), 
            PropertyOrder(27), 
            Description("Use CopyRect Encoding."), 
            DefaultValue(false)]
        public bool UseCopyRectEncoding
        {
            get { return _UseCopyRectEncoding; }
            set
            {
                _UseCopyRectEncoding = value;
                NotifyPropertyChanged("UseCopyRectEncoding");
            }
        }

        [Category("\t\tDisplay"), 
            DisplayName("Color depth"), 
            PropertyOrder(30), 
            Description("Set the color depth. Fewer colors can significantly reduce the required bandwidth. Note: Grey colors only work with 32 bits color screen resolution. 16 or 24 bits color resolutions just don't work with grey colors."), 
            DefaultValue(ColorDepths.Colors_256)]
        public ColorDepths ColorDepth
        {
            get { return _ColorDepth; }
            set
            {
                _ColorDepth = value;
                NotifyPropertyChanged("ColorDepth");
            }
        }

        [Category("\t\tDisplay"), 
            DisplayName("Compression Level (for tight and zlib)"), 
            PropertyOrder(35), 
            Description("Use specified compression level (0..9) for \"tight\" and \"zlib\" encodings (Tight encoding specific). Level 1 uses minimum of CPU time and achieves weak compression ratios, while level 9 offers best compression but is slow in terms of CPU time consumption on the server side. Use high levels with very slow network connections, and low levels when working over high-speed LANs. It's not recommended to use compression level 0, reasonable choices start from the level 1."), 
            DefaultValue(6)]
        public int Compresseion_Level
        {
            get { return _Compression_Level; }
            set
            {
                // Clamped into the range 1 to 9: 0 or -1 is stored as 1 and 12 as 9, although the
                // description mentions 0.
                if (value < 1)
                {
                    _Compression_Level = 1;
                }
                else if (value > 9)
                {
                    _Compression_Level = 9;
                }
                else
                {
                    _Compression_Level = value;
                }
                NotifyPropertyChanged("Compresseion_Level");
            }
        }

        [Category("\t\tDisplay"), 
            DisplayName("JPEG Quality Level"), 
            PropertyOrder(40), 
            Description("Use the specified JPEG quality (0..9) for the \"tight\" encoding (Tight encoding specific). Quality level 0 denotes bad image quality but very impressive compression ratios, while level 9 offers very good image quality at lower compression ratios. Note that the \"tight\" encoder uses JPEG to encode only those screen areas that look suitable for lossy compression, so quality level 0 does not always mean unacceptable image quality."), 
            DefaultValue(6)]
        public int Quality_Level
        {
            get { return _Quality_Level; }
            set
            {
                // Uses the same 1 to 9 clamp as the compression level, so a quality of 0 cannot be
                // stored.
                if (value < 1)
                {
                    _Quality_Level = 1;
                }
                else if (value > 9)
                {
                    _Quality_Level = 9;
                }
                else
                {
                    _Quality_Level = value;
                }
                NotifyPropertyChanged("Quality_Level");
            }
        }

        [Category("\t\tDisplay"), 
            DisplayName("View only (inputs ignored)"), 
            PropertyOrder(50), 
            Description("No keyboard or mouse events are sent from the viewer to the server. The server screen can only be viewed, but not controlled."), 
            DefaultValue(false)]
        public bool View_Only
        {
            get { return _View_Only; }
            set
            {
                _View_Only = value;
                NotifyPropertyChanged("View_Only");
            }
        }

        [Category("\t\tDisplay"), 
            DisplayName("Viewer Fullscreen"), 
            PropertyOrder(55), 
            Description("Display viewer in full screen mode."), 
            DefaultValue(false)]
        public bool Fullscreen
        {
            get { return _Fullscreen; }
            set
            {
                _Fullscreen = value;
                NotifyPropertyChanged("Fullscreen");
            }
        }

        [Category("\t\tDisplay"), 
            DisplayName("Viewer Autoscaling"), 
            PropertyOrder(60), 
            Description("The viewer window is automatically scaled to fit the size of your local screen."), 
            DefaultValue(false)]
        public bool Autoscaling
        {
            get { return _Autoscaling; }
            set
            {
                _Autoscaling = value;
                NotifyPropertyChanged("Autoscaling");
            }
        }

        [Category("\t\tDisplay"), 
            DisplayName("Viewerscaling in %"), 
            PropertyOrder(62), 
            Description("Scale the display on the viewer side by X%."), 
            DefaultValue(ViewerScalingValues.vs_100)]
        public ViewerScalingValues Viewerscaling
        {
            get { return _Viewerscaling; }
            set
            {
                // Each named percentage maps to a fixed numerator/denominator pair, for example
                // vs_150 to 6/4 and vs_25 to 1/4. The fields are written directly, so no
                // Scaling_Num or Scaling_Den notifications are raised.
                _Viewerscaling = value;

                switch (Viewerscaling)
                {
                    case ViewerScalingValues.vs_25:
                        this._Scaling_Num = 1;
                        this._Scaling_Den = 4;
                        this._Scaling = true;
                        break;

                    case ViewerScalingValues.vs_50:
                        this._Scaling_Num = 1;
                        this._Scaling_Den = 2;
                        this._Scaling = true;
                        break;

                    case ViewerScalingValues.vs_75:
                        this._Scaling_Num = 3;
                        this._Scaling_Den = 4;
                        this._Scaling = true;
                        break;

                    case ViewerScalingValues.vs_80:
                        this._Scaling_Num = 4;
                        this._Scaling_Den = 5;
                        this._Scaling = true;
                        break;

                    case ViewerScalingValues.vs_85:
                        this._Scaling_Num = 17;
                        this._Scaling_Den = 20;
                        this._Scaling = true;
                        break;

                    case ViewerScalingValues.vs_90:
                        this._Scaling_Num = 9;
                        this._Scaling_Den = 10;
                        this._Scaling = true;
                        break;

                    case ViewerScalingValues.vs_95:
                        this._Scaling_Num = 19;
                        this._Scaling_Den = 20;
                        this._Scaling = true;
                        break;

                    case ViewerScalingValues.vs_100:
                        this._Scaling_Num = 1;
                        this._Scaling_Den = 1;
                        this._Scaling = false;
                        break;

                    case ViewerScalingValues.vs_125:
                        this._Scaling_Num = 5;
                        this._Scaling_Den = 4;
                        this._Scaling = true;
                        break;

                    case ViewerScalingValues.vs_150:
                        this._Scaling_Num = 6;
                        this._Scaling_Den = 4;
                        this._Scaling = true;
                        break;

                    case ViewerScalingValues.vs_200:
                        this._Scaling_Num = 2;
                        this._Scaling_Den = 1;
                        this._Scaling = true;
                        break;

                    case ViewerScalingValues.vs_300:
                        this._Scaling_Num = 3;
                        this._Scaling_Den = 1;
                        this._Scaling = true;
                        break;

                    case ViewerScalingValues.vs_400:
                        this._Scaling_Num = 4;
                        this._Scaling_Den = 1;
                        this._Scaling = true;
                        break;

                    case ViewerScalingValues.vs_500:
                        this._Scaling_Num = 5;
                        this._Scaling_Den = 1;
                        this._Scaling = true;
                        break;
                    // A value outside the named members is stored as is, while the ratio is reset
                    // to 1/1 with scaling off.
                    default:
                        this._Scaling_Num = 1;
                        this._Scaling_Den = 1;
                        this._Scaling = false;
                        break;
                }
                NotifyPropertyChanged("Viewerscaling");
            }
        }

        [Category("\t\tDisplay"), 
            DisplayName("Serverscaling 1/"), 
            PropertyOrder(65), 
            Description("Scale the display on the server side by 1/scale. For instance scale = 2 means that the remote screen dimensions are reduced by 2 (\"half screen size\"), reducing at the same time the amount of graphical data received by a factor 4 (2^2)."), 
            DefaultValue(1)]
        public int Serverscaling
        {
            get { return _Serverscaling; }
            set
            {
                // Clamped to the range 1 to 100. A value of 0 or below becomes 1, meaning no
                // server-side reduction.
                if (value < 1)
                {
                    _Serverscaling = 1;
                }
                else if (value > 100)
                {
                    _Serverscaling = 100;
                }
                else
                {
                    _Serverscaling = value;
                }
                NotifyPropertyChanged("Serverscaling");
            }
        }

        [Category("\t\tMouse"), 
            DisplayName("Mousebutton Emulation"), 
            PropertyOrder(70), 
            Description("Emulate a 3-button mouse."), 
            DefaultValue(false)]
        public bool Mousebutton_emulation
        {
            get { return _Mousebutton_emulation; }
            set
            {
                _Mousebutton_emulation = value;
                NotifyPropertyChanged("Mousebutton_emulation");
            }
        }

        [Category("\t\tMouse"), 
            DisplayName("Swap mousebuttons 2 and 3"), 
            PropertyOrder(75), 
            Description("Swap left and right button of the mouse."), 
            DefaultValue(false)]
        public bool Swap_Mousebuttons_2_and_3
        {
            get { return _Swap_Mousebuttons_2_and_3; }
            set
            {
                _Swap_Mousebuttons_2_and_3 = value;
                NotifyPropertyChanged("Swap_Mousebuttons_2_and_3");
            }
        }

        [Category("\tCursor"), 
            DisplayName("Remote cursor handling option"), 
            PropertyOrder(80), 
            Description("How to handle the remote cursor."), 
            DefaultValue(RemoteCursorOptions.Let_Remoteserver_Deal_With_Cursor)]
        public RemoteCursorOptions Remote_Cursor_Option
        {
            get { return _Remote_Cursor_Option; }
            set
            {
                _Remote_Cursor_Option = value;

                // Each named option writes a fixed pair of integer fields directly, without
                // calling back into the Cursorshape or Noremotecursor setters. This avoids a loop
                // with setRemoteCursorOptionProperty. An undefined value leaves both integers
                // unchanged.
                if (Remote_Cursor_Option == RemoteCursorOptions.Hide_Remote_Cursor)
                {
                    _noremotecursor = 1;
                    _Cursorshape = 1;
                }
                else if (Remote_Cursor_Option == RemoteCursorOptions.Let_Remoteserver_Deal_With_Cursor)
                {
                    _noremotecursor = 0;
                    _Cursorshape = 0;
                }
                else if (Remote_Cursor_Option == RemoteCursorOptions.Track_Remote_Cursor_Locally)
                {
                    _noremotecursor = 0;
                    _Cursorshape = 1;
                }
                NotifyPropertyChanged("Remote_Cursor_Option");
            }
        }

        [Category("\tCursor"), 
            DisplayName("Local cursor type"), 
            PropertyOrder(82), 
            Description("How to show the Local cursor (Dot, Arrow, none)."), 
            DefaultValue(LocalCursorOptions.Arrow_Cursor)]
        public LocalCursorOptions Local_Cursor_Option
        {
            get { return _local_Cursor_Option; }
            set
            {
                _local_Cursor_Option = value;
                NotifyPropertyChanged("Local_Cursor_Option");
            }
        }

        [Category("\tMisc"), 
            DisplayName("Allow multi viewer connect"), 
            PropertyOrder(85), 
            Description("Share the server with other viewers, i.e. allow several viewers to connect simultaneously to the server."), 
            DefaultValue(true)]
        public bool Share_Server
        {
            get { return _Share_Server; }
            set
            {
                // Saved as "shared" and starts as true, unlike most flags here, which start false.
                _Share_Server = value;
                NotifyPropertyChanged("Share_Server");
            }
        }

        [Category("\tMisc"), 
            DisplayName("Disable Hotkeys"), 
            PropertyOrder(90), 
            Description("Enable/disable hot keys (like CTRL+ALT+F9 for full screen mode etc.). Can be useful in case of conflict with other installed software hotkeys."), 
            DefaultValue(false)]
        public bool Disable_Hotkeys
        {
            get { return _Disable_Hotkeys; }
            set
            {
                _Disable_Hotkeys = value;
                NotifyPropertyChanged("Disable_Hotkeys");
            }
        }

        [Category("\tMisc"), 
            DisplayName("Show Toolbar"), 
            PropertyOrder(100), 
            Description("Disable/enable the toolbar display in viewer."), 
            DefaultValue(true)]
        public bool Show_Toolbar
        {
            get { return _Show_Toolbar; }
            set
            {
                _Show_Toolbar = value;
                NotifyPropertyChanged("Show_Toolbar");
            }
        }

        [Category("\tMisc"), 
            DisplayName("Enable cache"), 
            PropertyOrder(105), 
            Description("Enable the encrypted cache."), 
            DefaultValue(false)]
        public bool Enable_Cache
        {
            get { return _Enable_Cache; }
            set
            {
                // The Modem and Slow quick options also set this field directly, and the Auto,
                // LAN, Ultra and Medium options clear it.
                _Enable_Cache = value;
                NotifyPropertyChanged("Enable_Cache");
            }
        }

        [Category("\tMisc"), 
            DisplayName("Disable Clipboard"), 
            PropertyOrder(105), 
            Description("Disable the clipboard transfer."), 
            DefaultValue(false)]
        public bool Disable_Clipboard
        {
            get { return _Disable_Clipboard; }
            set
            {
                _Disable_Clipboard = value;
                NotifyPropertyChanged("Disable_Clipboard");
            }
        }

        [Category("\tMisc"), 
            DisplayName("Hide viewer status window"), 
            PropertyOrder(110),
            Description("Hide the viewer status window."),  
            DefaultValue(false)]
        public bool Hide_Viewer_Status_Window
        {
            get { return _Hide_Viewer_Status_Window; }
            set
            {
                _Hide_Viewer_Status_Window = value;
                NotifyPropertyChanged("Hide_Viewer_Status_Window");
            }
        }

        /// <summary>
        /// Read-only in the grid. Setting the flag alone does not touch the ratio, and the next
        /// change to Scaling_Num or Scaling_Den recomputes it from the ratio table.
        /// </summary>
        [Category("Advanced"), 
            PropertyOrder(115), 
            Description("Scaling."), 
            DefaultValue(false),
            ReadOnly(true)]
        public bool Scaling
        {
            get { return _Scaling; }
            set
            {
                _Scaling = value;
                NotifyPropertyChanged("Scaling");
            }
        }

        [Category("Advanced"), 
            PropertyOrder(120), 
            Description("Scaling_Num."), 
            DefaultValue(1), 
            ReadOnly(true)]
        public int Scaling_Num
        {
            get { return _Scaling_Num; }
            set
            {
                // The ratio is checked against the current denominator straight away. With a
                // denominator of 4, setting 3 gives vs_75. A pair that is not in the table leaves
                // Viewerscaling as it was.
                _Scaling_Num = value;
                setViewerScalingProperty();
                NotifyPropertyChanged("Scaling_Num");
            }
        }

        [Category("Advanced"), 
            PropertyOrder(125), 
            Description("Scaling_Den."), 
            DefaultValue(1), 
            ReadOnly(true)]
        public int Scaling_Den
        {
            get { return _Scaling_Den; }
            set
            {
                // Mirrors the Scaling_Num setter. The pair is looked up again after each half
                // changes, so an intermediate pair can briefly select another percentage.
                _Scaling_Den = value;
                setViewerScalingProperty();
                NotifyPropertyChanged("Scaling_Den");
            }
        }

        [Category("Advanced"), 
            PropertyOrder(130), 
            Description("Cursorshape."), 
            DefaultValue(0), 
            ReadOnly(true), 
            DisplayName("")]
        public int Cursorshape
        {
            get { return _Cursorshape; }
            set
            {
                // After this, setRemoteCursorOptionProperty may rewrite both integer fields.
                // Setting 1 while Noremotecursor is 0 gives Track (0/1), but setting 0 while
                // Noremotecursor is 1 resets both fields to 0.
                _Cursorshape = value;
                setRemoteCursorOptionProperty();
                NotifyPropertyChanged("Cursorshape");
            }
        }

        [Category("Advanced"), 
            PropertyOrder(132), 
            Description("noremotecursor."), 
            DefaultValue(0), 
            ReadOnly(true), 
            DisplayName("")]
        public int Noremotecursor
        {
            get { return _noremotecursor; }
            set
            {
                // The stored value may not survive. For example, 1 with Cursorshape 0 falls to the
                // default option, which resets this field to 0, while 1 with Cursorshape 1 is kept
                // as Hide.
                _noremotecursor = value;
                setRemoteCursorOptionProperty();
                NotifyPropertyChanged("Noremotecursor");
            }
        }

        [Category("Advanced"), 
            DisplayName("Autodetect"), 
            PropertyOrder(133), 
            Description("Autodetect encoding."), 
            DefaultValue(false), 
            ReadOnly(true)]
        public bool Autodetect
        {
            get { return _Autodetect; }
            set
            {
                // The quick option setter and the QuickOption key in loadSettings also write this
                // field, bypassing this setter and its notification.
                _Autodetect = value;
                NotifyPropertyChanged("Autodetect");
            }
        }

        [Category("Advanced"), 
            PropertyOrder(135), 
            Description("restricted."), 
            DefaultValue(false)]
        public bool restricted
        {
            get { return _restricted; }
            set
            {
                // Saved as "restricted" with 1 or 0.
                _restricted = value;
                NotifyPropertyChanged("restricted");
            }
        }

        [Category("Advanced"), 
            PropertyOrder(140), 
            Description("belldeiconify."), 
            DefaultValue(false)]
        public bool belldeiconify
        {
            get { return _belldeiconify; }
            set
            {
                _belldeiconify = value;
                NotifyPropertyChanged("belldeiconify");
            }
        }

        [Category("Advanced"), 
            PropertyOrder(145), 
            Description("UseDSMPlugin."), 
            DefaultValue(false)]
        public bool UseDSMPlugin
        {
            get { return _UseDSMPlugin; }
            set
            {
                // The flag and the plugin path are separate values, and both are saved on every
                // save.
                _UseDSMPlugin = value;
                NotifyPropertyChanged("UseDSMPlugin");
            }
        }

        [Category("Advanced"), 
            PropertyOrder(150), 
            Description("DSMPlugin."), 
            DefaultValue("")]
        public string DSMPlugin
        {
            get { return _DSMPlugin; }
            set
            {
                _DSMPlugin = value;
                NotifyPropertyChanged("DSMPlugin");
            }
        }

        [Category("Advanced"), 
            PropertyOrder(155), 
            Description("Emulate3Timeout."), 
            DefaultValue(100)]
        public int Emulate3Timeout
        {
            get { return _Emulate3Timeout; }
            set
            {
                // No range check is applied, and a parse failure on load stores -1.
                _Emulate3Timeout = value;
                NotifyPropertyChanged("Emulate3Timeout");
            }
        }

        /// <summary>
        /// The backing field sits after its property, but its initializer value of 100 still
        /// applies at construction like the fields declared above.
        /// </summary>
        private int _Emulate3Timeout = 100;

        [Category("Advanced"), 
            PropertyOrder(160), 
            Description("_emulate3fuzz."), 
            DefaultValue(4)]
        public int emulate3fuzz
        {
            get { return _emulate3fuzz; }
            set
            {
                _emulate3fuzz = value;
                NotifyPropertyChanged("emulate3fuzz");
            }
        }

        /// <summary>
        /// Starts at 4, matching the DefaultValue on the property above, and is written as
        /// "emulate3fuzz" with no range check.
        /// </summary>
        private int _emulate3fuzz = 4;
        #endregion
    }
}
