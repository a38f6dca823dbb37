/*
 * Lists a farm's seasons and creates or updates them. Choosing an owner fills the farm combo,
 * choosing a farm fills the season list, and choosing a season copies it into the editor fields;
 * owners, farms and seasons map each combo or list position to its database id. Both New and Save
 * build a Season from the fields and then re-run the farm handler to reload the list. allOwner
 * must be set before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Emu_Farm.Data;

namespace Emu_Farm;

public partial class Season_Manager : Form
{
    private Dictionary<int, int> owners;
    private Dictionary<int, int> farms;
    private Dictionary<int, int> seasons;
    private readonly SqlManager sqlConn;
    public bool allOwner { get; set; }

    public Season_Manager()
    {
        sqlConn = new SqlManager();
        owners = new Dictionary<int, int>();
        farms = new Dictionary<int, int>();
        seasons = new Dictionary<int, int>();
        InitializeComponent();
    }

    private void Season_Manager_Load(object sender, EventArgs e)
    {
        DataTable table;
        // With allOwner the user may pick any owner; otherwise getOwnerInfo supplies the rows and
        // the combo is locked on the first.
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
            // Setting the index raises cbOwner_SelectedIndexChanged, which loads that owner's
            // farms.
            cbOwner.SelectedIndex = 0;
        }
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

            // SqlManager.farmSelect is the farm position to preselect when it exists, e.g. with
            // farmSelect 2 and only two farms nothing is selected and the text is cleared.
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
        // The season list is cleared even when no farm is selected, so a stale list never stays.
        lbSeasons.Items.Clear();
        seasons = new Dictionary<int, int>();
        if (cbFarm.SelectedIndex != -1)
        {
            var seasonData = sqlConn.getSeasonList(farms[cbFarm.SelectedIndex]);
            for (var i = 0; i < seasonData.Rows.Count; i++)
            {
                seasons.Add(i, (int)seasonData.Rows[i][1]);
                lbSeasons.Items.Add(seasonData.Rows[i][0]);
            }
        }
    }

    private void lbSeasons_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Clearing the selection leaves the editor fields as they were.
        if (lbSeasons.SelectedIndex != -1)
        {
            var season = sqlConn.getSeasonByID(seasons[lbSeasons.SelectedIndex]);
            tbName.Text = season.Name;
            dtpStart.Value = season.Start;
            dtpEnd.Value = season.End;
            tbComments.Text = season.Comments;
            cbOpen.Checked = season.Open;
        }
    }

    private Season buildSeason()
    {
        if (cbFarm.SelectedIndex == -1)
        {
            MessageBox.Show(@"Please select a farm.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return null;
        }

        if (string.IsNullOrEmpty(tbName.Text))
        {
            MessageBox.Show(@"Please enter a season name.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return null;
        }

        // Dates keep only the day part, dropping the pickers' time of day.
        var season = new Season
        {
            FarmID = farms[cbFarm.SelectedIndex], Name = tbName.Text, Start = dtpStart.Value.Date,
            End = dtpEnd.Value.Date, Comments = tbComments.Text, Open = cbOpen.Checked
        };
        // A false from Validate also yields null, so callers test only for null.
        return season.Validate() ? season : null;
    }

    private void btnNew_Click(object sender, EventArgs e)
    {
        var season = buildSeason();
        if (season != null)
        {
            sqlConn.addSeason(season);
            // Reloading clears the season list and its selection.
            cbFarm_SelectedIndexChanged(sender, e);
        }
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        if (lbSeasons.SelectedIndex == -1)
        {
            MessageBox.Show(@"Please select a season from the list.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return;
        }

        var season = buildSeason();
        if (season != null)
        {
            // The id comes from the list selection, since buildSeason fills only the editor
            // fields.
            season.SeasonID = seasons[lbSeasons.SelectedIndex];
            sqlConn.updateSeason(season);
            cbFarm_SelectedIndexChanged(sender, e);
        }
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }
}
