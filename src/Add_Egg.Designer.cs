using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Emu_Farm;

partial class Add_Egg
{
    private IContainer components = null;

    private ComboBox cbOwner;
    private ComboBox cbFarm;
    private DateTimePicker dtpLayDate;
    private ComboBox cbLocation;
    private TextBox tbWeight;
    private ComboBox cbTreatment;
    private ComboBox cbWeather;
    private Button btnAddWeather;
    private ComboBox cbCondition;
    private Button btnAddCondition;
    private TextBox tbTemp;
    private RadioButton rbCelsius;
    private RadioButton rbFahrenheit;
    private TextBox tbComment;
    private Label lblEggID;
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
        cbOwner = new ComboBox();
        cbFarm = new ComboBox();
        dtpLayDate = new DateTimePicker();
        cbLocation = new ComboBox();
        tbWeight = new TextBox();
        cbTreatment = new ComboBox();
        cbWeather = new ComboBox();
        btnAddWeather = new Button();
        cbCondition = new ComboBox();
        btnAddCondition = new Button();
        tbTemp = new TextBox();
        rbCelsius = new RadioButton();
        rbFahrenheit = new RadioButton();
        tbComment = new TextBox();
        lblEggID = new Label();
        btnSave = new Button();
        btnExit = new Button();
        SuspendLayout();

        var labels = new[] { "Owner", "Farm", "Lay Date", "Lay Location", "Weight", "Treatment", "Weather", "Condition",
            "Outside Temp.", "Comment" };
        for (var i = 0; i < labels.Length; i++)
        {
            Controls.Add(new Label { AutoSize = true, Location = new Point(11, 15 + 27 * i), Text = labels[i] });
        }

        // cbOwner
        cbOwner.DropDownStyle = ComboBoxStyle.DropDownList;
        cbOwner.Location = new Point(100, 12);
        cbOwner.Name = "cbOwner";
        cbOwner.Size = new Size(310, 21);
        cbOwner.TabIndex = 0;
        cbOwner.SelectedIndexChanged += cbOwner_SelectedIndexChanged;

        // cbFarm
        cbFarm.DropDownStyle = ComboBoxStyle.DropDownList;
        cbFarm.Enabled = false;
        cbFarm.Location = new Point(100, 39);
        cbFarm.Name = "cbFarm";
        cbFarm.Size = new Size(310, 21);
        cbFarm.TabIndex = 1;
        cbFarm.SelectedIndexChanged += cbFarm_SelectedIndexChanged;

        // dtpLayDate
        dtpLayDate.CustomFormat = "MM/dd/yy";
        dtpLayDate.Format = DateTimePickerFormat.Custom;
        dtpLayDate.Location = new Point(100, 66);
        dtpLayDate.Name = "dtpLayDate";
        dtpLayDate.Size = new Size(120, 20);
        dtpLayDate.TabIndex = 2;

        // cbLocation
        cbLocation.DropDownStyle = ComboBoxStyle.DropDownList;
        cbLocation.Location = new Point(100, 93);
        cbLocation.Name = "cbLocation";
        cbLocation.Size = new Size(310, 21);
        cbLocation.TabIndex = 3;

        // tbWeight
        tbWeight.Location = new Point(100, 120);
        tbWeight.Name = "tbWeight";
        tbWeight.Size = new Size(120, 20);
        tbWeight.TabIndex = 4;

        // cbTreatment
        cbTreatment.Location = new Point(100, 147);
        cbTreatment.Name = "cbTreatment";
        cbTreatment.Size = new Size(310, 21);
        cbTreatment.TabIndex = 5;

        // cbWeather
        cbWeather.Location = new Point(100, 174);
        cbWeather.Name = "cbWeather";
        cbWeather.Size = new Size(229, 21);
        cbWeather.TabIndex = 6;

        // btnAddWeather
        btnAddWeather.Location = new Point(335, 173);
        btnAddWeather.Name = "btnAddWeather";
        btnAddWeather.Size = new Size(75, 23);
        btnAddWeather.TabIndex = 7;
        btnAddWeather.Text = "Add New";
        btnAddWeather.UseVisualStyleBackColor = true;
        btnAddWeather.Click += btnAddWeather_Click;

        // cbCondition
        cbCondition.Location = new Point(100, 201);
        cbCondition.Name = "cbCondition";
        cbCondition.Size = new Size(229, 21);
        cbCondition.TabIndex = 8;

        // btnAddCondition
        btnAddCondition.Location = new Point(335, 200);
        btnAddCondition.Name = "btnAddCondition";
        btnAddCondition.Size = new Size(75, 23);
        btnAddCondition.TabIndex = 9;
        btnAddCondition.Text = "Add New";
        btnAddCondition.UseVisualStyleBackColor = true;
        btnAddCondition.Click += btnAddCondition_Click;

        // tbTemp
        tbTemp.Location = new Point(100, 228);
        tbTemp.Name = "tbTemp";
        tbTemp.Size = new Size(120, 20);
        tbTemp.TabIndex = 10;

        // rbCelsius
        rbCelsius.Checked = true;
        rbCelsius.Location = new Point(235, 229);
        rbCelsius.Name = "rbCelsius";
        rbCelsius.Size = new Size(75, 17);
        rbCelsius.TabIndex = 11;
        rbCelsius.Text = "Celsius";

        // rbFahrenheit
        rbFahrenheit.Location = new Point(315, 229);
        rbFahrenheit.Name = "rbFahrenheit";
        rbFahrenheit.Size = new Size(90, 17);
        rbFahrenheit.TabIndex = 12;
        rbFahrenheit.Text = "Fahrenheit";

        // tbComment
        tbComment.Location = new Point(100, 255);
        tbComment.Multiline = true;
        tbComment.Name = "tbComment";
        tbComment.Size = new Size(310, 50);
        tbComment.TabIndex = 13;

        // lblEggID
        lblEggID.AutoSize = true;
        lblEggID.Location = new Point(11, 320);
        lblEggID.Name = "lblEggID";

        // btnSave
        btnSave.Location = new Point(254, 315);
        btnSave.Name = "btnSave";
        btnSave.Size = new Size(75, 23);
        btnSave.TabIndex = 14;
        btnSave.Text = "Add Egg";
        btnSave.UseVisualStyleBackColor = true;
        btnSave.Click += btnSave_Click;

        // btnExit
        btnExit.Location = new Point(335, 315);
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(75, 23);
        btnExit.TabIndex = 15;
        btnExit.Text = "Close";
        btnExit.UseVisualStyleBackColor = true;
        btnExit.Click += btnExit_Click;

        // Add_Egg
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(422, 350);
        Controls.AddRange(new Control[] { cbOwner, cbFarm, dtpLayDate, cbLocation, tbWeight, cbTreatment, cbWeather,
            btnAddWeather, cbCondition, btnAddCondition, tbTemp, rbCelsius, rbFahrenheit, tbComment, lblEggID, btnSave,
            btnExit });
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        Name = "Add_Egg";
        Text = "New Egg";
        Load += Add_Egg_Load;
        ResumeLayout(false);
        PerformLayout();
    }
}
