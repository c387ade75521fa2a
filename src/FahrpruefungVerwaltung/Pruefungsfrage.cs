using System.Data;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Eine Frage einer Prüfung mit den Antworten des Kandidaten (Zeile der Tabelle
    /// PRUEFUNGSFRAGE, verbunden mit ihrer Hauptfrage aus FRAGEN).
    /// </summary>
    public class Pruefungsfrage
    {
        public HauptFrage HauptFrage { get; set; }
        public int Klassen_ID { get; set; }
        public bool Antwort1 { get; set; }
        public bool Antwort2 { get; set; }
        public bool Antwort3 { get; set; }
        public bool Antwort4 { get; set; }
        /// <summary>Bearbeitungsdauer als Text, z. B. "01:25" (Minuten:Sekunden).</summary>
        public string Dauer { get; set; } = string.Empty;
        /// <summary>Erreichte Punkte.</summary>
        public int Punkte { get; set; }

        public Pruefungsfrage(DataRow row)
        {
            this.HauptFrage = new HauptFrage(row);
            this.Klassen_ID = DatenZeile.Zahl(row, "Klassen_ID");
            this.Antwort1 = DatenZeile.Wahr(row, "Antwort1");
            this.Antwort2 = DatenZeile.Wahr(row, "Antwort2");
            this.Antwort3 = DatenZeile.Wahr(row, "Antwort3");
            this.Antwort4 = DatenZeile.Wahr(row, "Antwort4");
            this.Dauer = DatenZeile.Text(row, "Dauer");
            this.Punkte = DatenZeile.Zahl(row, "Punkte");
        }

        /// <summary>Dauer in Sekunden ("ss", "mm:ss" oder "hh:mm:ss"); 0 ohne Dauer.</summary>
        public int GetDauerInSeconds()
        {
            int sekunden = 0;
            if (!string.IsNullOrEmpty(this.Dauer))
            {
                foreach (string teil in this.Dauer.Split(':'))
                    sekunden = sekunden * 60 + int.Parse(teil);
            }
            return sekunden;
        }

        internal bool IstRichtig()
        {
            return this.Antwort1 == this.HauptFrage.Richtig1 && this.Antwort2 == this.HauptFrage.Richtig2
                && this.Antwort3 == this.HauptFrage.Richtig3 && this.Antwort4 == this.HauptFrage.Richtig4;
        }
    }
}
