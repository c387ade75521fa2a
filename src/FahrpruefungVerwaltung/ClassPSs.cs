namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// File names of the catalogue and user import from the central service (PS): the schemas of its answers
    /// (in the XSD folder, named after the service calls) and the downloaded archive in the export folder.
    /// </summary>
    public static class ClassPSs
    {
        public const string XsdPath = "FSOGetQueryListSection.xsd";
        public const string XsdPath_Benutzerabfrage = "FSOGetOfflineActiveUserListSection.xsd";
        /// <summary>The schema shipped with the program, copied over the other when the user list fails the check.</summary>
        public const string XsdPath_Benutzerabfrage_local = "FSOGetOfflineActiveUserListSection_local.xsd";
        public const string OutputPath_Import_ZIP = "FSOImport.zip";
        /// <summary>Folder (in the export folder) where imported archives are kept.</summary>
        public const string OutputPath_Import_ZIP_old = "Archiv";
    }
}
