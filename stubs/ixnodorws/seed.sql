-- Stand-in for the vendor's IxnoDor web service, which can't be had: schema and a small seed
-- catalogue, loaded into a fresh in-memory SQLite database at each start.

CREATE TABLE tblVersions (Version TEXT NOT NULL, Released TEXT NOT NULL);
INSERT INTO tblVersions VALUES ('3.90', '2007-03-01'), ('3.95', '2008-01-15');

-- Heat output of active skirting, W per metre, by flow temperature (°C).
CREATE TABLE tblWatts (FlowTemperature INTEGER PRIMARY KEY, WattsPerMetre INTEGER NOT NULL);
INSERT INTO tblWatts VALUES (20, 0), (40, 55), (50, 85), (60, 115), (70, 150), (80, 185), (90, 220), (100, 255);

-- Pressure drop in mbar per metre of pipe, by water flow rate (kg/s).
CREATE TABLE tblPDFactors (FlowRate REAL PRIMARY KEY, Factor REAL NOT NULL);
INSERT INTO tblPDFactors VALUES (0, 0), (0.01, 0.053), (0.02, 0.178), (0.05, 0.889), (0.1, 2.99), (0.2, 10.05);

-- Accounts: the test account test@example.com / ixnodor-test, and the demo account that
-- View only (nl-NL) signs in with, as passwordOK() in src/Form1.cs sends it.
CREATE TABLE tblSuppliers (Supplier_Id INTEGER PRIMARY KEY, SupplierName TEXT NOT NULL);
INSERT INTO tblSuppliers VALUES (1, 'Direct sales');
CREATE TABLE tblCustomers (Cust_Id INTEGER PRIMARY KEY AUTOINCREMENT, Email TEXT NOT NULL UNIQUE COLLATE NOCASE,
	Password TEXT NOT NULL, Active INTEGER NOT NULL DEFAULT 1, Supplier_Id INTEGER NOT NULL DEFAULT 1);
INSERT INTO tblCustomers (Cust_Id, Email, Password) VALUES (101, 'test@example.com', 'ixnodor-test');
INSERT INTO tblCustomers (Cust_Id, Email, Password) VALUES (102, 'dummyaccount@radiantboards.example', '<DEMO_ACCOUNT_PASSWORD>');
CREATE TABLE tblCustomerSuppliers (Cust_Id INTEGER PRIMARY KEY, Supplier_Id INTEGER NOT NULL);
CREATE TABLE tblSessions (SessionID TEXT PRIMARY KEY, Cust_Id INTEGER NOT NULL, Created TEXT DEFAULT CURRENT_TIMESTAMP);

-- Baskets: an order holds kits (one per room design), a kit holds its components.
CREATE TABLE tblOrders (OrderID INTEGER PRIMARY KEY AUTOINCREMENT, Cust_Id INTEGER NOT NULL, Email TEXT,
	Status TEXT NOT NULL DEFAULT 'Open', Created TEXT DEFAULT CURRENT_TIMESTAMP, Updated TEXT, LastKitName TEXT, OrderTotal REAL);
INSERT INTO sqlite_sequence (name, seq) VALUES ('tblOrders', 5000);
CREATE TABLE tblKits (KitID INTEGER PRIMARY KEY AUTOINCREMENT, OrderID INTEGER NOT NULL, KitName TEXT, KitGUID TEXT,
	FinishName TEXT, ProfileName TEXT, UnrecognisedScenario INTEGER NOT NULL DEFAULT 0, overridePassword TEXT, Jpeg BLOB, Tsd TEXT);
CREATE TABLE tblComponents (ComponentID INTEGER PRIMARY KEY AUTOINCREMENT, KitID INTEGER NOT NULL, ProductID INTEGER NOT NULL,
	Quantity REAL NOT NULL, Notes TEXT, Location INTEGER, NotRequired INTEGER NOT NULL DEFAULT 0);

