using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Emu_Farm;

partial class Season_Manager
{
    private IContainer components = null;

    private ComboBox cbFarm;
    private ComboBox cbOwner;
    private Label label2;
    private Label label1;
    private ListBox lbSeasons;
    private Label label3;
    private TextBox tbName;
    private Label label4;
    private DateTimePicker dtpStart;
    private Label label5;
    private DateTimePicker dtpEnd;
    private CheckBox cbOpen;
    private Label label6;
    private TextBox tbComments;
    private Button btnNew;
    private Button btnSave;
    private Button btnExit;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        cbFarm = new ComboBox();
        cbOwner = new ComboBox();
        label2 = new Label();
        label1 = new Label();
        lbSeasons = new ListBox();
        label3 = new Label();
        tbName = new TextBox();
        label4 = new Label();
        dtpStart = new DateTimePicker();
        label5 = new Label();
        dtpEnd = new DateTimePicker();
        cbOpen = new CheckBox();
        label6 = new Label();
        tbComments = new TextBox();
        btnNew = new Button();
        btnSave = new Button();
        btnExit = new Button();
        SuspendLayout();

        // cbFarm
        cbFarm.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cbFarm.Enabled = false;
        cbFarm.FormattingEnabled = true;
        cbFarm.Location = new Point(80, 39);
        cbFarm.Name = "cbFarm";
        cbFarm.Size = new Size(380, 21);
        cbFarm.TabIndex = 1;
        cbFarm.SelectedIndexChanged += cbFarm_SelectedIndexChanged;

        // cbOwner
        cbOwner.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cbOwner.FormattingEnabled = true;
        cbOwner.Location = new Point(80, 12);
        cbOwner.Name = "cbOwner";
        cbOwner.Size = new Size(380, 21);
        cbOwner.TabIndex = 0;
        cbOwner.SelectedIndexChanged += cbOwner_SelectedIndexChanged;

        // label2
        label2.AutoSize = true;
        label2.Location = new Point(11, 42);
        label2.Name = "label2";
        label2.Size = new Size(30, 13);
        label2.Text = "Farm";

        // label1
        label1.AutoSize = true;
        label1.Location = new Point(11, 15);
        label1.Name = "label1";
        label1.Size = new Size(38, 13);
        label1.Text = "Owner";

        // lbSeasons
        lbSeasons.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        lbSeasons.FormattingEnabled = true;
        lbSeasons.Location = new Point(8, 66);
        lbSeasons.Name = "lbSeasons";
        lbSeasons.Size = new Size(150, 199);
        lbSeasons.TabIndex = 2;
        lbSeasons.SelectedIndexChanged += lbSeasons_SelectedIndexChanged;

        // label3
        label3.AutoSize = true;
        label3.Location = new Point(170, 69);
        label3.Name = "label3";
        label3.Size = new Size(35, 13);
        label3.Text = "Name";

        // tbName
        tbName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        tbName.Location = new Point(240, 66);
        tbName.Name = "tbName";
        tbName.Size = new Size(220, 20);
        tbName.TabIndex = 3;

        // label4
        label4.AutoSize = true;
        label4.Location = new Point(170, 95);
        label4.Name = "label4";
        label4.Size = new Size(29, 13);
        label4.Text = "Start";

        // dtpStart
        dtpStart.Format = DateTimePickerFormat.Custom;
        dtpStart.CustomFormat = "MM/dd/yy";
        dtpStart.Location = new Point(240, 92);
        dtpStart.Name = "dtpStart";
        dtpStart.Size = new Size(110, 20);
        dtpStart.TabIndex = 4;

        // label5
        label5.AutoSize = true;
        label5.Location = new Point(170, 121);
        label5.Name = "label5";
        label5.Size = new Size(26, 13);
        label5.Text = "End";

        // dtpEnd
        dtpEnd.Format = DateTimePickerFormat.Custom;
        dtpEnd.CustomFormat = "MM/dd/yy";
        dtpEnd.Location = new Point(240, 118);
        dtpEnd.Name = "dtpEnd";
        dtpEnd.Size = new Size(110, 20);
        dtpEnd.TabIndex = 5;

        // cbOpen
        cbOpen.AutoSize = true;
        cbOpen.Checked = true;
        cbOpen.Location = new Point(240, 144);
        cbOpen.Name = "cbOpen";
        cbOpen.Size = new Size(52, 17);
        cbOpen.TabIndex = 6;
        cbOpen.Text = "Open";
        cbOpen.UseVisualStyleBackColor = true;

        // label6
        label6.AutoSize = true;
        label6.Location = new Point(170, 170);
        label6.Name = "label6";
        label6.Size = new Size(56, 13);
        label6.Text = "Comments";

        // tbComments
        tbComments.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        tbComments.Location = new Point(240, 167);
        tbComments.Multiline = true;
        tbComments.Name = "tbComments";
        tbComments.Size = new Size(220, 98);
        tbComments.TabIndex = 7;

        // btnNew
        btnNew.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnNew.Location = new Point(223, 275);
        btnNew.Name = "btnNew";
        btnNew.Size = new Size(75, 23);
        btnNew.TabIndex = 8;
        btnNew.Text = "New";
        btnNew.UseVisualStyleBackColor = true;
        btnNew.Click += btnNew_Click;

        // btnSave
        btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnSave.Location = new Point(304, 275);
        btnSave.Name = "btnSave";
        btnSave.Size = new Size(75, 23);
        btnSave.TabIndex = 9;
        btnSave.Text = "Save";
        btnSave.UseVisualStyleBackColor = true;
        btnSave.Click += btnSave_Click;

        // btnExit
        btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnExit.Location = new Point(385, 275);
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(75, 23);
        btnExit.TabIndex = 10;
        btnExit.Text = "Close";
        btnExit.UseVisualStyleBackColor = true;
        btnExit.Click += btnExit_Click;

        // Season_Manager
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(472, 310);
        Controls.Add(btnExit);
        Controls.Add(btnSave);
        Controls.Add(btnNew);
        Controls.Add(tbComments);
        Controls.Add(label6);
        Controls.Add(cbOpen);
        Controls.Add(dtpEnd);
        Controls.Add(label5);
        Controls.Add(dtpStart);
        Controls.Add(label4);
        Controls.Add(tbName);
        Controls.Add(label3);
        Controls.Add(lbSeasons);
        Controls.Add(cbFarm);
        Controls.Add(cbOwner);
        Controls.Add(label2);
        Controls.Add(label1);
        Name = "Season_Manager";
        Text = "Manage Seasons";
        Load += Season_Manager_Load;
        ResumeLayout(false);
        PerformLayout();
    }
}
