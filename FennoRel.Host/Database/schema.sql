-- The database that the jobs and sign-in read and write, for MariaDB in SQL Server mode
-- (sql_mode=MSSQL, lower_case_table_names=1). Names come from the DTOs' [Alias] attributes.

CREATE TABLE Board (
    [Id] INT PRIMARY KEY AUTO_INCREMENT,
    [Name] VARCHAR(255)
);

CREATE TABLE Cell (
    [Id] INT PRIMARY KEY AUTO_INCREMENT,
    [RowLabel] VARCHAR(255),
    [ColumnLabel] VARCHAR(255)
);

CREATE TABLE BoardCell (
    [Id] INT PRIMARY KEY AUTO_INCREMENT,
    [ResourceId] INT,
    [BoardId] INT NOT NULL REFERENCES Board ([Id]),
    [CellId] INT NOT NULL REFERENCES Cell ([Id]),
    [Row] INT NOT NULL,
    [Column] INT NOT NULL
);

CREATE TABLE Card (
    [Id] INT PRIMARY KEY AUTO_INCREMENT,
    [RefType] INT NOT NULL,
    [RefId] INT
);

CREATE TABLE CardProperties (
    [Id] INT PRIMARY KEY AUTO_INCREMENT,
    [BoardCellId] INT NOT NULL REFERENCES BoardCell ([Id]),
    [CardId] INT NOT NULL REFERENCES Card ([Id]),
    [Height] INT,
    [Width] INT,
    [Top] INT NOT NULL,
    [Left] INT NOT NULL
);

-- Resources of every kind: employees, customers, prospects, contacts, suppliers and the others.
CREATE TABLE Ress (
    [RessID] INT PRIMARY KEY AUTO_INCREMENT,
    [RessNavn] VARCHAR(255),
    [RessTypeID] INT,
    [RessAnsvar] INT,
    [KonIDprimaer] INT,
    [AdrL1] VARCHAR(255),
    [AdrL2] VARCHAR(255),
    [LandekodeID] VARCHAR(255),
    [PostKodeID] VARCHAR(255),
    [ByNavn] VARCHAR(255),
    [Webadr] VARCHAR(255),
    [Tel1] VARCHAR(255),
    [Tel2] VARCHAR(255),
    [TelMobil] VARCHAR(255),
    [Fax] VARCHAR(255),
    [RessAktiv] TINYINT(1),
    [RessCreate] VARCHAR(255),
    [RessUpdate] VARCHAR(255),
    [Comment] VARCHAR(255),
    [Email] VARCHAR(255),
    [ParentResId] INT,
    [UserAccess] TINYINT(1),
    [UserAcountType] INT,
    [UserExpireDate] DATETIME,
    [UserLogin] VARCHAR(255),
    [UserPWExpireDate] DATETIME,
    [UserPWChangeDate] DATETIME,
    [ResInitials] VARCHAR(255),
    [PublicRegistrationNumber] VARCHAR(255),
    [CreateId] INT,
    [CreateDate] DATETIME,
    [UpdateId] INT,
    [UpdateDate] DATETIME,
    [InterfaceLcid] INT,
    [ReportLCID] INT,
    [AppMenuReleaseState] INT,
    [AccessRoleId] INT,
    [AvailableStatus] INT,
    [Sex] INT,
    [Birthday] DATETIME,
    [ContactType] INT,
    [Department] VARCHAR(255),
    [CountryStateId] INT,
    [CountryCountyId] INT,
    [AllowMail] TINYINT(1),
    [AllowEmail] TINYINT(1),
    [AllowBulkEmail] TINYINT(1),
    [AllowPhone] TINYINT(1),
    [AllowSms] TINYINT(1),
    [AllowSendMarketing] TINYINT(1),
    [IsLeadSource] TINYINT(1),
    [IsPartner] TINYINT(1),
    [LastLoginDate] DATETIME,
    [EmailImportActionDestination] VARCHAR(255),
    [EmailImportAction] INT,
    [EmailImportFolder] VARCHAR(255),
    [EmailImportPassword] VARCHAR(255),
    [EmailImportUser] VARCHAR(255),
    [EmailImportServer] VARCHAR(255),
    [LDAPLogin] TINYINT(1),
    [PortalId] INT,
    [CalendarImportUser] VARCHAR(255),
    [CalendarImportPassword] VARCHAR(255),
    [CalendarImportCalendar] VARCHAR(255),
    [CalendarImportLastSync] DATETIME,
    [CalendarImportType] INT,
    [CalendarImportSyncAction] INT,
    [CalenderSyncServerURL] VARCHAR(255),
    [CalendarSyncServerVersion] INT,
    [StartPageSilverlight] INT,
    [StartPageTouch] INT,
    [CalendarShowExternalInTaskList] TINYINT(1),
    [LinkedInURI] VARCHAR(255),
    [SkypeAddress] VARCHAR(255),
    [FaceBookAddress] VARCHAR(255),
    [TwitterAddress] VARCHAR(255),
    [BusinessId] INT
);

