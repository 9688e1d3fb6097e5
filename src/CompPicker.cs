/*
 * Shows a modal dialog for choosing a computer from the network, with a domain selector. The
 * constructor fills the domain combo box and selects the user's own domain when it is listed, or
 * else the first domain. Each change of domain raises SelectedIndexChanged, which lists that
 * domain's computers through DisplayComputerTypes. Choosing a computer records its name and domain
 * in two fields that callers read through the read-only properties after an OK result.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Pull up a list of computers on your network.
/// </summary>
/// <remarks>
/// This utility class gathers up a list of computers on your network
/// and presents it to you, with a combo box for selecting the domain.
/// </remarks>
public class CompPicker : Form
{
    private ListBox lbComputers;
    private Button btnOK;
    private System.Windows.Forms.GroupBox groupBox_Computers;
    private System.Windows.Forms.ComboBox cbDomainList;
    private System.Windows.Forms.Label label1;
    /// <summary>
    /// Holds the most recent enumeration, first of domains and then of the computers in the
    /// selected domain.
    /// </summary>
    private CompEnum ce;
    private System.Windows.Forms.Button button_Cancel;
    private System.ComponentModel.IContainer components;

    public string SelectedComputerName
    {
        get { return _selectedComputerName; }
    }

    public string SelectedDomainName
    {
        get { return _selectedDomainName; }
    }

    /// <summary>
    /// Both start empty and change only when a list item is selected, so a cancelled dialog leaves
    /// them empty.
    /// </summary>
    private string _selectedComputerName = "";
    private string _selectedDomainName = "";
    private string[] _sqlServerList = new string[] { };

   public CompPicker()
   {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      UpdateUI();
      // This must run after InitializeComponent, because selecting a domain here already triggers
      // the first computer listing through the combo box event.
      this.PopulateDomainList();
}
    void UpdateUI()
    {
        this.Text = VncAddressBook.Form_main.Resources.GetString("Form_Compicker_Title");
        VncAddressBook.Form_main.setPropertyFromResource(button_Cancel, "Text");
        VncAddressBook.Form_main.setPropertyFromResource(groupBox_Computers, "Text");
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
        if( disposing )
        {
            if(components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose( disposing );
    }
		
	#region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.lbComputers = new System.Windows.Forms.ListBox();
        this.btnOK = new System.Windows.Forms.Button();
        this.groupBox_Computers = new System.Windows.Forms.GroupBox();
        this.cbDomainList = new System.Windows.Forms.ComboBox();
        this.label1 = new System.Windows.Forms.Label();
        this.button_Cancel = new System.Windows.Forms.Button();
        this.groupBox_Computers.SuspendLayout();
        this.SuspendLayout();
        // 
        // lbComputers
        // 
        this.lbComputers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lbComputers.Location = new System.Drawing.Point(16, 24);
        this.lbComputers.Name = "lbComputers";
        this.lbComputers.Size = new System.Drawing.Size(264, 223);
        this.lbComputers.TabIndex = 0;
        this.lbComputers.DoubleClick += new System.EventHandler(this.lbComputers_DoubleClick);
        this.lbComputers.SelectedIndexChanged += new System.EventHandler(this.lbComputers_SelectedIndexChanged);
        // 
        // btnOK
        // 
        this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.btnOK.Enabled = false;
        this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnOK.Location = new System.Drawing.Point(248, 328);
        this.btnOK.Name = "btnOK";
        this.btnOK.Size = new System.Drawing.Size(64, 23);
        this.btnOK.TabIndex = 1;
        this.btnOK.Text = "OK";
        // 
        // groupBox_Computers
        // 
        this.groupBox_Computers.Controls.Add(this.lbComputers);
        this.groupBox_Computers.Location = new System.Drawing.Point(13, 48);
        this.groupBox_Computers.Name = "groupBox_Computers";
        this.groupBox_Computers.Size = new System.Drawing.Size(299, 264);
        this.groupBox_Computers.TabIndex = 4;
        this.groupBox_Computers.TabStop = false;
        this.groupBox_Computers.Text = "Available Computers";
        // 
        // cbDomainList
        // 
        this.cbDomainList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbDomainList.ItemHeight = 13;
        this.cbDomainList.Location = new System.Drawing.Point(73, 16);
        this.cbDomainList.Name = "cbDomainList";
        this.cbDomainList.Size = new System.Drawing.Size(220, 21);
        this.cbDomainList.TabIndex = 11;
        this.cbDomainList.SelectedIndexChanged += new System.EventHandler(this.GetServerTypeValues);
        // 
        // label1
        // 
        this.label1.Location = new System.Drawing.Point(21, 16);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(53, 24);
        this.label1.TabIndex = 12;
        this.label1.Text = "Domain:";
        this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // button_Cancel
        // 
        this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.button_Cancel.Location = new System.Drawing.Point(176, 328);
        this.button_Cancel.Name = "button_Cancel";
        this.button_Cancel.Size = new System.Drawing.Size(64, 23);
        this.button_Cancel.TabIndex = 13;
        this.button_Cancel.Text = "Cancel";
        // 
        // CompPicker
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
        this.ClientSize = new System.Drawing.Size(330, 366);
        this.Controls.Add(this.button_Cancel);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.cbDomainList);
        this.Controls.Add(this.groupBox_Computers);
        this.Controls.Add(this.btnOK);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "CompPicker";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Select a network computer";
        this.groupBox_Computers.ResumeLayout(false);
        this.ResumeLayout(false);

    }
#endregion	

    internal void PopulateDomainList()
    {
        // Domain names are trimmed and upper-cased before being added, and the comparison with the
        // user's domain does the same on both sides, so "corp " and "CORP" count as equal.
        string Domain = "";
        string DefaultComputerDomain = System.Environment.UserDomainName;
        ce = new CompEnum(CompEnum.SV_TYPE_DOMAIN_ENUM, null);

        for (int x = 0; x < ce.Length; x++)
        {
            Domain = ce[x].Name;
            cbDomainList.Items.Add(Domain.Trim().ToUpper());
        }
        if (cbDomainList.Items.Count > 0)
        {
            bool FoundDefault = false;
            // The loop does not stop at a match, so if two entries equal the user's domain, the
            // last one ends up selected.
            for (int i = 0; i < cbDomainList.Items.Count; i++)
            {
                if (cbDomainList.Items[i].ToString().Trim().ToUpper() == DefaultComputerDomain.Trim().ToUpper())
                {
                    cbDomainList.SelectedItem = cbDomainList.Items[i];
                    cbDomainList.Refresh();
                    FoundDefault = true;
                }
            }
            if (!FoundDefault)
            {
                cbDomainList.SelectedItem = cbDomainList.Items[0];
                cbDomainList.Refresh();
            }
        }
    }

    internal void DisplayComputerTypes(uint serverType)
    {
        Cursor.Current = Cursors.WaitCursor;

            // Clearing the list can raise SelectedIndexChanged with no selection, and OK stays
            // disabled until a new computer is chosen.
            lbComputers.Items.Clear();
            btnOK.Enabled = false;
            ce = new CompEnum(serverType, cbDomainList.SelectedItem.ToString());
            lbComputers.Sorted = true;

            if (ce.LastError.Length == 0)
            {
                // The enumerator only counts the entries; each name is read by index, so i must
                // stay in step with MoveNext.
                IEnumerator en = ce.GetEnumerator();
                int i = 0;
                while (en.MoveNext())
                {
                    lbComputers.Items.Add(ce[i].Name);
                    i++;
                }
                for (int x = 0; x<_sqlServerList.Length; x++)
                {
                    if (!lbComputers.Items.Contains(_sqlServerList[x]))
                    {
                        lbComputers.Items.Add(_sqlServerList[x]);
                    }
                }
            }
            else
            {
                // The list stays empty and OK stays disabled after an error.
                MessageBox.Show(this, "Error \"" + ce.LastError + "\"was returned", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

       Cursor.Current = Cursors.Default;
    }
private void lbComputers_SelectedIndexChanged(object sender, System.EventArgs e)
{
    try
    {
        _selectedComputerName = lbComputers.SelectedItem.ToString();
        btnOK.Enabled = true;
        _selectedDomainName = cbDomainList.SelectedItem.ToString();
    }
    catch (NullReferenceException)
    {
        // SelectedItem is null when the selection has been cleared; selecting index 0 raises this
        // handler again with an item, so something stays selected whenever the list is not empty.
        if (lbComputers.Items.Count > 0) lbComputers.SelectedIndex = 0;
    }
}
private void GetServerTypeValues(object sender, System.EventArgs e)
{
    uint serverType = 0xFFFFFFFF;
    this.DisplayComputerTypes(serverType);
}
private void lbComputers_DoubleClick(object sender, System.EventArgs e)
{
    // A double-click on empty space leaves SelectedIndex at -1, and in that case the dialog stays
    // open.
    if (lbComputers.Items.Count > 0 && lbComputers.SelectedIndex > -1)
    {
        this.DialogResult = DialogResult.OK;
        this.Close();
    }
}
}
