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
        internal static string MsgGeburtsdatumFehlerhaft { get { return "Das Geburtsdatum ist ungültig (TT.MM.JJJJ)."; } }
        internal static string Beurteilt { get { return "Beurteilt"; } }
        internal static string QAntragNummer { get { return "Der Antrag Nr."; } }
        internal static string QAntraegeNichtExportiert { get { return "konnte nicht exportiert werden. "; } }
        internal static string QAntragNaechsterExport { get { return "Soll mit dem nächsten Antrag fortgesetzt werden?"; } }
        internal static string QAntraegeExportieren { get { return "Anträge exportieren"; } }
        internal static string FPVExport { get { return "FPVExport_"; } }
        internal static string DoEndung { get { return ".xml"; } }
        internal static string Xml2Pfad { get { return "\\"; } }

        // FsoDataImporter

        // TransferForm
        internal static string Title1 { get { return "Datenaustausch mit dem Führerscheinregister"; } }
        internal static string RALRIVELInfoText3 { get { return "Die Zugangsdaten der Prüfstelle (Benutzer, Passwort, Zertifikat) sind unvollständig. Der Prüfungstermin kann nicht übermittelt werden."; } }
        internal static string RALRIVELInfoText5 { get { return "Die Zugangsdaten der Prüfstelle (Benutzer, Passwort, Zertifikat) sind unvollständig. Die Anträge können nicht abgerufen werden."; } }
        internal static string OSTAGANTRAGERROR1 { get { return "Es sind keine Standorte vorhanden. Bitte zuerst die Standorte abrufen (Initialisierung)."; } }
        internal static string OSTAGANTRAGERROR2 { get { return "Bitte wählen Sie einen Standort aus."; } }
        internal static string ButtonLabel1 { get { return "Übertragen"; } }
        internal static string BtnFromGARTELIX { get { return "Anträge abrufen"; } }
        internal static string button_bmp1 { get { return "Abbrechen"; } }
        internal static string button_bmp5 { get { return "Schließen"; } }
        internal static string XSDTargetNameSpace { get { return "http://www.fsr.example/fsofsr"; } }
        internal static string XSDNewTargetNameSpace { get { return "http://www.fsr.example/fsofsr/export"; } }

    }
}
