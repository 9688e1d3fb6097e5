using System;
using System.Windows.Forms;

namespace VncAddressBook
{
    public partial class Form_EncryptPasswordDialog : Form
    {
        /// <summary>
        /// Shows the encrypted form of a VNC password, as the password= line of a .vnc file holds
        /// it, so that it can be copied.
        /// </summary>
        public Form_EncryptPasswordDialog()
        {
            InitializeComponent();
            UpdateUI();
        }

        void UpdateUI()
        {
            this.Text = Form_main.Resources.GetString("Form_EncryptPasswordDialog_Title");
            Form_main.setPropertyFromResource(label_Password, "Text");
            Form_main.setPropertyFromResource(label_EncryptedPassword, "Text");
            Form_main.setPropertyFromResource(button_Encrypt, "Text");
            Form_main.setPropertyFromResource(button_Close, "Text");
        }

        private void button_Encrypt_Click(object sender, EventArgs e)
        {
            // The same rules as the VNC_Password setter: blank does nothing, and more than eight
            // characters are refused.
            if (textBox_Password.Text.Trim() == "")
                return;

            if (textBox_Password.Text.Trim().Length > 8)
            {
                MessageBox.Show(Form_main.Resources.GetString("MBox_Pass_Too_Long"), Form_main.Resources.GetString("MBox_Pass_Too_Long_Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            textBox_EncryptedPassword.Text = VNC_Security.EncryptPassword(textBox_Password.Text.Trim());
        }
    }
}
