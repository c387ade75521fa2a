using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using GARTELIX.Global;
using GARTELIXUtility.XML;
using GARTELIXUtility.ZIP;
using GARTELIX_V3_9.XML_FPV.FSOExamQuery;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Die Prüfung auf dem Datenträger: die Prüfungsabfrage (ExamQuery) eines Antritts als XML in
    /// einem ZIP-Archiv, für den Datenträger signiert mit dem Zertifikat dieser Installation.
    /// Der Parameter tabellenIndex ist der Tabellenindex des Herstellers
    /// (CrossProjectStatics.TabellenIndex); wozu er dient, sagt das Programm nicht, er bleibt ungenutzt.
    /// </summary>
    public static partial class PruefungUtil
    {
        /// <summary>Eintrag des Archivs mit der Prüfungsabfrage (so liest sie DriveBrowserForm).</summary>
        private static readonly string EintragPruefung = StringLookup.gr(-613151101);

        /// <summary>Eintrag des Archivs mit dem Zertifikat der Signatur.</summary>
        private static readonly string EintragZertifikat = StringLookup.gr(-613145152);

        /// <summary>
        /// Erstellt die Prüfungsabfrage des Antritts als ZIP-Archiv (ein Eintrag, unsigniert).
        /// mitFragen: mit den Fragen des am Prüfungstag gültigen Katalogs, aus dem der Prüfungsrechner
        /// zieht (bei DGS-Prüfungen mit den Gebärdenvideos der Frage und der vier Antworten aus
        /// VideoDateien, durch ';' getrennt). false, wenn das nicht ging (protokolliert).
        /// </summary>
        public static bool CreateExam(Pruefung_Theorie antritt, Pruefungstermin termin, string tabellenIndex, bool mitFragen, ref byte[] pruefungsDaten)
        {
            try
            {
                Business business = new Business();
                Kandidat kandidat = antritt.Antrag.Kandidat;
                string geschlecht = kandidat.Geschlecht.ToLower();
                DataRow sprache = business.getSpracheWithId(antritt.Sprachen_ID).Tables[0].Rows[0];
                ExamQuery abfrage = new ExamQuery
                {
                    Antragsnummer = antritt.Antrag.Antragsnummer,
                    Anrede = geschlecht.StartsWith("w") ? "Frau" : geschlecht.StartsWith("m") ? "Herr" : string.Empty,
                    Name = kandidat.Vorname + " " + kandidat.Nachname,
                    Strasse = kandidat.Strasse,
                    PLZ = kandidat.PLZ,
                    Ort = kandidat.Ort,
                    Geschlecht = kandidat.Geschlecht,
                    GebDatum = kandidat.GebDatum,
                    Sprachhilfe = antritt.Sprachhelfer,
                    DGSPruefung = antritt.DgsPruefung,
                    Sprache_Kurz = sprache["Kuerzel"].ToString(),
                    Sprache = sprache["Bezeichnung"].ToString(),
                    Antritt = antritt.AntrittNr,
                    Termin = termin.Datum,
                    Pruefstelle_PLZ = termin.Plz,
                    Pruefstelle_Ort = termin.Ort,
                    Pruefungsmodell_Kurz = string.Empty,
                    Pruefungsmodell = string.Empty
                };
                DateTime katalogDatum;
                if (DateTime.TryParse(business.getSpecifiedSystemParameterAsString(GlobalStatics.SYSPARAM_KEY_PRV.Pruef_Fragenstandsdatum, GlobalStatics.SYSPARAM_TEILSYSTEME.FPV), out katalogDatum))
                {
                    abfrage.DatumPruefungskatalog = katalogDatum;
                }
                // Mehrere Prüfungsmodelle werden mit ", " verbunden.
                foreach (string modulId in antritt.Theorie_Module.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    DataRow modell = business.getPruefungsmodellWithPMId(int.Parse(modulId), termin.Datum).Tables[0].Rows[0];
                    string trenner = abfrage.Pruefungsmodell.Length > 0 ? ", " : string.Empty;
                    abfrage.Pruefungsmodell_Kurz += trenner + modell["Kurzzeichen"];
                    abfrage.Pruefungsmodell += trenner + modell["Bezeichnung"];
                }
                if (mitFragen)
                {
                    foreach (DataRow zeile in Business.getFragenkatalog(termin.Datum).Tables[0].Rows)
                    {
                        tFSPruefFrage frage = new tFSPruefFrage();
                        frage.IDSER.ID = (long)zeile["ID"];
                        frage.IDSER.VERSION = (long)zeile["Version"];
                        frage.IDSER.SN = zeile["SN"] == DBNull.Value ? 0 : (ulong)(long)zeile["SN"];
                        string[] videos = antritt.DgsPruefung ? zeile["VideoDateien"].ToString().Split(';') : new string[0];
                        frage.FrageText.FrageText.DGSVideo = videos.Length > 0 ? videos[0].Trim() : null;
                        for (int i = 1; i <= 4; i++)
                        {
                            frage.FrageText.AntwortTextCollection.Add(new tFSMultimediaText { DGSVideo = videos.Length > i ? videos[i].Trim() : null });
                        }
                        abfrage.Fragen.FrageCollection.Add(frage);
                    }
                }
                // Die Deklaration "utf-16" (die des Strings) wird zu "utf-8", der Kodierung der geschriebenen Bytes.
                XMLValidationResult ergebnis = null;
                pruefungsDaten = Archiv(new[] { EintragPruefung }, Encoding.UTF8.GetBytes(XMLTransport.getXMLStringForObject(abfrage, string.Empty, true, false, new XMLTransport.XmlStringReplacement("utf-16", "utf-8"), ref ergebnis)));
                return true;
            }
            catch (Exception ex)
            {
                ServiceLogger.writeInternalErrorMessage(ex, "Prüfung zu Antrag " + antritt.Antrag.Antragsnummer + " nicht erstellt", "PruefungUtil.CreateExam");
                return false;
            }
        }

        /// <summary>
        /// Die Datei für den Datenträger: die Prüfungsabfrage aus pruefungsDaten, signiert (XML-Signatur)
        /// mit dem Zertifikat dieser Installation (Einstellung Cert_ThumbPrint, im Zertifikatspeicher
        /// "My" des Benutzers), und das Zertifikat selbst. null, wenn das nicht ging (protokolliert).
        /// </summary>
        public static byte[] createZIPFileForExamQuery(byte[] pruefungsDaten, string tabellenIndex)
        {
            try
            {
                X509Store speicher = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                speicher.Open(OpenFlags.ReadOnly);
                X509Certificate2Collection gefunden = speicher.Certificates.Find(X509FindType.FindByThumbprint, InstanceSettings.Cert_ThumbPrint, false);
                speicher.Close();
                if (gefunden.Count == 0 || !gefunden[0].HasPrivateKey)
                {
                    throw new CryptographicException("Das Zertifikat dieser Installation (Cert_ThumbPrint '" + InstanceSettings.Cert_ThumbPrint + "') mit privatem Schlüssel ist nicht im Zertifikatspeicher.");
                }
                XmlDocument dokument = new XmlDocument { PreserveWhitespace = true };
                dokument.LoadXml(ZIPArchivUtility.getFileContentAsString(pruefungsDaten, EintragPruefung));
                SignedXml signatur = new SignedXml(dokument) { SigningKey = gefunden[0].PrivateKey };
                Reference referenz = new Reference(string.Empty);
                referenz.AddTransform(new XmlDsigEnvelopedSignatureTransform());
                signatur.AddReference(referenz);
                signatur.ComputeSignature();
                dokument.DocumentElement.AppendChild(dokument.ImportNode(signatur.GetXml(), true));
                return Archiv(new[] { EintragPruefung, EintragZertifikat }, Encoding.UTF8.GetBytes(dokument.OuterXml), gefunden[0].Export(X509ContentType.Cert));
            }
            catch (Exception ex)
            {
                ServiceLogger.writeInternalErrorMessage(ex, "Prüfungsdatei nicht erstellt", "PruefungUtil.createZIPFileForExamQuery");
                return null;
            }
        }

        /// <summary>
        /// Der Metadatenträger einer Fremdprüfung: die Prüfungsabfrage ohne Fragen (die Prüfung erstellt
        /// das fremde System). null, wenn das nicht ging.
        /// </summary>
        public static byte[] CreateFremdpruefungsMetadatentraeger(Pruefung_Theorie antritt, Pruefungstermin termin, string tabellenIndex)
        {
            byte[] daten = null;
            return CreateExam(antritt, termin, tabellenIndex, false, ref daten) ? daten : null;
        }

        /// <summary>
        /// true, wenn die Schemaprüfung bestanden ist; sonst werden ihre Meldungen protokolliert und,
        /// wenn meldungAnzeigen, angezeigt.
        /// </summary>
        public static bool CheckValidationResult(XMLValidationResult ergebnis, bool meldungAnzeigen)
        {
            if (ergebnis != null && ergebnis.IsValid)
            {
                return true;
            }
            string meldung = "Die XML-Daten entsprechen nicht dem Schema: " + (ergebnis == null ? string.Empty : ergebnis.ExceptionMessage);
            ServiceLogger.WriteWarnMsgToDatabase("PruefungUtil.CheckValidationResult", meldung);
            if (meldungAnzeigen)
            {
                MessageBox.Show(meldung, "XML-Prüfung", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return false;
        }

        /// <summary>Ein ZIP-Archiv mit den Einträgen namen[i] = inhalte[i].</summary>
        private static byte[] Archiv(string[] namen, params byte[][] inhalte)
        {
            MemoryStream archiv = new MemoryStream();
            using (ZipArchive zip = new ZipArchive(archiv, ZipArchiveMode.Create, true))
            {
                for (int i = 0; i < namen.Length; i++)
                {
                    using (Stream eintrag = zip.CreateEntry(namen[i]).Open())
                    {
                        eintrag.Write(inhalte[i], 0, inhalte[i].Length);
                    }
                }
            }
            return archiv.ToArray();
        }
    }
}
