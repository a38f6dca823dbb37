using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Emu_Farm;

partial class Change_Egg_Status
{
    private IContainer components = null;

    private ComboBox cbOwner;
    private ComboBox cbFarm;
    private ComboBox cbSeason;
    private ListView lvReport;
    private ComboBox cbStatus;
    private DateTimePicker dtpDate;
    private TextBox tbComment;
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
        cbOwner = new ComboBox();
        cbFarm = new ComboBox();
        cbSeason = new ComboBox();
        lvReport = new ListView();
        cbStatus = new ComboBox();
        dtpDate = new DateTimePicker();
        tbComment = new TextBox();
        btnExit = new Button();
        btnSave = new Button();
        btnApply = new Button();
        SuspendLayout();

        var labels = new[] { "Owner", "Farm", "Season" };
        for (var i = 0; i < labels.Length; i++)
        {
            Controls.Add(new Label { AutoSize = true, Location = new Point(11, 15 + 27 * i), Text = labels[i] });
        }

        labels = new[] { "New Status", "Date", "Comment" };
        for (var i = 0; i < labels.Length; i++)
        {
            Controls.Add(new Label { Anchor = AnchorStyles.Bottom | AnchorStyles.Left, AutoSize = true,
                Location = new Point(11, 284 + 27 * i), Text = labels[i] });
        }

        // cbOwner
        cbOwner.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cbOwner.DropDownStyle = ComboBoxStyle.DropDownList;
        cbOwner.Location = new Point(80, 12);
        cbOwner.Name = "cbOwner";
        cbOwner.Size = new Size(555, 21);
        cbOwner.TabIndex = 0;
        cbOwner.SelectedIndexChanged += cbOwner_SelectedIndexChanged;

        // cbFarm
        cbFarm.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cbFarm.DropDownStyle = ComboBoxStyle.DropDownList;
        cbFarm.Enabled = false;
        cbFarm.Location = new Point(80, 39);
        cbFarm.Name = "cbFarm";
        cbFarm.Size = new Size(555, 21);
        cbFarm.TabIndex = 1;
        cbFarm.SelectedIndexChanged += cbFarm_SelectedIndexChanged;

        // cbSeason
        cbSeason.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cbSeason.DropDownStyle = ComboBoxStyle.DropDownList;
        cbSeason.Location = new Point(80, 66);
        cbSeason.Name = "cbSeason";
        cbSeason.Size = new Size(555, 21);
        cbSeason.TabIndex = 2;
        cbSeason.SelectedIndexChanged += cbSeason_SelectedIndexChanged;

        // lvReport
        lvReport.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        lvReport.FullRowSelect = true;
        lvReport.GridLines = true;
        lvReport.HideSelection = false;
        lvReport.Location = new Point(8, 93);
        lvReport.MultiSelect = false;
        lvReport.Name = "lvReport";
        lvReport.Size = new Size(627, 182);
        lvReport.TabIndex = 3;
        lvReport.UseCompatibleStateImageBehavior = false;
        lvReport.View = View.Details;

        // cbStatus
        cbStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        cbStatus.DropDownStyle = ComboBoxStyle.DropDownList;
        cbStatus.Location = new Point(80, 281);
        cbStatus.Name = "cbStatus";
        cbStatus.Size = new Size(555, 21);
        cbStatus.TabIndex = 4;

        // dtpDate
        dtpDate.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        dtpDate.CustomFormat = "MM/dd/yy";
        dtpDate.Format = DateTimePickerFormat.Custom;
        dtpDate.Location = new Point(80, 308);
        dtpDate.Name = "dtpDate";
        dtpDate.Size = new Size(120, 20);
        dtpDate.TabIndex = 5;

        // tbComment
        tbComment.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        tbComment.Location = new Point(80, 335);
        tbComment.Name = "tbComment";
        tbComment.Size = new Size(555, 20);
        tbComment.TabIndex = 6;

        // btnExit
        btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnExit.Location = new Point(479, 361);
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(75, 23);
        btnExit.TabIndex = 8;
        btnExit.Text = "Cancel";
        btnExit.UseVisualStyleBackColor = true;
        btnExit.Click += btnExit_Click;

        // btnSave
        btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnSave.Location = new Point(398, 361);
        btnSave.Name = "btnSave";
        btnSave.Size = new Size(75, 23);
        btnSave.TabIndex = 7;
        btnSave.Text = "OK";
        btnSave.UseVisualStyleBackColor = true;
        btnSave.Click += btnSave_Click;

        // btnApply
        btnApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnApply.Location = new Point(560, 361);
        btnApply.Name = "btnApply";
        btnApply.Size = new Size(75, 23);
        btnApply.TabIndex = 9;
        btnApply.Text = "Apply";
        btnApply.UseVisualStyleBackColor = true;
        btnApply.Click += btnApply_Click;

        // Change_Egg_Status
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(647, 396);
        Controls.AddRange(new Control[] { cbOwner, cbFarm, cbSeason, lvReport, cbStatus, dtpDate, tbComment, btnExit,
            btnSave, btnApply });
        Name = "Change_Egg_Status";
        Text = "Change Egg Status";
        Load += Change_Egg_Status_Load;
        ResumeLayout(false);
        PerformLayout();
    }
}
