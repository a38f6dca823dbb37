using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Emu_Farm;

partial class Add_Hatched_Bird
{
    private IContainer components = null;

    private ComboBox cbFarm;
    private ComboBox cbOwner;
    private Label label2;
    private Label label1;
    private ComboBox cbGender;
    private Label label5;
    private ListView lvReport;
    private TextBox tbBirdName;
    private Label label3;
    private TextBox tbTrackingID;
    private Label label4;
    private Button btnExit;
    private Button btnSave;
    private Button btnApply;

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
        cbGender = new ComboBox();
        label5 = new Label();
        lvReport = new ListView();
        tbBirdName = new TextBox();
        label3 = new Label();
        tbTrackingID = new TextBox();
        label4 = new Label();
        btnExit = new Button();
        btnSave = new Button();
        btnApply = new Button();
        SuspendLayout();

        // cbFarm
        cbFarm.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cbFarm.Enabled = false;
        cbFarm.FormattingEnabled = true;
        cbFarm.Location = new Point(80, 39);
        cbFarm.Name = "cbFarm";
        cbFarm.Size = new Size(555, 21);
        cbFarm.TabIndex = 31;
        cbFarm.SelectedIndexChanged += cbFarm_SelectedIndexChanged;

        // cbOwner
        cbOwner.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cbOwner.FormattingEnabled = true;
        cbOwner.Location = new Point(80, 12);
        cbOwner.Name = "cbOwner";
        cbOwner.Size = new Size(555, 21);
        cbOwner.TabIndex = 30;
        cbOwner.SelectedIndexChanged += cbOwner_SelectedIndexChanged;

        // label2
        label2.AutoSize = true;
        label2.Location = new Point(11, 42);
        label2.Name = "label2";
        label2.Size = new Size(30, 13);
        label2.TabIndex = 29;
        label2.Text = "Farm";
        label2.Click += label2_Click;

        // label1
        label1.AutoSize = true;
        label1.Location = new Point(11, 15);
        label1.Name = "label1";
        label1.Size = new Size(38, 13);
        label1.TabIndex = 28;
        label1.Text = "Owner";
        label1.Click += label1_Click;

        // cbGender
        cbGender.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        cbGender.FormattingEnabled = true;
        cbGender.Location = new Point(80, 281);
        cbGender.Name = "cbGender";
        cbGender.Size = new Size(555, 21);
        cbGender.TabIndex = 32;

        // label5
        label5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label5.AutoSize = true;
        label5.Location = new Point(5, 284);
        label5.Name = "label5";
        label5.Size = new Size(42, 13);
        label5.TabIndex = 33;
        label5.Text = "Gender";

        // lvReport
        lvReport.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        lvReport.FullRowSelect = true;
        lvReport.GridLines = true;
        lvReport.HideSelection = false;
        lvReport.Location = new Point(8, 66);
        lvReport.MultiSelect = false;
        lvReport.Name = "lvReport";
        lvReport.Size = new Size(627, 209);
        lvReport.TabIndex = 34;
        lvReport.UseCompatibleStateImageBehavior = false;
        lvReport.View = View.Details;
        lvReport.SelectedIndexChanged += lvReport_SelectedIndexChanged;

        // tbBirdName
        tbBirdName.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        tbBirdName.Location = new Point(80, 334);
        tbBirdName.Name = "tbBirdName";
        tbBirdName.Size = new Size(555, 20);
        tbBirdName.TabIndex = 37;

        // label3
        label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label3.AutoSize = true;
        label3.Location = new Point(4, 337);
        label3.Name = "label3";
        label3.Size = new Size(59, 13);
        label3.TabIndex = 38;
        label3.Text = "Bird Name:";

        // tbTrackingID
        tbTrackingID.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        tbTrackingID.Location = new Point(80, 308);
        tbTrackingID.Name = "tbTrackingID";
        tbTrackingID.Size = new Size(555, 20);
        tbTrackingID.TabIndex = 35;

        // label4
        label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label4.AutoSize = true;
        label4.Location = new Point(4, 311);
        label4.Name = "label4";
        label4.Size = new Size(66, 13);
        label4.TabIndex = 36;
        label4.Text = "Tracking ID:";

        // btnExit
        btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnExit.Location = new Point(479, 360);
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(75, 23);
        btnExit.TabIndex = 40;
        btnExit.Text = "Cancel";
        btnExit.UseVisualStyleBackColor = true;
        btnExit.Click += btnExit_Click;

        // btnSave
        btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnSave.Location = new Point(398, 360);
        btnSave.Name = "btnSave";
        btnSave.Size = new Size(75, 23);
        btnSave.TabIndex = 39;
        btnSave.Text = "OK";
        btnSave.UseVisualStyleBackColor = true;
        btnSave.Click += btnSave_Click;

        // btnApply
        btnApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnApply.Location = new Point(560, 360);
        btnApply.Name = "btnApply";
        btnApply.Size = new Size(75, 23);
        btnApply.TabIndex = 41;
        btnApply.Text = "Apply";
        btnApply.UseVisualStyleBackColor = true;
        btnApply.Click += btnApply_Click;

        // Add_Hatched_Bird
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(647, 395);
        Controls.Add(btnApply);
        Controls.Add(btnExit);
        Controls.Add(btnSave);
        Controls.Add(tbBirdName);
        Controls.Add(label3);
        Controls.Add(tbTrackingID);
        Controls.Add(label4);
        Controls.Add(lvReport);
        Controls.Add(cbGender);
        Controls.Add(label5);
        Controls.Add(cbFarm);
        Controls.Add(cbOwner);
        Controls.Add(label2);
        Controls.Add(label1);
        Name = "Add_Hatched_Bird";
        Text = "Add Hatched Bird";
        Load += Add_Hatched_Bird_Load;
        ResumeLayout(false);
        PerformLayout();
    }
}
