using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Emu_Farm;

partial class AddTempLog
{
    private IContainer components = null;

    private ComboBox cbFarm;
    private ComboBox cbOwner;
    private Label label2;
    private Label label1;
    private Label label3;
    private ComboBox cbType;
    private Label label4;
    private ComboBox cbLocation;
    private Label label5;
    private ComboBox cbDevice;
    private Label label6;
    private TextBox tbTemp;
    private RadioButton rbCelsius;
    private RadioButton rbFahrenheit;
    private Label label7;
    private TextBox tbHumidity;
    private Label label8;
    private DateTimePicker dtpDate;
    private Button btnSave;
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
        cbFarm = new ComboBox();
        cbOwner = new ComboBox();
        label2 = new Label();
        label1 = new Label();
        label3 = new Label();
        cbType = new ComboBox();
        label4 = new Label();
        cbLocation = new ComboBox();
        label5 = new Label();
        cbDevice = new ComboBox();
        label6 = new Label();
        tbTemp = new TextBox();
        rbCelsius = new RadioButton();
        rbFahrenheit = new RadioButton();
        label7 = new Label();
        tbHumidity = new TextBox();
        label8 = new Label();
        dtpDate = new DateTimePicker();
        btnSave = new Button();
        btnExit = new Button();
        SuspendLayout();

        // cbFarm
        cbFarm.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cbFarm.Enabled = false;
        cbFarm.FormattingEnabled = true;
        cbFarm.Location = new Point(80, 39);
        cbFarm.Name = "cbFarm";
        cbFarm.Size = new Size(300, 21);
        cbFarm.TabIndex = 1;
        cbFarm.SelectedIndexChanged += cbFarm_SelectedIndexChanged;

        // cbOwner
        cbOwner.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cbOwner.FormattingEnabled = true;
        cbOwner.Location = new Point(80, 12);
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

        // label3
        label3.AutoSize = true;
        label3.Location = new Point(11, 69);
        label3.Name = "label3";
        label3.Size = new Size(41, 13);
        label3.Text = "Device";

        // cbType
        cbType.DropDownStyle = ComboBoxStyle.DropDownList;
        cbType.FormattingEnabled = true;
        cbType.Items.AddRange(new object[] { "Incubator", "Hatcher", "Batcher" });
        cbType.Location = new Point(80, 66);
        cbType.Name = "cbType";
        cbType.Size = new Size(121, 21);
        cbType.TabIndex = 2;
        cbType.SelectedIndexChanged += cbLocation_SelectedIndexChanged;

        // label4
        label4.AutoSize = true;
        label4.Location = new Point(11, 96);
        label4.Name = "label4";
        label4.Size = new Size(48, 13);
        label4.Text = "Location";

        // cbLocation
        cbLocation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cbLocation.DropDownStyle = ComboBoxStyle.DropDownList;
        cbLocation.FormattingEnabled = true;
        cbLocation.Location = new Point(80, 93);
        cbLocation.Name = "cbLocation";
        cbLocation.Size = new Size(300, 21);
        cbLocation.TabIndex = 3;
        cbLocation.SelectedIndexChanged += cbLocation_SelectedIndexChanged;

        // label5
        label5.AutoSize = true;
        label5.Location = new Point(11, 123);
        label5.Name = "label5";
        label5.Size = new Size(35, 13);
        label5.Text = "Name";

        // cbDevice
        cbDevice.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cbDevice.DropDownStyle = ComboBoxStyle.DropDownList;
        cbDevice.FormattingEnabled = true;
        cbDevice.Location = new Point(80, 120);
        cbDevice.Name = "cbDevice";
        cbDevice.Size = new Size(300, 21);
        cbDevice.TabIndex = 4;

        // label6
        label6.AutoSize = true;
        label6.Location = new Point(11, 150);
        label6.Name = "label6";
        label6.Size = new Size(67, 13);
        label6.Text = "Temperature";

        // tbTemp
        tbTemp.Location = new Point(80, 147);
        tbTemp.Name = "tbTemp";
        tbTemp.Size = new Size(80, 20);
        tbTemp.TabIndex = 5;

        // rbCelsius
        rbCelsius.AutoSize = true;
        rbCelsius.Checked = true;
        rbCelsius.Location = new Point(170, 148);
        rbCelsius.Name = "rbCelsius";
        rbCelsius.Size = new Size(58, 17);
        rbCelsius.TabIndex = 6;
        rbCelsius.TabStop = true;
        rbCelsius.Text = "Celsius";
        rbCelsius.UseVisualStyleBackColor = true;

        // rbFahrenheit
        rbFahrenheit.AutoSize = true;
        rbFahrenheit.Location = new Point(240, 148);
        rbFahrenheit.Name = "rbFahrenheit";
        rbFahrenheit.Size = new Size(75, 17);
        rbFahrenheit.TabIndex = 7;
        rbFahrenheit.Text = "Fahrenheit";
        rbFahrenheit.UseVisualStyleBackColor = true;

        // label7
        label7.AutoSize = true;
        label7.Location = new Point(11, 176);
        label7.Name = "label7";
        label7.Size = new Size(47, 13);
        label7.Text = "Humidity";

        // tbHumidity
        tbHumidity.Location = new Point(80, 173);
        tbHumidity.Name = "tbHumidity";
        tbHumidity.Size = new Size(80, 20);
        tbHumidity.TabIndex = 8;

        // label8
        label8.AutoSize = true;
        label8.Location = new Point(11, 202);
        label8.Name = "label8";
        label8.Size = new Size(30, 13);
        label8.Text = "Date";

        // dtpDate
        dtpDate.Format = DateTimePickerFormat.Custom;
        dtpDate.CustomFormat = "MM/dd/yy";
        dtpDate.Location = new Point(80, 199);
        dtpDate.Name = "dtpDate";
        dtpDate.Size = new Size(110, 20);
        dtpDate.TabIndex = 9;

        // btnSave
        btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnSave.Location = new Point(224, 230);
        btnSave.Name = "btnSave";
        btnSave.Size = new Size(75, 23);
        btnSave.TabIndex = 10;
        btnSave.Text = "OK";
        btnSave.UseVisualStyleBackColor = true;
        btnSave.Click += btnSave_Click;

        // btnExit
        btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnExit.Location = new Point(305, 230);
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(75, 23);
        btnExit.TabIndex = 11;
        btnExit.Text = "Cancel";
        btnExit.UseVisualStyleBackColor = true;
        btnExit.Click += btnExit_Click;

        // AddTempLog
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(392, 265);
        Controls.Add(btnExit);
        Controls.Add(btnSave);
        Controls.Add(dtpDate);
        Controls.Add(label8);
        Controls.Add(tbHumidity);
        Controls.Add(label7);
        Controls.Add(rbFahrenheit);
        Controls.Add(rbCelsius);
        Controls.Add(tbTemp);
        Controls.Add(label6);
        Controls.Add(cbDevice);
        Controls.Add(label5);
        Controls.Add(cbLocation);
        Controls.Add(label4);
        Controls.Add(cbType);
        Controls.Add(label3);
        Controls.Add(cbFarm);
        Controls.Add(cbOwner);
        Controls.Add(label2);
        Controls.Add(label1);
        Name = "AddTempLog";
        Text = "Temperature/Humidity Reading";
        Load += AddTempLog_Load;
        ResumeLayout(false);
        PerformLayout();
    }
}