-- Custom settings templates of a customer.
CREATE TABLE tblCustomSettings (Template_Id INTEGER PRIMARY KEY AUTOINCREMENT, Cust_Id INTEGER NOT NULL, TemplateName TEXT NOT NULL,
	OutsideAir REAL, ExternalWalls REAL, ExternalGlazing REAL, ExternalDoors REAL, DesignTemp REAL, AirChanges REAL, FloorUvalue REAL, CeilingUvalue REAL);

CREATE TABLE tblCurrencies (CountryCode TEXT PRIMARY KEY, CurrencyRate REAL NOT NULL, CurrencySymbol TEXT NOT NULL);
INSERT INTO tblCurrencies VALUES ('UK', 1, '£'), ('IE', 1.15, '€');

-- Finishes of each profile, priced per metre of heating skirting.
CREATE TABLE tblKitFinishes (ProfileCode TEXT NOT NULL, KitFinishCode TEXT NOT NULL, KitFinishName TEXT NOT NULL, ProductPrice REAL NOT NULL,
	PRIMARY KEY (ProfileCode, KitFinishCode));
INSERT INTO tblKitFinishes VALUES ('LT', 'CW', 'Cricket White', 62.50), ('LT', 'OK', 'Natural Oak', 74.00);
-- Every other profile of the Choose Profile menu, in the same two finishes at the same prices.
CREATE TABLE tmpProfiles (Code TEXT PRIMARY KEY, Name TEXT NOT NULL);
INSERT INTO tmpProfiles VALUES ('TS', 'Classic TS'), ('OG', 'Regency OG'), ('PR', 'Deco PR'), ('BM', 'Deco BM'), ('BM3', 'Deco BM3'),
	('EC', 'Easy Clean EC'), ('EC3', 'Easy Clean EC3'), ('EC4', 'Easy Clean EC4');
INSERT INTO tblKitFinishes SELECT p.Code, f.KitFinishCode, f.KitFinishName, f.ProductPrice FROM tmpProfiles p, tblKitFinishes f WHERE f.ProfileCode = 'LT';

-- Products. PDLength: metres of pipe a unit counts as for the pressure drop (skirting: flow and return per metre).
CREATE TABLE tblMaterials (ProductID INTEGER PRIMARY KEY, ProductCode TEXT NOT NULL UNIQUE, ProductName TEXT NOT NULL,
	ProductPrice REAL NOT NULL, PDLength REAL NOT NULL DEFAULT 0);
INSERT INTO tblMaterials VALUES
	(1001, 'MULTCW', 'Urban LT skirting, Cricket White, cut to length (m)', 18.40, 2),
	(1002, 'MULTOK', 'Urban LT skirting, Natural Oak, cut to length (m)', 24.90, 2),
	(1003, 'S3ULTCW', 'Urban LT skirting, Cricket White, 3 m length', 49.50, 6),
	(1004, 'S3ULTOK', 'Urban LT skirting, Natural Oak, 3 m length', 67.20, 6),
	(1005, 'S6ULTCW', 'Urban LT skirting, Cricket White, 6 m length', 94.80, 12),
	(1006, 'S6ULTOK', 'Urban LT skirting, Natural Oak, 6 m length', 129.00, 12),
	(1007, 'MDFULT1', 'Urban LT MDF skirting, primed (m)', 7.90, 0),
	(1101, 'DHSICULTCW', 'Internal corner kit, Cricket White', 12.60, 0.6),
	(1102, 'DHSICULTOK', 'Internal corner kit, Natural Oak', 15.80, 0.6),
	(1103, 'DHSECULTCW', 'External corner kit, Cricket White', 12.60, 0.6),
	(1104, 'DHSECULTOK', 'External corner kit, Natural Oak', 15.80, 0.6),
	(1105, 'JNKULTCW', 'Straight joint kit, Cricket White', 6.20, 0.2),
	(1106, 'JNKULTOK', 'Straight joint kit, Natural Oak', 7.40, 0.2),
	(1107, 'ECAPULTCW', 'End cap, Cricket White', 3.10, 0),
	(1108, 'ECAPULTOK', 'End cap, Natural Oak', 3.60, 0),
	(1201, 'STHK15', 'Door threshold kit, 15 mm pipe', 21.00, 2.5),
	(1202, 'STHK16', 'Door threshold kit, 16 mm pipe', 21.00, 2.5),
	(1203, 'ARCHS', 'Architrave kit, single', 27.50, 2.5),
	(1204, 'ARCHD', 'Architrave kit, double', 39.00, 4.5),
	(1301, 'TRVK', 'Feed and return kit with TRV', 34.00, 3),
	(1302, 'NTRVK', 'Feed and return kit without TRV', 22.00, 1.5),
	(1303, 'VFK', 'Valve fixing kit', 4.50, 0),
	(1401, 'TSCLIK', 'Spare skirting clip pack', 2.80, 0),
	(1843, 'NOSKT', 'No skirting selected', 0, 0);
