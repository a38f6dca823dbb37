using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Emu_Farm;

partial class AddBird
{
    private IContainer components = null;

    private ComboBox cbFarm;
    private ComboBox cbOwner;
    private Label label2;
    private Label label1;
    private TextBox tbBirdName;
    private Label label3;
    private TextBox tbTrackingID;
    private Label label4;
    private ComboBox cbGender;
    private Label label5;
    private ComboBox cbReason;
    private Label label6;
    private TextBox tbEggID;
    private Label label7;
    private Button btnExit;
    private Button btnSave;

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
        tbBirdName = new TextBox();
        label3 = new Label();
        tbTrackingID = new TextBox();
        label4 = new Label();
        cbGender = new ComboBox();
        label5 = new Label();
        cbReason = new ComboBox();
        label6 = new Label();
        tbEggID = new TextBox();
        label7 = new Label();
        btnExit = new Button();
        btnSave = new Button();
        SuspendLayout();

        // cbFarm
        cbFarm.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cbFarm.Enabled = false;
        cbFarm.FormattingEnabled = true;
        cbFarm.Location = new Point(80, 39);
        cbFarm.Name = "cbFarm";
        cbFarm.Size = new Size(300, 21);
        cbFarm.TabIndex = 1;

        // cbOwner
        cbOwner.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cbOwner.FormattingEnabled = true;
        cbOwner.Location = new Point(80, 12);
        cbOwner.Name = "cbOwner";
        cbOwner.Size = new Size(300, 21);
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

        // tbBirdName
        tbBirdName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        tbBirdName.Location = new Point(80, 66);
        tbBirdName.Name = "tbBirdName";
        tbBirdName.Size = new Size(300, 20);
        tbBirdName.TabIndex = 2;

        // label3
        label3.AutoSize = true;
        label3.Location = new Point(11, 69);
        label3.Name = "label3";
        label3.Text = "Bird Name:";

        // tbTrackingID
        tbTrackingID.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        tbTrackingID.Location = new Point(80, 92);
        tbTrackingID.Name = "tbTrackingID";
        tbTrackingID.Size = new Size(300, 20);
        tbTrackingID.TabIndex = 3;

        // label4
        label4.AutoSize = true;
        label4.Location = new Point(11, 95);
        label4.Name = "label4";
        label4.Text = "Tracking ID:";

        // cbGender
        cbGender.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cbGender.FormattingEnabled = true;
        cbGender.Location = new Point(80, 118);
        cbGender.Name = "cbGender";
        cbGender.Size = new Size(300, 21);
        cbGender.TabIndex = 4;

        // label5
        label5.AutoSize = true;
        label5.Location = new Point(11, 121);
        label5.Name = "label5";
        label5.Text = "Gender";

        // cbReason
        cbReason.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cbReason.FormattingEnabled = true;
        cbReason.Location = new Point(80, 145);
        cbReason.Name = "cbReason";
        cbReason.Size = new Size(300, 21);
        cbReason.TabIndex = 5;

        // label6
        label6.AutoSize = true;
        label6.Location = new Point(11, 148);
        label6.Name = "label6";
        label6.Text = "Add Reason";

        // tbEggID
        tbEggID.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        tbEggID.Location = new Point(80, 172);
        tbEggID.Name = "tbEggID";
        tbEggID.Size = new Size(300, 20);
        tbEggID.TabIndex = 6;

        // label7
        label7.AutoSize = true;
        label7.Location = new Point(11, 175);
        label7.Name = "label7";
        label7.Text = "Egg ID:";

        // btnExit
        btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnExit.Location = new Point(305, 204);
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(75, 23);
        btnExit.TabIndex = 8;
        btnExit.Text = "Cancel";
        btnExit.UseVisualStyleBackColor = true;
        btnExit.Click += btnExit_Click;

        // btnSave
        btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnSave.Location = new Point(224, 204);
        btnSave.Name = "btnSave";
        btnSave.Size = new Size(75, 23);
        btnSave.TabIndex = 7;
        btnSave.Text = "OK";
        btnSave.UseVisualStyleBackColor = true;
        btnSave.Click += btnSave_Click;

        // AddBird
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(392, 239);
        Controls.Add(btnSave);
        Controls.Add(btnExit);
        Controls.Add(tbEggID);
        Controls.Add(label7);
        Controls.Add(cbReason);
        Controls.Add(label6);
        Controls.Add(cbGender);
        Controls.Add(label5);
        Controls.Add(tbTrackingID);
        Controls.Add(label4);
        Controls.Add(tbBirdName);
        Controls.Add(label3);
        Controls.Add(cbFarm);
        Controls.Add(cbOwner);
        Controls.Add(label2);
        Controls.Add(label1);
        Name = "AddBird";
        Text = "Add Bird";
        Load += AddBird_Load;
        ResumeLayout(false);
        PerformLayout();
    }
}
