// Stand-in for the maker's xsd-style data classes of the central PS service (GARTELIX*.XML_PS.*,
// also shipped as BMVIT*): plain XmlSerializer classes with the members the program uses.
using System;
using System.Collections;
using System.Xml.Serialization;

namespace GARTELIX
{
    /// <summary>The typed list behind the data classes' ...Collection members (an ArrayList, as callers cast it).</summary>
    public class Liste<T> : ArrayList
    {
        public new T this[int index]
        {
            get { return (T)base[index]; }
            set { base[index] = value; }
        }

        public int Add(T item)
        {
            return base.Add(item);
        }
    }
}

namespace GARTELIX.XML_PS.FSODgsVideoList
{
    public enum DgsVideoTyp { Intro, Outro, Question, Answer, SingleVideo }

    public class DgsVideoList
    {
        [XmlElement("DgsVideoPackage")] public DgsVideoListDgsVideoPackage[] DgsVideoPackage;
    }

    public class DgsVideoListDgsVideoPackage
    {
        public long ID;
        public long FrageNr;
        public ulong DgsSeriennummer;
        [XmlElement("DgsVideo")] public DgsVideoListDgsVideoPackageDgsVideo[] DgsVideo;
    }

    public class DgsVideoListDgsVideoPackageDgsVideo
    {
        public DgsVideoTyp DgsVideoTyp;
        public string FileName;
    }
}

namespace GARTELIX.XML_PS.FSOQueryList
{
    /// <summary>Id, version and serial number of a catalogue entry.</summary>
    public class tFSIDSER
    {
        public long ID;
        public long VERSION;
        public ulong SN;
    }

    public class tFSGueltig
    {
        public DateTime Von;
        public DateTime Bis;
    }

    public class QueryList
    {
        public tFSSprachen Sprachen = new tFSSprachen();
        public tFSSchwierigkeiten Schwierigkeiten = new tFSSchwierigkeiten();
        public tFSKlassen Klassen = new tFSKlassen();
        public tFSThemenGruppen ThemenGruppen = new tFSThemenGruppen();
        public tFSThemen Themen = new tFSThemen();
        public tFSPruefungsmodelle Pruefungsmodelle = new tFSPruefungsmodelle();
        public tFSFragen Fragen = new tFSFragen();
        public tFSMedienObjekte MedienObjekte = new tFSMedienObjekte();
    }

    public class tFSSprachen { [XmlElement("Sprache")] public Liste<tFSSprache> SpracheCollection = new Liste<tFSSprache>(); }
    public class tFSSchwierigkeiten { [XmlElement("Schwierigkeit")] public Liste<tFSSchwierigkeit> SchwierigkeitCollection = new Liste<tFSSchwierigkeit>(); }
    public class tFSKlassen { [XmlElement("Klasse")] public Liste<tFSKlasse> KlasseCollection = new Liste<tFSKlasse>(); }
    public class tFSThemenGruppen { [XmlElement("ThemenGruppe")] public Liste<tFSThemenGruppe> ThemenGruppeCollection = new Liste<tFSThemenGruppe>(); }
    public class tFSThemen { [XmlElement("Thema")] public Liste<tFSThema> ThemaCollection = new Liste<tFSThema>(); }
    public class tFSPruefungsmodelle { [XmlElement("Pruefungsmodell")] public Liste<tFSPruefungsmodell> PruefungsmodellCollection = new Liste<tFSPruefungsmodell>(); }
    public class tFSPMKlassen { [XmlElement("PMKlasse")] public Liste<tFSPMKlasse> PMKlasseCollection = new Liste<tFSPMKlasse>(); }
    public class tFSThemaGruppen { [XmlElement("ThemaGruppe")] public Liste<tFSThemaGruppe> ThemaGruppeCollection = new Liste<tFSThemaGruppe>(); }
    public class tFSFragen { [XmlElement("Frage")] public Liste<tFSFrage> FrageCollection = new Liste<tFSFrage>(); }
    public class tFSFrageTexteListe { [XmlElement("FrageText")] public Liste<tFSFrageTexte> FrageTextCollection = new Liste<tFSFrageTexte>(); }
    public class tFSAntwortRichtig { [XmlElement("Richtig")] public Liste<bool> RichtigCollection = new Liste<bool>(); }
    public class tFSMedienObjekte { [XmlElement("MedienObjekt")] public Liste<tFSMedienObjekt> MedienObjektCollection = new Liste<tFSMedienObjekt>(); }

    public class tFSSprache
    {
        public tFSIDSER IDSER = new tFSIDSER();
        public string Kurzzeichen;
        public string Bezeichnung;
        public bool AKTIV;
    }

    public class tFSSchwierigkeit
    {
        public tFSIDSER IDSER = new tFSIDSER();
        public string Kurzzeichen;
        public string Bezeichnung;
        public int BewertHaupt;
        public int BewertZusatz1;
        public int BewertZusatz2;
        public bool AKTIV;
        public tFSGueltig Gueltig = new tFSGueltig();
    }

    public class tFSKlasse
    {
        public tFSIDSER IDSER = new tFSIDSER();
        public string Kurzzeichen;
        public string Bezeichnung;
        public bool ZIVIL;
        public bool AKTIV;
        public tFSGueltig Gueltig = new tFSGueltig();
    }

    public class tFSThemenGruppe
    {
        public tFSIDSER IDSER = new tFSIDSER();
        public string Bezeichnung;
        public bool ZIVIL;
        public bool AKTIV;
        public tFSGueltig Gueltig = new tFSGueltig();
        public long KLASSEN_ID;
    }

