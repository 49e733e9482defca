CREATE TABLE IF NOT EXISTS TiposOTDestinos (
   tbCountry CHAR(3) COLLATE RTRIM NOT NULL,
   OTDestinosID SMALLINT NOT NULL,
   OTDestinosUsuario VARCHAR(60),
   OTDestinosDesc VARCHAR(60),
   OTDestinosCar SMALLINT,
   OTDestinosFechaProceso DATE,
   OTDestinosFecha DATE,
   OTDestinosHora NCHAR(5),
   OTDestinosEstado SMALLINT,
   PRIMARY KEY (tbCountry, OTDestinosID)
);
CREATE TABLE IF NOT EXISTS INT_POSTVENTA (
   tbCountry CHAR(3) COLLATE RTRIM NOT NULL,
   CCSGrupoID VARCHAR(20),
   CCSCodigo INT,
   INT_Agente INT,
   INT_TipoDocto VARCHAR(20),
   INT_Numero VARCHAR(20),
   INT_Rut VARCHAR(20),
   INT_OTTipoDestino SMALLINT
);
CREATE TABLE IF NOT EXISTS TiposOT (
   tbCountry CHAR(3) COLLATE RTRIM NOT NULL,
   TipoOTCodigo SMALLINT,
   OTDestinosID SMALLINT
);
