using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Emu_Farm;

partial class PermissionsRankEditor
{
    private IContainer components = null;

    private ListView lvLevels;
    private Label label1;
    private NumericUpDown nudRank;
    private Button btnExit;
    private Button btnSave;
    private Button btnApply;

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
        label1 = new Label();
        nudRank = new NumericUpDown();
        btnExit = new Button();
        btnSave = new Button();
        btnApply = new Button();
        ((ISupportInitialize)nudRank).BeginInit();
        SuspendLayout();

        // lvLevels
        lvLevels.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        lvLevels.Columns.Add("Level", 200, HorizontalAlignment.Left);
        lvLevels.Columns.Add("Rank", 60, HorizontalAlignment.Left);
        lvLevels.FullRowSelect = true;
        lvLevels.GridLines = true;
        lvLevels.HideSelection = false;
        lvLevels.Location = new Point(8, 8);
        lvLevels.MultiSelect = false;
        lvLevels.Name = "lvLevels";
        lvLevels.Size = new Size(319, 250);
        lvLevels.TabIndex = 0;
        lvLevels.UseCompatibleStateImageBehavior = false;
        lvLevels.View = View.Details;
        lvLevels.SelectedIndexChanged += lvLevels_SelectedIndexChanged;

        // label1
        label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label1.AutoSize = true;
        label1.Location = new Point(5, 267);
        label1.Name = "label1";
        label1.Size = new Size(33, 13);
        label1.TabIndex = 1;
        label1.Text = "Rank";

        // nudRank
        nudRank.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        nudRank.Location = new Point(80, 264);
        nudRank.Maximum = 1000;
        nudRank.Name = "nudRank";
        nudRank.Size = new Size(247, 20);
        nudRank.TabIndex = 2;

        // btnExit
        btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnExit.Location = new Point(171, 290);
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(75, 23);
        btnExit.TabIndex = 4;
        btnExit.Text = "Cancel";
        btnExit.UseVisualStyleBackColor = true;
        btnExit.Click += btnExit_Click;

        // btnSave
        btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnSave.Location = new Point(90, 290);
        btnSave.Name = "btnSave";
        btnSave.Size = new Size(75, 23);
        btnSave.TabIndex = 3;
        btnSave.Text = "OK";
        btnSave.UseVisualStyleBackColor = true;
        btnSave.Click += btnSave_Click;

        // btnApply
        btnApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnApply.Location = new Point(252, 290);
        btnApply.Name = "btnApply";
        btnApply.Size = new Size(75, 23);
        btnApply.TabIndex = 5;
        btnApply.Text = "Apply";
        btnApply.UseVisualStyleBackColor = true;
        btnApply.Click += btnApply_Click;

        // PermissionsRankEditor
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(335, 321);
        Controls.Add(btnApply);
        Controls.Add(btnExit);
        Controls.Add(btnSave);
        Controls.Add(nudRank);
        Controls.Add(label1);
        Controls.Add(lvLevels);
        Name = "PermissionsRankEditor";
        Text = "Access Level Ranks";
        Load += PermissionsRankEditor_Load;
        ((ISupportInitialize)nudRank).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
