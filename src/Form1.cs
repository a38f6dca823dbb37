/*
 * Drives the main farm window. At load it logs the user in, reads their permission numbers, and
 * shows or hides each menu item and quick-function button by those numbers. It then fills the
 * owner, farm and season lists that feed the General Reports tab. A report run reads the chosen
 * farm and report, queries SqlManager, builds rows into lvReport under one shared column sorter,
 * and allows CSV export when rows come back. Most other handlers open one editor window and pass
 * it a permission as an all-owner flag. The login fields, the permissions array and the
 * index-to-id dictionaries carry the state, so the login step must run before anything that reads
 * them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Emu_Farm
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Created anew on every login. Every report and list query goes through it, so none of
        /// them can run before openFarmToolStripMenuItem_Click has assigned it.
        /// </summary>
        private SqlManager sqlConn;
        /// <summary>
        /// Maps a cbOwner item index to its owner_id. It is filled in the same loop and order as
        /// the combo items, so position i in the combo and key i here describe the same row; the
        /// third owner listed is looked up as owners[2].
        /// </summary>
        private Dictionary<int, int> owners;
        /// <summary>
        /// Maps a cbFarm item index to the farm id from column 1 of getFarmByOwner. It is rebuilt
        /// each time the owner changes, and every report branch indexes it with
        /// cbFarm.SelectedIndex.
        /// </summary>
        private Dictionary<int, int> farms;
        /// <summary>
        /// Maps a cbSeason item index to a season id. Key 0 is the added "All" entry and holds -1,
        /// and key i+1 holds row i's id, so database rows sit one place behind the combo items.
        /// </summary>
        private Dictionary<int, int> seasonList;
        /// <summary>
        /// One sorter shared by every report. Its sort column and order survive between runs, while
        /// each report branch swaps in its own isNumber table.
        /// </summary>
        private ListViewColumnSorter lvwColumnSorter;
        private int user_id;
        /// <summary>
        /// Copied from the Login dialog only when its user_id is not -1, together with user_id,
        /// permissions_level and farm_id from the same login.
        /// </summary>
        private int owner_id;
        /// <summary>
        /// Doubles as the login flag. -1 means the login failed and all permission setup is
        /// skipped; any other value is the key getUserPerm is queried with and what the access
        /// editor receives.
        /// </summary>
        private int permissions_level;
        /// <summary>
        /// The login farm is used for the temperature-log check and for the farm, rank and access
        /// editors. Reports use the farm chosen in cbFarm instead.
        /// </summary>
        private int farm_id;
        /// <summary>
        /// Holds the getUserPerm result after getpermissions. The report and list methods declare
        /// local tables with the same name, which hide this field inside those methods.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Read from column 2 of the first permission row only. It is passed to the rank, access,
        /// user-creation and user-edit windows.
        /// </summary>
        private int userRank;
        /// <summary>
        /// Permission numbers the user holds, one per returned row. Membership tests against this
        /// array gate every menu item and button and set each editor's all-owner flag.
        /// </summary>
        private int[] permissions;
        /// <summary>
        /// True while an Add_Egg_To_Incubator window opened by this form is still open. Those
        /// windows are shown modeless, so this flag is what stops a second one from opening; each
        /// window's FormClosed handler clears it.
        /// </summary>
        private bool AEIDiagOpen = false;
        private bool reportRan = false;
        /// <summary>
        /// Name of the report whose rows are in lvReport, taken from cbReport.Text. It becomes the
        /// start of the suggested CSV file name.
        /// </summary>
        private string reportRanName = "";
        public Form1()
        {
            // The sorter is created once per form and kept for its whole lifetime, which is why
            // sort state carries across report runs.
            lvwColumnSorter = new ListViewColumnSorter();
            InitializeComponent();
        }
        
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        //get permissions from the farm
        private void getpermissions() {
            // Queries with the access level from login. Each returned row is one granted
            // permission: the permission number comes from column 4 of every row, and the rank
            // from column 2 of the first row. When no rows come back, neither permissions nor
            // userRank is changed.
            dt = sqlConn.getUserPerm(permissions_level);
            //if rows return some rows back
            if (dt.Rows.Count != 0)
            {
                //number of rows back
                int rows = dt.Rows.Count;
                // Sized to the row count, so every slot gets filled. Unboxing with (int) requires
                // both columns to arrive as 32-bit integers; otherwise the cast throws
                // InvalidCastException.
                permissions = new int[rows];
                //pull their rank info
                userRank = (int)dt.Rows[0][2];

                //load the current permissions
                for (int i = 0; i < rows; i++)
                {
                    //this is the array of permissions, those in the array have the permissions
                    //those not in are not given those permissions
                    permissions[i] = (int)dt.Rows[i][4];
                }
            }

        }
        //login user to open out farm selections
        private void openFarmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A fresh SqlManager on each call means choosing Open Farm again reconnects using the
            // Remote checkbox state at that moment. At startup the designer leaves that box
            // checked.
            sqlConn = new SqlManager();
            sqlConn.setRemote(this.cbRemote.Checked);
            //login into the farm
            Login login = new Login();
            // ShowDialog blocks until the login window closes; its results are then read from the
            // dialog's public members.
            login.ShowDialog();
            //if everything goes ok
            if (login.user_id != -1)
            {
                // All four values come from the same successful login. Change Password becomes
                // available only on this path, so it stays hidden until someone has logged in.
                user_id = login.user_id;
                owner_id = login.owner_id;
                permissions_level = login.permissions_level;
                farm_id = login.farm_id;
                changePasswordToolStripMenuItem.Enabled = true;
                changePasswordToolStripMenuItem.Visible = true;
            }            
            else
                permissions_level = -1;

            // The checks below mostly come in pairs. Either number shows and enables a feature,
            // and the higher one (for example 15 for eggs, 29 for incubator entry) is later passed
            // to that feature's editor as its allOwner flag. Each else branch also turns controls
            // off, so logging in again as a less privileged user hides what an earlier login
            // showed.
            if (permissions_level != -1)
            {
                //get permissions
                getpermissions();
                // The New menu is enabled for any logged-in user. Each item under it stays hidden
                // unless its own permission check below turns it on.
                newToolStripMenuItem.Enabled = true;
                //if the person has permission to create new users
                if (permissions.Contains<int>(1))
                {
                    // Permission 1 alone controls the New > User item. The user creator it opens
                    // takes its allOwner flag from permission 5 instead.
                    userToolStripMenuItem.Enabled = true;
                    userToolStripMenuItem.Visible = true;
                }
                else
                {
                    userToolStripMenuItem.Enabled = false;
                    userToolStripMenuItem.Visible = false;
                }
                //if the person has permission to create new owners
                if (permissions.Contains<int>(2))
                {
                    // Permission 2 controls New > Owner; the owner creator is opened without any
                    // flag.
                    ownerToolStripMenuItem.Enabled = true;
                    ownerToolStripMenuItem.Visible = true;
                }
                else
                {
                    ownerToolStripMenuItem.Enabled = false;
                    ownerToolStripMenuItem.Visible = false;
                }
                //if the person has permission to create new groupings
                if (permissions.Contains<int>(8) || permissions.Contains(9))
                {
                    // Either 8 or 9 shows both the Grouping menu item and the Add Grouping button,
                    // which run the same handler.
                    pairingToolStripMenuItem.Enabled = true;
                    pairingToolStripMenuItem.Visible = true;
                    btnAddGrouping.Enabled = true;
                    btnAddGrouping.Visible = true;
                }
                else
                {
                    pairingToolStripMenuItem.Enabled = false;
                    pairingToolStripMenuItem.Visible = false;
                    btnAddGrouping.Enabled = false;
                    btnAddGrouping.Visible = false;
                }
                //if the person has permission to add weights
                if (permissions.Contains<int>(10) || permissions.Contains(11))
                {
                    // 10 or 11 shows New > Bird Weighing, the whole Edit > Egg submenu and the egg
                    // Add Weight button. The Edit > Egg submenu must be visible for any of its own
                    // items, switched by later checks, to be reachable.
                    weighingToolStripMenuItem.Enabled = true;
                    eggToolStripMenuItem1.Enabled = true;
                    weighingToolStripMenuItem.Visible = true;
                    eggToolStripMenuItem1.Visible = true;
                    btnAddEggWeight.Enabled = true;
                    btnAddEggWeight.Visible = true;
                }
                else
                {
                    weighingToolStripMenuItem.Enabled = false;
                    weighingToolStripMenuItem.Visible = false;
                    eggToolStripMenuItem1.Enabled = false;
                    eggToolStripMenuItem1.Visible = false;
                    btnAddEggWeight.Enabled = false;
                    btnAddEggWeight.Visible = false;
                }
                //if the person has permission to add a new egg
                if (permissions.Contains<int>(14) || permissions.Contains(15))
                {
                    // 14 or 15 shows the New > Egg item and the New Egg button, both wired to
                    // eggToolStripMenuItem_Click.
                    eggToolStripMenuItem.Enabled = true;
                    eggToolStripMenuItem.Visible = true;
                    btnNewEgg.Enabled = true;
                    btnNewEgg.Visible = true;
                }
                else
                {
                    eggToolStripMenuItem.Enabled = false;
                    eggToolStripMenuItem.Visible = false;
                    btnNewEgg.Enabled = false;
                    btnNewEgg.Visible = false;
                }
                //if the person has permission to create new users and access levels
                if (permissions.Contains<int>(16))
                {
                    // 16 reveals the Edit > Permissions submenu and its Access item. The Rank item
                    // under it is not switched here and keeps its designer state, so it appears
                    // whenever the submenu does.
                    permissionsToolStripMenuItem.Enabled = true;
                    permissionsToolStripMenuItem.Visible = true;
                    accessToolStripMenuItem.Enabled = true;
                    accessToolStripMenuItem.Visible = true;
                }
                else
                {
                    permissionsToolStripMenuItem.Enabled = false;
                    permissionsToolStripMenuItem.Visible = false;
                    accessToolStripMenuItem.Enabled = false;
                    accessToolStripMenuItem.Visible = false;
                }
                //if the person has permission to edit owner data
                if (permissions.Contains<int>(4) || permissions.Contains(5))
                {
                    // 4 or 5 shows Edit > Owner.
                    ownerToolStripMenuItem1.Enabled = true;
                    ownerToolStripMenuItem1.Visible = true;
                }
                else
                {
                    ownerToolStripMenuItem1.Enabled = false;
                    ownerToolStripMenuItem1.Visible = false;
                }
                //if the person has permission to create farm or edit/view other farms
                if (permissions.Contains<int>(6) || permissions.Contains(7) || permissions.Contains(3))
                {
                    // Any of 6, 7 or 3 shows Edit > Farm. The farm editor then reads 3 and 7
                    // separately for its create and edit-others flags.
                    farmToolStripMenuItem1.Enabled = true;
                    farmToolStripMenuItem1.Visible = true;
                }
                else
                {
                    farmToolStripMenuItem1.Enabled = false;
                    farmToolStripMenuItem1.Visible = false;
                }
                //add new bird from hatcher
                if (permissions.Contains<int>(17) || permissions.Contains(18))
                {
                    // 17 or 18 shows New > Bird, Edit > Egg > Add Hatched Bird, and the New Bird
                    // and Add from Hatch buttons. 18 is the all-owner flag for both bird editors
                    // behind them.
                    birdToolStripMenuItem.Enabled = true;
                    birdToolStripMenuItem.Visible = true;
                    addHatchedBirdToolStripMenuItem.Enabled = true;
                    addHatchedBirdToolStripMenuItem.Visible = true;
                    btnBirdAddFromHatch.Enabled = true;
                    btnBirdAddFromHatch.Visible = true;
                    btnAddNewBird.Enabled = true;
                    btnAddNewBird.Visible = true;
                }
                else
                {
                    birdToolStripMenuItem.Enabled = false;
                    birdToolStripMenuItem.Visible = false;
                    addHatchedBirdToolStripMenuItem.Enabled = false;
                    addHatchedBirdToolStripMenuItem.Visible = false;
                    btnBirdAddFromHatch.Enabled = false;
                    btnBirdAddFromHatch.Visible = false;
                    btnAddNewBird.Enabled = false;
                    btnAddNewBird.Visible = false;
                }
                //if the person has permission to edit users
                if (permissions.Contains<int>(19) || permissions.Contains(20))
                {
                    // 19 or 20 shows Edit > User; 20 becomes the user editor's allUser flag.
                    userToolStripMenuItem1.Enabled = true;
                    userToolStripMenuItem1.Visible = true;
                }
                else
                {
                    userToolStripMenuItem1.Enabled = false;
                    userToolStripMenuItem1.Visible = false;
                }
                //if the person has permission to create locations
                if (permissions.Contains<int>(21) || permissions.Contains(22))
                {
                    // 21 or 22 shows New > Location; 22 is passed on as allOwner.
                    locationToolStripMenuItem.Enabled = true;
                    locationToolStripMenuItem.Visible = true;
                }
                else
                {
                    locationToolStripMenuItem.Enabled = false;
                    locationToolStripMenuItem.Visible = false;
                }
                //if the person has permission to create egg treatments
                if (permissions.Contains<int>(23))
                {
                    // 23 alone shows New > Egg Treatment; no all-owner variant is checked.
                    eggTreatmentToolStripMenuItem.Enabled = true;
                    eggTreatmentToolStripMenuItem.Visible = true;
                }
                else
                {
                    eggTreatmentToolStripMenuItem.Enabled = false;
                    eggTreatmentToolStripMenuItem.Visible = false;
                }
                //if the person has permission to create an incubator, a hatcher, or a batcher
                if (permissions.Contains<int>(24)|| permissions.Contains(25))
                {
                    // 24 or 25 shows the single item that creates incubators, hatchers and
                    // batchers; 25 is its allOwner flag.
                    incubatorHatcherToolStripMenuItem.Enabled = true;
                    incubatorHatcherToolStripMenuItem.Visible = true;
                }
                else
                {
                    incubatorHatcherToolStripMenuItem.Enabled = false;
                    incubatorHatcherToolStripMenuItem.Visible = false;
                }
                //if the person has permission to transfer anything
                if (permissions.Contains<int>(26) || permissions.Contains(27))
                {
                    // 26 or 27 shows the Transfer submenu. The two checks below then show only the
                    // bird or the egg item inside it, so a user with just one of them sees a
                    // submenu with one entry.
                    transferToolStripMenuItem.Enabled = true;
                    transferToolStripMenuItem.Visible = true;
                }
                else
                {
                    transferToolStripMenuItem.Enabled = false;
                    transferToolStripMenuItem.Visible = false;
                }
                //if the person has permission to transfer birds;
                if (permissions.Contains<int>(26))
                {
                    // 26 on its own gates bird transfer: the Transfer > Bird item and the Transfer
                    // Bird button.
                    birdToolStripMenuItem2.Enabled = true;
                    birdToolStripMenuItem2.Visible = true;
                    btnTransferBird.Enabled = true;
                    btnTransferBird.Visible = true;
                }
                else
                {
                    birdToolStripMenuItem2.Enabled = false;
                    birdToolStripMenuItem2.Visible = false;
                    btnTransferBird.Enabled = false;
                    btnTransferBird.Visible = false;
                }
                //if the person has permission to transfer eggs; 27
                if (permissions.Contains<int>(27))
                {
                    // 27 gates egg transfer and is also passed as the egg transfer editor's
                    // allOwner flag. That flag is therefore true whenever the editor can be opened
                    // from here.
                    eggToolStripMenuItem2.Enabled = true;
                    eggToolStripMenuItem2.Visible = true;
                    btnTransferEgg.Enabled = true;
                    btnTransferEgg.Visible = true;
                }
                else
                {
                    eggToolStripMenuItem2.Enabled = false;
                    eggToolStripMenuItem2.Visible = false;
                    btnTransferEgg.Enabled = false;
                    btnTransferEgg.Visible = false;
                }
                //add to incubator
                if(permissions.Contains<int>(28) || permissions.Contains(29))
                {
                    // 28 or 29 shows Add to Incubator both in the Edit > Egg menu and as a Quick
                    // Functions button.
                    addToIncubatorToolStripMenuItem.Enabled = true;
                    addToIncubatorToolStripMenuItem.Visible = true;
                    btnAddToIncubator.Enabled = true;
                    btnAddToIncubator.Visible = true;
                }
                else
                {
                    addToIncubatorToolStripMenuItem.Visible = false;
                    addToIncubatorToolStripMenuItem.Enabled = false;
                    btnAddToIncubator.Enabled = false;
                    btnAddToIncubator.Visible = false;
                }

                // Source rows for cbOwner. With 31 every owner's name is loaded and the combo can
                // be used; otherwise getOwnerInfo supplies the rows and the owner combo stays
                // disabled.
                DataTable info;
                //if the person has permission to view all owners; 31
                if (permissions.Contains<int>(31))
                {
                    cbOwner.Enabled = true;
                    info = sqlConn.getOwnersNames();
                }
                else
                {
                    cbOwner.Enabled = false;
                    info = sqlConn.getOwnerInfo();
                }
                //if the person has permission to select owners and farms; 30, 31
                if (permissions.Contains<int>(31)|| permissions.Contains(30))
                {
                    // The owner list is filled only with 30 or 31. The combo index and the owners
                    // key are both i, which keeps them aligned. Without either permission, owners
                    // is not rebuilt and the farm combo stays disabled.
                    cbFarm.Enabled = true;
                    cbOwner.Items.Clear();
                    owners = new Dictionary<int, int>();
                    for (int i = 0; i < info.Rows.Count; i++)
                    {
                        DataRow dataRow = info.Rows[i];
                        cbOwner.Items.Add(dataRow["owner_name"]);
                        owners.Add(i, (int)dataRow["owner_id"]);
                    }
                    // With only 30 the owner combo is disabled, so the first owner is selected on
                    // the user's behalf. Setting SelectedIndex raises
                    // cbOwner_SelectedIndexChanged, which loads that owner's farms. With 31
                    // nothing is preselected and the user picks an owner.
                    if (!permissions.Contains<int>(31) && cbOwner.Items.Count>0)
                        cbOwner.SelectedIndex = 0;
                }
                else
                {
                    cbFarm.Enabled = false;
                }
                //if the person has permission to change egg status; 32, 33
                if (permissions.Contains<int>(32)|| permissions.Contains(33))
                {
                    // 32 or 33 shows Change Status in the menu and as a button; both share one
                    // handler.
                    changeStatusToolStripMenuItem.Enabled = true;
                    changeStatusToolStripMenuItem.Visible = true;
                    btnChangeEggStatus.Enabled = true;
                    btnChangeEggStatus.Visible = true;
                }
                else
                {
                    changeStatusToolStripMenuItem.Visible = false;
                    changeStatusToolStripMenuItem.Enabled = false;
                    btnChangeEggStatus.Enabled = false;
                    btnChangeEggStatus.Visible = false;
                }
                //if the person has permission to add to the hatcher; 34, 35
                if (permissions.Contains<int>(34) || permissions.Contains(35))
                {
                    // 34 or 35 shows Add to Hatcher; 35 becomes allOwner for the egg window opened
                    // with type 1.
                    addToHactherToolStripMenuItem.Enabled = true;
                    addToHactherToolStripMenuItem.Visible = true;
                    btnAddToHatcher.Enabled = true;
                    btnAddToHatcher.Visible = true;
                }
                else
                {
                    addToHactherToolStripMenuItem.Visible = false;
                    addToHactherToolStripMenuItem.Enabled = false;
                    btnAddToHatcher.Enabled = false;
                    btnAddToHatcher.Visible = false;
                }
                //if the person has permission to edit the incubation data; 36, 37
                if (permissions.Contains<int>(36) || permissions.Contains(37))
                {
                    // 36 or 37 shows the Edit Incubation item and button, which open the egg
                    // window with type 3.
                    editIncbationDateToolStripMenuItem.Visible = true;
                    editIncbationDateToolStripMenuItem.Enabled = true;
                    btnEditIncubatorData.Visible = true;
                    btnEditIncubatorData.Enabled = true;
                }
                else
                {
                    editIncbationDateToolStripMenuItem.Visible = false;
                    editIncbationDateToolStripMenuItem.Enabled = false;
                    btnEditIncubatorData.Visible = false;
                    btnEditIncubatorData.Enabled = false;
                }
                //if the person has permission to edit the hatcher;  
                if (permissions.Contains<int>(38) || permissions.Contains(39))
                {
                    // 38 or 39 shows Edit Hatcher Data, which opens the egg window with type 4.
                    editHatcherDataToolStripMenuItem.Visible = true;
                    editHatcherDataToolStripMenuItem.Enabled = true;
                    btnEditHatcherData.Enabled = true;
                    btnEditHatcherData.Visible = true;
                }
                else
                {
                    editHatcherDataToolStripMenuItem.Visible = false;
                    editHatcherDataToolStripMenuItem.Enabled = false;
                    btnEditHatcherData.Enabled = false;
                    btnEditHatcherData.Visible = false;
                }
                //if the person has permission to edit the batcher;
                if (permissions.Contains<int>(40) || permissions.Contains(41))
                {
                    // 40 or 41 shows Edit Batcher Data, which opens the egg window with type 5.
                    editBatcherDataToolStripMenuItem.Enabled = true;
                    editBatcherDataToolStripMenuItem.Visible = true;
                    btnEditBatcherData.Enabled = true;
                    btnEditBatcherData.Visible = true;
                }
                else
                {
                    editBatcherDataToolStripMenuItem.Enabled = false;
                    editBatcherDataToolStripMenuItem.Visible = false;
                    btnEditBatcherData.Enabled = false;
                    btnEditBatcherData.Visible = false;
                }
                //if the person has permission to add to the batcher; 43
                if (permissions.Contains<int>(42) || permissions.Contains(43))
                {
                    // 42 or 43 shows Add to Batcher, which opens the egg window with type 2.
                    addToBatcherToolStripMenuItem.Visible = true;
                    addToBatcherToolStripMenuItem.Enabled = true;
                    btnAddToBatcher.Enabled = true;
                    btnAddToBatcher.Visible = true;
                }
                else
                {
                    addToBatcherToolStripMenuItem.Visible = false;
                    addToBatcherToolStripMenuItem.Enabled = false;
                    btnAddToBatcher.Enabled = false;
                    btnAddToBatcher.Visible = false;
                }
                //if the person has permission to add temprature humidity readings;
                if (permissions.Contains<int>(44) || permissions.Contains(45))
                {
                    // 44 or 45 shows the temperature and humidity reading item; 45 is passed on as
                    // allOwner.
                    tempratureHumditityReadingToolStripMenuItem.Visible = true;
                    tempratureHumditityReadingToolStripMenuItem.Enabled = true;
                }
                else
                {
                    tempratureHumditityReadingToolStripMenuItem.Visible = false;
                    tempratureHumditityReadingToolStripMenuItem.Enabled = false;
                }
                //if the person has permission to change bird information;
                if (permissions.Contains<int>(48)|| permissions.Contains(49))
                {
                    // 48 or 49 shows the Edit > Bird submenu. The next block applies the same test
                    // to the item inside it and to its button, so all three always agree.
                    birdToolStripMenuItem1.Visible = true;
                    birdToolStripMenuItem1.Enabled = true;
                }
                else
                {
                    birdToolStripMenuItem1.Visible = false;
                    birdToolStripMenuItem1.Enabled = false;
                }
                //if the person has permission to change the tracking ID;
                if (permissions.Contains<int>(48) || permissions.Contains(49))
                {
                    changeTrackingIDNameToolStripMenuItem.Visible = true;
                    changeTrackingIDNameToolStripMenuItem.Enabled = true;
                    btnChangeTrackingID.Enabled = true;
                    btnChangeTrackingID.Visible = true;
                }
                else
                {
                    changeTrackingIDNameToolStripMenuItem.Visible = false;
                    changeTrackingIDNameToolStripMenuItem.Enabled = false;
                    btnChangeTrackingID.Enabled = false;
                    btnChangeTrackingID.Visible = false;
                }
                //if the person has permission to add bird weights;
                if (permissions.Contains<int>(50) || permissions.Contains(51))
                {
                    // 50 or 51 shows only the bird Add Weight button. The New > Bird Weighing menu
                    // item is governed by 10 or 11 above.
                    btnAddBirdWeight.Enabled = true;
                    btnAddBirdWeight.Visible = true;
                }
                else
                {
                    btnAddBirdWeight.Enabled = false;
                    btnAddBirdWeight.Visible = false;
                }
                //if the person has permission to remove birds;
                if (permissions.Contains<int>(52) || permissions.Contains(53))
                {
                    // 52 or 53 shows Remove Bird; 53 becomes the removal window's allOwner flag.
                    btnRemoveBird.Enabled = true;
                    btnRemoveBird.Visible = true;
                }
                else
                {
                    btnRemoveBird.Enabled = false;
                    btnRemoveBird.Visible = false;
                }
                //if the person has permission to manage seasons;
                if (permissions.Contains<int>(54) || permissions.Contains(55))
                {
                    // 54 or 55 shows Manage Seasons. Only the button is toggled, so its Season
                    // group box stays visible either way.
                    btnSeasonManage.Enabled = true;
                    btnSeasonManage.Visible = true;
                }
                else
                {
                    btnSeasonManage.Enabled = false;
                    btnSeasonManage.Visible = false;
                }


                DateTime critical = DateTime.Today;
                critical = critical.AddDays(-Properties.Settings.Default.incubationPeriod);
                // The cutoff used is today minus the tempLogWarning setting. A setting of 7 passes
                // the date seven days back, together with the login farm, to reportTempReadingOld,
                // and every row it returns is listed in the warning.
                critical = DateTime.Today.AddDays(-Properties.Settings.Default.tempLogWarning);
                DataTable overDue = sqlConn.reportTempReadingOld(farm_id, critical);
                if (overDue.Rows.Count > 0)
                {
                    // Builds a singular or plural sentence from the row count. One row gives "The
                    // following device has not had...", and two or more give "devices have".
                    string message = "The following device";
                    if (overDue.Rows.Count > 1)
                        message += "s have";
                    else
                        message += " has";

                    message += " not had a temprature and humidity recorded in the last "+ Properties.Settings.Default.tempLogWarning +" Days." ;
                    foreach (DataRow dataRow in overDue.Rows)
                    {
                        // Each row names a device by id and type code. Codes 1, 2 and 3 get the
                        // labels below; any other code leaves the label empty, so that line starts
                        // with "-".
                        int id = (int)dataRow["d_id"];
                        int type = (int)dataRow["d_type"];
                        string typeName = "";
                        switch (type)
                        {
                            case 1:
                                typeName = "Incubator";
                                break;
                            case 2:
                                typeName = "Hatcher";
                                break;
                            case 3:
                                typeName = "Batcher";
                                break;
                            default:
                                typeName = "";
                                break;
                        }

                        // Each device goes on its own tab-indented line: label, hyphen, then the
                        // name and location text SqlManager returns for that id and type. This
                        // costs one query per listed device.
                        message += "\n\t" + typeName + "-" + sqlConn.getDeviceNameLocationByIDAndType(id, type);
                    }
                        


                    // Shown once per login, and only when at least one device is listed. By this
                    // point all menu and button setup is already done.
                    MessageBox.Show(message, "Temprature Logs out of Date.", MessageBoxButtons.OK,
                                                   MessageBoxIcon.Asterisk);
                }
            }

        }
        //used to open the user rank manager
        private void rankToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The rank editor gets the current user's rank and the login farm. ShowDialog keeps
            // the main form blocked until it closes.
            PermissionsRankEditor permissionsRank = new PermissionsRankEditor();
            permissionsRank.setUserRank(userRank);
            permissionsRank.setFarmID(farm_id);
            permissionsRank.ShowDialog();
        }
        //used to open the access level manager
        private void accessToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // The access editor receives the login access level as well as rank and farm; all
            // three are set before the dialog is shown.
            PermissionsEditor editor = new PermissionsEditor();
            editor.setUserPermID(permissions_level);
            editor.setUserRank(userRank);
            editor.setFarmID(farm_id);
            editor.ShowDialog();
        }
        //used to open the farm manager
        private void farmToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // farmid, createFarm, editOthers and ownerID are assigned before loadFarm is called
            // and before ShowDialog. Whatever loadFarm reads from these members is therefore
            // already set; moving the call up would run it before they are.
            FarmEdit editor = new FarmEdit();
            editor.farmid = farm_id;
            editor.createFarm = permissions.Contains<int>(3);
            editor.editOthers = permissions.Contains<int>(7);
            editor.ownerID = owner_id;
            editor.loadFarm();
            editor.ShowDialog();
        }
        //used to open the user manager
        private void userToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The creator gets the user's rank and, as its allOwner flag, permission 5, not the
            // permission 1 that made this item visible.
            CreatUser editor = new CreatUser();
            editor.userrank = userRank;
            editor.allOwner = permissions.Contains<int>(5);
            editor.ShowDialog();
        }
        //used to open the password reset window
        private void requestPasswordResetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Password reset needs no login state, so its menu item is visible from the start,
            // before anyone logs in.
            PasswordReset reset = new PasswordReset();
            reset.ShowDialog();
        }
        //used to open the change password window
        private void changePasswordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opened without any user details passed in. This item is reachable only after a
            // successful login makes it visible.
            Password_Change pwc = new Password_Change();
            pwc.ShowDialog();
        }
        private void ownerToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }
        //used to open the owner manager
        private void ownerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opened without any permission flag; the visibility check on permission 2 is its only
            // gate.
            OwnerCreator oc = new OwnerCreator();
            oc.ShowDialog();
        }
        //used to open the user editor
        private void userToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The user editor receives permission 20 as allUser, the user's rank and the login
            // owner id.
            UserEdit editor = new UserEdit();
            editor.allUser = permissions.Contains<int>(20);
            editor.userrank = userRank;
            editor.owner = owner_id;
            editor.ShowDialog();
        }
        //used to open the add bird manager
        private void birdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Also runs for the New Bird button; permission 18 becomes the editor's allBird flag.
            AddBird editor = new AddBird();
            editor.allBird = permissions.Contains<int>(18);
            editor.ShowDialog();
        }
        //used to open the Location manager
        private void locationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 22 is passed as allOwner.
            Create_Location editor = new Create_Location();
            editor.allOwner = permissions.Contains<int>(22);
            editor.ShowDialog();
        }
        //used to open the Grouping manager
        private void pairingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shared with the Add Grouping button; permission 9 is passed as allOwner.
            Group_Creator editor = new Group_Creator();
            editor.allOwner = permissions.Contains<int>(9);
            editor.ShowDialog();
        }
        //used to open the Egg Treatment manager
        private void eggTreatmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No flag is passed; permission 23 only controls whether this item is visible.
            Add_Egg_Treatment editor = new Add_Egg_Treatment();
            editor.ShowDialog();
        }
        //used to open the egg manager
        private void eggToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shared with the New Egg button; permission 15 is the allOwner flag.
            Add_Egg editor = new Add_Egg();
            editor.allOwner = permissions.Contains<int>(15);
            editor.ShowDialog();
        }
        //used to open the Incubator/Hatcher/Batcher manager 
        private void incubatorHatcherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One window covers all three device kinds; permission 25 is its allOwner flag.
            Add_Incubator_Hatcher editor = new Add_Incubator_Hatcher();
            editor.allOwner = permissions.Contains<int>(25);
            editor.ShowDialog();
        }
        //used to open the Add to Incubator manager
        private void addToIncubatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This handler and the four egg-window handlers further down share one guard: only one
            // Add_Egg_To_Incubator window may be open at a time across all five. Show returns at
            // once and leaves the main form usable, so the flag is the only thing stopping a
            // second window. A click while one is open just shows a notice.
            if (AEIDiagOpen)
            {
                MessageBox.Show("Pease close existing modify egg data windows before trying to open another one.", "Already Open", MessageBoxButtons.OK,
                                   MessageBoxIcon.Asterisk);
            }
            else
            {
                AEIDiagOpen = true;
                Add_Egg_To_Incubator editor = new Add_Egg_To_Incubator();
                // type selects the window's mode. This handler passes 0, and the other egg-window
                // handlers pass 1 to 5, one value per menu item.
                editor.type = 0;
                editor.allOwner = permissions.Contains<int>(29);
                // The flag is cleared only by this FormClosed handler, so the window must actually
                // close, not merely hide, before another can open.
                editor.FormClosed += (o, args) => AEIDiagOpen = false;
                editor.Show();
            }
        }
        //used to open the egg transfer manager
        private void eggToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Shared with the Transfer Egg button; permission 27 is the allOwner flag.
            EggTransfer editor = new EggTransfer();
            editor.allOwner = permissions.Contains<int>(27);
            editor.ShowDialog();
        }
        //loads the farms of the selected owner
        private void cbOwner_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs both when the user picks an owner and when code sets SelectedIndex during
            // login. It rebuilds the farm list for the chosen owner, restores the saved farm and
            // report indexes, and enables the report combo. With no owner selected, only the
            // report combo is disabled.
            if (cbOwner.SelectedIndex != -1)
            {
                cbFarm.Items.Clear();
                farms = new Dictionary<int, int>();
                // owners turns the combo position into the owner id the query needs. The loop then
                // pairs each new cbFarm index with column 1 of the result, while column 0 supplies
                // the text shown.
                DataTable dt = sqlConn.getFarmByOwner(owners[cbOwner.SelectedIndex]);
                int rows = dt.Rows.Count;
                farms = new Dictionary<int, int>();
                for (int i = 0; i < rows; i++)
                {
                    farms.Add(i, (int)dt.Rows[i][1]);
                    cbFarm.Items.Add(dt.Rows[i][0]);
                }
                // DefaultFarm is used only when it is a valid index. With a saved value of 2 and
                // three farms, the third farm is selected; with only two farms, nothing is.
                // Selecting a farm raises cbFarm_SelectedIndexChanged, which loads its seasons.
                if (cbFarm.Items.Count > Properties.Settings.Default.DefaultFarm)
                    cbFarm.SelectedIndex = Properties.Settings.Default.DefaultFarm;
                else
                    cbFarm.SelectedIndex = -1;

                // The saved report index is restored the same way. Selecting one raises
                // cbReport_SelectedIndexChanged, which enables Run Report.
                if (cbReport.Items.Count > Properties.Settings.Default.DefaultReport)
                    cbReport.SelectedIndex = Properties.Settings.Default.DefaultReport;
                else
                    cbReport.SelectedIndex = -1;

                cbReport.Enabled = true;
            }
            else
                cbReport.Enabled = false;
        }
        //used to update the save report button
        private void clearReportSave()
        {
            // Called at the start of every run, so the Save button stays off until a report
            // produces rows.
            reportRan = false;
            reportRanName = "";
            btnSaveReport.Enabled = false;
        }
        //used to update the save report button
        private void allowReportSave()
        {
            // Called only after a run that produced at least one row; the report's display name is
            // kept for the CSV file name.
            reportRan = false;
            reportRanName = cbReport.Text;
            btnSaveReport.Enabled = true;
        }
        //used to run the selected report
        private void btnViewReport_Click(object sender, EventArgs e)
        {
            // Needs both a report and a farm. Otherwise the click does nothing and lvReport keeps
            // whatever it was showing.
            if (cbReport.SelectedIndex != -1 && cbFarm.SelectedIndex != -1)
            {
                //clear the previous reports
                clearReportSave();
                // Saving the indexes before the run makes the next owner selection reopen this
                // farm and report. The saved farm value is a position in the current owner's list,
                // not a farm id.
                Properties.Settings.Default.DefaultFarm = cbFarm.SelectedIndex;
                Properties.Settings.Default.DefaultReport = cbReport.SelectedIndex;
                Properties.Settings.Default.Save();
                //run the selected report
                if (cbReport.SelectedIndex == 1)
                {
                    //column types used when comparing (1 number, 2 date)
                    lvwColumnSorter.isNumber = new int[] { 0, 2, 0, 1, 2, 2, 0, 0, 0, 2, 0 };
                    // Assigned before rows are added, so this report sorts by the shared sorter's
                    // current column and order. Those may have been chosen while another report
                    // was showing.
                    lvReport.ListViewItemSorter = lvwColumnSorter;
                    // Indexes 1 and 2 build the same eleven-cell row from query columns 0 to 12.
                    // Columns 6, 7 and 8 form the device text and column 9 is a lay group id,
                    // which turns 13 query columns into 11 cells.
                    DataTable dt = sqlConn.reportEggIncubation(farms[cbFarm.SelectedIndex]);

                    // Rows are collected in an array and added in one AddRange call rather than
                    // one Add per row.
                    ListViewItem[] items = new ListViewItem[dt.Rows.Count];
                    lvReport.Columns.Clear();
                    lvReport.Items.Clear();
                    //the header for the report
                    lvReport.Columns.Add("Egg ID", 47, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Lay Date", 70, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Status", 62, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Weight", 46, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Incubation Start", 87, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Incubation End", 84, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Incubator", 103, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Lay Group", 92, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Lay Location", 73, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Received Date", 229, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Transfer Reason", 229, HorizontalAlignment.Left);


                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        ListViewItem lvi = new ListViewItem();

                        int eggid = (int)dt.Rows[i][0];
                        // The egg id is shown in hexadecimal: 255 appears as FF and 4096 as 1000.
                        lvi.Text = eggid.ToString("X");
                        // ToString on DBNull gives an empty string, so this test treats a null
                        // date as blank. A non-empty value is unboxed as DateTime and shown as
                        // month/day/two-digit year.
                        if (!string.IsNullOrEmpty(dt.Rows[i][1].ToString()))
                        {
                            DateTime display = (DateTime)dt.Rows[i][1];
                            lvi.SubItems.Add(display.ToString("MM/dd/yy"));
                        }
                        else
                        {
                            lvi.SubItems.Add("");
                        }
                        lvi.SubItems.Add(dt.Rows[i][2].ToString());
                        lvi.SubItems.Add(dt.Rows[i][3].ToString());
                        //if inserting into icnubator or hatcher 
                        if (!string.IsNullOrEmpty(dt.Rows[i][4].ToString()))
                        {
                            DateTime display = (DateTime)dt.Rows[i][4];
                            lvi.SubItems.Add(display.ToString("MM/dd/yy"));
                        }
                        else
                        {
                            lvi.SubItems.Add("");
                        }
                        if (!string.IsNullOrEmpty(dt.Rows[i][5].ToString()))
                        {
                            DateTime display = (DateTime)dt.Rows[i][5];
                            lvi.SubItems.Add(display.ToString("MM/dd/yy"));
                        }
                        else
                        {
                            lvi.SubItems.Add("");
                        }
                        string device = "";
                        if (!string.IsNullOrEmpty(dt.Rows[i][6].ToString()))
                        {
                            // When column 6 has text, columns 6 to 8 are joined with hyphens into
                            // one device cell; otherwise the cell is empty.
                            device = (string)dt.Rows[i][6] + "-" + (string)dt.Rows[i][7] + "-" + (string)dt.Rows[i][8];
                        }
                        lvi.SubItems.Add(device);
                        if (!string.IsNullOrEmpty(dt.Rows[i][9].ToString()))
                        {
                            // Column 9 is a group id. Its birds are looked up with one query per
                            // egg and listed with commas, each as column 0 and column 1 joined by
                            // a hyphen, or whichever of the two is present. Rows (A12, Red) and
                            // (empty, Blue) give "A12-Red, Blue".
                            DataTable layedfrom = sqlConn.getBirdIdentByGroup((int)dt.Rows[i][9]);
                            string tempForDisplay = "";
                            for (int o = 0; o < layedfrom.Rows.Count; o++)
                            {
                                if (!string.IsNullOrEmpty(tempForDisplay))
                                {
                                    tempForDisplay += ", ";
                                }
                                if (!string.IsNullOrEmpty(layedfrom.Rows[o][0].ToString()))
                                {
                                    tempForDisplay += layedfrom.Rows[o][0];

                                    if (!string.IsNullOrEmpty(layedfrom.Rows[o][1].ToString()))
                                    {
                                        tempForDisplay += "-" + (string)layedfrom.Rows[o][1];
                                    }
                                }
                                else if (!string.IsNullOrEmpty(layedfrom.Rows[o][1].ToString()))
                                {
                                    tempForDisplay += layedfrom.Rows[o][1];
                                }
                            }
                            lvi.SubItems.Add(tempForDisplay);
                        }
                        else
                        {
                            lvi.SubItems.Add("");
                        }
                        // Column 10 fills Lay Location, date column 11 fills Received Date, and
                        // column 12 fills Transfer Reason.
                        lvi.SubItems.Add(dt.Rows[i][10].ToString());
                        if (!string.IsNullOrEmpty(dt.Rows[i][11].ToString()))
                        {
                            DateTime display = (DateTime)dt.Rows[i][11];
                            lvi.SubItems.Add(display.ToString("MM/dd/yy"));
                        }
                        else
                        {
                            lvi.SubItems.Add("");
                        }
                        lvi.SubItems.Add(dt.Rows[i][12].ToString());

                        items[i] = lvi;
                    }
                    // Only a non-empty result enables saving. An empty result leaves just the
                    // headers, and Save stays off.
                    if (items.Count()> 0)
                    {
                        allowReportSave();
                    }
                    lvReport.Items.AddRange(items);

                    // Each column ends at whichever is wider, its content or its header. Content
                    // of 40 pixels with a header of 70 gives 70; content of 120 with a header of
                    // 70 gives 120.
                    foreach (ColumnHeader column in lvReport.Columns)
                    {
                        column.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                        int columnContentWidth = column.Width;
                        column.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                        int columnHeaderWidth = column.Width;
                        if (columnContentWidth > columnHeaderWidth)
                        {
                            column.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                        }
                        else
                        {
                            column.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                        }
                    }
                }
                else if (cbReport.SelectedIndex == 2)
                {
                    //column types used when comparing (1 number, 2 date)
                    lvwColumnSorter.isNumber = new int[] { 0, 2, 0, 1, 2, 2, 0, 0, 0, 2, 0 };
                    lvReport.ListViewItemSorter = lvwColumnSorter;
                    // Same layout and cell mapping as the incubation branch, but filled from
                    // reportEggHatcher, so cells four to six show hatcher start, end and device.
                    DataTable dt = sqlConn.reportEggHatcher(farms[cbFarm.SelectedIndex]);

                    ListViewItem[] items = new ListViewItem[dt.Rows.Count];
                    lvReport.Columns.Clear();
                    lvReport.Items.Clear();

                    //the header for the report
                    lvReport.Columns.Add("Egg ID", 47, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Lay Date", 70, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Status", 62, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Weight", 46, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Hatcher Start", 87, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Hatcher End", 84, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Hatcher", 103, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Lay Group", 92, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Lay Location", 73, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Received Date", 229, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Transfer Reason", 229, HorizontalAlignment.Left);


                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        ListViewItem lvi = new ListViewItem();

                        int eggid = (int)dt.Rows[i][0];
                        lvi.Text = eggid.ToString("X");
                        if (!string.IsNullOrEmpty(dt.Rows[i][1].ToString()))
                        {
                            DateTime display = (DateTime)dt.Rows[i][1];
                            lvi.SubItems.Add(display.ToString("MM/dd/yy"));
                        }
                        else
                        {
                            lvi.SubItems.Add("");
                        }
                        lvi.SubItems.Add(dt.Rows[i][2].ToString());
                        lvi.SubItems.Add(dt.Rows[i][3].ToString());
                        //if inserting into icnubator or hatcher 
                        if (!string.IsNullOrEmpty(dt.Rows[i][4].ToString()))
                        {
                            DateTime display = (DateTime)dt.Rows[i][4];
                            lvi.SubItems.Add(display.ToString("MM/dd/yy"));
                        }
                        else
                        {
                            lvi.SubItems.Add("");
                        }
                        if (!string.IsNullOrEmpty(dt.Rows[i][5].ToString()))
                        {
                            DateTime display = (DateTime)dt.Rows[i][5];
                            lvi.SubItems.Add(display.ToString("MM/dd/yy"));
                        }
                        else
                        {
                            lvi.SubItems.Add("");
                        }
                        string device = "";
                        if (!string.IsNullOrEmpty(dt.Rows[i][6].ToString()))
                        {
                            device = (string)dt.Rows[i][6] + "-" + (string)dt.Rows[i][7] + "-" + (string)dt.Rows[i][8];
                        }
                        lvi.SubItems.Add(device);
                        if (!string.IsNullOrEmpty(dt.Rows[i][9].ToString()))
                        {
                            // Same lay group expansion as the incubation branch: one bird lookup
                            // per egg that has a group, joined with commas.
                            DataTable layedfrom = sqlConn.getBirdIdentByGroup((int)dt.Rows[i][9]);
                            string tempForDisplay = "";
                            for (int o = 0; o < layedfrom.Rows.Count; o++)
                            {
                                if (!string.IsNullOrEmpty(tempForDisplay))
                                {
                                    tempForDisplay += ", ";
                                }
                                if (!string.IsNullOrEmpty(layedfrom.Rows[o][0].ToString()))
                                {
                                    tempForDisplay += layedfrom.Rows[o][0];

                                    if (!string.IsNullOrEmpty(layedfrom.Rows[o][1].ToString()))
                                    {
                                        tempForDisplay += "-" + (string)layedfrom.Rows[o][1];
                                    }
                                }
                                else if (!string.IsNullOrEmpty(layedfrom.Rows[o][1].ToString()))
                                {
                                    tempForDisplay += layedfrom.Rows[o][1];
                                }
                            }
                            lvi.SubItems.Add(tempForDisplay);
                        }
                        else
                        {
                            lvi.SubItems.Add("");
                        }
                        lvi.SubItems.Add(dt.Rows[i][10].ToString());
                        if (!string.IsNullOrEmpty(dt.Rows[i][11].ToString()))
                        {
                            DateTime display = (DateTime)dt.Rows[i][11];
                            lvi.SubItems.Add(display.ToString("MM/dd/yy"));
                        }
                        else
                        {
                            lvi.SubItems.Add("");
                        }
                        lvi.SubItems.Add(dt.Rows[i][12].ToString());

                        items[i] = lvi;
                    }
                    // As in every branch, an empty result leaves Save disabled.
                    if (items.Count() > 0)
                    {
                        allowReportSave();
                    }
                    lvReport.Items.AddRange(items);

                    foreach (ColumnHeader column in lvReport.Columns)
                    {
                        column.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                        int columnContentWidth = column.Width;
                        column.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                        int columnHeaderWidth = column.Width;
                        if (columnContentWidth > columnHeaderWidth)
                        {
                            column.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                        }
                        else
                        {
                            column.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                        }
                    }
                }
                else if (cbReport.SelectedIndex == 0)
                {
                    //column types used when comparing (1 number, 2 date)
                    lvwColumnSorter.isNumber = new int[] { 0, 2, 1, 0, 0, 0, 2 };
                    lvReport.ListViewItemSorter = lvwColumnSorter;


                    // The overview query is the only one given a season: the selected entry's id
                    // from seasonList, or -1 when nothing is selected. The "All" entry also maps
                    // to -1, so choosing it and choosing nothing send the same value.
                    DataTable dt = sqlConn.reportEggOverview(farms[cbFarm.SelectedIndex], cbSeason.SelectedIndex > -1 ? seasonList[cbSeason.SelectedIndex] : -1);
                    ListViewItem[] items = new ListViewItem[dt.Rows.Count];
                    lvReport.Columns.Clear();
                    lvReport.Items.Clear();
                    //the header for the report
                    lvReport.Columns.Add("Egg ID", 47, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Lay Date", 70, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Weight", 46, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Status", 62, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Current Location", 119, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Lay Location", 229, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Received Date", 229, HorizontalAlignment.Left);

                    lvReport.Columns.Add("Transfer Reason", 229, HorizontalAlignment.Left);



                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        ListViewItem lvi = new ListViewItem();
                        int eggid = (int)dt.Rows[i][0];
                        lvi.Text = eggid.ToString("X");
                        if (!string.IsNullOrEmpty(dt.Rows[i][1].ToString()))
                        {
                            DateTime display = (DateTime)dt.Rows[i][1];
                            lvi.SubItems.Add(display.ToString("MM/dd/yy"));
                        }
                        else
                        {
                            lvi.SubItems.Add("");
                        }
                        // Query column 3 comes before column 2 here so the cells line up with the
                        // Weight then Status headers.
                        lvi.SubItems.Add(dt.Rows[i][3].ToString());
                        lvi.SubItems.Add(dt.Rows[i][2].ToString());
                        
                        string location = "";
                        DataTable eggLocation = sqlConn.reportEggLocation(eggid);

                        // Column 7 picks which three columns describe the current location: 2 uses
                        // 8 to 10, 3 uses 14 to 16, and 4 uses 11 to 13. Any other value leaves
                        // the cell empty. String concatenation turns a null column into empty
                        // text, so a missing part leaves just its hyphen.
                        switch ((int)dt.Rows[i][7])
                        {
                            case 2:
                                location = dt.Rows[i][8] + "-" + dt.Rows[i][9] + "-" + dt.Rows[i][10];
                                break;
                            case 3:
                                location = dt.Rows[i][14] + "-" + dt.Rows[i][15] + "-" + dt.Rows[i][16];
                                break;
                            case 4:
                                location = dt.Rows[i][11] + "-" + dt.Rows[i][12] + "-" + dt.Rows[i][13];
                                break;
                        }
                        lvi.SubItems.Add(location);
                        // Columns 4, 5 and 6 fill Lay Location, Received Date and Transfer Reason.
                        lvi.SubItems.Add(dt.Rows[i][4].ToString());
                        if (!string.IsNullOrEmpty(dt.Rows[i][5].ToString()))
                        {
                            DateTime display = (DateTime)dt.Rows[i][5];
                            lvi.SubItems.Add(display.ToString("MM/dd/yy"));
                        }
                        else
                        {
                            lvi.SubItems.Add("");
                        }
                        lvi.SubItems.Add(dt.Rows[i][6].ToString());

                        items[i] = lvi;
                    }
                    if (items.Count() > 0)
                    {
                        allowReportSave();
                    }
                    lvReport.Items.AddRange(items);
                    foreach (ColumnHeader column in lvReport.Columns)
                    {
                        column.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                        int columnContentWidth = column.Width;
                        column.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                        int columnHeaderWidth = column.Width;
                        if (columnContentWidth > columnHeaderWidth)
                        {
                            column.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                        }
                        else
                        {
                            column.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                        }
                    }
                }
                else if (cbReport.SelectedIndex == 3)
                {
                    //column types used when comparing (1 number, 2 date)
                    lvwColumnSorter.isNumber = new int[] { 0, 2, 0, 1, 2, 2, 0, 0, 0 };
                    lvReport.ListViewItemSorter = lvwColumnSorter;
                    DateTime critical = DateTime.Today;
                    // The cutoff is today minus the incubationPeriod setting. With a setting of
                    // 35, the date 35 days back is passed to the query together with the farm id.
                    critical = critical.AddDays(-Properties.Settings.Default.incubationPeriod);
                    DataTable dt = sqlConn.reportEggsPastIncubationPeriod(farms[cbFarm.SelectedIndex],critical);

                    ListViewItem[] items = new ListViewItem[dt.Rows.Count];
                    lvReport.Columns.Clear();
                    lvReport.Items.Clear();
                    //the header for the report
                    lvReport.Columns.Add("Egg ID", 47, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Lay Date", 70, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Status", 62, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Weight", 46, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Incubation Start", 87, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Incubation End", 84, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Incubator", 103, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Lay Group", 92, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Lay Location", 73, HorizontalAlignment.Left);



                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        ListViewItem lvi = new ListViewItem();

                        int eggid = (int)dt.Rows[i][0];
                        lvi.Text = eggid.ToString("X");
                        if (!string.IsNullOrEmpty(dt.Rows[i][1].ToString()))
                        {
                            DateTime display = (DateTime)dt.Rows[i][1];
                            lvi.SubItems.Add(display.ToString("MM/dd/yy"));
                        }
                        else
                        {
                            lvi.SubItems.Add("");
                        }
                        lvi.SubItems.Add(dt.Rows[i][2].ToString());
                        lvi.SubItems.Add(dt.Rows[i][3].ToString());
                        // if inserting into icnubator or hatcher 
                        if (!string.IsNullOrEmpty(dt.Rows[i][4].ToString()))
                        {
                            DateTime display = (DateTime)dt.Rows[i][4];
                            lvi.SubItems.Add(display.ToString("MM/dd/yy"));
                        }
                        else
                        {
                            lvi.SubItems.Add("");
                        }
                        if (!string.IsNullOrEmpty(dt.Rows[i][5].ToString()))
                        {
                            DateTime display = (DateTime)dt.Rows[i][5];
                            lvi.SubItems.Add(display.ToString("MM/dd/yy"));
                        }
                        else
                        {
                            lvi.SubItems.Add("");
                        }
                        string device = "";
                        if (!string.IsNullOrEmpty(dt.Rows[i][6].ToString()))
                        {
                            device = (string)dt.Rows[i][6] + "-" + (string)dt.Rows[i][7] + "-" + (string)dt.Rows[i][8];
                        }
                        lvi.SubItems.Add(device);
                        if (!string.IsNullOrEmpty(dt.Rows[i][9].ToString()))
                        {
                            DataTable layedfrom = sqlConn.getBirdIdentByGroup((int)dt.Rows[i][9]);
                            string tempForDisplay = "";
                            for (int o = 0; o < layedfrom.Rows.Count; o++)
                            {
                                if (!string.IsNullOrEmpty(tempForDisplay))
                                {
                                    tempForDisplay += ", ";
                                }
                                if (!string.IsNullOrEmpty(layedfrom.Rows[o][0].ToString()))
                                {
                                    tempForDisplay += layedfrom.Rows[o][0];

                                    if (!string.IsNullOrEmpty(layedfrom.Rows[o][1].ToString()))
                                    {
                                        tempForDisplay += "-" + (string)layedfrom.Rows[o][1];
                                    }
                                }
                                else if (!string.IsNullOrEmpty(layedfrom.Rows[o][1].ToString()))
                                {
                                    tempForDisplay += layedfrom.Rows[o][1];
                                }
                            }
                            lvi.SubItems.Add(tempForDisplay);
                        }
                        else
                        {
                            lvi.SubItems.Add("");
                        }
                        // This layout stops after Lay Location, column 10, giving nine cells for
                        // nine headers.
                        lvi.SubItems.Add(dt.Rows[i][10].ToString());


                        items[i] = lvi;
                    }
                    if (items.Count() > 0)
                    {
                        allowReportSave();
                    }
                    lvReport.Items.AddRange(items);

                    foreach (ColumnHeader column in lvReport.Columns)
                    {
                        column.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                        int columnContentWidth = column.Width;
                        column.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                        int columnHeaderWidth = column.Width;
                        if (columnContentWidth > columnHeaderWidth)
                        {
                            column.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                        }
                        else
                        {
                            column.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                        }
                    }
                }
                else if (cbReport.SelectedIndex == 4)
                {
                    //column types used when comparing (1 number, 2 date)
                    lvwColumnSorter.isNumber = new int[] { 0, 0, 0, 0, 0, 2 };
                    lvReport.ListViewItemSorter = lvwColumnSorter;
                    // Bird overview cells are copied in query order, columns 0 to 8, with columns
                    // 5 and 8 formatted as dates.
                    DataTable dt = sqlConn.reportBirdOverview(farms[cbFarm.SelectedIndex]);
                    ListViewItem[] items = new ListViewItem[dt.Rows.Count];
                    lvReport.Columns.Clear();
                    lvReport.Items.Clear();
                    //the header for the report
                    lvReport.Columns.Add("Bird ID", 47, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Bird Name", 70, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Tracking ID", 62, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Gender", 46, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Location", 87, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Hatch Date", 84, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Egg Location", 87, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Egg Weight", 84, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Lay Date", 84, HorizontalAlignment.Left);



                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        ListViewItem lvi = new ListViewItem();

                        // The bird id is shown as plain decimal text, unlike the hexadecimal egg
                        // ids.
                        lvi.Text = dt.Rows[i][0].ToString();
                        lvi.SubItems.Add(dt.Rows[i][1].ToString());
                        lvi.SubItems.Add(dt.Rows[i][2].ToString());
                        lvi.SubItems.Add(dt.Rows[i][3].ToString());
                        lvi.SubItems.Add(dt.Rows[i][4].ToString());

                        if (!string.IsNullOrEmpty(dt.Rows[i][5].ToString()))
                        {
                            DateTime display = (DateTime)dt.Rows[i][5];
                            lvi.SubItems.Add(display.ToString("MM/dd/yy"));
                        }
                        else
                        {
                            lvi.SubItems.Add("");
                        }

                        lvi.SubItems.Add(dt.Rows[i][6].ToString());
                        lvi.SubItems.Add(dt.Rows[i][7].ToString());
                        if (!string.IsNullOrEmpty(dt.Rows[i][8].ToString()))
                        {
                            DateTime display = (DateTime)dt.Rows[i][8];
                            lvi.SubItems.Add(display.ToString("MM/dd/yy"));
                        }
                        else
                        {
                            lvi.SubItems.Add("");
                        }


                        items[i] = lvi;
                    }
                    if (items.Count() > 0)
                    {
                        allowReportSave();
                    }
                    lvReport.Items.AddRange(items);

                    foreach (ColumnHeader column in lvReport.Columns)
                    {
                        column.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                        int columnContentWidth = column.Width;
                        column.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                        int columnHeaderWidth = column.Width;
                        if (columnContentWidth > columnHeaderWidth)
                        {
                            column.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                        }
                        else
                        {
                            column.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                        }
                    }
                }
                else if (cbReport.SelectedIndex == 5)
                {
                    //end point returns all the data for the owner/farm selected
                    DataTable dt = sqlConn.report_all_egg_data(farms[cbFarm.SelectedIndex]);
                    // Complete egg data maps 28 query columns onto 28 headers in a different
                    // order. A cell lands under a header only by position, so the header list and
                    // the SubItems calls below must be kept in step.
                    ListViewItem[] items = new ListViewItem[dt.Rows.Count];
                    lvReport.Columns.Clear();
                    lvReport.Items.Clear();
                    //the header for the report
                    lvReport.Columns.Add("Egg ID", 47, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Lay Location", 46, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Egg Lay Weight", 62, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Egg Status", 70, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Egg Lay Date", 70, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Batch Start", 84, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Batch End", 84, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Incubation Start", 84, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Incubation End", 84, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Hatcher Start", 84, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Hatcher End", 84, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Egg Condition", 84, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Egg Treatment", 84, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Egg Lay Comment", 84, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Transfer Date", 87, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Transfer Reason", 84, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Outside Temprature", 84, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Batcher Make", 84, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Batcher Model", 84, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Incubator Make", 84, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Incubator Model", 84, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Year Purchased", 84, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Hatcher Make", 84, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Hatcher Model", 84, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Year Purchased", 84, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Bird Name", 84, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Tracking ID", 84, HorizontalAlignment.Left);
                    lvReport.Columns.Add("Gender", 84, HorizontalAlignment.Left);

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        ListViewItem lvi = new ListViewItem();
                        int eggid = (int)dt.Rows[i][0];
                        lvi.Text = eggid.ToString("X");
                        lvi.SubItems.Add(dt.Rows[i][4].ToString());
                        lvi.SubItems.Add(dt.Rows[i][3].ToString());
                        lvi.SubItems.Add(dt.Rows[i][2].ToString());
                        // Date cells go through getdatestring, which also copes with values that
                        // are not DateTime.
                        lvi.SubItems.Add(getdatestring(dt.Rows[i][1]));
                        lvi.SubItems.Add(getdatestring(dt.Rows[i][11]));
                        lvi.SubItems.Add(getdatestring(dt.Rows[i][12]));
                        lvi.SubItems.Add(getdatestring(dt.Rows[i][15]));
                        lvi.SubItems.Add(getdatestring(dt.Rows[i][16]));
                        lvi.SubItems.Add(getdatestring(dt.Rows[i][20]));
                        lvi.SubItems.Add(getdatestring(dt.Rows[i][21]));
                        lvi.SubItems.Add(dt.Rows[i][8].ToString());
                        lvi.SubItems.Add(dt.Rows[i][7].ToString());
                        lvi.SubItems.Add(dt.Rows[i][9].ToString());
                        lvi.SubItems.Add(dt.Rows[i][5].ToString());
                        lvi.SubItems.Add(dt.Rows[i][6].ToString());
                        // Column 10 fills Outside Temprature; 13 and 14 the batcher make and
                        // model; 17 to 19 the incubator make, model and year; 22 to 24 the hatcher
                        // ones; and 25 to 27 the bird name, tracking id and gender.
                        lvi.SubItems.Add(dt.Rows[i][10].ToString());
                        lvi.SubItems.Add(dt.Rows[i][13].ToString());
                        lvi.SubItems.Add(dt.Rows[i][14].ToString());
                        
                        lvi.SubItems.Add(dt.Rows[i][17].ToString());
                        lvi.SubItems.Add(dt.Rows[i][18].ToString());
                        lvi.SubItems.Add(dt.Rows[i][19].ToString());

                        lvi.SubItems.Add(dt.Rows[i][22].ToString());
                        lvi.SubItems.Add(dt.Rows[i][23].ToString());
                        lvi.SubItems.Add(dt.Rows[i][24].ToString());

                        lvi.SubItems.Add(dt.Rows[i][25].ToString());
                        lvi.SubItems.Add(dt.Rows[i][26].ToString());
                        lvi.SubItems.Add(dt.Rows[i][27].ToString());

                        items[i] = lvi;
                    }
                    if (items.Count() > 0)
                    {
                        allowReportSave();
                    }
                    lvReport.Items.AddRange(items);

                    foreach (ColumnHeader column in lvReport.Columns)
                    {
                        column.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                        int columnContentWidth = column.Width;
                        column.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                        int columnHeaderWidth = column.Width;
                        if (columnContentWidth > columnHeaderWidth)
                        {
                            column.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                        }
                        else
                        {
                            column.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                        }
                    }
                }
                else
                {
                    // Reached only if cbReport holds more than its six designer items; the list is
                    // then emptied.
                    lvReport.Items.Clear();
                    lvReport.Columns.Clear();
                }

            }

        }

        /// <summary>
        /// Formats a cell that may be a date. DBNull or empty text gives "", a DateTime gives
        /// month/day/two-digit year, and anything else fails the unboxing cast and comes back as
        /// its own text; a string cell holding "n/a" is returned unchanged.
        /// </summary>
        private string getdatestring(object info) {
            if (!string.IsNullOrEmpty(info.ToString()))
            {
                try
                {
                    DateTime display = (DateTime)info;
                    return display.ToString("MM/dd/yy");
                }
                catch(Exception)
                {
                    return info.ToString();
                }
            }
            else
            {
                return "";
            }
        }
        //Used for column sorting
        private void lvReport_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Determine if the clicked column is already the column that is 
            // being sorted.
            if (e.Column == lvwColumnSorter.SortColumn)
            {
                // Reverse the current sort direction for this column.
                if (lvwColumnSorter.Order == SortOrder.Ascending)
                {
                    // The sort column and direction live in the shared sorter, so a choice made
                    // here carries over to the next report run.
                    lvwColumnSorter.Order = SortOrder.Descending;
                }
                else
                {
                    lvwColumnSorter.Order = SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                lvwColumnSorter.SortColumn = e.Column;
                lvwColumnSorter.Order = SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            lvReport.Sort();
        }
        // Used to update an egg during the hatcher process
        private void addToHactherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AEIDiagOpen)
            {
                MessageBox.Show("Pease close existing modify egg data windows before trying to open another one.", "Already Open", MessageBoxButtons.OK,
                                   MessageBoxIcon.Asterisk);
            }
            else
            {
                // Same one-window guard as the incubator handler. This uses type 1 and permission
                // 35 and is shared with the Add to Hatcher button.
                AEIDiagOpen = true;
                Add_Egg_To_Incubator editor = new Add_Egg_To_Incubator();
                editor.type = 1;
                editor.allOwner = permissions.Contains<int>(35);
                editor.FormClosed += (o, args) => AEIDiagOpen = false;
                editor.Show();
            }
        }
        // Used to change the status of an egg
        private void changeStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shared with the Change Status button and opened modally, so it needs no open-window
            // flag; permission 33 is allOwner.
            Change_Egg_Status editor = new Change_Egg_Status();
            editor.allOwner = permissions.Contains<int>(33);
            editor.ShowDialog();
        }
        // Used to update an egg during the batcher process
        private void addToBatcherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AEIDiagOpen)
            {
                MessageBox.Show("Pease close existing modify egg data windows before trying to open another one.", "Already Open", MessageBoxButtons.OK,
                                   MessageBoxIcon.Asterisk);
            }
            else
            {
                // Type 2 with permission 43; shared with the Add to Batcher button.
                AEIDiagOpen = true;
                Add_Egg_To_Incubator editor = new Add_Egg_To_Incubator();
                editor.type = 2;
                editor.allOwner = permissions.Contains<int>(43);
                editor.FormClosed += (o, args) => AEIDiagOpen = false;
                editor.Show();
            }
        }
        // Used to update an egg during the batcher process
        private void editBatcherDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AEIDiagOpen)
            {
                MessageBox.Show("Pease close existing modify egg data windows before trying to open another one.", "Already Open", MessageBoxButtons.OK,
                                   MessageBoxIcon.Asterisk);
            }
            else
            {
                // Type 5 with permission 41; the Edit Batcher Data menu item and button both land
                // here.
                AEIDiagOpen = true;
                Add_Egg_To_Incubator editor = new Add_Egg_To_Incubator();
                editor.type = 5;
                editor.allOwner = permissions.Contains<int>(41);
                editor.FormClosed += (o, args) => AEIDiagOpen = false;
                editor.Show();
            }
        }
        // Used to update an egg during the incubator process
        private void editIncbationDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AEIDiagOpen)
            {
                MessageBox.Show("Pease close existing modify egg data windows before trying to open another one.", "Already Open", MessageBoxButtons.OK,
                                   MessageBoxIcon.Asterisk);
            }
            else
            {
                // Type 3 with permission 37; shared with the Edit Incubator Data button.
                AEIDiagOpen = true;
                Add_Egg_To_Incubator editor = new Add_Egg_To_Incubator();
                editor.type = 3;
                editor.allOwner = permissions.Contains<int>(37);
                editor.FormClosed += (o, args) => AEIDiagOpen = false;
                editor.Show();
            }
        }
        // Used to update an egg during the hatcher process
        private void editHatcherDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AEIDiagOpen)
            {
                MessageBox.Show("Pease close existing modify egg data windows before trying to open another one.", "Already Open", MessageBoxButtons.OK,
                                   MessageBoxIcon.Asterisk);
            }
            else
            {
                // Type 4 with permission 39; shared with the Edit Hatcher Data button.
                AEIDiagOpen = true;
                Add_Egg_To_Incubator editor = new Add_Egg_To_Incubator();
                editor.type = 4;
                editor.allOwner = permissions.Contains<int>(39);
                editor.FormClosed += (o, args) => AEIDiagOpen = false;
                editor.Show();
            }
        }
        //load the seasons of the selected farm
        private void cbFarm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the season list whenever a farm is chosen. With no farm selected, the
            // previous seasons stay in place.
            if (cbFarm.SelectedIndex > -1)
            {
                seasonList = new Dictionary<int, int>();
                // The farm's combo index, not its id, is stored in SqlManager's static farmSelect,
                // where any code using that class can see it.
                SqlManager.farmSelect = cbFarm.SelectedIndex;
                DataTable dt = sqlConn.getSeasonList(farms[cbFarm.SelectedIndex]);
                cbSeason.Items.Clear();
                // An "All" entry always comes first, so the first real season sits at combo index
                // 1 and its id at seasonList[1]. Two seasons give the items All, first, second,
                // with ids -1, row 0 column 1 and row 1 column 1.
                cbSeason.Items.Add("All");
                seasonList.Add(0, -1);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    seasonList.Add(i + 1, (int)dt.Rows[i][1]);
                    cbSeason.Items.Add(dt.Rows[i][0]);
                }
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Login runs as soon as the form loads, so permission setup happens before the user
            // can reach any menu. If login fails, every control keeps its designer state.
            openFarmToolStripMenuItem_Click(sender, e);
        }
        //use to open the preferences editor
        private void preferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This form reads DefaultFarm, DefaultReport, incubationPeriod and tempLogWarning from
            // Properties.Settings.Default each time it needs them, so no values are cached here.
            Preferences pref = new Preferences();
            pref.ShowDialog();
        }
        //use to launch the temp log editor
        private void tempratureHumditityReadingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddTempLog temp = new AddTempLog();
            // Permission 45 is passed as allOwner.
            temp.allOwner = permissions.Contains<int>(45);
            temp.ShowDialog();
        }
        // used to save the report
        private void btnSaveReport_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            // CSV is the first filter and is preselected. RestoreDirectory puts the working
            // directory back after the dialog closes.
            sfd.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;

            // The suggested name is the report name, a hyphen, today's short date and .csv.
            // Slashes in the culture's date become hyphens because a slash cannot appear in a file
            // name, so a date shown as a/b/c yields "Egg Overview Report-a-b-c.csv".
            string defaultFileName = reportRanName + "-" + DateTime.Now.ToShortDateString() + ".csv";
            defaultFileName = defaultFileName.Replace("/","-");
            sfd.FileName = defaultFileName;
            string csv = "";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // The header line writes every column title, with commas between them and none
                // after the last. Save is enabled only once a report has rows, and every report
                // adds its columns before its rows.
                int columns = lvReport.Columns.Count;

                for (int i = 0; i < columns - 1; i++)
                {
                    csv += csvField(lvReport.Columns[i].Text) + ",";
                }
                csv += csvField(lvReport.Columns[columns - 1].Text);
                //work through lvREport items
                for (int i = 0; i < lvReport.Items.Count; i++)
                {

                    // Each row starts on a new line with the item text, then its subitems from
                    // index 1, since SubItems[0] holds the same text as the item itself.
                    csv += System.Environment.NewLine + csvField(lvReport.Items[i].Text);
                    for (int j = 1; j < lvReport.Items[i].SubItems.Count; j++)
                    {
                        csv += "," + csvField(lvReport.Items[i].SubItems[j].Text);
                    }
                }

                // The whole text is built in memory first and written in one call, replacing any
                // existing file of that name.
                File.WriteAllText(sfd.FileName,csv);
            }
        }
        //a CSV field: one holding a comma, quote or line break is quoted, its quotes doubled
        private static string csvField(string text)
        {
            // Text with none of those characters is returned as is. a,b becomes "a,b" in quotes,
            // and say "hi" becomes "say ""hi""".
            if (text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) == -1)
            {
                return text;
            }
            return "\"" + text.Replace("\"", "\"\"") + "\"";
        }
        //used to open the feedback editor
        private void reportABugToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Show is modeless, so several feedback windows can be open at once. feedBackType 0 is
            // used here for bugs and 1 for suggestions, each with its own title and prompt.
            Feedback report = new Feedback();
            report.feedBackType = 0;
            report.Text = "Report a bug";
            report.question = "Please enter the details of the bug and the steps to reproduce it.";
            report.Show();

        }
        //launches the feedback editor
        private void enterASuggestionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Feedback report = new Feedback();
            report.feedBackType = 1;
            report.Text = "Add a Suggestion";
            report.question = "Please describe in as much detail as possible what you would like added to the program.";
            report.Show();
        }
        //update the enable run button
        private void cbReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Run Report is enabled whenever any report is selected; btnViewReport_Click still
            // checks that a farm is selected too.
            if (cbReport.SelectedIndex != -1)
            {
                btnViewReport.Enabled = true;
            }
            else
            {
                btnViewReport.Enabled = false;
            }
        }
        //launches the add bird from the hatcher editor
        private void addHatchedBirdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shared with the Add from Hatch button; opens the window with type 1 and permission
            // 18.
            Add_Hatched_Bird ahb = new Add_Hatched_Bird();
            ahb.allOwner = permissions.Contains(18);
            ahb.type = 1;
            ahb.ShowDialog();
        }
        //launches the change tracking number editor
        private void changeTrackingIDNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same Add_Hatched_Bird window with type 2 and permission 49, also reached from
            // the Change Information button.
            Add_Hatched_Bird ahb = new Add_Hatched_Bird();
            ahb.allOwner = permissions.Contains(49);
            ahb.type = 2;
            ahb.ShowDialog();
        }

        private void weighingToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void addWeightToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void cbSeason_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btnRemoveBird_Click(object sender, EventArgs e)
        {
            // Permission 53 is passed as allOwner.
            Remove_Bird bird = new Remove_Bird();
            bird.allOwner = permissions.Contains<int>(53);
            bird.ShowDialog();
        }

        private void btnSeasonManage_Click(object sender, EventArgs e)
        {
            // Permission 55 is passed as allOwner.
            Season_Manager manage = new Season_Manager();
            manage.allOwner = permissions.Contains<int>(55);
            manage.ShowDialog();
        }
    }
}
