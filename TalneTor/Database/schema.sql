-- Tables and views that FaceIDService's jobs read and write, with the Setting rows the program
-- cannot start without. Columns as the repositories in TalneTor map them.
-- Run on an empty database (the SQL Server stand-in in stubs/SqlServer runs it itself).

CREATE TABLE dbo.[Setting] (
    [Id] nvarchar(100) NOT NULL PRIMARY KEY,
    [Value] nvarchar(max) NULL,
    [Description] nvarchar(500) NULL,
    [IsManual] bit NULL,
    [GroupName] nvarchar(100) NULL,
    [RowVersion] rowversion NOT NULL,
    [ImageSlug] nvarchar(500) NULL
);

CREATE TABLE dbo.[HRTimekeepingMachine] (
    [MachineID] uniqueidentifier NOT NULL PRIMARY KEY,
    [ShortCode] nvarchar(50) NULL,
    [FK_OrganizationID] uniqueidentifier NULL,
    [MachineCode] nvarchar(50) NULL,
    [MachineName] nvarchar(255) NULL,
    [Location] nvarchar(255) NULL,
    [IPAddress] nvarchar(50) NULL,
    [Port] int NULL,
    [PasswordMachine] nvarchar(100) NULL,
    [MachineNumber] int NULL,
    [CreatedDate] datetime NULL,
    [CreateUser] nvarchar(128) NULL,
    [LastModifyDate] datetime NULL,
    [LastModifyUser] nvarchar(128) NULL,
    [Inactive] bit NOT NULL DEFAULT 0,
    [RowVersion] rowversion NOT NULL,
    [IsComming] bit NOT NULL DEFAULT 0
);

CREATE TABLE dbo.[HRTimekeepingMachinePending] (
    [PendingID] uniqueidentifier NOT NULL PRIMARY KEY,
    [MaCC] int NOT NULL,
    [EmployeeID] uniqueidentifier NOT NULL,
    [ShortName] nvarchar(255) NULL,
    [MachineID] uniqueidentifier NOT NULL,
    [GroupMachine] nvarchar(100) NULL,
    [SyncFace] bit NOT NULL DEFAULT 0,
    [SyncFingerprint] bit NOT NULL DEFAULT 0,
    [RetryCount] int NOT NULL DEFAULT 0,
    [LastError] nvarchar(max) NULL,
    [LastTryTime] datetime NULL,
    [CreatedDate] datetime NOT NULL,
    [ReplyToUser] nvarchar(128) NULL
);

CREATE TABLE dbo.[HRTimekeepingMachineGroup] (
    [Id] nvarchar(100) NOT NULL PRIMARY KEY,
    [GroupName] nvarchar(255) NULL,
    [MachineList] nvarchar(max) NULL
);

CREATE TABLE dbo.[HRSynFaceHistory] (
    [Id] uniqueidentifier NOT NULL PRIMARY KEY,
    [CCCode] int NULL,
    [FK_Machine] uniqueidentifier NULL,
    [MachineGroup] nvarchar(100) NULL,
    [SyncDate] datetime NOT NULL,
    [SyncResult] nvarchar(max) NULL
);

CREATE TABLE dbo.[HRTimekeepingRecord] (
    [RecordID] uniqueidentifier NOT NULL PRIMARY KEY,
    [FK_EmployeeID] uniqueidentifier NULL,
    [FK_MachineID] uniqueidentifier NULL,
    [CheckInTime] datetime NOT NULL,
    [CheckOutTime] datetime NULL,
    [WorkDate] datetime NOT NULL,
    [Status] nvarchar(50) NULL,
    [CreatedDate] datetime NULL,
    [CreateUser] nvarchar(128) NULL,
    [LastModifyDate] datetime NULL,
    [LastModifyUser] nvarchar(128) NULL,
    [Inactive] bit NOT NULL DEFAULT 0,
    [RowVersion] rowversion NOT NULL
);

