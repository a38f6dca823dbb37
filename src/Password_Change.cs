/*
 * Changes a password after checks in a fixed order: old and new both entered, new equal to the
 * confirmation, new matching CreatUser.PasswordRule, and finally a non-zero result from
 * SqlManager.updatePassword.
 */
#region namespaces

using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

#endregion

namespace Emu_Farm;

public partial class Password_Change : Form
{
    private readonly SqlManager sqlConn;

    public Password_Change()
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
        if (string.IsNullOrEmpty(tbOldPassword.Text) || string.IsNullOrEmpty(tbNewPassword.Text))
        {
            MessageBox.Show(@"Please enter the old and the new password.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return;
        }

        // The confirm box is only compared here, so an empty confirm with a new password fails as
        // a mismatch.
        if (tbNewPassword.Text != tbConfirm.Text)
        {
            MessageBox.Show(@"The new passwords do not match.", @"Invalid Entries", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return;
        }

        if (!Regex.IsMatch(tbNewPassword.Text, CreatUser.PasswordRule))
        {
            MessageBox.Show(
                @"Password (Must contain numbers, lower case and upper case numbers, and special characters.)",
                @"Invalid Entries", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        // A zero result is reported as a wrong old password; the note is passed along with the new
        // and old passwords.
        if (sqlConn.updatePassword(tbNewPassword.Text, tbOldPassword.Text, "Changed by the user") == 0)
        {
            MessageBox.Show(@"The old password is wrong.", @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        MessageBox.Show(@"Your password was changed.", @"Password changed", MessageBoxButtons.OK,
            MessageBoxIcon.Information);
        Close();
    }
}
