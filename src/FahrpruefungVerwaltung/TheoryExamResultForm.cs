/*
 * Shows the result of one theory exam: candidate data, the resolved supervisor, per-class scores
 * and a manipulation warning, and prints or exports the result, business-piece and
 * question-protocol reports. The caller must put a Pruefung_Theorie into Tag before the form
 * loads, because Form_Load reads it from there and every later method works on that object and on
 * the class list loaded from it. Form_Load fills the panels in a fixed order, DrawInfo,
 * DrawResult, DrawClasses, and then sets the print options from stored system parameters.
 * ShowProtocol is shared by both print buttons and saves the chosen options back, so the next form
 * starts with them. Form_Closing writes a supervisor back to the exam only when the exam had none.
 */
using System.Collections;
using System.ComponentModel;
using System.Data;
using System;
using System.Drawing;
using System.Windows.Forms;
using FahrpruefungVerwaltung.reports;
using FahrpruefungVerwaltung.Global;
using DataDynamics.ActiveReports;
using Label = System.Windows.Forms.Label;
using TextBox = System.Windows.Forms.TextBox;
using SYSPARAM_KEY_PRV = GARTELIX.Global.GlobalStatics.SYSPARAM_KEY_PRV;
using SYSPARAM_TEILSYSTEME = GARTELIX.Global.GlobalStatics.SYSPARAM_TEILSYSTEME;


namespace FahrpruefungVerwaltung
{
    public sealed class TheoryExamResultForm : Form
    {
        /// <summary>
        /// Exam shown by this form, cast from Tag in Form_Load; every Draw and Print method reads
        /// it, so none of them may run before Load.
        /// </summary>
        private Pruefung_Theorie pruefungTheorie;
        /// <summary>
        /// Class results filled by PruefungUtil.LoadKlassen through a ref argument, then shown in
        /// the grid and handed unchanged to every report.
        /// </summary>
        private ArrayList _classes = new ArrayList();
        /// <summary>
        /// Stays false when the manipulation check throws, so the red warning label and the reports
        /// then treat the result as unmanipulated.
        /// </summary>
        private bool examResultManipulated;
        /// <summary>
        /// Replaced by a new instance in DrawInfo; all later calls use that instance.
        /// </summary>
        private Business _businessLayer = new Business();
        /// <summary>
        /// Row of the calling list view; after a print its state image is set to 1. It may be null.
        /// </summary>
        private ListViewItem listViewItem;
        /// <summary>
        /// Supervisor user ID, with -3 as the start value and the fallback for "none"; DrawResult
        /// treats any negative value as no supervisor, and Form_Closing saves only values of 0 or
        /// more.
        /// </summary>
        private int AufsichtsPersonSelected_UserID = -3;

        private IContainer _components;
        private GroupBox grpObserver;
        private Button btnClose;
        private Button btnPrint;
        private Button btnQuestions;
        private Button btnMedicalReport;
        private GroupBox grpPrintOptions;
        private CheckBox chkFragenprotokoll_old;
        private RadioButton radioButtonPrintedOnlyTeilnehmer;
        private RadioButton radioButtonPrintedNotTeilnehmer;
        private CheckBox chkCopy;
        private CheckBox chkFragenprotokoll;
        private CheckBox chkGeschStueck;
        private TableLayoutPanel tlpClasses;
        private GroupBox grpCandidate;
        private Label lblUserName;
        private Label lblAttempt;
        private Label lblLanguage;
        private Label lblModell;
        private Label lblDate;
        private Label lblSerialNumber;
        private Label lblBirthday;
        private Label lblUserAddress;
        private Label lblUserStreet;
        private Label lblDemandID;
        private Label lblUserNameCaption;
        private Label lblUserStreetCaption;
        private Label lblUserAddressCaption;
        private Label lblBirthdayCaption;
        private Label lblSerialNumberCaption;
        private Label lblDateCaption;
        private Label lblModellCaption;
        private Label lblLanguageCaption;
        private Label lblAttemptCaption;
        private Label lblDemandIDCaption;
        private Label lblManipulatedTheorie;
        private TextBox txtObserver;
        private GroupBox grpClasses;


        #region public Methoden

        /// <summary>
        /// The item passed in is only kept here; the exam itself comes through Tag, which must be
        /// set before Show or ShowDialog raises Load.
        /// </summary>
        public TheoryExamResultForm(ListViewItem lvi)
        {
            InitializeComponent();
            listViewItem = lvi;
        }

        #endregion


        #region private Methoden

