using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Emu_Farm;

partial class Group_Creator
{
    private IContainer components = null;

    private ComboBox cbFarm;
    private ComboBox cbOwner;
    private Label label2;
    private Label label1;
    private ComboBox cbLocation;
    private Label label3;
    private ListView lvBirds;
    private TextBox tbComment;
    private Label label4;
    private Button btnExit;
    private Button btnSave;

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
        cbFarm = new ComboBox();
        cbOwner = new ComboBox();
        label2 = new Label();
        label1 = new Label();
        cbLocation = new ComboBox();
        label3 = new Label();
        lvBirds = new ListView();
        tbComment = new TextBox();
        label4 = new Label();
        btnExit = new Button();
        btnSave = new Button();
        SuspendLayout();

        // cbFarm
        cbFarm.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cbFarm.Enabled = false;
        cbFarm.FormattingEnabled = true;
        cbFarm.Location = new Point(80, 39);
        cbFarm.Name = "cbFarm";
        cbFarm.Size = new Size(440, 21);
        cbFarm.TabIndex = 1;
        cbFarm.SelectedIndexChanged += cbFarm_SelectedIndexChanged;

        // cbOwner
        cbOwner.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cbOwner.FormattingEnabled = true;
        cbOwner.Location = new Point(80, 12);
        cbOwner.Name = "cbOwner";
        cbOwner.Size = new Size(440, 21);
        cbOwner.TabIndex = 0;
        cbOwner.SelectedIndexChanged += cbOwner_SelectedIndexChanged;

        // label2
        label2.AutoSize = true;
        label2.Location = new Point(11, 42);
        label2.Name = "label2";
        label2.Text = "Farm";

        // label1
        label1.AutoSize = true;
        label1.Location = new Point(11, 15);
        label1.Name = "label1";
        label1.Text = "Owner";

        // cbLocation
        cbLocation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cbLocation.FormattingEnabled = true;
        cbLocation.Location = new Point(80, 66);
        cbLocation.Name = "cbLocation";
        cbLocation.Size = new Size(440, 21);
        cbLocation.TabIndex = 2;

        // label3
        label3.AutoSize = true;
        label3.Location = new Point(11, 69);
        label3.Name = "label3";
        label3.Text = "Location";

        // lvBirds
        lvBirds.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        lvBirds.CheckBoxes = true;
        lvBirds.FullRowSelect = true;
        lvBirds.GridLines = true;
        lvBirds.HideSelection = false;
        lvBirds.Location = new Point(8, 93);
        lvBirds.Name = "lvBirds";
        lvBirds.Size = new Size(512, 200);
        lvBirds.TabIndex = 3;
        lvBirds.UseCompatibleStateImageBehavior = false;
        lvBirds.View = View.Details;

        // tbComment
        tbComment.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        tbComment.Location = new Point(80, 299);
        tbComment.Multiline = true;
        tbComment.Name = "tbComment";
        tbComment.Size = new Size(440, 50);
        tbComment.TabIndex = 4;

        // label4
        label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label4.AutoSize = true;
        label4.Location = new Point(11, 302);
        label4.Name = "label4";
        label4.Text = "Comment";

        // btnExit
        btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnExit.Location = new Point(445, 355);
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(75, 23);
        btnExit.TabIndex = 6;
        btnExit.Text = "Cancel";
        btnExit.UseVisualStyleBackColor = true;
        btnExit.Click += btnExit_Click;

        // btnSave
        btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnSave.Location = new Point(364, 355);
        btnSave.Name = "btnSave";
        btnSave.Size = new Size(75, 23);
        btnSave.TabIndex = 5;
        btnSave.Text = "OK";
        btnSave.UseVisualStyleBackColor = true;
        btnSave.Click += btnSave_Click;

        // Group_Creator
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(532, 390);
        Controls.Add(btnSave);
        Controls.Add(btnExit);
        Controls.Add(tbComment);
        Controls.Add(label4);
        Controls.Add(lvBirds);
        Controls.Add(cbLocation);
        Controls.Add(label3);
        Controls.Add(cbFarm);
        Controls.Add(cbOwner);
        Controls.Add(label2);
        Controls.Add(label1);
        Name = "Group_Creator";
        Text = "Create Grouping";
        Load += Group_Creator_Load;
        ResumeLayout(false);
        PerformLayout();
    }
}
