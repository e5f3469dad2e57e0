-- ElectronicArchive: the database the program works on (SQL Server).
-- Run it in an empty database named as the DatabaseName setting (ElectronicArchive).
-- It ends with the seed: the rights that the main window checks and one administrator
-- (user admin, password admin) who holds them all.

CREATE TABLE dbo.tblUsers (
    Username nvarchar(50) NOT NULL PRIMARY KEY,
    Password nvarchar(50) NOT NULL,
    Hint nvarchar(255) NULL,
    IsActive bit NULL
)
GO

CREATE TABLE dbo.tblRights (
    RightID int NOT NULL PRIMARY KEY,
    RightName nvarchar(255) NULL,
    Parent_ID int NULL,
    CONSTRAINT FK_tblRights_tblRights FOREIGN KEY (Parent_ID) REFERENCES dbo.tblRights (RightID)
)
GO

CREATE TABLE dbo.tblUserRights (
    Username nvarchar(50) NOT NULL,
    Right_ID int NOT NULL,
    Ident int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CONSTRAINT FK_tblUserRights_tblUsers FOREIGN KEY (Username) REFERENCES dbo.tblUsers (Username),
    CONSTRAINT FK_tblUserRights_tblRights FOREIGN KEY (Right_ID) REFERENCES dbo.tblRights (RightID)
)
GO

CREATE TABLE dbo.tblUserLogin (
    UserloginID bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Username nvarchar(50) NULL,
    ActionDT datetime NULL DEFAULT GETDATE(),
    ActionType bit NULL,
    IsSuccess bit NULL,
    CONSTRAINT FK_tblUserLogin_tblUsers FOREIGN KEY (Username) REFERENCES dbo.tblUsers (Username)
)
GO