        private void Form_Load(object sender, EventArgs e)
        {
            pruefungTheorie = (Pruefung_Theorie)this.Tag;
            // If reading the appointment date throws, the error is logged and the classes are
            // loaded for the current date.
            DateTime date = DateTime.Now;
            try
            {
                date = pruefungTheorie.PruefungsTermin.Datum;
            }
            catch (Exception ex)
            {
                ServiceLogger.writeInternalErrorMessage(ex, $"{Constants.MSG_ERR_GENERAL_EXCEPTION_Message} {Environment.NewLine} ist das BISO Serverdienst aktiv?", $"{Constants.TOOL_TIP_MSG_PRV_CDMSG_GENERIERUNG_TITLE}");
            }
            // Must run before DrawClasses and before any report, since both read _classes.
            PruefungUtil.LoadKlassen(pruefungTheorie.PTheorie_ID, pruefungTheorie.Theorie_Module, date, ref _classes);
            DrawInfo();
            // DrawResult must come before the permission checks below, because it sets
            // AufsichtsPersonSelected_UserID, which IsAufsichtsPersonAllowedToPrintOriginal
            // receives.
            DrawResult();
            DrawClasses();

            try
            {
                this.examResultManipulated = _businessLayer.isExamResultManipulated(pruefungTheorie.PTheorie_ID);
            }
            catch (Exception ex)
            {
                ServiceLogger.writeLogMessageToDataBase(GARTELIX.Global.Messages_CONST.MESSAGE_CODES.ERR_GET_SET_DATA_IN_DATA_BASE, $"{Constants.MSG_ERR_GENERAL_ExceptionOccurred_Message}", "DrawInfo() ob Prüfungsergebnis manipuliert ausgeführt." + ex.StackTrace);
            }
            lblManipulatedTheorie.Visible = this.examResultManipulated;

            // Enables the copy box only when this PC has a supervisor who may print originals, and
            // checks it whenever it is disabled; the try block below sets the same pair again.
            chkCopy.Checked = !(chkCopy.Enabled = InstanceSettings.isAufsichtsPersonOnThisPC && _businessLayer.IsAufsichtsPersonAllowedToPrintOriginal(pruefungTheorie, AufsichtsPersonSelected_UserID));
            try
            {
                // isgeprintet is never set to true here, so an allowed supervisor always starts
                // with the copy box unchecked.
                bool isGeschStueck = false, blnPrintFragenProtokoll = false, useOldFragenProtocol = false, printOnlyTeilnehmer = false, isPrint_AnschreiberProt_Landscape = true, isgeprintet = false;
                // When a parameter is missing or not "True"/"False", TryParse sets the out value
                // to false, so the initial true of isPrint_AnschreiberProt_Landscape does not
                // survive a failed parse.
                bool.TryParse(InstanceSettings.InternalBusiness.getSpecifiedSystemParameterAsString(SYSPARAM_KEY_PRV.PRINT_GESCHAEFTSSTUECK, SYSPARAM_TEILSYSTEME.PRV).ToString(), out isGeschStueck);
                bool.TryParse(InstanceSettings.InternalBusiness.getSpecifiedSystemParameterAsString(SYSPARAM_KEY_PRV.PRINT_FRAGENPROTOKOLL, SYSPARAM_TEILSYSTEME.PRV).ToString(), out blnPrintFragenProtokoll);
                bool.TryParse(InstanceSettings.InternalBusiness.getSpecifiedSystemParameterAsString(SYSPARAM_KEY_PRV.PRINT_WHOLE_FRAGENPROTOKOLL, SYSPARAM_TEILSYSTEME.PRV).ToString(), out useOldFragenProtocol);
                bool.TryParse(InstanceSettings.InternalBusiness.getSpecifiedSystemParameterAsString(SYSPARAM_KEY_PRV.PRINT_ONLY_TEILNEHMER, SYSPARAM_TEILSYSTEME.PRV).ToString(), out printOnlyTeilnehmer);
                bool.TryParse(InstanceSettings.InternalBusiness.getSpecifiedSystemParameterAsString(SYSPARAM_KEY_PRV.PRINT_ANSCHREIBERPROT_LANDSCAPE, SYSPARAM_TEILSYSTEME.PRV).ToString(), out isPrint_AnschreiberProt_Landscape);
                chkGeschStueck.Checked = isGeschStueck;
                chkFragenprotokoll.Checked = blnPrintFragenProtokoll;
                chkFragenprotokoll_old.Checked = useOldFragenProtocol;
                radioButtonPrintedOnlyTeilnehmer.Checked = printOnlyTeilnehmer;
                radioButtonPrintedNotTeilnehmer.Checked = isPrint_AnschreiberProt_Landscape;
                // If both stored flags are true, the participant-only option is kept and the other
                // option is cleared.
                if (radioButtonPrintedOnlyTeilnehmer.Checked && radioButtonPrintedNotTeilnehmer.Checked)
                {
                    radioButtonPrintedNotTeilnehmer.Checked = false;
                }
                if (InstanceSettings.isAufsichtsPersonOnThisPC && _businessLayer.IsAufsichtsPersonAllowedToPrintOriginal(pruefungTheorie, AufsichtsPersonSelected_UserID))
                {
                    chkCopy.Enabled = true;
                    chkCopy.Checked = isgeprintet;
                }
                else
                {
                    chkCopy.Checked = true;
                    chkCopy.Enabled = false;
                }
            }
            catch { }

            // Called directly so the dependent options match the checkbox even when the assignment
            // above did not change its value and no CheckedChanged event was raised.
            chkFragenprotokoll_CheckedChanged(null, null);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The two radio buttons and the old-protocol box can only be changed while the question
        /// protocol is selected.
        /// </summary>
        private void chkFragenprotokoll_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonPrintedOnlyTeilnehmer.Enabled = chkFragenprotokoll.Checked;
            radioButtonPrintedNotTeilnehmer.Enabled = chkFragenprotokoll.Checked;
            chkFragenprotokoll_old.Enabled = chkFragenprotokoll.Checked;

        }

        /// <summary>
        /// Builds a read-only list with eight columns, one for the item text and seven for the
        /// sub-items DrawClasses adds, so both must change together.
        /// </summary>
        private ListView ConfigureGrid()
        {
            ListView result =

                new ListView
                {
                    Dock = DockStyle.Fill,
                    Enabled = false,
                    View = View.Details,
                    Columns = {
                        { string.Empty, 30 },
                        { Constants.MSG_TEXT_Klassecap, 70 , HorizontalAlignment.Center},
                        { Constants.MSG_TEXT_Aufgabencap, 54 , HorizontalAlignment.Right },
                        { Constants.MSG_TEXT_Maxpunktecap, 56, HorizontalAlignment.Right },
                        { Constants.MSG_TEXT_Erreichtecap, 52, HorizontalAlignment.Right },
                        { Constants.MSG_TEXT_Fehlercap, 53, HorizontalAlignment.Right },
                        { Constants.MSG_TEXT_Prozentcap, 67, HorizontalAlignment.Right },
                        { Constants.MSG_TEXT_Erfolgcap, 100, HorizontalAlignment.Center }
                    }
                };

            return result;
        }

