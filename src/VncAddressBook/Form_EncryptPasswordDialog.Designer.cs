namespace VncAddressBook
{
    partial class Form_EncryptPasswordDialog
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
            this.label_Password = new System.Windows.Forms.Label();
            this.textBox_Password = new System.Windows.Forms.TextBox();
            this.button_Encrypt = new System.Windows.Forms.Button();
            this.label_EncryptedPassword = new System.Windows.Forms.Label();
            this.textBox_EncryptedPassword = new System.Windows.Forms.TextBox();
            this.button_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Password
            // 
            this.label_Password.AutoSize = true;
            this.label_Password.Location = new System.Drawing.Point(12, 18);
            this.label_Password.Name = "label_Password";
            this.label_Password.Size = new System.Drawing.Size(53, 13);
            this.label_Password.TabIndex = 0;
            this.label_Password.Text = "Password";
            // 
            // textBox_Password
            // 
            this.textBox_Password.Location = new System.Drawing.Point(140, 15);
            this.textBox_Password.Name = "textBox_Password";
            this.textBox_Password.Size = new System.Drawing.Size(150, 21);
            this.textBox_Password.TabIndex = 1;
            // 
            // button_Encrypt
            // 
            this.button_Encrypt.Location = new System.Drawing.Point(296, 14);
            this.button_Encrypt.Name = "button_Encrypt";
            this.button_Encrypt.Size = new System.Drawing.Size(75, 23);
            this.button_Encrypt.TabIndex = 2;
            this.button_Encrypt.Text = "Encrypt";
            this.button_Encrypt.UseVisualStyleBackColor = true;
            this.button_Encrypt.Click += new System.EventHandler(this.button_Encrypt_Click);
            // 
            // label_EncryptedPassword
            // 
            this.label_EncryptedPassword.AutoSize = true;
            this.label_EncryptedPassword.Location = new System.Drawing.Point(12, 48);
            this.label_EncryptedPassword.Name = "label_EncryptedPassword";
            this.label_EncryptedPassword.Size = new System.Drawing.Size(105, 13);
            this.label_EncryptedPassword.TabIndex = 3;
            this.label_EncryptedPassword.Text = "Encrypted Password";
            // 
            // textBox_EncryptedPassword
            // 
            this.textBox_EncryptedPassword.Location = new System.Drawing.Point(140, 45);
            this.textBox_EncryptedPassword.Name = "textBox_EncryptedPassword";
            this.textBox_EncryptedPassword.ReadOnly = true;
            this.textBox_EncryptedPassword.Size = new System.Drawing.Size(150, 21);
            this.textBox_EncryptedPassword.TabIndex = 4;
            // 
            // button_Close
            // 
            this.button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Close.Location = new System.Drawing.Point(296, 80);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 23);
            this.button_Close.TabIndex = 5;
            this.button_Close.Text = "Close";
            this.button_Close.UseVisualStyleBackColor = true;
            // 
            // Form_EncryptPasswordDialog
            // 
            this.AcceptButton = this.button_Encrypt;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Close;
            this.ClientSize = new System.Drawing.Size(383, 115);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.textBox_EncryptedPassword);
            this.Controls.Add(this.label_EncryptedPassword);
            this.Controls.Add(this.button_Encrypt);
            this.Controls.Add(this.textBox_Password);
            this.Controls.Add(this.label_Password);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_EncryptPasswordDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Password Encryption Tool";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Password;
        private System.Windows.Forms.TextBox textBox_Password;
        private System.Windows.Forms.Button button_Encrypt;
        private System.Windows.Forms.Label label_EncryptedPassword;
        private System.Windows.Forms.TextBox textBox_EncryptedPassword;
        private System.Windows.Forms.Button button_Close;
    }
}
