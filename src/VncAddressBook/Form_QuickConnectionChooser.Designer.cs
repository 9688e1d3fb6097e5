namespace VncAddressBook
{
    partial class Form_QuickConnectionChooser
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_ConnectionType = new System.Windows.Forms.GroupBox();
            this.radioButton_Auto = new System.Windows.Forms.RadioButton();
            this.button_Advanced = new System.Windows.Forms.Button();
            this.radioButton_Medium = new System.Windows.Forms.RadioButton();
            this.radioButton_Fast = new System.Windows.Forms.RadioButton();
            this.radioButton_Slow = new System.Windows.Forms.RadioButton();
            this.button_Connect = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label_ServerName = new System.Windows.Forms.Label();
            this.button_Lookup_VNCServer = new System.Windows.Forms.Button();
            this.groupBox_ConnectionType.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_ConnectionType
            // 
            this.groupBox_ConnectionType.Controls.Add(this.radioButton_Auto);
            this.groupBox_ConnectionType.Controls.Add(this.button_Advanced);
            this.groupBox_ConnectionType.Controls.Add(this.radioButton_Medium);
            this.groupBox_ConnectionType.Controls.Add(this.radioButton_Fast);
            this.groupBox_ConnectionType.Controls.Add(this.radioButton_Slow);
            this.groupBox_ConnectionType.Location = new System.Drawing.Point(12, 39);
            this.groupBox_ConnectionType.Name = "groupBox_ConnectionType";
            this.groupBox_ConnectionType.Size = new System.Drawing.Size(373, 141);
            this.groupBox_ConnectionType.TabIndex = 0;
            this.groupBox_ConnectionType.TabStop = false;
            this.groupBox_ConnectionType.Text = "Connection Type";
            // 
            // radioButton_Auto
            // 
            this.radioButton_Auto.AutoSize = true;
            this.radioButton_Auto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton_Auto.Location = new System.Drawing.Point(125, 30);
            this.radioButton_Auto.Name = "radioButton_Auto";
            this.radioButton_Auto.Size = new System.Drawing.Size(78, 17);
            this.radioButton_Auto.TabIndex = 5;
            this.radioButton_Auto.TabStop = true;
            this.radioButton_Auto.Text = "Autodetect";
            this.radioButton_Auto.UseVisualStyleBackColor = true;
            this.radioButton_Auto.CheckedChanged += new System.EventHandler(this.radioButton_Preset_CheckedChanged);
            // 
            // button_Advanced
            // 
            this.button_Advanced.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Advanced.Location = new System.Drawing.Point(15, 103);
            this.button_Advanced.Name = "button_Advanced";
            this.button_Advanced.Size = new System.Drawing.Size(75, 23);
            this.button_Advanced.TabIndex = 6;
            this.button_Advanced.Text = "Advanced";
            this.button_Advanced.UseVisualStyleBackColor = true;
            this.button_Advanced.Click += new System.EventHandler(this.button_Advanced_Click);
            // 
            // radioButton_Medium
            // 
            this.radioButton_Medium.AutoSize = true;
            this.radioButton_Medium.Checked = true;
            this.radioButton_Medium.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton_Medium.Location = new System.Drawing.Point(15, 53);
            this.radioButton_Medium.Name = "radioButton_Medium";
            this.radioButton_Medium.Size = new System.Drawing.Size(60, 17);
            this.radioButton_Medium.TabIndex = 3;
            this.radioButton_Medium.TabStop = true;
            this.radioButton_Medium.Text = "Medium";
            this.radioButton_Medium.UseVisualStyleBackColor = true;
            this.radioButton_Medium.CheckedChanged += new System.EventHandler(this.radioButton_Preset_CheckedChanged);
            // 
            // radioButton_Fast
            // 
            this.radioButton_Fast.AutoSize = true;
            this.radioButton_Fast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton_Fast.Location = new System.Drawing.Point(15, 76);
            this.radioButton_Fast.Name = "radioButton_Fast";
            this.radioButton_Fast.Size = new System.Drawing.Size(45, 17);
            this.radioButton_Fast.TabIndex = 4;
            this.radioButton_Fast.TabStop = true;
            this.radioButton_Fast.Text = "Fast";
            this.radioButton_Fast.UseVisualStyleBackColor = true;
            this.radioButton_Fast.CheckedChanged += new System.EventHandler(this.radioButton_Preset_CheckedChanged);
            // 
            // radioButton_Slow
            // 
            this.radioButton_Slow.AutoSize = true;
            this.radioButton_Slow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton_Slow.Location = new System.Drawing.Point(15, 30);
            this.radioButton_Slow.Name = "radioButton_Slow";
            this.radioButton_Slow.Size = new System.Drawing.Size(46, 17);
            this.radioButton_Slow.TabIndex = 2;
            this.radioButton_Slow.TabStop = true;
            this.radioButton_Slow.Text = "Slow";
            this.radioButton_Slow.UseVisualStyleBackColor = true;
            this.radioButton_Slow.CheckedChanged += new System.EventHandler(this.radioButton_Preset_CheckedChanged);
            // 
            // button_Connect
            // 
            this.button_Connect.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Connect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Connect.Location = new System.Drawing.Point(310, 197);
            this.button_Connect.Name = "button_Connect";
            this.button_Connect.Size = new System.Drawing.Size(75, 23);
            this.button_Connect.TabIndex = 7;
            this.button_Connect.Text = "Connect";
            this.button_Connect.UseVisualStyleBackColor = true;
            this.button_Connect.Click += new System.EventHandler(this.button_Connect_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Cancel.Location = new System.Drawing.Point(229, 197);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 8;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Location = new System.Drawing.Point(150, 9);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(204, 21);
            this.textBox1.TabIndex = 1;
            // 
            // label_ServerName
            // 
            this.label_ServerName.AutoSize = true;
            this.label_ServerName.Location = new System.Drawing.Point(20, 11);
            this.label_ServerName.Name = "label_ServerName";
            this.label_ServerName.Size = new System.Drawing.Size(91, 13);
            this.label_ServerName.TabIndex = 5;
            this.label_ServerName.Text = "Servername or IP";
            // 
            // button_Lookup_VNCServer
            // 
            this.button_Lookup_VNCServer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Lookup_VNCServer.Location = new System.Drawing.Point(356, 9);
            this.button_Lookup_VNCServer.Name = "button_Lookup_VNCServer";
            this.button_Lookup_VNCServer.Size = new System.Drawing.Size(29, 21);
            this.button_Lookup_VNCServer.TabIndex = 9;
            this.button_Lookup_VNCServer.Text = "...";
            this.button_Lookup_VNCServer.UseVisualStyleBackColor = true;
            this.button_Lookup_VNCServer.Click += new System.EventHandler(this.button_Lookup_VNCServer_Click);
            // 
            // Form_QuickConnectionChooser
            // 
            this.AcceptButton = this.button_Connect;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(397, 232);
            this.Controls.Add(this.button_Lookup_VNCServer);
            this.Controls.Add(this.label_ServerName);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Connect);
            this.Controls.Add(this.groupBox_ConnectionType);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form_QuickConnectionChooser";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quick Connect";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_QuickConnectionChooser_FormClosing);
            this.groupBox_ConnectionType.ResumeLayout(false);
            this.groupBox_ConnectionType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_ConnectionType;
        private System.Windows.Forms.Button button_Advanced;
        private System.Windows.Forms.RadioButton radioButton_Medium;
        private System.Windows.Forms.RadioButton radioButton_Fast;
        private System.Windows.Forms.RadioButton radioButton_Slow;
        private System.Windows.Forms.Button button_Connect;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label_ServerName;
        private System.Windows.Forms.RadioButton radioButton_Auto;
        private System.Windows.Forms.Button button_Lookup_VNCServer;
    }
}
