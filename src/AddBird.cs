/*
 * Records a new bird. On load it fills the gender, add-reason and owner lists from SqlManager, and
 * picking an owner fills the farm list. Save checks the entries, then passes the chosen ids to
 * addBird. Each combo box has a dictionary from item position to the database id of that row,
 * filled in the same order as the items so SelectedIndex can be used as the key. When allBird is
 * false the owner list comes from getOwnerInfo, is locked and has its first entry chosen, which
 * triggers the farm load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace Emu_Farm;

public partial class AddBird : Form
{
    /// <summary>
    /// Maps item position in cbOwner to owner id; it is filled once, at load.
    /// </summary>
    private readonly Dictionary<int, int> owners;
    /// <summary>
    /// Rebuilt on each owner change, so its keys always match the current cbFarm items.
    /// </summary>
    private Dictionary<int, int> farms;
    private readonly SqlManager sqlConn;
    private readonly Dictionary<int, int> genders;
    private readonly Dictionary<int, int> reasons;
    /// <summary>
    /// Read in AddBird_Load, so it has to be set before the form is shown.
    /// </summary>
    public bool allBird { get; set; }

    public AddBird()
    {
        sqlConn = new SqlManager();
        owners = new Dictionary<int, int>();
        farms = new Dictionary<int, int>();
        genders = new Dictionary<int, int>();
        reasons = new Dictionary<int, int>();
        InitializeComponent();
    }

    private void cbOwner_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cbOwner.SelectedIndex != -1)
        {
            cbFarm.Enabled = true;
            cbFarm.Items.Clear();
            // Column 0 of each farm row is the shown name and column 1 is the id.
            var farmData = sqlConn.getFarmByOwner(owners[cbOwner.SelectedIndex]);
            farms = new Dictionary<int, int>();
            for (var i = 0; i < farmData.Rows.Count; i++)
            {
                farms.Add(i, (int)farmData.Rows[i][1]);
                cbFarm.Items.Add(farmData.Rows[i][0]);
            }

            // SqlManager.farmSelect is used as a preferred list position; with fewer farms, e.g.
            // farmSelect 2 and only two farms, 2 > 2 fails, so no farm is selected and the box
            // text is cleared.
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

    private void AddBird_Load(object sender, EventArgs e)
    {
        var genderInfo = sqlConn.getGender();
        for (var i = 0; i < genderInfo.Rows.Count; i++)
        {
            cbGender.Items.Add(genderInfo.Rows[i]["gender_name"]);
            genders.Add(i, (int)genderInfo.Rows[i]["gender_id"]);
        }

        var reasonInfo = sqlConn.getBirdAddReason();
        for (var i = 0; i < reasonInfo.Rows.Count; i++)
        {
            cbReason.Items.Add(reasonInfo.Rows[i]["reason_name"]);
            reasons.Add(i, (int)reasonInfo.Rows[i]["reason_id"]);
        }

        DataTable table;
        if (allBird)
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
            cbOwner.Items.Add(table.Rows[i]["owner_name"]);
            owners.Add(i, (int)table.Rows[i]["owner_id"]);
        }

        if (!allBird)
        {
            cbOwner.Enabled = false;
            // Setting the index raises cbOwner_SelectedIndexChanged, which loads this owner's
            // farms.
            cbOwner.SelectedIndex = 0;
        }
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        if (cbFarm.SelectedIndex == -1)
        {
            MessageBox.Show(@"Please select a farm.", @"Missing info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        // Either a name or a tracking ID is enough; the save is refused only when both are empty.
        if (string.IsNullOrEmpty(tbBirdName.Text) && string.IsNullOrEmpty(tbTrackingID.Text))
        {
            MessageBox.Show(@"Bird name or tracking ID is required.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return;
        }

        if (cbGender.SelectedIndex == -1)
        {
            MessageBox.Show(@"Please select a bird gender.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return;
        }

        if (cbReason.SelectedIndex == -1)
        {
            MessageBox.Show(@"Please select an add reason.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return;
        }

        // Stays -1 when no egg ID is typed, and addBird receives that value.
        var eggId = -1;
        // The egg ID is read as hexadecimal, e.g. "1A" becomes 26, and checkEggID must also accept
        // it; a parse failure or an unknown id stops the save.
        if (!string.IsNullOrEmpty(tbEggID.Text) &&
            !(int.TryParse(tbEggID.Text, NumberStyles.HexNumber, null, out eggId) && sqlConn.checkEggID(eggId)))
        {
            MessageBox.Show(@"There is no egg with this egg ID.", @"Wrong info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return;
        }

        var farmId = farms[cbFarm.SelectedIndex];
        if (!sqlConn.checkBirdNameAvail(tbBirdName.Text, farmId))
        {
            MessageBox.Show(@"A bird with this name is already at this farm.", @"Name taken", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return;
        }

        // The form closes only when addBird reports success, so a failed insert keeps the entries
        // for another try.
        if (sqlConn.addBird(eggId, tbBirdName.Text, tbTrackingID.Text, farmId, genders[cbGender.SelectedIndex],
                reasons[cbReason.SelectedIndex]))
        {
            Close();
        }
        else
        {
            MessageBox.Show(@"No bird added.  Please check data and try again.", @"Error", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }
    }
}
