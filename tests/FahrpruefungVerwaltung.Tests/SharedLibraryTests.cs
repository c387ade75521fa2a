using System.IO;
using System.IO.Compression;
using GARTELIXUtility.XML;
using GARTELIXUtility.ZIP;
using Xunit;
using FsrExchange = GARTELIX_V3_8.XML_FPV.FSOFSRExchange;

namespace FahrpruefungVerwaltung.Tests
{
    /// <summary>
    /// The maker's XML and ZIP helpers, called the way the program calls them (AntragListForm and
    /// TransferForm write an application, VideoImportForm and FsoDataImporter read with a schema,
    /// ExamAttemptsForm reads the exam from a ZIP). Those program files are not in the build yet.
    /// </summary>
    public class SharedLibraryTests
    {
        private static readonly string Xsd = Path.Combine(Path.GetDirectoryName(typeof(SharedLibraryTests).Assembly.Location), "Antrag.xsd");

        [Fact]
        public void AnApplicationIsWrittenAndReadBackAgainstTheSchema()
        {
            FsrExchange.Antrag antrag = new FsrExchange.Antrag { Nummer = "A-17" };
            antrag.Person.NachName = "Huber";
            antrag.Person.Geschlecht = FsrExchange.Geschlecht.maennlich;
            antrag.Berufskraftfahrer = true;
            XMLValidationResult written = null;
            string xml = XMLTransport.getXMLStringForObject(antrag, Xsd, false, false, new XMLTransport.XmlStringReplacement("utf-16", "utf-8"), ref written);

            XMLValidationResult read = null;
            FsrExchange.Antrag back = (FsrExchange.Antrag)XMLTransport.getObjectFromXMLString(xml, Xsd, typeof(FsrExchange.Antrag), false, false, ref read);

            Assert.True(written.IsValid, written.ExceptionMessage);
            Assert.Contains("encoding=\"utf-8\"", xml);
            Assert.Contains("Geschlecht=\"männlich\"", xml);
            Assert.True(read.IsValid, read.ExceptionMessage);
            Assert.Equal("A-17", back.Nummer);
            Assert.Equal("Huber", back.Person.NachName);
            Assert.True(back.Berufskraftfahrer && back.__BerufskraftfahrerSpecified);
        }

        [Fact]
        public void ADocumentBreakingTheSchemaIsReportedInvalidWithItsMessage()
        {
            XMLValidationResult result = null;
            object antrag = XMLTransport.getObjectFromXMLString("<Antrag><Antragsteller NachName=\"Huber\" /></Antrag>", Xsd, typeof(FsrExchange.Antrag), ref result);

            Assert.False(result.IsValid);
            Assert.Contains("Nummer", result.ExceptionMessage);
            Assert.False(result.IsSignatureValid);
            Assert.NotNull(antrag);
        }

        [Fact]
        public void AnEntryOfAZipIsReadAsText()
        {
            string zip = Path.Combine(Path.GetTempPath(), "fpv-test-" + System.Guid.NewGuid() + ".zip");
            using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            using (StreamWriter writer = new StreamWriter(archive.CreateEntry("Pruefung.xml").Open()))
            {
                writer.Write("<ExamQuery Antragsnummer=\"Ä-1\" />");
            }
            try
            {
                Assert.Equal("<ExamQuery Antragsnummer=\"Ä-1\" />", ZIPArchivUtility.getFileContentAsString(zip, "Pruefung.xml"));
                Assert.Throws<FileNotFoundException>(() => ZIPArchivUtility.getFileContentAsString(File.ReadAllBytes(zip), "fehlt.xml"));
            }
            finally
            {
                File.Delete(zip);
            }
        }
    }
}