-- An employee's company and position; EmpId is the employee's RessID.
CREATE TABLE Emp (
    [EmpId] INT PRIMARY KEY,
    [CompId] INT,
    [PostId] INT
);

CREATE TABLE Comp (
    [CompID] INT PRIMARY KEY,
    [CompName] VARCHAR(255)
);

CREATE TABLE currency (
    [CurrencyID] INT PRIMARY KEY,
    [CurrencyName] VARCHAR(255)
);

-- A sale from lead to project; IsLost ends it.
CREATE TABLE Pipeline (
    [PipelineId] INT PRIMARY KEY AUTO_INCREMENT,
    [ResourceId] INT NOT NULL,
    [CompId] INT NOT NULL,
    [CurrencyId] INT NOT NULL,
    [Amount] DECIMAL(18,4),
    [Probability] DECIMAL(18,4),
    [MonthAllocation] INT,
    [CreateDate] DATETIME,
    [OpportunityBeginDate] DATETIME,
    [SaleBeginDate] DATETIME,
    [ProjectBeginDate] DATETIME,
    [IsLost] TINYINT(1) NOT NULL DEFAULT 0
);

-- Each pipeline with its stage (1 lead, 2 opportunity, 3 sale, 4 project, 5 lost), its profit value
-- (the amount weighted by the probability in per cent), that value a month, and its resource's type.
CREATE VIEW PipelineOverview AS
SELECT
    p.[PipelineId], p.[ResourceId], p.[CompId] AS [CompID], p.[CurrencyId], p.[Amount], p.[Probability],
    CASE WHEN p.[IsLost] = 1 THEN 5 WHEN p.[ProjectBeginDate] IS NOT NULL THEN 4
         WHEN p.[SaleBeginDate] IS NOT NULL THEN 3 WHEN p.[OpportunityBeginDate] IS NOT NULL THEN 2 ELSE 1 END AS [PipelineStage],
    CASE WHEN p.[IsLost] = 1 THEN 'Lost' WHEN p.[ProjectBeginDate] IS NOT NULL THEN 'Project'
         WHEN p.[SaleBeginDate] IS NOT NULL THEN 'Sale' WHEN p.[OpportunityBeginDate] IS NOT NULL THEN 'Opportunity' ELSE 'Lead' END AS [PipelineStageName],
    p.[Amount] * p.[Probability] / 100 AS [ProfitAmountValue],
    p.[Amount] * p.[Probability] / 100 / NULLIF(p.[MonthAllocation], 0) AS [ProfitAmountMonthValue],
    r.[RessTypeID]
FROM Pipeline p
LEFT JOIN Ress r ON r.[RessID] = p.[ResourceId];

CREATE TABLE EmpPost (
    [PostId] INT PRIMARY KEY AUTO_INCREMENT,
    [Title] VARCHAR(255),
    [Descr] VARCHAR(255)
);

CREATE TABLE EmpAdresses (
    [ResourceId] INT PRIMARY KEY,
    [OfficeAddress] VARCHAR(255),
    [HomeAddress] VARCHAR(255)
);

