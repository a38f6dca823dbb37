/*
 * Adds an egg treatment with a name and description. save trims and requires the name, checks that
 * it is not taken, then calls addEggTreatment. Save closes on success, while Apply clears both
 * boxes for the next entry.
 */
#region namespaces

using System;
using System.Windows.Forms;

#endregion

namespace Emu_Farm;

public partial class Add_Egg_Treatment : Form
{
    private readonly SqlManager sqlConn;

    public Add_Egg_Treatment()
    {
        sqlConn = new SqlManager();
        InitializeComponent();
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private bool save()
    {
        var name = tbName.Text.Trim();
        if (string.IsNullOrEmpty(name))
        {
            MessageBox.Show(@"Please enter a treatment name.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return false;
        }

        // The availability check runs before the insert, so a taken name gets its own warning
        // instead of the generic failure message.
        if (!sqlConn.checkEggTreatmentNameAvail(name))
        {
            MessageBox.Show(@"An egg treatment with this name already exists.", @"Name taken", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return false;
        }

        if (sqlConn.addEggTreatment(name, tbDescription.Text))
        {
            return true;
        }

        MessageBox.Show(@"No treatment added.  Please check data and try again.", @"Error", MessageBoxButtons.OK,
            MessageBoxIcon.Error);
        // A false return keeps the form open with the entries unchanged for both Save and Apply.
        return false;
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        if (save())
        {
            Close();
        }
    }

    private void btnApply_Click(object sender, EventArgs e)
    {
        if (save())
        {
            tbName.Text = "";
            tbDescription.Text = "";
        }
    }
}
