/*
 * A form that assigns an egg to an incubator, hatcher or batcher, or edits such an assignment,
 * depending on the type the caller sets before showing it. On load it fills the owner list.
 * Choosing an owner loads that owner's farms, and choosing a farm loads its locations and the eggs
 * listed for the mode. Choosing a location loads devices of the matching kind. The owners, farms,
 * locationIds and deviceIds collections map combo box indexes to database ids, so each is rebuilt
 * in step with its combo box. Saving checks the inputs, writes through SqlManager, and then closes
 * the form or reloads the list.
 */
#region namespaces

using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

#endregion

namespace Emu_Farm;

public partial class Add_Egg_To_Incubator : Form
{
    /// <summary>
    /// Maps each owner combo index to its owner id. It is filled once, in the load handler.
    /// </summary>
    private Dictionary<int, int> owners;
    /// <summary>
    /// Maps each farm combo index to its farm id. A new dictionary is built on every owner change.
    /// </summary>
    private Dictionary<int, int> farms;
    private readonly List<int> locationIds = new();
    private readonly List<int> deviceIds = new();
    private readonly SqlManager sqlConn;
    private readonly ListViewColumnSorter lvwColumnSorter;
    /// <summary>
    /// Values 0–2 add an egg to an incubator, hatcher or batcher, and 3–5 edit the same three
    /// kinds. The load handler indexes titles with it, so any value outside 0–5 throws there.
    /// </summary>
    public int type { get; set; }
    public bool allOwner { get; set; }

    /// <summary>
    /// The order must match the type values used in loadEggs and saveEgg.
    /// </summary>
    private static readonly string[] titles =
    {
        "Add Egg to Incubator", "Add Egg to Hatcher", "Add Egg to Batcher", "Edit Incubation Data",
        "Edit Hatcher Data", "Edit Batcher Data"
    };

    public Add_Egg_To_Incubator()
    {
        lvwColumnSorter = new ListViewColumnSorter();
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
            // Query rows hold the farm name in column 0 and its id in column 1.
            var farmData = sqlConn.getFarmByOwner(owners[cbOwner.SelectedIndex]);
            var numFarms = farmData.Rows.Count;
            farms = new Dictionary<int, int>();
            for (var i = 0; i < numFarms; i++)
            {
                farms.Add(i, (int)farmData.Rows[i][1]);
                cbFarm.Items.Add(farmData.Rows[i][0]);
            }

            // SqlManager.farmSelect picks which farm to preselect. For example, with farmSelect 2
            // and only two farms, nothing is selected and the farm text is blanked.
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
        if (cbFarm.SelectedIndex == -1)
        {
            return;
        }

        var locData = sqlConn.getIncubatorLocationsByFarm(farms[cbFarm.SelectedIndex]);
        locationIds.Clear();
        cbLocation.Items.Clear();
        foreach (DataRow row in locData.Rows)
        {
            locationIds.Add((int)row[1]);
            cbLocation.Items.Add(row[0]);
        }

        // A location is preselected only when exactly one exists. The handler is then called
        // directly, so the device list is rebuilt even if setting SelectedIndex raised no event.
        cbLocation.SelectedIndex = cbLocation.Items.Count == 1 ? 0 : -1;
        cbLocation_SelectedIndexChanged(sender, e);
        loadEggs();
    }

    private void loadEggs()
    {
        var farm = farms[cbFarm.SelectedIndex];
        // Types 1 and 3 both list eggs from getIncEggsByFarm. Type 4 lists hatcher eggs, and 5
        // falls through to batcher eggs.
        var eggData = type switch
        {
            0 => sqlConn.getAvailIncEggsByFarm(farm),
            1 or 3 => sqlConn.getIncEggsByFarm(farm),
            2 => sqlConn.getAvailBatchEggsByFarm(farm),
            4 => sqlConn.getHatchEggsByFarm(farm),
            _ => sqlConn.getBatchEggsByFarm(farm)
        };
        // Holds one entry per column, in the same order the eight columns are added below.
        lvwColumnSorter.isNumber = new[] { 0, 2, 1, 0, 0, 0, 0, 2 };
        lvReport.ListViewItemSorter = lvwColumnSorter;
        lvReport.Columns.Clear();
        lvReport.Items.Clear();
        foreach (var name in new[]
                     { "Egg ID", "Lay Date", "Weight", "Lay Location", "Received", "Status", "Device", "Start Date" })
        {
            lvReport.Columns.Add(name, 70, HorizontalAlignment.Left);
        }

        foreach (DataRow row in eggData.Rows)
        {
            // The id is shown in hex, so 255 appears as "FF", and saveEgg parses it back as hex.
            // The Tag keeps the whole row for the selection handler.
            var item = new ListViewItem(((int)row[0]).ToString("X")) { Tag = row };
            item.SubItems.Add(row[1] is DateTime lay ? lay.ToString("MM/dd/yy") : "");
            item.SubItems.Add(row[2].ToString());
            item.SubItems.Add(row[3].ToString());
            // The received description is looked up per egg, and only when column 4 is not null.
            item.SubItems.Add(row[4] is DBNull ? "" : sqlConn.getReceiveEggDesc((int)row[0]));
            item.SubItems.Add(row[5].ToString());
            item.SubItems.Add(row[6].ToString());
            item.SubItems.Add(row[7] is DateTime start ? start.ToString("MM/dd/yy") : "");
            lvReport.Items.Add(item);
        }

        // Each column ends at the wider of its content and its header. For example, content 50
        // wide under a header 80 wide ends at 80.
        foreach (ColumnHeader ch in lvReport.Columns)
        {
            ch.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);

            var columnContentWidth = ch.Width;
            ch.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);

