-- Šema i početni redovi baze podaci.db (SQLite). Program je pravi iz ovog fajla kad baze nema
-- (src/podaciDataSetTableAdapters.cs, PodaciBaza). Logičke kolone su INTEGER 0/1 (BOOLEAN),
-- TINYINT/SMALLINT/INTEGER/DOUBLE/TEXT daju pri čitanju tip kolone iz podaciDataSet.

BEGIN TRANSACTION;

CREATE TABLE Artikli (
    RedBr INTEGER PRIMARY KEY,
    BarKod DOUBLE,
    Naziv TEXT,
    Cena DOUBLE,
    Odeljenje DOUBLE,
    PP BOOLEAN,
    KolNaLageru DOUBLE,
    KriticnaKol DOUBLE,
    Promet DOUBLE,
    ProdataKol DOUBLE,
    Status TEXT,
    JedMere TEXT,
    PoreskaGrupa TINYINT
);

CREATE TABLE Zaglavlje (
    RedBrLinije TINYINT PRIMARY KEY,
    Linija TEXT,
    VelikaSlova BOOLEAN,
    Podvuceno BOOLEAN,
    Podebljano BOOLEAN,
    Zgusnuta_stampa BOOLEAN,
    Poravnanje TEXT,
    Podrazumevano BOOLEAN,
    Upis BOOLEAN
);

CREATE TABLE Reklama (
    RedBr TINYINT PRIMARY KEY,
    Linija TEXT,
    VelikaSlova BOOLEAN,
    Poravnanje TEXT,
    Podvuceno BOOLEAN,
    Podebljano BOOLEAN,
    ZgusnutaStampa BOOLEAN,
    Podrazumevano BOOLEAN,
    Upis BOOLEAN
);

CREATE TABLE Odeljenja (
    RedBr SMALLINT PRIMARY KEY,
    Naziv TEXT,
    PorGr TINYINT,
    Promet DOUBLE,
    ProdataKol DOUBLE,
    Status TEXT
);

CREATE TABLE Kasiri (
    RedBr TINYINT PRIMARY KEY,
    Naziv TEXT,
    Depozit DOUBLE,
    UzetoIzFioke DOUBLE,
    PrometKes DOUBLE,
    PrometCek DOUBLE,
    PrometKartica DOUBLE
);

CREATE TABLE PoreskeGrupe (
    RedBr TINYINT PRIMARY KEY,
    Oznaka TEXT,
    Opis TEXT,
    Vrednost TEXT
);

CREATE TABLE PrometPoArtiklima (
    RedBrArt INTEGER PRIMARY KEY,
    Barkod DOUBLE,
    Naziv TEXT,
    Cena DOUBLE,
    PoreskaGrupa DOUBLE,
    Odeljenje DOUBLE,
    KolNaLageru DOUBLE,
    ProdataKolicina DOUBLE,
    Promet DOUBLE,
    ReklamiraniPromet DOUBLE
);

CREATE TABLE PrometPoOdeljenjima (
    RbOdlj INTEGER PRIMARY KEY,
    Promet DOUBLE,
    ReklamiraniPromet DOUBLE
);

CREATE TABLE PrometPoKaisrima (
    RedBrKasira INTEGER PRIMARY KEY,
    Promet DOUBLE,
    ReklamiraniPromet DOUBLE
);

CREATE TABLE PrometPoSatima (
    RedBrSata INTEGER PRIMARY KEY,
    Promet DOUBLE,
    ReklamiraniPromet DOUBLE
);

CREATE TABLE Klijent (
    RbKlijenta INTEGER PRIMARY KEY,
    NazivKlijenta TEXT,
    AdresaKlijenta TEXT,
    GradKlijenta TEXT,
    upisatiKlijenta BOOLEAN,
    Ibk TEXT,
    Ostalo TEXT
);

-- Redovi koje GlavnaForma_Load samo prazni (ne dodaje ih).

INSERT INTO Kasiri (RedBr, Naziv, Depozit, UzetoIzFioke, PrometKes, PrometCek, PrometKartica) VALUES
    (1, '', 0, 0, 0, 0, 0),
    (2, '', 0, 0, 0, 0, 0),
    (3, '', 0, 0, 0, 0, 0),
    (4, '', 0, 0, 0, 0, 0),
    (5, '', 0, 0, 0, 0, 0),
    (6, '', 0, 0, 0, 0, 0),
    (7, '', 0, 0, 0, 0, 0),
    (8, '', 0, 0, 0, 0, 0),
    (9, '', 0, 0, 0, 0, 0),
    (10, '', 0, 0, 0, 0, 0);

-- odeljenja 1-100
WITH RECURSIVE broj(n) AS (SELECT 1 UNION ALL SELECT n + 1 FROM broj WHERE n < 100)
INSERT INTO Odeljenja (RedBr, Naziv, PorGr, Promet, ProdataKol, Status)
    SELECT n, '', 1, 0, 0, '' FROM broj;

INSERT INTO PoreskeGrupe (RedBr, Oznaka, Opis, Vrednost) VALUES
    (1, 'A', '', '**.**'),
    (2, 'G', '', '**.**'),
    (3, 'D', '', '**.**'),
    (4, 'Đ', '', '**.**'),
    (5, 'E', '', '**.**'),
    (6, 'Ž', '', '**.**'),
    (7, 'I', '', '**.**'),
    (8, 'J', '', '**.**'),
    (9, 'K', '', '**.**');

INSERT INTO Zaglavlje (RedBrLinije, Linija, VelikaSlova, Podvuceno, Podebljano, Zgusnuta_stampa, Poravnanje, Podrazumevano, Upis) VALUES
    (1, '', 0, 0, 0, 0, 'podrazumevano', 0, 1),
    (2, '', 0, 0, 0, 0, 'podrazumevano', 0, 1),
    (3, '', 0, 0, 0, 0, 'podrazumevano', 0, 1),
    (4, '', 0, 0, 0, 0, 'podrazumevano', 0, 1),
    (5, '', 0, 0, 0, 0, 'podrazumevano', 0, 1);

INSERT INTO Reklama (RedBr, Linija, VelikaSlova, Poravnanje, Podvuceno, Podebljano, ZgusnutaStampa, Podrazumevano, Upis) VALUES
    (1, '', 0, 'podrazumevano', 0, 0, 0, 0, 1),
    (2, '', 0, 'podrazumevano', 0, 0, 0, 0, 1),
    (3, '', 0, 'podrazumevano', 0, 0, 0, 0, 1);

COMMIT;
