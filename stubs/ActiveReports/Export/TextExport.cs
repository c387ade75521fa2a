// Stand-in for DataDynamics.ActiveReports.Export.Text.TextExport (ActiveReports 3): writes the
// document's page lines to a text file, the fields of a line separated by TextDelimiter.
using System.IO;
using System.Text;

namespace DataDynamics.ActiveReports.Export.Text
{
    public class TextExport
    {
        public Encoding Encoding { get; set; } = Encoding.UTF8;
        public string TextDelimiter { get; set; } = "\t";

        public void Export(global::DataDynamics.ActiveReports.Document.Document document, string filePath)
        {
            using (var writer = new StreamWriter(filePath, false, Encoding))
                foreach (var page in document.Pages)
                    foreach (string line in page.Lines)
                        writer.WriteLine(line.Replace("\t", TextDelimiter));
        }
    }
}
