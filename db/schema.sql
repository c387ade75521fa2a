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

-- test centre
-- The test centre: one row, edited in TestCenterEditForm (its two option flags are the confirmation
-- and export switches TransferForm reads). The last columns are read by other screens and written by
-- none of the program's code.
CREATE TABLE PRUEFSTELLE (
    Pruefstelle_ID serial PRIMARY KEY,
    Kurzzeichen varchar(50),
    PL_NAME varchar(200),
    PL_TITEL varchar(200),
    STRASSE varchar(200),
    PLZ varchar(10),
    ORT varchar(100),
    PL_STRASSE varchar(200),
    PL_PLZ varchar(10),
    PL_ORT varchar(100),
    ServerURL varchar(500),
    ZugangsID varchar(100),
    LOGIN varchar(100),
    PASSWORT varchar(100),
    ConfirmationToGARTELIX boolean NOT NULL DEFAULT false,
    ExportPruefliste boolean NOT NULL DEFAULT false,
    AutoRefresh boolean NOT NULL DEFAULT false,
    RefreshIntervall integer NOT NULL DEFAULT 0,
    ThumbPrint12 varchar(100),
    Serienummer varchar(50),
    Pruefstelle_Ort varchar(100),
    Systemname varchar(100),
    SystemversionHTTP varchar(100),
    ZielID varchar(100)
);

-- Postcodes and places for the postcode combos; nothing in the program fills it.
CREATE TABLE PLZORT (
    PLZ varchar(10) NOT NULL,
    ORT varchar(100) NOT NULL
);
INSERT INTO PLZORT (PLZ, ORT) VALUES ('1010', 'Wien'), ('3100', 'St. Pölten'), ('4020', 'Linz'), ('5020', 'Salzburg'),
    ('6020', 'Innsbruck'), ('6900', 'Bregenz'), ('7000', 'Eisenstadt'), ('8010', 'Graz'), ('9020', 'Klagenfurt');

-- appointments
-- The modules this installation may use (GetWhiteList; the central service's whitelist): the forms read
-- the category name in the second column. One row: a plain theory installation.
CREATE TABLE WHITELIST (
    MODUL_ID integer PRIMARY KEY,
    MODUL_KATEGORIE varchar(50) NOT NULL
);
INSERT INTO WHITELIST VALUES (0, 'THEORIE');

-- users
-- The program's users (FsoDataImporter's user list: id, version, serial number, two columns the list leaves
-- empty, bPK, role, active). The card login matches a card's identity link and writes its names.
CREATE TABLE FPVBENUTZER (
    BN_ID integer PRIMARY KEY,
    BN_VERSION integer NOT NULL DEFAULT 0,
    BN_SN bigint NOT NULL DEFAULT 0,
    BN_VORNAME varchar(100),
    BN_NACHNAME varchar(100),
    BN_BPK varchar(200),
    BN_ROLLE integer,
    BN_AKTIV boolean NOT NULL DEFAULT true
);

-- media
-- The licence register's locations of this test centre (TransferForm fetches them).
CREATE TABLE STANDORT (
    Standort_ID integer PRIMARY KEY,
    Bezeichnung varchar(200)
);
-- attempts
-- Attempt columns the attempts window and the theory-exam wizard keep: who changed the attempt last and a
-- remark (an appointment with changed attempts can't be deleted), whether the exam went onto a medium, the
-- supervisor's activation, the stored exam query and the question-set date stamped on it.
ALTER TABLE PRUEFUNG_THEORIE
    ADD COLUMN PT_AENDERUNG_USER varchar(100),
    ADD COLUMN PT_BEMERKUNG text,
    ADD COLUMN AufDatentraeger boolean NOT NULL DEFAULT false,
    ADD COLUMN Aktivierung_Zeit timestamp,
    ADD COLUMN Aktivierung_Person varchar(200),
    ADD COLUMN Aktivierung_Info varchar(200),
    ADD COLUMN IsOnline boolean,
    ADD COLUMN ExamQuery text,
    ADD COLUMN Fragenstand_Datum timestamp;
-- results
-- Printed state and manipulation mark of an exam's result.
ALTER TABLE PRUEFUNG_THEORIE ADD COLUMN Gedruckt boolean NOT NULL DEFAULT false;
ALTER TABLE PRUEFUNG_THEORIE ADD COLUMN Manipuliert boolean NOT NULL DEFAULT false;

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

-- Classes of an exam model with the number of easy, medium and hard questions and the percentage needed
-- to pass (Limitwert).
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
-- The test centre's number, which the exam protocol and the export read.
ALTER TABLE PRUEFSTELLE ADD COLUMN Pruefstellennummer integer;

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