            var columnHeaderWidth = ch.Width;
            if (columnContentWidth > columnHeaderWidth)
            {
                ch.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            }
            else
            {
                ch.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            }
        }
    }

    private void cbLocation_SelectedIndexChanged(object sender, EventArgs e)
    {
        deviceIds.Clear();
        cbDevice.Items.Clear();
        cbDevice.Text = "";
        if (cbLocation.SelectedIndex == -1)
        {
            return;
        }

        var loc = locationIds[cbLocation.SelectedIndex];
        // type % 3 pairs add and edit modes: 0 and 3 use incubators, 1 and 4 hatchers, 2 and 5
        // batchers.
        var devData = (type % 3) switch
        {
            0 => sqlConn.getIncubatorsByLocation(loc),
            1 => sqlConn.getHatcherByLocation(loc),
            _ => sqlConn.getBatcherByLocation(loc)
        };
        foreach (DataRow row in devData.Rows)
        {
            deviceIds.Add((int)row[1]);
            cbDevice.Items.Add(row[0]);
        }

        cbDevice.SelectedIndex = cbDevice.Items.Count == 1 ? 0 : -1;
    }

    private void lvReport_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (lvReport.SelectedItems.Count == 0)
        {
            return;
        }

        tbEggID.Text = lvReport.SelectedItems[0].Text;
        var row = (DataRow)lvReport.SelectedItems[0].Tag;
        // Only edit modes prefill the form, and only when columns 8 and 9 hold ints, so DBNull
        // skips it. Location is set first, because its change handler rebuilds deviceIds before
        // the device lookup. An id missing from the list gives IndexOf −1, which clears that
        // selection.
        if (type > 2 && row[8] is int loc && row[9] is int dev)
        {
            cbLocation.SelectedIndex = locationIds.IndexOf(loc);
            cbDevice.SelectedIndex = deviceIds.IndexOf(dev);
            dtpStart.Value = (DateTime)row[7];
            tbComment.Text = row[10].ToString();
        }
    }

    private void lvReport_ColumnClick(object sender, ColumnClickEventArgs e)
    {
        // Clicking the sorted column again flips the order. Clicking another column starts
        // ascending.
        if (e.Column == lvwColumnSorter.SortColumn)
        {
            lvwColumnSorter.Order = lvwColumnSorter.Order == SortOrder.Ascending
                ? SortOrder.Descending
                : SortOrder.Ascending;
        }
        else
        {
            lvwColumnSorter.SortColumn = e.Column;
            lvwColumnSorter.Order = SortOrder.Ascending;
        }

        lvReport.Sort();
    }

    private void Add_Egg_To_Incubator_Load(object sender, EventArgs e)
    {
        Text = titles[type];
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

        // With one owner forced, selecting index 0 fires the owner handler, which loads that
        // owner's farms.
        if (!allOwner)
        {
            cbOwner.Enabled = false;
            cbOwner.SelectedIndex = 0;
        }
    }

    private bool saveEgg()
    {
        if (cbFarm.SelectedIndex == -1)
        {
            MessageBox.Show(@"Please select a farm.", @"Missing info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        // The text is read as hex, so "FF" gives 255. Empty or non-hex text fails here.
        if (!int.TryParse(tbEggID.Text, NumberStyles.HexNumber, null, out var id))
        {
            MessageBox.Show(@"Please select an egg or enter its ID.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return false;
        }

        // Rejects an id that exists but belongs to another farm.
        if (!sqlConn.checkEggID(id, farms[cbFarm.SelectedIndex]))
        {
            MessageBox.Show(@"Egg " + tbEggID.Text + @" is not an egg of the selected farm.", @"Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        if (cbDevice.SelectedIndex == -1)
        {
            MessageBox.Show(@"Please select a location and a device.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return false;
        }

        var dev = deviceIds[cbDevice.SelectedIndex];
        var date = dtpStart.Value.Date;
        // When moving an egg to a hatcher, its incubation is ended on the same start date before
        // the hatcher record is added.
        if (type == 1)
        {
            sqlConn.endEggIncubation(id, date);
        }

        var saved = type switch
        {
            0 => sqlConn.addEggToIncubator(id, dev, date, tbComment.Text),
            1 => sqlConn.addEggToHatcher(id, dev, date, tbComment.Text),
            2 => sqlConn.addEggToBatcher(id, dev, date, tbComment.Text),
            3 => sqlConn.updateEggInIncubator(id, dev, date, tbComment.Text),
            4 => sqlConn.updateEggInHatcher(id, dev, date, tbComment.Text),
            _ => sqlConn.updateEggInBatcher(id, dev, date, tbComment.Text)
        };
        if (!saved)
        {
            MessageBox.Show(@"Nothing saved.  Please check data and try again.", @"Error", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }

        return saved;
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        if (saveEgg())
        {
            Close();
        }
    }

    /// <summary>
    /// Apply keeps the form open and reloads the list to reflect the save. It clears only the id
    /// and comment, so location, device and date carry over to the next egg.
    /// </summary>
    private void btnApply_Click(object sender, EventArgs e)
    {
        if (saveEgg())
        {
            loadEggs();
            tbEggID.Text = "";
            tbComment.Text = "";
        }
    }
}
