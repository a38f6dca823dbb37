using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Emu_Farm;

partial class Add_Egg_To_Incubator
{
    private IContainer components = null;

    private ComboBox cbFarm;
    private ComboBox cbOwner;
    private Label label2;
    private Label label1;
    private ListView lvReport;
    private TextBox tbEggID;
    private Label label3;
    private ComboBox cbLocation;
    private Label label4;
    private ComboBox cbDevice;
    private Label label5;
    private DateTimePicker dtpStart;
    private Label label6;
    private TextBox tbComment;
    private Label label7;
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
        lvReport = new ListView();
        tbEggID = new TextBox();
        label3 = new Label();
        cbLocation = new ComboBox();
        label4 = new Label();
        cbDevice = new ComboBox();
        label5 = new Label();
        dtpStart = new DateTimePicker();
        label6 = new Label();
        tbComment = new TextBox();
        label7 = new Label();
        btnExit = new Button();
        btnSave = new Button();
        btnApply = new Button();
        SuspendLayout();

        // cbFarm
        cbFarm.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cbFarm.FormattingEnabled = true;
        cbFarm.Enabled = false;
        cbFarm.Location = new Point(80, 39);
        cbFarm.Name = "cbFarm";
        cbFarm.Size = new Size(555, 21);
        cbFarm.TabIndex = 1;
        cbFarm.SelectedIndexChanged += cbFarm_SelectedIndexChanged;

        // cbOwner
        cbOwner.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cbOwner.FormattingEnabled = true;
        cbOwner.Location = new Point(80, 12);
        cbOwner.Name = "cbOwner";
        cbOwner.Size = new Size(555, 21);
        cbOwner.TabIndex = 0;
        cbOwner.SelectedIndexChanged += cbOwner_SelectedIndexChanged;

        // label2
        label2.AutoSize = true;
        label2.Location = new Point(11, 42);
        label2.Name = "label2";
        label2.Text = "Farm";

        // label1
        label1.AutoSize = true;
        label1.Location = new Point(11, 15);
        label1.Name = "label1";
        label1.Text = "Owner";

        // lvReport
        lvReport.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        lvReport.FullRowSelect = true;
        lvReport.GridLines = true;
        lvReport.HideSelection = false;
        lvReport.Location = new Point(8, 66);
        lvReport.MultiSelect = false;
        lvReport.Name = "lvReport";
        lvReport.Size = new Size(627, 183);
        lvReport.TabIndex = 2;
        lvReport.UseCompatibleStateImageBehavior = false;
        lvReport.View = View.Details;
        lvReport.ColumnClick += lvReport_ColumnClick;
        lvReport.SelectedIndexChanged += lvReport_SelectedIndexChanged;

        // tbEggID
        tbEggID.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        tbEggID.CharacterCasing = CharacterCasing.Upper;
        tbEggID.Location = new Point(80, 255);
        tbEggID.Name = "tbEggID";
        tbEggID.Size = new Size(555, 20);
        tbEggID.TabIndex = 3;

        // label3
        label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label3.AutoSize = true;
        label3.Location = new Point(11, 258);
        label3.Name = "label3";
        label3.Text = "Egg ID:";

        // cbLocation
        cbLocation.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        cbLocation.DropDownStyle = ComboBoxStyle.DropDownList;
        cbLocation.Location = new Point(80, 281);
        cbLocation.Name = "cbLocation";
        cbLocation.Size = new Size(555, 21);
        cbLocation.TabIndex = 4;
        cbLocation.SelectedIndexChanged += cbLocation_SelectedIndexChanged;

        // label4
        label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label4.AutoSize = true;
        label4.Location = new Point(11, 284);
        label4.Name = "label4";
        label4.Text = "Location:";

        // cbDevice
        cbDevice.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        cbDevice.DropDownStyle = ComboBoxStyle.DropDownList;
        cbDevice.Location = new Point(80, 308);
        cbDevice.Name = "cbDevice";
        cbDevice.Size = new Size(555, 21);
        cbDevice.TabIndex = 5;

        // label5
        label5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label5.AutoSize = true;
        label5.Location = new Point(11, 311);
        label5.Name = "label5";
        label5.Text = "Device:";

        // dtpStart
        dtpStart.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        dtpStart.CustomFormat = "MM/dd/yy";
        dtpStart.Format = DateTimePickerFormat.Custom;
        dtpStart.Location = new Point(80, 335);
        dtpStart.Name = "dtpStart";
        dtpStart.Size = new Size(120, 20);
        dtpStart.TabIndex = 6;

        // label6
        label6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label6.AutoSize = true;
        label6.Location = new Point(11, 338);
        label6.Name = "label6";
        label6.Text = "Start Date:";

        // tbComment
        tbComment.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        tbComment.Location = new Point(80, 361);
        tbComment.Name = "tbComment";
        tbComment.Size = new Size(555, 20);
        tbComment.TabIndex = 7;

        // label7
        label7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label7.AutoSize = true;
        label7.Location = new Point(11, 364);
        label7.Name = "label7";
        label7.Text = "Comment:";

        // btnExit
        btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnExit.Location = new Point(479, 387);
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(75, 23);
        btnExit.TabIndex = 9;
        btnExit.Text = "Cancel";
        btnExit.UseVisualStyleBackColor = true;
        btnExit.Click += btnExit_Click;

        // btnSave
        btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnSave.Location = new Point(398, 387);
        btnSave.Name = "btnSave";
        btnSave.Size = new Size(75, 23);
        btnSave.TabIndex = 8;
        btnSave.Text = "OK";
        btnSave.UseVisualStyleBackColor = true;
        btnSave.Click += btnSave_Click;

        // btnApply
        btnApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnApply.Location = new Point(560, 387);
        btnApply.Name = "btnApply";
        btnApply.Size = new Size(75, 23);
        btnApply.TabIndex = 10;
        btnApply.Text = "Apply";
        btnApply.UseVisualStyleBackColor = true;
        btnApply.Click += btnApply_Click;

        // Add_Egg_To_Incubator
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(647, 422);
        Controls.Add(btnApply);
        Controls.Add(btnExit);
        Controls.Add(btnSave);
        Controls.Add(tbComment);
        Controls.Add(label7);
        Controls.Add(dtpStart);
        Controls.Add(label6);
        Controls.Add(cbDevice);
        Controls.Add(label5);
        Controls.Add(cbLocation);
        Controls.Add(label4);
        Controls.Add(tbEggID);
        Controls.Add(label3);
        Controls.Add(lvReport);
        Controls.Add(cbFarm);
        Controls.Add(cbOwner);
        Controls.Add(label2);
        Controls.Add(label1);
        Name = "Add_Egg_To_Incubator";
        Text = "Add Egg to Incubator";
        Load += Add_Egg_To_Incubator_Load;
        ResumeLayout(false);
        PerformLayout();
    }
}
