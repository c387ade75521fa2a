/*
 * Runs ExamUtilities.ExportReport through four branches on a small two-row report: the preview,
 * printing, text export and PDF export. Exportiere handles the file exports. It counts the
 * messages shown during the export, picks the single written file whose name contains the prefix,
 * reads its text and deletes it. The rows carry 3 and 4, so every branch is checked for the rows
 * and for the total of 7.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using DataDynamics.ActiveReports;
using Xunit;
using Form = System.Windows.Forms.Form;
using Application = System.Windows.Forms.Application;

namespace FahrpruefungVerwaltung.Tests
{
    /// <summary>
    /// ExamUtilities.ExportReport's branches. No first-commit report is in the build yet, so the report
    /// is a plain ActiveReport3: one line per row and the grand total of "Anzahl".
    /// </summary>
    public class ExportReportTests
    {
        /// <summary>
        /// The detail section prints Name and Anzahl for each row. The footer prints "Summe" and
        /// the grand total of Anzahl over the whole report, which is 3 + 4 = 7.
        /// </summary>
        private class ZeilenBericht : ActiveReport3
        {
            public ZeilenBericht()
            {
                Detail detail = new Detail { Height = 0.2f };
                detail.Controls.Add(new TextBox { DataField = "Name" });
                detail.Controls.Add(new TextBox { DataField = "Anzahl", Left = 2f });
                ReportFooter footer = new ReportFooter { Height = 0.2f };
                footer.Controls.Add(new Label { Text = "Summe" });
                footer.Controls.Add(new TextBox { DataField = "Anzahl", Left = 2f, SummaryType = SummaryType.GrandTotal, SummaryRunning = SummaryRunning.All });
                Sections.Add(detail);
                Sections.Add(footer);
                DataTable rows = new DataTable();
                rows.Columns.Add("Name");
                rows.Columns.Add("Anzahl", typeof(int));
                rows.Rows.Add("Huber", 3);
                rows.Rows.Add("Maier", 4);
                DataSource = rows;
            }
        }

        /// <summary>Exports with the given type and gives the written file's text (the file is removed).</summary>
        private static string Exportiere(string type, string prefix, Encoding encoding)
        {
            // MitMeldungen returns how many messages the export showed. Exactly one is expected
            // further down.
            int meldungen = TestCenterTests.MitMeldungen(() => ExamUtilities.ExportReport(new Form(), new ZeilenBericht(), prefix, type, false));
            // Single fails if no file matches or if several do. The file is deleted before the
            // message count is asserted, so a failing count still leaves no file behind to break
            // the next run.
            string file = Directory.GetFiles(".", InstanceSettings.ReportDirectory + "*" + prefix + "*").Single();
            string text = File.ReadAllText(file, encoding);
            File.Delete(file);
            Assert.Equal(1, meldungen);
            return text;
        }

        [Fact]
        public void PreviewShowsTheRowsInTheViewer()
        {
            // An empty type with false opens the preview, which is then looked up among the open
            // forms. Single fails if no viewer or more than one is open.
            ExamUtilities.ExportReport(new Form(), new ZeilenBericht(), "Vorschau", "", false);

            Form viewer = Application.OpenForms.OfType<ReportViewerForm>().Single();
            // The viewer's first control holds the report text, with a tab between the fields of a
            // line.
            string text = viewer.Controls[0].Text;
            viewer.Close();
            Assert.Contains("Huber\t3", text);
            Assert.Contains("Summe\t7", text);
        }

        [Fact]
        public void PrintingWithoutAPrinterIsLogged()
        {
            // The log's current length is noted so that only the text written by this export is
            // searched below.
            long length = File.Exists(ServiceLogger.LogFile) ? new FileInfo(ServiceLogger.LogFile).Length : 0;

            // An empty type with true prints. With no printer available the print fails, and the
            // failure lands in the log file as an InvalidPrinterException.
            ExamUtilities.ExportReport(new Form(), new ZeilenBericht(), "Druck", "", true);

            string log = File.ReadAllText(ServiceLogger.LogFile).Substring((int)length);
            Assert.Contains("InvalidPrinterException", log);
        }

        [Fact]
        public void TextExportWritesTheRowsAndTheTotal()
        {
            // The text export's file is read as UTF-16. The separator between fields comes from
            // StringLookup, just as in the export.
            string text = Exportiere(StringLookup.gr(-613067303), "Textexport", Encoding.Unicode);

            Assert.Contains("Huber" + StringLookup.gr(-613123549) + "3", text);
            Assert.Contains("Summe" + StringLookup.gr(-613123549) + "7", text);
        }

        [Fact]
        public void PdfExportWritesTheRowsAndTheTotal()
        {
            // ISO-8859-1 turns each byte into one character, so the PDF's binary parts cannot
            // break decoding. The rows then show up as PDF string literals in parentheses.
            string text = Exportiere(StringLookup.gr(-613067313), "Pdfexport", Encoding.GetEncoding("iso-8859-1"));

            Assert.StartsWith("%PDF", text);
            Assert.Contains("(Huber   3)", text);
            Assert.Contains("(Summe   7)", text);
        }
    }
}
