-- The program's database (PostgreSQL), created by db/pg.sh. Plain unquoted identifiers; each area appends its
-- tables in a section of its own.

-- core: system parameters, log, row locks, serial numbers

-- System parameters, keyed by parameter name and subsystem (Teilsystem, e.g. FPV, PRV, FZV).
CREATE TABLE systemparameter (
    name varchar(100) NOT NULL,
    teilsystem varchar(50) NOT NULL,
    wert text,
    beschreibung text,
    PRIMARY KEY (name, teilsystem)
);

-- The log the ServiceLogger writes (art: SYSTEM, WARN, DEBUG, EXCEPTION or the message code's name).
CREATE TABLE log (
    log_id serial PRIMARY KEY,
    zeit timestamp NOT NULL DEFAULT now(),
    art varchar(100) NOT NULL,
    code int,
    quelle text,
    meldung text,
    detail text,
    rechner varchar(100),
    benutzer varchar(100)
);

-- Row locks (TableLocking): one row per locked record of a table.
CREATE TABLE datensatzsperre (
    tabelle varchar(100) NOT NULL,
    id int NOT NULL,
    teilsystem varchar(100),
    benutzer varchar(100),
    gesperrt_seit timestamp NOT NULL DEFAULT now(),
    PRIMARY KEY (tabelle, id)
);

-- Position of the last catalogue/user import from the central service (FsoDataImporter).
CREATE TABLE seriennummer (
    minseriennr bigint NOT NULL
);

-- domain
-- Appointments, exam attempts, applications with their candidates, and the catalogue tables the
-- domain classes read. Catalogue columns follow the order in which FsoDataImporter supplies them.

CREATE TABLE PRUEFUNGSTERMIN (
    PT_ID serial PRIMARY KEY,
    datum timestamp NOT NULL,
    NrProTag integer NOT NULL,
    typ char(1) NOT NULL,
    PLZ integer,
    ORT varchar(100),
    STRASSE varchar(200),
    FSR_Status varchar(100) NOT NULL DEFAULT '',
    FSR_Message varchar(500),
    FSR_ID varchar(100),
    TP_KURZBEZ varchar(100),
    Modul_Kategorie integer NOT NULL DEFAULT 0
);

CREATE TABLE PERSONENSTAMMDATEN (
    Personenstammdaten_ID serial PRIMARY KEY,
    Vorname varchar(100),
    Nachname varchar(100),
    Geburtsdatum date,
    GebOrt varchar(100),
    GebName varchar(100),
    NameVorher varchar(100),
    Geschlecht varchar(10),
    AkadPred varchar(50),
    AkadPost varchar(50),
    Staatsbuergerschaft varchar(50),
    NachweisIdentitaet varchar(200),
    Blutgruppe varchar(10),
    VornameVater varchar(100),
    VornameMutter varchar(100)
);

CREATE TABLE KANDIDAT (
    Kandidat_ID serial PRIMARY KEY,
    Personenstammdaten_ID integer,
    Staat varchar(50),
    PLZ varchar(20),
    Ort varchar(100),
    Strasse varchar(200)
);

CREATE TABLE ANTRAG (
    Antrag_ID bigserial PRIMARY KEY,
    Kandidat_ID integer,
    Antragsnummer varchar(50) NOT NULL,
    Art varchar(50),
    Eingangsdatum timestamp,
    Berufskraftfahrer boolean NOT NULL DEFAULT false,
    Klassen varchar(200),
    KlassenGrundQualifikation varchar(200),
    KlassenInBesitz varchar(200),
    BehoerdeID integer,
    BehoerdeBezeichnung varchar(200),
    Checksum varchar(100),
    SatzErstellung timestamp,
    SatzAenderung timestamp,
    PB_TEXT_XML text,
    PB_DATUM_GR timestamp
);

CREATE TABLE PRUEFUNG_THEORIE (
    PTheorie_ID serial PRIMARY KEY,
    PT_ID integer NOT NULL,
    Antrag_ID bigint NOT NULL,
    Antragnummer varchar(50),
    AntrittNr integer NOT NULL DEFAULT 0,
    Begin_Theorie timestamp,
    End_Theorie timestamp,
    Theorie_Module varchar(200) NOT NULL DEFAULT '',
    TheorieKlassen varchar(200) NOT NULL DEFAULT '',
    PraxisKlassen varchar(200) NOT NULL DEFAULT '',
    SprachenID integer,
    Sprachhelfer boolean NOT NULL DEFAULT false,
    VideoPruefung boolean NOT NULL DEFAULT false,
    DgsPruefung boolean NOT NULL DEFAULT false,
    Status varchar(100) NOT NULL DEFAULT '',
    Aufsichtsperson integer,
    FSRCode varchar(50) NOT NULL DEFAULT '',
    FSR_Status varchar(200) NOT NULL DEFAULT '',
    IntId varchar(100),
    KuerzelAusschluss varchar(50),
    AntragAbgebrochen boolean,
    Unterlagen_vollst boolean NOT NULL DEFAULT false,
    Ausweise_ok boolean NOT NULL DEFAULT false,
    Pruefungsbeginn_genehmigt boolean NOT NULL DEFAULT false,
    Pruefungszentrum_Pruefungsraum boolean NOT NULL DEFAULT false,
    Eigenhaendige_Unterschrift boolean NOT NULL DEFAULT false
);

CREATE TABLE SPRACHEN (
    ID bigint NOT NULL,
    Version bigint NOT NULL,
    Kuerzel varchar(20),
    Bezeichnung varchar(100),
    Aktiv boolean NOT NULL DEFAULT true,
    PRIMARY KEY (ID, Version)
);

CREATE TABLE PRUEFUNGSMODELL (
    ID bigint NOT NULL,
    Version bigint NOT NULL,
    Kurzzeichen varchar(50),
    Bezeichnung varchar(200),
    Gesamtzeit integer,
    MinBildFragen integer,
    MaxBildFragen integer,
    Aktiv boolean NOT NULL DEFAULT true,
    SN bigint,
    Gueltig_Von timestamp,
    Gueltig_Bis timestamp,
    KlassenText varchar(200),
    Programm_Code varchar(50),
    UBVERW_Besitzt varchar(200),
    UBVERW_Klassen varchar(200),
    PRIMARY KEY (ID, Version)
);

CREATE TABLE KLASSEN (
    ID bigint NOT NULL,
    Version bigint NOT NULL,
    Kurzzeichen varchar(20),
    Bezeichnung varchar(200),
    Zivil boolean,
    Aktiv boolean NOT NULL DEFAULT true,
    SN bigint,
    Gueltig_Von timestamp,
    Gueltig_Bis timestamp,
    PRIMARY KEY (ID, Version)
);

CREATE TABLE SCHWIERIGKEITSKLASSEN (
    ID bigint NOT NULL,
    Version bigint NOT NULL,
    Kurzzeichen varchar(20),
    Bezeichnung varchar(200),
    BewertHaupt integer,
    BewertZusatz1 integer,
    BewertZusatz2 integer,
    Aktiv boolean NOT NULL DEFAULT true,
    SN bigint,
    Gueltig_Von timestamp,
    Gueltig_Bis timestamp,
    PRIMARY KEY (ID, Version)
);

CREATE TABLE THEMEN (
    ID bigint NOT NULL,
    Version bigint NOT NULL,
    Bezeichnung varchar(500),
    Zivil boolean,
    Aktiv boolean NOT NULL DEFAULT true,
    SN bigint,
    Gueltig_Von timestamp,
    Gueltig_Bis timestamp,
    Themagruppen_ID bigint,
    PRIMARY KEY (ID, Version)
);

-- Main questions of the catalogue; Bildklein_ID / Bildgross_ID are MEDIENOBJEKTE ids.
CREATE TABLE FRAGEN (
    ID bigint NOT NULL,
    Version bigint NOT NULL,
    Bezeichnung varchar(500),
    Schwierigkeitsklasse_ID bigint,
    Zivil boolean,
    Richtig1 boolean,
    Richtig2 boolean,
    Richtig3 boolean,
    Richtig4 boolean,
    Aktiv boolean NOT NULL DEFAULT true,
    Bildklein_ID bigint,
    BildkleinAnimation bigint,
    Bildgross_ID bigint,
    BildgrossAnimation bigint,
    VideoDateien varchar(500),
    SN bigint,
    Gueltig_Von timestamp,
    Gueltig_Bis timestamp,
    Themen_ID bigint,
    PRIMARY KEY (ID, Version)
);

CREATE TABLE MEDIENOBJEKTE (
    ID bigint NOT NULL,
    Version bigint NOT NULL,
    Bezeichnung varchar(200),
    FilePath varchar(500),
    Objekt bytea,
    Aktiv boolean NOT NULL DEFAULT true,
    PRIMARY KEY (ID, Version)
);

-- The questions of one exam with the candidate's answers; Dauer as "mm:ss".
CREATE TABLE PRUEFUNGSFRAGE (
    Pruefungsfrage_ID serial PRIMARY KEY,
    PTheorie_ID integer NOT NULL,
    Fragen_ID bigint NOT NULL,
    Klassen_ID bigint,
    Antwort1 boolean NOT NULL DEFAULT false,
    Antwort2 boolean NOT NULL DEFAULT false,
    Antwort3 boolean NOT NULL DEFAULT false,
    Antwort4 boolean NOT NULL DEFAULT false,
    Dauer varchar(20),
    Punkte integer NOT NULL DEFAULT 0
);

-- ExamUtilities: subsystems and per-class exam statistics
CREATE TABLE TEILSYSTEM (
    Kennung varchar(50) NOT NULL,
    Bezeichnung varchar(200),
    Veraltet boolean NOT NULL DEFAULT false
);

-- One row per class of an exam with its result text (Fragen_ID -1: the class as a whole).
CREATE TABLE PRUEFUNG_STATISTIK (
    PTheorie_ID integer NOT NULL,
    Klassen_ID integer NOT NULL,
    Fragen_ID integer NOT NULL,
    Ergebnis varchar(200)
);

-- service
-- Update check (subsystem versions, update list), the catalogue and user import from the central service
-- (columns in the order FsoDataImporter supplies them), DGS video information.

-- The version each subsystem runs, and the version the central service offers it until a deadline.
ALTER TABLE TEILSYSTEM ADD COLUMN Version varchar(50), ADD COLUMN NeueVersion varchar(50),
    ADD COLUMN VersionAbgleich boolean NOT NULL DEFAULT false, ADD COLUMN BisDatum timestamp;

CREATE TABLE UPDATELISTE (
    Programm varchar(100) NOT NULL,
    VersionAktuell varchar(50),
    VersionNeu varchar(50) NOT NULL,
    UpdateURL varchar(500),
    InstallationBis timestamp,
    InstallInfoText text,
    InstallInfoURL varchar(500),
    RequiredDBVersion varchar(50),
    PRIMARY KEY (Programm, VersionNeu)
);

CREATE TABLE THEMAGRUPPEN (
    ID bigint NOT NULL,
    Version bigint NOT NULL,
    Bezeichnung varchar(500),
    Zivil boolean,
    Aktiv boolean NOT NULL DEFAULT true,
    SN bigint,
    Gueltig_Von timestamp,
    Gueltig_Bis timestamp,
    Klassen_ID bigint,
    PRIMARY KEY (ID, Version)
);

-- Classes of an exam model with the number of easy, medium and hard questions.
CREATE TABLE PM_KLASSE (
    PM_ID bigint NOT NULL,
    PM_Version bigint NOT NULL,
    Klassen_ID bigint NOT NULL,
    AnzLeicht integer,
    AnzMittel integer,
    AnzSchwer integer,
    Limitwert integer,
    Aktiv boolean NOT NULL DEFAULT true,
    PRIMARY KEY (PM_ID, PM_Version, Klassen_ID)
);

-- Topic groups (and topics) a class of an exam model draws its questions from.
CREATE TABLE PM_KLASSE_ENTRY (
    PM_ID bigint NOT NULL,
    Pos integer NOT NULL,
    PM_Version bigint NOT NULL,
    Klassen_ID bigint NOT NULL,
    Themagruppen_ID bigint,
    Anzahl integer,
    Aktiv boolean NOT NULL DEFAULT true,
    Themen_ID bigint,
    PRIMARY KEY (PM_ID, Pos, PM_Version, Klassen_ID)
);

-- Question and answer texts of a question in one language, with their video and audio files.
CREATE TABLE FRAGETEXTE (
    Fragen_ID bigint NOT NULL,
    Version bigint NOT NULL,
    Sprache varchar(20) NOT NULL,
    FrageText text,
    Antwort1 text,
    Antwort2 text,
    Antwort3 text,
    Antwort4 text,
    FrageVideo varchar(500),
    FrageAudio varchar(500),
    Antwort1Audio varchar(500),
    Antwort1Video varchar(500),
    Antwort2Video varchar(500),
    Antwort3Video varchar(500),
    Antwort4Video varchar(500),
    Antwort2Audio varchar(500),
    Antwort3Audio varchar(500),
    Antwort4Audio varchar(500),
    Aktiv boolean NOT NULL DEFAULT true,
    PRIMARY KEY (Fragen_ID, Version, Sprache)
);

CREATE TABLE ZUSATZFRAGEN (
    Fragen_Level integer,
    Fragen_ID bigint NOT NULL,
    Version bigint NOT NULL,
    ZusatzFragen_ID bigint,
    Aktiv boolean NOT NULL DEFAULT true,
    PRIMARY KEY (Fragen_ID, Version)
);

-- FPV users from the central service's user list; the two card columns are empty there (Rolle: FAHRPRUEFUNG_ROLES).
CREATE TABLE FPVBENUTZER (
    ID bigint PRIMARY KEY,
    Version bigint NOT NULL,
    SN bigint,
    Kartenkennung varchar(200),
    Kartenkategorie varchar(200),
    BPK varchar(200),
    Rolle integer NOT NULL,
    Aktiv boolean NOT NULL DEFAULT true
);

-- DGS video packages: question, serial number and the (encrypted) file of each video type.
CREATE TABLE DGSVIDEOINFOS (
    ID bigint PRIMARY KEY,
    Fragen_ID bigint NOT NULL,
    DgsSeriennummer bigint NOT NULL,
    Intro varchar(500),
    Outro varchar(500),
    Frage varchar(500),
    Antwort varchar(500),
    Einzelvideo varchar(500)
);
