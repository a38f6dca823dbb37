using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Emu_Farm;

partial class OwnerCreator
{
    private IContainer components = null;

    private GroupBox groupBox1;
    private Label label1;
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
        groupBox1 = new GroupBox();
        label1 = new Label();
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

        // groupBox1
        groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        groupBox1.Controls.Add(label1);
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
        groupBox1.Location = new Point(12, 12);
        groupBox1.Name = "groupBox1";
        groupBox1.Size = new Size(480, 155);
        groupBox1.TabIndex = 0;
        groupBox1.TabStop = false;
        groupBox1.Text = "Owner Information";

        // label1
        label1.AutoSize = true;
        label1.Location = new Point(6, 22);
        label1.Name = "label1";
        label1.Size = new Size(72, 13);
        label1.TabIndex = 0;
        label1.Text = "Owner Name:";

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
        btnExit.Location = new Point(336, 173);
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(75, 23);
        btnExit.TabIndex = 2;
        btnExit.Text = "Exit";
        btnExit.UseVisualStyleBackColor = true;
        btnExit.Click += btnExit_Click;

        // btnSave
        btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnSave.Location = new Point(417, 173);
        btnSave.Name = "btnSave";
        btnSave.Size = new Size(75, 23);
        btnSave.TabIndex = 1;
        btnSave.Text = "Save";
        btnSave.UseVisualStyleBackColor = true;
        btnSave.Click += btnSave_Click;

        // OwnerCreator
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(504, 208);
        Controls.Add(btnSave);
        Controls.Add(btnExit);
        Controls.Add(groupBox1);
        MinimumSize = new Size(520, 247);
        Name = "OwnerCreator";
        Text = "New Owner";
        groupBox1.ResumeLayout(false);
        groupBox1.PerformLayout();
        ResumeLayout(false);
    }
}
