/*
 * Resets a forgotten password: with a username and e-mail given, it makes an 8-character password
 * through CreatUser.PasswordGenerator, stores it with SqlManager.resetPassword and mails it with
 * CreatUser.mailPassword.
 */
#region namespaces

using System;
using System.Windows.Forms;

#endregion

namespace Emu_Farm;

public partial class PasswordReset : Form
{
    private readonly SqlManager sqlConn;

    public PasswordReset()
    {
        sqlConn = new SqlManager();
        InitializeComponent();
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        if (string.IsNullOrEmpty(tbUserName.Text) || string.IsNullOrEmpty(tbEmail.Text))
        {
            MessageBox.Show(@"Please enter your username and e-mail address.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return;
        }

        var password = CreatUser.PasswordGenerator(8, true);
        // Zero means no account matched both values; the mail is sent only after this check, so an
        // unmatched address never receives a password.
        if (sqlConn.resetPassword(password, tbUserName.Text, tbEmail.Text) == 0)
        {
            MessageBox.Show(@"No user with that username and e-mail address.  Nothing was reset.", @"Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        CreatUser.mailPassword(tbEmail.Text, password);
        MessageBox.Show(@"A temporary password was mailed to " + tbEmail.Text + ".", @"Password reset",
            MessageBoxButtons.OK, MessageBoxIcon.Information);
        Close();
    }
}
