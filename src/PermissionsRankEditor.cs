/*
 * Changes the rank number of one permission level at a time. loadLevels fills the list and maps
 * each row index to its perm_id, selecting a row copies its rank into the spinner, and save writes
 * the spinner value for the selected level; Save then closes while Apply reloads and stays open.
 */
#region namespaces

using System;
using System.Collections.Generic;
using System.Windows.Forms;

#endregion

namespace Emu_Farm;

public partial class PermissionsRankEditor : Form
{
    private Dictionary<int, int> levels;
    private readonly SqlManager sqlConn;
    private int userRank;
    private int farmID;

    public PermissionsRankEditor()
    {
        sqlConn = new SqlManager();
        levels = new Dictionary<int, int>();
        InitializeComponent();
    }

    public void setUserRank(int rank) { userRank = rank; }
    public void setFarmID(int farm) { farmID = farm; }

    private void PermissionsRankEditor_Load(object sender, EventArgs e)
    {
        // The spinner cannot go below one more than the user's rank, e.g. rank 3 allows 4 and up.
        nudRank.Minimum = userRank + 1;
        loadLevels();
    }

    //root, rootadmin and admin (ranks 1 to 3) see the levels of every farm
    private void loadLevels()
    {
        var data = userRank <= 3 ? sqlConn.permRankRoot(userRank) : sqlConn.permRankNorm(farmID, userRank);
        lvLevels.Items.Clear();
        levels = new Dictionary<int, int>();
        for (var i = 0; i < data.Rows.Count; i++)
        {
            var item = new ListViewItem(data.Rows[i]["permissions_name"].ToString());
            item.SubItems.Add(data.Rows[i]["perm_rank"].ToString());
            lvLevels.Items.Add(item);
            levels.Add(i, (int)data.Rows[i]["perm_id"]);
        }
    }

    private void lvLevels_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (lvLevels.SelectedIndices.Count > 0)
        {
            // The rank is read back from the list's second column text.
            nudRank.Value = int.Parse(lvLevels.SelectedItems[0].SubItems[1].Text);
        }
    }

    /// <summary>
    /// Returns false without writing when nothing is selected, so neither Save nor Apply goes on.
    /// </summary>
    private bool save()
    {
        if (lvLevels.SelectedIndices.Count == 0)
        {
            MessageBox.Show(@"Please select an entry from the list.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return false;
        }

        sqlConn.permRankEdit(levels[lvLevels.SelectedIndices[0]], (int)nudRank.Value);
        return true;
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
            // Reloading clears the list, so the selection is lost after Apply.
            loadLevels();
        }
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }
}
