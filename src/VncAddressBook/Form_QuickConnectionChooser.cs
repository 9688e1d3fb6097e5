/*
 * Quick-connect dialog that builds a VNC settings object from a server name and a speed preset.
 * Each preset radio button replaces glob_VNCSettings with a fresh object, and the Advanced button
 * lets that same object be edited in detail. Connect copies the typed server into the settings,
 * and the button's OK DialogResult closes the form. The cancelClose flag set by the click handler
 * lets FormClosing keep the form open when no server was entered. The "..." button fills the
 * server box from the network computer picker.
 */
using System;
using System.Windows.Forms;

namespace VncAddressBook
{
    public partial class Form_QuickConnectionChooser : Form
    {
        /// <summary>
        /// Public so the settings can be read once the dialog has closed; each preset change
        /// replaces the whole object.
        /// </summary>
        public VNCSettingsClass glob_VNCSettings;
        /// <summary>
        /// Read once by FormClosing and reset there, so a veto lasts for a single close attempt.
        /// </summary>
        bool cancelClose = false;
        public Form_QuickConnectionChooser()
        {
            InitializeComponent();
            UpdateUI();
            // Matches the Medium radio button, which the designer checks before the CheckedChanged
            // handler is attached, so no event builds this first object.
            glob_VNCSettings = new VNCSettingsClass();
            glob_VNCSettings.Autodetect = false;
            glob_VNCSettings.ColorDepth = VNCSettingsClass.ColorDepths.Colors_256;
            glob_VNCSettings.Encoding = VNCSettingsClass.Encodings.Hextile;
            glob_VNCSettings.Quick_Encoding_Set_Option = VNCSettingsClass.Quick_Encoding_Set_Options.Medium;
            this.Controls["textBox1"].Select();
        }
        void UpdateUI()
        {
            Form_main.setPropertyFromResource(radioButton_Auto, "Text");
            Form_main.setPropertyFromResource(radioButton_Medium, "Text");
            Form_main.setPropertyFromResource(radioButton_Slow, "Text");
            Form_main.setPropertyFromResource(radioButton_Fast, "Text");
            Form_main.setPropertyFromResource(button_Advanced, "Text");
            Form_main.setPropertyFromResource(button_Cancel, "Text");
            Form_main.setPropertyFromResource(button_Connect, "Text");
            Form_main.setPropertyFromResource(label_ServerName, "Text");
            Form_main.setPropertyFromResource(groupBox_ConnectionType, "Text");
            this.Text = Form_main.Resources.GetString("Form_QuickConnectionChooser_Title");
        }
        private void button_Advanced_Click(object sender, EventArgs e)
        {
            cancelClose = false;
            // The connection name follows the server box only while it is empty or still equal to
            // the old server name. For example, name "pc1" with server "pc1" and box "pc2" gives
            // name "pc2", while a name such as "Office" is kept.
            if (glob_VNCSettings.Connection_Name.Trim() == "" ||
            glob_VNCSettings.VNC_Server.Trim().ToLower() == glob_VNCSettings.Connection_Name.Trim().ToLower())
            {
                glob_VNCSettings.Connection_Name = textBox1.Text.Trim();
            }
            glob_VNCSettings.VNC_Server = textBox1.Text.Trim();
            Form_ConnDetails f = new Form_ConnDetails(glob_VNCSettings, true);
            f.ShowDialog();
            f.Dispose();
            // The server name is read back so the box shows any change the details dialog made to
            // it.
            textBox1.Text = glob_VNCSettings.VNC_Server.Trim();
        }

        private void button_Connect_Click(object sender, EventArgs e)
        {
            cancelClose = false;
            // The Connect button's OK result would close the form. Setting the flag here makes
            // FormClosing cancel that close while the box is blank.
            if (textBox1.Text.Trim() == "")
            {
                MessageBox.Show(Form_main.Resources.GetString("ServerNameMissing"),
                Form_main.Resources.GetString("ServerNameMissing_Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cancelClose = true;
                return;
            }
            
            if (glob_VNCSettings.Connection_Name.Trim() == "" ||
            glob_VNCSettings.VNC_Server.Trim().ToLower() == glob_VNCSettings.Connection_Name.Trim().ToLower())
            {
                glob_VNCSettings.Connection_Name = textBox1.Text.Trim();
            }
            glob_VNCSettings.VNC_Server = textBox1.Text.Trim();
            cancelClose = false;
        }

        /// <summary>
        /// One handler serves all four radio buttons and runs for both the button being unchecked
        /// and the button being checked. It rebuilds the settings from whichever button is checked
        /// now, so edits made through Advanced, including the name and server, are discarded.
        /// </summary>
        private void radioButton_Preset_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Medium.Checked == true)
            {
                glob_VNCSettings = new VNCSettingsClass();
                glob_VNCSettings.Autodetect = false;
                glob_VNCSettings.ColorDepth = VNCSettingsClass.ColorDepths.Colors_256;
                glob_VNCSettings.Encoding = VNCSettingsClass.Encodings.Hextile;
                glob_VNCSettings.Quick_Encoding_Set_Option =
                VNCSettingsClass.Quick_Encoding_Set_Options.Medium;
            }
            // Slow uses 64 colours, and Fast and Auto use the maximum colour depth. All presets
            // use Hextile, and only Auto turns on Autodetect.
            if (radioButton_Slow.Checked == true)
            {
                glob_VNCSettings = new VNCSettingsClass();
                glob_VNCSettings.Autodetect = false;
                glob_VNCSettings.ColorDepth = VNCSettingsClass.ColorDepths.Colors_64;
                glob_VNCSettings.Encoding = VNCSettingsClass.Encodings.Hextile;
                glob_VNCSettings.Quick_Encoding_Set_Option =
                VNCSettingsClass.Quick_Encoding_Set_Options.Modem;
            }
            if (radioButton_Fast.Checked == true)
            {
                glob_VNCSettings = new VNCSettingsClass();
                glob_VNCSettings.Autodetect = false;
                glob_VNCSettings.ColorDepth = VNCSettingsClass.ColorDepths.Colors_Max;
                glob_VNCSettings.Encoding = VNCSettingsClass.Encodings.Hextile;
                glob_VNCSettings.Quick_Encoding_Set_Option =
                VNCSettingsClass.Quick_Encoding_Set_Options.LAN;
            }
            if (radioButton_Auto.Checked == true)
            {
                glob_VNCSettings = new VNCSettingsClass();
                glob_VNCSettings.Autodetect = true;
                glob_VNCSettings.ColorDepth = VNCSettingsClass.ColorDepths.Colors_Max;
                glob_VNCSettings.Encoding = VNCSettingsClass.Encodings.Hextile;
                glob_VNCSettings.Quick_Encoding_Set_Option = VNCSettingsClass.Quick_Encoding_Set_Options.Auto;
            }
            cancelClose = false;
        }

        private void Form_QuickConnectionChooser_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (cancelClose)
            {
                cancelClose = false;
                e.Cancel = true;
            }
        }

        private void button_Lookup_VNCServer_Click(object sender, EventArgs e)
        {
            try
            {
                // The server box changes only on an OK result, and any exception from the picker
                // is swallowed, which leaves the box as it was.
                CompPicker cp = new CompPicker();
                if (cp.ShowDialog() == DialogResult.OK)
                {
                    this.textBox1.Text = cp.SelectedComputerName;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
