-- GARSANOR database schema (T-SQL for Microsoft SQL Server; also run by the SQL Server stand-in in stubs/SqlServer).
-- Tables, lookup rows, views and the procedure the GARSANOR program uses. Batches are separated by GO.

CREATE TABLE Owner (
    ID_No nvarchar(50) NOT NULL PRIMARY KEY,
    Name nvarchar(50) NULL,
    Surname nvarchar(50) NULL,
    Address nvarchar(255) NULL,
    Code nvarchar(10) NULL,
    Phone nvarchar(20) NULL,
    Email nvarchar(100) NULL
);

CREATE TABLE Vessel_Types (
    Vessel_Type_ID int NOT NULL PRIMARY KEY,
    Vessel_Type_Name nvarchar(50) NOT NULL
);

CREATE TABLE Hull_Types (
    Hull_Type_ID int NOT NULL PRIMARY KEY,
    Hull_Type_Name nvarchar(50) NOT NULL
);

CREATE TABLE Categories (
    Category_ID int NOT NULL PRIMARY KEY,
    Category_Type nvarchar(2) NOT NULL,
    Category_Description nvarchar(200) NOT NULL
);

CREATE TABLE Boats (
    Boat_ID int IDENTITY(1,1) PRIMARY KEY,
    Registration_No nvarchar(50) NULL,
    Verification_Token nvarchar(50) NULL,
    Vessel_Type int NULL,
    Dimensions nvarchar(50) NULL,
    Hull_Type int NULL,
    Manufacturer nvarchar(100) NULL,
    Trade_Name nvarchar(100) NULL,
    Hull_Colour nvarchar(50) NULL,
    Deck_Colour nvarchar(50) NULL,
    Structure_Colour nvarchar(50) NULL,
    Owner_ID nvarchar(50) NULL,
    Is_Active bit NULL,
    Category int NULL,
    Max_Crew int NULL,
    Max_Inland int NULL,
    Max_Sea int NULL,
    Make1 nvarchar(50) NULL,
    HP1 nvarchar(50) NULL,
    Motor_Serial1 nvarchar(50) NULL,
    Make2 nvarchar(50) NULL,
    HP2 nvarchar(50) NULL,
    Motor_Serial2 nvarchar(50) NULL,
    Bouyancy_Cert bit NULL,
    Boyancy nvarchar(50) NULL,
    Serial_No nvarchar(50) NULL,
    HP_CC1 int NULL,
    HP_CC2 int NULL
);

CREATE TABLE Surveyor (
    Surveyor_No nvarchar(20) NOT NULL PRIMARY KEY,
    Name nvarchar(50) NULL,
    Surname nvarchar(50) NULL,
    Phone nvarchar(20) NULL,
    Email nvarchar(100) NULL
);

CREATE TABLE Surveys (
    Survey_No int IDENTITY(1,1) PRIMARY KEY,
    Boat_ID int NOT NULL,
    D_Date datetime NOT NULL,
    Surveyor_No nvarchar(20) NULL,
    Status nvarchar(50) NULL,
    Captured_By nvarchar(50) NULL
);

CREATE TABLE COCMembers (
    GARSANOR_Ref nvarchar(50) NOT NULL PRIMARY KEY
);

CREATE TABLE COCDetails (
    COC_ID int IDENTITY(1,1) PRIMARY KEY,
    GARSANOR_REF nvarchar(50) NOT NULL,
    SAMSA_REF nvarchar(50) NULL,
    SAMSA_CERT nvarchar(50) NULL,
    NAME nvarchar(50) NULL,
    SURNAME nvarchar(50) NULL,
    ID_NUMBER nvarchar(50) NULL,
    EMAIL_ADDRESS nvarchar(100) NULL,
    CONTACT_H nvarchar(20) NULL,
    CONTACT_C nvarchar(20) NULL,
    CONTACT_W nvarchar(20) NULL,
    CATEGORY nvarchar(50) NULL,
    [TYPE] nvarchar(50) NULL,
    ENDORSEMENTDIVE bit NULL,
    ENDORSEMENTSURF bit NULL,
    EXAMINOR nvarchar(100) NULL,
    CAPTURED_BY nvarchar(50) NULL,
    DATE_APPLICATION_RECIEVED datetime NULL,
    DATE_SENT_TO_SAMSA datetime NULL,
    DATE_SAMSA_CERT_ISSUED datetime NULL,
    DATE_SENT_TO_EXAMINOR datetime NULL
);

-- Lookup rows: the IDs are FormBoat's combo SelectedIndex + 1.
INSERT INTO Vessel_Types (Vessel_Type_ID, Vessel_Type_Name) VALUES
    (1, 'Skiboat'), (2, 'Semi-Rigid'), (3, 'Inflatable'), (4, 'Displacement Hull'), (5, 'Other');

INSERT INTO Hull_Types (Hull_Type_ID, Hull_Type_Name) VALUES
    (1, 'Mono Hull'), (2, 'Multi Hull');

INSERT INTO Categories (Category_ID, Category_Type, Category_Description) VALUES
    (1, 'A', 'Vessel operating any distance offshore'),
    (2, 'B', 'Vessel operating less than 40 nautical miles offshore'),
    (3, 'C', 'Vessel operating less than 15 nautical miles offshore'),
    (4, 'D', 'Vessel operating less than 5 nautical miles offshore'),
    (5, 'E', 'Vessel operating not more than one nautical mile offshore and 15 nautical miles from an approved launch site'),
    (6, 'R', 'Vessel operating solely on inland waters');
