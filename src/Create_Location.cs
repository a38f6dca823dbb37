/*
 * Creates a named location at a farm, either a lay (group) location or an incubator location.
 * Opening loads the owners and picking an owner loads its farms. save checks the farm, name and
 * type, then checks that the name is free and inserts it into the kind chosen by the radio
 * buttons. Save closes after success, while Apply clears only the name so more locations can be
 * added to the same farm.
 */
#region namespaces

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

#endregion

namespace Emu_Farm;

public partial class Create_Location : Form
{
    private Dictionary<int, int> owners;
    private Dictionary<int, int> farms;
    private readonly SqlManager sqlConn;
    /// <summary>
    /// Read in Create_Location_Load; false limits the owner list to getOwnerInfo, locks the box and
    /// picks its first row.
    /// </summary>
    public bool allOwner { get; set; }

    public Create_Location()
    {
        sqlConn = new SqlManager();
        owners = new Dictionary<int, int>();
        farms = new Dictionary<int, int>();
        InitializeComponent();
    }

    private void cbOwner_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cbOwner.SelectedIndex != -1)
        {
            cbFarm.Enabled = true;
            cbFarm.Items.Clear();
            var farmData = sqlConn.getFarmByOwner(owners[cbOwner.SelectedIndex]);
            farms = new Dictionary<int, int>();
            for (var i = 0; i < farmData.Rows.Count; i++)
            {
                farms.Add(i, (int)farmData.Rows[i][1]);
                cbFarm.Items.Add(farmData.Rows[i][0]);
            }

            // If the owner has fewer farms than SqlManager.farmSelect + 1, no farm is selected and
            // the text is cleared.
            if (cbFarm.Items.Count > SqlManager.farmSelect)
            {
                cbFarm.SelectedIndex = SqlManager.farmSelect;
            }
            else
            {
                cbFarm.SelectedIndex = -1;
                cbFarm.Text = "";
            }
        }
        else
        {
            cbFarm.Enabled = false;
        }
    }

    private void Create_Location_Load(object sender, EventArgs e)
    {
        DataTable table;
        if (allOwner)
        {
            table = sqlConn.getOwnersNames();
        }
        else
        {
            table = sqlConn.getOwnerInfo();
        }
        cbOwner.Items.Clear();
        for (var i = 0; i < table.Rows.Count; i++)
        {
            var row = table.Rows[i];
            cbOwner.Items.Add(row["owner_name"]);
            owners.Add(i, (int)row["owner_id"]);
        }

        if (!allOwner)
        {
            cbOwner.Enabled = false;
            cbOwner.SelectedIndex = 0;
        }
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private bool save()
    {
        // The trimmed name is used for both the check and the insert, so " Barn " is saved as
        // "Barn".
        var name = tbName.Text.Trim();
        if (cbFarm.SelectedIndex == -1)
        {
            MessageBox.Show(@"Please select a farm.", @"Missing info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        if (string.IsNullOrEmpty(name))
        {
            MessageBox.Show(@"Please enter a location name.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return false;
        }

        if (!rbLay.Checked && !rbIncubator.Checked)
        {
            MessageBox.Show(@"Please select a location type.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return false;
        }

        var farm = farms[cbFarm.SelectedIndex];
        // The name only has to be free among locations of the same kind at this farm: rbLay checks
        // group locations, and otherwise incubator locations are checked.
        if (rbLay.Checked ? !sqlConn.checkGroupLocationAvail(name, farm) : !sqlConn.checkIncLocationAvail(name, farm))
        {
            MessageBox.Show(@"A location with this name already exists at this farm.", @"Name taken",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        // The insert follows the same choice of kind as the check above, so a name checked as free
        // is added to that same kind.
        if (rbLay.Checked ? sqlConn.addGroupLocation(name, farm) : sqlConn.addIncLocation(name, farm))
        {
            return true;
        }

        MessageBox.Show(@"No location added.  Please check data and try again.", @"Error", MessageBoxButtons.OK,
            MessageBoxIcon.Error);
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
        }
    }
}