-- The other profiles' skirting and kits: Urban LT's rows, with the profile's code in place of ULT (<part><profile><finish>, MDF<profile>1).
INSERT INTO tblMaterials (ProductCode, ProductName, ProductPrice, PDLength)
	SELECT replace(m.ProductCode, 'ULT', p.Code), p.Name || ' ' || replace(m.ProductName, 'Urban LT ', ''), m.ProductPrice, m.PDLength
	FROM tmpProfiles p, tblMaterials m WHERE m.ProductCode LIKE '%ULT%';
DROP TABLE tmpProfiles;

-- Bill of materials by joint: skirting before and at the joint (and after, for feeds and archways) and the join angle.
CREATE TABLE tblBOM (BOM_Id INTEGER PRIMARY KEY AUTOINCREMENT, PreviousSkirt TEXT NOT NULL, ThisSkirt TEXT NOT NULL, NextSkirt TEXT,
	JoinAngle INTEGER NOT NULL, PreviousSkirtEndCutoff INTEGER NOT NULL DEFAULT 0, NextSkirtStartCutoff INTEGER NOT NULL DEFAULT 0,
	MaterialCode1 TEXT NOT NULL DEFAULT '', Quantity1 INTEGER NOT NULL DEFAULT 0, MaterialCode2 TEXT NOT NULL DEFAULT '', Quantity2 INTEGER NOT NULL DEFAULT 0,
	MaterialCode3 TEXT NOT NULL DEFAULT '', Quantity3 INTEGER NOT NULL DEFAULT 0, MaterialCode4 TEXT NOT NULL DEFAULT '', Quantity4 INTEGER NOT NULL DEFAULT 0,
	MaterialCode5 TEXT NOT NULL DEFAULT '', Quantity5 INTEGER NOT NULL DEFAULT 0, MaterialCode6 TEXT NOT NULL DEFAULT '', Quantity6 INTEGER NOT NULL DEFAULT 0,
	MaterialCode7 TEXT NOT NULL DEFAULT '', Quantity7 INTEGER NOT NULL DEFAULT 0);
CREATE VIEW vwBOM AS SELECT * FROM tblBOM;
CREATE VIEW vwMaterials AS SELECT ProductID, ProductCode, ProductName, ProductPrice FROM tblMaterials;

-- Corners and straight joints between runs of skirting, active or not.
INSERT INTO tblBOM (PreviousSkirt, ThisSkirt, JoinAngle, PreviousSkirtEndCutoff, NextSkirtStartCutoff, MaterialCode1, Quantity1)
	SELECT p.s, t.s, j.angle, j.cut, j.cut, j.kit, 1
	FROM (SELECT 'Active' AS s UNION ALL SELECT 'Inactive') p, (SELECT 'Active' AS s UNION ALL SELECT 'Inactive') t,
		(SELECT 90 AS angle, 40 AS cut, 'DHSIC' AS kit UNION ALL SELECT 270, 0, 'DHSEC' UNION ALL SELECT 180, 0, 'JNK') j;
