namespace Emu_Farm
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFarmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eggToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pairingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.birdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.weighingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ownerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.locationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eggTreatmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.incubatorHatcherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tempratureHumditityReadingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transferToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eggToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.birdToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.permissionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rankToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.farmToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ownerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.userToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.eggToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.addHatchedBirdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addWeightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToBatcherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToIncubatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToHactherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editBatcherDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editIncbationDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editHatcherDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.birdToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.changeTrackingIDNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.requestPasswordResetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changePasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.developmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportABugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enterASuggestionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.cbRemote = new System.Windows.Forms.CheckBox();
            this.cbFarm = new System.Windows.Forms.ComboBox();
            this.cbOwner = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbReport = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnViewReport = new System.Windows.Forms.Button();
            this.lvReport = new System.Windows.Forms.ListView();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabQuickFunk = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnChangeEggStatus = new System.Windows.Forms.Button();
            this.btnAddEggWeight = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnAddToHatcher = new System.Windows.Forms.Button();
            this.btnEditHatcherData = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnAddToIncubator = new System.Windows.Forms.Button();
            this.btnEditIncubatorData = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnAddToBatcher = new System.Windows.Forms.Button();
            this.btnEditBatcherData = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnTransferEgg = new System.Windows.Forms.Button();
            this.btnNewEgg = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.btnRemoveBird = new System.Windows.Forms.Button();
            this.btnAddGrouping = new System.Windows.Forms.Button();
            this.btnAddBirdWeight = new System.Windows.Forms.Button();
            this.btnChangeTrackingID = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.btnTransferBird = new System.Windows.Forms.Button();
            this.btnAddNewBird = new System.Windows.Forms.Button();
            this.btnBirdAddFromHatch = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.cbSeason = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnSaveReport = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.label5 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.cbDBROwner = new System.Windows.Forms.ComboBox();
            this.cbDBRReport = new System.Windows.Forms.ComboBox();
            this.cbDBRFarm = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.gbSeasonMgt = new System.Windows.Forms.GroupBox();
            this.btnSeasonManage = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabQuickFunk.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.gbSeasonMgt.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.developmentToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(776, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openFarmToolStripMenuItem,
            this.newToolStripMenuItem,
            this.transferToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openFarmToolStripMenuItem
            // 
            this.openFarmToolStripMenuItem.Name = "openFarmToolStripMenuItem";
            this.openFarmToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.openFarmToolStripMenuItem.Text = "&Open Farm";
            this.openFarmToolStripMenuItem.Click += new System.EventHandler(this.openFarmToolStripMenuItem_Click);
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eggToolStripMenuItem,
            this.pairingToolStripMenuItem,
            this.birdToolStripMenuItem,
            this.weighingToolStripMenuItem,
            this.ownerToolStripMenuItem,
            this.userToolStripMenuItem,
            this.locationToolStripMenuItem,
            this.eggTreatmentToolStripMenuItem,
            this.incubatorHatcherToolStripMenuItem,
            this.tempratureHumditityReadingToolStripMenuItem});
            this.newToolStripMenuItem.Enabled = false;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.newToolStripMenuItem.Text = "&New";
            // 
            // eggToolStripMenuItem
            // 
            this.eggToolStripMenuItem.Enabled = false;
            this.eggToolStripMenuItem.Name = "eggToolStripMenuItem";
            this.eggToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.eggToolStripMenuItem.Text = "Egg";
            this.eggToolStripMenuItem.Visible = false;
            this.eggToolStripMenuItem.Click += new System.EventHandler(this.eggToolStripMenuItem_Click);
            // 
            // pairingToolStripMenuItem
            // 
            this.pairingToolStripMenuItem.Enabled = false;
            this.pairingToolStripMenuItem.Name = "pairingToolStripMenuItem";
            this.pairingToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.pairingToolStripMenuItem.Text = "Grouping";
            this.pairingToolStripMenuItem.Visible = false;
            this.pairingToolStripMenuItem.Click += new System.EventHandler(this.pairingToolStripMenuItem_Click);
            // 
            // birdToolStripMenuItem
            // 
            this.birdToolStripMenuItem.Enabled = false;
            this.birdToolStripMenuItem.Name = "birdToolStripMenuItem";
            this.birdToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.birdToolStripMenuItem.Text = "Bird";
            this.birdToolStripMenuItem.Visible = false;
            this.birdToolStripMenuItem.Click += new System.EventHandler(this.birdToolStripMenuItem_Click);
            // 
            // weighingToolStripMenuItem
            // 
            this.weighingToolStripMenuItem.Enabled = false;
            this.weighingToolStripMenuItem.Name = "weighingToolStripMenuItem";
            this.weighingToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.weighingToolStripMenuItem.Text = "Bird Weighing";
            this.weighingToolStripMenuItem.Visible = false;
            this.weighingToolStripMenuItem.Click += new System.EventHandler(this.weighingToolStripMenuItem_Click);
            // 
            // ownerToolStripMenuItem
            // 
            this.ownerToolStripMenuItem.Enabled = false;
            this.ownerToolStripMenuItem.Name = "ownerToolStripMenuItem";
            this.ownerToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.ownerToolStripMenuItem.Text = "Owner";
            this.ownerToolStripMenuItem.Visible = false;
            this.ownerToolStripMenuItem.Click += new System.EventHandler(this.ownerToolStripMenuItem_Click);
            // 
            // userToolStripMenuItem
            // 
            this.userToolStripMenuItem.Enabled = false;
            this.userToolStripMenuItem.Name = "userToolStripMenuItem";
            this.userToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.userToolStripMenuItem.Text = "User";
            this.userToolStripMenuItem.Visible = false;
            this.userToolStripMenuItem.Click += new System.EventHandler(this.userToolStripMenuItem_Click);
            // 
            // locationToolStripMenuItem
            // 
            this.locationToolStripMenuItem.Enabled = false;
            this.locationToolStripMenuItem.Name = "locationToolStripMenuItem";
            this.locationToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.locationToolStripMenuItem.Text = "Location";
            this.locationToolStripMenuItem.Visible = false;
            this.locationToolStripMenuItem.Click += new System.EventHandler(this.locationToolStripMenuItem_Click);
            // 
            // eggTreatmentToolStripMenuItem
            // 
            this.eggTreatmentToolStripMenuItem.Enabled = false;
            this.eggTreatmentToolStripMenuItem.Name = "eggTreatmentToolStripMenuItem";
            this.eggTreatmentToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.eggTreatmentToolStripMenuItem.Text = "Egg Treatment";
            this.eggTreatmentToolStripMenuItem.Visible = false;
            this.eggTreatmentToolStripMenuItem.Click += new System.EventHandler(this.eggTreatmentToolStripMenuItem_Click);
            // 
            // incubatorHatcherToolStripMenuItem
            // 
            this.incubatorHatcherToolStripMenuItem.Enabled = false;
            this.incubatorHatcherToolStripMenuItem.Name = "incubatorHatcherToolStripMenuItem";
            this.incubatorHatcherToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.incubatorHatcherToolStripMenuItem.Text = "Incubator/Hatcher/Batcher";
            this.incubatorHatcherToolStripMenuItem.Visible = false;
            this.incubatorHatcherToolStripMenuItem.Click += new System.EventHandler(this.incubatorHatcherToolStripMenuItem_Click);
            // 
            // tempratureHumditityReadingToolStripMenuItem
            // 
            this.tempratureHumditityReadingToolStripMenuItem.Enabled = false;
            this.tempratureHumditityReadingToolStripMenuItem.Name = "tempratureHumditityReadingToolStripMenuItem";
            this.tempratureHumditityReadingToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.tempratureHumditityReadingToolStripMenuItem.Text = "Temprature/Humditity Reading";
            this.tempratureHumditityReadingToolStripMenuItem.Visible = false;
            this.tempratureHumditityReadingToolStripMenuItem.Click += new System.EventHandler(this.tempratureHumditityReadingToolStripMenuItem_Click);
            // 
            // transferToolStripMenuItem
            // 
            this.transferToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eggToolStripMenuItem2,
            this.birdToolStripMenuItem2});
            this.transferToolStripMenuItem.Enabled = false;
            this.transferToolStripMenuItem.Name = "transferToolStripMenuItem";
            this.transferToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.transferToolStripMenuItem.Text = "&Transfer";
            this.transferToolStripMenuItem.Visible = false;
            // 
            // eggToolStripMenuItem2
            // 
            this.eggToolStripMenuItem2.Enabled = false;
            this.eggToolStripMenuItem2.Name = "eggToolStripMenuItem2";
            this.eggToolStripMenuItem2.Size = new System.Drawing.Size(95, 22);
            this.eggToolStripMenuItem2.Text = "Egg";
            this.eggToolStripMenuItem2.Visible = false;
            this.eggToolStripMenuItem2.Click += new System.EventHandler(this.eggToolStripMenuItem2_Click);
            // 
            // birdToolStripMenuItem2
            // 
            this.birdToolStripMenuItem2.Enabled = false;
            this.birdToolStripMenuItem2.Name = "birdToolStripMenuItem2";
            this.birdToolStripMenuItem2.Size = new System.Drawing.Size(95, 22);
            this.birdToolStripMenuItem2.Text = "Bird";
            this.birdToolStripMenuItem2.Visible = false;
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.preferencesToolStripMenuItem,
            this.permissionsToolStripMenuItem,
            this.farmToolStripMenuItem1,
            this.ownerToolStripMenuItem1,
            this.userToolStripMenuItem1,
            this.eggToolStripMenuItem1,
            this.birdToolStripMenuItem1});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // preferencesToolStripMenuItem
            // 
            this.preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
            this.preferencesToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.preferencesToolStripMenuItem.Text = "&Preferences";
            this.preferencesToolStripMenuItem.Click += new System.EventHandler(this.preferencesToolStripMenuItem_Click);
            // 
            // permissionsToolStripMenuItem
            // 
            this.permissionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accessToolStripMenuItem,
            this.rankToolStripMenuItem});
            this.permissionsToolStripMenuItem.Enabled = false;
            this.permissionsToolStripMenuItem.Name = "permissionsToolStripMenuItem";
            this.permissionsToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.permissionsToolStripMenuItem.Text = "Permissions";
            this.permissionsToolStripMenuItem.Visible = false;
            // 
            // accessToolStripMenuItem
            // 
            this.accessToolStripMenuItem.Name = "accessToolStripMenuItem";
            this.accessToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.accessToolStripMenuItem.Text = "Access";
            this.accessToolStripMenuItem.Click += new System.EventHandler(this.accessToolStripMenuItem_Click_1);
            // 
            // rankToolStripMenuItem
            // 
            this.rankToolStripMenuItem.Name = "rankToolStripMenuItem";
            this.rankToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.rankToolStripMenuItem.Text = "Rank";
            this.rankToolStripMenuItem.Click += new System.EventHandler(this.rankToolStripMenuItem_Click);
            // 
            // farmToolStripMenuItem1
            // 
            this.farmToolStripMenuItem1.Enabled = false;
            this.farmToolStripMenuItem1.Name = "farmToolStripMenuItem1";
            this.farmToolStripMenuItem1.Size = new System.Drawing.Size(137, 22);
            this.farmToolStripMenuItem1.Text = "Farm";
            this.farmToolStripMenuItem1.Visible = false;
            this.farmToolStripMenuItem1.Click += new System.EventHandler(this.farmToolStripMenuItem1_Click);
            // 
            // ownerToolStripMenuItem1
            // 
            this.ownerToolStripMenuItem1.Enabled = false;
            this.ownerToolStripMenuItem1.Name = "ownerToolStripMenuItem1";
            this.ownerToolStripMenuItem1.Size = new System.Drawing.Size(137, 22);
            this.ownerToolStripMenuItem1.Text = "Owner";
            this.ownerToolStripMenuItem1.Visible = false;
            this.ownerToolStripMenuItem1.Click += new System.EventHandler(this.ownerToolStripMenuItem1_Click);
            // 
            // userToolStripMenuItem1
            // 
            this.userToolStripMenuItem1.Enabled = false;
            this.userToolStripMenuItem1.Name = "userToolStripMenuItem1";
            this.userToolStripMenuItem1.Size = new System.Drawing.Size(137, 22);
            this.userToolStripMenuItem1.Text = "User";
            this.userToolStripMenuItem1.Visible = false;
            this.userToolStripMenuItem1.Click += new System.EventHandler(this.userToolStripMenuItem1_Click);
            // 
            // eggToolStripMenuItem1
            // 
            this.eggToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addHatchedBirdToolStripMenuItem,
            this.addWeightToolStripMenuItem,
            this.addToBatcherToolStripMenuItem,
            this.addToIncubatorToolStripMenuItem,
            this.addToHactherToolStripMenuItem,
            this.editBatcherDataToolStripMenuItem,
            this.editIncbationDateToolStripMenuItem,
            this.editHatcherDataToolStripMenuItem,
            this.changeStatusToolStripMenuItem});
            this.eggToolStripMenuItem1.Enabled = false;
            this.eggToolStripMenuItem1.Name = "eggToolStripMenuItem1";
            this.eggToolStripMenuItem1.Size = new System.Drawing.Size(137, 22);
            this.eggToolStripMenuItem1.Text = "Egg";
            this.eggToolStripMenuItem1.Visible = false;
            // 
            // addHatchedBirdToolStripMenuItem
            // 
            this.addHatchedBirdToolStripMenuItem.Enabled = false;
            this.addHatchedBirdToolStripMenuItem.Name = "addHatchedBirdToolStripMenuItem";
            this.addHatchedBirdToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.addHatchedBirdToolStripMenuItem.Text = "Add Hatched Bird";
            this.addHatchedBirdToolStripMenuItem.Visible = false;
            this.addHatchedBirdToolStripMenuItem.Click += new System.EventHandler(this.addHatchedBirdToolStripMenuItem_Click);
            // 
            // addWeightToolStripMenuItem
            // 
            this.addWeightToolStripMenuItem.Enabled = false;
            this.addWeightToolStripMenuItem.Name = "addWeightToolStripMenuItem";
            this.addWeightToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.addWeightToolStripMenuItem.Text = "Add Weight";
            this.addWeightToolStripMenuItem.Visible = false;
            this.addWeightToolStripMenuItem.Click += new System.EventHandler(this.addWeightToolStripMenuItem_Click);
            // 
            // addToBatcherToolStripMenuItem
            // 
            this.addToBatcherToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.addToBatcherToolStripMenuItem.Enabled = false;
            this.addToBatcherToolStripMenuItem.Name = "addToBatcherToolStripMenuItem";
            this.addToBatcherToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.addToBatcherToolStripMenuItem.Text = "Add to Batcher";
            this.addToBatcherToolStripMenuItem.Visible = false;
            this.addToBatcherToolStripMenuItem.Click += new System.EventHandler(this.addToBatcherToolStripMenuItem_Click);
            // 
            // addToIncubatorToolStripMenuItem
            // 
            this.addToIncubatorToolStripMenuItem.Enabled = false;
            this.addToIncubatorToolStripMenuItem.Name = "addToIncubatorToolStripMenuItem";
            this.addToIncubatorToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.addToIncubatorToolStripMenuItem.Text = "Add to Incubator";
            this.addToIncubatorToolStripMenuItem.Visible = false;
            this.addToIncubatorToolStripMenuItem.Click += new System.EventHandler(this.addToIncubatorToolStripMenuItem_Click);
            // 
            // addToHactherToolStripMenuItem
            // 
            this.addToHactherToolStripMenuItem.Enabled = false;
            this.addToHactherToolStripMenuItem.Name = "addToHactherToolStripMenuItem";
            this.addToHactherToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.addToHactherToolStripMenuItem.Text = "Add to Hacther";
            this.addToHactherToolStripMenuItem.Visible = false;
            this.addToHactherToolStripMenuItem.Click += new System.EventHandler(this.addToHactherToolStripMenuItem_Click);
            // 
            // editBatcherDataToolStripMenuItem
            // 
            this.editBatcherDataToolStripMenuItem.Enabled = false;
            this.editBatcherDataToolStripMenuItem.Name = "editBatcherDataToolStripMenuItem";
            this.editBatcherDataToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.editBatcherDataToolStripMenuItem.Text = "Edit Batcher Data";
            this.editBatcherDataToolStripMenuItem.Visible = false;
            this.editBatcherDataToolStripMenuItem.Click += new System.EventHandler(this.editBatcherDataToolStripMenuItem_Click);
            // 
            // editIncbationDateToolStripMenuItem
            // 
            this.editIncbationDateToolStripMenuItem.Enabled = false;
            this.editIncbationDateToolStripMenuItem.Name = "editIncbationDateToolStripMenuItem";
            this.editIncbationDateToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.editIncbationDateToolStripMenuItem.Text = "Edit Incbation Data";
            this.editIncbationDateToolStripMenuItem.Visible = false;
            this.editIncbationDateToolStripMenuItem.Click += new System.EventHandler(this.editIncbationDateToolStripMenuItem_Click);
            // 
            // editHatcherDataToolStripMenuItem
            // 
            this.editHatcherDataToolStripMenuItem.Enabled = false;
            this.editHatcherDataToolStripMenuItem.Name = "editHatcherDataToolStripMenuItem";
            this.editHatcherDataToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.editHatcherDataToolStripMenuItem.Text = "Edit Hatcher Data";
            this.editHatcherDataToolStripMenuItem.Visible = false;
            this.editHatcherDataToolStripMenuItem.Click += new System.EventHandler(this.editHatcherDataToolStripMenuItem_Click);
            // 
            // changeStatusToolStripMenuItem
            // 
            this.changeStatusToolStripMenuItem.Enabled = false;
            this.changeStatusToolStripMenuItem.Name = "changeStatusToolStripMenuItem";
            this.changeStatusToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.changeStatusToolStripMenuItem.Text = "Change Status";
            this.changeStatusToolStripMenuItem.Visible = false;
            this.changeStatusToolStripMenuItem.Click += new System.EventHandler(this.changeStatusToolStripMenuItem_Click);
            // 
            // birdToolStripMenuItem1
            // 
            this.birdToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeTrackingIDNameToolStripMenuItem});
            this.birdToolStripMenuItem1.Enabled = false;
            this.birdToolStripMenuItem1.Name = "birdToolStripMenuItem1";
            this.birdToolStripMenuItem1.Size = new System.Drawing.Size(137, 22);
            this.birdToolStripMenuItem1.Text = "Bird";
            this.birdToolStripMenuItem1.Visible = false;
            // 
            // changeTrackingIDNameToolStripMenuItem
            // 
            this.changeTrackingIDNameToolStripMenuItem.Enabled = false;
            this.changeTrackingIDNameToolStripMenuItem.Name = "changeTrackingIDNameToolStripMenuItem";
            this.changeTrackingIDNameToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.changeTrackingIDNameToolStripMenuItem.Text = "Change Information";
            this.changeTrackingIDNameToolStripMenuItem.Visible = false;
            this.changeTrackingIDNameToolStripMenuItem.Click += new System.EventHandler(this.changeTrackingIDNameToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.requestPasswordResetToolStripMenuItem,
            this.changePasswordToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // requestPasswordResetToolStripMenuItem
            // 
            this.requestPasswordResetToolStripMenuItem.Name = "requestPasswordResetToolStripMenuItem";
            this.requestPasswordResetToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.requestPasswordResetToolStripMenuItem.Text = "Request Password Reset";
            this.requestPasswordResetToolStripMenuItem.Click += new System.EventHandler(this.requestPasswordResetToolStripMenuItem_Click);
            // 
            // changePasswordToolStripMenuItem
            // 
            this.changePasswordToolStripMenuItem.Enabled = false;
            this.changePasswordToolStripMenuItem.Name = "changePasswordToolStripMenuItem";
            this.changePasswordToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.changePasswordToolStripMenuItem.Text = "Change Password";
            this.changePasswordToolStripMenuItem.Visible = false;
            this.changePasswordToolStripMenuItem.Click += new System.EventHandler(this.changePasswordToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeLogToolStripMenuItem});
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "&About";
            // 
            // changeLogToolStripMenuItem
            // 
            this.changeLogToolStripMenuItem.Enabled = false;
            this.changeLogToolStripMenuItem.Name = "changeLogToolStripMenuItem";
            this.changeLogToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.changeLogToolStripMenuItem.Text = "Change Log";
            this.changeLogToolStripMenuItem.Visible = false;
            // 
            // developmentToolStripMenuItem
            // 
            this.developmentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reportABugToolStripMenuItem,
            this.enterASuggestionToolStripMenuItem});
            this.developmentToolStripMenuItem.Name = "developmentToolStripMenuItem";
            this.developmentToolStripMenuItem.Size = new System.Drawing.Size(90, 20);
            this.developmentToolStripMenuItem.Text = "Development";
            // 
            // reportABugToolStripMenuItem
            // 
            this.reportABugToolStripMenuItem.Name = "reportABugToolStripMenuItem";
            this.reportABugToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.reportABugToolStripMenuItem.Text = "Report a Bug";
            this.reportABugToolStripMenuItem.Click += new System.EventHandler(this.reportABugToolStripMenuItem_Click);
            // 
            // enterASuggestionToolStripMenuItem
            // 
            this.enterASuggestionToolStripMenuItem.Name = "enterASuggestionToolStripMenuItem";
            this.enterASuggestionToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.enterASuggestionToolStripMenuItem.Text = "Enter a Suggestion";
            this.enterASuggestionToolStripMenuItem.Click += new System.EventHandler(this.enterASuggestionToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 532);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(776, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // cbRemote
            // 
            this.cbRemote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbRemote.AutoSize = true;
            this.cbRemote.Checked = true;
            this.cbRemote.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRemote.Location = new System.Drawing.Point(701, 512);
            this.cbRemote.Name = "cbRemote";
            this.cbRemote.Size = new System.Drawing.Size(63, 17);
            this.cbRemote.TabIndex = 2;
            this.cbRemote.Text = "Remote";
            this.cbRemote.UseVisualStyleBackColor = true;
            // 
            // cbFarm
            // 
            this.cbFarm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbFarm.Enabled = false;
            this.cbFarm.FormattingEnabled = true;
            this.cbFarm.Location = new System.Drawing.Point(60, 37);
            this.cbFarm.Name = "cbFarm";
            this.cbFarm.Size = new System.Drawing.Size(678, 21);
            this.cbFarm.TabIndex = 21;
            this.cbFarm.SelectedIndexChanged += new System.EventHandler(this.cbFarm_SelectedIndexChanged);
            // 
            // cbOwner
            // 
            this.cbOwner.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbOwner.Enabled = false;
            this.cbOwner.FormattingEnabled = true;
            this.cbOwner.Location = new System.Drawing.Point(60, 10);
            this.cbOwner.Name = "cbOwner";
            this.cbOwner.Size = new System.Drawing.Size(678, 21);
            this.cbOwner.TabIndex = 20;
            this.cbOwner.SelectedIndexChanged += new System.EventHandler(this.cbOwner_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Farm";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "Owner";
            // 
            // cbReport
            // 
            this.cbReport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbReport.Enabled = false;
            this.cbReport.FormattingEnabled = true;
            this.cbReport.Items.AddRange(new object[] {
            "Egg Overview Report",
            "Egg Incubation Report",
            "Egg Hatcher Report",
            "Eggs Past Incubation Date",
            "Bird Overview Report",
            "Egg Complete Info"});
            this.cbReport.Location = new System.Drawing.Point(60, 95);
            this.cbReport.Name = "cbReport";
            this.cbReport.Size = new System.Drawing.Size(591, 21);
            this.cbReport.TabIndex = 23;
            this.cbReport.SelectedIndexChanged += new System.EventHandler(this.cbReport_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 98);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "Report";
            // 
            // btnViewReport
            // 
            this.btnViewReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnViewReport.Enabled = false;
            this.btnViewReport.Location = new System.Drawing.Point(657, 64);
            this.btnViewReport.Name = "btnViewReport";
            this.btnViewReport.Size = new System.Drawing.Size(81, 23);
            this.btnViewReport.TabIndex = 24;
            this.btnViewReport.Text = "Run Report";
            this.btnViewReport.UseVisualStyleBackColor = true;
            this.btnViewReport.Click += new System.EventHandler(this.btnViewReport_Click);
            // 
            // lvReport
            // 
            this.lvReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvReport.FullRowSelect = true;
            this.lvReport.GridLines = true;
            this.lvReport.Location = new System.Drawing.Point(9, 127);
            this.lvReport.MultiSelect = false;
            this.lvReport.Name = "lvReport";
            this.lvReport.Size = new System.Drawing.Size(729, 302);
            this.lvReport.TabIndex = 25;
            this.lvReport.UseCompatibleStateImageBehavior = false;
            this.lvReport.View = System.Windows.Forms.View.Details;
            this.lvReport.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvReport_ColumnClick);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabQuickFunk);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(12, 27);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(752, 479);
            this.tabControl1.TabIndex = 26;
            // 
            // tabQuickFunk
            // 
            this.tabQuickFunk.Controls.Add(this.tableLayoutPanel1);
            this.tabQuickFunk.Location = new System.Drawing.Point(4, 22);
            this.tabQuickFunk.Name = "tabQuickFunk";
            this.tabQuickFunk.Padding = new System.Windows.Forms.Padding(3);
            this.tabQuickFunk.Size = new System.Drawing.Size(744, 453);
            this.tabQuickFunk.TabIndex = 3;
            this.tabQuickFunk.Text = "Quick Functions";
            this.tabQuickFunk.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(738, 447);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox7);
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(178, 441);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Egg";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnChangeEggStatus);
            this.groupBox7.Controls.Add(this.btnAddEggWeight);
            this.groupBox7.Location = new System.Drawing.Point(6, 356);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(166, 77);
            this.groupBox7.TabIndex = 11;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Egg Updates";
            // 
            // btnChangeEggStatus
            // 
            this.btnChangeEggStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChangeEggStatus.Enabled = false;
            this.btnChangeEggStatus.Location = new System.Drawing.Point(6, 19);
            this.btnChangeEggStatus.Name = "btnChangeEggStatus";
            this.btnChangeEggStatus.Size = new System.Drawing.Size(154, 23);
            this.btnChangeEggStatus.TabIndex = 4;
            this.btnChangeEggStatus.Text = "Change Status";
            this.btnChangeEggStatus.UseVisualStyleBackColor = true;
            this.btnChangeEggStatus.Visible = false;
            this.btnChangeEggStatus.Click += new System.EventHandler(this.changeStatusToolStripMenuItem_Click);
            // 
            // btnAddEggWeight
            // 
            this.btnAddEggWeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddEggWeight.Enabled = false;
            this.btnAddEggWeight.Location = new System.Drawing.Point(6, 48);
            this.btnAddEggWeight.Name = "btnAddEggWeight";
            this.btnAddEggWeight.Size = new System.Drawing.Size(154, 23);
            this.btnAddEggWeight.TabIndex = 6;
            this.btnAddEggWeight.Text = "Add Weight";
            this.btnAddEggWeight.UseVisualStyleBackColor = true;
            this.btnAddEggWeight.Visible = false;
            this.btnAddEggWeight.Click += new System.EventHandler(this.addWeightToolStripMenuItem_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnAddToHatcher);
            this.groupBox6.Controls.Add(this.btnEditHatcherData);
            this.groupBox6.Location = new System.Drawing.Point(6, 272);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(166, 78);
            this.groupBox6.TabIndex = 10;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Hatcher";
            // 
            // btnAddToHatcher
            // 
            this.btnAddToHatcher.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddToHatcher.Enabled = false;
            this.btnAddToHatcher.Location = new System.Drawing.Point(6, 19);
            this.btnAddToHatcher.Name = "btnAddToHatcher";
            this.btnAddToHatcher.Size = new System.Drawing.Size(154, 23);
            this.btnAddToHatcher.TabIndex = 3;
            this.btnAddToHatcher.Text = "Add to Hatcher";
            this.btnAddToHatcher.UseVisualStyleBackColor = true;
            this.btnAddToHatcher.Visible = false;
            this.btnAddToHatcher.Click += new System.EventHandler(this.addToHactherToolStripMenuItem_Click);
            // 
            // btnEditHatcherData
            // 
            this.btnEditHatcherData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditHatcherData.Enabled = false;
            this.btnEditHatcherData.Location = new System.Drawing.Point(6, 48);
            this.btnEditHatcherData.Name = "btnEditHatcherData";
            this.btnEditHatcherData.Size = new System.Drawing.Size(154, 23);
            this.btnEditHatcherData.TabIndex = 9;
            this.btnEditHatcherData.Text = "Edit Hatcher Data";
            this.btnEditHatcherData.UseVisualStyleBackColor = true;
            this.btnEditHatcherData.Visible = false;
            this.btnEditHatcherData.Click += new System.EventHandler(this.editHatcherDataToolStripMenuItem_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnAddToIncubator);
            this.groupBox5.Controls.Add(this.btnEditIncubatorData);
            this.groupBox5.Location = new System.Drawing.Point(6, 187);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(166, 79);
            this.groupBox5.TabIndex = 9;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Incubator";
            // 
            // btnAddToIncubator
            // 
            this.btnAddToIncubator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddToIncubator.Enabled = false;
            this.btnAddToIncubator.Location = new System.Drawing.Point(6, 19);
            this.btnAddToIncubator.Name = "btnAddToIncubator";
            this.btnAddToIncubator.Size = new System.Drawing.Size(154, 23);
            this.btnAddToIncubator.TabIndex = 2;
            this.btnAddToIncubator.Text = "Add to Incubator";
            this.btnAddToIncubator.UseVisualStyleBackColor = true;
            this.btnAddToIncubator.Visible = false;
            this.btnAddToIncubator.Click += new System.EventHandler(this.addToIncubatorToolStripMenuItem_Click);
            // 
            // btnEditIncubatorData
            // 
            this.btnEditIncubatorData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditIncubatorData.Enabled = false;
            this.btnEditIncubatorData.Location = new System.Drawing.Point(6, 48);
            this.btnEditIncubatorData.Name = "btnEditIncubatorData";
            this.btnEditIncubatorData.Size = new System.Drawing.Size(154, 23);
            this.btnEditIncubatorData.TabIndex = 8;
            this.btnEditIncubatorData.Text = "Edit Incubator Data";
            this.btnEditIncubatorData.UseVisualStyleBackColor = true;
            this.btnEditIncubatorData.Visible = false;
            this.btnEditIncubatorData.Click += new System.EventHandler(this.editIncbationDateToolStripMenuItem_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnAddToBatcher);
            this.groupBox4.Controls.Add(this.btnEditBatcherData);
            this.groupBox4.Location = new System.Drawing.Point(6, 102);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(166, 79);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Batcher";
            // 
            // btnAddToBatcher
            // 
            this.btnAddToBatcher.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddToBatcher.Enabled = false;
            this.btnAddToBatcher.Location = new System.Drawing.Point(6, 19);
            this.btnAddToBatcher.Name = "btnAddToBatcher";
            this.btnAddToBatcher.Size = new System.Drawing.Size(154, 23);
            this.btnAddToBatcher.TabIndex = 1;
            this.btnAddToBatcher.Text = "Add to Batcher";
            this.btnAddToBatcher.UseVisualStyleBackColor = true;
            this.btnAddToBatcher.Visible = false;
            this.btnAddToBatcher.Click += new System.EventHandler(this.addToBatcherToolStripMenuItem_Click);
            // 
            // btnEditBatcherData
            // 
            this.btnEditBatcherData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditBatcherData.Enabled = false;
            this.btnEditBatcherData.Location = new System.Drawing.Point(6, 48);
            this.btnEditBatcherData.Name = "btnEditBatcherData";
            this.btnEditBatcherData.Size = new System.Drawing.Size(154, 23);
            this.btnEditBatcherData.TabIndex = 7;
            this.btnEditBatcherData.Text = "Edit Batcher Data";
            this.btnEditBatcherData.UseVisualStyleBackColor = true;
            this.btnEditBatcherData.Visible = false;
            this.btnEditBatcherData.Click += new System.EventHandler(this.editBatcherDataToolStripMenuItem_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.btnTransferEgg);
            this.groupBox3.Controls.Add(this.btnNewEgg);
            this.groupBox3.Location = new System.Drawing.Point(6, 19);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(166, 77);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Egg Additions";
            // 
            // btnTransferEgg
            // 
            this.btnTransferEgg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTransferEgg.Enabled = false;
            this.btnTransferEgg.Location = new System.Drawing.Point(6, 19);
            this.btnTransferEgg.Name = "btnTransferEgg";
            this.btnTransferEgg.Size = new System.Drawing.Size(154, 23);
            this.btnTransferEgg.TabIndex = 5;
            this.btnTransferEgg.Text = "Transfer Egg";
            this.btnTransferEgg.UseVisualStyleBackColor = true;
            this.btnTransferEgg.Visible = false;
            this.btnTransferEgg.Click += new System.EventHandler(this.eggToolStripMenuItem2_Click);
            // 
            // btnNewEgg
            // 
            this.btnNewEgg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewEgg.Enabled = false;
            this.btnNewEgg.Location = new System.Drawing.Point(6, 48);
            this.btnNewEgg.Name = "btnNewEgg";
            this.btnNewEgg.Size = new System.Drawing.Size(154, 23);
            this.btnNewEgg.TabIndex = 0;
            this.btnNewEgg.Text = "New Egg";
            this.btnNewEgg.UseVisualStyleBackColor = true;
            this.btnNewEgg.Visible = false;
            this.btnNewEgg.Click += new System.EventHandler(this.eggToolStripMenuItem_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.gbSeasonMgt);
            this.groupBox2.Controls.Add(this.groupBox9);
            this.groupBox2.Controls.Add(this.groupBox8);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(187, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(178, 441);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Bird";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.btnRemoveBird);
            this.groupBox9.Controls.Add(this.btnAddGrouping);
            this.groupBox9.Controls.Add(this.btnAddBirdWeight);
            this.groupBox9.Controls.Add(this.btnChangeTrackingID);
            this.groupBox9.Location = new System.Drawing.Point(6, 134);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(166, 143);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Bird Data";
            // 
            // btnRemoveBird
            // 
            this.btnRemoveBird.Enabled = false;
            this.btnRemoveBird.Location = new System.Drawing.Point(6, 106);
            this.btnRemoveBird.Name = "btnRemoveBird";
            this.btnRemoveBird.Size = new System.Drawing.Size(154, 23);
            this.btnRemoveBird.TabIndex = 14;
            this.btnRemoveBird.Text = "Remove Bird";
            this.btnRemoveBird.UseVisualStyleBackColor = true;
            this.btnRemoveBird.Visible = false;
            this.btnRemoveBird.Click += new System.EventHandler(this.btnRemoveBird_Click);
            // 
            // btnAddGrouping
            // 
            this.btnAddGrouping.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddGrouping.Enabled = false;
            this.btnAddGrouping.Location = new System.Drawing.Point(6, 77);
            this.btnAddGrouping.Name = "btnAddGrouping";
            this.btnAddGrouping.Size = new System.Drawing.Size(154, 23);
            this.btnAddGrouping.TabIndex = 13;
            this.btnAddGrouping.Text = "Add Grouping";
            this.btnAddGrouping.UseVisualStyleBackColor = true;
            this.btnAddGrouping.Visible = false;
            this.btnAddGrouping.Click += new System.EventHandler(this.pairingToolStripMenuItem_Click);
            // 
            // btnAddBirdWeight
            // 
            this.btnAddBirdWeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddBirdWeight.Enabled = false;
            this.btnAddBirdWeight.Location = new System.Drawing.Point(6, 48);
            this.btnAddBirdWeight.Name = "btnAddBirdWeight";
            this.btnAddBirdWeight.Size = new System.Drawing.Size(154, 23);
            this.btnAddBirdWeight.TabIndex = 12;
            this.btnAddBirdWeight.Text = "Add Weight";
            this.btnAddBirdWeight.UseVisualStyleBackColor = false;
            this.btnAddBirdWeight.Visible = false;
            this.btnAddBirdWeight.Click += new System.EventHandler(this.weighingToolStripMenuItem_Click);
            // 
            // btnChangeTrackingID
            // 
            this.btnChangeTrackingID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChangeTrackingID.Enabled = false;
            this.btnChangeTrackingID.Location = new System.Drawing.Point(6, 19);
            this.btnChangeTrackingID.Name = "btnChangeTrackingID";
            this.btnChangeTrackingID.Size = new System.Drawing.Size(154, 23);
            this.btnChangeTrackingID.TabIndex = 11;
            this.btnChangeTrackingID.Text = "Change Information";
            this.btnChangeTrackingID.UseVisualStyleBackColor = true;
            this.btnChangeTrackingID.Visible = false;
            this.btnChangeTrackingID.Click += new System.EventHandler(this.changeTrackingIDNameToolStripMenuItem_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.btnTransferBird);
            this.groupBox8.Controls.Add(this.btnAddNewBird);
            this.groupBox8.Controls.Add(this.btnBirdAddFromHatch);
            this.groupBox8.Location = new System.Drawing.Point(6, 19);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(166, 109);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Bird Additions";
            // 
            // btnTransferBird
            // 
            this.btnTransferBird.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTransferBird.Enabled = false;
            this.btnTransferBird.Location = new System.Drawing.Point(6, 77);
            this.btnTransferBird.Name = "btnTransferBird";
            this.btnTransferBird.Size = new System.Drawing.Size(154, 23);
            this.btnTransferBird.TabIndex = 13;
            this.btnTransferBird.Text = "Transfer Bird";
            this.btnTransferBird.UseVisualStyleBackColor = true;
            this.btnTransferBird.Visible = false;
            this.btnTransferBird.Click += new System.EventHandler(this.birdToolStripMenuItem_Click);
            // 
            // btnAddNewBird
            // 
            this.btnAddNewBird.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddNewBird.Enabled = false;
            this.btnAddNewBird.Location = new System.Drawing.Point(6, 48);
            this.btnAddNewBird.Name = "btnAddNewBird";
            this.btnAddNewBird.Size = new System.Drawing.Size(154, 23);
            this.btnAddNewBird.TabIndex = 12;
            this.btnAddNewBird.Text = "New Bird";
            this.btnAddNewBird.UseVisualStyleBackColor = true;
            this.btnAddNewBird.Visible = false;
            this.btnAddNewBird.Click += new System.EventHandler(this.birdToolStripMenuItem_Click);
            // 
            // btnBirdAddFromHatch
            // 
            this.btnBirdAddFromHatch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBirdAddFromHatch.Enabled = false;
            this.btnBirdAddFromHatch.Location = new System.Drawing.Point(6, 19);
            this.btnBirdAddFromHatch.Name = "btnBirdAddFromHatch";
            this.btnBirdAddFromHatch.Size = new System.Drawing.Size(154, 23);
            this.btnBirdAddFromHatch.TabIndex = 11;
            this.btnBirdAddFromHatch.Text = "Add from Hatch";
            this.btnBirdAddFromHatch.UseVisualStyleBackColor = true;
            this.btnBirdAddFromHatch.Visible = false;
            this.btnBirdAddFromHatch.Click += new System.EventHandler(this.addHatchedBirdToolStripMenuItem_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.cbSeason);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.btnSaveReport);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.lvReport);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.btnViewReport);
            this.tabPage1.Controls.Add(this.cbOwner);
            this.tabPage1.Controls.Add(this.cbReport);
            this.tabPage1.Controls.Add(this.cbFarm);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(744, 453);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General Reports";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // cbSeason
            // 
            this.cbSeason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSeason.FormattingEnabled = true;
            this.cbSeason.Location = new System.Drawing.Point(60, 64);
            this.cbSeason.Name = "cbSeason";
            this.cbSeason.Size = new System.Drawing.Size(591, 21);
            this.cbSeason.TabIndex = 28;
            this.cbSeason.SelectedIndexChanged += new System.EventHandler(this.cbSeason_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 69);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(43, 13);
            this.label8.TabIndex = 27;
            this.label8.Text = "Season";
            // 
            // btnSaveReport
            // 
            this.btnSaveReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveReport.Enabled = false;
            this.btnSaveReport.Location = new System.Drawing.Point(657, 93);
            this.btnSaveReport.Name = "btnSaveReport";
            this.btnSaveReport.Size = new System.Drawing.Size(81, 23);
            this.btnSaveReport.TabIndex = 26;
            this.btnSaveReport.Text = "Save Report";
            this.btnSaveReport.UseVisualStyleBackColor = true;
            this.btnSaveReport.Click += new System.EventHandler(this.btnSaveReport_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(744, 453);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Detailed Egg Report";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label7);
            this.tabPage3.Controls.Add(this.button1);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.listView1);
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Controls.Add(this.button2);
            this.tabPage3.Controls.Add(this.cbDBROwner);
            this.tabPage3.Controls.Add(this.cbDBRReport);
            this.tabPage3.Controls.Add(this.cbDBRFarm);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(744, 453);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Detailed Bird Reports";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 92);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 36;
            this.label7.Text = "Season";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(657, 60);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(81, 23);
            this.button1.TabIndex = 35;
            this.button1.Text = "Save Report";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 27;
            this.label4.Text = "Owner";
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(9, 116);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(729, 311);
            this.listView1.TabIndex = 34;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 13);
            this.label5.TabIndex = 28;
            this.label5.Text = "Farm";
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Enabled = false;
            this.button2.Location = new System.Drawing.Point(576, 60);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 33;
            this.button2.Text = "Run Report";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // cbDBROwner
            // 
            this.cbDBROwner.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbDBROwner.Enabled = false;
            this.cbDBROwner.FormattingEnabled = true;
            this.cbDBROwner.Location = new System.Drawing.Point(60, 8);
            this.cbDBROwner.Name = "cbDBROwner";
            this.cbDBROwner.Size = new System.Drawing.Size(678, 21);
            this.cbDBROwner.TabIndex = 29;
            // 
            // cbDBRReport
            // 
            this.cbDBRReport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbDBRReport.Enabled = false;
            this.cbDBRReport.FormattingEnabled = true;
            this.cbDBRReport.Items.AddRange(new object[] {
            "Egg Overview Report",
            "Egg Incubation Report",
            "Egg Hatcher Report",
            "Eggs Past Incubation Date",
            "Bird Overview Report"});
            this.cbDBRReport.Location = new System.Drawing.Point(60, 62);
            this.cbDBRReport.Name = "cbDBRReport";
            this.cbDBRReport.Size = new System.Drawing.Size(510, 21);
            this.cbDBRReport.TabIndex = 32;
            // 
            // cbDBRFarm
            // 
            this.cbDBRFarm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbDBRFarm.Enabled = false;
            this.cbDBRFarm.FormattingEnabled = true;
            this.cbDBRFarm.Location = new System.Drawing.Point(60, 35);
            this.cbDBRFarm.Name = "cbDBRFarm";
            this.cbDBRFarm.Size = new System.Drawing.Size(678, 21);
            this.cbDBRFarm.TabIndex = 30;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 31;
            this.label6.Text = "Report";
            // 
            // gbSeasonMgt
            // 
            this.gbSeasonMgt.Controls.Add(this.btnSeasonManage);
            this.gbSeasonMgt.Location = new System.Drawing.Point(6, 283);
            this.gbSeasonMgt.Name = "gbSeasonMgt";
            this.gbSeasonMgt.Size = new System.Drawing.Size(166, 100);
            this.gbSeasonMgt.TabIndex = 2;
            this.gbSeasonMgt.TabStop = false;
            this.gbSeasonMgt.Text = "Season";
            // 
            // btnSeasonManage
            // 
            this.btnSeasonManage.Location = new System.Drawing.Point(6, 19);
            this.btnSeasonManage.Name = "btnSeasonManage";
            this.btnSeasonManage.Size = new System.Drawing.Size(154, 23);
            this.btnSeasonManage.TabIndex = 0;
            this.btnSeasonManage.Text = "Manage Seasons";
            this.btnSeasonManage.UseVisualStyleBackColor = true;
            this.btnSeasonManage.Click += new System.EventHandler(this.btnSeasonManage_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 554);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.cbRemote);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(792, 592);
            this.Name = "Form1";
            this.Text = "Farm";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabQuickFunk.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.gbSeasonMgt.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eggToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pairingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem birdToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem weighingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripMenuItem openFarmToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem permissionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ownerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem farmToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ownerToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem accessToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rankToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem requestPasswordResetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changePasswordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem locationToolStripMenuItem;
        private System.Windows.Forms.CheckBox cbRemote;
        private System.Windows.Forms.ToolStripMenuItem eggTreatmentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem incubatorHatcherToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eggToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem addWeightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToIncubatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToHactherToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeStatusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transferToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eggToolStripMenuItem2;
        private System.Windows.Forms.ComboBox cbFarm;
        private System.Windows.Forms.ComboBox cbOwner;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbReport;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnViewReport;
        private System.Windows.Forms.ListView lvReport;
        private System.Windows.Forms.ToolStripMenuItem editIncbationDateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editHatcherDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editBatcherDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToBatcherToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ToolStripMenuItem preferencesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tempratureHumditityReadingToolStripMenuItem;
        private System.Windows.Forms.Button btnSaveReport;
        private System.Windows.Forms.ToolStripMenuItem developmentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportABugToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enterASuggestionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addHatchedBirdToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem birdToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem changeTrackingIDNameToolStripMenuItem;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ComboBox cbDBROwner;
        private System.Windows.Forms.ComboBox cbDBRReport;
        private System.Windows.Forms.ComboBox cbDBRFarm;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tabQuickFunk;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnEditHatcherData;
        private System.Windows.Forms.Button btnEditIncubatorData;
        private System.Windows.Forms.Button btnEditBatcherData;
        private System.Windows.Forms.Button btnAddEggWeight;
        private System.Windows.Forms.Button btnTransferEgg;
        private System.Windows.Forms.Button btnChangeEggStatus;
        private System.Windows.Forms.Button btnAddToHatcher;
        private System.Windows.Forms.Button btnAddToIncubator;
        private System.Windows.Forms.Button btnAddToBatcher;
        private System.Windows.Forms.Button btnNewEgg;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button btnAddGrouping;
        private System.Windows.Forms.Button btnAddBirdWeight;
        private System.Windows.Forms.Button btnChangeTrackingID;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button btnTransferBird;
        private System.Windows.Forms.Button btnAddNewBird;
        private System.Windows.Forms.Button btnBirdAddFromHatch;
        private System.Windows.Forms.ToolStripMenuItem birdToolStripMenuItem2;
        private System.Windows.Forms.ComboBox cbSeason;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnRemoveBird;
        private System.Windows.Forms.GroupBox gbSeasonMgt;
        private System.Windows.Forms.Button btnSeasonManage;
    }
}
