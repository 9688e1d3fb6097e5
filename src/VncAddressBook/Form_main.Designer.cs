using System;
namespace VncAddressBook
{
    partial class Form_main
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_main));
            this.treeView_Connections = new System.Windows.Forms.TreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_add = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_AddConnectionGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_connect = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_ConnectVNC_Context = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_ConnectExplorer_Context = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_import_context = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_export_context = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_showInWindowsExplorer = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_quickConnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_AddConnection = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_AddConnectionGroup = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_DeleteConnection = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Edit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Connect = new System.Windows.Forms.ToolStripSplitButton();
            this.ToolStripMenuItem_VNCConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_ConnectExplorer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Refresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_preferences = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ToolStripMenuItem_File = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_import = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Export = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_preferences = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Actions = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_quickConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Add_Main = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_AddConnectionGroup_main = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Delete_Main = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_edit_Main = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Connect_Main = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_VNCConnect_Main = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_ConnectExplorer_Main = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_refresh_Main = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_showInWindowsExplorer_Main = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_associatevncWithUltraVNCViewer = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_passwordEncryptionTool = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Help_Main = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_VisitHome = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_About = new System.Windows.Forms.ToolStripMenuItem();
            this.button_Close = new System.Windows.Forms.Button();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip_NotifyIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_restoreWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Preferences_Notify = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_exit_Notify = new System.Windows.Forms.ToolStripMenuItem();
            this.button_ExpandAll = new System.Windows.Forms.Button();
            this.button_CollapseAll = new System.Windows.Forms.Button();
            this.ToolStripMenuItem_SSH = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Telnet = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_SSH_Main = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Telnet_Main = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_SSH_Context = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Telnet_Context = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip_NotifyIcon.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView_Connections
            // 
            this.treeView_Connections.AllowDrop = true;
            this.treeView_Connections.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.treeView_Connections.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeView_Connections.ContextMenuStrip = this.contextMenuStrip1;
            this.treeView_Connections.FullRowSelect = true;
            this.treeView_Connections.HideSelection = false;
            this.treeView_Connections.ImageIndex = 0;
            this.treeView_Connections.ImageList = this.imageList1;
            this.treeView_Connections.Location = new System.Drawing.Point(12, 54);
            this.treeView_Connections.Name = "treeView_Connections";
            this.treeView_Connections.SelectedImageIndex = 0;
            this.treeView_Connections.Size = new System.Drawing.Size(777, 484);
            this.treeView_Connections.TabIndex = 1;
            this.treeView_Connections.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView_Connections_DragDrop);
            this.treeView_Connections.DragOver += new System.Windows.Forms.DragEventHandler(this.treeView_Connections_DragOver);
            this.treeView_Connections.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView_Connections_MouseDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_add,
            this.toolStripMenuItem_AddConnectionGroup,
            this.ToolStripMenuItem_delete,
            this.ToolStripMenuItem_edit,
            this.ToolStripMenuItem_connect,
            this.toolStripSeparator10,
            this.ToolStripMenuItem_refresh,
            this.toolStripSeparator9,
            this.ToolStripMenuItem_import_context,
            this.ToolStripMenuItem_export_context,
            this.ToolStripMenuItem_showInWindowsExplorer});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(212, 236);
            // 
            // ToolStripMenuItem_add
            // 
            this.ToolStripMenuItem_add.Image = global::VncAddressBook.Properties.Resources.list_add_Connection;
            this.ToolStripMenuItem_add.Name = "ToolStripMenuItem_add";
            this.ToolStripMenuItem_add.Size = new System.Drawing.Size(211, 22);
            this.ToolStripMenuItem_add.Text = "Add Connection";
            this.ToolStripMenuItem_add.Click += new System.EventHandler(this.toolStripButton_AddConnection_Click);
            // 
            // toolStripMenuItem_AddConnectionGroup
            // 
            this.toolStripMenuItem_AddConnectionGroup.Image = global::VncAddressBook.Properties.Resources.list_add_ConnectionGroup;
            this.toolStripMenuItem_AddConnectionGroup.Name = "toolStripMenuItem_AddConnectionGroup";
            this.toolStripMenuItem_AddConnectionGroup.Size = new System.Drawing.Size(211, 22);
            this.toolStripMenuItem_AddConnectionGroup.Text = "Add Connection Group";
            this.toolStripMenuItem_AddConnectionGroup.Click += new System.EventHandler(this.toolStripButton_AddConnectionGroup_Click);
            // 
            // ToolStripMenuItem_delete
            // 
            this.ToolStripMenuItem_delete.Image = global::VncAddressBook.Properties.Resources.list_remove;
            this.ToolStripMenuItem_delete.Name = "ToolStripMenuItem_delete";
            this.ToolStripMenuItem_delete.Size = new System.Drawing.Size(211, 22);
            this.ToolStripMenuItem_delete.Text = "Delete Connection";
            this.ToolStripMenuItem_delete.Click += new System.EventHandler(this.toolStripButton_DeleteConnection_Click);
            // 
            // ToolStripMenuItem_edit
            // 
            this.ToolStripMenuItem_edit.Image = global::VncAddressBook.Properties.Resources.edit_find_replace;
            this.ToolStripMenuItem_edit.Name = "ToolStripMenuItem_edit";
            this.ToolStripMenuItem_edit.Size = new System.Drawing.Size(211, 22);
            this.ToolStripMenuItem_edit.Text = "Edit";
            this.ToolStripMenuItem_edit.Click += new System.EventHandler(this.toolStripButton_Edit_Click);
            // 
            // ToolStripMenuItem_connect
            // 
            this.ToolStripMenuItem_connect.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_ConnectVNC_Context,
            this.ToolStripMenuItem_ConnectExplorer_Context,
            this.ToolStripMenuItem_SSH_Context,
            this.ToolStripMenuItem_Telnet_Context});
            this.ToolStripMenuItem_connect.Image = global::VncAddressBook.Properties.Resources.connect;
            this.ToolStripMenuItem_connect.Name = "ToolStripMenuItem_connect";
            this.ToolStripMenuItem_connect.Size = new System.Drawing.Size(211, 22);
            this.ToolStripMenuItem_connect.Text = "Connect";
            this.ToolStripMenuItem_connect.Click += new System.EventHandler(this.toolStripButton_Connect_Click);
            // 
            // ToolStripMenuItem_ConnectVNC_Context
            // 
            this.ToolStripMenuItem_ConnectVNC_Context.Name = "ToolStripMenuItem_ConnectVNC_Context";
            this.ToolStripMenuItem_ConnectVNC_Context.Size = new System.Drawing.Size(152, 22);
            this.ToolStripMenuItem_ConnectVNC_Context.Text = "VNC";
            this.ToolStripMenuItem_ConnectVNC_Context.Click += new System.EventHandler(this.toolStripButton_Connect_Click);
            // 
            // ToolStripMenuItem_ConnectExplorer_Context
            // 
            this.ToolStripMenuItem_ConnectExplorer_Context.Name = "ToolStripMenuItem_ConnectExplorer_Context";
            this.ToolStripMenuItem_ConnectExplorer_Context.Size = new System.Drawing.Size(152, 22);
            this.ToolStripMenuItem_ConnectExplorer_Context.Text = "Explorer";
            this.ToolStripMenuItem_ConnectExplorer_Context.Click += new System.EventHandler(this.ToolStripMenuItem_ConnectExplorer_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(208, 6);
            // 
            // ToolStripMenuItem_refresh
            // 
            this.ToolStripMenuItem_refresh.Image = global::VncAddressBook.Properties.Resources.view_refresh;
            this.ToolStripMenuItem_refresh.Name = "ToolStripMenuItem_refresh";
            this.ToolStripMenuItem_refresh.Size = new System.Drawing.Size(211, 22);
            this.ToolStripMenuItem_refresh.Text = "Refresh";
            this.ToolStripMenuItem_refresh.Click += new System.EventHandler(this.toolStripButton_Refresh_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(208, 6);
            // 
            // ToolStripMenuItem_import_context
            // 
            this.ToolStripMenuItem_import_context.Image = global::VncAddressBook.Properties.Resources.Import;
            this.ToolStripMenuItem_import_context.Name = "ToolStripMenuItem_import_context";
            this.ToolStripMenuItem_import_context.Size = new System.Drawing.Size(211, 22);
            this.ToolStripMenuItem_import_context.Text = "Import";
            this.ToolStripMenuItem_import_context.Click += new System.EventHandler(this.ToolStripMenuItem_import_Click);
            // 
            // ToolStripMenuItem_export_context
            // 
            this.ToolStripMenuItem_export_context.Image = global::VncAddressBook.Properties.Resources.Export;
            this.ToolStripMenuItem_export_context.Name = "ToolStripMenuItem_export_context";
            this.ToolStripMenuItem_export_context.Size = new System.Drawing.Size(211, 22);
            this.ToolStripMenuItem_export_context.Text = "Export";
            this.ToolStripMenuItem_export_context.Click += new System.EventHandler(this.ToolStripMenuItem_Export_Click);
            // 
            // ToolStripMenuItem_showInWindowsExplorer
            // 
            this.ToolStripMenuItem_showInWindowsExplorer.Image = global::VncAddressBook.Properties.Resources.system_search;
            this.ToolStripMenuItem_showInWindowsExplorer.Name = "ToolStripMenuItem_showInWindowsExplorer";
            this.ToolStripMenuItem_showInWindowsExplorer.Size = new System.Drawing.Size(211, 22);
            this.ToolStripMenuItem_showInWindowsExplorer.Text = "Show in Windows Explorer";
            this.ToolStripMenuItem_showInWindowsExplorer.Click += new System.EventHandler(this.ToolStripMenuItem_showInWindowsExplorer_Main_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "book022.png");
            this.imageList1.Images.SetKeyName(1, "UltraVNC_Viewer_Icon_Klein.png");
            this.imageList1.Images.SetKeyName(2, "book021.png");
            this.imageList1.Images.SetKeyName(3, "weather-clear.png");
            this.imageList1.Images.SetKeyName(4, "view-refresh.png");
            this.imageList1.Images.SetKeyName(5, "list-remove.png");
            this.imageList1.Images.SetKeyName(6, "list-add.png");
            this.imageList1.Images.SetKeyName(7, "edit-find-replace.png");
            this.imageList1.Images.SetKeyName(8, "GroupIcon3.png");
            this.imageList1.Images.SetKeyName(9, "GroupIcon.png");
            this.imageList1.Images.SetKeyName(10, "UltraVNC_Viewer_Icon.png");
            this.imageList1.Images.SetKeyName(11, "GroupIcon2.png");
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_quickConnect,
            this.toolStripSeparator11,
            this.toolStripButton_AddConnection,
            this.toolStripSeparator13,
            this.toolStripButton_AddConnectionGroup,
            this.toolStripSeparator5,
            this.toolStripButton_DeleteConnection,
            this.toolStripSeparator6,
            this.toolStripButton_Edit,
            this.toolStripSeparator7,
            this.toolStripButton_Connect,
            this.toolStripSeparator8,
            this.toolStripButton_Refresh,
            this.toolStripSeparator4,
            this.toolStripButton_preferences});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(801, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton_quickConnect
            // 
            this.toolStripButton_quickConnect.Image = global::VncAddressBook.Properties.Resources.weather_clear;
            this.toolStripButton_quickConnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_quickConnect.Name = "toolStripButton_quickConnect";
            this.toolStripButton_quickConnect.Size = new System.Drawing.Size(96, 22);
            this.toolStripButton_quickConnect.Text = "Quick Connect";
            this.toolStripButton_quickConnect.Click += new System.EventHandler(this.toolStripButton_quickConnect_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton_AddConnection
            // 
            this.toolStripButton_AddConnection.Image = global::VncAddressBook.Properties.Resources.list_add_Connection;
            this.toolStripButton_AddConnection.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_AddConnection.Name = "toolStripButton_AddConnection";
            this.toolStripButton_AddConnection.Size = new System.Drawing.Size(46, 22);
            this.toolStripButton_AddConnection.Text = "Add";
            this.toolStripButton_AddConnection.Click += new System.EventHandler(this.toolStripButton_AddConnection_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton_AddConnectionGroup
            // 
            this.toolStripButton_AddConnectionGroup.Image = global::VncAddressBook.Properties.Resources.list_add_ConnectionGroup;
            this.toolStripButton_AddConnectionGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_AddConnectionGroup.Name = "toolStripButton_AddConnectionGroup";
            this.toolStripButton_AddConnectionGroup.Size = new System.Drawing.Size(78, 22);
            this.toolStripButton_AddConnectionGroup.Text = "Add Group";
            this.toolStripButton_AddConnectionGroup.Click += new System.EventHandler(this.toolStripButton_AddConnectionGroup_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton_DeleteConnection
            // 
            this.toolStripButton_DeleteConnection.Image = global::VncAddressBook.Properties.Resources.list_remove;
            this.toolStripButton_DeleteConnection.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_DeleteConnection.Name = "toolStripButton_DeleteConnection";
            this.toolStripButton_DeleteConnection.Size = new System.Drawing.Size(58, 22);
            this.toolStripButton_DeleteConnection.Text = "Delete";
            this.toolStripButton_DeleteConnection.Click += new System.EventHandler(this.toolStripButton_DeleteConnection_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton_Edit
            // 
            this.toolStripButton_Edit.Image = global::VncAddressBook.Properties.Resources.edit_find_replace;
            this.toolStripButton_Edit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Edit.Name = "toolStripButton_Edit";
            this.toolStripButton_Edit.Size = new System.Drawing.Size(45, 22);
            this.toolStripButton_Edit.Text = "Edit";
            this.toolStripButton_Edit.Click += new System.EventHandler(this.toolStripButton_Edit_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton_Connect
            // 
            this.toolStripButton_Connect.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_VNCConnect,
            this.ToolStripMenuItem_ConnectExplorer,
            this.ToolStripMenuItem_SSH,
            this.ToolStripMenuItem_Telnet});
            this.toolStripButton_Connect.Image = global::VncAddressBook.Properties.Resources.connect;
            this.toolStripButton_Connect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Connect.Name = "toolStripButton_Connect";
            this.toolStripButton_Connect.Size = new System.Drawing.Size(79, 22);
            this.toolStripButton_Connect.Text = "Connect";
            this.toolStripButton_Connect.ButtonClick += new System.EventHandler(this.toolStripButton_Connect_Click);
            // 
            // ToolStripMenuItem_VNCConnect
            // 
            this.ToolStripMenuItem_VNCConnect.Name = "ToolStripMenuItem_VNCConnect";
            this.ToolStripMenuItem_VNCConnect.Size = new System.Drawing.Size(152, 22);
            this.ToolStripMenuItem_VNCConnect.Text = "VNC";
            this.ToolStripMenuItem_VNCConnect.Click += new System.EventHandler(this.toolStripButton_Connect_Click);
            // 
            // ToolStripMenuItem_ConnectExplorer
            // 
            this.ToolStripMenuItem_ConnectExplorer.Name = "ToolStripMenuItem_ConnectExplorer";
            this.ToolStripMenuItem_ConnectExplorer.Size = new System.Drawing.Size(152, 22);
            this.ToolStripMenuItem_ConnectExplorer.Text = "Explorer";
            this.ToolStripMenuItem_ConnectExplorer.Click += new System.EventHandler(this.ToolStripMenuItem_ConnectExplorer_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton_Refresh
            // 
            this.toolStripButton_Refresh.Image = global::VncAddressBook.Properties.Resources.view_refresh;
            this.toolStripButton_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Refresh.Name = "toolStripButton_Refresh";
            this.toolStripButton_Refresh.Size = new System.Drawing.Size(65, 22);
            this.toolStripButton_Refresh.Text = "Refresh";
            this.toolStripButton_Refresh.ToolTipText = "Refresh Tree";
            this.toolStripButton_Refresh.Click += new System.EventHandler(this.toolStripButton_Refresh_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton_preferences
            // 
            this.toolStripButton_preferences.Image = global::VncAddressBook.Properties.Resources.preferences_system;
            this.toolStripButton_preferences.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_preferences.Name = "toolStripButton_preferences";
            this.toolStripButton_preferences.Size = new System.Drawing.Size(85, 22);
            this.toolStripButton_preferences.Text = "Preferences";
            this.toolStripButton_preferences.Click += new System.EventHandler(this.toolStripButton_preferences_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_File,
            this.ToolStripMenuItem_Actions,
            this.toolsToolStripMenuItem,
            this.ToolStripMenuItem_Help_Main});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(801, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ToolStripMenuItem_File
            // 
            this.ToolStripMenuItem_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_import,
            this.ToolStripMenuItem_Export,
            this.toolStripSeparator1,
            this.ToolStripMenuItem_preferences,
            this.toolStripSeparator2,
            this.ToolStripMenuItem_Exit});
            this.ToolStripMenuItem_File.Name = "ToolStripMenuItem_File";
            this.ToolStripMenuItem_File.Size = new System.Drawing.Size(35, 20);
            this.ToolStripMenuItem_File.Text = "File";
            // 
            // ToolStripMenuItem_import
            // 
            this.ToolStripMenuItem_import.Image = global::VncAddressBook.Properties.Resources.Import;
            this.ToolStripMenuItem_import.Name = "ToolStripMenuItem_import";
            this.ToolStripMenuItem_import.Size = new System.Drawing.Size(143, 22);
            this.ToolStripMenuItem_import.Text = "Import";
            this.ToolStripMenuItem_import.Click += new System.EventHandler(this.ToolStripMenuItem_import_Click);
            // 
            // ToolStripMenuItem_Export
            // 
            this.ToolStripMenuItem_Export.Image = global::VncAddressBook.Properties.Resources.Export;
            this.ToolStripMenuItem_Export.Name = "ToolStripMenuItem_Export";
            this.ToolStripMenuItem_Export.Size = new System.Drawing.Size(143, 22);
            this.ToolStripMenuItem_Export.Text = "Export";
            this.ToolStripMenuItem_Export.Click += new System.EventHandler(this.ToolStripMenuItem_Export_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(140, 6);
            // 
            // ToolStripMenuItem_preferences
            // 
            this.ToolStripMenuItem_preferences.Image = global::VncAddressBook.Properties.Resources.preferences_system;
            this.ToolStripMenuItem_preferences.Name = "ToolStripMenuItem_preferences";
            this.ToolStripMenuItem_preferences.Size = new System.Drawing.Size(143, 22);
            this.ToolStripMenuItem_preferences.Text = "Preferences";
            this.ToolStripMenuItem_preferences.Click += new System.EventHandler(this.toolStripButton_preferences_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(140, 6);
            // 
            // ToolStripMenuItem_Exit
            // 
            this.ToolStripMenuItem_Exit.Name = "ToolStripMenuItem_Exit";
            this.ToolStripMenuItem_Exit.Size = new System.Drawing.Size(143, 22);
            this.ToolStripMenuItem_Exit.Text = "Exit";
            this.ToolStripMenuItem_Exit.Click += new System.EventHandler(this.ToolStripMenuItem_Exit_Click);
            // 
            // ToolStripMenuItem_Actions
            // 
            this.ToolStripMenuItem_Actions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_quickConnect,
            this.ToolStripMenuItem_Add_Main,
            this.toolStripMenuItem_AddConnectionGroup_main,
            this.ToolStripMenuItem_Delete_Main,
            this.ToolStripMenuItem_edit_Main,
            this.ToolStripMenuItem_Connect_Main,
            this.toolStripSeparator3,
            this.ToolStripMenuItem_refresh_Main,
            this.ToolStripMenuItem_showInWindowsExplorer_Main});
            this.ToolStripMenuItem_Actions.Name = "ToolStripMenuItem_Actions";
            this.ToolStripMenuItem_Actions.Size = new System.Drawing.Size(54, 20);
            this.ToolStripMenuItem_Actions.Text = "Actions";
            // 
            // ToolStripMenuItem_quickConnect
            // 
            this.ToolStripMenuItem_quickConnect.Image = global::VncAddressBook.Properties.Resources.weather_clear;
            this.ToolStripMenuItem_quickConnect.Name = "ToolStripMenuItem_quickConnect";
            this.ToolStripMenuItem_quickConnect.Size = new System.Drawing.Size(211, 22);
            this.ToolStripMenuItem_quickConnect.Text = "Quick Connect";
            this.ToolStripMenuItem_quickConnect.Click += new System.EventHandler(this.toolStripButton_quickConnect_Click);
            // 
            // ToolStripMenuItem_Add_Main
            // 
            this.ToolStripMenuItem_Add_Main.Image = global::VncAddressBook.Properties.Resources.list_add_Connection;
            this.ToolStripMenuItem_Add_Main.Name = "ToolStripMenuItem_Add_Main";
            this.ToolStripMenuItem_Add_Main.Size = new System.Drawing.Size(211, 22);
            this.ToolStripMenuItem_Add_Main.Text = "Add Connection";
            this.ToolStripMenuItem_Add_Main.Click += new System.EventHandler(this.toolStripButton_AddConnection_Click);
            // 
            // toolStripMenuItem_AddConnectionGroup_main
            // 
            this.toolStripMenuItem_AddConnectionGroup_main.Image = global::VncAddressBook.Properties.Resources.list_add_ConnectionGroup;
            this.toolStripMenuItem_AddConnectionGroup_main.Name = "toolStripMenuItem_AddConnectionGroup_main";
            this.toolStripMenuItem_AddConnectionGroup_main.Size = new System.Drawing.Size(211, 22);
            this.toolStripMenuItem_AddConnectionGroup_main.Text = "Add Connection Group";
            this.toolStripMenuItem_AddConnectionGroup_main.Click += new System.EventHandler(this.toolStripButton_AddConnectionGroup_Click);
            // 
            // ToolStripMenuItem_Delete_Main
            // 
            this.ToolStripMenuItem_Delete_Main.Image = global::VncAddressBook.Properties.Resources.list_remove;
            this.ToolStripMenuItem_Delete_Main.Name = "ToolStripMenuItem_Delete_Main";
            this.ToolStripMenuItem_Delete_Main.Size = new System.Drawing.Size(211, 22);
            this.ToolStripMenuItem_Delete_Main.Text = "Delete Connection";
            this.ToolStripMenuItem_Delete_Main.Click += new System.EventHandler(this.toolStripButton_DeleteConnection_Click);
            // 
            // ToolStripMenuItem_edit_Main
            // 
            this.ToolStripMenuItem_edit_Main.Image = global::VncAddressBook.Properties.Resources.edit_find_replace;
            this.ToolStripMenuItem_edit_Main.Name = "ToolStripMenuItem_edit_Main";
            this.ToolStripMenuItem_edit_Main.Size = new System.Drawing.Size(211, 22);
            this.ToolStripMenuItem_edit_Main.Text = "Edit";
            this.ToolStripMenuItem_edit_Main.Click += new System.EventHandler(this.toolStripButton_Edit_Click);
            // 
            // ToolStripMenuItem_Connect_Main
            // 
            this.ToolStripMenuItem_Connect_Main.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_VNCConnect_Main,
            this.ToolStripMenuItem_ConnectExplorer_Main,
            this.ToolStripMenuItem_SSH_Main,
            this.ToolStripMenuItem_Telnet_Main});
            this.ToolStripMenuItem_Connect_Main.Image = global::VncAddressBook.Properties.Resources.connect;
            this.ToolStripMenuItem_Connect_Main.Name = "ToolStripMenuItem_Connect_Main";
            this.ToolStripMenuItem_Connect_Main.Size = new System.Drawing.Size(211, 22);
            this.ToolStripMenuItem_Connect_Main.Text = "Connect";
            this.ToolStripMenuItem_Connect_Main.Click += new System.EventHandler(this.toolStripButton_Connect_Click);
            // 
            // ToolStripMenuItem_VNCConnect_Main
            // 
            this.ToolStripMenuItem_VNCConnect_Main.Name = "ToolStripMenuItem_VNCConnect_Main";
            this.ToolStripMenuItem_VNCConnect_Main.Size = new System.Drawing.Size(152, 22);
            this.ToolStripMenuItem_VNCConnect_Main.Text = "VNC";
            this.ToolStripMenuItem_VNCConnect_Main.Click += new System.EventHandler(this.toolStripButton_Connect_Click);
            // 
            // ToolStripMenuItem_ConnectExplorer_Main
            // 
            this.ToolStripMenuItem_ConnectExplorer_Main.Name = "ToolStripMenuItem_ConnectExplorer_Main";
            this.ToolStripMenuItem_ConnectExplorer_Main.Size = new System.Drawing.Size(152, 22);
            this.ToolStripMenuItem_ConnectExplorer_Main.Text = "Explorer";
            this.ToolStripMenuItem_ConnectExplorer_Main.Click += new System.EventHandler(this.ToolStripMenuItem_ConnectExplorer_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(208, 6);
            // 
            // ToolStripMenuItem_refresh_Main
            // 
            this.ToolStripMenuItem_refresh_Main.Image = global::VncAddressBook.Properties.Resources.view_refresh;
            this.ToolStripMenuItem_refresh_Main.Name = "ToolStripMenuItem_refresh_Main";
            this.ToolStripMenuItem_refresh_Main.Size = new System.Drawing.Size(211, 22);
            this.ToolStripMenuItem_refresh_Main.Text = "Refresh";
            this.ToolStripMenuItem_refresh_Main.Click += new System.EventHandler(this.toolStripButton_Refresh_Click);
            // 
            // ToolStripMenuItem_showInWindowsExplorer_Main
            // 
            this.ToolStripMenuItem_showInWindowsExplorer_Main.Image = global::VncAddressBook.Properties.Resources.system_search;
            this.ToolStripMenuItem_showInWindowsExplorer_Main.Name = "ToolStripMenuItem_showInWindowsExplorer_Main";
            this.ToolStripMenuItem_showInWindowsExplorer_Main.Size = new System.Drawing.Size(211, 22);
            this.ToolStripMenuItem_showInWindowsExplorer_Main.Text = "Show in Windows Explorer";
            this.ToolStripMenuItem_showInWindowsExplorer_Main.Click += new System.EventHandler(this.ToolStripMenuItem_showInWindowsExplorer_Main_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_associatevncWithUltraVNCViewer,
            this.ToolStripMenuItem_passwordEncryptionTool});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // ToolStripMenuItem_associatevncWithUltraVNCViewer
            // 
            this.ToolStripMenuItem_associatevncWithUltraVNCViewer.Name = "ToolStripMenuItem_associatevncWithUltraVNCViewer";
            this.ToolStripMenuItem_associatevncWithUltraVNCViewer.Size = new System.Drawing.Size(259, 22);
            this.ToolStripMenuItem_associatevncWithUltraVNCViewer.Text = "Associate .vnc with UltraVNC viewer";
            this.ToolStripMenuItem_associatevncWithUltraVNCViewer.Click += new System.EventHandler(this.ToolStripMenuItem_associatevncWithUltraVNCViewer_Click);
            // 
            // ToolStripMenuItem_passwordEncryptionTool
            // 
            this.ToolStripMenuItem_passwordEncryptionTool.Name = "ToolStripMenuItem_passwordEncryptionTool";
            this.ToolStripMenuItem_passwordEncryptionTool.Size = new System.Drawing.Size(259, 22);
            this.ToolStripMenuItem_passwordEncryptionTool.Text = "Password Encryption Tool";
            this.ToolStripMenuItem_passwordEncryptionTool.Click += new System.EventHandler(this.ToolStripMenuItem_passwordEncryptionTool_Click);
            // 
            // ToolStripMenuItem_Help_Main
            // 
            this.ToolStripMenuItem_Help_Main.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_VisitHome,
            this.ToolStripMenuItem_About});
            this.ToolStripMenuItem_Help_Main.Name = "ToolStripMenuItem_Help_Main";
            this.ToolStripMenuItem_Help_Main.Size = new System.Drawing.Size(40, 20);
            this.ToolStripMenuItem_Help_Main.Text = "Help";
            // 
            // ToolStripMenuItem_VisitHome
            // 
            this.ToolStripMenuItem_VisitHome.Name = "ToolStripMenuItem_VisitHome";
            this.ToolStripMenuItem_VisitHome.Size = new System.Drawing.Size(249, 22);
            this.ToolStripMenuItem_VisitHome.Text = "Visit VNC Address Book Homepage";
            this.ToolStripMenuItem_VisitHome.Click += new System.EventHandler(this.ToolStripMenuItem_VisitHome_Click);
            // 
            // ToolStripMenuItem_About
            // 
            this.ToolStripMenuItem_About.Name = "ToolStripMenuItem_About";
            this.ToolStripMenuItem_About.Size = new System.Drawing.Size(249, 22);
            this.ToolStripMenuItem_About.Text = "About";
            this.ToolStripMenuItem_About.Click += new System.EventHandler(this.ToolStripMenuItem_About_Click);
            // 
            // button_Close
            // 
            this.button_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Close.Location = new System.Drawing.Point(714, 548);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 23);
            this.button_Close.TabIndex = 4;
            this.button_Close.Text = "Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.ToolStripMenuItem_Exit_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipText = "Manage UltraVNC connections";
            this.notifyIcon1.BalloonTipTitle = "VNC Address Book";
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip_NotifyIcon;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "VNC Address Book";
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // contextMenuStrip_NotifyIcon
            // 
            this.contextMenuStrip_NotifyIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_restoreWindow,
            this.toolStripMenuItem_Preferences_Notify,
            this.toolStripSeparator12,
            this.ToolStripMenuItem_exit_Notify});
            this.contextMenuStrip_NotifyIcon.Name = "contextMenuStrip1";
            this.contextMenuStrip_NotifyIcon.Size = new System.Drawing.Size(165, 76);
            // 
            // ToolStripMenuItem_restoreWindow
            // 
            this.ToolStripMenuItem_restoreWindow.Name = "ToolStripMenuItem_restoreWindow";
            this.ToolStripMenuItem_restoreWindow.Size = new System.Drawing.Size(164, 22);
            this.ToolStripMenuItem_restoreWindow.Text = "Restore Window";
            this.ToolStripMenuItem_restoreWindow.Click += new System.EventHandler(this.ToolStripMenuItem_restoreWindow_Click);
            // 
            // toolStripMenuItem_Preferences_Notify
            // 
            this.toolStripMenuItem_Preferences_Notify.Image = global::VncAddressBook.Properties.Resources.preferences_system;
            this.toolStripMenuItem_Preferences_Notify.Name = "toolStripMenuItem_Preferences_Notify";
            this.toolStripMenuItem_Preferences_Notify.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItem_Preferences_Notify.Text = "Preferences";
            this.toolStripMenuItem_Preferences_Notify.Click += new System.EventHandler(this.toolStripMenuItem_Preferences_Notify_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(161, 6);
            // 
            // ToolStripMenuItem_exit_Notify
            // 
            this.ToolStripMenuItem_exit_Notify.Name = "ToolStripMenuItem_exit_Notify";
            this.ToolStripMenuItem_exit_Notify.Size = new System.Drawing.Size(164, 22);
            this.ToolStripMenuItem_exit_Notify.Text = "Exit";
            this.ToolStripMenuItem_exit_Notify.Click += new System.EventHandler(this.ToolStripMenuItem_Exit_Click);
            // 
            // button_ExpandAll
            // 
            this.button_ExpandAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_ExpandAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ExpandAll.Location = new System.Drawing.Point(12, 537);
            this.button_ExpandAll.Name = "button_ExpandAll";
            this.button_ExpandAll.Size = new System.Drawing.Size(102, 22);
            this.button_ExpandAll.TabIndex = 5;
            this.button_ExpandAll.Text = "Expand All";
            this.button_ExpandAll.UseVisualStyleBackColor = true;
            this.button_ExpandAll.Click += new System.EventHandler(this.button_ExpandAll_Click);
            // 
            // button_CollapseAll
            // 
            this.button_CollapseAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_CollapseAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_CollapseAll.Location = new System.Drawing.Point(113, 537);
            this.button_CollapseAll.Name = "button_CollapseAll";
            this.button_CollapseAll.Size = new System.Drawing.Size(102, 22);
            this.button_CollapseAll.TabIndex = 6;
            this.button_CollapseAll.Text = "Collapse All";
            this.button_CollapseAll.UseVisualStyleBackColor = true;
            this.button_CollapseAll.Click += new System.EventHandler(this.button_CollapseAll_Click);
            // 
            // ToolStripMenuItem_SSH
            // 
            this.ToolStripMenuItem_SSH.Name = "ToolStripMenuItem_SSH";
            this.ToolStripMenuItem_SSH.Size = new System.Drawing.Size(152, 22);
            this.ToolStripMenuItem_SSH.Text = "SSH";
            this.ToolStripMenuItem_SSH.Click += new System.EventHandler(this.ToolStripMenuItem_SSH_Click);
            // 
            // ToolStripMenuItem_Telnet
            // 
            this.ToolStripMenuItem_Telnet.Name = "ToolStripMenuItem_Telnet";
            this.ToolStripMenuItem_Telnet.Size = new System.Drawing.Size(152, 22);
            this.ToolStripMenuItem_Telnet.Text = "Telnet";
            this.ToolStripMenuItem_Telnet.Click += new System.EventHandler(this.ToolStripMenuItem_Telnet_Click);
            // 
            // ToolStripMenuItem_SSH_Main
            // 
            this.ToolStripMenuItem_SSH_Main.Name = "ToolStripMenuItem_SSH_Main";
            this.ToolStripMenuItem_SSH_Main.Size = new System.Drawing.Size(152, 22);
            this.ToolStripMenuItem_SSH_Main.Text = "SSH";
            this.ToolStripMenuItem_SSH_Main.Click += new System.EventHandler(this.ToolStripMenuItem_SSH_Click);
            // 
            // ToolStripMenuItem_Telnet_Main
            // 
            this.ToolStripMenuItem_Telnet_Main.Name = "ToolStripMenuItem_Telnet_Main";
            this.ToolStripMenuItem_Telnet_Main.Size = new System.Drawing.Size(152, 22);
            this.ToolStripMenuItem_Telnet_Main.Text = "Telnet";
            this.ToolStripMenuItem_Telnet_Main.Click += new System.EventHandler(this.ToolStripMenuItem_Telnet_Click);
            // 
            // ToolStripMenuItem_SSH_Context
            // 
            this.ToolStripMenuItem_SSH_Context.Name = "ToolStripMenuItem_SSH_Context";
            this.ToolStripMenuItem_SSH_Context.Size = new System.Drawing.Size(152, 22);
            this.ToolStripMenuItem_SSH_Context.Text = "SSH";
            this.ToolStripMenuItem_SSH_Context.Click += new System.EventHandler(this.ToolStripMenuItem_SSH_Click);
            // 
            // ToolStripMenuItem_Telnet_Context
            // 
            this.ToolStripMenuItem_Telnet_Context.Name = "ToolStripMenuItem_Telnet_Context";
            this.ToolStripMenuItem_Telnet_Context.Size = new System.Drawing.Size(152, 22);
            this.ToolStripMenuItem_Telnet_Context.Text = "Telnet";
            this.ToolStripMenuItem_Telnet_Context.Click += new System.EventHandler(this.ToolStripMenuItem_Telnet_Click);
            // 
            // Form_main
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 579);
            this.Controls.Add(this.button_ExpandAll);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.button_CollapseAll);
            this.Controls.Add(this.treeView_Connections);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(736, 606);
            this.Name = "Form_main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "   VNC Address Book";
            this.SizeChanged += new System.EventHandler(this.Form_main_SizeChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_main_FormClosing);
            this.Load += new System.EventHandler(this.Form_main_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip_NotifyIcon.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.TreeView treeView_Connections;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton_AddConnection;
        private System.Windows.Forms.ToolStripButton toolStripButton_DeleteConnection;
        private System.Windows.Forms.ToolStripButton toolStripButton_Edit;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_File;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Exit;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Help_Main;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_About;
        private System.Windows.Forms.ToolStripButton toolStripButton_Refresh;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Actions;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Add_Main;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Delete_Main;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_edit_Main;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Connect_Main;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_refresh_Main;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_add;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_delete;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_edit;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_connect;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_refresh;
        private System.Windows.Forms.ToolStripButton toolStripButton_preferences;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_preferences;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_import;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Export;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_import_context;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_export_context;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton toolStripButton_quickConnect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_quickConnect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_associatevncWithUltraVNCViewer;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_VisitHome;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_NotifyIcon;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Preferences_Notify;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_exit_Notify;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_restoreWindow;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_AddConnectionGroup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton toolStripButton_AddConnectionGroup;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_AddConnectionGroup_main;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_showInWindowsExplorer;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_showInWindowsExplorer_Main;
        private System.Windows.Forms.ToolStripSplitButton toolStripButton_Connect;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_ConnectExplorer;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_VNCConnect;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_ConnectVNC_Context;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_ConnectExplorer_Context;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_VNCConnect_Main;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_ConnectExplorer_Main;
        private System.Windows.Forms.Button button_ExpandAll;
        private System.Windows.Forms.Button button_CollapseAll;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_passwordEncryptionTool;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_SSH;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Telnet;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_SSH_Context;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Telnet_Context;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_SSH_Main;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Telnet_Main;
    }
}
