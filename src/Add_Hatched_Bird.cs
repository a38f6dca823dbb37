/*
 * Lets the user either turn a hatched egg into a new bird record (type 1) or edit an existing
 * bird's name, tracking ID and gender (type 2), working on one farm at a time. The caller sets
 * type and allOwner before the form loads. Load fills the gender and owner combo boxes. Picking an
 * owner fills the farm list, and picking a farm fills the report list from the database. Each
 * combo box index is mapped to a database id through a dictionary that is rebuilt whenever its
 * list is refilled. OK and Apply validate the input, then write the selected row through
 * SqlManager.
 */
#region namespaces

using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace Emu_Farm;

public partial class Add_Hatched_Bird : Form
{
    /// <summary>
    /// Maps a cbOwner item index to its owner_id. It is filled in the same loop that adds the
    /// items, so index i in the combo box always pairs with key i here.
    /// </summary>
    private Dictionary<int, int> owners;
    /// <summary>
    /// Maps a cbFarm item index to a farm id taken from column 1 of the farm query. It is replaced
    /// each time the owner changes.
    /// </summary>
    private Dictionary<int, int> farms;
    private readonly SqlManager sqlConn;
    /// <summary>
    /// Maps a cbGender item index to its gender_id, in the same order the items were added.
    /// </summary>
    private Dictionary<int, int> genders;
    private readonly ListViewColumnSorter lvwColumnSorter;
    /// <summary>
    /// Selects the mode: 1 lists hatch-ready eggs and adds a bird, 2 lists birds and edits one.
    /// With any other value the list stays empty and OK/Apply do nothing after validation.
    /// </summary>
    public int type { get; set; }
    /// <summary>
    /// When true, every owner is listed and the user may choose one. When false, the owner list
    /// comes from getOwnerInfo, is locked, and its first entry is preselected on load.
    /// </summary>
    public bool allOwner { get; set; }


    /// <summary>
    /// Sorter, SQL manager and dictionaries are created before InitializeComponent, so they exist
    /// before any designer-wired event handler can fire.
    /// </summary>
    public Add_Hatched_Bird()
    {
        lvwColumnSorter = new ListViewColumnSorter();
        sqlConn = new SqlManager();
        owners = new Dictionary<int, int>();
        farms = new Dictionary<int, int>();
        genders = new Dictionary<int, int>();
        InitializeComponent();
    }

    private void cbOwner_SelectedIndexChanged(object sender, EventArgs e)
    {
        // SelectedIndex is -1 when the selection is cleared; the farm box is then disabled rather
        // than refilled.
        if (cbOwner.SelectedIndex != -1)
        {
            cbFarm.Enabled = true;
            cbFarm.Items.Clear();
            // Column 0 of each farm row is the display name and column 1 is the id stored in
            // farms.
            var farmData = sqlConn.getFarmByOwner(owners[cbOwner.SelectedIndex]);
            var numFarms = farmData.Rows.Count;
            farms = new Dictionary<int, int>();
            for (var i = 0; i < numFarms; i++)
            {
                farms.Add(i, (int)farmData.Rows[i][1]);
                cbFarm.Items.Add(farmData.Rows[i][0]);
            }

            // SqlManager.farmSelect is a shared default farm index. It is applied only if this
            // owner has that many farms; for example, farmSelect 2 needs at least 3 items.
            // Otherwise the farm box and the report are cleared. Setting SelectedIndex here raises
            // cbFarm_SelectedIndexChanged, which loads the list.
            if (cbFarm.Items.Count > SqlManager.farmSelect)
            {
                cbFarm.SelectedIndex = SqlManager.farmSelect;
            }
            else
            {
                cbFarm.SelectedIndex = -1;
                cbFarm.Text = "";
                lvReport.Items.Clear();
            }
        }
        else
        {
            cbFarm.Enabled = false;
        }
    }

