using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Emu_Farm;

partial class Add_Incubator_Hatcher
{
    private IContainer components = null;

    private ComboBox cbFarm;
    private ComboBox cbOwner;
    private Label label2;
    private Label label1;
    private ComboBox cbType;
    private Label label3;
    private ComboBox cbLocation;
    private Label label4;
    private TextBox tbMake;
    private Label label5;
    private TextBox tbModel;
    private Label label6;
    private TextBox tbYear;
    private Label label7;
    private TextBox tbComments;
    private Label label8;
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
        cbFarm = new ComboBox();
        cbOwner = new ComboBox();
        label2 = new Label();
        label1 = new Label();
        cbType = new ComboBox();
        label3 = new Label();
        cbLocation = new ComboBox();
        label4 = new Label();
        tbMake = new TextBox();
        label5 = new Label();
        tbModel = new TextBox();
        label6 = new Label();
        tbYear = new TextBox();
        label7 = new Label();
        tbComments = new TextBox();
        label8 = new Label();
        btnExit = new Button();
        btnSave = new Button();
        btnApply = new Button();
        SuspendLayout();

        // cbFarm
        cbFarm.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cbFarm.Enabled = false;
        cbFarm.FormattingEnabled = true;
        cbFarm.Location = new Point(110, 39);
        cbFarm.Name = "cbFarm";
        cbFarm.Size = new Size(300, 21);
        cbFarm.TabIndex = 1;
        cbFarm.SelectedIndexChanged += cbFarm_SelectedIndexChanged;

        // cbOwner
        cbOwner.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cbOwner.FormattingEnabled = true;
        cbOwner.Location = new Point(110, 12);
        cbOwner.Name = "cbOwner";
        cbOwner.Size = new Size(300, 21);
        cbOwner.TabIndex = 0;
        cbOwner.SelectedIndexChanged += cbOwner_SelectedIndexChanged;

        // label2
        label2.AutoSize = true;
        label2.Location = new Point(11, 42);
        label2.Name = "label2";
        label2.Size = new Size(30, 13);
        label2.Text = "Farm";

        // label1
        label1.AutoSize = true;
        label1.Location = new Point(11, 15);
        label1.Name = "label1";
        label1.Size = new Size(38, 13);
        label1.Text = "Owner";

        // cbType
        cbType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cbType.DropDownStyle = ComboBoxStyle.DropDownList;
        cbType.FormattingEnabled = true;
        cbType.Location = new Point(110, 66);
        cbType.Name = "cbType";
        cbType.Size = new Size(300, 21);
        cbType.TabIndex = 2;
        cbType.Items.AddRange(new object[] { "Incubator", "Hatcher", "Batcher" });

        // label3
        label3.AutoSize = true;
        label3.Location = new Point(11, 69);
        label3.Name = "label3";
        label3.Size = new Size(34, 13);
        label3.Text = "Type:";

        // cbLocation
        cbLocation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cbLocation.DropDownStyle = ComboBoxStyle.DropDownList;
        cbLocation.FormattingEnabled = true;
        cbLocation.Location = new Point(110, 93);
        cbLocation.Name = "cbLocation";
        cbLocation.Size = new Size(300, 21);
        cbLocation.TabIndex = 3;

        // label4
        label4.AutoSize = true;
        label4.Location = new Point(11, 96);
        label4.Name = "label4";
        label4.Size = new Size(51, 13);
        label4.Text = "Location:";

        // tbMake
        tbMake.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        tbMake.Location = new Point(110, 120);
        tbMake.Name = "tbMake";
        tbMake.Size = new Size(300, 20);
        tbMake.TabIndex = 4;

        // label5
        label5.AutoSize = true;
        label5.Location = new Point(11, 123);
        label5.Name = "label5";
        label5.Size = new Size(37, 13);
        label5.Text = "Make:";

        // tbModel
        tbModel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        tbModel.Location = new Point(110, 146);
        tbModel.Name = "tbModel";
        tbModel.Size = new Size(300, 20);
        tbModel.TabIndex = 5;

        // label6
        label6.AutoSize = true;
        label6.Location = new Point(11, 149);
        label6.Name = "label6";
        label6.Size = new Size(39, 13);
        label6.Text = "Model:";

        // tbYear
        tbYear.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        tbYear.Location = new Point(110, 172);
        tbYear.Name = "tbYear";
        tbYear.Size = new Size(300, 20);
        tbYear.TabIndex = 6;

        // label7
        label7.AutoSize = true;
        label7.Location = new Point(11, 175);
        label7.Name = "label7";
        label7.Size = new Size(83, 13);
        label7.Text = "Year Purchased:";

        // tbComments
        tbComments.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        tbComments.Multiline = true;
        tbComments.Location = new Point(110, 198);
        tbComments.Name = "tbComments";
        tbComments.Size = new Size(300, 60);
        tbComments.TabIndex = 7;

        // label8
        label8.AutoSize = true;
        label8.Location = new Point(11, 201);
        label8.Name = "label8";
        label8.Size = new Size(59, 13);
        label8.Text = "Comments:";

        // btnExit
        btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnExit.Location = new Point(254, 266);
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(75, 23);
        btnExit.TabIndex = 9;
        btnExit.Text = "Cancel";
        btnExit.UseVisualStyleBackColor = true;
        btnExit.Click += btnExit_Click;

        // btnSave
        btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnSave.Location = new Point(173, 266);
        btnSave.Name = "btnSave";
        btnSave.Size = new Size(75, 23);
        btnSave.TabIndex = 8;
        btnSave.Text = "OK";
        btnSave.UseVisualStyleBackColor = true;
        btnSave.Click += btnSave_Click;

        // btnApply
        btnApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnApply.Location = new Point(335, 266);
        btnApply.Name = "btnApply";
        btnApply.Size = new Size(75, 23);
        btnApply.TabIndex = 10;
        btnApply.Text = "Apply";
        btnApply.UseVisualStyleBackColor = true;
        btnApply.Click += btnApply_Click;

        // Add_Incubator_Hatcher
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(422, 301);
        Controls.Add(btnApply);
        Controls.Add(btnSave);
        Controls.Add(btnExit);
        Controls.Add(label8);
        Controls.Add(tbComments);
        Controls.Add(label7);
        Controls.Add(tbYear);
        Controls.Add(label6);
        Controls.Add(tbModel);
        Controls.Add(label5);
        Controls.Add(tbMake);
        Controls.Add(label4);
        Controls.Add(cbLocation);
        Controls.Add(label3);
        Controls.Add(cbType);
        Controls.Add(label1);
        Controls.Add(label2);
        Controls.Add(cbOwner);
        Controls.Add(cbFarm);
        Name = "Add_Incubator_Hatcher";
        Text = "Add Incubator/Hatcher/Batcher";
        Load += Add_Incubator_Hatcher_Load;
        ResumeLayout(false);
        PerformLayout();
    }
}
