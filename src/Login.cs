/*
 * Checks the typed username and password with SqlManager.loginCheck and, on a match, keeps the
 * first row's user, owner, permission and farm ids in properties the caller reads after the form
 * closes.
 */
#region namespaces

using System;
using System.Windows.Forms;

#endregion

namespace Emu_Farm;

public partial class Login : Form
{
    private readonly SqlManager sqlConn;
    /// <summary>
    /// user_id and permissions_level stay -1 when the form closes without a match.
    /// </summary>
    public int user_id { get; private set; } = -1;
    public int owner_id { get; private set; }
    public int permissions_level { get; private set; } = -1;
    public int farm_id { get; private set; }

    public Login()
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
        var table = sqlConn.loginCheck(tbUserName.Text, tbPassword.Text);
        // A null table ends the click with no message and leaves the form open.
        if (table == null)
        {
            return;
        }

        if (table.Rows.Count == 0)
        {
            MessageBox.Show(@"Incorrect username or password.", @"Login failed", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            tbPassword.Text = "";
            return;
        }

        var row = table.Rows[0];
        user_id = (int)row["user_id"];
        owner_id = (int)row["owner_id"];
        permissions_level = (int)row["perm_id"];
        farm_id = (int)row["farm_id"];
        sqlConn.setUserID(user_id);
        Close();
    }
}
