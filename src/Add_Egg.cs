/*
 * Records laid eggs and holds helpers that other forms reuse. Fill, Number, Pick and AddName load
 * a combo box with its id map, read an optional whole number, match typed text to a listed id, and
 * add a new name to a lookup list. LoadOwners and LoadFarms run the owner-to-farm cascade. On load
 * the treatment, weather, condition and owner lists are filled, and picking a farm loads its
 * active group locations. Save validates the entries, calls addEggLay and, on success, shows the
 * new id in hex and clears weight and comment so another egg can be entered.
 */
#region namespaces

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

#endregion

namespace Emu_Farm;

public partial class Add_Egg : Form
{
    private readonly Dictionary<int, int> owners = new();
    private readonly Dictionary<int, int> farms = new();
    private readonly Dictionary<int, int> locations = new();
    private readonly Dictionary<int, int> treatments = new();
    private readonly Dictionary<int, int> weathers = new();
    private readonly Dictionary<int, int> conditions = new();
    private readonly SqlManager sqlConn;
    public bool allOwner { get; set; }

    public Add_Egg()
    {
        sqlConn = new SqlManager();
        InitializeComponent();
    }

    // fills a box from [0] name, [1] id, and ids with index -> id
    internal static void Fill(ComboBox cb, DataTable dt, Dictionary<int, int> ids)
    {
        // Clearing both first keeps the map and the items the same length and order, so a position
        // in the box always keys the right id.
        ids.Clear();
        cb.Items.Clear();
        for (var i = 0; i < dt.Rows.Count; i++)
        {
            cb.Items.Add(dt.Rows[i][0]);
            ids.Add(i, (int)dt.Rows[i][1]);
        }
    }

    // an empty box gives null
    internal static bool Number(TextBox tb, string what, out int? value)
    {
        value = null;
        if (tb.Text.Trim() == "")
        {
            return true;
        }

        if (int.TryParse(tb.Text.Trim(), out var v))
        {
            value = v;
            return true;
        }

        MessageBox.Show($"The {what} must be a whole number.", @"Missing info", MessageBoxButtons.OK,
            MessageBoxIcon.Warning);
        return false;
    }

    // the id of the name typed or picked in an editable box; an empty box gives null
    internal static bool Pick(ComboBox cb, Dictionary<int, int> ids, string what, out int? id)
    {
        id = null;
        if (cb.Text.Trim() == "")
        {
            return true;
        }

        // Matching uses the whole trimmed text, so a partly typed name that is not exactly an item
        // is refused.
        var i = cb.FindStringExact(cb.Text.Trim());
        if (i != -1)
        {
            id = ids[i];
            return true;
        }

        MessageBox.Show($"Please select a {what} from the list.", @"Missing info", MessageBoxButtons.OK,
            MessageBoxIcon.Warning);
        return false;
    }

    // adds the name typed in the box, then offers and selects it
    internal static void AddName(ComboBox cb, Dictionary<int, int> ids, Func<string, bool> add, Func<DataTable> list,
        string what)
    {
        // A false result from add is reported as the name already existing.
        var name = cb.Text.Trim();
        if (name == "")
        {
            MessageBox.Show($"Please type the new {what} in its box.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
        }
        else if (!add(name))
        {
            MessageBox.Show($"The {what} \"{name}\" already exists.", @"Error", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }

        // The list is reloaded after every attempt. The typed name is then selected if the new
        // list has it; otherwise FindStringExact gives -1 and nothing is selected.
        Fill(cb, list(), ids);
        cb.SelectedIndex = cb.FindStringExact(name);
    }

    /// <summary>
    /// The owners map is only added to, never cleared, so it is expected to be empty when this is
    /// called.
    /// </summary>
    internal static void LoadOwners(SqlManager sqlConn, bool allOwner, ComboBox cbOwner, Dictionary<int, int> owners)
    {
        var table = allOwner ? sqlConn.getOwnersNames() : sqlConn.getOwnerInfo();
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
            cbOwner.SelectedIndex = 0;
        }
    }

    internal static void LoadFarms(SqlManager sqlConn, ComboBox cbOwner, ComboBox cbFarm, Dictionary<int, int> owners,
        Dictionary<int, int> farms)
    {
        // With no owner chosen, the farm box is disabled and its items are left as they were.
        if (cbOwner.SelectedIndex == -1)
        {
            cbFarm.Enabled = false;
            return;
        }

        cbFarm.Enabled = true;
        // If the owner has fewer farms than SqlManager.farmSelect + 1, no farm is selected and the
        // box text is cleared.
        Fill(cbFarm, sqlConn.getFarmByOwner(owners[cbOwner.SelectedIndex]), farms);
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

    private void Add_Egg_Load(object sender, EventArgs e)
    {
        Fill(cbTreatment, sqlConn.getEggTreatmentNames(), treatments);
        Fill(cbWeather, sqlConn.getEggLayWeatherNames(), weathers);
        Fill(cbCondition, sqlConn.getEggLayConditionNames(), conditions);
        LoadOwners(sqlConn, allOwner, cbOwner, owners);
    }

    private void cbOwner_SelectedIndexChanged(object sender, EventArgs e)
    {
        LoadFarms(sqlConn, cbOwner, cbFarm, owners, farms);
    }

    private void cbFarm_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cbFarm.SelectedIndex != -1)
        {
            // Only the farm's active group locations are offered as lay locations; with no farm
            // chosen, the old list is kept.
            Fill(cbLocation, sqlConn.getActiveGroupLocationsByFarm(farms[cbFarm.SelectedIndex]), locations);
        }
    }

    private void btnAddWeather_Click(object sender, EventArgs e)
    {
        AddName(cbWeather, weathers, sqlConn.addEggLayWeather, sqlConn.getEggLayWeatherNames, "weather");
    }

    private void btnAddCondition_Click(object sender, EventArgs e)
    {
        AddName(cbCondition, conditions, sqlConn.addEggLayCondition, sqlConn.getEggLayConditionNames, "condition");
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
            MessageBox.Show(@"Please select a lay location.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return;
        }

        // Short-circuit order means only the first bad field gets a warning; blank fields become
        // null and are sent that way.
        if (!Number(tbWeight, "weight", out var weight) || !Number(tbTemp, "outside temperature", out var temp) ||
            !Pick(cbTreatment, treatments, "treatment", out var treatment) ||
            !Pick(cbWeather, weathers, "weather", out var weather) ||
            !Pick(cbCondition, conditions, "condition", out var condition))
        {
            return;
        }

        var id = sqlConn.addEggLay(farms[cbFarm.SelectedIndex], dtpLayDate.Value, treatment, weather, condition,
            tbComment.Text, temp, rbCelsius.Checked, locations[cbLocation.SelectedIndex], weight);
        // addEggLay returns the new egg id, or -1 when nothing was added.
        if (id == -1)
        {
            MessageBox.Show(@"No egg added.  Please check data and try again.", @"Error", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            return;
        }

        // The id is shown in hexadecimal, e.g. 26 is shown as 1A, the same form in which AddBird
        // and EggTransfer parse egg IDs.
        lblEggID.Text = @"Egg ID: " + id.ToString("X");
        tbWeight.Text = "";
        tbComment.Text = "";
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }
}