    private void cbFarm_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cbFarm.SelectedIndex != -1)
        {
            if (type == 1)
            {
                // One entry per column is passed to the sorter before the list is refilled, so
                // that column clicks sort with the values set for this report.
                lvwColumnSorter.isNumber = new[] { 1, 2, 0, 0, 0, 2 };
                lvReport.ListViewItemSorter = lvwColumnSorter;
                var eggData = sqlConn.reportHatchEggOverview(farms[cbFarm.SelectedIndex]);
                var lvi = new ListViewItem[eggData.Rows.Count];
                lvReport.Columns.Clear();
                lvReport.Items.Clear();
                lvReport.Columns.Add("Egg ID", 47, HorizontalAlignment.Left);
                lvReport.Columns.Add("Lay Date", 70, HorizontalAlignment.Left);
                lvReport.Columns.Add("Weight", 46, HorizontalAlignment.Left);
                lvReport.Columns.Add("Status", 62, HorizontalAlignment.Left);
                lvReport.Columns.Add("Lay Location", 229, HorizontalAlignment.Left);
                lvReport.Columns.Add("Received Date", 229, HorizontalAlignment.Left);
                lvReport.Columns.Add("Transfer Reason", 229, HorizontalAlignment.Left);
                for (var i = 0; i < eggData.Rows.Count; i++)
                {
                    var item = new ListViewItem();
                    var id = (int)eggData.Rows[i][0];
                    // The egg id is displayed in hexadecimal, e.g. 255 becomes "FF". btnSave_Click
                    // and btnApply_Click parse it back with NumberStyles.HexNumber, so both sides
                    // must keep the same format.
                    item.Text = id.ToString("X");



                    // A database null gives an empty string from ToString, so an empty cell is
                    // written instead of attempting the DateTime cast.
                    if (!string.IsNullOrEmpty(eggData.Rows[i][1].ToString()))
                    {
                        var date = (DateTime)eggData.Rows[i][1];
                        item.SubItems.Add(date.ToString("MM/dd/yy"));
                    }
                    else
                    {
                        item.SubItems.Add("");
                    }

                    // Column 3 is read before column 2 so that the Weight and Status subitems line
                    // up under their headers.
                    item.SubItems.Add(eggData.Rows[i][3].ToString());

                    item.SubItems.Add(eggData.Rows[i][2].ToString());

                    item.SubItems.Add(eggData.Rows[i][4].ToString());
                    if (!string.IsNullOrEmpty(eggData.Rows[i][5].ToString()))
                    {
                        var date = (DateTime)eggData.Rows[i][5];
                        item.SubItems.Add(date.ToString("MM/dd/yy"));
                    }
                    else
                    {
                        item.SubItems.Add("");
                    }

                    item.SubItems.Add(eggData.Rows[i][6].ToString());
                    lvi[i] = item;
                }

                lvReport.Items.AddRange(lvi);

                // Each column ends up as wide as the larger of its content and its header. For
                // example, content measuring 40 and header measuring 70 leaves it at 70. The final
                // AutoResize is needed because the header measurement overwrote the content width.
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
            else if (type == 2)
            {
                // Bird mode uses its own sorter settings and nine columns. The Bird ID is shown in
                // decimal, unlike the hex egg id of mode 1.
                lvwColumnSorter.isNumber = new[] { 0, 0, 0, 0, 0, 2 };
                lvReport.ListViewItemSorter = lvwColumnSorter;
                var birdData = sqlConn.reportBirdOverview(farms[cbFarm.SelectedIndex]);
                var lvi = new ListViewItem[birdData.Rows.Count];
                lvReport.Columns.Clear();
                lvReport.Items.Clear();
                lvReport.Columns.Add("Bird ID", 47, HorizontalAlignment.Left);
                lvReport.Columns.Add("Bird Name", 70, HorizontalAlignment.Left);
                lvReport.Columns.Add("Tracking ID", 62, HorizontalAlignment.Left);
                lvReport.Columns.Add("Gender", 46, HorizontalAlignment.Left);
                lvReport.Columns.Add("Location", 87, HorizontalAlignment.Left);
                lvReport.Columns.Add("Hatch Date", 84, HorizontalAlignment.Left);
                lvReport.Columns.Add("Egg Location", 87, HorizontalAlignment.Left);
                lvReport.Columns.Add("Egg Weight", 84, HorizontalAlignment.Left);
                lvReport.Columns.Add("Lay Date", 84, HorizontalAlignment.Left);
                for (var i = 0; i < birdData.Rows.Count; i++)
                {
                    var item = new ListViewItem();
                    // Subitem positions 1, 2 and 3 (name, tracking ID, gender) are read back by
                    // lvReport_SelectedIndexChanged, so this column order must stay fixed.
                    item.Text = birdData.Rows[i][0].ToString();

                    item.SubItems.Add(birdData.Rows[i][1].ToString());

                    item.SubItems.Add(birdData.Rows[i][2].ToString());

                    item.SubItems.Add(birdData.Rows[i][3].ToString());

                    item.SubItems.Add(birdData.Rows[i][4].ToString());
                    if (!string.IsNullOrEmpty(birdData.Rows[i][5].ToString()))
                    {
                        var date = (DateTime)birdData.Rows[i][5];
                        item.SubItems.Add(date.ToString("MM/dd/yy"));
                    }
                    else
                    {
                        item.SubItems.Add("");
                    }

                    item.SubItems.Add(birdData.Rows[i][6].ToString());

                    item.SubItems.Add(birdData.Rows[i][7].ToString());
                    if (!string.IsNullOrEmpty(birdData.Rows[i][8].ToString()))
                    {
                        var date = (DateTime)birdData.Rows[i][8];
                        item.SubItems.Add(date.ToString("MM/dd/yy"));
                    }
                    else
                    {
                        item.SubItems.Add("");
                    }

                    lvi[i] = item;
                }

                lvReport.Items.AddRange(lvi);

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
        }
    }

    private void Add_Hatched_Bird_Load(object sender, EventArgs e)
    {
        // Gender names fill the combo box in query order, and the genders map keeps the matching
        // gender_id for each index.
        var genderInfo = sqlConn.getGender();
        genders = new Dictionary<int, int>();
        for (var i = 0; i < genderInfo.Rows.Count; i++)
        {
            cbGender.Items.Add(genderInfo.Rows[i]["gender_name"]);
            genders.Add(i, (int)genderInfo.Rows[i]["gender_id"]);
        }

        DataTable table;
        // allOwner decides whether the full owner list or the getOwnerInfo result is shown; both
        // tables must provide owner_name and owner_id columns.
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
            // Preselecting the first owner raises cbOwner_SelectedIndexChanged, which loads that
            // owner's farms and, through them, the report, with no user action.
            cbOwner.SelectedIndex = 0;
        }

        if (type == 2)
        {
            Text = "Change Bird Information";
        }
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        // Only one of name or tracking ID is required; the check fails only when both are empty.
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

        // The list has MultiSelect off, so SelectedItems[0] below is the single chosen row.
        if (lvReport.SelectedItems.Count == 0)
        {
            MessageBox.Show(@"Please select an entry from the list.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return;
        }

        if (type == 1)
        {
            // Mode 1 stores a new bird for the selected egg, the chosen farm and the chosen
            // gender. The form closes only when addBird reports success; otherwise it stays open
            // with the input kept.
            var id = int.Parse(lvReport.SelectedItems[0].Text, NumberStyles.HexNumber);
            if (sqlConn.addBird(id, tbBirdName.Text, tbTrackingID.Text, farms[cbFarm.SelectedIndex],
                    genders[cbGender.SelectedIndex], 2))
            {
                Close();
            }
            else
            {
                MessageBox.Show(@"No bird added.  Please check data and try again.", @"Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }
        else if (type == 2)
        {
            // Bird IDs are shown in decimal in mode 2, so they are parsed without HexNumber.
            var id = int.Parse(lvReport.SelectedItems[0].Text);
            if (sqlConn.editBirdInfo(id, tbBirdName.Text, tbTrackingID.Text, genders[cbGender.SelectedIndex]))
            {
                Close();
            }
            else
            {
                MessageBox.Show(@"Nothing Edited.  Please check data and try again.", @"Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }
    }

    /// <summary>
    /// Runs the same checks and database calls as btnSave_Click, but keeps the form open so several
    /// records can be entered in a row.
    /// </summary>
    private void btnApply_Click(object sender, EventArgs e)
    {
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

        if (lvReport.SelectedItems.Count == 0)
        {
            MessageBox.Show(@"Please select an entry from the list.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return;
        }

        if (type == 1)
        {
            var id = int.Parse(lvReport.SelectedItems[0].Text, NumberStyles.HexNumber);
            if (sqlConn.addBird(id, tbBirdName.Text, tbTrackingID.Text, farms[cbFarm.SelectedIndex],
                    genders[cbGender.SelectedIndex], 2))
            {
                // Calling the farm handler directly re-runs the report query, which refreshes the
                // list from the database after the write and clears the row selection.
                cbFarm_SelectedIndexChanged(sender, e);
                // The text and the index are both reset so the gender box shows no leftover value
                // before the next entry.
                cbGender.Text = "";
                cbGender.SelectedIndex = -1;
                tbTrackingID.Text = "";
                tbBirdName.Text = "";
            }
            else
            {
                MessageBox.Show(@"No bird added.  Please check data and try again.", @"Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }
        else if (type == 2)
        {
            var id = int.Parse(lvReport.SelectedItems[0].Text);
            if (sqlConn.editBirdInfo(id, tbBirdName.Text, tbTrackingID.Text, genders[cbGender.SelectedIndex]))
            {
                cbFarm_SelectedIndexChanged(sender, e);
                cbGender.Text = "";
                cbGender.SelectedIndex = -1;
                tbTrackingID.Text = "";
                tbBirdName.Text = "";
            }
            else
            {
                MessageBox.Show(@"Nothing Edited.  Please check data and try again.", @"Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }
    }

    private void label2_Click(object sender, EventArgs e)
    {
    }


    private void label1_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Only bird mode copies the selected row into the edit fields. If the row's gender text is not
    /// one of the combo box items, IndexOf returns -1 and the gender selection is cleared.
    /// </summary>
    private void lvReport_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (type == 2 && lvReport.SelectedIndices.Count > 0)
        {
            cbGender.SelectedIndex = cbGender.Items.IndexOf(lvReport.SelectedItems[0].SubItems[3].Text);
            tbBirdName.Text = lvReport.SelectedItems[0].SubItems[1].Text;
            tbTrackingID.Text = lvReport.SelectedItems[0].SubItems[2].Text;
        }
    }
}