-- A resource's capacity from ValidFrom on, until a later profile takes over.
CREATE TABLE ResCapProfile (
    [ResId] INT NOT NULL,
    [ValidFrom] DATETIME NOT NULL,
    [NormMon] DECIMAL(18,4),
    [NormTue] DECIMAL(18,4),
    [NormWed] DECIMAL(18,4),
    [NormThu] DECIMAL(18,4),
    [NormFri] DECIMAL(18,4),
    [NormSat] DECIMAL(18,4),
    [NormSun] DECIMAL(18,4),
    [AddFri] DECIMAL(18,4),
    [AddMon] DECIMAL(18,4),
    [AddSat] DECIMAL(18,4),
    [AddSun] DECIMAL(18,4),
    [AddThu] DECIMAL(18,4),
    [AddTue] DECIMAL(18,4),
    [AddWed] DECIMAL(18,4),
    [IdealFri] DECIMAL(18,4),
    [IdealMon] DECIMAL(18,4),
    [IdealSat] DECIMAL(18,4),
    [IdealSun] DECIMAL(18,4),
    [IdealThu] DECIMAL(18,4),
    [IdealTue] DECIMAL(18,4),
    [IdealWed] DECIMAL(18,4),
    [OfficeHrsMonStart] DATETIME,
    [OfficeHrsMonEnd] DATETIME,
    [OfficeHrsTueStart] DATETIME,
    [OfficeHrsTueEnd] DATETIME,
    [OfficeHrsWedStart] DATETIME,
    [OfficeHrsWedEnd] DATETIME,
    [OfficeHrsThuStart] DATETIME,
    [OfficeHrsThuEnd] DATETIME,
    [OfficeHrsFriStart] DATETIME,
    [OfficeHrsFriEnd] DATETIME,
    [OfficeHrsSatStart] DATETIME,
    [OfficeHrsSatEnd] DATETIME,
    [OfficeHrsSunStart] DATETIME,
    [OfficeHrsSunEnd] DATETIME,
    [RecId] INT PRIMARY KEY AUTO_INCREMENT
);

CREATE TABLE SysTeam (
    [TeamId] INT PRIMARY KEY AUTO_INCREMENT,
    [TeamNavn] VARCHAR(255),
    [TeamLeaderID] INT,
    [TeamStandardFlg] TINYINT(1) NOT NULL DEFAULT 0,
    [Image64] LONGBLOB,
    [TicketTeam] TINYINT(1) NOT NULL DEFAULT 0
);

CREATE TABLE SysVariabler (
    [VariableNavn] VARCHAR(255) PRIMARY KEY,
    [Vaerdi] VARCHAR(255),
    [HelpUrl] VARCHAR(255)
);

-- A resource's picture in each size it is served in, and its original of at most 512 pixels.
CREATE TABLE ResourcePicture (
    [ResourceId] INT PRIMARY KEY,
    [Image16] LONGBLOB,
    [Image24] LONGBLOB,
    [Image36] LONGBLOB,
    [Image48] LONGBLOB,
    [Image64] LONGBLOB,
    [Image128] LONGBLOB,
    [Image256] LONGBLOB,
    [ImageOriginal] LONGBLOB,
    [LastUpdated] DATETIME NOT NULL
);

-- Customers: CustId is the customer's RessID.
CREATE TABLE cust (
    [CustId] INT PRIMARY KEY,
    [CustName] VARCHAR(255),
    [IsActive] TINYINT(1) NOT NULL DEFAULT 1
);

-- Which customers a resource has access to, and whether it shows them.
CREATE TABLE ResAccess (
    [RecId] INT PRIMARY KEY AUTO_INCREMENT,
    [ResId] INT NOT NULL,
    [CustId] INT NOT NULL REFERENCES cust ([CustId]),
    [AccessLevel] INT NOT NULL DEFAULT 0,
    [Display] TINYINT(1) NOT NULL DEFAULT 1
);

-- The permanent customers of a company (SelID), which no one can hide.
CREATE TABLE RessSelPermanetKunde (
    [RecId] INT PRIMARY KEY AUTO_INCREMENT,
    [SelID] INT NOT NULL,
    [KundeRessID] INT NOT NULL
);

-- A customer's projects, and the jobs on them. A job belongs to a company (SelID) and is active
-- until its closing date (AfslutningsDato) has passed.
CREATE TABLE ressprojekter (
    [ProjektID] INT PRIMARY KEY AUTO_INCREMENT,
    [RessID] INT NOT NULL
);

