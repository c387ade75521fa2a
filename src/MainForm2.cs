/*
 * Builds the main window's menu bar and makes the window an MDI container that hosts the list
 * screens. The constructor creates the shared menu fields first and then lets each partial
 * Add...Entries method append its menu in a fixed order. A partial method without a body is
 * compiled away, so its menu simply does not appear.
 */
using System;
using System.Windows.Forms;

/// <summary>
/// Main window of the program: MDI container whose menu opens the top-level screens.
/// </summary>
public sealed partial class MainForm2 : Form
{
    public Timer RefreshTimer;
    private MenuStrip menuStrip;
    private ToolStripMenuItem programmMenu;
    private ToolStripMenuItem beendenMenuItem;
    private ToolStripMenuItem serviceMenu;

    public MainForm2()
    {
        RefreshTimer = new Timer();
        menuStrip = new MenuStrip();
        programmMenu = new ToolStripMenuItem("Programm");
        beendenMenuItem = new ToolStripMenuItem("Beenden", null, delegate { Close(); });
        serviceMenu = new ToolStripMenuItem("Service");
        AddServiceEntries();
        // The Service submenu is attached only when AddServiceEntries added at least one item, so
        // Programm never shows an empty submenu. Beenden is added after it and so stays the last
        // entry.
        if (serviceMenu.DropDownItems.Count > 0)
        {
            programmMenu.DropDownItems.Add(serviceMenu);
        }
        programmMenu.DropDownItems.Add(beendenMenuItem);
        menuStrip.Items.Add(programmMenu);
        AddPruefstelleEntries();
        AddTermineEntries();
        AddAntraegeEntries();
        AddErgebnisseEntries();
        AddStatistikEntries();
        AddBenutzerEntries();
        MainMenuStrip = menuStrip;
        Controls.Add(menuStrip);
        IsMdiContainer = true;
        Text = "Fahrprüfung Verwaltung";
        Size = new System.Drawing.Size(1024, 768);
        WindowState = FormWindowState.Maximized;
        Load += delegate { WaitFormService.CloseWaitForm(); };
    }

    /// <summary>Entries of "Programm/Service" whose screens are in the build (MainForm2.Service.cs).</summary>
    partial void AddServiceEntries();
    partial void AddPruefstelleEntries();
    partial void AddBenutzerEntries();
    partial void AddAntraegeEntries();
    partial void AddTermineEntries();
    partial void AddErgebnisseEntries();
    partial void AddStatistikEntries();

    /// <summary>
    /// Children are shown modeless inside this window. Setting MdiParent needs IsMdiContainer to be
    /// true, which the constructor sets.
    /// </summary>
    private void OpenChild(Form form)
    {
        form.MdiParent = this;
        form.Show();
    }
}
