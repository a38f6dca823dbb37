/*
 * Edits permission levels and which permission types each grants. Three dictionaries map list
 * positions to database ids (combo row to farm, list row to level, checklist row to type), and
 * levelTypes caches each level's type ids; loadLevels rebuilds the level maps and then calls the
 * selection handler to sync the checkboxes. Checkbox changes write to the database at once, and
 * the loading flag keeps programmatic checks from doing so. The three setters must run before the
 * form loads.
 */
#region namespaces

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

#endregion

namespace Emu_Farm;

public partial class PermissionsEditor : Form
{
    private Dictionary<int, int> farms;
    private Dictionary<int, int> levels;
    private Dictionary<int, List<int>> levelTypes;
    private Dictionary<int, int> types;
    private readonly SqlManager sqlConn;
    private int userPermID;
    private int userRank;
    private int farmID;
    private bool loading;

    public PermissionsEditor()
    {
        sqlConn = new SqlManager();
        farms = new Dictionary<int, int>();
        levels = new Dictionary<int, int>();
        levelTypes = new Dictionary<int, List<int>>();
        types = new Dictionary<int, int>();
        InitializeComponent();
    }

    public void setUserPermID(int permID) { userPermID = permID; }
    public void setUserRank(int rank) { userRank = rank; }
    public void setFarmID(int farm) { farmID = farm; }

    //root, rootadmin and admin manage the levels of every farm
    private bool isRoot => userPermID <= 3;

    private void PermissionsEditor_Load(object sender, EventArgs e)
    {
        var typeData = sqlConn.getPermTypes();
        for (var i = 0; i < typeData.Rows.Count; i++)
        {
            clbTypes.Items.Add(typeData.Rows[i]["type_name"]);
            types.Add(i, (int)typeData.Rows[i]["type_id"]);
        }

        var farmData = sqlConn.getFarmNameList();
        for (var i = 0; i < farmData.Rows.Count; i++)
        {
            farms.Add(i, (int)farmData.Rows[i][1]);
            cbFarm.Items.Add(farmData.Rows[i][0]);
            // Other users get their own farm preselected and, below, a locked combo, so new levels
            // go to their farm; root users choose.
            if (!isRoot && farms[i] == farmID)
            {
                cbFarm.SelectedIndex = i;
            }
        }

        cbFarm.Enabled = isRoot;
        // New levels must take a rank number greater than the user's own, e.g. a user of rank 4
        // can create ranks from 5 up.
        nudRank.Minimum = userRank + 1;
        loadLevels(-1);
    }

    private void loadLevels(int selectID)
    {
        var data = isRoot ? sqlConn.permEditRootMerge(userRank) : sqlConn.permEditNormMerge(userRank, farmID);
        lvLevels.Items.Clear();
        levels = new Dictionary<int, int>();
        levelTypes = new Dictionary<int, List<int>>();
        // Rows come one per level and type pair; the first row of a perm_id adds the list item,
        // and a null type_id marks a level with no types.
        foreach (DataRow row in data.Rows)
        {
            var id = (int)row["perm_id"];
            if (!levelTypes.ContainsKey(id))
            {
                levelTypes.Add(id, new List<int>());
                levels.Add(lvLevels.Items.Count, id);
                var item = new ListViewItem(row["permissions_name"].ToString());
                item.SubItems.Add(row["farm_name"].ToString());
                item.SubItems.Add(row["perm_rank"].ToString());
                lvLevels.Items.Add(item);
            }

            if (row["type_id"] != DBNull.Value)
            {
                levelTypes[id].Add((int)row["type_id"]);
            }
        }

        foreach (var level in levels)
        {
            if (level.Value == selectID)
            {
                lvLevels.Items[level.Key].Selected = true;
            }
        }

        // Called directly so the checkboxes follow the rebuilt caches whether or not a selection
        // event fired.
        lvLevels_SelectedIndexChanged(this, EventArgs.Empty);
    }

    private void lvLevels_SelectedIndexChanged(object sender, EventArgs e)
    {
        // While loading is set, clbTypes_ItemCheck writes nothing, since SetItemChecked raises
        // ItemCheck.
        loading = true;
        var selected = lvLevels.SelectedIndices.Count > 0;
        for (var i = 0; i < clbTypes.Items.Count; i++)
        {
            // The && guard keeps SelectedIndices[0] from being read when nothing is selected; then
            // every box is cleared.
            clbTypes.SetItemChecked(i, selected && levelTypes[levels[lvLevels.SelectedIndices[0]]].Contains(types[i]));
        }

        clbTypes.Enabled = selected;
        loading = false;
    }

    private void clbTypes_ItemCheck(object sender, ItemCheckEventArgs e)
    {
        if (loading || lvLevels.SelectedIndices.Count == 0)
        {
            return;
        }

        var id = levels[lvLevels.SelectedIndices[0]];
        // NewValue is the state about to apply, so the database and the cached list are updated to
        // match it.
        if (e.NewValue == CheckState.Checked)
        {
            sqlConn.permEditInsertMerge(id, types[e.Index]);
            levelTypes[id].Add(types[e.Index]);
        }
        else
        {
            sqlConn.permEditRemoveMerge(id, types[e.Index]);
            levelTypes[id].Remove(types[e.Index]);
        }
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
        if (string.IsNullOrEmpty(tbName.Text))
        {
            MessageBox.Show(@"Please enter a level name.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return;
        }

        if (cbFarm.SelectedIndex == -1)
        {
            MessageBox.Show(@"Please select a farm.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return;
        }

        // The returned new perm_id is passed to loadLevels so the new level comes back selected.
        var id = sqlConn.permEditInsertRank(tbName.Text, farms[cbFarm.SelectedIndex], (int)nudRank.Value);
        tbName.Text = "";
        loadLevels(id);
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
        if (lvLevels.SelectedIndices.Count == 0)
        {
            MessageBox.Show(@"Please select an entry from the list.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return;
        }

        var id = levels[lvLevels.SelectedIndices[0]];
        sqlConn.permEditDeleteRank(id);
        // Reloading then finding the id still present means the delete did not remove it, which is
        // reported as users still holding the level.
        loadLevels(id);
        if (levelTypes.ContainsKey(id))
        {
            MessageBox.Show(@"Level not deleted.  Users still hold it.", @"Error", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }
}
