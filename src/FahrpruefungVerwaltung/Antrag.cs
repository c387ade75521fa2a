/*
 * Turns one database row into an application: each property is copied from the column of the same
 * name through the DatenZeile readers, and the candidate is built from the very same row.
 */
using System;
using System.Data;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Ein Antrag (Tabelle ANTRAG) mit seinem Kandidaten. Die Zeile kommt aus einer Abfrage über
    /// ANTRAG, KANDIDAT und PERSONENSTAMMDATEN.
    /// </summary>
    public class Antrag
    {
        public long Antrag_ID { get; set; }
        public string Antragsnummer { get; set; }
        public string Art { get; set; }
        public DateTime Eingangsdatum { get; set; }
        public bool Berufskraftfahrer { get; set; }
        public string Klassen { get; set; }
        public string KlassenGrundQualifikation { get; set; }
        public string KlassenInBesitz { get; set; }
        public int BehoerdeID { get; set; }
        public string BehoerdeBezeichnung { get; set; }
        public string Checksum { get; set; }
        public DateTime SatzErstellung { get; set; }
        public DateTime SatzAenderung { get; set; }
        public Kandidat Kandidat { get; set; }

        public Antrag(DataRow row)
        {
            // The key is read as a long; Business methods such as
            // getPraxisKlassenForKandidatAndPTermin take it as long, while most lookups take the
            // id as int.
            this.Antrag_ID = DatenZeile.LangeZahl(row, "Antrag_ID");
            this.Antragsnummer = DatenZeile.Text(row, "Antragsnummer");
            this.Art = DatenZeile.Text(row, "Art");
            this.Eingangsdatum = DatenZeile.Datum(row, "Eingangsdatum");
            this.Berufskraftfahrer = DatenZeile.Wahr(row, "Berufskraftfahrer");
            this.Klassen = DatenZeile.Text(row, "Klassen");
            this.KlassenGrundQualifikation = DatenZeile.Text(row, "KlassenGrundQualifikation");
            this.KlassenInBesitz = DatenZeile.Text(row, "KlassenInBesitz");
            this.BehoerdeID = DatenZeile.Zahl(row, "BehoerdeID");
            this.BehoerdeBezeichnung = DatenZeile.Text(row, "BehoerdeBezeichnung");
            this.Checksum = DatenZeile.Text(row, "Checksum");
            this.SatzErstellung = DatenZeile.Datum(row, "SatzErstellung");
            this.SatzAenderung = DatenZeile.Datum(row, "SatzAenderung");
            // Kandidat reads its fields from this row too, so the row must already hold the
            // candidate and person columns, as the queries built on AntragSpalten and KandidatJoin
            // provide.
            this.Kandidat = new Kandidat(row);
        }
    }
}
