/*
 * Collects an owner's name and address, stops on empty required fields via Fields.Refused, then
 * inserts the owner through SqlManager.ownerInsert and closes.
 */
#region namespaces

using System;
using System.Collections.Generic;
using System.Windows.Forms;

#endregion

namespace Emu_Farm;

public partial class OwnerCreator : Form
{
    private readonly SqlManager sqlConn;

    public OwnerCreator()
    {
        sqlConn = new SqlManager();
        InitializeComponent();
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        // No extra validation applies, so the invalid list is empty; Street 2 may be left blank.
        if (Fields.Refused(new List<string>(), ("Owner Name", tbName.Text), ("Street 1", tbStreet1.Text),
                ("City", tbCity.Text), ("State", tbState.Text), ("Postal", tbPostal.Text)))
        {
            return;
        }

        sqlConn.ownerInsert(tbStreet1.Text, tbStreet2.Text, tbCity.Text, tbState.Text, tbPostal.Text, tbName.Text);
        Close();
    }
}