-- Openings: skirting stops with an end cap at a plain gap; a door threshold kit carries the pipes across a bridged gap.
INSERT INTO tblBOM (PreviousSkirt, ThisSkirt, JoinAngle, MaterialCode1, Quantity1)
	SELECT p.s, g.gap, 180, g.kit, g.qty
	FROM (SELECT 'Active' AS s UNION ALL SELECT 'Inactive') p,
		(SELECT 'Gap' AS gap, 'ECAP' AS kit, 1 AS qty UNION ALL SELECT 'bridgedGap1m', 'STHK15', 1
		 UNION ALL SELECT 'bridgedGap2m', 'STHK15', 2 UNION ALL SELECT 'bridgedGap4m', 'STHK15', 4) g
	UNION ALL SELECT g.gap, t.s, 180, CASE g.gap WHEN 'Gap' THEN 'ECAP' ELSE '' END, CASE g.gap WHEN 'Gap' THEN 1 ELSE 0 END
	FROM (SELECT 'Active' AS s UNION ALL SELECT 'Inactive') t,
		(SELECT 'Gap' AS gap UNION ALL SELECT 'bridgedGap1m' UNION ALL SELECT 'bridgedGap2m' UNION ALL SELECT 'bridgedGap4m'
		 UNION ALL SELECT 'ARCHSingle' UNION ALL SELECT 'ARCHDouble') g;
-- Archways (architrave kit) and feed points (feed and return kit) read the skirting after them too.
INSERT INTO tblBOM (PreviousSkirt, ThisSkirt, NextSkirt, JoinAngle, MaterialCode1, Quantity1, MaterialCode2, Quantity2)
	SELECT p.s, k.kind, n.s, 180, k.kit, 1, k.extra, k.extraQty
	FROM (SELECT 'Active' AS s UNION ALL SELECT 'Inactive') p, (SELECT 'Active' AS s UNION ALL SELECT 'Inactive') n,
		(SELECT 'ARCHSingle' AS kind, 'ARCHS' AS kit, '' AS extra, 0 AS extraQty UNION ALL SELECT 'ARCHDouble', 'ARCHD', '', 0
		 UNION ALL SELECT 'TRVleft', 'TRVK', 'VFK', 2 UNION ALL SELECT 'TRVright', 'TRVK', 'VFK', 2
		 UNION ALL SELECT 'TRVdouble', 'TRVK', 'VFK', 2 UNION ALL SELECT 'TRVBiDir', 'TRVK', 'VFK', 2
		 UNION ALL SELECT 'NoTRVleft', 'NTRVK', 'VFK', 2 UNION ALL SELECT 'NoTRVright', 'NTRVK', 'VFK', 2
		 UNION ALL SELECT 'NoTRVdouble', 'NTRVK', 'VFK', 2 UNION ALL SELECT 'NoTRVBiDir', 'NTRVK', 'VFK', 2) k;
-- A feed point right before a door threshold kit: its row carries the threshold kit as well.
INSERT INTO tblBOM (PreviousSkirt, ThisSkirt, NextSkirt, JoinAngle, MaterialCode1, Quantity1, MaterialCode2, Quantity2, MaterialCode3, Quantity3)
	SELECT b.PreviousSkirt, b.ThisSkirt, g.gap, 180, b.MaterialCode1, 1, b.MaterialCode2, b.Quantity2, 'STHK15', g.qty
	FROM tblBOM b, (SELECT 'bridgedGap1m' AS gap, 1 AS qty UNION ALL SELECT 'bridgedGap2m', 2 UNION ALL SELECT 'bridgedGap4m', 4) g
	WHERE b.ThisSkirt LIKE '%TRV%' AND b.NextSkirt = 'Active';
