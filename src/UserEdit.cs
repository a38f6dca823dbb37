/*
 * Lets the user pick an owner, then one of its farms, then one listed user of that farm, edit that
 * user's contact details and access level, and store them with SqlManager.editUser. Each choice
 * drives the next: Load fills the owners and selects one, which raises the owner handler to load
 * farms, whose selection loads the level choices and the user list, and picking a user copies its
 * DataRow into the fields. Three dictionaries turn combo positions back into database ids and are
 * rebuilt at each step. allUser, userrank and owner are read in Load, so they must be set before
 * the form is shown.
 */
#region namespaces

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

#endregion

namespace Emu_Farm;

public partial class UserEdit : Form
{
    /// <summary>
    /// Maps each position in cbOwner to the owner_id of the row loaded there; filled once in Load,
    /// in the same order as the combo items.
    /// </summary>
    private Dictionary<int, int> owners;
    /// <summary>
    /// Maps cbFarm positions to farm ids from column 1 of getFarmByOwner, whose column 0 is the
    /// shown name.
    /// </summary>
    private Dictionary<int, int> farms;
    private Dictionary<int, int> levels;
    private readonly SqlManager sqlConn;
    /// <summary>
    /// When true every owner is listed and cbOwner stays usable; otherwise the rows come from
    /// getOwnerInfo and the combo is locked.
    /// </summary>
    public bool allUser { get; set; }
    /// <summary>
    /// Only users whose perm_rank is greater than this number are listed, and permRankNorm receives
    /// it to choose the level choices.
    /// </summary>
    public int userrank { get; set; }
    /// <summary>
    /// owner_id to preselect in Load.
    /// </summary>
    public int owner { get; set; }

    public UserEdit()
    {
        sqlConn = new SqlManager();
        owners = new Dictionary<int, int>();
        farms = new Dictionary<int, int>();
        levels = new Dictionary<int, int>();
        InitializeComponent();
    }

    private void UserEdit_Load(object sender, EventArgs e)
    {
        lvUsers.Columns.Add("Username", 160, HorizontalAlignment.Left);
        lvUsers.Columns.Add("Access Level", 120, HorizontalAlignment.Left);
        lvUsers.Columns.Add("E-mail", 180, HorizontalAlignment.Left);
        DataTable table;
        if (allUser)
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

        cbOwner.Enabled = allUser;
        if (cbOwner.Items.Count > 0)
        {
            // FirstOrDefault yields a default pair with Key 0 when no owner_id matches, so the
            // first owner is chosen then; setting the index raises cbOwner_SelectedIndexChanged,
            // which loads the farms.
            cbOwner.SelectedIndex = owners.FirstOrDefault(o => o.Value == owner).Key;
        }
    }