CREATE TABLE dbo.[AttLog] (
    [id] uniqueidentifier NOT NULL PRIMARY KEY,
    [ipAddress] nvarchar(50) NULL,
    [userID] nvarchar(50) NULL,
    [dateTimeRecord] datetime NULL,
    [machineID] int NULL,
    [InActive] bit NULL
);

CREATE TABLE dbo.[HREmployee] (
    [EmployeeID] uniqueidentifier NOT NULL PRIMARY KEY,
    [ShortCode] nvarchar(50) NULL,
    [FK_SubDepartmentID] uniqueidentifier NULL,
    [FK_PositionID] uniqueidentifier NULL,
    [FK_BankID] uniqueidentifier NULL,
    [FK_EmployeeTypeID] uniqueidentifier NULL,
    [FK_ManagerID] uniqueidentifier NULL,
    [CCCode] int NULL,
    [Sex] int NULL,
    [EmployeeCode] nvarchar(50) NULL,
    [EmployeeName] nvarchar(255) NULL,
    [NickName] nvarchar(255) NULL,
    [UnsignName] nvarchar(255) NULL,
    [DateOfBirth] datetime NULL,
    [HireDate] datetime NULL,
    [Email] nvarchar(255) NULL,
    [Phone] nvarchar(50) NULL,
    [BankAccountNumber] nvarchar(50) NULL,
    [CCCD] nvarchar(50) NULL,
    [CCCDDate] datetime NULL,
    [CCCDNote] nvarchar(500) NULL,
    [CCCDAddress] nvarchar(500) NULL,
    [Address] nvarchar(500) NULL,
    [HomeTown] nvarchar(500) NULL,
    [UseLunchVoucher] bit NULL,
    [BHXHCode] nvarchar(50) NULL,
    [TNCNCode] nvarchar(50) NULL,
    [UserName] nvarchar(128) NULL,
    [Password] nvarchar(255) NULL,
    [LuongCoBan] decimal(18, 2) NULL,
    [PhuCap] decimal(18, 2) NULL,
    [WorkingDays] decimal(18, 2) NULL,
    [OtherAllowances] decimal(18, 2) NULL,
    [IsUnionMember] bit NULL,
    [UnionJoinDate] datetime NULL,
    [DependentCount] int NULL,
    [ProfileImagePath] nvarchar(500) NULL,
    [CreatedDate] datetime NULL,
    [CreateUser] nvarchar(128) NULL,
    [LastModifyDate] datetime NULL,
    [LastModifyUser] nvarchar(128) NULL,
    [Inactive] bit NOT NULL DEFAULT 0,
    [RowVersion] rowversion NOT NULL,
    [FK_PaymentType] int NULL,
    [ManagerDepartment] nvarchar(max) NULL,
    [TrachNhiem] decimal(18, 2) NULL,
    [TroCap] decimal(18, 2) NULL,
    [WorkShift] nvarchar(100) NULL,
    [WorkShiftType] int NULL,
    [FilePath] nvarchar(500) NULL,
    [FileNameWithExt] nvarchar(255) NULL,
    [LeaveReminderDay] decimal(18, 2) NULL,
    [IsAnnualLeaveRenew] bit NULL,
    [DuocPhepTangCa] int NULL,
    [LeaveDays] decimal(18, 2) NULL,
    [DanToc] nvarchar(100) NULL,
    [TrinhDo] nvarchar(100) NULL,
    [HonNhan] nvarchar(100) NULL,
    [CCImage] nvarchar(500) NULL,
    [FK_CongTy] uniqueidentifier NULL,
    [FK_PhongBan] uniqueidentifier NULL,
    [FK_BoPhan] uniqueidentifier NULL,
    [FK_To] uniqueidentifier NULL,
    [LastWorkingDate] datetime NULL,
    [FK_KhuVuc] int NULL,
    [FK_CongViec] int NULL,
    [EmpCodeType] int NULL,
    [ErrorMessage] nvarchar(max) NULL,
    [StartLisensing] datetime NULL,
    [LisensingDate] datetime NULL,
    [WorkshiftMaster] uniqueidentifier NULL
);
GO

