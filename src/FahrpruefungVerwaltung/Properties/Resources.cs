namespace FahrpruefungVerwaltung.Properties
{
    /// <summary>
    /// The program's string resources.
    /// </summary>
    internal static class Resources
    {
        // Reports
        internal static string PRUEFUNG_TYPE_THEORIE { get { return "Theorieprüfung"; } }
        internal static string PRUEFUNG_TYPE_PRAXIS { get { return "Praxisprüfung"; } }

        // AntragListForm

        // FsoDataImporter
        internal static string HttpWebRequestTimedOut { get { return "The operation has timed out"; } } // the framework's text of a timed-out request, as the central service answers it
        internal static string Export_Main_ciphertextErr { get { return "Die Antwort des Prüfungsservers konnte nicht gelesen werden."; } }
        internal static string Export_Main_ContactEMail { get { return "Bitte wenden Sie sich per E-Mail an den Support."; } }
        internal static string Export_Main_noFurtherConnection { get { return "Es wird keine weitere Verbindung aufgebaut."; } }
        internal static string Fehler { get { return "Fehler"; } }
        internal static string Export_Main_ServiceInfoTitle { get { return "Datenabgleich mit dem Prüfungsserver"; } }
        internal static string Maximalseriennummer { get { return "Maximalseriennummer: "; } }
        internal static string Export_Main_MaximalSeriennummerNeedsToBeANumber { get { return " (die Maximalseriennummer muss eine Zahl sein)"; } }
        internal static string Export_Main_ListQueryFailed { get { return "Die Abfrage der Listen vom Prüfungsserver ist fehlgeschlagen."; } }
        internal static string Export_Main_ZaehlerFehlerAbfrageFPV_2 { get { return "Fehler bei der Abfrage"; } }
        internal static string Export_Main_XMLListZIPFileDoesNotExit { get { return "Die Abfrageliste des Prüfungsservers ist ungültig."; } }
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

    }
}
