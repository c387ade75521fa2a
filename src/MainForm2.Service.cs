using System.Windows.Forms;

/// <summary>
/// Entries of the menu "Programm/Service".
/// </summary>
public sealed partial class MainForm2
{
    partial void AddServiceEntries()
    {
        serviceMenu.DropDownItems.Add(new ToolStripMenuItem("Gesperrte Datensätze", null, delegate { new LockedRecordsDialog().ShowDialog(this); }));
    }
}
