/*
 * Brings an egg into a farm, either from a farm outside the system, which creates a new egg, or
 * from another listed farm, which moves an existing egg by its hex ID. It reuses the Add_Egg
 * helpers to fill the reason, source-farm and owner lists and to run the owner-to-farm cascade.
 * rbOutside decides which inputs are enabled and which SqlManager call Save makes. After success
 * the result is shown and the per-egg fields are cleared, while farm and reason stay set.
 */
#region namespaces

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

#endregion

namespace Emu_Farm;

public partial class EggTransfer : Form
{
    private readonly Dictionary<int, int> owners = new();
    private readonly Dictionary<int, int> farms = new();
    private readonly Dictionary<int, int> fromFarms = new();
    private readonly Dictionary<int, int> reasons = new();
    private readonly SqlManager sqlConn;
    public bool allOwner { get; set; }

    public EggTransfer()
    {
        sqlConn = new SqlManager();
        InitializeComponent();
    }

    private void EggTransfer_Load(object sender, EventArgs e)
    {
        Add_Egg.Fill(cbReason, sqlConn.getEggTransferReasons(), reasons);
        Add_Egg.Fill(cbFromFarm, sqlConn.getFarmNameList(), fromFarms);
        Add_Egg.LoadOwners(sqlConn, allOwner, cbOwner, owners);
        // Called once so the enabled inputs match the radio buttons' starting state.
        rbOutside_CheckedChanged(sender, e);
    }

    private void cbOwner_SelectedIndexChanged(object sender, EventArgs e)
    {
        Add_Egg.LoadFarms(sqlConn, cbOwner, cbFarm, owners, farms);
    }

    /// <summary>
    /// Outside transfers use the weight box, while transfers from a listed farm use the source farm
    /// and egg ID instead.
    /// </summary>
    private void rbOutside_CheckedChanged(object sender, EventArgs e)
    {
        tbWeight.Enabled = rbOutside.Checked;
        cbFromFarm.Enabled = !rbOutside.Checked;
        tbEggID.Enabled = !rbOutside.Checked;
    }

    private void btnAddReason_Click(object sender, EventArgs e)
    {
        Add_Egg.AddName(cbReason, reasons, sqlConn.addEggTransferReason, sqlConn.getEggTransferReasons, "reason");
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        if (cbFarm.SelectedIndex == -1)
        {
            MessageBox.Show(@"Please select a farm.", @"Missing info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        // The reason may be typed, but it is accepted only when it exactly matches a listed
        // reason; its position then keys the reasons map.
        var reason = cbReason.FindStringExact(cbReason.Text.Trim());
        if (cbReason.Text.Trim() == "" || reason == -1)
        {
            MessageBox.Show(@"Please select a transfer reason.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return;
        }

        if (rbOutside.Checked)
        {
            if (!Add_Egg.Number(tbWeight, "weight", out var weight))
            {
                return;
            }

            // Number gives null for a blank weight, which is sent as 0; the call returns the new
            // egg's id, or -1 when nothing was received.
            var id = sqlConn.transferEggFromUnmanagedFarm(farms[cbFarm.SelectedIndex], reasons[reason], tbComment.Text,
                dtpDate.Value, weight ?? 0);
            if (id == -1)
            {
                MessageBox.Show(@"No egg received.  Please check data and try again.", @"Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            lblEggID.Text = @"New egg ID: " + id.ToString("X");
            tbWeight.Text = "";
        }
        else
        {
            if (cbFromFarm.SelectedIndex == -1)
            {
                MessageBox.Show(@"Please select the farm the egg comes from.", @"Missing info", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            // The egg ID is read as hexadecimal in the invariant culture, e.g. "1A" is egg 26,
            // matching how ids are shown.
            if (!int.TryParse(tbEggID.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var egg))
            {
                MessageBox.Show(@"Please enter the egg's ID.", @"Missing info", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            if (!sqlConn.transferEggFromManagedFarm(fromFarms[cbFromFarm.SelectedIndex], farms[cbFarm.SelectedIndex],
                    egg, dtpDate.Value, reasons[reason], tbComment.Text))
            {
                MessageBox.Show(@"No egg transferred.  Please check the egg ID and the farms and try again.", @"Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            lblEggID.Text = @"Egg " + egg.ToString("X") + @" transferred.";
            tbEggID.Text = "";
        }

        tbComment.Text = "";
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }
}