        /// <summary>
        /// Fills the candidate panel and reads the testing-station data from the first row of the
        /// first table; it needs at least one such row.
        /// </summary>
        private void DrawInfo()
        {
            _businessLayer = new Business();
            DataSet pruefstelle = _businessLayer.GetAllFromPruefstelle();

            lblDemandID.Text = pruefungTheorie.Antrag.Antragsnummer;
            lblUserName.Text = pruefungTheorie.Antrag.Kandidat.Vorname + " " + pruefungTheorie.Antrag.Kandidat.Nachname;
            lblUserStreet.Text = pruefungTheorie.Antrag.Kandidat.Strasse;
            lblUserAddress.Text = pruefungTheorie.Antrag.Kandidat.PLZ + " " + pruefungTheorie.Antrag.Kandidat.Ort;

            lblBirthday.Text = pruefungTheorie.Antrag.Kandidat.GebDatum.ToString(Constants.DateFormat);
            lblSerialNumber.Text = pruefstelle.Tables[0].Rows[0]["Serienummer"].ToString();
            lblDate.Text = pruefungTheorie.Beginn.ToString(Constants.DateFormat) + " " + pruefstelle.Tables[0].Rows[0]["Pruefstelle_Ort"]?.ToString();
            // Each model code is appended followed by the separator; Trim(',') removes commas from
            // both ends, so with a comma separator models A and B give "A,B," and then "A,B".
            foreach (Pruefungsmodell model in pruefungTheorie.Pruefungsmodell)
            {
                lblModell.Text += model.Kurzzeichen + FahrpruefungVerwaltung.Global.Constants.CHAR_KOMMA;
            }
            lblModell.Text = lblModell.Text.Trim(',');
            lblLanguage.Text = pruefungTheorie.Sprache.Bezeichnung;
            lblAttempt.Text = pruefungTheorie.AntrittNr.ToString();
        }

