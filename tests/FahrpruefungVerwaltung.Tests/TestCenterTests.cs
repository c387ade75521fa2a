/*
 * Drives the test-centre edit form by reflection, setting its private controls and invoking its
 * private load and click handlers directly, then checks the PRUEFSTELLE table through Business.
 * The constructor empties that table, and since xUnit creates a new instance per test, each test
 * begins with no row. Feld and Aufruf are helpers also used elsewhere; MitMeldungen counts and
 * closes modal message boxes from a timer while the action runs, so refusals that show a box can
 * be counted without blocking. Several tests expect an ArgumentException once the form or
 * ExamUtilities read a stored row.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FahrpruefungVerwaltung.Tests
{
    /// <summary>TestCenterEditForm through its own load and save handlers; each test starts without a test centre.</summary>
    public class TestCenterTests
    {
        private readonly Business business = new Business();

        public TestCenterTests()
        {
            Business.ExecuteNonQuery("DELETE FROM PRUEFSTELLE");
        }

        internal static T Feld<T>(object form, string name)
        {
            // A wrong field name makes GetField return null, so the cast call then throws
            // NullReferenceException.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        internal static void Aufruf(object form, string name)
        {
            try
            {
                // Handlers take sender and EventArgs, so null and EventArgs.Empty are passed.
                form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            }
            catch (TargetInvocationException ex)
            {
                // Rethrows the handler's own exception so Assert.Throws sees ArgumentException
                // rather than the reflection wrapper; the rethrow resets its stack trace.
                throw ex.InnerException;
            }
        }

        /// <summary>Runs action, closing the modal message boxes it shows; gives their number.</summary>
        internal static int MitMeldungen(Action action)
        {
            int meldungen = 0;
            using (Timer timer = new Timer { Interval = 200 })
            {
                // Ticks only fire while messages are pumped, as a message box's modal loop does;
                // each tick closes at most one modal form, and break stops the loop before
                // OpenForms changes under it.
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                        if (f.Modal) { meldungen++; f.Close(); break; }
                };
                timer.Start();
                action();
            }
            // The using block has disposed the timer, so no further tick can change the count.
            return meldungen;
        }

        private TestCenterEditForm NeueMaske()
        {
            TestCenterEditForm form = new TestCenterEditForm();
            // Baseline values the first test expects stored unchanged; the other tests alter one
            // field from here.
            Feld<TextBox>(form, "nameTextBox").Text = "Prüfstelle Linz";
            Feld<TextBox>(form, "streetTextBox").Text = "Hauptplatz 1";
            Feld<ComboBox>(form, "postalCodeCombo").Text = "4040";
            Feld<TextBox>(form, "cityTextBox").Text = "Linz";
            Feld<TextBox>(form, "accessUserTextBox").Text = "pruefer";
            // Option 2 is expected to land in ExportPruefliste as true, while AutoRefresh stays
            // false.
            Feld<CheckBox>(form, "option2CheckBox").Checked = true;
            return form;
        }

        [Fact]
        public void SaveWritesTheTestCentreAndReopeningStopsAtTheHiddenColumnNames()
        {
            Aufruf(NeueMaske(), "OkButton_Click");

            DataRow row = business.GetAllFromPruefstelle().Tables[0].Rows[0];
            Assert.Equal("Prüfstelle Linz", row["PL_NAME"]);
            Assert.Equal("Hauptplatz 1", row["STRASSE"]);
            Assert.Equal("4040", row["PLZ"]);
            Assert.Equal("Linz", row["ORT"]);
            Assert.Equal("pruefer", row["LOGIN"]);
            Assert.Equal(true, row["ExportPruefliste"]);
            Assert.Equal(false, row["AutoRefresh"]);
            // The form reads the stored row under hidden column names (placeholders), so reopening fails there.
            Assert.Throws<ArgumentException>(() => Aufruf(new TestCenterEditForm(), "TestCenterEditForm_Load"));
        }

        [Fact]
        public void SavingOverAStoredTestCentreStopsAtTheHiddenKeyColumn()
        {
            Aufruf(NeueMaske(), "OkButton_Click");
            TestCenterEditForm form = NeueMaske();
            Feld<TextBox>(form, "streetTextBox").Text = "Landstraße 2";

            // The second save throws, and the stored street is still the first one.
            Assert.Throws<ArgumentException>(() => Aufruf(form, "OkButton_Click"));
            Assert.Equal("Hauptplatz 1", business.GetAllFromPruefstelle().Tables[0].Rows[0]["STRASSE"]);
        }

        [Fact]
        public void AutoRefreshWithoutAPositiveIntervalIsRefused()
        {
            TestCenterEditForm form = NeueMaske();
            Feld<CheckBox>(form, "autoRefreshCheckBox").Checked = true;
            // An interval of 0 is not positive, so the save shows one message and writes no row.
            Feld<TextBox>(form, "intervalTextBox").Text = "0";

            Assert.Equal(1, MitMeldungen(() => Aufruf(form, "OkButton_Click")));
            Assert.Equal(0, business.GetAllFromPruefstelle().Tables[0].Rows.Count);
        }

        [Fact]
        public void ANonNumericPostcodeIsRefused()
        {
            TestCenterEditForm form = NeueMaske();
            // Letters in the postcode are refused the same way: one message, no row.
            Feld<ComboBox>(form, "postalCodeCombo").Text = "Linz";

            Assert.Equal(1, MitMeldungen(() => Aufruf(form, "OkButton_Click")));
            Assert.Equal(0, business.GetAllFromPruefstelle().Tables[0].Rows.Count);
        }

        [Fact]
        public void ChoosingAPostcodeStopsAtTheHiddenPlaceColumn()
        {
            TestCenterEditForm form = NeueMaske();
            // Fills the postcode list so 1010 can be found; selecting it runs the change handler,
            // which throws.
            form.ReloadCityLists();
            ComboBox combo = Feld<ComboBox>(form, "postalCodeCombo");

            Assert.Throws<ArgumentException>(() => combo.SelectedIndex = combo.FindStringExact("1010"));
        }

        [Fact]
        public void TheTimerRuleStopsAtTheHiddenColumnNamesOfAStoredTestCentre()
        {
            Timer timer = new Timer { Interval = 1000 };
            // With no stored test centre the timer stays disabled.
            ExamUtilities.ConfigureTimer(business, timer);
            Assert.False(timer.Enabled);

            Aufruf(NeueMaske(), "OkButton_Click");
            Assert.Throws<ArgumentException>(() => ExamUtilities.ConfigureTimer(business, timer));
            // The failed call leaves the interval at 1000.
            Assert.Equal(1000, timer.Interval);
        }
    }
}