    public class tFSThema
    {
        public tFSIDSER IDSER = new tFSIDSER();
        public string Bezeichnung;
        public bool ZIVIL;
        public bool AKTIV;
        public tFSGueltig Gueltig = new tFSGueltig();
        public long THEMENGRUPPEID;
    }

    public class tFSPruefungsmodell
    {
        public tFSIDSER IDSER = new tFSIDSER();
        public string Kurzzeichen;
        public string Bezeichnung;
        public int Gesamtzeit;
        public int MinBildFragen;
        public int MaxBildFragen;
        public bool AKTIV;
        public tFSGueltig Gueltig = new tFSGueltig();
        public string PV_KlassenText;
        public string PV_Programm_Code;
        public string PV_UBVERW_Besitzt;
        public string PV_UBVERW_Klassen;
        public tFSPMKlassen PMKlassen = new tFSPMKlassen();
    }

    public class tFSPMKlasse
    {
        public long KLASSENID;
        public int AnzLeicht;
        public int AnzMittel;
        public int AnzSchwer;
        public int Limit;
        public bool AKTIV;
        public tFSThemaGruppen ThemaGruppen = new tFSThemaGruppen();
    }

    public class tFSThemaGruppe
    {
        public int Position;
        public long THEMENGRUPPEID;
        public int Anzahl;
        public bool AKTIV;
        public long THEMAID;
    }

    public class tFSFrage
    {
        public tFSIDSER IDSER = new tFSIDSER();
        public string Bezeichnung;
        public long SCHWIERIGID;
        public bool Zivil;
        public tFSAntwortRichtig AntwortRichtig = new tFSAntwortRichtig();
        public bool AKTIV;
        public string BildKlein;
        public string BildKleinAnimation;
        public string BildGross;
        public string BildGrossAnimation;
        public string VideoDateien;
        public tFSGueltig Gueltig = new tFSGueltig();
        public long THEMAID;
        public tFSFrageTexteListe FrageTexte = new tFSFrageTexteListe();
        public tFSZusatzFrage ZusatzFrage = new tFSZusatzFrage();
    }

    /// <summary>Question and answer texts of a question in one language.</summary>
    public class tFSFrageTexte
    {
        public string Sprache;
        public tFSMultimediaText FrageText = new tFSMultimediaText();
        [XmlElement("AntwortText")] public Liste<tFSMultimediaText> AntwortTextCollection = new Liste<tFSMultimediaText>();
        public bool AKTIV;
    }

    public class tFSMultimediaText
    {
        public string Text;
        public string Video;
        public string Audio;
    }

    public class tFSZusatzFrage
    {
        public int Fragen_Level;
        public long ZusatzFragen_Id;
        public bool AKTIV;
    }

    public class tFSMedienObjekt
    {
        public tFSIDSER IDSER = new tFSIDSER();
        public string FilePath;
        public byte[] Objekt;
        public bool AKTIV;
    }
}

namespace GARTELIX_V3_5.XML_PS.FSOOfflineUserList
{
    public class OfflineUserList
    {
        [XmlElement("Benutzer")] public GARTELIX.Liste<Benutzer> BenutzerCollection = new GARTELIX.Liste<Benutzer>();
    }

    public class Benutzer
    {
        public GARTELIX.XML_PS.FSOQueryList.tFSIDSER IDSER = new GARTELIX.XML_PS.FSOQueryList.tFSIDSER();
        public string BPK;
        [XmlElement("Rolle")] public GARTELIX.Liste<string> RolleCollection = new GARTELIX.Liste<string>();
        public bool Aktiv;
    }
}

namespace GARTELIX.XML_PS.FSOSystemParameterList
{
    public class SystemParameterList
    {
        [XmlElement("SystemParameter")] public Liste<SystemParameter> SystemParameterCollection = new Liste<SystemParameter>();
    }

    public class SystemParameter
    {
        public string ParameterName;
        public string Teilsystem_Kennung;
        public string ParameterWert;
        public string ParameterBeschreibung;
    }
}

namespace GARTELIX.XML_PS.FSOUpdateList
{
    public class UpdateList
    {
        [XmlElement("Update")] public Liste<Update> UpdateCollection = new Liste<Update>();
    }

    public class Update
    {
        public string Programm;
        public string VersionAktuell;
        public string VersionNeu;
        public string UpdateURL;
        public DateTime InstallationBis;
        public string InstallInfoText;
        public string InstallInfoURL;
        public string RequiredDBVersion;
    }
}

namespace GARTELIX.XML_PS.FSOVersionList
{
    public class VersionList
    {
        [XmlElement("Version")] public Liste<tFSVersion> VersionCollection = new Liste<tFSVersion>();
    }

    public class tFSVersion
    {
        public string TeilsystemKennung;
        public string Programm;
        public string TeilsystemTyp;
        public string Version;
    }
}

namespace GARTELIX.XML_PS.FSOPrueflisteRequest
{
    /// <summary>An exam appointment's list of candidates sent to the PS service, and its answer.</summary>
    public class pruefungstermin
    {
        public int id;
        public string datum;
        public string typ;
        public string status;
        public string statusMessage;
        [XmlArrayItem("kandidat")] public pruefungsterminKandidat[] kandidaten;
    }

    public class pruefungsterminKandidat
    {
        public int antragId;
        public string antragsnummer;
        public string name;
        public string status;
        public string statusMessage;
    }
}
