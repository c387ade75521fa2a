/*
 * Lists exam appointments in a list view and lets the user open, create, edit, delete and export
 * them. LoadAppointments rebuilds the list whenever the form is activated or a search runs,
 * optionally filtered by the date in the masked box, and stores each Pruefungstermin in its item's
 * Tag. Every other action reads the chosen appointments back from those tags. Opening the attempts
 * window and deleting both call TableLocking.isDataRowLocked first, share orLockResult to report a
 * refusal, and call freeDataRowLock afterwards. Edit and attempts windows are reused when already
 * open; otherwise they are created as MDI children.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using GARTELIX.Global;
using FahrpruefungVerwaltung;
using Label = System.Windows.Forms.Label;

/// <summary>
/// Appointment list window; besides the designer fields, its only state is the loaded DataSet and
/// the last lock result.
/// </summary>
public sealed class AppointmentListForm : Form
{
    #region Membervariables

    /// <summary>
    /// Filled by reference by each TableLocking.isDataRowLocked call here, and passed to
    /// ExamUtilities.ShowLockResult when that call returns false.
    /// </summary>
    private LockResult orLockResult;
    /// <summary>
    /// Result of the most recent load; its first table's rows become the list items.
    /// </summary>
    private DataSet dsTermine;
    private IContainer components;
    private ListView lv_ptermine;
    private ColumnHeader colDatum;
    private ColumnHeader colZeit;
    private ColumnHeader colNr;
    private ColumnHeader colTyp;
    private ColumnHeader colOrt;
    private ColumnHeader colStatus;
    private ColumnHeader colKurzbez;
    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem antritteToolStripMenuItem;
    private ToolStripMenuItem neuToolStripMenuItem;
    private ToolStripMenuItem terminBearbeitenToolStripMenuItem;
    private ToolStripMenuItem loeschenToolStripMenuItem;
    private ToolStripMenuItem exportierenToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem aktualisierenToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem schliessenToolStripMenuItem;
    private ToolStripMenuItem datumToolStripMenuItem;
    private System.Drawing.Printing.PrintDocument printDocument1;
    /// <summary>
    /// The error text set on btnKalender doubles as the date-valid flag: LoadAppointments and
    /// btnSuchen_Click apply the date only while it is empty.
    /// </summary>
    private ErrorProvider ep_datum;
    private Button btnSuchen;
    private Button btnKalender;
    private MaskedTextBox mtb_datum;
    private Label lblDatum;
    private Button btnSchliessen;
    private Button btnEntfernen;
    private Button btnTerminBearbeiten;
    private Button btnTerminNeu;
    private Button btnUeberpruefung;
    private Button btnDruckerauswahl;
    private Button btnExportieren;
    private Button btnAntritte;
    private ColumnHeader colModul;
    private Business bs = new Business();

    #endregion // Membervariables

    #region Constructors

    public AppointmentListForm()
    {
        this.InitializeComponent();

        try
        {
            // Ascending is set first so that the ColumnClick handler flips it and installs a
            // Descending comparer on column 0. A failure here is swallowed and leaves the list
            // unsorted.
            lv_ptermine.Sorting = SortOrder.Ascending;
            lv_ptermine_ColumnClick(lv_ptermine, new ColumnClickEventArgs(0));
        }
        catch
        {

        }
    }

    #endregion // Constructors

    #region Events

    #region Termineansicht

    /// <summary>
    /// Runs on every activation, so changes made in other windows show up when the user returns to
    /// this list.
    /// </summary>
    private void Termineansicht_Activated(object sender, EventArgs e)
    {
        this.LoadAppointments();
    }

    /// <summary>
    /// Rebuilds all rows from a fresh query. The date filter is used only when the box has text and
    /// btnKalender shows no error. If parsing then fails, the catch turns the filter off instead of
    /// throwing.
    /// </summary>
    public void LoadAppointments()
    {
        try
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            ListViewItem lvi;
            Pruefungstermin pt;
            List<ListViewItem> lviList = new List<ListViewItem>();
            // Paired with EndUpdate in the finally block, so painting resumes even if the query or
            // a row conversion throws.
            this.lv_ptermine.BeginUpdate();
            this.lv_ptermine.Items.Clear();
            // Datum
            bool bDate = false;
            DateTime dtTemp;
            DateTime dtDate = new DateTime();
            if (!string.IsNullOrEmpty(this.mtb_datum.Text) &&
                string.IsNullOrEmpty(this.ep_datum.GetError(this.btnKalender)))
            {
                bDate = true;
                try
                {
                    dtTemp = DateTime.Parse(this.mtb_datum.Text);
                    dtDate = dtTemp.Date;
                }
                catch
                {
                    bDate = false;
                }
            }

            // When bDate is false, dtDate is still new DateTime(), which is DateTime.MinValue.
            this.dsTermine = bs.getPruefungstermine(bDate, dtDate);

            foreach (DataRow dr in this.dsTermine.Tables[0].Rows)
            {
                // Tabelle in die einzelnen Pruefungstermine zerlegen
                lvi = new ListViewItem();
                pt = new Pruefungstermin(dr);
                // Every other handler casts Tag back to Pruefungstermin, so each item must carry
                // one.
                lvi.Tag = pt;
                // das erste Element ist das lvi selber
                lvi.SubItems[0].Text = pt.Datum.ToString("dd.MM.yyyy");
                lvi.SubItems.Add(pt.Datum.ToShortTimeString());
                lvi.SubItems.Add(pt.Nr.ToString());
                lvi.SubItems.Add(pt.Typ.ToString());
                lvi.SubItems.Add(pt.Plz + " " + pt.Ort);
                lvi.SubItems.Add(pt.FSRStatus);
                lvi.SubItems.Add(dr["TP_KURZBEZ"].ToString());
                // Only rows of this module category get an eighth subitem for the last column; all
                // other rows have seven.
                if (pt.Modul_kategorie.Equals(GlobalStatics.MODUL_KATEGORIE.FILMFRAGEN_THEROCA))
                {
                    lvi.SubItems.Add("Video");
                }
                lviList.Add(lvi);
            }
            this.lv_ptermine.Items.AddRange(lviList.ToArray());
            // Clearing the items dropped the selection, so the button states are recomputed; the
            // handler ignores both arguments, so nulls are fine.
            this.lv_ptermine_SelectedIndexChanged(null, null);
            lviList.Clear();
            lviList = null;

            // Runs after AddRange because it colours the items that now exist.
            this.ColorChangeOfTermine();
        }
        finally
        {
            this.lv_ptermine.EndUpdate();
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
    }

    /// <summary>
    /// Shows the error on btnKalender, not on the text box. The blank-mask text counts as valid, so
    /// clearing the field removes the error and turns the filter off.
    /// </summary>
    private void mtb_datum_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
    {
        if (e.IsValidInput || mtb_datum.Text.Equals("  .  .    "))
        {
            this.ep_datum.SetError(this.btnKalender, string.Empty);
        }
        else
        {
            this.ep_datum.SetError(this.btnKalender, StringLookup.gr(-613129587));
        }
    }

    /// <summary>
    /// With one selection it asks with date, number and type; with several it asks once for all.
    /// Either way DeleteAppointments gets false, so the date-independent checks apply and the list
    /// reloads. Nothing happens without a selection.
    /// </summary>
    private void Entfernen()
    {
        Pruefungstermin dt;
        List<Pruefungstermin> pl = new List<Pruefungstermin>();
        if (lv_ptermine.SelectedItems.Count > 0)
        {
            if (lv_ptermine.SelectedItems.Count == 1)
            {
                dt = (Pruefungstermin)lv_ptermine.SelectedItems[0].Tag;
                string strTyp = (dt.Typ == 'T') ? StringLookup.gr(-613107167) : StringLookup.gr(-613152414);
                if (MessageBox.Show("Soll der Prüfungstermin \n\nam " + dt.Datum.ToString() + ", Nr=" + dt.Nr.ToString() +
                    ", " + strTyp + " \n\nwirklich entfernt werden!",
                    "Prüfungstermin entfernen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                    System.Windows.Forms.DialogResult.Yes)
                {

                    pl.Add(dt);
                    DeleteAppointments(pl, false);
                }
            }
            else
            {
                if (MessageBox.Show("Sollen die Prüfungstermine wirklich entfernt werden!",
                    "Prüfungstermin entfernen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                    System.Windows.Forms.DialogResult.Yes)
                {
                    foreach (ListViewItem lvi in lv_ptermine.SelectedItems)
                    {
                        pl.Add((Pruefungstermin)lvi.Tag);
                    }
                    DeleteAppointments(pl, false);
                }
            }
        }

    }

    /// <summary>
    /// Handles only the first ExamAppointmentForm found. Returning right after Close keeps the
    /// foreach from going on over OpenForms after closing a form has changed it. Errors from
    /// freeDataRowLock are ignored so the window still closes.
    /// </summary>
    private void ReleaseAllLocks()
    {
        foreach (Form f in Application.OpenForms)
        {
            if (f is ExamAppointmentForm)
            {
                if (f.Tag != null)
                {
                    try
                    {
                        TableLocking.freeDataRowLock(StringLookup.gr(-613152747), ((Pruefungstermin)f.Tag).PT_ID);
                    }
                    catch
                    {
                    }
                }
                f.Close();
                return;
            }
        }
    }

    /// <summary>
    /// Exports one report per selected appointment. Typ 'T' maps to "FMT" and anything else to
    /// "FMP". Appointments without report attempts get a message instead of an export.
    /// </summary>
    private void Exportieren()
    {
        try
        {
            string strGemeinde = string.Empty;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            DataSet dsPruefstellen;
            Pruefungstermin po;
            string strPruefungsart;
            foreach (ListViewItem lvi in this.lv_ptermine.SelectedItems)
            {
                po = (Pruefungstermin)lvi.Tag;
                strPruefungsart = (po.Typ == 'T') ? "FMT" : "FMP";

                if (bs.getAntritteWithPTIDForReport(po.PT_ID, strPruefungsart, po.Datum).Tables[0].Rows.Count > 0)
                {
                    strGemeinde = string.Empty;
                    // Queried again for each selected appointment; only row 0 is used to build the
                    // address line.
                    dsPruefstellen = bs.GetAllFromPruefstelle();

                    // Example: PL_NAME "A", empty PL_TITEL, PL_STRASSE "S 1", PL_PLZ "1010" and
                    // PL_ORT "W" give "A , S 1, 1010  W". The doubled space comes from the PLZ
                    // trailing space plus the ORT leading space.
                    if (dsPruefstellen.Tables[0].Rows[0]["PL_NAME"].ToString().Trim().Length > 0)
                    {
                        strGemeinde = dsPruefstellen.Tables[0].Rows[0]["PL_NAME"].ToString() + " ";
                    }

                    if (dsPruefstellen.Tables[0].Rows[0]["PL_TITEL"].ToString().Trim().Length > 0)
                    {
                        strGemeinde = strGemeinde + dsPruefstellen.Tables[0].Rows[0]["PL_TITEL"].ToString() + " ";
                    }

                    if (strGemeinde.Length > 0)
                    {
                        strGemeinde = strGemeinde + ", ";
                    }

                    if (dsPruefstellen.Tables[0].Rows[0]["PL_STRASSE"].ToString().Trim().Length > 0)
                    {
                        strGemeinde = strGemeinde + dsPruefstellen.Tables[0].Rows[0]["PL_STRASSE"].ToString() + ", ";
                    }

                    if (dsPruefstellen.Tables[0].Rows[0]["PL_PLZ"].ToString().Trim().Length > 0)
                    {
                        strGemeinde = strGemeinde + dsPruefstellen.Tables[0].Rows[0]["PL_PLZ"].ToString() + " ";
                    }

                    if (dsPruefstellen.Tables[0].Rows[0]["PL_ORT"].ToString().Trim().Length > 0)
                    {
                        strGemeinde = strGemeinde + " " + dsPruefstellen.Tables[0].Rows[0]["PL_ORT"].ToString();
                    }

                    AppointmentReport orReport = new AppointmentReport();
                    orReport.ApplyAppointment(po, strPruefungsart, strGemeinde);
                    orReport.LoadData(po.PT_ID);
                    ExamUtilities.ExportReport(this, orReport, StringLookup.gr(-613106762), string.Empty, false);
                }
                else
                {
                    // The cursor is reset before the modal message so that it doesn't show a wait
                    // cursor; the finally block resets it again.
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    MessageBox.Show(StringLookup.gr(-613106778) + po.Datum.ToString() + StringLookup.gr(-613106861) + po.Nr.ToString() + StringLookup.gr(-613106873),
                        "Prüfungstermin drucken", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

        }
        catch (Exception ex)
        {
            // Any exception ends the whole loop, so the remaining selected appointments are not
            // exported. It is logged but not shown to the user.
            ServiceLogger.writeLogMessageToDataBase(Messages_CONST.MESSAGE_CODES.BER_DRUCKFEHLER, "TerminUebersicht",
                                                     "Fehler beim Drucken der Antritte: " + ex.Message);
        }
        finally
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
    }

    #region Überprüfung wird geöffnet
    /// <summary>
    /// Uses the first selected item, or the first list item when nothing is selected. Every caller
    /// except the Return key checks Items.Count &gt; 0 first, because Items[0] would throw on an
    /// empty list.
    /// </summary>
    private void Ueberpruefung()
    {
        try
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            Pruefungstermin pt;
            ExamAttemptsForm df;

            string strTitle;
            bool blOpen = false;
            strTitle = string.Empty;
            // Placeholder only; both branches below replace it.
            pt = new Pruefungstermin();

            if (this.lv_ptermine.SelectedItems.Count > 0)
            {
                pt = (Pruefungstermin)this.lv_ptermine.SelectedItems[0].Tag;
            }
            else
            {
                pt = (Pruefungstermin)this.lv_ptermine.Items[0].Tag;
            }

            strTitle = StringLookup.gr(-613106778) + pt.Datum.ToString("dd.MM.yyyy") + ", " + pt.Datum.ToShortTimeString() + StringLookup.gr(-613106912) + pt.Nr.ToString();

            if (pt.Modul_kategorie.Equals(GlobalStatics.MODUL_KATEGORIE.FILMFRAGEN_THEROCA))
            {
                strTitle += " Theroca";
            }

            // A true result lets the window open. On false, orLockResult carries the details that
            // ShowLockResult displays.
            if (TableLocking.isDataRowLocked(StringLookup.gr(-613152747), StringLookup.gr(-613142403), pt.PT_ID, ref this.orLockResult))
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is ExamAttemptsForm)
                    {
                        // An open attempts window is retargeted rather than duplicated. It first
                        // releases the appointment it showed before, then takes the new title and
                        // Tag.
                        TableLocking.freeDataRowLock(StringLookup.gr(-613152747), ((Pruefungstermin)f.Tag).PT_ID);
                        f.Text = strTitle;
                        f.Tag = pt;
                        f.Focus();
                        blOpen = true;
                    }
                }

                if (!blOpen)
                {
                    df = new ExamAttemptsForm();
                    // If taking this form's MdiParent throws, or it is null, the first open form
                    // becomes the parent instead.
                    try
                    {
                        df.MdiParent = this.MdiParent;
                    }
                    catch
                    {
                        df.MdiParent = null;
                    }

                    if (df.MdiParent == null)
                    {
                        df.MdiParent = Application.OpenForms[0];
                    }

                    df.Text = strTitle;
                    df.Tag = pt;
                    df.Show();
                }
            }
            else
            {
                this.Cursor = Cursors.Default;
                ExamUtilities.ShowLockResult(orLockResult);
            }
        }
        finally
        {
            this.Cursor = Cursors.Default;
        }
    }
    #endregion

    #region neue Prüfung erfassen
    /// <summary>
    /// The caller's lookup value is both appended to the window title and passed to SetMode. An
    /// existing ExamAppointmentForm is reused and refocused. Otherwise a new one is created with
    /// the same MDI-parent fallback as Ueberpruefung.
    /// </summary>
    private void ShowPruefungUeberpruefen(string title)
    {
        ExamAppointmentForm frmNeu;

        foreach (Form f in Application.OpenForms)
        {
            if (f is ExamAppointmentForm)
            {
                f.Focus();
                f.Text = StringLookup.gr(-613106495) + title;
                ((ExamAppointmentForm)f).SetMode(title);
                ((ExamAppointmentForm)f).SetAppointmentList(lv_ptermine);
                return;
            }
        }

        frmNeu = new ExamAppointmentForm();
        try
        {
            frmNeu.MdiParent = this.MdiParent;
        }
        catch
        {
            frmNeu.MdiParent = null;
        }

        if (frmNeu.MdiParent == null)
        {
            frmNeu.MdiParent = Application.OpenForms[0];
        }

        frmNeu.Text = StringLookup.gr(-613106495) + title;
        frmNeu.SetMode(title);
        frmNeu.SetAppointmentList(lv_ptermine);
        frmNeu.Show();
    }
    #endregion
    #endregion

    #region Sortierung
    /// <summary>
    /// Compares subitem 5 (FSRStatus) with two lookup values: one turns the row green, the other
    /// red. Other statuses keep the default colour, which is enough because every load creates new
    /// items.
    /// </summary>
    private void ColorChangeOfTermine()
    {
        foreach (ListViewItem lvi in this.lv_ptermine.Items)
        {
            if (lvi.SubItems[5].Text.Equals(StringLookup.gr(-613123446)))
            {
                lvi.ForeColor = Color.Green;
            }
            else if (lvi.SubItems[5].Text.Equals(StringLookup.gr(-613122635)))
            {
                lvi.ForeColor = Color.Red;
            }
        }
    }
    #endregion
    #region Pruefungstermin entfernen
    /// <summary>
    /// Handles each appointment in turn: it takes the row lock, loads its attempts and checks them
    /// with prueefungsterminIsOk. On success it removes the attempts, deletes the appointment and
    /// closes attempts windows showing it; otherwise it reports a refusal. bl is passed on as
    /// blCheckDatum and, when true, also skips the reload.
    /// </summary>
    public void DeleteAppointments(List<Pruefungstermin> ptl, bool bl)
    {
        foreach (Pruefungstermin orPT in ptl)
        {
            if (TableLocking.isDataRowLocked(StringLookup.gr(-613152747), StringLookup.gr(-613142403),
                                                 orPT.PT_ID, ref this.orLockResult))
            {
                string typ = (orPT.Typ == 'T') ? StringLookup.gr(-613152489) :
                              StringLookup.gr(-613152414);


                DataSet orDataSetAntritte = bs.GetAllAntritteByPT_IDSuchenAb(orPT.PT_ID, string.Empty);

                if (prueefungsterminIsOk(orPT, orDataSetAntritte, bl))
                {
                    List<Pruefung_Theorie> ptt = new List<Pruefung_Theorie>();
                    foreach (DataRow dr in orDataSetAntritte.Tables[0].Rows)
                    {
                        ptt.Add(new Pruefung_Theorie(dr));
                    }
                    // This ExamAttemptsForm is created only to call RemoveAttempts and is never
                    // shown.
                    new ExamAttemptsForm().RemoveAttempts(orPT, ptt);

                    bs.deletePruefungsterminWithID(orPT.PT_ID);
                    // An index loop is used because Close removes the form from OpenForms. i
                    // advances only when nothing was closed. Example: [Main, A(PT_ID 5), B(PT_ID
                    // 7)] while deleting 5: at i=1 A closes, B moves to index 1 and is checked
                    // next.
                    int i = 0;
                    while (i < Application.OpenForms.Count)
                    {
                        Form f = Application.OpenForms[i];
                        if (f is ExamAttemptsForm)
                        {

                            if (((Pruefungstermin)f.Tag).PT_ID == orPT.PT_ID)
                            {
                                f.Close();
                            }
                            else
                            {
                                i++;
                            }
                        }
                        else
                        {
                            i++;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Der Prüfungstermin am " + orPT.Datum.ToString() + ", Nr=" + orPT.Nr.ToString() +
                                                   ", " + typ + " \nkann nicht gelöscht werden,  \nes liegen bereits Antritte vor!",
                                                   StringLookup.gr(-613131557),
                                                   MessageBoxButtons.OK,
                                                   MessageBoxIcon.Stop);
                }

                // Runs whether the deletion went ahead or was refused, so the row is never left
                // held by this form.
                TableLocking.freeDataRowLock(StringLookup.gr(-613152747), orPT.PT_ID);
                if (!bl)
                {
                    // With bl false, the list reloads after each processed appointment, so
                    // deleting several reloads several times.
                    this.LoadAppointments();
                }
            }
            else
            {
                ExamUtilities.ShowLockResult(this.orLockResult);
            }
        }
    }
    #endregion

    /// <summary>
    /// Returns false for null or for a date before today. For today or later it returns false as
    /// soon as an attempt row has a changing user set or one of five ST_ANWESEND values. A DBNull
    /// status matches none of them. No rows means true.
    /// </summary>
    private bool prueefungsterminIsOk(Pruefungstermin orPT, System.Data.DataSet orDataSetAntritte, bool blCheckDatum)
    {
        if (orPT == null)
        {
            return false;
        }

        if (orPT.Datum.Date >= DateTime.Now.Date)
        {
            if (orDataSetAntritte.Tables != null)
            {
                foreach (DataRow dr in orDataSetAntritte.Tables[0].Rows)
                {
                    // Without the date check only the user and status tests apply; continue skips
                    // the extra PT_BEMERKUNG text test below.
                    if (!blCheckDatum)
                    {
                        if (!string.IsNullOrEmpty(dr["PT_AENDERUNG_USER"].ToString()) ||
                            dr["ST_ANWESEND"].Equals(StringLookup.gr(-613151912)) ||
                            dr["ST_ANWESEND"].Equals(StringLookup.gr(-613151925)) ||
                            dr["ST_ANWESEND"].Equals(StringLookup.gr(-613151877)) ||
                            dr["ST_ANWESEND"].Equals(StringLookup.gr(-613151979)) ||
                            dr["ST_ANWESEND"].Equals(StringLookup.gr(-613151828)))
                        {
                            return false;
                        }
                        else
                        {
                            continue;
                        }
                    }

                    // Same tests as above plus a substring search in PT_BEMERKUNG; any hit blocks
                    // the deletion.
                    if (!string.IsNullOrEmpty(dr["PT_AENDERUNG_USER"].ToString()) ||
                        dr["PT_BEMERKUNG"].ToString().IndexOf(StringLookup.gr(-613115572)) >= 0 ||
                        dr["ST_ANWESEND"].Equals(StringLookup.gr(-613151912)) ||
                        dr["ST_ANWESEND"].Equals(StringLookup.gr(-613151925)) ||
                        dr["ST_ANWESEND"].Equals(StringLookup.gr(-613151877)) ||
                        dr["ST_ANWESEND"].Equals(StringLookup.gr(-613151979)) ||
                        dr["ST_ANWESEND"].Equals(StringLookup.gr(-613151828)))
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return true;
            }

        }

        return false;
    }

    #region Buttons
    /// <summary>
    /// The three ShowPruefungUeberpruefen callers differ only in the lookup value that selects the
    /// window's mode and title.
    /// </summary>
    private void btnUeberpruefung_Click(object sender, EventArgs e)
    {
        this.ShowPruefungUeberpruefen(StringLookup.gr(-613106626));
    }

    /// <summary>
    /// The count guard matters because Ueberpruefung falls back to Items[0] when nothing is
    /// selected.
    /// </summary>
    private void btnAntritte_Click(object sender, EventArgs e)
    {
        if (lv_ptermine.Items.Count > 0)
        {
            this.Ueberpruefung();
        }
    }

    /// <summary>
    /// Only fills the date box and focuses it; the list reloads on the next search or activation.
    /// </summary>
    private void btnKalender_Click(object sender, EventArgs e)
    {
        DatePickerForm orDatePicker = new DatePickerForm();
        if (orDatePicker.ShowDialog() == DialogResult.OK)
        {
            this.mtb_datum.Text = orDatePicker.GetSelectedDate();
            this.mtb_datum.Focus();
        }
    }

    private void btnExportieren_Click(object sender, EventArgs e)
    {
        this.Exportieren();
    }

    private void btnDruckerauswahl_Click(object sender, EventArgs e)
    {
        PrinterSelectionForm orPrinterSelection = new PrinterSelectionForm();
        orPrinterSelection.ShowDialog();
    }

    private void btnEntfernen_Click(object sender, EventArgs e)
    {
        this.Entfernen();
    }

    private void btnTerminNeu_Click(object sender, EventArgs e)
    {
        this.ShowPruefungUeberpruefen(StringLookup.gr(-613106653));
    }

    private void btnTerminBearbeiten_Click(object sender, EventArgs e)
    {
        this.ShowPruefungUeberpruefen(StringLookup.gr(-613106647));
    }

    /// <summary>
    /// ReleaseAllLocks is also run by FormClosing, so this path calls it twice.
    /// </summary>
    private void btnSchliessen_Click(object sender, EventArgs e)
    {
        this.ReleaseAllLocks();
        this.Close();
    }

    /// <summary>
    /// A date the mask rejected blocks the search entirely instead of loading the list unfiltered.
    /// </summary>
    private void btnSuchen_Click(object sender, EventArgs e)
    {
        if (string.IsNullOrEmpty(this.ep_datum.GetError(this.btnKalender)))
        {
            this.LoadAppointments();
        }
    }
    #endregion

    #region ListView
    /// <summary>
    /// One type code per column index: date and time get 2, number 0, columns 3 to 5 get 1 and
    /// column 6 gets 0. ListViewItemComparer defines what the codes mean. The direction flips on
    /// every click, even when a different column is clicked.
    /// </summary>
    private void lv_ptermine_ColumnClick(object sender, ColumnClickEventArgs e)
    {
        ArrayList alTypes = new ArrayList();
        alTypes.Add(2);
        alTypes.Add(2);
        alTypes.Add(0);
        for (int i = 0; i < 3; i++)
        {
            alTypes.Add(1);
        }
        alTypes.Add(0);
        if (lv_ptermine.Sorting == SortOrder.Ascending)
        {
            lv_ptermine.Sorting = SortOrder.Descending;
            lv_ptermine.ListViewItemSorter = new ListViewItemComparer(e.Column, SortOrder.Descending, alTypes);
        }
        else
        {
            lv_ptermine.Sorting = SortOrder.Ascending;
            lv_ptermine.ListViewItemSorter = new ListViewItemComparer(e.Column, SortOrder.Ascending, alTypes);
        }
    }

    /// <summary>
    /// Return opens the attempts window for the selection; F5 reloads, as does the refresh menu
    /// item's F5 shortcut.
    /// </summary>
    private void lv_ptermine_KeyDown(object sender, KeyEventArgs e)
    {
        if (lv_ptermine.SelectedItems.Count > 0 && e.KeyCode == Keys.Return)
        {
            this.Ueberpruefung();
        }
        if (e.KeyCode == Keys.F5)
        {
            this.LoadAppointments();
        }
    }

    private void lv_ptermine_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        if (lv_ptermine.Items.Count > 0)
        {
            this.Ueberpruefung();
        }
    }

    /// <summary>
    /// Only selection-dependent buttons are toggled; new, printer selection and close stay enabled.
    /// </summary>
    private void lv_ptermine_SelectedIndexChanged(object sender, EventArgs e)
    {
        bool blOK = lv_ptermine.SelectedItems.Count > 0;
        this.btnUeberpruefung.Enabled = blOK;
        this.btnExportieren.Enabled = blOK;
        this.btnAntritte.Enabled = blOK;
        this.btnEntfernen.Enabled = blOK;
        this.btnTerminBearbeiten.Enabled = blOK;
    }
    #endregion

    #region ToolstripMenitems
    /// <summary>
    /// Refresh reuses the Activated handler, so it is the same as calling LoadAppointments.
    /// </summary>
    private void aktualisierenToolStripMenuItem_Click(object sender, EventArgs e)
    {
        Termineansicht_Activated(this, new EventArgs());
    }

    private void antritteToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (lv_ptermine.Items.Count > 0)
        {
            this.Ueberpruefung();
        }
    }

    private void exportierenToolStripMenuItem_Click(object sender, EventArgs e)
    {
        this.Exportieren();
    }

    private void loeschenToolStripMenuItem_Click(object sender, EventArgs e)
    {
        this.Entfernen();
    }

    private void neuToolStripMenuItem_Click(object sender, EventArgs e)
    {
        this.ShowPruefungUeberpruefen(StringLookup.gr(-613106653));
    }

    /// <summary>
    /// Unlike the close button, this doesn't call ReleaseAllLocks directly; FormClosing does it.
    /// </summary>
    private void schliessenToolStripMenuItem_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void terminBearbeitenToolStripMenuItem_Click(object sender, EventArgs e)
    {
        this.ShowPruefungUeberpruefen(StringLookup.gr(-613106647));
    }

    private void datumToolStripMenuItem_Click(object sender, EventArgs e)
    {
        this.mtb_datum.Focus();
    }

    /// <summary>
    /// Same rule as the button states: actions needing a selection are enabled only with one.
    /// </summary>
    private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
    {
        bool on = lv_ptermine.SelectedItems.Count > 0;
        this.antritteToolStripMenuItem.Enabled = on;
        this.loeschenToolStripMenuItem.Enabled = on;
        this.exportierenToolStripMenuItem.Enabled = on;
        this.terminBearbeitenToolStripMenuItem.Enabled = on;
    }

    #endregion

    /// <summary>
    /// Linear search over the loaded items that compares only the calendar day, so the time is
    /// ignored. Example: (date at 14:00, 3, 'T') matches an item for the same day at 08:00 with Nr
    /// 3 and Typ 'T'. Returns null when none match or the list is empty.
    /// </summary>
    public Pruefungstermin FindAppointment(DateTime dtDatum, int iNr, char cTyp)
    {
        Pruefungstermin pt;
        if (lv_ptermine.Items.Count > 0)
        {
            foreach (ListViewItem lvi in lv_ptermine.Items)
            {
                pt = (Pruefungstermin)lvi.Tag;
                if (pt.Datum.Date.Equals(dtDatum.Date))
                {
                    if (pt.Nr.Equals(iNr))
                    {
                        if (pt.Typ.Equals(cTyp))
                        {
                            return pt;
                        }
                    }
                }
            }
        }
        return null;
    }

    /// <summary>
    /// PerformClick sends Enter through btnSuchen_Click, so the date-error check still applies.
    /// </summary>
    private void mtb_datum_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            this.btnSuchen.PerformClick();
        }
    }

    /// <summary>
    /// Load runs before the first Activated, so the first LoadAppointments already filters to 60
    /// days before now.
    /// </summary>
    private void Termineansicht_Load(object sender, EventArgs e)
    {
        try
        {
            DateTime dstart = DateTime.Now;
            // Alle Termine innerhalb der letzten 60 Tage anzeigen
            dstart = dstart.Subtract(new TimeSpan(60, 0, 0, 0));
            this.mtb_datum.Text = dstart.ToString("dd.MM.yyyy");
        }
        catch
        {
        }
    }

    /// <summary>
    /// Runs however the form is closed (button, menu, Escape via CancelButton, or the window's
    /// close box).
    /// </summary>
    private void Termineansicht_FormClosing(object sender, FormClosingEventArgs e)
    {
        ReleaseAllLocks();
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout and event wiring. Column order must match the subitem order built in
    /// LoadAppointments. The Descending sort set here is replaced by the constructor's first sort.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppointmentListForm));
        this.lv_ptermine = new System.Windows.Forms.ListView();
        this.colDatum = new System.Windows.Forms.ColumnHeader();
        this.colZeit = new System.Windows.Forms.ColumnHeader();
        this.colNr = new System.Windows.Forms.ColumnHeader();
        this.colTyp = new System.Windows.Forms.ColumnHeader();
        this.colOrt = new System.Windows.Forms.ColumnHeader();
        this.colStatus = new System.Windows.Forms.ColumnHeader();
        this.colKurzbez = new System.Windows.Forms.ColumnHeader();
        this.colModul = new System.Windows.Forms.ColumnHeader();
        this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.antritteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.neuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.terminBearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.loeschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.exportierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.aktualisierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.datumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.schliessenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.printDocument1 = new System.Drawing.Printing.PrintDocument();
        this.ep_datum = new System.Windows.Forms.ErrorProvider(this.components);
        this.btnSuchen = new System.Windows.Forms.Button();
        this.btnKalender = new System.Windows.Forms.Button();
        this.mtb_datum = new System.Windows.Forms.MaskedTextBox();
        this.lblDatum = new System.Windows.Forms.Label();
        this.btnSchliessen = new System.Windows.Forms.Button();
        this.btnEntfernen = new System.Windows.Forms.Button();
        this.btnTerminBearbeiten = new System.Windows.Forms.Button();
        this.btnTerminNeu = new System.Windows.Forms.Button();
        this.btnUeberpruefung = new System.Windows.Forms.Button();
        this.btnDruckerauswahl = new System.Windows.Forms.Button();
        this.btnExportieren = new System.Windows.Forms.Button();
        this.btnAntritte = new System.Windows.Forms.Button();
        this.contextMenuStrip1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ep_datum)).BeginInit();
        this.SuspendLayout();
        // 
        // lv_ptermine
        // 
        this.lv_ptermine.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.lv_ptermine.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDatum,
            this.colZeit,
            this.colNr,
            this.colTyp,
            this.colOrt,
            this.colStatus,
            this.colKurzbez,
            this.colModul});
        this.lv_ptermine.ContextMenuStrip = this.contextMenuStrip1;
        this.lv_ptermine.ForeColor = System.Drawing.SystemColors.WindowText;
        this.lv_ptermine.FullRowSelect = true;
        this.lv_ptermine.HideSelection = false;
        this.lv_ptermine.Location = new System.Drawing.Point(10, 10);
        this.lv_ptermine.Name = StringLookup.gr(-613106211);
        this.lv_ptermine.Size = new System.Drawing.Size(726, 305);
        this.lv_ptermine.Sorting = System.Windows.Forms.SortOrder.Descending;
        this.lv_ptermine.TabIndex = 0;
        this.lv_ptermine.UseCompatibleStateImageBehavior = false;
        this.lv_ptermine.View = System.Windows.Forms.View.Details;
        this.lv_ptermine.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lv_ptermine_ColumnClick);
        this.lv_ptermine.SelectedIndexChanged += new System.EventHandler(this.lv_ptermine_SelectedIndexChanged);
        this.lv_ptermine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lv_ptermine_KeyDown);
        this.lv_ptermine.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lv_ptermine_MouseDoubleClick);
        // 
        // colDatum
        // 
        this.colDatum.Text = StringLookup.gr(-613142455);
        this.colDatum.Width = 80;
        // 
        // colZeit
        // 
        this.colZeit.Text = StringLookup.gr(-613139894);
        // 
        // colNr
        // 
        this.colNr.Text = StringLookup.gr(-613142467);
        this.colNr.Width = 30;
        // 
        // colTyp
        // 
        this.colTyp.Text = StringLookup.gr(-613106226);
        this.colTyp.Width = 40;
        // 
        // colOrt
        // 
        this.colOrt.Text = StringLookup.gr(-613106188);
        this.colOrt.Width = 245;
        // 
        // colStatus
        // 
        this.colStatus.Text = StringLookup.gr(-613106202);
        this.colStatus.Width = 130;
        // 
        // colKurzbez
        // 
        this.colKurzbez.Text = StringLookup.gr(-613106281);
        this.colKurzbez.Width = 67;
        // 
        // colModul
        // 
        this.colModul.Text = string.Empty;
        // 
        // contextMenuStrip1
        // 
        this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.antritteToolStripMenuItem,
            this.neuToolStripMenuItem,
            this.terminBearbeitenToolStripMenuItem,
            this.loeschenToolStripMenuItem,
            this.exportierenToolStripMenuItem,
            this.toolStripSeparator1,
            this.aktualisierenToolStripMenuItem,
            this.datumToolStripMenuItem,
            this.toolStripSeparator2,
            this.schliessenToolStripMenuItem});
        this.contextMenuStrip1.Name = StringLookup.gr(-613106298);
        this.contextMenuStrip1.Size = new System.Drawing.Size(200, 192);
        this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
        // 
        // antritteToolStripMenuItem
        // 
        this.antritteToolStripMenuItem.Name = StringLookup.gr(-613106249);
        this.antritteToolStripMenuItem.ShortcutKeyDisplayString = StringLookup.gr(-613128027);
        this.antritteToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
        this.antritteToolStripMenuItem.Text = StringLookup.gr(-613106281);
        this.antritteToolStripMenuItem.Click += new System.EventHandler(this.antritteToolStripMenuItem_Click);
        // 
        // neuToolStripMenuItem
        // 
        this.neuToolStripMenuItem.Name = StringLookup.gr(-613106345);
        this.neuToolStripMenuItem.ShortcutKeyDisplayString = StringLookup.gr(-613106358);
        this.neuToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Insert;
        this.neuToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
        this.neuToolStripMenuItem.Text = StringLookup.gr(-613106306);
        this.neuToolStripMenuItem.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
        this.neuToolStripMenuItem.Click += new System.EventHandler(this.neuToolStripMenuItem_Click);
        // 
        // terminBearbeitenToolStripMenuItem
        // 
        this.terminBearbeitenToolStripMenuItem.Name = StringLookup.gr(-613106333);
        this.terminBearbeitenToolStripMenuItem.ShortcutKeyDisplayString = StringLookup.gr(-613106430);
        this.terminBearbeitenToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Insert)));
        this.terminBearbeitenToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
        this.terminBearbeitenToolStripMenuItem.Text = StringLookup.gr(-613106384);
        this.terminBearbeitenToolStripMenuItem.Click += new System.EventHandler(this.terminBearbeitenToolStripMenuItem_Click);
        // 
        // loeschenToolStripMenuItem
        // 
        this.loeschenToolStripMenuItem.Name = StringLookup.gr(-613128104);
        this.loeschenToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
        this.loeschenToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
        this.loeschenToolStripMenuItem.Text = StringLookup.gr(-613128072);
        this.loeschenToolStripMenuItem.Click += new System.EventHandler(this.loeschenToolStripMenuItem_Click);
        // 
        // exportierenToolStripMenuItem
        // 
        this.exportierenToolStripMenuItem.Name = StringLookup.gr(-613106399);
        this.exportierenToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
        this.exportierenToolStripMenuItem.Text = StringLookup.gr(-613105984);
        this.exportierenToolStripMenuItem.Click += new System.EventHandler(this.exportierenToolStripMenuItem_Click);
        // 
        // toolStripSeparator1
        // 
        this.toolStripSeparator1.Name = StringLookup.gr(-613128183);
        this.toolStripSeparator1.Size = new System.Drawing.Size(196, 6);
        // 
        // aktualisierenToolStripMenuItem
        // 
        this.aktualisierenToolStripMenuItem.Name = StringLookup.gr(-613128145);
        this.aktualisierenToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
        this.aktualisierenToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
        this.aktualisierenToolStripMenuItem.Text = StringLookup.gr(-613127736);
        this.aktualisierenToolStripMenuItem.Click += new System.EventHandler(this.aktualisierenToolStripMenuItem_Click);
        // 
        // datumToolStripMenuItem
        // 
        this.datumToolStripMenuItem.Name = StringLookup.gr(-613105934);
        this.datumToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F10;
        this.datumToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
        this.datumToolStripMenuItem.Text = StringLookup.gr(-613106030);
        this.datumToolStripMenuItem.Click += new System.EventHandler(this.datumToolStripMenuItem_Click);
        // 
        // toolStripSeparator2
        // 
        this.toolStripSeparator2.Name = StringLookup.gr(-613127708);
        this.toolStripSeparator2.Size = new System.Drawing.Size(196, 6);
        // 
        // schliessenToolStripMenuItem
        // 
        this.schliessenToolStripMenuItem.Name = StringLookup.gr(-613106046);
        this.schliessenToolStripMenuItem.ShortcutKeyDisplayString = StringLookup.gr(-613127749);
        this.schliessenToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
        this.schliessenToolStripMenuItem.Text = StringLookup.gr(-613127775);
        this.schliessenToolStripMenuItem.Click += new System.EventHandler(this.schliessenToolStripMenuItem_Click);
        // 
        // ep_datum
        // 
        this.ep_datum.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
        this.ep_datum.ContainerControl = this;
        // 
        // btnSuchen
        // 
        this.btnSuchen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btnSuchen.Location = new System.Drawing.Point(175, 321);
        this.btnSuchen.Name = StringLookup.gr(-613128599);
        this.btnSuchen.Size = new System.Drawing.Size(75, 23);
        this.btnSuchen.TabIndex = 23;
        this.btnSuchen.Text = StringLookup.gr(-613128680);
        this.btnSuchen.UseVisualStyleBackColor = true;
        this.btnSuchen.Click += new System.EventHandler(this.btnSuchen_Click);
        // 
        // btnKalender
        // 
        this.btnKalender.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btnKalender.Location = new System.Drawing.Point(148, 320);
        this.btnKalender.Name = StringLookup.gr(-613128692);
        this.btnKalender.Size = new System.Drawing.Size(21, 23);
        this.btnKalender.TabIndex = 22;
        this.btnKalender.Text = StringLookup.gr(-613137086);
        this.btnKalender.UseVisualStyleBackColor = true;
        this.btnKalender.Click += new System.EventHandler(this.btnKalender_Click);
        // 
        // mtb_datum
        // 
        this.mtb_datum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.mtb_datum.Location = new System.Drawing.Point(79, 324);
        this.mtb_datum.Mask = StringLookup.gr(-613128646);
        this.mtb_datum.Name = StringLookup.gr(-613128661);
        this.mtb_datum.Size = new System.Drawing.Size(63, 20);
        this.mtb_datum.TabIndex = 21;
        this.mtb_datum.ValidatingType = typeof(System.DateTime);
        this.mtb_datum.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.mtb_datum_TypeValidationCompleted);
        this.mtb_datum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mtb_datum_KeyDown);
        // 
        // lblDatum
        // 
        this.lblDatum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.lblDatum.AutoSize = true;
        this.lblDatum.Location = new System.Drawing.Point(7, 327);
        this.lblDatum.Name = StringLookup.gr(-613128301);
        this.lblDatum.Size = new System.Drawing.Size(62, 13);
        this.lblDatum.TabIndex = 20;
        this.lblDatum.Text = StringLookup.gr(-613128319);
        // 
        // btnSchliessen
        // 
        this.btnSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnSchliessen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnSchliessen.Location = new System.Drawing.Point(661, 351);
        this.btnSchliessen.Name = StringLookup.gr(-613127890);
        this.btnSchliessen.Size = new System.Drawing.Size(75, 23);
        this.btnSchliessen.TabIndex = 19;
        this.btnSchliessen.Text = StringLookup.gr(-613128376);
        this.btnSchliessen.UseVisualStyleBackColor = true;
        this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
        // 
        // btnEntfernen
        // 
        this.btnEntfernen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnEntfernen.Enabled = false;
        this.btnEntfernen.Location = new System.Drawing.Point(580, 351);
        this.btnEntfernen.Name = StringLookup.gr(-613128529);
        this.btnEntfernen.Size = new System.Drawing.Size(75, 23);
        this.btnEntfernen.TabIndex = 18;
        this.btnEntfernen.Text = StringLookup.gr(-613128611);
        this.btnEntfernen.UseVisualStyleBackColor = true;
        this.btnEntfernen.Click += new System.EventHandler(this.btnEntfernen_Click);
        // 
        // btnTerminBearbeiten
        // 
        this.btnTerminBearbeiten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnTerminBearbeiten.Enabled = false;
        this.btnTerminBearbeiten.Location = new System.Drawing.Point(499, 351);
        this.btnTerminBearbeiten.Name = StringLookup.gr(-613106016);
        this.btnTerminBearbeiten.Size = new System.Drawing.Size(75, 23);
        this.btnTerminBearbeiten.TabIndex = 17;
        this.btnTerminBearbeiten.Tag = string.Empty;
        this.btnTerminBearbeiten.Text = StringLookup.gr(-613106095);
        this.btnTerminBearbeiten.UseVisualStyleBackColor = true;
        this.btnTerminBearbeiten.Click += new System.EventHandler(this.btnTerminBearbeiten_Click);
        // 
        // btnTerminNeu
        // 
        this.btnTerminNeu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnTerminNeu.Location = new System.Drawing.Point(418, 351);
        this.btnTerminNeu.Name = StringLookup.gr(-613106097);
        this.btnTerminNeu.Size = new System.Drawing.Size(75, 23);
        this.btnTerminNeu.TabIndex = 16;
        this.btnTerminNeu.Text = StringLookup.gr(-613106064);
        this.btnTerminNeu.UseVisualStyleBackColor = true;
        this.btnTerminNeu.Click += new System.EventHandler(this.btnTerminNeu_Click);
        // 
        // btnUeberpruefung
        // 
        this.btnUeberpruefung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnUeberpruefung.Enabled = false;
        this.btnUeberpruefung.Location = new System.Drawing.Point(337, 351);
        this.btnUeberpruefung.Name = StringLookup.gr(-613148222);
        this.btnUeberpruefung.Size = new System.Drawing.Size(75, 23);
        this.btnUeberpruefung.TabIndex = 15;
        this.btnUeberpruefung.Text = StringLookup.gr(-613148173);
        this.btnUeberpruefung.UseVisualStyleBackColor = true;
        this.btnUeberpruefung.Click += new System.EventHandler(this.btnUeberpruefung_Click);
        // 
        // btnDruckerauswahl
        // 
        this.btnDruckerauswahl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnDruckerauswahl.Location = new System.Drawing.Point(256, 351);
        this.btnDruckerauswahl.Name = StringLookup.gr(-613148669);
        this.btnDruckerauswahl.Size = new System.Drawing.Size(75, 23);
        this.btnDruckerauswahl.TabIndex = 14;
        this.btnDruckerauswahl.Text = StringLookup.gr(-613148624);
        this.btnDruckerauswahl.UseVisualStyleBackColor = true;
        this.btnDruckerauswahl.Click += new System.EventHandler(this.btnDruckerauswahl_Click);
        // 
        // btnExportieren
        // 
        this.btnExportieren.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnExportieren.Enabled = false;
        this.btnExportieren.Location = new System.Drawing.Point(175, 351);
        this.btnExportieren.Name = StringLookup.gr(-613106078);
        this.btnExportieren.Size = new System.Drawing.Size(75, 23);
        this.btnExportieren.TabIndex = 13;
        this.btnExportieren.Text = StringLookup.gr(-613105984);
        this.btnExportieren.UseVisualStyleBackColor = true;
        this.btnExportieren.Click += new System.EventHandler(this.btnExportieren_Click);
        // 
        // btnAntritte
        // 
        this.btnAntritte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnAntritte.Enabled = false;
        this.btnAntritte.Location = new System.Drawing.Point(84, 351);
        this.btnAntritte.Name = StringLookup.gr(-613106157);
        this.btnAntritte.Size = new System.Drawing.Size(85, 23);
        this.btnAntritte.TabIndex = 12;
        this.btnAntritte.Text = StringLookup.gr(-613106281);
        this.btnAntritte.UseVisualStyleBackColor = true;
        this.btnAntritte.Click += new System.EventHandler(this.btnAntritte_Click);
        // 
        // AppointmentListForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnSchliessen;
        this.ClientSize = new System.Drawing.Size(746, 383);
        this.Controls.Add(this.btnSuchen);
        this.Controls.Add(this.btnKalender);
        this.Controls.Add(this.mtb_datum);
        this.Controls.Add(this.lblDatum);
        this.Controls.Add(this.btnSchliessen);
        this.Controls.Add(this.btnEntfernen);
        this.Controls.Add(this.btnTerminBearbeiten);
        this.Controls.Add(this.btnTerminNeu);
        this.Controls.Add(this.btnUeberpruefung);
        this.Controls.Add(this.btnDruckerauswahl);
        this.Controls.Add(this.btnExportieren);
        this.Controls.Add(this.btnAntritte);
        this.Controls.Add(this.lv_ptermine);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.gr(-613136833))));
        this.MinimumSize = new System.Drawing.Size(700, 39);
        this.Name = StringLookup.gr(-613106175);
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Text = StringLookup.gr(-613106138);
        this.Activated += new System.EventHandler(this.Termineansicht_Activated);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Termineansicht_FormClosing);
        this.Load += new System.EventHandler(this.Termineansicht_Load);
        this.contextMenuStrip1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.ep_datum)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
