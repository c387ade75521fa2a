using System.Windows.Forms;

/// <summary>
/// The menu "Anträge": the application list and the result check.
/// </summary>
public sealed partial class MainForm2
{
    partial void AddAntraegeEntries()
    {
        ToolStripMenuItem antraegeMenu = new ToolStripMenuItem("Anträge");
        antraegeMenu.DropDownItems.Add(new ToolStripMenuItem("Antragsliste", null, delegate { OpenChild(new AntragListForm()); }));
        antraegeMenu.DropDownItems.Add(new ToolStripMenuItem("Prüfungsergebnis prüfen", null, delegate { new ExamResultForm().ShowDialog(this); }));
        menuStrip.Items.Add(antraegeMenu);
    }
}
