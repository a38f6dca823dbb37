using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Emu_Farm;

partial class FarmEdit
{
    private IContainer components = null;

    private Label label1;
    private ComboBox cbOwner;
    private Label label2;
    private ComboBox cbFarm;
    private CheckBox cbNewFarm;
    private GroupBox groupBox1;
    private Label label8;
    private TextBox tbName;
    private Label label3;
    private TextBox tbStreet1;
    private Label label4;
    private TextBox tbStreet2;
    private Label label5;
    private TextBox tbCity;
    private Label label6;
    private TextBox tbState;
    private Label label7;
    private TextBox tbPostal;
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
        label1 = new Label();
        cbOwner = new ComboBox();
        label2 = new Label();
        cbFarm = new ComboBox();
        cbNewFarm = new CheckBox();
        groupBox1 = new GroupBox();
        label8 = new Label();
        tbName = new TextBox();
        label3 = new Label();
        tbStreet1 = new TextBox();
        label4 = new Label();
        tbStreet2 = new TextBox();
        label5 = new Label();
        tbCity = new TextBox();
        label6 = new Label();
        tbState = new TextBox();
        label7 = new Label();
        tbPostal = new TextBox();
        btnExit = new Button();
        btnSave = new Button();
        groupBox1.SuspendLayout();
        SuspendLayout();

        // label1
        label1.AutoSize = true;
        label1.Location = new Point(12, 15);
        label1.Name = "label1";
        label1.Size = new Size(38, 13);
        label1.TabIndex = 0;
        label1.Text = "Owner";

        // cbOwner
        cbOwner.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cbOwner.DropDownStyle = ComboBoxStyle.DropDownList;
        cbOwner.FormattingEnabled = true;
        cbOwner.Location = new Point(80, 12);
        cbOwner.Name = "cbOwner";
        cbOwner.Size = new Size(412, 21);
        cbOwner.TabIndex = 1;
        cbOwner.SelectedIndexChanged += cbOwner_SelectedIndexChanged;

        // label2
        label2.AutoSize = true;
        label2.Location = new Point(12, 42);
        label2.Name = "label2";
        label2.Size = new Size(30, 13);
        label2.TabIndex = 2;
        label2.Text = "Farm";

        // cbFarm
        cbFarm.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cbFarm.DropDownStyle = ComboBoxStyle.DropDownList;
        cbFarm.Enabled = false;
        cbFarm.FormattingEnabled = true;
        cbFarm.Location = new Point(80, 39);
        cbFarm.Name = "cbFarm";
        cbFarm.Size = new Size(322, 21);
        cbFarm.TabIndex = 3;
        cbFarm.SelectedIndexChanged += cbFarm_SelectedIndexChanged;

        // cbNewFarm
        cbNewFarm.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        cbNewFarm.AutoSize = true;
        cbNewFarm.Location = new Point(410, 41);
        cbNewFarm.Name = "cbNewFarm";
        cbNewFarm.Size = new Size(73, 17);
        cbNewFarm.TabIndex = 4;
        cbNewFarm.Text = "New Farm";
        cbNewFarm.UseVisualStyleBackColor = true;
        cbNewFarm.CheckedChanged += cbNewFarm_CheckedChanged;

        // groupBox1
        groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        groupBox1.Controls.Add(label8);
        groupBox1.Controls.Add(tbName);
        groupBox1.Controls.Add(label3);
        groupBox1.Controls.Add(tbStreet1);
        groupBox1.Controls.Add(label4);
        groupBox1.Controls.Add(tbStreet2);
        groupBox1.Controls.Add(label5);
        groupBox1.Controls.Add(tbCity);
        groupBox1.Controls.Add(label6);
        groupBox1.Controls.Add(tbState);
        groupBox1.Controls.Add(label7);
        groupBox1.Controls.Add(tbPostal);
        groupBox1.Location = new Point(12, 66);
        groupBox1.Name = "groupBox1";
        groupBox1.Size = new Size(480, 155);
        groupBox1.TabIndex = 5;
        groupBox1.TabStop = false;
        groupBox1.Text = "Farm Information";

