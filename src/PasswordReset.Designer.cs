using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Emu_Farm;

partial class PasswordReset
{
    private IContainer components = null;

    private Label label1;
    private Label label2;
    private TextBox tbUserName;
    private TextBox tbEmail;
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
        label2 = new Label();
        tbUserName = new TextBox();
        tbEmail = new TextBox();
        btnExit = new Button();
        btnSave = new Button();
        SuspendLayout();

        // label1
        label1.AutoSize = true;
        label1.Location = new Point(11, 15);
        label1.Name = "label1";
        label1.Size = new Size(58, 13);
        label1.TabIndex = 0;
        label1.Text = "Username:";

        // tbUserName
        tbUserName.Location = new Point(100, 12);
        tbUserName.Name = "tbUserName";
        tbUserName.Size = new Size(220, 20);
        tbUserName.TabIndex = 1;

        // label2
        label2.AutoSize = true;
        label2.Location = new Point(11, 42);
        label2.Name = "label2";
        label2.Size = new Size(79, 13);
        label2.TabIndex = 2;
        label2.Text = "E-mail Address:";

        // tbEmail
        tbEmail.Location = new Point(100, 39);
        tbEmail.Name = "tbEmail";
        tbEmail.Size = new Size(220, 20);
        tbEmail.TabIndex = 3;

        // btnSave
        btnSave.Location = new Point(164, 70);
        btnSave.Name = "btnSave";
        btnSave.Size = new Size(75, 23);
        btnSave.TabIndex = 4;
        btnSave.Text = "OK";
        btnSave.UseVisualStyleBackColor = true;
        btnSave.Click += btnSave_Click;

        // btnExit
        btnExit.Location = new Point(245, 70);
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(75, 23);
        btnExit.TabIndex = 5;
        btnExit.Text = "Cancel";
        btnExit.UseVisualStyleBackColor = true;
        btnExit.Click += btnExit_Click;

        // PasswordReset
        AcceptButton = btnSave;
        CancelButton = btnExit;
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(332, 105);
        Controls.Add(btnExit);
        Controls.Add(btnSave);
        Controls.Add(tbEmail);
        Controls.Add(label2);
        Controls.Add(tbUserName);
        Controls.Add(label1);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "PasswordReset";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Request Password Reset";
        ResumeLayout(false);
        PerformLayout();
    }
}
