/*
 * Records a temperature and humidity reading for one incubating device. The choices cascade: the
 * owner sets the farm list, the farm sets the incubator locations, and the location together with
 * the device type sets the device list. Each box keeps a dictionary from item position to database
 * id. Save checks the farm, device and numbers, then sends the device id, readings, unit, date,
 * one-based type and farm id to addTempReading and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Emu_Farm;

public partial class AddTempLog : Form
{
    private Dictionary<int, int> owners;
    private Dictionary<int, int> farms;
    private Dictionary<int, int> locations;
    private Dictionary<int, int> devices;
    private readonly SqlManager sqlConn;
    /// <summary>
    /// Read in the Load handler; when false, only the current owner info is listed and the owner
    /// box is locked.
    /// </summary>
    public bool allOwner { get; set; }

    public AddTempLog()
    {
        sqlConn = new SqlManager();
        owners = new Dictionary<int, int>();
        farms = new Dictionary<int, int>();
        locations = new Dictionary<int, int>();
        devices = new Dictionary<int, int>();
        InitializeComponent();
    }

    private void AddTempLog_Load(object sender, EventArgs e)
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
            var row = table.Rows[i];
            cbOwner.Items.Add(row["owner_name"]);
            owners.Add(i, (int)row["owner_id"]);
        }

        if (!allOwner)
        {
            cbOwner.Enabled = false;
            // Raises cbOwner_SelectedIndexChanged, which loads the farms and, through cbFarm's
            // handler, the locations.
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

    /// <summary>
    /// Clears the location list and its map even when no farm is selected, so locations of a
    /// previous farm are never offered.
    /// </summary>
    private void cbFarm_SelectedIndexChanged(object sender, EventArgs e)
    {
        cbLocation.Items.Clear();
        locations = new Dictionary<int, int>();
        if (cbFarm.SelectedIndex != -1)
        {
            var locData = sqlConn.getIncubatorLocationsByFarm(farms[cbFarm.SelectedIndex]);
            for (var i = 0; i < locData.Rows.Count; i++)
            {
                locations.Add(i, (int)locData.Rows[i][1]);
                cbLocation.Items.Add(locData.Rows[i][0]);
            }
        }
        // Refreshes the device list right away, because the location items were replaced and a
        // device list built for the old ones no longer applies.
        cbLocation_SelectedIndexChanged(sender, e);
    }

    /// <summary>
    /// The device list is cleared on every call and is refilled only when both a location and a
    /// device type are chosen.
    /// </summary>
    private void cbLocation_SelectedIndexChanged(object sender, EventArgs e)
    {
        cbDevice.Items.Clear();
        cbDevice.Text = "";
        devices = new Dictionary<int, int>();
        if (cbLocation.SelectedIndex != -1 && cbType.SelectedIndex != -1)
        {
            var locID = locations[cbLocation.SelectedIndex];
            DataTable devData;
            // Type position 0 lists incubators, position 1 lists hatchers, and any other position
            // lists batchers.
            if (cbType.SelectedIndex == 0)
            {
                devData = sqlConn.getIncubatorsByLocation(locID);
            }
            else if (cbType.SelectedIndex == 1)
            {
                devData = sqlConn.getHatcherByLocation(locID);
            }
            else
            {
                devData = sqlConn.getBatcherByLocation(locID);
            }
            for (var i = 0; i < devData.Rows.Count; i++)
            {
                devices.Add(i, (int)devData.Rows[i][1]);
                cbDevice.Items.Add(devData.Rows[i][0]);
            }
        }
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        if (cbFarm.SelectedIndex == -1)
        {
            MessageBox.Show(@"Please select a farm.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return;
        }

        if (cbDevice.SelectedIndex == -1)
        {
            MessageBox.Show(@"Please select a device.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return;
        }

        // Both values must parse as numbers in the current culture; if either fails, nothing is
        // saved.
        if (!double.TryParse(tbTemp.Text, out var temp) || !double.TryParse(tbHumidity.Text, out var humidity))
        {
            MessageBox.Show(@"Please enter a temperature and humidity.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return;
        }

        // The type is sent one-based, so position 0 goes as 1, 1 as 2 and 2 as 3;
        // rbCelsius.Checked is sent alongside the temperature.
        sqlConn.addTempReading(devices[cbDevice.SelectedIndex], temp, humidity, rbCelsius.Checked, dtpDate.Value,
            cbType.SelectedIndex + 1, farms[cbFarm.SelectedIndex]);
        Close();
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }
}
