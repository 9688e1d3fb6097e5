/*
 * Edits the settings of one VNC connection on three tabs: quick fields with connection-type
 * presets, grouped controls, and a property grid over the same object. Each constructor builds the
 * controls, applies translated texts, assigns glob_VNCSettings and only then calls setBindings,
 * which subscribes to its PropertyChanged and binds each control to one of its properties. A final
 * UpdatePropGrid_Fired call selects the preset radio button that matches the loaded values.
 * button_Save_Click chooses between no save, a new file, a renamed file and a plain save, and
 * leaves in cancelClose whether the FormClosing that follows must keep the dialog open.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace VncAddressBook
{
    public partial class Form_ConnDetails : Form
    {
        #region speach:Init Methods

        

        /// <summary>
        /// Starts from a fresh settings object and never sets VncSettingsPath, which keeps its
        /// empty default. The property grid gets its object from the UpdatePropGrid_Fired call at
        /// the end, not from this constructor.
        /// </summary>
        public Form_ConnDetails()
        {
            // init the visual-coded objects and elements
            InitializeComponent();

            // using the resourceFile for translations (use loaded resource-Manager)
            // in that case we can start right away
            UpdateUI();

            // put the loaded objects/values into the gui-design
            glob_VNCSettings = new VNCSettingsClass();
            // setBindings must follow the assignment above, because it subscribes to and binds
            // against glob_VNCSettings; called while the field is null, it would throw on the
            // first line.
            setBindings();

            // actualize the gui-elements
            UpdatePropGrid_Fired(null, null);
        }

        /// <summary>
        /// Scenario: Create new connection in Hub
        /// </summary>
        /// <param name="vs"></param>
        public Form_ConnDetails(VNCSettingsClass vs)
        {
            // init the visual-coded objects and elements
            InitializeComponent();

            // using the resourceFile for translations (use loaded resource-Manager)
            // in that case we can start right away
            UpdateUI();

            // put the loaded objects/values into the GUI-design
            glob_VNCSettings = vs;
            // The grid shows the same object the controls are bound to, so an edit on either tab
            // changes the one instance.
            propertyGrid1.SelectedObject = vs;

            setBindings();

            // Refresh makes the grid re-read the values before the form is shown.
            propertyGrid1.Refresh();

            // actualize the gui-elements
            UpdatePropGrid_Fired(null, null);
        }

        /// <summary>
        /// Scenario: create new connection inside profile
        /// </summary>
        /// <param name="vs"></param>
        /// <param name="noAutoSave"></param>
        public Form_ConnDetails(VNCSettingsClass vs, bool noAutoSave)
        {
            // init the visual-coded objects and elements
            InitializeComponent();

            // using the resourceFile for translations (use loaded resource-Manager)
            // in that case we can start right away
            UpdateUI();

            // NoAutoSave indicates that the profile is still not saved,
            // thus the connection is inside a profile and the cancel button will be hidden.
            NoAutoSave = noAutoSave;
            // With noAutoSave set, button_Save_Click returns at once, so Save only closes the
            // dialog with OK and the Cancel button is hidden.
            if (noAutoSave)
            {
                button_Cancel.Visible = false;
            }

            // put the loaded objects/values into the GUI-design
            glob_VNCSettings = vs;
            propertyGrid1.SelectedObject = vs;

            setBindings();

            propertyGrid1.Refresh();

            // actualize the gui-elements
            UpdatePropGrid_Fired(null, null);
        }

        /// <summary>
        /// Scenario: Selecting a connection inside a profile
        /// </summary>
        /// <param name="path"></param>
        public Form_ConnDetails(string path)
        {
            // init the visual-coded objects and elements
            InitializeComponent();

            // using the resourceFile for translations (use loaded resource-Manager)
            // in that case we can start right away
            UpdateUI();

            // put the loaded objects/values into the VNCSettingsClass (VNC-Object)
            VncSettingsPath = path;
            // VncSettingsPath keeps the path the entry was loaded from; button_Save_Click compares
            // it with the object's GlobalLoadPath to detect a rename and to delete the old file
            // afterwards.
            glob_VNCSettings = new VNCSettingsClass(path);

            propertyGrid1.SelectedObject = glob_VNCSettings;
            setBindings();

            propertyGrid1.Refresh();

            // actualize the gui-elements
            UpdatePropGrid_Fired(null, null);
        }

        /// <summary>
        /// further init-method for new loaded VNC-Connections
        /// </summary>
        /// <param name="path"></param>
        /// <param name="newConnection"></param>
        public Form_ConnDetails(string path, bool newConnection)
        {
            // init the visual-coded objects and elements
            InitializeComponent();

            // using the resourceFile for translations (use loaded resource-Manager)
            // in that case we can start right away
            UpdateUI();

            // put the loaded objects/values into the VNCSettingsClass (VNC-Object)
            VncSettingsPath = path;
            // With NewConnection set, button_Save_Click takes the new-connection branch, which
            // never deletes a file at VncSettingsPath.
            NewConnection = newConnection;
            glob_VNCSettings = new VNCSettingsClass(path);

            propertyGrid1.SelectedObject = glob_VNCSettings;
            setBindings();

            propertyGrid1.Refresh();

            // actualize the gui-elements
            UpdatePropGrid_Fired(null, null);
        }

        /// <summary>
        /// in case the resourceFile has changed, all ui-elements should be 
        /// refreshed with the culture-sensitive strings!
        /// via  Form_main.Resources.GetString("")  things will be translated
        /// </summary>
        private void UpdateUI()
        {
            // Titlebar-Text
            Text = Form_main.Resources.GetString("Form_ConnDetails_Title");

            // update the User-Interface objects
            Form_main.setPropertyFromResource(button_Cancel, "Text");
            // Each translatable control is passed to the same helper with the property name
            // "Text"; a control added to the form keeps its designer text unless it gets its own
            // line in this list.
            Form_main.setPropertyFromResource(button_Save, "Text");
            Form_main.setPropertyFromResource(label_ConnectionName, "Text");
            Form_main.setPropertyFromResource(label_Password, "Text");
            Form_main.setPropertyFromResource(label_ServerName, "Text");
            Form_main.setPropertyFromResource(label_ServerPort, "Text");

            Form_main.setPropertyFromResource(tabPage_QuickSettings, "Text");
            Form_main.setPropertyFromResource(tabPage_MoreSettings, "Text");
            Form_main.setPropertyFromResource(tabPage_Expert, "Text");

            Form_main.setPropertyFromResource(groupBox_ConnectionType, "Text");
            Form_main.setPropertyFromResource(radioButton_Auto, "Text");
            Form_main.setPropertyFromResource(radioButton_Custom, "Text");
            Form_main.setPropertyFromResource(radioButton_Medium, "Text");
            Form_main.setPropertyFromResource(radioButton_Slow, "Text");
            Form_main.setPropertyFromResource(radioButton_Fast, "Text");

			Form_main.setPropertyFromResource(label_AllowMulti, "Text");
			Form_main.setPropertyFromResource(label_ColorDepth, "Text");
			Form_main.setPropertyFromResource(label_CompressionLevel, "Text");
			Form_main.setPropertyFromResource(label_DisableClipboard, "Text");
			Form_main.setPropertyFromResource(label_DisableHotkeys, "Text");
			Form_main.setPropertyFromResource(label_DsmPlugin, "Text");
			Form_main.setPropertyFromResource(label_EnableCache, "Text");
			Form_main.setPropertyFromResource(label_Encoding, "Text");
			Form_main.setPropertyFromResource(label_HideStatus, "Text");
			Form_main.setPropertyFromResource(label_JpgQualityLevel, "Text");
			Form_main.setPropertyFromResource(label_LocalCursorType, "Text");
			Form_main.setPropertyFromResource(label_MouseEmu, "Text");
			Form_main.setPropertyFromResource(label_ProxyPort, "Text");
			Form_main.setPropertyFromResource(label_ProxyServer, "Text");
			Form_main.setPropertyFromResource(label_QuickEncodingOption, "Text");
			Form_main.setPropertyFromResource(label_RemoteCursorHandling, "Text");
			Form_main.setPropertyFromResource(label_ServerScaling, "Text");
			Form_main.setPropertyFromResource(label_ShowToolbar, "Text");
			Form_main.setPropertyFromResource(label_SwapMouseButtons, "Text");
			Form_main.setPropertyFromResource(label_UseCopyRectEncoding, "Text");
			Form_main.setPropertyFromResource(label_UsePlugin, "Text");
			Form_main.setPropertyFromResource(label_UseProxy, "Text");
			Form_main.setPropertyFromResource(label_ViewerAutoscaling, "Text");
			Form_main.setPropertyFromResource(label_ViewerFullscreen, "Text");
			Form_main.setPropertyFromResource(label_ViewerScaling, "Text");
			Form_main.setPropertyFromResource(label_ViewOnly, "Text");
			Form_main.setPropertyFromResource(groupBox_Cursor, "Text");
			Form_main.setPropertyFromResource(groupBox_Display, "Text");
			Form_main.setPropertyFromResource(groupBox_DsmPlugin, "Text");
			Form_main.setPropertyFromResource(groupBox_Encoding, "Text");
			Form_main.setPropertyFromResource(groupBox_Misc, "Text");
			Form_main.setPropertyFromResource(groupBox_Mouse, "Text");
			Form_main.setPropertyFromResource(groupBox_Proxy, "Text");
        }

        /// <summary>
        /// perform databinding for property-grid
        /// </summary>
        private void setBindings()
        {
            // Every settings change calls UpdatePropGrid_Fired, which refreshes the grid and the
            // preset radio buttons; Dispose in the designer part removes this handler again.
            glob_VNCSettings.PropertyChanged += UpdatePropGrid_Fired;

            // Bindings added with only these three arguments use the default update mode, so a
            // typed value reaches the settings object when the control is validated, usually as
            // focus leaves it.
            textBox_ConnectionName.DataBindings.Add("Text", this.glob_VNCSettings, "Connection_Name");
            textBox_ServerName.DataBindings.Add("Text", this.glob_VNCSettings, "VNC_Server");

            numericUpDown_ServerPort.DataBindings.Add("Text", this.glob_VNCSettings, "VNC_Port");
            textBox_Password.DataBindings.Add("Text", this.glob_VNCSettings, "VNC_Password");
            checkBox_UseProxy.DataBindings.Add("Checked", this.glob_VNCSettings, "Use_Proxy");
            textBox_ProxyServer.DataBindings.Add("Text", this.glob_VNCSettings, "Proxy_Server");
            numericUpDown_ProxyPort.DataBindings.Add("Value", this.glob_VNCSettings, "Proxy_Port");

            // The list of enum values is assigned before the binding is added, so SelectedItem
            // matches the bound enum value against these items.
            comboBox_QuickEncodingOption.DataSource = Enum.GetValues(typeof(VNCSettingsClass.Quick_Encoding_Set_Options));
            // When the user picks an entry, the enum value itself is written to the bound
            // property, because the list items are the enum values.
            comboBox_QuickEncodingOption.DataBindings.Add("SelectedItem", glob_VNCSettings, "Quick_Encoding_Set_Option");

            comboBox_Encoding.DataSource = Enum.GetValues(typeof(VNCSettingsClass.Encodings));
            comboBox_Encoding.DataBindings.Add("SelectedItem", glob_VNCSettings, "Encoding");

            comboBox_LocalCursorType.DataSource = Enum.GetValues(typeof(VNCSettingsClass.LocalCursorOptions));
            comboBox_LocalCursorType.DataBindings.Add("SelectedItem", glob_VNCSettings, "Local_Cursor_Option");

            comboBox_RemoteCursorHandling.DataSource = Enum.GetValues(typeof(VNCSettingsClass.RemoteCursorOptions));
            comboBox_RemoteCursorHandling.DataBindings.Add("SelectedItem", glob_VNCSettings, "Remote_Cursor_Option");

            comboBox_ViewerScaling.DataSource = Enum.GetValues(typeof(VNCSettingsClass.ViewerScalingValues));
            comboBox_ViewerScaling.DataBindings.Add("SelectedItem", glob_VNCSettings, "Viewerscaling");

            comboBox_ColorDepth.DataSource = Enum.GetValues(typeof(VNCSettingsClass.ColorDepths));
            comboBox_ColorDepth.DataBindings.Add("SelectedItem", glob_VNCSettings, "ColorDepth");

            // The plugin box is bound through Text and is not a drop-down list, so a stored plugin
            // name shows even when it is not among the files found below.
            comboBox_DSMPlugin.DataBindings.Add("Text", glob_VNCSettings, "DSMPlugin");
            string[] plugs = getDSMPlugins();
            // With no plugin files found, the whole group is disabled, including the Use DSM
            // Plugin check box, but the stored values stay bound and are saved unchanged.
            if (plugs != null && plugs.Length > 0)
            {
                for (int i = 0; i < plugs.Length; i++)
                {
                    comboBox_DSMPlugin.Items.Add(plugs[i]);
                }
            }
            else
            {
                groupBox_DsmPlugin.Enabled = false;
            }

	        // Both level spinners take 0 to 10 (designer Maximum 10, default Minimum 0), and both
	        // are bound through Value, not Text.
	        numericUpDown_CompressionLevel.DataBindings.Add("Value", glob_VNCSettings, "Compresseion_Level");
            numericUpDown_JpgQualityLevel.DataBindings.Add("Value", glob_VNCSettings, "Quality_Level");

            // The server-scaling spinner keeps the default range of 0 to 100 and starts at 1
            // before the binding loads the stored value.
            numericUpDown_ServerScaling.DataBindings.Add("Value", glob_VNCSettings, "Serverscaling");

            checkBox_UseCopyRectEncoding.DataBindings.Add("Checked", this.glob_VNCSettings, "UseCopyRectEncoding");

            checkBox1_UsePlugin.DataBindings.Add("Checked", this.glob_VNCSettings, "UseDSMPlugin");
            checkBox_ViewOnly.DataBindings.Add("Checked", this.glob_VNCSettings, "View_Only");
            checkBox_ViewerFullscreen.DataBindings.Add("Checked", this.glob_VNCSettings, "Fullscreen");
            checkBox_ViewerAutoscaling.DataBindings.Add("Checked", this.glob_VNCSettings, "Autoscaling");
            checkBox_MouseEmu.DataBindings.Add("Checked", this.glob_VNCSettings, "Mousebutton_emulation");
            checkBox_SwapMouseButtons.DataBindings.Add("Checked", this.glob_VNCSettings, "Swap_Mousebuttons_2_and_3");
            checkBox_AllowMulti.DataBindings.Add("Checked", this.glob_VNCSettings, "Share_Server");
            checkBox_DisableClipboard.DataBindings.Add("Checked", this.glob_VNCSettings, "Disable_Clipboard");
            checkBox_DisableHotkeys.DataBindings.Add("Checked", this.glob_VNCSettings, "Disable_Hotkeys");
            checkBox_EnableCache.DataBindings.Add("Checked", this.glob_VNCSettings, "Enable_Cache");
            checkBox_HideStatus.DataBindings.Add("Checked", this.glob_VNCSettings, "Hide_Viewer_Status_Window");
            checkBox_ShowToolbar.DataBindings.Add("Checked", this.glob_VNCSettings, "Show_Toolbar");
        }

        /// <summary>
        /// return every dsm-plugin-file inside the folder which contains the viewer
        /// </summary>
        /// <returns></returns>
        private string[] getDSMPlugins()
        {
            // Any exception while reading the registry or the folder gives null, the same result
            // as finding no plugins.
            try
            {
                string vncviewerpath = Form_main.getVncViewerPathRegistry();
                string[] plugs = null;
                // The viewer path must be non-blank and point to an existing file; otherwise plugs
                // stays null and the method returns null.
                if (vncviewerpath != null && vncviewerpath.Trim() != "" && File.Exists(vncviewerpath))
                {
                    // Only the viewer's own folder is searched, not its subfolders.
                    plugs = Directory.GetFiles(Path.GetDirectoryName(vncviewerpath), "*.dsm");
                    for (int i = 0; i < plugs.Length; i++)
                    {
                        // Paths are cut to bare file names, so a folder holding a.dsm and b.dsm
                        // yields {"a.dsm", "b.dsm"}, the form the combo box items use.
                        plugs[i] = Path.GetFileName(plugs[i]);
                    }
                }
                // An empty array is turned into null, so callers see exactly one result for "no
                // plugins".
                if (plugs != null && plugs.Length > 0)
                {
                    return plugs;
                }
                return null;
            }
            catch
            {
                return null;
            }
        }

        #endregion

        #region speach:Methods

        /// <summary>
        /// update usability of the controls
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpdatePropGrid_Fired(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                // Assigning the object again makes the grid rebuild its rows, so values changed
                // through the quick and grouped controls appear there.
                propertyGrid1.SelectedObject = glob_VNCSettings;
                // While radioButton_Preset_Click is writing its four properties, each
                // PropertyChanged call would see a half-applied mix and check Custom, unchecking
                // the clicked button before the later Checked tests in that method run.
                if (!SettingQuick)
                {
                    // These combinations must mirror the ones written in
                    // radioButton_Preset_Click: Medium = 256 colours, ZRLE, Medium; Slow
                    // = 64 colours, ZRLE, Modem; Fast = max colours, Hextile, LAN. Autodetect wins
                    // over all of them. Any other mix shows Custom.
                    if (glob_VNCSettings.Autodetect)
                    {
                        // Autodetect is tested first, so it is chosen whatever the other three
                        // values are.
                        radioButton_Auto.Checked = true;
                    }
                    else if (glob_VNCSettings.ColorDepth == VNCSettingsClass.ColorDepths.Colors_256 &&
                           glob_VNCSettings.Encoding == VNCSettingsClass.Encodings.ZRLE &&
                           glob_VNCSettings.Quick_Encoding_Set_Option == VNCSettingsClass.Quick_Encoding_Set_Options.Medium)
                    {
                        radioButton_Medium.Checked = true;
                    }
                    else if (glob_VNCSettings.ColorDepth == VNCSettingsClass.ColorDepths.Colors_64 &&
                           glob_VNCSettings.Encoding == VNCSettingsClass.Encodings.ZRLE &&
                           glob_VNCSettings.Quick_Encoding_Set_Option == VNCSettingsClass.Quick_Encoding_Set_Options.Modem)
                    {
                        radioButton_Slow.Checked = true;
                    }
                    else if (glob_VNCSettings.ColorDepth == VNCSettingsClass.ColorDepths.Colors_Max &&
                           glob_VNCSettings.Encoding == VNCSettingsClass.Encodings.Hextile &&
                           glob_VNCSettings.Quick_Encoding_Set_Option == VNCSettingsClass.Quick_Encoding_Set_Options.LAN)
                    {
                        radioButton_Fast.Checked = true;
                    }
                    else radioButton_Custom.Checked = true;
                }
            }
            catch (Exception ex)
            {
                // Errors are only written to the console; the radio buttons then keep their
                // previous state.
                Console.WriteLine("hier:\n\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Shared Click handler of the Slow, Medium, Fast and Autodetect buttons; Custom has none,
        /// so clicking it changes no setting. The radio buttons share one group box, so only one is
        /// checked and exactly one block below runs.
        /// </summary>
        private void radioButton_Preset_Click(object sender, EventArgs e)
        {
            // Set before any property is written; see UpdatePropGrid_Fired.
            SettingQuick = true;
            // The checks read Checked instead of sender, so they rely on the clicked button
            // already being checked when Click is raised.
            if (radioButton_Medium.Checked)
            {
                glob_VNCSettings.Autodetect = false;
                glob_VNCSettings.ColorDepth = VNCSettingsClass.ColorDepths.Colors_256;
                glob_VNCSettings.Encoding = VNCSettingsClass.Encodings.ZRLE;
                glob_VNCSettings.Quick_Encoding_Set_Option = VNCSettingsClass.Quick_Encoding_Set_Options.Medium;
            }
            if (radioButton_Slow.Checked)
            {
                glob_VNCSettings.Autodetect = false;
                glob_VNCSettings.ColorDepth = VNCSettingsClass.ColorDepths.Colors_64;
                glob_VNCSettings.Encoding = VNCSettingsClass.Encodings.ZRLE;
                glob_VNCSettings.Quick_Encoding_Set_Option = VNCSettingsClass.Quick_Encoding_Set_Options.Modem;
            }
            if (radioButton_Fast.Checked)
            {
                glob_VNCSettings.Autodetect = false;
                glob_VNCSettings.ColorDepth = VNCSettingsClass.ColorDepths.Colors_Max;
                glob_VNCSettings.Encoding = VNCSettingsClass.Encodings.Hextile;
                glob_VNCSettings.Quick_Encoding_Set_Option = VNCSettingsClass.Quick_Encoding_Set_Options.LAN;
            }
            if (radioButton_Auto.Checked)
            {
                // Autodetect also writes the Fast values for colour depth and encoding but its own
                // quick option, Auto.
                glob_VNCSettings.Autodetect = true;
                glob_VNCSettings.ColorDepth = VNCSettingsClass.ColorDepths.Colors_Max;
                glob_VNCSettings.Encoding = VNCSettingsClass.Encodings.Hextile;
                glob_VNCSettings.Quick_Encoding_Set_Option = VNCSettingsClass.Quick_Encoding_Set_Options.Auto;

            }

            // Cleared only after all four writes, so later changes from other controls select the
            // matching radio button again.
            SettingQuick = false;
            // Clears any veto left by an earlier refused save.
            cancelClose = false;
        }

        /// <summary>
        /// Runs before the dialog closes through the button's OK result; every path that should
        /// keep the form open sets cancelClose, which Form_ConnDetails_FormClosing then reads.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            // Inside an unsaved profile nothing is written here and the dialog closes with OK.
            if (NoAutoSave)
            {
                return;
            }
            // A name of only blanks counts as missing; for example "   " trims to "" and keeps the
            // dialog open.
            if (glob_VNCSettings.Connection_Name.Trim() == string.Empty)
            {
                MessageBox.Show(Form_main.Resources.GetString("Mbox_ConnectionNameMissing"), Form_main.Resources.GetString("Mbox_ConnectionNameMissing_Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cancelClose = true;
                return;
            }

            if (NewConnection)
            {
                // For a new connection an existing file at GlobalLoadPath needs a Yes to
                // overwrite; No keeps the dialog open.
                if (File.Exists(glob_VNCSettings.GlobalLoadPath))
                {
                    if (MessageBox.Show(Form_main.Resources.GetString("Mbox_ConnectionNameAlreadyExists"), Form_main.Resources.GetString("Mbox_ConnectionNameAlreadyExists_Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        glob_VNCSettings.saveSettings();
                        cancelClose = false;
                        return;
                    }
                    else
                    {
                        cancelClose = true;
                        return;
                    }
                }
                else
                {
                    // With no file there, the user confirms with OK; Cancel keeps the dialog open
                    // and saves nothing.
                    if (MessageBox.Show(Form_main.Resources.GetString("Mbox_Save"), Form_main.Resources.GetString("Mbox_Save_Title"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        glob_VNCSettings.saveSettings();
                        cancelClose = false;
                        return;
                    }
                    else
                    {
                        cancelClose = true;
                        return;
                    }
                }
            }

            // A path differing only in letter case or separators counts as the same entry. Any other
            // difference means the entry was renamed and is saved to its new file.
            if (Path.GetFullPath(glob_VNCSettings.GlobalLoadPath).ToLower() != Path.GetFullPath(VncSettingsPath.Trim()).ToLower())
            {
                // Renamed onto a name that already has a file: Yes overwrites it and then removes
                // the old file.
                if (File.Exists(glob_VNCSettings.GlobalLoadPath))
                {
                    if (MessageBox.Show(Form_main.Resources.GetString("Mbox_ConnectionNameAlreadyExists"), Form_main.Resources.GetString("Mbox_ConnectionNameAlreadyExists_Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        // Save first, then delete the old file. If saving fails, the delete is
                        // skipped and the old entry survives.
                        if (glob_VNCSettings.saveSettings())
                            File.Delete(VncSettingsPath);

                        cancelClose = false;
                        return;
                    }
                    else
                    {
                        cancelClose = true;
                        return;
                    }
                }
                else
                {
                    // Renamed onto a free name: OK writes the new file and removes the old one
                    // only if saving succeeded.
                    if (MessageBox.Show(Form_main.Resources.GetString("Mbox_Save"), Form_main.Resources.GetString("Mbox_Save_Title"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        if (glob_VNCSettings.saveSettings())
                            File.Delete(VncSettingsPath);
                        cancelClose = false;
                        return;
                    }
                    else
                    {
                        cancelClose = true;
                        return;
                    }
                }
            }
            // if path is the same, just save
            if (MessageBox.Show(Form_main.Resources.GetString("Mbox_Save"), Form_main.Resources.GetString("Mbox_Save_Title"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Same file as loaded, so there is nothing to delete.
                glob_VNCSettings.saveSettings();
                cancelClose = false;
                return;
            }
            // Reached when the user declines the final prompt, so the edits stay in the open form.
            cancelClose = true;
        }

        #endregion

        #region speach:Events

        /// <summary>
        /// Vetoes one close after a refused or failed save and clears the flag, so the next close
        /// attempt goes through.
        /// </summary>
        private void Form_ConnDetails_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (cancelClose)
            {
                e.Cancel = true;
                cancelClose = false;
            }
        }

        /// <summary>
        /// Clears the flag so that closing through Cancel is never vetoed.
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            cancelClose = false;
        }

        /// <summary>
        /// Switching tabs re-syncs the grid and the preset buttons with edits made on the tab just
        /// left.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdatePropGrid_Fired(null, null);
        }

        /// <summary>
        /// The picked name goes to the settings object, not to the text box; the box shows it only
        /// through its binding, and only when the object raises PropertyChanged for the change. Any
        /// exception, including from the picker dialog, is swallowed and the value stays as it was.
        /// </summary>
        private void button_LookupComputer_Proxy_Click(object sender, EventArgs e)
        {
            try
            {
                CompPicker cp = new CompPicker();
                if (cp.ShowDialog() == DialogResult.OK)
                {
                    glob_VNCSettings.Proxy_Server = cp.SelectedComputerName;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same flow as the proxy lookup, but writes the chosen name to VNC_Server.
        /// </summary>
        private void button_Lookup_VNCServer_Click(object sender, EventArgs e)
        {
            try
            {
                CompPicker cp = new CompPicker();
                if (cp.ShowDialog() == DialogResult.OK)
                {
                    glob_VNCSettings.VNC_Server = cp.SelectedComputerName;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// KeyPreview is on in the designer, so this runs before the focused control sees the key;
        /// Enter ('\r') is turned into a Tab, moving focus to the next control instead of
        /// submitting.
        /// </summary>
        private void Form_ConnDetails_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                SendKeys.Send("{TAB}");
        }

        #endregion

        #region speach:Atributes
        /// <summary>
        /// The one settings object that the controls, the property grid and the save logic all
        /// share; it is public, so code that creates the form can read the edited values.
        /// </summary>
        public VNCSettingsClass glob_VNCSettings;
        /// <summary>
        /// Set by button_Save_Click to keep the dialog open, and cleared by
        /// Form_ConnDetails_FormClosing after one vetoed close, by Cancel and by any preset click.
        /// </summary>
        public bool cancelClose;
        /// <summary>
        /// Selects the new-connection branch in button_Save_Click, which only overwrites and never
        /// deletes an older file.
        /// </summary>
        public bool NewConnection;
        /// <summary>
        /// Makes Save close the dialog without writing anything; set only by the profile
        /// constructor.
        /// </summary>
        public bool NoAutoSave;
        /// <summary>
        /// True only while radioButton_Preset_Click writes its values; UpdatePropGrid_Fired then
        /// leaves the radio buttons alone.
        /// </summary>
        private bool SettingQuick;
        /// <summary>
        /// The path the entry was loaded from; the constructors that take no path leave it empty.
        /// </summary>
        public string VncSettingsPath = "";
        #endregion
    }
}