-- Which sections (tblDfDossierDetail.IdDetail) a user may open.
CREATE TABLE dbo.tblAccessPart (
    Username nvarchar(50) NOT NULL,
    AccessPart int NOT NULL,
    Ident int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE dbo.tblDossierLocation (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PageName nvarchar(255) NULL,
    TableName nvarchar(255) NULL,
    ColumnName nvarchar(255) NULL,
    TableCaption nvarchar(255) NULL,
    ColumnCaption nvarchar(255) NULL,
    LocationX int NULL,
    LocationY int NULL,
    SizeX int NULL,
    SizeY int NULL,
    IdentPage int NULL,
    Username nvarchar(50) NULL,
    CONSTRAINT FK_tblDossierLocation_tblUsers FOREIGN KEY (Username) REFERENCES dbo.tblUsers (Username)
)
GO

-- The dossier tables and their columns, in the tables' column order.
CREATE TABLE dbo.tblDossierTable (
    Name nvarchar(255) NOT NULL PRIMARY KEY,
    Caption nvarchar(255) NOT NULL
)
GO

CREATE TABLE dbo.tblDossierMapping (
    ID int NULL,
    Name nvarchar(255) NULL,
    Caption nvarchar(255) NULL,
    Type nvarchar(255) NULL,
    Name_DossierTable nvarchar(255) NULL,
    Ident int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TypeField nvarchar(255) NULL,
    ReadField nvarchar(255) NULL,
    CONSTRAINT FK_tblDossierMapping_tblDossierTable1 FOREIGN KEY (Name_DossierTable) REFERENCES dbo.tblDossierTable (Name)
)
GO

-- Sections of a dossier; the file import takes a section's folder number from its last two digits.
CREATE TABLE dbo.tblDfDossierDetail (
    IdDetail int IDENTITY(10,1) NOT NULL PRIMARY KEY,
    NameDetail nvarchar(255) NULL,
    NameFolder nvarchar(255) NULL
)
GO

CREATE TABLE dbo.tblFiles (
    ID int NULL,
    NumDossier nvarchar(255) NOT NULL,
    NameFolder nvarchar(255) NULL,
    NumFile nvarchar(255) NOT NULL,
    NumFolder_tblDf int NULL,
    Extension nvarchar(255) NULL,
    Iden int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CONSTRAINT FK_tblFiles_tblDfDossierDetail1 FOREIGN KEY (NumFolder_tblDf) REFERENCES dbo.tblDfDossierDetail (IdDetail)
)
GO

-- The archive tree: roots have ParentId 0, AgeLine holds the Ids along the path ("3/7/12").
CREATE TABLE dbo.tblRootMaster (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Name nvarchar(255) NULL,
    ParentId int NULL,
    AgeLine nvarchar(255) NULL
)
GO

CREATE TABLE dbo.tblRootSub (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Name nvarchar(255) NULL,
    ParentId int NULL,
    AgeLine nvarchar(255) NULL,
    IdtblRootMaster int NULL
)
GO

-- A tree node's dossier table; EditTable 'e' limits its rows to the user's region (MantagheID).
CREATE TABLE dbo.tbl_JoinTree (
    ID_tblRootMaster int NULL,
    Name_Table nvarchar(255) NULL,
    EditTable nvarchar(255) NULL
)
GO

CREATE TABLE dbo.tblDossier (
    DossierID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DossierRoot int NULL,
    ParentDossierID int NULL,
    FilesVolume bigint NULL
)
GO

CREATE TABLE dbo.tblComb (
    Ident int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TableMapping nvarchar(255) NULL,
    ColumnMapping nvarchar(255) NULL,
    Name nvarchar(255) NULL
)
GO

CREATE TABLE dbo.tblType (
    EName nvarchar(255) NOT NULL PRIMARY KEY,
    FName nvarchar(255) NULL
)
GO

-- Dossier tables.
CREATE TABLE dbo.tblAudit (
    NumDossier nvarchar(255) NULL,
    DateAudit nvarchar(255) NULL,
    CityCode nvarchar(255) NULL,
    CodeBlock nvarchar(255) NULL,
    PropertyCode nvarchar(255) NULL,
    IdentificationCode nvarchar(255) NULL,
    NoSubscription nvarchar(255) NULL,
    Plaque nvarchar(255) NULL,
    Address nvarchar(255) NULL,
    PostalCode nvarchar(255) NULL,
    IssueNoRegisters nvarchar(255) NULL,
    LicenseNoBuilding nvarchar(255) NULL,
    WidthEstate nvarchar(255) NULL,
    NoWater nvarchar(255) NULL,
    FirstName nvarchar(255) NULL,
    LastName nvarchar(255) NULL,
    NationalCode nvarchar(255) NULL,
    Phone nvarchar(255) NULL,
    AccountType nvarchar(255) NULL,
    RateType nvarchar(255) NULL,
    TariffsOnBills nvarchar(255) NULL,
    ContractualCapacity nvarchar(255) NULL,
    StatusEstate nvarchar(255) NULL,
    TotalFloor nvarchar(255) NULL,
    NumberOfHouseholdUnits nvarchar(255) NULL,
    NumberOfCommercialUnits nvarchar(255) NULL,
    NumberOfOtherUnits nvarchar(255) NULL,
    NumberOfEmptyUnits nvarchar(255) NULL,
    NumberOfLivingUnits nvarchar(255) NULL,
    Field nvarchar(255) NULL,
    Notables nvarchar(255) NULL,
    TheDivergenceCondition nvarchar(255) NULL,
    WaterPump nvarchar(255) NULL,
    SplitEntity nvarchar(255) NULL,
    SherCutAndReached nvarchar(255) NULL,
    CounterStatus nvarchar(255) NULL,
    MeterInstallation nvarchar(255) NULL,
    MeterPosition nvarchar(255) NULL,
    QatarBifurcation nvarchar(255) NULL,
    LeakageMeter nvarchar(255) NULL,
    Sealed nvarchar(255) NULL,
    UnilateralLion nvarchar(255) NULL,
    BeforePuttingUnilateralLion nvarchar(255) NULL,
    AfterPuttingUnilateralLion nvarchar(255) NULL,
    CircleLion nvarchar(255) NULL,
    CircleLionBeforeTheMeter nvarchar(255) NULL,
    CircleLionAfterTheMeter nvarchar(255) NULL,
    SerialNumberSeal nvarchar(255) NULL,
    MeterFailureReasons nvarchar(255) NULL,
    TypeOfMeterFailure nvarchar(255) NULL,
    LastDigitsFunction nvarchar(255) NULL,
    ChangeOfPlace nvarchar(255) NULL,
    StatusRoom nvarchar(255) NULL,
    StatusPosition nvarchar(255) NULL,
    ApproximateDepthOfMeter nvarchar(255) NULL,
    ChangeTheSurface nvarchar(255) NULL,
    ContourType nvarchar(255) NULL,
    NoBodyContour nvarchar(255) NULL,
    ApproximateAgeMeter nvarchar(255) NULL,
    TypeOfBranchingTubes nvarchar(255) NULL,
    MilkMeterDistance nvarchar(255) NULL,
    DebtStatusWaters nvarchar(255) NULL,
    WaterPricingPaymentStatus nvarchar(255) NULL,
    DebtStatusBifurcationOfTheRight nvarchar(255) NULL,
    StatusofFeeSplit nvarchar(255) NULL,
    Pit nvarchar(255) NULL,
    SizePool nvarchar(255) NULL,
    AreaOfGreenSpace nvarchar(255) NULL,
    GardenArea nvarchar(255) NULL,
    Comment nvarchar(255) NULL,
    Ident int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE dbo.tblDossierDetail (
    NumDossier nvarchar(255) NULL UNIQUE,
    UnitOperation nvarchar(255) NULL,
    ContractDate nvarchar(255) NULL,
    SurveyDate nvarchar(255) NULL,
    Subscriptions nvarchar(255) NULL,
    FirstName nvarchar(255) NULL,
    LastName nvarchar(255) NULL,
    FatherName nvarchar(255) NULL,
    IDNumber nvarchar(255) NULL,
    NationalCode nvarchar(255) NULL,
    Address nvarchar(255) NULL,
    PhoneNumber nvarchar(255) NULL,
    AccountType nvarchar(255) NULL,
    ResidentialLandArea nvarchar(255) NULL,
    ResidentialBuildingArea nvarchar(255) NULL,
    TradeCapacity nvarchar(255) NULL,
    Qtrancaab nvarchar(255) NULL,
    TotalHousingUnits nvarchar(255) NULL,
    TotalFloorResidential nvarchar(255) NULL,
    DiameterBranchSewer nvarchar(255) NULL,
    NonResidentialLandArea nvarchar(255) NULL,
    NonResidentialBuildingArea nvarchar(255) NULL,
    TradeCapacity2 nvarchar(255) NULL,
    BranchDiameter nvarchar(255) NULL,
    TradingValue nvarchar(255) NULL,
    TotalNonResidentialUnits nvarchar(255) NULL,
    TotalNonResidentialClasses nvarchar(255) NULL,
    NonResidentialActivities nvarchar(255) NULL,
    SplitWaterRight nvarchar(255) NULL,
    Note3Water nvarchar(255) NULL,
    SeparationOfWaterRights nvarchar(255) NULL,
    WaterTrading nvarchar(255) NULL,
    Note2Water nvarchar(255) NULL,
    CostsOfWaterInstallation nvarchar(255) NULL,
    OtherCostsOfWater nvarchar(255) NULL,
    WaterCollection nvarchar(255) NULL,
    TheRightBranchSewer nvarchar(255) NULL,
    Note3Waste nvarchar(255) NULL,
    WasteSeparationOfRight nvarchar(255) NULL,
    CommercialWaste nvarchar(255) NULL,
    Note2Waste nvarchar(255) NULL,
    CostToInstallSewer nvarchar(255) NULL,
    OtherCostsOfSewage nvarchar(255) NULL,
    WasteCollection nvarchar(255) NULL,
    TotalCollection nvarchar(255) NULL,
    TotalCosts nvarchar(255) NULL,
    CommercialCosts nvarchar(255) NULL,
    TheRightForkWastewaterPerUnit nvarchar(255) NULL,
    CashPayment nvarchar(255) NULL,
    RemainsSplitApplication nvarchar(255) NULL,
    NumberBodyContour nvarchar(255) NULL,
    LastDigitContour nvarchar(255) NULL,
    LastDebtsWaterPricing nvarchar(255) NULL,
    NameScrollingPoster nvarchar(255) NULL,
    Ident int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    komod nvarchar(255) NULL,
    tabaghe nvarchar(255) NULL,
    kelase nvarchar(255) NULL
)
GO

CREATE TABLE dbo.tblDossierDetail1 (
    NumDossier nvarchar(255) NULL,
    UnitOperation nvarchar(255) NULL,
    ContractDate nvarchar(255) NULL,
    SurveyDate nvarchar(255) NULL,
    Subscriptions nvarchar(255) NULL,
    FirstName nvarchar(255) NULL,
    LastName nvarchar(255) NULL,
    FatherName nvarchar(255) NULL,
    IDNumber nvarchar(255) NULL,
    NationalCode nvarchar(255) NULL,
    Address nvarchar(255) NULL,
    PhoneNumber nvarchar(255) NULL,
    AccountType nvarchar(255) NULL,
    ResidentialLandArea nvarchar(255) NULL,
    ResidentialBuildingArea nvarchar(255) NULL,
    TradeCapacity nvarchar(255) NULL,
    Qtrancaab nvarchar(255) NULL,
    TotalHousingUnits nvarchar(255) NULL,
    TotalFloorResidential nvarchar(255) NULL,
    DiameterBranchSewer nvarchar(255) NULL,
    NonResidentialLandArea nvarchar(255) NULL,
    NonResidentialBuildingArea nvarchar(255) NULL,
    TradeCapacity2 nvarchar(255) NULL,
    BranchDiameter nvarchar(255) NULL,
    TradingValue nvarchar(255) NULL,
    TotalNonResidentialUnits nvarchar(255) NULL,
    TotalNonResidentialClasses nvarchar(255) NULL,
    NonResidentialActivities nvarchar(255) NULL,
    SplitWaterRight nvarchar(255) NULL,
    Note3Water nvarchar(255) NULL,
    SeparationOfWaterRights nvarchar(255) NULL,
    WaterTrading nvarchar(255) NULL,
    Note2Water nvarchar(255) NULL,
    CostsOfWaterInstallation nvarchar(255) NULL,
    OtherCostsOfWater nvarchar(255) NULL,
    WaterCollection nvarchar(255) NULL,
    TheRightBranchSewer nvarchar(255) NULL,
    Note3Waste nvarchar(255) NULL,
    WasteSeparationOfRight nvarchar(255) NULL,
    CommercialWaste nvarchar(255) NULL,
    Note2Waste nvarchar(255) NULL,
    CostToInstallSewer nvarchar(255) NULL,
    OtherCostsOfSewage nvarchar(255) NULL,
    WasteCollection nvarchar(255) NULL,
    TotalCollection nvarchar(255) NULL,
    TotalCosts nvarchar(255) NULL,
    CommercialCosts nvarchar(255) NULL,
    TheRightForkWastewaterPerUnit nvarchar(255) NULL,
    CashPayment nvarchar(255) NULL,
    RemainsSplitApplication nvarchar(255) NULL,
    NumberBodyContour nvarchar(255) NULL,
    LastDigitContour nvarchar(255) NULL,
    LastDebtsWaterPricing nvarchar(255) NULL,
    NameScrollingPoster nvarchar(255) NULL,
    Ident int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE dbo.tblWatersSystem (
    NumDossier nvarchar(255) NOT NULL,
    NoSubscription nvarchar(255) NULL,
    Address nvarchar(255) NULL,
    Plaque nvarchar(255) NULL,
    DateSet nvarchar(255) NULL,
    QatarBifurcation nvarchar(255) NULL,
    MeterInstallation nvarchar(255) NULL,
    FirstAndLastName nvarchar(255) NULL,
    PropertyAccount nvarchar(255) NULL,
    ContourType nvarchar(255) NULL,
    OnlineBill nvarchar(255) NULL,
    Ident int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    aaaa nvarchar(255) NULL
)
GO

CREATE TABLE dbo.tblXYZ (
    LocationX int NULL,
    LocationY int NULL,
    LocationZ int NULL,
    NumDossier nvarchar(255) NULL,
    Subscriptions nvarchar(255) NULL,
    Ident int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE VIEW dbo.VW_DossierLocation AS
SELECT t.Caption AS CaptionTable, m.Caption AS CaptionColumn, m.Name AS ColumnName, t.Name AS TableName, m.Ident
FROM dbo.tblDossierMapping m INNER JOIN dbo.tblDossierTable t ON m.Name_DossierTable = t.Name
GO

CREATE VIEW dbo.VW_SearchDossier AS
SELECT d.NameDetail, f.NumDossier, f.NumFile, f.Extension, f.Iden, f.NameFolder, f.NumFolder_tblDf
FROM dbo.tblFiles f LEFT JOIN dbo.tblDfDossierDetail d ON f.NumFolder_tblDf = d.IdDetail
GO

-- The login log, newest first.
CREATE PROCEDURE dbo.USP_UserLogin AS
SELECT UserloginID, Username, ActionDT,
    CASE WHEN ActionType = 1 THEN N'ورود' ELSE N'خروج' END AS Action,
    CASE WHEN IsSuccess = 1 THEN N'موفق' ELSE N'ناموفق' END AS Success
FROM dbo.tblUserLogin ORDER BY UserloginID DESC
GO

-- Seed: the rights that frmMain.VisibleAccess checks (tab, tab*100+group, group*100+button).
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (1, N'جستجو پرونده', NULL)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (101, N'پرونده', 1)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (10101, N'جستجو بر اساس اطلاعات پرونده', 101)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (10102, N'نمایش فایل های اسکن شده پرونده', 101)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (102, N'کسری پرونده ها', 1)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (10201, N'کسری اطلاعات پرونده ها', 102)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (10202, N'کسری فایل ها پرونده ها', 102)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (2, N'ثبت و ویرایش پرونده', NULL)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (201, N'ورود فایل های پرونده', 2)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (20101, N'اسکن فایل', 201)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (20102, N'انتخاب برگه از سیستم', 201)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (20103, N'اضافه کردن یک پرونده', 201)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (20104, N'اضافه کردن همه پرونده ها', 201)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (202, N'اطلاعات پرونده', 2)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (20201, N'ورود ، ویرایش و حذف مشخصات پرونده', 202)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (3, N'گزارشات', NULL)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (301, N'خروجی', 3)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (30101, N'اکسل', 301)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (30102, N'پی دی اف', 301)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (30103, N'اچ تی ام ال', 301)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (30104, N'سی اس وی', 301)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (4, N'تعریف اطلاعات پایه', NULL)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (401, N'تنظیمات کاربری', 4)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (40101, N'تعریف نام کاربری جدید', 401)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (40102, N'تعریف سطح دسترسی نام کاربری', 401)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (402, N'تعاریف پایه سیستم', 4)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (40201, N'تعریف مشخصات شرکت', 402)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (40202, N'تعریف جزئیات پرونده', 402)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (40203, N'تعریف بخش های پرونده', 402)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (40204, N'تعریف مکان بخش های پرونده', 402)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (40205, N'تعریف مسیر اسکن', 402)
INSERT INTO dbo.tblRights (RightID, RightName, Parent_ID) VALUES (40206, N'مرتب سازی فایل', 402)
GO

-- The administrator: user admin, password admin, holding every right.
INSERT INTO dbo.tblUsers (Username, Password, Hint, IsActive) VALUES (N'admin', N'admin', NULL, 1)
INSERT INTO dbo.tblUserRights (Username, Right_ID) SELECT N'admin', RightID FROM dbo.tblRights
GO
