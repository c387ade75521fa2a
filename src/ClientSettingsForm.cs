/*
 * Builds a dialog that edits this workstation's folder settings and report printer. The
 * constructor lays out one label and text box per Ordner row, filled from InstanceSettings, plus a
 * list of the installed printers. On OK, btnOk_Click writes back only the folders whose text
 * differs from the stored value, along with the chosen printer. Abbrechen closes without saving.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using FahrpruefungVerwaltung;

/// <summary>
/// The settings of this workstation (TestCenterEditForm's settings button): the folders InstanceSettings
/// reads from the configuration file, saved there, and the report printer (InstanceSettings.DefaultPrinter).
/// </summary>
public sealed class ClientSettingsForm : Form
{
    /// <summary>
    /// Each row pairs the settings key (column 0) with the label shown (column 1); adding a row
    /// adds a field and makes the dialog taller.
    /// </summary>
    private static readonly string[,] Ordner = {
        { "XSDPath", "XSD-Verzeichnis" }, { "ProgramPath_Export", "Exportverzeichnis" }, { "ImpexDirectory", "Impex-Verzeichnis" },
        { "ReportDirectory", "Berichtsverzeichnis" }, { "BackupPathDB", "Sicherungsverzeichnis" }, { "BilderPath", "Bilderverzeichnis" },
        { "DgsVideoPath", "DGS-Videoverzeichnis" }, { "FPVDownloadPath", "FPV-Downloadverzeichnis" }, { "PPCDownloadPath", "PPC-Downloadverzeichnis" } };

    private TextBox[] txtOrdner = new TextBox[Ordner.GetLength(0)];
    private ComboBox cbDrucker = new ComboBox();

    public ClientSettingsForm()
    {
        SuspendLayout();
        // Rows are 26 pixels apart: with nine folders y ends at 246, where the printer row goes;
        // the buttons sit at 282 and the client height is 317.
        int y = 12;
        for (int i = 0; i < txtOrdner.Length; i++, y += 26)
        {
            Controls.Add(new Label { Text = Ordner[i, 1], Location = new Point(12, y + 3), AutoSize = true });
            txtOrdner[i] = new TextBox { Text = InstanceSettings.Setting(Ordner[i, 0]), Location = new Point(170, y), Size = new Size(260, 20) };
            Controls.Add(txtOrdner[i]);
        }
        Controls.Add(new Label { Text = "Drucker", Location = new Point(12, y + 3), AutoSize = true });
        cbDrucker.DropDownStyle = ComboBoxStyle.DropDownList;
        cbDrucker.Location = new Point(170, y);
        cbDrucker.Size = new Size(260, 21);
        foreach (string drucker in PrinterSettings.InstalledPrinters)
            cbDrucker.Items.Add(drucker);
        // If the stored printer is not among the installed ones, nothing is selected.
        cbDrucker.SelectedItem = InstanceSettings.DefaultPrinter;
        Controls.Add(cbDrucker);
        Button btnOk = new Button { Text = "OK", Location = new Point(274, y + 36), Size = new Size(75, 23) };
        btnOk.Click += btnOk_Click;
        Button btnAbbrechen = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new Point(355, y + 36), Size = new Size(75, 23) };
        Controls.Add(btnOk);
        Controls.Add(btnAbbrechen);
        AcceptButton = btnOk;
        CancelButton = btnAbbrechen;
        ClientSize = new Size(442, y + 71);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Client-Einstellungen";
        ResumeLayout(false);
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
        for (int i = 0; i < txtOrdner.Length; i++)
        {
            // Compares with the value read now rather than the one shown when the dialog opened,
            // so an unchanged field causes no write.
            if (txtOrdner[i].Text != InstanceSettings.Setting(Ordner[i, 0]))
                InstanceSettings.SaveSetting(Ordner[i, 0], txtOrdner[i].Text);
        }
        // With no printer selected, the stored default stays as it was.
        if (cbDrucker.SelectedItem != null)
            InstanceSettings.DefaultPrinter = (string)cbDrucker.SelectedItem;
        DialogResult = DialogResult.OK;
        Close();
    }
}