-- The names that the ERP's lookup tables (organization, department, bank, ...) give these views are
-- not part of the jobs' tables; here they come back NULL.
CREATE VIEW dbo.[view_HRTimekeepingMachine] AS
SELECT A.[MachineID], A.[ShortCode], A.[FK_OrganizationID], A.[MachineCode], A.[MachineName], A.[Location],
       A.[IPAddress], A.[Port], A.[PasswordMachine], A.[MachineNumber], A.[CreatedDate], A.[CreateUser],
       A.[LastModifyDate], A.[LastModifyUser], A.[Inactive], A.[RowVersion], A.[IsComming],
       CAST(NULL AS nvarchar(255)) AS [OrganizationName],
       CAST(NULL AS nvarchar(255)) AS [CreateUserFullName],
       CAST(NULL AS nvarchar(255)) AS [ModifyUserFullname],
       CAST(NULL AS nvarchar(255)) AS [ShortName]
FROM dbo.[HRTimekeepingMachine] A
GO

CREATE VIEW dbo.[view_HRTimekeepingMachinePending] AS
SELECT A.[PendingID], A.[MaCC], A.[EmployeeID], A.[ShortName], A.[MachineID], A.[GroupMachine], A.[SyncFace],
       A.[SyncFingerprint], A.[RetryCount], A.[LastError], A.[LastTryTime], A.[CreatedDate], A.[ReplyToUser],
       M.[MachineName], M.[IPAddress], M.[Port], M.[PasswordMachine], M.[MachineNumber],
       E.[EmployeeName]
FROM dbo.[HRTimekeepingMachinePending] A
LEFT JOIN dbo.[HRTimekeepingMachine] M ON M.[MachineID] = A.[MachineID]
LEFT JOIN dbo.[HREmployee] E ON E.[EmployeeID] = A.[EmployeeID]
GO

