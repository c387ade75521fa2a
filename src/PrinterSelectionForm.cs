/*
 * Dialog that lists the installed printers and stores the chosen one in
 * InstanceSettings.DefaultPrinter. The constructor lays out the list and buttons, then preselects
 * the stored printer or, when none is stored, the system default. OK or a double-click saves the
 * selection and closes with DialogResult.OK, while Abbrechen closes through its DialogResult
 * without touching the setting.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using FahrpruefungVerwaltung;

/// <summary>
/// Lets the user choose the printer the reports print on (InstanceSettings.DefaultPrinter).
/// </summary>
public sealed class PrinterSelectionForm : Form
{
    private ListBox lbDrucker;
    private Button btnOk;
    private Button btnAbbrechen;

    public PrinterSelectionForm()
    {
        lbDrucker = new ListBox();
        btnOk = new Button();
        btnAbbrechen = new Button();
        SuspendLayout();
        lbDrucker.Location = new Point(12, 12);
        lbDrucker.Size = new Size(360, 160);
        lbDrucker.DoubleClick += btnOk_Click;
        btnOk.Location = new Point(216, 182);
        btnOk.Size = new Size(75, 23);
        btnOk.Text = "OK";
        btnOk.Click += btnOk_Click;
        btnAbbrechen.DialogResult = DialogResult.Cancel;
        btnAbbrechen.Location = new Point(297, 182);
        btnAbbrechen.Size = new Size(75, 23);
        btnAbbrechen.Text = "Abbrechen";
        AcceptButton = btnOk;
        CancelButton = btnAbbrechen;
        ClientSize = new Size(384, 217);
        Controls.Add(lbDrucker);
        Controls.Add(btnOk);
        Controls.Add(btnAbbrechen);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Druckerauswahl";
        ResumeLayout(false);

        // A new PrinterSettings starts with the system default printer's name. If the stored name
        // is no longer among the installed printers, nothing is preselected.
        string current = InstanceSettings.DefaultPrinter ?? new PrinterSettings().PrinterName;
        foreach (string printer in PrinterSettings.InstalledPrinters)
        {
            lbDrucker.Items.Add(printer);
            if (printer == current)
            {
                lbDrucker.SelectedItem = printer;
            }
        }
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
        // With no selection the stored printer stays unchanged, yet the dialog still reports OK.
        if (lbDrucker.SelectedItem != null)
        {
            InstanceSettings.DefaultPrinter = (string)lbDrucker.SelectedItem;
        }
        DialogResult = DialogResult.OK;
        Close();
    }
}
