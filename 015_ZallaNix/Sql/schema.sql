-- The program's own tables that the login (ZallaNix.Sistem.mdllogin.GirisLokal) and the user's menus
-- (ZallaNix.Sistem.Kartlar.mdl_3_kullanicimenuleri) read, in the master database (the login setting masterdb).
-- Written from the row classes (DalleDex.SystemTables, DalleDex.ADO: their Description types) and from the
-- login's own SELECT for UserErpMappings. Plain SQL Server DDL; a run or a test inserts its own rows.

IF OBJECT_ID(N'[dbo].[REEL_VERITABANLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_VERITABANLARI] (
    [db_guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [db_createdate] datetime NULL,
    [db_createuser] int NULL,
    [db_lastupdate] datetime NULL,
    [db_lastupuser] int NULL,
    [db_kod] nvarchar(50) NULL,
    [db_isim] nvarchar(150) NULL,
    [db_master] nvarchar(150) NULL,
    [db_erpversiyon] int NULL,
    [db_erpmasterdbname] nvarchar(150) NULL,
    [db_erpdbname] nvarchar(150) NULL,
    [db_erpfirmano] int NULL,
    [db_erpsubeno] int NULL,
    [db_alternatifdoviz] int NULL,
    [db_kurhesapsekli] int NULL,
    [db_subekodu] nvarchar(250) NULL,
    [db_akademikyil] nvarchar(250) NULL,
    [db_smstitle] nvarchar(250) NULL,
    [db_smsuser] nvarchar(250) NULL,
    [db_smspassword] nvarchar(250) NULL,
    [db_pasif] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_KULLANICILAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_KULLANICILAR] (
    [user_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [user_createdate] datetime NULL,
    [user_createuser] int NULL,
    [user_lastupdate] datetime NULL,
    [user_lastupuser] int NULL,
    [user_kod] nvarchar(250) NULL,
    [user_adi] nvarchar(500) NULL,
    [user_email] nvarchar(500) NULL,
    [user_cep] nvarchar(50) NULL,
    [user_sifre] nvarchar(4000) NULL,
    [user_pasif] int NULL,
    [user_grupid] int NULL,
    [user_tip] int NULL,
    [user_tipkodu] nvarchar(500) NULL,
    [user_menuadi] nvarchar(500) NULL,
    [user_startupview] nvarchar(500) NULL,
    [user_erpuserno] int NULL,
    [user_mailpostasunucusu] nvarchar(500) NULL,
    [user_mailuser] nvarchar(500) NULL,
    [user_mailpassword] nvarchar(500) NULL,
    [user_mailport] int NULL,
    [user_mailssl] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_MENULER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_MENULER] (
    [menu_guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [menu_createdate] datetime NULL,
    [menu_createuser] int NULL,
    [menu_lastupdate] datetime NULL,
    [menu_lastupuser] int NULL,
    [menu_moduladi] nvarchar(500) NULL,
    [menu_menuno] int NULL,
    [menu_menuadi] nvarchar(500) NULL,
    [menu_path] nvarchar(500) NULL,
    [menu_sirano] int NULL
);

IF OBJECT_ID(N'[dbo].[ApplicationSessions]', N'U') IS NULL CREATE TABLE [dbo].[ApplicationSessions] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [SessionId] uniqueidentifier NULL,
    [CompanyId] nvarchar(50) NULL,
    [ApplicationName] nvarchar(255) NULL,
    [ApplicationVersion] nvarchar(255) NULL,
    [DomainName] nvarchar(500) NULL,
    [WindowsUserName] nvarchar(255) NULL,
    [IPAddress] nvarchar(50) NULL
);

-- Read by the login for a MikroV17 ERP: select TOP 1 ErpUserId,ErpUserCode,ErpUserName,EncryptedPassword
-- from UserErpMappings where UserId=@UserId and ErpType=@ErpType.
IF OBJECT_ID(N'[dbo].[UserErpMappings]', N'U') IS NULL CREATE TABLE [dbo].[UserErpMappings] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserId] int NOT NULL,
    [ErpType] int NOT NULL,
    [ErpUserId] nvarchar(50) NULL,
    [ErpUserCode] nvarchar(250) NULL,
    [ErpUserName] nvarchar(500) NULL,
    [EncryptedPassword] nvarchar(4000) NULL
);
