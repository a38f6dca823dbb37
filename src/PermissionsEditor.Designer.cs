using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Emu_Farm;

partial class PermissionsEditor
{
    private IContainer components = null;

    private ListView lvLevels;
    private CheckedListBox clbTypes;
    private Button btnDelete;
    private Label label1;
    private TextBox tbName;
    private Label label2;
    private ComboBox cbFarm;
    private Label label3;
    private NumericUpDown nudRank;
    private Button btnAdd;
    private Button btnExit;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        lvLevels = new ListView();
        clbTypes = new CheckedListBox();
        btnDelete = new Button();
        label1 = new Label();
        tbName = new TextBox();
        label2 = new Label();
        cbFarm = new ComboBox();
        label3 = new Label();
        nudRank = new NumericUpDown();
        btnAdd = new Button();
        btnExit = new Button();
        ((ISupportInitialize)nudRank).BeginInit();
        SuspendLayout();

        // lvLevels
        lvLevels.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        lvLevels.Columns.Add("Level", 150, HorizontalAlignment.Left);
        lvLevels.Columns.Add("Farm", 100, HorizontalAlignment.Left);
        lvLevels.Columns.Add("Rank", 50, HorizontalAlignment.Left);
        lvLevels.FullRowSelect = true;
        lvLevels.GridLines = true;
        lvLevels.HideSelection = false;
        lvLevels.Location = new Point(8, 8);
        lvLevels.MultiSelect = false;
        lvLevels.Name = "lvLevels";
        lvLevels.Size = new Size(310, 300);
        lvLevels.TabIndex = 0;
        lvLevels.UseCompatibleStateImageBehavior = false;
        lvLevels.View = View.Details;
        lvLevels.SelectedIndexChanged += lvLevels_SelectedIndexChanged;

        // clbTypes
        clbTypes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        clbTypes.CheckOnClick = true;
        clbTypes.Enabled = false;
        clbTypes.FormattingEnabled = true;
        clbTypes.Location = new Point(326, 8);
        clbTypes.Name = "clbTypes";
        clbTypes.Size = new Size(322, 334);
        clbTypes.TabIndex = 1;
        clbTypes.ItemCheck += clbTypes_ItemCheck;

        // btnDelete
        btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        btnDelete.Location = new Point(8, 314);
        btnDelete.Name = "btnDelete";
        btnDelete.Size = new Size(100, 23);
        btnDelete.TabIndex = 2;
        btnDelete.Text = "Delete Level";
        btnDelete.UseVisualStyleBackColor = true;
        btnDelete.Click += btnDelete_Click;

        // label1
        label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label1.AutoSize = true;
        label1.Location = new Point(5, 351);
        label1.Name = "label1";
        label1.Size = new Size(35, 13);
        label1.TabIndex = 3;
        label1.Text = "Name";

        // tbName
        tbName.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        tbName.Location = new Point(46, 348);
        tbName.Name = "tbName";
        tbName.Size = new Size(150, 20);
        tbName.TabIndex = 4;

        // label2
        label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label2.AutoSize = true;
        label2.Location = new Point(204, 351);
        label2.Name = "label2";
        label2.Size = new Size(30, 13);
        label2.TabIndex = 5;
        label2.Text = "Farm";

        // cbFarm
        cbFarm.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        cbFarm.FormattingEnabled = true;
        cbFarm.Location = new Point(240, 348);
        cbFarm.Name = "cbFarm";
        cbFarm.Size = new Size(180, 21);
        cbFarm.TabIndex = 6;

        // label3
        label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label3.AutoSize = true;
        label3.Location = new Point(428, 351);
        label3.Name = "label3";
        label3.Size = new Size(33, 13);
        label3.TabIndex = 7;
        label3.Text = "Rank";

        // nudRank
        nudRank.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        nudRank.Location = new Point(467, 348);
        nudRank.Maximum = 1000;
        nudRank.Name = "nudRank";
        nudRank.Size = new Size(60, 20);
        nudRank.TabIndex = 8;

        // btnAdd
        btnAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnAdd.Location = new Point(548, 347);
        btnAdd.Name = "btnAdd";
        btnAdd.Size = new Size(100, 23);
        btnAdd.TabIndex = 9;
        btnAdd.Text = "Add Level";
        btnAdd.UseVisualStyleBackColor = true;
        btnAdd.Click += btnAdd_Click;

        // btnExit
        btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnExit.Location = new Point(573, 385);
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(75, 23);
        btnExit.TabIndex = 10;
        btnExit.Text = "Close";
        btnExit.UseVisualStyleBackColor = true;
        btnExit.Click += btnExit_Click;

        // PermissionsEditor
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(660, 420);
        Controls.Add(btnExit);
        Controls.Add(btnAdd);
        Controls.Add(nudRank);
        Controls.Add(label3);
        Controls.Add(cbFarm);
        Controls.Add(label2);
        Controls.Add(tbName);
        Controls.Add(label1);
        Controls.Add(btnDelete);
        Controls.Add(clbTypes);
        Controls.Add(lvLevels);
        Name = "PermissionsEditor";
        Text = "Access Levels";
        Load += PermissionsEditor_Load;
        ((ISupportInitialize)nudRank).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
