// Stand-in for DataDynamics.ActiveReports.Export.Pdf.PdfExport (ActiveReports 3): writes the
// document's page lines as a plain PDF, A4 pages in 10 pt Helvetica (Latin-1), a long page running
// on over more PDF pages.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace DataDynamics.ActiveReports.Export.Pdf
{
    public class PdfExport
    {
        private const int LinesPerPage = 60;

        /// <summary>
        /// Unlike the ActiveReports PdfExport, which renders each laid-out page with its fonts,
        /// lines and pictures, this stub writes only the pages' text lines, 60 to an A4 sheet, in
        /// 10 pt Helvetica.
        /// </summary>
        public void Export(global::DataDynamics.ActiveReports.Document.Document document, string filePath)
        {
            var sheets = new List<List<string>>();
            foreach (var page in document.Pages)
                for (int i = 0; i == 0 || i < page.Lines.Count; i += LinesPerPage)
                    sheets.Add(page.Lines.Skip(i).Take(LinesPerPage).ToList());

            var objects = new List<string> { "", "<< /Type /Catalog /Pages 2 0 R >>", "",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>" };
            var kids = new StringBuilder();
            foreach (var sheet in sheets)
            {
                var text = new StringBuilder("BT /F1 10 Tf 12 TL 50 800 Td\n");
                foreach (string line in sheet)
                    text.Append("(" + line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\t", "   ") + ") '\n");
                text.Append("ET");
                objects.Add("<< /Length " + Latin1.GetByteCount(text.ToString()) + " >>\nstream\n" + text + "\nendstream");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (objects.Count - 1) + " 0 R >>");
                kids.Append((objects.Count - 1) + " 0 R ");
            }
            objects[2] = "<< /Type /Pages /Kids [" + kids + "] /Count " + sheets.Count + " >>";

            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 1; i < objects.Count; i++)
            {
                offsets.Add(Latin1.GetByteCount(pdf.ToString()));
                pdf.Append(i + " 0 obj\n" + objects[i] + "\nendobj\n");
            }
            int xref = Latin1.GetByteCount(pdf.ToString());
            pdf.Append("xref\n0 " + objects.Count + "\n0000000000 65535 f \n");
            foreach (int offset in offsets)
                pdf.Append(offset.ToString("D10") + " 00000 n \n");
            pdf.Append("trailer\n<< /Size " + objects.Count + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            File.WriteAllBytes(filePath, Latin1.GetBytes(pdf.ToString()));
        }

        private static readonly Encoding Latin1 = Encoding.GetEncoding("iso-8859-1");
    }
}
