/*
 * Adds an incubator, hatcher or batcher at an incubator location. Owners load when the form opens,
 * choosing an owner fills the farms, and choosing a farm fills its incubator locations, each box
 * with a dictionary from item position to database id. save checks the selections and fields, then
 * calls the add method matching the chosen type. Save closes on success, while Apply clears only
 * the device fields so more devices can be added at the same place.
 */
#region namespaces

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

#endregion

namespace Emu_Farm;

public partial class Add_Incubator_Hatcher : Form
{
    private Dictionary<int, int> owners;
    private Dictionary<int, int> farms;
    private Dictionary<int, int> locations;
    private readonly SqlManager sqlConn;
    /// <summary>
    /// Read in the Load handler; when false, the owner box lists only the current owner info and is
    /// locked.
    /// </summary>
    public bool allOwner { get; set; }

    public Add_Incubator_Hatcher()
    {
        sqlConn = new SqlManager();
        owners = new Dictionary<int, int>();
        farms = new Dictionary<int, int>();
        locations = new Dictionary<int, int>();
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

            // Falls back to no selected farm when the list has fewer than SqlManager.farmSelect +
            // 1 items.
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

    private void cbFarm_SelectedIndexChanged(object sender, EventArgs e)
    {
        cbLocation.Items.Clear();
        // Replaced on every farm change so it keeps the same order as the new cbLocation items.
        locations = new Dictionary<int, int>();
        if (cbFarm.SelectedIndex != -1)
        {
            var locData = sqlConn.getIncubatorLocationsByFarm(farms[cbFarm.SelectedIndex]);
            for (var i = 0; i < locData.Rows.Count; i++)
            {
                locations.Add(i, (int)locData.Rows[i][1]);
                cbLocation.Items.Add(locData.Rows[i][0]);
            }
        }
    }

    private void Add_Incubator_Hatcher_Load(object sender, EventArgs e)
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
            // Raises cbOwner_SelectedIndexChanged, so the farm list is filled before the form is
            // used.
            cbOwner.SelectedIndex = 0;
        }
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private bool save()
    {
        if (cbFarm.SelectedIndex == -1)
        {
            MessageBox.Show(@"Please select a farm.", @"Missing info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        if (cbType.SelectedIndex == -1)
        {
            MessageBox.Show(@"Please select a device type.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return false;
        }

        if (cbLocation.SelectedIndex == -1)
        {
            MessageBox.Show(@"Please select an incubator location.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return false;
        }

        // Only one of make and model is required.
        if (string.IsNullOrEmpty(tbMake.Text) && string.IsNullOrEmpty(tbModel.Text))
        {
            MessageBox.Show(@"Make or model is required.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return false;
        }

        // The year must be a whole number; no range is checked.
        if (!int.TryParse(tbYear.Text, out var year))
        {
            MessageBox.Show(@"Please enter the year purchased.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return false;
        }

        var loc = locations[cbLocation.SelectedIndex];
        bool added;
        // Position 0 of cbType adds an incubator, position 1 a hatcher, and any other position a
        // batcher.
        if (cbType.SelectedIndex == 0)
        {
            added = sqlConn.addIncubator(loc, tbMake.Text, tbModel.Text, year, tbComments.Text);
        }
        else if (cbType.SelectedIndex == 1)
        {
            added = sqlConn.addHatcher(loc, tbMake.Text, tbModel.Text, year, tbComments.Text);
        }
        else
        {
            added = sqlConn.addBatcher(loc, tbMake.Text, tbModel.Text, year, tbComments.Text);
        }

        // The error is shown here so that both Save and Apply report a failed insert the same way.
        if (!added)
        {
            MessageBox.Show(@"No device added.  Please check data and try again.", @"Error", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }

        return added;
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        if (save())
        {
            Close();
        }
    }

    /// <summary>
    /// Owner, farm, type and location stay selected, so several devices can be added to one
    /// location in a row.
    /// </summary>
    private void btnApply_Click(object sender, EventArgs e)
    {
        if (save())
        {
            tbMake.Text = "";
            tbModel.Text = "";
            tbYear.Text = "";
            tbComments.Text = "";
        }
    }
}
