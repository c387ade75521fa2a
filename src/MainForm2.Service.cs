/*
 * Adds the service entries to the Programm/Service submenu, each opening a modal dialog owned by
 * the main window, plus a database update that first asks for the target version and then runs the
 * update dialog.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic;

/// <summary>
/// Entries of the menu "Programm/Service".
/// </summary>
public sealed partial class MainForm2
{
    partial void AddServiceEntries()
    {
        serviceMenu.DropDownItems.Add(new ToolStripMenuItem("Gesperrte Datensätze", null, delegate { new LockedRecordsDialog().ShowDialog(this); }));
        serviceMenu.DropDownItems.Add(new ToolStripMenuItem("Programmaktualisierung", null, delegate { new UpdateCheckForm().ShowDialog(this); }));
        serviceMenu.DropDownItems.Add(new ToolStripMenuItem("ZENBEVIK-Datendownload", null, delegate { new VideoImportForm().ShowDialog(this); }));
        serviceMenu.DropDownItems.Add(new ToolStripMenuItem("Datensicherung", null, delegate { new BackupForm(false).ShowDialog(this); }));
        serviceMenu.DropDownItems.Add(new ToolStripMenuItem("Datenbank aktualisieren", null, delegate { UpdateDatabase(); }));
    }

    /// <summary>Asks for the version to bring the database to and runs the update through the FPV service.</summary>
    private void UpdateDatabase()
    {
        string version = Interaction.InputBox("Neue Version der Datenbank:", "Datenbank aktualisieren", string.Empty).Trim();
        // InputBox returns an empty string when cancelled, and Trim makes an all-blank answer
        // empty too, so in both cases no update dialog opens; the success message appears only
        // when the update dialog ends with OK.
        if (version.Length > 0 && new DatabaseUpdateForm(version).ShowDialog(this) == DialogResult.OK)
        {
            MessageBox.Show(this, "Die Datenbank wurde auf Version " + version + " aktualisiert.", "Datenbank aktualisieren", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
