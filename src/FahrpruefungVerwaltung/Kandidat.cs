/*
 * Builds a candidate from one data row that carries both the address columns and the person's
 * columns, reading every column once in the constructor into a settable property. The exam export
 * copies the name, address, birth date and Geschlecht from it into the exam query, so a change to
 * a column read here also changes what that query gets.
 */
using System;
using System.Data;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Der Kandidat eines Antrags: Zeile aus KANDIDAT (Anschrift) und PERSONENSTAMMDATEN (Person).
    /// </summary>
    public class Kandidat
    {
        public int Kandidat_ID { get; set; }
        /// <summary>
        /// Filled from the column Personenstammdaten_ID, not from a column named like the property.
        /// </summary>
        public int Stammdaten_ID { get; set; }
        /// <summary>
        /// CreateExam builds the exam query's Name from Vorname, one space and Nachname.
        /// </summary>
        public string Vorname { get; set; }
        public string Nachname { get; set; }
        /// <summary>
        /// Goes unchanged into the exam query's GebDatum.
        /// </summary>
        public DateTime GebDatum { get; set; }
        public string GebOrt { get; set; }
        public string GebName { get; set; }
        public string NameVorher { get; set; }
        /// <summary>
        /// CreateExam lower-cases this text and uses its first letter for the salutation: "W" or
        /// "weiblich" gives "Frau", "m" gives "Herr", and any other start gives an empty
        /// salutation.
        /// </summary>
        public string Geschlecht { get; set; }
        public string AkadPred { get; set; }
        public string AkadPost { get; set; }
        public string Staatsbuergerschaft { get; set; }
        public string NachweisIdentitaet { get; set; }
        public string Blutgruppe { get; set; }
        public string VornameVater { get; set; }
        public string VornameMutter { get; set; }
        public string Staat { get; set; }
        public string PLZ { get; set; }
        public string Ort { get; set; }
        public string Strasse { get; set; }

        public Kandidat(DataRow row)
        {
            this.Kandidat_ID = DatenZeile.Zahl(row, "Kandidat_ID");
            this.Stammdaten_ID = DatenZeile.Zahl(row, "Personenstammdaten_ID");
            this.Vorname = DatenZeile.Text(row, "Vorname");
            this.Nachname = DatenZeile.Text(row, "Nachname");
            this.GebDatum = DatenZeile.Datum(row, "Geburtsdatum");
            this.GebOrt = DatenZeile.Text(row, "GebOrt");
            this.GebName = DatenZeile.Text(row, "GebName");
            this.NameVorher = DatenZeile.Text(row, "NameVorher");
            this.Geschlecht = DatenZeile.Text(row, "Geschlecht");
            this.AkadPred = DatenZeile.Text(row, "AkadPred");
            this.AkadPost = DatenZeile.Text(row, "AkadPost");
            this.Staatsbuergerschaft = DatenZeile.Text(row, "Staatsbuergerschaft");
            this.NachweisIdentitaet = DatenZeile.Text(row, "NachweisIdentitaet");
            this.Blutgruppe = DatenZeile.Text(row, "Blutgruppe");
            this.VornameVater = DatenZeile.Text(row, "VornameVater");
            this.VornameMutter = DatenZeile.Text(row, "VornameMutter");
            this.Staat = DatenZeile.Text(row, "Staat");
            this.PLZ = DatenZeile.Text(row, "PLZ");
            this.Ort = DatenZeile.Text(row, "Ort");
            this.Strasse = DatenZeile.Text(row, "Strasse");
        }
    }
}