CREATE VIEW dbo.[view_HREmployee] AS
SELECT A.[EmployeeID], A.[ShortCode], A.[FK_SubDepartmentID], A.[FK_PositionID], A.[FK_BankID], A.[FK_EmployeeTypeID],
       A.[FK_ManagerID], A.[CCCode], A.[EmployeeCode], A.[EmployeeName], A.[UnsignName], A.[NickName], A.[Sex],
       A.[DateOfBirth], A.[HireDate], A.[Email], A.[Phone], A.[BankAccountNumber], A.[CCCD], A.[CCCDDate], A.[CCCDNote],
       A.[CCCDAddress], A.[Address], A.[HomeTown], A.[UseLunchVoucher], A.[BHXHCode], A.[TNCNCode], A.[UserName],
       A.[Password], A.[LuongCoBan], A.[PhuCap], A.[TroCap], A.[TrachNhiem], A.[WorkingDays], A.[OtherAllowances],
       A.[IsUnionMember], A.[UnionJoinDate], A.[DependentCount], A.[ProfileImagePath], A.[CreatedDate], A.[CreateUser],
       A.[LastModifyDate], A.[LastModifyUser], A.[Inactive], A.[RowVersion], A.[FK_PaymentType], A.[ManagerDepartment],
       A.[WorkShift], A.[WorkShiftType], A.[FileNameWithExt], A.[FilePath], A.[LeaveReminderDay], A.[IsAnnualLeaveRenew],
       A.[DuocPhepTangCa], A.[LeaveDays], A.[DanToc], A.[HonNhan], A.[TrinhDo], A.[CCImage], A.[FK_CongTy], A.[FK_KhuVuc],
       A.[FK_PhongBan], A.[FK_BoPhan], A.[FK_To], A.[FK_CongViec], A.[EmpCodeType], A.[ErrorMessage], A.[StartLisensing],
       A.[LisensingDate], A.[WorkshiftMaster],
       A.[FK_CongTy] AS [OrganizationID],
       A.[FK_PhongBan] AS [DepartmentID],
       A.[FK_To] AS [TeamId],
       CAST(NULL AS nvarchar(255)) AS [CreateUserFullName],
       CAST(NULL AS nvarchar(255)) AS [LastModifyUserFullName],
       CAST(NULL AS nvarchar(255)) AS [EmployeeTypeName],
       CAST(NULL AS nvarchar(50)) AS [EmployeeTypeColor],
       CAST(NULL AS nvarchar(255)) AS [PositionName],
       CAST(NULL AS nvarchar(255)) AS [SubDepartmentName],
       CAST(NULL AS nvarchar(255)) AS [BankName],
       CAST(NULL AS int) AS [BankCode],
       CAST(NULL AS nvarchar(255)) AS [LeadEmployeeName],
       CAST(NULL AS nvarchar(255)) AS [DepartmentName],
       CAST(NULL AS nvarchar(50)) AS [DepartmentShortCode],
       CAST(NULL AS nvarchar(255)) AS [OrganizationName],
       CAST(NULL AS nvarchar(50)) AS [CompanyShortName],
       CAST(NULL AS nvarchar(50)) AS [CompanyShortCode],
       CAST(NULL AS nvarchar(128)) AS [AccountUserName],
       CAST(NULL AS nvarchar(128)) AS [UserId],
       CAST(NULL AS nvarchar(255)) AS [PaymentTypeName],
       CAST(NULL AS nvarchar(50)) AS [SexName],
       CAST(NULL AS nvarchar(255)) AS [BranchName],
       CAST(NULL AS nvarchar(50)) AS [BranchCode],
       CAST(NULL AS nvarchar(50)) AS [BRC_ShortName],
       CAST(NULL AS nvarchar(50)) AS [BRC_ShortCode],
       CAST(NULL AS nvarchar(10)) AS [ISFace],
       CAST(NULL AS nvarchar(255)) AS [TeamName],
       CAST(NULL AS nvarchar(255)) AS [TenCongViec],
       CAST(NULL AS int) AS [MarketingGroupFilter],
       CAST(NULL AS nvarchar(255)) AS [PrintBoPhan],
       CAST(NULL AS nvarchar(50)) AS [BrcMitaCode],
       CAST(NULL AS nvarchar(50)) AS [BrcMitaComCode],
       CAST(NULL AS nvarchar(50)) AS [DPMitaCode],
       CAST(NULL AS nvarchar(255)) AS [WorkShiftName]
FROM dbo.[HREmployee] A
GO

-- STANDBY = 0 lets dcDataContextM.SubmitChanges commit; SYSTEM_OFF = 0 lets Open go on. The others
-- are read by ServerOption.ReadServerOption for the program's jobs; a node's ServiceNode.config.json
-- overrides the NAS values and the SignalR link. The NAS user and password are not kept here.
INSERT INTO dbo.[Setting] ([Id], [Value], [Description], [IsManual], [GroupName]) VALUES
    (N'STANDBY', N'0', N'1 = hệ thống tạm ngừng để bảo trì/nâng cấp', 0, N'SYSTEM'),
    (N'SYSTEM_OFF', N'0', N'1 = tắt hệ thống', 0, N'SYSTEM'),
    (N'SIGNALR_LINK', N'http://127.0.0.1:5000/', N'Notify hub', 0, N'SYSTEM'),
    (N'SERVER_NAS', N'127.0.0.1', N'NAS server', 0, N'NAS'),
    (N'PORT_NAS', N'22', N'NAS port', 0, N'NAS'),
    (N'FOLDER_NAS', N'/nas', N'NAS root folder', 0, N'NAS'),
    (N'FACE_FOLDER', N'FaceImages', N'NAS folder of the face photos', 0, N'NAS');
GO
