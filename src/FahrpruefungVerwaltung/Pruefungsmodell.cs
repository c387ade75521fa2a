/*
 * Turns one exam model row into an object by copying its short name, allowed duration and class
 * text through the DatenZeile helpers; the row is read once, in the constructor.
 */
using System.Data;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Ein Prüfungsmodell (Zeile der Tabelle PRUEFUNGSMODELL).
    /// </summary>
    public class Pruefungsmodell
    {
        public string Kurzzeichen { get; set; }
        /// <summary>Erlaubte Prüfungsdauer in Minuten.</summary>
        public int Gesamtzeit { get; set; }
        public string KlassenText { get; set; }

        public Pruefungsmodell(DataRow row)
        {
            this.Kurzzeichen = DatenZeile.Text(row, "Kurzzeichen");
            this.Gesamtzeit = DatenZeile.Zahl(row, "Gesamtzeit");
            this.KlassenText = DatenZeile.Text(row, "KlassenText");
        }
    }
}
