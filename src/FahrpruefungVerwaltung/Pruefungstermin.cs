/*
 * Holds one exam appointment. The row constructor copies each column of a PRUEFUNGSTERMIN row
 * through the DatenZeile helpers. The ID constructor fetches the row through Business and hands
 * its first row to the row constructor, so both fill the same fields. The parameterless
 * constructor leaves the texts empty and the numbers at zero.
 */
using System;
using System.Data;
using GARTELIX.Global;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Ein Prüfungstermin (Zeile der Tabelle PRUEFUNGSTERMIN).
    /// </summary>
    public class Pruefungstermin
    {
        public int PT_ID { get; set; }
        /// <summary>Datum und Uhrzeit des Termins.</summary>
        public DateTime Datum { get; set; }
        /// <summary>Nummer des Termins am Tag.</summary>
        public int Nr { get; set; }
        /// <summary>'T' Theorie, 'P' Praxis.</summary>
        public char Typ { get; set; }
        public string Strasse { get; set; } = string.Empty;
        public string Plz { get; set; } = string.Empty;
        public string Ort { get; set; } = string.Empty;
        public string FSRStatus { get; set; } = string.Empty;
        public string FSRMessage { get; set; } = string.Empty;
        public GlobalStatics.MODUL_KATEGORIE Modul_kategorie { get; set; }

        public Pruefungstermin()
        {
        }

        public Pruefungstermin(DataRow row)
        {
            this.PT_ID = DatenZeile.Zahl(row, "PT_ID");
            this.Datum = DatenZeile.Datum(row, "datum");
            this.Nr = DatenZeile.Zahl(row, "NrProTag");
            string typ = DatenZeile.Text(row, "typ");
            // Only the first character of the type text is kept; an empty text gives a blank
            // instead of an index error.
            this.Typ = typ.Length > 0 ? typ[0] : ' ';
            this.Strasse = DatenZeile.Text(row, "STRASSE");
            this.Plz = DatenZeile.Text(row, "PLZ");
            this.Ort = DatenZeile.Text(row, "ORT");
            this.FSRStatus = DatenZeile.Text(row, "FSR_Status");
            this.FSRMessage = DatenZeile.Text(row, "FSR_Message");
            // The stored number is cast straight to the enum, so a number the enum does not define
            // still converts without error.
            this.Modul_kategorie = (GlobalStatics.MODUL_KATEGORIE)DatenZeile.Zahl(row, "Modul_Kategorie");
        }

        /// <summary>
        /// Lädt den Termin aus der Datenbank; gibt es ihn nicht, wirft Rows[0].
        /// </summary>
        public Pruefungstermin(int ptId)
            : this(new Business().getPruefungsterminWithID(ptId).Tables[0].Rows[0])
        {
        }
    }
}
