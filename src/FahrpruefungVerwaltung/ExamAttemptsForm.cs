/*
 * Lists the exam attempts of one exam appointment, which is held in the form's Tag as a
 * Pruefungstermin, and runs the actions on them: starting exams, deleting them, writing exam or
 * metadata files to a removable drive, printing labels and exchanging proof data with a web
 * service. LoadAttempts rebuilds the list from the database whenever the form is activated and
 * after every action. It refreshes the appointment in Tag and ends in UpdateButtonStates, which
 * enables the buttons from the selected rows' status range and the appointment's FSR status.
 * Changes made with the left mouse button wait until mouse-up to update the buttons, through
 * selectionPending. Tag must hold a Pruefungstermin before the form is used, because nearly every
 * handler casts it. Row locks are taken around each deletion, and the appointment's lock is
 * released when the form closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using GARTELIX.Global;
using GARTELIX_V3_8.XML_FPV.FSOFSRExchange;
using GARTELIXUtility.XML;
using GARTELIXUtility.ZIP;
using BMVIT = GARTELIX;
using BMVIT_V3_9 = GARTELIX_V3_9;
using DataDynamics.ActiveReports;
using FahrpruefungVerwaltung.reports;
using VELVANOR;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Besides its event handlers the form exposes LoadAttempts, RemoveAttempts,
    /// UpdateAppointmentStatus, the two attempt counters and the proof submitters as public
    /// methods. Most of them read the appointment from Tag, so Tag must be set before any of them
    /// runs.
    /// </summary>
    public sealed class ExamAttemptsForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Status values that GetStatusRange parses the attempt status strings into. All
        /// comparisons use the numeric values, not the order of declaration. So Nicht_Angetreten
        /// (31) ranks just above Abgeschlossen (30) and below Teilweise_Bestanden (40).
        /// </summary>
        private enum AntrittStatus
        {
            /// <summary>
            /// Empty and MaximumDummy are only the starting values of the highest and lowest
            /// trackers in GetStatusRange, so any parsed status replaces them.
            /// </summary>
            Empty = 0,
            Prüfung_erstellt = 10,
            Prüfung_zugeordnet = 18,
            /// <summary>
            /// GetStatusRange raises any lower status to this value when the attempt's FSR status
            /// contains "Pruefung zugeordnet". At 19 it stays below Begonnen (20), so on its own it
            /// does not block the start or export gates.
            /// </summary>
            Pruefung_auf_Datentraeger = 19,
            Begonnen = 20,
            Abgeschlossen = 30,
            Teilweise_Bestanden = 40,
            Bestanden = 50,
            Nicht_Bestanden = 60,
            Nicht_Angetreten = 31,
            MaximumDummy = 100,
        }

        /// <summary>
        /// Compared with the appointment's Modul_kategorie. A match relabels the new-exam button,
        /// disables the proof button and sends NewExamClick down the AppointmentResultForm path.
        /// </summary>
        private const BMVIT.Global.GlobalStatics.MODUL_KATEGORIE DgsModuleCategory = (BMVIT.Global.GlobalStatics.MODUL_KATEGORIE)1;

        /// <summary>
        /// Message code attached to the database log entries written by CreateExam,
        /// ExportMediumClick and IsMediumCreationAllowed.
        /// </summary>
        private const BMVIT.Global.Messages_CONST.MESSAGE_CODES ExamMediumLogCode = (BMVIT.Global.Messages_CONST.MESSAGE_CODES)10;

        #region Klassenvariablen

        /// <summary>
        /// Set when the list selection changes and cleared by UpdateButtonStates. OnListMouseUp
        /// reruns the button update only while this flag is set.
        /// </summary>
        private bool selectionPending;

        /// <summary>
        /// Result of the last attempt query for the appointment and search text. LoadAttempts
        /// replaces it on every reload and reads its rows from the first table.
        /// </summary>
        private System.Data.DataSet attemptsData;

        /// <summary>
        /// Data access object behind every query, update and delete on this form.
        /// </summary>
        private Business business = new Business();

        /// <summary>
        /// Passed by reference to TableLocking.isDataRowLocked. RemoveAttempts shows it through
        /// ExamUtilities.ShowLockResult when that call returns false.
        /// </summary>
        private LockResult lockResult;
        /// <summary>
        /// Computed at the end of UpdateButtonStates. StartExam reads it to choose which of two
        /// mode strings TheoryExamForm is opened with.
        /// </summary>
        private bool waitingTheoryExport;
        /// <summary>
        /// Starts as the current time and is overwritten with the appointment date by
        /// LoadAppointmentHeader. Used to resolve date codes, to open the theory exam and
        /// application forms, and to print labels.
        /// </summary>
        private System.DateTime examDate = System.DateTime.Now;
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.Splitter leftSplitter;
        private System.Windows.Forms.Splitter rightSplitter;
        private System.Windows.Forms.ListView attemptsListView;
        private System.Windows.Forms.ColumnHeader nameColumn;
        private System.Windows.Forms.ColumnHeader addressColumn;
        private System.Windows.Forms.ColumnHeader dateColumn;
        private System.Windows.Forms.ColumnHeader languageColumn;
        private System.Windows.Forms.ColumnHeader modulesColumn;
        private System.Windows.Forms.ColumnHeader statusColumn;
        private System.Windows.Forms.ColumnHeader fsrStatusColumn;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Label examTypeLabel;
        private System.Windows.Forms.Label countLabel;
        private System.Windows.Forms.TextBox countTextBox;
        private System.Windows.Forms.Button printLabelButton;
        private System.Windows.Forms.Button printerButton;
        private System.Windows.Forms.Button newExamButton;
        private System.Windows.Forms.Label searchLabel;
        private System.Windows.Forms.TextBox searchTextBox;
        private System.Windows.Forms.Button applicationsButton;
        private System.Windows.Forms.Button startExamButton;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.Button searchButton;
        private System.Windows.Forms.Label fsrMessageLabel;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem startExamMenuItem;
        private System.Windows.Forms.ToolStripSeparator menuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem refreshMenuItem;
        private System.Windows.Forms.ToolStripSeparator menuSeparator2;
        private System.Windows.Forms.ToolStripMenuItem closeMenuItem;
        private System.Windows.Forms.Button exportMediumButton;
        private System.Windows.Forms.ToolStripMenuItem deleteMenuItem;
        private System.Windows.Forms.Button detailsButton;
        private System.Windows.Forms.Button proofButton;
        private System.Windows.Forms.FlowLayoutPanel buttonPanel;
        private System.Windows.Forms.Button foreignMediumButton;

        /// <summary>
        /// Sorting is set to Descending before a click on column 0 is simulated. OnColumnClick
        /// flips the current order, so the list starts sorted ascending by the name column. Any
        /// exception here is swallowed, so the form still opens.
        /// </summary>
        public ExamAttemptsForm()
        {
            InitializeComponent();

            #region Sortierung Initialisierung
            try
            {
                this.attemptsListView.Sorting = SortOrder.Descending;
                this.OnColumnClick(this.attemptsListView, new ColumnClickEventArgs(0));
            }
            catch { }
            #endregion
        }

        /// <summary>
        /// Runs on every activation, including each return from a modal child dialog. The list
        /// therefore also picks up changes made in other windows.
        /// </summary>
        private void OnFormActivated(object sender, System.EventArgs e)
        {
            LoadAttempts();
        }

        /// <summary>
        /// Derives every button and menu state from the appointment in Tag and the current
        /// selection. One call queries the database several times: the open-attempt count, the
        /// assignment checks and the activation time. Call it only after the list is filled.
        /// </summary>
        private void UpdateButtonStates()
        {
            selectionPending = false;
            // Re-enables the panel that OnSelectedIndexChanged disables during a left-button
            // selection.
            this.buttonPanel.Enabled = true;
            // An empty Tag throws at the first member access below. Any other non-appointment Tag
            // throws at the cast.
            Pruefungstermin appointment = (Pruefungstermin)this.Tag;
            bool isDgs = false;

            if (appointment.Modul_kategorie.Equals(DgsModuleCategory))
            {
                this.newExamButton.Text = "Teilnehmer verarbeiten";
                isDgs = true;
            }

            // Compares dates only, so an appointment later today is not treated as past.
            bool isPast = appointment.Datum.Date < DateTime.Now.Date;

            // Exact string match. LoadAttempts, LoadAppointmentHeader and UpdateAppointmentStatus
            // compare against the same literal.
            bool waitingForExport = appointment.FSRStatus.Equals("Warten auf FSR-Export");
            bool anySelected = this.attemptsListView.SelectedItems.Count > 0;
            bool isTheory = appointment.Typ.Equals('T');
            bool singleSelected = (this.attemptsListView.SelectedItems.Count == 1);
            AntrittStatus lowestStatus;
            AntrittStatus highestStatus;

            // With no selection the range stays at MaximumDummy to Empty, so highestStatus <
            // Begonnen is true. Only the selection-count checks then keep start and export
            // disabled.
            this.GetStatusRange(out lowestStatus, out highestStatus);

            // Counts the rows of the whole appointment, not just the selection. One open row
            // anywhere blocks delete and the applications button.
            int openAttempts = this.CountOpenAttempts();
            this.waitingTheoryExport = false;

            // LoadAttempts sets this button just before calling here. This assignment wins and
            // adds the rule that the appointment must not be past.
            this.newExamButton.Enabled = !waitingForExport && this.attemptsListView.Items.Count > 0 && !isPast;
            this.printLabelButton.Enabled = singleSelected;
            // & binds tighter than &&. The condition reads: exactly one row, an appointment that
            // is not past and waits for FSR export, and a selected status below Begonnen.
            this.foreignMediumButton.Enabled = singleSelected && (!isPast & waitingForExport && highestStatus < AntrittStatus.Begonnen);

            // Start needs one row below Begonnen that is not covered by an assignment. The context
            // menu item gets the same value.
            bool canStart = singleSelected && highestStatus < AntrittStatus.Begonnen && !IsAnySelectedAssigned();
            this.startExamMenuItem.Enabled = canStart;
            this.startExamButton.Enabled = canStart;

            // Delete needs a selection, no open attempt anywhere in the appointment and no
            // assignment for any listed row.
            bool canDelete = anySelected && openAttempts == 0 && !IsAnyAssigned();
            this.deleteMenuItem.Enabled = canDelete;
            this.deleteButton.Enabled = canDelete;

            if (!singleSelected)
            {
                this.exportMediumButton.Enabled = false;
            }
            else
            {
                bool recentlyActivated = false;
                try
                {
                    // Any exception while reading the activation time leaves recentlyActivated
                    // false.
                    Pruefung_Theorie selectedAttempt = (Pruefung_Theorie)this.attemptsListView.SelectedItems[0].Tag;
                    DateTime activationTime = business.getPruefung_TheorieActivationTime(selectedAttempt.PTheorie_ID);
                    // Example: activated at 10:05 and checked at 10:30 gives 25 minutes, which is
                    // inside the 30-minute window. At 10:40 it is 35 minutes and the check fails.
                    recentlyActivated = activationTime >= DateTime.Now.Subtract(new TimeSpan(0, 30, 0));
                }
                catch { }

                // The supervisor-on-this-PC flag or a recent activation is only the first
                // condition. The appointment must also wait for FSR export, be of type 'T' and be
                // dated today, and the row must be below Begonnen and unassigned.
                this.exportMediumButton.Enabled = (InstanceSettings.isAufsichtsPersonOnThisPC | recentlyActivated) & waitingForExport & isTheory
                    && appointment.Datum.Date == DateTime.Now.Date && highestStatus < AntrittStatus.Begonnen && !IsAnySelectedAssigned();
            }

            // Compares full timestamps in UTC, so details open only after the appointment time
            // itself has passed, not just its date. Appointments of type 'T' never qualify.
            this.detailsButton.Enabled = (waitingForExport && !isTheory) & anySelected && appointment.Datum.ToUniversalTime() < DateTime.Now.ToUniversalTime();

            // Proof submission needs a selection, no pending FSR export and a category other than
            // DgsModuleCategory.
            this.proofButton.Enabled = anySelected && !waitingForExport && !isDgs;

            // False whenever the start button is disabled, so StartExam only uses the export mode
            // when starting is allowed.
            this.waitingTheoryExport = waitingForExport & isTheory && this.startExamButton.Enabled;

            // Does not depend on the selection. With nothing selected the status range check
            // passes, and only the open and assigned checks over all rows decide.
            this.applicationsButton.Enabled = highestStatus < AntrittStatus.Begonnen && openAttempts == 0 && !IsAnyAssigned();
        }

        /// <summary>
        /// Pruft, ob mindestens ein Kandidat zu einer Pruefung zugeordnet ist.
        /// </summary>
        /// <returns></returns>
        private bool IsAnySelectedAssigned()
        {
            try
            {
                // Joins the PTheorie_IDs of the selected rows into one comma list such as
                // "12,15,40" for a single database check. With no selection an empty string is
                // passed.
                string ids = string.Empty;

                for (int i = 0; i < this.attemptsListView.SelectedItems.Count; i++)
                {
                    ids += (string.IsNullOrEmpty(ids)) ? ((Pruefung_Theorie)this.attemptsListView.SelectedItems[i].Tag).PTheorie_ID.ToString() : "," + ((Pruefung_Theorie)this.attemptsListView.SelectedItems[i].Tag).PTheorie_ID.ToString();
                }

                return business.isAnyAntrittZugeordnet(ids);
            }
            catch { }

            // Any exception, for example a row Tag that is not a Pruefung_Theorie, counts as "not
            // assigned", and the buttons that depend on this check stay enabled.
            return false;
        }

        private bool IsAnyAssigned()
        {
            try
            {
                // Same check as IsAnySelectedAssigned, but over every listed row, so one assigned
                // attempt in the list blocks delete and the applications button.
                string ids = string.Empty;

                for (int i = 0; i < this.attemptsListView.Items.Count; i++)
                {
                    ids += (string.IsNullOrEmpty(ids)) ? ((Pruefung_Theorie)this.attemptsListView.Items[i].Tag).PTheorie_ID.ToString() : "," + ((Pruefung_Theorie)this.attemptsListView.Items[i].Tag).PTheorie_ID.ToString();
                }

                return business.isAnyAntrittZugeordnet(ids);
            }
            catch { }

            return false;
        }

        private void GetStatusRange(out AntrittStatus lowestStatus, out AntrittStatus highestStatus)
        {
            // Start values chosen so that the first parsed status replaces both.
            // UpdateButtonStates uses only highestStatus.
            lowestStatus = AntrittStatus.MaximumDummy;
            highestStatus = AntrittStatus.Empty;

            try
            {
                for (int i = 0; i < this.attemptsListView.SelectedItems.Count; i++)
                {
                    try
                    {
                        Pruefung_Theorie attempt = (Pruefung_Theorie)this.attemptsListView.SelectedItems[i].Tag;
                        // Spaces become underscores to match the enum names, so a status
                        // "Teilweise Bestanden" parses as Teilweise_Bestanden (40). An empty
                        // status uses a looked-up fallback string. Parsing is case-sensitive, so
                        // an unknown or differently cased value throws, and that row is logged and
                        // left out of the range.
                        AntrittStatus status = (AntrittStatus)Enum.Parse(typeof(AntrittStatus), (string.IsNullOrEmpty(attempt.Status)) ? StringLookup.gr(-613123499) : attempt.Status.Replace(' ', '_'), false);

                        // A row whose FSR status contains the marker counts at least as
                        // Pruefung_auf_Datentraeger (19). A higher status such as Begonnen (20) is
                        // kept unchanged.
                        if (attempt.FSR_Status.IndexOf("Pruefung zugeordnet") >= 0 && status < AntrittStatus.Pruefung_auf_Datentraeger)
                        {
                            status = AntrittStatus.Pruefung_auf_Datentraeger;
                        }

                        if (lowestStatus > status)
                        {
                            lowestStatus = status;
                        }

                        if (highestStatus < status)
                        {
                            highestStatus = status;
                        }
                    }
                    catch (Exception ex)
                    {
                        // The catch around each row lets the rest of the selection still be
                        // counted.
                        ServiceLogger.writeInternalErrorMessage(ex, "Fehler beim Laden der Pruefungstatuszustände für folgenden Antrag:", "Fehler");
                    }
                }
            }
            catch (Exception ex)
            {
                ServiceLogger.writeInternalErrorMessage(ex, "Fehler bei Prüfung", "Fehler");
            }
        }

        public void LoadAttempts()
        {
            // Clearing the items drops the current selection. UpdateButtonStates at the end
            // therefore usually sees no selection.
            this.attemptsListView.Items.Clear();

            Pruefung_Theorie attempt;
            ListViewItem item;
            int count = 0;

            // Must run before the query because it reloads Tag and sets examDate, which the
            // date-code resolution below uses.
            this.LoadAppointmentHeader();

            // A blank or whitespace-only search is sent as an empty string. Otherwise the
            // untrimmed text is passed.
            if (string.IsNullOrEmpty(this.searchTextBox.Text.Trim()))
            {
                this.attemptsData = this.business.GetAllAntritteByPT_IDSuchenAb(((Pruefungstermin)this.Tag).PT_ID, string.Empty);
            }
            else
            {
                this.attemptsData = this.business.GetAllAntritteByPT_IDSuchenAb(((Pruefungstermin)this.Tag).PT_ID, this.searchTextBox.Text);
            }

            count = this.attemptsData.Tables[0].Rows.Count;
            Pruefungstermin appointment = (Pruefungstermin)this.Tag;

            foreach (DataRow row in this.attemptsData.Tables[0].Rows)
            {
                item = new ListViewItem();
                attempt = new Pruefung_Theorie(row);

                String modelNames = String.Empty;

                // Theorie_Module is a semicolon list of model ids. Non-numeric parts are skipped,
                // and each id is looked up for the appointment date, one query per id. Example:
                // "3;7;x" yields at most two models, with their short names collected as "A,B,";
                // the trailing comma is trimmed when the cell is filled.
                if (!string.IsNullOrEmpty(attempt.Theorie_Module))
                {
                    foreach (string moduleId in attempt.Theorie_Module.Split(';'))
                    {
                        int modelId = -1;

                        if (int.TryParse(moduleId, out modelId))
                        {
                            System.Data.DataSet modelData = this.business.getPruefungsmodellWithPMId(modelId, appointment.Datum);
                            if (modelData.Tables[0].Rows.Count >= 1)
                            {
                                Pruefungsmodell model = new Pruefungsmodell(modelData.Tables[0].Rows[0]);
                                attempt.Pruefungsmodell.Add(model);
                                modelNames += model.Kurzzeichen + ",";
                            }
                        }
                    }

                    // The language is loaded only for rows with modules. If the language query
                    // returns no row, Rows[0] throws and the whole reload stops.
                    attempt.Sprache = new Sprachen(this.business.getSpracheWithId(attempt.Sprachen_ID).Tables[0].Rows[0]);
                }

                item.SubItems[0].Text = attempt.Antrag.Kandidat.Nachname + ", " + attempt.Antrag.Kandidat.Vorname;
                item.SubItems.Add(attempt.Antrag.Kandidat.PLZ + ", " + attempt.Antrag.Kandidat.Strasse);

                // Type 'P' shows date and start time. Otherwise the date field is split on commas,
                // each part is resolved to a code for examDate, duplicates and unresolved parts
                // are dropped, and the codes are joined with a looked-up separator. Surrounding
                // whitespace and trailing commas are then trimmed.
                if (appointment.Typ == 'P')
                {
                    item.SubItems.Add(ExamUtilities.NormalizeText(row["Datum"].ToString() + ", " + row["Von"].ToString(), true));
                }
                else
                {
                    List<string> codes = new List<string>();

                    foreach (string part in ExamUtilities.NormalizeText(row["Datum"].ToString(), false).Split(','))
                    {
                        string code = string.Empty;

                        if (ExamUtilities.TryResolveCode(part.Trim(), false, this.examDate, out code))
                        {
                            if (!codes.Contains(code))
                            {
                                codes.Add(code);
                            }
                        }
                    }
                    string joined = string.Empty;
                    foreach (string code in codes)
                    {
                        joined += code + StringLookup.gr(-613152349);
                    }

                    item.SubItems.Add((joined).Trim().TrimEnd(','));
                }

                // Rows without modules get an empty language cell and show their practice classes
                // in the modules column, so every row keeps the seven columns in header order.
                if (!string.IsNullOrEmpty(attempt.Theorie_Module))
                {
                    item.SubItems.Add(attempt.Sprache.KurzZeichen);
                    item.SubItems.Add(modelNames.Trim(','));
                }
                else
                {
                    item.SubItems.Add(String.Empty); //Spalte für die Prüfungssprache
                    item.SubItems.Add(ExamUtilities.NormalizeText(attempt.PraxisKlassen, true));
                }
                item.SubItems.Add(attempt.Status);

                string fsrStatus = attempt.FSR_Status;
                try
                {
                    // For a row in one particular status whose IsOnline value is DBNull, the FSR
                    // cell is prefixed with "Online ". If the query has no IsOnline column, the
                    // plain FSR status is kept.
                    if (attempt.Status == StringLookup.gr(-613122875))
                    {
                        if (row["IsOnline"] == null || row["IsOnline"] == DBNull.Value)
                        {
                            fsrStatus = "Online " + attempt.FSR_Status;
                        }
                    }
                }
                catch { }

                item.SubItems.Add(fsrStatus);

                // Green marks code 710, or every row while the appointment waits for FSR export.
                // Red for code 615 is set afterwards, so it wins when both apply.
                if (attempt.FSRCode.Equals("710") || ((Pruefungstermin)this.Tag).FSRStatus.Equals("Warten auf FSR-Export"))
                {
                    item.ForeColor = System.Drawing.Color.Green;
                }

                if (attempt.FSRCode.Equals("615"))
                {
                    item.ForeColor = System.Drawing.Color.Red;
                }

                // Every handler reads the selected attempt back from this Tag.
                item.Tag = attempt;

                this.attemptsListView.Items.Add(item);
            }

            // UpdateButtonStates below overwrites this value again and adds the rule that the
            // appointment must not be past.
            this.newExamButton.Enabled = (count > 0) & !appointment.FSRStatus.Equals("Warten auf FSR-Export");
            // The count box stays empty rather than showing 0.
            this.countTextBox.Text = (count > 0) ? count.ToString() : string.Empty;

            this.UpdateButtonStates();
        }

        private void LoadAppointmentHeader()
        {
            // Both labels are cleared first, so a missing FSR message leaves no old text behind.
            this.fsrMessageLabel.Text = string.Empty;
            this.examTypeLabel.Text = string.Empty;

            Pruefungstermin appointment = (Pruefungstermin)this.Tag;

            System.Data.DataSet appointmentData = new System.Data.DataSet();

            // Re-reads the appointment by PT_ID. If a row comes back, Tag is replaced so later
            // code sees the current FSR status and message. If none comes back, the old Tag stays.
            appointmentData = business.getPruefungsterminWithID(appointment.PT_ID);

            if (appointmentData.Tables[0].Rows.Count > 0)
            {
                appointment = new Pruefungstermin(appointmentData.Tables[0].Rows[0]);
                this.Tag = appointment;
            }

            // Any type other than 'T' is labelled as a practice exam. DeleteSelectedAttempts later
            // branches on this label text.
            this.examTypeLabel.Text = (appointment.Typ == 'T') ? "Theorieprüfung" : "Praxisprüfung";

            this.examDate = appointment.Datum;

            // Known FSR states colour the header green, red or black. An unknown state keeps the
            // colours of the previous load, and an empty state resets only the type label.
            if (!String.IsNullOrEmpty(appointment.FSRStatus))
            {
                switch (appointment.FSRStatus)
                {
                    case "Warten auf FSR-Export":
                        this.examTypeLabel.ForeColor = Color.Green;
                        this.fsrMessageLabel.ForeColor = Color.Green;
                        break;

                    case "FSR-Status wird abgefragt":
                        this.examTypeLabel.ForeColor = Color.Red;
                        this.fsrMessageLabel.ForeColor = Color.Red;
                        break;

                    case "Erfasst":
                        this.examTypeLabel.ForeColor = Color.Black;
                        this.fsrMessageLabel.ForeColor = Color.Black;
                        break;

                    default:
                        break;
                }
            }
            else
            {
                this.examTypeLabel.ForeColor = Color.Black;
            }

            if (!string.IsNullOrEmpty(appointment.FSRMessage))
            {
                this.fsrMessageLabel.Text = "(" + appointment.FSRMessage + ")";
            }
        }

        private void DeleteSelectedAttempts()
        {
            List<Pruefung_Theorie> attempts;
            Pruefung_Theorie attempt;
            Pruefungstermin appointment;

            string examKind = string.Empty;

            // A single row gets a detailed prompt with attempt number, candidate, exam kind and
            // dates. Several rows share one generic prompt. Either way RemoveAttempts receives
            // only the confirmed attempts.
            attempts = new List<Pruefung_Theorie>();
            appointment = (Pruefungstermin)this.Tag;

            if (this.attemptsListView.SelectedItems.Count > 0)
            {
                if (this.attemptsListView.SelectedItems.Count == 1)
                {
                    foreach (object selected in this.attemptsListView.SelectedItems)
                    {
                        attempt = (Pruefung_Theorie)((ListViewItem)selected).Tag;

                        // Exam kind and the cell after "vom" depend on the header label. The cell
                        // is index 3 for theory and index 5 otherwise, counting the name column as
                        // 0.
                        examKind = (this.examTypeLabel.Text.Equals("Theorieprüfung")) ? StringLookup.gr(-613152473) : StringLookup.gr(-613152503);
                        string examOn = string.Empty;

                        if (this.examTypeLabel.Text.Equals("Theorieprüfung"))
                        {
                            examOn = this.attemptsListView.SelectedItems[0].SubItems[3].Text;
                        }
                        else
                        {
                            examOn = this.attemptsListView.SelectedItems[0].SubItems[5].Text;
                        }

                        if (MessageBox.Show("Wollen Sie die " + attempt.AntrittNr.ToString() + ". Prüfung von " + attempt.Antrag.Kandidat.Nachname + ", " + attempt.Antrag.Kandidat.Vorname + StringLookup.gr(-613152010) + examKind + " vom " + examOn + StringLookup.gr(-613152021) + appointment.Datum.ToString("dd.MM.yyyy") + " wirklich löschen?", "Prüfung löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            attempts.Add(attempt);
                            this.RemoveAttempts(appointment, attempts);
                        }
                    }
                }
                else
                {
                    // The answer is asked before the attempts are collected. On No, nothing is
                    // removed and the list is not reloaded.
                    DialogResult answer = MessageBox.Show("Wollen Sie die ausgewählten Prüfungen wirklich löschen?", "Prüfung löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    foreach (ListViewItem selected in this.attemptsListView.SelectedItems)
                    {
                        attempts.Add((Pruefung_Theorie)selected.Tag);
                    }

                    if (answer == DialogResult.Yes)
                    {
                        this.RemoveAttempts(appointment, attempts);
                    }
                }
            }
        }

        /// <summary>
        ///  Die übergebenen Prüfungen werden aus der Datenbank gelöscht.
        /// </summary>
        /// <param name="appointment"></param>
        /// <param name="attempts"></param>
        public void RemoveAttempts(Pruefungstermin appointment, List<Pruefung_Theorie> attempts)
        {
            int deleted = 0;

            // Tag is replaced first so that UpdateAppointmentStatus and the reload act on the
            // given appointment, even when an outside caller passes it.
            this.Tag = appointment;

            foreach (Pruefung_Theorie attempt in attempts)
            {
                try
                {
                    // An attempt in one particular status that is already copied to a stick only
                    // causes a warning, and the delete still goes ahead. Errors in this check are
                    // ignored.
                    if (attempt.Status == StringLookup.gr(-613122875) && business.isExamAlreadyCopiedToStick(attempt.Antrag.Antragsnummer))
                    {
                        MessageBox.Show("Folgende Prüfung von " + attempt.Antrag.Kandidat.Nachname + ", " + attempt.Antrag.Kandidat.Vorname + " (Antrag " + attempt.Antrag.Antragsnummer + ") wurde bereits in der GUI als erstellt markiert und auf Datenträger kopiert." + System.Environment.NewLine + System.Environment.NewLine + "Nach dem Löschen dieser Prüfung müssen Sie die Datenträger neu erstellen.", StringLookup.gr(-613131718), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch { }

                // Each attempt is deleted only if its row lock is obtained, in this order: its
                // questions, the attempt itself, then the lock is released. A refused lock shows
                // the lock result and skips only that attempt.
                if (TableLocking.isDataRowLocked(StringLookup.gr(-613124050), "Pruefungstheorie", attempt.PTheorie_ID, ref this.lockResult))
                {
                    if (business.getAllePruefungsfragenWithPTheorieID(attempt.PTheorie_ID).Tables[0].Rows.Count > 0)
                    {
                        business.deletePruefungsfrageWithPTheorieID(attempt.PTheorie_ID);
                    }

                    business.deletePruefung_TheorieWithID(attempt.PTheorie_ID);
                    deleted++;

                    TableLocking.freeDataRowLock(StringLookup.gr(-613124050), attempt.PTheorie_ID);
                }
                else
                {
                    ExamUtilities.ShowLockResult(this.lockResult);
                }
            }

            // The appointment status is revisited only if at least one delete went through. The
            // reload runs in either case.
            if (deleted > 0)
            {
                this.UpdateAppointmentStatus(((Pruefungstermin)this.Tag).PT_ID);
            }

            this.LoadAttempts();
        }

        /// <summary>
        /// Opens the theory exam dialog for the selected attempts. Returns false only when a
        /// selected attempt's status no longer validates, which tells callers to skip the reload.
        /// With no selection it does nothing and returns true. Validation stops at the first
        /// invalid row. A validation exception counts as valid, and that row is still passed on.
        /// </summary>
        private bool StartExam()
        {
            try
            {
                if (this.attemptsListView.SelectedItems.Count > 0)
                {
                    this.Cursor = Cursors.WaitCursor;

                    bool statusChanged = false;
                    ArrayList attempts = new ArrayList();

                    foreach (ListViewItem item in this.attemptsListView.SelectedItems)
                    {
                        try
                        {
                            if (!business.isPruefungTheorieStatusIsValid((Pruefung_Theorie)item.Tag))
                            {
                                statusChanged = true;
                                break;
                            }
                        }
                        catch { }

                        attempts.Add(item.Tag);
                    }

                    if (statusChanged)
                    {
                        MessageBox.Show("Der Status der Prüfung wurde geändert!\nBitte aktualisieren Sie die Prüfungsliste.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }

                    // The mode string depends on waitingTheoryExport from the last
                    // UpdateButtonStates call, so the button states must be current before this
                    // runs.
                    if (this.waitingTheoryExport)
                    {
                        TheoryExamForm exportExamForm = new TheoryExamForm(StringLookup.gr(-613124096), attempts, this.examDate);
                        exportExamForm.ShowDialog();
                    }
                    else
                    {
                        TheoryExamForm examForm = new TheoryExamForm(StringLookup.gr(-613123147), attempts, this.examDate);
                        examForm.ShowDialog();
                    }
                }
            }
            finally
            {
                // The wait cursor is reset on every exit, including the early return on a changed
                // status.
                this.Cursor = Cursors.Default;
            }

            return true;
        }

        /// <summary>
        /// Toggles the sort order and installs a comparer for the clicked column. All eight column
        /// type entries get the same value, and there are seven visible columns. A click on a
        /// different column also toggles, so its first sort may be descending.
        /// </summary>
        private void OnColumnClick(object sender, ColumnClickEventArgs e)
        {
            ArrayList columnTypes = new ArrayList();

            for (int i = 0; i < 8; i++)
            {
                columnTypes.Add(1);
            }

            if (this.attemptsListView.Sorting == SortOrder.Ascending)
            {
                this.attemptsListView.Sorting = SortOrder.Descending;
                this.attemptsListView.ListViewItemSorter = new ListViewItemComparer(e.Column, SortOrder.Descending, columnTypes);
                return;
            }

            this.attemptsListView.Sorting = SortOrder.Ascending;
            this.attemptsListView.ListViewItemSorter = new ListViewItemComparer(e.Column, SortOrder.Ascending, columnTypes);
        }

        /// <summary>
        /// Enter starts the exam only while there is a selection and CountPendingAttempts finds no
        /// pending row in the whole appointment. Unlike the button it does not reload afterwards.
        /// Escape closes the form, and OnFormClosing then releases the appointment lock.
        /// </summary>
        private void OnListKeyDown(object sender, KeyEventArgs e)
        {
            if (this.attemptsListView.SelectedItems.Count > 0 && e.KeyCode == Keys.Return && this.CountPendingAttempts() == 0)
            {
                this.StartExam();
            }

            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// During a left-button selection, which may be a drag over many rows, the panel is only
        /// disabled. The full database-backed update waits for OnListMouseUp. Keyboard and other
        /// selections update at once.
        /// </summary>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            this.selectionPending = true;

            if (Control.MouseButtons != MouseButtons.Left)
            {
                this.UpdateButtonStates();
                return;
            }

            this.buttonPanel.Enabled = false;
        }

        /// <summary>
        /// Reloads only when StartExam did not report a changed status.
        /// </summary>
        private void StartExamClick(object sender, EventArgs e)
        {
            if (!this.StartExam())
            {
                return;
            }

            this.LoadAttempts();
        }

        /// <summary>
        /// The application list is opened for examDate, and the attempts are reloaded when it
        /// closes.
        /// </summary>
        private void ApplicationsClick(object sender, EventArgs e)
        {
            ApplicationListForm applicationList = new ApplicationListForm(this.examDate);
            applicationList.ShowDialog();

            this.LoadAttempts();
        }

        /// <summary>
        /// Builds the exam for one attempt into examData through PruefungUtil.CreateExam and, on
        /// success, moves the attempt to a looked-up status. examData stays null for a null
        /// attempt, for the five excluded statuses and when an exception is thrown. On the normal
        /// path it reloads the list itself, so callers keep working with the attempt object they
        /// passed in.
        /// </summary>
        private void CreateExam(Pruefung_Theorie attempt, out byte[] examData)
        {
            examData = null;

            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (attempt != null)
                {
                    bool isStatus2 = false;
                    bool isStatus3 = false;
                    bool isStatus4 = false;
                    bool isStatus5 = false;

                    bool isStatus1 = attempt.Status.Equals(StringLookup.gr(-613151828));
                    isStatus2 = attempt.Status.Equals(StringLookup.gr(-613151912));
                    isStatus3 = attempt.Status.Equals(StringLookup.gr(-613151925));
                    isStatus4 = attempt.Status.Equals(StringLookup.gr(-613151877));
                    isStatus5 = attempt.Status.Equals(StringLookup.gr(-613151979));

                    // The five excluded status strings are the same ones CountOpenAttempts counts.
                    // An open attempt is therefore skipped without a message, and examData stays
                    // null.
                    if (!isStatus1 & !isStatus2 & !isStatus3 & !isStatus4 & !isStatus5)
                    {
                        // The progress maximum is the selection count plus one, for example 2 for
                        // one selected row, starting at 1.
                        VELVANORProgressDialogManager.showProgressDialog(this.ParentForm, StringLookup.gr(-613151989), StringLookup.gr(-613151963), StringLookup.gr(-613151552), this.attemptsListView.SelectedItems.Count + 1, 1);
                        VELVANORProgressDialogManager.ProgressDialog.progressBarState.Style = ProgressBarStyle.Continuous;
                        VELVANORProgressDialogManager.ProgressDialog.Cursor = Cursors.WaitCursor;

                        System.Threading.Thread.Sleep(50);

                        ServiceLogger.writeLogMessageToDataBase(ExamMediumLogCode, StringLookup.gr(-613151507), string.Concat(StringLookup.gr(-613151559), attempt.Antrag.Antragsnummer));

                        if (PruefungUtil.CreateExam(attempt, (Pruefungstermin)this.Tag, ExamUtilities.TableIndexName, true, ref examData))
                        {
                            ServiceLogger.writeLogMessageToDataBase(ExamMediumLogCode, StringLookup.gr(-613151507), string.Concat(StringLookup.gr(-613151627), attempt.Antrag.Antragsnummer, StringLookup.gr(-613151639)));
                            business.UpdateStatusFromPruefungTheorieByPTheorieID(attempt.PTheorie_ID, StringLookup.gr(-613122875), true);
                        }
                        else
                        {
                            // The progress dialog is hidden while the message box is shown and
                            // then shown again. It is closed below and once more in finally.
                            VELVANORProgressDialogManager.ProgressDialog.Hide();
                            MessageBox.Show(string.Concat(StringLookup.gr(-613151627), attempt.Antrag.Antragsnummer, StringLookup.gr(-613151734)), "Fehler aufgetreten", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            VELVANORProgressDialogManager.ProgressDialog.Show();
                            ServiceLogger.writeLogMessageToDataBase(ExamMediumLogCode, StringLookup.gr(-613151507), string.Concat(StringLookup.gr(-613151627), attempt.Antrag.Antragsnummer, StringLookup.gr(-613151734)));
                        }

                        System.Threading.Thread.Sleep(250);

                        VELVANORProgressDialogManager.closeProgressDialog();
                        Activate();
                        this.Cursor = Cursors.Default;
                        // Rebuilding the list here replaces every ListViewItem. ExportMediumClick
                        // then goes on with its own attempt reference.
                        this.LoadAttempts();
                    }
                }
            }
            catch (Exception ex)
            {
                VELVANORProgressDialogManager.ProgressDialog.Hide();
                MessageBox.Show(string.Concat(StringLookup.gr(-613151627), attempt.Antrag.Antragsnummer, StringLookup.gr(-613151280)), "Fehler aufgetreten", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                VELVANORProgressDialogManager.ProgressDialog.Show();
                ServiceLogger.writeInternalErrorMessage(ex, string.Concat(StringLookup.gr(-613151235), attempt.Antrag.Antragsnummer), StringLookup.gr(-613151343));
            }
            finally
            {
                VELVANORProgressDialogManager.closeProgressDialog();
                // finally closes the progress dialog on every path, even when it was already
                // closed on the success path.
                this.Cursor = this.DefaultCursor;
            }
        }

        private void PrinterClick(object sender, EventArgs e)
        {
            PrinterSelectionForm printerSelection = new PrinterSelectionForm();
            printerSelection.ShowDialog();
        }

        private void PrintLabelClick(object sender, EventArgs e)
        {
            // Prints a label for the first selected attempt, titled with the header label text.
            // ExportReport is also told whether any printer is installed.
            if (this.attemptsListView.SelectedItems.Count > 0)
            {
                Pruefung_Theorie attempt;

                if (this.attemptsListView.SelectedItems.Count > 0)
                {
                    attempt = (Pruefung_Theorie)this.attemptsListView.SelectedItems[0].Tag;
                }
                else
                {
                    attempt = (Pruefung_Theorie)this.attemptsListView.Items[0].Tag;
                }

                Rpt_Etikett labelReport = new Rpt_Etikett(this.examTypeLabel.Text);

                labelReport.setDataSource(attempt.PTheorie_ID, this.examDate);

                ExamUtilities.ExportReport(this, labelReport, "Etikett drucken", string.Empty, System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count > 0);
            }
        }

        /// <summary>
        /// Writes an exam medium for the first selected attempt in this order: status check, role
        /// check, drive clearing, exam build, FSR assignment and activation records, zip file, and
        /// for attempts with DgsPruefung the videos. A thrown step shows its message, and the list
        /// is reloaded in every case after the drive step.
        /// </summary>
        private void ExportMediumClick(object sender, EventArgs e)
        {
            if (this.attemptsListView.SelectedItems.Count > 0)
            {
                Pruefung_Theorie attempt = (Pruefung_Theorie)this.attemptsListView.SelectedItems[0].Tag;

                if (attempt != null)
                {
                    try
                    {
                        // A failed status check stops the export here. An exception while checking
                        // is ignored, and the export continues.
                        if (!business.isPruefungTheorieStatusIsValid(attempt))
                        {
                            MessageBox.Show(StringLookup.gr(-613151305), "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            return;
                        }
                    }
                    catch { }
                }

                // The role check runs before the drive is cleared, so a refusal leaves the drive
                // untouched.
                if (!this.IsMediumCreationAllowed(attempt))
                {
                    return;
                }

                byte[] examData, zipData;

                // A null drive ends the export before anything is built.
                System.IO.DriveInfo drive = ExamUtilities.ClearDriveFiles(true, false);
                if (drive == null)
                {
                    return;
                }

                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    examData = null;
                    // CreateExam catches its own errors, so success is judged only by examData
                    // being non-empty below.
                    this.CreateExam(attempt, out examData);

                    zipData = null;

                    if (examData != null && examData.Length != 0)
                    {
                        // The FSR assignment and the activation are stored only once the build has
                        // produced examData. They are kept even if a later step throws.
                        // The "Pruefung zugeordnet" marker is prepended only once. GetStatusRange
                        // looks for it with IndexOf.
                        if (attempt.FSR_Status.IndexOf("Pruefung zugeordnet") < 0)
                        {
                            attempt.FSR_Status = string.Concat("Pruefung zugeordnet", attempt.FSR_Status);
                        }

                        business.updatePruefung_TheorieWithFSRData(attempt.PT_ID, (int)attempt.Antrag.Antrag_ID, attempt.FSRCode, attempt.FSR_Status);
                        business.updatePruefung_TheorieSetActivationInformation(attempt.PTheorie_ID, InstanceSettings.AufsichtPersonName, attempt.Antrag.Antragsnummer, false, StringLookup.gr(-613151481));

                        ServiceLogger.writeLogMessageToDataBase(ExamMediumLogCode, StringLookup.gr(-613151475), string.Concat(StringLookup.gr(-613151020), attempt.Antrag.Antragsnummer));

                        // The zip wraps examData. examData itself is still needed for the video
                        // step below.
                        zipData = PruefungUtil.createZIPFileForExamQuery(examData, ExamUtilities.TableIndexName);

                        if (zipData != null)
                        {
                            System.IO.File.WriteAllBytes(System.IO.Path.Combine(drive.Name, StringLookup.gr(-613150997)), zipData);
                            zipData = null;

                            if (attempt.DgsPruefung)
                            {
                                // The exam XML is read back out of examData and parsed against the
                                // schema. Each question video and each answer video is then copied
                                // from DgsVideoPath into a folder on the drive, overwriting
                                // existing files. A missing video name throws and ends the export
                                // with that message, after the zip is already on the drive.
                                string examXml = ZIPArchivUtility.getFileContentAsString(examData, StringLookup.gr(-613151101));
                                XMLValidationResult validationResult = null;
                                string xsdPath = string.Concat(InstanceSettings.XSDPath, StringLookup.gr(-613151046));

                                BMVIT_V3_9.XML_FPV.FSOExamQuery.ExamQuery examQuery = (BMVIT_V3_9.XML_FPV.FSOExamQuery.ExamQuery)XMLTransport.getObjectFromXMLString(examXml, xsdPath, typeof(BMVIT_V3_9.XML_FPV.FSOExamQuery.ExamQuery), ref validationResult);

                                DirectoryInfo videoDirectory = Directory.CreateDirectory(Path.Combine(drive.Name, StringLookup.gr(-613151150)));

                                foreach (BMVIT_V3_9.XML_FPV.FSOExamQuery.tFSPruefFrage question in examQuery.Fragen.FrageCollection)
                                {
                                    string questionVideo = question.FrageText.FrageText.DGSVideo;

                                    if (string.IsNullOrWhiteSpace(questionVideo))
                                    {
                                        throw new Exception(string.Format(StringLookup.gr(-613151166), question.IDSER.ID));
                                    }

                                    File.Copy(Path.Combine(InstanceSettings.DgsVideoPath, questionVideo), Path.Combine(videoDirectory.FullName, questionVideo), true);

                                    foreach (BMVIT_V3_9.XML_FPV.FSOExamQuery.tFSMultimediaText answer in question.FrageText.AntwortTextCollection)
                                    {
                                        string answerVideo = answer.DGSVideo;

                                        if (string.IsNullOrWhiteSpace(answerVideo))
                                        {
                                            throw new Exception(string.Format(StringLookup.gr(-613151217), question.IDSER.ID));
                                        }

                                        File.Copy(Path.Combine(InstanceSettings.DgsVideoPath, answerVideo), Path.Combine(videoDirectory.FullName, answerVideo), true);
                                    }
                                }
                            }
                        }
                        else
                        {
                            throw new Exception(StringLookup.gr(-613150775));
                        }
                    }
                    else
                    {
                        throw new Exception(StringLookup.gr(-613150836));
                    }

                    // Reached only when no step threw, so the success log and message mean that
                    // zip and videos were both written.
                    ServiceLogger.writeLogMessageToDataBase(ExamMediumLogCode, StringLookup.gr(-613151475), string.Concat(StringLookup.gr(-613151627), attempt.Antrag.Antragsnummer, StringLookup.gr(-613150969)));

                    this.Cursor = Cursors.Default;
                    MessageBox.Show("Die Prüfungsdaten wurden erfolgreich auf Datenträger exportiert.", StringLookup.gr(-613131787), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(ex.Message, "Fehler aufgetreten", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                finally
                {
                    this.Cursor = Cursors.Default;

                    // The reload is wrapped so that an error in it cannot escape the finally
                    // block.
                    try
                    {
                        LoadAttempts();
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Decides from the role of the supervisor user configured on this PC. Globaladmin, Enduser
        /// and Administrator pass only when the trimmed Theorie_Module equals the id from
        /// GetAmPruefungsmodelID, so " 5 " passes against "5" and "5;6" does not. PDF_Mailsender,
        /// Fahrschule, Fspx and GeteilterZugriff always pass. Any other role, and any exception
        /// such as a null Theorie_Module, is refused and logged.
        /// </summary>
        private bool IsMediumCreationAllowed(Pruefung_Theorie attempt)
        {
            bool allowed;
            try
            {
                string deniedModuleMessage, deniedMessage;
                UserRoles role = (UserRoles)business.getBenutzerRolleByID(InstanceSettings.AufsichtsPerson_FPVBenutzerID);

                switch (role)
                {
                    case UserRoles.Globaladmin:
                    case UserRoles.Enduser:
                    case UserRoles.Administrator:
                        string amModelId = business.GetAmPruefungsmodelID();

                        if (attempt.Theorie_Module.Trim().Equals(amModelId))
                        {
                            allowed = true;
                            break;
                        }

                        deniedModuleMessage = StringLookup.gr(-613150576) + attempt.TheorieKlassen + StringLookup.gr(-613150602);

                        MessageBox.Show(deniedModuleMessage);
                        ServiceLogger.writeLogMessageToDataBase(ExamMediumLogCode, StringLookup.gr(-613150621), deniedModuleMessage);

                        allowed = false;
                        break;

                    case UserRoles.PDF_Mailsender:
                    case UserRoles.Fahrschule:
                    case UserRoles.Fspx:
                    case UserRoles.GeteilterZugriff:
                        allowed = true;
                        break;

                    default:
                        deniedMessage = "Ihnen ist das Erstellen eines Prüfungsdatenträgers nicht gestattet.";
                        MessageBox.Show(deniedMessage);
                        ServiceLogger.writeLogMessageToDataBase(ExamMediumLogCode, StringLookup.gr(-613150621), deniedMessage);

                        allowed = false;
                        break;
                }
            }
            catch (Exception ex)
            {
                ServiceLogger.writeLogMessageToDataBase(ExamMediumLogCode, StringLookup.gr(-613150621), "Fehler bei der Prüfung von Benutzerberechtigungen " + ex.ToString());
                allowed = false;
            }
            return allowed;
        }

        /// <summary>
        /// For DgsModuleCategory it builds an AppointmentResultForm, shows it only when IsSucceeded
        /// reports false, reloads and returns. Other appointments go on to the TransferForm, and
        /// then the list is reloaded. An exception in the checks is logged and still leads to the
        /// TransferForm.
        /// </summary>
        public void NewExamClick(object sender, EventArgs e)
        {
            try
            {
                Pruefungstermin appointment = (Pruefungstermin)this.Tag;

                if (appointment.Modul_kategorie.Equals(DgsModuleCategory))
                {
                    this.Cursor = Cursors.WaitCursor;

                    AppointmentResultForm resultForm = new AppointmentResultForm(appointment);

                    if (!resultForm.IsSucceeded())
                    {
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        resultForm.ShowDialog();
                    }

                    this.Cursor = Cursors.Default;

                    LoadAttempts();
                    return;
                }

                if (appointment.Typ == 'P')
                {
                    // Practice appointments are refused from noon on the day before. Example: an
                    // exam on Friday has its cutoff at Thursday 12:00, so 11:59 passes and 12:01
                    // shows the message.
                    if (DateTime.Now > appointment.Datum.Date.AddDays(-1).AddHours(12))
                    {
                        MessageBox.Show(StringLookup.gr(-613150236), "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                ServiceLogger.writeInternalErrorMessage(ex, StringLookup.gr(-613150425), "Teilnehmer verarbeiten");
            }

            TransferForm transferForm = new TransferForm(StringLookup.gr(-613150016), StringLookup.gr(-613149981));
            transferForm.ShowDialog();

            LoadAttempts();
        }

        private void DeleteClick(object sender, EventArgs e)
        {
            DeleteSelectedAttempts();
        }

        private void DetailsClick(object sender, EventArgs e)
        {
            if (this.attemptsListView.SelectedItems.Count > 0)
            {
                // The live SelectedItems collection is passed, and the list is reloaded once the
                // dialog closes.
                TheoryExamDetailForm detailForm = new TheoryExamDetailForm(this.attemptsListView.SelectedItems);

                detailForm.ShowDialog();

                this.LoadAttempts();
            }
        }

        private void CloseClick(object sender, EventArgs e)
        {
            // Releases the appointment row lock before closing. OnFormClosing releases it again,
            // so this path calls the release twice.
            TableLocking.freeDataRowLock(StringLookup.gr(-613152747), ((Pruefungstermin)this.Tag).PT_ID);
            Close();
        }

        private void SearchClick(object sender, EventArgs e)
        {
            LoadAttempts();
        }

        private void RefreshClick(object sender, EventArgs e)
        {
            LoadAttempts();
        }

        public void UpdateAppointmentStatus(int appointmentId)
        {
            System.Data.DataSet appointmentData = new System.Data.DataSet();

            // Re-reads the appointment so the decisions below use its stored FSR status, not the
            // copy in Tag.
            appointmentData = business.getPruefungsterminWithID(appointmentId);

            if (appointmentData.Tables[0].Rows.Count > 0)
            {
                Pruefungstermin appointment = new Pruefungstermin(appointmentData.Tables[0].Rows[0]);

                if (appointment.FSRStatus.Equals("Warten auf FSR-Export"))
                {
                    // While the appointment waits for FSR export, a delete of its exam list is
                    // submitted. A result of 710 clears the stored list id.
                    string result = SubmitAppointmentDelete(appointment);

                    if (result.Length > 0 && result.Equals("710"))
                    {
                        business.updateFSRPrueflisteID(appointment.PT_ID, string.Empty);
                    }
                }

                // Either FSR state is reset to "Erfasst", with the term name recomputed from the
                // date and all other fields written back unchanged. int.Parse on Plz throws for a
                // non-numeric postcode, and that exception reaches the caller.
                if (appointment.FSRStatus.Equals("FSR-Status wird abgefragt") || appointment.FSRStatus.Equals("Warten auf FSR-Export"))
                {
                    string termName = ExamUtilities.GetTermNameForDate(appointment.Datum);
                    business.updatePruefungstermin(appointment.PT_ID, appointment.Datum, appointment.Nr, appointment.Typ, int.Parse(appointment.Plz), appointment.Ort, appointment.Strasse, "Erfasst", termName);
                }
            }
        }

        public int CountPendingAttempts()
        {
            // Runs a fresh query for the whole appointment, ignoring the search box. It counts
            // rows whose status is one of seven looked-up values: the five that CountOpenAttempts
            // counts plus two more. A DBNull status never matches.
            int count = 0;

            foreach (DataRow row in business.GetAllAntritteByPT_IDSuchenAb(((Pruefungstermin)this.Tag).PT_ID, string.Empty).Tables[0].Rows)
            {
                if (row["Status"].Equals(StringLookup.gr(-613151912)) ||
                    row["Status"].Equals(StringLookup.gr(-613151828)) ||
                    row["Status"].Equals(StringLookup.gr(-613151925)) ||
                    row["Status"].Equals(StringLookup.gr(-613151877)) ||
                    row["Status"].Equals(StringLookup.gr(-613151979)) ||
                    row["Status"].Equals(StringLookup.gr(-613122875)) ||
                    row["Status"].Equals(StringLookup.gr(-613150064))
                )
                {
                    count++;
                }
            }

            return count;
        }

        public int CountOpenAttempts()
        {
            // Counts the five statuses that CreateExam and ForeignMediumClick refuse to build for,
            // across the whole appointment and with a fresh query.
            int count = 0;

            foreach (DataRow row in business.GetAllAntritteByPT_IDSuchenAb(((Pruefungstermin)this.Tag).PT_ID, string.Empty).Tables[0].Rows)
            {
                if (row["Status"].Equals(StringLookup.gr(-613151912)) ||
                    row["Status"].Equals(StringLookup.gr(-613151828)) ||
                    row["Status"].Equals(StringLookup.gr(-613151925)) ||
                    row["Status"].Equals(StringLookup.gr(-613151877)) ||
                    row["Status"].Equals(StringLookup.gr(-613151979))
                    )
                {
                    count++;
                }
            }

            return count;
        }

        public string SubmitProofs(List<Pruefung_Theorie> attempts)
        {
            // Sends a QueryData exchange without writing files. Returns the response status code,
            // or an empty string on failure.
            return ExchangeFsrData("QueryData", attempts, null, false);
        }

        public string SubmitAppointmentDelete(Pruefungstermin appointment)
        {
            return ExchangeFsrData("PruefListeDelete", null, appointment, false);
        }

        public void SubmitProofsByNumbers(List<string> applicationNumbers)
        {
            System.Data.DataSet applicationData;
            List<Pruefung_Theorie> attempts;
            // Builds attempts that hold only the application found for each number. Numbers that
            // are not found are skipped without a message, and lookup errors are logged. If none
            // remain, a log entry is written and nothing is sent. Otherwise the exchange also
            // saves each returned proof to ImpexDirectory.
            string errors = string.Empty;

            attempts = new List<Pruefung_Theorie>();
            Pruefung_Theorie attempt;

            foreach (string applicationNumber in applicationNumbers)
            {
                try
                {
                    attempt = new Pruefung_Theorie();

                    applicationData = business.getAntragByAntragsnummer(applicationNumber);

                    if (applicationData != null && applicationData.Tables.Count > 0 && applicationData.Tables[0].Rows.Count > 0)
                    {
                        attempt.Antrag = new Antrag(applicationData.Tables[0].Rows[0]);

                        attempts.Add(attempt);
                    }
                }
                catch (Exception ex) { errors += "Antrag " + applicationNumber + " konnte nicht gesendet werden!"; ServiceLogger.writeInternalErrorMessage(ex, "Antrag: Nr. " + applicationNumber, "Fehler"); }
            }

            if (attempts.Count <= 0)
            {
                ServiceLogger.writeInternalErrorMessage("Unter Details steht ob ein Antrag vorhanden ist die Verbindung zum Server ist intakt", "Antraege wurden nicht gefunden!");
                return;
            }

            ExchangeFsrData("QueryData", attempts, null, true);
        }

        private string ExchangeFsrData(string operation, List<Pruefung_Theorie> attempts, Pruefungstermin appointment, bool saveToDirectory)
        {
            // One web-service exchange. A request template is filled with the system data from the
            // first Pruefstelle row, the operation name and, for QueryData, the serialized proof
            // request. It is sent with the license number and certificate thumbprint. For a valid
            // response each returned proof is stored on its application. Returns the response
            // status code, or an empty string when anything throws or no result node is found.
            XMLValidationResult validationResult = null;

            if (!string.IsNullOrEmpty(operation) && operation.Equals("PruefListeDelete"))
            {
                return "710";
            }

            string statusCode = string.Empty;
            string xsdPath = string.Concat(InstanceSettings.XSDPath, StringLookup.gr(-613122723));
            XmlDocument responseDocument = new XmlDocument();
            string response = string.Empty;

            try
            {
                this.Cursor = Cursors.WaitCursor;

                string request = StringLookup.gr(-613122690);
                string requestBody = string.Empty;
                System.Data.DataSet siteData = business.GetAllFromPruefstelle();
                string systemName = string.Empty;
                string systemVersion = string.Empty;
                string targetId = string.Empty;

                // Without a Pruefstelle row the system name, version and target id stay empty and
                // are still put into the template.
                if (siteData.Tables[0].Rows.Count > 0)
                {
                    systemName = siteData.Tables[0].Rows[0]["Systemname"].ToString();
                    systemVersion = siteData.Tables[0].Rows[0]["SystemversionHTTP"].ToString();
                    targetId = siteData.Tables[0].Rows[0]["ZielID"].ToString();
                }

                if (operation == "QueryData")
                {
                    NachweisPruefung_Request proofRequest = new NachweisPruefung_Request();

                    // The request is serialized again after each attempt is added. The body kept
                    // is the one from the last pass, which holds all attempts. Its first child
                    // node, typically the XML declaration, is cut from the outer XML before it
                    // goes into the template.
                    foreach (Pruefung_Theorie attempt in attempts)
                    {
                        NachweisPruefungDaten proofData = new NachweisPruefungDaten();
                        proofData.Nummer = attempt.Antrag.Antragsnummer;
                        proofData.KlassenPruefung = string.Concat(attempt.Antrag.Klassen, ", ", attempt.Antrag.KlassenGrundQualifikation);
                        proofRequest.NachweisPruefungDatenCollection.Add(proofData);
                        proofRequest.SystemInfo = TransferForm.CreateSystemInfo(systemName);

                        XmlDocument requestDocument = new XmlDocument();
                        requestDocument.LoadXml(XMLTransport.getXMLStringForObject(proofRequest, xsdPath, false, false, ref validationResult));
                        requestBody = requestDocument.OuterXml.Replace(requestDocument.FirstChild.OuterXml, string.Empty);
                    }
                }

                // Placeholders are replaced in this order. The system field is the name and
                // version joined by a looked-up separator.
                request = request.Replace(StringLookup.gr(-613154572), string.Concat(systemName, StringLookup.gr(-613154587), systemVersion));
                request = request.Replace(StringLookup.gr(-613154579), targetId);
                request = request.Replace(StringLookup.gr(-613154662), operation);
                request = request.Replace(StringLookup.gr(-613154679), requestBody);

                PsWebServiceClient client = new PsWebServiceClient();
                response = client.FSRDataExchange(string.Concat(InstanceSettings.Lizenznummer, StringLookup.gr(-613133607)), InstanceSettings.Cert_ThumbPrint, operation, request);

                try
                {
                    // A copy of the raw response goes to the temp folder, and ProofClick offers to
                    // open that file when the result is not 710. Write errors are ignored.
                    File.WriteAllText(Path.Combine(Path.GetTempPath(), StringLookup.gr(-613128842)), response);
                }
                catch { }

                // A response that is not XML throws here, and the method logs it and returns an
                // empty string.
                responseDocument.LoadXml(response);

                string resultCode = string.Empty;

                if (responseDocument.SelectSingleNode(StringLookup.gr(-613149766)) != null)
                {
                    XMLValidationResult responseValidation = null;
                    string responseXml = responseDocument.SelectSingleNode(StringLookup.gr(-613149766)).OuterXml;

                    if (!string.IsNullOrEmpty(responseXml))
                    {
                        string prefix = string.Empty;

                        // The text before the first occurrence of a looked-up marker, with a
                        // further looked-up string removed, is taken as a prefix. Because the test
                        // is > 0, a marker at position 0 yields no prefix. Three replacements
                        // built from that prefix are then removed before the XML is deserialized.
                        if (responseXml.IndexOf(StringLookup.gr(-613149837)) > 0)
                        {
                            prefix = responseXml.Substring(0, responseXml.IndexOf(StringLookup.gr(-613149837))).Replace(StringLookup.gr(-613152675), string.Empty).Trim();
                        }

                        responseXml = responseXml.Replace(StringLookup.gr(-613149829), string.Empty);
                        responseXml = responseXml.Replace(string.Concat(StringLookup.gr(-613149925), prefix, StringLookup.gr(-613149940)), string.Empty);
                        responseXml = responseXml.Replace(string.Concat(prefix, StringLookup.gr(-613149837)), string.Empty);

                        NachweisPruefung_Response proofResponse = (NachweisPruefung_Response)XMLTransport.getObjectFromXMLString(responseXml, xsdPath, typeof(NachweisPruefung_Response), false, false, ref responseValidation);

                        // Only a response that validates against the schema yields a status code.
                        // An invalid one leaves the result empty, so callers treat it as a
                        // failure.
                        if (responseValidation.IsValid)
                        {
                            resultCode = proofResponse.StatusCode.ToString();

                            foreach (NachweisPruefungDaten proofData in proofResponse.NachweisPruefungDatenCollection)
                            {
                                string fileName = string.Concat(StringLookup.gr(-613149917), proofData.Nummer, StringLookup.gr(-613149482));

                                // Each proof gets defaults, is serialized with a string
                                // replacement and is stored on its application with the current
                                // UTC time. When saveToDirectory is set and ImpexDirectory is not
                                // empty, a UTF-8 copy is written there after RestoreSpecialChars,
                                // creating the directory if needed.
                                ExamUtilities.EnsureNachweisDefaults(proofData);

                                XMLValidationResult dataValidation = null;
                                string proofXml = XMLTransport.getXMLStringForObject(proofData, xsdPath, false, false, new XMLTransport.XmlStringReplacement(StringLookup.gr(-613129233), StringLookup.gr(-613129337)), ref dataValidation);

                                business.UpdateAntragByAntragsnummer(proofData.Nummer, DateTime.Now.ToUniversalTime(), proofXml);

                                if (saveToDirectory && InstanceSettings.ImpexDirectory.Length > 0)
                                {
                                    ExamUtilities.RestoreSpecialChars(ref proofXml);
                                    Directory.CreateDirectory(InstanceSettings.ImpexDirectory);
                                    File.WriteAllText(Path.Combine(InstanceSettings.ImpexDirectory, fileName), proofXml, Encoding.UTF8);
                                }
                            }
                        }
                    }
                }

                statusCode = resultCode;
            }
            catch (Exception ex)
            {
                // Logging in the failure path is guarded too, so an error while logging cannot
                // escape the method.
                try
                {
                    ServiceLogger.WriteSystemLogToDatabase(StringLookup.gr(-613149475), string.Concat(StringLookup.gr(-613149466), ex.Message));

                    if (responseDocument != null && !string.IsNullOrEmpty(responseDocument.InnerXml))
                    {
                        ServiceLogger.WriteSystemLogToDatabase(StringLookup.gr(-613149475), string.Concat(StringLookup.gr(-613149466), responseDocument.InnerXml));
                    }
                }
                catch (Exception logException)
                {
                    ServiceLogger.WriteSystemExeptionToDataBase(StringLookup.gr(-613149475), StringLookup.gr(-613149564), logException);
                }

                this.Cursor = this.DefaultCursor;
                return statusCode;
            }

            this.Cursor = this.DefaultCursor;

            try
            {
                // Any result other than 710, including an empty one, logs the whole response
                // document.
                if (statusCode.ToUpper() != "710" && responseDocument != null && !string.IsNullOrEmpty(responseDocument.InnerXml))
                {
                    ServiceLogger.WriteSystemLogToDatabase(StringLookup.gr(-613149475), string.Concat(StringLookup.gr(-613149466), responseDocument.InnerXml));
                }
            }
            catch (Exception logException)
            {
                ServiceLogger.WriteSystemExeptionToDataBase(StringLookup.gr(-613149475), StringLookup.gr(-613149528), logException);
            }

            return statusCode;
        }

        private void ProofClick(object sender, EventArgs e)
        {
            // Submits the proofs of the selected attempts and treats any result other than 710 as
            // a failure. If the saved response file exists, it offers to open it in Notepad. If no
            // selected row holds an attempt, the result stays empty and the failure message still
            // appears.
            if (this.attemptsListView.SelectedItems.Count > 0)
            {
                string result = string.Empty;
                List<Pruefung_Theorie> attempts = new List<Pruefung_Theorie>();

                foreach (ListViewItem item in this.attemptsListView.SelectedItems)
                {
                    if (item != null && item.Tag is Pruefung_Theorie)
                    {
                        attempts.Add((Pruefung_Theorie)item.Tag);
                    }
                }

                if (attempts.Count > 0)
                {
                    try
                    {
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        result = SubmitProofs(attempts);
                    }
                    finally
                    {
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                    }
                }

                try
                {
                    if (!result.ToUpper().Equals("710"))
                    {
                        MessageBox.Show("Die Prüfung wurde nicht am Server erstellt.", StringLookup.gr(-613131787), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        try
                        {
                            if (System.IO.File.Exists(Path.Combine(System.IO.Path.GetTempPath(), StringLookup.gr(-613128842)))
                                && MessageBox.Show("Wollen Sie die Fehlermeldungen aufrufen?", "Logdatei", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                System.Diagnostics.Process.Start("notepad.exe", Path.Combine(System.IO.Path.GetTempPath(), StringLookup.gr(-613128842)));
                            }
                        }
                        catch { }
                    }
                }
                catch (Exception ex)
                {
                    ServiceLogger.WriteSystemExeptionToDataBase("Metry Passwortvergabe", StringLookup.gr(-613149671), ex);
                }
            }
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void OnListMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Finishes the button update that OnSelectedIndexChanged put off during a left-button
            // selection.
            if (this.selectionPending)
            {
                this.UpdateButtonStates();
            }
        }

        private void ForeignMediumClick(object sender, EventArgs e)
        {
            // Every exception in this handler is swallowed without a message, and finally only
            // resets the cursor.
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (this.attemptsListView.SelectedItems.Count > 0)
                {
                    Pruefung_Theorie attempt;
                    byte[] metadata;

                    // The drive is cleared before any check on the attempt. Even when the attempt
                    // is skipped later, the drive has already been emptied.
                    System.IO.DriveInfo drive = ExamUtilities.ClearDriveFiles(true, false);
                    if (drive == null)
                    {
                        return;
                    }

                    attempt = (Pruefung_Theorie)this.attemptsListView.SelectedItems[0].Tag;

                    bool isStatus2 = false;
                    bool isStatus3 = false;
                    bool isStatus4 = false;
                    bool isStatus5 = false;

                    // Attempts with DgsPruefung only get an information message, and processing
                    // continues.
                    if (attempt.DgsPruefung)
                    {
                        MessageBox.Show(StringLookup.gr(-613149651), StringLookup.gr(-613131787), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                    // An attempt in one particular status needs a confirmation. Any answer other
                    // than Yes stops the handler without a reload.
                    if (attempt.Status.Equals(StringLookup.gr(-613122875)) && MessageBox.Show(StringLookup.gr(-613149360) + System.Environment.NewLine + StringLookup.gr(-613149392), StringLookup.gr(-613149065), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }

                    bool isStatus1 = attempt.Status.Equals(StringLookup.gr(-613151828));
                    isStatus2 = attempt.Status.Equals(StringLookup.gr(-613151912));
                    isStatus3 = attempt.Status.Equals(StringLookup.gr(-613151925));
                    isStatus4 = attempt.Status.Equals(StringLookup.gr(-613151877));
                    isStatus5 = attempt.Status.Equals(StringLookup.gr(-613151979));

                    // The five open statuses are skipped without a message. Otherwise the metadata
                    // file is built and written to the drive.
                    if (!isStatus1 & !isStatus2 & !isStatus3 & !isStatus4 & !isStatus5)
                    {
                        ServiceLogger.WriteSystemLogToDatabase(StringLookup.gr(-613149177), StringLookup.gr(-613149139) + attempt.Antrag.Antragsnummer);

                        metadata = PruefungUtil.CreateFremdpruefungsMetadatentraeger(attempt, (Pruefungstermin)this.Tag, ExamUtilities.TableIndexName);

                        if (metadata != null && metadata.Length != 0)
                        {
                            File.WriteAllBytes(Path.Combine(drive.Name, StringLookup.gr(-613148677)), metadata);
                            metadata = null;

                            ServiceLogger.WriteSystemLogToDatabase(StringLookup.gr(-613149177), StringLookup.gr(-613148773) + attempt.Antrag.Antragsnummer + StringLookup.gr(-613151639));

                            // After the file is written, the attempt gets a new status, its stored
                            // exam query is removed and the question-set date is stamped. The
                            // assignment marker is added once and saved with the FSR data.
                            business.UpdateStatusFromPruefungTheorieByPTheorieID(attempt.PTheorie_ID, StringLookup.gr(-613122875), false);
                            business.removeStoredExamQueryFromDB(attempt.PTheorie_ID);

                            try
                            {
                                // DateTime.Parse uses the current culture, so the stored date
                                // string must match that culture's format. A parse failure is only
                                // logged.
                                business.setCurrentFragenstandsDatumToExamQuery(attempt.PTheorie_ID, DateTime.Parse(business.getFragenstandDatumFPVGUI()));
                            }
                            catch (Exception ex)
                            {
                                ServiceLogger.writeInternalErrorMessage(ex, StringLookup.gr(-613148756), "Fehler");
                            }

                            if (attempt.FSR_Status.IndexOf("Pruefung zugeordnet") < 0)
                            {
                                attempt.FSR_Status = "Pruefung zugeordnet" + attempt.FSR_Status;
                            }

                            business.updatePruefung_TheorieWithFSRData(attempt.PT_ID, (int)attempt.Antrag.Antrag_ID, attempt.FSRCode, attempt.FSR_Status);

                            MessageBox.Show(StringLookup.gr(-613148810), StringLookup.gr(-613131787), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            string message = StringLookup.gr(-613148773) + attempt.Antrag.Antragsnummer + StringLookup.gr(-613151280);
                            MessageBox.Show(message, "Fehler aufgetreten", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            ServiceLogger.WriteSystemLogToDatabase(StringLookup.gr(-613149177), message);
                        }
                    }

                    this.Cursor = Cursors.Default;
                    LoadAttempts();
                }
            }
            catch
            {
            }
            finally
            {
                this.Cursor = this.DefaultCursor;
            }
        }

        private void OnSearchKeyDown(object sender, KeyEventArgs e)
        {
            // Enter goes through the search button, so it takes the same path as a click.
            if (e.KeyCode == Keys.Return)
            {
                this.searchButton.PerformClick();
            }
        }

        private void OnListMouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The button update runs first, so startExamButton and waitingTheoryExport reflect the
            // clicked row. If starting is not allowed, the double-click only reloads.
            UpdateButtonStates();

            if (this.startExamButton.Enabled && !StartExam())
            {
                return;
            }

            LoadAttempts();
        }

        private void OnContextMenuOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Copies the button states, so the menu always follows the last UpdateButtonStates.
            this.startExamMenuItem.Enabled = this.startExamButton.Enabled;
            this.deleteMenuItem.Enabled = this.deleteButton.Enabled;
        }

        private void OnStartExamMenuClick(object sender, EventArgs e)
        {
            if (!StartExam())
            {
                return;
            }

            LoadAttempts();
        }

        private void OnDeleteMenuClick(object sender, EventArgs e)
        {
            DeleteSelectedAttempts();
        }

        private void OnCloseMenuClick(object sender, EventArgs e)
        {
            Close();
        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the appointment row lock on every way of closing, including Escape and the
            // menu item.
            TableLocking.freeDataRowLock(StringLookup.gr(-613152747), ((Pruefungstermin)this.Tag).PT_ID);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a header with the type label, FSR message, count and applications
        /// button; a bottom panel with the search box and a flow panel of ten buttons; two
        /// splitters; and the list filling the rest. Names and most texts come from StringLookup.
        /// The printer, close, proof and foreign-medium buttons start enabled, while new exam,
        /// label, start, delete, export and details start disabled until UpdateButtonStates runs.
        /// The list and form events used above are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExamAttemptsForm));
            this.headerPanel = new System.Windows.Forms.Panel();
            this.fsrMessageLabel = new System.Windows.Forms.Label();
            this.applicationsButton = new System.Windows.Forms.Button();
            this.countLabel = new System.Windows.Forms.Label();
            this.countTextBox = new System.Windows.Forms.TextBox();
            this.examTypeLabel = new System.Windows.Forms.Label();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.searchButton = new System.Windows.Forms.Button();
            this.searchTextBox = new System.Windows.Forms.TextBox();
            this.searchLabel = new System.Windows.Forms.Label();
            this.buttonPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.newExamButton = new System.Windows.Forms.Button();
            this.printerButton = new System.Windows.Forms.Button();
            this.printLabelButton = new System.Windows.Forms.Button();
            this.startExamButton = new System.Windows.Forms.Button();
            this.deleteButton = new System.Windows.Forms.Button();
            this.exportMediumButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.detailsButton = new System.Windows.Forms.Button();
            this.proofButton = new System.Windows.Forms.Button();
            this.foreignMediumButton = new System.Windows.Forms.Button();
            this.leftSplitter = new System.Windows.Forms.Splitter();
            this.rightSplitter = new System.Windows.Forms.Splitter();
            this.attemptsListView = new System.Windows.Forms.ListView();
            this.nameColumn = new System.Windows.Forms.ColumnHeader();
            this.addressColumn = new System.Windows.Forms.ColumnHeader();
            this.dateColumn = new System.Windows.Forms.ColumnHeader();
            this.languageColumn = new System.Windows.Forms.ColumnHeader();
            this.modulesColumn = new System.Windows.Forms.ColumnHeader();
            this.statusColumn = new System.Windows.Forms.ColumnHeader();
            this.fsrStatusColumn = new System.Windows.Forms.ColumnHeader();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.startExamMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.closeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.headerPanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.headerPanel.Controls.Add(this.fsrMessageLabel);
            this.headerPanel.Controls.Add(this.applicationsButton);
            this.headerPanel.Controls.Add(this.countLabel);
            this.headerPanel.Controls.Add(this.countTextBox);
            this.headerPanel.Controls.Add(this.examTypeLabel);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = StringLookup.gr(-613148919);
            this.headerPanel.Size = new System.Drawing.Size(937, 81);
            this.headerPanel.TabIndex = 2;
            // 
            // fsrMessageLabel
            // 
            this.fsrMessageLabel.AutoSize = true;
            this.fsrMessageLabel.Font = new System.Drawing.Font(StringLookup.gr(-613137238), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fsrMessageLabel.Location = new System.Drawing.Point(12, 35);
            this.fsrMessageLabel.Name = StringLookup.gr(-613148889);
            this.fsrMessageLabel.Size = new System.Drawing.Size(0, 13);
            this.fsrMessageLabel.TabIndex = 0;
            // 
            // applicationsButton
            // 
            this.applicationsButton.Location = new System.Drawing.Point(10, 52);
            this.applicationsButton.Name = StringLookup.gr(-613148460);
            this.applicationsButton.Size = new System.Drawing.Size(117, 23);
            this.applicationsButton.TabIndex = 11;
            this.applicationsButton.Text = StringLookup.gr(-613148465);
            this.applicationsButton.UseVisualStyleBackColor = true;
            this.applicationsButton.Click += new System.EventHandler(this.ApplicationsClick);
            // 
            // countLabel
            // 
            this.countLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.countLabel.AutoSize = true;
            this.countLabel.Location = new System.Drawing.Point(720, 18);
            this.countLabel.Name = StringLookup.gr(-613148441);
            this.countLabel.Size = new System.Drawing.Size(43, 13);
            this.countLabel.TabIndex = 2;
            this.countLabel.Text = StringLookup.gr(-613148523);
            // 
            // countTextBox
            // 
            this.countTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.countTextBox.Location = new System.Drawing.Point(769, 14);
            this.countTextBox.Name = StringLookup.gr(-613148539);
            this.countTextBox.ReadOnly = true;
            this.countTextBox.Size = new System.Drawing.Size(35, 20);
            this.countTextBox.TabIndex = 15;
            this.countTextBox.TabStop = false;
            // 
            // examTypeLabel
            // 
            this.examTypeLabel.AutoSize = true;
            this.examTypeLabel.Font = new System.Drawing.Font(StringLookup.gr(-613137238), 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.examTypeLabel.Location = new System.Drawing.Point(12, 9);
            this.examTypeLabel.Name = StringLookup.gr(-613148493);
            this.examTypeLabel.Size = new System.Drawing.Size(0, 26);
            this.examTypeLabel.TabIndex = 0;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.searchButton);
            this.bottomPanel.Controls.Add(this.searchTextBox);
            this.bottomPanel.Controls.Add(this.searchLabel);
            this.bottomPanel.Controls.Add(this.buttonPanel);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 363);
            this.bottomPanel.Name = StringLookup.gr(-613124168);
            this.bottomPanel.Size = new System.Drawing.Size(937, 95);
            this.bottomPanel.TabIndex = 1;
            // 
            // searchButton
            // 
            this.searchButton.Location = new System.Drawing.Point(248, 2);
            this.searchButton.Name = StringLookup.gr(-613128599);
            this.searchButton.Size = new System.Drawing.Size(60, 23);
            this.searchButton.TabIndex = 2;
            this.searchButton.Text = StringLookup.gr(-613128680);
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.SearchClick);
            // 
            // searchTextBox
            // 
            this.searchTextBox.Location = new System.Drawing.Point(133, 4);
            this.searchTextBox.Name = StringLookup.gr(-613148508);
            this.searchTextBox.Size = new System.Drawing.Size(100, 20);
            this.searchTextBox.TabIndex = 1;
            this.searchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSearchKeyDown);
            // 
            // searchLabel
            // 
            this.searchLabel.AutoSize = true;
            this.searchLabel.Location = new System.Drawing.Point(10, 7);
            this.searchLabel.Name = StringLookup.gr(-613148590);
            this.searchLabel.Size = new System.Drawing.Size(117, 13);
            this.searchLabel.TabIndex = 5;
            this.searchLabel.Text = StringLookup.gr(-613124264);
            // 
            // buttonPanel
            // 
            this.buttonPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonPanel.Controls.Add(this.newExamButton);
            this.buttonPanel.Controls.Add(this.printerButton);
            this.buttonPanel.Controls.Add(this.printLabelButton);
            this.buttonPanel.Controls.Add(this.startExamButton);
            this.buttonPanel.Controls.Add(this.deleteButton);
            this.buttonPanel.Controls.Add(this.exportMediumButton);
            this.buttonPanel.Controls.Add(this.closeButton);
            this.buttonPanel.Controls.Add(this.detailsButton);
            this.buttonPanel.Controls.Add(this.proofButton);
            this.buttonPanel.Controls.Add(this.foreignMediumButton);
            this.buttonPanel.Location = new System.Drawing.Point(281, 34);
            this.buttonPanel.Name = StringLookup.gr(-613148608);
            this.buttonPanel.Size = new System.Drawing.Size(653, 58);
            this.buttonPanel.TabIndex = 13;
            // 
            // newExamButton
            // 
            this.newExamButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.newExamButton.Enabled = false;
            this.newExamButton.Location = new System.Drawing.Point(3, 3);
            this.newExamButton.Name = StringLookup.gr(-613148549);
            this.newExamButton.Size = new System.Drawing.Size(82, 23);
            this.newExamButton.TabIndex = 8;
            this.newExamButton.Text = StringLookup.gr(-613148652);
            this.newExamButton.UseVisualStyleBackColor = true;
            this.newExamButton.Click += new System.EventHandler(this.NewExamClick);
            // 
            // printerButton
            // 
            this.printerButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.printerButton.Location = new System.Drawing.Point(91, 3);
            this.printerButton.Name = StringLookup.gr(-613148669);
            this.printerButton.Size = new System.Drawing.Size(75, 23);
            this.printerButton.TabIndex = 7;
            this.printerButton.Text = StringLookup.gr(-613148624);
            this.printerButton.UseVisualStyleBackColor = true;
            this.printerButton.Click += new System.EventHandler(this.PrinterClick);
            // 
            // printLabelButton
            // 
            this.printLabelButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.printLabelButton.Enabled = false;
            this.printLabelButton.Location = new System.Drawing.Point(172, 3);
            this.printLabelButton.Name = StringLookup.gr(-613148638);
            this.printLabelButton.Size = new System.Drawing.Size(75, 23);
            this.printLabelButton.TabIndex = 6;
            this.printLabelButton.Text = StringLookup.gr(-613148205);
            this.printLabelButton.UseVisualStyleBackColor = true;
            this.printLabelButton.Click += new System.EventHandler(this.PrintLabelClick);
            // 
            // startExamButton
            // 
            this.startExamButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.startExamButton.Enabled = false;
            this.startExamButton.Location = new System.Drawing.Point(253, 3);
            this.startExamButton.Name = StringLookup.gr(-613148222);
            this.startExamButton.Size = new System.Drawing.Size(75, 23);
            this.startExamButton.TabIndex = 9;
            this.startExamButton.Text = StringLookup.gr(-613148173);
            this.startExamButton.UseVisualStyleBackColor = true;
            this.startExamButton.Click += new System.EventHandler(this.StartExamClick);
            // 
            // deleteButton
            // 
            this.deleteButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.deleteButton.Enabled = false;
            this.deleteButton.Location = new System.Drawing.Point(334, 3);
            this.deleteButton.Name = StringLookup.gr(-613128529);
            this.deleteButton.Size = new System.Drawing.Size(75, 23);
            this.deleteButton.TabIndex = 10;
            this.deleteButton.Text = StringLookup.gr(-613128611);
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.DeleteClick);
            // 
            // exportMediumButton
            // 
            this.exportMediumButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.exportMediumButton.Enabled = false;
            this.exportMediumButton.Location = new System.Drawing.Point(415, 3);
            this.exportMediumButton.Name = StringLookup.gr(-613148192);
            this.exportMediumButton.Size = new System.Drawing.Size(150, 23);
            this.exportMediumButton.TabIndex = 5;
            this.exportMediumButton.Text = StringLookup.gr(-613148260);
            this.exportMediumButton.UseVisualStyleBackColor = true;
            this.exportMediumButton.Click += new System.EventHandler(this.ExportMediumClick);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.closeButton.Location = new System.Drawing.Point(571, 3);
            this.closeButton.Name = StringLookup.gr(-613127890);
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 11;
            this.closeButton.Text = StringLookup.gr(-613128376);
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.CloseClick);
            // 
            // detailsButton
            // 
            this.detailsButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.detailsButton.Enabled = false;
            this.detailsButton.Location = new System.Drawing.Point(3, 32);
            this.detailsButton.Name = StringLookup.gr(-613148226);
            this.detailsButton.Size = new System.Drawing.Size(100, 23);
            this.detailsButton.TabIndex = 3;
            this.detailsButton.Text = StringLookup.gr(-613148245);
            this.detailsButton.UseVisualStyleBackColor = true;
            this.detailsButton.Click += new System.EventHandler(this.DetailsClick);
            // 
            // proofButton
            // 
            this.proofButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.proofButton.Location = new System.Drawing.Point(109, 32);
            this.proofButton.Name = StringLookup.gr(-613148349);
            this.proofButton.Size = new System.Drawing.Size(104, 23);
            this.proofButton.TabIndex = 12;
            this.proofButton.Text = StringLookup.gr(-613148303);
            this.proofButton.UseVisualStyleBackColor = true;
            this.proofButton.Click += new System.EventHandler(this.ProofClick);
            // 
            // foreignMediumButton
            // 
            this.foreignMediumButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.foreignMediumButton.Location = new System.Drawing.Point(219, 32);
            this.foreignMediumButton.Name = StringLookup.gr(-613148309);
            this.foreignMediumButton.Size = new System.Drawing.Size(228, 23);
            this.foreignMediumButton.TabIndex = 13;
            this.foreignMediumButton.Text = StringLookup.gr(-613148414);
            this.foreignMediumButton.UseVisualStyleBackColor = true;
            this.foreignMediumButton.Click += new System.EventHandler(this.ForeignMediumClick);
            // 
            // leftSplitter
            // 
            this.leftSplitter.Cursor = System.Windows.Forms.Cursors.Default;
            this.leftSplitter.Location = new System.Drawing.Point(0, 81);
            this.leftSplitter.Name = StringLookup.gr(-613128327);
            this.leftSplitter.Size = new System.Drawing.Size(10, 282);
            this.leftSplitter.TabIndex = 2;
            this.leftSplitter.TabStop = false;
            // 
            // rightSplitter
            // 
            this.rightSplitter.Cursor = System.Windows.Forms.Cursors.Default;
            this.rightSplitter.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightSplitter.Location = new System.Drawing.Point(927, 81);
            this.rightSplitter.Name = StringLookup.gr(-613128443);
            this.rightSplitter.Size = new System.Drawing.Size(10, 282);
            this.rightSplitter.TabIndex = 3;
            this.rightSplitter.TabStop = false;
            // 
            // attemptsListView
            // 
            this.attemptsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nameColumn,
            this.addressColumn,
            this.dateColumn,
            this.languageColumn,
            this.modulesColumn,
            this.statusColumn,
            this.fsrStatusColumn});
            this.attemptsListView.ContextMenuStrip = this.contextMenu;
            this.attemptsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.attemptsListView.FullRowSelect = true;
            this.attemptsListView.HideSelection = false;
            this.attemptsListView.Location = new System.Drawing.Point(10, 81);
            this.attemptsListView.Name = StringLookup.gr(-613148373);
            this.attemptsListView.Size = new System.Drawing.Size(917, 282);
            this.attemptsListView.TabIndex = 0;
            this.attemptsListView.UseCompatibleStateImageBehavior = false;
            this.attemptsListView.View = System.Windows.Forms.View.Details;
            this.attemptsListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.OnColumnClick);
            this.attemptsListView.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChanged);
            this.attemptsListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnListKeyDown);
            this.attemptsListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnListMouseDoubleClick);
            this.attemptsListView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnListMouseUp);
            // 
            // nameColumn
            // 
            this.nameColumn.Text = StringLookup.gr(-613135872);
            this.nameColumn.Width = 166;
            // 
            // addressColumn
            // 
            this.addressColumn.Text = StringLookup.gr(-613128404);
            this.addressColumn.Width = 180;
            // 
            // dateColumn
            // 
            this.dateColumn.Text = StringLookup.gr(-613147962);
            this.dateColumn.Width = 100;
            // 
            // languageColumn
            // 
            this.languageColumn.Text = StringLookup.gr(-613147959);
            this.languageColumn.Width = 68;
            // 
            // modulesColumn
            // 
            this.modulesColumn.Text = StringLookup.gr(-613147909);
            this.modulesColumn.Width = 80;
            // 
            // statusColumn
            // 
            this.statusColumn.Text = StringLookup.gr(-613147923);
            this.statusColumn.Width = 100;
            // 
            // fsrStatusColumn
            // 
            this.fsrStatusColumn.Text = StringLookup.gr(-613148006);
            this.fsrStatusColumn.Width = 174;
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startExamMenuItem,
            this.deleteMenuItem,
            this.menuSeparator1,
            this.refreshMenuItem,
            this.menuSeparator2,
            this.closeMenuItem});
            this.contextMenu.Name = StringLookup.gr(-613127958);
            this.contextMenu.Size = new System.Drawing.Size(162, 104);
            this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnContextMenuOpening);
            // 
            // startExamMenuItem
            // 
            this.startExamMenuItem.Name = StringLookup.gr(-613147980);
            this.startExamMenuItem.ShortcutKeyDisplayString = StringLookup.gr(-613128027);
            this.startExamMenuItem.Size = new System.Drawing.Size(161, 22);
            this.startExamMenuItem.Text = StringLookup.gr(-613148074);
            this.startExamMenuItem.Click += new System.EventHandler(this.OnStartExamMenuClick);
            // 
            // deleteMenuItem
            // 
            this.deleteMenuItem.Name = StringLookup.gr(-613148090);
            this.deleteMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteMenuItem.Size = new System.Drawing.Size(161, 22);
            this.deleteMenuItem.Text = StringLookup.gr(-613128072);
            this.deleteMenuItem.Click += new System.EventHandler(this.OnDeleteMenuClick);
            // 
            // menuSeparator1
            // 
            this.menuSeparator1.Name = StringLookup.gr(-613128183);
            this.menuSeparator1.Size = new System.Drawing.Size(158, 6);
            // 
            // refreshMenuItem
            // 
            this.refreshMenuItem.Name = StringLookup.gr(-613128145);
            this.refreshMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.refreshMenuItem.Size = new System.Drawing.Size(161, 22);
            this.refreshMenuItem.Text = StringLookup.gr(-613127736);
            this.refreshMenuItem.Click += new System.EventHandler(this.RefreshClick);
            // 
            // menuSeparator2
            // 
            this.menuSeparator2.Name = StringLookup.gr(-613127708);
            this.menuSeparator2.Size = new System.Drawing.Size(158, 6);
            // 
            // closeMenuItem
            // 
            this.closeMenuItem.Name = StringLookup.gr(-613127782);
            this.closeMenuItem.ShortcutKeyDisplayString = StringLookup.gr(-613127749);
            this.closeMenuItem.Size = new System.Drawing.Size(161, 22);
            this.closeMenuItem.Text = StringLookup.gr(-613127775);
            this.closeMenuItem.Click += new System.EventHandler(this.OnCloseMenuClick);
            // 
            // ExamAttemptsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(937, 458);
            this.Controls.Add(this.attemptsListView);
            this.Controls.Add(this.rightSplitter);
            this.Controls.Add(this.leftSplitter);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.headerPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.gr(-613136833))));
            this.MinimumSize = new System.Drawing.Size(785, 39);
            this.Name = StringLookup.gr(-613150621);
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Activated += new System.EventHandler(this.OnFormActivated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            this.buttonPanel.ResumeLayout(false);
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
