/*
 * Runs the service screens against the database and the FPV service. A backup must contain a
 * system parameter written just before it. The update dialog must end OK when the stored version
 * is already the one asked for. The pool statistics must count only attempts in the chosen month,
 * and the pool printout form must pass on its language filter.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FahrpruefungVerwaltung.Tests
{
    /// <summary>Service screens: backup and database update through the FPV service (test.sh starts it), pool statistics.</summary>
    public class ServiceTests
    {
        [Fact]
        public void BackupFileHoldsTheDatabaseRows()
        {
            // A parameter with a distinctive value, so the dump can be searched for it as
            // tab-separated columns.
            InstanceSettings.InternalBusiness.UpdateSystemparameterByName(null, "Sicherungstest", "FPV", "Inhalt-4711");
            // The service returns only the file name; the file lies under ProgramPath and
            // BackupPathDB.
            string name = new FahrpruefungWebService().FSOGenerateBackup(string.Empty);
            string text = File.ReadAllText(Path.Combine(InstanceSettings.ProgramPath, InstanceSettings.BackupPathDB, name));
            Assert.Contains("Sicherungstest\tFPV\tInhalt-4711", text);
        }

        [Fact]
        public void DatabaseUpdateEndsOkWhenTheStoredVersionIsTheRequestedOne()
        {
            using (DatabaseUpdateForm form = new DatabaseUpdateForm("9.8.7"))
            {
                // ShowDialog must return OK, and afterwards VERSION in group PRUEFUNG holds 9.8.7.
                Assert.Equal(DialogResult.OK, form.ShowDialog());
            }
            Assert.Equal("9.8.7", new Business().getSpecifiedSystemParameterAsString("VERSION", "PRUEFUNG"));
        }

        [Fact]
        public void PoolStatisticsCountOnlyExamsOfTheChosenPeriod()
        {
            // Only attempt 7901 (5 March) is in the March period; 7902 (April) is not. In March,
            // 7501 scored 3 and 7502 scored 0, each used once, against the class's BewertHaupt of
            // 3. 7503 is not Zivil and must not appear.
            Business.ExecuteNonQuery("INSERT INTO SCHWIERIGKEITSKLASSEN (ID, Version, BewertHaupt) VALUES (71, 1, 3);"
                + "INSERT INTO FRAGEN (ID, Version, Bezeichnung, Schwierigkeitsklasse_ID, Zivil) VALUES (7501, 1, 'Vorrang', 71, true), (7502, 1, 'Überholen', 71, true), (7503, 1, 'Tarnung', 71, false);"
                + "INSERT INTO PRUEFUNG_THEORIE (PTheorie_ID, PT_ID, Antrag_ID, Begin_Theorie) VALUES (7901, 1, 1, '2024-03-05 09:00'), (7902, 1, 1, '2024-04-10 09:00');"
                + "INSERT INTO PRUEFUNGSFRAGE (PTheorie_ID, Fragen_ID, Punkte) VALUES (7901, 7501, 3), (7901, 7502, 0), (7901, 7503, 3), (7902, 7501, 0), (7902, 7501, 3);");
            Hashtable filter = new Hashtable();
            // The dates are passed as short date strings of the current culture.
            filter.Add(StringLookup.gr(-613067534), new DateTime(2024, 3, 1).ToShortDateString());
            filter.Add(StringLookup.gr(-613067543), new DateTime(2024, 3, 31).ToShortDateString());
            StatistikFragenReport report = new StatistikFragenReport(filter);
            report.Populate(true);
            report.Run();
            // The check reads the text lines from every page of the finished document.
            string[] lines = report.Document.Pages.SelectMany(p => p.Lines).ToArray();
            Assert.Contains("7501\t3\t3\tVorrang\t1", lines);
            Assert.Contains("7502\t0\t3\tÜberholen\t1", lines);
            Assert.DoesNotContain(lines, l => l.Contains("Tarnung"));
        }

        /// <summary>The pool printout's filter form hands on a ticked language filter (here with no printer, as a PDF).</summary>
        [Fact]
        public void ATickedLanguageFilterIsHandedOn()
        {
            // A refusal shows a message, which the timer closes.
            System.Windows.Forms.Timer timer = ModalBoxCloser.Start();
            using (DrivingTestForm form = new DrivingTestForm("Ziviler Fragenpool"))
            {
                form.Show();
                ((RadioButton)form.Controls.Find("rbPDF", true)[0]).Checked = true;
                ((CheckBox)form.Controls.Find("chkLanguage", true)[0]).Checked = true;
                ((Button)form.Controls.Find("btnOK", true)[0]).PerformClick();
                // With the PDF option and the language box ticked, OK closes the form, and the
                // selections must include Sprache.
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.True(form.GetSelections().ContainsKey("Sprache"));
            }
            // Stopped only after the form is disposed, so any message it raised has been closed.
            timer.Stop();
        }
    }
}
