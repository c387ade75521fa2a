/*
 * Drives the application list, the detail view and the exam-result form against the database, as a
 * user would. Each test inserts its own person, candidate and application, with a surname and
 * application number no other test uses, so a search finds only that row. Private controls and
 * handlers are reached by reflection: a test sets a control's value, then calls the handler the
 * form would run. Message boxes that open during an action are closed by a timer that records
 * their captions, so a test can go on past them and check which boxes appeared.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FahrpruefungVerwaltung.Tests
{
    /// <summary>AntragListForm, ApplicationForm and ExamResultForm on applications made here (the central exchange is out of reach).</summary>
    public class AntraegeTests
    {
        /// <summary>
        /// Inserts a person, a candidate for that person and an application for that candidate, and
        /// returns the new Antrag_ID.
        /// </summary>
        private static long NeuerAntrag(string nachname, string nummer)
        {
            // The chained WITH clauses pass each new ID on to the next insert, so all three rows
            // are created by one statement. The cast unboxes, so the ID must come back as a 64-bit
            // integer.
            return (long)Business.ExecuteScalar(
                "WITH p AS (INSERT INTO PERSONENSTAMMDATEN (Vorname, Nachname, Geburtsdatum) VALUES ('Eva', '" + nachname + "', '1990-04-12') RETURNING Personenstammdaten_ID), " +
                "k AS (INSERT INTO KANDIDAT (Personenstammdaten_ID, PLZ, Strasse) SELECT Personenstammdaten_ID, '8010', 'Herrengasse 1' FROM p RETURNING Kandidat_ID) " +
                "INSERT INTO ANTRAG (Kandidat_ID, Antragsnummer, Art, Klassen, KlassenGrundQualifikation, PB_TEXT_XML, PB_DATUM_GR) SELECT Kandidat_ID, '" + nummer +
                "', 'Erteilung', 'B', 'C', '<Klasseninformationen><K klasse=\"B\" rechtzeitig=\"ja\" stunden=\"12\"/></Klasseninformationen>', '2026-11-01' FROM k RETURNING Antrag_ID");
        }

        /// <summary>
        /// Adds a theory exam for the application on appointment 1, with one question (Fragen_ID 7)
        /// linked to it. The bool is written as the text True or False, which the SQL reads as a
        /// boolean literal.
        /// </summary>
        private static void Pruefung(long antragId, bool genehmigt)
        {
            Business.ExecuteNonQuery("WITH t AS (INSERT INTO PRUEFUNG_THEORIE (PT_ID, Antrag_ID, Pruefungsbeginn_genehmigt) VALUES (1, " + antragId + ", " + genehmigt +
                ") RETURNING PTheorie_ID) INSERT INTO PRUEFUNGSFRAGE (PTheorie_ID, Fragen_ID) SELECT PTheorie_ID, 7 FROM t");
        }

        /// <summary>
        /// Reads a private instance field by its exact name. A wrong name makes GetField return
        /// null, and the call then fails; a wrong T fails the cast.
        /// </summary>
        private static T Feld<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Invokes a private instance method by its exact name. Event handlers are called with a
        /// null sender and EventArgs.Empty. An exception thrown inside the method reaches the test
        /// wrapped in a TargetInvocationException.
        /// </summary>
        private static void Aufruf(object form, string name, params object[] args)
        {
            form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        /// <summary>Runs the action and closes each message box it shows; gives their captions.</summary>
        private static List<string> Meldungen(Action action)
        {
            // Captions are collected in the order the boxes close.
            List<string> captions = new List<string>();
            // A Windows Forms timer ticks only while a message loop runs. A modal box runs its own
            // loop, so the ticks come while action is still blocked on that box.
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += delegate
                {
                    // Copied with ToList because closing a form changes Application.OpenForms
                    // while it is being walked.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (form.GetType().Name.Contains("MessageBox")) { captions.Add(form.Text); form.Close(); }
                    }
                };
                // Disposing the timer at the end of the using block stops the ticks, so no box
                // shown after action returns is closed or counted.
                timer.Start();
                action();
            }
            return captions;
        }

        private static AntragListForm Liste(string nachname)
        {
            AntragListForm form = new AntragListForm();
            GC.KeepAlive(Feld<ListView>(form, "lvAntragsListe").Handle); // Mono's ListView selects only once it has a handle
            // Index 0 is the search mode the tests pair with the surname box.
            Feld<ComboBox>(form, "cbfpvSelect").SelectedIndex = 0;
            Feld<TextBox>(form, "mstbNachname").Text = nachname;
            // Applies the selected search mode and its text, and refills lvAntragsListe.
            form.LoadApplications();
            return form;
        }

        /// <summary>Under the Austrian culture, as the program runs: the surname search, then the first-name search as the user types and filters.</summary>
        [Fact]
        public void TheNameSearchesListOnlyTheMatchingApplication()
        {
            CultureInfo vorher = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The culture is switched because the list's name matching runs under it. The finally
            // block puts the previous culture back, so later tests keep their own.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT");
            try
            {
                NeuerAntrag("Suchtest-Huber", "S-1");
                NeuerAntrag("Suchtest-Maier", "S-2");
                Business.ExecuteNonQuery("UPDATE PERSONENSTAMMDATEN SET Vorname = 'Suchvorname' WHERE Nachname = 'Suchtest-Maier'");
                // A lower-case fragment of the surname is enough to find the row, and the second
                // surname does not match it.
                AntragListForm form = Liste("suchtest-hu");
                ListView liste = Feld<ListView>(form, "lvAntragsListe");
                // The item text is "surname, first name", and sub-item 3 holds the application
                // number.
                Assert.Equal(new[] { "Suchtest-Huber, Eva", "S-1" }, new[] { liste.Items.Cast<ListViewItem>().Single().Text, liste.Items[0].SubItems[3].Text });
                // Index 1 switches to the first-name search; the Leave handler runs as when focus
                // leaves the box, then the filter is applied.
                Feld<ComboBox>(form, "cbfpvSelect").SelectedIndex = 1;
                Feld<TextBox>(form, "mstbVorname").Text = "Suchvorname";
                Aufruf(form, "mstbVorname_Leave", null, EventArgs.Empty);
                Aufruf(form, "btnFilter_Click", null, EventArgs.Empty);
                // The first name shown is the one set by the UPDATE, so the list reads the current
                // value from the database.
                Assert.Equal("Suchtest-Maier, Suchvorname", liste.Items.Cast<ListViewItem>().Single().Text);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = vorher;
            }
        }

        [Fact]
        public void AnInvalidBirthDateIsMarkedAndTheFilterRefused()
        {
            NeuerAntrag("Datumtest", "G-1");
            AntragListForm form = Liste("Datumtest");
            // The masked text has the form of a date, but 31 February does not exist.
            Feld<MaskedTextBox>(form, "mbrGebDatumFilter").Text = "31.02.2020";
            // The Validating handler gets args that report the input as invalid; the error is then
            // shown on the filter button, not on the text box.
            Aufruf(form, "mbrGebDatumFilter_Validating", null, new TypeValidationEventArgs(typeof(DateTime), false, null, ""));
            Assert.Equal(Properties.Resources.MsgGeburtsdatumFehlerhaft, Feld<ErrorProvider>(form, "errorProvider").GetError(Feld<Button>(form, "filterButtonGeburtsdatum")));
            // Index 2 is the birth-date search; with the date rejected, the filter leaves the
            // single row as it was.
            Feld<ComboBox>(form, "cbfpvSelect").SelectedIndex = 2;
            Aufruf(form, "btnFilter_Click", null, EventArgs.Empty);
            Assert.Single(Feld<ListView>(form, "lvAntragsListe").Items);
            // Unchecked (Mono raises no validation), the date fails the reload: the cleared list leaves no button on.
            form = Liste("Datumtest");
            // A row is selected first, so the overview button would be enabled if the row were
            // still listed after the reload.
            Feld<ListView>(form, "lvAntragsListe").Items[0].Selected = true;
            Feld<MaskedTextBox>(form, "mbrGebDatumFilter").Text = "31.02.2020";
            Feld<ComboBox>(form, "cbfpvSelect").SelectedIndex = 2;
            form.LoadApplications();
            Assert.False(Feld<Button>(form, "x_bctsmiAntragUebersicht").Enabled);
        }

        [Fact]
        public void DeleteRemovesApplicationWithExamsCandidateAndPerson()
        {
            // Returns the new ID; an exam with one question is added below, with approval off.
            long id = NeuerAntrag("Loeschtest-Frei", "L-1");
            Pruefung(id, false);
            // Exam and candidate IDs are read before the delete, because afterwards they can no
            // longer be reached from the application.
            object pruefung = Business.ExecuteScalar("SELECT PTheorie_ID FROM PRUEFUNG_THEORIE WHERE Antrag_ID = " + id);
            object kandidat = Business.ExecuteScalar("SELECT Kandidat_ID FROM ANTRAG WHERE Antrag_ID = " + id);
            AntragListForm form = Liste("Loeschtest-Frei");
            // Selects the only row; deleteSelectedAntraege works on the selected rows.
            Feld<ListView>(form, "lvAntragsListe").Items[0].Selected = true;
            Aufruf(form, "deleteSelectedAntraege");
            Assert.Empty(Feld<ListView>(form, "lvAntragsListe").Items);
            // count(*) comes back as a 64-bit integer, hence 0L.
            Assert.Equal(0L, Business.ExecuteScalar("SELECT count(*) FROM ANTRAG WHERE Antrag_ID = " + id));
            Assert.Equal(0L, Business.ExecuteScalar("SELECT count(*) FROM KANDIDAT WHERE Kandidat_ID = " + kandidat));
            Assert.Equal(0L, Business.ExecuteScalar("SELECT count(*) FROM PERSONENSTAMMDATEN WHERE Nachname = 'Loeschtest-Frei'"));
            // Both counts are added in one query, so a leftover exam or question makes the sum
            // non-zero.
            Assert.Equal(0L, Business.ExecuteScalar("SELECT (SELECT count(*) FROM PRUEFUNG_THEORIE WHERE PTheorie_ID = " + pruefung + ") + (SELECT count(*) FROM PRUEFUNGSFRAGE WHERE PTheorie_ID = " + pruefung + ")"));
        }

        [Fact]
        public void AnAssignedAndApprovedApplicationIsNotDeleted()
        {
            long id = NeuerAntrag("Loeschtest-Genehmigt", "L-2");
            // This time the exam has approval on.
            Pruefung(id, true);
            AntragListForm form = Liste("Loeschtest-Genehmigt");
            Feld<ListView>(form, "lvAntragsListe").Items[0].Selected = true;
            // Exactly one box is shown while deleting, and its caption is the refusal text.
            Assert.Equal(new[] { "Löschen nicht möglich" }, Meldungen(() => Aufruf(form, "deleteSelectedAntraege")));
            // The joins count 1 only if the application, its candidate and the person are all
            // still there and still linked.
            Assert.Equal(1L, Business.ExecuteScalar("SELECT count(*) FROM ANTRAG a JOIN KANDIDAT k USING (Kandidat_ID) JOIN PERSONENSTAMMDATEN p USING (Personenstammdaten_ID) WHERE a.Antrag_ID = " + id));
            Assert.Equal(1L, Business.ExecuteScalar("SELECT count(*) FROM PRUEFUNGSFRAGE f JOIN PRUEFUNG_THEORIE t USING (PTheorie_ID) WHERE t.Antrag_ID = " + id));
        }

        [Fact]
        public void ExportWritesTheApplicationAsExchangeXml()
        {
            // The export writes into ImpexDirectory, which may not exist yet in a fresh test
            // setup.
            Directory.CreateDirectory(InstanceSettings.ImpexDirectory);
            NeuerAntrag("Exporttest", "E-1");
            Business.ExecuteNonQuery("UPDATE PERSONENSTAMMDATEN SET Geschlecht = 'weiblich' WHERE Nachname = 'Exporttest'");
            AntragListForm form = Liste("Exporttest");
            // The file name carries the application number.
            string datei = Path.Combine(InstanceSettings.ImpexDirectory, "FPVExport_E-1.xml");
            // Removed first, so the text read below can only be the file this call writes.
            File.Delete(datei);
            // The Antrag is taken from the list item's Tag, as the form holds it.
            Assert.True(form.ExportApplicationXml((Antrag)Feld<ListView>(form, "lvAntragsListe").Items[0].Tag));
            string xml = File.ReadAllText(datei);
            // The text must open with a byte-order-mark character, then the XML declaration and
            // the Antrag element, with nothing in between.
            Assert.StartsWith("\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?><Antrag ", xml);
            Assert.Contains("Nummer=\"E-1\" Art=\"Erteilung\"", xml);
            // The classes B and the basic-qualification class C are written together in one
            // attribute.
            Assert.Contains("Klassen=\"B, C\"", xml);
            Assert.Contains("<Antragsteller VorName=\"Eva\" NachName=\"Exporttest\"", xml);
            // The birth date is written as a date-time with midnight as the time.
            Assert.Contains("GebDat=\"1990-04-12T00:00:00\"", xml);
            Assert.Contains("Geschlecht=\"weiblich\"", xml);
            Assert.Contains("Plz=\"8010\"", xml);
        }

        [Fact]
        public void TheDetailViewShowsTheApplicationAndItsClasses()
        {
            long id = NeuerAntrag("Detailtest", "D-1");
            ApplicationForm form = new ApplicationForm();
            // The Antrag is built from the joined application, candidate and person row for the
            // new ID.
            form.Tag = new Antrag(new Business().GetAllFromAntragKandidatPersonenstammdatenForAntragID((int)id).Tables[0].Rows[0]);
            // currentApplication is set by reflection as well as Tag, because ShowApplication is
            // called directly here.
            form.GetType().GetField("currentApplication", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, form.Tag);
            Aufruf(form, "ShowApplication");
            Assert.Equal("Detailtest", Feld<TextBox>(form, "lastNameTextBox").Text);
            Assert.Equal("D-1", Feld<TextBox>(form, "applicationNumberTextBox").Text);
            // The grid's first child control is the DataGridView; its source is a DataView of the
            // class rows.
            System.Data.DataView klassen = (System.Data.DataView)((DataGridView)Feld<ApplicantGridControl>(form, "applicantGrid").Controls[0]).DataSource;
            // One row, for class B.
            Assert.Single(klassen);
            Assert.Equal("B", klassen[0]["anzeigetext"]);
        }

        [Fact]
        public void TheResultCheckRefusesIncompleteInput()
        {
            // Only the surname is filled in; every other input stays empty.
            ExamResultForm form = new ExamResultForm();
            Feld<TextBox>(form, "txtNachname").Text = "Berger";
            // The check shows exactly one box, and its caption is the literal text given here.
            Assert.Equal(new[] { "-613131787" }, Meldungen(() => Aufruf(form, "btnPruefen_Click", null, EventArgs.Empty)));
        }
    }
}
