-- Tables and views of the application database (SQLite stands in for SQL Server here).

-- Web login accounts: the table of Mono's SQLite membership provider. User names and e-mails
-- compare without regard to case, as Membership keys them.
CREATE TABLE Users (
    pId                                    CHAR(36) NOT NULL PRIMARY KEY,
    Username                               VARCHAR(255) NOT NULL COLLATE NOCASE,
    ApplicationName                        VARCHAR(255) NOT NULL,
    Email                                  VARCHAR(128) NOT NULL COLLATE NOCASE,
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
-- Estatus: 1 ready for review, 2 validated by the UVA, 3 rejected by the UVA, 4 loaded.
-- Id_Validador_Asignacion is the validator assigned; TituloValidacion the title's text as the
-- UVA validated it; IdTituloSustituido the title that this one replaces.
CREATE TABLE Master_Titilos (
    IdTitulo                INTEGER PRIMARY KEY,
    Titulo                  VARCHAR(50),
    U_A                     VARCHAR(200),
    Estatus                 INTEGER,
    IdPrestadora            INTEGER,
    Determinante            VARCHAR(50),
    RFC                     VARCHAR(13),
    TituloValidacion        VARCHAR(50),
    Id_Validador_Asignacion INTEGER,
    ValidacionSupervisor    INTEGER,
    IdTituloSustituido      INTEGER
);

-- Data loggers; Estatus 'A' is active.
CREATE TABLE Master_Ilogs (
    Id_logs INTEGER PRIMARY KEY,
    Estatus VARCHAR(1)
);

-- Meters; ID_Estatus 1 is active. A meter that replaces another names it and the date.
CREATE TABLE Master_Medidores (
    ID_Medidor          INTEGER PRIMARY KEY,
    Serie_medidor       VARCHAR(50),
    ID_Estatus          INTEGER,
    IdPrestadora        INTEGER,
    IdMedidorSustituido INTEGER,
    FechaSustitucion    DATETIME
);

-- A measuring unit joins one meter and one logger to a provider. ID_UM is the unit number that
-- the provider gives it; Sustitucion 1 means it was replaced by another.
CREATE TABLE Master_UnidadMedicion (
    Idum         INTEGER PRIMARY KEY,
    Id_medidor   INTEGER,
    Id_logs      INTEGER,
    IdPrestadora INTEGER,
    ID_UM        INTEGER,
    Sustitucion  INTEGER
);

-- Exploitations: each points at its measuring unit, title and provider, and at the basin body,
-- local office, aquifer and state where it lies. Estatus 1 is active; Sustitucion 1 means it was
-- replaced by another.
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
    Idedo                 INTEGER,
    Sustitucion           INTEGER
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

-- Meter, use and exploitation types, industrial activities (Giro) and company groups: FechaFin
-- set means the entry was ended.
CREATE TABLE Cat_TipoMedidor (
    Id          INTEGER PRIMARY KEY,
    TipoMedidor VARCHAR(100),
    FechaFin    DATETIME
);

CREATE TABLE Cat_TipoUso (
    Id       INTEGER PRIMARY KEY,
    Uso      VARCHAR(100),
    FechaFin DATETIME
);

CREATE TABLE Cat_TipoAprovechamiento (
    Id                  INTEGER PRIMARY KEY,
    TipoAprovechamiento VARCHAR(100),
    FechaFin            DATETIME
);

CREATE TABLE Cat_GiroIndustrial (
    Id       INTEGER PRIMARY KEY,
    Giro     VARCHAR(100),
    FechaFin DATETIME
);

CREATE TABLE Cat_GrupoEmpresa (
    Id       INTEGER PRIMARY KEY,
    Grupo    VARCHAR(100),
    FechaFin DATETIME
);

-- Risk levels, pipe diameters (as text), user profiles and staff (RH).
CREATE TABLE Cat_NivelRiesgo (
    Id          INTEGER PRIMARY KEY,
    NivelRiesgo VARCHAR(100)
);

CREATE TABLE CatalogoDiametros (
    Id       INTEGER PRIMARY KEY,
    Diametro VARCHAR(100)
);

CREATE TABLE Cat_Perfiles (
    IdPerfil INTEGER PRIMARY KEY,
    Perfil   VARCHAR(100)
);

CREATE TABLE Cat_Rh (
    Id     INTEGER PRIMARY KEY,
    Nombre VARCHAR(100)
);

-- ============================================================================================
-- Catalogues: supervisors, validating units, validators, user definitions, municipalities,
-- statuses, units of measure, title catalogue.
-- ============================================================================================

CREATE TABLE Cat_Supervisores (
    Id               INTEGER PRIMARY KEY,
    NombreSupervisor VARCHAR(150)
);

CREATE TABLE Cat_Unidad_Validadora_Administrativa (
    Id                     INTEGER PRIMARY KEY,
    NombreUnidadValidadora VARCHAR(150)
);

CREATE TABLE Cat_Validadores (
    Id     INTEGER PRIMARY KEY,
    Nombre VARCHAR(150)
);

CREATE TABLE DefinicionUsuarios (
    IDUsuario INTEGER PRIMARY KEY,
    UserName  VARCHAR(255)
);

-- Municipalities carry CveEdo, the text key of their state (Cat_Estados.CveEdo).
CREATE TABLE Cat_Municipios (
    IdMpio    INTEGER PRIMARY KEY,
    CveEdo    VARCHAR(10),
    Municipio VARCHAR(150)
);

CREATE TABLE Cat_Estatus (
    ID_Estatus INTEGER PRIMARY KEY,
    Estatus    VARCHAR(100)
);

-- Sustituciones: how many times the unit has been substituted.
CREATE TABLE Cat_UnidadDeMedicion (
    ID_UM            INTEGER PRIMARY KEY,
    UnidadDeMedicion VARCHAR(100),
    Sustituciones    INTEGER
);

-- The title catalogue: each title may be assigned to a provider.
CREATE TABLE CatalogoTitulos (
    IdTitulo     INTEGER PRIMARY KEY,
    Titulo       VARCHAR(50),
    IdPrestadora INTEGER
);

-- The titles a provider validates: those of the catalogue assigned to it.
CREATE VIEW Cat_Titulos_Validar AS
SELECT IdTitulo, Titulo AS Titulo_Validar, IdPrestadora
FROM CatalogoTitulos
WHERE IdPrestadora IS NOT NULL;

-- ============================================================================================
-- Titles and annexes.
-- ============================================================================================

-- Annexes of a title. Estatus: 1 ready for review, 2 validated by the UVA, 3 removed (soft
-- delete), 4 loaded in Calnoria with its Id_Prestadora. Id_Validador_Asignacion is the validator
-- assigned; IdAnexoSustituido the annex that this one replaces.
CREATE TABLE Master_Anexos (
    IdAnexo                 INTEGER PRIMARY KEY,
    IdTitulo                INTEGER NOT NULL,
    Det_Anexo               VARCHAR(50),
    Estatus                 INTEGER,
    Id_Prestadora           INTEGER,
    Comprimido              INTEGER NOT NULL DEFAULT 0,
    Id_Validador_Asignacion INTEGER,
    ValidacionSupervisor    INTEGER,
    IdAnexoSustituido       INTEGER
);

-- Links an exploitation to an annex.
CREATE TABLE Master_Aprov_Anexos (
    IdAprovAnexo           INTEGER PRIMARY KEY,
    IdAprovechamiento      INTEGER,
    IdAnexo                INTEGER,
    IdAprovAnexoSustituido INTEGER
);

-- What a validator sees of the titles and annexes assigned to him.
CREATE VIEW VW_VALIDACION_TITULOS AS
SELECT IdTitulo, Titulo, U_A, Estatus, TituloValidacion, Id_Validador_Asignacion
FROM Master_Titilos;

CREATE VIEW VW_VALIDACION_ANEXOS AS
SELECT a.IdAnexo, a.IdTitulo, t.Titulo, a.Det_Anexo, a.Estatus, a.Id_Validador_Asignacion
FROM Master_Anexos a
LEFT JOIN Master_Titilos t ON t.IdTitulo = a.IdTitulo;

-- ============================================================================================
-- Exploitations, measuring units, data loggers and installations.
-- ============================================================================================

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

-- Medusa meters: the same columns as Master_Medidores; a measuring unit points at them by
-- Id_medidor too.
CREATE TABLE Master_MedidoresMedusa (
    ID_Medidor          INTEGER PRIMARY KEY,
    Serie_medidor       VARCHAR(50),
    ID_Estatus          INTEGER,
    IdPrestadora        INTEGER,
    IdMedidorSustituido INTEGER,
    FechaSustitucion    DATETIME
);

-- NMX meters carry their own logger id; a measuring unit points at them by Id_logs.
CREATE TABLE MedidoresNMX (
    Id             INTEGER PRIMARY KEY,
    IdLog          INTEGER NOT NULL,
    NoSerieMedidor VARCHAR(50),
    IdPrestadora   INTEGER
);

-- Meters with their provider's name and their measuring unit, if any.
CREATE VIEW VW_Master_Medidores AS
SELECT m.ID_Medidor, m.Serie_medidor, m.ID_Estatus, m.IdPrestadora, p.NombrePrestadora, u.Idum
FROM Master_Medidores m
LEFT JOIN Cat_PrestadorasServicio p ON p.Id = m.IdPrestadora
LEFT JOIN Master_UnidadMedicion u ON u.Id_medidor = m.ID_Medidor;

-- ============================================================================================
-- Readings, consumption, failures and intrusions.
-- ============================================================================================

-- The logger of each measuring unit.
CREATE VIEW VW_IdlogIdum AS
SELECT Idum, Id_logs AS Idlog FROM Master_UnidadMedicion;

-- Intrusion alarms (Tipo 'I') with the title and provider of the logger's active exploitation.
CREATE VIEW v_IntrusionesTituloPrestadora AS
SELECT al.Id_Logs, al.Fecha, d.IdTitulo, d.Idprestadora AS IdPrestadora
FROM Alarmas al
JOIN VW_DATOSGENERALES_ACTIVOS d ON d.Id_logs = al.Id_Logs
WHERE al.Tipo = 'I';

-- Active exploitations by basin body, aquifer and state: their logger, coordinates and the last
-- meter change (maintenance Tipo_evento 1) of their unit, NULL when the meter was never changed.
CREATE VIEW VW_AprovechamientosPorOC AS
SELECT d.Idoc, d.Id_logs AS Id_Logs, d.Lat, d.Lon, m.IdMantenimiento AS Idcambio
FROM VW_DATOSGENERALES_ACTIVOS d
LEFT JOIN Master_Mantenimiento m ON m.IdMantenimiento =
    (SELECT MAX(x.IdMantenimiento) FROM Master_Mantenimiento x WHERE x.Idum = d.Idum AND x.Tipo_evento = 1);

CREATE VIEW vw_AprovechamientosPorAcuifero AS
SELECT d.Idacuifero, d.Id_logs, d.Lat, d.Lon, m.IdMantenimiento AS IDCambio
FROM VW_DATOSGENERALES_ACTIVOS d
LEFT JOIN Master_Mantenimiento m ON m.IdMantenimiento =
    (SELECT MAX(x.IdMantenimiento) FROM Master_Mantenimiento x WHERE x.Idum = d.Idum AND x.Tipo_evento = 1);

CREATE VIEW vw_AprovechamientosPorEstado AS
SELECT d.Idedo, d.Id_logs, d.Lat, d.Lon, m.IdMantenimiento AS IDCambio
FROM VW_DATOSGENERALES_ACTIVOS d
LEFT JOIN Master_Mantenimiento m ON m.IdMantenimiento =
    (SELECT MAX(x.IdMantenimiento) FROM Master_Mantenimiento x WHERE x.Idum = d.Idum AND x.Tipo_evento = 1);

-- ============================================================================================
-- Failure follow-up, forecast, monthly incidents, installed meters.
-- ============================================================================================

-- Clarifications of failures (a day without a reading of a measuring unit): no job writes them.
CREATE TABLE AclaracionFallas (
    IdAclaracion INTEGER PRIMARY KEY,
    Idum         INTEGER NOT NULL,
    Fecha        DATETIME NOT NULL,
    Aclaracion   VARCHAR(500)
);

-- Each clarified failure with the meter and provider of its unit and the basin body and local
-- office of its exploitation.
CREATE VIEW V_SeguimientoDeFallas AS
SELECT f.Idum, f.Fecha, f.Aclaracion, m.Serie_medidor, p.NombrePrestadora,
       a.Idoc, oc.Nom_oc, a.IdDl, dl.DirLocal
FROM AclaracionFallas f
JOIN Master_UnidadMedicion u ON u.Idum = f.Idum
LEFT JOIN Master_Medidores m ON m.ID_Medidor = u.Id_medidor
LEFT JOIN Cat_PrestadorasServicio p ON p.Id = u.IdPrestadora
LEFT JOIN Master_Aprovechamientos a ON a.Idum = f.Idum
LEFT JOIN Cat_OrgCuenca oc ON oc.Idoc = a.Idoc
LEFT JOIN Cat_DirLocal dl ON dl.IdDl = a.IdDl;

-- Installed meters: each meter that a measuring unit not replaced by another holds, with its
-- logger, provider and the basin body and local office of the unit's exploitation.
CREATE VIEW V_MedidoresInstalados AS
SELECT m.ID_Medidor, m.Serie_medidor, m.ID_Estatus, m.IdPrestadora, p.NombrePrestadora, u.Id_logs,
       a.Idoc, a.IdDl
FROM Master_Medidores m
JOIN Master_UnidadMedicion u ON u.Id_medidor = m.ID_Medidor
LEFT JOIN Cat_PrestadorasServicio p ON p.Id = m.IdPrestadora
LEFT JOIN Master_Aprovechamientos a ON a.Idum = u.Idum
WHERE IFNULL(u.Sustitucion, 0) = 0;

-- Installed NMX meters: each NMX meter that a measuring unit not replaced by another points at by
-- its logger, with the same fields.
CREATE VIEW V_MedidoresInstaladosNMX AS
SELECT n.Id AS ID_Medidor, n.NoSerieMedidor AS Serie_medidor, NULL AS ID_Estatus, n.IdPrestadora,
       p.NombrePrestadora, u.Id_logs, a.Idoc, a.IdDl
FROM MedidoresNMX n
JOIN Master_UnidadMedicion u ON u.Id_logs = n.IdLog
LEFT JOIN Cat_PrestadorasServicio p ON p.Id = n.IdPrestadora
LEFT JOIN Master_Aprovechamientos a ON a.Idum = u.Idum
WHERE IFNULL(u.Sustitucion, 0) = 0;

-- ============================================================================================
-- Reports, smart search, access log.
-- ============================================================================================

-- Meter register annex (V186): every meter with the exploitation and title of its unit.
CREATE VIEW Vw_Padron_Medidores_Anexo AS
SELECT m.ID_Medidor, m.Serie_medidor, m.IdPrestadora, a.Id_Aprovechamiento, t.Titulo
FROM Master_Medidores m
LEFT JOIN Master_UnidadMedicion u ON u.Id_medidor = m.ID_Medidor
LEFT JOIN Master_Aprovechamientos a ON a.Idum = u.Idum
LEFT JOIN Master_Titilos t ON t.IdTitulo = a.IdTitulo;

-- V188: the active exploitations (detail) and their count for each provider, basin body and
-- local office.
CREATE VIEW VW_V188_Detalle AS
SELECT IdAprovechamiento, Id_aprovechamiento, Idprestadora AS IdPrestadora, Idoc, IdDl
FROM VW_DATOSGENERALES_ACTIVOS;

CREATE VIEW VW_V188 AS
SELECT IdPrestadora, Idoc, IdDl, COUNT(*) AS Aprovechamientos
FROM VW_V188_Detalle
GROUP BY IdPrestadora, Idoc, IdDl;

-- REPDA (the CNA's public register of water rights) and the access log: no job writes them.
CREATE TABLE REPDA_CNA (
    Titulo  VARCHAR(50),
    U_A     VARCHAR(200),
    Volumen FLOAT
);

CREATE TABLE BitacoraAccesos (
    Usuario VARCHAR(100),
    Fecha   DATETIME
);

-- History of the general data: which unit, meter and logger an exploitation had, and when.
CREATE TABLE General_Historicos (
    IdHistorico       INTEGER PRIMARY KEY,
    IdAprovechamiento INTEGER,
    Idum              INTEGER,
    IdMedidor         INTEGER,
    Id_logs           INTEGER,
    Fecha             DATETIME
);
