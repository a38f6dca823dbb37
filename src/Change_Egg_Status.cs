/*
 * Lets the user pick an owner, farm and season, list that season's eggs, then set a new status for
 * the selected egg. Load fills the status list and owners through the Add_Egg helpers. Choosing an
 * owner loads farms, choosing a farm loads seasons, and choosing a season runs the egg query and
 * rebuilds the list view. OK and Apply both go through Change, which writes the new status for the
 * selected row. The four dictionaries link combo box indexes to database ids and must stay in step
 * with their combo boxes.
 */
#region namespaces

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

#endregion

namespace Emu_Farm;

public partial class Change_Egg_Status : Form
{
    /// <summary>
    /// Each dictionary maps a combo box item index to the id stored at that position, so lookups by
    /// SelectedIndex only work if the items and the dictionary were filled together.
    /// </summary>
    private readonly Dictionary<int, int> owners = new();
    private readonly Dictionary<int, int> farms = new();
    private readonly Dictionary<int, int> seasons = new();
    private readonly Dictionary<int, int> statuses = new();
    private readonly SqlManager sqlConn;
    private readonly ListViewColumnSorter lvwColumnSorter;
    public bool allOwner { get; set; }

    public Change_Egg_Status()
    {
        lvwColumnSorter = new ListViewColumnSorter();
        sqlConn = new SqlManager();
        InitializeComponent();
    }

    private void Change_Egg_Status_Load(object sender, EventArgs e)
    {
        Add_Egg.Fill(cbStatus, sqlConn.getStatusNames(), statuses);
        Add_Egg.LoadOwners(sqlConn, allOwner, cbOwner, owners);
    }

    private void cbOwner_SelectedIndexChanged(object sender, EventArgs e)
    {
        Add_Egg.LoadFarms(sqlConn, cbOwner, cbFarm, owners, farms);
    }

    private void cbFarm_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cbFarm.SelectedIndex != -1)
        {
            var seasonData = sqlConn.getSeasonList(farms[cbFarm.SelectedIndex]);
            cbSeason.Items.Clear();
            cbSeason.Items.Add("All");
            seasons.Clear();
            // Index 0 is the "All" entry, mapped to -1, which is then passed as the season to the
            // egg query.
            seasons.Add(0, -1);
            for (var i = 0; i < seasonData.Rows.Count; i++)
            {
                // Row column 1 is stored as the id and column 0 is shown as the item text; indexes
                // start at 1 because "All" holds index 0.
                seasons.Add(i + 1, (int)seasonData.Rows[i][1]);
                cbSeason.Items.Add(seasonData.Rows[i][0]);
            }

            // Setting the index raises cbSeason_SelectedIndexChanged, which loads the egg list
            // straight away.
            cbSeason.SelectedIndex = 0;
        }
    }

    private void cbSeason_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cbFarm.SelectedIndex == -1 || cbSeason.SelectedIndex == -1)
        {
            return;
        }

        // The array has one entry per column added below, in the same order, and tells the sorter
        // how to compare each column.
        lvwColumnSorter.isNumber = new[] { 0, 2, 1, 0, 0, 2, 0 };
        lvReport.ListViewItemSorter = lvwColumnSorter;
        var eggData = sqlConn.getEggInfoChangeStatus(farms[cbFarm.SelectedIndex], seasons[cbSeason.SelectedIndex]);
        var lvi = new ListViewItem[eggData.Rows.Count];
        lvReport.Columns.Clear();
        lvReport.Items.Clear();
        lvReport.Columns.Add("Egg ID", 47, HorizontalAlignment.Left);
        lvReport.Columns.Add("Lay Date", 70, HorizontalAlignment.Left);
        lvReport.Columns.Add("Weight", 46, HorizontalAlignment.Left);
        lvReport.Columns.Add("Status", 62, HorizontalAlignment.Left);
        lvReport.Columns.Add("Lay Location", 120, HorizontalAlignment.Left);
        lvReport.Columns.Add("Received Date", 84, HorizontalAlignment.Left);
        lvReport.Columns.Add("Transfer Reason", 120, HorizontalAlignment.Left);
        for (var i = 0; i < eggData.Rows.Count; i++)
        {
            var item = new ListViewItem();
            // The egg id is shown in hexadecimal, so 255 displays as "FF"; Change parses it back
            // with NumberStyles.HexNumber.
            item.Text = ((int)eggData.Rows[i][0]).ToString("X");
            // Row columns are read in the order 1, 3, 2, so source columns 2 and 3 swap places to
            // match the headers; DateTime values are cut to MM/dd/yy.
            foreach (var col in new[] { 1, 3, 2, 4, 5, 6 })
            {
                var value = eggData.Rows[i][col];
                item.SubItems.Add(value is DateTime date ? date.ToString("MM/dd/yy") : value.ToString());
            }

            lvi[i] = item;
        }

        lvReport.Items.AddRange(lvi);

        // Each column keeps the wider of its content width and its header width; for example,
        // content 40 and header 62 ends at header size.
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

    private bool Change()
    {
        if (lvReport.SelectedItems.Count == 0)
        {
            MessageBox.Show(@"Please select an entry from the list.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return false;
        }

        if (cbStatus.SelectedIndex == -1)
        {
            MessageBox.Show(@"Please select the new status.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return false;
        }

        // The hex text from the selected row is turned back into the egg id, and the farm id comes
        // from the current farm selection.
        var id = int.Parse(lvReport.SelectedItems[0].Text, NumberStyles.HexNumber);
        if (sqlConn.changeEggStatus(id, farms[cbFarm.SelectedIndex], statuses[cbStatus.SelectedIndex], dtpDate.Value,
                tbComment.Text))
        {
            return true;
        }

        MessageBox.Show(@"Nothing changed.  The egg may already have this status.", @"Error", MessageBoxButtons.OK,
            MessageBoxIcon.Error);
        return false;
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        if (Change())
        {
            Close();
        }
    }

    private void btnApply_Click(object sender, EventArgs e)
    {
        if (Change())
        {
            // Apply reloads the list to show the new status and clears the status and comment for
            // the next change, but keeps the form open, unlike OK.
            cbSeason_SelectedIndexChanged(sender, e);
            cbStatus.SelectedIndex = -1;
            tbComment.Text = "";
        }
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }
}
