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
