/*
 * Serves the program's user-visible texts as fixed German literals behind read-only properties,
 * grouped by the screen or component that shows them. Each getter returns the same text on every
 * call, so changing a wording means changing the literal here.
 */
namespace FahrpruefungVerwaltung.Properties
{
    /// <summary>
    /// The program's string resources.
    /// </summary>
    internal static class Resources
    {
        // Reports
        internal static string PRUEFUNG_TYPE_THEORIE { get { return "Theorieprüfung"; } }
        /// <summary>
        /// The report's label for the practical exam, the counterpart of PRUEFUNG_TYPE_THEORIE.
        /// </summary>
        internal static string PRUEFUNG_TYPE_PRAXIS { get { return "Praxisprüfung"; } }

        // AntragListForm
        internal static string MsgGeburtsdatumFehlerhaft { get { return "Das Geburtsdatum ist ungültig (TT.MM.JJJJ)."; } }
        internal static string Beurteilt { get { return "Beurteilt"; } }
        /// <summary>
        /// QAntragNummer, QAntraegeNichtExportiert and QAntragNaechsterExport read as one question
        /// when set one after another, with the application number between the first two. The
        /// second text ends with a space, so the third needs none.
        /// </summary>
        internal static string QAntragNummer { get { return "Der Antrag Nr."; } }
        internal static string QAntraegeNichtExportiert { get { return "konnte nicht exportiert werden. "; } }
        internal static string QAntragNaechsterExport { get { return "Soll mit dem nächsten Antrag fortgesetzt werden?"; } }
        internal static string QAntraegeExportieren { get { return "Anträge exportieren"; } }
        /// <summary>
        /// FPVExport ends with an underscore and DoEndung is the extension with its dot, so a name
        /// put between them gives, for example, FPVExport_17.xml.
        /// </summary>
        internal static string FPVExport { get { return "FPVExport_"; } }
        internal static string DoEndung { get { return ".xml"; } }
        /// <summary>
        /// A single backslash, the Windows path separator; the C# literal doubles it only as an
        /// escape.
        /// </summary>
        internal static string Xml2Pfad { get { return "\\"; } }

        // FsoDataImporter
        internal static string HttpWebRequestTimedOut { get { return "The operation has timed out"; } } // the framework's text of a timed-out request, as the central service answers it
        internal static string Export_Main_ciphertextErr { get { return "Die Antwort des Prüfungsservers konnte nicht gelesen werden."; } }
        internal static string Export_Main_ContactEMail { get { return "Bitte wenden Sie sich per E-Mail an den Support."; } }
        internal static string Export_Main_noFurtherConnection { get { return "Es wird keine weitere Verbindung aufgebaut."; } }
        internal static string Fehler { get { return "Fehler"; } }
        internal static string Export_Main_ServiceInfoTitle { get { return "Datenabgleich mit dem Prüfungsserver"; } }
        /// <summary>
        /// This text ends with ": " and the next one starts with a space, so a value can follow the
        /// first, and the second can follow the value, without added spacing.
        /// </summary>
        internal static string Maximalseriennummer { get { return "Maximalseriennummer: "; } }
        internal static string Export_Main_MaximalSeriennummerNeedsToBeANumber { get { return " (die Maximalseriennummer muss eine Zahl sein)"; } }
        internal static string Export_Main_ListQueryFailed { get { return "Die Abfrage der Listen vom Prüfungsserver ist fehlgeschlagen."; } }
        internal static string Export_Main_ZaehlerFehlerAbfrageFPV_2 { get { return "Fehler bei der Abfrage"; } }
        internal static string Export_Main_XMLListZIPFileDoesNotExit { get { return "Die Abfrageliste des Prüfungsservers ist ungültig."; } }
        /// <summary>
        /// A prefix ending in a space, followed by the message it introduces.
        /// </summary>
        internal static string Missingerror { get { return "Fehler: "; } }
        internal static string Export_Main_XMLUserDoesNotExit { get { return "Die Benutzerliste des Prüfungsservers ist ungültig."; } }
        internal static string FehleraktiveBenutzer { get { return "Fehler bei der Liste der aktiven Benutzer"; } }
        internal static string ServiceFehler { get { return "Servicefehler"; } }
        internal static string Export_Main_CouldNotUnzip { get { return "Das Importarchiv konnte nicht entpackt werden."; } }
        internal static string Export_Main_ServicePSSErr { get { return "Beim Datenabgleich mit dem Prüfungsserver ist ein Fehler aufgetreten."; } }
        internal static string NachrichtService { get { return "Nachricht vom Service"; } }
        internal static string CaptionTitle { get { return "Datenabgleich"; } }
        internal static string Export_isErrorMessageFromPS_PSS_Error { get { return "Fehlermeldung des Prüfungsservers"; } }

        // TransferForm
        internal static string Title1 { get { return "Datenaustausch mit dem Führerscheinregister"; } }
        /// <summary>
        /// RALRIVELInfoText3 and RALRIVELInfoText5 share their first sentence and differ only in
        /// what cannot be done: sending the exam date or fetching the applications.
        /// </summary>
        internal static string RALRIVELInfoText3 { get { return "Die Zugangsdaten der Prüfstelle (Benutzer, Passwort, Zertifikat) sind unvollständig. Der Prüfungstermin kann nicht übermittelt werden."; } }
        internal static string RALRIVELInfoText5 { get { return "Die Zugangsdaten der Prüfstelle (Benutzer, Passwort, Zertifikat) sind unvollständig. Die Anträge können nicht abgerufen werden."; } }
        /// <summary>
        /// The first text asks for locations to be fetched when none exist, and the second asks for
        /// one to be picked when some do.
        /// </summary>
        internal static string OSTAGANTRAGERROR1 { get { return "Es sind keine Standorte vorhanden. Bitte zuerst die Standorte abrufen (Initialisierung)."; } }
        internal static string OSTAGANTRAGERROR2 { get { return "Bitte wählen Sie einen Standort aus."; } }
        internal static string ButtonLabel1 { get { return "Übertragen"; } }
        internal static string BtnFromGARTELIX { get { return "Anträge abrufen"; } }
        internal static string button_bmp1 { get { return "Abbrechen"; } }
        internal static string button_bmp5 { get { return "Schließen"; } }
        /// <summary>
        /// The two namespace URIs differ only by the extra export path segment. XML namespaces
        /// compare as exact strings, so a document under one does not match a schema written for
        /// the other.
        /// </summary>
        internal static string XSDTargetNameSpace { get { return "http://www.fsr.example/fsofsr"; } }
        internal static string XSDNewTargetNameSpace { get { return "http://www.fsr.example/fsofsr/export"; } }

    }
}
