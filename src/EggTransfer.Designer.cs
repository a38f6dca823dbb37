using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Emu_Farm;

partial class EggTransfer
{
    private IContainer components = null;

    private ComboBox cbOwner;
    private ComboBox cbFarm;
    private RadioButton rbOutside;
    private RadioButton rbManaged;
    private ComboBox cbFromFarm;
    private TextBox tbEggID;
    private TextBox tbWeight;
    private DateTimePicker dtpDate;
    private ComboBox cbReason;
    private Button btnAddReason;
    private TextBox tbComment;
    private Label lblEggID;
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
        cbOwner = new ComboBox();
        cbFarm = new ComboBox();
        rbOutside = new RadioButton();
        rbManaged = new RadioButton();
        cbFromFarm = new ComboBox();
        tbEggID = new TextBox();
        tbWeight = new TextBox();
        dtpDate = new DateTimePicker();
        cbReason = new ComboBox();
        btnAddReason = new Button();
        tbComment = new TextBox();
        lblEggID = new Label();
        btnSave = new Button();
        btnExit = new Button();
        SuspendLayout();

        var labels = new[] { "Owner", "Farm", "Egg from", "", "From Farm", "Egg ID", "Weight", "Date", "Reason",
            "Comment" };
        for (var i = 0; i < labels.Length; i++)
        {
            Controls.Add(new Label { AutoSize = true, Location = new Point(11, 15 + 27 * i), Text = labels[i] });
        }

        // cbOwner
        cbOwner.DropDownStyle = ComboBoxStyle.DropDownList;
        cbOwner.Location = new Point(100, 12);
        cbOwner.Name = "cbOwner";
        cbOwner.Size = new Size(310, 21);
        cbOwner.TabIndex = 0;
        cbOwner.SelectedIndexChanged += cbOwner_SelectedIndexChanged;

        // cbFarm
        cbFarm.DropDownStyle = ComboBoxStyle.DropDownList;
        cbFarm.Enabled = false;
        cbFarm.Location = new Point(100, 39);
        cbFarm.Name = "cbFarm";
        cbFarm.Size = new Size(310, 21);
        cbFarm.TabIndex = 1;

        // rbOutside
        rbOutside.Checked = true;
        rbOutside.Location = new Point(100, 67);
        rbOutside.Name = "rbOutside";
        rbOutside.Size = new Size(250, 17);
        rbOutside.TabIndex = 2;
        rbOutside.Text = "A farm outside the system";
        rbOutside.CheckedChanged += rbOutside_CheckedChanged;

        // rbManaged
        rbManaged.Location = new Point(100, 94);
        rbManaged.Name = "rbManaged";
        rbManaged.Size = new Size(250, 17);
        rbManaged.TabIndex = 3;
        rbManaged.Text = "Another farm in the system";

        // cbFromFarm
        cbFromFarm.DropDownStyle = ComboBoxStyle.DropDownList;
        cbFromFarm.Location = new Point(100, 120);
        cbFromFarm.Name = "cbFromFarm";
        cbFromFarm.Size = new Size(310, 21);
        cbFromFarm.TabIndex = 4;

        // tbEggID
        tbEggID.Location = new Point(100, 147);
        tbEggID.Name = "tbEggID";
        tbEggID.Size = new Size(120, 20);
        tbEggID.TabIndex = 5;

        // tbWeight
        tbWeight.Location = new Point(100, 174);
        tbWeight.Name = "tbWeight";
        tbWeight.Size = new Size(120, 20);
        tbWeight.TabIndex = 6;

        // dtpDate
        dtpDate.CustomFormat = "MM/dd/yy";
        dtpDate.Format = DateTimePickerFormat.Custom;
        dtpDate.Location = new Point(100, 201);
        dtpDate.Name = "dtpDate";
        dtpDate.Size = new Size(120, 20);
        dtpDate.TabIndex = 7;

        // cbReason
        cbReason.Location = new Point(100, 228);
        cbReason.Name = "cbReason";
        cbReason.Size = new Size(229, 21);
        cbReason.TabIndex = 8;

        // btnAddReason
        btnAddReason.Location = new Point(335, 227);
        btnAddReason.Name = "btnAddReason";
        btnAddReason.Size = new Size(75, 23);
        btnAddReason.TabIndex = 9;
        btnAddReason.Text = "Add New";
        btnAddReason.UseVisualStyleBackColor = true;
        btnAddReason.Click += btnAddReason_Click;

        // tbComment
        tbComment.Location = new Point(100, 255);
        tbComment.Multiline = true;
        tbComment.Name = "tbComment";
        tbComment.Size = new Size(310, 50);
        tbComment.TabIndex = 10;

        // lblEggID
        lblEggID.AutoSize = true;
        lblEggID.Location = new Point(11, 320);
        lblEggID.Name = "lblEggID";

        // btnSave
        btnSave.Location = new Point(254, 315);
        btnSave.Name = "btnSave";
        btnSave.Size = new Size(75, 23);
        btnSave.TabIndex = 11;
        btnSave.Text = "Transfer";
        btnSave.UseVisualStyleBackColor = true;
        btnSave.Click += btnSave_Click;

        // btnExit
        btnExit.Location = new Point(335, 315);
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(75, 23);
        btnExit.TabIndex = 12;
        btnExit.Text = "Close";
        btnExit.UseVisualStyleBackColor = true;
        btnExit.Click += btnExit_Click;

        // EggTransfer
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(422, 350);
        Controls.AddRange(new Control[] { cbOwner, cbFarm, rbOutside, rbManaged, cbFromFarm, tbEggID, tbWeight, dtpDate,
            cbReason, btnAddReason, tbComment, lblEggID, btnSave, btnExit });
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        Name = "EggTransfer";
        Text = "Transfer Egg";
        Load += EggTransfer_Load;
        ResumeLayout(false);
        PerformLayout();
    }
}