GO

CREATE VIEW vwActiveBoats AS
SELECT b.Registration_No, b.Verification_Token, vt.Vessel_Type_Name, b.Dimensions, ht.Hull_Type_Name,
       b.Manufacturer, b.Trade_Name, b.Hull_Colour, b.Deck_Colour, b.Structure_Colour,
       b.Max_Crew, b.Max_Inland, b.Max_Sea,
       b.Make1 + ' ' + b.HP1 AS [Motor 1], b.Motor_Serial1,
       b.Make2 + ' ' + b.HP2 AS [Motor 2], b.Motor_Serial2,
       b.Serial_No, b.Boyancy, b.Bouyancy_Cert, c.Category_Description, b.Boat_ID
FROM Boats b
LEFT JOIN Vessel_Types vt ON b.Vessel_Type = vt.Vessel_Type_ID
LEFT JOIN Hull_Types ht ON b.Hull_Type = ht.Hull_Type_ID
LEFT JOIN Categories c ON b.Category = c.Category_ID
WHERE b.Is_Active = 1
GO

CREATE VIEW vwSurveys AS
SELECT s.Survey_No, s.D_Date, s.Status AS Status_Name, sv.Name + ' ' + sv.Surname AS [Surveyor Name],
       b.Registration_No, o.Name + ' ' + o.Surname AS [Owner Name], s.Captured_By
FROM Surveys s
INNER JOIN Boats b ON s.Boat_ID = b.Boat_ID
LEFT JOIN Owner o ON b.Owner_ID = o.ID_No
LEFT JOIN Surveyor sv ON s.Surveyor_No = sv.Surveyor_No
GO

CREATE VIEW vwSearchSurveys AS
SELECT s.Survey_No, s.D_Date, s.Status AS Status_Name, b.Registration_No,
       UPPER(o.Name + ' ' + o.Surname) AS UFull_name, o.ID_No,
       sv.Name + ' ' + sv.Surname AS Surveyor_Name, s.Captured_By, b.Is_Active
FROM Surveys s
INNER JOIN Boats b ON s.Boat_ID = b.Boat_ID
LEFT JOIN Owner o ON b.Owner_ID = o.ID_No
LEFT JOIN Surveyor sv ON s.Surveyor_No = sv.Surveyor_No
GO

CREATE VIEW vwFormInfo AS
SELECT s.Survey_No, b.Registration_No, c.Category_Type, b.Bouyancy_Cert, vt.Vessel_Type_Name, ht.Hull_Type_Name,
       b.Boyancy, b.Hull_Colour, b.Deck_Colour, b.Structure_Colour, b.Dimensions, b.Serial_No,
       b.Make1, b.HP1, CASE b.HP_CC1 WHEN 1 THEN 'HP' WHEN 2 THEN 'CC' ELSE '' END AS Rating1, b.Motor_Serial1,
       b.Make2, b.HP2, CASE b.HP_CC2 WHEN 1 THEN 'HP' WHEN 2 THEN 'CC' ELSE '' END AS Rating2, b.Motor_Serial2,
       b.Verification_Token, b.Max_Crew, b.Max_Inland, b.Max_Sea, b.Manufacturer, b.Trade_Name,
       o.Name, o.Surname, o.ID_No, o.Phone, o.Email, o.Address,
       s.D_Date, DATEADD(year, 1, s.D_Date) AS Expires, sv.Name + ' ' + sv.Surname AS Surveyor
FROM Surveys s
INNER JOIN Boats b ON s.Boat_ID = b.Boat_ID
LEFT JOIN Owner o ON b.Owner_ID = o.ID_No
LEFT JOIN Surveyor sv ON s.Surveyor_No = sv.Surveyor_No
LEFT JOIN Vessel_Types vt ON b.Vessel_Type = vt.Vessel_Type_ID
LEFT JOIN Hull_Types ht ON b.Hull_Type = ht.Hull_Type_ID
LEFT JOIN Categories c ON b.Category = c.Category_ID
GO

CREATE VIEW vw_BoatsExpireDate AS
SELECT o.Name + ' ' + o.Surname AS [Owner Name], b.Registration_No, b.Verification_Token, b.Serial_No,
       DATEADD(year, 1, s.D_Date) AS Expires
FROM Surveys s
INNER JOIN Boats b ON s.Boat_ID = b.Boat_ID
LEFT JOIN Owner o ON b.Owner_ID = o.ID_No
WHERE b.Is_Active = 1
GO

CREATE VIEW vwCOC AS
SELECT GARSANOR_REF, SAMSA_REF, SAMSA_CERT, UPPER(NAME + ' ' + SURNAME) AS UFull_Name, ID_NUMBER, EMAIL_ADDRESS, COC_ID
FROM COCDetails
GO

CREATE PROCEDURE spGetSurvayorCount
    @StartDate datetime,
    @EndDate datetime
AS
BEGIN
    SET NOCOUNT ON;
    SELECT sv.Surveyor_No, sv.Name, sv.Surname, COUNT(s.Survey_No) AS Survey_Count
    FROM Surveyor sv
    INNER JOIN Surveys s ON s.Surveyor_No = sv.Surveyor_No
    WHERE s.D_Date >= @StartDate AND s.D_Date < DATEADD(day, 1, @EndDate)
    GROUP BY sv.Surveyor_No, sv.Name, sv.Surname
    ORDER BY sv.Surveyor_No;
END
GO
