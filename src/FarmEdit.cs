/*
 * Edits a farm's name and address or creates a new farm for an owner. The caller sets editOthers,
 * createFarm, ownerID and farmid and then calls loadFarm, which lists the owners and selects
 * ownerID. That selection loads the owner's farms, selects farmid and fills the address boxes.
 * Checking cbNewFarm locks the farm box and clears the boxes, and Save then inserts instead of
 * updating.
 */
#region namespaces

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace Emu_Farm;

public partial class FarmEdit : Form
{
    private Dictionary<int, int> owners;
    private Dictionary<int, int> farms;
    private readonly SqlManager sqlConn;
    /// <summary>
    /// The farm to preselect when the owner's farms load.
    /// </summary>
    public int farmid { get; set; }
    public bool createFarm { get; set; }
    /// <summary>
    /// When true, all owners are listed and the owner and farm boxes can be changed; otherwise only
    /// the current owner info is shown and the owner box stays locked.
    /// </summary>
    public bool editOthers { get; set; }
    public int ownerID { get; set; }

    public FarmEdit()
    {
        sqlConn = new SqlManager();
        owners = new Dictionary<int, int>();
        farms = new Dictionary<int, int>();
        InitializeComponent();
    }

    public void loadFarm()
    {
        DataTable table;
        if (editOthers)
        {
            table = sqlConn.getOwnersNames();
        }
        else
        {
            table = sqlConn.getOwnerInfo();
        }
        cbOwner.Items.Clear();
        owners = new Dictionary<int, int>();
        for (var i = 0; i < table.Rows.Count; i++)
        {
            cbOwner.Items.Add(table.Rows[i]["owner_name"]);
            owners.Add(i, (int)table.Rows[i]["owner_id"]);
        }

        cbOwner.Enabled = editOthers;
        cbNewFarm.Visible = createFarm;
        if (cbOwner.Items.Count > 0)
        {
            // Selects the position of ownerID; if no owner has that id, FirstOrDefault yields key
            // 0, so the first owner is chosen.
            cbOwner.SelectedIndex = owners.FirstOrDefault(o => o.Value == ownerID).Key;
        }
    }

    private void cbOwner_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cbOwner.SelectedIndex != -1)
        {
            cbFarm.Enabled = editOthers && !cbNewFarm.Checked;
            cbFarm.Items.Clear();
            var farmData = sqlConn.getFarmByOwner(owners[cbOwner.SelectedIndex]);
            farms = new Dictionary<int, int>();
            for (var i = 0; i < farmData.Rows.Count; i++)
            {
                farms.Add(i, (int)farmData.Rows[i][1]);
                cbFarm.Items.Add(farmData.Rows[i][0]);
            }

            // Uses farmid's position when found, otherwise SqlManager.farmSelect; e.g. farmid on
            // the third row gives 2, while with no match, one farm and a farmSelect of 1 nothing
            // is selected.
            var index = farms.Where(f => f.Value == farmid).Select(f => f.Key)
                .DefaultIfEmpty(SqlManager.farmSelect).First();
            cbFarm.SelectedIndex = cbFarm.Items.Count > index ? index : -1;
            // Called directly so the boxes are refilled even when the selected position did not
            // change.
            cbFarm_SelectedIndexChanged(sender, e);
        }
        else
        {
            cbFarm.Enabled = false;
        }
    }

    private void cbFarm_SelectedIndexChanged(object sender, EventArgs e)
    {
        // All text boxes in groupBox1 are blanked first, so a new farm, or no selected farm, shows
        // empty fields.
        foreach (var tb in groupBox1.Controls.OfType<TextBox>())
        {
            tb.Text = "";
        }

        if (cbFarm.SelectedIndex != -1 && !cbNewFarm.Checked)
        {
            // Only the first row of the farm information is read.
            var row = sqlConn.getFarmInformation(farms[cbFarm.SelectedIndex]).Rows[0];
            tbName.Text = row["farm_name"].ToString();
            tbStreet1.Text = row["street1"].ToString();
            tbStreet2.Text = row["street2"].ToString();
            tbCity.Text = row["city"].ToString();
            tbState.Text = row["state"].ToString();
            tbPostal.Text = row["postal"].ToString();
        }
    }

    private void cbNewFarm_CheckedChanged(object sender, EventArgs e)
    {
        cbFarm.Enabled = editOthers && !cbNewFarm.Checked;
        cbFarm_SelectedIndexChanged(sender, e);
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        if (!cbNewFarm.Checked && cbFarm.SelectedIndex == -1)
        {
            MessageBox.Show(@"Please select a farm.", @"Missing info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        // A true result from Fields.Refused stops the save before anything is written.
        if (Fields.Refused(new List<string>(), ("Farm Name", tbName.Text), ("Street 1", tbStreet1.Text),
                ("City", tbCity.Text), ("State", tbState.Text), ("Postal", tbPostal.Text)))
        {
            return;
        }

        // A new farm goes to the selected owner; otherwise the selected farm's row is updated. The
        // form closes after either call.
        if (cbNewFarm.Checked)
        {
            sqlConn.farmInsert(tbStreet1.Text, tbStreet2.Text, tbCity.Text, tbState.Text, tbPostal.Text, tbName.Text,
                owners[cbOwner.SelectedIndex]);
        }
        else
        {
            sqlConn.updateFarmInfo(tbStreet1.Text, tbStreet2.Text, tbCity.Text, tbState.Text, tbPostal.Text,
                tbName.Text, farms[cbFarm.SelectedIndex]);
        }

        Close();
    }
}
