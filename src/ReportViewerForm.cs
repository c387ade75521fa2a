using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DataDynamics.ActiveReports;

/// <summary>
/// Preview window for a report (ExamUtilities.ExportReport shows it modeless): the text lines of
/// the report's pages, scrollable. runReport false means the caller has already filled the
/// report's pages (combined reports), so it is not run again here.
/// </summary>
public sealed class ReportViewerForm : Form
{
    private System.Windows.Forms.TextBox txtPages;

    public ReportViewerForm(ActiveReport3 report, bool runReport)
    {
        if (runReport)
            report.Run();

        StringBuilder text = new StringBuilder();
        for (int i = 0; i < report.Document.Pages.Count; i++)
        {
            text.AppendLine("--- Seite " + (i + 1) + " von " + report.Document.Pages.Count + " ---");
            foreach (string line in report.Document.Pages[i].Lines)
                text.AppendLine(line);
            text.AppendLine();
        }

        txtPages = new System.Windows.Forms.TextBox();
        SuspendLayout();
        txtPages.BackColor = SystemColors.Window;
        txtPages.Dock = DockStyle.Fill;
        txtPages.Font = new Font(FontFamily.GenericMonospace, 9F);
        txtPages.Multiline = true;
        txtPages.ReadOnly = true;
        txtPages.ScrollBars = ScrollBars.Both;
        txtPages.WordWrap = false;
        txtPages.Text = text.ToString();
        ClientSize = new Size(800, 600);
        Controls.Add(txtPages);
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Druckvorschau - " + report.Document.Name;
        ResumeLayout(false);
    }

    protected override void OnShown(EventArgs e)
    {
        base.OnShown(e);
        // Focus would select the whole text; the caret starts at the top instead.
        txtPages.Select(0, 0);
    }
}
