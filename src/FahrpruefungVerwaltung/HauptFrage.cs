using System.Data;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Eine Hauptfrage des Fragenkatalogs (Tabelle FRAGEN). Die Zeile bringt dazu die
    /// Themengruppe aus THEMEN und die Bewertung aus SCHWIERIGKEITSKLASSEN.
    /// </summary>
    public class HauptFrage
    {
        public int Id { get; set; }
        public int Themen_ID { get; set; }
        public int Themagruppen_ID { get; set; }
        public int Schwierigkeitsklasse_ID { get; set; }
        /// <summary>ID des Medienobjekts des kleinen Bildes, 0 ohne Bild.</summary>
        public int Bildklein_ID { get; set; }
        public int Bildgross_ID { get; set; }
        public bool Richtig1 { get; set; }
        public bool Richtig2 { get; set; }
        public bool Richtig3 { get; set; }
        public bool Richtig4 { get; set; }
        private int bewertung;

        public HauptFrage(DataRow row)
        {
            this.Id = DatenZeile.Zahl(row, "Fragen_ID");
            this.Themen_ID = DatenZeile.Zahl(row, "Themen_ID");
            this.Themagruppen_ID = DatenZeile.Zahl(row, "Themagruppen_ID");
            this.Schwierigkeitsklasse_ID = DatenZeile.Zahl(row, "Schwierigkeitsklasse_ID");
            this.Bildklein_ID = DatenZeile.Zahl(row, "Bildklein_ID");
            this.Bildgross_ID = DatenZeile.Zahl(row, "Bildgross_ID");
            this.Richtig1 = DatenZeile.Wahr(row, "Richtig1");
            this.Richtig2 = DatenZeile.Wahr(row, "Richtig2");
            this.Richtig3 = DatenZeile.Wahr(row, "Richtig3");
            this.Richtig4 = DatenZeile.Wahr(row, "Richtig4");
            this.bewertung = DatenZeile.Zahl(row, "BewertHaupt");
        }

        /// <summary>Punkte der Hauptfrage laut ihrer Schwierigkeitsklasse.</summary>
        public int getErreichbarePunkte()
        {
            return this.bewertung;
        }

        public bool hasImage()
        {
            return this.Bildklein_ID > 0;
        }

        /// <summary>Dateipfad des Medienobjekts mit dieser ID, leer wenn es keines gibt.</summary>
        public string GetFilenameByID(int id)
        {
            return Business.getMedienobjektDateiname(id);
        }
    }
}
