using System;
using System.Reflection;
using System.Windows.Forms;
using FahrpruefungVerwaltung;

/// <summary>
/// Menu "Statistik": the printout of a question pool's statistics (DrivingTestForm, StatistikFragenReport).
/// The pool is the civil or the military question catalogue.
/// </summary>
public sealed partial class MainForm2
{
    partial void AddStatistikEntries()
    {
        ToolStripMenuItem pool = new ToolStripMenuItem("Pool Drucken");
        pool.DropDownItems.Add(new ToolStripMenuItem("Ziviler Fragenpool", null, delegate { PrintPool("Ziviler Fragenpool", true); }));
        pool.DropDownItems.Add(new ToolStripMenuItem("Militärischer Fragenpool", null, delegate { PrintPool("Militärischer Fragenpool", false); }));
        ToolStripMenuItem statistik = new ToolStripMenuItem("Statistik");
        statistik.DropDownItems.Add(pool);
        menuStrip.Items.Add(statistik);
    }

    /// <summary>
    /// Below the lowest version the central service allows, MinVersionForm comes first (its "continue" leads on
    /// to DrivingTestForm); otherwise the pool's filters are asked and the statistics shown.
    /// </summary>
    private void PrintPool(string poolName, bool zivil)
    {
        Version minVersion;
        if (Version.TryParse(new Business().GetMinVersionFromSystemParameter(), out minVersion) && minVersion > Assembly.GetExecutingAssembly().GetName().Version)
        {
            new MinVersionForm().ShowDialog(this);
            return;
        }
        DrivingTestForm form = new DrivingTestForm(poolName);
        if (form.ShowDialog(this) == DialogResult.OK)
        {
            StatistikFragenReport report = new StatistikFragenReport(form.GetSelections());
            report.Populate(zivil);
            ExamUtilities.ExportReport(this, report, poolName, string.Empty, false);
        }
    }
}
