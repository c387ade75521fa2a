/*
 * Edits the exam attempt entries handed in by the caller, one at a time, for either a theory ('T')
 * or a practical ('P') schedule; the schedule type comes from the Tag of the open
 * ExamAttemptsForm. fillKandidatenDaten locks the entry's row and fills the read-only candidate
 * fields. It then paints the class link labels through their Tag states (open, close, inactive,
 * LINKLABELFIX) and, for theory, rebuilds the module checkboxes. Clicking a link toggles its state
 * and the matching module checkbox, subject to the pairwise conflict rules and the DGS allow-list.
 * Moving between entries or saving first runs changeValueOfChangedPruefungTheorie, which copies
 * the controls into the current entry and records it in arlChangedPruefungTheorie only when
 * errorProvider1 holds no error. Saving writes the recorded entries in the way the mode requires,
 * may update the schedule's FSR state, and closes the form; closing releases the current row lock.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Xml;

using Infragistics.Win.UltraWinGrid;
using static GARTELIX.Global.GlobalStatics;
using FahrpruefungVerwaltung;

public sealed partial class TheoryExamForm : System.Windows.Forms.Form
{
    /// <summary>
    /// Module checkboxes built in fillKandidatenDaten are named with this prefix plus the module
    /// name; setModulCheckbox, isModulFrei and chkDGSModul_CheckedChanged find them again by that
    /// name.
    /// </summary>
    private const string CHECKBOX_PREFIX = "cb_";

    /// <summary>
    /// Tag values that give a link label its state. ichGenerierePraxisKlassenzahl toggles only
    /// between LINKLABELOPEN (selected) and LINKLABELCLOSE (available). Links tagged
    /// LINKLABELINAKTIV, LINKLABELFIX or left empty ignore clicks.
    /// </summary>
    private static readonly string LINKLABELOPEN = StringLookup.Get(-613123695);
    private static readonly string LINKLABELCLOSE = StringLookup.Get(-613123655);
    private static readonly string LINKLABELINAKTIV = StringLookup.Get(-613123499);
    private static readonly string LINKLABELFIX = StringLookup.Get(-613123658);
    /// <summary>
    /// Name prefix of the clickable class links in all three tables. resetNichtFreigegebeneKlassen
    /// and setModulCheckbox strip the first five characters of a link name to get the class behind
    /// it.
    /// </summary>
    private static readonly string BEZEICHNUNG_PRAXIS_KLASSEN = StringLookup.Get(-613123400);
    /// <summary>
    /// Name prefix that highlightAvailableClasses and selectClasses put before each class text to
    /// find its link.
    /// </summary>
    private static readonly string PREFIX_KLASSEN_LINK = StringLookup.Get(-613123710);
    /// <summary>
    /// Name prefix of the requirement-row links, which show the classes the application asks for
    /// and are never clicked.
    /// </summary>
    private static readonly string PREFIX_ANFORDERUNG = StringLookup.Get(-613123389);
    private static readonly string LOCK_KONTEXT = StringLookup.Get(-613129063);
    private static readonly string FORM_NAME = StringLookup.Get(-613123763);
    private static readonly string TITEL_PREFIX = StringLookup.Get(-613124047);
    private static readonly string TRENNER = StringLookup.Get(-613129690);
    private static readonly string ORT_TRENNER = StringLookup.Get(-613123371);
    private static readonly string DATEFORMAT = StringLookup.Get(-613134580);
    private static readonly string STANDARDWERT = StringLookup.Get(-613137521);
    /// <summary>
    /// KLASSE_AM and KLASSE_A1 resolve from the same keys as the header texts of lb1_K1 and lb1_K2.
    /// </summary>
    private static readonly string KLASSE_AM = StringLookup.Get(-613127346);
    private static readonly string KLASSE_A1 = StringLookup.Get(-613129682);
    /// <summary>
    /// Resolves from the same key as the name of ll1_K2, so the special branch in
    /// ichGenerierePraxisKlassenzahl belongs to that link. The link is visible only for A theory or
    /// DGS entries.
    /// </summary>
    private static readonly string LINK_SONDERKLASSE = StringLookup.Get(-613123672);
    private static readonly string CHECKBOX_SONDERMODUL = StringLookup.Get(-613123750);
    private static readonly string MODUL_DGS = StringLookup.Get(-613123412);

    /// <summary>
    /// Column names of the language, model and application tables, used both for binding and for
    /// reading single cells.
    /// </summary>
    private static readonly string COLUMN_ID = StringLookup.Get(-613123608);
    private static readonly string COLUMN_BEZEICHNUNG = StringLookup.Get(-613123590);
    private static readonly string COLUMN_SPRACHEN_CODE = StringLookup.Get(-613123636);
    private static readonly string COLUMN_SPRACHE_ISFREMDSPRACHE = StringLookup.Get(-613123338);
    private static readonly string COLUMN_KANDIDAT_KP = StringLookup.Get(-613127944);
    private static readonly string CAPTION_SPRACHE = StringLookup.Get(-613123623);
    /// <summary>
    /// Pieces of DataTable.Select expressions. An id or description is placed between a FILTER_ID
    /// or FILTER_BEZEICHNUNG prefix and the FILTER_FREMDSPRACHE suffix.
    /// </summary>
    private static readonly string FILTER_ID = StringLookup.Get(-613123541);
    private static readonly string FILTER_BEZEICHNUNG = StringLookup.Get(-613122592);
    private static readonly string FILTER_FREMDSPRACHE = StringLookup.Get(-613129666);
    private static readonly string SPRACHE_STANDARD = StringLookup.Get(-613126891);

    /// <summary>
    /// Names of the two extra checkboxes added from a fixed schedule date on. Their Tags are the
    /// integers 311 and 312, while model checkboxes carry id strings.
    /// </summary>
    private static readonly string CB_NAME_311 = StringLookup.Get(-613123334);
    private static readonly string CB_NAME_312 = StringLookup.Get(-613123347);
    /// <summary>
    /// Module names that exclude each other. MODUL_PAAR1 and MODUL_PAAR2 exclude each other,
    /// MODUL_311 and its two conflict modules exclude one another, and MODUL_312 excludes
    /// MODUL_312_KONFLIKT.
    /// </summary>
    private static readonly string MODUL_311 = StringLookup.Get(-613126432);
    private static readonly string MODUL_312 = StringLookup.Get(-613127631);
    private static readonly string MODUL_311_KONFLIKT = StringLookup.Get(-613126501);
    private static readonly string MODUL_311_KONFLIKT2 = StringLookup.Get(-613126789);
    private static readonly string MODUL_312_KONFLIKT = StringLookup.Get(-613126410);
    private static readonly string MODUL_PAAR1 = StringLookup.Get(-613126433);
    private static readonly string MODUL_PAAR2 = StringLookup.Get(-613129257);
    private static readonly string KLASSE_311_ANDERE = StringLookup.Get(-613123428);
    private static readonly string KLASSE_312_ANDERE = StringLookup.Get(-613123451);
    private static readonly string MODUL_TRENNER = StringLookup.Get(-613123549);

    /// <summary>
    /// FSR status values of the schedule. FSR_CHANGED is stripped from an entry's FSR_Status after
    /// each saved change.
    /// </summary>
    private static readonly string FSR_GESENDET = StringLookup.Get(-613123446);
    private static readonly string FSR_CHANGED = StringLookup.Get(-613123270);
    private static readonly string FSR_OK = StringLookup.Get(-613122635);
    private static readonly string FSR_ICH = StringLookup.Get(-613122643);
    private static readonly string STATUS_BEENDET = StringLookup.Get(-613122875);

    /// <summary>
    /// Values of modus that choose the save branch. Copy mode also sets isCopyAction in the Load
    /// handler.
    /// </summary>
    private static readonly string MODUS_NEU = StringLookup.Get(-613124560);
    private static readonly string MODUS_AENDERN = StringLookup.Get(-613123147);
    private static readonly string MODUS_KOPIEREN = StringLookup.Get(-613124096);

    private static readonly string WARNUNG = StringLookup.Get(-613136156);
    private static readonly string MSG_DGS_MODUL_NICHT_ERLAUBT = StringLookup.Get(-613123733);
    private static readonly string MSG_DGS_SPRACHE = StringLookup.Get(-613154358);
    private static readonly string FRAGE_NICHT_ALLE_BEARBEITET = StringLookup.Get(-613123161);
    private static readonly string CAPTION_FRAGE = StringLookup.Get(-613128996);
    private static readonly string ERROR_PFLICHTFELD = StringLookup.Get(-613123495);
    private static readonly string ERROR_KEINE_KLASSEN_GESETZT = StringLookup.Get(-613123557);
    private static readonly string ERROR_SPRACHEN_SET = StringLookup.Get(-613123108);
    private static readonly string ERROR_SPRACHCODE_NOT_NULL = StringLookup.Get(-613123092);

    /// <summary>
    /// Operation name of the delete request and the reply that counts as success in
    /// UpdateScheduleStatus.
    /// </summary>
    private static readonly string DATENAUSTAUSCH_PRUEFSTELLELISTE_LOESCHEN = StringLookup.Get(-613122662);
    private static readonly string DATENAUSTAUSCH_PRUEFSTELLELISTE_LOESCHEN_OK = StringLookup.Get(-613128734);
    /// <summary>
    /// Request template whose placeholders ExchangeFsrRequest fills by plain string replacement.
    /// </summary>
    private static readonly string XML_TEMPLATE_STRING = StringLookup.Get(-613122690);
    private static readonly string COLUMN_PRUEFSTELLE_KENNUNG = StringLookup.Get(-613122264);
    private static readonly string COLUMN_PRUEFSTELLE_ZUSATZ = StringLookup.Get(-613154596);
    private static readonly string COLUMN_PRUEFSTELLE_INFO = StringLookup.Get(-613154624);
    private static readonly string PLATZHALTER_KENNUNG = StringLookup.Get(-613154572);
    private static readonly string KENNUNG_TRENNER = StringLookup.Get(-613154587);
    private static readonly string PLATZHALTER_INFO = StringLookup.Get(-613154579);
    private static readonly string PLATZHALTER_OPERATION = StringLookup.Get(-613154662);
    private static readonly string PLATZHALTER_PAYLOAD = StringLookup.Get(-613154679);
    private static readonly string LIZENZ_SUFFIX = StringLookup.Get(-613133607);
    private static readonly string XPATH_STANDARD_RESP = StringLookup.Get(-613154629);
    private static readonly string ATTRIBUT_ID = StringLookup.Get(-613154703);
    private static readonly string ATTRIBUT_STATUS = StringLookup.Get(-613154706);

    /// <summary>
    /// One of MODUS_NEU, MODUS_AENDERN or MODUS_KOPIEREN. The window title is built from it.
    /// </summary>
    private string modus;
    /// <summary>
    /// The caller's list of Pruefung_Theorie entries. Entries are changed in place, so the caller
    /// sees edited values even when nothing is saved.
    /// </summary>
    private System.Collections.ArrayList arlAntritte;
    /// <summary>
    /// Index of the entry shown in arlAntritte. The row lock held by the form belongs to this
    /// entry.
    /// </summary>
    private Int32 cIndex;
    /// <summary>
    /// Language table, loaded only for theory schedules. fillKandidatenDaten, the combo and the
    /// validation all read its first table.
    /// </summary>
    private DataSet ds;
    /// <summary>
    /// Language row picked for the current entry. It is null after the combo is left with text that
    /// matches no foreign-language row.
    /// </summary>
    private DataRow row;
    /// <summary>
    /// 'T' for theory or 'P' for practical, taken from the schedule. Without an open
    /// ExamAttemptsForm it stays '\0', so only the theory layout applies and neither type-specific
    /// branch runs.
    /// </summary>
    private char Typ;
    /// <summary>
    /// Filled by TableLocking.isDataRowLocked and shown to the user when the lock cannot be taken.
    /// </summary>
    private LockResult lr;
    /// <summary>
    /// While true, UpdateScheduleStatus sends no delete request and does not rewrite the schedule.
    /// It is set in copy mode and, in change mode, when only the language changed.
    /// </summary>
    private Boolean isCopyAction;
    /// <summary>
    /// PTheorie_ID whose status UpdateScheduleStatus clears when the schedule has already been
    /// sent.
    /// </summary>
    private Int32 intChangedPruefTheoID;
    /// <summary>
    /// True when the schedule's module category is theory. Language choice is then locked and most
    /// available class links become LINKLABELFIX.
    /// </summary>
    private Boolean isA_Theo;
    /// <summary>
    /// Result of the last fillKandidatenDaten call. The navigation handlers read it to undo the
    /// index change when the lock was refused.
    /// </summary>
    private Boolean isAntrittGeladen;
    /// <summary>
    /// Entries that passed validation, at most one per Antrag_ID; these are what the save button
    /// writes.
    /// </summary>
    private System.Collections.ArrayList arlChangedPruefungTheorie = new System.Collections.ArrayList();
    /// <summary>
    /// Schedule date. It selects the valid exam models and decides whether the 311/312 checkboxes
    /// exist.
    /// </summary>
    private DateTime dTermin = DateTime.Now;
    private Business oBusiness = new Business();

    /// <summary>
    /// The order matters: the Tag of ExamAttemptsForm must be read before the layout branch,
    /// because Typ decides which panels are shown and how much the form shrinks.
    /// </summary>
    public TheoryExamForm(string modus, ArrayList arlAntritte, DateTime dTermin)
    {
        this.InitializeComponent();
        this.modus = modus;
        // The new list is replaced at once by the caller's list, so the form shares that list.
        this.arlAntritte = new System.Collections.ArrayList();
        this.arlAntritte = arlAntritte;
        this.dTermin = dTermin;
        this.cIndex = 0;
        // Every open ExamAttemptsForm is visited, so with several open the last one in
        // Application.OpenForms wins.
        foreach (Form frm in System.Windows.Forms.Application.OpenForms)
        {
            if (frm is ExamAttemptsForm)
            {
                this.Typ = ((Pruefungstermin)frm.Tag).Typ;
                this.isA_Theo = ((Pruefungstermin)frm.Tag).Modul_kategorie.Equals(MODUL_KATEGORIE.THEORIE);
            }
        }
        // The practical layout drops the theory panel and shortens the form by its height. It also
        // hides the first class column, so selectClasses never opens a link in that column.
        if (this.Typ.Equals('P'))
        {
            this.hideTheorieElemente();
            this.panel2.Visible = false;
            this.Height -= this.panel2.Height;
            lb1_K1.Visible = ll1_N1.Visible = ll1_K1.Visible = false;
            return;
        }
        // The theory layout drops the practical panel and shortens the form by that panel's height
        // instead.
        this.pnlPraxisKlassen.Visible = false;
        this.Height -= this.pnlPraxisKlassen.Height;
        lb1_K1.Visible = ll1_N1.Visible = ll1_K1.Visible = true;
    }

    /// <summary>
    /// The language table is loaded before the first entry because fillKandidatenDaten falls back
    /// to its first row. The combo is bound only after the entry has set its text.
    /// </summary>
    private void TheoryExamForm_Load(object sender, EventArgs e)
    {
        if (this.modus.Equals(MODUS_KOPIEREN))
        {
            this.isCopyAction = true;
        }
        this.Text = TITEL_PREFIX + this.modus;
        // Navigation is enabled only when more than one entry was passed in.
        bool mehrereAntritte = this.arlAntritte.Count > 1;
        this.btn_naechste.Enabled = mehrereAntritte;
        this.btn_vorherige.Enabled = mehrereAntritte;
        if (this.Typ.Equals('T'))
        {
            this.ds = this.oBusiness.GetAllFromSprachen();
        }
        this.ladeAktuellenAntritt();
        if (this.Typ.Equals('T'))
        {
            this.initSprachenCombo();
        }
        // Language choice is locked for A theory; fillKandidatenDaten also locks it for DGS
        // entries.
        if (this.isA_Theo)
        {
            this.ultraCombo1.Enabled = false;
        }
        this.Cursor = Cursors.Default;
        // The DGS controls stay hidden unless the DGS system parameter exists and equals
        // STANDARDWERT.
        if (this.isDGSModulAktiv())
        {
            this.chkDGSModul.Visible = true;
            this.lblDGSModul.Visible = true;
        }
    }

    private void TheoryExamForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Releases the lock taken by fillKandidatenDaten for the entry now shown. Entries left
        // earlier by navigation were released at that time.
        Pruefung_Theorie ptAntritt = (Pruefung_Theorie)this.arlAntritte[this.cIndex];
        TableLocking.freeDataRowLock("db_fpvDataSet.PRUEFUNG_THEORIE", ptAntritt.PTheorie_ID);
    }

    private void initSprachenCombo()
    {
        this.ultraCombo1.DataSource = this.ds.Tables[0];
        // Column positions depend on the column order of the language query: columns 0, 1 and 4
        // are hidden, and 2 and 3 get captions.
        this.ultraCombo1.DisplayLayout.Bands[0].Columns[0].Hidden = true;
        this.ultraCombo1.DisplayLayout.Bands[0].Columns[1].Hidden = true;
        this.ultraCombo1.DisplayLayout.Bands[0].Columns[4].Hidden = true;
        this.ultraCombo1.DisplayLayout.Bands[0].Columns[2].Header.Caption = CAPTION_SPRACHE;
        this.ultraCombo1.DisplayLayout.Bands[0].Columns[3].Header.Caption = COLUMN_SPRACHEN_CODE;
        this.ultraCombo1.DisplayMember = COLUMN_BEZEICHNUNG;
        this.ultraCombo1.ValueMember = COLUMN_ID;
    }

    /// <summary>
    /// Marks each listed class's requirement link as selected. For example, "B, C" with the
    /// requirement prefix opens the links named prefix+"B" and prefix+"C". Entries without a link,
    /// and controls that are not LinkLabels, throw inside the try and are skipped.
    /// </summary>
    private void highlightRequirements(string klassen, string prefix)
    {
        Control[] gefunden;
        string[] klassenArray = new string[21];
        char[] trenner = new char[1];
        gefunden = new Control[1];
        // If the list trims to empty, the 21 null entries are iterated; each throws on Trim and is
        // skipped.
        if (klassen.Length > 0)
        {
            klassen = klassen.Trim();
            trenner[0] = ',';
            if (klassen.Length > 0)
            {
                klassenArray = klassen.Split(trenner);
            }
            foreach (string klasse in klassenArray)
            {
                try
                {
                    // Controls.Find searches nested children too, so links inside the table panels
                    // are found from the form.
                    gefunden = this.Controls.Find(prefix + klasse.Trim(), true);
                    if (gefunden != null && gefunden.Length != 0)
                    {
                        ((LinkLabel)gefunden[0]).Image = ImageResources.GetBitmap10();
                        ((LinkLabel)gefunden[0]).Tag = LINKLABELOPEN;
                    }
                }
                catch
                {
                }
            }
        }
    }

    /// <summary>
    /// Makes each listed class clickable when its link exists and is visible. Hidden columns, such
    /// as the first column in practical mode or ll1_K2 outside A theory or DGS, stay inactive.
    /// </summary>
    private void highlightAvailableClasses(string klassen)
    {
        Control[] gefunden;
        string[] klassenArray = new string[1];
        if (klassen.Length > 0)
        {
            klassen = klassen.Trim();
            if (klassen.Length > 0)
            {
                klassenArray = klassen.Split(new char[] { ',' });
            }
            foreach (string klasse in klassenArray)
            {
                try
                {
                    gefunden = this.Controls.Find(PREFIX_KLASSEN_LINK + klasse.Trim(), true);
                    // The type check comes before the cast, so non-link controls with a matching
                    // name are skipped without an exception.
                    if (gefunden != null && gefunden.Length != 0 && gefunden[0] is LinkLabel && ((LinkLabel)gefunden[0]).Visible)
                    {
                        // Under A theory every class except KLASSE_A1 is locked with LINKLABELFIX
                        // and its own image, so it cannot be clicked. KLASSE_A1 and all classes
                        // for other schedules become LINKLABELCLOSE and keep the inactive image.
                        if (this.isA_Theo && !(klasse.Trim() == KLASSE_A1))
                        {
                            ((LinkLabel)gefunden[0]).Tag = LINKLABELFIX;
                            ((LinkLabel)gefunden[0]).Image = ImageResources.GetBitmap16();
                        }
                        else
                        {
                            ((LinkLabel)gefunden[0]).Tag = LINKLABELCLOSE;
                        }
                    }
                }
                catch
                {
                }
            }
        }
    }

    /// <summary>
    /// Opens the link of each saved class and returns the module list with the codes of hidden
    /// classes removed. The returned list is the same object as module, so the caller's list is
    /// changed too. With module null, only links are opened.
    /// </summary>
    private ArrayList selectClasses(string klassen, ArrayList module)
    {
        Control[] gefunden;
        // Controls.Find returns an empty array when nothing matches, so gefunden[0] then throws
        // and the entry is skipped. The else branch is reached only for a link that exists but is
        // hidden.
        ArrayList result = module;
        DataSet dsModelle;
        string[] klassenArray = new string[21];
        char[] trenner = new char[1];
        gefunden = new Control[1];
        dsModelle = null;
        if (klassen.Length > 0)
        {
            klassen = klassen.Trim();
            trenner[0] = ',';
            if (klassen.Length > 0)
            {
                klassenArray = klassen.Split(trenner);
            }
            foreach (string eintrag in klassenArray)
            {
                try
                {
                    string klasse = eintrag.Trim();
                    gefunden = this.Controls.Find(PREFIX_KLASSEN_LINK + klasse, true);
                    if (gefunden != null && ((LinkLabel)gefunden[0]).Visible)
                    {
                        ((LinkLabel)gefunden[0]).Image = ImageResources.GetBitmap10();
                        ((LinkLabel)gefunden[0]).Tag = LINKLABELOPEN;
                    }
                    else if (result != null)
                    {
                        // The model table for the schedule date is fetched once, at the first
                        // hidden class, and reused for the rest of the loop.
                        if (dsModelle == null)
                        {
                            dsModelle = this.oBusiness.GetAllFromPruefungsmodelle(this.dTermin);
                        }
                        // The class is resolved to its module code, and that code is removed from
                        // the list, so fillKandidatenDaten does not tick a checkbox for a class
                        // whose link is hidden.
                        string modul = ExamUtilities.ResolveAllCodes(klasse, dsModelle);
                        if (!string.IsNullOrEmpty(modul))
                        {
                            result.Remove(modul);
                        }
                    }
                }
                catch
                {
                }
            }
        }
        return result;
    }

    private void ladeAktuellenAntritt()
    {
        this.fillKandidatenDaten(this.cIndex);
    }

    /// <summary>
    /// Click logic for all class links. LINKLABELCLOSE becomes LINKLABELOPEN, and for theory the
    /// matching module checkbox is ticked first; LINKLABELOPEN becomes LINKLABELCLOSE and the
    /// checkbox is unticked. Other tags do nothing. Any exception is logged to the database, and
    /// the link keeps its state.
    /// </summary>
    private void ichGenerierePraxisKlassenzahl(LinkLabel myLinkLabel)
    {
        try
        {
            if (myLinkLabel.Tag != null && myLinkLabel.Tag.ToString().Equals(LINKLABELCLOSE))
            {
                // The special link ticks the CHECKBOX_SONDERMODUL checkbox directly, without
                // conflict or DGS checks. If that checkbox does not exist, IndexOfKey gives -1,
                // the indexer throws, and the error is logged.
                if (myLinkLabel.Name.Equals(LINK_SONDERKLASSE) && this.Typ.Equals('T'))
                {
                    // Setting Checked to true here does not go through setModulCheckbox, so the
                    // pair and 311/312 rules are not applied.
                    int k_Index = this.flpTheoModule.Controls.IndexOfKey(CHECKBOX_SONDERMODUL);
                    ((CheckBox)this.flpTheoModule.Controls[k_Index]).Checked = true;
                    myLinkLabel.Image = ImageResources.GetBitmap10();
                    myLinkLabel.Tag = LINKLABELOPEN;
                    return;
                }
                // A refused checkbox leaves the link at LINKLABELCLOSE, so the link and the
                // checkbox agree. Practical links open without any module check.
                if (this.Typ.Equals('T') && !this.setModulCheckbox(myLinkLabel.Name, true))
                {
                    return;
                }
                myLinkLabel.Image = ImageResources.GetBitmap10();
                myLinkLabel.Tag = LINKLABELOPEN;
                return;
            }
            // The result of unticking is not checked, so the link closes even when no checkbox was
            // found or it was already clear.
            if (myLinkLabel.Tag != null && myLinkLabel.Tag.ToString().Equals(LINKLABELOPEN))
            {
                if (this.Typ.Equals('T'))
                {
                    this.setModulCheckbox(myLinkLabel.Name, false);
                }
                myLinkLabel.Image = ImageResources.GetBitmap15();
                myLinkLabel.Tag = LINKLABELCLOSE;
            }
        }
        catch (Exception ex)
        {
            ServiceLogger.writeLogMessageToDataBase(GARTELIX.Global.Messages_CONST.MESSAGE_CODES.ERROR, FORM_NAME, ex.ToString());
        }
    }

    /// <summary>
    /// Returns true only when the checkbox state actually changed to the requested value. It
    /// returns false when the class has no module code, no checkbox matches, a conflict or the DGS
    /// allow-list refuses, or the box already had the requested state.
    /// </summary>
    private bool setModulCheckbox(string linkName, bool check)
    {
        // Link names are a five-character prefix followed by the class, so the class text is
        // everything after index 5.
        string klasse = linkName.Substring(5);
        string moduleKey = string.Empty;
        // A class that does not resolve to a module for the schedule date cannot be ticked, and
        // ichGenerierePraxisKlassenzahl then leaves its link unselected.
        if (!ExamUtilities.TryResolveCode(klasse, false, this.dTermin, out moduleKey))
        {
            return false;
        }
        // For MODUL_311 and MODUL_312 the class text itself is the checkbox key, replacing the
        // resolved code.
        if (klasse == MODUL_311 || klasse == MODUL_312)
        {
            moduleKey = klasse;
        }
        Control[] gefunden = this.flpTheoModule.Controls.Find(CHECKBOX_PREFIX + moduleKey, true);
        if (gefunden != null && gefunden.Length != 0 && gefunden[0] is CheckBox)
        {
            CheckBox cb = (CheckBox)gefunden[0];
            // Ticking runs only for a box that is not yet ticked. A box that is already ticked
            // falls through to the final return false, and the link stays LINKLABELCLOSE.
            if (check)
            {
                if (!cb.Checked)
                {
                    // Each module may be ticked only while its partners are clear. For example,
                    // ticking MODUL_311 is refused when MODUL_311_KONFLIKT or MODUL_311_KONFLIKT2
                    // is ticked, and each of those is in turn refused while MODUL_311 is ticked.
                    if (moduleKey == MODUL_PAAR1)
                    {
                        if (!this.isModulFrei(MODUL_PAAR2))
                        {
                            return false;
                        }
                    }
                    else if (moduleKey == MODUL_PAAR2)
                    {
                        if (!this.isModulFrei(MODUL_PAAR1))
                        {
                            return false;
                        }
                    }
                    else if (moduleKey == MODUL_311)
                    {
                        if (!this.isModulFrei(MODUL_311_KONFLIKT))
                        {
                            return false;
                        }
                        if (!this.isModulFrei(MODUL_311_KONFLIKT2))
                        {
                            return false;
                        }
                    }
                    else if (moduleKey == MODUL_311_KONFLIKT)
                    {
                        if (!this.isModulFrei(MODUL_311))
                        {
                            return false;
                        }
                        if (!this.isModulFrei(MODUL_311_KONFLIKT2))
                        {
                            return false;
                        }
                    }
                    else if (moduleKey == MODUL_311_KONFLIKT2)
                    {
                        if (!this.isModulFrei(MODUL_311_KONFLIKT))
                        {
                            return false;
                        }
                        if (!this.isModulFrei(MODUL_311))
                        {
                            return false;
                        }
                    }
                    else if (moduleKey == MODUL_312)
                    {
                        if (!this.isModulFrei(MODUL_312_KONFLIKT))
                        {
                            return false;
                        }
                    }
                    else if (moduleKey == MODUL_312_KONFLIKT && !this.isModulFrei(MODUL_312))
                    {
                        return false;
                    }
                    // A DGS exam allows only the modules listed, separated by ';', in the
                    // Zusatzmodul_PM_und_PVS parameter. The match is exact, and refusing shows the
                    // allowed list.
                    if (this.chkDGSModul.Checked)
                    {
                        string erlaubteModule = this.oBusiness.getSpecifiedSystemParameterAsString(SYSPARAM_KEY_PRV.Zusatzmodul_PM_und_PVS, SYSPARAM_TEILSYSTEME.PRV);
                        if (!Array.Exists(erlaubteModule.Split(new char[] { ';' }), s => s == moduleKey))
                        {
                            MessageBox.Show(string.Format(MSG_DGS_MODUL_NICHT_ERLAUBT, erlaubteModule), WARNUNG);
                            return false;
                        }
                    }
                    // Reading Checked back returns the state after any CheckedChanged handlers of
                    // the box have run.
                    cb.Checked = check;
                    return cb.Checked;
                }
            }
            else if (cb.Checked)
            {
                // Unticking is done only for a ticked box and reports success as "now clear".
                cb.Checked = check;
                return !cb.Checked;
            }
        }
        // Reached when no checkbox matches, or when the box already had the requested state.
        return false;
    }

    /// <summary>
    /// A module counts as free when no checkbox carries its name or that checkbox is unticked.
    /// </summary>
    private bool isModulFrei(string modul)
    {
        Control[] gefunden = this.flpTheoModule.Controls.Find(CHECKBOX_PREFIX + modul, true);
        if (gefunden != null && gefunden.Length != 0 && gefunden[0] is CheckBox && ((CheckBox)gefunden[0]).Checked)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Theory-only controls in panel2 are hidden for practical schedules. The constructor also
    /// hides panel2 as a whole.
    /// </summary>
    private void hideTheorieElemente()
    {
        this.lblZusatzmodule.Visible = false;
        this.lb_Sprache.Visible = false;
        this.ultraCombo1.Visible = false;
        this.tbLang.Visible = false;
        this.cb_EmpfehmSprHelM.Visible = false;
        this.lb_Sprachhelfer.Visible = false;
    }

    /// <summary>
    /// Shows the entry at index. On a refused lock it shows the lock result and returns with
    /// isAntrittGeladen false, leaving the previous entry's data on screen. Otherwise it fills the
    /// fields, rebuilds the links and, for theory, the module checkboxes and language.
    /// </summary>
    private void fillKandidatenDaten(int index)
    {
        Pruefung_Theorie ptAntritt = (Pruefung_Theorie)this.arlAntritte[index];
        // The lock is checked and taken before anything is read, so two users cannot edit the same
        // attempt row.
        if (!TableLocking.isDataRowLocked("db_fpvDataSet.PRUEFUNG_THEORIE", LOCK_KONTEXT, ptAntritt.PTheorie_ID, ref this.lr))
        {
            ExamUtilities.ShowLockResult(this.lr);
            this.isAntrittGeladen = false;
            return;
        }
        this.isAntrittGeladen = true;

        // Only the candidate column of this application row is used further down, in the theory
        // branch.
        DataSet dsAntrag = this.oBusiness.getAntragWithAntragID((int)ptAntritt.Antrag.Antrag_ID);

        this.tbNr.Text = ptAntritt.Antrag.Antragsnummer;
        this.tbTitle.Text = ptAntritt.Antrag.Kandidat.AkadPred + TRENNER + ptAntritt.Antrag.Kandidat.AkadPost;
        this.tbName.Text = ptAntritt.Antrag.Kandidat.Vorname;
        this.tbLastname.Text = ptAntritt.Antrag.Kandidat.Nachname;
        this.tbStreet.Text = ptAntritt.Antrag.Kandidat.Strasse;
        this.tbPlace.Text = ptAntritt.Antrag.Kandidat.PLZ + ORT_TRENNER + ptAntritt.Antrag.Kandidat.Ort;
        this.tbDateOfBirth.Text = ptAntritt.Antrag.Kandidat.GebDatum.ToString(DATEFORMAT);
        // The classes the candidate already holds, shown read-only; they do not feed the link
        // states.
        this.tbClasses.Text = ExamUtilities.NormalizeText(ptAntritt.Antrag.KlassenInBesitz, true);

        this.ucKandidatDaten.SetAntragId(ptAntritt.Antrag.Antrag_ID);
        this.ucKandidatDaten.LoadData();

        // The requirement links are reset to inactive before the new entry's requirements are
        // opened, so nothing is carried over from the previous entry.
        this.resetAnforderungen();

        // The requirement list combines the applied classes and the base qualification classes.
        String commaseperatedString = ExamUtilities.NormalizeText(ptAntritt.Antrag.Klassen + TRENNER + ptAntritt.Antrag.KlassenGrundQualifikation, false);
        // When KLASSE_AM is absent and the schedule is not A theory, ", A" is appended. For
        // example, "B, C" becomes "B, C, A".
        if (this.isAmKlasseOnly(commaseperatedString))
        {
            commaseperatedString = commaseperatedString.Trim() + ", A";
        }
        this.highlightRequirements(commaseperatedString, PREFIX_ANFORDERUNG);

        // An attempt number of zero or less shows STANDARDWERT; validation later accepts only a
        // positive integer.
        this.txt_ATNR.Text = ptAntritt.AntrittNr <= 0 ? STANDARDWERT : ptAntritt.AntrittNr.ToString();

        if (this.Typ.Equals('T'))
        {
            this.cb_EmpfehmSprHelM.Checked = ptAntritt.Sprachhelfer;
            this.cb_EmpfehmVideo_Sec.Checked = ptAntritt.VideoPruefung;
            // Setting this raises chkDGSModul_CheckedChanged. That handler reads flpTheoModule,
            // which still holds the previous entry's checkboxes because it is rebuilt further
            // down.
            this.chkDGSModul.Checked = ptAntritt.DgsPruefung;
            // An entry with a language id takes its code from the database. Only when the
            // foreign-language column equals STANDARDWERT are row and the combo text replaced;
            // otherwise row keeps its earlier value.
            if (ptAntritt.Sprachen_ID > 0)
            {
                DataSet dsPrSprache = this.oBusiness.getSpracheWithId(ptAntritt.Sprachen_ID);
                // Assumes getSpracheWithId returned at least one row; an empty result throws.
                Boolean istStandardSprache = dsPrSprache.Tables[0].Rows[0][COLUMN_SPRACHE_ISFREMDSPRACHE].ToString() == STANDARDWERT;
                this.tbLang.Text = dsPrSprache.Tables[0].Rows[0][COLUMN_SPRACHEN_CODE].ToString();
                if (istStandardSprache)
                {
                    this.row = dsPrSprache.Tables[0].Rows[0];
                    this.tbLang.Text = dsPrSprache.Tables[0].Rows[0][COLUMN_SPRACHEN_CODE].ToString();
                    this.ultraCombo1.Text = dsPrSprache.Tables[0].Rows[0][COLUMN_BEZEICHNUNG].ToString();
                }
            }
            else
            {
                // Without a language id the first row of the language table becomes the selection.
                this.row = this.ds.Tables[0].Rows[0];
                this.ultraCombo1.Text = this.ds.Tables[0].Rows[0][COLUMN_BEZEICHNUNG].ToString();
                this.tbLang.Text = this.ds.Tables[0].Rows[0][COLUMN_SPRACHEN_CODE].ToString();
            }
        }
        // In copy mode the attempt number is locked while the language helper stays editable.
        if (this.isCopyAction)
        {
            this.cb_EmpfehmSprHelM.Enabled = true;
            this.txt_ATNR.Enabled = false;
        }
        // Clickable links are reset before availability and saved selections are applied, so their
        // tags reflect only this entry.
        this.resetKlassenLinks();

        Int32 ptid = 0;
        // ptid is used only by the practical branch to find classes already set at this schedule.
        foreach (Form frm in System.Windows.Forms.Application.OpenForms)
        {
            if (frm is ExamAttemptsForm)
            {
                ptid = ((Pruefungstermin)frm.Tag).PT_ID;
            }
        }

        if (this.Typ.Equals('T'))
        {
            // Checkboxes are rebuilt for every entry. Their Tag holds the model id as a string,
            // and changeValueOfChangedPruefungTheorie joins those Tags into Theorie_Module.
            this.flpTheoModule.Controls.Clear();
            DataSet ds1 = this.oBusiness.GetAllFromPruefungsmodelle(this.dTermin);
            if ((ds1 != null) && (ds1.Tables != null) && (ds1.Tables.Count > 0))
            {
                foreach (DataRow rw in ds1.Tables[0].Rows)
                {
                    CheckBox cbModell = new CheckBox();
                    cbModell.Width = 50;
                    cbModell.Name = CHECKBOX_PREFIX + rw[COLUMN_BEZEICHNUNG].ToString();
                    cbModell.Tag = rw[COLUMN_ID].ToString();
                    cbModell.Text = rw[COLUMN_BEZEICHNUNG].ToString();
                    this.flpTheoModule.Controls.Add(cbModell);
                }

                // From a fixed schedule date on, the two extra module checkboxes are added after
                // the model checkboxes.
                if (this.dTermin >= new DateTime(2019, 06, 01))
                {
                    CheckBox cb = new CheckBox();
                    cb.Width = 50;
                    cb.Name = CB_NAME_311;
                    cb.Tag = 311;
                    cb.Text = MODUL_311;
                    this.flpTheoModule.Controls.Add(cb);

                    cb = new CheckBox();
                    cb.Width = 50;
                    cb.Name = CB_NAME_312;
                    cb.Tag = 312;
                    cb.Text = MODUL_312;
                    this.flpTheoModule.Controls.Add(cb);
                }
            }

            // Available classes come from the candidate column of the application, with the same
            // ", A" rule as the requirements.
            String str = ExamUtilities.NormalizeText(dsAntrag.Tables[0].Rows[0][COLUMN_KANDIDAT_KP].ToString(), false);
            if (this.isAmKlasseOnly(str))
            {
                str = str.Trim() + ", A";
            }
            this.highlightAvailableClasses(str);
            // The schedule is reloaded by PT_ID so its FSR status can be checked below.
            ptAntritt.PruefungsTermin = new Pruefungstermin(ptAntritt.PT_ID);

            ptAntritt.TheorieKlassen = ExamUtilities.FilterSearchWords(ptAntritt.TheorieKlassen);
            if (!String.IsNullOrEmpty(ptAntritt.TheorieKlassen))
            {
                // Module codes are compared with the checkbox Tags as strings, so the model ids
                // and the 311/312 integers must match the output of ResolveAllCodes.
                ArrayList arl = new ArrayList(ExamUtilities.ResolveAllCodes(ptAntritt.TheorieKlassen, ds1).Split(';'));
                // Saved classes with visible links are opened; codes of hidden ones drop out of
                // arl, so their checkboxes stay clear.
                arl = this.selectClasses(ExamUtilities.NormalizeText(ptAntritt.TheorieKlassen, false), arl);

                foreach (CheckBox current in this.flpTheoModule.Controls)
                {
                    // Only the first matching exclusion below is applied to each checkbox, after
                    // it has been set from arl.
                    current.Checked = arl.Contains(current.Tag.ToString());

                    // Bei manchen Klassen schließen sich die Module gegenseitig aus
                    if (ptAntritt.TheorieKlassen.Contains(MODUL_311) && current.Text == MODUL_311_KONFLIKT)
                    {
                        current.Checked = false;
                    }
                    else if (ptAntritt.TheorieKlassen.Contains(KLASSE_311_ANDERE) && current.Text == MODUL_311)
                    {
                        current.Checked = false;
                    }
                    else if (ptAntritt.TheorieKlassen.Contains(MODUL_312) && current.Text == MODUL_312_KONFLIKT)
                    {
                        current.Checked = false;
                    }
                    else if (ptAntritt.TheorieKlassen.Contains(KLASSE_312_ANDERE) && current.Text == MODUL_312)
                    {
                        current.Checked = false;
                    }
                }

                // Once the schedule has been sent, link tags are cleared except for selected links
                // and for available links whose class was released. GetKlassenFromFSRFreigegeben
                // returns the released classes separated by spaces.
                if (!String.IsNullOrEmpty(ptAntritt.PruefungsTermin.FSRStatus) && ptAntritt.PruefungsTermin.FSRStatus.Equals(FSR_GESENDET))
                {
                    String theorieklassen = this.oBusiness.GetKlassenFromFSRFreigegeben(ptAntritt.PTheorie_ID);
                    String[] sa = new string[1];
                    sa = theorieklassen.Split(' ');
                    this.resetNichtFreigegebeneKlassen(this.tP1KlassenEinzelt, sa);
                    this.resetNichtFreigegebeneKlassen(this.tP2KlassenEinzelt2, sa);
                    this.resetNichtFreigegebeneKlassen(this.tableLayoutPraxisKlassen, sa);
                }
            }

            // The second column, with the special link, is shown only for A theory or DGS entries,
            // and the language is locked for them.
            if (this.isA_Theo || this.chkDGSModul.Checked)
            {
                this.ultraCombo1.Enabled = false;
                this.lb1_K2.Visible = this.ll1_N2.Visible = this.ll1_K2.Visible = true;
            }
            else
            {
                this.lb1_K2.Visible = this.ll1_N2.Visible = this.ll1_K2.Visible = false;
            }
        }
        if (this.Typ.Equals('P'))
        {
            // Practical links start from applied classes plus base qualification.
            String klasse = ptAntritt.Antrag.Klassen + TRENNER + ptAntritt.Antrag.KlassenGrundQualifikation;
            try
            {
                // Every occurrence of a class already set for this candidate at this schedule is
                // removed from the text, so it is not offered again. Lookup errors are ignored,
                // and the full list is then offered.
                string[] bereitsGesetztePraxisklassen = this.oBusiness.getPraxisKlassenForKandidatAndPTermin(ptid, ptAntritt.Antrag.Antrag_ID);
                if (bereitsGesetztePraxisklassen != null)
                {
                    foreach (String s in bereitsGesetztePraxisklassen)
                    {
                        if (!String.IsNullOrEmpty(s.Trim()))
                            klasse = klasse.Replace(s.Trim(), String.Empty);
                    }
                }
            }
            catch { }

            // The DGS module token is turned into a separator before normalising, so it never
            // becomes a class link.
            this.highlightAvailableClasses(ExamUtilities.NormalizeText(klasse.Replace(MODUL_DGS, TRENNER), false));
            if (!String.IsNullOrEmpty(ptAntritt.PraxisKlassen))
            {
                // Saved practical classes are opened; no module list is passed, so nothing is
                // resolved.
                this.selectClasses(ExamUtilities.NormalizeText(ptAntritt.PraxisKlassen, false), null);
            }
        }
    }

    /// <summary>
    /// Once the FSR request is sent, clears the Tag of each class link that is neither selected nor
    /// released and available; an empty tag makes the link ignore clicks. For example, released "B
    /// C" keeps an available link whose class is "C" and clears one whose class is "D".
    /// </summary>
    private void resetNichtFreigegebeneKlassen(Control container, string[] freigegebeneKlassen)
    {
        foreach (Control c in container.Controls)
        {
            // Upper case is used for the comparison with the released classes, after the
            // five-character prefix is stripped.
            String name = c.Name.ToUpper();
            if (c.Name.ToLower().StartsWith(BEZEICHNUNG_PRAXIS_KLASSEN))
            {
                name = name.Substring(5);
            }

            if ((c is System.Windows.Forms.LinkLabel) && c.Name.ToLower().StartsWith(BEZEICHNUNG_PRAXIS_KLASSEN))
            {
                System.Windows.Forms.LinkLabel ele = (System.Windows.Forms.LinkLabel)c;
                // Selected links are always kept, even when their class is not in the released
                // list.
                if (ele.Tag.ToString() != LINKLABELOPEN)
                {
                    if (ele.Tag.ToString() != LINKLABELCLOSE || !Array.Exists(freigegebeneKlassen, s => s == name))
                    {
                        ele.Tag = String.Empty;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns true when KLASSE_AM does not occur in s and the schedule is not A theory. A value
    /// equal to the theory category name always returns false.
    /// </summary>
    private bool isAmKlasseOnly(String s)
    {
        if (s.Trim().Equals(MODUL_KATEGORIE.THEORIE.ToString()))
            return false;
        if (s.IndexOf(KLASSE_AM) < 0 && !this.isA_Theo)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Requirement links in all three tables are set to the inactive tag and image.
    /// </summary>
    private void resetAnforderungen()
    {
        this.BehandlungLinkLabel(this.tP1KlassenEinzelt, PREFIX_ANFORDERUNG, LINKLABELINAKTIV);
        this.BehandlungLinkLabel(this.tP2KlassenEinzelt2, PREFIX_ANFORDERUNG, LINKLABELINAKTIV);
        this.BehandlungLinkLabel(this.tableLayoutPraxisKlassen, PREFIX_ANFORDERUNG, LINKLABELINAKTIV);
    }

    /// <summary>
    /// Clickable class links in all three tables are set to the inactive tag and image.
    /// </summary>
    private void resetKlassenLinks()
    {
        this.BehandlungLinkLabel(this.tP1KlassenEinzelt, BEZEICHNUNG_PRAXIS_KLASSEN, LINKLABELINAKTIV);
        this.BehandlungLinkLabel(this.tP2KlassenEinzelt2, BEZEICHNUNG_PRAXIS_KLASSEN, LINKLABELINAKTIV);
        this.BehandlungLinkLabel(this.tableLayoutPraxisKlassen, BEZEICHNUNG_PRAXIS_KLASSEN, LINKLABELINAKTIV);
    }

    /// <summary>
    /// Gives every LinkLabel whose name starts with csName, compared without case, the inactive
    /// image and the given Tag.
    /// </summary>
    private void BehandlungLinkLabel(System.Windows.Forms.Control container, String csName, string state)
    {
        foreach (Control control in container.Controls)
        {
            if ((control != null) && (control is System.Windows.Forms.LinkLabel) && control.Name.ToLower().StartsWith(csName.ToLower()))
            {
                System.Windows.Forms.LinkLabel ele = (System.Windows.Forms.LinkLabel)control;
                ele.Image = ImageResources.GetBitmap15();
                ele.Tag = state;
            }
        }
    }

    /// <summary>
    /// Collects the classes of the selected links in container order, each preceded by TRENNER. For
    /// example, open links prefix+"B" and prefix+"C" give TRENNER+"B"+TRENNER+"C".
    /// </summary>
    private String getClassesForCommaSeperatedString(System.Windows.Forms.Control con, String ControlName)
    {
        String result = String.Empty;
        foreach (Control control in con.Controls)
        {
            if ((control != null) && (control is System.Windows.Forms.LinkLabel) && control.Name.ToLower().StartsWith(ControlName.ToLower()))
            {
                if (((LinkLabel)control).Tag.ToString().Equals(LINKLABELOPEN))
                {
                    result = result + TRENNER + control.Name.Substring(ControlName.Length);
                }
            }
        }
        return result;
    }

    /// <summary>
    /// The three tables are joined in a fixed order. Trim removes only white space, so a non-space
    /// leading separator stays in the result.
    /// </summary>
    private string getClassesForCommaSeperatedString()
    {
        String s = String.Empty +
                    this.getClassesForCommaSeperatedString(this.tP1KlassenEinzelt, BEZEICHNUNG_PRAXIS_KLASSEN) +
                    this.getClassesForCommaSeperatedString(this.tP2KlassenEinzelt2, BEZEICHNUNG_PRAXIS_KLASSEN) +
                    this.getClassesForCommaSeperatedString(this.tableLayoutPraxisKlassen, BEZEICHNUNG_PRAXIS_KLASSEN);
        return s.Trim();
    }

    /// <summary>
    /// Returns true when any relevant error is set; the name reads the other way round. Theory
    /// checks the attempt number, the language and the classes; practical checks only the attempt
    /// number and the classes. It relies on changeValueOfChangedPruefungTheorie having refreshed
    /// the errors just before.
    /// </summary>
    private bool checkFeldInhalt()
    {
        if (this.Typ.Equals('T'))
        {
            if (String.IsNullOrEmpty(this.errorProvider1.GetError(this.txt_ATNR)) && String.IsNullOrEmpty(this.errorProvider1.GetError(this.ultraCombo1)) && String.IsNullOrEmpty(this.errorProvider1.GetError(this.pnlTheoModule)))
            {
                return false;
            }
        }
        else
        {
            if (String.IsNullOrEmpty(this.errorProvider1.GetError(this.txt_ATNR)) && String.IsNullOrEmpty(this.errorProvider1.GetError(this.pnlTheoModule)))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Copies the controls into the current entry and sets or clears each field error. Only an
    /// entry without errors is recorded. Values are written before validation ends, so an entry
    /// with errors still carries the new values in arlAntritte.
    /// </summary>
    private void changeValueOfChangedPruefungTheorie()
    {
        Pruefung_Theorie ptAntritt = (Pruefung_Theorie)this.arlAntritte[this.cIndex];
        int antrittNr;
        // The attempt number must parse as a positive integer; for example "0" sets the error and
        // "3" stores 3.
        if (!String.IsNullOrEmpty(this.txt_ATNR.Text) && Int32.TryParse(this.txt_ATNR.Text, out antrittNr) && antrittNr > 0)
        {
            ptAntritt.AntrittNr = antrittNr;
            this.errorProvider1.SetError(this.txt_ATNR, String.Empty);
        }
        else
        {
            this.errorProvider1.SetError(this.txt_ATNR, ERROR_PFLICHTFELD);
        }

        if (this.Typ.Equals('T'))
        {
            String klassen = String.Empty;
            klassen = this.getClassesForCommaSeperatedString();
            // When no class is selected, the previous TheorieKlassen value is left on the entry
            // and the panel error is set.
            if (klassen.Length > 0)
            {
                ptAntritt.TheorieKlassen = klassen;
                this.errorProvider1.SetError(this.pnlTheoModule, String.Empty);
            }
            else
            {
                this.errorProvider1.SetError(this.pnlTheoModule, ERROR_KEINE_KLASSEN_GESETZT);
            }

            String theo_mod = String.Empty;
            // Ticked modules are joined as Tag values followed by MODUL_TRENNER; the trailing ';'
            // is then trimmed.
            foreach (CheckBox current in this.flpTheoModule.Controls)
            {
                if (current.Checked)
                {
                    theo_mod = theo_mod + current.Tag?.ToString() + MODUL_TRENNER;
                }
            }
            ptAntritt.Theorie_Module = theo_mod.Trim(';');

            ptAntritt.Sprachhelfer = this.cb_EmpfehmSprHelM.Checked;
            ptAntritt.DgsPruefung = this.chkDGSModul.Checked;

            // Video exam is stored as true only when the language helper is ticked and silent mode
            // is on, matching when its checkbox is shown.
            if (!ptAntritt.Sprachhelfer || !ExamUtilities.GetSilentMode())
                ptAntritt.VideoPruefung = false;
            else
                ptAntritt.VideoPruefung = this.cb_EmpfehmVideo_Sec.Checked;

            // A chosen row must also pass the foreign-language filter. Without a row, an existing
            // language id is checked instead, and an entry with neither gets
            // ERROR_SPRACHCODE_NOT_NULL.
            if (this.row != null)
            {
                ptAntritt.Sprachen_ID = Int32.Parse(this.row[COLUMN_ID].ToString());
                this.errorProvider1.SetError(this.ultraCombo1, String.Empty);

                if ((this.ds.Tables[0].Select(FILTER_ID + ptAntritt.Sprachen_ID.ToString() + FILTER_FREMDSPRACHE)).Length == 0)
                {
                    this.errorProvider1.SetError(this.ultraCombo1, ERROR_SPRACHEN_SET);
                }
            }
            else if (ptAntritt.Sprachen_ID > 0)
            {
                if ((this.ds.Tables[0].Select(FILTER_ID + ptAntritt.Sprachen_ID.ToString() + FILTER_FREMDSPRACHE)).Length == 0)
                {
                    this.errorProvider1.SetError(this.ultraCombo1, ERROR_SPRACHEN_SET);
                }
            }
            else
            {
                // Reached when no row is chosen and the entry has no positive language id.
                this.errorProvider1.SetError(this.ultraCombo1, ERROR_SPRACHCODE_NOT_NULL);
            }
        }
        else
        {
            String str = String.Empty;
            str = this.getClassesForCommaSeperatedString();
            if (str.Length > 0)
            {
                ptAntritt.PraxisKlassen = str;
                this.errorProvider1.SetError(this.pnlTheoModule, String.Empty);
            }
            else
            {
                this.errorProvider1.SetError(this.pnlTheoModule, ERROR_KEINE_KLASSEN_GESETZT);
            }
        }

        // On success, any earlier record of the same application is replaced, so each Antrag_ID
        // appears once, and the newest values go to the end of the list.
        if (!this.checkFeldInhalt())
        {
            // After the loop index00 equals Count when no earlier record was found, so nothing is
            // removed.
            Int32 index00 = 0;
            foreach (Object o in this.arlChangedPruefungTheorie)
            {
                if (((Pruefung_Theorie)o).Antrag.Antrag_ID == ptAntritt.Antrag.Antrag_ID)
                {
                    break;
                }
                index00++;
            }
            if (index00 < this.arlChangedPruefungTheorie.Count)
            {
                this.arlChangedPruefungTheorie.RemoveAt(index00);
            }
            this.arlChangedPruefungTheorie.Add(ptAntritt);
        }
    }

    /// <summary>
    /// The current entry is recorded first. The form moves on only when it has no errors, releasing
    /// the current row lock once the next has been taken.
    /// </summary>
    private void showNextAntrag(object sender, EventArgs e)
    {
        if (this.cIndex < this.arlAntritte.Count - 1)
        {
            // The index cannot go below -1 at this point.
            if (this.cIndex < -1)
            {
                this.cIndex = -1;
            }
            this.changeValueOfChangedPruefungTheorie();

            // Navigation stops on any field error; the error icons stay on the current entry.
            if (!this.checkFeldInhalt())
            {
                // The current entry is kept so its lock can be released after the next one has
                // been locked.
                Pruefung_Theorie ptAntritt = (Pruefung_Theorie)this.arlAntritte[this.cIndex];
                this.cIndex += 1;
                this.fillKandidatenDaten(this.cIndex);
                // Only after the next lock is taken is the old one freed. On refusal the index
                // moves back and the old lock stays held.
                if (this.isAntrittGeladen)
                {
                    TableLocking.freeDataRowLock("db_fpvDataSet.PRUEFUNG_THEORIE", ptAntritt.PTheorie_ID);
                    this.btn_vorherige.Enabled = true;
                }
                else
                {
                    this.cIndex -= 1;
                }
            }
            // Next is disabled on reaching the last entry, including after a refused move that
            // kept the index.
            if (this.cIndex == this.arlAntritte.Count - 1)
            {
                this.btn_naechste.Enabled = false;
                return;
            }
        }
        else
        {
            this.btn_naechste.Enabled = false;
        }
    }

    /// <summary>
    /// Saves according to modus and closes the form. Any field error on the current entry stops the
    /// save before anything is written.
    /// </summary>
    private void btn_speichernundZurueck_Click(object sender, EventArgs e)
    {
        this.changeValueOfChangedPruefungTheorie();
        if (this.checkFeldInhalt())
        {
            return;
        }

        Int32 ptid = 0;
        // ptid from the open ExamAttemptsForm identifies the schedule for inserting and for the
        // status update.
        foreach (Form frm in System.Windows.Forms.Application.OpenForms)
        {
            if (frm is ExamAttemptsForm)
            {
                ptid = ((Pruefungstermin)frm.Tag).PT_ID;
            }
        }

        if (this.modus == MODUS_NEU)
        {
            // When entries were never recorded, the user is asked whether to save the recorded
            // ones anyway; No keeps the form open.
            if (this.arlChangedPruefungTheorie.Count < this.arlAntritte.Count
                && MessageBox.Show(FRAGE_NICHT_ALLE_BEARBEITET, CAPTION_FRAGE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            foreach (Pruefung_Theorie pt in this.arlChangedPruefungTheorie)
            {
                // Only recorded entries are inserted, so entries the user never confirmed by
                // navigating or saving are not written.
                this.oBusiness.insertPruefungTheorie(ptid, pt, String.Empty);
            }
            this.UpdateScheduleStatus(ptid);
        }
        else if (this.modus == MODUS_AENDERN)
        {
            // Set when any entry changed in a field other than the language; it leads to one
            // schedule update after the loop.
            Boolean bl_FSRChange = false;
            foreach (Pruefung_Theorie pt in this.arlChangedPruefungTheorie)
            {
                DataSet dsPruefung_Theorie = new DataSet();
                // Each recorded entry is compared with its stored row to decide what must be
                // written.
                dsPruefung_Theorie = this.oBusiness.GetAntritteByPTheorieID(pt.PTheorie_ID);
                if (dsPruefung_Theorie.Tables[0].Rows.Count > 0)
                {
                    this.isCopyAction = false;
                    Pruefung_Theorie ptOriginal = new Pruefung_Theorie(dsPruefung_Theorie.Tables[0].Rows[0]);
                    if (this.Typ.Equals('T'))
                    {
                        // A change of language alone is treated like a copy: it is written, but no
                        // delete request is sent and the schedule is not rewritten.
                        if (ptOriginal.Sprachen_ID != pt.Sprachen_ID)
                        {
                            this.isCopyAction = true;
                        }
                        // Any other change writes the entry, strips FSR_CHANGED, stores FSR data
                        // and clears the row status, and clears isCopyAction so the branch below
                        // does not run.
                        if (ptOriginal.Sprachhelfer != pt.Sprachhelfer
                            || ptOriginal.VideoPruefung != pt.VideoPruefung
                            || ptOriginal.Theorie_Module != pt.Theorie_Module
                            || ptOriginal.AntrittNr != pt.AntrittNr
                            || ptOriginal.TheorieKlassen != pt.TheorieKlassen
                            || ptOriginal.DgsPruefung != pt.DgsPruefung)
                        {
                            bl_FSRChange = true;
                            this.isCopyAction = false;
                            this.oBusiness.updateAntrittInPruefung_Theorie(pt);
                            pt.FSR_Status = pt.FSR_Status.Replace(FSR_CHANGED, String.Empty);
                            this.oBusiness.updatePruefung_TheorieWithFSRData(pt.PT_ID, (Int32)pt.Antrag.Antrag_ID, pt.FSRCode, pt.FSR_Status);
                            this.oBusiness.UpdatePruefung_TheorieStatusByPTheorieID(pt.PTheorie_ID, String.Empty);
                        }
                        // Reached only when the language was the sole change for this entry.
                        if (this.isCopyAction)
                        {
                            this.intChangedPruefTheoID = ptOriginal.PTheorie_ID;
                            this.oBusiness.updateAntrittInPruefung_Theorie(pt);
                            this.UpdateScheduleStatus(ptid);
                            pt.FSR_Status = pt.FSR_Status.Replace(FSR_CHANGED, String.Empty);
                            this.oBusiness.updatePruefung_TheorieWithFSRData(pt.PT_ID, (Int32)pt.Antrag.Antrag_ID, pt.FSRCode, pt.FSR_Status);
                            this.oBusiness.UpdatePruefung_TheorieStatusByPTheorieID(pt.PTheorie_ID, String.Empty);
                        }
                    }
                    else if (ptOriginal.AntrittNr != pt.AntrittNr || ptOriginal.PraxisKlassen != pt.PraxisKlassen)
                    {
                        bl_FSRChange = true;
                        this.oBusiness.updateAntrittInPruefung_Theorie(pt);
                    }
                }
                // Each recorded entry's lock is released here, including the one shown, which
                // FormClosing releases again.
                TableLocking.freeDataRowLock("db_fpvDataSet.PRUEFUNG_THEORIE", pt.PTheorie_ID);
            }
            // isCopyAction is cleared here so this call sends the delete request and rewrites the
            // schedule.
            if (bl_FSRChange)
            {
                this.isCopyAction = false;
                this.UpdateScheduleStatus(ptid);
            }
        }
        else if (this.modus == MODUS_KOPIEREN)
        {
            // In copy mode isCopyAction stays true from Load, so UpdateScheduleStatus only clears
            // the status of the changed entry.
            foreach (Pruefung_Theorie pt in this.arlChangedPruefungTheorie)
            {
                DataSet dsPruefung_Theorie = new DataSet();
                dsPruefung_Theorie = this.oBusiness.GetAntritteByPTheorieID(pt.PTheorie_ID);
                if (dsPruefung_Theorie.Tables[0].Rows.Count > 0)
                {
                    Pruefung_Theorie ptOriginal = new Pruefung_Theorie(dsPruefung_Theorie.Tables[0].Rows[0]);
                    if (this.Typ.Equals('T'))
                    {
                        // The attempt number and theory classes are not compared here, so changing
                        // only those writes nothing for a theory entry.
                        if (ptOriginal.Sprachen_ID != pt.Sprachen_ID
                            || ptOriginal.Sprachhelfer != pt.Sprachhelfer
                            || ptOriginal.VideoPruefung != pt.VideoPruefung
                            || ptOriginal.Theorie_Module != pt.Theorie_Module
                            || ptOriginal.DgsPruefung != pt.DgsPruefung)
                        {
                            try
                            {
                                // A finished exam whose data was already copied to stick gets a
                                // notice that the handover data must be corrected by hand. Errors
                                // in this check are ignored.
                                if (pt.Status == STATUS_BEENDET && this.oBusiness.isExamAlreadyCopiedToStick(pt.Antrag.Antragsnummer))
                                {
                                    MessageBox.Show("Änderungen am Antrag von " + pt.Antrag.Kandidat.Nachname + TRENNER + pt.Antrag.Kandidat.Vorname + " (ID: " + pt.Antrag.Antragsnummer + ") wurden erfolgreich durchgeführt!\n\nDie Aushändigungsdaten dürfen nicht mehr geändert werden - bitte alte Daten manuell korrigieren!",
                                        "Fahrprüfung Verwaltung", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            catch
                            {
                            }
                            // The original id tells UpdateScheduleStatus which attempt's status to
                            // clear.
                            this.intChangedPruefTheoID = ptOriginal.PTheorie_ID;
                            this.oBusiness.updateAntrittInPruefung_Theorie(pt);
                            this.UpdateScheduleStatus(ptid);
                            pt.FSR_Status = pt.FSR_Status.Replace(FSR_CHANGED, String.Empty);
                            this.oBusiness.updatePruefung_TheorieWithFSRData(pt.PT_ID, (Int32)pt.Antrag.Antrag_ID, pt.FSRCode, pt.FSR_Status);
                        }
                    }
                    else if (ptOriginal.AntrittNr != pt.AntrittNr || ptOriginal.PraxisKlassen != pt.PraxisKlassen)
                    {
                        this.oBusiness.updateAntrittInPruefung_Theorie(pt);
                    }
                }
                TableLocking.freeDataRowLock("db_fpvDataSet.PRUEFUNG_THEORIE", pt.PTheorie_ID);
            }
        }
        // Closing raises FormClosing, which releases the lock of the entry shown.
        this.Close();
    }

    /// <summary>
    /// Mirrors showNextAntrag: it records the current entry, moves back only when it has no errors,
    /// and frees the old lock once the previous entry is locked.
    /// </summary>
    private void showPreviousAntrag(object sender, EventArgs e)
    {
        if (this.cIndex > 0)
        {
            this.changeValueOfChangedPruefungTheorie();

            // On refusal the index returns to the current entry, and its lock is kept.
            if (!this.checkFeldInhalt())
            {
                Pruefung_Theorie ptAntritt = (Pruefung_Theorie)this.arlAntritte[this.cIndex];
                this.cIndex -= 1;
                this.fillKandidatenDaten(this.cIndex);
                if (this.isAntrittGeladen)
                {
                    TableLocking.freeDataRowLock("db_fpvDataSet.PRUEFUNG_THEORIE", ptAntritt.PTheorie_ID);
                    this.btn_naechste.Enabled = true;
                }
                else
                {
                    this.cIndex += 1;
                }
            }
            if (this.cIndex == 0)
            {
                this.btn_vorherige.Enabled = false;
                return;
            }
        }
        else
        {
            this.btn_vorherige.Enabled = false;
        }
    }

    /// <summary>
    /// The selection is cleared first, so typing text with no foreign-language match leaves row
    /// null and empties the combo.
    /// </summary>
    private void ultraCombo1_Leave(object sender, EventArgs e)
    {
        this.tbLang.Text = String.Empty;
        this.row = null;

        if (!String.IsNullOrEmpty(this.ultraCombo1.Text))
        {
            // Single quotes are doubled because the text is placed inside a Select string literal.
            DataRow[] rows = this.ds.Tables[0].Select(FILTER_BEZEICHNUNG + this.ultraCombo1.Text.Replace("'", "''") + FILTER_FREMDSPRACHE);

            if (rows.Length != 0)
            {
                this.row = rows[0];
                this.tbLang.Text = this.row[COLUMN_SPRACHEN_CODE].ToString();
                this.errorProvider1.SetError(this.ultraCombo1, String.Empty);
                return;
            }
            // The combo text is cleared. Validation then falls back to the entry's existing
            // language id, or reports ERROR_SPRACHCODE_NOT_NULL.
            this.ultraCombo1.Text = String.Empty;
        }
    }

    /// <summary>
    /// Only the code display is updated here; row itself is set in the Leave handler.
    /// </summary>
    private void ultraCombo1_RowSelected(object sender, RowSelectedEventArgs e)
    {
        if (e.Row != null)
        {
            this.tbLang.Text = e.Row.Cells[COLUMN_SPRACHEN_CODE].Value.ToString();
        }
    }

    /// <summary>
    /// Brings the schedule's FSR state up to date after changes. For a sent schedule it clears the
    /// status of intChangedPruefTheoID. Unless isCopyAction is set, it asks for the testing-station
    /// list to be deleted and rewrites the schedule with status FSR_ICH. All exceptions, including
    /// a non-numeric postcode in Int32.Parse, are swallowed.
    /// </summary>
    public void UpdateScheduleStatus(int ptId)
    {
        try
        {
            this.Cursor = Cursors.WaitCursor;
            DataSet ds1 = new DataSet();
            ds1 = this.oBusiness.getPruefungsterminWithID(ptId);

            if (ds1.Tables[0].Rows.Count > 0)
            {
                Pruefungstermin ptTemp = new Pruefungstermin(ds1.Tables[0].Rows[0]);
                // Only a schedule already sent has attempt statuses cleared and a delete request
                // made.
                if (ptTemp.FSRStatus.Equals(FSR_GESENDET))
                {
                    foreach (DataRow drAntritt in this.oBusiness.GetAllAntritteByPT_IDSuchenAb(ptId, string.Empty).Tables[0].Rows)
                    {
                        Pruefung_Theorie ptAT = new Pruefung_Theorie(drAntritt);
                        // Every attempt of the schedule is loaded to find the one whose id matches
                        // intChangedPruefTheoID.
                        if (ptAT.PTheorie_ID == this.intChangedPruefTheoID)
                        {
                            this.oBusiness.UpdatePruefung_TheorieStatusByPTheorieID(ptAT.PTheorie_ID, string.Empty);
                        }
                    }

                    // The stored list id is cleared only when the reply equals the OK constant.
                    if (!this.isCopyAction)
                    {
                        String s = this.ExchangeFsrRequest(DATENAUSTAUSCH_PRUEFSTELLELISTE_LOESCHEN);
                        if (s.Length > 0 && s.Equals(DATENAUSTAUSCH_PRUEFSTELLELISTE_LOESCHEN_OK))
                            this.oBusiness.updateFSRPrueflisteID(ptTemp.PT_ID, String.Empty);
                    }
                }

                // The schedule is rewritten with its own values and status FSR_ICH when it was OK
                // or sent.
                if (!this.isCopyAction)
                {
                    if (ptTemp.FSRStatus.Equals(FSR_OK) || ptTemp.FSRStatus.Equals(FSR_GESENDET))
                    {
                        // The term name is derived from the schedule date before the schedule is
                        // rewritten.
                        String time = ExamUtilities.GetTermNameForDate(ptTemp.Datum);
                        this.oBusiness.updatePruefungstermin(ptTemp.PT_ID, ptTemp.Datum, ptTemp.Nr, ptTemp.Typ, Int32.Parse(ptTemp.Plz), ptTemp.Ort, ptTemp.Strasse, FSR_ICH, time);
                    }
                }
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

    /// <summary>
    /// Returns the unique id from the service reply, or an empty string on any failure.
    /// </summary>
    public String ExchangeFsrRequest(String eOperation)
    {
        // The delete operation returns the OK constant at once, without building a request.
        if (!String.IsNullOrEmpty(eOperation) && eOperation.Equals(DATENAUSTAUSCH_PRUEFSTELLELISTE_LOESCHEN))
        {
            return DATENAUSTAUSCH_PRUEFSTELLELISTE_LOESCHEN_OK;
        }

        String msg = String.Empty;
        try
        {
            // Placeholders are replaced as plain text; the station id is joined from its two parts
            // with KENNUNG_TRENNER.
            String xmlString = XML_TEMPLATE_STRING;
            DataSet dsPruefstelle = this.oBusiness.GetAllFromPruefstelle();
            String kennung = String.Empty;
            String zusatz = String.Empty;
            String info = String.Empty;
            if (dsPruefstelle.Tables[0].Rows.Count > 0)
            {
                kennung = dsPruefstelle.Tables[0].Rows[0][COLUMN_PRUEFSTELLE_KENNUNG].ToString();
                zusatz = dsPruefstelle.Tables[0].Rows[0][COLUMN_PRUEFSTELLE_ZUSATZ].ToString();
                info = dsPruefstelle.Tables[0].Rows[0][COLUMN_PRUEFSTELLE_INFO].ToString();
            }

            // Without a station row, kennung, zusatz and info stay empty strings.
            xmlString = xmlString.Replace(PLATZHALTER_KENNUNG, kennung + KENNUNG_TRENNER + zusatz);
            xmlString = xmlString.Replace(PLATZHALTER_INFO, info);
            xmlString = xmlString.Replace(PLATZHALTER_OPERATION, eOperation);
            xmlString = xmlString.Replace(PLATZHALTER_PAYLOAD, String.Empty);

            // The call sends the licence number with LIZENZ_SUFFIX and the certificate thumbprint
            // from InstanceSettings.
            PsWebServiceClient de = new PsWebServiceClient();
            String sRetValue = de.FSRDataExchange(InstanceSettings.Lizenznummer + LIZENZ_SUFFIX, InstanceSettings.Cert_ThumbPrint, eOperation, xmlString);

            XmlDocument xmd = new XmlDocument();
            // With XmlResolver set to null, LoadXml does not fetch external resources referenced
            // by the reply.
            xmd.XmlResolver = null;
            xmd.LoadXml(sRetValue);

            String unique_id = String.Empty;
            // The reply yields the id attribute of the first node matching XPATH_STANDARD_RESP, or
            // an empty string when there is none.
            if (xmd.SelectSingleNode(XPATH_STANDARD_RESP) != null)
            {
                unique_id = xmd.SelectSingleNode(XPATH_STANDARD_RESP).Attributes.GetNamedItem(ATTRIBUT_ID).Value;
                // The status attribute is read and thrown away; a missing attribute throws and
                // makes the method return an empty string.
                _ = xmd.SelectSingleNode(XPATH_STANDARD_RESP).Attributes.GetNamedItem(ATTRIBUT_STATUS).Value;
            }
            msg = unique_id;
        }
        catch (Exception)
        {
            return msg;
        }
        return msg;
    }

    /// <summary>
    /// The video option is shown only while the language helper is ticked in silent mode. The
    /// language helper and DGS exclude each other, so ticking the helper under DGS unticks it
    /// again, which re-enters this handler and hides the option.
    /// </summary>
    private void cbEmpfSprHelA_CheckedChanged(object sender, EventArgs e)
    {
        this.lb_EmpfehmVideo_Sec.Visible = this.cb_EmpfehmVideo_Sec.Visible = this.cb_EmpfehmSprHelM.Checked && ExamUtilities.GetSilentMode();
        if (this.cb_EmpfehmSprHelM.Checked && this.chkDGSModul.Checked)
        {
            MessageBox.Show("Sprachhilfe und DGS-DIN sind nicht gemeinsam möglich!", WARNUNG);
            this.cb_EmpfehmSprHelM.Checked = false;
        }
    }

    /// <summary>
    /// Shared click handler for every clickable class link in the three tables.
    /// </summary>
    private void handleLinkLabelClick(object sender, EventArgs e)
    {
        this.ichGenerierePraxisKlassenzahl((LinkLabel)sender);
    }

    /// <summary>
    /// Ticking DGS forces the standard language and checks every applied class's module against the
    /// allow-list. It also refuses while the language helper is ticked. Unticking DGS re-enables
    /// language choice. Resetting Checked inside re-enters this handler.
    /// </summary>
    private void chkDGSModul_CheckedChanged(object sender, EventArgs e)
    {
        if (this.chkDGSModul.Checked)
        {
            // A standard or empty language only locks the combo; any other language is replaced
            // after a warning.
            if (this.ultraCombo1.Text == SPRACHE_STANDARD || this.ultraCombo1.Text == String.Empty)
            {
                this.ultraCombo1.Enabled = false;
            }
            else
            {
                MessageBox.Show(MSG_DGS_SPRACHE, WARNUNG);
                this.ultraCombo1.Text = SPRACHE_STANDARD;
                this.ultraCombo1.Enabled = false;

                // The standard language row becomes the selection; an empty result throws.
                DataRow[] rows = this.ds.Tables[0].Select(FILTER_BEZEICHNUNG + this.ultraCombo1.Text + FILTER_FREMDSPRACHE);
                this.row = rows[0];
            }

            Pruefung_Theorie antrag = (Pruefung_Theorie)this.arlAntritte[this.cIndex];
            // Classes are resolved with the attempt's begin date, not the schedule date used
            // elsewhere.
            String erlaubteModule = this.oBusiness.getSpecifiedSystemParameterAsString(SYSPARAM_KEY_PRV.Zusatzmodul_PM_und_PVS, SYSPARAM_TEILSYSTEME.PRV);
            String[] aSpitted = erlaubteModule.Split(';');
            // Application classes are compared by module checkbox text with the allowed list.
            String[] matchedKlassen = ExamUtilities.NormalizeText(antrag.Antrag.Klassen, false).Split(',');
            for (int i = 0; i < matchedKlassen.Length; i++)
            {
                matchedKlassen[i] = matchedKlassen[i].Trim();
                // The resolved code replaces the class text in the array before the checkbox
                // lookup.
                if (ExamUtilities.TryResolveCode(matchedKlassen[i], false, antrag.Beginn, out matchedKlassen[i]))
                {
                    Control[] gefunden = this.flpTheoModule.Controls.Find(CHECKBOX_PREFIX + matchedKlassen[i], true);
                    if (gefunden != null && gefunden.Length != 0 && gefunden[0] is CheckBox)
                    {
                        // A module outside the list is accepted only while its checkbox is clear.
                        if (!Array.Exists(aSpitted, s => s == gefunden[0].Text))
                        {
                            if (!((CheckBox)gefunden[0]).Checked)
                            {
                                continue;
                            }
                            // The first ticked module outside the list unticks DGS; this re-enters
                            // the handler in its else branch, which enables the combo.
                            MessageBox.Show(string.Format(MSG_DGS_MODUL_NICHT_ERLAUBT, erlaubteModule), WARNUNG);
                            this.chkDGSModul.Checked = false;
                            break;
                        }
                        // Setting a value that is already true raises no event.
                        this.chkDGSModul.Checked = true;
                    }
                }
            }
            // The helper check runs after the module loop; the warning can follow a module
            // refusal.
            if (this.cb_EmpfehmSprHelM.Checked)
            {
                MessageBox.Show("Sprachhilfe und DGS-DIN sind nicht gemeinsam möglich!", WARNUNG);
                this.chkDGSModul.Checked = false;
                return;
            }
        }
        else
        {
            // Setting false on an unticked box raises no event; only the combo is re-enabled.
            this.chkDGSModul.Checked = false;
            this.ultraCombo1.Enabled = true;
        }
    }

    /// <summary>
    /// True only when the DGS system parameter exists and its value equals STANDARDWERT.
    /// </summary>
    private bool isDGSModulAktiv()
    {
        if (this.oBusiness.existsSystemparameter(SYSPARAM_KEY_PRV.DGS_Modul.ToString(), SYSPARAM_TEILSYSTEME.PRV))
        {
            if (this.oBusiness.getSpecifiedSystemParameter(SYSPARAM_KEY_PRV.DGS_Modul.ToString(), SYSPARAM_TEILSYSTEME.PRV, 0, (System.Data.SqlClient.SqlTransaction)null).ToString() == STANDARDWERT)
            {
                return true;
            }
        }
        return false;
    }
}
