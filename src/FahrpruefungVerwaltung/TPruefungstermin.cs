namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Spaltennamen der Tabelle PRUEFUNGSTERMIN.
    /// </summary>
    public static class TPruefungstermin
    {
        public const string ColumnID = "PT_ID";
        public const string Column2 = "datum";
    }
}