CREATE TABLE Job (
    [JobID] INT PRIMARY KEY AUTO_INCREMENT,
    [ProjektID] INT NOT NULL REFERENCES ressprojekter ([ProjektID]),
    [SelID] INT NOT NULL,
    [AfslutningsDato] DATETIME
);

DELIMITER //

-- The initials of a name, upper case: the first Letters letters of each of its words.
DROP FUNCTION IF EXISTS dbo.GetInitials //
CREATE FUNCTION dbo.GetInitials(Name VARCHAR(255), Letters INT) RETURNS VARCHAR(255) DETERMINISTIC
BEGIN
    DECLARE Result VARCHAR(255) DEFAULT '';
    DECLARE Rest VARCHAR(255) DEFAULT TRIM(Name);
    DECLARE Word VARCHAR(255);
    WHILE Rest <> '' DO
        SET Word = SUBSTRING_INDEX(Rest, ' ', 1);
        SET Result = CONCAT(Result, LEFT(Word, Letters));
        SET Rest = TRIM(SUBSTRING(Rest, CHAR_LENGTH(Word) + 1));
    END WHILE;
    RETURN UPPER(Result);
END //

-- Creates an active prospect (resource type 6) created by the user UID, and hands its id back.
CREATE PROCEDURE ResCreateNewNewBizz(IN UID INT, IN ResponsibleEmpId INT, IN ResourceName VARCHAR(255), IN Email VARCHAR(255),
    IN WebAdress VARCHAR(255), IN CountryCd INT, IN BusinessId INT, OUT NewResourceId INT)
BEGIN
    INSERT INTO Ress ([RessNavn], [RessTypeID], [RessAnsvar], [Email], [Webadr], [LandekodeID], [BusinessId], [RessAktiv],
        [ResInitials], [CreateId], [CreateDate], [UpdateId], [UpdateDate])
    VALUES (ResourceName, 6, ResponsibleEmpId, Email, WebAdress, CountryCd, BusinessId, 1,
        dbo.GetInitials(ResourceName, 1), UID, NOW(), UID, NOW());
    SET NewResourceId = LAST_INSERT_ID();
END //

-- Shows (Display = 1) or hides resource ResId's customers as Action says; CustId, where given, limits
-- it to that customer. The actions, one for each route: 1 Select/All, 2 Select/ActiveJobs,
-- 3 Select/ActiveJobsMyCompany, 4 Deselect/All, 5 Deselect/NonActive,
-- 6 Deselect/WithoutActiveJobsMyCompany, 7 Deselect/WithoutActiveJobs, 8 Deselect/Active.
-- "MyCompany" is the company of the user UID. The hiding actions (4 to 8) leave that company's permanent
-- customers (RessSelPermanetKunde) shown.
CREATE PROCEDURE ResAccessUserUpdate(IN UID INT, IN ResId INT, IN CustId INT, IN Action INT)
BEGIN
    DECLARE UserCompId INT;
    SELECT e.[CompId] INTO UserCompId FROM Emp e WHERE e.[EmpId] = UID;

    UPDATE ResAccess a
    INNER JOIN cust c ON c.[CustId] = a.[CustId]
    SET a.[Display] = CASE WHEN Action IN (1, 2, 3) THEN 1 ELSE 0 END
    WHERE a.[ResId] = ResId
      AND (CustId IS NULL OR a.[CustId] = CustId)
      AND CASE
          WHEN Action IN (1, 4) THEN 1
          WHEN Action = 5 THEN c.[IsActive] = 0
          WHEN Action = 8 THEN c.[IsActive] = 1
          -- 2 and 3 take the customers with active jobs, 6 and 7 those without.
          ELSE (Action IN (2, 3)) = EXISTS (
              SELECT 1 FROM Job j INNER JOIN ressprojekter p ON p.[ProjektID] = j.[ProjektID]
              WHERE p.[RessID] = c.[CustId]
                AND (j.[AfslutningsDato] IS NULL OR j.[AfslutningsDato] >= CURDATE())
                AND (Action IN (2, 7) OR j.[SelID] = UserCompId))
      END
      AND (Action IN (1, 2, 3) OR NOT EXISTS (
          SELECT 1 FROM RessSelPermanetKunde k WHERE k.[SelID] = UserCompId AND k.[KundeRessID] = a.[CustId]));
END //

DELIMITER ;
