CREATE TABLE lei (
    LeiId INTEGER PRIMARY KEY,
    LeiName TEXT
);
CREATE TABLE cardProduct (
    CardId INTEGER PRIMARY KEY,
    CardName TEXT,
    CardcomePrice REAL,
    CardoutPrice REAL,
    CardKucun INTEGER,
    CardCid INTEGER,
    Over INTEGER
);
