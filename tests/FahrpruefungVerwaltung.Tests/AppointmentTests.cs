/*
 * Drives the appointment screens against the live database. Helpers insert rows through Business,
 * read PRUEFUNGSTERMIN back ordered by PT_ID, and load the list form to read its ListView items.
 * Dates are set relative to today, so the results don't depend on the run date. The first test
 * empties the tables before it starts. The others find the row they just made through max(PT_ID),
 * so they assume no other insert runs at the same time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FahrpruefungVerwaltung.Tests
{
    /// <summary>Exam appointments: AppointmentListForm, ExamAppointmentForm and their data calls.</summary>
    public class AppointmentTests
    {
        /// <summary>
        /// Searches nested controls too and takes the first match; a name that is missing throws
        /// IndexOutOfRangeException instead of returning null.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Each call runs a new query, so the rows show the table at that moment, with the earliest
        /// insert first.
        /// </summary>
        private static DataRowCollection Termine()
        {
            return Business.ExecuteDataSet("SELECT * FROM PRUEFUNGSTERMIN ORDER BY PT_ID").Tables[0].Rows;
        }

        /// <summary>
        /// Inserts with a fixed place and FSR status FSR_GESENDET, then takes max(PT_ID) as the new
        /// id, which holds only while ids grow and nothing else inserts in between.
        /// </summary>
        private static int NeuerTermin(DateTime datum, char typ, int nr)
        {
            new Business().insertPruefungstermin(datum, nr, typ, 4020, "Linz", "Hauptplatz 1", "FSR_GESENDET", "", 0);
            return Convert.ToInt32(Business.ExecuteScalar("SELECT max(PT_ID) FROM PRUEFUNGSTERMIN"));
        }

        /// <summary>
        /// The list form is never shown; LoadAppointments fills it, and each item's Tag holds a
        /// Pruefungstermin, which the edit test reads.
        /// </summary>
        private static ListViewItem[] Liste()
        {
            AppointmentListForm list = new AppointmentListForm();
            list.LoadAppointments();
            return list.Controls.OfType<ListView>().First().Items.Cast<ListViewItem>().ToArray();
        }

        /// <summary>Saving a new appointment works only while the table is empty (see EditingAnAppointment...).</summary>
        [Fact]
        public void AnAppointmentSavedInTheAppointmentFormIsListed()
        {
            // Attempts are deleted first because they refer to appointments; the Single() check
            // below needs an empty appointment table.
            Business.ExecuteNonQuery("DELETE FROM PRUEFUNG_THEORIE; DELETE FROM PRUEFUNGSTERMIN");
            DateTime tag = DateTime.Today.AddDays(5);
            ExamAppointmentForm form = null;
            // The first pass leaves the time empty. The second pass checks that this form is still
            // open and that nothing was saved, closes it, and fills a new form with 09:30.
            foreach (string uhrzeit in new[] { "", "09:30" })
            {
                // Without a time the form stays open and saves nothing.
                if (form != null)
                {
                    Assert.False(form.IsDisposed);
                    Assert.Empty(Termine());
                    form.Close();
                }
                form = new ExamAppointmentForm();
                form.SetMode("neuEintrag");
                form.Show();
                Find<DateTimePicker>(form, "dtpDatum").Value = tag;
                Find<MaskedTextBox>(form, "txtUhrzeit").Text = uhrzeit;
                Find<TextBox>(form, "txtTerminnummer").Text = "2";
                Find<TextBox>(form, "txtStrasse").Text = "Ring 3";
                Find<Control>(form, "plzCombo").Text = "1010";
                Find<TextBox>(form, "txtOrt").Text = "Wien";
                Find<RadioButton>(form, "rbPraktisch").Checked = true;
                Find<Button>(form, "btnUebernehmen").PerformClick();
            }

            // A valid save closes and disposes the form itself.
            Assert.True(form.IsDisposed);
            DataRow row = Termine().Cast<DataRow>().Single();
            // "09:30" is stored as the day plus 9.5 hours, and the form sets FSR_OFFEN, while the
            // NeuerTermin helper writes FSR_GESENDET.
            Assert.Equal(tag.AddHours(9.5), row["datum"]);
            Assert.Equal("P", row["typ"].ToString());
            Assert.Equal("FSR_OFFEN", row["FSR_Status"]);
            ListViewItem item = Liste().Single();
            // Column layout: the date as dd.MM.yyyy in Text, the number in sub-item 2, the type in
            // 3, and postcode and town joined by a space in 4.
            Assert.Equal(new[] { tag.ToString("dd.MM.yyyy"), "2", "P", "1010 Wien" },
                new[] { item.Text, item.SubItems[2].Text, item.SubItems[3].Text, item.SubItems[4].Text });
        }

        /// <summary>
        /// The edit form shows the chosen appointment; its save stops at the term-name lookup, whose
        /// column name is hidden, before anything is written. The update it would run keeps the FSR
        /// status when given none, and the list shows the change.
        /// </summary>
        [Fact]
        public void EditingAnAppointmentLoadsItAndTheUpdateShowsInTheList()
        {
            // The form writes dates as dd.MM.yyyy into its date picker: it needs an Austrian culture.
            CultureInfo kultur = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT");
            // The finally block restores the culture even when an assertion fails.
            try
            {
                // Day 3 at 08:00, type T, number 1; the time box must show this as 08:00.
                int id = NeuerTermin(DateTime.Today.AddDays(3).AddHours(8), 'T', 1);
                ListView liste = new ListView();
                // A bare ListView whose only item carries the appointment in its Tag is enough for
                // edit mode to load it.
                liste.Items.Add(new ListViewItem { Tag = new Pruefungstermin(id) });
                ExamAppointmentForm form = new ExamAppointmentForm();
                form.SetAppointmentList(liste);
                form.SetMode("editEintrag");
                form.Show();
                Assert.Equal("Hauptplatz 1", Find<TextBox>(form, "txtStrasse").Text);
                Assert.Equal("08:00", Find<MaskedTextBox>(form, "txtUhrzeit").Text);
                Find<TextBox>(form, "txtStrasse").Text = "Domplatz 2";
                Assert.Throws<ArgumentException>(() => Find<Button>(form, "btnUebernehmen").PerformClick());
                form.Close();
                // The street is still the old one, so the refused save wrote nothing.
                Assert.Equal("Hauptplatz 1", new Pruefungstermin(id).Strasse);

                // An empty FSR status is passed, and the next check shows that the stored
                // FSR_GESENDET is kept.
                new Business().updatePruefungstermin(id, DateTime.Today.AddDays(3).AddHours(10), 1, 'T', 4020, "Linz", "Domplatz 2", "", "");
                Pruefungstermin termin = new Pruefungstermin(id);
                Assert.Equal("FSR_GESENDET", termin.FSRStatus);
                // Sub-item 1 of the list holds the time, now 10:00.
                Assert.Contains(Liste(), i => ((Pruefungstermin)i.Tag).PT_ID == id && i.SubItems[1].Text == "10:00");
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = kultur;
            }
        }

        [Fact]
        public void AnAppointmentOnTheSameDayWithTypeAndNumberIsADuplicateButNotOfItself()
        {
            DateTime tag = DateTime.Today.AddDays(20);
            // Day 20 at 09:00, type P, number 7.
            int id = NeuerTermin(tag.AddHours(9), 'P', 7);
            Business business = new Business();
            // 15:00 on the same day with the same type and number still matches, so the check
            // compares the day only; a different type (T) matches nothing.
            Assert.Equal(1, business.checkPruefungstermineWithDateAndNumber(tag.AddHours(15), 'P', 7).Tables[0].Rows.Count);
            Assert.Equal(0, business.checkPruefungstermineWithDateAndNumber(tag.AddHours(9), 'T', 7).Tables[0].Rows.Count);
            // The update check leaves out the appointment's own id, so the appointment is not a
            // duplicate of itself.
            Assert.Equal(0, business.getPruefungstermineWithParametersForUpdate(tag.AddHours(9), 'P', 7, id).Tables[0].Rows.Count);
        }

        /// <summary>
        /// Deleting needs a date of today or later and no changed attempt; a refusal shows a message,
        /// which the timer closes.
        /// </summary>
        [Fact]
        public void OnlyAFutureAppointmentWithoutChangedAttemptsIsDeleted()
        {
            int frei = NeuerTermin(DateTime.Today.AddDays(30), 'T', 1);
            int gestern = NeuerTermin(DateTime.Today.AddDays(-1), 'T', 1);
            int geaendert = NeuerTermin(DateTime.Today.AddDays(30), 'T', 2);
            // The attempt below needs an application; it takes the newest one through
            // max(Antrag_ID).
            Business.ExecuteNonQuery("INSERT INTO ANTRAG (Antragsnummer) VALUES ('T-DEL')");
            // A set PT_AENDERUNG_USER marks this appointment's attempt as changed, which blocks
            // its deletion.
            Business.ExecuteNonQuery("INSERT INTO PRUEFUNG_THEORIE (PT_ID, Antrag_ID, PT_AENDERUNG_USER) SELECT " + geaendert + ", max(Antrag_ID), 'pruefer' FROM ANTRAG");
            // Started before the delete because a refusal message is modal and would block the
            // call until it is closed.
            System.Windows.Forms.Timer timer = ModalBoxCloser.Start();
            new AppointmentListForm().DeleteAppointments(new List<Pruefungstermin> { new Pruefungstermin(frei), new Pruefungstermin(gestern), new Pruefungstermin(geaendert) }, false);
            timer.Stop();
            // frei is gone; yesterday's appointment and the one with a changed attempt are still
            // there.
            int[] uebrig = Termine().Cast<DataRow>().Select(r => (int)r["PT_ID"]).ToArray();
            Assert.DoesNotContain(frei, uebrig);
            Assert.Contains(gestern, uebrig);
            Assert.Contains(geaendert, uebrig);
        }
    }
}
