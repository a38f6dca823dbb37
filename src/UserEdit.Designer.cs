using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Emu_Farm;

partial class UserEdit
{
    private IContainer components = null;

    private Label label1;
    private ComboBox cbOwner;
    private Label label2;
    private ComboBox cbFarm;
    private ListView lvUsers;
    private Label label13;
    private ComboBox cbLevel;
    private GroupBox groupBox1;
    private Label lable3;
    private TextBox tbUserName;
    private Label label3;
    private TextBox tbStreet1;
    private Label label4;
    private TextBox tbStreet2;
    private Label label5;
    private TextBox tbCity;
    private Label label6;
    private TextBox tbState;
    private Label label7;
    private TextBox tbPostal;
    private Label label8;
    private TextBox tbPhone1;
    private Label label9;
    private TextBox tbPhone2;
    private Label label10;
    private TextBox tbPhone3;
    private Label label12;
    private TextBox tbEmail;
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
        label1 = new Label();
        cbOwner = new ComboBox();
        label2 = new Label();
        cbFarm = new ComboBox();
        lvUsers = new ListView();
        label13 = new Label();
        cbLevel = new ComboBox();
        groupBox1 = new GroupBox();
        lable3 = new Label();
        tbUserName = new TextBox();
        label3 = new Label();
        tbStreet1 = new TextBox();
        label4 = new Label();
        tbStreet2 = new TextBox();
        label5 = new Label();
        tbCity = new TextBox();
        label6 = new Label();
        tbState = new TextBox();
        label7 = new Label();
        tbPostal = new TextBox();
        label8 = new Label();
        tbPhone1 = new TextBox();
        label9 = new Label();
        tbPhone2 = new TextBox();
        label10 = new Label();
        tbPhone3 = new TextBox();
        label12 = new Label();
        tbEmail = new TextBox();
        btnExit = new Button();
        btnSave = new Button();
        groupBox1.SuspendLayout();
        SuspendLayout();

        // label1
        label1.AutoSize = true;
        label1.Location = new Point(12, 15);
        label1.Size = new Size(38, 13);
        label1.Text = "Owner";
        label1.Name = "label1";
        label1.TabIndex = 0;

        // cbOwner
        cbOwner.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cbOwner.DropDownStyle = ComboBoxStyle.DropDownList;
        cbOwner.FormattingEnabled = true;
        cbOwner.Location = new Point(80, 12);
        cbOwner.Size = new Size(412, 21);
        cbOwner.Name = "cbOwner";
        cbOwner.TabIndex = 1;
        cbOwner.SelectedIndexChanged += cbOwner_SelectedIndexChanged;

        // label2
        label2.AutoSize = true;
        label2.Location = new Point(12, 42);
        label2.Size = new Size(30, 13);
        label2.Text = "Farm";
        label2.Name = "label2";
        label2.TabIndex = 2;

        // cbFarm
        cbFarm.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cbFarm.DropDownStyle = ComboBoxStyle.DropDownList;
        cbFarm.Enabled = false;
        cbFarm.FormattingEnabled = true;
        cbFarm.Location = new Point(80, 39);
        cbFarm.Size = new Size(412, 21);
        cbFarm.Name = "cbFarm";
        cbFarm.TabIndex = 3;
        cbFarm.SelectedIndexChanged += cbFarm_SelectedIndexChanged;

        // lvUsers
        lvUsers.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        lvUsers.FullRowSelect = true;
        lvUsers.GridLines = true;
        lvUsers.HideSelection = false;
        lvUsers.Location = new Point(12, 66);
        lvUsers.MultiSelect = false;
        lvUsers.Size = new Size(480, 120);
        lvUsers.UseCompatibleStateImageBehavior = false;
        lvUsers.View = View.Details;
        lvUsers.Name = "lvUsers";
        lvUsers.TabIndex = 4;
        lvUsers.SelectedIndexChanged += lvUsers_SelectedIndexChanged;