    private void cbOwner_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cbOwner.SelectedIndex != -1)
        {
            cbFarm.Enabled = true;
            cbFarm.Items.Clear();
            var farmData = sqlConn.getFarmByOwner(owners[cbOwner.SelectedIndex]);
            // Replaced rather than added to, because positions restart at zero and Add would throw
            // on a repeated key.
            farms = new Dictionary<int, int>();
            for (var i = 0; i < farmData.Rows.Count; i++)
            {
                farms.Add(i, (int)farmData.Rows[i][1]);
                cbFarm.Items.Add(farmData.Rows[i][0]);
            }

            // Selects the farm at position SqlManager.farmSelect when the list is long enough,
            // e.g. farmSelect 1 with three farms selects the second; with fewer farms nothing is
            // selected.
            cbFarm.SelectedIndex = cbFarm.Items.Count > SqlManager.farmSelect ? SqlManager.farmSelect : -1;
        }
        else
        {
            cbFarm.Enabled = false;
        }
    }

    //the farm's levels and users ranked below the user's own
    private void cbFarm_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Cleared before the -1 check so that with no farm both the user list and the level
        // choices end up empty.
        lvUsers.Items.Clear();
        cbLevel.Items.Clear();
        if (cbFarm.SelectedIndex == -1)
        {
            return;
        }

        var levelData = sqlConn.permRankNorm(farms[cbFarm.SelectedIndex], userrank);
        levels = new Dictionary<int, int>();
        for (var i = 0; i < levelData.Rows.Count; i++)
        {
            cbLevel.Items.Add(levelData.Rows[i]["permissions_name"]);
            levels.Add(i, (int)levelData.Rows[i]["perm_id"]);
        }

        foreach (DataRow row in sqlConn.getUserByFarm(farms[cbFarm.SelectedIndex]).Rows)
        {
            // Keeps only users ranked numerically above userrank; Tag holds the whole row so a
            // selection can fill every field and Save can read user_id.
            if ((int)row["perm_rank"] > userrank)
            {
                var item = new ListViewItem(row["username"].ToString()) { Tag = row };
                item.SubItems.Add(row["permissions_name"].ToString());
                item.SubItems.Add(row["email"].ToString());
                lvUsers.Items.Add(item);
            }
        }
    }

    private void lvUsers_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Deselecting also raises this event; the fields then keep their last values.
        if (lvUsers.SelectedItems.Count == 0)
        {
            return;
        }

        var row = (DataRow)lvUsers.SelectedItems[0].Tag;
        tbUserName.Text = row["username"].ToString();
        // Finds the combo position whose perm_id matches the user's; if that level is not among
        // the choices, -1 leaves cbLevel blank.
        cbLevel.SelectedIndex = levels.Where(l => l.Value == (int)row["perm_id"]).Select(l => l.Key)
            .DefaultIfEmpty(-1).First();
        tbEmail.Text = row["email"].ToString();
        // Padding with spaces in front keeps the fixed Substring calls inside the string, e.g.
        // "5551234" splits into "", "555" and "1234"; characters beyond ten all land in the last
        // box.
        var phone = row["phone"].ToString().PadLeft(10);
        tbPhone1.Text = phone.Substring(0, 3).Trim();
        tbPhone2.Text = phone.Substring(3, 3).Trim();
        tbPhone3.Text = phone.Substring(6).Trim();
        tbStreet1.Text = row["street1"].ToString();
        tbStreet2.Text = row["street2"].ToString();
        tbCity.Text = row["city"].ToString();
        tbState.Text = row["state"].ToString();
        tbPostal.Text = row["postal"].ToString();
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        if (lvUsers.SelectedItems.Count == 0)
        {
            MessageBox.Show(@"Please select a user from the list.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return;
        }

        var invalid = new List<string>();
        // The three boxes are joined and must parse as a long, so an empty phone is listed as
        // invalid; the parsed number is what editUser stores.
        if (!long.TryParse(tbPhone1.Text + tbPhone2.Text + tbPhone3.Text, out var phone))
        {
            invalid.Add("Phone Number");
        }

        // E-mail may be left empty, but when given it has to match CreatUser.EmailRule.
        if (!string.IsNullOrEmpty(tbEmail.Text) && !Regex.IsMatch(tbEmail.Text, CreatUser.EmailRule))
        {
            invalid.Add("Email Address");
        }

        // Street 2 is not among the named fields; when Refused returns true the form stays open
        // without saving.
        if (Fields.Refused(invalid, ("Username", tbUserName.Text), ("Access Level", cbLevel.Text),
                ("Street 1", tbStreet1.Text), ("City", tbCity.Text), ("State", tbState.Text),
                ("Postal", tbPostal.Text)))
        {
            return;
        }

        // user_id comes from the stored row, not from the edited username, so the username itself
        // can be changed.
        var userId = (int)((DataRow)lvUsers.SelectedItems[0].Tag)["user_id"];
        // Level and farm ids are looked up from the current combo positions; a false result keeps
        // the form open and shows the error.
        if (sqlConn.editUser(tbUserName.Text, levels[cbLevel.SelectedIndex], farms[cbFarm.SelectedIndex],
                tbEmail.Text, phone, tbStreet1.Text, tbStreet2.Text, tbCity.Text, tbState.Text, tbPostal.Text, userId))
        {
            Close();
        }
        else
        {
            MessageBox.Show(@"Nothing edited.  Please check data and try again.", @"Error", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }
    }
}
