// Stand-in for the maker's xsd-style data classes of the exam exchange formats (GARTELIX*.XML_FPV.*,
// also shipped as BMVIT*): plain XmlSerializer classes with the members the program uses. The FSR
// exchange classes write their values as attributes, under the names the program reads from the
// register's answers (TransferForm).
using System;
using System.Xml.Serialization;
using GARTELIX;

namespace GARTELIX_V3_8.XML_FPV.FSOFSRExchange
{
    public enum Geschlecht { unbekannt, [XmlEnum("männlich")] maennlich, weiblich }

    public enum AntragsArt { Erteilung, [XmlEnum("Ergänzung")] Ergaenzung, Zusendung, Wiederholung, Klasse, Verlaengerung, Aufstockung, Erstantrag }

    public enum PruefArt { Theorie, Praxis }

    public enum Status { OK, [XmlEnum("ERROR")] Error, [XmlEnum("0")] Item0, [XmlEnum("1")] Item1 }

    public class SystemInfo
    {
        [XmlAttribute] public string UserId, VersionClient, VersionFSR;
    }

    public class Standort
    {
        [XmlAttribute] public string Id, Bezeichnung;
    }

    /// <summary>The applicant of an application (element Antragsteller), also the person of an exam entry.</summary>
    public class Person
    {
        [XmlAttribute] public string VorName, NachName, GebOrt, GebName, NameVorher, Staatsbuergerschaft;
        [XmlAttribute] public DateTime GebDat;
        [XmlAttribute] public Geschlecht Geschlecht;
        [XmlAttribute("AkadGrad")] public string Akadpre;
        [XmlAttribute("AkadGrad2")] public string Akadpost;
        [XmlAttribute("ISO3166-1alpha3")] public string AdrStaat;
        [XmlAttribute("Plz")] public string AdrPlz;
        [XmlAttribute("Ort")] public string AdrOrt;
        [XmlAttribute("Strasse")] public string AdrStrasse;
        [XmlAttribute] public string NachweisIdentitaet, Blutgruppe, VornameVater, VornameMutter;
    }

    public class Antrag
    {
        [XmlElement("Antragsteller")] public Person Person = new Person();
        [XmlAttribute] public string Nummer;
        [XmlAttribute] public AntragsArt Art;
        [XmlAttribute] public DateTime EingangsDat;
        [XmlAttribute] public string Klassen, KlassenInBesitz, CheckSum, BehoerdeBezeichnung, Status;
        [XmlAttribute("BehoerdeID")] public string BehoerdeId;

        [XmlAttribute("Berufskraftfahrer")] public bool __Berufskraftfahrer;
        [XmlIgnore] public bool __BerufskraftfahrerSpecified;

        [XmlIgnore]
        public bool Berufskraftfahrer
        {
            get { return __Berufskraftfahrer; }
            set { __Berufskraftfahrer = value; __BerufskraftfahrerSpecified = true; }
        }

        [XmlAttribute("InterAppCheckSum")] public int __InterAppCheckSum;
        [XmlIgnore] public bool __InterAppCheckSumSpecified;

        [XmlIgnore]
        public int InterAppCheckSum
        {
            get { return __InterAppCheckSum; }
            set { __InterAppCheckSum = value; __InterAppCheckSumSpecified = true; }
        }
    }

    /// <summary>One application in an exam list.</summary>
    public class AntragPruefung
    {
        [XmlAttribute] public string Nummer, CheckSum, Klassen, KlassenPruefung, Sprache, StatusMessage, Antrittnummer, Pruefmodellnummer, Pruefmodellgruppe, IntId;
        [XmlAttribute] public AntragsArt Art;
        public Person PersonPruefung = new Person();
        public Antrag Antrag;

        [XmlAttribute("StatusCode")] public Status __StatusCode;
        [XmlIgnore] public bool __StatusCodeSpecified;

        [XmlIgnore]
        public Status StatusCode
        {
            get { return __StatusCode; }
            set { __StatusCode = value; __StatusCodeSpecified = true; }
        }

