/*
 * Lists applications in a list view, filtered by last name, first name or birth date, and acts on
 * the selected rows: opening one in an ApplicationForm, exporting XML files, deleting applications
 * with their dependent records, and submitting ratings. Load picks the birth-date filter and a
 * default date, and every activation reloads the list through LoadApplications, which rebuilds all
 * items and stores each row's Antrag in its Tag. The error text on the date picker button doubles
 * as a validity flag that the filter paths check before loading. Selection changes and menu
 * opening recompute which buttons and menu items are enabled. Export runs from ExportAntragWIO2
 * through ExportApplicationXml to MapToExchangeApplication.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using FahrpruefungVerwaltung;
using FahrpruefungVerwaltung.Properties;
using GARTELIXUtility.XML;
using GARTELIX.Global;

public sealed partial class AntragListForm : Form
{
    /// <summary>
    /// The single Business instance behind every data read and delete in this form.
    /// </summary>
    private Business fpvBusiness = new Business();
    /// <summary>
    /// Full unfiltered result of the last LoadApplications call; the first-name filter and the
    /// unfiltered case read rows from its first table.
    /// </summary>
    private DataSet dsFilterList;
    /// <summary>
    /// Recomputed from the whitelist on activation; while true, the Bewerten button stays disabled
    /// whatever is selected.
    /// </summary>
    private bool imHomeInstance = false;
    /// <summary>
    /// Compared with the date box's Text: on a match no date error is set and no date is parsed, so
    /// the birth-date filter then compares against DateTime.MinValue.
    /// </summary>
    private string stSet = "  .  .";

    #region Initialisierung

    public AntragListForm()
    {
        InitializeComponent();

        // Sorting starts Descending so that the simulated click on column 0 below flips it to
        // Ascending and installs a comparer for the first column before any rows exist.
        lvAntragsListe.Sorting = SortOrder.Descending;

        lvAntragsListe_ColumnClick(lvAntragsListe,
            new ColumnClickEventArgs(0));
    }
    
    #endregion

    #region PFB

    /// <summary>
    /// Runs on every activation, not only the first, so returning to this form reloads the list
    /// with the current filter and drops the selection.
    /// </summary>
    private void fpvAntragUebersicht_Activated(object sender, EventArgs e)
    {
        LoadApplications();

        DataSet ds = fpvBusiness.GetWhiteList();
        // The flag is only recomputed when the whitelist has exactly one row; with zero or several
        // rows it keeps its previous value. That row's second column is searched for the
        // DRIVINGSCHOOL category name.
        if (ds.Tables[0].Rows.Count == 1)
            imHomeInstance = ds.Tables[0].Rows[0].ItemArray[1].ToString().Contains(GlobalStatics.MODUL_KATEGORIE.DRIVINGSCHOOL.ToString());

        // LoadApplications above already set this button from the selection, using the flag's
        // previous value, so it is disabled again here once the flag is known.
        if (imHomeInstance)
        {
            tsbtn_btsbBewerten.Enabled = false;
        }
    }

    private void fpvAntragUebersicht_Load(object sender, EventArgs e)
    {
        // Index 2 is "Geburt"; setting it raises SelectedIndexChanged, which shows the date box.
        // That branch leaves the date text alone, so the default date written next survives.
        cbfpvSelect.SelectedIndex = 2;

        // The default date filter is 60 days before today, formatted to match the "99\\.99\\.9999"
        // mask (literal dots).
        try { mbrGebDatumFilter.Text = DateTime.Now.Subtract(new TimeSpan(60, 0, 0, 0)).ToString("dd.MM.yyyy"); }
        catch { }
    }

    /// <summary>
    /// Raised after the masked box tries to parse its text as DateTime (its ValidatingType). Valid
    /// input or the stSet text clears the error on the picker button; anything else sets the
    /// resource message.
    /// </summary>
    private void mbrGebDatumFilter_Validating(object sender, TypeValidationEventArgs e)
    {
        errorProvider.SetError(filterButtonGeburtsdatum,
            e.IsValidInput || mbrGebDatumFilter.Text.Equals(stSet) ? String.Empty : Resources.MsgGeburtsdatumFehlerhaft);
    }

    /// <summary>
    /// Shows one input for the chosen criterion and empties the others, so LoadApplications never
    /// combines filters. Only the Name and Vorname branches clear the date error; switching to
    /// Geburt keeps an earlier one.
    /// </summary>
    private void cbfpvSelect_SelectedIndexChanged(object sender, EventArgs e)
    {
        string text = cbfpvSelect.Items[cbfpvSelect.SelectedIndex].ToString();
        if (text == "Name")
        {
            errorProvider.SetError(filterButtonGeburtsdatum, String.Empty);

            filterButtonGeburtsdatum.Visible = false;
            mbrGebDatumFilter.Visible = false;
            mstbVorname.Visible = false;
            mstbNachname.Visible = true;
            mstbVorname.Text = String.Empty;
            mbrGebDatumFilter.Text = String.Empty;
        }
        else if (text == "Vorname")
        {
            errorProvider.SetError(filterButtonGeburtsdatum, String.Empty);

            mstbVorname.Visible = true;
            mstbNachname.Visible = false;
            filterButtonGeburtsdatum.Visible = false;
            mbrGebDatumFilter.Visible = false;
            mstbNachname.Text = String.Empty;
            mbrGebDatumFilter.Text = String.Empty;
        }
        else if (text == "Geburt")
        {
            mstbVorname.Visible = false;
            mstbNachname.Visible = false;
            filterButtonGeburtsdatum.Visible = true;
            mbrGebDatumFilter.Visible = true;
            mstbNachname.Text = String.Empty;
            mstbVorname.Text = String.Empty;
        }
    }

    /// <summary>
    /// Rebuilds the list from scratch. It fetches all rows, then picks a subset by combo index: 0
    /// is last name through the business filter, 1 is first name via DataTable.Select, 2 is birth
    /// date. A null rows array, which the name filters give for empty input, lists every row; the
    /// date filter never gives null, so it can show zero rows.
    /// </summary>
    public void LoadApplications()
    {
        try
        {
            Cursor = Cursors.WaitCursor;
            // BeginUpdate pairs with EndUpdate in the finally block, so the view is released even
            // when loading fails.
            lvAntragsListe.BeginUpdate();
            lvAntragsListe.Items.Clear();
            Antrag antrag;
            ListViewItem viewItem;
            List<ListViewItem> items = new List<ListViewItem>();
            DataRow[] rows = null;
            DateTime date = DateTime.MinValue;
            dsFilterList = fpvBusiness.GetAllFromAntragKandidatPersonenstammdaten();

            // The date stays DateTime.MinValue when the date box has an error or holds the stSet
            // text. Text that passes this check but fails DateTime.Parse throws into the catch,
            // which leaves the list empty.
            if (String.IsNullOrEmpty(errorProvider.GetError(filterButtonGeburtsdatum)) && !mbrGebDatumFilter.Text.Equals(stSet))
                date = DateTime.Parse(mbrGebDatumFilter.Text).Date;

            if (cbfpvSelect.SelectedIndex == 0)
                rows = mstbNachname.Text.Length > 0 ? fpvBusiness.GetAllFromAntragKandidatPersonenstammdatenWithFilter(mstbNachname.Text).Tables[0].Select() : null;

            if (cbfpvSelect.SelectedIndex == 1)
                rows = mstbVorname.Text.Length > 0 ? dsFilterList.Tables[0].Select(String.Concat("Vorname LIKE '", mstbVorname.Text.Trim().Replace("'", "''"), "'")) : null;

            if (cbfpvSelect.SelectedIndex == 2)
                rows = dsFilterList.Tables[0].Select("Geburtsdatum = '" + date.ToString() + "'");

            if (rows != null)
            {
                foreach (DataRow row in rows)
                {
                    // Each item keeps its Antrag in Tag, and every action handler reads the
                    // application from there. The six texts are name, PLZ with street, birth date,
                    // application number, receipt date and normalized classes;
                    // SelectedIndexChanged reads the sixth (index 5).
                    viewItem = new ListViewItem(); antrag = new Antrag(row);
                    viewItem.Tag = antrag;
                    viewItem.SubItems[0].Text = antrag.Kandidat.Nachname + ", " + antrag.Kandidat.Vorname;
                    viewItem.SubItems.Add(antrag.Kandidat.PLZ + ", " + antrag.Kandidat.Strasse);
                    viewItem.SubItems.Add(antrag.Kandidat.GebDatum.ToString("dd.MM.yyyy"));
                    viewItem.SubItems.Add(antrag.Antragsnummer);
                    viewItem.SubItems.Add(antrag.Eingangsdatum.ToString("dd.MM.yyyy"));
                    viewItem.SubItems.Add(ExamUtilities.NormalizeText(antrag.Klassen + ", " + antrag.KlassenGrundQualifikation, true));
                    items.Add(viewItem);
                }
            }
            else
            {
                // Same item layout as above, built from every row of the full set.
                foreach (DataRow row in dsFilterList.Tables[0].Rows)
                {
                    viewItem = new ListViewItem(); antrag = new Antrag(row);
                    viewItem.Tag = antrag;
                    viewItem.SubItems[0].Text = antrag.Kandidat.Nachname + ", " + antrag.Kandidat.Vorname;
                    viewItem.SubItems.Add(antrag.Kandidat.PLZ + ", " + antrag.Kandidat.Strasse);
                    viewItem.SubItems.Add(antrag.Kandidat.GebDatum.ToString("dd.MM.yyyy"));
                    viewItem.SubItems.Add(antrag.Antragsnummer);
                    viewItem.SubItems.Add(antrag.Eingangsdatum.ToString("dd.MM.yyyy"));
                    viewItem.SubItems.Add(ExamUtilities.NormalizeText(antrag.Klassen + ", " + antrag.KlassenGrundQualifikation, true));
                    items.Add(viewItem);
                }
            }
            lvAntragsListe.Items.AddRange(items.ToArray());
            // Recomputes the button states for the rebuilt, unselected list; the handler ignores
            // its arguments, so null is passed.
            lvAntragsListe_SelectedIndexChanged(null, null);

            items.Clear(); items = null;
            return;
        }
        catch (Exception ex)
        {
            // The list stays cleared, so the buttons are recomputed for it as well.
            lvAntragsListe_SelectedIndexChanged(null, null);
            ServiceLogger.writeInternalErrorMessage(ex, "Anträge nicht geladen", "AntragListForm.LoadApplications");
            return;
        }
        finally { lvAntragsListe.EndUpdate(); Cursor = Cursors.Default; }
    }

    private void x_bctsmiAntragUebersicht_Click(object sender, EventArgs e)
    {
        openExaminationPreparationForSelectedAntrag();
    }

    /// <summary>
    /// The picker's string goes into the masked box, and focus returns to it so that Return there
    /// triggers the filter button.
    /// </summary>
    private void filterGebdatumButton_Click(object sender, EventArgs e)
    {
        DatePickerForm picker = new DatePickerForm();
        if (picker.ShowDialog() == DialogResult.OK)
        {
            mbrGebDatumFilter.Text = picker.GetSelectedDate();
            mbrGebDatumFilter.Focus();
        }
    }

    /// <summary>
    /// closeForm closes the first open ApplicationForm, and FormClosing calls it again during
    /// Close. This button is also the form's CancelButton, so Esc reaches this handler too.
    /// </summary>
    private void x_bwitAntragUebersicht_Click(object sender, EventArgs e)
    {
        closeForm();
        Close();
    }

    private void x_bctsmi_Exportieren(object sender, EventArgs e)
    {
        ExportAntragWIO2();
    }

    private void x_bctsmiLoeschen_Click(object sender, EventArgs e)
    {
        confirmDeleteSelectedAntraege();
    }

    /// <summary>
    /// Loads only while neither the date button nor the first-name box carries an error text; an
    /// invalid date keeps the current list.
    /// </summary>
    private void btnFilter_Click(object sender, EventArgs e)
    {
        if (string.IsNullOrEmpty(errorProvider.GetError(filterButtonGeburtsdatum)) && string.IsNullOrEmpty(errorProvider.GetError(mstbVorname)))
            LoadApplications();
    }

    /// <summary>
    /// Bound to the F5 menu item; it only reloads the list with the current filter.
    /// </summary>
    private void x_ctsmiErgebnisseImportieren_Click(object sender, EventArgs e)
    {
        LoadApplications();
    }

    private void x_ctsmi_Exportieren(object sender, EventArgs e)
    {
        ExportAntragWIO2();
    }

    private void x_ctsmiLoeschen_Click(object sender, EventArgs e)
    {
        confirmDeleteSelectedAntraege();
    }

    /// <summary>
    /// Each click builds a new comparer from the column index, the new order and alQuestions, which
    /// has one entry per list column (six). The order flips on every click, whichever column was
    /// clicked before: after Ascending on column 0, a click on column 3 sorts column 3 Descending.
    /// </summary>
    private void lvAntragsListe_ColumnClick(object sender, ColumnClickEventArgs e)
    {
        ArrayList alQuestions = new ArrayList();
        alQuestions.Add(1);
        alQuestions.Add(1);
        alQuestions.Add(2);
        alQuestions.Add(1);
        alQuestions.Add(2);
        alQuestions.Add(1);

        if (lvAntragsListe.Sorting == SortOrder.Ascending)
        {
            lvAntragsListe.Sorting = SortOrder.Descending;
            lvAntragsListe.ListViewItemSorter = new ListViewItemComparer(e.Column, SortOrder.Descending, alQuestions);
        }
        else
        {
            lvAntragsListe.Sorting = SortOrder.Ascending;
            lvAntragsListe.ListViewItemSorter = new ListViewItemComparer(e.Column, SortOrder.Ascending, alQuestions);
        }
    }

    private void lvAntragsListe_KeyDown(object sender, KeyEventArgs e)
    {
        // The Items check does not require a selection;
        // openExaminationPreparationForSelectedAntrag checks that itself.
        if (e.KeyCode == Keys.Return && lvAntragsListe.Items.Count > 0)
        {
            openExaminationPreparationForSelectedAntrag();
        }
    }

    private void lvAntragsListe_DoubleClick(object sender, MouseEventArgs e)
    {
        if (lvAntragsListe.Items.Count > 0)
        {
            openExaminationPreparationForSelectedAntrag();
        }
    }

    /// <summary>
    /// Called by the list and directly after each load. Bewerten also needs imHomeInstance false
    /// and no selected row whose sixth text equals Resources.Beurteilt; the other three buttons
    /// need only a selection.
    /// </summary>
    private void lvAntragsListe_SelectedIndexChanged(object sender, EventArgs e)
    {
        bool blIsAntragSelected = lvAntragsListe.SelectedItems.Count > 0;
        bool blIsSelectedItemAlreadyClosed = false;
        if (blIsAntragSelected)
        {
            for (int i = 0; i < lvAntragsListe.SelectedItems.Count; i++)
            {
                if (lvAntragsListe.SelectedItems[i].SubItems[5].Text.ToString().Trim().Equals(Resources.Beurteilt))
                {
                    blIsSelectedItemAlreadyClosed = true;
                }
            }
        }
        x_bctsmiAntragUebersicht.Enabled = blIsAntragSelected;
        x_bctsmiLoeschen.Enabled = blIsAntragSelected;
        x_bctsmiExportieren.Enabled = blIsAntragSelected;
        tsbtn_btsbBewerten.Enabled = blIsAntragSelected && !imHomeInstance && !(blIsSelectedItemAlreadyClosed);

    }

    /// <summary>
    /// Runs each time the menu opens, so its items match the current selection; Ergebnisse
    /// importieren and Schließen stay enabled.
    /// </summary>
    private void x_Ctsm_Opening(object sender, System.ComponentModel.CancelEventArgs e)
    {
        bool blIsAntragSelected = lvAntragsListe.SelectedItems.Count > 0;
        x_ctsmiAnzeigen.Enabled = blIsAntragSelected;
        x_ctsmiExportieren.Enabled = blIsAntragSelected;
        x_ctsmiLoeschen.Enabled = blIsAntragSelected;
    }

    private void x_ctsmiAnzeigen_Click_1(object sender, EventArgs e)
    {
        openExaminationPreparationForSelectedAntrag();
    }

    private void x_ctsmiSchliessen_Click(object sender, EventArgs e)
    {
        closeForm();
        Close();
    }

    /// <summary>
    /// Every way of closing this form also closes the first ApplicationForm found.
    /// </summary>
    private void FormAntragUebersicht_FormClosing(object sender, FormClosingEventArgs e)
    {
        closeForm();
    }

    private void mstbVorname_Leave(object sender, EventArgs e)
    {
        // The first name is text (a LIKE filter): any entry is valid.
        errorProvider.SetError(mstbVorname, String.Empty);
    }

    /// <summary>
    /// Return goes through the filter button, so the same error checks apply as for a click; the
    /// other two filter boxes do the same.
    /// </summary>
    private void mstbVorname_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            btnFilter.PerformClick();
        }
    }

    private void mstbNachname_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            btnFilter.PerformClick();
        }
    }

    private void mbrGebDatumFilter_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            btnFilter.PerformClick();
        }
    }

    /// <summary>
    /// Wraps each selected Antrag in a new Pruefung_Theorie and hands the list to
    /// ExamAttemptsForm.SubmitProofs. Only "OK", in any letter case, counts as success; when no Tag
    /// holds an Antrag, result stays empty and failure is reported.
    /// </summary>
    private void tsbtn_btsbBewerten_Click(object sender, EventArgs e)
    {
        if (lvAntragsListe.SelectedItems.Count > 0)
        {
            string result = String.Empty;
            List<Pruefung_Theorie> pruefungen = new List<Pruefung_Theorie>();
            foreach (ListViewItem lvitem in lvAntragsListe.SelectedItems)
            {
                if (lvitem != null && lvitem.Tag is Antrag)
                {
                    Antrag antrag = (Antrag)lvitem.Tag;
                    Pruefung_Theorie pruefung = new Pruefung_Theorie();
                    pruefung.Antrag = antrag;
                    pruefungen.Add(pruefung);
                }
            }

            if (pruefungen.Count > 0)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    result = new ExamAttemptsForm().SubmitProofs(pruefungen);
                }
                finally { Cursor = Cursors.Default; }
            }

            if (result.ToUpper().Equals("OK"))
            {
                MessageBox.Show("Die Bewertungen wurden erfolgreich übermittelt.", "Bewerten",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            MessageBox.Show("Die Bewertungen konnten nicht vollständig übermittelt werden.", "Bewerten",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            try
            {
                // After a failure, offers the log file from the temp folder in Notepad if it
                // exists; any error while doing so is ignored.
                string protokoll = Path.Combine(Path.GetTempPath(), "pruefungsnachweise.log");
                if (File.Exists(protokoll) && MessageBox.Show("Soll das Protokoll angezeigt werden?", "Protokoll",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Process.Start("notepad.exe", protokoll);
                }
            }
            catch { }
        }
    }

    /// <summary>
    /// Returns right after the first Close, so OpenForms is not enumerated after it has changed;
    /// each call closes at most one ApplicationForm.
    /// </summary>
    private void closeForm()
    {
        foreach (Form form in Application.OpenForms)
        {
            if (form is ApplicationForm)
            {
                form.Close();
                return;
            }
        }
    }

    /// <summary>
    /// Reuses an open ApplicationForm by retargeting its Tag and focusing it; a new one is created
    /// only when none is open. Only the first selected row is used, even with multiple selection.
    /// </summary>
    private void openExaminationPreparationForSelectedAntrag()
    {
        if (lvAntragsListe.SelectedItems.Count > 0)
        {
            ApplicationForm examPrepForm;

            foreach (Form form in Application.OpenForms)
            {
                if (form is ApplicationForm)
                {
                    form.Tag = lvAntragsListe.SelectedItems[0].Tag;
                    form.Focus();
                    return;
                }
            }
            examPrepForm = new ApplicationForm();
            // The parent falls back to Application.OpenForms[0] when this form has no MdiParent or
            // the assignment throws.
            try { examPrepForm.MdiParent = MdiParent; }
            catch { examPrepForm.MdiParent = null; }
            if (examPrepForm.MdiParent == null) { examPrepForm.MdiParent = Application.OpenForms[0]; }
            // Tag is set before Show, so the new form has its application as soon as it is shown.
            examPrepForm.Tag = lvAntragsListe.SelectedItems[0].Tag;
            examPrepForm.Show();
        }

    }

    #endregion

    #region Aktionen

    /// <summary>
    /// Exports the selected applications one by one. After a failure, Yes skips to the next and No
    /// stops. With three selected, the second failing and Yes chosen, iAnz ends at 2 and the plural
    /// message appears. Zero successes show no summary, and any exception ends the loop silently.
    /// </summary>
    private void ExportAntragWIO2()
    {
        Antrag antrag;
        int iAnz = 0;

        try
        {
            Cursor = Cursors.WaitCursor;
            foreach (ListViewItem lvitem in lvAntragsListe.SelectedItems)
            {
                antrag = (Antrag)lvitem.Tag;

                if (ExportApplicationXml(antrag))
                {
                    iAnz++;
                    continue;
                }

                if (MessageBox.Show(Environment.NewLine + Resources.QAntragNummer + " " + antrag.Antragsnummer + " " +
                    Resources.QAntraegeNichtExportiert + Resources.QAntragNaechsterExport, Resources.QAntraegeExportieren,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    continue;
                else
                    break;
            }
            if (iAnz == 1)
            {
                MessageBox.Show("Der Antrag wurde exportiert.", "Export",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            if (iAnz > 1)
            {
                MessageBox.Show(Environment.NewLine + iAnz.ToString() + " Anträge wurden exportiert.", "Export",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch { return; }
        finally { Cursor = DefaultCursor; }
    }

    private void confirmDeleteSelectedAntraege()
    {
        if (lvAntragsListe.SelectedItems.Count > 0)
        {
            // A single row names its number and candidate in the question, while several rows get
            // one generic question; Yes deletes all selected rows.
            if (lvAntragsListe.SelectedItems.Count == 1)
            {
                Antrag antrag = (Antrag)lvAntragsListe.SelectedItems[0].Tag;
                if (MessageBox.Show("Soll der Antrag " + antrag.Antragsnummer + " von " + antrag.Kandidat.Nachname + ", " + antrag.Kandidat.Vorname + " gelöscht werden?",
                    "Anträge löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    deleteSelectedAntraege();
                }
            }
            else if (MessageBox.Show("Sollen die ausgewählten Anträge gelöscht werden?",
                "Anträge löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                deleteSelectedAntraege();
            }
        }
    }

    /// <summary>
    /// Skips applications the business layer reports as assigned and released, with a message for
    /// each. For the others it deletes theory exams with their questions, then the application,
    /// candidate and personal record, in that order.
    /// </summary>
    private void deleteSelectedAntraege()
    {
        Antrag antrag;

        foreach (ListViewItem lvitem in lvAntragsListe.SelectedItems)
        {
            antrag = (Antrag)lvitem.Tag;

            if (fpvBusiness.GetIfAntragZugewiesenAndFreigegeben(int.Parse(antrag.Antrag_ID.ToString())))
            {
                MessageBox.Show(antrag.Kandidat.Nachname + ", " + antrag.Kandidat.Vorname + ": Der Antrag " + antrag.Antragsnummer +
                    " ist bereits zugewiesen und freigegeben und kann nicht gelöscht werden.", "Löschen nicht möglich",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                continue;
            }

            DataSet pruefungen = fpvBusiness.getPruefung_TheorieWithAntrag_ID((int)antrag.Antrag_ID);
            // For each theory exam row, its questions are deleted before the exam itself.
            foreach (DataRow row in pruefungen.Tables[0].Rows)
            {
                fpvBusiness.deletePruefungsfrageWithPTheorieID(int.Parse(row["Pruefung_Theorie_ID"].ToString()));
                fpvBusiness.deletePruefung_TheorieWithID(int.Parse(row["Pruefung_Theorie_ID"].ToString()));
            }
            fpvBusiness.deleteAntragWithAntragID((int)antrag.Antrag_ID);
            fpvBusiness.deleteKandidatWithKandidatID(antrag.Kandidat.Kandidat_ID);
            fpvBusiness.deletePersonenstammdatenWithStammdatenID(antrag.Kandidat.Stammdaten_ID);

            // OpenForms is copied first because Close removes forms from it inside the loop; every
            // ApplicationForm whose Tag has this Antrag_ID is closed.
            foreach (Form form in new ArrayList(Application.OpenForms))
            {
                if (form is ApplicationForm && ((Antrag)form.Tag).Antrag_ID == antrag.Antrag_ID)
                {
                    form.Close();
                }
            }
        }
        // Reloaded once after the loop, since clearing the items earlier would change
        // SelectedItems while it is being enumerated.
        LoadApplications();
    }
    
    /// <summary>
    /// Überträgt den Antrag in das Austauschformat.
    /// </summary>
    public GARTELIX_V3_8.XML_FPV.FSOFSRExchange.Antrag MapToExchangeApplication(Antrag antrag)
    {
        GARTELIX_V3_8.XML_FPV.FSOFSRExchange.Antrag antragXML = null;
        try
        {
            antragXML = new GARTELIX_V3_8.XML_FPV.FSOFSRExchange.Antrag();
            antragXML.Person.VorName = antrag.Kandidat.Vorname;
            antragXML.Person.NachName = antrag.Kandidat.Nachname;
            // DateTime.MinValue marks an unset date, which is left out rather than copied; the
            // receipt date below follows the same rule.
            if (antrag.Kandidat.GebDatum > System.DateTime.MinValue) antragXML.Person.GebDat = antrag.Kandidat.GebDatum;
            antragXML.Person.GebOrt = antrag.Kandidat.GebOrt;
            antragXML.Person.GebName = antrag.Kandidat.GebName;
            antragXML.Person.NameVorher = antrag.Kandidat.NameVorher;
            antragXML.Person.Staatsbuergerschaft = antrag.Kandidat.Staatsbuergerschaft;
            // The stored value is upper-cased and parsed without regard to case. A value that
            // matches no Geschlecht member throws and ends the mapping early.
            if (!string.IsNullOrEmpty(antrag.Kandidat.Geschlecht)) antragXML.Person.Geschlecht = (GARTELIX_V3_8.XML_FPV.FSOFSRExchange.Geschlecht)System.Enum.Parse(typeof(GARTELIX_V3_8.XML_FPV.FSOFSRExchange.Geschlecht), antrag.Kandidat.Geschlecht.ToUpper(), true);
            antragXML.Person.Akadpre = antrag.Kandidat.AkadPred;
            antragXML.Person.Akadpost = antrag.Kandidat.AkadPost;
            antragXML.Person.AdrStaat = antrag.Kandidat.Staat;
            antragXML.Person.AdrPlz = antrag.Kandidat.PLZ;
            antragXML.Person.AdrOrt = antrag.Kandidat.Ort;
            antragXML.Person.AdrStrasse = antrag.Kandidat.Strasse;
            antragXML.Person.NachweisIdentitaet = antrag.Kandidat.NachweisIdentitaet;
            antragXML.Person.Blutgruppe = antrag.Kandidat.Blutgruppe;
            antragXML.Person.VornameVater = antrag.Kandidat.VornameVater;
            antragXML.Person.VornameMutter = antrag.Kandidat.VornameMutter;

            antragXML.Nummer = antrag.Antragsnummer;
            // Art is set only for these four texts, and any other text leaves it as constructed.
            // "Ergänzung" maps to the member spelled Ergaenzung.
            switch (antrag.Art)
            {
                case "Erteilung":
                    antragXML.Art = GARTELIX_V3_8.XML_FPV.FSOFSRExchange.AntragsArt.Erteilung;
                    break;
                case "Ergänzung":
                    antragXML.Art = GARTELIX_V3_8.XML_FPV.FSOFSRExchange.AntragsArt.Ergaenzung;
                    break;
                case "Zusendung":
                    antragXML.Art = GARTELIX_V3_8.XML_FPV.FSOFSRExchange.AntragsArt.Zusendung;
                    break;
                case "Wiederholung":
                    antragXML.Art = GARTELIX_V3_8.XML_FPV.FSOFSRExchange.AntragsArt.Wiederholung;
                    break;
            }
            if (antrag.Eingangsdatum > System.DateTime.MinValue) antragXML.EingangsDat = antrag.Eingangsdatum;

            antragXML.Berufskraftfahrer = antrag.Berufskraftfahrer;
            // Classes and basic-qualification classes are joined with ", ", as in the list view.
            antragXML.Klassen = antrag.Klassen + ", " + antrag.KlassenGrundQualifikation;
            antragXML.KlassenInBesitz = antrag.KlassenInBesitz;
            antragXML.CheckSum = antrag.Checksum;

            antragXML.BehoerdeId = antrag.BehoerdeID.ToString();
            antragXML.BehoerdeBezeichnung = antrag.BehoerdeBezeichnung;

            ExamUtilities.EnsureAntragDefaults(antragXML);

            return antragXML;
        }
        catch { }
        // After an exception this returns antragXML as filled so far, or null if the constructor
        // itself failed.
        return antragXML;
    }

    /// <summary>
    /// Export des gewünschten Antrags in eine XML-Datei.
    /// </summary>
    public bool ExportApplicationXml(Antrag antrag)
    {
        GARTELIX_V3_8.XML_FPV.FSOFSRExchange.Antrag antragXML;
        string filename;

        try
        {
            // A null mapping and every exception both give false, which ExportAntragWIO2 turns
            // into its skip-or-stop question.
            antragXML = MapToExchangeApplication(antrag);
            if (antragXML != null)
            {
                filename = string.Empty;
                filename = Resources.FPVExport + antragXML.Nummer + Resources.DoEndung;

                string resultString;
                XMLValidationResult validationResult = null;
                // The replacement pair asks for utf-16 to be swapped for utf-8, the encoding
                // WriteAllText uses below.
                resultString = XMLTransport.getXMLStringForObject(antragXML, string.Empty, false, false, new XMLTransport.XmlStringReplacement("utf-16", "utf-8"),
                    ref validationResult);

                ExamUtilities.RestoreSpecialChars(ref resultString);

                // The path is joined by plain concatenation, not Path.Combine, so any separators
                // must come from the setting and resource values. An existing file with the same
                // application number is overwritten.
                System.IO.File.WriteAllText(InstanceSettings.ImpexDirectory + Resources.Xml2Pfad + filename,
                     resultString, Encoding.UTF8);

                return true;
            }
            return false;
        }
        catch { return false; }
    }

    #endregion
}
