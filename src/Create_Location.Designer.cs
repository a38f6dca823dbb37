using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Emu_Farm;

partial class Create_Location
{
    private IContainer components = null;

    private ComboBox cbFarm;
    private ComboBox cbOwner;
    private Label label2;
    private Label label1;
    private TextBox tbName;
    private Label label3;
    private RadioButton rbLay;
    private RadioButton rbIncubator;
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
        tbName = new TextBox();
        label3 = new Label();
        rbLay = new RadioButton();
        rbIncubator = new RadioButton();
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
        label2.Size = new Size(30, 13);
        label2.Text = "Farm";

        // label1
        label1.AutoSize = true;
        label1.Location = new Point(11, 15);
        label1.Name = "label1";
        label1.Size = new Size(38, 13);
        label1.Text = "Owner";

        // tbName
        tbName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        tbName.Location = new Point(80, 66);
        tbName.Name = "tbName";
        tbName.Size = new Size(300, 20);
        tbName.TabIndex = 2;

        // label3
        label3.AutoSize = true;
        label3.Location = new Point(11, 69);
        label3.Name = "label3";
        label3.Size = new Size(38, 13);
        label3.Text = "Name:";

        // rbLay
        rbLay.AutoSize = true;
        rbLay.Location = new Point(80, 92);
        rbLay.Name = "rbLay";
        rbLay.Size = new Size(90, 17);
        rbLay.TabIndex = 3;
        rbLay.Text = "Lay location";

        // rbIncubator
        rbIncubator.AutoSize = true;
        rbIncubator.Location = new Point(200, 92);
        rbIncubator.Name = "rbIncubator";
        rbIncubator.Size = new Size(120, 17);
        rbIncubator.TabIndex = 4;
        rbIncubator.Text = "Incubator location";

        // btnExit
        btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnExit.Location = new Point(224, 120);
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(75, 23);
        btnExit.TabIndex = 6;
        btnExit.Text = "Cancel";
        btnExit.UseVisualStyleBackColor = true;
        btnExit.Click += btnExit_Click;

        // btnSave
        btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnSave.Location = new Point(143, 120);
        btnSave.Name = "btnSave";
        btnSave.Size = new Size(75, 23);
        btnSave.TabIndex = 5;
        btnSave.Text = "OK";
        btnSave.UseVisualStyleBackColor = true;
        btnSave.Click += btnSave_Click;

        // btnApply
        btnApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnApply.Location = new Point(305, 120);
        btnApply.Name = "btnApply";
        btnApply.Size = new Size(75, 23);
        btnApply.TabIndex = 7;
        btnApply.Text = "Apply";
        btnApply.UseVisualStyleBackColor = true;
        btnApply.Click += btnApply_Click;

        // Create_Location
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(392, 155);
        Controls.Add(btnApply);
        Controls.Add(btnExit);
        Controls.Add(btnSave);
        Controls.Add(rbIncubator);
        Controls.Add(rbLay);
        Controls.Add(tbName);
        Controls.Add(label3);
        Controls.Add(cbFarm);
        Controls.Add(cbOwner);
        Controls.Add(label2);
        Controls.Add(label1);
        Name = "Create_Location";
        Text = "Create Location";
        Load += Create_Location_Load;
        ResumeLayout(false);
        PerformLayout();
    }
}
