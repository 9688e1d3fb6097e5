/*
 * Main window of an address book that keeps each VNC connection as a .vnc file and each group as a
 * folder under one root folder, and shows that folder tree in the TreeView. Each tree node stores
 * its full path in Name, its display text in Text and its kind in the image index (2 root, 1
 * connection file, 8 group folder), and the handlers read these to decide what to add, edit,
 * delete, move, export or launch. Most changes to the disk end in toolStripButton_Refresh_Click,
 * which rebuilds the whole tree and then restores expanded groups and the selection by matching
 * path keys. Launching a connection relies on the shell opening .vnc files through the file
 * association that assocVNCFiles writes and getVncViewerPathRegistry reads back. Window size,
 * selection and expanded groups are saved to the application settings on closing and applied again
 * on load.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using System.Reflection;
using Microsoft.Win32;

namespace VncAddressBook
{
    public partial class Form_main : Form
    {
        /// <summary>
        /// Win32 SendMessage, used by DragScroll to send scroll requests to the tree's window
        /// handle.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);
        /// <summary>
        /// Base folder for the address book: the user's documents folder, or the executable's
        /// folder in the portable build. It is set once in the constructor.
        /// </summary>
        private string mydocsFolder = "";
        /// <summary>
        /// Root of the address book, built as mydocsFolder plus "\VncAddressBook". It is also the
        /// key of the tree's root node, so Nodes[personalAddressBookFolder] and the Find calls
        /// depend on it not changing after construction.
        /// </summary>
        private string personalAddressBookFolder = "";
        /// <summary>
        /// Viewer executable path taken from the .vnc association's DefaultIcon entry. It can stay
        /// empty when no association exists, even after the user has been prompted.
        /// </summary>
        private string VncViewerPath = "";

        /// <summary>
        /// Localized strings are looked up by key through this manager using the thread's
        /// CurrentUICulture, so changing that culture and then calling UpdateUI relabels the
        /// window.
        /// </summary>
        public static System.Resources.ResourceManager Resources = new ResourceManager("VncAddressBook.VncAddressBook", Assembly.GetExecutingAssembly());

        /// <summary>
        /// The Language setting maps "English" and "Deutsch" onto these fixed cultures, while
        /// "Auto" uses the system culture.
        /// </summary>
        public static CultureInfo EnglishCulture = new CultureInfo("en-US");
        public static CultureInfo FrenchCulture = new CultureInfo("fr-FR");
        public static CultureInfo GermanCulture = new CultureInfo("de-DE");

        /// <summary>
        /// Full paths of the groups that were expanded. They are captured before the tree is
        /// rebuilt or the window is minimized, and are used afterwards to expand the matching nodes
        /// again.
        /// </summary>
        private List<string> VisibleNodesList = new List<string>();

        /// <summary>
        /// Window state to return to from the tray icon. SizeChanged sets it only when the window
        /// is not minimized, so it holds Normal or Maximized, and before the first such event it
        /// keeps the enum default, Normal.
        /// </summary>
        public FormWindowState lastWindowState;

        #region Init Routines

        /************************************************************************/
        /* Init Routines                                                        */
        /************************************************************************/

        public Form_main()
        {
            // The UI culture is set to English before the designer code runs, so the resource
            // lookups inside InitializeComponent use English whatever language is saved.
            Thread.CurrentThread.CurrentUICulture = Form_main.EnglishCulture;

            InitializeComponent();

            // The saved Language picks the UI culture: "English" and "Deutsch" map to fixed
            // cultures and "Auto" to the system culture.
            if (Properties.Settings.Default.Language == "English")
                Thread.CurrentThread.CurrentUICulture = Form_main.EnglishCulture;

            if (Properties.Settings.Default.Language == "Deutsch")
                Thread.CurrentThread.CurrentUICulture = Form_main.GermanCulture;

            if (Properties.Settings.Default.Language == "Auto")
                Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.CurrentCulture;

            // Any other stored value, for example "Français", is replaced by "Auto" and written
            // back, so the next start reads a valid choice.
            if (Properties.Settings.Default.Language != "English" && Properties.Settings.Default.Language != "Deutsch" && Properties.Settings.Default.Language != "Auto")
            {
                Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.CurrentCulture;
                Properties.Settings.Default.Language = "Auto";
                // Save persists the corrected value, and Reload then reads the stored settings
                // back into the Default instance.
                Properties.Settings.Default.Save();
                Properties.Settings.Default.Reload();
            }

            // Labels are applied only after the culture is final, so UpdateUI's resource lookups
            // use the chosen language.
            this.UpdateUI();

            // An empty result means the association key or its icon entry could not be read.
            string viewerPath = Form_main.getVncViewerPathRegistry();

            // The viewer path is kept only if the associated executable still exists on disk.
            if (viewerPath != "" && File.Exists(viewerPath))
                VncViewerPath = viewerPath;
            else
            {
                // Without a usable association the user is told, asked to pick the viewer
                // executable, and the registry is read again. If the file dialog is cancelled,
                // VncViewerPath gets whatever the registry still holds, which may be empty.
                MessageBox.Show(Resources.GetString("AssocVNC"), Resources.GetString("AssocVNC_Title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                assocVNCFiles();
                VncViewerPath = Form_main.getVncViewerPathRegistry();
            }

            try
            {
                // The product version is appended to the caption after two spaces, a dash and two
                // spaces.
                this.Text = this.Text + "  -  " + Application.ProductVersion;

                // Program.portable chooses where the address book lives: the documents folder
                // normally, or the executable's folder in the portable build.
                if (!Program.portable)      //non portable version
                {
                    mydocsFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    personalAddressBookFolder = mydocsFolder + "\\VncAddressBook";
                }
                else  //portable version personal adddress book folder == executable folder
                {
                    mydocsFolder = Application.StartupPath;
                    personalAddressBookFolder = mydocsFolder + "\\VncAddressBook";
                }
                // The first refresh creates the folders if they are needed and builds the tree
                // before Form_main_Load runs, which lets Load find saved nodes by their path.
                toolStripButton_Refresh_Click(this, null);
            }
            catch (Exception ex)
            {
                // A failure during folder setup or the first tree build is shown with the full
                // exception text, and the form still opens.
                MessageBox.Show(Resources.GetString("Init_Error") + " :\n\n" + ex.ToString(), Resources.GetString("ErrorOccured_Title"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// UpdateUI
        /// </summary>
        private void UpdateUI()
        {
            // Each call looks up "<control Name>.Text" in the resources, for example
            // "button_Close.Text", and controls without a non-empty entry keep their designer
            // text. The VNC, Explorer, SSH and Telnet submenu entries are not listed here, so they
            // keep their designer text.
            setPropertyFromResource(this.toolsToolStripMenuItem, "Text");
            setPropertyFromResource(this.toolStripButton_AddConnection, "Text");
            setPropertyFromResource(this.button_Close, "Text");
            setPropertyFromResource(this.toolStripButton_Connect, "Text");
            setPropertyFromResource(this.toolStripButton_DeleteConnection, "Text");
            setPropertyFromResource(this.toolStripButton_Edit, "Text");
            setPropertyFromResource(this.toolStripButton_preferences, "Text");
            setPropertyFromResource(this.toolStripButton_quickConnect, "Text");
            setPropertyFromResource(this.toolStripButton_Refresh, "Text");
            setPropertyFromResource(this.ToolStripMenuItem_About, "Text");
            setPropertyFromResource(this.ToolStripMenuItem_Actions, "Text");
            setPropertyFromResource(this.ToolStripMenuItem_add, "Text");
            setPropertyFromResource(this.ToolStripMenuItem_Add_Main, "Text");
            setPropertyFromResource(this.ToolStripMenuItem_associatevncWithUltraVNCViewer, "Text");
            setPropertyFromResource(this.ToolStripMenuItem_connect, "Text");
            setPropertyFromResource(this.ToolStripMenuItem_Connect_Main, "Text");
            setPropertyFromResource(this.ToolStripMenuItem_delete, "Text");
            setPropertyFromResource(this.ToolStripMenuItem_Delete_Main, "Text");
            setPropertyFromResource(this.ToolStripMenuItem_edit, "Text");
            setPropertyFromResource(this.ToolStripMenuItem_edit_Main, "Text");
            setPropertyFromResource(this.ToolStripMenuItem_Exit, "Text");
            setPropertyFromResource(this.ToolStripMenuItem_Export, "Text");
            setPropertyFromResource(this.ToolStripMenuItem_export_context, "Text");
            setPropertyFromResource(this.ToolStripMenuItem_File, "Text");
            setPropertyFromResource(this.ToolStripMenuItem_Help_Main, "Text");
            setPropertyFromResource(this.ToolStripMenuItem_import, "Text");
            setPropertyFromResource(this.ToolStripMenuItem_import_context, "Text");
            setPropertyFromResource(this.ToolStripMenuItem_preferences, "Text");
            setPropertyFromResource(this.ToolStripMenuItem_quickConnect, "Text");
            setPropertyFromResource(this.ToolStripMenuItem_refresh, "Text");
            setPropertyFromResource(this.ToolStripMenuItem_refresh_Main, "Text");
            setPropertyFromResource(this.ToolStripMenuItem_VisitHome, "Text");
            setPropertyFromResource(this.ToolStripMenuItem_exit_Notify, "Text");
            setPropertyFromResource(this.toolStripMenuItem_Preferences_Notify, "Text");
            setPropertyFromResource(this.ToolStripMenuItem_restoreWindow, "Text");
            setPropertyFromResource(this.toolStripButton_AddConnectionGroup, "Text");
            setPropertyFromResource(this.toolStripMenuItem_AddConnectionGroup, "Text");
            setPropertyFromResource(this.toolStripMenuItem_AddConnectionGroup_main, "Text");
            setPropertyFromResource(this.ToolStripMenuItem_showInWindowsExplorer, "Text");
            setPropertyFromResource(this.ToolStripMenuItem_showInWindowsExplorer_Main, "Text");
            setPropertyFromResource(this.button_ExpandAll, "Text");
            setPropertyFromResource(this.button_CollapseAll, "Text");
            setPropertyFromResource(this.ToolStripMenuItem_passwordEncryptionTool, "Text");
        }

        /// <summary>
        /// Set Text property from ResourceFile
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="propertyName"></param>
        public static void setPropertyFromResource(object obj, String propertyName)
        {
            // Any reflection or resource failure is swallowed and the property is left unchanged,
            // so a missing translation cannot stop the form from opening.
            try
            {
                if (obj != null)
                {
                    // The key is built from the object's runtime Name property, so renaming a
                    // control in the designer changes which resource entry it reads.
                    String name = obj.GetType().GetProperty("Name").GetValue(obj, null).ToString();

                    // The key format is Name.Property, for example "toolStripButton_Edit.Text".
                    // GetString returns null when the key is absent.
                    string val = Resources.GetString(name + "." + propertyName);

                    // Null or whitespace-only values are ignored, so a blank translation never
                    // wipes out a label.
                    if (val != null &&
                         val.Trim() != "")
                    {
                        // SetValue passes a string, so propertyName must name a writable string
                        // property; otherwise the exception is swallowed.
                        obj.GetType().GetProperty(propertyName).SetValue(obj, val, null);
                    }
                }
            }
            catch (Exception) { }
        }


        #endregion

        #region ToolStrip events

        /************************************************************************/
        /* ToolStrip events                                                     */
        /************************************************************************/

        private void toolStripButton_AddConnection_Click(object sender, EventArgs e)
        {
            // Opens the details dialog for a new connection file in the folder that matches the
            // selection, then selects the new node. On an exception the error is shown and the
            // tree is rebuilt so it matches the disk again.
            try
            {
                string folder = personalAddressBookFolder;

                // The target folder follows the selection: no selection gives the root, a
                // connection file gives its containing folder, and a group or the root gives its
                // own path. Example: a selected C:\Book\Work\a.vnc yields C:\Book\Work.
                if (treeView_Connections.SelectedNode == null)
                    folder = personalAddressBookFolder;
                else if (treeView_Connections.SelectedNode.Name.ToLower().Trim().EndsWith(".vnc"))
                    folder = Path.GetDirectoryName(treeView_Connections.SelectedNode.Name);
                else
                    folder = treeView_Connections.SelectedNode.Name;

                // The proposed file is NewConnection_N.vnc in that folder, with N from
                // getNewConnectionNumber. The second argument is true here, while Edit passes
                // false when it opens an existing file.
                Form_ConnDetails frm = new Form_ConnDetails(folder + "\\NewConnection_" + getNewConnectionNumber(folder) + ".vnc", true);
                frm.ShowDialog();
                // The refresh runs after the modal dialog closes, so a saved file is already in
                // the tree before it is searched for.
                this.toolStripButton_Refresh_Click(this, null);

                // GlobalLoadPath is searched as a node key, which is a full path. If the dialog
                // saved nothing, or saved under a path that is not in the tree, no node is found
                // and the selection stays as the refresh left it.
                TreeNode[] nodes = treeView_Connections.Nodes.Find(frm.glob_VNCSettings.GlobalLoadPath, true);

                if (nodes != null && nodes.Length > 0)
                {
                    nodes[0].EnsureVisible();
                    treeView_Connections.SelectedNode = nodes[0];

                    // Selecting a node in code does not pass through MouseDown, so the toolbar and
                    // menu states are updated here.
                    this.setMenuEnabledStates(treeView_Connections.SelectedNode);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GetString("ErrorOccured") + Resources.GetString("toolStripButton_AddConnection.Text") + " :\n\n" + ex.ToString(), Resources.GetString("ErrorOccured_Title"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.toolStripButton_Refresh_Click(this, null);
            }
        }

        /// <summary>
        /// Creates a new group folder after asking for its name, placing it with the same folder
        /// rule that adding a connection uses.
        /// </summary>
        private void toolStripButton_AddConnectionGroup_Click(object sender, EventArgs e)
        {
            try
            {
                // The new group goes inside the selected group, beside the selected file, or under
                // the root when nothing is selected.
                string folder = personalAddressBookFolder;

                if (treeView_Connections.SelectedNode == null)
                    folder = personalAddressBookFolder;
                else if (treeView_Connections.SelectedNode.Name.ToLower().Trim().EndsWith(".vnc"))
                    folder = Path.GetDirectoryName(treeView_Connections.SelectedNode.Name);
                else
                    folder = treeView_Connections.SelectedNode.Name;

                // The same input box instance is shown again on each pass, so the text the user
                // typed survives a rejected attempt.
                Form_InputBox frm = new Form_InputBox(Resources.GetString("InputGroup_Title"), Resources.GetString("InputGroup_Text"));
                bool accepted = false;

                // The loop ends on Cancel, on a blank name, on a taken name whose warning the user
                // cancels, or on a free name. Choosing OK on the warning shows the input box
                // again.
                while (true)
                {
                    DialogResult result = frm.ShowDialog();

                    if (result == DialogResult.Cancel || (result == DialogResult.OK && frm.Input_textBox.Text.Trim() == ""))
                        break;

                    // Existence is checked on the file system, using the trimmed name inside the
                    // target folder, not against the tree.
                    if (result == DialogResult.OK && Directory.Exists(folder + "\\" + frm.Input_textBox.Text.Trim()))
                    {
                        DialogResult dlg_res = MessageBox.Show(Resources.GetString("InputGroup_Exists_Text"), Resources.GetString("InputGroup_Exists_Title"), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                        if (dlg_res == DialogResult.Cancel)
                            break;
                    }
                    else if (result == DialogResult.OK && !Directory.Exists(folder + "\\" + frm.Input_textBox.Text.Trim()))
                    {
                        accepted = true;
                        break;  //everything ok, group name accepted
                    }
                }


                // Only a free, non-blank name creates a folder, and the refresh then shows it as a
                // group node.
                if (accepted)
                    Directory.CreateDirectory(folder + "\\" + frm.Input_textBox.Text.Trim());

                toolStripButton_Refresh_Click(this, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GetString("ErrorOccured") + Resources.GetString("toolStripButton_AddConnectionGroup.Text") + " :\n\n" + ex.ToString(), Resources.GetString("ErrorOccured_Title"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.toolStripButton_Refresh_Click(this, null);
            }

        }

        /// <summary>
        /// Returns one more than the highest N among the NewConnection_N.vnc files in the folder,
        /// or 1 if the folder is missing or has none. Example: NewConnection_2.vnc and
        /// NewConnection_7.vnc give 8, and gaps are not reused.
        /// </summary>
        private int getNewConnectionNumber(string folder)
        {
            try
            {
                if (Directory.Exists(folder))
                {
                    string[] files = Directory.GetFiles(folder, "NewConnection_*.vnc");

                    if (files != null && files.Length > 0)
                    {
                        int newNum = 0;
                        for (int i = 0; i < files.Length; i++)
                        {
                            try
                            {
                                // The prefix is compared after lowercasing the file name, so
                                // differences in case still match.
                                if (Path.GetFileNameWithoutExtension(files[i]).ToLower().StartsWith("newconnection_"))
                                {
                                    // The rest after the prefix must parse as an int. A name like
                                    // NewConnection_copy.vnc throws and is skipped by the inner
                                    // catch.
                                    int n = int.Parse(Path.GetFileNameWithoutExtension(files[i]).ToLower().Replace("newconnection_", ""));
                                    if (n > newNum)
                                        newNum = n;
                                }
                            }
                            catch { }
                        }
                        return newNum + 1;
                    }
                    else
                        return 1;
                }
                else
                    return 1; 
            }
            catch (Exception)
            {
                // If listing the folder fails, a number derived from the current tick count is
                // returned instead of a sequential one.
                return (int)DateTime.Now.Ticks;
            }
        }

        /// <summary>
        /// Chooses a suffix for a connection name: 0 means the name is free and is used as it is,
        /// and any other value is appended by the caller as "_N". A missing folder returns 1.
        /// </summary>
        private int getConnectionNumber(string name, string folder)
        {
            try
            {
                if (Directory.Exists(folder))
                {
                    // If name.vnc itself is absent, no suffix is needed, even when name_N files
                    // exist.
                    if (!File.Exists(folder + "\\" + name.Trim() + ".vnc"))
                        return 0;
                    else
                    {
                        // The wildcard name*.vnc also matches unrelated names such as srvX.vnc,
                        // and the StartsWith check below keeps only the name_N files.
                        string[] files = Directory.GetFiles(folder, name.Trim() + "*.vnc");

                        if (files != null && files.Length > 0)
                        {
                            int newNum = 0;
                            for (int i = 0; i < files.Length; i++)
                            {
                                try
                                {
                                    if (Path.GetFileNameWithoutExtension(files[i]).ToLower().StartsWith(name.ToLower() + "_"))
                                    {
                                        // A rest that is not a number, such as in srv_old, fails
                                        // int.Parse and is skipped.
                                        int n = int.Parse(Path.GetFileNameWithoutExtension(files[i]).ToLower().Replace(name.ToLower() + "_", ""));
                                        if (n > newNum)
                                            newNum = n;
                                    }
                                }
                                catch { }
                            }
                            // Example: with srv.vnc and srv_2.vnc present the highest N is 2 and 3
                            // is returned. With only srv.vnc, no file matches, N stays 0 and 1 is
                            // returned, which gives srv_1.
                            return newNum + 1;
                        }
                        else
                            return 0;
                    }
                }
                else
                    return 1;
            }
            catch (Exception)
            {
                return (int)DateTime.Now.Ticks;
            }
        }

        /// <summary>
        /// Deletes the selected connection file, or the selected group with everything inside it,
        /// after asking the user to confirm.
        /// </summary>
        private void toolStripButton_DeleteConnection_Click(object sender, EventArgs e)
        {
            try
            {
                // Level > 0 excludes the root node, so the address book root cannot be deleted
                // here. A file path is checked first, then a folder.
                if (treeView_Connections.SelectedNode != null && treeView_Connections.SelectedNode.Level > 0 && File.Exists(treeView_Connections.SelectedNode.Name))
                {
                    if (MessageBox.Show(Resources.GetString("Realy_Delete") + "\n" + treeView_Connections.SelectedNode.Text, Resources.GetString("Realy_Delete_Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Only the .vnc file is removed, and nothing else in its folder is
                        // touched.
                        File.Delete(treeView_Connections.SelectedNode.Name);
                    }
                }
                else if (treeView_Connections.SelectedNode != null && treeView_Connections.SelectedNode.Level > 0 && Directory.Exists(treeView_Connections.SelectedNode.Name))
                {
                    if (MessageBox.Show(Resources.GetString("Realy_Delete_Directory"), Resources.GetString("Realy_Delete_Directory_Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        // The recursive delete removes the group together with all connections and
                        // subgroups inside it.
                        Directory.Delete(treeView_Connections.SelectedNode.Name, true);
                    }
                }

                // The refresh runs whether or not the user confirmed, so the tree matches the disk
                // afterwards.
                this.toolStripButton_Refresh_Click(this, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GetString("ErrorOccured") + Resources.GetString("toolStripButton_DeleteConnection.Text") + " :\n\n" + ex.ToString(), Resources.GetString("ErrorOccured_Title"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.toolStripButton_Refresh_Click(this, null);
            }
        }

        private void ToolStripMenuItem_Exit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which saves the window size, the selection and the
            // expanded groups.
            Close();
        }

        /// <summary>
        /// Edits a connection or renames a group, depending on the selected node's image index.
        /// </summary>
        private void toolStripButton_Edit_Click(object sender, EventArgs e)
        {
            try
            {
                // Connection nodes (image 1) open the details dialog on the existing file, with
                // false as the second argument. Group nodes (image 8) are renamed instead, and the
                // root is skipped because its Level is 0.
                if (treeView_Connections.SelectedNode != null && treeView_Connections.SelectedNode.Level > 0 && treeView_Connections.SelectedNode.SelectedImageIndex == 1 && File.Exists(treeView_Connections.SelectedNode.Name))
                {
                    Form_ConnDetails frm = new Form_ConnDetails(treeView_Connections.SelectedNode.Name, false);
                    frm.ShowDialog();
                    this.toolStripButton_Refresh_Click(this, null);
                }
                else if (treeView_Connections.SelectedNode != null && treeView_Connections.SelectedNode.Level > 0 && treeView_Connections.SelectedNode.SelectedImageIndex == 8 && Directory.Exists(treeView_Connections.SelectedNode.Name))
                {
                    // Kept to detect an unchanged name, which is compared without regard to case
                    // after trimming.
                    string originalGroupName = treeView_Connections.SelectedNode.Text;

                    Form_InputBox frm = new Form_InputBox(Resources.GetString("InputGroup_Title"), Resources.GetString("InputGroup_Text"));
                    // The box starts with the current name, so the user edits it rather than
                    // typing it again.
                    frm.Input_textBox.Text = treeView_Connections.SelectedNode.Text;
                    bool accepted = false;

                    while (true)
                    {
                        DialogResult result = frm.ShowDialog();

                        // Cancel, a blank name or the same name ends the loop without renaming.
                        // Because the comparison ignores case, a change only in letter case also
                        // counts as the same name.
                        if (result == DialogResult.Cancel || (result == DialogResult.OK && frm.Input_textBox.Text.Trim() == "") || (result == DialogResult.OK && (frm.Input_textBox.Text.ToLower().Trim() == originalGroupName.ToLower().Trim())))
                            break;

                        // The new name is checked among the group's siblings, that is, inside the
                        // parent folder of the group.
                        if (result == DialogResult.OK && Directory.Exists(Path.GetDirectoryName(treeView_Connections.SelectedNode.Name) + "\\" + frm.Input_textBox.Text.Trim()))
                        {
                            DialogResult dlg_res = MessageBox.Show(Resources.GetString("InputGroup_Exists_Text"), Resources.GetString("InputGroup_Exists_Title"), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                            if (dlg_res == DialogResult.Cancel)
                                break;
                        }
                        else if (result == DialogResult.OK && !Directory.Exists(Path.GetDirectoryName(treeView_Connections.SelectedNode.Name) + "\\" + frm.Input_textBox.Text.Trim()))
                        {
                            accepted = true;
                            break;  //everything ok, group name accepted
                        }
                    }

                    // Directory.Move renames the folder in place. Example: C:\Book\Work renamed to
                    // Lab becomes C:\Book\Lab.
                    if (accepted)
                        Directory.Move(treeView_Connections.SelectedNode.Name, Path.GetDirectoryName(treeView_Connections.SelectedNode.Name) + "\\" + frm.Input_textBox.Text.Trim());

                    // After the refresh, the renamed group and the groups inside it lose their
                    // expanded state, because their path keys have changed.
                    this.toolStripButton_Refresh_Click(this, null);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GetString("ErrorOccured") + Resources.GetString("toolStripButton_Edit.Text") + " :\n\n" + ex.ToString(), Resources.GetString("ErrorOccured_Title"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.toolStripButton_Refresh_Click(this, null);
            }
        }

        private void ToolStripMenuItem_About_Click(object sender, EventArgs e)
        {
            Form_About frm = new Form_About();
            frm.ShowDialog();
        }

        /// <summary>
        /// Launches the selected connection file. It is also the handler for the VNC submenu
        /// entries and for double-clicks in the tree.
        /// </summary>
        private void toolStripButton_Connect_Click(object sender, EventArgs e)
        {
            try
            {
                // Starting the .vnc path lets the shell open it with the program registered for
                // .vnc, which assocVNCFiles sets up.
                if (treeView_Connections.SelectedNode != null && treeView_Connections.SelectedNode.Level > 0 && File.Exists(treeView_Connections.SelectedNode.Name))
                {
                    Process proc = new Process();
                    proc.StartInfo = new ProcessStartInfo(treeView_Connections.SelectedNode.Name);
                    proc.Start();
                }
                else
                {
                    // Groups, the root and nodes whose file is gone reach this branch, and the
                    // refresh brings the tree back in line with the disk.
                    this.toolStripButton_Refresh_Click(this, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GetString("ErrorOccured") + Resources.GetString("toolStripButton_Connect.Text") + " :\n\n" + ex.ToString(), Resources.GetString("ErrorOccured_Title"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.toolStripButton_Refresh_Click(this, null);
            }
        }
        

        /// <summary>
        /// Rebuilds the whole tree from disk and keeps the user's view across the rebuild. Almost
        /// every action that changes files calls it afterwards.
        /// </summary>
        private void toolStripButton_Refresh_Click(object sender, EventArgs e)
        {
            try
            {
                // Creates the base folder and the address book folder when they are missing, so
                // the tree has a root to show.
                if (Directory.Exists(mydocsFolder))
                {
                    if (!Directory.Exists(personalAddressBookFolder))
                        Directory.CreateDirectory(personalAddressBookFolder);
                }
                else
                {
                    Directory.CreateDirectory(mydocsFolder);
                    Directory.CreateDirectory(personalAddressBookFolder);
                }

                if (Directory.Exists(personalAddressBookFolder))
                {
                    // The selection and the expansion are saved by path before the tree is
                    // cleared, because Clear discards every node.
                    string selectedTreeNodeName = string.Empty;

                    if (treeView_Connections.SelectedNode != null)
                        selectedTreeNodeName = treeView_Connections.SelectedNode.Name;

                    // VisibleNodesList is rebuilt only when a tree exists. On the first refresh it
                    // keeps its current contents, which are empty at construction.
                    if (treeView_Connections.Nodes != null && treeView_Connections.Nodes.Count > 0)
                    {
                        VisibleNodesList.Clear();

                        for (int i = 0; i < treeView_Connections.Nodes.Count; i++)
                            getAllVisibleNodes(treeView_Connections.Nodes[i]);
                    }

                    treeView_Connections.Nodes.Clear();

                    // The root node is keyed by the folder path and uses image 2, which
                    // setMenuEnabledStates treats as neither a connection nor a group.
                    treeView_Connections.Nodes.Add(personalAddressBookFolder, "Personal VNC Connections", 2, 2);
                    populateTree(treeView_Connections.Nodes[personalAddressBookFolder], personalAddressBookFolder);

                    if (treeView_Connections.Nodes != null && treeView_Connections.Nodes.Count > 0)
                        treeView_Connections.Nodes[personalAddressBookFolder].Expand();

                    // Find searches all levels by key, and paths that no longer exist are skipped
                    // silently.
                    for (int i = 0; i < VisibleNodesList.Count; i++)
                    {
                        TreeNode[] nodes = treeView_Connections.Nodes.Find(VisibleNodesList[i], true);

                        if (nodes != null && nodes.Length > 0)
                            nodes[0].Expand();
                    }


                    if (selectedTreeNodeName != string.Empty)
                    {
                        // The previous selection is restored by path. If that item was deleted or
                        // moved, the selection is left as the tree sets it.
                        TreeNode[] nodes = treeView_Connections.Nodes.Find(selectedTreeNodeName, true);

                        if (nodes != null && nodes.Length > 0)
                        {
                            treeView_Connections.SelectedNode = nodes[0];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GetString("ErrorOccured") + Resources.GetString("toolStripButton_Refresh.Text") + " :\n\n" + ex.ToString(), Resources.GetString("ErrorOccured_Title"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Collects the Name, a full path, of each expanded node in the subtree, recursing into all
        /// children, including those under a collapsed parent. Because of this, inner groups keep
        /// their expanded flag across a rebuild even while their parent is closed.
        /// </summary>
        public void getAllVisibleNodes(TreeNode tn)
        {
            if (tn != null  && tn.IsExpanded)
            {
                VisibleNodesList.Add(tn.Name);
            }

            if (tn != null && tn.Nodes.Count > 0)
            {
                for( int i = 0; i < tn.Nodes.Count; i++)
                    getAllVisibleNodes(tn.Nodes[i]);
            }
        }

        /// <summary>
        /// Adds nodes for a folder's contents depth-first: first its .vnc files as connection nodes
        /// (image 1), then each subfolder as a group node (image 8) that is filled recursively. A
        /// file's Text drops the extension, for example C:\Book\srv.vnc shows srv.
        /// </summary>
        public void populateTree(TreeNode tn, string folder)
        {
            // Only *.vnc files are listed, so other files in these folders do not appear in the
            // tree.
            string[] files = Directory.GetFiles(folder, "*.vnc");
            string[] folders = Directory.GetDirectories(folder);

            if (files != null && files.Length > 0)
            {
                for (int i = 0; i < files.Length; i++)
                {
                    TreeNode tn_child = new TreeNode(Path.GetFileNameWithoutExtension(files[i]), 1, 1);
                    // The full path as Name is the key that Find, the delete, move and launch
                    // handlers and the saved settings all rely on.
                    tn_child.Name = files[i];
                    tn.Nodes.Add(tn_child);
                }
            }

            if (folders != null && folders.Length > 0)
            {
                for (int i = 0; i < folders.Length; i++)
                {
                    // The group text is the folder's own name; e.g. "C:\Book\Work" under
                    // "C:\Book" shows "Work".
                    TreeNode tn_child = new TreeNode(Path.GetFileName(folders[i]), 8, 8);
                    tn_child.Name = folders[i];

                    tn.Nodes.Add(tn_child);

                    populateTree(tn_child, folders[i]);
                }
            }
        }
 
        /// <summary>
        /// Opens the settings dialog. Only on OK is the language applied again and the labels
        /// reloaded, using the same rules as the constructor.
        /// </summary>
        private void toolStripButton_preferences_Click(object sender, EventArgs e)
        {
            Form_mainSettings frm = new Form_mainSettings();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (Properties.Settings.Default.Language == "English")
                    Thread.CurrentThread.CurrentUICulture = Form_main.EnglishCulture;

                if (Properties.Settings.Default.Language == "Deutsch")
                    Thread.CurrentThread.CurrentUICulture = Form_main.GermanCulture;

                if (Properties.Settings.Default.Language == "Auto")
                    Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.CurrentCulture;

                // Unknown values fall back to "Auto" and are saved, as they are at startup.
                if (Properties.Settings.Default.Language != "English" && Properties.Settings.Default.Language != "Deutsch" && Properties.Settings.Default.Language != "Auto")
                {
                    Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.CurrentCulture;
                    Properties.Settings.Default.Language = "Auto";
                    Properties.Settings.Default.Save();
                    Properties.Settings.Default.Reload();
                }

                // UpdateUI relabels the controls from the resources in the newly chosen culture.
                this.UpdateUI();
            }
        }

        #endregion
       

        #region ContextMenu and TreeView Events / Drag Drop

        /************************************************************************/
        /* ContextMenu and TreeView Events                                      */
        /************************************************************************/

        private void setMenuEnabledStates(TreeNode tn)
        {
            // The node's kind is read from SelectedImageIndex. Image 1 is a connection file, which
            // enables every action, including Connect and Export.
            if (tn.SelectedImageIndex == 1)      //VNC
            {
                toolStripButton_AddConnection.Enabled = true;
                toolStripButton_Connect.Enabled = true;
                toolStripButton_Edit.Enabled = true;
                toolStripButton_DeleteConnection.Enabled = true;

                ToolStripMenuItem_add.Enabled = true;
                ToolStripMenuItem_Add_Main.Enabled = true;
                ToolStripMenuItem_connect.Enabled = true;
                ToolStripMenuItem_Connect_Main.Enabled = true;
                ToolStripMenuItem_delete.Enabled = true;
                ToolStripMenuItem_Delete_Main.Enabled = true;
                ToolStripMenuItem_edit.Enabled = true;
                ToolStripMenuItem_edit_Main.Enabled = true;
                ToolStripMenuItem_Export.Enabled = true;
                ToolStripMenuItem_export_context.Enabled = true;

                // The labels are read from the resources on each call, so they follow the current
                // UI culture.
                ToolStripMenuItem_edit.Text = Resources.GetString("EditText");
                ToolStripMenuItem_edit_Main.Text = Resources.GetString("EditText");
                toolStripButton_Edit.Text = Resources.GetString("EditText");
            }
            else if (tn.SelectedImageIndex == 8)      //Katalog 
            {
                // For a group (image 8), Connect and Export are disabled, and Edit is relabeled
                // Rename because editing a group renames its folder.
                toolStripButton_AddConnection.Enabled = true;
                toolStripButton_Connect.Enabled = false;
                toolStripButton_Edit.Enabled = true;
                toolStripButton_DeleteConnection.Enabled = true;

                ToolStripMenuItem_add.Enabled = true;
                ToolStripMenuItem_Add_Main.Enabled = true;
                ToolStripMenuItem_connect.Enabled = false;
                ToolStripMenuItem_Connect_Main.Enabled = false;
                ToolStripMenuItem_delete.Enabled = true;
                ToolStripMenuItem_Delete_Main.Enabled = true;
                ToolStripMenuItem_edit.Enabled = true;  //rename catalog
                ToolStripMenuItem_edit_Main.Enabled = true; //rename catalog
                ToolStripMenuItem_Export.Enabled = false;
                ToolStripMenuItem_export_context.Enabled = false;

                ToolStripMenuItem_edit.Text = Resources.GetString("RenameText");
                ToolStripMenuItem_edit_Main.Text = Resources.GetString("RenameText");
                toolStripButton_Edit.Text = Resources.GetString("RenameText");
            }
            else
            {
                // Any other node, in this tree the root (image 2), allows only adding. Delete and
                // Edit stay disabled, so the root cannot be removed or renamed through these
                // controls.
                toolStripButton_AddConnection.Enabled = true;
                toolStripButton_Connect.Enabled = false;
                toolStripButton_Edit.Enabled = false;
                toolStripButton_DeleteConnection.Enabled = false;

                ToolStripMenuItem_add.Enabled = true;
                ToolStripMenuItem_Add_Main.Enabled = true;
                ToolStripMenuItem_connect.Enabled = false;
                ToolStripMenuItem_Connect_Main.Enabled = false;
                ToolStripMenuItem_delete.Enabled = false;
                ToolStripMenuItem_Delete_Main.Enabled = false;
                ToolStripMenuItem_edit.Enabled = false;
                ToolStripMenuItem_edit_Main.Enabled = false;
                ToolStripMenuItem_Export.Enabled = false;
                ToolStripMenuItem_export_context.Enabled = false;

                ToolStripMenuItem_edit.Text = Resources.GetString("EditText");
                ToolStripMenuItem_edit_Main.Text = Resources.GetString("EditText");
                toolStripButton_Edit.Text = Resources.GetString("EditText");
            }
        }

        /// <summary>
        /// Handles selection, double-click launching and the start of drag moves for the tree.
        /// </summary>
        private void treeView_Connections_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // The hit test uses the event's client coordinates, and tn is null when the click
                // lands on empty space.
                TreeNode tn = treeView_Connections.GetNodeAt(e.X, e.Y);

                // Menu states are refreshed only when the clicked node differs from the selection.
                // This happens before the node is selected, so a right click opens the context
                // menu with the right items enabled.
                if (tn != null && (tn != treeView_Connections.SelectedNode))
                {
                    setMenuEnabledStates(tn);

                    if (e.Button == MouseButtons.Right || e.Button == MouseButtons.Left)
                        treeView_Connections.SelectedNode = tn;
                }

                // The inner catch silently absorbs failures from launching or dragging, including
                // a null tn when a double click lands on empty space.
                try
                {
                    // A double click on a connection node launches it. Otherwise a left press
                    // starts a move drag of the selected node, and DoDragDrop blocks until the
                    // drop ends while DragOver and DragDrop handle the rest.
                    if (e.Clicks == 2 && tn.SelectedImageIndex == 1)
                        this.toolStripButton_Connect_Click(null, null);
                    else if (e.Button == MouseButtons.Left && treeView_Connections.GetNodeAt(e.X, e.Y) != null)
                        treeView_Connections.DoDragDrop(treeView_Connections.SelectedNode, DragDropEffects.Move);
                }
                catch { }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GetString("ErrorOccured_Title") + ":\n\n" + ex.ToString(), Resources.GetString("ErrorOccured_Title"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        #endregion

        #region Context Menu Events

        /************************************************************************/
        /* Context Menu Events                                                  */
        /************************************************************************/

        private void ToolStripMenuItem_import_Click(object sender, EventArgs e)
        {

            // Lets the user pick several .vnc files, starting on the desktop, and copies them into
            // the address book root.
            OpenFileDialog open = new OpenFileDialog();
            open.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            open.Filter = "vnc files (*.vnc)|*.vnc";
            open.FilterIndex = 1;
            open.RestoreDirectory = false;
            open.Multiselect = true;

            // Any dialog result other than OK counts as cancelled and is reported.
            if (open.ShowDialog() != DialogResult.OK)
            {
                MessageBox.Show(Resources.GetString("Import_Canceled"), Resources.GetString("Import_Canceled"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if (Path.GetFullPath(Path.GetDirectoryName(open.FileName)).ToLower().Trim() == Path.GetFullPath(personalAddressBookFolder).ToLower().Trim())
            {
                // Files picked from the root folder itself are refused. The check compares
                // lowercased full paths, using the folder of the first selected file.
                MessageBox.Show(Resources.GetString("Cant_Import"), Resources.GetString("Import_Canceled"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                if (open.FileNames.Length > 0)
                {
                    // Writes the count only to the console output and has no effect on the UI.
                    Console.WriteLine(open.FileNames.Length);

                    for (int i = 0; i < open.FileNames.Length; i++)
                    {
                        // Imports go to the root folder, not to the selected group.
                        string destinationfilename = personalAddressBookFolder + "\\" + Path.GetFileName(open.FileNames[i]);
                        string sourcename = open.FileNames[i];

                        // A free name is copied as it is. A taken name gets "_imported_" plus the
                        // current ticks, for example srv.vnc becomes srv_imported_<ticks>.vnc, so
                        // no existing file is overwritten.
                        if (sourcename.Trim().ToLower().EndsWith(".vnc") && !File.Exists(destinationfilename))
                        {
                            File.Copy(sourcename, destinationfilename);
                        }
                        else if (sourcename.Trim().ToLower().EndsWith(".vnc") && File.Exists(destinationfilename))
                        {
                            File.Copy(sourcename, personalAddressBookFolder + "\\" + Path.GetFileNameWithoutExtension(open.FileNames[i]) + "_imported_" + DateTime.Now.Ticks.ToString() + ".vnc");
                        }
                    }
                }

                this.toolStripButton_Refresh_Click(this, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GetString("ErrorOccured") + Resources.GetString("ToolStripMenuItem_import.Text") + " :\n\n" + ex.ToString(), Resources.GetString("ErrorOccured_Title"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.toolStripButton_Refresh_Click(this, null);
            }
        }

        /// <summary>
        /// Copies the selected connection file to a location the user chooses.
        /// </summary>
        private void ToolStripMenuItem_Export_Click(object sender, EventArgs e)
        {
            // Only an existing connection file below the root can be exported; for any other
            // selection nothing happens.
            if (treeView_Connections.SelectedNode != null && treeView_Connections.SelectedNode.Level > 0 && File.Exists(treeView_Connections.SelectedNode.Name))
            {
                try
                {
                    SaveFileDialog save = new SaveFileDialog();

                    save.Filter = "vnc files (*.vnc)|*.vnc";
                    save.FilterIndex = 1;
                    // The save dialog proposes the file's own name.
                    save.FileName = Path.GetFileName(treeView_Connections.SelectedNode.Name);
                    save.RestoreDirectory = true;

                    if (save.ShowDialog() != DialogResult.OK)
                    {
                        // These messages are fixed English text rather than resource lookups.
                        MessageBox.Show("Export canceled.", "Export Canceled", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else if (Path.GetFullPath(Path.GetDirectoryName(save.FileName)).ToLower().Trim() == Path.GetFullPath(personalAddressBookFolder).ToLower().Trim())
                    {
                        // Saving into the address book root is refused, compared as lowercased
                        // full paths. Saving anywhere else overwrites an existing target, because
                        // File.Copy is called with overwrite set to true.
                        MessageBox.Show("Cant export to source folder.", "Export Canceled", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else

                        File.Copy(treeView_Connections.SelectedNode.Name, save.FileName, true);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Resources.GetString("ErrorOccured") + Resources.GetString("ToolStripMenuItem_Export.Text") + " :\n\n" + ex.ToString(), Resources.GetString("ErrorOccured_Title"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.toolStripButton_Refresh_Click(this, null);
                }
            }
        }

        /// <summary>
        /// Creates a connection through the chooser dialog, saves it into the root folder and
        /// launches it right away.
        /// </summary>
        private void toolStripButton_quickConnect_Click(object sender, EventArgs e)
        {
            Form_QuickConnectionChooser frm = new Form_QuickConnectionChooser();
            // The chooser fills glob_VNCSettings. A blank connection name is treated like a
            // cancel, and nothing is saved.
            if (frm.ShowDialog() == DialogResult.OK && frm.glob_VNCSettings.Connection_Name.Trim() != "")
            {
                // Existing files are never overwritten: 0 keeps the name, and any other value
                // appends "_N". Example: srv becomes srv_3 when srv.vnc and srv_2.vnc exist.
                int connNumber = getConnectionNumber(frm.glob_VNCSettings.Connection_Name.Trim(), personalAddressBookFolder);

                if (connNumber > 0)
                    frm.glob_VNCSettings.Connection_Name = frm.glob_VNCSettings.Connection_Name.Trim() + "_" + connNumber;

                // The connection is saved into the root folder under its possibly suffixed name
                // before it is launched.
                frm.glob_VNCSettings.saveSettings(personalAddressBookFolder + "\\" + frm.glob_VNCSettings.Connection_Name.Trim() + ".vnc");

                this.toolStripButton_Refresh_Click(this, null);

                try
                {
                    // The launch goes through the shell's .vnc association, as the Connect action
                    // does.
                    if (File.Exists(personalAddressBookFolder + "\\" + frm.glob_VNCSettings.Connection_Name.Trim() + ".vnc"))
                    {
                        Process proc = new Process();
                        proc.StartInfo = new ProcessStartInfo(personalAddressBookFolder + "\\" + frm.glob_VNCSettings.Connection_Name.Trim() + ".vnc"); ;
                        proc.Start();
                    }
                    else
                    {
                        this.toolStripButton_Refresh_Click(this, null);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Resources.GetString("ErrorOccured") + Resources.GetString("toolStripButton_quickConnect.Text") + " :\n\n" + ex.ToString(), Resources.GetString("ErrorOccured_Title"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.toolStripButton_Refresh_Click(this, null);
                }
            }
        }

        /// <summary>
        /// Asks for the viewer executable and, if one is chosen, writes the .vnc association under
        /// HKEY_CLASSES_ROOT. Cancelling writes nothing.
        /// </summary>
        private void assocVNCFiles()
        {
            OpenFileDialog open = new OpenFileDialog();
            open.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            open.Filter = "vncviewer.exe (vncviewer.exe)|vncviewer.exe";
            open.FilterIndex = 1;
            open.RestoreDirectory = true;
            open.Multiselect = false;

            if (open.ShowDialog() == DialogResult.OK)
            {
                // Maps the .vnc extension to the VncViewer.Config class name.
                RegistryKey key = Registry.ClassesRoot.CreateSubKey(".vnc");
                key.SetValue("", "VncViewer.Config", RegistryValueKind.String);

                key = Registry.ClassesRoot.CreateSubKey("VncViewer.Config");
                key.SetValue("", "VNCviewer Config File", RegistryValueKind.String);
                RegistryKey key_icon = key.CreateSubKey("DefaultIcon");
                // DefaultIcon holds "<exe path>,0", and getVncViewerPathRegistry later recovers
                // the viewer path by cutting this value at the comma.
                key_icon.SetValue("", open.FileName + ",0", RegistryValueKind.String);

                key = key.CreateSubKey("shell");
                key = key.CreateSubKey("open");
                key = key.CreateSubKey("command");
                // The open command runs the viewer with -config and the quoted file path, so
                // starting a .vnc file loads it in the viewer.
                key.SetValue("", "\"" + open.FileName + "\" -config \"%1\"", RegistryValueKind.String);
            }
        }

        public static string getVncViewerPathRegistry()
        {
            // Returns the text before the first comma of VncViewer.Config\DefaultIcon; for example
            // "C:\Tools\vncviewer.exe,0" gives C:\Tools\vncviewer.exe. A missing key or value, or
            // a value without a comma, throws inside the try and yields an empty string.
            try
            {
                RegistryKey key = Registry.ClassesRoot.OpenSubKey("VncViewer.Config");
                key = key.OpenSubKey("DefaultIcon");
                string val = key.GetValue("").ToString();

                return val.Substring(0, val.IndexOf(",")).Trim();
            }
            catch
            {
                return "";
            }
        }

        private void ToolStripMenuItem_associatevncWithUltraVNCViewer_Click(object sender, EventArgs e)
        {
            // Asks before rewriting the association, then reuses assocVNCFiles.
            DialogResult result = MessageBox.Show(Resources.GetString("ToolStripMenuItem_associatevncWithUltraVNCViewer_Message"), Resources.GetString("ToolStripMenuItem_associatevncWithUltraVNCViewer_Message_Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
                assocVNCFiles();
        }

        private void ToolStripMenuItem_VisitHome_Click(object sender, EventArgs e)
        {
            // Opens the project homepage through the shell's default handler, and any failure is
            // ignored.
            try
            {
                Process proc = new Process();
                proc.StartInfo = new ProcessStartInfo("http://sourceforge.net/projects/vncaddressbook/");
                proc.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Switches between tray and taskbar. Because SizeChanged also fires on ordinary resizing,
        /// the tree is rebuilt on each size change of a visible window.
        /// </summary>
        private void Form_main_SizeChanged(object sender, EventArgs e)
        {
            // Minimizing hides the window from the taskbar and shows the tray icon. The expanded
            // groups are recorded first so they can be restored later.
            if (this.WindowState == FormWindowState.Minimized)
            {
                if (treeView_Connections.Nodes != null && treeView_Connections.Nodes.Count > 0)
                {
                    VisibleNodesList.Clear();

                    for (int i = 0; i < treeView_Connections.Nodes.Count; i++)
                        getAllVisibleNodes(treeView_Connections.Nodes[i]);
                }

                this.ShowInTaskbar = false;
                this.notifyIcon1.Visible = true;
            }
            else
            {
                // Any other state shows the window again, hides the tray icon and remembers the
                // state for later restores from the tray.
                this.ShowInTaskbar = true;
                this.notifyIcon1.Visible = false;
                lastWindowState = this.WindowState;

                // The recorded groups are expanded again, and the refresh then rebuilds the tree
                // from disk. This picks up changes made while the window was minimized and keeps
                // the expansion it finds.
                for (int i = 0; i < VisibleNodesList.Count; i++)
                {
                    TreeNode[] nodes = treeView_Connections.Nodes.Find(VisibleNodesList[i], true);

                    if (nodes != null && nodes.Length > 0)
                        nodes[0].Expand();
                }

                toolStripButton_Refresh_Click(null, null);
            }
        }

        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            // Going back to lastWindowState raises SizeChanged, whose non-minimized branch brings
            // the window back to the taskbar.
            this.WindowState = lastWindowState;
        }

        private void toolStripMenuItem_Preferences_Notify_Click(object sender, EventArgs e)
        {
            // The window is restored before the settings dialog opens, and then the same handler
            // as the toolbar button runs.
            this.WindowState = lastWindowState;
            this.toolStripButton_preferences_Click(null, null);
        }

        private void ToolStripMenuItem_restoreWindow_Click(object sender, EventArgs e)
        {
            // Restores the window to its last state, as a double click on the tray icon does.
            this.WindowState = lastWindowState;
        }

        /// <summary>
        /// Marks the node under the pointer as the drop target and scrolls the tree near its edges
        /// during a drag.
        /// </summary>
        private void treeView_Connections_DragOver(object sender, DragEventArgs e)
        {
            // The default is no drop, and Move is allowed only while the pointer is over a node.
            e.Effect = DragDropEffects.None;
            // DragEventArgs gives screen coordinates, so they are converted to tree client
            // coordinates before the hit test.
            TreeNode tn = treeView_Connections.GetNodeAt(treeView_Connections.PointToClient(new Point(e.X, e.Y)).X, treeView_Connections.PointToClient(new Point(e.X, e.Y)).Y);

            // Scrolling runs on each DragOver event, so holding the pointer near an edge keeps the
            // tree scrolling.
            DragScroll();

            if (tn != null)
            {
                e.Effect = DragDropEffects.Move;
                // CurrentDragOverNode tracks the highlighted target. The old node is reset to
                // normal colors before the new one is highlighted, so only one node is highlighted
                // at a time.
                if (CurrentDragOverNode == null)
                {
                    CurrentDragOverNode = tn;
                    setSelectedColor();
                }
                else if (tn != CurrentDragOverNode)
                {
                    setNormalColor();
                    CurrentDragOverNode = tn;
                    setSelectedColor();
                }
            }
            else
                setNormalColor();
        }

        private void DragScroll()
        {
            // Uses the live cursor position. Within 20 pixels of the bottom it scrolls one line
            // down, and within 20 of the top one line up; for example, with a tree height of 484,
            // a cursor at y = 470 scrolls down.
            Point pt = treeView_Connections.PointToClient(Cursor.Position);
            // Sent to the tree's own window handle, so the tree scrolls by one line per DragOver
            // event.
            const int WM_VSCROLL = 277;
            if (pt.Y + 20 > treeView_Connections.Height)
            {
                //scroll down a bit
                SendMessage(treeView_Connections.Handle, WM_VSCROLL, 1, 0);
            }
            else if (pt.Y < 20)
            {
                //scroll up a bit
                SendMessage(treeView_Connections.Handle, WM_VSCROLL, 0, 0);
            }
        }
        /// <summary>
        /// The node currently highlighted as the drop target, null until the first DragOver over a
        /// node. setNormalColor resets its colors but does not clear the field.
        /// </summary>
        private TreeNode CurrentDragOverNode = null;

        /// <summary>
        /// Moves the dragged connection file or group into the folder of the node it is dropped on,
        /// after the user confirms.
        /// </summary>
        private void treeView_Connections_DragDrop(object sender, DragEventArgs e)
        {
            // Hit test for the drop target in client coordinates. The dragged item is the tree's
            // SelectedNode, which was set when MouseDown started the drag.
            TreeNode tn = treeView_Connections.GetNodeAt(treeView_Connections.PointToClient(new Point(e.X, e.Y)).X, treeView_Connections.PointToClient(new Point(e.X, e.Y)).Y);
            bool isFile = false;
            string targetFolder;

            if (tn != null && treeView_Connections.SelectedNode != null)
            {
                try
                {
                    // A path ending in .vnc is treated as a connection file, and any other path as
                    // a group folder.
                    if (treeView_Connections.SelectedNode.Name.Trim().ToLower().EndsWith(".vnc"))
                        isFile = true;
                    else
                        isFile = false;

                    targetFolder = "";

                    // Dropping on a connection means its folder, and dropping on a group or the
                    // root means that folder. Example: dropping on C:\Book\Work\b.vnc targets
                    // C:\Book\Work.
                    if (tn.Name.ToLower().Trim().EndsWith(".vnc"))
                        targetFolder = Path.GetDirectoryName(tn.Name);
                    else
                        targetFolder = tn.Name;

                    // A destination equal to the current path means no move. Example: dragging
                    // C:\Book\Work\a.vnc onto C:\Book\Work\b.vnc gives C:\Book\Work\a.vnc again.
                    if (Path.GetFullPath(treeView_Connections.SelectedNode.Name).ToLower() == Path.GetFullPath(targetFolder + "\\" + Path.GetFileName(treeView_Connections.SelectedNode.Name)).ToLower())
                    {
                        setNormalColor();
                        return;
                    }
                    else if (!isFile && Path.GetFullPath(targetFolder + "\\" + Path.GetFileName(treeView_Connections.SelectedNode.Name)).ToLower().StartsWith(Path.GetFullPath(treeView_Connections.SelectedNode.Name).ToLower() + Path.DirectorySeparatorChar))
                    {
                        // This is reached when a group would land inside itself or one of its own
                        // subgroups. Example: dropping C:\Book\Work onto C:\Book\Work\Lab gives
                        // the target C:\Book\Work\Lab\Work, which starts with the source path and a
                        // separator, so the drop is ignored. A sibling such as C:\Book\Workshop
                        // doesn't match.
                        setNormalColor();
                        // Since every node lies under the address book root, a drag of the root
                        // node itself always ends here, so the root cannot be moved.
                        return;
                    }
                    else if (MessageBox.Show(Resources.GetString("Realy_Move_Message"), Resources.GetString("Realy_Move_Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // For a file, an existing file with the same name in the target is deleted
                        // only after the user agrees, and declining aborts the move.
                        if (isFile)
                        {
                            if (File.Exists(targetFolder + "\\" + Path.GetFileName(treeView_Connections.SelectedNode.Name)))
                            {
                                if (MessageBox.Show(Resources.GetString("ConnectionExsistsInGroup_Message"), Resources.GetString("ConnectionExsistsInGroup_Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    File.Delete(targetFolder + "\\" + Path.GetFileName(treeView_Connections.SelectedNode.Name));
                                else
                                {
                                    setNormalColor();
                                    return;
                                }
                            }
                        }
                        else if (Directory.Exists(targetFolder + "\\" + Path.GetFileName(treeView_Connections.SelectedNode.Name)))
                        {
                            // An existing group with the same name in the target is removed
                            // recursively, with all its contents, once the user confirms.
                            if (MessageBox.Show(Resources.GetString("GroupExistsOnMove_Message"), Resources.GetString("GroupExistsOnMove_Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                Directory.Delete(targetFolder + "\\" + Path.GetFileName(treeView_Connections.SelectedNode.Name), true);
                            else
                            {
                                setNormalColor();
                                return;
                            }
                        }

                        // Directory.Move moves either the .vnc file or the whole group folder into
                        // the target folder, keeping its name.
                        Directory.Move(treeView_Connections.SelectedNode.Name, targetFolder + "\\" + Path.GetFileName(treeView_Connections.SelectedNode.Name));
                        this.toolStripButton_Refresh_Click(this, null);
                        setNormalColor();
                    }
                    // The colors are reset also when the user declines the move.
                    setNormalColor();
                }
                catch (Exception ex)
                {
                    // The error path resets the highlight, reports the exception and rebuilds the
                    // tree.
                    setNormalColor();
                    MessageBox.Show(Resources.GetString("ErrorOccured") + Resources.GetString("toolStripButton_quickConnect.Text") + " :\n\n" + ex.ToString(), Resources.GetString("ErrorOccured_Title"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.toolStripButton_Refresh_Click(this, null);
                }
            }
        }

        private void setSelectedColor()
        {
           // Highlights the drop target with the system caption colors, and setNormalColor puts
           // the window colors back.
           if(CurrentDragOverNode!= null)
           {
               CurrentDragOverNode.BackColor = Color.FromKnownColor(KnownColor.ActiveCaption);
               CurrentDragOverNode.ForeColor = Color.FromKnownColor(KnownColor.ActiveCaptionText);
           }
        }

        private void setNormalColor()
        {
            // Resets the node to the system window colors. CurrentDragOverNode stays set, so the
            // next DragOver compares against it.
            if (CurrentDragOverNode != null)
            {
                CurrentDragOverNode.BackColor = Color.FromKnownColor(KnownColor.Window);
                CurrentDragOverNode.ForeColor = Color.FromKnownColor(KnownColor.WindowText);
            }
        }

        private void ToolStripMenuItem_showInWindowsExplorer_Main_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a folder through the shell: a connection's containing folder, or a group's
                // or the root's own folder. Failures are ignored.
                if (treeView_Connections.SelectedNode != null)
                {
                    if (treeView_Connections.SelectedNode.Name.ToLower().Trim().EndsWith(".vnc"))
                    {
                        Process proc = new Process();
                        proc.StartInfo = new ProcessStartInfo(Path.GetDirectoryName(treeView_Connections.SelectedNode.Name));
                        proc.Start();
                    }
                    else
                    {
                        Process proc = new Process();
                        proc.StartInfo = new ProcessStartInfo(treeView_Connections.SelectedNode.Name);
                        proc.Start();
                    }
                }
            }
            catch { }
        }

        private void ToolStripMenuItem_ConnectExplorer_Click(object sender, EventArgs e)
        {
            // Works only for existing connection files. It reads the saved server entry and opens
            // the host's share list by starting \\host through the shell.
            if (treeView_Connections.SelectedNode != null && treeView_Connections.SelectedNode.Level > 0 && treeView_Connections.SelectedNode.SelectedImageIndex == 1 && File.Exists(treeView_Connections.SelectedNode.Name))
            {
                VNCSettingsClass vncConn = new VNCSettingsClass(treeView_Connections.SelectedNode.Name);
                Process proc = new Process();
                string host = vncConn.VNC_Server.Trim();
                // Everything from the first colon on is dropped; for example "pc1:5901" becomes
                // "pc1".
                if (host.Contains(":"))
                    host = host.Substring(0, host.IndexOf(":"));

                // A host holding a backslash or slash would make the path below name a share or a
                // file on that host instead of its share list, so such hosts start nothing.
                if (host.IndexOfAny(new char[] { '\\', '/' }) >= 0)
                    return;

                // The host is written only to the console output.
                Console.WriteLine(host);
                proc.StartInfo = new ProcessStartInfo("\\\\" + host);
                proc.Start();
            }
        }

        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a left click restores the window, and a right click is left to the icon's
            // context menu.
            if (e.Button == MouseButtons.Left)
                this.WindowState = lastWindowState;
        }

        #endregion

        #region Form Save / Load
        /// <summary>
        /// Applies the saved size, the maximized flag, the selection and the expanded groups to the
        /// tree built in the constructor.
        /// </summary>
        private void Form_main_Load(object sender, EventArgs e)
        {
            // The saved size is used only when it is at least 800 wide and 600 high. Otherwise the
            // designer size stays, and all the restore steps below are skipped.
            if (Properties.Settings.Default.MainWindowSize_Height >= 600 && Properties.Settings.Default.MainWindowSize_width >= 800)
            {
                this.Size = new System.Drawing.Size(Properties.Settings.Default.MainWindowSize_width, Properties.Settings.Default.MainWindowSize_Height);
                this.CenterToScreen();
                // Maximizing is applied after sizing, so the saved size is the normal size behind
                // the maximized window.
                if (Properties.Settings.Default.Maximized)
                    this.WindowState = FormWindowState.Maximized;

                // The tree already exists from the constructor's refresh, so the saved paths can
                // be looked up with Find.
                if (Properties.Settings.Default.LastSelectedNode != null && Properties.Settings.Default.LastSelectedNode.Trim() != "")
                {
                    TreeNode[] nodes = treeView_Connections.Nodes.Find(Properties.Settings.Default.LastSelectedNode, true);

                    if (nodes != null && nodes.Length > 0)
                    {
                        treeView_Connections.SelectedNode = nodes[0];
                    }
                }

                if (Properties.Settings.Default.LastExpandedGroups != null)
                {

                    for (int i = 0; i < Properties.Settings.Default.LastExpandedGroups.Count; i++)
                    {
                        // Groups that no longer exist on disk are skipped.
                        TreeNode[] nodes = treeView_Connections.Nodes.Find(Properties.Settings.Default.LastExpandedGroups[i], true);

                        if (nodes != null && nodes.Length > 0)
                            nodes[0].Expand();
                    }

                    // This refresh records the expansion just applied, rebuilds the tree from disk
                    // and applies the expansion and selection again.
                    toolStripButton_Refresh_Click(null, null);
                }
            }
        }

        private void Form_main_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The size is stored only for a window that is not maximized. When it is
                // maximized, only the flag is set and the previously stored normal size is kept.
                if (this.WindowState != FormWindowState.Maximized)
                {
                    Properties.Settings.Default.Maximized = false;
                    Properties.Settings.Default.MainWindowSize_Height = this.Size.Height;
                    Properties.Settings.Default.MainWindowSize_width = this.Size.Width;
                }
                else
                {
                    Properties.Settings.Default.Maximized = true;
                }

                // Stored as the full path, which Load looks up again as a node key.
                if (treeView_Connections.SelectedNode != null)
                    Properties.Settings.Default.LastSelectedNode = treeView_Connections.SelectedNode.Name;

                // The expanded groups are collected into the shared list and then copied into the
                // settings collection, which is created if the setting had none.
                if (treeView_Connections.Nodes != null && treeView_Connections.Nodes.Count > 0)
                {
                    VisibleNodesList.Clear();

                    if (Properties.Settings.Default.LastExpandedGroups == null)
                        Properties.Settings.Default.LastExpandedGroups = new System.Collections.Specialized.StringCollection();

                    Properties.Settings.Default.LastExpandedGroups.Clear();

                    for (int i = 0; i < treeView_Connections.Nodes.Count; i++)
                        getAllVisibleNodes(treeView_Connections.Nodes[i]);

                    for (int i = 0; i < VisibleNodesList.Count; i++)
                        Properties.Settings.Default.LastExpandedGroups.Add(VisibleNodesList[i]);
                }

                // Save writes everything to the user settings. Any exception is written to the
                // console, and closing continues.
                Properties.Settings.Default.Save();
            }
            catch (Exception ex) { Console.WriteLine(ex.ToString()); }
        }

        #endregion

        private void button_ExpandAll_Click(object sender, EventArgs e)
        {
            if (treeView_Connections.Nodes.Count > 0)
            {
                // Expands every node in the tree.
                this.treeView_Connections.ExpandAll();
                this.treeView_Connections.Nodes[0].Expand();
            }
        }

        private void button_CollapseAll_Click(object sender, EventArgs e)
        {
            if (treeView_Connections.Nodes.Count > 0)
            {
                // After everything is collapsed the root is opened again, so the top-level
                // connections and groups stay visible.
                this.treeView_Connections.CollapseAll();
                this.treeView_Connections.Nodes[0].Expand();
            }
        }

        private void ToolStripMenuItem_passwordEncryptionTool_Click(object sender, EventArgs e)
        {
            // Opens the password tool modally, without using the tree or the selection.
            Form_EncryptPasswordDialog frm = new Form_EncryptPasswordDialog();
            frm.ShowDialog();
        }

        // Putty SSH client
        private void ToolStripMenuItem_SSH_Click(object sender, EventArgs e)
        {
            // The relative path means the client executable is looked for in the process's current
            // working directory, which need not be the program folder.
            if (File.Exists("putty.exe"))
            {
                // Only connection nodes qualify. The host comes from the saved server entry, with
                // any port part after a colon removed.
                if (treeView_Connections.SelectedNode != null && treeView_Connections.SelectedNode.Level > 0 && treeView_Connections.SelectedNode.SelectedImageIndex == 1 && File.Exists(treeView_Connections.SelectedNode.Name))
                {
                    VNCSettingsClass vncConn = new VNCSettingsClass(treeView_Connections.SelectedNode.Name);
                    Process proc = new Process();
                    string host = vncConn.VNC_Server.Trim();
                    if (host.Contains(":"))
                        host = host.Substring(0, host.IndexOf(":"));

                    // A host starting with '-' or containing whitespace or a quote starts nothing,
                    // so the client cannot read the value as an option or split it into extra
                    // arguments.
                    if (host.StartsWith("-") || host.IndexOfAny(new char[] { ' ', '\t', '"' }) >= 0)
                        return;

                    Console.WriteLine(host);
                    // The host is passed as the only command-line argument.
                    proc.StartInfo = new ProcessStartInfo("putty.exe", host);
                    proc.Start();
                }
            } 
            else
            {
                // When the executable is missing, the user is told and the client's download page
                // is opened through the shell.
                MessageBox.Show("Putty client not found. Please download Putty.exe from the official website to the VNC Address Book main Directory and restart the Application.", "Putty client not found", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Process proc = new Process();
                proc.StartInfo = new ProcessStartInfo("http://www.chiark.greenend.org.uk/~sgtatham/putty/download.html");
                proc.Start();
            }

        }

        // Putty telnet
        private void ToolStripMenuItem_Telnet_Click(object sender, EventArgs e)
        {
            // Same checks and host handling as the SSH action, and only the command line differs.
            if (File.Exists("putty.exe"))
            {
                if (treeView_Connections.SelectedNode != null && treeView_Connections.SelectedNode.Level > 0 && treeView_Connections.SelectedNode.SelectedImageIndex == 1 && File.Exists(treeView_Connections.SelectedNode.Name))
                {
                    VNCSettingsClass vncConn = new VNCSettingsClass(treeView_Connections.SelectedNode.Name);
                    Process proc = new Process();
                    string host = vncConn.VNC_Server.Trim();
                    if (host.Contains(":"))
                        host = host.Substring(0, host.IndexOf(":"));

                    if (host.StartsWith("-") || host.IndexOfAny(new char[] { ' ', '\t', '"' }) >= 0)
                        return;

                    Console.WriteLine(host);
                    // The host follows a -telnet option instead of standing alone.
                    proc.StartInfo = new ProcessStartInfo("putty.exe", "-telnet " + host);
                    proc.Start();
                }
            }
            else
            {
                // Handles a missing client in the same way as the SSH action.
                MessageBox.Show("Putty client not found. Please download Putty.exe from the official website to the VNC Address Book main Directory and restart the Application.", "Putty client not found", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Process proc = new Process();
                proc.StartInfo = new ProcessStartInfo("http://www.chiark.greenend.org.uk/~sgtatham/putty/download.html");
                proc.Start();
            }

        }
    }
}
