using System.IO;
using GARTELIXUtility.XML;
using Xunit;
using FsrExchange = GARTELIX_V3_8.XML_FPV.FSOFSRExchange;

namespace FahrpruefungVerwaltung.Tests
{
    /// <summary>
    /// A document read against its schema, checked the way ExamExportForm checks it
    /// (PruefungUtil.CheckValidationResult). Writing and reading back with validation and a ZIP's
    /// entry as text are covered through DriveBrowserForm (MediumTests) and the exports.
    /// </summary>
    public class SharedLibraryTests
    {
        private static readonly string Xsd = Path.Combine(Path.GetDirectoryName(typeof(SharedLibraryTests).Assembly.Location), "Antrag.xsd");

        [Fact]
        public void ADocumentBreakingTheSchemaIsReportedInvalidWithItsMessage()
        {
            XMLValidationResult result = null;
            XMLTransport.getObjectFromXMLString("<Antrag><Antragsteller NachName=\"Huber\" /></Antrag>", Xsd, typeof(FsrExchange.Antrag), ref result);

            Assert.False(PruefungUtil.CheckValidationResult(result, false));
            Assert.Equal(1L, Business.ExecuteScalar("SELECT count(*) FROM log WHERE quelle = 'PruefungUtil.CheckValidationResult' AND meldung LIKE '%Nummer%'"));
        }
    }
}
