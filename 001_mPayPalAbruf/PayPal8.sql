-- Tables of PayPal8.mdb (Jet 4.0) as mPayPalAbruf reads and writes them.
CREATE TABLE Auftraggeber (
    pk COUNTER PRIMARY KEY,
    Bezeichnung TEXT(255),
    UserName TEXT(255),
    Kontostand CURRENCY NOT NULL,
    UserSignature TEXT(255),
    PIN2 TEXT(255),
    SB LONG NOT NULL,
    Von DATETIME,
    Bis DATETIME,
    Waehrung TEXT(3)
);

CREATE TABLE paypal (
    AufNr LONG,
    TransId TEXT(20),
    Datum DATETIME,
    Typ TEXT(100),
    Status TEXT(50),
    Name TEXT(255),
    Email TEXT(255),
    Brutto CURRENCY,
    Gebuehr CURRENCY,
    BetragNetto CURRENCY,
    Waehrung TEXT(3)
);

CREATE TABLE Kontostand (
    AufNr LONG,
    Datum DATETIME,
    AnfSaldo CURRENCY,
    EndSaldo CURRENCY,
    Waehrung TEXT(3)
);
