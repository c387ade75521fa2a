using System;
using System.Windows.Forms;

/// <summary>
/// Main window of the program: MDI container whose menu opens the top-level screens.
/// </summary>
public sealed class MainForm2 : Form
{
    public Timer RefreshTimer;
    private MenuStrip menuStrip;
    private ToolStripMenuItem programmMenu;
    private ToolStripMenuItem beendenMenuItem;

    public MainForm2()
    {
        RefreshTimer = new Timer();
        menuStrip = new MenuStrip();
        programmMenu = new ToolStripMenuItem("Programm");
        beendenMenuItem = new ToolStripMenuItem("Beenden", null, delegate { Close(); });
        programmMenu.DropDownItems.Add(beendenMenuItem);
        menuStrip.Items.Add(programmMenu);
        MainMenuStrip = menuStrip;
        Controls.Add(menuStrip);
        IsMdiContainer = true;
        Text = "Fahrprüfung Verwaltung";
        Size = new System.Drawing.Size(1024, 768);
        WindowState = FormWindowState.Maximized;
        Load += delegate { WaitFormService.CloseWaitForm(); };
    }

    private void OpenChild(Form form)
    {
        form.MdiParent = this;
        form.Show();
    }
}
