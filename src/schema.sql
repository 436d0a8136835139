-- Front office database (PostgreSQL): every table, function and query source the program reads.
-- setup-db.sh loads it into the database named in App.config.

-- Users and their permissions (GLOBAL.gUsuario, CLS_Utilerias.ValidPermissive).
CREATE TABLE usuarios (
    login  varchar(20) PRIMARY KEY,
    nombre varchar(60),
    clave  varchar(40) NOT NULL
);
CREATE TABLE usuarios_permisos (
    login   varchar(20) REFERENCES usuarios,
    permiso integer,
    PRIMARY KEY (login, permiso)
);

-- Visual rack (xFRC290001, xFRC300001).
CREATE TABLE edificio (
    clave  varchar(10) PRIMARY KEY,
    nombre varchar(60) NOT NULL
);
CREATE TABLE pisos_65 (
    numpis65 numeric(4) PRIMARY KEY,
    cvepis65 varchar(5),
    despis65 varchar(40)
);
CREATE TABLE tab_ih (
    numhabih  numeric(6) PRIMARY KEY,
    pisoih    numeric(4) NOT NULL,
    edifih    varchar(10) NOT NULL REFERENCES edificio,
    estatusih varchar(20) NOT NULL DEFAULT 'DESOCUPADA'
);
-- Room status figures of each building.
CREATE TABLE estatus_edificio (
    edificio       varchar(10) PRIMARY KEY REFERENCES edificio,
    cuarocu99      integer NOT NULL DEFAULT 0,
    cuarblo99      integer NOT NULL DEFAULT 0,
    cuardes99      integer NOT NULL DEFAULT 0,
    cuarpre99      integer NOT NULL DEFAULT 0,
    cant_cua99     integer NOT NULL DEFAULT 0,
    cua_ayer99     integer NOT NULL DEFAULT 0,
    lleg_real99    integer NOT NULL DEFAULT 0,
    lleg_realsin99 integer NOT NULL DEFAULT 0,
    sali_real99    integer NOT NULL DEFAULT 0,
    lleg_prb_gz99  integer NOT NULL DEFAULT 0,
    lleg_prob99    integer NOT NULL DEFAULT 0,
    sali_prob99    integer NOT NULL DEFAULT 0,
    cuar_prob99    integer NOT NULL DEFAULT 0
);
-- Status of the whole hotel: the sums of every building, its real arrivals and available rooms.
CREATE SCHEMA dbo;
CREATE FUNCTION dbo."SP_REPORTE_ESTATUS_ACTUAL"()
RETURNS TABLE (cuarocu99 bigint, cuarblo99 bigint, cuardes99 bigint, cuarpre99 bigint, cant_cua99 bigint,
               cua_ayer99 bigint, lleg_real99 bigint, lleg_realsin99 bigint, totllegreales bigint, sali_real99 bigint,
               lleg_prb_gz99 bigint, lleg_prob99 bigint, sali_prob99 bigint, cuar_prob99 bigint, habdisp bigint)
LANGUAGE sql AS $$
    SELECT COALESCE(SUM(cuarocu99), 0), COALESCE(SUM(cuarblo99), 0), COALESCE(SUM(cuardes99), 0),
           COALESCE(SUM(cuarpre99), 0), COALESCE(SUM(cant_cua99), 0), COALESCE(SUM(cua_ayer99), 0),
           COALESCE(SUM(lleg_real99), 0), COALESCE(SUM(lleg_realsin99), 0),
           COALESCE(SUM(lleg_real99 + lleg_realsin99), 0), COALESCE(SUM(sali_real99), 0),
           COALESCE(SUM(lleg_prb_gz99), 0), COALESCE(SUM(lleg_prob99), 0), COALESCE(SUM(sali_prob99), 0),
           COALESCE(SUM(cuar_prob99), 0), COALESCE(SUM(cant_cua99 - cuarocu99 - cuarblo99), 0)
    FROM estatus_edificio
$$;

