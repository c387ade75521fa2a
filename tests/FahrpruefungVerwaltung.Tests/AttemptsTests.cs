/*
 * Tests exam attempts through ExamAttemptsForm, the TheoryExamForm wizard, TheoryExamDetailForm
 * and the label print, on appointments, applications and attempts each test inserts. Helpers
 * create an appointment a given number of days from today, a person–candidate–application chain,
 * and attempts through Business.insertPruefungTheorie. Attempts are read back from the database
 * into Pruefung_Theorie objects, so the assertions check what was stored, not what a form still
 * holds. Windows are opened the way the program opens them, private handlers are invoked by
 * reflection, and rows in datensatzsperre stand for another user's locks. Where a step can raise a
 * modal box, ModalBoxCloser is started before it and stopped after it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FahrpruefungVerwaltung.Tests
{
    /// <summary>
    /// Exam attempts through the attempts window, the theory-exam wizard, the detail dialog and the label
    /// report, on rows made here.
    /// </summary>
    public class AttemptsTests
    {
        private const BindingFlags Privat = BindingFlags.NonPublic | BindingFlags.Instance;

        private static object Feld(object form, string name)
        {
            return form.GetType().GetField(name, Privat).GetValue(form);
        }

        private static void Klick(object form, string handler)
        {
            // Handlers get a null sender and EventArgs.Empty.
            form.GetType().GetMethod(handler, Privat).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Inserts an appointment at 09:00 on the day that lies tage days from today, and returns
        /// it as a Pruefungstermin. With tage 2, today's midnight plus 2 days 9 hours; with -1,
        /// yesterday at 09:00, so the appointment is already past.
        /// </summary>
        private static Pruefungstermin Termin(char typ, string fsrStatus, int tage)
        {
            return new Pruefungstermin(Convert.ToInt32(Business.ExecuteScalar("INSERT INTO PRUEFUNGSTERMIN (datum, NrProTag, typ, PLZ, ORT, STRASSE, FSR_Status) VALUES (date_trunc('day', now()) + interval '"
                + tage + " days 9 hours', 7, '" + typ + "', 1010, 'Wien', 'Ring 1', '" + fsrStatus + "') RETURNING PT_ID")));
        }

        private static Antrag NeuerAntrag(string nummer)
        {
            // Person and candidate are created in one statement, and the candidate ID is returned.
            object kandidat = Business.ExecuteScalar("WITH p AS (INSERT INTO PERSONENSTAMMDATEN (Vorname, Nachname) VALUES ('Eva', 'Test') RETURNING Personenstammdaten_ID) " +
                "INSERT INTO KANDIDAT (Personenstammdaten_ID, PLZ, Ort) SELECT Personenstammdaten_ID, '1010', 'Wien' FROM p RETURNING Kandidat_ID");
            object id = Business.ExecuteScalar("INSERT INTO ANTRAG (Kandidat_ID, Antragsnummer, Klassen) VALUES (" + kandidat + ", '" + nummer + "', 'B') RETURNING Antrag_ID");
            // The application is reloaded by its ID, so the Antrag carries the columns as the
            // database filled them.
            return new Antrag(new Business().getAntragWithAntragID(Convert.ToInt32(id)).Tables[0].Rows[0]);
        }

        private static int NeuerAntritt(Pruefungstermin termin, Pruefung_Theorie antritt)
        {
            new Business().insertPruefungTheorie(termin.PT_ID, antritt, string.Empty);
            // Takes the highest attempt ID as the one just inserted. That holds only while IDs
            // increase and no other insert happens in between.
            return Convert.ToInt32(Business.ExecuteScalar("SELECT max(PTheorie_ID) FROM PRUEFUNG_THEORIE"));
        }

        private static Pruefung_Theorie Antritt(int id)
        {
            return new Pruefung_Theorie(new Business().GetAntritteByPTheorieID(id).Tables[0].Rows[0]);
        }

        /// <summary>The attempts window as AppointmentListForm opens it: the appointment in Tag.</summary>
        private static ExamAttemptsForm Fenster(Pruefungstermin termin)
        {
            ExamAttemptsForm fenster = new ExamAttemptsForm();
            // The window is given its appointment in Tag before LoadAttempts reads it.
            fenster.Tag = termin;
            fenster.Show();
            fenster.LoadAttempts();
            return fenster;
        }

        /// <summary>
        /// Saves one practical attempt in the wizard. The class links are named by hidden strings, so none
        /// carries the name the wizard looks for; the test names one link as the wizard expects and clicks it.
        /// </summary>
        private static void ImAssistentenSpeichern(int modus, Pruefung_Theorie antritt, Pruefungstermin termin, string antrittNr, params Pruefung_Theorie[] weitere)
        {
            // The wizard gets a mode text looked up by code, the attempts to walk through (this
            // one first, then the others in order) and the appointment's date.
            using (TheoryExamForm assistent = new TheoryExamForm(StringLookup.Get(modus), new ArrayList(new[] { antritt }.Concat(weitere).ToArray()), termin.Datum))
            {
                assistent.Show();
                ((TextBox)Feld(assistent, "txt_ATNR")).Text = antrittNr;
                LinkLabel klasse = (LinkLabel)Feld(assistent, "llP_K1");
                klasse.Name = StringLookup.Get(-613123400) + "B";
                klasse.Tag = StringLookup.Get(-613123655);
                // The handler is called with the renamed link as sender, as a click on it would.
                assistent.GetType().GetMethod("handleLinkLabelClick", Privat).Invoke(assistent, new object[] { klasse, EventArgs.Empty });
                // With more than one attempt, the wizard steps to the next before saving; the lock
                // test depends on this step.
                if (weitere.Length > 0)
                {
                    Klick(assistent, "showNextAntrag");
                }
                // Saves and closes the wizard; the using block then disposes it.
                Klick(assistent, "btn_speichernundZurueck_Click");
            }
        }

        [Fact]
        public void ApplicationSavedInTheWizardShowsAsAttempt()
        {
            Pruefungstermin termin = Termin('P', "Erfasst", 2);
            using (ExamAttemptsForm fenster = Fenster(termin))
            {
                // The attempt has no ID yet, only a fresh application, and the mode code differs
                // from the one the change tests pass.
                ImAssistentenSpeichern(-613124560, new Pruefung_Theorie { Antrag = NeuerAntrag("T-NEU") }, termin, "1");
                // Reloaded, so the list shows what the wizard stored.
                fenster.LoadAttempts();
                ListView liste = (ListView)Feld(fenster, "attemptsListView");
                Pruefung_Theorie antritt = (Pruefung_Theorie)Assert.Single(liste.Items.Cast<ListViewItem>()).Tag;
                Assert.Equal("T-NEU", antritt.Antrag.Antragsnummer);
                Assert.Equal(1, antritt.AntrittNr);
                // The practical classes stored end with the class whose link was clicked.
                Assert.EndsWith("B", antritt.PraxisKlassen);
            }
        }

        [Fact]
        public void AttemptChangedInTheWizardIsStoredWithItsUser()
        {
            Pruefungstermin termin = Termin('P', "Erfasst", 2);
            int id = NeuerAntritt(termin, new Pruefung_Theorie { Antrag = NeuerAntrag("T-AEND"), AntrittNr = 1, PraxisKlassen = "B" });
            using (Fenster(termin))
            {
                // The existing attempt is opened in the wizard and its number changed from 1 to 2.
                ImAssistentenSpeichern(-613123147, Antritt(id), termin, "2");
            }
            DataRow zeile = new Business().GetAntritteByPTheorieID(id).Tables[0].Rows[0];
            Assert.Equal(2, zeile["AntrittNr"]);
            // The change is stamped with the name of the logged-in operating-system user.
            Assert.Equal(Environment.UserName, zeile["PT_AENDERUNG_USER"]);
        }

        /// <summary>A step onto an attempt that another user has locked stays on the current one.</summary>
        [Fact]
        public void TheWizardStaysOnItsAttemptWhenTheNextIsLockedElsewhere()
        {
            Pruefungstermin termin = Termin('P', "Erfasst", 2);
            int id = NeuerAntritt(termin, new Pruefung_Theorie { Antrag = NeuerAntrag("T-FREI"), AntrittNr = 1, PraxisKlassen = "B" });
            int gesperrt = NeuerAntritt(termin, new Pruefung_Theorie { Antrag = NeuerAntrag("T-GESPERRT"), AntrittNr = 1, PraxisKlassen = "B" });
            // Locks the second attempt for another user; the table name is the one the program
            // writes into its locks.
            Business.ExecuteNonQuery("INSERT INTO datensatzsperre (tabelle, id, benutzer) VALUES ('db_fpvDataSet.PRUEFUNG_THEORIE', " + gesperrt + ", 'kollege')");
            // Started before the wizard opens, so any modal box caused by the lock closes and the
            // test goes on.
            System.Windows.Forms.Timer timer = ModalBoxCloser.Start();
            using (Fenster(termin))
            {
                ImAssistentenSpeichern(-613123147, Antritt(id), termin, "2", Antritt(gesperrt));
            }
            timer.Stop();
            // The first attempt was saved with its new number.
            Assert.Equal(2, Antritt(id).AntrittNr);
            // The locked attempt keeps its number, and its lock still belongs to the other user.
            Assert.Equal(1, Antritt(gesperrt).AntrittNr);
            Assert.Equal("kollege", Business.ExecuteScalar("SELECT benutzer FROM datensatzsperre WHERE id = " + gesperrt));
        }

        [Fact]
        public void RemovedAttemptGoesWithItsQuestions()
        {
            // Type T gives a theory appointment; the attempt gets one question below.
            Pruefungstermin termin = Termin('T', "Erfasst", 2);
            int id = NeuerAntritt(termin, new Pruefung_Theorie { Antrag = NeuerAntrag("T-LOESCH") });
            Business.ExecuteNonQuery("INSERT INTO PRUEFUNGSFRAGE (PTheorie_ID, Fragen_ID) VALUES (" + id + ", 1)");
            using (ExamAttemptsForm fenster = Fenster(termin))
            {
                // RemoveAttempts gets the appointment and the attempts to remove, freshly read.
                fenster.RemoveAttempts(termin, new List<Pruefung_Theorie> { Antritt(id) });
                Assert.Empty(((ListView)Feld(fenster, "attemptsListView")).Items);
            }
            // Both the attempt and its question are gone from the database, not just from the
            // list.
            Assert.Empty(new Business().GetAntritteByPTheorieID(id).Tables[0].Rows);
            Assert.Empty(new Business().getAllePruefungsfragenWithPTheorieID(id).Tables[0].Rows);
        }

        [Fact]
        public void SecondWindowOnTheAppointmentIsRefusedUntilTheFirstCloses()
        {
            Pruefungstermin termin = Termin('T', "Erfasst", 2);
            LockResult sperre = null;
            // AppointmentListForm takes this lock before it opens the attempts window.
            Assert.True(TableLocking.isDataRowLocked(StringLookup.gr(-613152747), StringLookup.gr(-613142403), termin.PT_ID, ref sperre));
            ExamAttemptsForm fenster = Fenster(termin);
            // While the window is open, a further request is refused, and its message says the row
            // is being edited.
            Assert.False(TableLocking.isDataRowLocked(StringLookup.gr(-613152747), StringLookup.gr(-613142403), termin.PT_ID, ref sperre));
            Assert.Contains("bearbeitet", sperre.Message);
            fenster.Close();
            // Closing the window makes the lock obtainable again; it is freed at the end so later
            // tests find no lock.
            Assert.True(TableLocking.isDataRowLocked(StringLookup.gr(-613152747), StringLookup.gr(-613142403), termin.PT_ID, ref sperre));
            TableLocking.freeDataRowLock(StringLookup.gr(-613152747), termin.PT_ID);
        }

        [Fact]
        public void PracticalResultFromTheDetailDialogStopsNewApplications()
        {
            // The appointment lies a day in the past and has the FSR status given here.
            Pruefungstermin termin = Termin('P', "Warten auf FSR-Export", -1);
            NeuerAntritt(termin, new Pruefung_Theorie { Antrag = NeuerAntrag("T-ERG"), AntrittNr = 1, PraxisKlassen = "B" });
            // Selected too, and locked by another user: its status and that user's lock stay.
            int gesperrt = NeuerAntritt(termin, new Pruefung_Theorie { Antrag = NeuerAntrag("T-GESPERRT"), AntrittNr = 2, PraxisKlassen = "B" });
            // The lock's table name is the lookup text the program uses for attempts.
            Business.ExecuteNonQuery("INSERT INTO datensatzsperre (tabelle, id, benutzer) VALUES ('" + StringLookup.GetString(-613124050) + "', " + gesperrt + ", 'kollege')");
            System.Windows.Forms.Timer timer = ModalBoxCloser.Start();
            using (ExamAttemptsForm fenster = Fenster(termin))
            {
                ListView liste = (ListView)Feld(fenster, "attemptsListView");
                // The applications button is on while no attempt has a result.
                Assert.True(((Button)Feld(fenster, "applicationsButton")).Enabled);
                liste.Items[0].Selected = true;
                Assert.True(((Button)Feld(fenster, "detailsButton")).Enabled);
                // The second item is selected as well, so the dialog below gets both attempts.
                liste.Items[1].Selected = true;
                // The dialog works on the selected items of the window's list.
                using (TheoryExamDetailForm detail = new TheoryExamDetailForm(liste.SelectedItems))
                {
                    ((ComboBox)Feld(detail, "comboBox_Status")).SelectedIndex = 1;
                    // The status is set for the first attempt, the dialog steps on, then the
                    // second status is set and applied.
                    Klick(detail, "button_vor_Click");
                    ((ComboBox)Feld(detail, "comboBox_Status")).SelectedIndex = 2;
                    Klick(detail, "button_uebernehmen_Click");
                }
                timer.Stop();
                // The locked attempt's status stays empty.
                Assert.Equal(string.Empty, Antritt(gesperrt).Status);
                Assert.Equal("kollege", Business.ExecuteScalar("SELECT benutzer FROM datensatzsperre WHERE id = " + gesperrt));
                fenster.LoadAttempts();
                // The attempt that was not locked now has the stored status text.
                Assert.Equal(StringLookup.GetString(-613151925), ((Pruefung_Theorie)liste.Items.Cast<ListViewItem>().Single(i => ((Pruefung_Theorie)i.Tag).PTheorie_ID != gesperrt).Tag).Status);
                // An attempt with a result is open: no applications may be added to the appointment.
                Assert.False(((Button)Feld(fenster, "applicationsButton")).Enabled);
            }
        }

        [Fact]
        public void LabelOfTheSelectedAttemptGoesToTheViewer()
        {
            // Model 9001 with its short code; the attempt below refers to it by its ID in
            // Theorie_Module.
            Business.ExecuteNonQuery("INSERT INTO PRUEFUNGSMODELL (ID, Version, Kurzzeichen, Aktiv, Gueltig_Von) VALUES (9001, 1, 'ETK', true, '2000-01-01')");
            Pruefungstermin termin = Termin('T', "Erfasst", 2);
            int id = NeuerAntritt(termin, new Pruefung_Theorie { Antrag = NeuerAntrag("T-ETK"), AntrittNr = 1, Theorie_Module = "9001", TheorieKlassen = "B", Sprachen_ID = 1 });
            // ON CONFLICT DO NOTHING keeps a language 1 that already exists, so the insert does
            // not fail when the row is there.
            Business.ExecuteNonQuery("INSERT INTO SPRACHEN (ID, Version, Kuerzel, Bezeichnung) VALUES (1, 1, 'DE', 'Deutsch') ON CONFLICT DO NOTHING");
            using (ExamAttemptsForm fenster = Fenster(termin))
            {
                ((ListView)Feld(fenster, "attemptsListView")).Items[0].Selected = true;
                // Printing the label opens a report viewer, which stays open after the attempts
                // window is disposed.
                Klick(fenster, "PrintLabelClick");
            }
            // Single fails if a viewer from an earlier print is still open.
            ReportViewerForm vorschau = Application.OpenForms.Cast<Form>().OfType<ReportViewerForm>().Single();
            // The viewer's page text is read from its txtPages box.
            string text = ((TextBox)Feld(vorschau, "txtPages")).Text;
            vorschau.Close();
            // The label shows the surname before the first name.
            Assert.Contains("Test Eva", text);
            Assert.Contains("T-ETK", text);
            // The attempt's ID is printed with an A in front of it, and the model's short code
            // with an M.
            Assert.Contains("A" + id, text);
            Assert.Contains("METK", text);
        }
    }
}
