using System.Collections.Generic;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Eine Führerscheinklasse in einer Prüfung mit ihren Fragen; die Punkte ergeben sich aus den
    /// Fragen. Bestanden ist sie, wenn Prozent das Limit erreicht.
    /// </summary>
    public class Klasse
    {
        public int ID { get; set; }
        public string Kurzzeichen { get; set; } = string.Empty;
        /// <summary>Mindestprozentsatz zum Bestehen.</summary>
        public int Limit { get; set; }
        public List<Pruefungsfrage> Fragen { get; set; } = new List<Pruefungsfrage>();

        public int AnzahlFragen
        {
            get { return this.Fragen.Count; }
        }

        public int MaximalePunkte
        {
            get
            {
                int punkte = 0;
                foreach (Pruefungsfrage frage in this.Fragen)
                    punkte += frage.HauptFrage.getErreichbarePunkte();
                return punkte;
            }
        }

        public int ErreichtePunkte
        {
            get
            {
                int punkte = 0;
                foreach (Pruefungsfrage frage in this.Fragen)
                    punkte += frage.Punkte;
                return punkte;
            }
        }

        /// <summary>Erreichte von den maximalen Punkten in Prozent, 0 ohne Fragen.</summary>
        public double Prozent
        {
            get { return this.MaximalePunkte == 0 ? 0 : this.ErreichtePunkte * 100.0 / this.MaximalePunkte; }
        }

        /// <summary>Die Fragen, bei denen eine Antwort von der richtigen abweicht.</summary>
        public List<Pruefungsfrage> FalscheFragen
        {
            get { return this.Fragen.FindAll(frage => !frage.IstRichtig()); }
        }
    }
}
