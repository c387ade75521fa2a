/*
 * Adds a Prüfungen menu whose single entry opens the appointment list as an MDI child of the main
 * window.
 */
using System.Windows.Forms;

/// <summary>
/// Menu "Prüfungen/Prüfungstermine": the appointment list.
/// </summary>
public sealed partial class MainForm2
{
    partial void AddTermineEntries()
    {
        ToolStripMenuItem pruefungenMenu = new ToolStripMenuItem("Prüfungen");
        pruefungenMenu.DropDownItems.Add(new ToolStripMenuItem("Prüfungstermine", null, delegate { OpenChild(new AppointmentListForm()); }));
        menuStrip.Items.Add(pruefungenMenu);
    }
}
