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
