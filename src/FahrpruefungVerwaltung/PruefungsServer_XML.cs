namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Column names of the tables the XML exchange reads.
    /// </summary>
    public static class PruefungsServer_XML
    {
        /// <summary>Test centre (PRUEFSTELLE): its number and name.</summary>
        public static class TPruefstelle_Data2
        {
            public const string Nummer = "Pruefstellennummer";
            public const string Name = "PL_NAME";
        }

        /// <summary>Catalogue tables with id and short name (KLASSEN, SCHWIERIGKEITSKLASSEN).</summary>
        public static class TKlassen
        {
            public const string ID = "ID";
            public const string Kurzzeichen = "Kurzzeichen";
        }
    }
}
