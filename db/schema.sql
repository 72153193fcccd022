-- Tables and views of the application database (SQLite stands in for SQL Server here).

-- Web login accounts: the table of Mono's SQLite membership provider.
CREATE TABLE Users (
    pId                                    CHAR(36) NOT NULL PRIMARY KEY,
    Username                               VARCHAR(255) NOT NULL,
    ApplicationName                        VARCHAR(255) NOT NULL,
    Email                                  VARCHAR(128) NOT NULL,
    Comment                                VARCHAR(128) NOT NULL DEFAULT '',
    Password                               VARCHAR(255) NOT NULL,
    PasswordQuestion                       VARCHAR(255),
    PasswordAnswer                         VARCHAR(255),
    IsApproved                             BOOLEAN,
    LastActivityDate                       DATETIME,
    LastLoginDate                          DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    LastPasswordChangedDate                DATETIME,
    CreationDate                           DATETIME,
    IsOnLine                               BOOLEAN NOT NULL DEFAULT 0,
    IsLockedOut                            BOOLEAN,
    LastLockedOutDate                      DATETIME,
    FailedPasswordAttemptCount             INTEGER,
    FailedPasswordAttemptWindowStart       DATETIME,
    FailedPasswordAnswerAttemptCount       INTEGER,
    FailedPasswordAnswerAttemptWindowStart DATETIME,
    UNIQUE (Username, ApplicationName)
);

-- Meter brands and models.
CREATE TABLE Cat_Marcas (
    IdMarca INTEGER PRIMARY KEY,
    Marca   VARCHAR(100)
);

CREATE TABLE Cat_Modelos (
    IdModelo INTEGER PRIMARY KEY,
    IdMarca  INTEGER NOT NULL REFERENCES Cat_Marcas (IdMarca),
    Modelo   VARCHAR(100)
);

-- ============================================================================================
-- Shared tables: what several areas join. Each area keeps its own columns in its own section;
-- these carry the keys and links that the others read.
-- ============================================================================================

-- States, aquifers, basin bodies (OC) and local offices (DL). CveEdo is the key of a state as
-- text: aquifers and basin bodies carry the key of their state.
CREATE TABLE Cat_Estados (
    Idedo  INTEGER PRIMARY KEY,
    CveEdo VARCHAR(10),
    Estado VARCHAR(100)
);

CREATE TABLE Cat_Acuiferos (
    Idacuifero INTEGER PRIMARY KEY,
    CveEdo     VARCHAR(10),
    Nom_acui   VARCHAR(150)
);

CREATE TABLE Cat_OrgCuenca (
    Idoc   INTEGER PRIMARY KEY,
    Id_Oc  INTEGER,
    CveEdo VARCHAR(10),
    Nom_oc VARCHAR(150)
);

CREATE TABLE Cat_DirLocal (
    IdDl     INTEGER PRIMARY KEY,
    Idoc     INTEGER,
    DirLocal VARCHAR(150)
);

-- Service providers.
CREATE TABLE Cat_PrestadorasServicio (
    Id               INTEGER PRIMARY KEY,
    NombrePrestadora VARCHAR(150)
);

-- Titles of concession. U_A is the concession holder.
CREATE TABLE Master_Titilos (
    IdTitulo     INTEGER PRIMARY KEY,
    Titulo       VARCHAR(50),
    U_A          VARCHAR(200),
    Estatus      INTEGER,
    IdPrestadora INTEGER
);

-- Data loggers; Estatus 'A' is active.
CREATE TABLE Master_Ilogs (
    Id_logs INTEGER PRIMARY KEY,
    Estatus VARCHAR(1)
);

-- Meters; ID_Estatus 1 is active.
CREATE TABLE Master_Medidores (
    ID_Medidor    INTEGER PRIMARY KEY,
    Serie_medidor VARCHAR(50),
    ID_Estatus    INTEGER,
    IdPrestadora  INTEGER
);

-- A measuring unit joins one meter and one logger to a provider.
CREATE TABLE Master_UnidadMedicion (
    Idum         INTEGER PRIMARY KEY,
    Id_medidor   INTEGER,
    Id_logs      INTEGER,
    IdPrestadora INTEGER
);

-- Exploitations: each points at its measuring unit, title and provider, and at the basin body,
-- local office, aquifer and state where it lies. Estatus 1 is active.
CREATE TABLE Master_Aprovechamientos (
    IdAprovechamiento     INTEGER PRIMARY KEY,
    Id_Aprovechamiento    VARCHAR(50),
    IdTitulo              INTEGER,
    Idum                  INTEGER,
    IdPrestadora          INTEGER,
    Estatus               INTEGER,
    Lat                   REAL,
    Lon                   REAL,
    IdGiro                INTEGER,
    IdGrupo               INTEGER,
    IdTipoAprovechamiento INTEGER,
    IdTipoUso             INTEGER,
    Idoc                  INTEGER,
    IdDl                  INTEGER,
    Idacuifero            INTEGER,
    Idedo                 INTEGER
);

-- Maintenance events of a measuring unit: Tipo_evento 1 meter change, 2 card change,
-- 3 synchronisation.
CREATE TABLE Master_Mantenimiento (
    IdMantenimiento    INTEGER PRIMARY KEY,
    Idum               INTEGER,
    Tipo_evento        INTEGER,
    Fechamantenimiento DATETIME,
    Fechacambio        DATETIME,
    Lectura_inicial    INTEGER,
    Lectura_final      INTEGER,
    Usuariocambio      VARCHAR(100),
    Id_estatus         INTEGER
);

