/*
 * Builds a new bird grouping from a chain of picks: an owner, then one of that owner's farms, then
 * a location on that farm, and finally checked birds from that farm's list. Each combo box index
 * is mapped to a database id through a dictionary filled in the same loop as the box's items, so a
 * selected index looks up its id directly. Choosing an owner refills the farms and may preselect
 * one, which refills the locations and birds. Saving retires existing active groups before
 * creating the new one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Emu_Farm;

public partial class Group_Creator : Form
{
    /// <summary>
    /// Maps a position in cbOwner to its owner_id. It is filled only in the load handler.
    /// </summary>
    private readonly Dictionary<int, int> owners;
    /// <summary>
    /// Recreated on each owner change so the keys stay aligned with the freshly cleared cbFarm
    /// items.
    /// </summary>
    private Dictionary<int, int> farms;
    private Dictionary<int, int> locations;
    private readonly SqlManager sqlConn;
    private readonly ListViewColumnSorter lvwColumnSorter;
    /// <summary>
    /// True lists every owner for selection; false fixes the box to the first owner info row. Only
    /// the load handler reads it, so it must be set before the form loads.
    /// </summary>
    public bool allOwner { get; set; }

    public Group_Creator()
    {
        lvwColumnSorter = new ListViewColumnSorter();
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

            // Preselects the farm at SqlManager.farmSelect when the owner has enough farms. For
            // example, farmSelect 0 with two farms picks the first one. That index change runs
            // cbFarm_SelectedIndexChanged, which loads the locations and birds. Otherwise the farm
            // box is left blank.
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
        // Clearing the farm selection also raises this event with -1, which has no entry in farms.
        if (cbFarm.SelectedIndex == -1)
        {
            return;
        }

        var farmId = farms[cbFarm.SelectedIndex];
        var locData = sqlConn.getGroupLocationsByFarm(farmId);
        cbLocation.Items.Clear();
        cbLocation.Text = "";
        locations = new Dictionary<int, int>();
        for (var i = 0; i < locData.Rows.Count; i++)
        {
            cbLocation.Items.Add(locData.Rows[i][0]);
            locations.Add(i, (int)locData.Rows[i][1]);
        }

        // Only the first column, Bird ID, is flagged as numeric for the column sorter.
        lvwColumnSorter.isNumber = new[] { 1, 0, 0, 0 };
        lvBirds.ListViewItemSorter = lvwColumnSorter;
        var birdData = sqlConn.getBirdsByFarm(farmId);
        var lvi = new ListViewItem[birdData.Rows.Count];
        lvBirds.Columns.Clear();
        lvBirds.Items.Clear();
        lvBirds.Columns.Add("Bird ID", 47, HorizontalAlignment.Left);
        lvBirds.Columns.Add("Bird Name", 70, HorizontalAlignment.Left);
        lvBirds.Columns.Add("Tracking ID", 62, HorizontalAlignment.Left);
        lvBirds.Columns.Add("Gender", 46, HorizontalAlignment.Left);
        for (var i = 0; i < birdData.Rows.Count; i++)
        {
            // The bird id goes in column 0 because btnSave_Click parses item.Text back to an int.
            var item = new ListViewItem(birdData.Rows[i][0].ToString());
            item.SubItems.Add(birdData.Rows[i][1].ToString());
            item.SubItems.Add(birdData.Rows[i][2].ToString());
            item.SubItems.Add(birdData.Rows[i][3].ToString());
            lvi[i] = item;
        }

        lvBirds.Items.AddRange(lvi);

        // Each column ends at the wider of its content and its header. It measures the content
        // width, resizes to the header, and returns to the content width only if that was larger.
        foreach (ColumnHeader ch in lvBirds.Columns)
        {
            ch.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            var columnContentWidth = ch.Width;
            ch.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            if (columnContentWidth > ch.Width)
            {
                ch.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            }
        }
    }

    private void Group_Creator_Load(object sender, EventArgs e)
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
            cbOwner.Items.Add(table.Rows[i]["owner_name"]);
            owners.Add(i, (int)table.Rows[i]["owner_id"]);
        }

        // Setting index 0 fires cbOwner_SelectedIndexChanged, which cascades into loading farms,
        // locations and birds.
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

    private void btnSave_Click(object sender, EventArgs e)
    {
        if (cbFarm.SelectedIndex == -1)
        {
            MessageBox.Show(@"Please select a farm.", @"Missing info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        if (cbLocation.SelectedIndex == -1)
        {
            MessageBox.Show(@"Please select a location.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return;
        }

        if (lvBirds.CheckedItems.Count == 0)
        {
            MessageBox.Show(@"Please check the birds of the group.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return;
        }

        // A returned -1 is treated as no group. All deactivation happens before createGroup, so
        // the new group is never one of those marked inactive.
        var locId = locations[cbLocation.SelectedIndex];
        var oldGroup = sqlConn.getGroupByLocation(locId);
        if (oldGroup != -1)
        {
            sqlConn.markGroupInactive(oldGroup);
        }

        foreach (ListViewItem item in lvBirds.CheckedItems)
        {
            oldGroup = sqlConn.checkBirdActiveGroup(int.Parse(item.Text));
            if (oldGroup != -1)
            {
                sqlConn.markGroupInactive(oldGroup);
            }
        }

        // Birds are linked only after the new group id exists.
        var groupId = sqlConn.createGroup(tbComment.Text, locId);
        foreach (ListViewItem item in lvBirds.CheckedItems)
        {
            sqlConn.addBirdToGroup(int.Parse(item.Text), groupId);
        }

        Close();
    }
}
