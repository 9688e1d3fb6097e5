using System;
using System.Windows.Forms;

namespace VncAddressBook
{
    public partial class Form_mainSettings : Form
    {
        /// <summary>
        /// Preferences: the language of the user interface, "English", "Deutsch" or "Auto" (the
        /// system's culture), as Form_main reads it from Properties.Settings.Default.Language.
        /// </summary>
        public Form_mainSettings()
        {
            InitializeComponent();
            UpdateUI();
            comboBox_Language.SelectedItem = Properties.Settings.Default.Language;
            // A stored value that is not in the list shows as Auto, as Form_main treats it.
            if (comboBox_Language.SelectedIndex < 0)
                comboBox_Language.SelectedItem = "Auto";
        }

        void UpdateUI()
        {
            this.Text = Form_main.Resources.GetString("Form_mainSettings_Title");
            Form_main.setPropertyFromResource(label_Language, "Text");
            Form_main.setPropertyFromResource(button_OK, "Text");
            Form_main.setPropertyFromResource(button_Cancel, "Text");
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.Language = comboBox_Language.SelectedItem.ToString();
            Properties.Settings.Default.Save();
        }
    }
}
