using System.Windows.Forms;

/// <summary>
/// Menu "Stammdaten": the test centre (TestCenterEditForm, a dialog).
/// </summary>
public sealed partial class MainForm2
{
    partial void AddPruefstelleEntries()
    {
        menuStrip.Items.Add(new ToolStripMenuItem("Stammdaten", null,
            new ToolStripMenuItem("Prüfstelle", null, delegate { new TestCenterEditForm().ShowDialog(this); })));
    }
}
