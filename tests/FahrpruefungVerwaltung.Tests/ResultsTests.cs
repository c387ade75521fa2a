/*
 * Checks result evaluation, the permission to print originals, the export files and the printed
 * protocol against one fixed exam, 9101. Seed writes everything the exam needs in one batch, with
 * IDs in the 9100 range: language, model, classes with limits, difficulty weights, questions,
 * appointment, candidate chain, three exams and their answered questions. A static flag keeps the
 * batch from being inserted a second time while the class is loaded. The report and export methods
 * are private, so the tests call them by reflection and then read back the generated XML files or
 * the report's page lines as plain text.
 */
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using DataDynamics.ActiveReports;
using Xunit;

namespace FahrpruefungVerwaltung.Tests
{
    /// <summary>Results: class sums and pass rule, original-print permission, the export files.</summary>
    public class ResultsTests
    {
        /// <summary>
        /// Set only after the batch has run without throwing.
        /// </summary>
        private static bool seeded;

        /// <summary>
        /// Exam 9101 (model 9101: classes GW and B, 80 % each) on 03.02.2001: GW 5 of 7 points (one
        /// of two questions wrong), B 5 of 5. Exams 9111 (supervisor 7) and 9112 (none) without
        /// appointment.
        /// </summary>
        private static void Seed()
        {
            if (seeded)
                return;
            // Worked numbers: GW holds question 9101 (difficulty S, 5 points), answered right, and
            // 9102 (L, 2 points), answered wrong, so 5 of 7; B holds 9103 (S, 5), answered right,
            // so 5 of 5. Exams 9111 and 9112 point to appointment 9199, for which no row is
            // inserted, and exam 9101 has the language helper set.
            Business.ExecuteNonQuery(@"INSERT INTO SPRACHEN (ID, Version, Kuerzel, Bezeichnung) VALUES (9101, 1, 'D', 'Deutsch');
INSERT INTO PRUEFUNGSMODELL (ID, Version, Kurzzeichen, KlassenText, Gesamtzeit, Gueltig_Von) VALUES (9101, 1, 'B', 'GW B', 40, '2000-01-01');
INSERT INTO KLASSEN (ID, Version, Kurzzeichen) VALUES (9101, 1, 'GW'), (9102, 1, 'B');
INSERT INTO PM_KLASSE (PM_ID, PM_Version, Klassen_ID, Limitwert) VALUES (9101, 1, 9101, 80), (9101, 1, 9102, 80);
INSERT INTO SCHWIERIGKEITSKLASSEN (ID, Version, Kurzzeichen, BewertHaupt) VALUES (9101, 1, 'L', 2), (9102, 1, 'S', 5);
INSERT INTO FRAGEN (ID, Version, Schwierigkeitsklasse_ID, Richtig1, Richtig2, Richtig3, Richtig4) VALUES
 (9101, 1, 9102, true, false, false, false), (9102, 1, 9101, false, true, false, false), (9103, 1, 9102, false, false, true, false);
INSERT INTO PRUEFUNGSTERMIN (PT_ID, datum, NrProTag, typ) VALUES (9101, '2001-02-03 09:00', 1, 'T');
INSERT INTO PERSONENSTAMMDATEN (Personenstammdaten_ID, Vorname, Nachname, Geschlecht) VALUES (9101, 'Max', 'Muster', 'maennlich');
INSERT INTO KANDIDAT (Kandidat_ID, Personenstammdaten_ID) VALUES (9101, 9101);
INSERT INTO ANTRAG (Antrag_ID, Kandidat_ID, Antragsnummer) VALUES (9101, 9101, 'A-9101');
INSERT INTO PRUEFUNG_THEORIE (PTheorie_ID, PT_ID, Antrag_ID, Begin_Theorie, End_Theorie, Theorie_Module, SprachenID, Aufsichtsperson, Sprachhelfer) VALUES
 (9101, 9101, 9101, '2001-02-03 09:05', '2001-02-03 09:30', '9101;', 9101, NULL, true), (9111, 9199, 9101, NULL, NULL, '', 9101, 7, false), (9112, 9199, 9101, NULL, NULL, '', 9101, NULL, false);
INSERT INTO PRUEFUNGSFRAGE (PTheorie_ID, Fragen_ID, Klassen_ID, Antwort1, Antwort3, Dauer, Punkte) VALUES
 (9101, 9101, 9101, true, false, '00:40', 5), (9101, 9102, 9101, true, false, '01:00', 0), (9101, 9103, 9102, false, true, '00:30', 5);");
            seeded = true;
        }

        [Fact]
        public void ClassSumsGiveThePassRuleAndTheExamStatus()
        {
            Seed();
            ArrayList klassen = null;
            // Fills the list for exam 9101, its module string and its date, in the order GW, then
            // B.
            PruefungUtil.LoadKlassen(9101, "9101;", new System.DateTime(2001, 2, 3), ref klassen);
            Klasse gw = (Klasse)klassen[0], b = (Klasse)klassen[1];
            // For each class: short code, number of questions, maximum points and points reached.
            Assert.Equal(new object[] { "GW", 2, 7, 5 }, new object[] { gw.Kurzzeichen, gw.AnzahlFragen, gw.MaximalePunkte, gw.ErreichtePunkte });
            Assert.Equal(new object[] { "B", 1, 5, 5 }, new object[] { b.Kurzzeichen, b.AnzahlFragen, b.MaximalePunkte, b.ErreichtePunkte });
            // 71 % of GW is below its 80 %: failed; B passed; so the exam is passed in part.
            Assert.Equal(StringLookup.gr(-613151877), ExamUtilities.GetResultText(gw));
            Assert.Equal(StringLookup.gr(-613151925), ExamUtilities.GetResultText(b));
            // The first evaluation writes the statistics; the second is checked both for its
            // return value and for adding no rows.
            ExamUtilities.WriteExamStatistics(klassen, 9101, new Business());
            Assert.Equal(StringLookup.gr(-613151979), ExamUtilities.WriteExamStatistics(klassen, 9101, new Business()));
            // Evaluated twice: still one statistics row per class.
            Assert.Equal(2L, Business.ExecuteScalar("SELECT count(*) FROM PRUEFUNG_STATISTIK WHERE PTheorie_ID = 9101"));
        }

        [Fact]
        public void OnlyTheExamsOwnSupervisorMayPrintOriginals()
        {
            Seed();
            Business business = new Business();
            Pruefung_Theorie mitAufsicht = new Pruefung_Theorie { PTheorie_ID = 9111 }, ohneAufsicht = new Pruefung_Theorie { PTheorie_ID = 9112 };
            // With a supervisor set, only that person (7) may print the original.
            Assert.True(business.IsAufsichtsPersonAllowedToPrintOriginal(mitAufsicht, 7));
            Assert.False(business.IsAufsichtsPersonAllowedToPrintOriginal(mitAufsicht, 8));
            // With no supervisor, any valid ID such as 8 may print, but -1 may not.
            Assert.True(business.IsAufsichtsPersonAllowedToPrintOriginal(ohneAufsicht, 8));
            Assert.False(business.IsAufsichtsPersonAllowedToPrintOriginal(ohneAufsicht, -1));
        }

        [Fact]
        public void ExportWritesResultsAndDetailFiles()
        {
            Seed();
            // The test centre with its number (the table and its columns as far as the export reads them).
            Business.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS PRUEFSTELLE (Pruefstellennummer integer); ALTER TABLE PRUEFSTELLE ADD COLUMN IF NOT EXISTS Pruefstellennummer integer, "
                + "ADD COLUMN IF NOT EXISTS PL_NAME varchar(200); DELETE FROM PRUEFSTELLE; INSERT INTO PRUEFSTELLE (Pruefstellennummer, PL_NAME) VALUES (4711, 'Prüfstelle Graz')");
            Directory.CreateDirectory(InstanceSettings.ImpexDirectory);
            using (ExamExportForm form = new ExamExportForm())
            {
                // Both pickers are set to the exam day, so the range covers just 03.02.2001.
                foreach (string picker in new[] { "dpckBis", "dpckVon" })
                    ((DateTimePicker)typeof(ExamExportForm).GetField(picker, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Value = new System.DateTime(2001, 2, 3);
                // Each export returns true when it has written its file.
                foreach (string export in new[] { "ExportExamResults", "ExportDetailResults" })
                    Assert.True((bool)typeof(ExamExportForm).GetMethod(export, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null));
            }
            XmlDocument xml = Lesen("Prüfungsergebnisse.xml");
            // One result node: centre number and name, application number, sex, model code, the
            // language helper as the German word for true, and the classes GW and B.
            Assert.Equal("4711 Prüfstelle Graz A-9101 maennlich B Wahr GW B|", Texte(xml, "//Ergebnis", "pPrstID", "pPrstBen", "kID", "kGeschlecht", "kModell", "kSprachHelfer", "eKlasse1", "eKlasse2"));
            xml = Lesen("PExp_Pruefungsdatum_20010203_exportiert_9101.xml");
            Assert.Equal("urn:FSOPExaminationExport", xml.DocumentElement.NamespaceURI);
            // The duration 09:05 to 09:30 is 25 minutes, written as a time on the date 0001-01-01.
            Assert.Equal("4711 A-9101 0001-01-01T00:25:00|", Texte(xml, "/*", "prüfstelle", "kandidat/ID", "kandidat/Dauer"));
            // Per class ID: points reached and total, 5 of 7 for GW (9101) and 5 of 5 for B
            // (9102).
            Assert.Equal("9101 5 7|9102 5 5|", Texte(xml, "//PrüfungsmodellEntry/Ergebnis", "Klasse", "Erreicht", "Gesamtsumme"));
            // Antwort1 gives the answer marked for option 1 as richtig or falsch, not whether the
            // question was answered right: 9102 was answered wrong and still reads richtig.
            Assert.Equal("9101 GW richtig 5|9102 GW richtig 0|9103 B falsch 5|", Texte(xml, "//Detailergebnis", "FrageNr", "Klasse", "Antwort1", "Punkte"));
        }

        /// <summary>
        /// The result window, as ExamAppointmentsForm opens it for exam 9101, prints the protocol as a copy: the
        /// protocol's own heading, the allowed duration (model 40 minutes, 20 more for the language helper) and
        /// the model's classes.
        /// </summary>
        [Fact]
        public void TheProtocolCopyHasItsHeadingAndTheExamsDuration()
        {
            ListViewItem eintrag = Termin();
            // Built from the list row, with the exam in Tag, as the program opens the window.
            using (TheoryExamResultForm ergebnis = new TheoryExamResultForm(eintrag) { Tag = eintrag.Tag })
            {
                ergebnis.Show();
                ActiveReport3 gesamt = new ActiveReport3();
                // Prints the protocol into the collecting report, which Zeilen reads below.
                typeof(TheoryExamResultForm).GetMethod("PrintProtocolReport", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ergebnis, new object[] { false, true, gesamt });
                string text = Zeilen(gesamt);
                Assert.Contains("Verfassung praktische Fahrprüfung\n", text);
                // 40 minutes of the model plus 20 for the language helper give 60.
                Assert.Contains("Prüfungsdauer: 60 Minuten Pruefstelle-Nr: 4711", text);
                Assert.Contains("gesamt: GW B\t", text);
                Assert.Contains("Blatt 1\n", text);
            }
        }

        /// <summary>
        /// The print dialog of ExamAppointmentsForm prints a user's copies (the copy flag on) with the protocol
        /// headed as in the result window.
        /// </summary>
        [Fact]
        public void TheResultsDialogPrintsTheProtocolWithItsOwnHeading()
        {
            // The appointment row's Tag is the exam 9101.
            Pruefung_Theorie pruefung = (Pruefung_Theorie)Termin().Tag;
            ArrayList klassen = null;
            // The classes are loaded the same way the result check loads them.
            PruefungUtil.LoadKlassen(pruefung.PTheorie_ID, pruefung.Theorie_Module, pruefung.PruefungsTermin.Datum, ref klassen);
            using (ExamResultsForm druck = new ExamResultsForm(pruefung, klassen, false))
            {
                ActiveReport3 gesamt = new ActiveReport3();
                typeof(ExamResultsForm).GetMethod("SetDataRptRTF", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(druck, new object[] { true, true, gesamt });
                Assert.Contains("Verfassung praktische Fahrprüfung\n", Zeilen(gesamt));
            }
        }

        /// <summary>A non-numeric candidate number is marked; the name search that follows is not blocked by it.</summary>
        [Fact]
        public void TheNameSearchFollowsARejectedCandidateNumber()
        {
            Seed();
            using (ExamAppointmentsForm termine = new ExamAppointmentsForm())
            {
                termine.Show();
                ComboBox filter = (ComboBox)Feld(termine, "cmbFilter");
                // Index 1 is the number filter, given a non-numeric value.
                filter.SelectedIndex = 1;
                ((System.Windows.Forms.TextBox)Feld(termine, "txtNumber")).Text = "abc";
                typeof(ExamAppointmentsForm).GetMethod("TxtNumber_Leave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(termine, new object[] { null, System.EventArgs.Empty });
                // Back to index 0 and a surname search, which must not be blocked by the rejected
                // number.
                filter.SelectedIndex = 0;
                ((System.Windows.Forms.TextBox)Feld(termine, "txtSearch")).Text = "Muster";
                ((Button)Feld(termine, "btnSearch")).PerformClick();
                // Only exam 9101 has an appointment row, so a single line is listed.
                Assert.Single(((ListView)Feld(termine, "listAppointments")).Items);
            }
        }

        private static object Feld(ExamAppointmentsForm termine, string name)
        {
            return typeof(ExamAppointmentsForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(termine);
        }

        /// <summary>Exam 9101's row in ExamAppointmentsForm, with the test centre 4711.</summary>
        private static ListViewItem Termin()
        {
            Seed();
            // Leaves exactly one test centre, with a short code and the number 4711.
            Business.ExecuteNonQuery("DELETE FROM PRUEFSTELLE; INSERT INTO PRUEFSTELLE (Kurzzeichen, Pruefstellennummer) VALUES ('PS-G1', 4711)");
            using (ExamAppointmentsForm termine = new ExamAppointmentsForm())
            {
                termine.LoadAppointments();
                // The first row of the loaded list; its Tag holds the exam the other tests read.
                return ((ListView)typeof(ExamAppointmentsForm).GetField("listAppointments", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(termine)).Items[0];
            }
        }

        private static string Zeilen(ActiveReport3 bericht)
        {
            // All page lines joined with line breaks, with one at the very end, so an assertion
            // can require a whole line by ending its text with \n.
            return string.Join("\n", bericht.Document.Pages.SelectMany(p => p.Lines)) + "\n";
        }

        private static XmlDocument Lesen(string datei)
        {
            XmlDocument xml = new XmlDocument();
            // Read as a file, so the reader goes by the XML declaration.
            xml.Load(Path.Combine(InstanceSettings.ImpexDirectory, datei));
            return xml;
        }

        /// <summary>
        /// Joins the given child values of each matching node with spaces and ends each node with
        /// "|". Two nodes with values 1 2 and 3 4 give "1 2|3 4|". A missing child makes
        /// SelectSingleNode return null, and the call then fails.
        /// </summary>
        private static string Texte(XmlDocument xml, string pfad, params string[] felder)
        {
            string text = string.Empty;
            foreach (XmlNode knoten in xml.SelectNodes(pfad))
            {
                foreach (string feld in felder)
                    text += knoten.SelectSingleNode(feld).InnerText + (feld == felder[felder.Length - 1] ? "|" : " ");
            }
            return text;
        }
    }
}
