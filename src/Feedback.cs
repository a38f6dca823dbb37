/*
 * Shows a question, accepts a comment and stores it through SqlManager.addFeedback under the
 * caller's feedBackType, then closes; question must be set before the form loads, since the label
 * is filled only then.
 */
using System;
using System.Windows.Forms;

namespace Emu_Farm;

public partial class Feedback : Form
{
    private readonly SqlManager sqlConn;
    public int feedBackType { get; set; }
    public string question { get; set; }

    public Feedback()
    {
        sqlConn = new SqlManager();
        InitializeComponent();
    }

    private void Feedback_Load(object sender, EventArgs e)
    {
        lblQuestion.Text = question;
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        // Blank or whitespace-only text stores nothing and keeps the form open.
        if (string.IsNullOrWhiteSpace(tbComment.Text))
        {
            MessageBox.Show(@"Please enter your feedback.", @"Missing info", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return;
        }

        sqlConn.addFeedback(feedBackType, tbComment.Text);
        Close();
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }
}
