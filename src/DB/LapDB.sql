-- Lap's database: the tables and columns that the forms' SQL names, as SQLite reads them.
-- Column types are Jet's names (TEXT, YESNO, LONG, DOUBLE, DECIMAL): the OLE DB stand-in in stubs/ hands values back by them.

CREATE TABLE TheUsers (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    UserName TEXT, PasswordA TEXT,
    AddDay YESNO, EditDate YESNO, DeleteDay YESNO, UpdateResult YESNO, PrintReport YESNO, PagingDays YESNO,
    AddRecords YESNO, EditRecords YESNO, EditHisRecords YESNO, DeleteRecords YESNO, DeleteHisRecords YESNO,
    AddRegion YESNO, EditRegion YESNO, DeleteRegion YESNO, EditStandards YESNO, EditConstants YESNO, ConfigChemists YESNO
);
INSERT INTO TheUsers (UserName, PasswordA, AddDay, EditDate, DeleteDay, UpdateResult, PrintReport, PagingDays,
    AddRecords, EditRecords, EditHisRecords, DeleteRecords, DeleteHisRecords, AddRegion, EditRegion, DeleteRegion,
    EditStandards, EditConstants, ConfigChemists)
VALUES ('مدير', '1234', TRUE, TRUE, TRUE, TRUE, TRUE, TRUE, TRUE, TRUE, TRUE, TRUE, TRUE, TRUE, TRUE, TRUE, TRUE, TRUE, TRUE);

CREATE TABLE RegionTable (RegionName TEXT, WaterType TEXT);

CREATE TABLE LineTable (LineName TEXT, RegionName TEXT, Type TEXT);

CREATE TABLE Regions (
    RegionName TEXT, LineName TEXT, LabName TEXT, Station_TownID TEXT, Station_Town TEXT, FedSrc_PlcNam TEXT,
    StationType TEXT, WellType TEXT, PipeDiam DECIMAL, WellDeep DECIMAL, ConstYear LONG, StationWaterType TEXT
);

-- ID: a GUID kept as the text that Guid.ToString("B") gives
CREATE TABLE Data (
    ID TEXT PRIMARY KEY DEFAULT ('{' || lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-'
        || lower(hex(randomblob(2))) || '-' || lower(hex(randomblob(2))) || '-' || lower(hex(randomblob(6))) || '}'),
    DateID LONG, TheDate TEXT, TheDay TEXT, TheMonth TEXT, TheYear TEXT,
    Type TEXT, Region TEXT, LineName TEXT, PlaceName TEXT, SampleSource TEXT, StationWaterType TEXT,
    Taste TEXT, Odor TEXT, Color DOUBLE, Temperature DOUBLE, PH DOUBLE, Turbidity DOUBLE, Conductivity DOUBLE,
    TDS DOUBLE, ResidualChlorine DOUBLE, TotalAlkalinity DOUBLE, TotalHardness DOUBLE, TemporaryHardness DOUBLE,
    PermanentHardness DOUBLE, Chloride DOUBLE, Calcium DOUBLE, Magnesium DOUBLE, Ammonia DOUBLE, Nitrite DOUBLE,
    Nitrate DOUBLE, Sulfate DOUBLE, Floride DOUBLE, Silica DOUBLE, DissolvedOxygen DOUBLE, ConsumedOxygen DOUBLE,
    Iron DOUBLE, Manganese DOUBLE, Phosphate DOUBLE, Aluminium DOUBLE, Cupper DOUBLE, AlgaCount DOUBLE,
    BacterologicalTest TEXT, MicrobiologicalTest TEXT, RecordResult TEXT, Phone TEXT
);

CREATE TABLE Standards (
    Color_Surface DOUBLE, Color_Well DOUBLE, PH_From DOUBLE, PH_To DOUBLE, Iron_Surface DOUBLE, Iron_Well DOUBLE,
    Manganese_Filtired DOUBLE, Manganese_Well DOUBLE, Turbidity DOUBLE, TDS DOUBLE, TA DOUBLE, TH DOUBLE,
    Chlorides DOUBLE, Calcium DOUBLE, Magnesium DOUBLE, Ammonia DOUBLE, Nitrite DOUBLE, Nitrate DOUBLE,
    Sulphate DOUBLE, Floride DOUBLE, Silica DOUBLE, DO DOUBLE, COD DOUBLE, Phosphate DOUBLE, Aluminium DOUBLE, Cupper DOUBLE
);
INSERT INTO Standards VALUES (15, 15, 6.5, 8.5, 0.3, 1, 0.4, 0.5, 1, 1000, 500, 500,
    250, 350, 150, 0.5, 0.2, 45, 250, 0.8, 50, 5, 2, 0.5, 0.2, 2);

-- the report's recipient and message, and which analyses it last showed
CREATE TABLE ReportLabels (
    Reciver TEXT, Message TEXT,
    TheDate YESNO, Type YESNO, Region YESNO, LineName YESNO, PlaceName YESNO, SampleSource YESNO, Taste YESNO,
    Odor YESNO, Color YESNO, Temperature YESNO, PH YESNO, Turbidity YESNO, Conductivity YESNO, TDS YESNO,
    ResidualChlorine YESNO, TotalAlkalinity YESNO, TotalHardness YESNO, TemporaryHardness YESNO,
    PermanentHardness YESNO, Chloride YESNO, Calcium YESNO, Magnesium YESNO, Ammonia YESNO, Nitrite YESNO,
    Nitrate YESNO, Sulfate YESNO, Floride YESNO, Silica YESNO, DissolvedOxygen YESNO, ConsumedOxygen YESNO,
    Iron YESNO, Manganese YESNO, Phosphate YESNO, Aluminium YESNO, Cupper YESNO, AlgaCount YESNO,
    BacterologicalTest YESNO, MicrobiologicalTest YESNO, RecordResult YESNO, Phone YESNO
);
INSERT INTO ReportLabels (Reciver, Message) VALUES ('مدير المعمل', 'نرسل لسيادتكم نتائج تحاليل عينات المياه');

-- a comment for each page of the results report
CREATE TABLE PageResult (Num LONG, Comment TEXT);
WITH RECURSIVE n(Num) AS (SELECT 1 UNION ALL SELECT Num + 1 FROM n WHERE Num < 100)
INSERT INTO PageResult SELECT Num, '-' FROM n;
