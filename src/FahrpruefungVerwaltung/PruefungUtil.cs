using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using GARTELIXUtility.XML;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Exam helpers: the classes of an exam with its answered questions, and the check of an XML
    /// validation result.
    /// </summary>
    public static partial class PruefungUtil
    {
        /// <summary>
        /// Fills klassen anew with the classes of the exam models (';'-separated ids; parts that are
        /// not numbers are skipped) in the versions valid on the given day, a class shared by two
        /// models once, and puts each answered question of the exam into the class it belongs to.
        /// </summary>
        public static void LoadKlassen(int pTheorieId, string theorieModule, DateTime datum, ref ArrayList klassen)
        {
            klassen = new ArrayList();
            Business business = new Business();
            foreach (string modul in theorieModule.Split(';'))
            {
                int pmId;
                if (!int.TryParse(modul, out pmId))
                    continue;
                foreach (DataRow row in business.getKlassenWithPMId(pmId, datum).Tables[0].Rows)
                {
                    if (FindeKlasse(klassen, Convert.ToInt32(row["ID"])) == null)
                        klassen.Add(new Klasse { ID = Convert.ToInt32(row["ID"]), Kurzzeichen = row["Kurzzeichen"].ToString(), Limit = DatenZeile.Zahl(row, "Limitwert") });
                }
            }
            foreach (DataRow row in business.getAllePruefungsfragenWithPTheorieID(pTheorieId).Tables[0].Rows)
            {
                Pruefungsfrage frage = new Pruefungsfrage(row);
                Klasse klasse = FindeKlasse(klassen, frage.Klassen_ID);
                if (klasse != null)
                    klasse.Fragen.Add(frage);
            }
        }

        private static Klasse FindeKlasse(ArrayList klassen, int id)
        {
            foreach (Klasse klasse in klassen)
                if (klasse.ID == id)
                    return klasse;
            return null;
        }
    }
}