        // label13
        label13.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label13.AutoSize = true;
        label13.Location = new Point(12, 195);
        label13.Size = new Size(71, 13);
        label13.Text = "Access Level:";
        label13.Name = "label13";
        label13.TabIndex = 5;

        // cbLevel
        cbLevel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        cbLevel.DropDownStyle = ComboBoxStyle.DropDownList;
        cbLevel.FormattingEnabled = true;
        cbLevel.Location = new Point(99, 192);
        cbLevel.Size = new Size(393, 21);
        cbLevel.Name = "cbLevel";
        cbLevel.TabIndex = 6;

        // groupBox1
        groupBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        groupBox1.Controls.Add(lable3);
        groupBox1.Controls.Add(tbUserName);
        groupBox1.Controls.Add(label3);
        groupBox1.Controls.Add(tbStreet1);
        groupBox1.Controls.Add(label4);
        groupBox1.Controls.Add(tbStreet2);
        groupBox1.Controls.Add(label5);
        groupBox1.Controls.Add(tbCity);
        groupBox1.Controls.Add(label6);
        groupBox1.Controls.Add(tbState);
        groupBox1.Controls.Add(label7);
        groupBox1.Controls.Add(tbPostal);
        groupBox1.Controls.Add(label8);
        groupBox1.Controls.Add(tbPhone1);
        groupBox1.Controls.Add(label9);
        groupBox1.Controls.Add(tbPhone2);
        groupBox1.Controls.Add(label10);
        groupBox1.Controls.Add(tbPhone3);
        groupBox1.Controls.Add(label12);
        groupBox1.Controls.Add(tbEmail);
        groupBox1.Location = new Point(12, 219);
        groupBox1.Name = "groupBox1";
        groupBox1.Size = new Size(480, 180);
        groupBox1.TabIndex = 7;
        groupBox1.TabStop = false;
        groupBox1.Text = "User Information";

        // lable3
        lable3.AutoSize = true;
        lable3.Location = new Point(6, 22);
        lable3.Size = new Size(58, 13);
        lable3.Text = "Username:";
        lable3.Name = "lable3";
        lable3.TabIndex = 0;

        // tbUserName
        tbUserName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        tbUserName.Location = new Point(87, 19);
        tbUserName.MaxLength = 50;
        tbUserName.Size = new Size(387, 20);
        tbUserName.Name = "tbUserName";
        tbUserName.TabIndex = 1;

        // label3
        label3.AutoSize = true;
        label3.Location = new Point(6, 48);
        label3.Size = new Size(57, 13);
        label3.Text = "Address 1:";
        label3.Name = "label3";
        label3.TabIndex = 2;

        // tbStreet1
        tbStreet1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        tbStreet1.Location = new Point(87, 45);
        tbStreet1.MaxLength = 45;
        tbStreet1.Size = new Size(387, 20);
        tbStreet1.Name = "tbStreet1";
        tbStreet1.TabIndex = 3;

        // label4
        label4.AutoSize = true;
        label4.Location = new Point(6, 74);
        label4.Size = new Size(57, 13);
        label4.Text = "Address 2:";
        label4.Name = "label4";
        label4.TabIndex = 4;

        // tbStreet2
        tbStreet2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        tbStreet2.Location = new Point(87, 71);
        tbStreet2.MaxLength = 45;
        tbStreet2.Size = new Size(387, 20);
        tbStreet2.Name = "tbStreet2";
        tbStreet2.TabIndex = 5;

        // label5
        label5.AutoSize = true;
        label5.Location = new Point(6, 100);
        label5.Size = new Size(27, 13);
        label5.Text = "City:";
        label5.Name = "label5";
        label5.TabIndex = 6;

        // tbCity
        tbCity.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        tbCity.Location = new Point(87, 97);
        tbCity.MaxLength = 45;
        tbCity.Size = new Size(306, 20);
        tbCity.Name = "tbCity";
        tbCity.TabIndex = 7;

        // label6
        label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        label6.AutoSize = true;
        label6.Location = new Point(399, 100);
        label6.Size = new Size(35, 13);
        label6.Text = "State:";
        label6.Name = "label6";
        label6.TabIndex = 8;