-- General configuration (xFRC180001); record 1 is the one in use.
CREATE TABLE confi (
    id                integer PRIMARY KEY,
    taskids           varchar(200),
    dircont           varchar(200),
    contaconex        varchar(300),
    empsinf           varchar(20),
    cvetin            numeric(4) NOT NULL DEFAULT 0,
    ctaiva            numeric(12) NOT NULL DEFAULT 0,
    ctahosp           numeric(12) NOT NULL DEFAULT 0,
    ctahuesp          numeric(12) NOT NULL DEFAULT 0,
    ivapag            numeric(12) NOT NULL DEFAULT 0,
    cvebusq1          varchar(20),
    cvebusq2          varchar(20),
    ctacomis          numeric(12) NOT NULL DEFAULT 0,
    depcom            numeric(6) NOT NULL DEFAULT 0,
    ctachloc          numeric(12) NOT NULL DEFAULT 0,
    ctachnac          numeric(12) NOT NULL DEFAULT 0,
    ctachext          numeric(12) NOT NULL DEFAULT 0,
    ctaflulo          numeric(12) NOT NULL DEFAULT 0,
    ctafluna          numeric(12) NOT NULL DEFAULT 0,
    ctafluex          numeric(12) NOT NULL DEFAULT 0,
    ctrlco            numeric(6) NOT NULL DEFAULT 0,
    ctacpl            numeric(12) NOT NULL DEFAULT 0,
    cveimport         varchar(20),
    dir_ayb           varchar(200),
    aybconex          varchar(300),
    dir_tele          varchar(200),
    telconex          varchar(300),
    dirhist           varchar(200),
    hishuesconex      varchar(300),
    dirrepd           varchar(200),
    repdiaconex       varchar(300),
    dirintvinc        varchar(200),
    provllavconex     varchar(300),
    din_eurlapi       varchar(200),
    din_eidprojectapi varchar(60),
    din_euserapi      varchar(60),
    din_epassapi      varchar(60),
    cuemaein          numeric(6) NOT NULL DEFAULT 0,
    cuemaefi          numeric(6) NOT NULL DEFAULT 0
);
-- Task catalogue (xFRC080001).
CREATE TABLE tareas (
    taskid      varchar(10) PRIMARY KEY,
    descripcion varchar(80) NOT NULL
);

-- Charges and payments (xFRC030001).
CREATE TABLE tab_tc (
    clave_tc  numeric(6) PRIMARY KEY,
    nombre_tc varchar(60) NOT NULL,
    tipocta   char(1) NOT NULL CHECK (tipocta IN ('N', 'R', 'P')),
    impuesto  numeric(5, 2) NOT NULL DEFAULT 0
);
-- Guests in house (statusda 'O') and reservations ('R'), with their credit and saved totals.
CREATE TABLE db_datos (
    id        serial PRIMARY KEY,
    numhabda  numeric(6) NOT NULL DEFAULT 0,
    numresda  numeric(8) NOT NULL DEFAULT 0,
    numhuesda numeric(8) NOT NULL DEFAULT 0,
    nombreda  varchar(80),
    statusda  char(1) NOT NULL,
    creditoda char(1) NOT NULL DEFAULT 'N',
    moncreda  numeric(12, 2) NOT NULL DEFAULT 0,
    cargosda  numeric(12, 2) NOT NULL DEFAULT 0,
    pagosda   numeric(12, 2) NOT NULL DEFAULT 0
);
-- Saved movements of a guest's stay (its room and reservation): origins 1, 2 and 3 start with them.
CREATE TABLE db_capct (
    numhab     numeric(6) NOT NULL,
    numres     numeric(8) NOT NULL,
    numhues    numeric(8) NOT NULL DEFAULT 0,
    nummov     numeric(6) NOT NULL,
    cuenta     numeric(6) NOT NULL REFERENCES tab_tc,
    descrip    varchar(60),
    cargo      numeric(12, 2) NOT NULL DEFAULT 0,
    pago       numeric(12, 2) NOT NULL DEFAULT 0,
    credito    numeric(12, 2) NOT NULL DEFAULT 0,
    referencia varchar(80),
    numref     varchar(20),
    iscanceled integer NOT NULL DEFAULT 0,
    usuario    varchar(20),
    fecha      timestamp NOT NULL DEFAULT now(),
    PRIMARY KEY (numhab, numres, nummov)
);
-- Discounts of a room's guest on an account; the discount is the third column.
CREATE TABLE tab_desh (
    numhabdh  numeric(6) NOT NULL,
    numhuesdh numeric(8) NOT NULL,
    dctodh    numeric(12, 2) NOT NULL,
    ctadh     numeric(6) NOT NULL REFERENCES tab_tc
);
-- Hotel settings (one record, id 1): the rate account, the internal master account and the taxes
-- added to rent charges (rates in percent, and the accounts of their rows).
CREATE TABLE tab_ht (
    id        integer PRIMARY KEY,
    no_tarifa numeric(6) NOT NULL DEFAULT 0,
    dephuesp  numeric(6) NOT NULL DEFAULT 0,
    iva       numeric(5, 2) NOT NULL DEFAULT 0,
    ish       numeric(5, 2) NOT NULL DEFAULT 0,
    ctaiva    numeric(6) NOT NULL DEFAULT 0,
    ctaish    numeric(6) NOT NULL DEFAULT 0
);
