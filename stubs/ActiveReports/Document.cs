// Stand-in for DataDynamics.ActiveReports.Document (ActiveReports 3): the run report's pages, here
// the lines of visible text of each page, and printing those lines through a PrintDocument.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;

namespace DataDynamics.ActiveReports.Document
{
    public class Document
    {
        public string Name { get; set; }
        public PagesCollection Pages { get; } = new PagesCollection();
        public PrintDocument Printer { get; private set; } = new PrintDocument();

        /// <summary>Drops the printer settings of an earlier print: a new PrintDocument.</summary>
        public void ResetPrinter()
        {
            Printer = new PrintDocument();
        }

        /// <summary>
        /// Prints the pages' lines to Printer's printer, each page on a new sheet (a long page runs
        /// on over more sheets). No dialog is shown: the only callers pass false for both.
        /// </summary>
        public void Print(bool showPrintDialog, bool showPrintProgressDialog)
        {
            var lines = new Queue<string>(Pages.SelectMany(p => p.Lines.Concat(new[] { "\f" })));
            Printer.DocumentName = Name;
            PrintPageEventHandler printPage = (sender, e) =>
            {
                using (var font = new Font(FontFamily.GenericMonospace, 9f))
                {
                    float y = e.MarginBounds.Top;
                    while (lines.Count > 0 && y + font.GetHeight(e.Graphics) <= e.MarginBounds.Bottom)
                    {
                        string line = lines.Dequeue();
                        if (line == "\f")
                            break;
                        e.Graphics.DrawString(line.Replace("\t", "   "), font, Brushes.Black, e.MarginBounds.Left, y);
                        y += font.GetHeight(e.Graphics);
                    }
                    e.HasMorePages = lines.Count > 0;
                }
            };
            Printer.PrintPage += printPage;
            try
            {
                Printer.Print();
            }
            finally
            {
                Printer.PrintPage -= printPage;
            }
        }
    }

    public class PagesCollection : List<Page> { }

    /// <summary>One page: the texts of its printed sections, one string per row, fields tab-separated.</summary>
    public class Page
    {
        public List<string> Lines { get; } = new List<string>();
    }
}
