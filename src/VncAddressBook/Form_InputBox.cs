using System;
using System.Windows.Forms;

namespace VncAddressBook
{
    public partial class Form_InputBox : Form
    {
        /// <summary>
        /// Asks for one line of text, e.g. the name of a connection group. The caller reads
        /// Input_textBox.Text after OK and may show the same instance again.
        /// </summary>
        public Form_InputBox(string title, string text)
        {
            InitializeComponent();
            UpdateUI();
            this.Text = title;
            label_Text.Text = text;
        }

        void UpdateUI()
        {
            Form_main.setPropertyFromResource(button_OK, "Text");
            Form_main.setPropertyFromResource(button_Cancel, "Text");
        }
    }
}
