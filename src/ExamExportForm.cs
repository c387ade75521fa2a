/*
 * Lets the user pick a date range, loads the theory exam rows in that range into a static list,
 * and on Export writes XML files into the import/export directory. The constructor sets both
 * pickers to today and loads once. Every later picker change re-checks the range and either
 * reloads or clears the list. The Export button runs the results export and then the detail
 * export. Both read the shared `examRows` list: the results export writes one file with one entry
 * per attempt, and the detail export writes one file per appointment in range. Each export checks
 * its XML against a schema from the settings directory before writing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using GARTELIX.XML_FPV.FPVExamExport;
using GARTELIXUtility.XML;
using System.IO;
using FahrpruefungVerwaltung;

/// <summary>
/// Holds no export state beyond the static exam list and table, so all instances of this form share
/// the rows loaded by whichever instance loaded last.
/// </summary>
public sealed class ExamExportForm : Form {

    private static string noExamsText = "Es wurden keine Prüfungstermine gefunden!";

    private static string oneExamText = "Es wurde ein Prüfungstermin gefunden!";

    /// <summary>
    /// Format string whose `{0}` is filled with the number of loaded exam rows when there is more
    /// than one.
    /// </summary>
    private static string manyExamsText = "Es wurden {0} Prüfungstermine gefunden!";

    private global::System.ComponentModel.IContainer components;

    private global::System.Windows.Forms.GroupBox gbZeitraum;

    private global::System.Windows.Forms.DateTimePicker dpckBis;

    private global::System.Windows.Forms.DateTimePicker dpckVon;

    private global::System.Windows.Forms.Label lbBis;

    private global::System.Windows.Forms.Label lbVon;

    private global::System.Windows.Forms.GroupBox gbMeldungen;

    private global::System.Windows.Forms.Label lbInformation;

    private global::System.Windows.Forms.Button btnClose;

    private global::System.Windows.Forms.Button btnExport;

    private global::System.Windows.Forms.ErrorProvider errorProvider;

    /// <summary>
    /// Data access object used for every database read in this form; each export re-queries
    /// attempts, languages, models and lookup tables through it.
    /// </summary>
    private Business business = new Business();

    /// <summary>
    /// Last table returned by the export query; it is replaced, not merged, on each load.
    /// </summary>
    private static DataTable examTable;

    /// <summary>
    /// Data rows of the current date range, filled by LoadExams and read by both export methods; it
    /// is emptied when the range is invalid, so a later export then finds nothing to iterate.
    /// </summary>
    private static ArrayList examRows;

    /// <summary>
    /// InitializeComponent must run first, because the pickers and labels used below are created
    /// there.
    /// </summary>
    public ExamExportForm()
    {
        this.InitializeComponent();
        this.dpckVon.Value = System.DateTime.Now;
        this.dpckBis.Value = System.DateTime.Now;
        // The list is created before the explicit load; LoadExams also creates it if it is still
        // null.
        ExamExportForm.examRows = new ArrayList();
        this.LoadExams(this.dpckVon.Value, this.dpckBis.Value);
    }

    /// <summary>
    /// Both pickers are wired to this one handler, so changing either bound re-validates and
    /// reloads.
    /// </summary>
    private void dpckDate_ValueChanged(object sender, System.EventArgs e)
    {
        this.ValidateDateRange();
    }

    /// <summary>
    /// Runs both exports in a fixed order; the detail export runs even when the results export
    /// returned false. Each returns false only when an exception escapes it, so schema failures,
    /// which show their own message, still count as exported here.
    /// </summary>
    private void btnExport_Click(object sender, System.EventArgs e)
    {
        bool resultsExported = this.ExportExamResults();
        bool detailsExported = this.ExportDetailResults();

        if (resultsExported && detailsExported)
        {
            MessageBox.Show("Es wurden sowohl Prüfungsergebnisse-, als auch Detailxml-Daten exportiert!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        else
        {
            if (resultsExported == false && detailsExported == false)
            {
                MessageBox.Show("Es konnten keine Prüfungsergebnis-/Detailxml-Daten exportiert werden!\nÜberprüfen Sie bitte ob der Einstellungen Import-/Exportverzeichnis und Schemasverzeichnis valide sind.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (resultsExported == false && detailsExported == true)
            {
                MessageBox.Show("Es wurden keine Prüfungsergebnisse exportiert!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (detailsExported == false && resultsExported == true)
            {
                MessageBox.Show("Es wurden keine Detailergebnisse exportiert!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }

    /// <summary>
    /// Builds one result entry per exam attempt of the loaded rows and writes them all to one
    /// fixed-name file. Per-attempt errors are logged and skipped; errors outside that loop abort
    /// with a message and return false.
    /// </summary>
    private bool ExportExamResults()
    {
        GARTELIX_V1_1.XML_FPV.FSOLifePErgebnis.Ergebnis result;
        Pruefung_Theorie exam;
        int classCount;
        int number;

        GARTELIX_V1_1.XML_FPV.FSOLifePErgebnis.PruefungsErgebnis examResults = new GARTELIX_V1_1.XML_FPV.FSOLifePErgebnis.PruefungsErgebnis();
        bool hasResults = false;

        try
        {
            this.Cursor = Cursors.WaitCursor;
            // Version value written into the result document's root object.
            examResults.Version = "1.0.0";

            exam = null;

            // Fixed file name, so every run replaces the previous results file.
            System.String resultFile = InstanceSettings.ImpexDirectory + "\\" + "Prüfungsergebnisse.xml";

            // The old file is removed first and any delete error is swallowed; when no attempt
            // yields a result, no file is written afterwards and none from an earlier run remains
            // if the delete succeeded.
            try
            {
                if (File.Exists(resultFile))
                    File.Delete(resultFile);
            }
            catch { ;}

            // Read once and used for every entry; only the first row supplies the test centre
            // number and name, and an empty table makes each attempt fail inside the inner catch.
            System.Data.DataSet testCenter = business.GetAllFromPruefstelle();
            // Outer loop over exam rows, inner loop over the attempts stored for each exam's key.
            foreach (System.Data.DataRow examRow in ExamExportForm.examRows)
            {
                foreach (System.Data.DataRow attemptRow in business.GetAntritteByPTheorieID(int.Parse(examRow[FahrpruefungVerwaltung.TPruefung_Theorie.KEY].ToString())).Tables[0].Rows)
                {
                    // Per-attempt guard: a bad language, model, gender or class lookup logs the
                    // error and moves on to the next attempt.
                    try
                    {
                        System.String models;
                        exam = new Pruefung_Theorie(attemptRow);
                        System.Data.DataSet language = business.getSpracheWithId(exam.Sprachen_ID);
                        exam.Sprache = new Sprachen(language.Tables[0].Rows[0]);

                        models = System.String.Empty;
                        // Module list is semicolon-separated; for "12;4444;" the parts are "12",
                        // "4444" and "", and the empty part fails TryParse and is skipped.
                        foreach (System.String module in exam.Theorie_Module.Split(new char[] {
                            ';'
                        }))
                        {
                            number = -1;

                            if (System.Int32.TryParse(module, out number) == true)
                            {
                                // The model is looked up by id and by the exam's begin time,
                                // taking the first returned row; its short code is appended with a
                                // trailing separator.
                                Pruefungsmodell model = new Pruefungsmodell(business.getPruefungsmodellWithPMId(number, exam.Beginn).Tables[0].Rows[0]);
                                exam.Pruefungsmodell.Add(model);
                                models = models + model.Kurzzeichen + ";";
                            }
                        }

                        // Loads the appointment data used for date, number, postcode and place.
                        exam.PruefungsTermin = new Pruefungstermin(exam.PT_ID);

                        System.Collections.ArrayList classes = null;
                        // Fills the class list through the ref argument; the count below relies on
                        // it being non-null afterwards.
                        PruefungUtil.LoadKlassen(exam.PTheorie_ID, exam.Theorie_Module, exam.PruefungsTermin.Datum, ref classes);

                        classCount = classes.Count;

                        result = new GARTELIX_V1_1.XML_FPV.FSOLifePErgebnis.Ergebnis();
                        result.pDatum = exam.PruefungsTermin.Datum;
                        result.pNr = exam.PruefungsTermin.Nr;
                        result.pPlz = exam.PruefungsTermin.Plz;
                        result.pOrt = exam.PruefungsTermin.Ort;
                        result.pPrstID = testCenter.Tables[0].Rows[0][PruefungsServer_XML.TPruefstelle_Data2.Nummer].ToString();
                        result.pPrstBen = testCenter.Tables[0].Rows[0][PruefungsServer_XML.TPruefstelle_Data2.Name].ToString();
                        result.kID = exam.Antrag.Antragsnummer;
                        result.kIntID = exam.IntId;
                        result.kAnrede = exam.Antrag.Kandidat.AkadPost;
                        result.kVorname = exam.Antrag.Kandidat.Vorname;
                        result.kNachname = exam.Antrag.Kandidat.Nachname;
                        result.kStrNr = exam.Antrag.Kandidat.Strasse;
                        result.kPlz = exam.Antrag.Kandidat.PLZ;
                        result.kOrt = exam.Antrag.Kandidat.Ort;
                        result.kGebDat = exam.Antrag.Kandidat.GebDatum;
                        // Parses the stored gender text as an enum member name; text that matches
                        // no member throws and the attempt is skipped by the inner catch.
                        result.kGeschlecht = (GARTELIX_V1_1.XML_FPV.FSOLifePErgebnis.Geschlecht)System.Enum.Parse(typeof(GARTELIX_V1_1.XML_FPV.FSOLifePErgebnis.Geschlecht), exam.Antrag.Kandidat.Geschlecht);
                        // Removes the separator left after the last short code, e.g. "B;C;"
                        // becomes "B;C".
                        result.kModell = models.Trim(new char[] {
                            ';'
                        });
                        result.kSprache = exam.Sprache.KurzZeichen;
                        result.kAntritt = exam.AntrittNr.ToString();
                        result.kSprachHelfer = exam.Sprachhelfer == true ? GARTELIX_V1_1.XML_FPV.FSOLifePErgebnis.CBool.Wahr : GARTELIX_V1_1.XML_FPV.FSOLifePErgebnis.CBool.Falsch;

                        // Up to five classes map to the numbered slots in order; with two classes,
                        // slots 1 and 2 are filled and 3 to 5 stay unset, and classes beyond the
                        // fifth are not written.
                        number = 0;
                        if (classCount > number)
                        {
                            result.eKlasse1 = ((Klasse)classes[number]).Kurzzeichen;
                            // Only the result text "negativ" maps to false; every other text is
                            // written as passed.
                            result.eErgebnis1 = ExamUtilities.GetResultText((Klasse)classes[number]).Equals("negativ") == true ? GARTELIX_V1_1.XML_FPV.FSOLifePErgebnis.CBool.Falsch : GARTELIX_V1_1.XML_FPV.FSOLifePErgebnis.CBool.Wahr;
                            number++;
                        }
                        if (classCount > number)
                        {
                            result.eKlasse2 = ((Klasse)classes[number]).Kurzzeichen;
                            result.eErgebnis2 = ExamUtilities.GetResultText((Klasse)classes[number]).Equals("negativ") == true ? GARTELIX_V1_1.XML_FPV.FSOLifePErgebnis.CBool.Falsch : GARTELIX_V1_1.XML_FPV.FSOLifePErgebnis.CBool.Wahr;
                            number++;
                        }
                        if (classCount > number)
                        {
                            result.eKlasse3 = ((Klasse)classes[number]).Kurzzeichen;
                            result.eErgebnis3 = ExamUtilities.GetResultText((Klasse)classes[number]).Equals("negativ") == true ? GARTELIX_V1_1.XML_FPV.FSOLifePErgebnis.CBool.Falsch : GARTELIX_V1_1.XML_FPV.FSOLifePErgebnis.CBool.Wahr;
                            number++;
                        }
                        if (classCount > number)
                        {
                            result.eKlasse4 = ((Klasse)classes[number]).Kurzzeichen;
                            result.eErgebnis4 = ExamUtilities.GetResultText((Klasse)classes[number]).Equals("negativ") == true ? GARTELIX_V1_1.XML_FPV.FSOLifePErgebnis.CBool.Falsch : GARTELIX_V1_1.XML_FPV.FSOLifePErgebnis.CBool.Wahr;
                            number++;
                        }
                        if (classCount > number)
                        {
                            result.eKlasse5 = ((Klasse)classes[number]).Kurzzeichen;
                            result.eErgebnis5 = ExamUtilities.GetResultText((Klasse)classes[number]).Equals("negativ") == true ? GARTELIX_V1_1.XML_FPV.FSOLifePErgebnis.CBool.Falsch : GARTELIX_V1_1.XML_FPV.FSOLifePErgebnis.CBool.Wahr;
                            number++;
                        }

                        examResults.ErgebnisCollection.Add(result);

                        // Marks that at least one entry exists, which decides below whether
                        // anything is serialized.
                        hasResults = true;
                        
                    }
                    catch(System.Exception ex)
                    {
                        ServiceLogger.writeInternalErrorMessage(ex, "Fehler aufgetreten beim Erstellen der Resultset-XML-Datei", "PruefungsbestätigungExport");
                    }
                }
            }

            GC.Collect();

            // With no successful attempt nothing is serialized or written, and the method still
            // returns true.
            if (hasResults == true)
            {
                System.String schemaFile = InstanceSettings.XSDPath + "\\" + "FSOPErgebnis.xsd"; ;
                GARTELIXUtility.XML.XMLValidationResult validationResult = null;
                // Serializes against the results schema and replaces the "utf-16" text with
                // "utf-8" so the declaration matches the UTF-8 file written below; validation
                // details come back through the ref argument.
                System.String xml = XMLTransport.getXMLStringForObject(examResults, schemaFile, false, false, new XMLTransport.XmlStringReplacement("utf-16", "utf-8"), ref validationResult);

                // On a schema failure the user is told and no file is written, but the method
                // still reports success.
                if (PruefungUtil.CheckValidationResult(validationResult, false) == false)
                {
                    MessageBox.Show("Der Export des Ergebnis-XML konnte nicht durchgeführt werden", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    File.WriteAllText(resultFile, xml, System.Text.Encoding.UTF8);
                }
            }

            return true;
        }
        catch (System.Exception ex)
        {
            MessageBox.Show("Der Prüfungsbestätigungsexport konnte nicht durchgeführt werden. Einstellungen Import/Export und Schemaverzeichnis prüfen!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);

            ServiceLogger.writeLogMessageToDataBase(GARTELIX.Global.Messages_CONST.MESSAGE_CODES.MODUL_E_102, GARTELIXUtility.Global.ModulNames.PruefungsbestaetigungExport, "Der Prüfungsbestätigungsexport konnte nicht durchgeführt werden.");
            ServiceLogger.writeLogMessageToDataBase(GARTELIX.Global.Messages_CONST.MESSAGE_CODES.MODUL_E_102, GARTELIXUtility.Global.ModulNames.PruefungsbestaetigungExport, "ExceptionMessage: " + ex.StackTrace);
            return false;
        }
        finally
        {
            // Restores the cursor on every path, including early failures.
            this.Cursor = this.DefaultCursor;
        }
    }

    /// <summary>
    /// Writes one detail XML file per appointment whose date lies in the selected range and has
    /// loaded exams. Each file holds every attempt of those exams, with class totals and one entry
    /// per answered question. Any exception aborts the whole export with a message and returns
    /// false.
    /// </summary>
    private bool ExportDetailResults()
    {
        GARTELIX.XML_FPV.FPVExamExport.tfsDetailergebnisEntry detail = null;
        Pruefung_Theorie exam;

        int moduleId;

        tfsKandidat candidate = null;
        GARTELIX.XML_FPV.FPVExamExport.pruefungstermin examAppointment = null;
        tfsErgebnis classResult;
        System.String imageFile;

        tfsPruefungsmodellEntry modelEntry = null;

        int testCenterNumber;
        bool hasExams;

        testCenterNumber = 0;
        hasExams = false;
        exam = null;

        try
        {
            this.Cursor = Cursors.WaitCursor;

            // Lookup tables are loaded once and searched linearly for each question below.
            System.Data.DataSet appointments = business.GetAllFromPruefungstermin();
            System.Data.DataSet difficulties = business.GetAllFromSchwierigkeitsklassen();
            System.Data.DataSet classTable = business.GetAllFromKlassen();

            // Die Prüfstellennummer wird für den XML - Export benötigt.
            System.Data.DataSet testCenter = business.GetAllFromPruefstelle();
            // Without a test centre row the number stays 0 and is still written into every
            // appointment.
            if (testCenter != null && testCenter.Tables[0].Rows.Count > 0)
                testCenterNumber = Int32.Parse(testCenter.Tables[0].Rows[0][PruefungsServer_XML.TPruefstelle_Data2.Nummer].ToString());

            // Every appointment is checked, not only those of the loaded rows; matching is done by
            // appointment id inside.
            foreach (System.Data.DataRow appointmentRow in appointments.Tables[0].Rows)
            {
                // Reset per appointment so a file is only produced for appointments that matched
                // at least one loaded exam.
                hasExams = false;

                System.DateTime appointmentDate = System.DateTime.Parse(appointmentRow[FahrpruefungVerwaltung.TPruefungstermin.Column2].ToString());
                // Only date parts are compared, so with a range from the 3rd to the 5th an
                // appointment on the 5th at 18:00 is included.
                if (appointmentDate.Date >= this.dpckVon.Value.Date && appointmentDate.Date <= this.dpckBis.Value.Date)
                {
                    // One export object per appointment; begin and date both receive the
                    // appointment's date value.
                    examAppointment = new pruefungstermin();
                    examAppointment.prüfstelle = testCenterNumber.ToString();
                    examAppointment.beginn = appointmentDate;
                    examAppointment.datum = appointmentDate;

                    foreach (System.Data.DataRow examRow in ExamExportForm.examRows)
                    {
                        // Links loaded exams to this appointment by appointment id; all matching
                        // exams add their candidates to the same object.
                        if (Int32.Parse(examRow[FahrpruefungVerwaltung.TPruefung_Theorie.PT_ID].ToString()) == Int32.Parse(appointmentRow[FahrpruefungVerwaltung.TPruefung_Theorie.PT_ID].ToString()))
                        {
                            hasExams = true;

                            System.Data.DataSet attempts = business.GetAntritteByPTheorieID(int.Parse(examRow[TPruefung_Theorie.KEY].ToString()));
                            candidate = null;
                            modelEntry = null;
                            foreach (System.Data.DataRow attemptRow in attempts.Tables[0].Rows)
                            {
                                exam = new Pruefung_Theorie(attemptRow);
                                System.Data.DataSet language = business.getSpracheWithId(exam.Sprachen_ID);
                                exam.Sprache = new Sprachen(language.Tables[0].Rows[0]);

                                // Same module parsing as the results export, but no short-code
                                // string is built here.
                                foreach (System.String module in exam.Theorie_Module.Split(new char[] {
                                    ';'
                                }))
                                {
                                    moduleId = -1;

                                    if (System.Int32.TryParse(module, out moduleId) == true)
                                    {
                                        Pruefungsmodell model = new Pruefungsmodell(business.getPruefungsmodellWithPMId(moduleId, exam.Beginn).Tables[0].Rows[0]);
                                        exam.Pruefungsmodell.Add(model);
                                    }
                                }

                                exam.PruefungsTermin = new Pruefungstermin(exam.PT_ID);

                                candidate = new tfsKandidat();
                                modelEntry = new tfsPruefungsmodellEntry();
                                candidate.Datum = exam.PruefungsTermin.Datum;
                                // Duration is a DateTime whose time of day is the elapsed time,
                                // e.g. begin 09:00 and end 09:45 give 00:45 on the first day of
                                // the DateTime range; an end before the begin gives negative
                                // ticks, which throws and aborts the export.
                                candidate.Dauer = new System.DateTime(exam.Ende.Ticks - exam.Beginn.Ticks);
                                candidate.ID = exam.Antrag.Antragsnummer;
                                // Time of day is taken from the same appointment date value.
                                candidate.Uhrzeit = exam.PruefungsTermin.Datum;

                                // Es wird immer die 1 exportiert - siehe Impex
                                modelEntry.PrüfungsmodellNr = "1";

                                System.Collections.ArrayList classes = new System.Collections.ArrayList();
                                // Classes are loaded with the appointment's date from the
                                // appointment row, not the exam's own appointment object.
                                PruefungUtil.LoadKlassen(exam.PTheorie_ID, exam.Theorie_Module, examAppointment.datum, ref classes);

                                classResult = null;
                                // One total per class with reached and maximum points; all go into
                                // the single model entry of this candidate.
                                foreach (Klasse klasse in classes)
                                {
                                    classResult = new tfsErgebnis();
                                    classResult.Klasse = klasse.ID.ToString();
                                    classResult.Erreicht = klasse.ErreichtePunkte.ToString();
                                    classResult.Gesamtsumme = klasse.MaximalePunkte.ToString();
                                    modelEntry.Ergebnisse.Add(classResult);
                                }

                                candidate.Prüfungsmodelle.PrüfungsmodellEntry = modelEntry;

                                detail = null;

                                // Every question of every class becomes one detail entry under the
                                // candidate.
                                foreach (Klasse klasse in classes)
                                {
                                    foreach (Pruefungsfrage question in klasse.Fragen)
                                    {
                                        detail = new tfsDetailergebnisEntry();
                                        detail.Antwort1 = question.Antwort1 == true ? "richtig" : "falsch";
                                        detail.Antwort2 = question.Antwort2 == true ? "richtig" : "falsch";
                                        detail.Antwort3 = question.Antwort3 == true ? "richtig" : "falsch";
                                        detail.Antwort4 = question.Antwort4 == true ? "richtig" : "falsch";

                                        // A missing image name gives picture number 0.
                                        imageFile = question.HauptFrage.GetFilenameByID(question.HauptFrage.Bildklein_ID);
                                        if (String.IsNullOrEmpty(imageFile) == false)
                                        {
                                            // The name is cut before the first dot and parsed as a
                                            // number; a parse failure also gives 0.
                                            imageFile = imageFile.Remove(imageFile.IndexOf(".") - 1);
                                            try
                                            {
                                                detail.BildNr = UInt64.Parse(imageFile);
                                            }
                                            catch
                                            {
                                                detail.BildNr = (UInt64)0;
                                            }
                                        }
                                        else
                                            detail.BildNr = (UInt64)0;

                                        // Written as whole seconds in text form.
                                        detail.Dauer = question.GetDauerInSeconds().ToString();
                                        detail.FrageNr = question.HauptFrage.Id.ToString();
                                        // Linear search of the class table by id; if no row
                                        // matches, the class short code stays unset.
                                        foreach (System.Data.DataRow classRow in classTable.Tables[0].Rows)
                                        {
                                            if (Int32.Parse(classRow[PruefungsServer_XML.TKlassen.ID].ToString()) == question.Klassen_ID)
                                            {
                                                detail.Klasse = classRow[PruefungsServer_XML.TKlassen.Kurzzeichen].ToString();

                                                // Wenn das Übungsmodell für die Klasse eingetragen wurde, dann soll es auch so exportiert werden, 
                                                // auch wenn es in der Datenbank als A gespeichert wird.
                                                if (detail.Klasse == "A" && exam.Theorie_Module.Contains("4444") == true)
                                                    detail.Klasse = "Ü";

                                                break;
                                            }
                                        }
                                        detail.Punkte = question.Punkte.ToString();

                                        // Same linear search for the difficulty short code; no
                                        // match leaves it unset.
                                        foreach (System.Data.DataRow difficultyRow in difficulties.Tables[0].Rows)
                                        {
                                            if (Int32.Parse(difficultyRow[PruefungsServer_XML.TKlassen.ID].ToString()) == question.HauptFrage.Schwierigkeitsklasse_ID)
                                            {
                                                detail.Schwierigkeit = difficultyRow[PruefungsServer_XML.TKlassen.Kurzzeichen].ToString();
                                                break;
                                            }
                                        }

                                        detail.ThemaNr = question.HauptFrage.Themen_ID.ToString();
                                        detail.ThemenGruppenNr = question.HauptFrage.Themagruppen_ID.ToString();

                                        candidate.Prüfungsmodelle.Detailergebnisse.Add(detail);
                                    }
                                }

                                // Each attempt adds one candidate, so several exams on one
                                // appointment all land in the same file.
                                examAppointment.kandidaten.Add(candidate);
                            }
                        }
                    }

                    // Startaufruf zum Generieren des Pruefungsexport.xml.
                    if (hasExams == true)
                    {
                        // The name carries the appointment date and id, so each appointment gets
                        // its own file and a rerun overwrites the file of the same appointment.
                        string exportFile = InstanceSettings.ImpexDirectory + "\\" + "PExp_Pruefungsdatum_" + appointmentDate.ToString("yyyMMdd") + "_exportiert_" + appointmentRow[FahrpruefungVerwaltung.TPruefungstermin.ColumnID].ToString() + ".xml";

                        string schemaFile = InstanceSettings.XSDPath + "\\" + "FSOPExaminationExport.xsd";
                        GARTELIXUtility.XML.XMLValidationResult validationResult = null;

                        // The replacement adds the namespace prefix to the root element name in
                        // the serialized text.
                        string xml = XMLTransport.getXMLStringForObject(examAppointment, schemaFile, false, false, new XMLTransport.XmlStringReplacement("<pruefungstermin", "<FSOPExaminationExport:pruefungstermin"), ref validationResult);

                        // A schema failure only skips this appointment's file; the loop continues
                        // with the next appointment.
                        if (PruefungUtil.CheckValidationResult(validationResult, false) == false)
                        {
                            MessageBox.Show("Detailergebnisse für das Prüfungsdatum '" + appointmentDate.ToString() + "' konnte nicht exportiert werden.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // The declaration says "utf-8", the encoding written here.
                            File.WriteAllText(exportFile, xml.Replace("utf-16", "utf-8"), System.Text.Encoding.UTF8);
                        }

                    }
                }
            }

            // True also when no appointment produced a file.
            return true;
        }
        catch(System.Exception ex)
        {
            MessageBox.Show("Der Detaildatenexport konnte nicht durchgeführt werden. Einstellungen Import/Export und Schemaverzeichnis prüfen!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);

            ServiceLogger.writeLogMessageToDataBase(GARTELIX.Global.Messages_CONST.MESSAGE_CODES.MODUL_E_102, GARTELIXUtility.Global.ModulNames.DetailergebnisExport, "Der Detaildatenexport konnte nicht durchgeführt werden.");
            ServiceLogger.writeLogMessageToDataBase(GARTELIX.Global.Messages_CONST.MESSAGE_CODES.MODUL_E_102, GARTELIXUtility.Global.ModulNames.DetailergebnisExport, "ExceptionMessage: " + ex.StackTrace);
            
            return false;
        }
        finally
        {
            this.Cursor = this.DefaultCursor;
        }
    }

    /// <summary>
    /// Reloads the exam rows for the range, replaces the shared list and updates the message label
    /// and the Export button.
    /// </summary>
    private void LoadExams(System.DateTime from, System.DateTime to)
    {
        int count = 0;
        System.String columns = String.Empty;

        ExamExportForm.examTable = new System.Data.DataTable();
        ExamExportForm.examTable.Clear();

        // Builds "P.col1,P.col2,...,P.col14" with the table alias P; the last column has no
        // trailing comma.
        columns = columns + "P." + FahrpruefungVerwaltung.TPruefung_Theorie.KEY + ",";
        columns = columns + "P." + FahrpruefungVerwaltung.TPruefung_Theorie.PT_ID + ",";
        columns = columns + "P." + FahrpruefungVerwaltung.TPruefung_Theorie.Unterlagen_vollst + ",";
        columns = columns + "P." + FahrpruefungVerwaltung.TPruefung_Theorie.Ausweise_ok + ",";
        columns = columns + "P." + FahrpruefungVerwaltung.TPruefung_Theorie.Pruefungsbeginn_genehmigt + ",";
        columns = columns + "P." + FahrpruefungVerwaltung.TPruefung_Theorie.Pruefungszentrum_Pruefungsraum + ",";
        columns = columns + "P." + FahrpruefungVerwaltung.TPruefung_Theorie.Eigenhaendige_Unterschrift + ",";
        columns = columns + "P." + FahrpruefungVerwaltung.TPruefung_Theorie.Beginn + ",";
        columns = columns + "P." + FahrpruefungVerwaltung.TPruefung_Theorie.Ende + ",";
        columns = columns + "P." + FahrpruefungVerwaltung.TPruefung_Theorie.Antragnummer + ",";
        columns = columns + "P." + FahrpruefungVerwaltung.TPruefung_Theorie.Theorie_Module + ",";
        columns = columns + "P." + FahrpruefungVerwaltung.TPruefung_Theorie.Sprachen_ID + ",";
        columns = columns + "P." + FahrpruefungVerwaltung.TPruefung_Theorie.AntrittNr + ",";
        columns = columns + "P." + FahrpruefungVerwaltung.TPruefung_Theorie.Sprachhelfer;

        if (ExamExportForm.examRows == null)
        {
            ExamExportForm.examRows = new ArrayList();
        }

        // The query reads the range from the pickers' current values.
        ExamExportForm.examTable = business.GetAllFromPruefungTheorieForExport(columns, dpckVon.Value, dpckBis.Value).Tables[0];
        // Clearing before adding keeps the shared list equal to exactly this query's rows.
        ExamExportForm.examRows.Clear();
        ExamExportForm.examRows.AddRange(ExamExportForm.examTable.Rows);

        count = ExamExportForm.examRows.Count;

        // Zero rows disable Export; one row shows the singular text; for example 3 rows fill the
        // format as 3 found appointments.
        if (count > 0)
        {
            if (count > 1)
            {
                lbInformation.Text = String.Format(manyExamsText, count);
            }
            else
            {
                lbInformation.Text = oneExamText;
            }

            // Enables the pickers, which stay enabled whatever the count.
            this.dpckBis.Enabled = true;
            this.dpckVon.Enabled = true;
            btnExport.Enabled = true;
        }
        else
        {
            lbInformation.Text = noExamsText;
            btnExport.Enabled = false;
        }
    }

    /// <summary>
    /// Compares only date parts; the same day for both bounds is valid. A valid range reloads the
    /// exams, an invalid one empties the shared list and disables Export.
    /// </summary>
    private void ValidateDateRange()
    {
        if (this.dpckBis.Value.Date < this.dpckVon.Value.Date)
        {
            // The error is attached to the upper bound picker even when the lower bound was
            // changed.
            this.errorProvider.SetError(this.dpckBis, "FEHLER: Das Datum 'bis' darf nicht kleiner sein als 'von'");
        }
        else
        {
            // An empty text removes the error icon from the picker.
            this.errorProvider.SetError(this.dpckBis, System.String.Empty);
        }

        // The decision reads the error back, so the text set above is the only flag for a valid
        // range.
        if (String.IsNullOrEmpty(this.errorProvider.GetError(this.dpckBis)) == true)
        {
            this.LoadExams(this.dpckVon.Value, this.dpckBis.Value);
        }
        else
        {
            ExamExportForm.examRows.Clear();
            lbInformation.Text = noExamsText;
            btnExport.Enabled = false;
        }
    }

    /// <summary>
    /// Receives keys before the focused control because KeyPreview is set in InitializeComponent.
    /// </summary>
    private void ExamExportForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            this.Close();
        }
    }

    /// <summary>
    /// Disposes the component container, which owns the error provider.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: creates the date pickers, labels, buttons and error provider, and wires
    /// both pickers' ValueChanged, the Export click and the form's KeyDown. The Close button is the
    /// accept button and returns DialogResult OK, so Enter closes the dialog.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new global::System.ComponentModel.Container();
        global::System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExamExportForm));
        this.gbZeitraum = new global::System.Windows.Forms.GroupBox();
        this.dpckBis = new global::System.Windows.Forms.DateTimePicker();
        this.dpckVon = new global::System.Windows.Forms.DateTimePicker();
        this.lbBis = new global::System.Windows.Forms.Label();
        this.lbVon = new global::System.Windows.Forms.Label();
        this.gbMeldungen = new global::System.Windows.Forms.GroupBox();
        this.lbInformation = new global::System.Windows.Forms.Label();
        this.btnClose = new global::System.Windows.Forms.Button();
        this.btnExport = new global::System.Windows.Forms.Button();
        this.errorProvider = new global::System.Windows.Forms.ErrorProvider(this.components);
        this.gbZeitraum.SuspendLayout();
        this.gbMeldungen.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
        this.SuspendLayout();
        // 
        // gbZeitraum
        // 
        this.gbZeitraum.Controls.Add(this.dpckBis);
        this.gbZeitraum.Controls.Add(this.dpckVon);
        this.gbZeitraum.Controls.Add(this.lbBis);
        this.gbZeitraum.Controls.Add(this.lbVon);
        this.gbZeitraum.Location = new global::System.Drawing.Point(13, 13);
        this.gbZeitraum.Name = "gbZeitraum";
        this.gbZeitraum.Size = new global::System.Drawing.Size(274, 56);
        this.gbZeitraum.TabIndex = 0;
        this.gbZeitraum.TabStop = false;
        this.gbZeitraum.Text = "Zeitraum";
        // 
        // dpckBis
        // 
        this.dpckBis.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
        this.dpckBis.Location = new global::System.Drawing.Point(172, 19);
        this.dpckBis.Name = "dpckBis";
        this.dpckBis.Size = new global::System.Drawing.Size(83, 20);
        this.dpckBis.TabIndex = 3;
        this.dpckBis.ValueChanged += new global::System.EventHandler(this.dpckDate_ValueChanged);
        // 
        // dpckVon
        // 
        this.dpckVon.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
        this.dpckVon.Location = new global::System.Drawing.Point(42, 19);
        this.dpckVon.Name = "dpckVon";
        this.dpckVon.Size = new global::System.Drawing.Size(83, 20);
        this.dpckVon.TabIndex = 2;
        this.dpckVon.ValueChanged += new global::System.EventHandler(this.dpckDate_ValueChanged);
        // 
        // lbBis
        // 
        this.lbBis.AutoSize = true;
        this.lbBis.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
        this.lbBis.Location = new global::System.Drawing.Point(142, 23);
        this.lbBis.Name = "lbBis";
        this.lbBis.Size = new global::System.Drawing.Size(24, 13);
        this.lbBis.TabIndex = 1;
        this.lbBis.Text = "bis";
        // 
        // lbVon
        // 
        this.lbVon.AutoSize = true;
        this.lbVon.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
        this.lbVon.Location = new global::System.Drawing.Point(7, 23);
        this.lbVon.Name = "lbVon";
        this.lbVon.Size = new global::System.Drawing.Size(29, 13);
        this.lbVon.TabIndex = 0;
        this.lbVon.Text = "von";
        // 
        // gbMeldungen
        // 
        this.gbMeldungen.Controls.Add(this.lbInformation);
        this.gbMeldungen.Location = new global::System.Drawing.Point(13, 75);
        this.gbMeldungen.Name = "gbMeldungen";
        this.gbMeldungen.Size = new global::System.Drawing.Size(274, 53);
        this.gbMeldungen.TabIndex = 1;
        this.gbMeldungen.TabStop = false;
        this.gbMeldungen.Text = "Meldung";
        // 
        // lbInformation
        // 
        this.lbInformation.AutoSize = true;
        this.lbInformation.Location = new global::System.Drawing.Point(7, 20);
        this.lbInformation.Name = "lbInformation";
        this.lbInformation.Size = new global::System.Drawing.Size(0, 13);
        this.lbInformation.TabIndex = 0;
        // 
        // btnClose
        // 
        this.btnClose.DialogResult = global::System.Windows.Forms.DialogResult.OK;
        this.btnClose.Location = new global::System.Drawing.Point(212, 134);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new global::System.Drawing.Size(75, 23);
        this.btnClose.TabIndex = 2;
        this.btnClose.Text = "Schließen";
        this.btnClose.UseVisualStyleBackColor = true;
        // 
        // btnExport
        // 
        this.btnExport.Location = new global::System.Drawing.Point(131, 134);
        this.btnExport.Name = "btnExport";
        this.btnExport.Size = new global::System.Drawing.Size(75, 23);
        this.btnExport.TabIndex = 3;
        this.btnExport.Text = "Export";
        this.btnExport.UseVisualStyleBackColor = true;
        this.btnExport.Click += new global::System.EventHandler(this.btnExport_Click);
        // 
        // errorProvider
        // 
        this.errorProvider.BlinkStyle = global::System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
        this.errorProvider.ContainerControl = this;
        // 
        // dlgExportX
        // 
        this.AcceptButton = this.btnClose;
        this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new global::System.Drawing.Size(302, 174);
        this.Controls.Add(this.btnExport);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.gbMeldungen);
        this.Controls.Add(this.gbZeitraum);
        this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "dlgExportX";
        this.ShowInTaskbar = false;
        this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Erstellen eines Export";
        this.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.ExamExportForm_KeyDown);
        this.gbZeitraum.ResumeLayout(false);
        this.gbZeitraum.PerformLayout();
        this.gbMeldungen.ResumeLayout(false);
        this.gbMeldungen.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        this.ResumeLayout(false);

    }
}