        [XmlAttribute("Sprachhelfer")] public bool __Sprachhelfer;
        [XmlIgnore] public bool __SprachhelferSpecified;

        [XmlIgnore]
        public bool Sprachhelfer
        {
            get { return __Sprachhelfer; }
            set { __Sprachhelfer = value; __SprachhelferSpecified = true; }
        }

        [XmlAttribute("InterAppCheckSum")] public int __InterAppCheckSum;
        [XmlIgnore] public bool __InterAppCheckSumSpecified;

        [XmlIgnore]
        public int InterAppCheckSum
        {
            get { return __InterAppCheckSum; }
            set { __InterAppCheckSum = value; __InterAppCheckSumSpecified = true; }
        }
    }

    public class PruefListe_Request
    {
        [XmlAttribute] public string Id, Nr, StandortId;
        [XmlAttribute("PLZ")] public string Plz;
        [XmlAttribute("ORT")] public string Ort;
        [XmlAttribute("STRASSE")] public string Strasse;
        [XmlAttribute] public DateTime Datum, Uhrzeit;
        [XmlAttribute] public PruefArt Art;
        public SystemInfo SystemInfo;
        [XmlElement("AntragPruefung")] public Liste<AntragPruefung> AntragPruefungCollection = new Liste<AntragPruefung>();
    }

    public class PruefListe_Response
    {
        [XmlAttribute] public string Id, Nr, StatusMessage;
        [XmlAttribute("PLZ")] public string Plz;
        [XmlAttribute("ORT")] public string Ort;
        [XmlAttribute("STRASSE")] public string Strasse;
        [XmlAttribute] public DateTime Datum, Uhrzeit;
        [XmlAttribute] public PruefArt Art;
        [XmlElement("AntragPruefung")] public Liste<AntragPruefung> AntragPruefungCollection = new Liste<AntragPruefung>();

        [XmlAttribute("StatusCode")] public Status __StatusCode;
        [XmlIgnore] public bool __StatusCodeSpecified;

        [XmlIgnore]
        public Status StatusCode
        {
            get { return __StatusCode; }
            set { __StatusCode = value; __StatusCodeSpecified = true; }
        }
    }

    public class Nachweis
    {
        [XmlAttribute] public string klasse, status_code_text;
    }

    /// <summary>Proof data of one application: the classes examined and the register's proofs.</summary>
    public class NachweisPruefungDaten
    {
        [XmlAttribute] public string Nummer, KlassenPruefung, StatusMessage;
        [XmlElement("Nachweis")] public Liste<Nachweis> NachweisCollection = new Liste<Nachweis>();
    }

    public class NachweisPruefung_Request
    {
        public SystemInfo SystemInfo;
        [XmlElement("NachweisPruefungDaten")] public Liste<NachweisPruefungDaten> NachweisPruefungDatenCollection = new Liste<NachweisPruefungDaten>();
    }

    public class NachweisPruefung_Response
    {
        /// <summary>The register's status code (e.g. "710").</summary>
        [XmlAttribute] public string StatusCode;
        [XmlElement("NachweisPruefungDaten")] public Liste<NachweisPruefungDaten> NachweisPruefungDatenCollection = new Liste<NachweisPruefungDaten>();
    }
}

namespace GARTELIX_V3_9.XML_FPV.FSOExamQuery
{
    /// <summary>The exam put on a removable drive for one candidate.</summary>
    public class ExamQuery
    {
        public string Antragsnummer, Anrede, Name, Strasse, PLZ, Ort, Geschlecht;
        public DateTime GebDatum;
        public bool Sprachhilfe, DGSPruefung;
        public DateTime DatumPruefungskatalog;
        public string Sprache_Kurz, Sprache;
        public int Antritt;
        public DateTime Termin;
        public string Pruefungsmodell_Kurz, Pruefungsmodell, Fahrschule_PLZ, Fahrschule_Ort, Pruefstelle_PLZ, Pruefstelle_Ort;
        public tFSPruefFragen Fragen = new tFSPruefFragen();
    }