-- Readings and alarms come from the loggers, which no job writes: a reading is NULL when the
-- logger sent none; alarm Tipo 'I' is an intrusion.
CREATE TABLE Master_Lecturas (
    Id_logs    INTEGER NOT NULL,
    Fecha_hora DATETIME NOT NULL,
    Lectura    INTEGER
);

CREATE TABLE Alarmas (
    Id_Logs INTEGER NOT NULL,
    Tipo    VARCHAR(1) NOT NULL,
    Fecha   DATETIME NOT NULL
);

-- The active general data: one row for each active exploitation with its unit, meter, logger,
-- title, provider and place.
CREATE VIEW VW_DATOSGENERALES_ACTIVOS AS
SELECT a.IdAprovechamiento, a.Id_aprovechamiento, a.IdPrestadora AS Idprestadora, p.NombrePrestadora,
       a.IdTitulo, t.Titulo, t.U_A, a.Idum, u.Id_logs, u.Id_medidor AS IdMedidor, m.Serie_medidor,
       a.Idoc, oc.Nom_oc, a.IdDl, a.Idacuifero, ac.Nom_acui, a.Idedo, e.Estado, a.Lat, a.Lon
FROM Master_Aprovechamientos a
JOIN Master_UnidadMedicion u ON u.Idum = a.Idum
LEFT JOIN Master_Medidores m ON m.ID_Medidor = u.Id_medidor
LEFT JOIN Master_Titilos t ON t.IdTitulo = a.IdTitulo
LEFT JOIN Cat_PrestadorasServicio p ON p.Id = a.IdPrestadora
LEFT JOIN Cat_OrgCuenca oc ON oc.Idoc = a.Idoc
LEFT JOIN Cat_Acuiferos ac ON ac.Idacuifero = a.Idacuifero
LEFT JOIN Cat_Estados e ON e.Idedo = a.Idedo
WHERE a.Estatus = 1;

-- Readings joined to the unit of their logger and to its exploitation, meter, title, provider
-- and place.
CREATE VIEW VW_LecturasPorAprovechamiento AS
SELECT l.Id_logs AS Idlog, l.Fecha_hora, l.Lectura, d.Idum, d.IdMedidor, d.Serie_medidor,
       d.IdAprovechamiento, d.Id_aprovechamiento, d.IdTitulo, d.Titulo, d.Idprestadora AS IdPrestadora,
       d.NombrePrestadora, a.IdGiro, a.IdGrupo, a.IdTipoUso, d.Idoc, d.Nom_oc, d.IdDl, d.Idacuifero,
       d.Nom_acui, d.Idedo, d.Estado
FROM Master_Lecturas l
JOIN VW_DATOSGENERALES_ACTIVOS d ON d.Id_logs = l.Id_logs
JOIN Master_Aprovechamientos a ON a.IdAprovechamiento = d.IdAprovechamiento;

-- ============================================================================================
-- Catalogues: meter, use and exploitation types, industrial activities, company groups, risk
-- levels, diameters, profiles, HR.
-- ============================================================================================

-- ============================================================================================
-- Catalogues: supervisors, validating units, validators, user definitions, municipalities,
-- statuses, units of measure, title catalogue.
-- ============================================================================================

-- ============================================================================================
-- Titles and annexes.
-- ============================================================================================

-- ============================================================================================
-- Exploitations, measuring units, data loggers and installations.
-- ============================================================================================

-- Substitution flags (1 = substituted, replaced by another) and the unit number ID_UM that the
-- provider gives a measuring unit, added to the shared tables of this area.
ALTER TABLE Master_Aprovechamientos ADD COLUMN Sustitucion INTEGER;
ALTER TABLE Master_UnidadMedicion ADD COLUMN ID_UM INTEGER;
ALTER TABLE Master_UnidadMedicion ADD COLUMN Sustitucion INTEGER;

-- Links of a provider to the exploitations it serves.
CREATE TABLE Rel_IdPrestadora_IdAprovechamiento (
    IdPrestadora      INTEGER NOT NULL,
    IdAprovechamiento INTEGER NOT NULL
);

-- Installations of a provider, checked by a verification unit (UVA) and by a supervisor; the
-- Validada* columns are 1 once each has validated it.
CREATE TABLE Master_Instalaciones (
    Id                 INTEGER PRIMARY KEY,
    IdPrestadora       INTEGER,
    IdUVA              INTEGER,
    IdSupervisor       INTEGER,
    Estatus            INTEGER,
    ValidadaUVA        INTEGER,
    ValidadaSupervisor INTEGER
);

CREATE VIEW VW_MASTER_INSTALACIONES AS
SELECT i.Id, i.IdPrestadora AS IdPs, p.NombrePrestadora, i.IdUVA, i.IdSupervisor, i.Estatus
FROM Master_Instalaciones i
LEFT JOIN Cat_PrestadorasServicio p ON p.Id = i.IdPrestadora;

-- Measuring units with their provider and meter.
CREATE VIEW VW_MASTER_UNIDAD_MEDICION_PRESTADORA AS
SELECT u.Idum, u.ID_UM, u.IdPrestadora, p.NombrePrestadora, u.Id_medidor, m.Serie_medidor,
       u.Id_logs, u.Sustitucion
FROM Master_UnidadMedicion u
LEFT JOIN Cat_PrestadorasServicio p ON p.Id = u.IdPrestadora
LEFT JOIN Master_Medidores m ON m.ID_Medidor = u.Id_medidor;

-- ============================================================================================
-- Meters, Medusa and NMX meters, maintenance.
-- ============================================================================================

-- ============================================================================================
-- Readings, consumption, failures and intrusions.
-- ============================================================================================

-- ============================================================================================
-- Failure follow-up, forecast, monthly incidents, installed meters.
-- ============================================================================================

-- ============================================================================================
-- Reports, smart search, access log.
-- ============================================================================================
