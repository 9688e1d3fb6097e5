using System;
using System.Windows.Forms;

namespace VncAddressBook
{
    static class Program
    {
        /// <summary>
        /// Set by the -portable switch: the address book then lives next to the executable
        /// instead of under Documents.
        /// </summary>
        public static bool portable = false;

        [STAThread]
        static void Main(string[] args)
        {
            foreach (string arg in args)
            {
                if (arg.Trim().ToLower() == "-portable")
                    portable = true;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form_main());
        }
    }
}