    public class tFSPruefFragen
    {
        [XmlElement("Frage")] public Liste<tFSPruefFrage> FrageCollection = new Liste<tFSPruefFrage>();
    }

    public class tFSPruefFrage
    {
        public GARTELIX.XML_PS.FSOQueryList.tFSIDSER IDSER = new GARTELIX.XML_PS.FSOQueryList.tFSIDSER();
        public tFSPruefFrageText FrageText = new tFSPruefFrageText();
    }

    public class tFSPruefFrageText
    {
        public tFSMultimediaText FrageText = new tFSMultimediaText();
        [XmlElement("AntwortText")] public Liste<tFSMultimediaText> AntwortTextCollection = new Liste<tFSMultimediaText>();
    }

    public class tFSMultimediaText
    {
        /// <summary>File name of the sign-language video.</summary>
        public string DGSVideo;
    }
}

namespace GARTELIX_V2_0.XML_FPV.FSOExamResult
{
    /// <summary>The result an exam client writes back; EndeZeitUtc stays unset until the exam is finished.</summary>
    public class ExamResult
    {
        public DateTime EndeZeitUtc;
    }
}

namespace GARTELIX_V1_1.XML_FPV.FSOLifePErgebnis
{
    public enum Geschlecht { unbekannt, maennlich, weiblich }

    public enum CBool { Falsch, Wahr }

    public class PruefungsErgebnis
    {
        [XmlAttribute] public string Version;
        [XmlElement("Ergebnis")] public Liste<Ergebnis> ErgebnisCollection = new Liste<Ergebnis>();
    }

    /// <summary>One candidate's result: p = appointment, k = candidate, e = results of up to five classes.</summary>
    public class Ergebnis
    {
        public DateTime pDatum;
        public int pNr;
        public string pPlz, pOrt, pPrstID, pPrstBen;
        public string kID, kIntID, kAnrede, kVorname, kNachname, kStrNr, kPlz, kOrt;
        public DateTime kGebDat;
        public Geschlecht kGeschlecht;
        public string kModell, kSprache, kAntritt;
        public CBool kSprachHelfer;
        public string eKlasse1;
        public CBool eErgebnis1;
        public string eKlasse2;
        public CBool eErgebnis2;
        public string eKlasse3;
        public CBool eErgebnis3;
        public string eKlasse4;
        public CBool eErgebnis4;
        public string eKlasse5;
        public CBool eErgebnis5;
    }
}

namespace GARTELIX.XML_FPV.FPVExamExport
{
    /// <summary>Detail results of one exam appointment.</summary>
    public class pruefungstermin
    {
        public string prüfstelle;
        public DateTime beginn, datum;
        [XmlElement("kandidat")] public Liste<tfsKandidat> kandidaten = new Liste<tfsKandidat>();
    }

    public class tfsKandidat
    {
        public string ID;
        public DateTime Datum, Uhrzeit, Dauer;
        public tfsPruefungsmodelle Prüfungsmodelle = new tfsPruefungsmodelle();
    }

    public class tfsPruefungsmodelle
    {
        public tfsPruefungsmodellEntry PrüfungsmodellEntry;
        [XmlElement("Detailergebnis")] public Liste<tfsDetailergebnisEntry> Detailergebnisse = new Liste<tfsDetailergebnisEntry>();
    }

    public class tfsPruefungsmodellEntry
    {
        public string PrüfungsmodellNr;
        [XmlElement("Ergebnis")] public Liste<tfsErgebnis> Ergebnisse = new Liste<tfsErgebnis>();
    }

    public class tfsErgebnis
    {
        public string Klasse, Erreicht, Gesamtsumme;
    }

    public class tfsDetailergebnisEntry
    {
        public string Antwort1, Antwort2, Antwort3, Antwort4, Dauer, FrageNr, Klasse, Punkte, Schwierigkeit, ThemaNr, ThemenGruppenNr;
        public ulong BildNr;
    }
}
