using System;
using System.Windows.Forms;

namespace VncAddressBook
{
    public partial class Form_About : Form
    {
        /// <summary>
        /// Shows the program's name and the version that the main window's title shows.
        /// </summary>
        public Form_About()
        {
            InitializeComponent();
            UpdateUI();
            label_ProductName.Text = Application.ProductName;
            label_Version.Text = Application.ProductVersion;
        }

        void UpdateUI()
        {
            this.Text = Form_main.Resources.GetString("Form_About_Title");
            Form_main.setPropertyFromResource(button_OK, "Text");
        }
    }
}
