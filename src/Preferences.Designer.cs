using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Emu_Farm;

partial class Preferences
{
    private IContainer components = null;

    private Label label1;
    private NumericUpDown nudIncubation;
    private Label label2;
    private NumericUpDown nudTempWarning;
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
        label1 = new Label();
        nudIncubation = new NumericUpDown();
        label2 = new Label();
        nudTempWarning = new NumericUpDown();
        btnSave = new Button();
        btnExit = new Button();
        ((ISupportInitialize)nudIncubation).BeginInit();
        ((ISupportInitialize)nudTempWarning).BeginInit();
        SuspendLayout();

        // label1
        label1.AutoSize = true;
        label1.Location = new Point(11, 15);
        label1.Name = "label1";
        label1.Size = new Size(140, 13);
        label1.Text = "Incubation period (days)";

        // nudIncubation
        nudIncubation.Location = new Point(200, 12);
        nudIncubation.Maximum = 365;
        nudIncubation.Minimum = 1;
        nudIncubation.Name = "nudIncubation";
        nudIncubation.Size = new Size(70, 20);
        nudIncubation.TabIndex = 0;
        nudIncubation.Value = 1;

        // label2
        label2.AutoSize = true;
        label2.Location = new Point(11, 41);
        label2.Name = "label2";
        label2.Size = new Size(180, 13);
        label2.Text = "Warn of readings older than (days)";

        // nudTempWarning
        nudTempWarning.Location = new Point(200, 38);
        nudTempWarning.Maximum = 365;
        nudTempWarning.Minimum = 1;
        nudTempWarning.Name = "nudTempWarning";
        nudTempWarning.Size = new Size(70, 20);
        nudTempWarning.TabIndex = 1;
        nudTempWarning.Value = 1;

        // btnSave
        btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnSave.Location = new Point(114, 70);
        btnSave.Name = "btnSave";
        btnSave.Size = new Size(75, 23);
        btnSave.TabIndex = 2;
        btnSave.Text = "OK";
        btnSave.UseVisualStyleBackColor = true;
        btnSave.Click += btnSave_Click;

        // btnExit
        btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnExit.Location = new Point(195, 70);
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(75, 23);
        btnExit.TabIndex = 3;
        btnExit.Text = "Cancel";
        btnExit.UseVisualStyleBackColor = true;
        btnExit.Click += btnExit_Click;

        // Preferences
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(282, 105);
        Controls.Add(btnExit);
        Controls.Add(btnSave);
        Controls.Add(nudTempWarning);
        Controls.Add(label2);
        Controls.Add(nudIncubation);
        Controls.Add(label1);
        Name = "Preferences";
        Text = "Preferences";
        Load += Preferences_Load;
        ((ISupportInitialize)nudIncubation).EndInit();
        ((ISupportInitialize)nudTempWarning).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
