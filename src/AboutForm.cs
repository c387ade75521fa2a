using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Wait / about window that WaitFormService shows while the program starts.
/// </summary>
public sealed class AboutForm : Form
{
    private Label lblTitle;
    private Label lblStatus;

    public AboutForm()
    {
        lblTitle = new Label();
        lblStatus = new Label();
        SuspendLayout();
        lblTitle.Font = new Font(Font.FontFamily, 14F, FontStyle.Bold);
        lblTitle.Location = new Point(12, 20);
        lblTitle.Size = new Size(376, 30);
        lblTitle.Text = "Fahrprüfung Verwaltung";
        lblTitle.TextAlign = ContentAlignment.MiddleCenter;
        lblStatus.Location = new Point(12, 70);
        lblStatus.Size = new Size(376, 40);
        lblStatus.TextAlign = ContentAlignment.MiddleCenter;
        ClientSize = new Size(400, 130);
        Controls.Add(lblTitle);
        Controls.Add(lblStatus);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        ControlBox = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Fahrprüfung Verwaltung";
        ResumeLayout(false);
    }

    /// <summary>
    /// WaitFormService shows the window on a thread of its own and hides it from the main thread;
    /// a change that comes from another thread is carried out on the window's own thread.
    /// </summary>
    protected override void SetVisibleCore(bool value)
    {
        if (InvokeRequired)
        {
            BeginInvoke(new MethodInvoker(delegate { SetVisibleCore(value); }));
            return;
        }
        base.SetVisibleCore(value);
    }

    public void SetStatus(string text)
    {
        lblStatus.Text = text;
        lblStatus.Refresh();
    }
}
