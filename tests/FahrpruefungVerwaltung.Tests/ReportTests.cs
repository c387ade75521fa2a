using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using DataDynamics.ActiveReports.Export.Text;
using Xunit;

/// <summary>
/// Test data for the first-commit DrivingTestCountReport, compiled into this project while the
/// program leaves the report out: its data-layer call hands back the table a test sets. Goes when
/// the program's Business has GetAnzahlPruefungenZeitraum (then the rows come from the database).
/// </summary>
public class Business
{
    public static string TROCKEN_UEBUNG_AUSWAHL = "Trocken";
    public static DataTable Zeilen;

    public DataSet GetAnzahlPruefungenZeitraum(Hashtable parameters)
    {
        DataSet ds = new DataSet();
        ds.Tables.Add(Zeilen.Copy());
        return ds;
    }
}

namespace FahrpruefungVerwaltung.Tests
{
    public class ReportTests
    {
        private static DrivingTestCountReport RunCountReport()
        {
            Business.Zeilen = new DataTable();
            Business.Zeilen.Columns.Add("Anzahl", typeof(int));
            Business.Zeilen.Columns.Add("Lehrer");
            Business.Zeilen.Rows.Add(3, "Huber");
            Business.Zeilen.Rows.Add(4, "Maier");
            DrivingTestCountReport report = new DrivingTestCountReport(new Hashtable { { "von_datum", "01.03.2024" }, { "bis_datum", "31.03.2024" }, { "von_uhrzeit", "Trocken" } });
            report.BindReportData();
            report.Run();
            return report;
        }

        [Fact]
        public void CountReportPrintsEveryRowTheFiltersAndTheGrandTotal()
        {
            var lines = RunCountReport().Document.Pages.SelectMany(p => p.Lines).ToList();

            Assert.Contains("3\tHuber", lines);
            Assert.Contains("4\tMaier", lines);
            Assert.Contains(lines, l => l.StartsWith("7\t"));
            Assert.Contains(lines, l => l.Contains("01.03.2024 bis 31.03.2024"));
            Assert.Contains(lines, l => l.Contains("Trockentraining"));
        }

        [Fact]
        public void TextExportWritesTheReportRows()
        {
            string file = Path.GetTempFileName();
            TextExport export = new TextExport { Encoding = Encoding.Unicode, TextDelimiter = ";" };
            export.Export(RunCountReport().Document, file);

            string text = File.ReadAllText(file, Encoding.Unicode);
            File.Delete(file);
            Assert.Contains("3;Huber", text);
            Assert.Contains("4;Maier", text);
        }
    }
}
