using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Emu_Farm;

partial class Feedback
{
    private IContainer components = null;

    private Label lblQuestion;
    private TextBox tbComment;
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
        lblQuestion = new Label();
        tbComment = new TextBox();
        btnSave = new Button();
        btnExit = new Button();
        SuspendLayout();

        // lblQuestion
        lblQuestion.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        lblQuestion.Location = new Point(11, 9);
        lblQuestion.Name = "lblQuestion";
        lblQuestion.Size = new Size(460, 30);

        // tbComment
        tbComment.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        tbComment.Location = new Point(11, 42);
        tbComment.Multiline = true;
        tbComment.Name = "tbComment";
        tbComment.ScrollBars = ScrollBars.Vertical;
        tbComment.Size = new Size(460, 180);
        tbComment.TabIndex = 0;

        // btnSave
        btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnSave.Location = new Point(315, 230);
        btnSave.Name = "btnSave";
        btnSave.Size = new Size(75, 23);
        btnSave.TabIndex = 1;
        btnSave.Text = "Save";
        btnSave.UseVisualStyleBackColor = true;
        btnSave.Click += btnSave_Click;

        // btnExit
        btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnExit.Location = new Point(396, 230);
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(75, 23);
        btnExit.TabIndex = 2;
        btnExit.Text = "Cancel";
        btnExit.UseVisualStyleBackColor = true;
        btnExit.Click += btnExit_Click;

        // Feedback
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(483, 265);
        Controls.Add(btnExit);
        Controls.Add(btnSave);
        Controls.Add(tbComment);
        Controls.Add(lblQuestion);
        Name = "Feedback";
        Load += Feedback_Load;
        ResumeLayout(false);
        PerformLayout();
    }
}
