/*
 * Turns one language row into an object in its constructor; the short name comes from the column
 * "Kuerzel", whose spelling differs from the property KurzZeichen.
 */
using System.Data;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Eine Prüfungssprache (Zeile der Tabelle SPRACHEN).
    /// </summary>
    public class Sprachen
    {
        public string KurzZeichen { get; set; }
        public string Bezeichnung { get; set; }

        public Sprachen(DataRow row)
        {
            this.KurzZeichen = DatenZeile.Text(row, "Kuerzel");
            this.Bezeichnung = DatenZeile.Text(row, "Bezeichnung");
        }
    }
}
