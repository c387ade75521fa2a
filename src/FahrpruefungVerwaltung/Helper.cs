namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Texts the program stores with its system parameters.
    /// </summary>
    public static class Helper
    {
        public const string SYSPARAM_INFORMATION_FRAGESTDATUM = "Stand des Fragenkatalogs (Datum) nach dem letzten Import";
    }
}
