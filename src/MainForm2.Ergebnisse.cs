using System.Windows.Forms;

/// <summary>
/// Menu "Ergebnisse": the theory-exam registrations with their results, and the results export.
/// </summary>
public sealed partial class MainForm2
{
    partial void AddErgebnisseEntries()
    {
        ToolStripMenuItem ergebnisseMenu = new ToolStripMenuItem("Ergebnisse");
        ergebnisseMenu.DropDownItems.Add(new ToolStripMenuItem("Prüfungsanmeldungen", null, delegate { OpenChild(new ExamAppointmentsForm()); }));
        ergebnisseMenu.DropDownItems.Add(new ToolStripMenuItem("Export", null, delegate { new ExamExportForm().ShowDialog(this); }));
        menuStrip.Items.Add(ergebnisseMenu);
    }
}
