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

        // TransferForm

    }
}