        // label8
        label8.AutoSize = true;
        label8.Location = new Point(6, 22);
        label8.Name = "label8";
        label8.Size = new Size(61, 13);
        label8.TabIndex = 0;
        label8.Text = "Farm Name:";

        // tbName
        tbName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        tbName.Location = new Point(87, 19);
        tbName.MaxLength = 100;
        tbName.Name = "tbName";
        tbName.Size = new Size(387, 20);
        tbName.TabIndex = 1;

        // label3
        label3.AutoSize = true;
        label3.Location = new Point(6, 48);
        label3.Name = "label3";
        label3.Size = new Size(57, 13);
        label3.TabIndex = 2;
        label3.Text = "Address 1:";

        // tbStreet1
        tbStreet1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        tbStreet1.Location = new Point(87, 45);
        tbStreet1.MaxLength = 45;
        tbStreet1.Name = "tbStreet1";
        tbStreet1.Size = new Size(387, 20);
        tbStreet1.TabIndex = 3;

        // label4
        label4.AutoSize = true;
        label4.Location = new Point(6, 74);
        label4.Name = "label4";
        label4.Size = new Size(57, 13);
        label4.TabIndex = 4;
        label4.Text = "Address 2:";

        // tbStreet2
        tbStreet2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        tbStreet2.Location = new Point(87, 71);
        tbStreet2.MaxLength = 45;
        tbStreet2.Name = "tbStreet2";
        tbStreet2.Size = new Size(387, 20);
        tbStreet2.TabIndex = 5;

        // label5
        label5.AutoSize = true;
        label5.Location = new Point(6, 100);
        label5.Name = "label5";
        label5.Size = new Size(27, 13);
        label5.TabIndex = 6;
        label5.Text = "City:";

        // tbCity
        tbCity.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        tbCity.Location = new Point(87, 97);
        tbCity.MaxLength = 45;
        tbCity.Name = "tbCity";
        tbCity.Size = new Size(306, 20);
        tbCity.TabIndex = 7;

        // label6
        label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        label6.AutoSize = true;
        label6.Location = new Point(399, 100);
        label6.Name = "label6";
        label6.Size = new Size(35, 13);
        label6.TabIndex = 8;
        label6.Text = "State:";

        // tbState
        tbState.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        tbState.Location = new Point(440, 97);
        tbState.MaxLength = 2;
        tbState.Name = "tbState";
        tbState.Size = new Size(34, 20);
        tbState.TabIndex = 9;

        // label7
        label7.AutoSize = true;
        label7.Location = new Point(6, 126);
        label7.Name = "label7";
        label7.Size = new Size(67, 13);
        label7.TabIndex = 10;
        label7.Text = "Postal Code:";

        // tbPostal
        tbPostal.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        tbPostal.Location = new Point(87, 123);
        tbPostal.MaxLength = 9;
        tbPostal.Name = "tbPostal";
        tbPostal.Size = new Size(194, 20);
        tbPostal.TabIndex = 11;

        // btnExit
        btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnExit.Location = new Point(336, 227);
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(75, 23);
        btnExit.TabIndex = 7;
        btnExit.Text = "Exit";
        btnExit.UseVisualStyleBackColor = true;
        btnExit.Click += btnExit_Click;

        // btnSave
        btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnSave.Location = new Point(417, 227);
        btnSave.Name = "btnSave";
        btnSave.Size = new Size(75, 23);
        btnSave.TabIndex = 6;
        btnSave.Text = "Save";
        btnSave.UseVisualStyleBackColor = true;
        btnSave.Click += btnSave_Click;

        // FarmEdit
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(504, 262);
        Controls.Add(btnSave);
        Controls.Add(btnExit);
        Controls.Add(groupBox1);
        Controls.Add(cbNewFarm);
        Controls.Add(cbFarm);
        Controls.Add(label2);
        Controls.Add(cbOwner);
        Controls.Add(label1);
        MinimumSize = new Size(520, 301);
        Name = "FarmEdit";
        Text = "Edit Farm";
        groupBox1.ResumeLayout(false);
        groupBox1.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
