namespace VncAddressBook
{
    partial class Form_ConnDetails
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The settings object may outlive this form, so the handler setBindings added is removed.
            if (disposing && glob_VNCSettings != null)
                glob_VNCSettings.PropertyChanged -= UpdatePropGrid_Fired;
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.button_Save = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_QuickSettings = new System.Windows.Forms.TabPage();
            this.button_Lookup_VNCServer = new System.Windows.Forms.Button();
            this.numericUpDown_ServerPort = new System.Windows.Forms.NumericUpDown();
            this.groupBox_ConnectionType = new System.Windows.Forms.GroupBox();
            this.radioButton_Custom = new System.Windows.Forms.RadioButton();
            this.radioButton_Auto = new System.Windows.Forms.RadioButton();
            this.radioButton_Medium = new System.Windows.Forms.RadioButton();
            this.radioButton_Fast = new System.Windows.Forms.RadioButton();
            this.radioButton_Slow = new System.Windows.Forms.RadioButton();
            this.label_Password = new System.Windows.Forms.Label();
            this.textBox_Password = new System.Windows.Forms.TextBox();
            this.label_ServerPort = new System.Windows.Forms.Label();
            this.label_ServerName = new System.Windows.Forms.Label();
            this.label_ConnectionName = new System.Windows.Forms.Label();
            this.textBox_ServerName = new System.Windows.Forms.TextBox();
            this.textBox_ConnectionName = new System.Windows.Forms.TextBox();
            this.tabPage_MoreSettings = new System.Windows.Forms.TabPage();
            this.groupBox_DsmPlugin = new System.Windows.Forms.GroupBox();
            this.comboBox_DSMPlugin = new System.Windows.Forms.ComboBox();
            this.label_UsePlugin = new System.Windows.Forms.Label();
            this.checkBox1_UsePlugin = new System.Windows.Forms.CheckBox();
            this.label_DsmPlugin = new System.Windows.Forms.Label();
            this.groupBox_Cursor = new System.Windows.Forms.GroupBox();
            this.label_LocalCursorType = new System.Windows.Forms.Label();
            this.comboBox_LocalCursorType = new System.Windows.Forms.ComboBox();
            this.label_RemoteCursorHandling = new System.Windows.Forms.Label();
            this.comboBox_RemoteCursorHandling = new System.Windows.Forms.ComboBox();
            this.groupBox_Misc = new System.Windows.Forms.GroupBox();
            this.label_EnableCache = new System.Windows.Forms.Label();
            this.checkBox_EnableCache = new System.Windows.Forms.CheckBox();
            this.checkBox_DisableClipboard = new System.Windows.Forms.CheckBox();
            this.label_HideStatus = new System.Windows.Forms.Label();
            this.checkBox_HideStatus = new System.Windows.Forms.CheckBox();
            this.label_DisableClipboard = new System.Windows.Forms.Label();
            this.label_DisableHotkeys = new System.Windows.Forms.Label();
            this.checkBox_DisableHotkeys = new System.Windows.Forms.CheckBox();
            this.checkBox_AllowMulti = new System.Windows.Forms.CheckBox();
            this.label_ShowToolbar = new System.Windows.Forms.Label();
            this.checkBox_ShowToolbar = new System.Windows.Forms.CheckBox();
            this.label_AllowMulti = new System.Windows.Forms.Label();
            this.groupBox_Display = new System.Windows.Forms.GroupBox();
            this.numericUpDown_ServerScaling = new System.Windows.Forms.NumericUpDown();
            this.label_ServerScaling = new System.Windows.Forms.Label();
            this.label_ViewerScaling = new System.Windows.Forms.Label();
            this.comboBox_ViewerScaling = new System.Windows.Forms.ComboBox();
            this.label_ViewerFullscreen = new System.Windows.Forms.Label();
            this.checkBox_ViewerFullscreen = new System.Windows.Forms.CheckBox();
            this.label_ViewOnly = new System.Windows.Forms.Label();
            this.checkBox_ViewOnly = new System.Windows.Forms.CheckBox();
            this.numericUpDown_JpgQualityLevel = new System.Windows.Forms.NumericUpDown();
            this.label_JpgQualityLevel = new System.Windows.Forms.Label();
            this.label_ColorDepth = new System.Windows.Forms.Label();
            this.comboBox_ColorDepth = new System.Windows.Forms.ComboBox();
            this.label_ViewerAutoscaling = new System.Windows.Forms.Label();
            this.checkBox_ViewerAutoscaling = new System.Windows.Forms.CheckBox();
            this.numericUpDown_CompressionLevel = new System.Windows.Forms.NumericUpDown();
            this.label_CompressionLevel = new System.Windows.Forms.Label();
            this.groupBox_Mouse = new System.Windows.Forms.GroupBox();
            this.checkBox_SwapMouseButtons = new System.Windows.Forms.CheckBox();
            this.checkBox_MouseEmu = new System.Windows.Forms.CheckBox();
            this.label_SwapMouseButtons = new System.Windows.Forms.Label();
            this.label_MouseEmu = new System.Windows.Forms.Label();
            this.groupBox_Encoding = new System.Windows.Forms.GroupBox();
            this.label_UseCopyRectEncoding = new System.Windows.Forms.Label();
            this.checkBox_UseCopyRectEncoding = new System.Windows.Forms.CheckBox();
            this.label_Encoding = new System.Windows.Forms.Label();
            this.comboBox_Encoding = new System.Windows.Forms.ComboBox();
            this.label_QuickEncodingOption = new System.Windows.Forms.Label();
            this.comboBox_QuickEncodingOption = new System.Windows.Forms.ComboBox();
            this.groupBox_Proxy = new System.Windows.Forms.GroupBox();
            this.button_LookupComputer_Proxy = new System.Windows.Forms.Button();
            this.label_UseProxy = new System.Windows.Forms.Label();
            this.checkBox_UseProxy = new System.Windows.Forms.CheckBox();
            this.textBox_ProxyServer = new System.Windows.Forms.TextBox();
            this.numericUpDown_ProxyPort = new System.Windows.Forms.NumericUpDown();
            this.label_ProxyPort = new System.Windows.Forms.Label();
            this.label_ProxyServer = new System.Windows.Forms.Label();
            this.tabPage_Expert = new System.Windows.Forms.TabPage();
            this.tabControl1.SuspendLayout();
            this.tabPage_QuickSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ServerPort)).BeginInit();
            this.groupBox_ConnectionType.SuspendLayout();
            this.tabPage_MoreSettings.SuspendLayout();
            this.groupBox_DsmPlugin.SuspendLayout();
            this.groupBox_Cursor.SuspendLayout();
            this.groupBox_Misc.SuspendLayout();
            this.groupBox_Display.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ServerScaling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_JpgQualityLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CompressionLevel)).BeginInit();
            this.groupBox_Mouse.SuspendLayout();
            this.groupBox_Encoding.SuspendLayout();
            this.groupBox_Proxy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ProxyPort)).BeginInit();
            this.tabPage_Expert.SuspendLayout();
            this.SuspendLayout();
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid1.Location = new System.Drawing.Point(3, 3);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.propertyGrid1.Size = new System.Drawing.Size(629, 646);
            this.propertyGrid1.TabIndex = 100;
            this.propertyGrid1.TabStop = false;
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.UseCompatibleTextRendering = true;
            // 
            // button_Save
            // 
            this.button_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Save.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Save.Location = new System.Drawing.Point(568, 716);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(87, 23);
            this.button_Save.TabIndex = 38;
            this.button_Save.Text = "Save";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Cancel.Location = new System.Drawing.Point(480, 716);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(82, 23);
            this.button_Cancel.TabIndex = 39;
            this.button_Cancel.Text = "&Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_QuickSettings);
            this.tabControl1.Controls.Add(this.tabPage_MoreSettings);
            this.tabControl1.Controls.Add(this.tabPage_Expert);
            this.tabControl1.Location = new System.Drawing.Point(12, 22);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(643, 678);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage_QuickSettings
            // 
            this.tabPage_QuickSettings.Controls.Add(this.button_Lookup_VNCServer);
            this.tabPage_QuickSettings.Controls.Add(this.numericUpDown_ServerPort);
            this.tabPage_QuickSettings.Controls.Add(this.groupBox_ConnectionType);
            this.tabPage_QuickSettings.Controls.Add(this.label_Password);
            this.tabPage_QuickSettings.Controls.Add(this.textBox_Password);
            this.tabPage_QuickSettings.Controls.Add(this.label_ServerPort);
            this.tabPage_QuickSettings.Controls.Add(this.label_ServerName);
            this.tabPage_QuickSettings.Controls.Add(this.label_ConnectionName);
            this.tabPage_QuickSettings.Controls.Add(this.textBox_ServerName);
            this.tabPage_QuickSettings.Controls.Add(this.textBox_ConnectionName);
            this.tabPage_QuickSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPage_QuickSettings.Name = "tabPage_QuickSettings";
            this.tabPage_QuickSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_QuickSettings.Size = new System.Drawing.Size(635, 652);
            this.tabPage_QuickSettings.TabIndex = 0;
            this.tabPage_QuickSettings.Text = "Quick Settings";
            this.tabPage_QuickSettings.UseVisualStyleBackColor = true;
            // 
            // button_Lookup_VNCServer
            // 
            this.button_Lookup_VNCServer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Lookup_VNCServer.Location = new System.Drawing.Point(453, 50);
            this.button_Lookup_VNCServer.Name = "button_Lookup_VNCServer";
            this.button_Lookup_VNCServer.Size = new System.Drawing.Size(29, 21);
            this.button_Lookup_VNCServer.TabIndex = 3;
            this.button_Lookup_VNCServer.Text = "...";
            this.button_Lookup_VNCServer.UseVisualStyleBackColor = true;
            this.button_Lookup_VNCServer.Click += new System.EventHandler(this.button_Lookup_VNCServer_Click);
            // 
            // numericUpDown_ServerPort
            // 
            this.numericUpDown_ServerPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericUpDown_ServerPort.Location = new System.Drawing.Point(152, 76);
            this.numericUpDown_ServerPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDown_ServerPort.Name = "numericUpDown_ServerPort";
            this.numericUpDown_ServerPort.Size = new System.Drawing.Size(120, 21);
            this.numericUpDown_ServerPort.TabIndex = 4;
            this.numericUpDown_ServerPort.Value = new decimal(new int[] { 5900, 0, 0, 0 });
            // 
            // groupBox_ConnectionType
            // 
            this.groupBox_ConnectionType.Controls.Add(this.radioButton_Custom);
            this.groupBox_ConnectionType.Controls.Add(this.radioButton_Auto);
            this.groupBox_ConnectionType.Controls.Add(this.radioButton_Medium);
            this.groupBox_ConnectionType.Controls.Add(this.radioButton_Fast);
            this.groupBox_ConnectionType.Controls.Add(this.radioButton_Slow);
            this.groupBox_ConnectionType.Location = new System.Drawing.Point(27, 141);
            this.groupBox_ConnectionType.Name = "groupBox_ConnectionType";
            this.groupBox_ConnectionType.Size = new System.Drawing.Size(425, 111);
            this.groupBox_ConnectionType.TabIndex = 12;
            this.groupBox_ConnectionType.TabStop = false;
            this.groupBox_ConnectionType.Text = "Connection Type";
            // 
            // radioButton_Custom
            // 
            this.radioButton_Custom.AutoSize = true;
            this.radioButton_Custom.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.radioButton_Custom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton_Custom.Location = new System.Drawing.Point(125, 53);
            this.radioButton_Custom.Name = "radioButton_Custom";
            this.radioButton_Custom.Size = new System.Drawing.Size(60, 17);
            this.radioButton_Custom.TabIndex = 10;
            this.radioButton_Custom.Text = "Custom";
            this.radioButton_Custom.UseVisualStyleBackColor = true;
            // 
            // radioButton_Auto
            // 
            this.radioButton_Auto.AutoSize = true;
            this.radioButton_Auto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton_Auto.Location = new System.Drawing.Point(125, 30);
            this.radioButton_Auto.Name = "radioButton_Auto";
            this.radioButton_Auto.Size = new System.Drawing.Size(78, 17);
            this.radioButton_Auto.TabIndex = 9;
            this.radioButton_Auto.Text = "Autodetect";
            this.radioButton_Auto.UseVisualStyleBackColor = true;
            this.radioButton_Auto.Click += new System.EventHandler(this.radioButton_Preset_Click);
            // 
            // radioButton_Medium
            // 
            this.radioButton_Medium.AutoSize = true;
            this.radioButton_Medium.Checked = true;
            this.radioButton_Medium.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton_Medium.Location = new System.Drawing.Point(15, 53);
            this.radioButton_Medium.Name = "radioButton_Medium";
            this.radioButton_Medium.Size = new System.Drawing.Size(60, 17);
            this.radioButton_Medium.TabIndex = 7;
            this.radioButton_Medium.TabStop = true;
            this.radioButton_Medium.Text = "Medium";
            this.radioButton_Medium.UseVisualStyleBackColor = true;
            this.radioButton_Medium.Click += new System.EventHandler(this.radioButton_Preset_Click);
            // 
            // radioButton_Fast
            // 
            this.radioButton_Fast.AutoSize = true;
            this.radioButton_Fast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton_Fast.Location = new System.Drawing.Point(15, 76);
            this.radioButton_Fast.Name = "radioButton_Fast";
            this.radioButton_Fast.Size = new System.Drawing.Size(45, 17);
            this.radioButton_Fast.TabIndex = 8;
            this.radioButton_Fast.Text = "Fast";
            this.radioButton_Fast.UseVisualStyleBackColor = true;
            this.radioButton_Fast.Click += new System.EventHandler(this.radioButton_Preset_Click);
            // 
            // radioButton_Slow
            // 
            this.radioButton_Slow.AutoSize = true;
            this.radioButton_Slow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton_Slow.Location = new System.Drawing.Point(15, 30);
            this.radioButton_Slow.Name = "radioButton_Slow";
            this.radioButton_Slow.Size = new System.Drawing.Size(46, 17);
            this.radioButton_Slow.TabIndex = 6;
            this.radioButton_Slow.Text = "Slow";
            this.radioButton_Slow.UseVisualStyleBackColor = true;
            this.radioButton_Slow.Click += new System.EventHandler(this.radioButton_Preset_Click);
            // 
            // label_Password
            // 
            this.label_Password.AutoSize = true;
            this.label_Password.Location = new System.Drawing.Point(24, 106);
            this.label_Password.Name = "label_Password";
            this.label_Password.Size = new System.Drawing.Size(76, 13);
            this.label_Password.TabIndex = 8;
            this.label_Password.Text = "VNC Password";
            // 
            // textBox_Password
            // 
            this.textBox_Password.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Password.Location = new System.Drawing.Point(152, 103);
            this.textBox_Password.Name = "textBox_Password";
            this.textBox_Password.PasswordChar = '*';
            this.textBox_Password.Size = new System.Drawing.Size(300, 21);
            this.textBox_Password.TabIndex = 5;
            // 
            // label_ServerPort
            // 
            this.label_ServerPort.AutoSize = true;
            this.label_ServerPort.Location = new System.Drawing.Point(24, 79);
            this.label_ServerPort.Name = "label_ServerPort";
            this.label_ServerPort.Size = new System.Drawing.Size(85, 13);
            this.label_ServerPort.TabIndex = 5;
            this.label_ServerPort.Text = "VNC Server Port";
            // 
            // label_ServerName
            // 
            this.label_ServerName.AutoSize = true;
            this.label_ServerName.Location = new System.Drawing.Point(24, 50);
            this.label_ServerName.Name = "label_ServerName";
            this.label_ServerName.Size = new System.Drawing.Size(118, 13);
            this.label_ServerName.TabIndex = 3;
            this.label_ServerName.Text = "VNC Server Name or IP";
            // 
            // label_ConnectionName
            // 
            this.label_ConnectionName.AutoSize = true;
            this.label_ConnectionName.Location = new System.Drawing.Point(24, 23);
            this.label_ConnectionName.Name = "label_ConnectionName";
            this.label_ConnectionName.Size = new System.Drawing.Size(91, 13);
            this.label_ConnectionName.TabIndex = 2;
            this.label_ConnectionName.Text = "Connection Name";
            // 
            // textBox_ServerName
            // 
            this.textBox_ServerName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_ServerName.Location = new System.Drawing.Point(152, 50);
            this.textBox_ServerName.Name = "textBox_ServerName";
            this.textBox_ServerName.Size = new System.Drawing.Size(300, 21);
            this.textBox_ServerName.TabIndex = 2;
            // 
            // textBox_ConnectionName
            // 
            this.textBox_ConnectionName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_ConnectionName.Location = new System.Drawing.Point(152, 23);
            this.textBox_ConnectionName.Name = "textBox_ConnectionName";
            this.textBox_ConnectionName.Size = new System.Drawing.Size(300, 21);
            this.textBox_ConnectionName.TabIndex = 1;
            // 
            // tabPage_MoreSettings
            // 
            this.tabPage_MoreSettings.Controls.Add(this.groupBox_DsmPlugin);
            this.tabPage_MoreSettings.Controls.Add(this.groupBox_Cursor);
            this.tabPage_MoreSettings.Controls.Add(this.groupBox_Misc);
            this.tabPage_MoreSettings.Controls.Add(this.groupBox_Display);
            this.tabPage_MoreSettings.Controls.Add(this.groupBox_Mouse);
            this.tabPage_MoreSettings.Controls.Add(this.groupBox_Encoding);
            this.tabPage_MoreSettings.Controls.Add(this.groupBox_Proxy);
            this.tabPage_MoreSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPage_MoreSettings.Name = "tabPage_MoreSettings";
            this.tabPage_MoreSettings.Size = new System.Drawing.Size(635, 652);
            this.tabPage_MoreSettings.TabIndex = 2;
            this.tabPage_MoreSettings.Text = "More Settings";
            this.tabPage_MoreSettings.UseVisualStyleBackColor = true;
            // 
            // groupBox_DsmPlugin
            // 
            this.groupBox_DsmPlugin.Controls.Add(this.comboBox_DSMPlugin);
            this.groupBox_DsmPlugin.Controls.Add(this.label_UsePlugin);
            this.groupBox_DsmPlugin.Controls.Add(this.checkBox1_UsePlugin);
            this.groupBox_DsmPlugin.Controls.Add(this.label_DsmPlugin);
            this.groupBox_DsmPlugin.Location = new System.Drawing.Point(27, 523);
            this.groupBox_DsmPlugin.Name = "groupBox_DsmPlugin";
            this.groupBox_DsmPlugin.Size = new System.Drawing.Size(582, 70);
            this.groupBox_DsmPlugin.TabIndex = 30;
            this.groupBox_DsmPlugin.TabStop = false;
            this.groupBox_DsmPlugin.Text = "DSM Plugin";
            // 
            // comboBox_DSMPlugin
            // 
            this.comboBox_DSMPlugin.FormattingEnabled = true;
            this.comboBox_DSMPlugin.Location = new System.Drawing.Point(153, 37);
            this.comboBox_DSMPlugin.Name = "comboBox_DSMPlugin";
            this.comboBox_DSMPlugin.Size = new System.Drawing.Size(282, 21);
            this.comboBox_DSMPlugin.TabIndex = 37;
            // 
            // label_UsePlugin
            // 
            this.label_UsePlugin.AutoSize = true;
            this.label_UsePlugin.Location = new System.Drawing.Point(6, 18);
            this.label_UsePlugin.Name = "label_UsePlugin";
            this.label_UsePlugin.Size = new System.Drawing.Size(80, 13);
            this.label_UsePlugin.TabIndex = 23;
            this.label_UsePlugin.Text = "Use DSM Plugin";
            // 
            // checkBox1_UsePlugin
            // 
            this.checkBox1_UsePlugin.AutoSize = true;
            this.checkBox1_UsePlugin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox1_UsePlugin.Location = new System.Drawing.Point(153, 18);
            this.checkBox1_UsePlugin.Name = "checkBox1_UsePlugin";
            this.checkBox1_UsePlugin.Size = new System.Drawing.Size(12, 11);
            this.checkBox1_UsePlugin.TabIndex = 36;
            this.checkBox1_UsePlugin.UseVisualStyleBackColor = true;
            // 
            // label_DsmPlugin
            // 
            this.label_DsmPlugin.AutoSize = true;
            this.label_DsmPlugin.Location = new System.Drawing.Point(7, 40);
            this.label_DsmPlugin.Name = "label_DsmPlugin";
            this.label_DsmPlugin.Size = new System.Drawing.Size(59, 13);
            this.label_DsmPlugin.TabIndex = 21;
            this.label_DsmPlugin.Text = "DSM Plugin";
            // 
            // groupBox_Cursor
            // 
            this.groupBox_Cursor.Controls.Add(this.label_LocalCursorType);
            this.groupBox_Cursor.Controls.Add(this.comboBox_LocalCursorType);
            this.groupBox_Cursor.Controls.Add(this.label_RemoteCursorHandling);
            this.groupBox_Cursor.Controls.Add(this.comboBox_RemoteCursorHandling);
            this.groupBox_Cursor.Location = new System.Drawing.Point(27, 439);
            this.groupBox_Cursor.Name = "groupBox_Cursor";
            this.groupBox_Cursor.Size = new System.Drawing.Size(582, 78);
            this.groupBox_Cursor.TabIndex = 29;
            this.groupBox_Cursor.TabStop = false;
            this.groupBox_Cursor.Text = "Cursor";
            // 
            // label_LocalCursorType
            // 
            this.label_LocalCursorType.AutoSize = true;
            this.label_LocalCursorType.Location = new System.Drawing.Point(6, 48);
            this.label_LocalCursorType.Name = "label_LocalCursorType";
            this.label_LocalCursorType.Size = new System.Drawing.Size(93, 13);
            this.label_LocalCursorType.TabIndex = 26;
            this.label_LocalCursorType.Text = "Local Cursor Type";
            // 
            // comboBox_LocalCursorType
            // 
            this.comboBox_LocalCursorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LocalCursorType.FormattingEnabled = true;
            this.comboBox_LocalCursorType.Location = new System.Drawing.Point(153, 46);
            this.comboBox_LocalCursorType.Name = "comboBox_LocalCursorType";
            this.comboBox_LocalCursorType.Size = new System.Drawing.Size(282, 21);
            this.comboBox_LocalCursorType.TabIndex = 35;
            // 
            // label_RemoteCursorHandling
            // 
            this.label_RemoteCursorHandling.AutoSize = true;
            this.label_RemoteCursorHandling.Location = new System.Drawing.Point(7, 24);
            this.label_RemoteCursorHandling.Name = "label_RemoteCursorHandling";
            this.label_RemoteCursorHandling.Size = new System.Drawing.Size(123, 13);
            this.label_RemoteCursorHandling.TabIndex = 24;
            this.label_RemoteCursorHandling.Text = "Remote Cursor Handling";
            // 
            // comboBox_RemoteCursorHandling
            // 
            this.comboBox_RemoteCursorHandling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RemoteCursorHandling.FormattingEnabled = true;
            this.comboBox_RemoteCursorHandling.Location = new System.Drawing.Point(153, 20);
            this.comboBox_RemoteCursorHandling.Name = "comboBox_RemoteCursorHandling";
            this.comboBox_RemoteCursorHandling.Size = new System.Drawing.Size(282, 21);
            this.comboBox_RemoteCursorHandling.TabIndex = 34;
            // 
            // groupBox_Misc
            // 
            this.groupBox_Misc.Controls.Add(this.label_EnableCache);
            this.groupBox_Misc.Controls.Add(this.checkBox_EnableCache);
            this.groupBox_Misc.Controls.Add(this.checkBox_DisableClipboard);
            this.groupBox_Misc.Controls.Add(this.label_HideStatus);
            this.groupBox_Misc.Controls.Add(this.checkBox_HideStatus);
            this.groupBox_Misc.Controls.Add(this.label_DisableClipboard);
            this.groupBox_Misc.Controls.Add(this.label_DisableHotkeys);
            this.groupBox_Misc.Controls.Add(this.checkBox_DisableHotkeys);
            this.groupBox_Misc.Controls.Add(this.checkBox_AllowMulti);
            this.groupBox_Misc.Controls.Add(this.label_ShowToolbar);
            this.groupBox_Misc.Controls.Add(this.checkBox_ShowToolbar);
            this.groupBox_Misc.Controls.Add(this.label_AllowMulti);
            this.groupBox_Misc.Location = new System.Drawing.Point(321, 221);
            this.groupBox_Misc.Name = "groupBox_Misc";
            this.groupBox_Misc.Size = new System.Drawing.Size(288, 213);
            this.groupBox_Misc.TabIndex = 28;
            this.groupBox_Misc.TabStop = false;
            this.groupBox_Misc.Text = "Misc";
            // 
            // label_EnableCache
            // 
            this.label_EnableCache.AutoSize = true;
            this.label_EnableCache.Location = new System.Drawing.Point(7, 113);
            this.label_EnableCache.Name = "label_EnableCache";
            this.label_EnableCache.Size = new System.Drawing.Size(72, 13);
            this.label_EnableCache.TabIndex = 38;
            this.label_EnableCache.Text = "Enable Cache";
            // 
            // checkBox_EnableCache
            // 
            this.checkBox_EnableCache.AutoSize = true;
            this.checkBox_EnableCache.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_EnableCache.Location = new System.Drawing.Point(158, 114);
            this.checkBox_EnableCache.Name = "checkBox_EnableCache";
            this.checkBox_EnableCache.Size = new System.Drawing.Size(12, 11);
            this.checkBox_EnableCache.TabIndex = 32;
            this.checkBox_EnableCache.UseVisualStyleBackColor = true;
            // 
            // checkBox_DisableClipboard
            // 
            this.checkBox_DisableClipboard.AutoSize = true;
            this.checkBox_DisableClipboard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_DisableClipboard.Location = new System.Drawing.Point(158, 92);
            this.checkBox_DisableClipboard.Name = "checkBox_DisableClipboard";
            this.checkBox_DisableClipboard.Size = new System.Drawing.Size(12, 11);
            this.checkBox_DisableClipboard.TabIndex = 31;
            this.checkBox_DisableClipboard.UseVisualStyleBackColor = true;
            // 
            // label_HideStatus
            // 
            this.label_HideStatus.AutoSize = true;
            this.label_HideStatus.Location = new System.Drawing.Point(7, 134);
            this.label_HideStatus.Name = "label_HideStatus";
            this.label_HideStatus.Size = new System.Drawing.Size(138, 13);
            this.label_HideStatus.TabIndex = 34;
            this.label_HideStatus.Text = "Hide Viewer Status Window";
            // 
            // checkBox_HideStatus
            // 
            this.checkBox_HideStatus.AutoSize = true;
            this.checkBox_HideStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_HideStatus.Location = new System.Drawing.Point(158, 135);
            this.checkBox_HideStatus.Name = "checkBox_HideStatus";
            this.checkBox_HideStatus.Size = new System.Drawing.Size(12, 11);
            this.checkBox_HideStatus.TabIndex = 33;
            this.checkBox_HideStatus.UseVisualStyleBackColor = true;
            // 
            // label_DisableClipboard
            // 
            this.label_DisableClipboard.AutoSize = true;
            this.label_DisableClipboard.Location = new System.Drawing.Point(7, 90);
            this.label_DisableClipboard.Name = "label_DisableClipboard";
            this.label_DisableClipboard.Size = new System.Drawing.Size(89, 13);
            this.label_DisableClipboard.TabIndex = 36;
            this.label_DisableClipboard.Text = "Disable Clipboard";
            // 
            // label_DisableHotkeys
            // 
            this.label_DisableHotkeys.AutoSize = true;
            this.label_DisableHotkeys.Location = new System.Drawing.Point(7, 46);
            this.label_DisableHotkeys.Name = "label_DisableHotkeys";
            this.label_DisableHotkeys.Size = new System.Drawing.Size(83, 13);
            this.label_DisableHotkeys.TabIndex = 32;
            this.label_DisableHotkeys.Text = "Disable Hotkeys";
            // 
            // checkBox_DisableHotkeys
            // 
            this.checkBox_DisableHotkeys.AutoSize = true;
            this.checkBox_DisableHotkeys.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_DisableHotkeys.Location = new System.Drawing.Point(158, 48);
            this.checkBox_DisableHotkeys.Name = "checkBox_DisableHotkeys";
            this.checkBox_DisableHotkeys.Size = new System.Drawing.Size(12, 11);
            this.checkBox_DisableHotkeys.TabIndex = 29;
            this.checkBox_DisableHotkeys.UseVisualStyleBackColor = true;
            // 
            // checkBox_AllowMulti
            // 
            this.checkBox_AllowMulti.AutoSize = true;
            this.checkBox_AllowMulti.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_AllowMulti.Location = new System.Drawing.Point(158, 25);
            this.checkBox_AllowMulti.Name = "checkBox_AllowMulti";
            this.checkBox_AllowMulti.Size = new System.Drawing.Size(12, 11);
            this.checkBox_AllowMulti.TabIndex = 28;
            this.checkBox_AllowMulti.UseVisualStyleBackColor = true;
            // 
            // label_ShowToolbar
            // 
            this.label_ShowToolbar.AutoSize = true;
            this.label_ShowToolbar.Location = new System.Drawing.Point(7, 68);
            this.label_ShowToolbar.Name = "label_ShowToolbar";
            this.label_ShowToolbar.Size = new System.Drawing.Size(107, 13);
            this.label_ShowToolbar.TabIndex = 23;
            this.label_ShowToolbar.Text = "Show Viewer Toolbar";
            // 
            // checkBox_ShowToolbar
            // 
            this.checkBox_ShowToolbar.AutoSize = true;
            this.checkBox_ShowToolbar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_ShowToolbar.Location = new System.Drawing.Point(158, 70);
            this.checkBox_ShowToolbar.Name = "checkBox_ShowToolbar";
            this.checkBox_ShowToolbar.Size = new System.Drawing.Size(12, 11);
            this.checkBox_ShowToolbar.TabIndex = 30;
            this.checkBox_ShowToolbar.UseVisualStyleBackColor = true;
            // 
            // label_AllowMulti
            // 
            this.label_AllowMulti.AutoSize = true;
            this.label_AllowMulti.Location = new System.Drawing.Point(7, 23);
            this.label_AllowMulti.Name = "label_AllowMulti";
            this.label_AllowMulti.Size = new System.Drawing.Size(135, 13);
            this.label_AllowMulti.TabIndex = 30;
            this.label_AllowMulti.Text = "Allow Multi Viewer Connect";
            // 
            // groupBox_Display
            // 
            this.groupBox_Display.Controls.Add(this.numericUpDown_ServerScaling);
            this.groupBox_Display.Controls.Add(this.label_ServerScaling);
            this.groupBox_Display.Controls.Add(this.label_ViewerScaling);
            this.groupBox_Display.Controls.Add(this.comboBox_ViewerScaling);
            this.groupBox_Display.Controls.Add(this.label_ViewerFullscreen);
            this.groupBox_Display.Controls.Add(this.checkBox_ViewerFullscreen);
            this.groupBox_Display.Controls.Add(this.label_ViewOnly);
            this.groupBox_Display.Controls.Add(this.checkBox_ViewOnly);
            this.groupBox_Display.Controls.Add(this.numericUpDown_JpgQualityLevel);
            this.groupBox_Display.Controls.Add(this.label_JpgQualityLevel);
            this.groupBox_Display.Controls.Add(this.label_ColorDepth);
            this.groupBox_Display.Controls.Add(this.comboBox_ColorDepth);
            this.groupBox_Display.Controls.Add(this.label_ViewerAutoscaling);
            this.groupBox_Display.Controls.Add(this.checkBox_ViewerAutoscaling);
            this.groupBox_Display.Controls.Add(this.numericUpDown_CompressionLevel);
            this.groupBox_Display.Controls.Add(this.label_CompressionLevel);
            this.groupBox_Display.Location = new System.Drawing.Point(27, 221);
            this.groupBox_Display.Name = "groupBox_Display";
            this.groupBox_Display.Size = new System.Drawing.Size(288, 213);
            this.groupBox_Display.TabIndex = 27;
            this.groupBox_Display.TabStop = false;
            this.groupBox_Display.Text = "Display";
            // 
            // numericUpDown_ServerScaling
            // 
            this.numericUpDown_ServerScaling.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericUpDown_ServerScaling.Location = new System.Drawing.Point(153, 181);
            this.numericUpDown_ServerScaling.Name = "numericUpDown_ServerScaling";
            this.numericUpDown_ServerScaling.Size = new System.Drawing.Size(102, 21);
            this.numericUpDown_ServerScaling.TabIndex = 27;
            this.numericUpDown_ServerScaling.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label_ServerScaling
            // 
            this.label_ServerScaling.AutoSize = true;
            this.label_ServerScaling.Location = new System.Drawing.Point(6, 182);
            this.label_ServerScaling.Name = "label_ServerScaling";
            this.label_ServerScaling.Size = new System.Drawing.Size(84, 13);
            this.label_ServerScaling.TabIndex = 35;
            this.label_ServerScaling.Text = "Serverscaling 1/";
            // 
            // label_ViewerScaling
            // 
            this.label_ViewerScaling.AutoSize = true;
            this.label_ViewerScaling.Location = new System.Drawing.Point(7, 156);
            this.label_ViewerScaling.Name = "label_ViewerScaling";
            this.label_ViewerScaling.Size = new System.Drawing.Size(90, 13);
            this.label_ViewerScaling.TabIndex = 34;
            this.label_ViewerScaling.Text = "Viwerscaling in %";
            // 
            // comboBox_ViewerScaling
            // 
            this.comboBox_ViewerScaling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ViewerScaling.FormattingEnabled = true;
            this.comboBox_ViewerScaling.Location = new System.Drawing.Point(153, 152);
            this.comboBox_ViewerScaling.Name = "comboBox_ViewerScaling";
            this.comboBox_ViewerScaling.Size = new System.Drawing.Size(102, 21);
            this.comboBox_ViewerScaling.TabIndex = 26;
            // 
            // label_ViewerFullscreen
            // 
            this.label_ViewerFullscreen.AutoSize = true;
            this.label_ViewerFullscreen.Location = new System.Drawing.Point(6, 116);
            this.label_ViewerFullscreen.Name = "label_ViewerFullscreen";
            this.label_ViewerFullscreen.Size = new System.Drawing.Size(90, 13);
            this.label_ViewerFullscreen.TabIndex = 32;
            this.label_ViewerFullscreen.Text = "Viewer Fullscreen";
            // 
            // checkBox_ViewerFullscreen
            // 
            this.checkBox_ViewerFullscreen.AutoSize = true;
            this.checkBox_ViewerFullscreen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_ViewerFullscreen.Location = new System.Drawing.Point(153, 118);
            this.checkBox_ViewerFullscreen.Name = "checkBox_ViewerFullscreen";
            this.checkBox_ViewerFullscreen.Size = new System.Drawing.Size(12, 11);
            this.checkBox_ViewerFullscreen.TabIndex = 24;
            this.checkBox_ViewerFullscreen.UseVisualStyleBackColor = true;
            // 
            // label_ViewOnly
            // 
            this.label_ViewOnly.AutoSize = true;
            this.label_ViewOnly.Location = new System.Drawing.Point(6, 99);
            this.label_ViewOnly.Name = "label_ViewOnly";
            this.label_ViewOnly.Size = new System.Drawing.Size(54, 13);
            this.label_ViewOnly.TabIndex = 30;
            this.label_ViewOnly.Text = "View Only";
            // 
            // checkBox_ViewOnly
            // 
            this.checkBox_ViewOnly.AutoSize = true;
            this.checkBox_ViewOnly.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_ViewOnly.Location = new System.Drawing.Point(153, 101);
            this.checkBox_ViewOnly.Name = "checkBox_ViewOnly";
            this.checkBox_ViewOnly.Size = new System.Drawing.Size(12, 11);
            this.checkBox_ViewOnly.TabIndex = 23;
            this.checkBox_ViewOnly.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_JpgQualityLevel
            // 
            this.numericUpDown_JpgQualityLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericUpDown_JpgQualityLevel.Location = new System.Drawing.Point(153, 74);
            this.numericUpDown_JpgQualityLevel.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDown_JpgQualityLevel.Name = "numericUpDown_JpgQualityLevel";
            this.numericUpDown_JpgQualityLevel.Size = new System.Drawing.Size(102, 21);
            this.numericUpDown_JpgQualityLevel.TabIndex = 22;
            this.numericUpDown_JpgQualityLevel.Value = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // label_JpgQualityLevel
            // 
            this.label_JpgQualityLevel.AutoSize = true;
            this.label_JpgQualityLevel.Location = new System.Drawing.Point(6, 77);
            this.label_JpgQualityLevel.Name = "label_JpgQualityLevel";
            this.label_JpgQualityLevel.Size = new System.Drawing.Size(95, 13);
            this.label_JpgQualityLevel.TabIndex = 27;
            this.label_JpgQualityLevel.Text = "Jpeg Quality Level";
            // 
            // label_ColorDepth
            // 
            this.label_ColorDepth.AutoSize = true;
            this.label_ColorDepth.Location = new System.Drawing.Point(7, 24);
            this.label_ColorDepth.Name = "label_ColorDepth";
            this.label_ColorDepth.Size = new System.Drawing.Size(64, 13);
            this.label_ColorDepth.TabIndex = 26;
            this.label_ColorDepth.Text = "Color Depth";
            // 
            // comboBox_ColorDepth
            // 
            this.comboBox_ColorDepth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ColorDepth.FormattingEnabled = true;
            this.comboBox_ColorDepth.Location = new System.Drawing.Point(153, 20);
            this.comboBox_ColorDepth.Name = "comboBox_ColorDepth";
            this.comboBox_ColorDepth.Size = new System.Drawing.Size(102, 21);
            this.comboBox_ColorDepth.TabIndex = 20;
            // 
            // label_ViewerAutoscaling
            // 
            this.label_ViewerAutoscaling.AutoSize = true;
            this.label_ViewerAutoscaling.Location = new System.Drawing.Point(6, 133);
            this.label_ViewerAutoscaling.Name = "label_ViewerAutoscaling";
            this.label_ViewerAutoscaling.Size = new System.Drawing.Size(97, 13);
            this.label_ViewerAutoscaling.TabIndex = 23;
            this.label_ViewerAutoscaling.Text = "Viewer Autoscaling";
            // 
            // checkBox_ViewerAutoscaling
            // 
            this.checkBox_ViewerAutoscaling.AutoSize = true;
            this.checkBox_ViewerAutoscaling.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_ViewerAutoscaling.Location = new System.Drawing.Point(153, 135);
            this.checkBox_ViewerAutoscaling.Name = "checkBox_ViewerAutoscaling";
            this.checkBox_ViewerAutoscaling.Size = new System.Drawing.Size(12, 11);
            this.checkBox_ViewerAutoscaling.TabIndex = 25;
            this.checkBox_ViewerAutoscaling.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_CompressionLevel
            // 
            this.numericUpDown_CompressionLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericUpDown_CompressionLevel.Location = new System.Drawing.Point(153, 48);
            this.numericUpDown_CompressionLevel.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDown_CompressionLevel.Name = "numericUpDown_CompressionLevel";
            this.numericUpDown_CompressionLevel.Size = new System.Drawing.Size(102, 21);
            this.numericUpDown_CompressionLevel.TabIndex = 21;
            this.numericUpDown_CompressionLevel.Value = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // label_CompressionLevel
            // 
            this.label_CompressionLevel.AutoSize = true;
            this.label_CompressionLevel.Location = new System.Drawing.Point(6, 51);
            this.label_CompressionLevel.Name = "label_CompressionLevel";
            this.label_CompressionLevel.Size = new System.Drawing.Size(96, 13);
            this.label_CompressionLevel.TabIndex = 20;
            this.label_CompressionLevel.Text = "Compression Level";
            // 
            // groupBox_Mouse
            // 
            this.groupBox_Mouse.Controls.Add(this.checkBox_SwapMouseButtons);
            this.groupBox_Mouse.Controls.Add(this.checkBox_MouseEmu);
            this.groupBox_Mouse.Controls.Add(this.label_SwapMouseButtons);
            this.groupBox_Mouse.Controls.Add(this.label_MouseEmu);
            this.groupBox_Mouse.Location = new System.Drawing.Point(321, 119);
            this.groupBox_Mouse.Name = "groupBox_Mouse";
            this.groupBox_Mouse.Size = new System.Drawing.Size(288, 96);
            this.groupBox_Mouse.TabIndex = 26;
            this.groupBox_Mouse.TabStop = false;
            this.groupBox_Mouse.Text = "Mouse";
            // 
            // checkBox_SwapMouseButtons
            // 
            this.checkBox_SwapMouseButtons.AutoSize = true;
            this.checkBox_SwapMouseButtons.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_SwapMouseButtons.Location = new System.Drawing.Point(158, 49);
            this.checkBox_SwapMouseButtons.Name = "checkBox_SwapMouseButtons";
            this.checkBox_SwapMouseButtons.Size = new System.Drawing.Size(12, 11);
            this.checkBox_SwapMouseButtons.TabIndex = 19;
            this.checkBox_SwapMouseButtons.UseVisualStyleBackColor = true;
            // 
            // checkBox_MouseEmu
            // 
            this.checkBox_MouseEmu.AutoSize = true;
            this.checkBox_MouseEmu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_MouseEmu.Location = new System.Drawing.Point(158, 26);
            this.checkBox_MouseEmu.Name = "checkBox_MouseEmu";
            this.checkBox_MouseEmu.Size = new System.Drawing.Size(12, 11);
            this.checkBox_MouseEmu.TabIndex = 18;
            this.checkBox_MouseEmu.UseVisualStyleBackColor = true;
            // 
            // label_SwapMouseButtons
            // 
            this.label_SwapMouseButtons.AutoSize = true;
            this.label_SwapMouseButtons.Location = new System.Drawing.Point(7, 48);
            this.label_SwapMouseButtons.Name = "label_SwapMouseButtons";
            this.label_SwapMouseButtons.Size = new System.Drawing.Size(143, 13);
            this.label_SwapMouseButtons.TabIndex = 26;
            this.label_SwapMouseButtons.Text = "Swap Mousebuttons 2 and 3";
            // 
            // label_MouseEmu
            // 
            this.label_MouseEmu.AutoSize = true;
            this.label_MouseEmu.Location = new System.Drawing.Point(7, 24);
            this.label_MouseEmu.Name = "label_MouseEmu";
            this.label_MouseEmu.Size = new System.Drawing.Size(138, 13);
            this.label_MouseEmu.TabIndex = 24;
            this.label_MouseEmu.Text = "3rd Mousebutton Emulation";
            // 
            // groupBox_Encoding
            // 
            this.groupBox_Encoding.Controls.Add(this.label_UseCopyRectEncoding);
            this.groupBox_Encoding.Controls.Add(this.checkBox_UseCopyRectEncoding);
            this.groupBox_Encoding.Controls.Add(this.label_Encoding);
            this.groupBox_Encoding.Controls.Add(this.comboBox_Encoding);
            this.groupBox_Encoding.Controls.Add(this.label_QuickEncodingOption);
            this.groupBox_Encoding.Controls.Add(this.comboBox_QuickEncodingOption);
            this.groupBox_Encoding.Location = new System.Drawing.Point(27, 119);
            this.groupBox_Encoding.Name = "groupBox_Encoding";
            this.groupBox_Encoding.Size = new System.Drawing.Size(288, 96);
            this.groupBox_Encoding.TabIndex = 25;
            this.groupBox_Encoding.TabStop = false;
            this.groupBox_Encoding.Text = "Encoding";
            // 
            // label_UseCopyRectEncoding
            // 
            this.label_UseCopyRectEncoding.AutoSize = true;
            this.label_UseCopyRectEncoding.Location = new System.Drawing.Point(7, 70);
            this.label_UseCopyRectEncoding.Name = "label_UseCopyRectEncoding";
            this.label_UseCopyRectEncoding.Size = new System.Drawing.Size(121, 13);
            this.label_UseCopyRectEncoding.TabIndex = 28;
            this.label_UseCopyRectEncoding.Text = "Use CopyRect Encoding";
            // 
            // checkBox_UseCopyRectEncoding
            // 
            this.checkBox_UseCopyRectEncoding.AutoSize = true;
            this.checkBox_UseCopyRectEncoding.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_UseCopyRectEncoding.Location = new System.Drawing.Point(153, 72);
            this.checkBox_UseCopyRectEncoding.Name = "checkBox_UseCopyRectEncoding";
            this.checkBox_UseCopyRectEncoding.Size = new System.Drawing.Size(12, 11);
            this.checkBox_UseCopyRectEncoding.TabIndex = 17;
            this.checkBox_UseCopyRectEncoding.UseVisualStyleBackColor = true;
            // 
            // label_Encoding
            // 
            this.label_Encoding.AutoSize = true;
            this.label_Encoding.Location = new System.Drawing.Point(6, 48);
            this.label_Encoding.Name = "label_Encoding";
            this.label_Encoding.Size = new System.Drawing.Size(50, 13);
            this.label_Encoding.TabIndex = 26;
            this.label_Encoding.Text = "Encoding";
            // 
            // comboBox_Encoding
            // 
            this.comboBox_Encoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Encoding.FormattingEnabled = true;
            this.comboBox_Encoding.Location = new System.Drawing.Point(153, 45);
            this.comboBox_Encoding.Name = "comboBox_Encoding";
            this.comboBox_Encoding.Size = new System.Drawing.Size(102, 21);
            this.comboBox_Encoding.TabIndex = 16;
            // 
            // label_QuickEncodingOption
            // 
            this.label_QuickEncodingOption.AutoSize = true;
            this.label_QuickEncodingOption.Location = new System.Drawing.Point(7, 24);
            this.label_QuickEncodingOption.Name = "label_QuickEncodingOption";
            this.label_QuickEncodingOption.Size = new System.Drawing.Size(114, 13);
            this.label_QuickEncodingOption.TabIndex = 24;
            this.label_QuickEncodingOption.Text = "Quick Encoding Option";
            // 
            // comboBox_QuickEncodingOption
            // 
            this.comboBox_QuickEncodingOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_QuickEncodingOption.FormattingEnabled = true;
            this.comboBox_QuickEncodingOption.Location = new System.Drawing.Point(153, 20);
            this.comboBox_QuickEncodingOption.Name = "comboBox_QuickEncodingOption";
            this.comboBox_QuickEncodingOption.Size = new System.Drawing.Size(102, 21);
            this.comboBox_QuickEncodingOption.TabIndex = 15;
            // 
            // groupBox_Proxy
            // 
            this.groupBox_Proxy.Controls.Add(this.button_LookupComputer_Proxy);
            this.groupBox_Proxy.Controls.Add(this.label_UseProxy);
            this.groupBox_Proxy.Controls.Add(this.checkBox_UseProxy);
            this.groupBox_Proxy.Controls.Add(this.textBox_ProxyServer);
            this.groupBox_Proxy.Controls.Add(this.numericUpDown_ProxyPort);
            this.groupBox_Proxy.Controls.Add(this.label_ProxyPort);
            this.groupBox_Proxy.Controls.Add(this.label_ProxyServer);
            this.groupBox_Proxy.Location = new System.Drawing.Point(27, 15);
            this.groupBox_Proxy.Name = "groupBox_Proxy";
            this.groupBox_Proxy.Size = new System.Drawing.Size(582, 98);
            this.groupBox_Proxy.TabIndex = 24;
            this.groupBox_Proxy.TabStop = false;
            this.groupBox_Proxy.Text = "Proxy";
            // 
            // button_LookupComputer_Proxy
            // 
            this.button_LookupComputer_Proxy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_LookupComputer_Proxy.Location = new System.Drawing.Point(436, 37);
            this.button_LookupComputer_Proxy.Name = "button_LookupComputer_Proxy";
            this.button_LookupComputer_Proxy.Size = new System.Drawing.Size(29, 21);
            this.button_LookupComputer_Proxy.TabIndex = 13;
            this.button_LookupComputer_Proxy.Text = "...";
            this.button_LookupComputer_Proxy.UseVisualStyleBackColor = true;
            this.button_LookupComputer_Proxy.Click += new System.EventHandler(this.button_LookupComputer_Proxy_Click);
            // 
            // label_UseProxy
            // 
            this.label_UseProxy.AutoSize = true;
            this.label_UseProxy.Location = new System.Drawing.Point(6, 18);
            this.label_UseProxy.Name = "label_UseProxy";
            this.label_UseProxy.Size = new System.Drawing.Size(56, 13);
            this.label_UseProxy.TabIndex = 23;
            this.label_UseProxy.Text = "Use Proxy";
            // 
            // checkBox_UseProxy
            // 
            this.checkBox_UseProxy.AutoSize = true;
            this.checkBox_UseProxy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_UseProxy.Location = new System.Drawing.Point(153, 20);
            this.checkBox_UseProxy.Name = "checkBox_UseProxy";
            this.checkBox_UseProxy.Size = new System.Drawing.Size(12, 11);
            this.checkBox_UseProxy.TabIndex = 11;
            this.checkBox_UseProxy.UseVisualStyleBackColor = true;
            // 
            // textBox_ProxyServer
            // 
            this.textBox_ProxyServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_ProxyServer.Location = new System.Drawing.Point(153, 37);
            this.textBox_ProxyServer.Name = "textBox_ProxyServer";
            this.textBox_ProxyServer.Size = new System.Drawing.Size(282, 21);
            this.textBox_ProxyServer.TabIndex = 12;
            // 
            // numericUpDown_ProxyPort
            // 
            this.numericUpDown_ProxyPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericUpDown_ProxyPort.Location = new System.Drawing.Point(153, 63);
            this.numericUpDown_ProxyPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDown_ProxyPort.Name = "numericUpDown_ProxyPort";
            this.numericUpDown_ProxyPort.Size = new System.Drawing.Size(102, 21);
            this.numericUpDown_ProxyPort.TabIndex = 14;
            this.numericUpDown_ProxyPort.Value = new decimal(new int[] { 5900, 0, 0, 0 });
            // 
            // label_ProxyPort
            // 
            this.label_ProxyPort.AutoSize = true;
            this.label_ProxyPort.Location = new System.Drawing.Point(7, 66);
            this.label_ProxyPort.Name = "label_ProxyPort";
            this.label_ProxyPort.Size = new System.Drawing.Size(93, 13);
            this.label_ProxyPort.TabIndex = 20;
            this.label_ProxyPort.Text = "Proxy Server Port";
            // 
            // label_ProxyServer
            // 
            this.label_ProxyServer.AutoSize = true;
            this.label_ProxyServer.Location = new System.Drawing.Point(7, 41);
            this.label_ProxyServer.Name = "label_ProxyServer";
            this.label_ProxyServer.Size = new System.Drawing.Size(96, 13);
            this.label_ProxyServer.TabIndex = 21;
            this.label_ProxyServer.Text = "Proxy Server or IP";
            // 
            // tabPage_Expert
            // 
            this.tabPage_Expert.Controls.Add(this.propertyGrid1);
            this.tabPage_Expert.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Expert.Name = "tabPage_Expert";
            this.tabPage_Expert.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Expert.Size = new System.Drawing.Size(635, 652);
            this.tabPage_Expert.TabIndex = 1;
            this.tabPage_Expert.Text = "Expert";
            this.tabPage_Expert.UseVisualStyleBackColor = true;
            // 
            // Form_ConnDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 746);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Save);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(675, 770);
            this.Name = "Form_ConnDetails";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VNC Settings";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_ConnDetails_KeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_ConnDetails_FormClosing);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_QuickSettings.ResumeLayout(false);
            this.tabPage_QuickSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ServerPort)).EndInit();
            this.groupBox_ConnectionType.ResumeLayout(false);
            this.groupBox_ConnectionType.PerformLayout();
            this.tabPage_MoreSettings.ResumeLayout(false);
            this.groupBox_DsmPlugin.ResumeLayout(false);
            this.groupBox_DsmPlugin.PerformLayout();
            this.groupBox_Cursor.ResumeLayout(false);
            this.groupBox_Cursor.PerformLayout();
            this.groupBox_Misc.ResumeLayout(false);
            this.groupBox_Misc.PerformLayout();
            this.groupBox_Display.ResumeLayout(false);
            this.groupBox_Display.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ServerScaling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_JpgQualityLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CompressionLevel)).EndInit();
            this.groupBox_Mouse.ResumeLayout(false);
            this.groupBox_Mouse.PerformLayout();
            this.groupBox_Encoding.ResumeLayout(false);
            this.groupBox_Encoding.PerformLayout();
            this.groupBox_Proxy.ResumeLayout(false);
            this.groupBox_Proxy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ProxyPort)).EndInit();
            this.tabPage_Expert.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PropertyGrid propertyGrid1;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_QuickSettings;
        private System.Windows.Forms.TabPage tabPage_Expert;
        private System.Windows.Forms.TabPage tabPage_MoreSettings;
        private System.Windows.Forms.Label label_ConnectionName;
        private System.Windows.Forms.TextBox textBox_ServerName;
        private System.Windows.Forms.TextBox textBox_ConnectionName;
        private System.Windows.Forms.Label label_ServerPort;
        private System.Windows.Forms.Label label_ServerName;
        private System.Windows.Forms.Label label_Password;
        private System.Windows.Forms.TextBox textBox_Password;
        private System.Windows.Forms.GroupBox groupBox_ConnectionType;
        private System.Windows.Forms.RadioButton radioButton_Auto;
        private System.Windows.Forms.RadioButton radioButton_Medium;
        private System.Windows.Forms.RadioButton radioButton_Fast;
        private System.Windows.Forms.RadioButton radioButton_Slow;
        private System.Windows.Forms.RadioButton radioButton_Custom;
        private System.Windows.Forms.CheckBox checkBox_UseProxy;
        private System.Windows.Forms.Label label_ProxyServer;
        private System.Windows.Forms.Label label_ProxyPort;
        private System.Windows.Forms.TextBox textBox_ProxyServer;
        private System.Windows.Forms.NumericUpDown numericUpDown_ProxyPort;
        private System.Windows.Forms.NumericUpDown numericUpDown_ServerPort;
        private System.Windows.Forms.ComboBox comboBox_QuickEncodingOption;
        private System.Windows.Forms.GroupBox groupBox_Encoding;
        private System.Windows.Forms.Label label_QuickEncodingOption;
        private System.Windows.Forms.GroupBox groupBox_Proxy;
        private System.Windows.Forms.Label label_UseProxy;
        private System.Windows.Forms.GroupBox groupBox_Display;
        private System.Windows.Forms.Label label_ViewerAutoscaling;
        private System.Windows.Forms.CheckBox checkBox_ViewerAutoscaling;
        private System.Windows.Forms.NumericUpDown numericUpDown_CompressionLevel;
        private System.Windows.Forms.Label label_CompressionLevel;
        private System.Windows.Forms.GroupBox groupBox_Mouse;
        private System.Windows.Forms.CheckBox checkBox_SwapMouseButtons;
        private System.Windows.Forms.CheckBox checkBox_MouseEmu;
        private System.Windows.Forms.Label label_SwapMouseButtons;
        private System.Windows.Forms.Label label_MouseEmu;
        private System.Windows.Forms.Label label_UseCopyRectEncoding;
        private System.Windows.Forms.CheckBox checkBox_UseCopyRectEncoding;
        private System.Windows.Forms.Label label_Encoding;
        private System.Windows.Forms.ComboBox comboBox_Encoding;
        private System.Windows.Forms.Label label_ViewerFullscreen;
        private System.Windows.Forms.CheckBox checkBox_ViewerFullscreen;
        private System.Windows.Forms.Label label_ViewOnly;
        private System.Windows.Forms.CheckBox checkBox_ViewOnly;
        private System.Windows.Forms.NumericUpDown numericUpDown_JpgQualityLevel;
        private System.Windows.Forms.Label label_JpgQualityLevel;
        private System.Windows.Forms.Label label_ColorDepth;
        private System.Windows.Forms.ComboBox comboBox_ColorDepth;
        private System.Windows.Forms.GroupBox groupBox_Misc;
        private System.Windows.Forms.Label label_DisableHotkeys;
        private System.Windows.Forms.CheckBox checkBox_DisableHotkeys;
        private System.Windows.Forms.Label label_AllowMulti;
        private System.Windows.Forms.CheckBox checkBox_AllowMulti;
        private System.Windows.Forms.Label label_ShowToolbar;
        private System.Windows.Forms.CheckBox checkBox_ShowToolbar;
        private System.Windows.Forms.NumericUpDown numericUpDown_ServerScaling;
        private System.Windows.Forms.Label label_ServerScaling;
        private System.Windows.Forms.Label label_ViewerScaling;
        private System.Windows.Forms.ComboBox comboBox_ViewerScaling;
        private System.Windows.Forms.GroupBox groupBox_DsmPlugin;
        private System.Windows.Forms.Label label_UsePlugin;
        private System.Windows.Forms.CheckBox checkBox1_UsePlugin;
        private System.Windows.Forms.Label label_DsmPlugin;
        private System.Windows.Forms.GroupBox groupBox_Cursor;
        private System.Windows.Forms.Label label_LocalCursorType;
        private System.Windows.Forms.ComboBox comboBox_LocalCursorType;
        private System.Windows.Forms.Label label_RemoteCursorHandling;
        private System.Windows.Forms.ComboBox comboBox_RemoteCursorHandling;
        private System.Windows.Forms.Label label_EnableCache;
        private System.Windows.Forms.CheckBox checkBox_EnableCache;
        private System.Windows.Forms.CheckBox checkBox_DisableClipboard;
        private System.Windows.Forms.Label label_HideStatus;
        private System.Windows.Forms.CheckBox checkBox_HideStatus;
        private System.Windows.Forms.Label label_DisableClipboard;
        private System.Windows.Forms.Button button_LookupComputer_Proxy;
        private System.Windows.Forms.Button button_Lookup_VNCServer;
        private System.Windows.Forms.ComboBox comboBox_DSMPlugin;
    }
}