        /// <summary>
        /// Resolves the supervisor from the exam's stored text. "12" loads user 12 and shows
        /// "Nachname Vorname". An empty, non-numeric or negative value falls back to this PC's
        /// supervisor, or to -3 with an empty name.
        /// </summary>
        private void DrawResult()
        {
            bool useAUfsichtsperson = false;
            if (!string.IsNullOrEmpty(pruefungTheorie.Aufsichtsperson))
            {
                try
                {
                    // If Parse throws, the ID keeps its earlier value (-3 at first), so the check
                    // below also sends it to the fallback.
                    AufsichtsPersonSelected_UserID = int.Parse(pruefungTheorie.Aufsichtsperson);
                }
                catch
                {
                    useAUfsichtsperson = true;
                }
                if (AufsichtsPersonSelected_UserID < 0)
                {
                    useAUfsichtsperson = true;
                }
                else
                {
                    DataSet ds_personaldata = _businessLayer.getBenutzerWithBenutzerID(AufsichtsPersonSelected_UserID);
                    // An unknown ID leaves the ID in place but shows an empty name.
                    if (ds_personaldata != null && ds_personaldata.Tables.Count > 0 && ds_personaldata.Tables[0].Rows.Count > 0)
                    {
                        txtObserver.Text = ds_personaldata.Tables[0].Rows[0]["Nachname"].ToString() + " " + ds_personaldata.Tables[0].Rows[0]["Vorname"].ToString();
                    }
                    else
                    {
                        txtObserver.Text = string.Empty;
                    }
                }
            }
            else
            {
                useAUfsichtsperson = true;
            }
            if (useAUfsichtsperson)
            {
                if (InstanceSettings.isAufsichtsPersonOnThisPC)
                {
                    AufsichtsPersonSelected_UserID = InstanceSettings.AufsichtsPerson_FPVBenutzerID;
                    txtObserver.Text = InstanceSettings.AufsichtPersonName;
                }
                else
                {
                    AufsichtsPersonSelected_UserID = -3;
                    txtObserver.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Adds one row per class to a single new grid and places that grid in the first cell of
        /// the layout panel.
        /// </summary>
        private void DrawClasses()
        {
            ListViewItem lvi;

            int row = 0;
            ListView listViewClasses = ConfigureGrid();

            foreach (Klasse klasse in _classes)
            {
                lvi = new ListViewItem(string.Empty);
                lvi.SubItems.Add(klasse.Kurzzeichen);
                lvi.SubItems.Add(klasse.AnzahlFragen.ToString());
                lvi.SubItems.Add(klasse.MaximalePunkte.ToString());
                lvi.SubItems.Add(klasse.ErreichtePunkte.ToString());

                // Error points are maximum minus achieved, e.g. 50 - 42 = 8.
                int helper_fehlerpunkte = klasse.MaximalePunkte - klasse.ErreichtePunkte;
                lvi.SubItems.Add(helper_fehlerpunkte.ToString());
                // The int cast drops any fraction, so 84.9 percent is shown as 84.
                lvi.SubItems.Add(((int)(klasse.Prozent)).ToString() ?? string.Empty);
                // The result text is compared with the success header constant to choose between
                // two looked-up labels.
                lvi.SubItems.Add(ExamUtilities.GetResultText(klasse).Equals(Constants.MSG_TEXT_Erfolgcap) ? StringLookup.gr(-613107778) : StringLookup.gr(-613107829));
                listViewClasses.Items.Add(lvi);
            }
            tlpClasses.Controls.Add(listViewClasses, 0, row);
            row++;
        }

        /// <summary>
        /// With a target report, the result report is run and its pages are appended to the
        /// target's document. If that throws, the error is ignored and the report is exported on
        /// its own instead. Any other error is logged and not rethrown.
        /// </summary>
        private void PrintResultReport(bool print, bool copy, ActiveReport3 targetReport)
        {
            try
            {
                Rpt_Pruefungsergebnis resultReport = new Rpt_Pruefungsergebnis();
                resultReport.SetData(pruefungTheorie, _classes, txtObserver.Text, copy, examResultManipulated);
                try
                {
                    if (targetReport != null)
                    {
                        resultReport.Run();
                        targetReport.Document.Pages.AddRange(resultReport.Document.Pages);
                        return;
                    }
                }
                catch { }
                // Reached only when no target was given or appending failed; print is used only on
                // this path.
                ExamUtilities.ExportReport(this, resultReport, StringLookup.gr(-613109518), string.Empty, print);
            }
            catch (Exception ex)
            {
                ServiceLogger.writeInternalErrorMessage(ex, StringLookup.gr(-613107801), StringLookup.gr(-613107873));
            }
        }

        /// <summary>
        /// Same pattern as PrintResultReport, but the protocol report is built from the exam and
        /// classes alone.
        /// </summary>
        private void PrintProtocolReport(bool print, bool copy, ActiveReport3 targetReport)
        {
            try
            {
                ExamProtocolReport protocolReport = new ExamProtocolReport();
                protocolReport.BuildReport(pruefungTheorie, _classes, false, false);
                try
                {
                    if (targetReport != null)
                    {
                        protocolReport.Run();
                        targetReport.Document.Pages.AddRange(protocolReport.Document.Pages);
                        return;
                    }
                }
                catch { }
                ExamUtilities.ExportReport(this, protocolReport, StringLookup.gr(-613107891), string.Empty, print);
            }
            catch (Exception ex)
            {
                ServiceLogger.writeInternalErrorMessage(ex, StringLookup.gr(-613107867), StringLookup.gr(-613107873));
            }
        }

        /// <summary>
        /// When printing, a supervisor allowed to print originals and a checked copy box give two
        /// documents: first the original (copy false), then a copy (copy true), each with the
        /// result report and, if chosen, the business-piece report. In every other case one
        /// document is built with the copy box's value. The question protocol is then exported on
        /// its own, and the options are saved.
        /// </summary>
        private void ShowProtocol(bool print)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ActiveReport3 combinedReport = null;
                if (InstanceSettings.isAufsichtsPersonOnThisPC && _businessLayer.IsAufsichtsPersonAllowedToPrintOriginal(pruefungTheorie, AufsichtsPersonSelected_UserID) && chkCopy.Checked && print)
                {
                    combinedReport = new ActiveReport3();
                    PrintResultReport(print, false, combinedReport);
                    if (chkGeschStueck.Checked)
                    {
                        PrintProtocolReport(print, false, combinedReport);
                    }
                    if (combinedReport != null)
                    {
                        ExamUtilities.ExportReport(this, combinedReport, StringLookup.gr(-613109518), string.Empty, print, false);
                    }
                    combinedReport = new ActiveReport3();
                    PrintResultReport(print, true, combinedReport);
                    if (chkGeschStueck.Checked)
                    {
                        PrintProtocolReport(print, true, combinedReport);
                    }
                    if (combinedReport != null)
                    {
                        ExamUtilities.ExportReport(this, combinedReport, StringLookup.gr(-613109518), string.Empty, print, false);
                    }
                }
                else
                {
                    combinedReport = new ActiveReport3();
                    PrintResultReport(print, chkCopy.Checked, combinedReport);
                    if (chkGeschStueck.Checked)
                    {
                        PrintProtocolReport(print, chkCopy.Checked, combinedReport);
                    }
                    if (combinedReport != null)
                    {
                        ExamUtilities.ExportReport(this, combinedReport, StringLookup.gr(-613109518), string.Empty, print, false);
                    }
                }
                if (chkFragenprotokoll.Checked)
                {
                    Rpt_Fragenprotokoll questionReport = new Rpt_Fragenprotokoll();
                    // When printing, the question protocol is marked as a copy only if the box is
                    // checked and the original may not be printed here. For example, an allowed
                    // supervisor with the box checked gets an original here, because the copy was
                    // already covered above. Without printing, the box decides alone.
                    bool printAsCopy = (!InstanceSettings.isAufsichtsPersonOnThisPC || !_businessLayer.IsAufsichtsPersonAllowedToPrintOriginal(pruefungTheorie, AufsichtsPersonSelected_UserID)) && chkCopy.Checked;
                    if (!print)
                    {
                        printAsCopy = chkCopy.Checked;
                    }
                    questionReport.SetData(pruefungTheorie, _classes, radioButtonPrintedNotTeilnehmer.Checked, chkFragenprotokoll_old.Checked, printAsCopy, examResultManipulated);
                    ExamUtilities.ExportReport(this, questionReport, StringLookup.gr(-613107942), string.Empty, print);
                }
                // Saves the options under the same keys Form_Load reads, so the next form starts
                // with them; failures to save are ignored.
                try
                {
                    InstanceSettings.InternalBusiness.UpdateSystemparameterByName(SYSPARAM_KEY_PRV.PRINT_GESCHAEFTSSTUECK, SYSPARAM_TEILSYSTEME.PRV, chkGeschStueck.Checked.ToString());
                    InstanceSettings.InternalBusiness.UpdateSystemparameterByName(SYSPARAM_KEY_PRV.PRINT_FRAGENPROTOKOLL, SYSPARAM_TEILSYSTEME.PRV, chkFragenprotokoll.Checked.ToString());
                    InstanceSettings.InternalBusiness.UpdateSystemparameterByName(SYSPARAM_KEY_PRV.PRINT_WHOLE_FRAGENPROTOKOLL, SYSPARAM_TEILSYSTEME.PRV, chkFragenprotokoll_old.Checked.ToString());
                    InstanceSettings.InternalBusiness.UpdateSystemparameterByName(SYSPARAM_KEY_PRV.PRINT_ONLY_TEILNEHMER, SYSPARAM_TEILSYSTEME.PRV, radioButtonPrintedOnlyTeilnehmer.Checked.ToString());
                    InstanceSettings.InternalBusiness.UpdateSystemparameterByName(SYSPARAM_KEY_PRV.PRINT_ANSCHREIBERPROT_LANDSCAPE, SYSPARAM_TEILSYSTEME.PRV, radioButtonPrintedNotTeilnehmer.Checked.ToString());
                }
                catch { }
            }
            catch (Exception ex)
            {
                ServiceLogger.writeInternalErrorMessage(ex, StringLookup.gr(-613107916), StringLookup.gr(-613135151));
            }
            finally
            {
                // Restores the cursor even when report building threw and was logged.
                this.Cursor = Cursors.Default;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Passes print as false, so only one document is built and the exam's printed state is
            // left unchanged.
            ShowProtocol(false);
        }

        private void btnQuestions_Click(object sender, EventArgs e)
        {
            // Opens the printer selection modally; nothing from it is read back here.
            PrinterSelectionForm questions = new PrinterSelectionForm();
            questions.ShowDialog();
        }

        private void btnMedicalReport_Click(object sender, EventArgs e)
        {
            // ShowProtocol logs its own errors, so the printed state below is set even when report
            // output failed.
            ShowProtocol(true);
            try
            {
                // Marks the exam as printed and changes the calling row's state image; errors here
                // are ignored.
                _businessLayer.setPrintedState(pruefungTheorie.PTheorie_ID, true);
                if (listViewItem != null)
                    listViewItem.StateImageIndex = 1;
            }
            catch { }
        }

        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Saves only a supervisor that was filled in by the fallback: the exam had none
                // stored and a real ID of 0 or more was chosen for it.
                if (string.IsNullOrEmpty(pruefungTheorie.Aufsichtsperson) && AufsichtsPersonSelected_UserID >= 0)
                {
                    _businessLayer.UpdatePruefungTheorieAufsichtsperson(pruefungTheorie.PTheorie_ID, AufsichtsPersonSelected_UserID);
                }
            }
            catch { }
        }

