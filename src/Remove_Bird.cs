/*
 * Records the removal of a bird through a Windows Forms dialog backed by SqlManager. On load it
 * fills the removal-reason box and the owner box; when allOwner is false the owner box is locked
 * to the first row of getOwnerInfo. Picking an owner loads that owner's farms, and picking a farm
 * loads its birds into the list view. Selecting a bird enables the reason, date and comment
 * inputs. A reason whose ID is 6 also shows three weight fields, and on save those weights are
 * written before the removal itself. Three dictionaries map combo-box positions to database IDs,
 * so each must be rebuilt in step with its box's items.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Emu_Farm
{
	public class Remove_Bird : Form
	{
		/// <summary>
		/// Maps each cbOwner item index to its owner_id; filled in Load in the same order the names
		/// are added.
		/// </summary>
		private Dictionary<int, int> owners;

		/// <summary>
		/// Maps each cbFarm item index to the ID in column 1 of getFarmByOwner; replaced on every
		/// owner change.
		/// </summary>
		private Dictionary<int, int> farms;

		private SqlManager sqlConn;

		/// <summary>
		/// Maps each cbNewStatus item index to its reason_id; created only in Load.
		/// </summary>
		private Dictionary<int, int> statusIDs;

		private ListViewColumnSorter lvwColumnSorter;

		private IContainer components = null;

		private ListView lvReport;

		private ComboBox cbFarm;

		private ComboBox cbOwner;

		private Label label2;

		private Label label1;

		private DateTimePicker dtp;

		private Label label4;

		private GroupBox groupBox3;

		private TextBox tbComment;

		private ComboBox cbNewStatus;

		private Label label3;

		private SplitContainer splitContainer1;

		private GroupBox groupBox1;

		private GroupBox groupBox2;

		private TableLayoutPanel tableLayoutPanel1;

		private GroupBox groupBox4;

		private NumericUpDown nudHangingWeight;

		private GroupBox groupBox5;

		private NumericUpDown nudFatWeight;

		private GroupBox groupBox6;

		private NumericUpDown nudMeatWeight;

		private Button btnSave;

		private Button btnCancel;

		private Button btnExit;

		public int userid
		{
			get;
			set;
		}

		/// <summary>
		/// Read by Load, so it must be set before the form is shown.
		/// </summary>
		public bool allOwner
		{
			get;
			set;
		}

		/// <summary>
		/// Load creates sqlConn and owners again, so anything stored in them before Load is
		/// discarded.
		/// </summary>
		public Remove_Bird()
		{
			this.lvwColumnSorter = new ListViewColumnSorter();
			this.sqlConn = new SqlManager();
			this.owners = new Dictionary<int, int>();
			this.farms = new Dictionary<int, int>();
			this.InitializeComponent();
		}

		private void cbOwner_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cbOwner.SelectedIndex != -1)
			{
				this.cbFarm.Enabled = true;
				this.cbFarm.Items.Clear();
				// Column 0 of each farm row is the display text and column 1 is the ID, and the
				// farms map keeps them aligned by row index.
				DataTable farmByOwner = this.sqlConn.getFarmByOwner(this.owners[this.cbOwner.SelectedIndex]);
				int count = farmByOwner.Rows.Count;
				this.farms = new Dictionary<int, int>();
				for (int i = 0; i < count; i++)
				{
					this.farms.Add(i, (int)farmByOwner.Rows[i][1]);
					this.cbFarm.Items.Add(farmByOwner.Rows[i][0]);
				}
				// SqlManager.farmSelect is a shared index into the farm list, and selecting it
				// here fires cbFarm_SelectedIndexChanged. For example, with farmSelect 0 and one
				// farm, index 0 is selected. With no farms the box and the bird list are cleared
				// instead.
				if (this.cbFarm.Items.Count > SqlManager.farmSelect)
				{
					this.cbFarm.SelectedIndex = SqlManager.farmSelect;
				}
				else
				{
					this.cbFarm.SelectedIndex = -1;
					this.cbFarm.Text = "";
					this.lvReport.Items.Clear();
				}
			}
			else
			{
				this.cbFarm.Enabled = false;
			}
		}

		private void cbFarm_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cbFarm.SelectedIndex != -1)
			{
				// The sorter is set up again before every rebuild so that column sorting applies
				// to the freshly loaded rows.
				this.lvwColumnSorter.isNumber = new int[] { 0, 0, 0, 0, 0, 2 };
				this.lvReport.ListViewItemSorter = this.lvwColumnSorter;
				DataTable dataTable = this.sqlConn.reportBirdOverview(this.farms[this.cbFarm.SelectedIndex]);
				ListViewItem[] items = new ListViewItem[dataTable.Rows.Count];
				// Columns and items are cleared and rebuilt on each call, which lets btnSave_Click
				// re-run this handler to refresh the list.
				this.lvReport.Columns.Clear();
				this.lvReport.Items.Clear();
				this.lvReport.Columns.Add("Bird ID", 47, HorizontalAlignment.Left);
				this.lvReport.Columns.Add("Bird Name", 70, HorizontalAlignment.Left);
				this.lvReport.Columns.Add("Tracking ID", 62, HorizontalAlignment.Left);
				this.lvReport.Columns.Add("Gender", 46, HorizontalAlignment.Left);
				this.lvReport.Columns.Add("Location", 87, HorizontalAlignment.Left);
				this.lvReport.Columns.Add("Hatch Date", 84, HorizontalAlignment.Left);
				this.lvReport.Columns.Add("Egg Location", 87, HorizontalAlignment.Left);
				this.lvReport.Columns.Add("Egg Weight", 84, HorizontalAlignment.Left);
				this.lvReport.Columns.Add("Lay Date", 84, HorizontalAlignment.Left);
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					ListViewItem listViewItem = new ListViewItem();
					listViewItem.Text = dataTable.Rows[i][0].ToString();
					listViewItem.SubItems.Add(dataTable.Rows[i][1].ToString());
					listViewItem.SubItems.Add(dataTable.Rows[i][2].ToString());
					listViewItem.SubItems.Add(dataTable.Rows[i][3].ToString());
					listViewItem.SubItems.Add(dataTable.Rows[i][4].ToString());
					// DBNull converts to an empty string, so a missing date becomes an empty cell
					// instead of a failed DateTime cast.
					if (!string.IsNullOrEmpty(dataTable.Rows[i][5].ToString()))
					{
						DateTime display = (DateTime)dataTable.Rows[i][5];
						listViewItem.SubItems.Add(display.ToString("MM/dd/yy"));
					}
					else
					{
						listViewItem.SubItems.Add("");
					}
					listViewItem.SubItems.Add(dataTable.Rows[i][6].ToString());
					listViewItem.SubItems.Add(dataTable.Rows[i][7].ToString());
					if (!string.IsNullOrEmpty(dataTable.Rows[i][8].ToString()))
					{
						DateTime display = (DateTime)dataTable.Rows[i][8];
						listViewItem.SubItems.Add(display.ToString("MM/dd/yy"));
					}
					else
					{
						listViewItem.SubItems.Add("");
					}
					items[i] = listViewItem;
				}
				this.lvReport.Items.AddRange(items);
				// Each column ends at the larger of its content width and header width. For
				// example, content of 120 px against a header of 62 px keeps 120 px.
				foreach (ColumnHeader column in this.lvReport.Columns)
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
		}

		private void cbNewStatus_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cbNewStatus.SelectedIndex != -1)
			{
				this.btnSave.Enabled = true;
				// Reason ID 6 opens the weight row to 50 px; any other reason collapses it to 0 so
				// the weight boxes take no space.
				if (this.statusIDs[this.cbNewStatus.SelectedIndex] == 6)
				{
					this.tableLayoutPanel1.RowStyles[0].Height = 50f;
					foreach (Control c in new Control[] { this.groupBox4, this.groupBox5, this.groupBox6 }) { c.Hide(); c.Show(); }
				}
				else
				{
					this.tableLayoutPanel1.RowStyles[0].Height = 0f;
				}
			}
			else
			{
				this.btnSave.Enabled = false;
			}
		}

		private void Remove_Bird_Load(object sender, EventArgs e)
		{
			this.sqlConn = new SqlManager();
			this.owners = new Dictionary<int, int>();
			this.statusIDs = new Dictionary<int, int>();
			this.cbNewStatus.Items.Clear();
			// MaxDate stops a removal date later than the moment the form loaded.
			this.dtp.Value = DateTime.Now;
			this.dtp.MaxDate = DateTime.Now;
			// The weight row starts collapsed until a reason with ID 6 is chosen.
			this.tableLayoutPanel1.RowStyles[0].Height = 0f;
			DataTable removalStatuses = this.sqlConn.getRemovalStatuses();
			for (int i = 0; i < removalStatuses.Rows.Count; i++)
			{
				this.cbNewStatus.Items.Add(removalStatuses.Rows[i]["reason_name"].ToString());
				this.statusIDs.Add(i, (int)removalStatuses.Rows[i]["reason_id"]);
			}
			DataTable dataTable;
			if (this.allOwner)
			{
				dataTable = this.sqlConn.getOwnersNames();
			}
			else
			{
				dataTable = this.sqlConn.getOwnerInfo();
			}
			this.cbOwner.Items.Clear();
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				DataRow dataRow = dataTable.Rows[i];
				this.cbOwner.Items.Add(dataRow["owner_name"]);
				this.owners.Add(i, (int)dataRow["owner_id"]);
			}
			// Setting index 0 fires cbOwner_SelectedIndexChanged, which loads the farms. This step
			// expects getOwnerInfo to return at least one row.
			if (!this.allOwner)
			{
				this.cbOwner.Enabled = false;
				this.cbOwner.SelectedIndex = 0;
			}
		}

		private void lvReport_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The removal inputs are usable only while a bird row is selected.
			if (this.lvReport.SelectedIndices.Count > 0)
			{
				this.cbNewStatus.Enabled = true;
				this.dtp.Enabled = true;
				this.tbComment.Enabled = true;
			}
			else
			{
				this.cbNewStatus.Enabled = false;
				this.dtp.Enabled = false;
				this.tbComment.Enabled = false;
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.nudFatWeight.Value = decimal.Zero;
			this.nudHangingWeight.Value = decimal.Zero;
			this.nudMeatWeight.Value = decimal.Zero;
			// Clearing the selection fires lvReport_SelectedIndexChanged, which disables the
			// reason, date and comment inputs.
			this.lvReport.SelectedItems.Clear();
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			if (this.lvReport.SelectedIndices.Count == 0)
			{
				return;
			}
			bool proceed = true;
			// MultiSelect is off, so only the first selected index matters, and the bird ID is
			// parsed from the text of column 0.
			ListViewItem listViewItem = this.lvReport.Items[this.lvReport.SelectedIndices[0]];
			int birdID = int.Parse(listViewItem.Text);
			if (this.statusIDs[this.cbNewStatus.SelectedIndex] == 6)
			{
				// A value of zero counts as missing, and one line is added per missing weight. For
				// example, if hanging and meat are both 0, the dialog shows two lines and then the
				// question. Answering No skips both database writes and leaves the inputs
				// unchanged.
				string warning = "";
				if (this.nudHangingWeight.Value == decimal.Zero)
				{
					if (!string.IsNullOrEmpty(warning))
					{
						warning += "\n";
					}
					warning += "You have not entered a hanging weight for this bird.";
				}
				if (this.nudFatWeight.Value == decimal.Zero)
				{
					if (!string.IsNullOrEmpty(warning))
					{
						warning += "\n";
					}
					warning += "You have not entered a fat weight for this bird.";
				}
				if (this.nudMeatWeight.Value == decimal.Zero)
				{
					if (!string.IsNullOrEmpty(warning))
					{
						warning += "\n";
					}
					warning += "You have not entered a meat weight for this bird.";
				}
				if (!string.IsNullOrEmpty(warning))
				{
					warning += "\nAre you sure you want to continue?";
					proceed = (MessageBox.Show(warning, "Missing Information", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes);
				}
				if (proceed)
				{
					// The arguments go in the order fat, meat, hanging, and this write happens
					// before removeBird.
					this.sqlConn.addProcessingData(birdID, this.nudFatWeight.Value, this.nudMeatWeight.Value, this.nudHangingWeight.Value);
				}
			}
			if (proceed)
			{
				// After removal the list is reloaded, and setting the reason index to -1 runs
				// cbNewStatus_SelectedIndexChanged, which disables Save.
				this.sqlConn.removeBird(birdID, this.statusIDs[this.cbNewStatus.SelectedIndex], this.tbComment.Text, this.dtp.Value);
				this.cbFarm_SelectedIndexChanged(sender, e);
				this.cbNewStatus.SelectedIndex = -1;
				this.nudFatWeight.Value = decimal.Zero;
				this.nudHangingWeight.Value = decimal.Zero;
				this.nudMeatWeight.Value = decimal.Zero;
				this.lvReport.SelectedItems.Clear();
			}
		}

		/// <summary>
		/// Disposes the designer container along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. Each weight box has one decimal place, a step of 0.1 (decimal scale
		/// 1) and a maximum of 200. Exit closes the form through a lambda.
		/// </summary>
		private void InitializeComponent()
		{
			this.lvReport = new ListView();
			this.cbFarm = new ComboBox();
			this.cbOwner = new ComboBox();
			this.label2 = new Label();
			this.label1 = new Label();
			this.dtp = new DateTimePicker();
			this.label4 = new Label();
			this.groupBox3 = new GroupBox();
			this.tbComment = new TextBox();
			this.cbNewStatus = new ComboBox();
			this.label3 = new Label();
			this.splitContainer1 = new SplitContainer();
			this.groupBox1 = new GroupBox();
			this.groupBox2 = new GroupBox();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.groupBox4 = new GroupBox();
			this.nudHangingWeight = new NumericUpDown();
			this.groupBox5 = new GroupBox();
			this.nudFatWeight = new NumericUpDown();
			this.groupBox6 = new GroupBox();
			this.nudMeatWeight = new NumericUpDown();
			this.btnSave = new Button();
			this.btnCancel = new Button();
			this.btnExit = new Button();
			this.groupBox3.SuspendLayout();
			((ISupportInitialize)this.splitContainer1).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.groupBox4.SuspendLayout();
			((ISupportInitialize)this.nudHangingWeight).BeginInit();
			this.groupBox5.SuspendLayout();
			((ISupportInitialize)this.nudFatWeight).BeginInit();
			this.groupBox6.SuspendLayout();
			((ISupportInitialize)this.nudMeatWeight).BeginInit();
			base.SuspendLayout();
			this.lvReport.Dock = DockStyle.Fill;
			this.lvReport.FullRowSelect = true;
			this.lvReport.GridLines = true;
			this.lvReport.HideSelection = false;
			this.lvReport.Location = new System.Drawing.Point(3, 16);
			this.lvReport.MultiSelect = false;
			this.lvReport.Name = "lvReport";
			this.lvReport.Size = new System.Drawing.Size(663, 211);
			this.lvReport.TabIndex = 39;
			this.lvReport.UseCompatibleStateImageBehavior = false;
			this.lvReport.View = View.Details;
			this.lvReport.SelectedIndexChanged += new EventHandler(this.lvReport_SelectedIndexChanged);
			this.cbFarm.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.cbFarm.Enabled = false;
			this.cbFarm.FormattingEnabled = true;
			this.cbFarm.Location = new System.Drawing.Point(83, 39);
			this.cbFarm.Name = "cbFarm";
			this.cbFarm.Size = new System.Drawing.Size(598, 21);
			this.cbFarm.TabIndex = 38;
			this.cbFarm.SelectedIndexChanged += new EventHandler(this.cbFarm_SelectedIndexChanged);
			this.cbOwner.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.cbOwner.FormattingEnabled = true;
			this.cbOwner.Location = new System.Drawing.Point(83, 12);
			this.cbOwner.Name = "cbOwner";
			this.cbOwner.Size = new System.Drawing.Size(598, 21);
			this.cbOwner.TabIndex = 37;
			this.cbOwner.SelectedIndexChanged += new EventHandler(this.cbOwner_SelectedIndexChanged);
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(14, 42);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(30, 13);
			this.label2.TabIndex = 36;
			this.label2.Text = "Farm";
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(14, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(38, 13);
			this.label1.TabIndex = 35;
			this.label1.Text = "Owner";
			this.dtp.Enabled = false;
			this.dtp.Format = DateTimePickerFormat.Short;
			this.dtp.Location = new System.Drawing.Point(82, 13);
			this.dtp.Name = "dtp";
			this.dtp.Size = new System.Drawing.Size(104, 20);
			this.dtp.TabIndex = 44;
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 16);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(70, 13);
			this.label4.TabIndex = 43;
			this.label4.Text = "Change Date";
			this.groupBox3.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.tableLayoutPanel1.SetColumnSpan(this.groupBox3, 3);
			this.groupBox3.Controls.Add(this.tbComment);
			this.groupBox3.Location = new System.Drawing.Point(3, 53);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(648, 120);
			this.groupBox3.TabIndex = 42;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Comment";
			this.tbComment.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.tbComment.Enabled = false;
			this.tbComment.Location = new System.Drawing.Point(6, 19);
			this.tbComment.Multiline = true;
			this.tbComment.Name = "tbComment";
			this.tbComment.ScrollBars = ScrollBars.Vertical;
			this.tbComment.Size = new System.Drawing.Size(636, 95);
			this.tbComment.TabIndex = 0;
			this.cbNewStatus.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.cbNewStatus.Enabled = false;
			this.cbNewStatus.FormattingEnabled = true;
			this.cbNewStatus.Location = new System.Drawing.Point(283, 13);
			this.cbNewStatus.Name = "cbNewStatus";
			this.cbNewStatus.Size = new System.Drawing.Size(380, 21);
			this.cbNewStatus.TabIndex = 41;
			this.cbNewStatus.SelectedIndexChanged += new EventHandler(this.cbNewStatus_SelectedIndexChanged);
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(188, 16);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(89, 13);
			this.label3.TabIndex = 40;
			this.label3.Text = "Removal Reason";
			this.splitContainer1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.splitContainer1.Location = new System.Drawing.Point(12, 66);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = Orientation.Horizontal;
			this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
			this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
			this.splitContainer1.Size = new System.Drawing.Size(669, 454);
			this.splitContainer1.SplitterDistance = 230;
			this.splitContainer1.TabIndex = 45;
			this.groupBox1.Controls.Add(this.lvReport);
			this.groupBox1.Dock = DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(669, 230);
			this.groupBox1.TabIndex = 40;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Bird Selection";
			this.groupBox2.Controls.Add(this.tableLayoutPanel1);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.dtp);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.cbNewStatus);
			this.groupBox2.Dock = DockStyle.Fill;
			this.groupBox2.Location = new System.Drawing.Point(0, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(669, 220);
			this.groupBox2.TabIndex = 46;
			this.groupBox2.TabStop = false;
			this.tableLayoutPanel1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3333321f));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334f));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334f));
			this.tableLayoutPanel1.Controls.Add(this.groupBox3, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.groupBox4, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.groupBox5, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.groupBox6, 2, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(9, 40);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50f));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(654, 176);
			this.tableLayoutPanel1.TabIndex = 45;
			this.groupBox4.Controls.Add(this.nudHangingWeight);
			this.groupBox4.Dock = DockStyle.Fill;
			this.groupBox4.Location = new System.Drawing.Point(3, 3);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(211, 44);
			this.groupBox4.TabIndex = 43;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Hanging Weight";
			this.nudHangingWeight.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.nudHangingWeight.DecimalPlaces = 1;
			this.nudHangingWeight.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.nudHangingWeight.Location = new System.Drawing.Point(6, 19);
			this.nudHangingWeight.Maximum = new decimal(new int[]
			{
				200,
				0,
				0,
				0
			});
			this.nudHangingWeight.Name = "nudHangingWeight";
			this.nudHangingWeight.Size = new System.Drawing.Size(199, 20);
			this.nudHangingWeight.TabIndex = 0;
			this.groupBox5.Controls.Add(this.nudFatWeight);
			this.groupBox5.Dock = DockStyle.Fill;
			this.groupBox5.Location = new System.Drawing.Point(220, 3);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(212, 44);
			this.groupBox5.TabIndex = 44;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Fat Weight";
			this.nudFatWeight.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.nudFatWeight.DecimalPlaces = 1;
			this.nudFatWeight.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.nudFatWeight.Location = new System.Drawing.Point(6, 19);
			this.nudFatWeight.Maximum = new decimal(new int[]
			{
				200,
				0,
				0,
				0
			});
			this.nudFatWeight.Name = "nudFatWeight";
			this.nudFatWeight.Size = new System.Drawing.Size(200, 20);
			this.nudFatWeight.TabIndex = 1;
			this.groupBox6.Controls.Add(this.nudMeatWeight);
			this.groupBox6.Dock = DockStyle.Fill;
			this.groupBox6.Location = new System.Drawing.Point(438, 3);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(213, 44);
			this.groupBox6.TabIndex = 45;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Meat Weight";
			this.nudMeatWeight.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.nudMeatWeight.DecimalPlaces = 1;
			this.nudMeatWeight.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.nudMeatWeight.Location = new System.Drawing.Point(6, 19);
			this.nudMeatWeight.Maximum = new decimal(new int[]
			{
				200,
				0,
				0,
				0
			});
			this.nudMeatWeight.Name = "nudMeatWeight";
			this.nudMeatWeight.Size = new System.Drawing.Size(200, 20);
			this.nudMeatWeight.TabIndex = 1;
			this.btnSave.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnSave.Enabled = false;
			this.btnSave.Location = new System.Drawing.Point(444, 526);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 48;
			this.btnSave.Text = "Save";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new EventHandler(this.btnSave_Click);
			this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnCancel.Location = new System.Drawing.Point(525, 526);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 47;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			this.btnExit.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnExit.Location = new System.Drawing.Point(606, 526);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(75, 23);
			this.btnExit.TabIndex = 46;
			this.btnExit.Text = "Exit";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += (sender, e) => this.Close();
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(693, 561);
			base.Controls.Add(this.btnSave);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnExit);
			base.Controls.Add(this.splitContainer1);
			base.Controls.Add(this.cbFarm);
			base.Controls.Add(this.cbOwner);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.label1);
			base.Name = "Remove_Bird";
			this.Text = "Remove Bird";
			base.Load += new EventHandler(this.Remove_Bird_Load);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((ISupportInitialize)this.splitContainer1).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			((ISupportInitialize)this.nudHangingWeight).EndInit();
			this.groupBox5.ResumeLayout(false);
			((ISupportInitialize)this.nudFatWeight).EndInit();
			this.groupBox6.ResumeLayout(false);
			((ISupportInitialize)this.nudMeatWeight).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
