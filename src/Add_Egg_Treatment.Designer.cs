using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Emu_Farm;

partial class Add_Egg_Treatment
{
    private IContainer components = null;

    private TextBox tbName;
    private Label label1;
    private TextBox tbDescription;
    private Label label2;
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
        tbName = new TextBox();
        label1 = new Label();
        tbDescription = new TextBox();
        label2 = new Label();
        btnExit = new Button();
        btnSave = new Button();
        btnApply = new Button();
        SuspendLayout();

        // tbName
        tbName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        tbName.Location = new Point(80, 12);
        tbName.Name = "tbName";
        tbName.Size = new Size(300, 20);
        tbName.TabIndex = 0;

        // label1
        label1.AutoSize = true;
        label1.Location = new Point(11, 15);
        label1.Name = "label1";
        label1.Size = new Size(38, 13);
        label1.Text = "Name:";

        // tbDescription
        tbDescription.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        tbDescription.Multiline = true;
        tbDescription.Location = new Point(80, 38);
        tbDescription.Name = "tbDescription";
        tbDescription.Size = new Size(300, 80);
        tbDescription.TabIndex = 1;

        // label2
        label2.AutoSize = true;
        label2.Location = new Point(11, 41);
        label2.Name = "label2";
        label2.Size = new Size(63, 13);
        label2.Text = "Description:";

        // btnExit
        btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnExit.Location = new Point(224, 124);
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(75, 23);
        btnExit.TabIndex = 3;
        btnExit.Text = "Cancel";
        btnExit.UseVisualStyleBackColor = true;
        btnExit.Click += btnExit_Click;

        // btnSave
        btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnSave.Location = new Point(143, 124);
        btnSave.Name = "btnSave";
        btnSave.Size = new Size(75, 23);
        btnSave.TabIndex = 2;
        btnSave.Text = "OK";
        btnSave.UseVisualStyleBackColor = true;
        btnSave.Click += btnSave_Click;

        // btnApply
        btnApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnApply.Location = new Point(305, 124);
        btnApply.Name = "btnApply";
        btnApply.Size = new Size(75, 23);
        btnApply.TabIndex = 4;
        btnApply.Text = "Apply";
        btnApply.UseVisualStyleBackColor = true;
        btnApply.Click += btnApply_Click;

        // Add_Egg_Treatment
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(392, 159);
        Controls.Add(btnApply);
        Controls.Add(btnExit);
        Controls.Add(btnSave);
        Controls.Add(tbDescription);
        Controls.Add(label2);
        Controls.Add(tbName);
        Controls.Add(label1);
        Name = "Add_Egg_Treatment";
        Text = "Add Egg Treatment";
        ResumeLayout(false);
        PerformLayout();
    }
}