        /// <summary>
        /// Disposes the designer component container, if there is one, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (_components != null))
            {
                _components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places all controls. The dependent print options and the copy box start
        /// disabled until Form_Load enables them. The close button is also the cancel button, so
        /// Escape closes the form. Load and FormClosing are attached at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TheoryExamResultForm));
            grpObserver = new GroupBox();
            txtObserver = new TextBox();
            btnClose = new Button();
            btnPrint = new Button();
            btnQuestions = new Button();
            btnMedicalReport = new Button();
            grpPrintOptions = new GroupBox();
            chkFragenprotokoll_old = new CheckBox();
            radioButtonPrintedOnlyTeilnehmer = new RadioButton();
            radioButtonPrintedNotTeilnehmer = new RadioButton();
            chkCopy = new CheckBox();
            chkFragenprotokoll = new CheckBox();
            chkGeschStueck = new CheckBox();
            tlpClasses = new TableLayoutPanel();
            grpCandidate = new GroupBox();
            lblUserName = new Label();
            lblAttempt = new Label();
            lblLanguage = new Label();
            lblModell = new Label();
            lblDate = new Label();
            lblSerialNumber = new Label();
            lblBirthday = new Label();
            lblUserAddress = new Label();
            lblUserStreet = new Label();
            lblDemandID = new Label();
            lblUserNameCaption = new Label();
            lblUserStreetCaption = new Label();
            lblUserAddressCaption = new Label();
            lblBirthdayCaption = new Label();
            lblSerialNumberCaption = new Label();
            lblDateCaption = new Label();
            lblModellCaption = new Label();
            lblLanguageCaption = new Label();
            lblAttemptCaption = new Label();
            lblDemandIDCaption = new Label();
            lblManipulatedTheorie = new Label();
            grpClasses = new GroupBox();
            grpObserver.SuspendLayout();
            grpPrintOptions.SuspendLayout();
            grpCandidate.SuspendLayout();
            grpClasses.SuspendLayout();
            this.SuspendLayout();

            grpObserver.Controls.Add(txtObserver);
            grpObserver.Location = new Point(13, 13);
            grpObserver.Name = StringLookup.gr(-613127305);
            grpObserver.Size = new Size(376, 52);
            grpObserver.TabIndex = 0;
            grpObserver.TabStop = false;
            grpObserver.Text = StringLookup.gr(-613107922);

            txtObserver.Location = new Point(13, 21);
            txtObserver.Name = StringLookup.gr(-613107503);
            txtObserver.ReadOnly = true;
            txtObserver.Size = new Size(345, 20);
            txtObserver.TabIndex = 4;

            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(858, 402);
            btnClose.Name = StringLookup.gr(-613101952);
            btnClose.Size = new Size(75, 23);
            btnClose.TabIndex = 2;
            btnClose.Text = StringLookup.gr(-613128376);
            btnClose.UseVisualStyleBackColor = true;

            btnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnPrint.Location = new Point(646, 402);
            btnPrint.Name = StringLookup.gr(-613107470);
            btnPrint.Size = new Size(75, 23);
            btnPrint.TabIndex = 4;
            btnPrint.Text = StringLookup.gr(-613107488);
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.Click += new EventHandler(btnPrint_Click);

            btnQuestions.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnQuestions.Location = new Point(433, 402);
            btnQuestions.Name = StringLookup.gr(-613107565);
            btnQuestions.Size = new Size(75, 23);
            btnQuestions.TabIndex = 5;
            btnQuestions.Text = StringLookup.gr(-613107583);
            btnQuestions.UseVisualStyleBackColor = true;
            btnQuestions.Click += new EventHandler(btnQuestions_Click);

            btnMedicalReport.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnMedicalReport.Location = new Point(541, 402);
            btnMedicalReport.Name = StringLookup.gr(-613108030);
            btnMedicalReport.Size = new Size(75, 23);
            btnMedicalReport.TabIndex = 6;
            btnMedicalReport.Text = StringLookup.gr(-613107536);
            btnMedicalReport.UseVisualStyleBackColor = true;
            btnMedicalReport.Click += new EventHandler(btnMedicalReport_Click);

            grpPrintOptions.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grpPrintOptions.Controls.Add(chkFragenprotokoll_old);
            grpPrintOptions.Controls.Add(radioButtonPrintedOnlyTeilnehmer);
            grpPrintOptions.Controls.Add(radioButtonPrintedNotTeilnehmer);
            grpPrintOptions.Controls.Add(chkCopy);
            grpPrintOptions.Controls.Add(chkFragenprotokoll);
            grpPrintOptions.Controls.Add(chkGeschStueck);
            grpPrintOptions.Location = new Point(398, 13);
            grpPrintOptions.Name = StringLookup.gr(-613107549);
            grpPrintOptions.Size = new Size(538, 52);
            grpPrintOptions.TabIndex = 7;
            grpPrintOptions.TabStop = false;
            grpPrintOptions.Text = StringLookup.gr(-613107629);

            chkFragenprotokoll_old.AutoSize = true;
            chkFragenprotokoll_old.Enabled = false;
            chkFragenprotokoll_old.Location = new Point(259, 23);
            chkFragenprotokoll_old.Name = StringLookup.gr(-613107647);
            chkFragenprotokoll_old.Size = new Size(52, 17);
            chkFragenprotokoll_old.TabIndex = 11;
            chkFragenprotokoll_old.Text = StringLookup.gr(-613107599);
            chkFragenprotokoll_old.UseVisualStyleBackColor = true;

            radioButtonPrintedOnlyTeilnehmer.AutoSize = true;
            radioButtonPrintedOnlyTeilnehmer.Checked = true;
            radioButtonPrintedOnlyTeilnehmer.Enabled = false;
            radioButtonPrintedOnlyTeilnehmer.Location = new Point(212, 23);
            radioButtonPrintedOnlyTeilnehmer.Name = StringLookup.gr(-613107614);
            radioButtonPrintedOnlyTeilnehmer.Size = new Size(41, 17);
            radioButtonPrintedOnlyTeilnehmer.TabIndex = 10;
            radioButtonPrintedOnlyTeilnehmer.TabStop = true;
            radioButtonPrintedOnlyTeilnehmer.Text = StringLookup.gr(-613107692);
            radioButtonPrintedOnlyTeilnehmer.UseVisualStyleBackColor = true;

            radioButtonPrintedNotTeilnehmer.AutoSize = true;
            radioButtonPrintedNotTeilnehmer.Enabled = false;
            radioButtonPrintedNotTeilnehmer.Location = new Point(147, 23);
            radioButtonPrintedNotTeilnehmer.Name = StringLookup.gr(-613107685);
            radioButtonPrintedNotTeilnehmer.Size = new Size(59, 17);
            radioButtonPrintedNotTeilnehmer.TabIndex = 9;
            radioButtonPrintedNotTeilnehmer.Text = StringLookup.gr(-613107704);
            radioButtonPrintedNotTeilnehmer.UseVisualStyleBackColor = true;

            chkCopy.AutoSize = true;
            chkCopy.Enabled = false;
            chkCopy.Location = new Point(426, 23);
            chkCopy.Name = StringLookup.gr(-613107654);
            chkCopy.Size = new Size(65, 17);
            chkCopy.TabIndex = 8;
            chkCopy.Text = StringLookup.gr(-613107672);
            chkCopy.UseVisualStyleBackColor = true;

            chkFragenprotokoll.AutoSize = true;
            chkFragenprotokoll.Location = new Point(81, 23);
            chkFragenprotokoll.Name = StringLookup.gr(-613107237);
            chkFragenprotokoll.Size = new Size(59, 17);
            chkFragenprotokoll.TabIndex = 1;
            chkFragenprotokoll.Text = Constants.MSG_TEXT_Aufgabencap;
            chkFragenprotokoll.UseVisualStyleBackColor = true;
            chkFragenprotokoll.CheckedChanged += new EventHandler(chkFragenprotokoll_CheckedChanged);

            chkGeschStueck.AutoSize = true;
            chkGeschStueck.Location = new Point(7, 23);
            chkGeschStueck.Name = StringLookup.gr(-613107253);
            chkGeschStueck.Size = new Size(67, 17);
            chkGeschStueck.TabIndex = 0;
            chkGeschStueck.Text = StringLookup.gr(-613107226);
            chkGeschStueck.UseVisualStyleBackColor = true;

            tlpClasses.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tlpClasses.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tlpClasses.ColumnCount = 1;
            tlpClasses.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tlpClasses.Location = new Point(6, 20);
            tlpClasses.Name = StringLookup.gr(-613107306);
            tlpClasses.RowCount = 1;
            tlpClasses.RowStyles.Add(new RowStyle());
            tlpClasses.RowStyles.Add(new RowStyle(SizeType.Absolute, 297f));
            tlpClasses.RowStyles.Add(new RowStyle(SizeType.Absolute, 297f));
            tlpClasses.RowStyles.Add(new RowStyle(SizeType.Absolute, 297f));
            tlpClasses.RowStyles.Add(new RowStyle(SizeType.Absolute, 297f));
            tlpClasses.Size = new Size(526, 298);
            tlpClasses.TabIndex = 8;

            grpCandidate.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            grpCandidate.Controls.Add(lblUserName);
            grpCandidate.Controls.Add(lblAttempt);
            grpCandidate.Controls.Add(lblLanguage);
            grpCandidate.Controls.Add(lblModell);
            grpCandidate.Controls.Add(lblDate);
            grpCandidate.Controls.Add(lblSerialNumber);
            grpCandidate.Controls.Add(lblBirthday);
            grpCandidate.Controls.Add(lblUserAddress);
            grpCandidate.Controls.Add(lblUserStreet);
            grpCandidate.Controls.Add(lblDemandID);
            grpCandidate.Controls.Add(lblUserNameCaption);
            grpCandidate.Controls.Add(lblUserStreetCaption);
            grpCandidate.Controls.Add(lblUserAddressCaption);
            grpCandidate.Controls.Add(lblBirthdayCaption);
            grpCandidate.Controls.Add(lblSerialNumberCaption);
            grpCandidate.Controls.Add(lblDateCaption);
            grpCandidate.Controls.Add(lblModellCaption);
            grpCandidate.Controls.Add(lblLanguageCaption);
            grpCandidate.Controls.Add(lblAttemptCaption);
            grpCandidate.Controls.Add(lblDemandIDCaption);
            grpCandidate.Location = new Point(12, 72);
            grpCandidate.Name = StringLookup.gr(-613141635);
            grpCandidate.Size = new Size(376, 324);
            grpCandidate.TabIndex = 9;
            grpCandidate.TabStop = false;
            grpCandidate.Text = StringLookup.gr(-613102112);

            lblUserName.Location = new Point(87, 47);
            lblUserName.Name = StringLookup.gr(-613107314);
            lblUserName.Size = new Size(274, 23);
            lblUserName.TabIndex = 19;
            lblUserName.TextAlign = ContentAlignment.MiddleLeft;

            lblAttempt.FlatStyle = FlatStyle.Flat;
            lblAttempt.Location = new Point(87, 263);
            lblAttempt.Name = StringLookup.gr(-613107265);
            lblAttempt.Size = new Size(274, 23);
            lblAttempt.TabIndex = 18;
            lblAttempt.TextAlign = ContentAlignment.MiddleLeft;

            lblLanguage.Location = new Point(87, 236);
            lblLanguage.Name = StringLookup.gr(-613144361);
            lblLanguage.Size = new Size(274, 23);
            lblLanguage.TabIndex = 17;
            lblLanguage.TextAlign = ContentAlignment.MiddleLeft;

            lblModell.Location = new Point(87, 209);
            lblModell.Name = StringLookup.gr(-613107285);
            lblModell.Size = new Size(274, 23);
            lblModell.TabIndex = 16;
            lblModell.TextAlign = ContentAlignment.MiddleLeft;

            lblDate.Location = new Point(87, 182);
            lblDate.Name = StringLookup.gr(-613107386);
            lblDate.Size = new Size(274, 23);
            lblDate.TabIndex = 15;
            lblDate.TextAlign = ContentAlignment.MiddleLeft;

            lblSerialNumber.Location = new Point(87, 155);
            lblSerialNumber.Name = StringLookup.gr(-613107341);
            lblSerialNumber.Size = new Size(274, 23);
            lblSerialNumber.TabIndex = 14;
            lblSerialNumber.TextAlign = ContentAlignment.MiddleLeft;

            lblBirthday.Location = new Point(87, 128);
            lblBirthday.Name = StringLookup.gr(-613107349);
            lblBirthday.Size = new Size(274, 23);
            lblBirthday.TabIndex = 13;
            lblBirthday.TextAlign = ContentAlignment.MiddleLeft;

            lblUserAddress.Location = new Point(87, 101);
            lblUserAddress.Name = StringLookup.gr(-613107452);
            lblUserAddress.Size = new Size(274, 23);
            lblUserAddress.TabIndex = 12;
            lblUserAddress.TextAlign = ContentAlignment.MiddleLeft;

            lblUserStreet.Location = new Point(87, 74);
            lblUserStreet.Name = StringLookup.gr(-613107405);
            lblUserStreet.Size = new Size(274, 23);
            lblUserStreet.TabIndex = 11;
            lblUserStreet.TextAlign = ContentAlignment.MiddleLeft;

            lblDemandID.Location = new Point(87, 20);
            lblDemandID.Name = StringLookup.gr(-613107423);
            lblDemandID.Size = new Size(274, 23);
            lblDemandID.TabIndex = 10;
            lblDemandID.TextAlign = ContentAlignment.MiddleLeft;

            lblUserNameCaption.Location = new Point(11, 47);
            lblUserNameCaption.Name = StringLookup.gr(-613153890);
            lblUserNameCaption.Size = new Size(70, 23);
            lblUserNameCaption.TabIndex = 9;
            lblUserNameCaption.Text = StringLookup.gr(-613144764);
            lblUserNameCaption.TextAlign = ContentAlignment.MiddleRight;

            lblUserStreetCaption.Location = new Point(11, 74);
            lblUserStreetCaption.Name = StringLookup.gr(-613144675);
            lblUserStreetCaption.Size = new Size(70, 23);
            lblUserStreetCaption.TabIndex = 8;
            lblUserStreetCaption.Text = StringLookup.gr(-613106982);
            lblUserStreetCaption.TextAlign = ContentAlignment.MiddleRight;

            lblUserAddressCaption.Location = new Point(11, 101);
            lblUserAddressCaption.Name = StringLookup.gr(-613144689);
            lblUserAddressCaption.Size = new Size(70, 23);
            lblUserAddressCaption.TabIndex = 7;
            lblUserAddressCaption.Text = StringLookup.gr(-613152920);
            lblUserAddressCaption.TextAlign = ContentAlignment.MiddleRight;

            lblBirthdayCaption.Location = new Point(11, 128);
            lblBirthdayCaption.Name = StringLookup.gr(-613144658);
            lblBirthdayCaption.Size = new Size(70, 23);
            lblBirthdayCaption.TabIndex = 6;
            lblBirthdayCaption.Text = StringLookup.gr(-613106996);
            lblBirthdayCaption.TextAlign = ContentAlignment.MiddleRight;

            lblSerialNumberCaption.Location = new Point(11, 155);
            lblSerialNumberCaption.Name = StringLookup.gr(-613144749);
            lblSerialNumberCaption.Size = new Size(70, 23);
            lblSerialNumberCaption.TabIndex = 5;
            lblSerialNumberCaption.Text = StringLookup.gr(-613144123);
            lblSerialNumberCaption.TextAlign = ContentAlignment.MiddleRight;

            lblDateCaption.Location = new Point(11, 182);
            lblDateCaption.Name = StringLookup.gr(-613106948);
            lblDateCaption.Size = new Size(70, 23);
            lblDateCaption.TabIndex = 4;
            lblDateCaption.Text = StringLookup.gr(-613106975);
            lblDateCaption.TextAlign = ContentAlignment.MiddleRight;

            lblModellCaption.Location = new Point(11, 209);
            lblModellCaption.Name = StringLookup.gr(-613136718);
            lblModellCaption.Size = new Size(70, 23);
            lblModellCaption.TabIndex = 3;
            lblModellCaption.Text = StringLookup.gr(-613153325);
            lblModellCaption.TextAlign = ContentAlignment.MiddleRight;

            lblLanguageCaption.Location = new Point(11, 236);
            lblLanguageCaption.Name = StringLookup.gr(-613147788);
            lblLanguageCaption.Size = new Size(70, 23);
            lblLanguageCaption.TabIndex = 2;
            lblLanguageCaption.Text = StringLookup.gr(-613153519);
            lblLanguageCaption.TextAlign = ContentAlignment.MiddleRight;

            lblAttemptCaption.Location = new Point(11, 263);
            lblAttemptCaption.Name = StringLookup.gr(-613137002);
            lblAttemptCaption.Size = new Size(70, 23);
            lblAttemptCaption.TabIndex = 1;
            lblAttemptCaption.Text = StringLookup.gr(-613144523);
            lblAttemptCaption.TextAlign = ContentAlignment.MiddleRight;

            lblDemandIDCaption.Location = new Point(11, 20);
            lblDemandIDCaption.Name = StringLookup.gr(-613137362);
            lblDemandIDCaption.Size = new Size(70, 23);
            lblDemandIDCaption.TabIndex = 0;
            lblDemandIDCaption.Text = StringLookup.gr(-613104689);
            lblDemandIDCaption.TextAlign = ContentAlignment.MiddleRight;

            lblManipulatedTheorie.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblManipulatedTheorie.AutoSize = true;
            lblManipulatedTheorie.Font = new Font(StringLookup.gr(-613137238), 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblManipulatedTheorie.ForeColor = Color.Red;
            lblManipulatedTheorie.Location = new Point(8, 402);
            lblManipulatedTheorie.Name = StringLookup.gr(-613107056);
            lblManipulatedTheorie.Size = new Size(338, 20);
            lblManipulatedTheorie.TabIndex = 10;
            lblManipulatedTheorie.Text = StringLookup.gr(-613107064);

            grpClasses.Controls.Add(tlpClasses);
            grpClasses.Location = new Point(398, 72);
            grpClasses.Name = StringLookup.gr(-613107110);
            grpClasses.Size = new Size(538, 324);
            grpClasses.TabIndex = 11;
            grpClasses.TabStop = false;
            grpClasses.Text = StringLookup.gr(-613143409);

            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = btnClose;
            this.ClientSize = new Size(948, 437);
            this.Controls.Add(grpClasses);
            this.Controls.Add(lblManipulatedTheorie);
            this.Controls.Add(grpCandidate);
            this.Controls.Add(grpPrintOptions);
            this.Controls.Add(btnMedicalReport);
            this.Controls.Add(btnQuestions);
            this.Controls.Add(btnPrint);
            this.Controls.Add(btnClose);
            this.Controls.Add(grpObserver);
            this.Icon = (Icon)resources.GetObject(StringLookup.gr(-613136833));
            this.Name = StringLookup.gr(-613107126);
            this.ShowInTaskbar = false;
            this.Text = StringLookup.gr(-613107095);
            this.Load += new EventHandler(Form_Load);
            this.FormClosing += new FormClosingEventHandler(Form_Closing);
            grpObserver.ResumeLayout(false);
            grpObserver.PerformLayout();
            grpPrintOptions.ResumeLayout(false);
            grpPrintOptions.PerformLayout();
            grpCandidate.ResumeLayout(false);
            grpClasses.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
