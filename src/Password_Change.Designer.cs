using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Emu_Farm;

partial class Password_Change
{
    private IContainer components = null;

    private Label label1;
    private Label label2;
    private Label label3;
    private TextBox tbOldPassword;
    private TextBox tbNewPassword;
    private TextBox tbConfirm;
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
        label3 = new Label();
        tbOldPassword = new TextBox();
        tbNewPassword = new TextBox();
        tbConfirm = new TextBox();
        btnExit = new Button();
        btnSave = new Button();
        SuspendLayout();

        // label1
        label1.AutoSize = true;
        label1.Location = new Point(11, 15);
        label1.Name = "label1";
        label1.Size = new Size(75, 13);
        label1.TabIndex = 0;
        label1.Text = "Old Password:";

        // tbOldPassword
        tbOldPassword.Location = new Point(120, 12);
        tbOldPassword.Name = "tbOldPassword";
        tbOldPassword.PasswordChar = '*';
        tbOldPassword.Size = new Size(200, 20);
        tbOldPassword.TabIndex = 1;

        // label2
        label2.AutoSize = true;
        label2.Location = new Point(11, 42);
        label2.Name = "label2";
        label2.Size = new Size(81, 13);
        label2.TabIndex = 2;
        label2.Text = "New Password:";

        // tbNewPassword
        tbNewPassword.Location = new Point(120, 39);
        tbNewPassword.Name = "tbNewPassword";
        tbNewPassword.PasswordChar = '*';
        tbNewPassword.Size = new Size(200, 20);
        tbNewPassword.TabIndex = 3;

        // label3
        label3.AutoSize = true;
        label3.Location = new Point(11, 69);
        label3.Name = "label3";
        label3.Size = new Size(103, 13);
        label3.TabIndex = 4;
        label3.Text = "Confirm Password:";

        // tbConfirm
        tbConfirm.Location = new Point(120, 66);
        tbConfirm.Name = "tbConfirm";
        tbConfirm.PasswordChar = '*';
        tbConfirm.Size = new Size(200, 20);
        tbConfirm.TabIndex = 5;

        // btnSave
        btnSave.Location = new Point(164, 97);
        btnSave.Name = "btnSave";
        btnSave.Size = new Size(75, 23);
        btnSave.TabIndex = 6;
        btnSave.Text = "OK";
        btnSave.UseVisualStyleBackColor = true;
        btnSave.Click += btnSave_Click;

        // btnExit
        btnExit.Location = new Point(245, 97);
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(75, 23);
        btnExit.TabIndex = 7;
        btnExit.Text = "Cancel";
        btnExit.UseVisualStyleBackColor = true;
        btnExit.Click += btnExit_Click;

        // Password_Change
        AcceptButton = btnSave;
        CancelButton = btnExit;
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(332, 132);
        Controls.Add(btnExit);
        Controls.Add(btnSave);
        Controls.Add(tbConfirm);
        Controls.Add(label3);
        Controls.Add(tbNewPassword);
        Controls.Add(label2);
        Controls.Add(tbOldPassword);
        Controls.Add(label1);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "Password_Change";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Change Password";
        ResumeLayout(false);
        PerformLayout();
    }
}
