-- Stand-in for the vendor's IxnoDor web service, which can't be had: schema and a small seed
-- catalogue, loaded into a fresh in-memory SQLite database at each start.

CREATE TABLE tblVersions (Version TEXT NOT NULL, Released TEXT NOT NULL);
INSERT INTO tblVersions VALUES ('3.90', '2007-03-01'), ('3.95', '2008-01-15');

-- Heat output of active skirting, W per metre, by flow temperature (°C).
CREATE TABLE tblWatts (FlowTemperature INTEGER PRIMARY KEY, WattsPerMetre INTEGER NOT NULL);
INSERT INTO tblWatts VALUES (20, 0), (40, 55), (50, 85), (60, 115), (70, 150), (80, 185), (90, 220), (100, 255);
