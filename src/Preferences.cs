/*
 * Edits two user-scoped settings, incubation period and temperature-log warning, in spinners; Save
 * copies them back and persists them with Settings.Save, while Exit closes without saving.
 */
using System;
using System.Windows.Forms;

namespace Emu_Farm;

public partial class Preferences : Form
{
    public Preferences()
    {
        InitializeComponent();
    }

    private void Preferences_Load(object sender, EventArgs e)
    {
        nudIncubation.Value = Properties.Settings.Default.incubationPeriod;
        nudTempWarning.Value = Properties.Settings.Default.tempLogWarning;
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        Properties.Settings.Default.incubationPeriod = (int)nudIncubation.Value;
        Properties.Settings.Default.tempLogWarning = (int)nudTempWarning.Value;
        // Without Save the new values last only until the program ends.
        Properties.Settings.Default.Save();
        Close();
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }
}
