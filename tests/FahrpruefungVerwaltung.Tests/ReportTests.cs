/*
 * Checks two statistics reports by seeding appointments and theory exams straight into the
 * database, running each report and reading its printed page lines back. Pruefungen inserts one
 * appointment and, through generate_series, the requested number of exam rows tied to it, so each
 * test shapes exactly the counts it then asserts. The quota test adds a class and statistics rows
 * on top of those exams.
 */
using System.Collections;
using System.Linq;
using Xunit;

namespace FahrpruefungVerwaltung.Tests
{
    public class ReportTests
    {
        /// <summary>An appointment on the given day with that many exams the user supervised.</summary>
        private static void Pruefungen(string datum, int benutzerId, int anzahl)
        {
            // The CTE inserts the appointment and returns its key, which the second INSERT repeats
            // once per series value; anzahl 3 yields three exam rows for one appointment, all with
            // the same supervisor and application 1.
            Business.ExecuteNonQuery("WITH t AS (INSERT INTO PRUEFUNGSTERMIN (datum, NrProTag, typ) VALUES ('" + datum + "', 1, 'T') RETURNING PT_ID) " +
                "INSERT INTO PRUEFUNG_THEORIE (PT_ID, Antrag_ID, Aufsichtsperson) SELECT PT_ID, 1, " + benutzerId + " FROM t, generate_series(1, " + anzahl + ")");
        }

        [Fact]
        public void CountReportPrintsTheExamsPerTeacherOfThePeriodAndTheGrandTotal()
        {
            // Two users with role 1 give the report two teachers to group by.
            Business.ExecuteNonQuery("INSERT INTO FPVBENUTZER (BN_ID, BN_VORNAME, BN_NACHNAME, BN_ROLLE) VALUES (9001, 'Anna', 'Huber', 1), (9002, 'Paul', 'Maier', 1)");
            Pruefungen("1999-03-01", 9001, 3);
            // An afternoon exam on the period's last day must still count, while the one on the
            // following day (next line) must not, so the second teacher shows 4 and not 5.
            Pruefungen("1999-03-31 15:00", 9002, 4);
            Pruefungen("1999-04-01", 9002, 1);
            // Dates go in as day.month.year text; the time key set to the dry-run choice is what
            // the 'Trockentraining' assertion below relies on.
            DrivingTestCountReport report = new DrivingTestCountReport(new Hashtable { { "von_datum", "01.03.1999" }, { "bis_datum", "31.03.1999" }, { "von_uhrzeit", Business.TROCKEN_UEBUNG_AUSWAHL } });
            // Data is bound before Run so the pages are generated from these rows.
            report.BindReportData();
            report.Run();

            var lines = report.Document.Pages.SelectMany(p => p.Lines).ToList();
            // Teacher lines are the count, a tab, then last and first name, in this order: 3 for
            // the first teacher, 4 for the second.
            Assert.Equal(new[] { "3\tHuber Anna", "4\tMaier Paul" }, lines.Where(l => l.EndsWith(" Anna") || l.EndsWith(" Paul")));
            // The grand total line starts with 3 + 4 = 7.
            Assert.Contains(lines, l => l.StartsWith("7\t"));
            Assert.Contains(lines, l => l.Contains("01.03.1999 bis 31.03.1999"));
            Assert.Contains(lines, l => l.Contains("Trockentraining"));
        }

        [Fact]
        public void QuotaReportPrintsPassAndRepeaterSharesPerClass()
        {
            Business.ExecuteNonQuery("INSERT INTO KLASSEN (ID, Version, Kurzzeichen) VALUES (91, 1, 'AM')");
            Pruefungen("1998-06-10", 0, 4);
            // The newest exam becomes a second attempt, so one of four counts as a repeater (25
            // %); each exam gets a statistics row for class 91, and only even IDs get the
            // looked-up result text, so four consecutive IDs give two passes (50 %).
            Business.ExecuteNonQuery("UPDATE PRUEFUNG_THEORIE SET AntrittNr = 2 WHERE PTheorie_ID = (SELECT max(PTheorie_ID) FROM PRUEFUNG_THEORIE);" +
                "INSERT INTO PRUEFUNG_STATISTIK SELECT t.PTheorie_ID, 91, -1, CASE WHEN t.PTheorie_ID % 2 = 0 THEN '" + StringLookup.gr(-613151925) + "' ELSE 'x' END " +
                "FROM PRUEFUNG_THEORIE t JOIN PRUEFUNGSTERMIN p ON p.PT_ID = t.PT_ID WHERE p.datum = '1998-06-10'");
            QuotaStatisticsReport report = new QuotaStatisticsReport(new Hashtable { { "von_datum", "01.06.1998" }, { "bis_datum", "30.06.1998" } });
            report.LoadReportData();
            report.Run();

            var lines = report.Document.Pages.SelectMany(p => p.Lines).ToList();
            // The class line holds class, exam count, and passes and repeaters with their shares;
            // the next assertion finds the same figures as the total line without a class column.
            Assert.Contains("AM\t4\t2 (50 %)\t1 (25 %)", lines);
            Assert.Contains("4\t2 (50 %)\t1 (25 %)", lines);
        }
    }
}