        // tbState
        tbState.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        tbState.Location = new Point(440, 97);
        tbState.MaxLength = 2;
        tbState.Size = new Size(34, 20);
        tbState.Name = "tbState";
        tbState.TabIndex = 9;

        // label7
        label7.AutoSize = true;
        label7.Location = new Point(6, 126);
        label7.Size = new Size(67, 13);
        label7.Text = "Postal Code:";
        label7.Name = "label7";
        label7.TabIndex = 10;

        // tbPostal
        tbPostal.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        tbPostal.Location = new Point(87, 123);
        tbPostal.MaxLength = 9;
        tbPostal.Size = new Size(194, 20);
        tbPostal.Name = "tbPostal";
        tbPostal.TabIndex = 11;

        // label8
        label8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        label8.AutoSize = true;
        label8.Location = new Point(287, 126);
        label8.Size = new Size(87, 13);
        label8.Text = "Phone Number: (";
        label8.Name = "label8";
        label8.TabIndex = 12;

        // tbPhone1
        tbPhone1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        tbPhone1.Location = new Point(372, 123);
        tbPhone1.MaxLength = 3;
        tbPhone1.Size = new Size(25, 20);
        tbPhone1.Name = "tbPhone1";
        tbPhone1.TabIndex = 13;

        // label9
        label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        label9.AutoSize = true;
        label9.Location = new Point(397, 126);
        label9.Size = new Size(10, 13);
        label9.Text = ")";
        label9.Name = "label9";
        label9.TabIndex = 14;

        // tbPhone2
        tbPhone2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        tbPhone2.Location = new Point(405, 123);
        tbPhone2.MaxLength = 3;
        tbPhone2.Size = new Size(25, 20);
        tbPhone2.Name = "tbPhone2";
        tbPhone2.TabIndex = 15;

        // label10
        label10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        label10.AutoSize = true;
        label10.Location = new Point(430, 126);
        label10.Size = new Size(10, 13);
        label10.Text = "-";
        label10.Name = "label10";
        label10.TabIndex = 16;

        // tbPhone3
        tbPhone3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        tbPhone3.Location = new Point(440, 123);
        tbPhone3.MaxLength = 4;
        tbPhone3.Size = new Size(34, 20);
        tbPhone3.Name = "tbPhone3";
        tbPhone3.TabIndex = 17;

        // label12
        label12.AutoSize = true;
        label12.Location = new Point(6, 152);
        label12.Size = new Size(79, 13);
        label12.Text = "E-mail Address:";
        label12.Name = "label12";
        label12.TabIndex = 18;

        // tbEmail
        tbEmail.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        tbEmail.Location = new Point(87, 149);
        tbEmail.MaxLength = 255;
        tbEmail.Size = new Size(387, 20);
        tbEmail.Name = "tbEmail";
        tbEmail.TabIndex = 19;

        // btnExit
        btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnExit.Location = new Point(336, 405);
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(75, 23);
        btnExit.TabIndex = 9;
        btnExit.Text = "Exit";
        btnExit.UseVisualStyleBackColor = true;
        btnExit.Click += btnExit_Click;

        // btnSave
        btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnSave.Location = new Point(417, 405);
        btnSave.Name = "btnSave";
        btnSave.Size = new Size(75, 23);
        btnSave.TabIndex = 8;
        btnSave.Text = "Save";
        btnSave.UseVisualStyleBackColor = true;
        btnSave.Click += btnSave_Click;

        // UserEdit
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(504, 440);
        Controls.Add(btnSave);
        Controls.Add(btnExit);
        Controls.Add(groupBox1);
        Controls.Add(cbLevel);
        Controls.Add(label13);
        Controls.Add(lvUsers);
        Controls.Add(cbFarm);
        Controls.Add(label2);
        Controls.Add(cbOwner);
        Controls.Add(label1);
        MinimumSize = new Size(520, 479);
        Name = "UserEdit";
        Text = "Edit User";
        Load += UserEdit_Load;
        groupBox1.ResumeLayout(false);
        groupBox1.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
