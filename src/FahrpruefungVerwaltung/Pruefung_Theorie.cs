/*
 * Represents one exam attempt read from a single query row. The constructor copies the attempt's
 * own columns and passes the same row on to Antrag, so that row must also carry the application's
 * columns. CreateExam later reads Antrag, AntrittNr, Sprachen_ID, Sprachhelfer, DgsPruefung and
 * Theorie_Module from it to build the exam query.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Ein Prüfungsantritt (Zeile der Tabelle PRUEFUNG_THEORIE) zu einem Antrag. Die Zeile kommt
    /// aus einer Abfrage, die auch die Spalten des Antrags und des Kandidaten liefert.
    /// Sprache, Prüfungsmodelle und Prüfungstermin setzen die Aufrufer nach.
    /// </summary>
    public class Pruefung_Theorie
    {
        public int PTheorie_ID { get; set; }
        public int PT_ID { get; set; }
        public Antrag Antrag { get; set; }
        public int AntrittNr { get; set; }
        /// <summary>Benutzer-ID der Aufsichtsperson als Text, leer wenn keine.</summary>
        public string Aufsichtsperson { get; set; } = string.Empty;
        public DateTime Beginn { get; set; }
        public DateTime Ende { get; set; }
        /// <summary>
        /// When true, CreateExam adds the sign-language videos of the question and its four answers
        /// to each question.
        /// </summary>
        public bool DgsPruefung { get; set; }
        public bool VideoPruefung { get; set; }
        public bool Sprachhelfer { get; set; }
        public string FSRCode { get; set; } = string.Empty;
        public string FSR_Status { get; set; } = string.Empty;
        public string IntId { get; set; } = string.Empty;
        public string PraxisKlassen { get; set; } = string.Empty;
        public string TheorieKlassen { get; set; } = string.Empty;
        /// <summary>Durch ';' getrennte IDs der Prüfungsmodelle.</summary>
        public string Theorie_Module { get; set; } = string.Empty;
        /// <summary>
        /// CreateExam looks up the language with this ID and takes Kuerzel and Bezeichnung from the
        /// first row it gets back.
        /// </summary>
        public int Sprachen_ID { get; set; }
        public string Status { get; set; } = string.Empty;
        public Sprachen Sprache { get; set; }
        public List<Pruefungsmodell> Pruefungsmodell { get; set; } = new List<Pruefungsmodell>();
        public Pruefungstermin PruefungsTermin { get; set; }

        /// <summary>
        /// Leaves every number at 0, every string at its empty default and the model list empty,
        /// with Antrag, Sprache and PruefungsTermin null.
        /// </summary>
        public Pruefung_Theorie()
        {
        }

        public Pruefung_Theorie(DataRow row)
        {
            this.PTheorie_ID = DatenZeile.Zahl(row, TPruefung_Theorie.KEY);
            this.PT_ID = DatenZeile.Zahl(row, TPruefung_Theorie.PT_ID);
            this.Antrag = new Antrag(row);
            this.AntrittNr = DatenZeile.Zahl(row, TPruefung_Theorie.AntrittNr);
            this.Aufsichtsperson = DatenZeile.Text(row, "Aufsichtsperson");
            this.Beginn = DatenZeile.Datum(row, TPruefung_Theorie.Beginn);
            this.Ende = DatenZeile.Datum(row, TPruefung_Theorie.Ende);
            this.DgsPruefung = DatenZeile.Wahr(row, "DgsPruefung");
            this.VideoPruefung = DatenZeile.Wahr(row, "VideoPruefung");
            this.Sprachhelfer = DatenZeile.Wahr(row, TPruefung_Theorie.Sprachhelfer);
            this.FSRCode = DatenZeile.Text(row, "FSRCode");
            this.FSR_Status = DatenZeile.Text(row, "FSR_Status");
            this.IntId = DatenZeile.Text(row, "IntId");
            this.PraxisKlassen = DatenZeile.Text(row, "PraxisKlassen");
            this.TheorieKlassen = DatenZeile.Text(row, "TheorieKlassen");
            // LoadKlassen and CreateExam both split this on ';'. With "3;;7", LoadKlassen skips
            // the empty part because it is not a number, and CreateExam drops it as an empty
            // entry, so both use models 3 and 7.
            this.Theorie_Module = DatenZeile.Text(row, TPruefung_Theorie.Theorie_Module);
            this.Sprachen_ID = DatenZeile.Zahl(row, TPruefung_Theorie.Sprachen_ID);
            this.Status = DatenZeile.Text(row, "Status");
        }
    }
}
