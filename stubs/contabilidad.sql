-- Stand-in for the accounting program's database (another program, not this one): the six tables
-- whose rows xFRC180001 offers in its accounting lookups (CLS_Utilerias.GetInformationOtherProject).
-- The first column of each is the key that a lookup returns; NivelSum is the level that the
-- account and department lookups filter on (8 = the level that takes entries).
CREATE TABLE eFact_CompanyInfo (
    Empresa     varchar(20) PRIMARY KEY,
    RazonSocial varchar(100) NOT NULL
);
CREATE TABLE eClaveBusqueda (
    Clave       varchar(20) PRIMARY KEY,
    Descripcion varchar(80) NOT NULL
);
CREATE TABLE eDepartamentoContable (
    Departamento numeric(6) PRIMARY KEY,
    Descripcion  varchar(80) NOT NULL,
    NivelSum     integer NOT NULL
);
CREATE TABLE TiposDeCuenta (
    TipoCuenta  numeric(4) PRIMARY KEY,
    Descripcion varchar(80) NOT NULL
);
CREATE TABLE eConfigImportaPoliza (
    Clave       varchar(20) PRIMARY KEY,
    Descripcion varchar(80) NOT NULL
);
CREATE TABLE eCuentaContable (
    Cuenta      numeric(12) PRIMARY KEY,
    Descripcion varchar(80) NOT NULL,
    NivelSum    integer NOT NULL
);
