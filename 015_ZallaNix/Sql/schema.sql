-- The program's own tables: every table of its own that the code reads or writes, in the master database
-- (the login setting masterdb) and in a company's ERP database alike, since modules reach them through either.
-- Plain SQL Server DDL, each table created only where it is missing; a run or a test inserts its own rows.
-- The ERP's own tables (CARI_HESAPLAR, STOKLAR, ...) are not here: they belong to the ERP database.

-- The tables that the login (ZallaNix.Sistem.mdllogin.GirisLokal) and the user's menus
-- (ZallaNix.Sistem.Kartlar.mdl_3_kullanicimenuleri) read: from the row classes (DalleDex.SystemTables,
-- DalleDex.ADO: their Description types) and from the login's own SELECT for UserErpMappings.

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


-- Every row class built on DalleDex.Structure.GenerateTables (012 DalleDex, 013 Reel's DalleDex.ADO), as
-- GenerateTables.TabloOlustur creates them from the properties' Description types.

IF OBJECT_ID(N'[dbo].[Addresses]', N'U') IS NULL CREATE TABLE [dbo].[Addresses] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CityId] int NULL,
    [CountyId] int NULL,
    [Description] nvarchar(1000) NULL,
    [District] nvarchar(128) NULL,
    [Neighbourhood] nvarchar(128) NULL,
    [Street] nvarchar(128) NULL,
    [ExteriorDoorNumber] nvarchar(10) NULL,
    [InteriorDoorNumber] nvarchar(10) NULL,
    [PostCode] nvarchar(10) NULL
);

IF OBJECT_ID(N'[dbo].[AgiTanimlari]', N'U') IS NULL CREATE TABLE [dbo].[AgiTanimlari] (
    [AgiID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime NULL,
    [AgiAutoID] int NULL,
    [Aciklama] nvarchar(50) NULL,
    [MedeniDurum] tinyint NULL,
    [EsIsDurumu] tinyint NULL,
    [CocukSayisi] tinyint NULL
);

IF OBJECT_ID(N'[dbo].[AgiUcretDetaylari]', N'U') IS NULL CREATE TABLE [dbo].[AgiUcretDetaylari] (
    [AgiUcretDetayID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime NULL,
    [AgiUcretID] int NULL,
    [AgiID] int NULL,
    [Tutar] float NULL
);

IF OBJECT_ID(N'[dbo].[AgiUcretleri]', N'U') IS NULL CREATE TABLE [dbo].[AgiUcretleri] (
    [AgiUcretID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime NULL,
    [GecerlilikTarihi] datetime NULL
);

IF OBJECT_ID(N'[dbo].[AttachmentMenuSettings]', N'U') IS NULL CREATE TABLE [dbo].[AttachmentMenuSettings] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Menuno] int NULL,
    [AttachmentSettingId] int NULL
);

IF OBJECT_ID(N'[dbo].[Attachments]', N'U') IS NULL CREATE TABLE [dbo].[Attachments] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [AttachmentTypeId] int NULL,
    [TableName] nvarchar(255) NULL,
    [TableId] nvarchar(50) NULL,
    [FileName] nvarchar(50) NULL,
    [DisplayName] nvarchar(255) NULL,
    [HttpPath] nvarchar(255) NULL,
    [DirectoryPath] nvarchar(255) NULL,
    [Extension] nvarchar(5) NULL,
    [RowNo] int NULL
);

IF OBJECT_ID(N'[dbo].[AttachmentSettings]', N'U') IS NULL CREATE TABLE [dbo].[AttachmentSettings] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Code] nvarchar(128) NULL,
    [Description] nvarchar(128) NULL,
    [Displayorder] int NULL,
    [Isrequired] bit NULL,
    [Ismulti] bit NULL,
    [Extension] nvarchar(128) NULL,
    [Tablename] nvarchar(128) NULL
);

IF OBJECT_ID(N'[dbo].[AttachmentTypes]', N'U') IS NULL CREATE TABLE [dbo].[AttachmentTypes] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [FolderPath] nvarchar(255) NULL,
    [HttpPath] nvarchar(255) NULL,
    [TableName] nvarchar(255) NULL,
    [Description] nvarchar(255) NULL,
    [RowNo] tinyint NULL,
    [IsRequired] bit NULL
);

IF OBJECT_ID(N'[dbo].[B2B_SEPET]', N'U') IS NULL CREATE TABLE [dbo].[B2B_SEPET] (
    [guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [createdate] datetime NULL,
    [stokkodu] nvarchar(max) NULL,
    [miktar] float NULL,
    [birimfiyat] float NULL,
    [tutar] float NULL,
    [cari] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[Branches]', N'U') IS NULL CREATE TABLE [dbo].[Branches] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CompanyId] int NULL,
    [Code] nvarchar(50) NULL,
    [Name] nvarchar(50) NULL,
    [MersisNumber] nvarchar(50) NULL,
    [CountryId] int NULL,
    [CityId] int NULL,
    [CountyId] int NULL,
    [Address] nvarchar(250) NULL,
    [PostalCode] nvarchar(10) NULL,
    [Telephone] nvarchar(50) NULL,
    [IsDefault] bit NULL,
    [GIBUserName] nvarchar(50) NULL,
    [GIBPassword] nvarchar(50) NULL
);

IF OBJECT_ID(N'[dbo].[Brands]', N'U') IS NULL CREATE TABLE [dbo].[Brands] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Code] nvarchar(128) NULL,
    [Name] nvarchar(128) NULL
);

IF OBJECT_ID(N'[dbo].[CargoCompanySettings]', N'U') IS NULL CREATE TABLE [dbo].[CargoCompanySettings] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CargoCompanyType] tinyint NULL,
    [CargoPaymentType] tinyint NULL,
    [CargoUserName] nvarchar(255) NULL,
    [CargoUserPassword] nvarchar(255) NULL,
    [CargoCustomerCode] nvarchar(255) NULL
);

IF OBJECT_ID(N'[dbo].[Categories]', N'U') IS NULL CREATE TABLE [dbo].[Categories] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Code] nvarchar(128) NULL,
    [Name] nvarchar(128) NULL,
    [ParentId] int NULL,
    [NodeLevel] int NULL
);

IF OBJECT_ID(N'[dbo].[CategoryAttributeDefinitions]', N'U') IS NULL CREATE TABLE [dbo].[CategoryAttributeDefinitions] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CategoryCode] nvarchar(100) NULL,
    [AttributeCode] nvarchar(100) NULL,
    [AttributeName] nvarchar(100) NULL
);

IF OBJECT_ID(N'[dbo].[CategoryAttributeValueDefinitions]', N'U') IS NULL CREATE TABLE [dbo].[CategoryAttributeValueDefinitions] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Marketplace] int NULL,
    [ExternalAttributeValue] nvarchar(100) NULL,
    [ExternalAttributeValueName] nvarchar(150) NULL,
    [CategoryAttributeDefinitionId] int NULL
);

IF OBJECT_ID(N'[dbo].[Cities]', N'U') IS NULL CREATE TABLE [dbo].[Cities] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Name] nvarchar(128) NULL
);

IF OBJECT_ID(N'[dbo].[Companies]', N'U') IS NULL CREATE TABLE [dbo].[Companies] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TaxOfficeId] int NULL,
    [TaxNumber] nvarchar(11) NULL,
    [Title] nvarchar(500) NULL,
    [FirstName] nvarchar(150) NULL,
    [FamilyName] nvarchar(150) NULL,
    [CommercialNumber] nvarchar(50) NULL,
    [StartDate] date NULL,
    [WebSiteUrl] nvarchar(150) NULL,
    [Email] nvarchar(150) NULL,
    [RegisteredEmail] nvarchar(150) NULL,
    [Iban] nvarchar(150) NULL
);

IF OBJECT_ID(N'[dbo].[ConsumerAddresses]', N'U') IS NULL CREATE TABLE [dbo].[ConsumerAddresses] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [ConsumerId] int NULL,
    [CityId] int NULL,
    [CountyId] int NULL,
    [Code] nvarchar(128) NULL,
    [Description] nvarchar(128) NULL
);

IF OBJECT_ID(N'[dbo].[ConsumerCargoCustomers]', N'U') IS NULL CREATE TABLE [dbo].[ConsumerCargoCustomers] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [ConsumerId] int NULL,
    [CargoCompanyType] int NULL,
    [CustomerId] nvarchar(128) NULL
);

IF OBJECT_ID(N'[dbo].[Consumers]', N'U') IS NULL CREATE TABLE [dbo].[Consumers] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TaxNumber] nvarchar(11) NULL,
    [FirstName] nvarchar(128) NULL,
    [LastName] nvarchar(128) NULL,
    [Title] nvarchar(255) NULL,
    [PhoneNumber] nvarchar(25) NULL,
    [MobileNumber] nvarchar(25) NULL
);

IF OBJECT_ID(N'[dbo].[Counties]', N'U') IS NULL CREATE TABLE [dbo].[Counties] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Name] nvarchar(128) NULL,
    [CityId] int NULL
);

IF OBJECT_ID(N'[dbo].[Countries]', N'U') IS NULL CREATE TABLE [dbo].[Countries] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Name] nvarchar(250) NULL,
    [FullName] nvarchar(500) NULL,
    [EnglishName] nvarchar(250) NULL,
    [Alpha2Code] nvarchar(2) NULL,
    [Alpha3Code] nvarchar(3) NULL,
    [PhoneCode] nvarchar(5) NULL,
    [CurrencyCode] nvarchar(5) NULL
);

IF OBJECT_ID(N'[dbo].[Currencies]', N'U') IS NULL CREATE TABLE [dbo].[Currencies] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Symbol] nvarchar(15) NULL,
    [Name] nvarchar(255) NULL
);

IF OBJECT_ID(N'[dbo].[CurrentAccountMaturityByServices]', N'U') IS NULL CREATE TABLE [dbo].[CurrentAccountMaturityByServices] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CurrentAccountId] int NULL,
    [ServiceId] int NULL,
    [Maturity] int NULL
);

IF OBJECT_ID(N'[dbo].[CurrentAccounts]', N'U') IS NULL CREATE TABLE [dbo].[CurrentAccounts] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TaxOfficeId] int NULL,
    [RegionId] int NULL,
    [PaymentPlanId] int NULL,
    [TaxNumber] nvarchar(10) NULL,
    [CitizenNumber] nvarchar(11) NULL,
    [Title] nvarchar(1000) NULL,
    [Title2] nvarchar(500) NULL,
    [PhoneNumber] nvarchar(25) NULL,
    [Email] nvarchar(100) NULL,
    [KepEmail] nvarchar(100) NULL,
    [ConsensusEmail] nvarchar(100) NULL,
    [Iban] nvarchar(32) NULL,
    [IsEInvoice] bit NULL,
    [EInvoiceStartDate] datetime2 NULL,
    [IsLocked] bit NULL
);

IF OBJECT_ID(N'[dbo].[CurrentAccountTypes]', N'U') IS NULL CREATE TABLE [dbo].[CurrentAccountTypes] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CurrentAccountId] int NULL,
    [TypeId] int NULL
);

IF OBJECT_ID(N'[dbo].[Customers]', N'U') IS NULL CREATE TABLE [dbo].[Customers] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [RegionId] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Code] nvarchar(255) NULL,
    [Title] nvarchar(1000) NULL,
    [Title2] nvarchar(1000) NULL,
    [TaxNumber] nvarchar(11) NULL,
    [TaxOffice] nvarchar(255) NULL,
    [PhoneNumber] nvarchar(25) NULL,
    [FaxNumber] nvarchar(25) NULL
);

IF OBJECT_ID(N'[dbo].[DeliveryAdresses]', N'U') IS NULL CREATE TABLE [dbo].[DeliveryAdresses] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [AddressId] int NULL,
    [CurrentAccountId] int NULL,
    [Code] nvarchar(128) NULL,
    [Description] nvarchar(255) NULL
);

IF OBJECT_ID(N'[dbo].[Departments]', N'U') IS NULL CREATE TABLE [dbo].[Departments] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Code] nvarchar(50) NULL,
    [Name] nvarchar(250) NULL
);

IF OBJECT_ID(N'[dbo].[DistributionKeys]', N'U') IS NULL CREATE TABLE [dbo].[DistributionKeys] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Code] nvarchar(100) NULL,
    [Name] nvarchar(250) NULL
);

IF OBJECT_ID(N'[dbo].[DosyaEkleri]', N'U') IS NULL CREATE TABLE [dbo].[DosyaEkleri] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL,
    [TableName] nvarchar(max) NULL,
    [DosyaEkTipiId] int NULL,
    [TableKayitID] uniqueidentifier NULL,
    [FileName] nvarchar(max) NULL,
    [DosyaAdi] nvarchar(max) NULL,
    [DirectoryPath] nvarchar(max) NULL,
    [Extension] nvarchar(10) NULL,
    [SatirNo] int NULL,
    [HttpPath] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[DosyaEkTipleri]', N'U') IS NULL CREATE TABLE [dbo].[DosyaEkTipleri] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime NULL,
    [TableName] nvarchar(max) NULL,
    [DosyaTuru] nvarchar(max) NULL,
    [SatirNo] int NULL,
    [IsRequired] bit NULL,
    [FileUploadType] int NULL,
    [FileUploadFolderPath] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[DriverCurrentAccounts]', N'U') IS NULL CREATE TABLE [dbo].[DriverCurrentAccounts] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CurrentAccountId] int NULL,
    [DriverId] int NULL
);

IF OBJECT_ID(N'[dbo].[DriverReferences]', N'U') IS NULL CREATE TABLE [dbo].[DriverReferences] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [PhoneNumber] nvarchar(25) NULL,
    [Email] nvarchar(150) NULL,
    [FirsName] nvarchar(128) NULL,
    [LastName] nvarchar(128) NULL,
    [CitizenNumber] nvarchar(11) NULL,
    [BirthDate] date NULL
);

IF OBJECT_ID(N'[dbo].[Drivers]', N'U') IS NULL CREATE TABLE [dbo].[Drivers] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [PersonId] int NULL,
    [CurrentAccountId] int NULL,
    [ReferenceTitle] nvarchar(128) NULL,
    [ReferenceNumber] nvarchar(10) NULL
);

IF OBJECT_ID(N'[dbo].[EarchiveInvoices]', N'U') IS NULL CREATE TABLE [dbo].[EarchiveInvoices] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Unvan] nvarchar(500) NULL,
    [TcknVkn] nvarchar(50) NULL,
    [FaturaNo] nvarchar(50) NULL,
    [FaturaTarihi] date NULL,
    [DuzenlenmeTarihi] datetime2 NULL,
    [ToplamTutar] float NULL,
    [OdenecekTutar] float NULL,
    [VergilerTutari] float NULL,
    [ParaBirimi] nvarchar(50) NULL,
    [TesisatNumarasi] nvarchar(50) NULL,
    [GonderimSekli] nvarchar(max) NULL,
    [IptalItirazDurum] nvarchar(255) NULL,
    [IptalItirazTarihi] nvarchar(50) NULL,
    [MukellefTckn] nvarchar(50) NULL,
    [MukellefVkn] nvarchar(50) NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [IsActive] bit NULL
);

IF OBJECT_ID(N'[dbo].[EDocumentSerials]', N'U') IS NULL CREATE TABLE [dbo].[EDocumentSerials] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CompanyId] int NULL,
    [BranchId] int NULL,
    [EDocumentType] tinyint NULL,
    [IntegratorCompanyType] tinyint NULL,
    [SerialNumber] nvarchar(3) NULL,
    [Year] int NULL,
    [IsDefault] bit NULL
);

IF OBJECT_ID(N'[dbo].[EDocumentSettings]', N'U') IS NULL CREATE TABLE [dbo].[EDocumentSettings] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CompanyId] int NULL,
    [BranchId] int NULL,
    [EDocumentType] tinyint NULL,
    [IntegratorCompanyType] tinyint NULL,
    [SenderAlias] nvarchar(50) NULL
);

IF OBJECT_ID(N'[dbo].[EDocumentXslts]', N'U') IS NULL CREATE TABLE [dbo].[EDocumentXslts] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [EDocumentProfileIDType] tinyint NULL,
    [XsltData] varbinary(max) NULL
);

IF OBJECT_ID(N'[dbo].[EInvoiceAliases]', N'U') IS NULL CREATE TABLE [dbo].[EInvoiceAliases] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CurrentAccountId] int NULL,
    [Alias] nvarchar(255) NULL,
    [StartDate] date NULL
);

IF OBJECT_ID(N'[dbo].[EkKazanclar]', N'U') IS NULL CREATE TABLE [dbo].[EkKazanclar] (
    [EkKazancID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime NULL,
    [EkKazancAutoID] int NULL,
    [EkKazancAdi] nvarchar(50) NULL
);

IF OBJECT_ID(N'[dbo].[EkKazancUcretDetaylari]', N'U') IS NULL CREATE TABLE [dbo].[EkKazancUcretDetaylari] (
    [EkKazancUcretDetayID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime NULL,
    [EkKazancUcretID] int NULL,
    [EkKazancID] int NULL,
    [Tutar] float NULL
);

IF OBJECT_ID(N'[dbo].[EkKazancUcretleri]', N'U') IS NULL CREATE TABLE [dbo].[EkKazancUcretleri] (
    [EkKazancUcretID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime NULL,
    [GecerlilikTarihi] datetime NULL
);

IF OBJECT_ID(N'[dbo].[ErpTransfers]', N'U') IS NULL CREATE TABLE [dbo].[ErpTransfers] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TableName] nvarchar(100) NULL,
    [Type] nvarchar(1) NULL,
    [Statu] bit NULL,
    [TableId] nvarchar(50) NULL,
    [ErrorCode] nvarchar(50) NULL,
    [ErrorDescription] nvarchar(50) NULL
);

IF OBJECT_ID(N'[dbo].[EveTeslimOrders]', N'U') IS NULL CREATE TABLE [dbo].[EveTeslimOrders] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [EveTeslimPackageId] int NULL,
    [EveTeslimGuid] uniqueidentifier NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [OrderId] int NULL,
    [OrderCode] nvarchar(50) NULL,
    [OrderDate] date NULL,
    [OrderTime] nvarchar(50) NULL,
    [Quantity] float NULL,
    [UnitPrice] float NULL,
    [TotalPrice] float NULL,
    [TaxRate] float NULL,
    [PaymentType] nvarchar(50) NULL,
    [PrivivikInvoiceNumber] nvarchar(50) NULL,
    [PrivivikWareHouseCode] nvarchar(50) NULL,
    [PrivivikWareHouseName] nvarchar(50) NULL,
    [PrivivikStoreCode] nvarchar(50) NULL,
    [PrivivikStoreName] nvarchar(50) NULL,
    [PrivivikProductCode] nvarchar(50) NULL,
    [PrivivikEanCode] nvarchar(50) NULL,
    [PrivivikProductName] nvarchar(50) NULL,
    [PrivivikInvoiceDescription] nvarchar(50) NULL,
    [CompanyCode] nvarchar(50) NULL,
    [CompanyName] nvarchar(500) NULL,
    [CompanyProductCode] nvarchar(50) NULL,
    [CompanyEanCode] nvarchar(50) NULL,
    [CompanyProductName] nvarchar(50) NULL,
    [CustomerTckn] nvarchar(50) NULL,
    [CustomerName1] nvarchar(255) NULL,
    [CustomerSurname1] nvarchar(255) NULL,
    [CustomerPhone1] nvarchar(50) NULL,
    [CustomerName2] nvarchar(50) NULL,
    [CustomerSurname2] nvarchar(255) NULL,
    [CustomerPhone2] nvarchar(50) NULL,
    [DeliveryCityName] nvarchar(255) NULL,
    [DeliveryDistrictName] nvarchar(255) NULL,
    [DeliveryNeighbourhoodName] nvarchar(255) NULL,
    [DeliveryAddress1] nvarchar(255) NULL,
    [DeliveryAddress2] nvarchar(255) NULL,
    [Transferred] bit NULL,
    [SipGuid] uniqueidentifier NULL,
    [OrderStatu] tinyint NULL,
    [ApprovedBy] int NULL,
    [ApprovedDate] datetime2 NULL,
    [CancelledBy] int NULL,
    [CancelledDate] datetime2 NULL,
    [CancellationReason] nvarchar(255) NULL
);

IF OBJECT_ID(N'[dbo].[EveTeslimOrders_Log]', N'U') IS NULL CREATE TABLE [dbo].[EveTeslimOrders_Log] (
    [Id] int NULL,
    [LogCreatedDate] datetime2 NULL,
    [LogCreatedBy] int NULL,
    [EveTeslimPackageId] int NULL,
    [EveTeslimGuid] uniqueidentifier NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [OrderId] int NULL,
    [OrderCode] nvarchar(50) NULL,
    [OrderDate] date NULL,
    [OrderTime] nvarchar(50) NULL,
    [Quantity] float NULL,
    [UnitPrice] float NULL,
    [TotalPrice] float NULL,
    [TaxRate] float NULL,
    [PaymentType] nvarchar(50) NULL,
    [PrivivikInvoiceNumber] nvarchar(50) NULL,
    [PrivivikWareHouseCode] nvarchar(50) NULL,
    [PrivivikWareHouseName] nvarchar(50) NULL,
    [PrivivikStoreCode] nvarchar(50) NULL,
    [PrivivikStoreName] nvarchar(50) NULL,
    [PrivivikProductCode] nvarchar(50) NULL,
    [PrivivikEanCode] nvarchar(50) NULL,
    [PrivivikProductName] nvarchar(50) NULL,
    [PrivivikInvoiceDescription] nvarchar(50) NULL,
    [CompanyCode] nvarchar(50) NULL,
    [CompanyName] nvarchar(500) NULL,
    [CompanyProductCode] nvarchar(50) NULL,
    [CompanyEanCode] nvarchar(50) NULL,
    [CompanyProductName] nvarchar(50) NULL,
    [CustomerTckn] nvarchar(50) NULL,
    [CustomerName1] nvarchar(255) NULL,
    [CustomerSurname1] nvarchar(255) NULL,
    [CustomerPhone1] nvarchar(50) NULL,
    [CustomerName2] nvarchar(50) NULL,
    [CustomerSurname2] nvarchar(255) NULL,
    [CustomerPhone2] nvarchar(50) NULL,
    [DeliveryCityName] nvarchar(255) NULL,
    [DeliveryDistrictName] nvarchar(255) NULL,
    [DeliveryNeighbourhoodName] nvarchar(255) NULL,
    [DeliveryAddress1] nvarchar(255) NULL,
    [DeliveryAddress2] nvarchar(255) NULL,
    [Transferred] bit NULL,
    [SipGuid] uniqueidentifier NULL,
    [OrderStatu] tinyint NULL,
    [ApprovedBy] int NULL,
    [ApprovedDate] datetime2 NULL,
    [CancelledBy] int NULL,
    [CancelledDate] datetime2 NULL,
    [CancellationReason] nvarchar(255) NULL
);

IF OBJECT_ID(N'[dbo].[ExpenseAccounts]', N'U') IS NULL CREATE TABLE [dbo].[ExpenseAccounts] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [ExpenseTypeId] int NULL,
    [ExpenseClassId] int NULL,
    [ExpenseGroupId] int NULL,
    [Code] nvarchar(50) NULL,
    [Name] nvarchar(255) NULL,
    [Currency] tinyint NULL,
    [UnitId] int NULL,
    [VatRate] float NULL
);

IF OBJECT_ID(N'[dbo].[ExpenseAccountVehicleWorkingTypes]', N'U') IS NULL CREATE TABLE [dbo].[ExpenseAccountVehicleWorkingTypes] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [ExpenseAccountId] int NULL,
    [IsSelfOwned] bit NULL,
    [IsFleet] bit NULL,
    [IsMarket] bit NULL
);

IF OBJECT_ID(N'[dbo].[ExternalMarketPlaceOrderIntegrationLogs]', N'U') IS NULL CREATE TABLE [dbo].[ExternalMarketPlaceOrderIntegrationLogs] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [MarketPlaceOrderIntegrationQueueId] int NULL,
    [MarketPlaceOrderId] int NULL,
    [RequestMethod] nvarchar(10) NULL,
    [RequestUrl] nvarchar(max) NULL,
    [RequestHeaders] nvarchar(max) NULL,
    [RequestBody] nvarchar(max) NULL,
    [StatusCode] int NULL,
    [ResponseHeaders] nvarchar(max) NULL,
    [ResponseBody] nvarchar(max) NULL,
    [DurationMs] int NULL,
    [Status] nvarchar(20) NULL,
    [ErrorCode] nvarchar(50) NULL,
    [ErrorMessage] nvarchar(max) NULL,
    [StartedAt] datetime2 NULL,
    [FinishedAt] datetime2 NULL
);

IF OBJECT_ID(N'[dbo].[FreightPurchasingTerms]', N'U') IS NULL CREATE TABLE [dbo].[FreightPurchasingTerms] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CurrentAccountId] int NULL,
    [StartDate] date NULL,
    [EndDate] date NULL,
    [PickupCityId] int NULL,
    [PickupCountyId] int NULL,
    [DeliveryCityId] int NULL,
    [DeliveryCountyId] int NULL,
    [Towtruck] float NULL,
    [Tenwheels] float NULL,
    [Fouraxletruck] float NULL
);

IF OBJECT_ID(N'[dbo].[FuelCompanies]', N'U') IS NULL CREATE TABLE [dbo].[FuelCompanies] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Code] nvarchar(150) NULL,
    [Name] nvarchar(150) NULL,
    [TaxNumber] nvarchar(11) NULL
);

IF OBJECT_ID(N'[dbo].[FuelCompanyProducts]', N'U') IS NULL CREATE TABLE [dbo].[FuelCompanyProducts] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [FuelCompanyId] int NULL,
    [FuelTypeName] nvarchar(100) NULL
);

IF OBJECT_ID(N'[dbo].[FuelCompanySalesPrices]', N'U') IS NULL CREATE TABLE [dbo].[FuelCompanySalesPrices] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [FuelCompanyId] int NULL,
    [CityId] int NULL,
    [CountyId] int NULL,
    [FuelCompanyProductId] int NULL,
    [SalesDate] date NULL,
    [Price] decimal(28,8) NULL
);

IF OBJECT_ID(N'[dbo].[FuelCompanySaleTemplates]', N'U') IS NULL CREATE TABLE [dbo].[FuelCompanySaleTemplates] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [FuelCompanyId] int NULL,
    [CityId] int NULL,
    [CountyId] int NULL,
    [TemplateName] nvarchar(100) NULL,
    [FuelCompanyProductId] int NULL
);

IF OBJECT_ID(N'[dbo].[FuelDiscountRates]', N'U') IS NULL CREATE TABLE [dbo].[FuelDiscountRates] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CurrentAccountId] int NULL,
    [StartDate] date NULL,
    [EndDate] date NULL,
    [DiscountRate] float NULL
);

IF OBJECT_ID(N'[dbo].[FuelPurchases]', N'U') IS NULL CREATE TABLE [dbo].[FuelPurchases] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TransactionDate] date NULL,
    [PlateNumber] nvarchar(25) NULL,
    [CardNumber] nvarchar(25) NULL,
    [ProductName] nvarchar(50) NULL,
    [UnitPrice] float NULL,
    [Quantity] float NULL,
    [TotalPrice] float NULL,
    [VatRate] float NULL,
    [VatPrice] float NULL,
    [DiscountRate] float NULL,
    [DiscountPrice] float NULL,
    [NetPrice] float NULL,
    [GasStation] nvarchar(100) NULL,
    [CityName] nvarchar(50) NULL,
    [UnitPriceWithOutDiscount] float NULL,
    [FuelOilTemplate] tinyint NULL,
    [DocumentType] nvarchar(50) NULL,
    [TaxNumber] nvarchar(11) NULL,
    [InvoiceNo] nvarchar(50) NULL,
    [InvoiceDate] date NULL
);

IF OBJECT_ID(N'[dbo].[IncomingCargos]', N'U') IS NULL CREATE TABLE [dbo].[IncomingCargos] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CargoCompanyType] tinyint NULL,
    [BarcodeNumber] nvarchar(255) NULL,
    [DocId] nvarchar(63) NULL,
    [InvoiceNumber] nvarchar(63) NULL,
    [DocNumber] nvarchar(63) NULL,
    [WaybillNo] nvarchar(63) NULL,
    [DocCargoId] nvarchar(63) NULL,
    [SenderCustomerId] nvarchar(255) NULL,
    [SenderCustomerName] nvarchar(255) NULL,
    [SenderAddressId] nvarchar(255) NULL,
    [SenderCityName] nvarchar(100) NULL,
    [SenderCountyName] nvarchar(100) NULL,
    [SenderAddress] nvarchar(500) NULL,
    [SenderMobilePhoneNumber] nvarchar(10) NULL,
    [DocumentDate] nvarchar(20) NULL,
    [DocumentTime] nvarchar(20) NULL,
    [ShipmentDistance] nvarchar(10) NULL,
    [DocTypeExplanation] nvarchar(63) NULL,
    [TrackingUrl] nvarchar(255) NULL,
    [EstimatedDeliveryDate] nvarchar(20) NULL,
    [CargoType] nvarchar(20) NULL,
    [CargoTypeExplanation] nvarchar(63) NULL,
    [PickupType] nvarchar(20) NULL,
    [PickupTypeExplanation] nvarchar(63) NULL,
    [DeliveryType] nvarchar(20) NULL,
    [DeliveryTypeExplanation] nvarchar(63) NULL,
    [DeliveryDate] nvarchar(20) NULL,
    [DeliveryTime] nvarchar(20) NULL,
    [TotalPrice] nvarchar(20) NULL,
    [TotalVat] nvarchar(20) NULL,
    [TotalAmount] nvarchar(20) NULL,
    [TotalDesi] nvarchar(20) NULL,
    [TotalKg] nvarchar(20) NULL,
    [TotalDesiKg] nvarchar(20) NULL,
    [TotalCargo] nvarchar(20) NULL
);

IF OBJECT_ID(N'[dbo].[IncomingInvoices]', N'U') IS NULL CREATE TABLE [dbo].[IncomingInvoices] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [LastIncomingInvoiceStatuId] int NULL,
    [InvoiceType] tinyint NULL,
    [TaxNumber] nvarchar(11) NULL,
    [DocumentDate] date NULL,
    [DocumentNo] nvarchar(50) NULL,
    [Title] nvarchar(250) NULL,
    [TotalAmount] float NULL,
    [TotalDiscountAmount] float NULL,
    [TotalChargeAmount] float NULL,
    [TotalVatAmount] float NULL,
    [TotalWithholdingAmount] float NULL,
    [PayableAmount] float NULL,
    [DocumentDatetime] datetime2 NULL,
    [Currency] nvarchar(5) NULL,
    [InvoiceStatu] tinyint NULL,
    [ETTN] nvarchar(50) NULL,
    [ProfileID] tinyint NULL,
    [InvoiceTypeCode] tinyint NULL,
    [SenderAlias] nvarchar(150) NULL
);

IF OBJECT_ID(N'[dbo].[IntegrationMaps]', N'U') IS NULL CREATE TABLE [dbo].[IntegrationMaps] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TableName] nvarchar(100) NULL,
    [TableId] nvarchar(50) NULL,
    [ErpTableId] nvarchar(50) NULL
);

IF OBJECT_ID(N'[dbo].[IntegratorCompanySettings]', N'U') IS NULL CREATE TABLE [dbo].[IntegratorCompanySettings] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [EDocumentSettingId] int NULL,
    [Username] nvarchar(50) NULL,
    [Password] nvarchar(50) NULL,
    [Apikey] nvarchar(250) NULL,
    [BranchCode] nvarchar(50) NULL,
    [VirtualBranchCode] nvarchar(50) NULL
);

IF OBJECT_ID(N'[dbo].[InvoiceAddresses]', N'U') IS NULL CREATE TABLE [dbo].[InvoiceAddresses] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [AddressId] int NULL,
    [CurrentAccountId] int NULL
);

IF OBJECT_ID(N'[dbo].[LANVEVIK_BIRIMLERI]', N'U') IS NULL CREATE TABLE [dbo].[LANVEVIK_BIRIMLERI] (
    [br_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [br_guid] uniqueidentifier NULL,
    [br_createdate] datetime NULL,
    [br_createuser] int NULL,
    [br_lastupdate] datetime NULL,
    [br_lastupuser] int NULL,
    [br_stokkodu] nvarchar(50) NULL,
    [br_birimno] int NULL,
    [br_birimadi] nvarchar(25) NULL,
    [br_katsayi] float NULL,
    [br_agirlik] float NULL,
    [br_dara] float NULL,
    [br_en] float NULL,
    [br_boy] float NULL,
    [br_yukseklik] float NULL,
    [OtomatikBarkodOlustur] tinyint NULL,
    [OtomatikBarkodVerildi] bit NULL,
    [BarkodNumarasi] nvarchar(63) NULL
);

IF OBJECT_ID(N'[dbo].[LANVEVIK_BIRIMLERI_Log]', N'U') IS NULL CREATE TABLE [dbo].[LANVEVIK_BIRIMLERI_Log] (
    [br_id] int NOT NULL,
    [br_guid] uniqueidentifier NULL,
    [br_createdate] datetime NULL,
    [br_createuser] int NULL,
    [br_lastupdate] datetime NULL,
    [br_lastupuser] int NULL,
    [br_stokkodu] nvarchar(50) NULL,
    [br_birimno] int NULL,
    [br_birimadi] nvarchar(25) NULL,
    [br_katsayi] float NULL,
    [br_agirlik] float NULL,
    [br_dara] float NULL,
    [br_en] float NULL,
    [br_boy] float NULL,
    [br_yukseklik] float NULL,
    [OtomatikBarkodOlustur] tinyint NULL,
    [OtomatikBarkodVerildi] bit NULL,
    [BarkodNumarasi] nvarchar(63) NULL
);

IF OBJECT_ID(N'[dbo].[LANVEVIK_DEVIR]', N'U') IS NULL CREATE TABLE [dbo].[LANVEVIK_DEVIR] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Stokkodu] nvarchar(150) NULL,
    [AylikMiktar] float NULL
);

IF OBJECT_ID(N'[dbo].[LANVEVIK_DUZELTME_SEBEB_TANIMLARI]', N'U') IS NULL CREATE TABLE [dbo].[LANVEVIK_DUZELTME_SEBEB_TANIMLARI] (
    [sdt_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [sdt_guid] uniqueidentifier NULL,
    [sdt_createdate] datetime NULL,
    [sdt_createuser] int NULL,
    [sdt_lastupdate] datetime NULL,
    [sdt_lastupuser] int NULL,
    [sdt_kod] nvarchar(50) NULL,
    [sdt_aciklama] nvarchar(250) NULL
);

IF OBJECT_ID(N'[dbo].[LANVEVIK_GEKAP_BILGILERI]', N'U') IS NULL CREATE TABLE [dbo].[LANVEVIK_GEKAP_BILGILERI] (
    [gkp_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [gkp_guid] uniqueidentifier NULL,
    [gkp_createdate] datetime NULL,
    [gkp_createuser] int NULL,
    [gkp_lastupdate] datetime NULL,
    [gkp_lastupuser] int NULL,
    [gkp_stokkodu] nvarchar(50) NULL,
    [gkp_birimno] int NULL,
    [gkp_kod] nvarchar(25) NULL,
    [gkp_miktar] float NULL,
    [gkp_birincilambalaj] bit NULL,
    [gkp_satirno] int NULL,
    [gkp_IsActive] bit NULL
);

IF OBJECT_ID(N'[dbo].[LANVEVIK_MAIL_ICERIGI]', N'U') IS NULL CREATE TABLE [dbo].[LANVEVIK_MAIL_ICERIGI] (
    [mail_guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [mail_createdate] datetime NULL,
    [mail_userid] int NULL,
    [mail_lastupdate] datetime NULL,
    [mail_lastupuserid] int NULL,
    [mail_icerigi] nvarchar(500) NULL,
    [mail_carikod] nvarchar(100) NULL,
    [mail_stokkodu] nvarchar(100) NULL
);

IF OBJECT_ID(N'[dbo].[LANVEVIK_SATINALMA_SARTLARI]', N'U') IS NULL CREATE TABLE [dbo].[LANVEVIK_SATINALMA_SARTLARI] (
    [sas_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [sas_guid] uniqueidentifier NULL,
    [sas_createdate] datetime NULL,
    [sas_createuser] int NULL,
    [sas_lastupdate] datetime NULL,
    [sas_lastupuser] int NULL,
    [sas_stokkodu] nvarchar(50) NULL,
    [sas_carikodu] nvarchar(150) NULL,
    [sas_baslangic] datetime NULL,
    [sas_bitis] datetime NULL,
    [sas_alisfiyati] float NULL,
    [sas_alisdovizi] int NULL,
    [sas_alternatiffiyat] float NULL,
    [sas_alternatiffiyatdovizno] int NULL,
    [sas_kur] float NULL,
    [sas_silindi] bit NULL
);

IF OBJECT_ID(N'[dbo].[LANVEVIK_SATIS_FIYATLARI]', N'U') IS NULL CREATE TABLE [dbo].[LANVEVIK_SATIS_FIYATLARI] (
    [ssf_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ssf_guid] uniqueidentifier NULL,
    [ssf_createdate] datetime NULL,
    [ssf_createuser] int NULL,
    [ssf_lastupdate] datetime NULL,
    [ssf_lastupuser] int NULL,
    [ssf_tip] tinyint NULL,
    [ssf_stokkodu] nvarchar(50) NULL,
    [ssf_baslangic] datetime NULL,
    [ssf_bitis] datetime NULL,
    [ssf_listeno] int NULL,
    [ssf_sirano] int NULL,
    [ssf_depono] int NULL,
    [ssf_birimpointer] int NULL,
    [ssf_odemeplani] int NULL,
    [ssf_fiyati] float NULL,
    [ssf_dovizno] int NULL,
    [ssf_alisfiyati] float NULL,
    [ssf_alisdovizno] int NULL,
    [ssf_kur] float NULL,
    [ssf_silindi] bit NULL
);

IF OBJECT_ID(N'[dbo].[LANVEVIK_SATIS_FIYATLARI_PROJE]', N'U') IS NULL CREATE TABLE [dbo].[LANVEVIK_SATIS_FIYATLARI_PROJE] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [FiyatTipi] tinyint NULL,
    [StokKodu] nvarchar(50) NULL,
    [ProjeKodu] nvarchar(50) NULL,
    [ListeNo] tinyint NULL,
    [Fiyat] float NULL,
    [DovizNo] tinyint NULL,
    [AlternatifFiyat] float NULL,
    [AlternatifDovizNo] tinyint NULL,
    [Kur] float NULL,
    [BaslangicTarihi] date NULL,
    [BitisTarihi] date NULL,
    [StockId] int NULL,
    [ProjectId] int NULL
);

IF OBJECT_ID(N'[dbo].[LANVEVIK_SATIS_PROJE_FIYATLARI]', N'U') IS NULL CREATE TABLE [dbo].[LANVEVIK_SATIS_PROJE_FIYATLARI] (
    [spf_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [spf_guid] uniqueidentifier NULL,
    [spf_createdate] datetime NULL,
    [spf_createuser] int NULL,
    [spf_lastupdate] datetime NULL,
    [spf_lastupuser] int NULL,
    [spf_tip] tinyint NULL,
    [spf_stokkodu] nvarchar(50) NULL,
    [spf_projekodu] nvarchar(150) NULL,
    [spf_listeno] int NULL,
    [spf_depono] int NULL,
    [spf_birimpointer] int NULL,
    [spf_odemeplani] int NULL,
    [spf_fiyati] float NULL,
    [spf_dovizno] int NULL,
    [spf_alisfiyat] float NULL,
    [spf_alisdovizno] int NULL,
    [spf_kur] float NULL,
    [spf_silindi] bit NULL
);

IF OBJECT_ID(N'[dbo].[MailKuyruklari]', N'U') IS NULL CREATE TABLE [dbo].[MailKuyruklari] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL,
    [TableName] nvarchar(max) NULL,
    [TableGuid] nvarchar(50) NULL,
    [Statu] bit NULL,
    [Success] bit NULL,
    [SentTime] datetime NULL,
    [Mailto] nvarchar(255) NULL,
    [Mailcc] nvarchar(255) NULL,
    [Mailbcc] nvarchar(255) NULL,
    [MailItemId] nvarchar(255) NULL
);

IF OBJECT_ID(N'[dbo].[MarketPlaceAttributeMappings]', N'U') IS NULL CREATE TABLE [dbo].[MarketPlaceAttributeMappings] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Marketplace] tinyint NULL,
    [CategoryAttributeDefinitionId] int NULL,
    [ExternalAttributeCode] nvarchar(100) NULL,
    [Required] bit NULL
);

IF OBJECT_ID(N'[dbo].[MarketPlaceBrandMappings]', N'U') IS NULL CREATE TABLE [dbo].[MarketPlaceBrandMappings] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Marketplace] int NULL,
    [Code] nvarchar(100) NULL,
    [Name] nvarchar(250) NULL
);

IF OBJECT_ID(N'[dbo].[MarketPlaceCategoryMappings]', N'U') IS NULL CREATE TABLE [dbo].[MarketPlaceCategoryMappings] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Marketplace] tinyint NULL,
    [CategoryCode] nvarchar(100) NULL,
    [CategoryName] nvarchar(100) NULL,
    [ExternalCategoryId] nvarchar(100) NULL
);

IF OBJECT_ID(N'[dbo].[MarketPlaceInvoiceLogs]', N'U') IS NULL CREATE TABLE [dbo].[MarketPlaceInvoiceLogs] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [MarketPlaceInvoiceId] int NULL,
    [Description] nvarchar(5000) NULL,
    [Tip] tinyint NULL
);

IF OBJECT_ID(N'[dbo].[MarketPlaceInvoices]', N'U') IS NULL CREATE TABLE [dbo].[MarketPlaceInvoices] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [MarketPlaceOrderId] int NULL,
    [EDocumentId] nvarchar(16) NULL,
    [InvoiceDate] datetime2 NULL,
    [ETTN] uniqueidentifier NULL,
    [EDocumentType] tinyint NULL,
    [EDocumentConnectorType] tinyint NULL,
    [MNG] bit NULL,
    [Draft] bit NULL,
    [IsSend] bit NULL,
    [IsSuccess] bit NULL
);

IF OBJECT_ID(N'[dbo].[MarketPlaceLinks]', N'U') IS NULL CREATE TABLE [dbo].[MarketPlaceLinks] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [MarketPlaceSettingId] int NULL,
    [MarketPlaceType] tinyint NULL,
    [MarketPlaceOrderId] int NULL,
    [IsSend] bit NULL,
    [IsSuccess] bit NULL,
    [Message] nvarchar(500) NULL,
    [HttpPath] nvarchar(250) NULL,
    [FileName] nvarchar(50) NULL,
    [DirectoryPath] nvarchar(250) NULL,
    [Extension] nvarchar(8) NULL
);

IF OBJECT_ID(N'[dbo].[MarketPlaceOrderCargoPackets]', N'U') IS NULL CREATE TABLE [dbo].[MarketPlaceOrderCargoPackets] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [MarketPlaceOrderId] int NULL,
    [CargoTrackingNumber] nvarchar(250) NULL,
    [CargoCompanySettingsId] int NULL,
    [IsSend] bit NULL,
    [IsSuccess] bit NULL,
    [Description] nvarchar(500) NULL
);

IF OBJECT_ID(N'[dbo].[MarketPlaceOrderFinances]', N'U') IS NULL CREATE TABLE [dbo].[MarketPlaceOrderFinances] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [MarketPlaceSettingId] int NULL,
    [MarketPlaceType] tinyint NULL,
    [Barcode] nvarchar(100) NULL,
    [CommissionAmount] float NULL,
    [CommissionRate] float NULL,
    [Country] nvarchar(100) NULL,
    [Credit] float NULL,
    [Debt] float NULL,
    [Description] nvarchar(100) NULL,
    [OrderFinansId] nvarchar(100) NULL,
    [OrderNumber] nvarchar(100) NULL,
    [PaymentDate] datetime2 NULL,
    [PaymentPeriod] int NULL,
    [SellerId] int NULL,
    [SellerRevenue] float NULL,
    [TransactionDate] datetime2 NULL,
    [TransactionType] nvarchar(100) NULL
);

IF OBJECT_ID(N'[dbo].[MarketPlaceOrderFinancesHB]', N'U') IS NULL CREATE TABLE [dbo].[MarketPlaceOrderFinancesHB] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [MarketPlaceSettingId] int NULL,
    [MarketPlaceType] tinyint NULL,
    [OrderNumber] nvarchar(100) NULL,
    [PackageNumber] nvarchar(100) NULL,
    [Sku] nvarchar(100) NULL,
    [HbId] nvarchar(100) NULL,
    [TransactionType] nvarchar(100) NULL,
    [TransactionTypeCategory] nvarchar(100) NULL,
    [Status] nvarchar(100) NULL,
    [InvoiceNumber] nvarchar(100) NULL,
    [OrderItemNumber] nvarchar(100) NULL,
    [ProductName] nvarchar(250) NULL,
    [Quantity] float NULL,
    [PaymentDate] datetime2 NULL,
    [OrderDate] datetime2 NULL,
    [InvoiceDate] datetime2 NULL,
    [DueDate] datetime2 NULL,
    [InvoiceExplanation] nvarchar(100) NULL,
    [IsInvoice] bit NULL,
    [IsIncome] bit NULL,
    [AmountValue] float NULL,
    [AmountCurrencyCode] nvarchar(10) NULL,
    [TaxValue] float NULL,
    [TaxCurrencyCode] nvarchar(10) NULL,
    [NetValue] float NULL,
    [NetCurrencyCode] nvarchar(10) NULL
);

IF OBJECT_ID(N'[dbo].[MarketPlaceOrderIntegrationQueues]', N'U') IS NULL CREATE TABLE [dbo].[MarketPlaceOrderIntegrationQueues] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [MarketPlaceOrderId] int NULL,
    [Status] nvarchar(20) NULL,
    [IntegrationType] nvarchar(50) NULL,
    [RetryCount] int NULL,
    [LastErrorMessage] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[MarketPlaceOrderInvoices]', N'U') IS NULL CREATE TABLE [dbo].[MarketPlaceOrderInvoices] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [MarketPlaceSettingId] int NULL,
    [MarketPlaceType] tinyint NULL,
    [MarketPlaceOrderId] int NULL,
    [ETTN] uniqueidentifier NULL,
    [InvoiceNumber] nvarchar(25) NULL,
    [InvoiceDate] date NULL,
    [EDocumentType] tinyint NULL,
    [InvoiceTypeCode] tinyint NULL
);

IF OBJECT_ID(N'[dbo].[MarketPlaceOrderLines]', N'U') IS NULL CREATE TABLE [dbo].[MarketPlaceOrderLines] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [MarketPlaceOrderId] int NULL,
    [ItemId] nvarchar(max) NULL,
    [Quantity] float NULL,
    [ProductSize] nvarchar(max) NULL,
    [MerchantSku] nvarchar(max) NULL,
    [ProductName] nvarchar(max) NULL,
    [ProductCode] nvarchar(max) NULL,
    [UnitPrice] float NULL,
    [Discount] float NULL,
    [MarketPlaceDiscount] float NULL,
    [ProductColor] nvarchar(max) NULL,
    [SKU] nvarchar(max) NULL,
    [VatRate] float NULL,
    [VatPrice] float NULL,
    [Barcode] nvarchar(max) NULL,
    [Statu] nvarchar(max) NULL,
    [TotalPrice] float NULL,
    [CancelledBy] nvarchar(100) NULL,
    [CancelReason] nvarchar(100) NULL,
    [CancelReasonCode] nvarchar(100) NULL,
    [Commission] float NULL
);

IF OBJECT_ID(N'[dbo].[MarketPlaceOrderPackagingLogs]', N'U') IS NULL CREATE TABLE [dbo].[MarketPlaceOrderPackagingLogs] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [OrderNumber] nvarchar(250) NULL,
    [PackageNumber] nvarchar(250) NULL,
    [CargoTrackingNumber] nvarchar(250) NULL,
    [Statu] nvarchar(250) NULL,
    [Description] nvarchar(250) NULL
);

IF OBJECT_ID(N'[dbo].[MarketPlaceOrderPackagings]', N'U') IS NULL CREATE TABLE [dbo].[MarketPlaceOrderPackagings] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [OrderNumber] nvarchar(250) NULL,
    [PackageNumber] nvarchar(250) NULL,
    [CargoTrackingNumber] nvarchar(250) NULL
);

IF OBJECT_ID(N'[dbo].[MarketPlaceOrders]', N'U') IS NULL CREATE TABLE [dbo].[MarketPlaceOrders] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [MarketPlaceSettingId] int NULL,
    [MarketPlaceType] tinyint NULL,
    [OrderId] nvarchar(250) NULL,
    [OrderNumber] nvarchar(250) NULL,
    [OrderDate] datetime2 NULL,
    [OrderCreatedDate] datetime2 NULL,
    [OrderLastModifiedDate] datetime2 NULL,
    [AgreedDeliveryDate] datetime2 NULL,
    [CancelDate] datetime2 NULL,
    [PackageNumber] nvarchar(250) NULL,
    [PaymentStatus] nvarchar(250) NULL,
    [CustomerId] nvarchar(250) NULL,
    [CustomerName] nvarchar(250) NULL,
    [CustomerEmail] nvarchar(250) NULL,
    [InvoiceTurkishIdentityNumber] nvarchar(250) NULL,
    [InvoiceTaxNumber] nvarchar(250) NULL,
    [InvoiceTaxOffice] nvarchar(250) NULL,
    [InvoiceAddressId] nvarchar(250) NULL,
    [InvoiceAddress] nvarchar(250) NULL,
    [InvoiceEmail] nvarchar(250) NULL,
    [InvoiceFirstName] nvarchar(150) NULL,
    [InvoiceLastName] nvarchar(150) NULL,
    [InvoiceFullName] nvarchar(300) NULL,
    [InvoiceCountry] nvarchar(250) NULL,
    [InvoicePhoneNumber] nvarchar(250) NULL,
    [InvoiceCity] nvarchar(250) NULL,
    [InvoiceCounty] nvarchar(250) NULL,
    [InvoiceDistrict] nvarchar(250) NULL,
    [InvoicePostalCode] nvarchar(250) NULL,
    [DeliveryAddressId] nvarchar(250) NULL,
    [DeliveryAddress] nvarchar(250) NULL,
    [DeliveryAddressEmail] nvarchar(250) NULL,
    [DeliveryAddressName] nvarchar(250) NULL,
    [DeliveryAddressCountry] nvarchar(250) NULL,
    [DeliveryAddressPhoneNumber] nvarchar(250) NULL,
    [DeliveryAddressCity] nvarchar(250) NULL,
    [DeliveryAddressCounty] nvarchar(250) NULL,
    [DeliveryAddressDistrict] nvarchar(250) NULL,
    [DeliveryAddressPostalCode] nvarchar(250) NULL,
    [DeliveryAddressType] nvarchar(250) NULL,
    [CargoTrackingNumber] nvarchar(250) NULL,
    [CargoProviderName] nvarchar(250) NULL,
    [CargoTrackingLink] nvarchar(500) NULL,
    [CargoSenderNumber] nvarchar(50) NULL,
    [CurrencyCode] nvarchar(250) NULL,
    [Statu] nvarchar(250) NULL,
    [TotalPrice] float NULL,
    [TotalVatPrice] float NULL,
    [TotalDiscount] float NULL,
    [MicroExport] bit NULL,
    [InvoiceType] tinyint NULL,
    [Warehouse] int NULL,
    [Description] nvarchar(500) NULL
);

IF OBJECT_ID(N'[dbo].[MarketPlaceOrdersCargoResults]', N'U') IS NULL CREATE TABLE [dbo].[MarketPlaceOrdersCargoResults] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [OrderNumber] nvarchar(250) NULL,
    [PackageNumber] nvarchar(250) NULL,
    [ReferenceId] nvarchar(250) NULL,
    [KargoDesi] float NULL,
    [InvoiceId] nvarchar(250) NULL,
    [ShipmentId] nvarchar(250) NULL,
    [BarcodesPieceNumber] int NULL,
    [BarcodesValue] nvarchar(5000) NULL,
    [BarcodesValueYazilan] nvarchar(5000) NULL,
    [MarketPlaceSettingId] int NULL,
    [CargoCompanySettingId] int NULL,
    [MarketPlaceType] int NULL,
    [AracTeslim] bit NULL,
    [AracTeslimTarihi] datetime2 NULL,
    [AracTeslimEdenKullanici] nvarchar(100) NULL,
    [AracTeslimAciklamasi] nvarchar(5000) NULL,
    [Statu] nvarchar(100) NULL,
    [IsSuccess] bit NULL,
    [Message] nvarchar(1000) NULL
);

IF OBJECT_ID(N'[dbo].[MarketPlaceOrdersPrintLabelAgains]', N'U') IS NULL CREATE TABLE [dbo].[MarketPlaceOrdersPrintLabelAgains] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [OrderNumber] nvarchar(250) NULL,
    [PackageNumber] nvarchar(250) NULL,
    [ReferenceId] nvarchar(250) NULL,
    [MarketPlaceSettingId] int NULL,
    [MarketPlaceType] int NULL
);

IF OBJECT_ID(N'[dbo].[MarketPlaceSettings]', N'U') IS NULL CREATE TABLE [dbo].[MarketPlaceSettings] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [MarketPlaceType] tinyint NULL,
    [MerchantId] nvarchar(50) NULL,
    [CargoCompanySettingId] int NULL,
    [ApiKey] nvarchar(250) NULL,
    [ApiSecret] nvarchar(250) NULL,
    [TaxNumber] nvarchar(11) NULL,
    [TaxOffice] nvarchar(250) NULL,
    [Title] nvarchar(500) NULL,
    [MersisNumber] nvarchar(250) NULL,
    [CommercialNumber] nvarchar(150) NULL,
    [Country] nvarchar(25) NULL,
    [City] nvarchar(25) NULL,
    [County] nvarchar(25) NULL,
    [Address] nvarchar(1000) NULL,
    [PostalCode] nvarchar(8) NULL,
    [Email] nvarchar(150) NULL
);

IF OBJECT_ID(N'[dbo].[MELVANO_FIRSATLAR]', N'U') IS NULL CREATE TABLE [dbo].[MELVANO_FIRSATLAR] (
    [firsat_guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [firsat_cari] nvarchar(max) NULL,
    [firsat_urun_adi] nvarchar(max) NULL,
    [firsat_urun_kodu] nvarchar(max) NULL,
    [firsat_eski_fiyat] nvarchar(max) NULL,
    [firsat_yeni_fiyat] nvarchar(max) NULL,
    [firsat_indirim_yuzdesi] nvarchar(max) NULL,
    [firsat_son_gun] datetime NULL
);

IF OBJECT_ID(N'[dbo].[MELVANO_SEPET]', N'U') IS NULL CREATE TABLE [dbo].[MELVANO_SEPET] (
    [sepet_guid] nvarchar(max) NOT NULL PRIMARY KEY,
    [createdate] datetime NULL,
    [stokkodu] nvarchar(max) NULL,
    [miktar] float NULL,
    [birimfiyat] float NULL,
    [tutar] float NULL,
    [cari] nvarchar(max) NULL,
    [listeno] int NULL,
    [temsilcikodu] nvarchar(max) NULL,
    [isk1y] float NULL,
    [isk2y] float NULL,
    [isk3y] float NULL,
    [isk4y] float NULL,
    [isk5y] float NULL,
    [isk6y] float NULL,
    [isk1t] float NULL,
    [isk2t] float NULL,
    [isk3t] float NULL,
    [isk4t] float NULL,
    [isk5t] float NULL,
    [isk6t] float NULL,
    [kdv] int NULL,
    [dovizcinsi] int NULL,
    [siprecno] int NULL,
    [sipguid] nvarchar(max) NULL,
    [birimpntr] int NULL,
    [aciklama] nvarchar(max) NULL,
    [teslimturu] nvarchar(max) NULL,
    [tahsilattipi] nvarchar(max) NULL,
    [tahsilattarihi] datetime NULL,
    [nakliyetipi] nvarchar(max) NULL,
    [nakliyebedeli] float NULL,
    [depo] int NULL,
    [tahminiteslimtarihi] datetime NULL,
    [kargokod] nvarchar(max) NULL,
    [kargoisim] nvarchar(max) NULL,
    [kargoucreti] float NULL,
    [kargoalici] nvarchar(max) NULL,
    [ambarkod] nvarchar(max) NULL,
    [ambarisim] nvarchar(max) NULL,
    [ambaralici] nvarchar(max) NULL,
    [adresno] int NULL,
    [userno] int NULL
);

IF OBJECT_ID(N'[dbo].[MikroMalKabuller]', N'U') IS NULL CREATE TABLE [dbo].[MikroMalKabuller] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [IrsaliyeCinsi] int NULL,
    [EvrakSeri] nvarchar(31) NULL,
    [EvrakSira] int NULL,
    [Statu] tinyint NULL,
    [EvrakTarihi] date NULL,
    [BelgeNumarasi] nvarchar(31) NULL,
    [BelgeTarihi] date NULL,
    [CariKod] nvarchar(50) NULL,
    [DepoNo] int NULL,
    [Aciklama] nvarchar(150) NULL,
    [IthalatDosyaNo] nvarchar(31) NULL,
    [Liman] nvarchar(50) NULL
);

IF OBJECT_ID(N'[dbo].[MikroOrderDetails]', N'U') IS NULL CREATE TABLE [dbo].[MikroOrderDetails] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [MikroOrderId] int NULL,
    [MikroProformaOrderDetailId] int NULL,
    [SorumlulukMerkezi] nvarchar(50) NULL,
    [ProjeKodu] nvarchar(50) NULL,
    [StokKodu] nvarchar(50) NULL,
    [Miktar] float NULL,
    [PaletBirimPointer] int NULL,
    [PaletSayisi] int NULL,
    [PaletKatSayisi] float NULL,
    [IsLocked] bit NULL,
    [EksikMiktar] float NULL,
    [FazlaMiktar] float NULL,
    [ERPIrsaliyeId] nvarchar(50) NULL
);

IF OBJECT_ID(N'[dbo].[MikroOrders]', N'U') IS NULL CREATE TABLE [dbo].[MikroOrders] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [SiparisTipi] int NULL,
    [SiparisCinsi] int NULL,
    [Statu] tinyint NULL,
    [EvrakSeri] nvarchar(15) NULL,
    [EvrakSira] int NULL,
    [EvrakTarihi] date NULL,
    [BelgeNumarasi] nvarchar(50) NULL,
    [BelgeTarihi] date NULL,
    [CariKod] nvarchar(50) NULL,
    [DepoNo] int NULL,
    [ETTN] nvarchar(50) NULL,
    [Aciklama] nvarchar(127) NULL,
    [OnayDurumu] bit NULL,
    [OnaylayanUserId] int NULL,
    [OnaylamaTarihi] datetime2 NULL,
    [RampaNo] int NULL,
    [YukTipi] nvarchar(50) NULL,
    [RampaGiris] datetime2 NULL,
    [RampaCikis] datetime2 NULL,
    [IslemYapanSorumlu] nvarchar(50) NULL,
    [TeslimAlanSorumlu] nvarchar(50) NULL,
    [SurucuTCNo] nvarchar(50) NULL,
    [SurucuAdi] nvarchar(50) NULL,
    [SurucuSoyadi] nvarchar(50) NULL,
    [SurucuCep] nvarchar(50) NULL,
    [AracPlaka] nvarchar(50) NULL,
    [AracTipi] nvarchar(50) NULL,
    [IsEirsaliye] tinyint NULL,
    [Parti] int NULL,
    [BeyannameTarihi] date NULL
);

IF OBJECT_ID(N'[dbo].[MikroProformaOrderDetails]', N'U') IS NULL CREATE TABLE [dbo].[MikroProformaOrderDetails] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [MikroProformaOrderId] int NULL,
    [SorumlulukMerkezi] nvarchar(50) NULL,
    [ProjeKodu] nvarchar(50) NULL,
    [SiparisTarihi] date NULL,
    [TeslimTarihi] date NULL,
    [StokKodu] nvarchar(50) NULL,
    [Miktar] float NULL,
    [TeslimMiktari] float NULL,
    [Kapatildi] bit NULL,
    [OSRGuid] uniqueidentifier NULL,
    [OSRDetayGuid] uniqueidentifier NULL,
    [MikroProformaGuid] uniqueidentifier NULL,
    [ErpSiparisId] nvarchar(50) NULL,
    [PaketKodu] nvarchar(50) NULL
);

IF OBJECT_ID(N'[dbo].[MikroProformaOrders]', N'U') IS NULL CREATE TABLE [dbo].[MikroProformaOrders] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [SiparisTipi] int NULL,
    [SiparisCinsi] int NULL,
    [Statu] tinyint NULL,
    [EvrakSeri] nvarchar(15) NULL,
    [EvrakSira] int NULL,
    [EvrakTarihi] date NULL,
    [BelgeNumarasi] nvarchar(50) NULL,
    [BelgeTarihi] date NULL,
    [CariKod] nvarchar(50) NULL,
    [DepoNo] int NULL,
    [ETTN] nvarchar(50) NULL,
    [Aciklama] nvarchar(127) NULL,
    [OSRYuklemeEvrakGuid] uniqueidentifier NULL,
    [OnayDurumu] bit NULL,
    [OnaylayanUserId] int NULL,
    [OnaylamaTarihi] datetime2 NULL,
    [FolderPath] nvarchar(255) NULL,
    [FileNameWithExtension] nvarchar(255) NULL,
    [FileUrl] nvarchar(max) NULL,
    [IsEirsaliye] tinyint NULL,
    [BeyannameTarihi] date NULL
);

IF OBJECT_ID(N'[dbo].[MikroVehiclePlanningDetails]', N'U') IS NULL CREATE TABLE [dbo].[MikroVehiclePlanningDetails] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [MikroVehiclePlanningId] int NULL,
    [SipGuid] uniqueidentifier NULL,
    [SiparisTarihi] date NULL,
    [TeslimTarihi] date NULL,
    [CariKod] nvarchar(50) NULL,
    [StokKodu] nvarchar(50) NULL,
    [Miktar] float NULL,
    [PaletMiktari] float NULL,
    [Aciklama] nvarchar(250) NULL,
    [EkPlan] bit NULL,
    [EkPlanNo] tinyint NULL
);

IF OBJECT_ID(N'[dbo].[MikroVehiclePlanningDetails_Log]', N'U') IS NULL CREATE TABLE [dbo].[MikroVehiclePlanningDetails_Log] (
    [Id] int NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [MikroVehiclePlanningId] int NULL,
    [SipGuid] uniqueidentifier NULL,
    [SiparisTarihi] date NULL,
    [TeslimTarihi] date NULL,
    [CariKod] nvarchar(50) NULL,
    [StokKodu] nvarchar(50) NULL,
    [Miktar] float NULL,
    [PaletMiktari] float NULL,
    [Aciklama] nvarchar(250) NULL,
    [EkPlan] bit NULL
);

IF OBJECT_ID(N'[dbo].[MikroVehiclePlannings]', N'U') IS NULL CREATE TABLE [dbo].[MikroVehiclePlannings] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Tarih] date NULL,
    [AracGelmesiGerekenTarih] date NULL,
    [AracTedarikEdilememe] bit NULL,
    [Description] nvarchar(500) NULL,
    [Statu] tinyint NULL,
    [PaletSayisi] int NULL,
    [ReferansSevkNo] nvarchar(50) NULL,
    [AraNakliye] bit NULL,
    [Kapali] bit NULL,
    [AracKapali] bit NULL,
    [AracKapaliModifiedBy] int NULL,
    [AracKapaliModifiedDate] datetime2 NULL,
    [AracKapamaSebebi] nvarchar(250) NULL
);

IF OBJECT_ID(N'[dbo].[Models]', N'U') IS NULL CREATE TABLE [dbo].[Models] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Code] nvarchar(128) NULL,
    [Name] nvarchar(128) NULL,
    [BrandId] int NULL
);

IF OBJECT_ID(N'[dbo].[OrderClosingReasons]', N'U') IS NULL CREATE TABLE [dbo].[OrderClosingReasons] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Code] nvarchar(255) NULL,
    [Name] nvarchar(255) NULL,
    [Description] nvarchar(255) NULL
);

IF OBJECT_ID(N'[dbo].[OSRPaymentRequests]', N'U') IS NULL CREATE TABLE [dbo].[OSRPaymentRequests] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [OdemeTalepDetayGuid] uniqueidentifier NULL,
    [OsrGuid] uniqueidentifier NULL,
    [EvrakSeri] nvarchar(25) NULL,
    [EvrakSira] int NULL,
    [CariKod] nvarchar(50) NULL,
    [OdemeTipi] int NULL,
    [OdemeCinsi] int NULL,
    [ProjeKodu] nvarchar(50) NULL,
    [Tutar] float NULL,
    [Doviz] tinyint NULL,
    [Statu] tinyint NULL,
    [OnaylayacakUserId] int NULL,
    [OnayKademeSayisi] tinyint NULL,
    [OnayKademesi] tinyint NULL,
    [DepartmanKodu] nvarchar(25) NULL,
    [Tamamlandi] bit NULL,
    [TaksitSayisi] int NULL,
    [BorclanmaTipi] int NULL,
    [Vade] datetime NULL,
    [Aciklama] nvarchar(255) NULL
);

IF OBJECT_ID(N'[dbo].[PackingTypes]', N'U') IS NULL CREATE TABLE [dbo].[PackingTypes] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Name] nvarchar(128) NULL
);

IF OBJECT_ID(N'[dbo].[PalletDetails]', N'U') IS NULL CREATE TABLE [dbo].[PalletDetails] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [PalletId] int NULL,
    [StockCode] nvarchar(50) NULL,
    [UnitPointer] tinyint NULL,
    [Quantity] float NULL,
    [Barcode] nvarchar(50) NULL,
    [PartyCode] nvarchar(50) NULL,
    [LotNumber] int NULL,
    [ExpirationDate] date NULL
);

IF OBJECT_ID(N'[dbo].[PalletMikroOrderDetails]', N'U') IS NULL CREATE TABLE [dbo].[PalletMikroOrderDetails] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MikroOrderDetailId] int NULL,
    [PalletId] int NULL
);

IF OBJECT_ID(N'[dbo].[Pallets]', N'U') IS NULL CREATE TABLE [dbo].[Pallets] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [SourceTableName] nvarchar(50) NULL,
    [BarcodeNumber] nvarchar(50) NULL,
    [Mixed] bit NULL,
    [Blocked] bit NULL
);

IF OBJECT_ID(N'[dbo].[PermissionTypes]', N'U') IS NULL CREATE TABLE [dbo].[PermissionTypes] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Code] nvarchar(255) NULL,
    [Name] nvarchar(255) NULL,
    [Colour] int NULL,
    [IsAttachmentRequired] bit NULL
);

IF OBJECT_ID(N'[dbo].[PersonelAileBireyleri]', N'U') IS NULL CREATE TABLE [dbo].[PersonelAileBireyleri] (
    [AileBireyID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime NULL,
    [PersonelID] int NULL,
    [Adi] nvarchar(50) NULL,
    [Soyadi] nvarchar(50) NULL,
    [TCNo] nvarchar(11) NULL,
    [YakinlikDerecesi] tinyint NULL,
    [Cinsiyet] tinyint NULL,
    [DogumTarihi] datetime NULL,
    [DogumYeri] nvarchar(50) NULL,
    [IsDurumu] tinyint NULL,
    [AgiyeTabii] tinyint NULL
);

IF OBJECT_ID(N'[dbo].[PersonelTanimlari]', N'U') IS NULL CREATE TABLE [dbo].[PersonelTanimlari] (
    [PersonelID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime NULL,
    [Kod] nvarchar(50) NULL,
    [Adi] nvarchar(50) NULL,
    [Soyadi] nvarchar(50) NULL,
    [TCNo] nvarchar(11) NULL,
    [DepartmanID] int NULL,
    [Cinsiyet] tinyint NULL,
    [DogumTarihi] datetime NULL,
    [DogumYeri] nvarchar(50) NULL,
    [SigortaGrubu] tinyint NULL,
    [SakatlikDerecesi] tinyint NULL,
    [MedeniDurumu] tinyint NULL
);

IF OBJECT_ID(N'[dbo].[PersonelUcretleri]', N'U') IS NULL CREATE TABLE [dbo].[PersonelUcretleri] (
    [PersonelUcretID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime NULL,
    [PersonelID] int NULL,
    [AkademikYil] nvarchar(50) NULL,
    [SozlesmeBaslangic] datetime NULL,
    [SozlesmeBitis] datetime NULL,
    [KurumUnvani] nvarchar(50) NULL,
    [MebUnvani] tinyint NULL,
    [AnlasilanMaas] float NULL,
    [SGKMaas] float NULL,
    [AGIDahilMi] tinyint NULL,
    [EOHDahilMi] tinyint NULL,
    [MebBaslangic] datetime NULL,
    [MebBitis] datetime NULL,
    [Maliyet] float NULL,
    [KumulatifGV] float NULL,
    [DersSaati] int NULL
);

IF OBJECT_ID(N'[dbo].[Persons]', N'U') IS NULL CREATE TABLE [dbo].[Persons] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CitizenNumber] nvarchar(11) NULL,
    [FirstName] nvarchar(128) NULL,
    [LastName] nvarchar(128) NULL,
    [BirthDate] datetime2 NULL,
    [PhoneNumber] nvarchar(10) NULL,
    [EmailAdress] nvarchar(256) NULL
);

IF OBJECT_ID(N'[dbo].[ProductCurrentAccounts]', N'U') IS NULL CREATE TABLE [dbo].[ProductCurrentAccounts] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CurrentAccountId] int NULL,
    [ProductId] int NULL
);

IF OBJECT_ID(N'[dbo].[Products]', N'U') IS NULL CREATE TABLE [dbo].[Products] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [UnitId] int NULL,
    [CategoryId] int NULL,
    [Code] nvarchar(128) NULL,
    [Name] nvarchar(128) NULL,
    [Frigo] tinyint NULL,
    [Adr] tinyint NULL,
    [Width] float NULL,
    [Size] float NULL,
    [Height] float NULL
);

IF OBJECT_ID(N'[dbo].[Projects]', N'U') IS NULL CREATE TABLE [dbo].[Projects] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CurrentAccountId] int NULL,
    [InvoiceCurrentAccountId] int NULL,
    [MainProjectId] int NULL,
    [Code] nvarchar(128) NULL,
    [Name] nvarchar(128) NULL,
    [Maturity] int NULL,
    [Description] nvarchar(512) NULL,
    [ErpProjectId] nvarchar(50) NULL
);

IF OBJECT_ID(N'[dbo].[ProjectServices]', N'U') IS NULL CREATE TABLE [dbo].[ProjectServices] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [ProjectId] int NULL,
    [ServiceId] int NULL,
    [SubServiceId] int NULL
);

IF OBJECT_ID(N'[dbo].[Projects_Log]', N'U') IS NULL CREATE TABLE [dbo].[Projects_Log] (
    [Id] int NOT NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CurrentAccountId] int NULL,
    [InvoiceCurrentAccountId] int NULL,
    [MainProjectId] int NULL,
    [Code] nvarchar(128) NULL,
    [Name] nvarchar(128) NULL,
    [Maturity] int NULL,
    [Description] nvarchar(512) NULL,
    [ErpProjectId] nvarchar(50) NULL
);

IF OBJECT_ID(N'[dbo].[PromotionCampaigns]', N'U') IS NULL CREATE TABLE [dbo].[PromotionCampaigns] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Code] nvarchar(50) NULL,
    [Name] nvarchar(200) NULL,
    [Description] nvarchar(500) NULL,
    [Marketplace] nvarchar(30) NULL,
    [StartDate] datetime2 NULL,
    [EndDate] datetime2 NULL,
    [Priority] int NULL,
    [RewardSelectionType] tinyint NULL,
    [ExcludedProductBehavior] tinyint NULL,
    [IsCombinable] bit NULL,
    [IsActive] bit NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL,
    [UpdatedBy] int NULL,
    [UpdatedDate] datetime NULL
);

IF OBJECT_ID(N'[dbo].[PromotionExcludedProducts]', N'U') IS NULL CREATE TABLE [dbo].[PromotionExcludedProducts] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CampaignId] int NULL,
    [StockCode] nvarchar(100) NULL,
    [IsActive] bit NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL,
    [UpdatedBy] int NULL,
    [UpdatedDate] datetime NULL
);

IF OBJECT_ID(N'[dbo].[PromotionRewardQuotas]', N'U') IS NULL CREATE TABLE [dbo].[PromotionRewardQuotas] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [PromotionRewardId] int NULL,
    [TotalQuantity] decimal(28,8) NULL,
    [ReservedQuantity] decimal(28,8) NULL,
    [UsedQuantity] decimal(28,8) NULL,
    [IsActive] bit NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL,
    [UpdatedBy] int NULL,
    [UpdatedDate] datetime NULL
);

IF OBJECT_ID(N'[dbo].[PromotionRewards]', N'U') IS NULL CREATE TABLE [dbo].[PromotionRewards] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CampaignId] int NULL,
    [StockCode] nvarchar(100) NULL,
    [GiftQuantityPerOrder] decimal(28,8) NULL,
    [Priority] int NULL,
    [IsActive] bit NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL,
    [UpdatedBy] int NULL,
    [UpdatedDate] datetime NULL
);

IF OBJECT_ID(N'[dbo].[RecommendationCurrentAccounts]', N'U') IS NULL CREATE TABLE [dbo].[RecommendationCurrentAccounts] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CurrentAccountId] int NULL,
    [RecommendationId] int NULL
);

IF OBJECT_ID(N'[dbo].[RecommendationDrivers]', N'U') IS NULL CREATE TABLE [dbo].[RecommendationDrivers] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [DriverId] int NULL,
    [RecommendationId] int NULL
);

IF OBJECT_ID(N'[dbo].[Recommendations]', N'U') IS NULL CREATE TABLE [dbo].[Recommendations] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CitizenNumber] nvarchar(11) NULL,
    [FirstName] nvarchar(255) NULL,
    [LastName] nvarchar(255) NULL,
    [PhoneNumber] nvarchar(255) NULL,
    [Email] nvarchar(50) NULL,
    [BirthDate] date NULL,
    [CompanyName] nvarchar(500) NULL
);

IF OBJECT_ID(N'[dbo].[RecommendationVehicles]', N'U') IS NULL CREATE TABLE [dbo].[RecommendationVehicles] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [VehicleId] int NULL,
    [RecommendationId] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ADAYCARI_TANIMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ADAYCARI_TANIMLARI] (
    [adaycari_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [adaycari_guid] uniqueidentifier NULL,
    [adaycari_createdate] datetime NULL,
    [adaycari_createuser] int NULL,
    [adaycari_lastupdate] datetime NULL,
    [adaycari_lastupuser] int NULL,
    [adaycari_tipi] nvarchar(50) NULL,
    [adaycari_konumu] nvarchar(50) NULL,
    [adaycari_sirkettipi] nvarchar(50) NULL,
    [adaycari_unvan] nvarchar(50) NULL,
    [adaycari_dovizcinsi] nvarchar(50) NULL,
    [adaycari_vade] nvarchar(50) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_AKADEMIK_YILLAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_AKADEMIK_YILLAR] (
    [akyil_guid] uniqueidentifier NULL,
    [akyil_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [akyil_createdate] datetime NULL,
    [akyil_createuser] int NULL,
    [akyil_lastupdate] datetime NULL,
    [akyil_lastupuser] int NULL,
    [akyil_kod] nvarchar(max) NULL,
    [akyil_adi] nvarchar(max) NULL,
    [akyil_akademikyilbaslangic] datetime NULL,
    [akyil_akademikyilbitis] datetime NULL,
    [akyil_projekodu] nvarchar(max) NULL,
    [akyil_oncekiadamekiyil] nvarchar(max) NULL,
    [akyil_sirano] int NULL,
    [akyil_sube] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_AKTARIM_KONTROL]', N'U') IS NULL CREATE TABLE [dbo].[REEL_AKTARIM_KONTROL] (
    [aktarim_kontrol_guid] uniqueidentifier NULL,
    [aktarim_kontrol_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [aktarim_kontrol_createdate] datetime NULL,
    [aktarim_kontrol_createuser] int NULL,
    [aktarim_kontrol_lastupdate] datetime NULL,
    [aktarim_kontrol_lastupuser] int NULL,
    [aktarim_kontrol_kod] nvarchar(max) NULL,
    [aktarim_kontrol_tip] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ALANLAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ALANLAR] (
    [alan_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [alan_guid] uniqueidentifier NULL,
    [alan_createdate] datetime NULL,
    [alan_createuser] int NULL,
    [alan_lastupdate] datetime NULL,
    [alan_lastupuser] int NULL,
    [alan_kodu] nvarchar(max) NULL,
    [alan_adi] nvarchar(max) NULL,
    [alan_sirano] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ALGORITMA_GERCEKLESEN]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ALGORITMA_GERCEKLESEN] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [OzetId] int NULL,
    [CreatedDate] datetime NULL,
    [CariKod] nvarchar(127) NULL,
    [StokKodu] nvarchar(127) NULL,
    [AlgoritmaMiktari] float NULL,
    [IhtiyacMiktari] float NULL,
    [RafMiktari] float NULL,
    [BirebirMiktar] float NULL,
    [SatisMiktari] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ALTKONU_TANIMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ALTKONU_TANIMLARI] (
    [altkonu_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [altkonu_guid] uniqueidentifier NULL,
    [altkonu_createdate] datetime NULL,
    [altkonu_createuser] int NULL,
    [altkonu_lastupdate] datetime NULL,
    [altkonu_lastupuser] int NULL,
    [altkonu_adi] nvarchar(200) NULL,
    [altkonu_bransguid] uniqueidentifier NULL,
    [altkonu_uniteguid] uniqueidentifier NULL,
    [altkonu_konuguid] uniqueidentifier NULL,
    [altkonu_pasif] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ALT_KONULAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ALT_KONULAR] (
    [altkonu_guid] uniqueidentifier NULL,
    [altkonu_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [altkonu_createdate] datetime NULL,
    [altkonu_createuser] int NULL,
    [altkonu_lastupdate] datetime NULL,
    [altkonu_lastupuser] int NULL,
    [altkonu_akademikyil] nvarchar(max) NULL,
    [altkonu_kodu] nvarchar(max) NULL,
    [altkonu_adi] nvarchar(max) NULL,
    [altkonu_uniteguid] uniqueidentifier NULL,
    [altkonu_konuguid] uniqueidentifier NULL,
    [altkonu_sirano] int NULL,
    [altkonu_sinifguid] uniqueidentifier NULL,
    [altkonu_dersguid] uniqueidentifier NULL,
    [altkonu_bransguid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ALT_KONU_TANITIM_KARTI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ALT_KONU_TANITIM_KARTI] (
    [altkonu_guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [altkonu_subekodu] nvarchar(max) NULL,
    [altkonu_akademikyil] nvarchar(max) NULL,
    [altkonu_okulduzeykodu] nvarchar(max) NULL,
    [altkonu_sinifduzeykodu] nvarchar(max) NULL,
    [altkonu_sinifsubekodu] nvarchar(max) NULL,
    [altkonu_derskodu] nvarchar(max) NULL,
    [altkonu_unitekodu] nvarchar(max) NULL,
    [altkonu_konukodu] nvarchar(max) NULL,
    [altkonu_sira] nvarchar(max) NULL,
    [altkonu_kodu] nvarchar(max) NULL,
    [altkonu_adi] nvarchar(max) NULL,
    [altkonu_bitim_suresi] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ANKETLER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ANKETLER] (
    [anket_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [anket_guid] uniqueidentifier NULL,
    [anket_createdate] datetime NULL,
    [anket_createuser] int NULL,
    [anket_lastupdate] datetime NULL,
    [anket_lastupuser] int NULL,
    [anket_adi] nvarchar(250) NULL,
    [anket_baslik] nvarchar(150) NULL,
    [anket_baslangic] datetime NULL,
    [anket_bitis] datetime NULL,
    [anket_aktif] bit NULL,
    [anket_kilitli] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ANKET_CEVAP_HAKLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ANKET_CEVAP_HAKLARI] (
    [anket_hak_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [anket_hak_anketguid] uniqueidentifier NULL,
    [anket_hak_dagilimanaguid] uniqueidentifier NULL,
    [anket_hak_userid] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ANKET_DAGITIM_SINIFSUBESI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ANKET_DAGITIM_SINIFSUBESI] (
    [dag_snfsube_guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [dag_snfsube_anketguid] uniqueidentifier NULL,
    [dag_snfsube_sinifsubeguid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ANKET_DETAY_TANIMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ANKET_DETAY_TANIMLARI] (
    [anket_detay_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [anket_detay_guid] uniqueidentifier NULL,
    [anket_detay_createdate] datetime NULL,
    [anket_detay_createuser] int NULL,
    [anket_detay_lastupdate] datetime NULL,
    [anket_detay_lastupuser] int NULL,
    [anket_detay_anket_guid] uniqueidentifier NULL,
    [anket_detay_ogretmen_guid] uniqueidentifier NULL,
    [anket_detay_brans_guid] uniqueidentifier NULL,
    [anket_detay_ders_guid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ANKET_PUAN_KARSILIKLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ANKET_PUAN_KARSILIKLARI] (
    [anket_puan_karsiliklari_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [anket_puan_karsiliklari_guid] uniqueidentifier NULL,
    [anket_puan_karsiliklari_createdate] datetime NULL,
    [sube_createuser] int NULL,
    [anket_puan_karsiliklari_lastupdate] datetime NULL,
    [anket_puan_karsiliklari_lastupuser] int NULL,
    [anket_puan_karsiliklari_puan] int NULL,
    [anket_puan_karsiliklari_aciklama] nvarchar(max) NULL,
    [anket_puan_anket_guid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ANKET_RESPONSE]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ANKET_RESPONSE] (
    [response_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [response_guid] uniqueidentifier NULL,
    [response_createdate] datetime NULL,
    [response_createuser] int NULL,
    [response_lastupdate] datetime NULL,
    [response_lastupuser] int NULL,
    [response_date] datetime NULL,
    [response_userid] int NULL,
    [response_anketguid] uniqueidentifier NULL,
    [response_soruguid] uniqueidentifier NULL,
    [response_secenekguid] uniqueidentifier NULL,
    [response_cevap] nvarchar(2000) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ANKET_SECENEKLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ANKET_SECENEKLERI] (
    [option_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [option_guid] uniqueidentifier NULL,
    [option_createdate] datetime NULL,
    [option_createuser] int NULL,
    [option_lastupdate] datetime NULL,
    [option_lastupuser] int NULL,
    [option_soruguid] uniqueidentifier NULL,
    [option_sirano] int NULL,
    [option_baslik] nvarchar(1000) NULL,
    [option_deger] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ANKET_SORULARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ANKET_SORULARI] (
    [soru_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [soru_guid] uniqueidentifier NULL,
    [soru_createdate] datetime NULL,
    [soru_createuser] int NULL,
    [soru_lastupdate] datetime NULL,
    [soru_lastupuser] int NULL,
    [soru_anketguid] uniqueidentifier NULL,
    [soru_no] int NULL,
    [soru_baslik] nvarchar(1000) NULL,
    [soru_tipi] int NULL,
    [soru_dosyaeki] bit NULL,
    [soru_dosyayolu] nvarchar(1000) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ANKET_TANIMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ANKET_TANIMLARI] (
    [anket_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [anket_guid] uniqueidentifier NULL,
    [anket_createdate] datetime NULL,
    [anket_createuser] int NULL,
    [anket_lastupdate] datetime NULL,
    [anket_lastupuser] int NULL,
    [anket_adi] nvarchar(max) NULL,
    [anket_okulduzeyi_guid] uniqueidentifier NULL,
    [anket_sinifduzeyi_guid] uniqueidentifier NULL,
    [anket_akademikyil] nvarchar(max) NULL,
    [anket_sube] nvarchar(max) NULL,
    [anket_sinif_sube_sube] uniqueidentifier NULL,
    [anket_ogrenci_guid] uniqueidentifier NULL,
    [anket_grup_guid] uniqueidentifier NULL,
    [anket_baslangictarihi] datetime NULL,
    [anket_bitistarihi] datetime NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ANTREPO_PALETLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ANTREPO_PALETLERI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [GirisTarihi] datetime2 NULL,
    [BeyyannameKabulTarihi] datetime2 NULL,
    [PaletBarkodu] nvarchar(25) NULL,
    [Adt_Id] int NULL,
    [Adt_YuklemeDagilim_Id] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ANTREPO_STOK_HAREKETLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ANTREPO_STOK_HAREKETLERI] (
    [adsth_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [adsth_guid] uniqueidentifier NULL,
    [adsth_createdate] datetime NULL,
    [adsth_createuser] int NULL,
    [adsth_stokkodu] nvarchar(100) NULL,
    [adsth_miktar] float NULL,
    [adsth_adno] nvarchar(100) NULL,
    [adsth_dosyano] nvarchar(100) NULL,
    [adsth_beynnameno] nvarchar(100) NULL,
    [adsth_beyannametarihi] datetime NULL,
    [adsth_gumrukcudosyano] nvarchar(100) NULL,
    [adsth_referansno] nvarchar(100) NULL,
    [adsth_adt_guid] uniqueidentifier NULL,
    [adsth_itt_guid] uniqueidentifier NULL,
    [adsth_adt_sevk_guid] uniqueidentifier NULL,
    [adsth_oye_guid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ANTREPO_TAKIP]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ANTREPO_TAKIP] (
    [adt_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [adt_guid] uniqueidentifier NULL,
    [adt_createdate] datetime NULL,
    [adt_createuser] int NULL,
    [adt_lastupdate] datetime NULL,
    [adt_lastupuser] int NULL,
    [adt_oye_guid] uniqueidentifier NULL,
    [adt_dosyano] nvarchar(100) NULL,
    [adt_firmakodu] nvarchar(100) NULL,
    [adt_gumrukfirmakodu] nvarchar(100) NULL,
    [adt_gumruk] nvarchar(100) NULL,
    [adt_liman] nvarchar(100) NULL,
    [adt_aktarmagumrugu] nvarchar(100) NULL,
    [adt_aktarmaantredepo] nvarchar(100) NULL,
    [adt_aktarmagumrugu2] nvarchar(100) NULL,
    [adt_aktarmaantredepo2] nvarchar(100) NULL,
    [adt_icnakliye] nvarchar(100) NULL,
    [adt_anakonsimento] nvarchar(100) NULL,
    [adt_arakonsimento] nvarchar(100) NULL,
    [adt_beyannametarihi] datetime NULL,
    [adt_beyannamekuru] float NULL,
    [adt_beynnameno] nvarchar(100) NULL,
    [adt_vergievrakseri] nvarchar(100) NULL,
    [adt_vergievraksira] nvarchar(100) NULL,
    [adt_vergiodemetarihi] datetime NULL,
    [adt_gumrukcudosyano] nvarchar(100) NULL,
    [adt_gelirvergisimahragi] float NULL,
    [adt_kapsayisi] int NULL,
    [adt_net] float NULL,
    [adt_brut] float NULL,
    [adt_onayli] bit NULL,
    [adt_tipi] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ANTREPO_TAKIP_MASRAF]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ANTREPO_TAKIP_MASRAF] (
    [adtm_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [adtm_guid] uniqueidentifier NULL,
    [adtm_createdate] datetime NULL,
    [adtm_createuser] int NULL,
    [adtm_lastupdate] datetime NULL,
    [adtm_lastupuser] int NULL,
    [adtm_oye_guid] uniqueidentifier NULL,
    [adtm_adt_guid] uniqueidentifier NULL,
    [adtm_sirano] int NULL,
    [adtm_masrafkodu] nvarchar(100) NULL,
    [adtm_masraffirmakodu] nvarchar(100) NULL,
    [adtm_gumrukcuodeyecek] int NULL,
    [adtm_tutar] float NULL,
    [adtm_kdv] float NULL,
    [adtm_tevkifat] float NULL,
    [adtm_aciklama] nvarchar(100) NULL,
    [adtm_faturano] nvarchar(100) NULL,
    [adtm_faturatarihi] datetime NULL,
    [adtm_dovizno] int NULL,
    [adtm_kur] float NULL,
    [adtm_vergi] bit NULL,
    [adtm_masrafdagitimtipi] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ANTREPO_TAKIP_MASRAF_STOK_DETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ANTREPO_TAKIP_MASRAF_STOK_DETAY] (
    [adtm_dty_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [adtm_dty_guid] uniqueidentifier NULL,
    [adtm_dty_createdate] datetime NULL,
    [adtm_dty_createuser] int NULL,
    [adtm_dty_lastupdate] datetime NULL,
    [adtm_dty_lastupuser] int NULL,
    [adtm_guid] uniqueidentifier NULL,
    [adtm_dty_stokkodu] nvarchar(100) NULL,
    [adtm_dty_projekodu] nvarchar(100) NULL,
    [adtm_dty_tutar] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ANTREPO_TAKIP_STOK]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ANTREPO_TAKIP_STOK] (
    [adts_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [adts_guid] uniqueidentifier NULL,
    [adts_createdate] datetime NULL,
    [adts_createuser] int NULL,
    [adts_lastupdate] datetime NULL,
    [adts_lastupuser] int NULL,
    [adts_oye_guid] uniqueidentifier NULL,
    [adts_oyed_guid] uniqueidentifier NULL,
    [adts_itt_guid] uniqueidentifier NULL,
    [adts_projekodu] nvarchar(100) NULL,
    [adts_stokkodu] nvarchar(100) NULL,
    [adts_miktar] float NULL,
    [adts_teslim_miktar] float NULL,
    [adts_yukleme_miktar] float NULL,
    [adts_gtipno] nvarchar(100) NULL,
    [adts_gumrukvergisiorani] float NULL,
    [adts_ilavegumruk] int NULL,
    [adts_ilavegumrukorani] float NULL,
    [adts_kdv] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ANTREPO_TRANSITLER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ANTREPO_TRANSITLER] (
    [adtt_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [adtt_guid] uniqueidentifier NULL,
    [adtt_createdate] datetime NULL,
    [adtt_createuser] int NULL,
    [adtt_lastupdate] datetime NULL,
    [adtt_lastupuser] int NULL,
    [adtt_tarihi] datetime NULL,
    [adtt_lr] nvarchar(100) NULL,
    [adtt_mrn] nvarchar(100) NULL,
    [adtt_plaka] nvarchar(100) NULL,
    [adtt_muhurno] nvarchar(100) NULL,
    [adtt_kapadedi] int NULL,
    [adtt_brutagirlik] float NULL,
    [adtt_vergitarihi] datetime NULL,
    [adtt_seri] nvarchar(10) NULL,
    [adtt_sira] nvarchar(10) NULL,
    [adtt_damgavergisi] float NULL,
    [adtt_adt_guid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ARACYUKLEME]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ARACYUKLEME] (
    [ar_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ar_guid] uniqueidentifier NULL,
    [ar_createdate] datetime NULL,
    [ar_createuser] int NULL,
    [ar_lastupdate] datetime NULL,
    [ar_lastupuser] int NULL,
    [ar_tarih] datetime NULL,
    [ar_depono] int NULL,
    [ar_evrakseri] nvarchar(100) NULL,
    [ar_evraksira] int NULL,
    [ar_yuklemeiade] bit NULL,
    [ar_revizesayisi] int NULL,
    [ar_killitli] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ARAC_KASA_TIPLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ARAC_KASA_TIPLERI] (
    [arac_kasaid] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [arac_guid] uniqueidentifier NULL,
    [arac_kasaaciklama] nvarchar(250) NULL,
    [arac_createdate] datetime NULL,
    [arac_createuser] int NULL,
    [arac_lastupdate] datetime NULL,
    [arac_lastupuser] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ARAC_TANITIM_KARTI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ARAC_TANITIM_KARTI] (
    [aractanitim_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [aractanitim_guid] uniqueidentifier NULL,
    [aractanitim_createdate] datetime NULL,
    [aractanitim_createuser] int NULL,
    [aractanitim_lastupdate] datetime NULL,
    [aractanitim_lastupuser] int NULL,
    [aractanitim_plaka] nvarchar(20) NULL,
    [aractanitim_agirlik] decimal(28,8) NULL,
    [aractanitim_en] decimal(28,8) NULL,
    [aractanitim_boy] decimal(28,8) NULL,
    [aractanitim_yukseklik] decimal(28,8) NULL,
    [aractanitim_model] nvarchar(50) NULL,
    [aractanitim_saseno] nvarchar(50) NULL,
    [aractanitim_motorno] nvarchar(50) NULL,
    [aractanitim_yakitoran] decimal(28,8) NULL,
    [aractanitim_odemelimiti] decimal(28,8) NULL,
    [aractanitim_aciklama] nvarchar(100) NULL,
    [aractanitim_calismasekli] tinyint NULL,
    [aractanitim_firma] nvarchar(50) NULL,
    [aractanitim_referans] nvarchar(50) NULL,
    [aractanitim_telefon] nvarchar(10) NULL,
    [aractanitim_aractipi] tinyint NULL,
    [aractanitim_kasatipi] tinyint NULL,
    [aractanitim_ruhsatsahibi] nvarchar(50) NULL,
    [aractanitim_adr] tinyint NULL,
    [aractanitim_marka] tinyint NULL,
    [aractanitim_tesciltarihi] datetime NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ARAC_YUKLEME]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ARAC_YUKLEME] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [SEVKIYAT_NO] int NULL,
    [Stokkodu] nvarchar(150) NULL,
    [Parti] nvarchar(25) NULL,
    [Lotno] int NULL,
    [Miktar] float NULL,
    [Birimno] int NULL,
    [Palet] nvarchar(150) NULL,
    [Barkod] nvarchar(150) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_BABS_FIRMALAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_BABS_FIRMALAR] (
    [firma_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [firma_guid] uniqueidentifier NULL,
    [firma_createdate] datetime NULL,
    [firma_createuser] int NULL,
    [firma_lastupdate] datetime NULL,
    [firma_lastupuser] int NULL,
    [firma_vkn] nvarchar(11) NULL,
    [firma_unvan] nvarchar(max) NULL,
    [firma_adres] nvarchar(max) NULL,
    [firma_il] nvarchar(max) NULL,
    [firma_ilce] nvarchar(max) NULL,
    [firma_pasif] bit NULL,
    [firma_skt] datetime NULL,
    [firma_bilgimesaji] nvarchar(max) NULL,
    [firma_apipath] nvarchar(max) NULL,
    [firma_telno] nvarchar(max) NULL,
    [firma_faxno] nvarchar(max) NULL,
    [firma_entegrasyontipi] int NULL,
    [firma_ayarlar] nvarchar(4001) NULL,
    [firma_baglifirmaguid] uniqueidentifier NULL,
    [firma_altfirma] bit NULL,
    [firma_erpversiyon] int NULL,
    [firma_erpmasterdbname] nvarchar(150) NULL,
    [firma_erpdbname] nvarchar(150) NULL,
    [firma_erpfirmano] int NULL,
    [firma_erpsubeno] int NULL,
    [firma_alternatifdoviz] int NULL,
    [firma_kurhesapsekli] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_BABS_GONDERILENLER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_BABS_GONDERILENLER] (
    [babs_guid] uniqueidentifier NULL,
    [babs_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [babs_createdate] datetime NULL,
    [babs_createuser] int NULL,
    [babs_lastupdate] datetime NULL,
    [babs_lastupuser] int NULL,
    [babs_vkn] nvarchar(max) NULL,
    [babs_cari] nvarchar(max) NULL,
    [babs_email] nvarchar(max) NULL,
    [babs_meblag] float NULL,
    [babs_yil] int NULL,
    [babs_ay] int NULL,
    [babs_faturano] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_BABS_KULLANICILAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_BABS_KULLANICILAR] (
    [kullanici_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [kullanici_guid] uniqueidentifier NULL,
    [kullanici_createdate] datetime NULL,
    [kullanici_createuser] int NULL,
    [kullanici_lastupdate] datetime NULL,
    [kullanici_lastupuser] int NULL,
    [kullanici_email] nvarchar(250) NULL,
    [kullanici_sifre] nvarchar(max) NULL,
    [kullanici_ad] nvarchar(max) NULL,
    [kullanici_soyad] nvarchar(max) NULL,
    [kullanici_ceptel] nvarchar(max) NULL,
    [kullanici_unvan] nvarchar(max) NULL,
    [kullanici_tip] int NULL,
    [kullanici_pasif] bit NULL,
    [kullanici_erpuserno] int NULL,
    [kullanici_firmaguid] uniqueidentifier NULL,
    [kullanici_moduladi] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_BABS_KULLANICI_FIRMA_LISTESI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_BABS_KULLANICI_FIRMA_LISTESI] (
    [user_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [user_guid] uniqueidentifier NULL,
    [user_createdate] datetime NULL,
    [user_createuser] int NULL,
    [user_lastupdate] datetime NULL,
    [user_lastupuser] int NULL,
    [user_kullaniciguid] uniqueidentifier NULL,
    [user_firmaguid] uniqueidentifier NULL,
    [user_acilisfirmasi] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_BARKOD_TANIMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_BARKOD_TANIMLARI] (
    [bar_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [bar_guid] uniqueidentifier NULL,
    [bar_createdate] datetime NULL,
    [bar_createuser] int NULL,
    [bar_lastupdate] datetime NULL,
    [bar_lastupuser] int NULL,
    [bar_kodu] nvarchar(100) NULL,
    [bar_urun] nvarchar(100) NULL,
    [bar_birim] nvarchar(25) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_BILDIRIM_KARTI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_BILDIRIM_KARTI] (
    [bil_guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [bil_personel] nvarchar(max) NULL,
    [bil_icerik] nvarchar(max) NULL,
    [bil_baslik] nvarchar(max) NULL,
    [bil_silindi] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_BLUETOOTH_YAZICI_AYARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_BLUETOOTH_YAZICI_AYARI] (
    [yazici_ayar_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [yazici_ayar_guid] uniqueidentifier NULL,
    [yazici_ayar_createdate] datetime NULL,
    [yazici_ayar_createuser] int NULL,
    [yazici_ayar_menuno] int NULL,
    [yazici_ayar_tasarimadi] nvarchar(max) NULL,
    [yazici_ayar_sayfadakikolonsayisi] int NULL,
    [yazici_ayar_sayfadakisatirsayisi] int NULL,
    [yazici_ayar_detaybaslangicsatiri] int NULL,
    [yazici_ayar_detaybasisatirsayisi] int NULL,
    [yazici_ayar_detaybirsayfadakikayitsayisi] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_BLUETOOTH_YAZICI_AYARLARI_DETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_BLUETOOTH_YAZICI_AYARLARI_DETAY] (
    [yazici_ayar_detay_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [yazici_ayar_detay_ayarguid] uniqueidentifier NULL,
    [yazici_ayar_basilacakyer] int NULL,
    [yazici_ayar_veritipi] int NULL,
    [yazici_ayar_tablename] nvarchar(max) NULL,
    [yazici_ayar_veri] nvarchar(max) NULL,
    [yazici_ayar_kolon] int NULL,
    [yazici_ayar_satir] int NULL,
    [yazici_ayar_genislik] int NULL,
    [yazici_ayar_hizalama] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_BLUETOOTH_YAZICI_AYARLARI_DETAY_TSC]', N'U') IS NULL CREATE TABLE [dbo].[REEL_BLUETOOTH_YAZICI_AYARLARI_DETAY_TSC] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [AyarEvrakGuid] uniqueidentifier NULL,
    [BasilacakYer] int NULL,
    [VeriTipi] int NULL,
    [CommandType] int NULL,
    [LabelCommand] int NULL,
    [XPosition] int NULL,
    [YPosition] int NULL,
    [Font] nvarchar(25) NULL,
    [Rotation] int NULL,
    [XMultiplacation] int NULL,
    [YMultiplacation] int NULL,
    [Alignment] int NULL,
    [Veri] nvarchar(max) NULL,
    [TableName] nvarchar(max) NULL,
    [Kolon] int NULL,
    [Satir] int NULL,
    [Genislik] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_BOLGE_ETIKETLEME_LOG]', N'U') IS NULL CREATE TABLE [dbo].[REEL_BOLGE_ETIKETLEME_LOG] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [PaletBarkodu] nvarchar(50) NULL,
    [StokKodu] nvarchar(150) NULL,
    [Barkod] nvarchar(50) NULL,
    [Birim] int NULL,
    [EklenecekMiktar] float NULL,
    [Eklenen] float NULL,
    [Kalan] float NULL,
    [EtiketleyenUser] int NULL,
    [EtiketlemeCreadate] datetime NULL,
    [BolgeTakipno] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_BOLGE_PALETDETAYLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_BOLGE_PALETDETAYLARI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [PaletBarkodu] nvarchar(25) NULL,
    [Barkodu] nvarchar(25) NULL,
    [Stokkodu] nvarchar(50) NULL,
    [Miktar] float NULL,
    [BirimNo] int NULL,
    [PartiKodu] nvarchar(25) NULL,
    [Lot] int NULL,
    [Serino] nvarchar(25) NULL,
    [Renk] nvarchar(25) NULL,
    [Beden] nvarchar(25) NULL,
    [RenkPnrt] int NULL,
    [BedenPnrt] int NULL,
    [SonKullanimTarihi] datetime NULL,
    [KaynakPaletBarkodu] nvarchar(25) NULL,
    [MikroVehiclePlanningId] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_BOLGE_PALETLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_BOLGE_PALETLERI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [PaletBarkodu] nvarchar(25) NULL,
    [MixPalet] bit NULL,
    [ReferansNumber] nvarchar(250) NULL,
    [PlanId] int NULL,
    [ToplamaTakipNo] int NULL,
    [PaleticiPaletMiktar] int NULL,
    [YuklemeDate] datetime2 NULL,
    [YukleyenUserId] int NULL,
    [Yuklendi] bit NULL,
    [SevkPlanId] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_BOLGE_PLASIYERLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_BOLGE_PLASIYERLERI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [BolgeKodu] nvarchar(127) NULL,
    [PlasiyerKodu] nvarchar(127) NULL,
    [BaslangicTarihi] datetime2 NULL,
    [BitisTarihi] datetime2 NULL
);

IF OBJECT_ID(N'[dbo].[REEL_BOLGE_PLASIYER_DETAYLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_BOLGE_PLASIYER_DETAYLARI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [BolgePlasiyerId] int NULL,
    [BolgeKodu] nvarchar(127) NULL,
    [PlasiyerKodu] nvarchar(127) NULL,
    [BaslangicTarihi] datetime2 NULL,
    [BitisTarihi] datetime2 NULL
);

IF OBJECT_ID(N'[dbo].[REEL_BOLUM_GRUBU]', N'U') IS NULL CREATE TABLE [dbo].[REEL_BOLUM_GRUBU] (
    [bolum_guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [bolum_kodu] nvarchar(max) NULL,
    [bolum_adi] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_BRANSLAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_BRANSLAR] (
    [brans_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [brans_guid] uniqueidentifier NULL,
    [brans_createdate] datetime NULL,
    [brans_createuser] int NULL,
    [brans_lastupdate] datetime NULL,
    [brans_lastupuser] int NULL,
    [brans_akademikyil] nvarchar(max) NULL,
    [brans_sube] nvarchar(max) NULL,
    [brans_kodu] nvarchar(max) NULL,
    [brans_adi] nvarchar(max) NULL,
    [brans_sirano] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_BRANS_TANIMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_BRANS_TANIMLARI] (
    [brans_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [brans_guid] uniqueidentifier NULL,
    [brans_createdate] datetime NULL,
    [brans_createuser] int NULL,
    [brans_lastupdate] datetime NULL,
    [brans_lastupuser] int NULL,
    [brans_kodu] nvarchar(25) NULL,
    [brans_adi] nvarchar(100) NULL,
    [brans_pasif] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_BRANS_TANITIM_KARTI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_BRANS_TANITIM_KARTI] (
    [brans_guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [brans_bolumkodu] nvarchar(max) NULL,
    [brans_kodu] nvarchar(max) NULL,
    [brans_adi] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_CARIEKSTREGOREVLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_CARIEKSTREGOREVLERI] (
    [ceg_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ceg_guid] uniqueidentifier NULL,
    [ceg_createdate] datetime NULL,
    [ceg_createuser] int NULL,
    [ceg_lastupdate] datetime NULL,
    [ceg_lastupuser] int NULL,
    [ceg_carikod] nvarchar(25) NULL,
    [ceg_tarih] datetime NULL,
    [ceg_durum] int NULL,
    [ceg_hata] nvarchar(max) NULL,
    [ceg_gonderimzamani] datetime NULL
);

IF OBJECT_ID(N'[dbo].[REEL_CARIEKSTREYINELEMESIKLIGI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_CARIEKSTREYINELEMESIKLIGI] (
    [cey_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [cey_guid] uniqueidentifier NULL,
    [cey_createdate] datetime NULL,
    [cey_createuser] int NULL,
    [cey_lastupdate] datetime NULL,
    [cey_lastupuser] int NULL,
    [cey_carikod] nvarchar(max) NULL,
    [cey_form] nvarchar(max) NULL,
    [cey_gonderimtipi] nvarchar(max) NULL,
    [cey_ekstretarihitipi] int NULL,
    [cey_pasifmi] bit NULL,
    [cey_tip] int NULL,
    [cey_gunluktipi] int NULL,
    [cey_clcgunluk] int NULL,
    [cey_clchaftalik] int NULL,
    [cey_chkhaftalikpazartesi] bit NULL,
    [cey_chkhaftaliksali] bit NULL,
    [cey_chkhaftalikcarsamba] bit NULL,
    [cey_chkhaftalikpersembe] bit NULL,
    [cey_chkhaftalikcuma] bit NULL,
    [cey_chkhaftalikcumartesi] bit NULL,
    [cey_chkhaftalikpazar] bit NULL,
    [cey_ayliktipi] int NULL,
    [cey_clcaylik1] int NULL,
    [cey_clcaylik2] int NULL,
    [cey_bxaylik1] int NULL,
    [cey_bxaylik2] int NULL,
    [cey_clcaylik3] int NULL,
    [cey_yilliktipi] int NULL,
    [cey_clcyillik1] int NULL,
    [cey_bxyillik1] int NULL,
    [cey_bxyillik2] int NULL,
    [cey_bxyillik3] int NULL,
    [cey_bxyillik4] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_CARI_BOLGELERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_CARI_BOLGELERI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [BolgeKodu] nvarchar(128) NULL,
    [CariKodu] nvarchar(128) NULL,
    [AdresNo] int NULL,
    [BaslangicTarihi] datetime2 NULL,
    [Pazartesi] bit NULL,
    [Sali] bit NULL,
    [Carsamba] bit NULL,
    [Persembe] bit NULL,
    [Cuma] bit NULL,
    [Cumartesi] bit NULL,
    [Pazar] bit NULL,
    [Pazartesi2] bit NULL,
    [Sali2] bit NULL,
    [Carsamba2] bit NULL,
    [Persembe2] bit NULL,
    [Cuma2] bit NULL,
    [Cumartesi2] bit NULL,
    [Pazar2] bit NULL,
    [onbesgunlukrut] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_CARI_BOLGE_DETAYLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_CARI_BOLGE_DETAYLARI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CariBolgeId] int NULL,
    [CariBolgeKodu] nvarchar(128) NULL,
    [BaslangicTarihi] datetime2 NULL,
    [BitisTarihi] datetime2 NULL,
    [Pazartesi] bit NULL,
    [Sali] bit NULL,
    [Carsamba] bit NULL,
    [Persembe] bit NULL,
    [Cuma] bit NULL,
    [Cumartesi] bit NULL,
    [Pazar] bit NULL,
    [Pazartesi2] bit NULL,
    [Sali2] bit NULL,
    [Carsamba2] bit NULL,
    [Persembe2] bit NULL,
    [Cuma2] bit NULL,
    [Cumartesi2] bit NULL,
    [Pazar2] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_CARI_HESAPLAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_CARI_HESAPLAR] (
    [ch_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ch_guid] uniqueidentifier NULL,
    [ch_createdate] datetime NULL,
    [ch_createuser] int NULL,
    [ch_lastupdate] datetime NULL,
    [ch_lastupuser] int NULL,
    [ch_carikod] nvarchar(50) NULL,
    [ch_odemelistesinde_degerlendirme] bit NULL,
    [ch_disyazilim_id] int NULL,
    [ch_tahsilat_carikod] nvarchar(50) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_CARI_PERSONELLER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_CARI_PERSONELLER] (
    [cp_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [cp_guid] uniqueidentifier NULL,
    [cp_createdate] datetime NULL,
    [cp_createuser] int NULL,
    [cp_lastupdate] datetime NULL,
    [cp_lastupuser] int NULL,
    [cp_tcno] nvarchar(11) NULL,
    [cp_ad] nvarchar(max) NULL,
    [cp_soyad] nvarchar(max) NULL,
    [cp_ceptelefonu] nvarchar(max) NULL,
    [cp_email] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_CEVAP_ANAHTARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_CEVAP_ANAHTARI] (
    [guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [createdate] datetime NULL,
    [createuser] int NULL,
    [lastupdate] datetime NULL,
    [lastupuser] int NULL,
    [subekodu] nvarchar(100) NULL,
    [akademikyilkodu] nvarchar(100) NULL,
    [sinavguid] uniqueidentifier NULL,
    [dersiguid] uniqueidentifier NULL,
    [soruno] int NULL,
    [cevapsikki] nvarchar(100) NULL,
    [kipatcikturu] nvarchar(100) NULL,
    [grupismi] nvarchar(100) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_DAGITIM_AYAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_DAGITIM_AYAR] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [SelectedYear] int NULL,
    [SelectedMonth] int NULL,
    [TableName] nvarchar(50) NULL,
    [HesapKodu] nvarchar(50) NULL,
    [DagitimSekli] nvarchar(50) NULL,
    [DagitimAnahtari] nvarchar(50) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_DAGITIM_SRM]', N'U') IS NULL CREATE TABLE [dbo].[REEL_DAGITIM_SRM] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [DistributionKeyId] int NULL,
    [ResponsibilityCenterCode] nvarchar(255) NULL,
    [SelectedYear] int NULL,
    [SelectedMonth] int NULL,
    [DistributionValue] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_DEPOLAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_DEPOLAR] (
    [depo_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [depo_guid] uniqueidentifier NULL,
    [depo_createdate] datetime NULL,
    [depo_createuser] int NULL,
    [depo_lastupdate] datetime NULL,
    [depo_lastupuser] int NULL,
    [depo_no] int NULL,
    [depo_adi] nvarchar(250) NULL,
    [depo_lokasyontakibi] bit NULL,
    [depo_bekleyenlokasyon] nvarchar(250) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_DEPO_HIZMET_FIYATLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_DEPO_HIZMET_FIYATLARI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CariKodu] nvarchar(250) NULL,
    [Hizmet] nvarchar(250) NULL,
    [IlkTarih] datetime NULL,
    [SonTarih] datetime NULL,
    [Fiyat] float NULL,
    [Doviz] nvarchar(250) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_DEPO_HIZMET_HAREKETLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_DEPO_HIZMET_HAREKETLERI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CariKodu] nvarchar(250) NULL,
    [Tarih] datetime NULL,
    [Hizmet] nvarchar(250) NULL,
    [Adet] float NULL,
    [BirimFiyat] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_DERSLER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_DERSLER] (
    [ders_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ders_guid] uniqueidentifier NULL,
    [ders_createdate] datetime NULL,
    [ders_createuser] int NULL,
    [ders_lastupdate] datetime NULL,
    [ders_lastupuser] int NULL,
    [ders_kodu] nvarchar(max) NULL,
    [ders_adi] nvarchar(max) NULL,
    [ders_sirano] int NULL,
    [ders_bransguid] uniqueidentifier NULL,
    [ders_odevlendirilecek] bit NULL,
    [ders_diskaynakkodu] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_DERS_PROGRAMI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_DERS_PROGRAMI] (
    [ders_programi_guid] uniqueidentifier NULL,
    [ders_programi_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ders_programi_createdate] datetime NULL,
    [ders_programi_createuser] int NULL,
    [ders_programi_lastupdate] datetime NULL,
    [ders_programi_lastupuser] int NULL,
    [ders_programi_subekodu] nvarchar(max) NULL,
    [ders_programi_akademikyil] nvarchar(max) NULL,
    [ders_programi_okulduzeykodu] nvarchar(max) NULL,
    [ders_programi_sinifduzeykodu] nvarchar(max) NULL,
    [ders_programi_sinifkodu_dis] nvarchar(max) NULL,
    [ders_programi_sinifadi_dis] nvarchar(max) NULL,
    [ders_programi_kur_subeleriguid] nvarchar(max) NULL,
    [ders_programi_siniftipi] nvarchar(max) NULL,
    [ders_programi_period_haftasi] nvarchar(max) NULL,
    [ders_programi_derskod_dis] nvarchar(max) NULL,
    [ders_programi_dersadi_dis] nvarchar(max) NULL,
    [ders_programi_ogretmenadi_dis] nvarchar(max) NULL,
    [ders_programi_ogretmenkodu_dis] nvarchar(max) NULL,
    [ders_programi_derssirasi] nvarchar(max) NULL,
    [ders_programi_dersgunu] nvarchar(max) NULL,
    [ders_programi_derslik] nvarchar(max) NULL,
    [ders_programi_derssaati_baslangic] nvarchar(max) NULL,
    [ders_programi_derssaati_bitis] nvarchar(max) NULL,
    [ders_programi_lesson_id] nvarchar(max) NULL,
    [ders_programi_islem_tarihi] datetime NULL,
    [ders_programi_ders_guid] uniqueidentifier NULL,
    [ders_programi_ogretmen_guid] uniqueidentifier NULL,
    [ders_programi_sinif_sube_guid] uniqueidentifier NULL,
    [ders_programi_baslangic_tarihi] datetime NULL,
    [ders_programi_kurismi] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_DERS_PROGRAMI_LISTESI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_DERS_PROGRAMI_LISTESI] (
    [reel_guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [reel_subekodu] nvarchar(550) NULL,
    [reel_akademikyil] nvarchar(550) NULL,
    [reel_okulduzeykodu] nvarchar(550) NULL,
    [reel_sinifduzeykodu] nvarchar(550) NULL,
    [reel_sinifkodu_sys] nvarchar(550) NULL,
    [reel_sinifadi_sys] nvarchar(550) NULL,
    [reel_sinifkodu_dis] nvarchar(550) NULL,
    [reel_sinifadi_dis] nvarchar(550) NULL,
    [reel_siniftipi] nvarchar(550) NULL,
    [reel_sinifsanalsube_grupkodu] nvarchar(550) NULL,
    [reel_sinifsanalsube_grupadi] nvarchar(550) NULL,
    [reel_period_haftasi] nvarchar(550) NULL,
    [reel_derskod_dis] nvarchar(550) NULL,
    [reel_dersadi_dis] nvarchar(550) NULL,
    [reel_derskod_sys] nvarchar(550) NULL,
    [reel_dersadi_sys] nvarchar(550) NULL,
    [reel_ogretmenadi_dis] nvarchar(550) NULL,
    [reel_ogretmenadisoyadi_sys] nvarchar(550) NULL,
    [reel_ogretmentc_sys] nvarchar(550) NULL,
    [reel_ogretmenkodu_sys] nvarchar(550) NULL,
    [reel_derssirasi] nvarchar(550) NULL,
    [reel_dersgunu] nvarchar(550) NULL,
    [reel_derslik] nvarchar(550) NULL,
    [reel_derssaati_baslangic] nvarchar(550) NULL,
    [reel_derssaati_bitis] nvarchar(550) NULL,
    [lesson_id] nvarchar(550) NULL,
    [ders_tarihi] nvarchar(550) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_DERS_PROGRAMI_OGRETMENLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_DERS_PROGRAMI_OGRETMENLERI] (
    [dpo_guid] uniqueidentifier NULL,
    [dpo_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [dpo_createdate] datetime NULL,
    [dpo_createuser] int NULL,
    [dpo_lastupdate] datetime NULL,
    [dpo_lastupuser] int NULL,
    [dpo_ders_programi_guid] uniqueidentifier NULL,
    [dpo_ogretmen_guid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_DERS_TANIMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_DERS_TANIMLARI] (
    [ders_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ders_guid] uniqueidentifier NULL,
    [ders_createdate] datetime NULL,
    [ders_createuser] int NULL,
    [ders_lastupdate] datetime NULL,
    [ders_lastupuser] int NULL,
    [ders_kodu] nvarchar(25) NULL,
    [ders_adi] nvarchar(100) NULL,
    [ders_bransguid] uniqueidentifier NULL,
    [ders_pasif] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_DERS_TANITIM_KARTI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_DERS_TANITIM_KARTI] (
    [ders_guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [ders_subekodu] nvarchar(max) NULL,
    [ders_akademikyil] nvarchar(max) NULL,
    [ders_okulduzeykodu] nvarchar(max) NULL,
    [ders_sinifduzeykodu] nvarchar(max) NULL,
    [ders_sinifsubekodu] nvarchar(max) NULL,
    [ders_kurvarmi] bit NULL,
    [ders_branskodu] nvarchar(max) NULL,
    [ders_bransadi] nvarchar(max) NULL,
    [ders_diskaynakkodu] nvarchar(max) NULL,
    [ders_kodu] nvarchar(max) NULL,
    [ders_adi] nvarchar(max) NULL,
    [ders_bitim_suresi] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_DEVAMSIZLIK_TURLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_DEVAMSIZLIK_TURLERI] (
    [devtur_guid] uniqueidentifier NULL,
    [devtur_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [devtur_createdate] datetime NULL,
    [devtur_createuser] int NULL,
    [devtur_lastupdate] datetime NULL,
    [devtur_lastupuser] int NULL,
    [devtur_isim] nvarchar(max) NULL,
    [devtur_ogrencinindevamsizligindandussun] bit NULL,
    [devtur_default] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_DISKAYNAK]', N'U') IS NULL CREATE TABLE [dbo].[REEL_DISKAYNAK] (
    [reel_guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [reel_subekodu] nvarchar(550) NULL,
    [reel_akademikyil] nvarchar(550) NULL,
    [reel_period_haftasi] nvarchar(550) NULL,
    [reel_sinifkodu] nvarchar(550) NULL,
    [reel_sinifadi] nvarchar(550) NULL,
    [reel_derskodu] nvarchar(550) NULL,
    [reel_dersadi] nvarchar(550) NULL,
    [reel_ogretmenadi] nvarchar(550) NULL,
    [reel_derssirasi] nvarchar(550) NULL,
    [reel_dersgunu] nvarchar(550) NULL,
    [reel_derssaati_baslangic] nvarchar(550) NULL,
    [reel_derssaati_bitis] nvarchar(550) NULL,
    [lesson_id] nvarchar(550) NULL,
    [ders_tarihi] datetime NULL
);

IF OBJECT_ID(N'[dbo].[REEL_DISKAYNAK_OGRETMENLER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_DISKAYNAK_OGRETMENLER] (
    [ogrt_guid] uniqueidentifier NULL,
    [ogrt_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ogrt_subekodu] nvarchar(550) NULL,
    [ogrt_akademikyil] nvarchar(550) NULL,
    [ogrt_period_haftasi] nvarchar(550) NULL,
    [ogrt_isim] nvarchar(550) NULL,
    [ogrt_soyisim] nvarchar(550) NULL,
    [ogrt_renk] nvarchar(550) NULL,
    [ogrt_email] nvarchar(550) NULL,
    [ogrt_number] nvarchar(550) NULL,
    [ogrt_diskaynakkodu] nvarchar(550) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_DISKAYNAK_PERIOD]', N'U') IS NULL CREATE TABLE [dbo].[REEL_DISKAYNAK_PERIOD] (
    [period_guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [period_subekodu] nvarchar(550) NULL,
    [period_akademikyil] nvarchar(550) NULL,
    [period_period_haftasi] nvarchar(550) NULL,
    [period_name] nvarchar(550) NULL,
    [period_baslangic] nvarchar(550) NULL,
    [period_bitis] nvarchar(550) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_DISKAYNAK_PERIODLAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_DISKAYNAK_PERIODLAR] (
    [period_guid] uniqueidentifier NULL,
    [period_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [period_subekodu] nvarchar(550) NULL,
    [period_akademikyil] nvarchar(550) NULL,
    [period_period_haftasi] nvarchar(550) NULL,
    [period_name] nvarchar(550) NULL,
    [period_baslangic] nvarchar(550) NULL,
    [period_bitis] nvarchar(550) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_DISKAYNAK_SINIF]', N'U') IS NULL CREATE TABLE [dbo].[REEL_DISKAYNAK_SINIF] (
    [sinif_guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [sinif_subekodu] nvarchar(550) NULL,
    [sinif_akademikyil] nvarchar(550) NULL,
    [sinif_period_haftasi] nvarchar(550) NULL,
    [sinif_kodu] nvarchar(550) NULL,
    [sinif_adi] nvarchar(550) NULL,
    [sinif_reelist_kodu] nvarchar(550) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_DISKAYNAK_SINIFLAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_DISKAYNAK_SINIFLAR] (
    [sinif_guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [sinif_subekodu] nvarchar(550) NULL,
    [sinif_akademikyil] nvarchar(550) NULL,
    [sinif_period_haftasi] nvarchar(550) NULL,
    [sinif_kodu] nvarchar(550) NULL,
    [sinif_adi] nvarchar(550) NULL,
    [sinif_reelist_kodu] nvarchar(550) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_DISKAYNAK_TEACHER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_DISKAYNAK_TEACHER] (
    [ogrt_guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [ogrt_subekodu] nvarchar(550) NULL,
    [ogrt_akademikyil] nvarchar(550) NULL,
    [ogrt_period_haftasi] nvarchar(550) NULL,
    [ogrt_isim] nvarchar(550) NULL,
    [ogrt_soyisim] nvarchar(550) NULL,
    [ogrt_renk] nvarchar(550) NULL,
    [ogrt_email] nvarchar(550) NULL,
    [ogrt_number] nvarchar(550) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_DOSYA_EKLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_DOSYA_EKLERI] (
    [dosyaek_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [dosyaek_guid] uniqueidentifier NULL,
    [dosyaek_createdate] datetime NULL,
    [dosyaek_createuser] int NULL,
    [dosyaek_lastupdate] datetime NULL,
    [dosyaek_lastupuser] int NULL,
    [dosyaek_tablename] nvarchar(max) NULL,
    [dosyaek_tip] int NULL,
    [dosyaek_relatedrecno] int NULL,
    [dosyaek_relatedguid] uniqueidentifier NULL,
    [dosyaek_filename] nvarchar(max) NULL,
    [dosyaek_uzanti] nvarchar(max) NULL,
    [dosyaek_httppath] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_DUYURULAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_DUYURULAR] (
    [duyuru_guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [duyuru_createdate] datetime NULL,
    [duyuru_createuserid] int NULL,
    [duyuru_lastupdate] datetime NULL,
    [duyuru_lastupuser] int NULL,
    [duyuru_baslik] nvarchar(max) NULL,
    [duyuru_baslangictarihi] datetime NULL,
    [duyuru_bitistarihi] datetime NULL,
    [duyuru_icerik] nvarchar(max) NULL,
    [iletisim] nvarchar(max) NULL,
    [hakkimizda] nvarchar(max) NULL,
    [yardimmerkezi] nvarchar(max) NULL,
    [alisverisrehberi] nvarchar(max) NULL,
    [tip] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_DUYURULIST]', N'U') IS NULL CREATE TABLE [dbo].[REEL_DUYURULIST] (
    [duyurulist_guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [duyurulist_createdate] datetime NULL,
    [duyurulist_userid] int NULL,
    [duyurulist_emailadress] nvarchar(100) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_EIRSALIYELER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_EIRSALIYELER] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedDate] datetime2 NULL,
    [FirmaNo] int NULL,
    [SubeNo] int NULL,
    [MusteriVkn] nvarchar(max) NULL,
    [MusteriAlians] nvarchar(max) NULL,
    [IrsaliyeTarihi] datetime2 NULL,
    [IrsaliyeNo] nvarchar(max) NULL,
    [Statu] nvarchar(max) NULL,
    [GibStatu] nvarchar(max) NULL,
    [ETTN] nvarchar(max) NULL,
    [OluşturmaTarihi] datetime2 NULL,
    [GönderimTarihi] datetime2 NULL,
    [YanitTarihi] datetime2 NULL,
    [Gonderildi] bit NULL,
    [Draft] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ENTEGRASYON]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ENTEGRASYON] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedDate] datetime2 NULL,
    [ent_metot] nvarchar(max) NULL,
    [ent_icerik] nvarchar(max) NULL,
    [ent_Basarili] bit NULL,
    [ent_sonuc] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ENTEGRASYONBILGILERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ENTEGRASYONBILGILERI] (
    [ent_guid] uniqueidentifier NULL,
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ent_createdate] datetime NULL,
    [ent_createuser] int NULL,
    [ent_lastupdate] datetime NULL,
    [ent_lastupuser] int NULL,
    [ent_entegrasyontipi] int NULL,
    [ent_entegrasyonkey] nvarchar(max) NULL,
    [ent_entegrasyonsecretkey] nvarchar(max) NULL,
    [ent_roladi] nvarchar(max) NULL,
    [ent_rolsifre] nvarchar(max) NULL,
    [ent_siparisevrakseri] nvarchar(max) NULL,
    [ent_depono] int NULL,
    [ent_fiyatlisteno] int NULL,
    [ent_sorumlulukmerkezi] nvarchar(max) NULL,
    [ent_saticikodu] nvarchar(max) NULL,
    [ent_guncellemesikligi] int NULL,
    [ent_ggkkomisyonoroni] int NULL,
    [ent_kargolanacaksehir] nvarchar(max) NULL,
    [ent_carikodubaslangici] nvarchar(max) NULL,
    [ent_bilgilendirmemailadresleri] nvarchar(max) NULL,
    [ent_fatadresiayricari] bit NULL,
    [ent_siponay] bit NULL,
    [ent_alinansip] bit NULL,
    [ent_verilensip] bit NULL,
    [ent_konsinyesip] bit NULL,
    [ent_proformasip] bit NULL,
    [ent_siparisolusturankullanici] int NULL,
    [ent_entgveritabani] nvarchar(max) NULL,
    [ent_merchantid] nvarchar(max) NULL,
    [ent_n11siparisler] bit NULL,
    [ent_n11stoklar] bit NULL,
    [ent_hepsiburadasiparisler] bit NULL,
    [ent_hepsiburadastoklar] bit NULL,
    [ent_musteri_vkn] nvarchar(max) NULL,
    [ent_erptipi] nvarchar(max) NULL,
    [ent_erpversiyon] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ENTEGRASYONHAREKETLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ENTEGRASYONHAREKETLERI] (
    [entegrasyonhareketleri_guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [entegrasyontipi] nvarchar(50) NULL,
    [tablo] nvarchar(50) NULL,
    [tarih] datetime NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ENTEGRASYONLOGLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ENTEGRASYONLOGLARI] (
    [entegrasyonloglari_guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [log] nvarchar(max) NULL,
    [tablename] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ENTEGRASYONSTOKDURUMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ENTEGRASYONSTOKDURUMLARI] (
    [entegrasyonstokdurumlari_guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [maildurumu] bit NULL,
    [stokkodu] nvarchar(250) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_EVRAK_ONAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_EVRAK_ONAY] (
    [evr_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [evr_guid] uniqueidentifier NULL,
    [evr_createdate] datetime NULL,
    [evr_createuser] int NULL,
    [evr_lastupdate] datetime NULL,
    [evr_lastupuser] int NULL,
    [evr_carikod] nvarchar(50) NULL,
    [evr_tutar] float NULL,
    [evr_doviz] int NULL,
    [evr_vade] datetime NULL,
    [evr_tablename] nvarchar(250) NULL,
    [evr_evraktip] int NULL,
    [evr_evrakseri] nvarchar(50) NULL,
    [evr_evraksira] int NULL,
    [evr_onayuserid] int NULL,
    [evr_onaytarihi] datetime NULL,
    [evr_onaysiz] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_EXCEL_YAZICI_AYARLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_EXCEL_YAZICI_AYARLARI] (
    [excel_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [excel_guid] uniqueidentifier NULL,
    [excel_createdate] datetime NULL,
    [excel_createuser] int NULL,
    [excel_menuno] int NULL,
    [excel_gorunumadi] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_EXCEL_YAZICI_AYARLARI_DETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_EXCEL_YAZICI_AYARLARI_DETAY] (
    [exceldetay_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [exceldetay_guid] uniqueidentifier NULL,
    [exceldetay_ayarguid] uniqueidentifier NULL,
    [exceldetay_sheetname] nvarchar(max) NULL,
    [exceldetay_json] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_FASON_SIPARIS_DETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_FASON_SIPARIS_DETAY] (
    [fsdty_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [fsdty_guid] uniqueidentifier NULL,
    [fsdty_evrakguid] uniqueidentifier NULL,
    [fsdty_satirno] int NULL,
    [fsdty_createdate] datetime NULL,
    [fsdty_createuser] int NULL,
    [fsdty_lastupdate] datetime NULL,
    [fsdty_lastupuser] int NULL,
    [fsdty_stokkodu] nvarchar(25) NULL,
    [fsdty_miktar] float NULL,
    [fsdty_teslimmiktar] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_FASON_SIPARIS_DETAY_STH]', N'U') IS NULL CREATE TABLE [dbo].[REEL_FASON_SIPARIS_DETAY_STH] (
    [fssth_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [fssth_guid] uniqueidentifier NULL,
    [SiparisDetayID] uniqueidentifier NULL,
    [IsEmriKodu] nvarchar(100) NULL,
    [IsEmriKapatilacak] bit NULL,
    [StokHareketleriID] uniqueidentifier NULL,
    [Miktar] float NULL,
    [TeslimMiktari] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_FASON_SIPARIS_EVRAK]', N'U') IS NULL CREATE TABLE [dbo].[REEL_FASON_SIPARIS_EVRAK] (
    [fs_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [fs_guid] uniqueidentifier NULL,
    [fs_satirno] int NULL,
    [fs_createdate] datetime NULL,
    [fs_createuser] int NULL,
    [fs_lastupdate] datetime NULL,
    [fs_lastupuser] int NULL,
    [fs_evrakseri] nvarchar(20) NULL,
    [fs_evraksira] int NULL,
    [fs_evraktarihi] datetime NULL,
    [fs_belgeno] nvarchar(50) NULL,
    [fs_belgetarihi] datetime NULL,
    [fs_carikod] nvarchar(25) NULL,
    [fs_depo] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_FERIBOT_GECIS_YUKLEME]', N'U') IS NULL CREATE TABLE [dbo].[REEL_FERIBOT_GECIS_YUKLEME] (
    [fgecis_yukeleme_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [fgecis_guid] uniqueidentifier NULL,
    [fgecis_createdate] datetime NULL,
    [fgecis_createuser] int NULL,
    [fgecis_lastupdate] datetime NULL,
    [fgecis_lastupuser] int NULL,
    [fgecis_varisyeri] nvarchar(50) NULL,
    [fgecidokumanno] nvarchar(50) NULL,
    [fgecis_varistarihi] datetime NULL,
    [fgecis_gecisturu] nvarchar(50) NULL,
    [fgecis_plaka] nvarchar(50) NULL,
    [fgecis_aractur] nvarchar(50) NULL,
    [fgecis_tutar] decimal(28,8) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_FINANS_BANKALAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_FINANS_BANKALAR] (
    [banka_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [banka_guid] uniqueidentifier NULL,
    [banka_createdate] datetime NULL,
    [banka_createuser] int NULL,
    [banka_lastupdate] datetime NULL,
    [banka_lastupuser] int NULL,
    [banka_carikod] nvarchar(100) NULL,
    [banka_bankakodu] nvarchar(100) NULL,
    [banka_bankaadi] nvarchar(1000) NULL,
    [banka_hesaptipi] nvarchar(100) NULL,
    [banka_doviz] int NULL,
    [banka_tutar] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_FINANS_BANKA_MENZUC]', N'U') IS NULL CREATE TABLE [dbo].[REEL_FINANS_BANKA_MENZUC] (
    [bm_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [bm_guid] uniqueidentifier NULL,
    [bm_createdate] datetime NULL,
    [bm_createuser] int NULL,
    [bm_lastupdate] datetime NULL,
    [bm_lastupuser] int NULL,
    [bm_carikod] nvarchar(max) NULL,
    [bm_anabaslik] nvarchar(max) NULL,
    [bm_altbaslık] nvarchar(max) NULL,
    [bm_limit] float NULL,
    [bm_kvrisk] float NULL,
    [bm_ovrisk] float NULL,
    [bm_uvrisk] float NULL,
    [bm_faizreesk] float NULL,
    [bm_tahakkuk] float NULL,
    [bm_bankasayisi] float NULL,
    [bm_toplamnakitrisk] float NULL,
    [bm_toplamgnakitrisk] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_FINANS_CARIBAKIYE]', N'U') IS NULL CREATE TABLE [dbo].[REEL_FINANS_CARIBAKIYE] (
    [cbak_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [cbak_guid] uniqueidentifier NULL,
    [cbak_createdate] datetime NULL,
    [cbak_createuser] int NULL,
    [cbak_lastupdate] datetime NULL,
    [cbak_lastupuser] int NULL,
    [cbak_carikod] nvarchar(100) NULL,
    [cbak_musterikodu] nvarchar(100) NULL,
    [cbak_musteriunvan] nvarchar(1000) NULL,
    [cbak_caritipi] nvarchar(100) NULL,
    [cbak_musteriborcbakiye] float NULL,
    [cbak_musterialacakbakiye] float NULL,
    [cbak_doviz] int NULL,
    [cbak_vade] datetime NULL
);

IF OBJECT_ID(N'[dbo].[REEL_FINANS_CARI_HESAPLAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_FINANS_CARI_HESAPLAR] (
    [cari_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [cari_guid] uniqueidentifier NULL,
    [cari_createdate] datetime NULL,
    [cari_createuser] int NULL,
    [cari_lastupdate] datetime NULL,
    [cari_lastupuser] int NULL,
    [cari_kod] nvarchar(50) NULL,
    [cari_unvan] nvarchar(500) NULL,
    [cari_vergino] nvarchar(50) NULL,
    [cari_vergidairesi] nvarchar(50) NULL,
    [cari_tescil_tarihi] datetime NULL,
    [cari_adres_il] nvarchar(100) NULL,
    [cari_adres_ilce] nvarchar(100) NULL,
    [cari_adres] nvarchar(1000) NULL,
    [cari_firmatipi] int NULL,
    [cari_faaliyetkonusu] nvarchar(1000) NULL,
    [cari_tel] nvarchar(50) NULL,
    [cari_fax] nvarchar(50) NULL,
    [cari_gsm] nvarchar(50) NULL,
    [cari_edefter] bit NULL,
    [cari_baslangic] datetime NULL,
    [cari_sermaye] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_FINANS_ENFLASYON_ORANLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_FINANS_ENFLASYON_ORANLARI] (
    [eo_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [eo_guid] uniqueidentifier NULL,
    [eo_createdate] datetime NULL,
    [eo_createuser] int NULL,
    [eo_lastupdate] datetime NULL,
    [eo_lastupuser] int NULL,
    [eo_carikod] nvarchar(max) NULL,
    [eo_yil] int NULL,
    [eo_1] float NULL,
    [eo_2] float NULL,
    [eo_3] float NULL,
    [eo_4] float NULL,
    [eo_5] float NULL,
    [eo_6] float NULL,
    [eo_7] float NULL,
    [eo_8] float NULL,
    [eo_9] float NULL,
    [eo_10] float NULL,
    [eo_11] float NULL,
    [eo_12] float NULL,
    [eo_tekoran] bit NULL,
    [eo_teklioran] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_FINANS_ISTENECEK_BELGELER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_FINANS_ISTENECEK_BELGELER] (
    [belge_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [belge_guid] uniqueidentifier NULL,
    [belge_createdate] datetime NULL,
    [belge_createuser] int NULL,
    [belge_lastupdate] datetime NULL,
    [belge_lastupuser] int NULL,
    [belge_carikod] nvarchar(max) NULL,
    [belge_sirano] int NULL,
    [belge_gereklibelgevebilgiler] nvarchar(max) NULL,
    [belge_istenildigitarih] datetime NULL,
    [belge_geldigitarih] datetime NULL,
    [belge_varmi] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_FINANS_KASALAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_FINANS_KASALAR] (
    [kasa_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [kasa_guid] uniqueidentifier NULL,
    [kasa_createdate] datetime NULL,
    [kasa_createuser] int NULL,
    [kasa_lastupdate] datetime NULL,
    [kasa_lastupuser] int NULL,
    [kasa_carikod] nvarchar(100) NULL,
    [kasa_kasakodu] nvarchar(100) NULL,
    [kasa_kasaadi] nvarchar(1000) NULL,
    [kasa_hesaptipi] nvarchar(100) NULL,
    [kasa_doviz] int NULL,
    [kasa_tutar] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_FINANS_KREDILER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_FINANS_KREDILER] (
    [kredi_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [kredi_guid] uniqueidentifier NULL,
    [kredi_createdate] datetime NULL,
    [kredi_createuser] int NULL,
    [kredi_lastupdate] datetime NULL,
    [kredi_lastupuser] int NULL,
    [kredi_carikod] nvarchar(100) NULL,
    [kredi_bankakodu] nvarchar(100) NULL,
    [kredi_bankaadi] nvarchar(1000) NULL,
    [kredi_kreditipi] nvarchar(100) NULL,
    [kredi_acilistarihi] datetime NULL,
    [kredi_doviz] int NULL,
    [kredi_tutar] float NULL,
    [kredi_vadetipi] nvarchar(100) NULL,
    [kredi_taksitsayisi] int NULL,
    [kredi_kapanistarihi] datetime NULL
);

IF OBJECT_ID(N'[dbo].[REEL_FINANS_KREDILER_TAKSITTABLOSU]', N'U') IS NULL CREATE TABLE [dbo].[REEL_FINANS_KREDILER_TAKSITTABLOSU] (
    [kreditaksit_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [kreditaksit_guid] uniqueidentifier NULL,
    [kreditaksit_createdate] datetime NULL,
    [kreditaksit_createuser] int NULL,
    [kreditaksit_lastupdate] datetime NULL,
    [kreditaksit_lastupuser] int NULL,
    [kreditaksit_krediguid] uniqueidentifier NULL,
    [kreditaksit_taksitno] int NULL,
    [kreditaksit_tarihi] datetime NULL,
    [kreditaksit_tutar] float NULL,
    [kreditaksit_faiz] float NULL,
    [kreditaksit_bsmv] float NULL,
    [kreditaksit_kkdf] float NULL,
    [kreditaksit_sigorta] float NULL,
    [kreditaksit_digergider] float NULL,
    [kreditaksit_odenen] float NULL,
    [kreditaksit_kalananapara] float NULL,
    [kreditaksit_kalananabakiye] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_FINANS_MIZANFOYU]', N'U') IS NULL CREATE TABLE [dbo].[REEL_FINANS_MIZANFOYU] (
    [mizan_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [mizan_guid] uniqueidentifier NULL,
    [mizan_createdate] datetime NULL,
    [mizan_createuser] int NULL,
    [mizan_lastupdate] datetime NULL,
    [mizan_lastupuser] int NULL,
    [mizan_carikod] nvarchar(100) NULL,
    [mizan_donemtipi] int NULL,
    [mizan_yil] int NULL,
    [mizan_ay] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_FINANS_MIZANFOYU_DETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_FINANS_MIZANFOYU_DETAY] (
    [mizdty_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [mizdty_guid] uniqueidentifier NULL,
    [mizdty_createdate] datetime NULL,
    [mizdty_createuser] int NULL,
    [mizdty_lastupdate] datetime NULL,
    [mizdty_lastupuser] int NULL,
    [mizdty_mizanguid] uniqueidentifier NULL,
    [mizdty_hesapkodu] nvarchar(100) NULL,
    [mizdty_hesapadi] nvarchar(500) NULL,
    [mizdty_borcbakiye] float NULL,
    [mizdty_alacakbakiye] float NULL,
    [mizdty_duzeltme] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_FINANS_NAKIT_AKIS_BELGELERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_FINANS_NAKIT_AKIS_BELGELERI] (
    [belge_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [belge_guid] uniqueidentifier NULL,
    [belge_createdate] datetime NULL,
    [belge_createuser] int NULL,
    [belge_lastupdate] datetime NULL,
    [belge_lastupuser] int NULL,
    [belge_carikod] nvarchar(max) NULL,
    [belge_sirano] int NULL,
    [belge_gereklibelgevebilgiler] nvarchar(max) NULL,
    [belge_istenildigitarih] datetime NULL,
    [belge_geldigitarih] datetime NULL,
    [belge_varmi] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_FINANS_ODEME_EMIRLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_FINANS_ODEME_EMIRLERI] (
    [ode_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ode_guid] uniqueidentifier NULL,
    [ode_createdate] datetime NULL,
    [ode_createuser] int NULL,
    [ode_lastupdate] datetime NULL,
    [ode_lastupuser] int NULL,
    [ode_tip] int NULL,
    [ode_carikod] nvarchar(100) NULL,
    [ode_vade] datetime NULL,
    [ode_tutar] float NULL,
    [ode_doviz] int NULL,
    [ode_pozisyon] nvarchar(100) NULL,
    [ode_borclu] nvarchar(1000) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_FINANS_ODEME_VADESI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_FINANS_ODEME_VADESI] (
    [odemevade_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [odemevade_guid] uniqueidentifier NULL,
    [odemevade_createdate] datetime NULL,
    [odemevade_createuser] int NULL,
    [odemevade_lastupdate] datetime NULL,
    [odemevade_lastupuser] int NULL,
    [odemevade_carikod] nvarchar(max) NULL,
    [odemevade_anagrupkodu] nvarchar(max) NULL,
    [odemevade_anagrupadi] nvarchar(max) NULL,
    [odemevade_yurtici] nvarchar(max) NULL,
    [odemevade_gunu] int NULL,
    [odemevade_yuzde] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_FINANS_ORTAKLIK_YAPISI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_FINANS_ORTAKLIK_YAPISI] (
    [oy_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [oy_guid] uniqueidentifier NULL,
    [oy_createdate] datetime NULL,
    [oy_createuser] int NULL,
    [oy_lastupdate] datetime NULL,
    [oy_lastupuser] int NULL,
    [oy_carikod] nvarchar(max) NULL,
    [oy_adsoyad] nvarchar(max) NULL,
    [oy_tcno] nvarchar(max) NULL,
    [oy_yetkisi] nvarchar(max) NULL,
    [oy_hisse] float NULL,
    [oy_pay] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_FINANS_SATIS_HEDEFI_ORANLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_FINANS_SATIS_HEDEFI_ORANLARI] (
    [sho_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [sho_guid] uniqueidentifier NULL,
    [sho_createdate] datetime NULL,
    [sho_createuser] int NULL,
    [sho_lastupdate] datetime NULL,
    [sho_lastupuser] int NULL,
    [sho_carikod] nvarchar(max) NULL,
    [sho_yil] int NULL,
    [sho_1] float NULL,
    [sho_2] float NULL,
    [sho_3] float NULL,
    [sho_4] float NULL,
    [sho_5] float NULL,
    [sho_6] float NULL,
    [sho_7] float NULL,
    [sho_8] float NULL,
    [sho_9] float NULL,
    [sho_10] float NULL,
    [sho_11] float NULL,
    [sho_12] float NULL,
    [sho_tekoran] bit NULL,
    [sho_teklioran] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_FINANS_SATIS_HEDEFLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_FINANS_SATIS_HEDEFLERI] (
    [sh_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [sh_guid] uniqueidentifier NULL,
    [sh_createdate] datetime NULL,
    [sh_createuser] int NULL,
    [sh_lastupdate] datetime NULL,
    [sh_lastupuser] int NULL,
    [sh_carikod] nvarchar(50) NULL,
    [sh_anagrupkodu] nvarchar(max) NULL,
    [sh_anagrupadi] nvarchar(max) NULL,
    [sh_yil] int NULL,
    [sh_ay] int NULL,
    [sh_satishedefi] float NULL,
    [sh_karlilikorani] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_FINANS_SICIL_GAZETE_BILGILERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_FINANS_SICIL_GAZETE_BILGILERI] (
    [sgb_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [sgb_guid] uniqueidentifier NULL,
    [sgb_createdate] datetime NULL,
    [sgb_createuser] int NULL,
    [sgb_lastupdate] datetime NULL,
    [sgb_lastupuser] int NULL,
    [sgb_carikod] nvarchar(max) NULL,
    [sgb_ilannedeni] nvarchar(max) NULL,
    [sgb_ilantarihi] datetime NULL,
    [sgb_sayi] nvarchar(max) NULL,
    [sgb_tesciltarihi] datetime NULL,
    [sgb_aciklama] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_FINANS_STOK_ANA_GRUPLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_FINANS_STOK_ANA_GRUPLARI] (
    [sag_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [sag_guid] uniqueidentifier NULL,
    [sag_createdate] datetime NULL,
    [sag_createuser] int NULL,
    [sag_lastupdate] datetime NULL,
    [sag_lastupuser] int NULL,
    [sag_carikod] nvarchar(50) NULL,
    [sag_anagrupkodu] nvarchar(max) NULL,
    [sag_anagrupadi] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_FINANS_TAHSILAT_VADESI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_FINANS_TAHSILAT_VADESI] (
    [tahsilatvade_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [tahsilatvade_guid] uniqueidentifier NULL,
    [tahsilatvade_createdate] datetime NULL,
    [tahsilatvade_createuser] int NULL,
    [tahsilatvade_lastupdate] datetime NULL,
    [tahsilatvade_lastupuser] int NULL,
    [tahsilatvade_carikod] nvarchar(max) NULL,
    [tahsilatvade_anagrupkodu] nvarchar(max) NULL,
    [tahsilatvade_anagrupadi] nvarchar(max) NULL,
    [tahsilatvade_yurtici] nvarchar(max) NULL,
    [tahsilatvade_gunu] int NULL,
    [tahsilatvade_yuzde] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_FIRMA_BILGILERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_FIRMA_BILGILERI] (
    [firma_bilgileri_guid] uniqueidentifier NULL,
    [firma_bilgileri_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [firma_bilgileri_createdate] datetime NULL,
    [firma_bilgileri_createuser] int NULL,
    [firma_bilgileri_lastupdate] datetime NULL,
    [firma_bilgileri_lastupuser] int NULL,
    [firma_bilgileri_path] nvarchar(max) NULL,
    [firma_bilgileri_unvan] nvarchar(max) NULL,
    [firma_bilgileri_hakkimizda] nvarchar(max) NULL,
    [firma_bilgileri_adres] nvarchar(max) NULL,
    [firma_bilgileri_adres2] nvarchar(max) NULL,
    [firma_bilgileri_adres3] nvarchar(max) NULL,
    [firma_bilgileri_telno1] nvarchar(max) NULL,
    [firma_bilgileri_telno2] nvarchar(max) NULL,
    [firma_bilgileri_telno3] nvarchar(max) NULL,
    [firma_bilgileri_telno4] nvarchar(max) NULL,
    [firma_bilgileri_telno5] nvarchar(max) NULL,
    [firma_bilgileri_telno6] nvarchar(max) NULL,
    [firma_bilgileri_faxno1] nvarchar(max) NULL,
    [firma_bilgileri_faxno2] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_FTP_BILGILERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_FTP_BILGILERI] (
    [ftp_guid] uniqueidentifier NULL,
    [ftp_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ftp_createdate] datetime NULL,
    [ftp_createuser] int NULL,
    [ftp_lastupdate] datetime NULL,
    [ftp_lastupuser] int NULL,
    [ftp_servername] nvarchar(max) NULL,
    [ftp_port] nvarchar(max) NULL,
    [ftp_kullaniciadi] nvarchar(max) NULL,
    [ftp_sifre] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_GECICI_SAYIM_DETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_GECICI_SAYIM_DETAY] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [EvrakNo] int NULL,
    [Tarih] datetime NULL,
    [PaletBarkodu] nvarchar(250) NULL,
    [Stokkodu] nvarchar(250) NULL,
    [Stok] nvarchar(250) NULL,
    [MiktarAdet] float NULL,
    [BirimNo] int NULL,
    [Miktar] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_GECICI_SAYIM_OZET]', N'U') IS NULL CREATE TABLE [dbo].[REEL_GECICI_SAYIM_OZET] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [EvrakNo] int NULL,
    [Tarih] datetime NULL,
    [Stokkodu] nvarchar(250) NULL,
    [Stok] nvarchar(250) NULL,
    [MiktarAdet] float NULL,
    [MikroMiktarAdet] float NULL,
    [ReelMiktarAdet] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_GECIKEN_ODEME_OPERASYONLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_GECIKEN_ODEME_OPERASYONLARI] (
    [godeme_guid] uniqueidentifier NULL,
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [godeme_createdate] datetime NULL,
    [godeme_createuser] int NULL,
    [godeme_lastupdate] datetime NULL,
    [godeme_lastupuser] int NULL,
    [godeme_subekodu] nvarchar(100) NULL,
    [godeme_akademikyilkodu] nvarchar(100) NULL,
    [godeme_odemeid] int NULL,
    [godeme_ogrencino] int NULL,
    [godeme_odemetipi] int NULL,
    [godeme_taahhuttarihi] datetime NULL,
    [godeme_taksitsayisi] int NULL,
    [godeme_vadetarihi] datetime NULL,
    [godeme_aciklama] nvarchar(max) NULL,
    [godeme_kkartibankasi] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_GECMISYIL_ZARARLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_GECMISYIL_ZARARLARI] (
    [zarar_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [zarar_guid] uniqueidentifier NULL,
    [zarar_createdate] datetime NULL,
    [zarar_createuser] int NULL,
    [zarar_lastupdate] datetime NULL,
    [zarar_lastupuser] int NULL,
    [zarar_maliyil] int NULL,
    [zarar_tutar] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_GEKAPLAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_GEKAPLAR] (
    [gp_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [gp_guid] uniqueidentifier NULL,
    [gp_createdate] datetime NULL,
    [gp_createuser] int NULL,
    [gp_lastupdate] datetime NULL,
    [gp_lastupuser] int NULL,
    [gp_kod] nvarchar(100) NULL,
    [gp_grup] nvarchar(100) NULL,
    [gp_urun] nvarchar(100) NULL,
    [gp_tutar] float NULL,
    [gp_birim] nvarchar(25) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_GELIRTABLOSU_SABLON]', N'U') IS NULL CREATE TABLE [dbo].[REEL_GELIRTABLOSU_SABLON] (
    [sablon_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [sablon_guid] uniqueidentifier NULL,
    [sablon_createdate] datetime NULL,
    [sablon_createuser] int NULL,
    [sablon_lastupdate] datetime NULL,
    [sablon_lastupuser] int NULL,
    [sablon_aciklama] nvarchar(150) NULL,
    [sablon_sirano] int NULL,
    [sablon_tipno] int NULL,
    [sablon_tipisim] nvarchar(150) NULL,
    [sablon_hesapkodu] nvarchar(50) NULL,
    [sablon_hesapismi] nvarchar(250) NULL,
    [sablon_red] int NULL,
    [sablon_green] int NULL,
    [sablon_blue] int NULL,
    [sablon_hesapguid] uniqueidentifier NULL,
    [sablon_baglihesapkodu] nvarchar(50) NULL,
    [sablon_tip] int NULL,
    [sablon_goster] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_GELIRTABLOSU_SABLON_DETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_GELIRTABLOSU_SABLON_DETAY] (
    [sablondty_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [sablondty_guid] uniqueidentifier NULL,
    [sablondty_relatedguid] uniqueidentifier NULL,
    [sablondty_islemtipi] int NULL,
    [sablondty_hesapfilter] int NULL,
    [sablondty_hesap] nvarchar(150) NULL,
    [sablondty_srmfilter] int NULL,
    [sablondty_srmmerkezi] nvarchar(150) NULL,
    [sablondty_projefilter] int NULL,
    [sablondty_proje] nvarchar(150) NULL,
    [sablondty_anahesapguid] uniqueidentifier NULL,
    [sablondty_anahesapkodu] nvarchar(150) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_GIDER_SIPARIS]', N'U') IS NULL CREATE TABLE [dbo].[REEL_GIDER_SIPARIS] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_GOREV_HAREKETLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_GOREV_HAREKETLERI] (
    [gh_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [gh_guid] uniqueidentifier NULL,
    [gh_createdate] datetime NULL,
    [gh_createuser] int NULL,
    [gh_lastupdate] datetime NULL,
    [gh_lastupuser] int NULL,
    [gh_gorevid] uniqueidentifier NULL,
    [gh_userid] int NULL,
    [gh_aciklama] nvarchar(max) NULL,
    [gh_durum] int NULL,
    [gh_platform] int NULL,
    [gh_viewname] nvarchar(max) NULL,
    [gh_surecno] int NULL,
    [gh_tablename] nvarchar(max) NULL,
    [gh_relatedrecno] int NULL,
    [gh_relatedguid] uniqueidentifier NULL,
    [gh_depono] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_GOREV_SURECLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_GOREV_SURECLERI] (
    [surec_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [surec_guid] uniqueidentifier NULL,
    [surec_createdate] datetime NULL,
    [surec_createuser] int NULL,
    [surec_lastupdate] datetime NULL,
    [surec_lastupuser] int NULL,
    [surec_kodu] nvarchar(max) NULL,
    [surec_adi] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_GOREV_TANIMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_GOREV_TANIMLARI] (
    [gorev_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [gorev_guid] uniqueidentifier NULL,
    [gorev_createdate] datetime NULL,
    [gorev_createuser] int NULL,
    [gorev_lastupdate] datetime NULL,
    [gorev_lastupuser] int NULL,
    [gorev_tarihi] datetime NULL,
    [gorev_aciklama] nvarchar(max) NULL,
    [gorev_sureci] nvarchar(max) NULL,
    [gorev_sahibi] int NULL,
    [gorev_onaylayankisi] int NULL,
    [gorev_ilgilicari] nvarchar(max) NULL,
    [gorev_tamamlandi] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_GRUP_DETAYLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_GRUP_DETAYLARI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [GrupId] int NULL,
    [HesapKodu] nvarchar(127) NULL,
    [HesapAdi] nvarchar(127) NULL,
    [Veritabani] nvarchar(127) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_GRUP_TANIMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_GRUP_TANIMLARI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [GrupKodu] nvarchar(127) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_HEPSIBURADABATCH]', N'U') IS NULL CREATE TABLE [dbo].[REEL_HEPSIBURADABATCH] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [batch] nvarchar(500) NULL,
    [Tarih] datetime NULL,
    [Durumu] nvarchar(500) NULL,
    [Aciklama] nvarchar(500) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_HEPSIBURADA_ADRESID]', N'U') IS NULL CREATE TABLE [dbo].[REEL_HEPSIBURADA_ADRESID] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [customerId] nvarchar(500) NULL,
    [addressId] nvarchar(500) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_HEPSIBURADA_IPTALSIPARISLER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_HEPSIBURADA_IPTALSIPARISLER] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [createdate] datetime NULL,
    [orderNumber] nvarchar(500) NULL,
    [lineItemId] nvarchar(500) NULL,
    [packednumber] nvarchar(500) NULL,
    [cancelDate] datetime NULL,
    [cancelledBy] nvarchar(500) NULL,
    [cancelReasonCode] nvarchar(500) NULL,
    [merchantId] nvarchar(500) NULL,
    [quantity] int NULL,
    [sku] nvarchar(500) NULL,
    [merchantSku] nvarchar(500) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_HIZMET_OGRENCI_ILISKILERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_HIZMET_OGRENCI_ILISKILERI] (
    [ho_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ho_guid] uniqueidentifier NULL,
    [ho_createdate] datetime NULL,
    [ho_createuser] int NULL,
    [ho_lastupdate] datetime NULL,
    [ho_lastupuser] int NULL,
    [ho_hizmetkodu] nvarchar(max) NULL,
    [ho_akademikyil] nvarchar(max) NULL,
    [ho_subekodu] nvarchar(max) NULL,
    [ho_okulduzeyi] nvarchar(max) NULL,
    [ho_sinifduzeyi] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_IDEASOFT_TOKEN]', N'U') IS NULL CREATE TABLE [dbo].[REEL_IDEASOFT_TOKEN] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [RefreshToken] nvarchar(250) NULL,
    [AccessToken] nvarchar(250) NULL,
    [StartDateTime] datetime NULL,
    [FinishDateTime] datetime NULL,
    [MagazaSubeIdKod] nvarchar(250) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_IHRACAT_VIRMANI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_IHRACAT_VIRMANI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [EvrakSeri] nvarchar(25) NULL,
    [EvrakSira] int NULL,
    [BeyannameNo] nvarchar(100) NULL,
    [Ulke] nvarchar(100) NULL,
    [VedopTarihi] datetime NULL,
    [Kur] float NULL,
    [DekontOlusturuldu] bit NULL,
    [ChaGuidList] nvarchar(1000) NULL,
    [MuhFisList] nvarchar(1000) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ILCELER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ILCELER] (
    [ilce_id] int NULL,
    [ilce_guid] uniqueidentifier NULL,
    [ilce_createdate] datetime NULL,
    [ilce_createuser] int NULL,
    [ilce_lastupdate] datetime NULL,
    [ilce_lastupuser] int NULL,
    [ilce_ilkodu] nvarchar(2) NULL,
    [ilce_adi] nvarchar(250) NULL,
    [ilce_semt] nvarchar(250) NULL,
    [ilce_mahalle] nvarchar(250) NULL,
    [ilce_postakodu] nvarchar(50) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ILLER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ILLER] (
    [il_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [il_guid] uniqueidentifier NULL,
    [il_createdate] datetime NULL,
    [il_createuser] int NULL,
    [il_lastupdate] datetime NULL,
    [il_lastupuser] int NULL,
    [il_kodu] nvarchar(2) NULL,
    [il_adi] nvarchar(250) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_IRSALIYE_DETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_IRSALIYE_DETAY] (
    [dty_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [dty_guid] uniqueidentifier NULL,
    [dty_evrakguid] uniqueidentifier NULL,
    [dty_satirno] int NULL,
    [dty_createdate] datetime NULL,
    [dty_createuser] int NULL,
    [dty_lastupdate] datetime NULL,
    [dty_lastupuser] int NULL,
    [dty_stokkodu] nvarchar(25) NULL,
    [dty_miktar] float NULL,
    [dty_isemri] nvarchar(50) NULL,
    [dty_sthguid] uniqueidentifier NULL,
    [dty_relatedid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_IRSALIYE_EVRAK]', N'U') IS NULL CREATE TABLE [dbo].[REEL_IRSALIYE_EVRAK] (
    [irs_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [irs_guid] uniqueidentifier NULL,
    [irs_createdate] datetime NULL,
    [irs_createuser] int NULL,
    [irs_lastupdate] datetime NULL,
    [irs_lastupuser] int NULL,
    [irs_evrakseri] nvarchar(20) NULL,
    [irs_evraksira] int NULL,
    [irs_evraktarihi] datetime NULL,
    [irs_belgeno] nvarchar(50) NULL,
    [irs_belgetarihi] datetime NULL,
    [irs_carikod] nvarchar(25) NULL,
    [irs_depono] int NULL,
    [irs_fason] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_IRSALIYE_PALETLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_IRSALIYE_PALETLERI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [GirisTarihi] datetime2 NULL,
    [PaletBarkodu] nvarchar(25) NULL,
    [sthguid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ITHALAT_MASRAFLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ITHALAT_MASRAFLARI] (
    [im_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [im_createdate] datetime NULL,
    [im_createuser] int NULL,
    [im_lastupdate] datetime NULL,
    [im_lastupuser] int NULL,
    [im_masrafkodu] nvarchar(500) NULL,
    [im_masrafismi] nvarchar(500) NULL,
    [im_doviz] int NULL,
    [im_varsayilan] bit NULL,
    [im_sirano] int NULL,
    [im_vergi] bit NULL,
    [im_navlun] bit NULL,
    [im_sigorta] bit NULL,
    [im_masrafdagitimtipi] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ITHALAT_MASRAF_CARILERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ITHALAT_MASRAF_CARILERI] (
    [imc_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [imc_createdate] datetime NULL,
    [imc_createuser] int NULL,
    [imc_lastupdate] datetime NULL,
    [imc_lastupuser] int NULL,
    [imc_masrafkodu] nvarchar(500) NULL,
    [imc_varsayilan] bit NULL,
    [imc_carikodu] nvarchar(500) NULL,
    [imc_cariunvan] nvarchar(500) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ITHALAT_TAKIP]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ITHALAT_TAKIP] (
    [itt_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [itt_guid] uniqueidentifier NULL,
    [itt_createdate] datetime NULL,
    [itt_createuser] int NULL,
    [itt_lastupdate] datetime NULL,
    [itt_lastupuser] int NULL,
    [itt_oye_guid] uniqueidentifier NULL,
    [itt_adt_guid] uniqueidentifier NULL,
    [itt_dosyano] nvarchar(100) NULL,
    [itt_firmakodu] nvarchar(100) NULL,
    [itt_gumrukfirmakodu] nvarchar(100) NULL,
    [itt_gumruk] nvarchar(100) NULL,
    [itt_liman] nvarchar(100) NULL,
    [itt_aktarmagumrugu] nvarchar(100) NULL,
    [itt_aktarmaantredepo] nvarchar(100) NULL,
    [itt_aktarmagumrugu2] nvarchar(100) NULL,
    [itt_aktarmaantredepo2] nvarchar(100) NULL,
    [itt_icnakliye] nvarchar(100) NULL,
    [itt_anakonsimento] nvarchar(100) NULL,
    [itt_arakonsimento] nvarchar(100) NULL,
    [itt_beyannametarihi] datetime NULL,
    [itt_beyannamekuru] float NULL,
    [itt_beynnameno] nvarchar(100) NULL,
    [itt_vergievrakseri] nvarchar(100) NULL,
    [itt_vergievraksira] nvarchar(100) NULL,
    [itt_vergiodemetarihi] datetime NULL,
    [itt_gumrukcudosyano] nvarchar(100) NULL,
    [itt_gelirvergisimahragi] float NULL,
    [itt_kapsayisi] int NULL,
    [itt_net] float NULL,
    [itt_brut] float NULL,
    [itt_onayli] bit NULL,
    [itt_tipi] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ITHALAT_TAKIP_MASRAF]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ITHALAT_TAKIP_MASRAF] (
    [ittm_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ittm_guid] uniqueidentifier NULL,
    [ittm_createdate] datetime NULL,
    [ittm_createuser] int NULL,
    [ittm_lastupdate] datetime NULL,
    [ittm_lastupuser] int NULL,
    [ittm_oye_guid] uniqueidentifier NULL,
    [ittm_itt_guid] uniqueidentifier NULL,
    [ittm_sirano] int NULL,
    [ittm_masrafkodu] nvarchar(100) NULL,
    [ittm_masraffirmakodu] nvarchar(100) NULL,
    [ittm_gumrukcuodeyecek] int NULL,
    [ittm_tutar] float NULL,
    [ittm_kdv] float NULL,
    [ittm_tevkifat] float NULL,
    [ittm_aciklama] nvarchar(100) NULL,
    [ittm_faturano] nvarchar(100) NULL,
    [ittm_faturatarihi] datetime NULL,
    [ittm_dovizno] int NULL,
    [ittm_kur] float NULL,
    [ittm_vergi] bit NULL,
    [ittm_masrafdagitimtipi] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ITHALAT_TAKIP_MASRAF_STOK_DETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ITHALAT_TAKIP_MASRAF_STOK_DETAY] (
    [ittm_dty_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ittm_dty_guid] uniqueidentifier NULL,
    [ittm_dty_createdate] datetime NULL,
    [ittm_dty_createuser] int NULL,
    [ittm_dty_lastupdate] datetime NULL,
    [ittm_dty_lastupuser] int NULL,
    [ittm_guid] uniqueidentifier NULL,
    [ittm_dty_stokkodu] nvarchar(100) NULL,
    [ittm_dty_projekodu] nvarchar(100) NULL,
    [ittm_dty_tutar] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ITHALAT_TAKIP_STOK]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ITHALAT_TAKIP_STOK] (
    [itts_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [itts_guid] uniqueidentifier NULL,
    [itts_createdate] datetime NULL,
    [itts_createuser] int NULL,
    [itts_lastupdate] datetime NULL,
    [itts_lastupuser] int NULL,
    [itts_oye_guid] uniqueidentifier NULL,
    [itts_oyed_guid] uniqueidentifier NULL,
    [itts_itt_guid] uniqueidentifier NULL,
    [itts_projekodu] nvarchar(100) NULL,
    [itts_stokkodu] nvarchar(100) NULL,
    [itts_miktar] float NULL,
    [itts_gtipno] nvarchar(100) NULL,
    [itts_gumrukvergisiorani] float NULL,
    [itts_ilavegumruk] int NULL,
    [itts_ilavegumrukorani] float NULL,
    [itts_kdv] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_KALITE_KONTROL]', N'U') IS NULL CREATE TABLE [dbo].[REEL_KALITE_KONTROL] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [DepartmanKodu] nvarchar(128) NULL,
    [SipGuid] uniqueidentifier NULL,
    [Serino] nvarchar(128) NULL,
    [Aciklama] nvarchar(128) NULL,
    [HataKodu] nvarchar(120) NULL,
    [Durum] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_KAYITLI_OGRENCILER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_KAYITLI_OGRENCILER] (
    [ko_guid] uniqueidentifier NULL,
    [ko_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ko_createdate] datetime NULL,
    [ko_createuser] int NULL,
    [ko_lastupdate] datetime NULL,
    [ko_lastupuser] int NULL,
    [ko_subekodu] nvarchar(max) NULL,
    [ko_akademikyil] nvarchar(max) NULL,
    [ko_kayitnumarasi] int NULL,
    [ko_kayittarihi] datetime NULL,
    [ko_ogrenciguid] uniqueidentifier NULL,
    [ko_sinifguid] uniqueidentifier NULL,
    [ko_teklifguid] uniqueidentifier NULL,
    [ko_kayittipi] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_KAYITLI_OLMAYAN_OGRENCILER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_KAYITLI_OLMAYAN_OGRENCILER] (
    [ko_guid] uniqueidentifier NULL,
    [ko_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ko_createdate] datetime NULL,
    [ko_createuser] int NULL,
    [ko_lastupdate] datetime NULL,
    [ko_lastupuser] int NULL,
    [ko_akademikyil] nvarchar(max) NULL,
    [ko_sube] nvarchar(max) NULL,
    [ko_ogrencino] int NULL,
    [ko_kayittarihi] datetime NULL,
    [ko_tcno] nvarchar(max) NULL,
    [ko_ad] nvarchar(max) NULL,
    [ko_soyad] nvarchar(max) NULL,
    [ko_dogumtarihi] datetime NULL,
    [ko_dogumyeri] nvarchar(max) NULL,
    [ko_anneadi] nvarchar(max) NULL,
    [ko_babaadi] nvarchar(max) NULL,
    [ko_annebabaayrimi] bit NULL,
    [ko_velayetdurumu] nvarchar(max) NULL,
    [ko_cinsiyet] nvarchar(max) NULL,
    [ko_email] nvarchar(max) NULL,
    [ko_ceptel] nvarchar(max) NULL,
    [ko_okulduzeyi] uniqueidentifier NULL,
    [ko_sinifduzeyi] uniqueidentifier NULL,
    [ko_sinifsube] uniqueidentifier NULL,
    [ko_gelecegiokul] uniqueidentifier NULL,
    [ko_adres] nvarchar(max) NULL,
    [ko_il] nvarchar(max) NULL,
    [ko_ilce] nvarchar(max) NULL,
    [ko_ozelnot] nvarchar(max) NULL,
    [ko_adresogrenciileaynimi] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_KAYITLI_OLMAYAN_OGRENCI_VELI_BILGILERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_KAYITLI_OLMAYAN_OGRENCI_VELI_BILGILERI] (
    [kov_guid] uniqueidentifier NULL,
    [kov_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [kov_createdate] datetime NULL,
    [kov_createuser] int NULL,
    [kov_lastupdate] datetime NULL,
    [kov_lastupuser] int NULL,
    [kov_akademikyil] nvarchar(max) NULL,
    [kov_sube] nvarchar(max) NULL,
    [kov_tcno] nvarchar(max) NULL,
    [kov_ad] nvarchar(max) NULL,
    [kov_soyad] nvarchar(max) NULL,
    [kov_dogumtarihi] datetime NULL,
    [kov_yakinlikderecesi] nvarchar(max) NULL,
    [kov_email] nvarchar(max) NULL,
    [kov_ceptel] nvarchar(max) NULL,
    [kov_evtel] nvarchar(max) NULL,
    [kov_istel] nvarchar(max) NULL,
    [kov_meslek] nvarchar(max) NULL,
    [kov_vefatmi] bit NULL,
    [kov_evadresi] nvarchar(max) NULL,
    [kov_il] nvarchar(max) NULL,
    [kov_ilce] nvarchar(max) NULL,
    [kov_isadresi] nvarchar(max) NULL,
    [kov_isil] nvarchar(max) NULL,
    [kov_isilce] nvarchar(max) NULL,
    [kov_ogrencivelisi] nvarchar(max) NULL,
    [kov_ogrencifinansalsorumlu] nvarchar(max) NULL,
    [kov_ogrenciguid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_KAYNAKLAR_DETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_KAYNAKLAR_DETAY] (
    [kaynak_detay_guid] uniqueidentifier NULL,
    [kaynak_detay_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [kaynak_detay_createdate] datetime NULL,
    [kaynak_detay_createuser] int NULL,
    [kaynak_detay_lastupdate] datetime NULL,
    [kaynak_detay_lastupuser] int NULL,
    [kaynak_detay_brans_guid] uniqueidentifier NULL,
    [kaynak_detay_ders_guid] uniqueidentifier NULL,
    [kaynak_detay_okulduzey_guid] uniqueidentifier NULL,
    [kaynak_detay_sinifsube_guid] uniqueidentifier NULL,
    [kaynak_detay_sinif_guid] uniqueidentifier NULL,
    [kaynak_detay_ozet_guid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_KAYNAKLAR_OZET]', N'U') IS NULL CREATE TABLE [dbo].[REEL_KAYNAKLAR_OZET] (
    [kaynak_ozet_guid] uniqueidentifier NULL,
    [kaynak_ozet_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [kaynak_ozet_createdate] datetime NULL,
    [kaynak_ozet_createuser] int NULL,
    [kaynak_ozet_lastupdate] datetime NULL,
    [kaynak_ozet_lastupuser] int NULL,
    [kaynak_ozet_adi] nvarchar(max) NULL,
    [kaynak_ozet_toplam_test_sayisi] int NULL,
    [kaynak_ozet_toplam_etkinlik_sayisi] int NULL,
    [kaynak_ozet_akademikyilkodu] nvarchar(max) NULL,
    [kaynak_ozet_subekodu] nvarchar(max) NULL,
    [kaynak_ozet_brans_guid] uniqueidentifier NULL,
    [kaynak_ozet_ders_guid] uniqueidentifier NULL,
    [kaynak_ozet_okulduzey_guid] uniqueidentifier NULL,
    [kaynak_ozet_sinif_guid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_KAYNAK_DAGILIM_KARTI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_KAYNAK_DAGILIM_KARTI] (
    [kaynak_dagilim_guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [kaynak_dagilim_subekodu] nvarchar(max) NULL,
    [kaynak_dagilim_akademikyil] nvarchar(max) NULL,
    [kaynak_dagilim_okulduzeykodu] nvarchar(max) NULL,
    [kaynak_dagilim_sinifduzeykodu] nvarchar(max) NULL,
    [kaynak_dagilim_sinifsubekodu] nvarchar(max) NULL,
    [kaynak_dagilim_sinifogrkodu] nvarchar(max) NULL,
    [kaynak_dagilim_derskodu] nvarchar(max) NULL,
    [kaynak_dagilim_kaynakkodu] nvarchar(max) NULL,
    [kaynak_dagilim_test] nvarchar(max) NULL,
    [kaynak_dagilim_soru_sayisi] nvarchar(max) NULL,
    [kaynak_dagilim_sayfa_araligi] nvarchar(max) NULL,
    [kaynak_dagilim_unitekodu] nvarchar(max) NULL,
    [kaynak_dagilim_konukodu] nvarchar(max) NULL,
    [kaynak_dagilim_altkonukodu] nvarchar(max) NULL,
    [kaynak_dagilim_kazanimkodu] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_KAYNAK_DAGITIM_DETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_KAYNAK_DAGITIM_DETAY] (
    [kaynak_dagitim_detay_guid] uniqueidentifier NULL,
    [kaynak_dagitim_detay_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [kaynak_dagitim_detay_createdate] datetime NULL,
    [kaynak_dagitim_detay_createuser] int NULL,
    [kaynak_dagitim_detay_lastupdate] datetime NULL,
    [kaynak_dagitim_detay_lastupuser] int NULL,
    [kaynak_dagitim_detay_unite_guid] uniqueidentifier NULL,
    [kaynak_dagitim_detay_konu_guid] uniqueidentifier NULL,
    [kaynak_dagitim_detay_altkonu_guid] uniqueidentifier NULL,
    [kaynak_dagitim_detay_kazanim_guid] uniqueidentifier NULL,
    [kaynak_dagitim_detay_ozet_guid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_KAYNAK_DAGITIM_OZET]', N'U') IS NULL CREATE TABLE [dbo].[REEL_KAYNAK_DAGITIM_OZET] (
    [kaynak_dagitim_ozet_guid] uniqueidentifier NULL,
    [kaynak_dagitim_ozet_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [kaynak_dagitim_ozet_createdate] datetime NULL,
    [kaynak_dagitim_ozet_createuser] int NULL,
    [kaynak_dagitim_ozet_lastupdate] datetime NULL,
    [kaynak_dagitim_ozet_lastupuser] int NULL,
    [kaynak_guid] uniqueidentifier NULL,
    [kaynak_dagitim_ozet_toplam_soru_sayisi] int NULL,
    [kaynak_dagitim_ozet_sayfa_baslangici] int NULL,
    [kaynak_dagitim_ozet_sayfa_bitisi] int NULL,
    [kaynak_dagitim_ozet_test_sayisi] nvarchar(100) NULL,
    [kaynak_dagitim_ozet_bolum_sayisi] nvarchar(100) NULL,
    [kaynak_dagitim_odevlendirildi] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_KAYNAK_TANITIM_KARTI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_KAYNAK_TANITIM_KARTI] (
    [kaynak_guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [kaynak_subekodu] nvarchar(max) NULL,
    [kaynak_akademikyil] nvarchar(max) NULL,
    [kaynak_okulduzeykodu] nvarchar(max) NULL,
    [kaynak_sinifduzeykodu] nvarchar(max) NULL,
    [kaynak_sinifsubekodu] nvarchar(max) NULL,
    [kaynak_sinifogrkodu] nvarchar(max) NULL,
    [kaynak_derskodu] nvarchar(max) NULL,
    [kaynak_kodu] nvarchar(max) NULL,
    [kaynak_adi] nvarchar(max) NULL,
    [kaynak_test_sayisi] nvarchar(max) NULL,
    [kaynak_etkinlik_sayisi] nvarchar(max) NULL,
    [kaynak_sira] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_KAZANIMLAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_KAZANIMLAR] (
    [kazanim_guid] uniqueidentifier NULL,
    [kazanim_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [kazanim_createdate] datetime NULL,
    [kazanim_createuser] int NULL,
    [kazanim_lastupdate] datetime NULL,
    [kazanim_lastupuser] int NULL,
    [kazanim_akademikyil] nvarchar(max) NULL,
    [kazanim_kodu] nvarchar(max) NULL,
    [kazanim_adi] nvarchar(max) NULL,
    [kazanim_uniteguid] uniqueidentifier NULL,
    [kazanim_konuguid] uniqueidentifier NULL,
    [kazanim_altkonuguid] uniqueidentifier NULL,
    [kazanim_sirano] int NULL,
    [kazanim_dersguid] uniqueidentifier NULL,
    [kazanim_sinifduzeyguid] uniqueidentifier NULL,
    [kazanim_bransguid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_KAZANIM_KARTI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_KAZANIM_KARTI] (
    [kazanim_guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [kazanim_subekodu] nvarchar(max) NULL,
    [kazanim_akademikyil] nvarchar(max) NULL,
    [kazanim_okulduzeykodu] nvarchar(max) NULL,
    [kazanim_sinifduzeykodu] nvarchar(max) NULL,
    [kazanim_sinifsubekodu] nvarchar(max) NULL,
    [kazanim_derskodu] nvarchar(max) NULL,
    [kazanim_unitekodu] nvarchar(max) NULL,
    [kazanim_konukodu] nvarchar(max) NULL,
    [kazanim_altkonukodu] nvarchar(max) NULL,
    [kazanim_sirasi] nvarchar(max) NULL,
    [kazanim_kodu] nvarchar(max) NULL,
    [kazanim_adi] nvarchar(max) NULL,
    [kazanim_aciklama] nvarchar(max) NULL,
    [kazanim_bitim_suresi] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_KAZANIM_TANIMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_KAZANIM_TANIMLARI] (
    [kazanim_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [kazanim_guid] uniqueidentifier NULL,
    [kazanim_createdate] datetime NULL,
    [kazanim_createuser] int NULL,
    [kazanim_lastupdate] datetime NULL,
    [kazanim_lastupuser] int NULL,
    [kazanim_adi] nvarchar(500) NULL,
    [kazanim_bransguid] uniqueidentifier NULL,
    [kazanim_uniteguid] uniqueidentifier NULL,
    [kazanim_konuguid] uniqueidentifier NULL,
    [kazanim_altkonuguid] uniqueidentifier NULL,
    [kazanim_pasif] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_KITAPCIK_CEVAP_ANAHTARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_KITAPCIK_CEVAP_ANAHTARI] (
    [cvp_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [cvp_guid] uniqueidentifier NULL,
    [cvp_createdate] datetime NULL,
    [cvp_createuser] int NULL,
    [cvp_lastupdate] datetime NULL,
    [cvp_lastupuser] int NULL,
    [cvp_cvpmsguid] uniqueidentifier NULL,
    [cvp_kitapcikadi] nvarchar(2) NULL,
    [cvp_soruno] int NULL,
    [cvp_dogrucevap1] nvarchar(2) NULL,
    [cvp_dogrucevap2] nvarchar(2) NULL,
    [cvp_dogrucevap3] nvarchar(2) NULL,
    [cvp_skguid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_KOLIPALETDETAYLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_KOLIPALETDETAYLARI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [PaletBarkodu] nvarchar(25) NULL,
    [UrunBarkodu] nvarchar(25) NULL,
    [Miktar] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_KONULAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_KONULAR] (
    [konu_guid] uniqueidentifier NULL,
    [konu_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [konu_createdate] datetime NULL,
    [konu_createuser] int NULL,
    [konu_lastupdate] datetime NULL,
    [konu_lastupuser] int NULL,
    [konu_akademikyil] nvarchar(max) NULL,
    [konu_kodu] nvarchar(max) NULL,
    [konu_adi] nvarchar(max) NULL,
    [konu_uniteguid] uniqueidentifier NULL,
    [konu_sirano] int NULL,
    [konu_dersguid] uniqueidentifier NULL,
    [konu_sinifduzeyguid] uniqueidentifier NULL,
    [konu_bransguid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_KONU_TANIMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_KONU_TANIMLARI] (
    [konu_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [konu_guid] uniqueidentifier NULL,
    [konu_createdate] datetime NULL,
    [konu_createuser] int NULL,
    [konu_lastupdate] datetime NULL,
    [konu_lastupuser] int NULL,
    [konu_adi] nvarchar(200) NULL,
    [konu_bransguid] uniqueidentifier NULL,
    [konu_uniteguid] uniqueidentifier NULL,
    [konu_pasif] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_KONU_TANITIM_KARTI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_KONU_TANITIM_KARTI] (
    [konu_guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [konu_subekodu] nvarchar(max) NULL,
    [konu_akademikyil] nvarchar(max) NULL,
    [konu_okulduzeykodu] nvarchar(max) NULL,
    [konu_sinifduzeykodu] nvarchar(max) NULL,
    [konu_sinifsubekodu] nvarchar(max) NULL,
    [konu_derskodu] nvarchar(max) NULL,
    [konu_unitekodu] nvarchar(max) NULL,
    [konu_sira] nvarchar(max) NULL,
    [konu_kodu] nvarchar(max) NULL,
    [konu_adi] nvarchar(max) NULL,
    [konu_bitim_suresi] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_KORIDORLAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_KORIDORLAR] (
    [kr_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [kr_guid] uniqueidentifier NULL,
    [kr_createdate] datetime NULL,
    [kr_createuser] int NULL,
    [kr_lastupdate] datetime NULL,
    [kr_lastupuser] int NULL,
    [kr_depo] int NULL,
    [kr_kod] nvarchar(50) NULL,
    [kr_aciklama] nvarchar(100) NULL,
    [kr_uzaklik] int NULL,
    [kr_aktif] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_KULLANICI_HAKLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_KULLANICI_HAKLARI] (
    [kh_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [kh_guid] uniqueidentifier NULL,
    [kh_createdate] datetime NULL,
    [kh_createuser] int NULL,
    [kh_lastupdate] datetime NULL,
    [kh_lastupuser] int NULL,
    [kh_userid] int NULL,
    [kh_tablename] nvarchar(500) NULL,
    [kh_deger] nvarchar(2500) NULL,
    [kh_default_value] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_KULLANICI_TANITIM_KARTI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_KULLANICI_TANITIM_KARTI] (
    [kul_guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [kul_subekodu] nvarchar(max) NULL,
    [kul_akademikyil] nvarchar(max) NULL,
    [kul_bolum_tipi] nvarchar(max) NULL,
    [kul_bolum] nvarchar(max) NULL,
    [kul_kodu] nvarchar(max) NULL,
    [kul_adi] nvarchar(max) NULL,
    [kul_soyadi] nvarchar(max) NULL,
    [kul_tc] nvarchar(max) NULL,
    [kul_brans_kodu] nvarchar(max) NULL,
    [kul_brans_adi] nvarchar(max) NULL,
    [kul_ise_giris] datetime NULL,
    [kul_email] nvarchar(max) NULL,
    [kul_kullanici_parola] nvarchar(max) NULL,
    [kul_kullanici_adi] nvarchar(max) NULL,
    [kul_sozlesme_bas] datetime NULL,
    [kul_sozlesme_bit] datetime NULL,
    [kul_anlasma_suresi] nvarchar(max) NULL,
    [kul_meb_sozlesme_bas] datetime NULL,
    [kul_meb_sozlesme_bit] datetime NULL,
    [kul_adres_il] nvarchar(max) NULL,
    [kul_adres_ilce] nvarchar(max) NULL,
    [kul_adres_genel] nvarchar(max) NULL,
    [kul_diskaynak_kodu] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_KUTUICERIK]', N'U') IS NULL CREATE TABLE [dbo].[REEL_KUTUICERIK] (
    [Recno] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [KutulamaTakipNo] int NULL,
    [KutuBarkodu] nvarchar(50) NULL,
    [KutuNo] int NULL,
    [Kutulanan] float NULL,
    [SepetBarkodu] nvarchar(150) NULL,
    [sipguid] uniqueidentifier NULL,
    [sthguid] uniqueidentifier NULL,
    [irsseri] nvarchar(150) NULL,
    [irssira] int NULL,
    [stokkodu] nvarchar(150) NULL,
    [serino] nvarchar(150) NULL,
    [KutuRecno] int NULL,
    [ToplamaTakipno] int NULL,
    [Durum] int NULL,
    [besliyazdirildi] bit NULL,
    [yazdirildi] bit NULL,
    [createuser] int NULL,
    [createdate] datetime NULL,
    [lastupuser] int NULL,
    [lastupdate] datetime NULL
);

IF OBJECT_ID(N'[dbo].[REEL_KUTULAMA_IPTAL_TALEP]', N'U') IS NULL CREATE TABLE [dbo].[REEL_KUTULAMA_IPTAL_TALEP] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [KutuBarkodu] nvarchar(50) NULL,
    [SipGuid] uniqueidentifier NULL,
    [SipSeri] nvarchar(50) NULL,
    [SipSira] nvarchar(50) NULL,
    [SthGuid] uniqueidentifier NULL,
    [IrsaliyeSeri] nvarchar(50) NULL,
    [IrsaliyeSira] nvarchar(50) NULL,
    [Musteri] nvarchar(100) NULL,
    [OrderNumber] nvarchar(50) NULL,
    [PaketNumber] nvarchar(50) NULL,
    [Statu] nvarchar(500) NULL,
    [EvrakIptal] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_KUTULAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_KUTULAR] (
    [Recno] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [KutulamaTakipNo] int NULL,
    [KutuBarkodu] nvarchar(50) NULL,
    [sipguid] uniqueidentifier NULL,
    [tamamlandi] bit NULL,
    [yazdirildi] bit NULL,
    [createuser] int NULL,
    [createdate] datetime NULL,
    [lastupuser] int NULL,
    [lastupdate] datetime NULL
);

IF OBJECT_ID(N'[dbo].[REEL_LOKASYON]', N'U') IS NULL CREATE TABLE [dbo].[REEL_LOKASYON] (
    [ls_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ls_guid] uniqueidentifier NULL,
    [ls_createdate] datetime NULL,
    [ls_createuser] int NULL,
    [ls_lastupdate] datetime NULL,
    [ls_lastupuser] int NULL,
    [ls_lokasyon] nvarchar(50) NULL,
    [ls_barkod] nvarchar(50) NULL,
    [ls_koridor] nvarchar(50) NULL,
    [ls_depo] int NULL,
    [ls_en] int NULL,
    [ls_boy] int NULL,
    [ls_yukseklik] int NULL,
    [ls_kapasite] float NULL,
    [ls_toplamaNoktasi] bit NULL,
    [ls_blokaj] bit NULL,
    [ls_aktif] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_LOKASYONHAREKETLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_LOKASYONHAREKETLERI] (
    [lsh_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [lsh_guid] uniqueidentifier NULL,
    [lsh_createdate] datetime NULL,
    [lsh_createuser] int NULL,
    [lsh_lokasyonid] int NULL,
    [lsh_stokkodu] nvarchar(150) NULL,
    [lsh_miktar] float NULL,
    [lsh_tarih] datetime NULL,
    [lsh_barkod] nvarchar(150) NULL,
    [lsh_parti] nvarchar(150) NULL,
    [lsh_lot] int NULL,
    [lsh_renk] int NULL,
    [lsh_beden] int NULL,
    [lsh_serino] nvarchar(150) NULL,
    [lsh_skt] datetime NULL,
    [lsh_depono] int NULL,
    [lsh_sthguid] uniqueidentifier NULL,
    [lsh_evraktipi] int NULL,
    [lsh_harekettipi] int NULL,
    [lsh_duzeltmesebebiid] int NULL,
    [lsh_toplamatakipno] int NULL,
    [lsh_paletbarkodu] nvarchar(150) NULL,
    [lsh_kutubarkodu] nvarchar(150) NULL,
    [lsh_aciklama] nvarchar(150) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_MARKA_TANIMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_MARKA_TANIMLARI] (
    [marka_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [marka_guid] uniqueidentifier NULL,
    [marka_createdate] datetime NULL,
    [marka_createuser] int NULL,
    [marka_lastupdate] datetime NULL,
    [marka_lastupuser] int NULL,
    [marka_sahibi] nvarchar(50) NULL,
    [marka_kategori] nvarchar(50) NULL,
    [marka_kodu] nvarchar(50) NULL,
    [marka_adi] nvarchar(50) NULL,
    [marka_logosu] nvarchar(50) NULL,
    [marka_creator] nvarchar(50) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_MASTER_CEVAP_ANAHTARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_MASTER_CEVAP_ANAHTARI] (
    [cvpms_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [cvpms_guid] uniqueidentifier NULL,
    [cvpms_createdate] datetime NULL,
    [cvpms_createuser] int NULL,
    [cvpms_lastupdate] datetime NULL,
    [cvpms_lastupuser] int NULL,
    [cvpms_sinavguid] uniqueidentifier NULL,
    [cvpms_sdlguid] uniqueidentifier NULL,
    [cvpms_soruno] int NULL,
    [cvpms_dogrucevap1] nvarchar(2) NULL,
    [cvpms_dogrucevap2] nvarchar(2) NULL,
    [cvpms_dogrucevap3] nvarchar(2) NULL,
    [cvpms_zorlukseviyesi] int NULL,
    [cvpms_oturumguid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_MASTER_CEVAP_ANAHTARI_ANALIZ]', N'U') IS NULL CREATE TABLE [dbo].[REEL_MASTER_CEVAP_ANAHTARI_ANALIZ] (
    [anlz_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [anlz_sinavguid] uniqueidentifier NULL,
    [anlz_cvpmsguid] uniqueidentifier NULL,
    [anlz_dogru] int NULL,
    [anlz_yanlis] int NULL,
    [anlz_bos] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_MASTER_CEVAP_ANAHTARI_ANALIZ_DETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_MASTER_CEVAP_ANAHTARI_ANALIZ_DETAY] (
    [anlzdty_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [anlzdty_sinavguid] uniqueidentifier NULL,
    [anlzdty_cvpmsguid] uniqueidentifier NULL,
    [anlzdty_cevap] nvarchar(5) NULL,
    [anlzdty_cevapsayisi] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_MASTER_CEVAP_ANAHTARI_BECERILER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_MASTER_CEVAP_ANAHTARI_BECERILER] (
    [cvpbec_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [cvpbec_guid] uniqueidentifier NULL,
    [cvpbec_createdate] datetime NULL,
    [cvpbec_createuser] int NULL,
    [cvpbec_lastupdate] datetime NULL,
    [cvpbec_lastupuser] int NULL,
    [cvpbec_cvpmsguid] uniqueidentifier NULL,
    [cvpbbec_becguid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_MASTER_CEVAP_ANAHTARI_ESLENIK]', N'U') IS NULL CREATE TABLE [dbo].[REEL_MASTER_CEVAP_ANAHTARI_ESLENIK] (
    [cvpes_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [cvpes_guid] uniqueidentifier NULL,
    [cvpes_createdate] datetime NULL,
    [cvpes_createuser] int NULL,
    [cvpes_lastupdate] datetime NULL,
    [cvpes_lastupuser] int NULL,
    [cvpes_cvpmsguid] uniqueidentifier NULL,
    [cvpes_kitapcikadi] nvarchar(2) NULL,
    [cvpes_eslemeno] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_MASTER_CEVAP_ANAHTARI_KONULAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_MASTER_CEVAP_ANAHTARI_KONULAR] (
    [cvpkonu_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [cvpkonu_guid] uniqueidentifier NULL,
    [cvpkonu_createdate] datetime NULL,
    [cvpkonu_createuser] int NULL,
    [cvpkonu_lastupdate] datetime NULL,
    [cvpkonu_lastupuser] int NULL,
    [cvpkonu_cvpmsguid] uniqueidentifier NULL,
    [cvpkonu_uniteguid] uniqueidentifier NULL,
    [cvpkonu_konuguid] uniqueidentifier NULL,
    [cvpkonu_altkonuguid] uniqueidentifier NULL,
    [cvpkonu_kazanimguid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_MIZAN]', N'U') IS NULL CREATE TABLE [dbo].[REEL_MIZAN] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [SelectedYear] int NULL,
    [SelectedMonth] int NULL,
    [HesapKodu] nvarchar(255) NULL,
    [HesapAdi] nvarchar(255) NULL,
    [Borc] float NULL,
    [Alacak] float NULL,
    [BorcBakiye] float NULL,
    [AlacakBakiye] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_MIZAN_SMDETAYLI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_MIZAN_SMDETAYLI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [SelectedYear] int NULL,
    [SelectedMonth] int NULL,
    [Tarih] date NULL,
    [Sira] int NULL,
    [YevmiyeNo] int NULL,
    [FisTipi] nvarchar(255) NULL,
    [SorumlulukMerkeziKodu] nvarchar(255) NULL,
    [SorumlulukMerkeziAdi] nvarchar(255) NULL,
    [Aciklama] nvarchar(255) NULL,
    [HesapKodu] nvarchar(255) NULL,
    [HesapAdi] nvarchar(255) NULL,
    [Borc] float NULL,
    [Alacak] float NULL,
    [BorcBakiye] float NULL,
    [AlacakBakiye] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_MNG_GONDERILISTESI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_MNG_GONDERILISTESI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [shipmentDate] nvarchar(max) NULL,
    [shipmentDateTime] nvarchar(max) NULL,
    [shipmentSerialNumber] nvarchar(max) NULL,
    [shipmentNumber] nvarchar(max) NULL,
    [shipmentType] nvarchar(max) NULL,
    [paymentType] nvarchar(max) NULL,
    [pieceCount] int NULL,
    [receivingBranch] nvarchar(max) NULL,
    [shipperBranch] nvarchar(max) NULL,
    [totalKgDesi] nvarchar(max) NULL,
    [finalTotal] nvarchar(max) NULL,
    [referenceId] nvarchar(max) NULL,
    [billOfLandingId] nvarchar(max) NULL,
    [codAmount] nvarchar(max) NULL,
    [isCOD] nvarchar(max) NULL,
    [isDelivered] nvarchar(max) NULL,
    [deliveryDate] nvarchar(max) NULL,
    [deliveryTime] nvarchar(max) NULL,
    [deliveryTo] nvarchar(max) NULL,
    [shipmentStatus] nvarchar(max) NULL,
    [shipmentStatusExplanation] nvarchar(max) NULL,
    [statusDateTime] nvarchar(max) NULL,
    [trackingUrl] nvarchar(max) NULL,
    [scheduledPaymentDate] nvarchar(max) NULL,
    [actualPaymentDate] nvarchar(max) NULL,
    [actualCollectionType] nvarchar(max) NULL,
    [shippercustomerId] nvarchar(max) NULL,
    [recipientCustomerId] nvarchar(max) NULL,
    [shipmentDate2] datetime NULL
);

IF OBJECT_ID(N'[dbo].[REEL_MODEL_TANIMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_MODEL_TANIMLARI] (
    [model_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [model_guid] uniqueidentifier NULL,
    [model_createdate] datetime NULL,
    [model_createuser] int NULL,
    [model_lastupdate] datetime NULL,
    [model_lastupuser] int NULL,
    [model_adi] nvarchar(50) NULL,
    [model_marka] nvarchar(50) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_N11BATCH]', N'U') IS NULL CREATE TABLE [dbo].[REEL_N11BATCH] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [batchId] nvarchar(500) NULL,
    [batch] nvarchar(500) NULL,
    [Tarih] datetime NULL,
    [type] nvarchar(500) NULL,
    [Durumu] nvarchar(500) NULL,
    [Aciklama] nvarchar(500) NULL,
    [LastTarih] datetime NULL,
    [Sonuc] nvarchar(500) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_N11BATCHDETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_N11BATCHDETAY] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [detailId] nvarchar(500) NULL,
    [processId] nvarchar(500) NULL,
    [taskId] nvarchar(500) NULL,
    [ownerId] nvarchar(500) NULL,
    [itemCode] nvarchar(500) NULL,
    [status] nvarchar(500) NULL,
    [salePrice] nvarchar(500) NULL,
    [listPrice] nvarchar(500) NULL,
    [currencyType] nvarchar(500) NULL,
    [stock] nvarchar(500) NULL,
    [reason] nvarchar(500) NULL,
    [Tarih] datetime NULL
);

IF OBJECT_ID(N'[dbo].[REEL_N11_IPTALSIPARISLER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_N11_IPTALSIPARISLER] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [createdate] datetime NULL,
    [orderNumber] nvarchar(500) NULL,
    [lineItemId] nvarchar(500) NULL,
    [packednumber] nvarchar(500) NULL,
    [cancelDate] datetime NULL,
    [cancelledBy] nvarchar(500) NULL,
    [cancelReasonCode] nvarchar(500) NULL,
    [merchantId] nvarchar(500) NULL,
    [quantity] int NULL,
    [sku] nvarchar(500) NULL,
    [merchantSku] nvarchar(500) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_N11_ORDER_APPROVE]', N'U') IS NULL CREATE TABLE [dbo].[REEL_N11_ORDER_APPROVE] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [OrderdetailId] nvarchar(500) NULL,
    [Quantity] float NULL,
    [Barcode] nvarchar(200) NULL,
    [MerchantSku] nvarchar(200) NULL,
    [Stokkodu] nvarchar(150) NULL,
    [StockWarehouse] float NULL,
    [StockPending] float NULL,
    [MailBildirim] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_NAMLU_TAKIP]', N'U') IS NULL CREATE TABLE [dbo].[REEL_NAMLU_TAKIP] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [GirisDepoNo] int NULL,
    [CikisDepoNo] int NULL,
    [NakliyeDeposu] int NULL,
    [NakliyeDurumu] int NULL,
    [Tarih] datetime2 NULL,
    [Operasyon] nvarchar(127) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_NAMLU_TAKIP_DETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_NAMLU_TAKIP_DETAY] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Serino] nvarchar(127) NULL,
    [Miktar] int NULL,
    [Tip] int NULL,
    [Depo] int NULL,
    [NamluTakipId] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OBDEVIA_ENTEGRASYON]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OBDEVIA_ENTEGRASYON] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedDate] datetime2 NULL,
    [ent_metot] nvarchar(max) NULL,
    [ent_icerik] nvarchar(max) NULL,
    [ent_Basarili] bit NULL,
    [ent_sonuc] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ODEME_ESLEME]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ODEME_ESLEME] (
    [os_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [os_guid] uniqueidentifier NULL,
    [os_createdate] datetime NULL,
    [os_createuser] int NULL,
    [os_lastupdate] datetime NULL,
    [os_lastupuser] int NULL,
    [os_orderid] int NULL,
    [os_chaGuid] uniqueidentifier NULL,
    [os_tutar] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ODEME_LISTESI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ODEME_LISTESI] (
    [ol_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ol_guid] uniqueidentifier NULL,
    [ol_createdate] datetime NULL,
    [ol_createuser] int NULL,
    [ol_lastupdate] datetime NULL,
    [ol_lastupuser] int NULL,
    [ol_carikod] nvarchar(50) NULL,
    [ol_grupno] int NULL,
    [ol_tutar] float NULL,
    [ol_doviz] int NULL,
    [ol_vade] datetime NULL,
    [ol_odemetarihi] datetime NULL,
    [ol_odenecektutar] float NULL,
    [ol_tablename] nvarchar(250) NULL,
    [ol_evraktip] int NULL,
    [ol_evrakseri] nvarchar(50) NULL,
    [ol_evraksira] int NULL,
    [ol_onayuserid] int NULL,
    [ol_onaytarihi] datetime NULL,
    [ol_odemetipi] int NULL,
    [ol_odemekodu] nvarchar(250) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ODEV_KONTROL_TABLOSU]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ODEV_KONTROL_TABLOSU] (
    [odev_kontrol_guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [odev_kontrol_verilen_guid] nvarchar(50) NULL,
    [odev_kontrol_ogretmen_verilen_guid] nvarchar(50) NULL,
    [odev_kontrol_sube_kodu] nvarchar(max) NULL,
    [odev_kontrol_akademikyil] nvarchar(max) NULL,
    [odev_kontrol_okulduzeykodu] nvarchar(max) NULL,
    [odev_kontrol_sinifduzeykodu] nvarchar(max) NULL,
    [odev_kontrol_sinifsubekodu] nvarchar(max) NULL,
    [odev_kontrol_sinifogrkodu] nvarchar(max) NULL,
    [odev_kontrol_derskodu] nvarchar(max) NULL,
    [odev_kontrol_kaynakkodu] nvarchar(max) NULL,
    [odev_kontrol_kaynaktest] nvarchar(max) NULL,
    [odev_kontrol_kaynaksorusayisi] nvarchar(max) NULL,
    [odev_kontrol_kaynaksayfaaraligi] nvarchar(max) NULL,
    [odev_kontrol_tipi] int NULL,
    [odev_kontrol_aciklama] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OGRENCILER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OGRENCILER] (
    [ogr_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ogr_guid] uniqueidentifier NULL,
    [ogr_createdate] datetime NULL,
    [ogr_createuser] int NULL,
    [ogr_lastupdate] datetime NULL,
    [ogr_lastupuser] int NULL,
    [ogr_tcno] nvarchar(25) NULL,
    [ogr_tcnopaylasimi] bit NULL,
    [ogr_adi] nvarchar(250) NULL,
    [ogr_soyadi] nvarchar(250) NULL,
    [ogr_dogumtarihi] datetime NULL,
    [ogr_dogumyeri] nvarchar(max) NULL,
    [ogr_email] nvarchar(250) NULL,
    [ogr_ceptelefonu] nvarchar(25) NULL,
    [ogr_evtelefonu] nvarchar(25) NULL,
    [ogr_cinsiyet] int NULL,
    [ogr_carikod] nvarchar(100) NULL,
    [ogr_adres] nvarchar(250) NULL,
    [ogr_il] nvarchar(100) NULL,
    [ogr_ilce] nvarchar(100) NULL,
    [ogr_semt] nvarchar(25) NULL,
    [ogr_anneadi] nvarchar(150) NULL,
    [ogr_babaadi] nvarchar(150) NULL,
    [ogr_sorumluveliid] int NULL,
    [ogr_kangrubu] nvarchar(max) NULL,
    [ogr_finansalsorumlu] uniqueidentifier NULL,
    [ogr_ogrencivelisi] uniqueidentifier NULL,
    [ogr_ogrencifoto] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OGRENCI_DEGERLENDIRME]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OGRENCI_DEGERLENDIRME] (
    [ogrenci_degerlendirme_guid] uniqueidentifier NULL,
    [ogrenci_degerlendirme_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ogrenci_degerlendirme_createdate] datetime NULL,
    [ogrenci_degerlendirme_createuser] int NULL,
    [ogrenci_degerlendirme_lastupdate] datetime NULL,
    [ogrenci_degerlendirme_lastupuser] int NULL,
    [ogrenci_degerlendirme_ogretmen_guid] uniqueidentifier NULL,
    [ogrenci_degerlendirme_soru_guid] uniqueidentifier NULL,
    [ogrenci_degerlendirme_puan] int NULL,
    [ogrenci_degerlendirme_ogrenci_guid] uniqueidentifier NULL,
    [ogrenci_degerlendirme_anket_guid] uniqueidentifier NULL,
    [ogrenci_ders_guid] uniqueidentifier NULL,
    [ogrenci_sinifduzey_guid] uniqueidentifier NULL,
    [ogrenci_sinifsube_guid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OGRENCI_DEGERLENDIRME_SORULARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OGRENCI_DEGERLENDIRME_SORULARI] (
    [soru_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [soru_guid] uniqueidentifier NULL,
    [soru_createdate] datetime NULL,
    [soru_createuser] int NULL,
    [soru_lastupdate] datetime NULL,
    [soru_lastupuser] int NULL,
    [soru_tip] uniqueidentifier NULL,
    [soru_sirano] int NULL,
    [soru_adi] nvarchar(max) NULL,
    [soru_anket_guid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OGRENCI_DEGERLENDIRME_SORU_TIPLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OGRENCI_DEGERLENDIRME_SORU_TIPLERI] (
    [soru_tip_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [soru_tip_guid] uniqueidentifier NULL,
    [soru_tip_createdate] datetime NULL,
    [soru_tip_createuser] int NULL,
    [soru_tip_lastupdate] datetime NULL,
    [soru_tip_lastupuser] int NULL,
    [soru_tip_kodu] nvarchar(max) NULL,
    [soru_tip_adi] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OGRENCI_OKULSINIFDUZEYBILGILERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OGRENCI_OKULSINIFDUZEYBILGILERI] (
    [guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [createdate] datetime NULL,
    [createuser] int NULL,
    [lastupdate] datetime NULL,
    [lastupuser] int NULL,
    [subekodu] nvarchar(100) NULL,
    [akademikyilkodu] nvarchar(100) NULL,
    [ogrenciguid] uniqueidentifier NULL,
    [okulduzeykodu] nvarchar(250) NULL,
    [sinifduzeykodu] nvarchar(250) NULL,
    [gelecegiokulid] int NULL,
    [ogrencimiz] bit NULL,
    [kayitnumarasi] int NULL,
    [sinifsubekodu] nvarchar(50) NULL,
    [tesvikliogrenci] bit NULL,
    [sinavtipi] nvarchar(100) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OGRENCI_VELI_ILISKILERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OGRENCI_VELI_ILISKILERI] (
    [iliski_guid] uniqueidentifier NULL,
    [iliski_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [iliski_createdate] datetime NULL,
    [iliski_createuser] int NULL,
    [iliski_lastupdate] datetime NULL,
    [iliski_lastupuser] int NULL,
    [iliski_ogrenci_guid] uniqueidentifier NULL,
    [iliski_veli_guid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OGRENCI_YOKLAMALARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OGRENCI_YOKLAMALARI] (
    [yoklama_guid] uniqueidentifier NULL,
    [yoklama_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [yoklama_createdate] datetime NULL,
    [yoklama_createuser] int NULL,
    [yoklama_lastupdate] datetime NULL,
    [yoklama_lastupuser] int NULL,
    [yoklama_akademikyilkodu] nvarchar(max) NULL,
    [yoklama_subekodu] nvarchar(max) NULL,
    [yoklama_tarih] datetime NULL,
    [yoklama_okulduzeyiguid] uniqueidentifier NULL,
    [yoklama_sinifduzeyiguid] uniqueidentifier NULL,
    [yoklama_sinifsubeguid] uniqueidentifier NULL,
    [yoklama_dersno] nvarchar(max) NULL,
    [yoklama_ogrenciguid] uniqueidentifier NULL,
    [yoklama_devamsizlikturuguid] uniqueidentifier NULL,
    [yoklama_dersguid] uniqueidentifier NULL,
    [yoklama_ogretmenguid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OGRETMENLER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OGRETMENLER] (
    [ogretmen_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ogretmen_guid] uniqueidentifier NULL,
    [ogretmen_createdate] datetime NULL,
    [ogretmen_createuser] int NULL,
    [ogretmen_lastupdate] datetime NULL,
    [ogretmen_lastupuser] int NULL,
    [ogretmen_akademikyil] nvarchar(max) NULL,
    [ogretmen_sube] nvarchar(max) NULL,
    [ogretmen_adi] nvarchar(max) NULL,
    [ogretmen_soyadi] nvarchar(max) NULL,
    [ogretmen_tcno] nvarchar(max) NULL,
    [ogretmen_dis_kaynak_kodu] nvarchar(max) NULL,
    [ogretmen_yillik_ders_saati] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OGRETMEN_DETAY_TANIMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OGRETMEN_DETAY_TANIMLARI] (
    [ogretmen_detay_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ogretmen_detay_guid] uniqueidentifier NULL,
    [ogretmen_detay_createdate] datetime NULL,
    [ogretmen_detay_createuser] int NULL,
    [ogretmen_detay_lastupdate] datetime NULL,
    [ogretmen_detay_lastupuser] int NULL,
    [ogretmen_detay_bransguid] uniqueidentifier NULL,
    [ogretmen_detay_dersguid] uniqueidentifier NULL,
    [ogretmen_guid] uniqueidentifier NULL,
    [ogretmen_okulduzeyiguid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OGRETMEN_TAKASLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OGRETMEN_TAKASLARI] (
    [takas_guid] uniqueidentifier NULL,
    [takas_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [takas_createdate] datetime NULL,
    [takas_createuser] int NULL,
    [takas_lastupdate] datetime NULL,
    [takas_lastupuser] int NULL,
    [takas_yapilan_ogretmen_guid] uniqueidentifier NULL,
    [takas_mevcut_ogretmen_guid] uniqueidentifier NULL,
    [takas_ders_no] nvarchar(max) NULL,
    [takas_gunu] nvarchar(max) NULL,
    [takas_test_cozuldu] bit NULL,
    [takas_tarihi] datetime NULL,
    [takas_sinifsubeguid] uniqueidentifier NULL,
    [takas_sinifduzeyguid] uniqueidentifier NULL,
    [takas_okulduzeyguid] uniqueidentifier NULL,
    [takas_akademikyilkodu] nvarchar(max) NULL,
    [takas_subekodu] nvarchar(max) NULL,
    [takas_aciklama] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OGRETMEN_YILLIK_PLAN_BILDIRIMLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OGRETMEN_YILLIK_PLAN_BILDIRIMLERI] (
    [ypbildirimleri_guid] uniqueidentifier NULL,
    [ypbildirimleri_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ypbildirimleri_createdate] datetime NULL,
    [ypbildirimleri_createuser] int NULL,
    [ypbildirimleri_lastupdate] datetime NULL,
    [ypbildirimleri_lastupuser] int NULL,
    [ypbildirimleri_yillikplanguid] uniqueidentifier NULL,
    [ypbildirimleri_sinifsubeguid] uniqueidentifier NULL,
    [ypbildirimleri_ogretmenguid] uniqueidentifier NULL,
    [ypbildirimleri_dersguid] uniqueidentifier NULL,
    [ypbildirimleri_durum] bit NULL,
    [ypbildirimleri_otomatik] bit NULL,
    [ypbildirimleri_derssaati] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OKULLAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OKULLAR] (
    [okul_guid] uniqueidentifier NULL,
    [okul_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [okul_createdate] datetime NULL,
    [okul_createuser] int NULL,
    [okul_lastupdate] datetime NULL,
    [okul_lastupuser] int NULL,
    [okul_kodu] nvarchar(max) NULL,
    [okul_adi] nvarchar(max) NULL,
    [okul_il] nvarchar(max) NULL,
    [okul_ilce] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OKULSINIFDUZEYBILGILERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OKULSINIFDUZEYBILGILERI] (
    [ogrdzy_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ogrdzy_guid] uniqueidentifier NULL,
    [ogrdzy_createdate] datetime NULL,
    [ogrdzy_createuser] int NULL,
    [ogrdzy_lastupdate] datetime NULL,
    [ogrdzy_lastupuser] int NULL,
    [ogrdzy_subekodu] nvarchar(100) NULL,
    [ogrdzy_akademikyilkodu] nvarchar(100) NULL,
    [ogrdzy_okulduzeyguid] uniqueidentifier NULL,
    [ogrdzy_sinifduzeyguid] uniqueidentifier NULL,
    [ogrdzy_gelecegiokul] nvarchar(100) NULL,
    [ogrdzy_ogrenciguid] uniqueidentifier NULL,
    [ogrdzy_sinifsubeguid] uniqueidentifier NULL,
    [ogrdzy_alanguid] uniqueidentifier NULL,
    [ogrdzy_master] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OKUL_DUZEYLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OKUL_DUZEYLERI] (
    [od_guid] uniqueidentifier NULL,
    [od_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [od_createdate] datetime NULL,
    [od_createuser] int NULL,
    [od_lastupdate] datetime NULL,
    [od_lastupuser] int NULL,
    [od_kodu] nvarchar(max) NULL,
    [od_adi] nvarchar(max) NULL,
    [od_sirano] int NULL,
    [od_okulduzeygrubu] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OKUL_DUZEY_USTGRUPLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OKUL_DUZEY_USTGRUPLARI] (
    [odu_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [odu_guid] uniqueidentifier NULL,
    [odu_createdate] datetime NULL,
    [odu_createuser] int NULL,
    [odu_lastupdate] datetime NULL,
    [odu_lastupuser] int NULL,
    [odu_kodu] nvarchar(max) NULL,
    [odu_adi] nvarchar(max) NULL,
    [odu_sirano] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OLCME_BECERILERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OLCME_BECERILERI] (
    [bec_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [bec_guid] uniqueidentifier NULL,
    [bec_createdate] datetime NULL,
    [bec_createuser] int NULL,
    [bec_lastupdate] datetime NULL,
    [bec_lastupuser] int NULL,
    [bec_aciklama] nvarchar(100) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ONGORU]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ONGORU] (
    [on_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [on_guid] uniqueidentifier NULL,
    [on_createdate] datetime NULL,
    [on_createuser] int NULL,
    [on_lastupdate] datetime NULL,
    [on_lastupuser] int NULL,
    [on_tarih] datetime NULL,
    [on_cins] int NULL,
    [on_kod] nvarchar(50) NULL,
    [on_stokkodu] nvarchar(50) NULL,
    [on_odemeturu] int NULL,
    [on_tutar] float NULL,
    [on_doviz] int NULL,
    [on_karsidoviz] int NULL,
    [on_karsidovizkur] float NULL,
    [on_vade] datetime NULL,
    [on_aciklama] nvarchar(150) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ONLINE_SINAV_RESPONSE]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ONLINE_SINAV_RESPONSE] (
    [response_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [response_guid] uniqueidentifier NULL,
    [response_createdate] datetime NULL,
    [response_lastupdate] datetime NULL,
    [response_userid] int NULL,
    [response_oturumguid] uniqueidentifier NULL,
    [response_cvpmsguid] uniqueidentifier NULL,
    [response_cevap] nvarchar(2) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OPERASYON_ISEMIRLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OPERASYON_ISEMIRLERI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [SelectedYear] int NULL,
    [SelectedMonth] int NULL,
    [UrunGrupKodu] nvarchar(50) NULL,
    [StokKodu] nvarchar(255) NULL,
    [StokIsmi] nvarchar(255) NULL,
    [IsEmri] nvarchar(255) NULL,
    [Miktar] float NULL,
    [TamamlananMiktar] float NULL,
    [IsEmriAcilisTarihi] datetime2 NULL,
    [IsEmriKapanisTarihi] datetime2 NULL,
    [OperasyonSiraNo] nvarchar(50) NULL,
    [OperasyonKodu] nvarchar(50) NULL,
    [OperasyonIsmi] nvarchar(255) NULL,
    [OperasyonTekrarSayisi] nvarchar(5) NULL,
    [IsMerkezi] nvarchar(255) NULL,
    [SorumlulukMerkeziKodu] nvarchar(255) NULL,
    [SorumlulukMerkeziAdi] nvarchar(255) NULL,
    [KurulumHazirlikSuresi] nvarchar(50) NULL,
    [DegiskenOperasyonSuresi] nvarchar(50) NULL,
    [BirimMaliyet] float NULL,
    [UretimMiktari] float NULL,
    [ToplamMalzemeMaliyet] float NULL,
    [BoyaKG] float NULL,
    [TinerKG] float NULL,
    [BoyaMaliyet] float NULL,
    [TinerMaliyet] float NULL,
    [GenelToplamMalzemeMaliyeti] float NULL,
    [YeniUretimMiktari] float NULL,
    [TuketimKodu] nvarchar(50) NULL,
    [TuketimMiktari] float NULL,
    [HareketliOrtalamaBirimi] nvarchar(50) NULL,
    [FarkliBirim] bit NULL,
    [YanSanayi] float NULL,
    [IscilikBlokSaat] nvarchar(50) NULL,
    [BirimFiiliSure] nvarchar(50) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OPTIKFORM_DETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OPTIKFORM_DETAY] (
    [optikdty_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [optikdty_guid] uniqueidentifier NULL,
    [optikdty_optikformguid] uniqueidentifier NULL,
    [optikdty_checked] bit NULL,
    [optikdty_alanadi] nvarchar(150) NULL,
    [optikdty_testno] int NULL,
    [optikdty_baslangic] int NULL,
    [optikdty_uzunluk] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OPTIKFORM_TANIMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OPTIKFORM_TANIMLARI] (
    [optik_form_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [optik_form_guid] uniqueidentifier NULL,
    [optik_form_createdate] datetime NULL,
    [optik_form_createuser] int NULL,
    [optik_form_lastupdate] datetime NULL,
    [optik_form_lastupuser] int NULL,
    [optik_form_akademikyil] nvarchar(max) NULL,
    [optik_form_sube] nvarchar(max) NULL,
    [optik_form_adi] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OPTIK_FORM_ALAN_TANIMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OPTIK_FORM_ALAN_TANIMLARI] (
    [guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [createdate] datetime NULL,
    [createuser] int NULL,
    [lastupdate] datetime NULL,
    [lastupuser] int NULL,
    [subekodu] nvarchar(100) NULL,
    [akademikyilkodu] nvarchar(100) NULL,
    [alanadi] nvarchar(500) NULL,
    [baslangic] int NULL,
    [uzunluk] int NULL,
    [optikformguid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OPTIK_FORM_TANIMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OPTIK_FORM_TANIMLARI] (
    [guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [createdate] datetime NULL,
    [createuser] int NULL,
    [lastupdate] datetime NULL,
    [lastupuser] int NULL,
    [subekodu] nvarchar(100) NULL,
    [akademikyilkodu] nvarchar(100) NULL,
    [optikformaadi] nvarchar(500) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OPTIK_TEXTBILGILERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OPTIK_TEXTBILGILERI] (
    [guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [createdate] datetime NULL,
    [createuser] int NULL,
    [lastupdate] datetime NULL,
    [lastupuser] int NULL,
    [subekodu] nvarchar(100) NULL,
    [akademikyilkodu] nvarchar(100) NULL,
    [icerik] nvarchar(max) NULL,
    [sinavguid] uniqueidentifier NULL,
    [optikadi] nvarchar(150) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ORTAK_YILLIK_PLAN]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ORTAK_YILLIK_PLAN] (
    [oplan_guid] uniqueidentifier NULL,
    [oplan_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [oplan_createdate] datetime NULL,
    [oplan_createuser] int NULL,
    [oplan_lastupdate] datetime NULL,
    [oplan_lastupuser] int NULL,
    [oplan_dersno] int NULL,
    [oplan_unite] uniqueidentifier NULL,
    [oplan_konu] uniqueidentifier NULL,
    [oplan_altkonu] uniqueidentifier NULL,
    [oplan_kazanim] uniqueidentifier NULL,
    [oplan_ozetguid] uniqueidentifier NULL,
    [oplan_ogrenme_ogretmen_yontem_ve_teknikleri] nvarchar(max) NULL,
    [oplan_unitede_gecen_kavramlar] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_ORTAK_YILLIK_PLAN_OZET]', N'U') IS NULL CREATE TABLE [dbo].[REEL_ORTAK_YILLIK_PLAN_OZET] (
    [oplano_guid] uniqueidentifier NULL,
    [oplano_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [oplano_createdate] datetime NULL,
    [oplano_createuser] int NULL,
    [oplano_lastupdate] datetime NULL,
    [oplano_lastupuser] int NULL,
    [oplano_akademikyil] nvarchar(max) NULL,
    [oplano_sinifduzeyiguid] uniqueidentifier NULL,
    [oplano_sinifdsubeguid] uniqueidentifier NULL,
    [oplano_dersguid] uniqueidentifier NULL,
    [oplano_bransguid] uniqueidentifier NULL,
    [oplano_kodu] nvarchar(max) NULL,
    [oplano_adi] nvarchar(max) NULL,
    [oplano_yillik_ders_saati] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OSR_ALICI_DETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OSR_ALICI_DETAY] (
    [alsdty_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [alsdty_guid] uniqueidentifier NULL,
    [alsdty_dtyguid] uniqueidentifier NULL,
    [alsdty_carikod] nvarchar(50) NULL,
    [alsdty_depono] int NULL,
    [alsdty_dovizno] int NULL,
    [alsdty_adresno] int NULL,
    [alsdty_belgeno] nvarchar(50) NULL,
    [alsdty_vade] int NULL,
    [alsdty_teslimtarihi] datetime NULL,
    [alsdty_teslimturu] nvarchar(5) NULL,
    [alsdty_miktar] float NULL,
    [alsdty_proformaguid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OSR_DETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OSR_DETAY] (
    [dty_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [dty_guid] uniqueidentifier NULL,
    [dty_osrguid] uniqueidentifier NULL,
    [dty_stokkodu] nvarchar(25) NULL,
    [dty_miktar] float NULL,
    [dty_birimno] int NULL,
    [dty_birimfiyat] float NULL,
    [dty_tutar] float NULL,
    [dty_teslimtarihi] datetime NULL,
    [dty_teslimturu] nvarchar(5) NULL,
    [dty_vergipointer] int NULL,
    [dty_vergi] float NULL,
    [dty_dovizno] int NULL,
    [dty_listeno] int NULL,
    [dty_satisbirimfiyati] float NULL,
    [dty_satislisteno] int NULL,
    [dty_alicisatisfiyati] float NULL,
    [dty_aliciafistarihi] datetime NULL,
    [dty_aciklama] nvarchar(4001) NULL,
    [dty_aciklama2] nvarchar(4001) NULL,
    [dty_satirno] int NULL,
    [dty_depono] int NULL,
    [dty_proformaguid] uniqueidentifier NULL,
    [dty_teslimmiktari] float NULL,
    [dty_kapatildi] bit NULL,
    [dty_statu] int NULL,
    [dty_kalitestatu] int NULL,
    [dty_partino] nvarchar(100) NULL,
    [dty_skt] datetime NULL,
    [dty_depobaslangic] datetime NULL,
    [dty_depobitis] datetime NULL,
    [dty_etdbilgisi] nvarchar(255) NULL,
    [dty_kur] float NULL,
    [dty_tlsatisbirimfiyati] float NULL,
    [dty_musteritemsilcisi] nvarchar(255) NULL,
    [StockId] int NULL,
    [OsrMusteriDetayGuid] uniqueidentifier NULL,
    [dty_gumruktestiaciklama] nvarchar(max) NULL,
    [dty_piyasatestiaciklama] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OSR_DETAY_AUDIT]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OSR_DETAY_AUDIT] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [OsrDetayGuid] uniqueidentifier NULL,
    [Operation] nvarchar(10) NULL,
    [ChangedAt] datetime2 NULL,
    [ChangedBy] int NULL,
    [ColumnName] nvarchar(100) NULL,
    [OldValue] nvarchar(500) NULL,
    [NewValue] nvarchar(500) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OSR_DETAY_MALIYET]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OSR_DETAY_MALIYET] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [OsrDetayGuid] uniqueidentifier NULL,
    [BirimNavlun] float NULL,
    [BirimFinans] float NULL,
    [BirimNakliyeDepolama] float NULL,
    [BirimMaliyet] float NULL,
    [CreatedDate] datetime NULL,
    [CreatedBy] int NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OSR_DETAY_MALIYET_AUDIT]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OSR_DETAY_MALIYET_AUDIT] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [OsrDetayMaliyetId] int NULL,
    [Operation] nvarchar(10) NULL,
    [ChangedAt] datetime2 NULL,
    [ChangedBy] int NULL,
    [ColumnName] nvarchar(100) NULL,
    [OldValue] nvarchar(500) NULL,
    [NewValue] nvarchar(500) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OSR_EVRAK]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OSR_EVRAK] (
    [osr_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [osr_guid] uniqueidentifier NULL,
    [osr_createdate] datetime NULL,
    [osr_createuser] int NULL,
    [osr_lastupdate] datetime NULL,
    [osr_lastupuser] int NULL,
    [osr_tarih] datetime NULL,
    [osr_projekodu] nvarchar(50) NULL,
    [osr_srmmerkezi] nvarchar(50) NULL,
    [osr_depono] int NULL,
    [osr_siparistipi] int NULL,
    [osr_carikod] nvarchar(50) NULL,
    [osr_dovizno] int NULL,
    [osr_adresno] int NULL,
    [osr_belgeno] nvarchar(50) NULL,
    [osr_vade] int NULL,
    [osr_teslimtarihi] datetime NULL,
    [osr_teslimturu] nvarchar(5) NULL,
    [osr_coklucari] bit NULL,
    [osr_baglanankurtarihi] datetime NULL,
    [osr_baglanankur] float NULL,
    [osr_onodemeyuzde] float NULL,
    [ProjectId] int NULL,
    [MusteriTemsilcisi] nvarchar(255) NULL,
    [TedarikciCariHesapYetkiliId] int NULL,
    [MusteriCariHesapYetkiliId] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OSR_EVRAK_AUDIT]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OSR_EVRAK_AUDIT] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [OsrGuid] uniqueidentifier NULL,
    [Operation] nvarchar(10) NULL,
    [ChangedAt] datetime2 NULL,
    [ChangedBy] int NULL,
    [ColumnName] nvarchar(100) NULL,
    [OldValue] nvarchar(500) NULL,
    [NewValue] nvarchar(500) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OSR_MUSTERI_DETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OSR_MUSTERI_DETAY] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [OsrMusteriDetayGuid] uniqueidentifier NULL,
    [OsrGuid] uniqueidentifier NULL,
    [CariKod] nvarchar(50) NULL,
    [DepoNo] int NULL,
    [DovizNo] int NULL,
    [AdresNo] int NULL,
    [BelgeNo] nvarchar(50) NULL,
    [Vade] int NULL,
    [TeslimTarihi] datetime NULL,
    [TeslimTuru] nvarchar(5) NULL,
    [StockId] int NULL,
    [StokKodu] nvarchar(25) NULL,
    [Miktar] float NULL,
    [BirimFiyat] float NULL,
    [VergiPointer] int NULL,
    [Vergi] float NULL,
    [FiyatProjeId] int NULL,
    [MusteriAfisTarihi] datetime NULL,
    [Aciklama] nvarchar(4001) NULL,
    [Aciklama2] nvarchar(4001) NULL,
    [SatirNo] int NULL,
    [ProformaGuid] uniqueidentifier NULL,
    [PaketKodu] nvarchar(50) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OSR_MUSTERI_DETAY_AUDIT]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OSR_MUSTERI_DETAY_AUDIT] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [OsrMusteriDetayGuid] uniqueidentifier NULL,
    [Operation] nvarchar(10) NULL,
    [ChangedAt] datetime2 NULL,
    [ChangedBy] int NULL,
    [ColumnName] nvarchar(100) NULL,
    [OldValue] nvarchar(500) NULL,
    [NewValue] nvarchar(500) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OSR_ODEME_DETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OSR_ODEME_DETAY] (
    [oddty_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [oddty_guid] uniqueidentifier NULL,
    [oddty_evrakguid] uniqueidentifier NULL,
    [oddty_talepdtyguid] uniqueidentifier NULL,
    [oddty_odemetipi] int NULL,
    [oddty_osrguid] uniqueidentifier NULL,
    [oddty_odemecinsi] int NULL,
    [oddty_taksitsayisi] int NULL,
    [oddty_borclanmatipi] int NULL,
    [oddty_vade] datetime NULL,
    [oddty_tutar] float NULL,
    [oddty_onayli] bit NULL,
    [oddty_satirno] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OSR_ODEME_EVRAK]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OSR_ODEME_EVRAK] (
    [od_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [od_guid] uniqueidentifier NULL,
    [od_createdate] datetime NULL,
    [od_createuser] int NULL,
    [od_lastupdate] datetime NULL,
    [od_lastupuser] int NULL,
    [od_tarih] datetime NULL,
    [od_evrakseri] nvarchar(25) NULL,
    [od_evraksira] int NULL,
    [od_carikod] nvarchar(25) NULL,
    [od_gumruk] bit NULL,
    [od_tutar] float NULL,
    [od_onay] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OSR_ODEME_SARTLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OSR_ODEME_SARTLARI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [OsrOdemeSartGuid] uniqueidentifier NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [OsrGuid] uniqueidentifier NULL,
    [OdemeTarihi] datetime NULL,
    [OdemeTipi] int NULL,
    [OdemeCinsi] int NULL,
    [Tutar] float NULL,
    [DovizNo] int NULL,
    [Aciklama] nvarchar(1000) NULL,
    [SatirNo] int NULL,
    [Vade] datetime NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OSR_ODEME_SARTLARI_AUDIT]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OSR_ODEME_SARTLARI_AUDIT] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [OsrGuid] uniqueidentifier NULL,
    [Operation] nvarchar(10) NULL,
    [ChangedAt] datetime2 NULL,
    [ChangedBy] int NULL,
    [ColumnName] nvarchar(100) NULL,
    [OldValue] nvarchar(500) NULL,
    [NewValue] nvarchar(500) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OSR_ODEME_SARTLARI_LOG]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OSR_ODEME_SARTLARI_LOG] (
    [Id] int NOT NULL,
    [OsrOdemeSartGuid] uniqueidentifier NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [OsrGuid] uniqueidentifier NULL,
    [OdemeTarihi] datetime NULL,
    [OdemeTipi] int NULL,
    [OdemeCinsi] int NULL,
    [Tutar] float NULL,
    [DovizNo] int NULL,
    [Aciklama] nvarchar(1000) NULL,
    [SatirNo] int NULL,
    [Vade] datetime NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OSR_ODEME_TALEP_DETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OSR_ODEME_TALEP_DETAY] (
    [otdty_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [otdty_guid] uniqueidentifier NULL,
    [otdty_evrakguid] uniqueidentifier NULL,
    [otdty_odemetipi] int NULL,
    [otdty_osrguid] uniqueidentifier NULL,
    [otdty_odemecinsi] int NULL,
    [otdty_taksitsayisi] int NULL,
    [otdty_borclanmatipi] int NULL,
    [otdty_vade] datetime NULL,
    [otdty_tutar] float NULL,
    [otdty_onayli] bit NULL,
    [otdty_satirno] int NULL,
    [otdty_kur] float NULL,
    [otdty_kilitli] bit NULL,
    [otdty_aciklama] nvarchar(250) NULL,
    [otdty_gumrukbelgeid] nvarchar(50) NULL,
    [otdty_fileurl] nvarchar(2047) NULL,
    [otdty_gumrukbelgetoplamtutar] float NULL,
    [otdty_gumrukbelgedovizno] int NULL,
    [otdty_gumrukbelgeaciklama] nvarchar(250) NULL,
    [otdty_gumrukbelgeCreatedBy] int NULL,
    [otdty_gumrukbelgeCreatedDate] datetime NULL,
    [otdty_gumrukbelgeLastModifiedBy] int NULL,
    [otdty_gumrukbelgeLastModifiedDate] datetime NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OSR_ODEME_TALEP_EVRAK]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OSR_ODEME_TALEP_EVRAK] (
    [ot_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ot_guid] uniqueidentifier NULL,
    [ot_createdate] datetime NULL,
    [ot_createuser] int NULL,
    [ot_lastupdate] datetime NULL,
    [ot_lastupuser] int NULL,
    [ot_tarih] datetime NULL,
    [ot_evrakseri] nvarchar(25) NULL,
    [ot_evraksira] int NULL,
    [ot_carikod] nvarchar(25) NULL,
    [ot_dovizno] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OSR_SATICI_DETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OSR_SATICI_DETAY] (
    [stsdty_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [stsdty_guid] uniqueidentifier NULL,
    [stsdty_dtyguid] uniqueidentifier NULL,
    [stsdty_miktar] float NULL,
    [stsdty_depono] int NULL,
    [stsdty_teslimtarihi] datetime NULL,
    [stsdty_teslimturu] nvarchar(5) NULL,
    [stsdty_proformaguid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OSR_YUKLEME_DENIZ]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OSR_YUKLEME_DENIZ] (
    [yd_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [yd_guid] uniqueidentifier NULL,
    [yd_yuklemeevrakguid] uniqueidentifier NULL,
    [yd_gemiadi] nvarchar(50) NULL,
    [yd_yuklemelimaniID] int NULL,
    [yd_varislimaniID] int NULL,
    [yd_kesinvaristarihi] datetime NULL,
    [yd_hatadi] nvarchar(50) NULL,
    [yd_cbm] float NULL,
    [yd_ozetbeyanno] nvarchar(max) NULL,
    [yd_ozetbeyantarihi] datetime NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OSR_YUKLEME_DETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OSR_YUKLEME_DETAY] (
    [oyd_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [oyd_guid] uniqueidentifier NULL,
    [oyd_createdate] datetime NULL,
    [oyd_createuser] int NULL,
    [oyd_lastupdate] datetime NULL,
    [oyd_lastupuser] int NULL,
    [oyd_yuklemeguid] uniqueidentifier NULL,
    [oyd_osrdtyguid] uniqueidentifier NULL,
    [oyd_stokkodu] nvarchar(50) NULL,
    [oyd_miktar] float NULL,
    [oyd_teslim_miktar] float NULL,
    [oyd_birimfiyat] float NULL,
    [oyd_depono] int NULL,
    [oyd_faturano] nvarchar(max) NULL,
    [oyd_satirno] int NULL,
    [oyd_proformaguid] uniqueidentifier NULL,
    [oyd_siparisguid] uniqueidentifier NULL,
    [oyd_kapatfl] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OSR_YUKLEME_EVRAK]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OSR_YUKLEME_EVRAK] (
    [oy_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [oy_guid] uniqueidentifier NULL,
    [oy_createdate] datetime NULL,
    [oy_createuser] int NULL,
    [oy_lastupdate] datetime NULL,
    [oy_lastupuser] int NULL,
    [oy_tarih] datetime NULL,
    [oy_evrakseri] nvarchar(25) NULL,
    [oy_evraksira] int NULL,
    [oy_tip] int NULL,
    [oy_tasimasekli] int NULL,
    [oy_satici] nvarchar(50) NULL,
    [oy_acenta] nvarchar(50) NULL,
    [oy_etd] datetime NULL,
    [oy_eta] datetime NULL,
    [oy_brutagirlik] float NULL,
    [oy_netagirlik] float NULL,
    [oy_kapsayisi] int NULL,
    [oy_onay] bit NULL,
    [oy_gemiadi] nvarchar(50) NULL,
    [oy_hatadi] nvarchar(50) NULL,
    [oy_yuklemelimaniID] int NULL,
    [oy_varislimaniID] int NULL,
    [oy_cbm] float NULL,
    [oy_ozetbeyanno] nvarchar(50) NULL,
    [oy_ozetbeyantarihi] datetime NULL,
    [oy_varistarihi] datetime NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OSR_YUKLEME_KARA]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OSR_YUKLEME_KARA] (
    [yk_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [yk_guid] uniqueidentifier NULL,
    [yk_yuklemeevrakguid] uniqueidentifier NULL,
    [yk_cikisulkekodu] nvarchar(50) NULL,
    [yk_postakodu] nvarchar(50) NULL,
    [yk_aracplaka] nvarchar(50) NULL,
    [yk_gumrukkodu] nvarchar(50) NULL,
    [yk_surucutc] int NULL,
    [yk_surucuadsoyad] nvarchar(50) NULL,
    [yk_surucucep] nvarchar(50) NULL,
    [yk_rampagirissaati] datetime NULL,
    [yk_rampacikissaati] datetime NULL,
    [yk_rampa] nvarchar(50) NULL,
    [yk_yuktipi] nvarchar(50) NULL,
    [yk_aractipi] nvarchar(50) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OSR_YUKLEME_KONTEYNER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OSR_YUKLEME_KONTEYNER] (
    [oyk_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [oyk_guid] uniqueidentifier NULL,
    [oyk_createdate] datetime NULL,
    [oyk_createuser] int NULL,
    [oyk_lastupdate] datetime NULL,
    [oyk_lastupuser] int NULL,
    [oyk_yuklemeguid] uniqueidentifier NULL,
    [oyk_konteynerebati] int NULL,
    [oyk_konteynerno] nvarchar(max) NULL,
    [oyk_konsimentono] nvarchar(max) NULL,
    [oyk_birimfiyat] float NULL,
    [oyk_dovizno] int NULL,
    [oyk_satirno] int NULL,
    [oyk_plaka] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI] (
    [oyd_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [oyd_guid] uniqueidentifier NULL,
    [oyd_createdate] datetime NULL,
    [oyd_createuser] int NULL,
    [oyd_lastupdate] datetime NULL,
    [oyd_lastupuser] int NULL,
    [oyd_oykguid] uniqueidentifier NULL,
    [oyd_stokkodu] nvarchar(50) NULL,
    [oyd_miktar] float NULL,
    [oyd_teslim_miktar] float NULL,
    [oyd_satirno] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PACKING]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PACKING] (
    [Recno] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [InvoiceNumber] nvarchar(50) NULL,
    [Plaka] nvarchar(50) NULL,
    [SoforAd] nvarchar(50) NULL,
    [SoforSoyad] nvarchar(50) NULL,
    [SoforTc] nvarchar(50) NULL,
    [Paletli] bit NULL,
    [AracGelisTarihi] datetime2 NULL,
    [Masraf] float NULL,
    [IhracatKodu] nvarchar(120) NULL,
    [Muhur] bit NULL,
    [MuhurlenmeTarihi] datetime2 NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PACKINGLIST]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PACKINGLIST] (
    [Recno] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [InvoiceNumber] nvarchar(50) NULL,
    [Stokkodu] nvarchar(50) NULL,
    [BaslangicSeri] nvarchar(50) NULL,
    [BitisSeri] nvarchar(50) NULL,
    [BaslangicSeriNo] nvarchar(50) NULL,
    [BitisSeriNo] nvarchar(50) NULL,
    [BaslangicBoxNo] int NULL,
    [BitisBoxNo] int NULL,
    [Miktar] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PACKINGLISTDETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PACKINGLISTDETAY] (
    [Recno] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ListId] int NULL,
    [InvoiceNumber] nvarchar(50) NULL,
    [Stokkodu] nvarchar(50) NULL,
    [BaslangicSeri] nvarchar(50) NULL,
    [BitisSeri] nvarchar(50) NULL,
    [BaslangicSeriNo] nvarchar(50) NULL,
    [BitisSeriNo] nvarchar(50) NULL,
    [BoxNo] int NULL,
    [KutuBarkodu] nvarchar(50) NULL,
    [KutuMiktar] int NULL,
    [sipguid] nvarchar(50) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PALETDETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PALETDETAY] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [PaletBarkodu] nvarchar(25) NULL,
    [Barkodu] nvarchar(25) NULL,
    [Stokkodu] nvarchar(50) NULL,
    [Miktar] float NULL,
    [BirimNo] int NULL,
    [PartiKodu] nvarchar(25) NULL,
    [Lot] int NULL,
    [Serino] nvarchar(25) NULL,
    [Renk] nvarchar(25) NULL,
    [Beden] nvarchar(25) NULL,
    [RenkPnrt] int NULL,
    [BedenPnrt] int NULL,
    [SonKullanimTarihi] datetime NULL,
    [PaketKodu] nvarchar(50) NULL,
    [KaynakPaletBarkodu] nvarchar(25) NULL,
    [PalletDetailId] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PALETDETAY_HAREKETLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PALETDETAY_HAREKETLERI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [PaletDetayId] int NULL,
    [PaletBarkodu] nvarchar(25) NULL,
    [Barkodu] nvarchar(25) NULL,
    [Stokkodu] nvarchar(50) NULL,
    [Miktar] float NULL,
    [BirimNo] int NULL,
    [PartiKodu] nvarchar(25) NULL,
    [Lot] int NULL,
    [Serino] nvarchar(25) NULL,
    [Renk] nvarchar(25) NULL,
    [Beden] nvarchar(25) NULL,
    [RenkPnrt] int NULL,
    [BedenPnrt] int NULL,
    [SonKullanimTarihi] datetime NULL,
    [Aciklama] nvarchar(250) NULL,
    [KaynakPaletBarkodu] nvarchar(25) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PALETETIKET_YAZDIRMA]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PALETETIKET_YAZDIRMA] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Palet] nvarchar(150) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PALETINHAREKETLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PALETINHAREKETLERI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [PaletBarkodu] nvarchar(25) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PALETLER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PALETLER] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [PaletBarkodu] nvarchar(25) NULL,
    [MixPalet] bit NULL,
    [ReferansNumber] nvarchar(250) NULL,
    [SiparisNumber] nvarchar(250) NULL,
    [Bolge] nvarchar(250) NULL,
    [PaletNumber] int NULL,
    [TotalNumber] int NULL,
    [YuklemeSırası] int NULL,
    [Blokaj] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PARAMETRELER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PARAMETRELER] (
    [prm_guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [prm_createdate] datetime NULL,
    [prm_createuser] int NULL,
    [prm_lastupdate] datetime NULL,
    [prm_lastupuser] int NULL,
    [prm_menuno] int NULL,
    [prm_parametreno] int NULL,
    [prm_grupmu] bit NULL,
    [prm_userorgrupid] int NULL,
    [prm_ipucu] nvarchar(max) NULL,
    [prm_edittype] int NULL,
    [prm_parametretipi] int NULL,
    [prm_stringvalue] nvarchar(max) NULL,
    [prm_intvalue] int NULL,
    [prm_datetimevalue] datetime NULL,
    [prm_decimalvalue] float NULL,
    [prm_boolvalue] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PAZARAMA_ADRESID]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PAZARAMA_ADRESID] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [customerId] nvarchar(500) NULL,
    [addressId] nvarchar(500) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PAZARYERIAKTARILANSIPARISLER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PAZARYERIAKTARILANSIPARISLER] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [lineId] nvarchar(100) NULL,
    [sipguid] uniqueidentifier NULL,
    [orderno] nvarchar(100) NULL,
    [orderId] nvarchar(100) NULL,
    [seri] nvarchar(25) NULL,
    [sira] int NULL,
    [pazaryeriNo] int NULL,
    [MagazaStokkodu] nvarchar(100) NULL,
    [Stok] nvarchar(100) NULL,
    [Barkod] nvarchar(100) NULL,
    [Miktar] float NULL,
    [CreatedDate] datetime2 NULL,
    [MagazaId] nvarchar(100) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PAZARYERIAKTIFSTOKLAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PAZARYERIAKTIFSTOKLAR] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Stokkodu] nvarchar(100) NULL,
    [Barkodu] nvarchar(100) NULL,
    [Trendyol] bit NULL,
    [N11] bit NULL,
    [Hepsiburada] bit NULL,
    [Ciceksepeti] bit NULL,
    [Dekorazon] bit NULL,
    [Amazon] bit NULL,
    [Morhipo] bit NULL,
    [EPTTAVM] bit NULL,
    [V1Y1] bit NULL,
    [Gittigidiyor] bit NULL,
    [Tsoft] bit NULL,
    [Ticimax] bit NULL,
    [Pazarama] bit NULL,
    [IdeaSoft] bit NULL,
    [IdeaSoftId] int NULL,
    [ticimaxId] int NULL,
    [ciceksepetiId] int NULL,
    [trendyolId] nvarchar(100) NULL,
    [trendyolmagazaId] nvarchar(100) NULL,
    [HepsiburadaStokKodu] nvarchar(100) NULL,
    [AmazonStokKodu] nvarchar(100) NULL,
    [Beymen] bit NULL,
    [BeymenId] nvarchar(100) NULL,
    [Shopify] bit NULL,
    [ShopifyId] nvarchar(100) NULL,
    [ShopifyVariantId] nvarchar(100) NULL,
    [Koctas] bit NULL,
    [Ikas] bit NULL,
    [IkasProductId] nvarchar(100) NULL,
    [IkasStockLocationId] nvarchar(100) NULL,
    [IkasVariantId] nvarchar(100) NULL,
    [IdeaSoftmagazaId] nvarchar(100) NULL,
    [CreatedDate] datetime2 NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PAZARYERISTOKAKTARIMLOG]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PAZARYERISTOKAKTARIMLOG] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [stokkodu] nvarchar(100) NULL,
    [pazaryeriId] int NULL,
    [basarilimi] bit NULL,
    [jdata] nvarchar(max) NULL,
    [Tarih] datetime NULL,
    [tipi] int NULL,
    [hata] nvarchar(max) NULL,
    [MagazaSubeIdKod] nvarchar(100) NULL,
    [batch] nvarchar(100) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PAZARYERITANIMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PAZARYERITANIMLARI] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [pazaryeriId] int NULL,
    [ApiKey] nvarchar(200) NULL,
    [Aktifmi] bit NULL,
    [MagazaSubeIdKod] nvarchar(100) NULL,
    [CanliApiYolu] nvarchar(250) NULL,
    [TestApiYolu] nvarchar(250) NULL,
    [apikullaniciadi] nvarchar(70) NULL,
    [apisifre] nvarchar(70) NULL,
    [CarikoduBaslangic] nvarchar(150) NULL,
    [CarikoduUzunluk] int NULL,
    [MuhasebeHesapPlanı] nvarchar(150) NULL,
    [sorumlulukmerkezi] nvarchar(150) NULL,
    [proje] nvarchar(150) NULL,
    [evrakseri] nvarchar(50) NULL,
    [DepoNo] nvarchar(50) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PAZARYERI_BAREM]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PAZARYERI_BAREM] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [BaslangicTarihi] datetime2 NULL,
    [BitisTarihi] datetime2 NULL,
    [KargoFirmasi] int NULL,
    [BaremDesi] int NULL,
    [BaremFiyati] decimal(28,8) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PAZARYERI_KARGOFIYATI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PAZARYERI_KARGOFIYATI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [BaslangicTarihi] datetime2 NULL,
    [BitisTarihi] datetime2 NULL,
    [KargoFirmasi] int NULL,
    [Desi] int NULL,
    [Fiyati] decimal(28,8) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PAZARYERI_MUTABAKAT]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PAZARYERI_MUTABAKAT] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedDate] datetime2 NULL,
    [Mutabakat] datetime2 NULL,
    [Toplayacı] nvarchar(50) NULL,
    [TeslimatNumarasi] nvarchar(50) NULL,
    [CargoKodu] nvarchar(50) NULL,
    [Tipi] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PAZARYERI_MUTABAKAT_OPERASYON]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PAZARYERI_MUTABAKAT_OPERASYON] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedDate] datetime2 NULL,
    [CreatedBy] int NULL,
    [CargoKodu] nvarchar(50) NULL,
    [Tipi] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PAZARYERI_URUNMALIYET]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PAZARYERI_URUNMALIYET] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [BaslangicTarihi] datetime2 NULL,
    [BitisTarihi] datetime2 NULL,
    [UrunKodu] nvarchar(max) NULL,
    [Fiyati] decimal(28,8) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PERSONEL_DEVAM_KONTROL]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PERSONEL_DEVAM_KONTROL] (
    [pdk_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [pdk_guid] uniqueidentifier NULL,
    [pdk_createdate] datetime NULL,
    [pdk_createuser] int NULL,
    [pdk_lastupdate] datetime NULL,
    [pdk_lastupuser] int NULL,
    [pdk_tarih] datetime NULL,
    [pdk_perkod] nvarchar(50) NULL,
    [pdk_girissaati] datetime NULL,
    [pdk_cikissaati] datetime NULL,
    [pdk_mesaiyemegi] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_POREZERVASYON]', N'U') IS NULL CREATE TABLE [dbo].[REEL_POREZERVASYON] (
    [pr_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [pr_guid] uniqueidentifier NULL,
    [pr_satirno] int NULL,
    [pr_createdate] datetime NULL,
    [pr_createuser] int NULL,
    [pr_lastupdate] datetime NULL,
    [pr_lastupuser] int NULL,
    [pr_evrakseri] nvarchar(20) NULL,
    [pr_evraksira] int NULL,
    [pr_planlamatarihi] datetime NULL
);

IF OBJECT_ID(N'[dbo].[REEL_POREZERVASYON_DETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_POREZERVASYON_DETAY] (
    [prdty_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [prdty_guid] uniqueidentifier NULL,
    [prdty_evrakguid] uniqueidentifier NULL,
    [prdty_satirno] int NULL,
    [prdty_createdate] datetime NULL,
    [prdty_createuser] int NULL,
    [prdty_lastupdate] datetime NULL,
    [prdty_lastupuser] int NULL,
    [prdty_sipguid] uniqueidentifier NULL,
    [prdty_stokkodu] nvarchar(25) NULL,
    [prdty_ponumarasi] nvarchar(25) NULL,
    [prdty_planlananmiktar] float NULL,
    [prdty_kalanmiktar] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PRIM_ORANLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PRIM_ORANLARI] (
    [prim_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [prim_guid] uniqueidentifier NULL,
    [prim_createdate] datetime NULL,
    [prim_createuser] int NULL,
    [prim_lastupdate] datetime NULL,
    [prim_lastupuser] int NULL,
    [prim_plasiyerkodu] nvarchar(50) NULL,
    [prim_carikodu] nvarchar(50) NULL,
    [prim_carpan] int NULL,
    [prim_dayanikli_primorani] float NULL,
    [prim_dayanikli_iadeorani] float NULL,
    [prim_dayanikli_cezaorani] float NULL,
    [prim_taze_primorani] float NULL,
    [prim_taze_iadeorani] float NULL,
    [prim_taze_cezaorani] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PRIM_SABLON]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PRIM_SABLON] (
    [prim_sablon_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [prim_sablon_guid] uniqueidentifier NULL,
    [prim_sablon_createdate] datetime NULL,
    [prim_sablon_createuser] int NULL,
    [prim_sablon_lastupdate] datetime NULL,
    [prim_sablon_lastupuser] int NULL,
    [prim_sablon_kodu] nvarchar(50) NULL,
    [prim_sablon_adi] nvarchar(250) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PRIM_SABLON_DETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PRIM_SABLON_DETAY] (
    [prim_sablondetay_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [prim_sablondetay_guid] uniqueidentifier NULL,
    [prim_sablondetay_createdate] datetime NULL,
    [prim_sablondetay_createuser] int NULL,
    [prim_sablondetay_lastupdate] datetime NULL,
    [prim_sablondetay_lastupuser] int NULL,
    [prim_sablon_guid] uniqueidentifier NULL,
    [prim_sablondetay_cins] int NULL,
    [prim_sablondetay_kodu] nvarchar(50) NULL,
    [prim_sablondetay_baslangic] datetime NULL,
    [prim_sablondetay_bitis] datetime NULL,
    [prim_sablondetay_orani] float NULL,
    [prim_sablondetay_pasif] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PRINTFORMS]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PRINTFORMS] (
    [print_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [print_createdate] datetime NULL,
    [print_createuser] int NULL,
    [print_lastupdate] datetime NULL,
    [print_lastupuser] int NULL,
    [print_menuno] int NULL,
    [print_name] nvarchar(500) NULL,
    [print_kullanicino] int NULL,
    [print_tasarlayabilirmi] bit NULL,
    [print_varsayilanform] nvarchar(500) NULL,
    [print_varsayilanyazici] nvarchar(500) NULL,
    [print_formsecimi] int NULL,
    [print_yazdirmatipi] int NULL,
    [print_yazicisecimi] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PROJE_STOKLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PROJE_STOKLARI] (
    [ps_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ps_guid] uniqueidentifier NULL,
    [ps_createdate] datetime NULL,
    [ps_createuser] int NULL,
    [ps_lastupdate] datetime NULL,
    [ps_lastupuser] int NULL,
    [ps_projekodu] nvarchar(100) NULL,
    [ps_satirno] int NULL,
    [ps_stokkodu] nvarchar(50) NULL,
    [StokTipi] nvarchar(50) NULL,
    [KimlikTuru] nvarchar(50) NULL,
    [IsLocked] bit NULL,
    [ProjectId] int NULL,
    [StockId] int NULL,
    [SiparisTipi] int NULL,
    [DovizNo] int NULL,
    [GTIPKodu] nvarchar(50) NULL,
    [Katsayi] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PUAN_OTURUM_DETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PUAN_OTURUM_DETAY] (
    [puanoturumdty_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [puanoturumdty_guid] uniqueidentifier NULL,
    [puanoturumdty_puanguid] uniqueidentifier NULL,
    [puanoturumdty_puanturguid] uniqueidentifier NULL,
    [puanoturumdty_sirano] int NULL,
    [puanoturumdty_hesaplamatipi] int NULL,
    [puanoturumdty_dersguid] uniqueidentifier NULL,
    [puanoturumdty_katsayi] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PUAN_OTURUM_TURLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PUAN_OTURUM_TURLERI] (
    [puantur_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [puantur_guid] uniqueidentifier NULL,
    [puantur_puanguid] uniqueidentifier NULL,
    [puantur_oturumno] int NULL,
    [puantur_adi] nvarchar(50) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PUAN_OTURUM_YUZDELERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PUAN_OTURUM_YUZDELERI] (
    [puanoturum_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [puanoturum_guid] uniqueidentifier NULL,
    [puanoturum_puanguid] uniqueidentifier NULL,
    [puanoturum_oturumno] int NULL,
    [puanoturum_katsayi] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PUAN_TURLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PUAN_TURLERI] (
    [puan_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [puan_guid] uniqueidentifier NULL,
    [puan_createdate] datetime NULL,
    [puan_createuser] int NULL,
    [puan_lastupdate] datetime NULL,
    [puan_lastupuser] int NULL,
    [puan_subekodu] nvarchar(max) NULL,
    [puan_akademikyil] nvarchar(max) NULL,
    [puan_adi] nvarchar(max) NULL,
    [puan_minimum] float NULL,
    [puan_maximum] float NULL,
    [puan_hesaplamatipi] int NULL,
    [puan_coklupuan] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PUAN_TURLERI_DETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PUAN_TURLERI_DETAY] (
    [puandty_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [puandty_guid] uniqueidentifier NULL,
    [puandty_puanguid] uniqueidentifier NULL,
    [puandty_sirano] int NULL,
    [puandty_dersguid] uniqueidentifier NULL,
    [puandty_katsayi] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_RECETE_MASTER_GALVITOR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_RECETE_MASTER_GALVITOR] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [StokTuru] nvarchar(50) NULL,
    [StokKodu] nvarchar(50) NULL,
    [Versiyon] nvarchar(63) NULL,
    [StokIsmi] nvarchar(255) NULL,
    [TuketimTuru] nvarchar(50) NULL,
    [TuketimKodu] nvarchar(50) NULL,
    [TuketimIsmi] nvarchar(255) NULL,
    [TuketimMiktari] float NULL,
    [TuketimHammaddeTuru] nvarchar(50) NULL,
    [TuketiminHammaddeKodu] nvarchar(50) NULL,
    [HammaddeIsim] nvarchar(127) NULL,
    [OperasyonSonDegisiklikTarihi] date NULL
);

IF OBJECT_ID(N'[dbo].[REEL_REPX]', N'U') IS NULL CREATE TABLE [dbo].[REEL_REPX] (
    [repx_guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [repx_createdate] datetime NULL,
    [repx_createuser] int NULL,
    [repx_lastupdate] datetime NULL,
    [repx_lastupuser] int NULL,
    [repx_sirketkodu] nvarchar(50) NULL,
    [repx_menuno] int NULL,
    [repx_printname] nvarchar(max) NULL,
    [repx_formname] nvarchar(max) NULL,
    [repx_data] nvarchar(4001) NULL,
    [repx_bdata] nvarchar(4002) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_RESTURANT_GECIS_AKTARIM]', N'U') IS NULL CREATE TABLE [dbo].[REEL_RESTURANT_GECIS_AKTARIM] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [GecısId] int NULL,
    [Fiyati] int NULL,
    [Menu] nvarchar(127) NULL,
    [Personel] nvarchar(127) NULL,
    [Cari] nvarchar(127) NULL,
    [erpevrakno] nvarchar(127) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_RUT_BOLGELERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_RUT_BOLGELERI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [PlasiyerKodu] nvarchar(128) NULL,
    [UreticiKodu] nvarchar(128) NULL,
    [MagazaKodu] nvarchar(128) NULL,
    [BaslangicTarihi] datetime2 NULL,
    [Pazartesi] bit NULL,
    [Sali] bit NULL,
    [Carsamba] bit NULL,
    [Persembe] bit NULL,
    [Cuma] bit NULL,
    [Cumartesi] bit NULL,
    [Pazar] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SANALSINIF_OGRENCILERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SANALSINIF_OGRENCILERI] (
    [sanalsinifogrenci_guid] uniqueidentifier NULL,
    [sanalsinifogrenci_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [sanalsinifogrenci_createdate] datetime NULL,
    [sanalsinifogrenci_createuser] int NULL,
    [sanalsinifogrenci_lastupdate] datetime NULL,
    [sanalsinifogrenci_lastupuser] int NULL,
    [sanalsinifogrenci_akademikyil] nvarchar(max) NULL,
    [sanalsinifogrenci_sube] nvarchar(max) NULL,
    [sanalsinifogrenci_ogrenciguid] uniqueidentifier NULL,
    [sanalsinifogrenci_sinifsubeguid] uniqueidentifier NULL,
    [sanalsinifogrenci_okulduzeyguid] uniqueidentifier NULL,
    [sanalsinifogrenci_sinifduzeyguid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SANAL_SINIF_OGRETMENLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SANAL_SINIF_OGRETMENLERI] (
    [sanalsnf_ogr_guid] uniqueidentifier NULL,
    [sanalsnf_ogr_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [sanalsnf_ogr_createdate] datetime NULL,
    [sanalsnf_ogr_createuser] int NULL,
    [sanalsnf_ogr_lastupdate] datetime NULL,
    [sanalsnf_ogr_lastupuser] int NULL,
    [sanalsnf_ogr_akademikyil] nvarchar(max) NULL,
    [sanalsnf_ogr_sube] nvarchar(max) NULL,
    [sanalsnf_ogr_ogretmenguid] uniqueidentifier NULL,
    [sanalsnf_ogr_subeguid] uniqueidentifier NULL,
    [sanalsnf_ogr_sanalsinifguid] uniqueidentifier NULL,
    [sanalsnf_ogr_haftalik_ders_saati] float NULL,
    [sanalsnf_ogr_dersguid] uniqueidentifier NULL,
    [sanalsnf_ogr_bransguid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SATIS_ODEME_HAREKETLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SATIS_ODEME_HAREKETLERI] (
    [soh_guid] uniqueidentifier NULL,
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [soh_createdate] datetime NULL,
    [soh_createuser] int NULL,
    [soh_lastupdate] datetime NULL,
    [soh_lastupuser] int NULL,
    [soh_subekodu] nvarchar(max) NULL,
    [soh_akademikyilkodu] nvarchar(max) NULL,
    [soh_ogrenciid] int NULL,
    [soh_ogrencikayitid] int NULL,
    [soh_tarih] datetime NULL,
    [soh_aciklama] nvarchar(max) NULL,
    [soh_tutar] float NULL,
    [soh_odenentutar] float NULL,
    [soh_odemetipi] int NULL,
    [soh_odemesozutipi] int NULL,
    [soh_odemesozutarihi] datetime NULL,
    [soh_vadetarihi] datetime NULL,
    [soh_pozisyon] int NULL,
    [soh_taksitsayisi] int NULL,
    [soh_chatahsilatrecno] int NULL,
    [soh_chaguid] uniqueidentifier NULL,
    [soh_odemetablosuguid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SATIS_ODEME_TABLOSU]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SATIS_ODEME_TABLOSU] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [so_guid] uniqueidentifier NULL,
    [so_createdate] datetime NULL,
    [so_createuser] int NULL,
    [so_lastupdate] datetime NULL,
    [so_lastupuser] int NULL,
    [so_subekodu] nvarchar(max) NULL,
    [so_akademikyilkodu] nvarchar(max) NULL,
    [so_ogrenciid] int NULL,
    [so_ogrencikayitid] int NULL,
    [so_tarih] datetime NULL,
    [so_aciklama] nvarchar(max) NULL,
    [so_tutar] float NULL,
    [so_odenentutar] float NULL,
    [so_odemetipi] int NULL,
    [so_odemesozutipi] int NULL,
    [so_odemesozutarihi] datetime NULL,
    [so_vadetarihi] datetime NULL,
    [so_pozisyon] int NULL,
    [so_taksitsayisi] int NULL,
    [so_hizmetcharecno] int NULL,
    [so_chaguid] uniqueidentifier NULL,
    [so_hizmetkodu] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SAYIM_TALEPLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SAYIM_TALEPLERI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [SayimTarihi] datetime2 NULL,
    [Aciklama] nvarchar(250) NULL,
    [DepoNo] int NULL,
    [TalepBaslangici] datetime2 NULL,
    [TalepBitis] datetime2 NULL,
    [Kesinlestirme] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SAYIM_TALEP_DETAYLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SAYIM_TALEP_DETAYLARI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [SayimTalepId] int NULL,
    [Stokkodu] nvarchar(100) NULL,
    [TalepZamaniDepoMiktari] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SAYIM_TALEP_ONCESI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SAYIM_TALEP_ONCESI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [SayimTalepId] int NULL,
    [Stokkodu] nvarchar(100) NULL,
    [Barkod] nvarchar(100) NULL,
    [Miktar] float NULL,
    [BirimNo] int NULL,
    [RenkNo] int NULL,
    [BedenNo] int NULL,
    [PartiKodu] nvarchar(100) NULL,
    [Lotno] int NULL,
    [SeriNo] nvarchar(50) NULL,
    [DepoNo] int NULL,
    [LokasyonId] int NULL,
    [Erp] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SAYIM_TALEP_SONUCLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SAYIM_TALEP_SONUCLARI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [SayimTalepId] int NULL,
    [Stokkodu] nvarchar(100) NULL,
    [Barkod] nvarchar(100) NULL,
    [Miktar] float NULL,
    [BirimNo] int NULL,
    [RenkNo] int NULL,
    [BedenNo] int NULL,
    [PartiKodu] nvarchar(100) NULL,
    [Lotno] int NULL,
    [SeriNo] nvarchar(50) NULL,
    [DepoNo] int NULL,
    [LokasyonId] int NULL
);

-- REEL_SEPET as DalleDex.MelvaNo.Sepet.REEL_SEPET, which the basket modules use, gives it; the same name in
-- DalleDex.Entegrasyon, which nothing uses, describes another table.
IF OBJECT_ID(N'[dbo].[REEL_SEPET]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SEPET] (
    [spt_guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [spt_createdate] datetime NULL,
    [spt_userid] int NULL,
    [spt_carikod] nvarchar(100) NULL,
    [spt_plasiyerkodu] nvarchar(100) NULL,
    [spt_stokkodu] nvarchar(100) NULL,
    [spt_birimpointer] int NULL,
    [spt_miktar] float NULL,
    [spt_birimfiyat] float NULL,
    [spt_isk1yuzde] float NULL,
    [spt_isk2yuzde] float NULL,
    [spt_isk3yuzde] float NULL,
    [spt_isk4yuzde] float NULL,
    [spt_isk5yuzde] float NULL,
    [spt_isk6yuzde] float NULL,
    [spt_isk1tutar] float NULL,
    [spt_isk2tutar] float NULL,
    [spt_isk3tutar] float NULL,
    [spt_isk4tutar] float NULL,
    [spt_isk5tutar] float NULL,
    [spt_isk6tutar] float NULL,
    [spt_tutar] float NULL,
    [spt_vergipointer] int NULL,
    [spt_dovizcinsi] int NULL,
    [spt_siprecno] int NULL,
    [spt_sipguid] uniqueidentifier NULL,
    [spt_aciklama] nvarchar(100) NULL,
    [spt_aciklama2] nvarchar(100) NULL,
    [spt_tableid] int NULL,
    [spt_fiyatlisteno] int NULL,
    [spt_tip] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SERINO_TANIMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SERINO_TANIMLARI] (
    [sn_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [sn_guid] uniqueidentifier NULL,
    [sn_createdate] datetime NULL,
    [sn_createuser] int NULL,
    [sn_lastupdate] datetime NULL,
    [sn_lastupuser] int NULL,
    [sn_serino] nvarchar(50) NULL,
    [sn_stokkodu] nvarchar(50) NULL,
    [sn_modelyili] int NULL,
    [sn_serinoformati] nvarchar(50) NULL,
    [sn_sirano] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SERINO_TURLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SERINO_TURLERI] (
    [snt_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [snt_guid] uniqueidentifier NULL,
    [snt_createdate] datetime NULL,
    [snt_createuser] int NULL,
    [snt_lastupdate] datetime NULL,
    [snt_lastupuser] int NULL,
    [snt_kategori] nvarchar(25) NULL,
    [snt_marka] nvarchar(25) NULL,
    [snt_model] nvarchar(25) NULL,
    [snt_sezon] nvarchar(25) NULL,
    [snt_format] nvarchar(50) NULL,
    [snt_isactive] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SHIPMENT]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SHIPMENT] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [OrderTrackingNo] nvarchar(50) NULL,
    [TrackingNo] nvarchar(50) NULL,
    [RequestId] uniqueidentifier NULL,
    [ReferenceNo] nvarchar(50) NULL,
    [SendDate] datetime2 NULL,
    [Receiver] nvarchar(200) NULL,
    [CargoAmount] decimal(28,8) NULL,
    [ReturnCargoAmount] decimal(28,8) NULL,
    [Sender] nvarchar(300) NULL,
    [State] int NULL,
    [StateText] nvarchar(100) NULL,
    [UpdateDate] datetime2 NULL,
    [DeliveryDescription] nvarchar(200) NULL,
    [DealerId] int NULL,
    [DeciWeight] decimal(28,8) NULL,
    [Quantity] int NULL,
    [TaxPrice] decimal(28,8) NULL,
    [ReturnTaxPrice] decimal(28,8) NULL,
    [GrandTotalPrice] decimal(28,8) NULL,
    [ReturnGrandTotalPrice] decimal(28,8) NULL,
    [TotalPrice] decimal(28,8) NULL,
    [ReturnTotalPrice] decimal(28,8) NULL,
    [DepartureBranchName] nvarchar(200) NULL,
    [ArrivalBranchName] nvarchar(200) NULL,
    [DeliveryPlannedDate] datetime2 NULL,
    [DeliveryPlannedDateStr] nvarchar(50) NULL,
    [TrackingUrl] nvarchar(500) NULL,
    [DeliveryToPoint] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SHIPMENTSTATUSHISTORY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SHIPMENTSTATUSHISTORY] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TrackingNo] nvarchar(50) NULL,
    [StatusDate] datetime2 NULL,
    [StatusDateStr] nvarchar(50) NULL,
    [StatusId] int NULL,
    [Status] nvarchar(100) NULL,
    [Description] nvarchar(300) NULL,
    [City] nvarchar(100) NULL,
    [District] nvarchar(100) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SHIPMENT_PRODUCT]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SHIPMENT_PRODUCT] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TrackingNo] nvarchar(50) NULL,
    [Count] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [Price] decimal(28,8) NULL,
    [StockCount] int NULL,
    [MinStockAmount] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAVA_BASVURAN_OGRENCILER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAVA_BASVURAN_OGRENCILER] (
    [ogr_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ogr_guid] uniqueidentifier NULL,
    [ogr_createdate] datetime NULL,
    [ogr_createuser] int NULL,
    [ogr_lastupdate] datetime NULL,
    [ogr_lastupuser] int NULL,
    [ogr_tcno] nvarchar(25) NULL,
    [ogr_tcnopaylasimi] bit NULL,
    [ogr_adi] nvarchar(250) NULL,
    [ogr_soyadi] nvarchar(250) NULL,
    [ogr_dogumtarihi] datetime NULL,
    [ogr_dogumtarihi1] nvarchar(max) NULL,
    [ogr_dogumyeri] nvarchar(max) NULL,
    [ogr_email] nvarchar(250) NULL,
    [ogr_ceptelefonu] nvarchar(25) NULL,
    [ogr_evtelefonu] nvarchar(25) NULL,
    [ogr_cinsiyet] int NULL,
    [ogr_carikod] nvarchar(100) NULL,
    [ogr_adres] nvarchar(250) NULL,
    [ogr_il] nvarchar(100) NULL,
    [ogr_ilce] nvarchar(100) NULL,
    [ogr_semt] nvarchar(25) NULL,
    [ogr_anneadi] nvarchar(150) NULL,
    [ogr_babaadi] nvarchar(150) NULL,
    [ogr_sorumluveliid] int NULL,
    [ogr_kangrubu] nvarchar(max) NULL,
    [ogr_finansalsorumlu] uniqueidentifier NULL,
    [ogr_ogrencivelisi] uniqueidentifier NULL,
    [ogr_ogrencifoto] nvarchar(max) NULL,
    [sinavdurumiksmi] bit NULL,
    [ogr_locationguid] uniqueidentifier NULL,
    [ogr_derslikguid] uniqueidentifier NULL,
    [ogr_seans] nvarchar(max) NULL,
    [ogr_sinavbasvurutipi] int NULL,
    [ogr_lgsyuzdelikdilim] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAVA_BASVURAN_OGRENCI_OKULSINIFDUZEYBILGILERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAVA_BASVURAN_OGRENCI_OKULSINIFDUZEYBILGILERI] (
    [guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [createdate] datetime NULL,
    [createuser] int NULL,
    [lastupdate] datetime NULL,
    [lastupuser] int NULL,
    [subekodu] nvarchar(100) NULL,
    [akademikyilkodu] nvarchar(100) NULL,
    [ogrenciguid] uniqueidentifier NULL,
    [okulduzeykodu] nvarchar(250) NULL,
    [sinifduzeykodu] nvarchar(250) NULL,
    [gelecegiokulid] int NULL,
    [ogrencimiz] bit NULL,
    [kayitnumarasi] int NULL,
    [sinifsubekodu] nvarchar(50) NULL,
    [tesvikliogrenci] bit NULL,
    [sinavtipi] nvarchar(100) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAVA_BASVURAN_VELI_BILGILERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAVA_BASVURAN_VELI_BILGILERI] (
    [veli_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [veli_guid] uniqueidentifier NULL,
    [veli_createdate] datetime NULL,
    [veli_createuser] int NULL,
    [veli_lastupdate] datetime NULL,
    [veli_lastupuser] int NULL,
    [veli_ogrenciguid] uniqueidentifier NULL,
    [veli_tcno] nvarchar(20) NULL,
    [veli_tcnopaylasimi] bit NULL,
    [veli_adi] nvarchar(250) NULL,
    [veli_soyadi] nvarchar(250) NULL,
    [veli_dogumtarihi] datetime NULL,
    [veli_email] nvarchar(250) NULL,
    [veli_ceptelefonu] nvarchar(25) NULL,
    [veli_yakinlik] nvarchar(50) NULL,
    [veli_meslek] nvarchar(50) NULL,
    [veli_evtelefonu] nvarchar(25) NULL,
    [veli_istelefonu] nvarchar(25) NULL,
    [veli_evadresi] nvarchar(1000) NULL,
    [veli_isadresi] nvarchar(1000) NULL,
    [veli_vefat] bit NULL,
    [veli_evadresi_il] nvarchar(250) NULL,
    [veli_evadresi_ilce] nvarchar(250) NULL,
    [veli_isadresi_il] nvarchar(250) NULL,
    [veli_isadresi_ilce] nvarchar(250) NULL,
    [veli_dogumyeri] nvarchar(250) NULL,
    [veli_medenidurum] nvarchar(250) NULL,
    [veli_adresogrenciyleayni] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAVTUR_TANIMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAVTUR_TANIMLARI] (
    [sinav_tur_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [sinav_tur_guid] uniqueidentifier NULL,
    [sinav_tur_createdate] datetime NULL,
    [sinav_tur_createuser] int NULL,
    [sinav_tur_lastupdate] datetime NULL,
    [sinav_tur_lastupuser] int NULL,
    [sinav_tur_adi] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAV_BASVURULARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAV_BASVURULARI] (
    [bas_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [bas_guid] uniqueidentifier NULL,
    [bas_createdate] datetime NULL,
    [bas_createuser] int NULL,
    [bas_lastupdate] datetime NULL,
    [bas_lastupuser] int NULL,
    [bas_sinavguid] uniqueidentifier NULL,
    [bas_ogrencino] nvarchar(25) NULL,
    [bas_tcno] nvarchar(25) NULL,
    [bas_ad] nvarchar(150) NULL,
    [bas_soyad] nvarchar(150) NULL,
    [bas_subekodu] nvarchar(15) NULL,
    [bas_kitapcikturu] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAV_BRANS_LISTESI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAV_BRANS_LISTESI] (
    [sbl_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [sbl_guid] uniqueidentifier NULL,
    [sbl_createdate] datetime NULL,
    [sbl_createuser] int NULL,
    [sbl_lastupdate] datetime NULL,
    [sbl_lastupuser] int NULL,
    [sbl_sinavguid] uniqueidentifier NULL,
    [sbl_bransguid] uniqueidentifier NULL,
    [sbl_simge] nvarchar(25) NULL,
    [sbl_sirano] int NULL,
    [sbl_sorusayisi] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAV_CEVAP_HAKLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAV_CEVAP_HAKLARI] (
    [sinav_hak_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [sinav_hak_sinavguid] uniqueidentifier NULL,
    [sinav_hak_dagilimanaguid] uniqueidentifier NULL,
    [sinav_hak_userid] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAV_COKLU_PUAN]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAV_COKLU_PUAN] (
    [puancok_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [puancok_guid] uniqueidentifier NULL,
    [puancok_sinavguid] uniqueidentifier NULL,
    [puancok_puanturguid] uniqueidentifier NULL,
    [puancok_ogrenciguid] uniqueidentifier NULL,
    [puancok_puan] float NULL,
    [puancok_genelsiralama] int NULL,
    [puancok_oturumguid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAV_DAGITIM_SINIFSUBESI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAV_DAGITIM_SINIFSUBESI] (
    [dag_snfsube_guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [dag_snfsube_sinavguid] uniqueidentifier NULL,
    [dag_snfsube_sinifsubeguid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAV_DERSLIK_SEANS_TANIMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAV_DERSLIK_SEANS_TANIMLARI] (
    [guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [createdate] datetime NULL,
    [createuser] int NULL,
    [lastupdate] datetime NULL,
    [lastupuser] int NULL,
    [subekodu] nvarchar(100) NULL,
    [akademikyilkodu] nvarchar(100) NULL,
    [derslikguid] uniqueidentifier NULL,
    [locationguid] uniqueidentifier NULL,
    [seans] datetime NULL,
    [sinavguid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAV_DERS_ILISKILERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAV_DERS_ILISKILERI] (
    [guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [createdate] datetime NULL,
    [createuser] int NULL,
    [lastupdate] datetime NULL,
    [lastupuser] int NULL,
    [subekodu] nvarchar(100) NULL,
    [akademikyilkodu] nvarchar(100) NULL,
    [dersadi] nvarchar(500) NULL,
    [derssorusayisi] int NULL,
    [sinavguid] uniqueidentifier NULL,
    [grupguid] uniqueidentifier NULL,
    [puanguid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAV_DERS_LISTESI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAV_DERS_LISTESI] (
    [sdl_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [sdl_guid] uniqueidentifier NULL,
    [sdl_createdate] datetime NULL,
    [sdl_createuser] int NULL,
    [sdl_lastupdate] datetime NULL,
    [sdl_lastupuser] int NULL,
    [sdl_oturumguid] uniqueidentifier NULL,
    [sdl_dersguid] uniqueidentifier NULL,
    [sdl_aciklama] nvarchar(50) NULL,
    [sdl_sirano] int NULL,
    [sdl_sorusayisi] int NULL,
    [sdl_httppath] nvarchar(500) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAV_GRUP_TANIMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAV_GRUP_TANIMLARI] (
    [guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [createdate] datetime NULL,
    [createuser] int NULL,
    [lastupdate] datetime NULL,
    [lastupuser] int NULL,
    [subekodu] nvarchar(100) NULL,
    [akademikyilkodu] nvarchar(100) NULL,
    [grupadi] nvarchar(500) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAV_KATILIMI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAV_KATILIMI] (
    [kat_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [kat_userid] int NULL,
    [kat_ogrenciguid] uniqueidentifier NULL,
    [kat_oturumguid] uniqueidentifier NULL,
    [kat_kitapcikturu] nvarchar(2) NULL,
    [kat_katildi] bit NULL,
    [kat_ilkharekettarihi] datetime NULL,
    [kat_sonharekettarihi] datetime NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAV_KITAPCIKLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAV_KITAPCIKLARI] (
    [sk_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [sk_guid] uniqueidentifier NULL,
    [sk_createdate] datetime NULL,
    [sk_createuser] int NULL,
    [sk_lastupdate] datetime NULL,
    [sk_lastupuser] int NULL,
    [sk_sinavguid] uniqueidentifier NULL,
    [sk_sirano] int NULL,
    [sk_kitapcikadi] nvarchar(2) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAV_LOCATION_DERSLIKLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAV_LOCATION_DERSLIKLERI] (
    [guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [createdate] datetime NULL,
    [createuser] int NULL,
    [lastupdate] datetime NULL,
    [lastupuser] int NULL,
    [subekodu] nvarchar(100) NULL,
    [akademikyilkodu] nvarchar(100) NULL,
    [derslik] nvarchar(500) NULL,
    [locationguid] uniqueidentifier NULL,
    [konteyjan] int NULL,
    [opsiyon] int NULL,
    [blokvekatbilgisi] nvarchar(1000) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAV_LOCATION_TANIMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAV_LOCATION_TANIMLARI] (
    [guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [createdate] datetime NULL,
    [createuser] int NULL,
    [lastupdate] datetime NULL,
    [lastupuser] int NULL,
    [subekodu] nvarchar(100) NULL,
    [akademikyilkodu] nvarchar(100) NULL,
    [location] nvarchar(500) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAV_OGRENCI_CEVAPLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAV_OGRENCI_CEVAPLARI] (
    [cvp_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [cvp_guid] uniqueidentifier NULL,
    [cvp_createdate] datetime NULL,
    [cvp_createuser] int NULL,
    [cvp_lastupdate] datetime NULL,
    [cvp_lastupuser] int NULL,
    [cvp_sinavguid] uniqueidentifier NULL,
    [cvp_ogrenciguid] uniqueidentifier NULL,
    [cvp_sblguid] uniqueidentifier NULL,
    [cvp_ogrencicevap] nvarchar(150) NULL,
    [cvp_dogruyanlis] nvarchar(150) NULL,
    [cvp_artieksi] nvarchar(150) NULL,
    [cvp_cvpmsguid] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAV_OGRENCI_NETLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAV_OGRENCI_NETLERI] (
    [net_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [net_guid] uniqueidentifier NULL,
    [net_createdate] datetime NULL,
    [net_createuser] int NULL,
    [net_lastupdate] datetime NULL,
    [net_lastupuser] int NULL,
    [net_sinavguid] uniqueidentifier NULL,
    [net_oturumguid] uniqueidentifier NULL,
    [net_ogrenciguid] uniqueidentifier NULL,
    [net_sblguid] uniqueidentifier NULL,
    [net_dogrusayisi] int NULL,
    [net_yanlissayisi] int NULL,
    [net_bossayisi] int NULL,
    [net_netsayisi] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAV_OKUMA]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAV_OKUMA] (
    [guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [createdate] datetime NULL,
    [createuser] int NULL,
    [lastupdate] datetime NULL,
    [lastupuser] int NULL,
    [subekodu] nvarchar(100) NULL,
    [akademikyilkodu] nvarchar(100) NULL,
    [sinavguid] uniqueidentifier NULL,
    [optiksonucu] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAV_OPTIK_OKUMA_DEGERLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAV_OPTIK_OKUMA_DEGERLERI] (
    [guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [createdate] datetime NULL,
    [createuser] int NULL,
    [lastupdate] datetime NULL,
    [lastupuser] int NULL,
    [subekodu] nvarchar(100) NULL,
    [akademikyilkodu] nvarchar(100) NULL,
    [sinavguid] uniqueidentifier NULL,
    [alanadi] nvarchar(500) NULL,
    [baslangic] int NULL,
    [uzunluk] int NULL,
    [optikadi] nvarchar(500) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAV_OTURUMBILGILERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAV_OTURUMBILGILERI] (
    [oturum_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [oturum_guid] uniqueidentifier NULL,
    [oturum_createdate] datetime NULL,
    [oturum_createuser] int NULL,
    [oturum_lastupdate] datetime NULL,
    [oturum_lastupuser] int NULL,
    [oturum_sinavguid] uniqueidentifier NULL,
    [oturum_no] int NULL,
    [oturum_adi] nvarchar(150) NULL,
    [oturum_aktif] bit NULL,
    [oturum_baslangictarihi] datetime NULL,
    [oturum_bitistarihi] datetime NULL,
    [oturum_onlinetarih] datetime NULL,
    [oturum_sureli] bit NULL,
    [oturum_dakika] int NULL,
    [oturum_optikguid] uniqueidentifier NULL,
    [oturum_optikhttppath] nvarchar(500) NULL,
    [oturum_secenekler] nvarchar(50) NULL,
    [oturum_seceneksayisi] int NULL,
    [oturum_kitapciklistesi] nvarchar(50) NULL,
    [oturum_kitapciksayisi] int NULL,
    [oturum_optik_form_baslik] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAV_PUANLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAV_PUANLARI] (
    [puan_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [puan_guid] uniqueidentifier NULL,
    [puan_createdate] datetime NULL,
    [puan_createuser] int NULL,
    [puan_lastupdate] datetime NULL,
    [puan_lastupuser] int NULL,
    [puan_sinavguid] uniqueidentifier NULL,
    [puan_ogrenciguid] uniqueidentifier NULL,
    [puan_puan] float NULL,
    [puan_genelsiralama] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAV_PUANTIP_ILISKILERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAV_PUANTIP_ILISKILERI] (
    [guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [createdate] datetime NULL,
    [createuser] int NULL,
    [lastupdate] datetime NULL,
    [lastupuser] int NULL,
    [subekodu] nvarchar(100) NULL,
    [akademikyilkodu] nvarchar(100) NULL,
    [sinavguid] uniqueidentifier NULL,
    [puanguid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAV_PUAN_HESAP_TANIMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAV_PUAN_HESAP_TANIMLARI] (
    [guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [createdate] datetime NULL,
    [createuser] int NULL,
    [lastupdate] datetime NULL,
    [lastupuser] int NULL,
    [subekodu] nvarchar(100) NULL,
    [akademikyilkodu] nvarchar(100) NULL,
    [grupkodu] uniqueidentifier NULL,
    [puankodu] uniqueidentifier NULL,
    [grupyuzdesi] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAV_PUAN_TANIMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAV_PUAN_TANIMLARI] (
    [guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [createdate] datetime NULL,
    [createuser] int NULL,
    [lastupdate] datetime NULL,
    [lastupuser] int NULL,
    [subekodu] nvarchar(100) NULL,
    [akademikyilkodu] nvarchar(100) NULL,
    [puanadi] nvarchar(500) NULL,
    [maxdeger] float NULL,
    [mindeger] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAV_SINIF_ILISKILERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAV_SINIF_ILISKILERI] (
    [guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [createdate] datetime NULL,
    [createuser] int NULL,
    [lastupdate] datetime NULL,
    [lastupuser] int NULL,
    [subekodu] nvarchar(100) NULL,
    [akademikyilkodu] nvarchar(100) NULL,
    [sinavguid] uniqueidentifier NULL,
    [sinifkodu] nvarchar(100) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAV_SORU_KAZANIMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAV_SORU_KAZANIMLARI] (
    [guid] uniqueidentifier NULL,
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [createdate] datetime NULL,
    [createuser] int NULL,
    [lastupdate] datetime NULL,
    [lastupuser] int NULL,
    [derskodu] nvarchar(500) NULL,
    [unitekodu] nvarchar(500) NULL,
    [konukodu] nvarchar(500) NULL,
    [altkonukodu] nvarchar(500) NULL,
    [kazanimkodu] nvarchar(500) NULL,
    [soruno] int NULL,
    [subekodu] nvarchar(500) NULL,
    [akademikyilkodu] nvarchar(500) NULL,
    [sinavguid] uniqueidentifier NULL,
    [dersguid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAV_SUBE_ILISKILERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAV_SUBE_ILISKILERI] (
    [guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [createdate] datetime NULL,
    [createuser] int NULL,
    [lastupdate] datetime NULL,
    [lastupuser] int NULL,
    [subekodu] nvarchar(100) NULL,
    [akademikyilkodu] nvarchar(100) NULL,
    [sinavguid] uniqueidentifier NULL,
    [sinavsubekodu] nvarchar(100) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAV_TANIMI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAV_TANIMI] (
    [snv_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [snv_guid] uniqueidentifier NULL,
    [snv_createdate] datetime NULL,
    [snv_createuser] int NULL,
    [snv_lastupdate] datetime NULL,
    [snv_lastupuser] int NULL,
    [snv_subekodu] nvarchar(150) NULL,
    [snv_akademikyil] nvarchar(150) NULL,
    [snv_tarih] datetime NULL,
    [snv_adi] nvarchar(150) NULL,
    [snv_bolensayisi] int NULL,
    [snv_puanguid] uniqueidentifier NULL,
    [snv_tipguid] uniqueidentifier NULL,
    [snv_online] bit NULL,
    [snv_turu] int NULL,
    [snv_formtipi] int NULL,
    [snv_seceneksayisi] int NULL,
    [snv_secenekleri] nvarchar(100) NULL,
    [snv_degerlendirildi] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAV_TANIMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAV_TANIMLARI] (
    [guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [createdate] datetime NULL,
    [createuser] int NULL,
    [lastupdate] datetime NULL,
    [lastupuser] int NULL,
    [subekodu] nvarchar(100) NULL,
    [akademikyilkodu] nvarchar(100) NULL,
    [sinavadi] nvarchar(500) NULL,
    [puanguid] uniqueidentifier NULL,
    [misafirkatilimolacakmi] bit NULL,
    [bursluluksinavimi] bit NULL,
    [kilitlimi] bit NULL,
    [aktifmi] bit NULL,
    [sinavtarihi] datetime NULL,
    [oturumsayisi] int NULL,
    [cevapsiksayisi] int NULL,
    [bolensayisi] int NULL,
    [kopyalanabilirmi] bit NULL,
    [sinavbagimlimi] bit NULL,
    [sinavsonucdurumguid] uniqueidentifier NULL,
    [kitapcikturuguid] uniqueidentifier NULL,
    [okulkodu] nvarchar(500) NULL,
    [sinifkodu] nvarchar(500) NULL,
    [okulsinifsubekodu] nvarchar(500) NULL,
    [sinavbasvurutipi] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINAV_TIPLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINAV_TIPLERI] (
    [guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [createdate] datetime NULL,
    [createuser] int NULL,
    [lastupdate] datetime NULL,
    [lastupuser] int NULL,
    [subekodu] nvarchar(100) NULL,
    [akademikyilkodu] nvarchar(100) NULL,
    [tipadi] nvarchar(500) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINIFLAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINIFLAR] (
    [snf_guid] uniqueidentifier NULL,
    [snf_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [snf_createdate] datetime NULL,
    [snf_createuser] int NULL,
    [snf_lastupdate] datetime NULL,
    [snf_lastupuser] int NULL,
    [snf_kodu] nvarchar(max) NULL,
    [snf_adi] nvarchar(max) NULL,
    [snf_sirano] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINIFSUBE_TANITIM_KARTI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINIFSUBE_TANITIM_KARTI] (
    [sinifsube_guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [sinifsube_subekodu] nvarchar(max) NULL,
    [sinifsube_akademikyil] nvarchar(max) NULL,
    [sinifsube_okulduzeyi] nvarchar(max) NULL,
    [sinifsube_sinifduzeyi] nvarchar(max) NULL,
    [sinifsube_diskaynak_kodu] nvarchar(max) NULL,
    [sinifsube_kodu] nvarchar(max) NULL,
    [sinifsube_adi] nvarchar(max) NULL,
    [sinifsube_tipi] nvarchar(max) NULL,
    [sinifsube_kapasite] nvarchar(max) NULL,
    [sinifsube_snfogr] nvarchar(max) NULL,
    [sinifsube_ek_snfogr] nvarchar(max) NULL,
    [sinifsube_danisman] nvarchar(max) NULL,
    [sinifsube_reh_ogr] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINIF_DERS_ILISKILERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINIF_DERS_ILISKILERI] (
    [snfders_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [snfders_guid] uniqueidentifier NULL,
    [snfders_createdate] datetime NULL,
    [snfders_createuser] int NULL,
    [snfders_lastupdate] datetime NULL,
    [snfders_lastupuser] int NULL,
    [snfders_akademikyil] nvarchar(max) NULL,
    [snfders_sube] nvarchar(max) NULL,
    [snfders_bransguid] uniqueidentifier NULL,
    [snfders_okulduzeyiguid] uniqueidentifier NULL,
    [snfders_sinifduzeyiguid] uniqueidentifier NULL,
    [snfders_dersguid] uniqueidentifier NULL,
    [snfders_kodu] nvarchar(max) NULL,
    [snfders_diskaynakkodu] nvarchar(max) NULL,
    [snfders_ongorulenhaftaderssayisi] float NULL,
    [snfders_dershaftasi] float NULL,
    [snfders_alanguid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINIF_OKUL_DUZEYLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINIF_OKUL_DUZEYLERI] (
    [sod_guid] uniqueidentifier NULL,
    [sod_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [sod_createdate] datetime NULL,
    [sod_createuser] int NULL,
    [sod_lastupdate] datetime NULL,
    [sod_lastupuser] int NULL,
    [sod_akademikyil] nvarchar(max) NULL,
    [sod_sube] nvarchar(max) NULL,
    [sod_sinifguid] uniqueidentifier NULL,
    [sod_okulguid] uniqueidentifier NULL,
    [sod_kontejyan] int NULL,
    [sod_sinifsubesayisi] int NULL,
    [sod_alanvarmi] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SINIIF_SUBELERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SINIIF_SUBELERI] (
    [snfsube_guid] uniqueidentifier NULL,
    [snfsube_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [snfsube_createdate] datetime NULL,
    [snfsube_createuser] int NULL,
    [snfsube_lastupdate] datetime NULL,
    [snfsube_lastupuser] int NULL,
    [snfsube_akademikyil] nvarchar(max) NULL,
    [snfsube_sube] nvarchar(max) NULL,
    [snfsube_okulduzeyguid] uniqueidentifier NULL,
    [snfsube_sinifduzeyguid] uniqueidentifier NULL,
    [snfsube_kontejyan] int NULL,
    [snfsube_sanalsinifmi] bit NULL,
    [snfsube_kodu] nvarchar(max) NULL,
    [snfsube_adi] nvarchar(max) NULL,
    [snfsube_sirano] int NULL,
    [snfsube_alanguid] uniqueidentifier NULL,
    [snfsube_bransguid] uniqueidentifier NULL,
    [snfsube_dersguid] uniqueidentifier NULL,
    [snfsube_subeguid] uniqueidentifier NULL,
    [snfsube_diskaynakkodu] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SIPARISPLANLAMA]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SIPARISPLANLAMA] (
    [Recno] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Takipno] int NULL,
    [Sira] int NULL,
    [Seri] nvarchar(25) NULL,
    [Toplamasırası] int NULL,
    [Toplamauserno] int NULL,
    [Siparişmiktarı] float NULL,
    [Planlananmiktar] float NULL,
    [Depo] int NULL,
    [Sondurum] int NULL,
    [Tarih] datetime NULL,
    [Karsisiparistipi] int NULL,
    [siparistipi] int NULL,
    [sipuid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SIPARIS_DETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SIPARIS_DETAY] (
    [dty_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [dty_guid] uniqueidentifier NULL,
    [dty_evrakguid] uniqueidentifier NULL,
    [dty_satirno] int NULL,
    [dty_createdate] datetime NULL,
    [dty_createuser] int NULL,
    [dty_lastupdate] datetime NULL,
    [dty_lastupuser] int NULL,
    [dty_stokkodu] nvarchar(25) NULL,
    [dty_miktar] float NULL,
    [dty_teslimmiktar] float NULL,
    [dty_sthguid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SIPARIS_EVRAK]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SIPARIS_EVRAK] (
    [ord_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ord_guid] uniqueidentifier NULL,
    [ord_satirno] int NULL,
    [ord_createdate] datetime NULL,
    [ord_createuser] int NULL,
    [ord_lastupdate] datetime NULL,
    [ord_lastupuser] int NULL,
    [ord_evrakseri] nvarchar(20) NULL,
    [ord_evraksira] int NULL,
    [ord_evraktarihi] datetime NULL,
    [ord_belgeno] nvarchar(50) NULL,
    [ord_belgetarihi] datetime NULL,
    [ord_carikod] nvarchar(25) NULL,
    [ord_depono] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_STOKBILGILERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_STOKBILGILERI] (
    [stokbilgileri_guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [olusturmatarihi] datetime NULL,
    [EntegrasyonTipi] nvarchar(50) NULL,
    [Sorgu] nvarchar(max) NULL,
    [StokAramaTipi] nvarchar(50) NULL,
    [IlkKod] nvarchar(max) NULL,
    [SonKod] nvarchar(max) NULL,
    [KodYapisi] nvarchar(max) NULL,
    [Liste] nvarchar(max) NULL,
    [SerbestMi] bit NULL,
    [SerbestSorgu] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_STOKLAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_STOKLAR] (
    [reel_sto_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [reel_sto_kod] nvarchar(200) NULL,
    [reel_sto_detay_takip] int NULL,
    [reel_sto_SKT_fl] bit NULL,
    [reel_sto_renk_fl] bit NULL,
    [reel_sto_beden_fl] bit NULL,
    [reel_sto_renk_kodu] nvarchar(50) NULL,
    [reel_sto_beden_kodu] nvarchar(50) NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [PaletliToplama] bit NULL,
    [ParcaliToplama] bit NULL,
    [Blokaj] bit NULL,
    [reel_sto_RafOmru] int NULL,
    [reel_sto_Max_RafOmru] int NULL,
    [reel_sto_Raf_Max_Stok] int NULL,
    [reel_sto_Raf_Min_Stok] int NULL,
    [IsActive] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SUBELER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SUBELER] (
    [sube_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [sube_guid] uniqueidentifier NULL,
    [sube_createdate] datetime NULL,
    [sube_createuser] int NULL,
    [sube_lastupdate] datetime NULL,
    [sube_lastupuser] int NULL,
    [sube_kod] nvarchar(max) NULL,
    [sube_adi] nvarchar(max) NULL,
    [sube_adres] nvarchar(max) NULL,
    [sube_il] nvarchar(max) NULL,
    [sube_ilce] nvarchar(max) NULL,
    [sube_sorumlulukmerkezi] nvarchar(max) NULL,
    [sube_sirano] int NULL,
    [sube_okulguid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SUBE_DERS_ILISKI_KARTI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SUBE_DERS_ILISKI_KARTI] (
    [subeders_guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [subeders_subekodu] nvarchar(max) NULL,
    [subeders_akademikyil] nvarchar(max) NULL,
    [subeders_okulduzeyi] nvarchar(max) NULL,
    [subeders_sinifduzeyi] nvarchar(max) NULL,
    [subeders_sube_kodu] nvarchar(max) NULL,
    [subeders_sube_adi] nvarchar(max) NULL,
    [subeders_ders_kodu] nvarchar(max) NULL,
    [subeders_ders_adi] nvarchar(max) NULL,
    [subeders_sys_kodu] nvarchar(max) NULL,
    [subeders_sys_adi] nvarchar(max) NULL,
    [subeders_ogr_adi] nvarchar(max) NULL,
    [subeders_ogr_kodu] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SUBE_OGRETMENLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SUBE_OGRETMENLERI] (
    [sube_ogretmen_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [sube_ogretmen_guid] uniqueidentifier NULL,
    [sube_ogretmen_createdate] datetime NULL,
    [sube_ogretmen_createuser] int NULL,
    [sube_ogretmen_lastupdate] datetime NULL,
    [sube_ogretmen_lastupuser] int NULL,
    [sube_ogretmen_haftalik_ders_saati] float NULL,
    [sube_ogretmen_ders_guid] uniqueidentifier NULL,
    [sube_ogretmen_ogretmen_guid] uniqueidentifier NULL,
    [sube_ogretmen_sube_guid] uniqueidentifier NULL,
    [sube_ogretmen_sorumlumu] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SUBE_OKUL_DUZEY_ILISKISI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SUBE_OKUL_DUZEY_ILISKISI] (
    [iliski_guid] uniqueidentifier NULL,
    [iliski_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [iliski_createdate] datetime NULL,
    [iliski_createuser] int NULL,
    [iliski_lastupdate] datetime NULL,
    [iliski_lastupuser] int NULL,
    [iliski_sube] nvarchar(max) NULL,
    [iliski_okulduzeyguid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SUREC_GOREV_TANIMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SUREC_GOREV_TANIMLARI] (
    [sg_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [sg_guid] uniqueidentifier NULL,
    [sg_createdate] datetime NULL,
    [sg_createuser] int NULL,
    [sg_lastupdate] datetime NULL,
    [sg_lastupuser] int NULL,
    [sg_sureckodu] nvarchar(max) NULL,
    [sg_surecno] int NULL,
    [sg_usertype] int NULL,
    [sg_userinfo] nvarchar(max) NULL,
    [sg_aciklama] nvarchar(max) NULL,
    [sg_platform] int NULL,
    [sg_viewname] nvarchar(max) NULL,
    [sg_surecadi] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_TAHSILAT_ESLEME]', N'U') IS NULL CREATE TABLE [dbo].[REEL_TAHSILAT_ESLEME] (
    [te_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [te_createdate] datetime NULL,
    [te_createuser] int NULL,
    [te_lastupdate] datetime NULL,
    [te_lastupuser] int NULL,
    [te_ChKodu] nvarchar(100) NULL,
    [te_Borc_uid] uniqueidentifier NULL,
    [te_BorcTutar] float NULL,
    [te_Alc_uid] uniqueidentifier NULL,
    [te_AlacakTutar] float NULL,
    [KalanTutar] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_TOPLAMADETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_TOPLAMADETAY] (
    [recno] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [takipno] int NULL,
    [stokkodu] nvarchar(25) NULL,
    [toplanmasigereken] float NULL,
    [toplanan] float NULL,
    [birimno] int NULL,
    [siparistipi] int NULL,
    [createuser] int NULL,
    [createdate] datetime NULL,
    [lastuser] int NULL,
    [lastdate] datetime NULL,
    [lokasyon] nvarchar(50) NULL,
    [sepet] nvarchar(50) NULL,
    [kutulanan] float NULL,
    [parti] nvarchar(25) NULL,
    [lot] int NULL,
    [renk] int NULL,
    [beden] int NULL,
    [paket] nvarchar(50) NULL,
    [kutu] nvarchar(50) NULL,
    [serino] nvarchar(50) NULL,
    [proje] nvarchar(50) NULL,
    [palet] nvarchar(50) NULL,
    [sipuid] uniqueidentifier NULL,
    [sthuid] uniqueidentifier NULL,
    [ToplamaBirimNo] int NULL,
    [MikroVehiclePlanningDetailId] int NULL,
    [Blokaj] bit NULL,
    [kapatildi] bit NULL,
    [kapatmasebebi] nvarchar(250) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_TOPLAMADETAY_IPTAL]', N'U') IS NULL CREATE TABLE [dbo].[REEL_TOPLAMADETAY_IPTAL] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [takipno] int NULL,
    [stokkodu] nvarchar(25) NULL,
    [miktar] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_TOPLAMA_KONTROL]', N'U') IS NULL CREATE TABLE [dbo].[REEL_TOPLAMA_KONTROL] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [PaletBarkodu] nvarchar(250) NULL,
    [Stokkodu] nvarchar(250) NULL,
    [Miktar] float NULL,
    [TeslimMiktar] float NULL,
    [BirimNo] int NULL,
    [Paketkodu] nvarchar(250) NULL,
    [ToplamaTakipNo] int NULL,
    [MikroVehiclePlanningId] int NULL,
    [PaletDetayId] int NULL,
    [Kontrol] bit NULL,
    [Kapatildi] bit NULL,
    [KapatmaSebebi] nvarchar(250) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_TOPLANANSIPARISLER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_TOPLANANSIPARISLER] (
    [recno] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [takipno] int NULL,
    [sipseri] nvarchar(25) NULL,
    [sipsira] int NULL,
    [siparistipi] int NULL,
    [userno] int NULL,
    [toplamaemriverenuserno] int NULL,
    [lastuser] int NULL,
    [lastdate] datetime NULL,
    [baslangictarihi] datetime NULL,
    [durum] int NULL,
    [carikod] nvarchar(25) NULL,
    [aciklama] nvarchar(150) NULL,
    [toplamaNoktasi] nvarchar(150) NULL,
    [kapatildi] bit NULL,
    [kapatmasebebi] nvarchar(250) NULL,
    [depo] int NULL,
    [toplamatipi] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_TOPLUFATURAKAPAMA]', N'U') IS NULL CREATE TABLE [dbo].[REEL_TOPLUFATURAKAPAMA] (
    [tfk_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [tfk_guid] uniqueidentifier NULL,
    [tfk_createdate] datetime NULL,
    [tfk_createuser] int NULL,
    [tfk_lastupdate] datetime NULL,
    [tfk_lastupuser] int NULL,
    [tfk_tarih] datetime NULL,
    [tfk_no] int NULL,
    [tfk_bankakodu] nvarchar(50) NULL,
    [tfk_evrakseri] nvarchar(50) NULL,
    [tfk_evraksira] int NULL,
    [tfk_srmmerkezi] nvarchar(150) NULL,
    [tfk_projekodu] nvarchar(150) NULL,
    [tfk_odeme] float NULL,
    [tfk_tahsil] float NULL,
    [tfk_mahsup] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_TOPLUFATURAKAPAMA_DETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_TOPLUFATURAKAPAMA_DETAY] (
    [tfkdty_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [tfkdty_guid] uniqueidentifier NULL,
    [tfkdty_tfkguid] uniqueidentifier NULL,
    [tfkdty_satirno] int NULL,
    [tfkdty_carikod] nvarchar(50) NULL,
    [tfkdty_belgeno] nvarchar(50) NULL,
    [tfkdty_tarih] datetime NULL,
    [tfkdty_tutar] float NULL,
    [tfkdty_bulundu] bit NULL,
    [tfkdty_islemtipi] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_TOPLUFATURAKAPAMA_ESLEME]', N'U') IS NULL CREATE TABLE [dbo].[REEL_TOPLUFATURAKAPAMA_ESLEME] (
    [tfkes_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [tfkes_guid] uniqueidentifier NULL,
    [tfkes_tfkdtyguid] uniqueidentifier NULL,
    [tfkes_chkguid] uniqueidentifier NULL,
    [tfkes_tutar] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_TOPLUFATURAKAPAMA_SILINENESLEMELER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_TOPLUFATURAKAPAMA_SILINENESLEMELER] (
    [tfksil_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [tfksil_guid] uniqueidentifier NULL,
    [tfksil_tfkdtyguid] uniqueidentifier NULL,
    [tfksil_chkguid] uniqueidentifier NULL,
    [tfksil_tip] int NULL,
    [tfksil_carikod] nvarchar(50) NULL,
    [tfksil_chaborcguid] uniqueidentifier NULL,
    [tfksil_chaborcvade] datetime NULL,
    [tfksil_chaalacakguid] uniqueidentifier NULL,
    [tfksil_chaalcakvade] datetime NULL,
    [tfksil_tutar] float NULL
);

IF OBJECT_ID(N'[dbo].[REEL_TRENDYOLBATCH]', N'U') IS NULL CREATE TABLE [dbo].[REEL_TRENDYOLBATCH] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [batch] nvarchar(500) NULL,
    [Durumu] nvarchar(500) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_TRENDYOLMUHASEBE]', N'U') IS NULL CREATE TABLE [dbo].[REEL_TRENDYOLMUHASEBE] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [faturano] nvarchar(500) NULL,
    [islemtarihi] datetime NULL,
    [islem] nvarchar(500) NULL,
    [aciklama] nvarchar(500) NULL,
    [tutar] float NULL,
    [saticiid] nvarchar(500) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_TRENDYOL_IADESIPARISLER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_TRENDYOL_IADESIPARISLER] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [createdate] datetime NULL,
    [orderno] nvarchar(500) NULL,
    [ordernoDate] datetime NULL,
    [claimsDate] datetime NULL,
    [customerFirstName] nvarchar(500) NULL,
    [customerLastName] nvarchar(500) NULL,
    [cargoTrackingNumber] nvarchar(500) NULL,
    [cargoTrackingLink] nvarchar(500) NULL,
    [cargoSenderNumber] nvarchar(500) NULL,
    [cargoProviderName] nvarchar(500) NULL,
    [orderShipmentPackageId] nvarchar(500) NULL,
    [lineId] nvarchar(500) NULL,
    [barcode] nvarchar(500) NULL,
    [merchantSku] nvarchar(500) NULL,
    [price] float NULL,
    [vatBaseAmount] int NULL,
    [IadeSebebi] nvarchar(500) NULL,
    [IadeNotu] nvarchar(500) NULL,
    [IadeDurumu] nvarchar(500) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_TRENDYOL_IPTALSIPARISLER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_TRENDYOL_IPTALSIPARISLER] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [orderno] nvarchar(500) NULL,
    [lineId] nvarchar(500) NULL,
    [orderId] nvarchar(500) NULL,
    [CustomerName] nvarchar(500) NULL,
    [CargoTrackingNumber] nvarchar(500) NULL,
    [CancelDate] datetime NULL,
    [OrderDate] datetime NULL,
    [createdate] datetime NULL
);

IF OBJECT_ID(N'[dbo].[REEL_TUZLA_ENTEGRASYON]', N'U') IS NULL CREATE TABLE [dbo].[REEL_TUZLA_ENTEGRASYON] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [PlanId] int NULL,
    [OrjinalPlanId] int NULL,
    [Durumu] nvarchar(max) NULL,
    [PaletSayısı] int NULL,
    [Ek] bit NULL,
    [Sonuc] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_TUZLA_ENTEGRASYON_DETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_TUZLA_ENTEGRASYON_DETAY] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [PlanId] int NULL,
    [OrjinalPlanId] int NULL,
    [CariKod] nvarchar(50) NULL,
    [AdresNo] int NULL,
    [PaletSayısı] int NULL,
    [EntegrasyonId] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_TUZLA_ENTEGRASYON_PLAN_DETAY]', N'U') IS NULL CREATE TABLE [dbo].[REEL_TUZLA_ENTEGRASYON_PLAN_DETAY] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [KayitId] int NULL,
    [ReelPlanId] int NULL,
    [reelPaletNo] nvarchar(250) NULL,
    [urunKodu] nvarchar(250) NULL,
    [urunAdi] nvarchar(250) NULL,
    [bolge] nvarchar(250) NULL,
    [miktar] int NULL,
    [sevkTarihi] datetime2 NULL,
    [siparisNo] nvarchar(250) NULL,
    [sasNo] nvarchar(250) NULL,
    [teslimatNo] nvarchar(250) NULL,
    [sevkNo] nvarchar(250) NULL,
    [seferNo] nvarchar(250) NULL,
    [irsaliyeNo] nvarchar(250) NULL,
    [hareketDurumu] nvarchar(250) NULL,
    [teslimTarihi] datetime2 NULL,
    [teslimatNotu] nvarchar(250) NULL,
    [hasarliMiktar] int NULL,
    [eksikMiktar] int NULL,
    [fazlaMiktar] int NULL,
    [plaka] nvarchar(250) NULL,
    [surucu] nvarchar(250) NULL,
    [surucutel] nvarchar(250) NULL,
    [projeNo] nvarchar(250) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_TUZLA_ENTEGRASYON_PLAN_DETAY_LOG]', N'U') IS NULL CREATE TABLE [dbo].[REEL_TUZLA_ENTEGRASYON_PLAN_DETAY_LOG] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [KayitId] int NULL,
    [ReelPlanId] int NULL,
    [reelPaletNo] nvarchar(250) NULL,
    [urunKodu] nvarchar(250) NULL,
    [urunAdi] nvarchar(250) NULL,
    [bolge] nvarchar(250) NULL,
    [miktar] int NULL,
    [sevkTarihi] datetime2 NULL,
    [siparisNo] nvarchar(250) NULL,
    [sasNo] nvarchar(250) NULL,
    [teslimatNo] nvarchar(250) NULL,
    [sevkNo] nvarchar(250) NULL,
    [seferNo] nvarchar(250) NULL,
    [irsaliyeNo] nvarchar(250) NULL,
    [hareketDurumu] nvarchar(250) NULL,
    [teslimTarihi] datetime2 NULL,
    [teslimatNotu] nvarchar(250) NULL,
    [hasarliMiktar] int NULL,
    [eksikMiktar] int NULL,
    [fazlaMiktar] int NULL,
    [plaka] nvarchar(250) NULL,
    [surucu] nvarchar(250) NULL,
    [surucutel] nvarchar(250) NULL,
    [projeNo] nvarchar(250) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_UNITELER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_UNITELER] (
    [unite_guid] uniqueidentifier NULL,
    [unite_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [unite_createdate] datetime NULL,
    [unite_createuser] int NULL,
    [unite_lastupdate] datetime NULL,
    [unite_lastupuser] int NULL,
    [unite_akademikyil] nvarchar(max) NULL,
    [unite_kodu] nvarchar(max) NULL,
    [unite_adi] nvarchar(max) NULL,
    [unite_sinifduzeyi_guid] uniqueidentifier NULL,
    [unite_ders_guid] uniqueidentifier NULL,
    [unite_sirano] int NULL,
    [unite_brans_guid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_UNITE_TANIMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_UNITE_TANIMLARI] (
    [unite_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [unite_guid] uniqueidentifier NULL,
    [unite_createdate] datetime NULL,
    [unite_createuser] int NULL,
    [unite_lastupdate] datetime NULL,
    [unite_lastupuser] int NULL,
    [unite_adi] nvarchar(150) NULL,
    [unite_bransguid] uniqueidentifier NULL,
    [unite_pasif] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_UNITE_TANITIM_KARTI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_UNITE_TANITIM_KARTI] (
    [unite_guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [unite_subekodu] nvarchar(max) NULL,
    [unite_akademikyil] nvarchar(max) NULL,
    [unite_okulduzeykodu] nvarchar(max) NULL,
    [unite_sinifduzeykodu] nvarchar(max) NULL,
    [unite_sinifsubekodu] nvarchar(max) NULL,
    [unite_derskodu] nvarchar(max) NULL,
    [unite_sira] nvarchar(max) NULL,
    [unite_kodu] nvarchar(max) NULL,
    [unite_adi] nvarchar(max) NULL,
    [unite_bitim_suresi] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_UPLOAD_TABLE]', N'U') IS NULL CREATE TABLE [dbo].[REEL_UPLOAD_TABLE] (
    [upload_guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [upload_eskiadi] nvarchar(max) NULL,
    [upload_yeniadi] nvarchar(max) NULL,
    [upload_dosyayolu] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_URETICI_STOK_MAGAZALARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_URETICI_STOK_MAGAZALARI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [UreticiKodu] nvarchar(250) NULL,
    [UreticiAdi] nvarchar(250) NULL,
    [StokKodu] nvarchar(250) NULL,
    [StokAdi] nvarchar(250) NULL,
    [MagazaKodu] nvarchar(250) NULL,
    [MagazaAdi] nvarchar(250) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_URUN_KATEGORI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_URUN_KATEGORI] (
    [UrunKategoriId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Kategori] nvarchar(250) NULL,
    [Urun] nvarchar(250) NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_VELI_BILGILERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_VELI_BILGILERI] (
    [veli_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [veli_guid] uniqueidentifier NULL,
    [veli_createdate] datetime NULL,
    [veli_createuser] int NULL,
    [veli_lastupdate] datetime NULL,
    [veli_lastupuser] int NULL,
    [veli_ogrenciguid] uniqueidentifier NULL,
    [veli_tcno] nvarchar(20) NULL,
    [veli_tcnopaylasimi] bit NULL,
    [veli_adi] nvarchar(250) NULL,
    [veli_soyadi] nvarchar(250) NULL,
    [veli_dogumtarihi] datetime NULL,
    [veli_email] nvarchar(250) NULL,
    [veli_ceptelefonu] nvarchar(25) NULL,
    [veli_yakinlik] nvarchar(50) NULL,
    [veli_meslek] nvarchar(50) NULL,
    [veli_evtelefonu] nvarchar(25) NULL,
    [veli_istelefonu] nvarchar(25) NULL,
    [veli_evadresi] nvarchar(1000) NULL,
    [veli_isadresi] nvarchar(1000) NULL,
    [veli_vefat] bit NULL,
    [veli_evadresi_il] nvarchar(250) NULL,
    [veli_evadresi_ilce] nvarchar(250) NULL,
    [veli_isadresi_il] nvarchar(250) NULL,
    [veli_isadresi_ilce] nvarchar(250) NULL,
    [veli_dogumyeri] nvarchar(250) NULL,
    [veli_medenidurum] nvarchar(250) NULL,
    [veli_adresogrenciyleayni] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_VERILEN_ODEVLER]', N'U') IS NULL CREATE TABLE [dbo].[REEL_VERILEN_ODEVLER] (
    [odev_guid] uniqueidentifier NULL,
    [odev_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [odev_createdate] datetime NULL,
    [odev_createuser] int NULL,
    [odev_lastupdate] datetime NULL,
    [odev_lastupuser] int NULL,
    [odev_subekodu] nvarchar(max) NULL,
    [odev_akademikyil] nvarchar(max) NULL,
    [odev_kaynakadi] nvarchar(max) NULL,
    [odev_Kaynakdagitimozetguid] uniqueidentifier NULL,
    [odev_Kaynakdetayguid] uniqueidentifier NULL,
    [odev_bransguid] uniqueidentifier NULL,
    [odev_dersguid] uniqueidentifier NULL,
    [odev_okulduzeyguid] uniqueidentifier NULL,
    [odev_sinifduzeyguid] uniqueidentifier NULL,
    [odev_sinifsubeguid] uniqueidentifier NULL,
    [odev_ogretmenguid] uniqueidentifier NULL,
    [odev_toplamsorusayisi] int NULL,
    [odev_sayfabaslangic] int NULL,
    [odev_sayfabitis] int NULL,
    [odev_testno] nvarchar(100) NULL,
    [odev_kontroledilmedi] bit NULL,
    [odev_kontroltarihi] datetime NULL,
    [odev_aciklama] nvarchar(max) NULL,
    [odev_teslimtarihi] datetime NULL,
    [odev_iptal] bit NULL,
    [odev_tarih_durumu] bit NULL,
    [odev_bolum_no] nvarchar(100) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_VERILEN_ODEVLER_KONTROLU]', N'U') IS NULL CREATE TABLE [dbo].[REEL_VERILEN_ODEVLER_KONTROLU] (
    [odev_kontrolu_guid] uniqueidentifier NULL,
    [odev_kontrolu_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [odev_kontrolu_createdate] datetime NULL,
    [odev_kontrolu_createuser] int NULL,
    [odev_kontrolu_lastupdate] datetime NULL,
    [odev_kontrolu_lastupuser] int NULL,
    [odev_kontrol_subekodu] nvarchar(max) NULL,
    [odev_kontrol_akademikyil] nvarchar(max) NULL,
    [odev_kontrolu_odevguid] uniqueidentifier NULL,
    [odev_kontrolu_ogrenciguid] uniqueidentifier NULL,
    [odev_kontrolu_durum] int NULL,
    [odev_kontrolu_teslimtarihi] datetime NULL,
    [odev_kontrol_aciklama] nvarchar(max) NULL,
    [odev_kontrolu_sinifsubeguid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_VERILEN_ODEVLER_TABLOSU_OGRENCI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_VERILEN_ODEVLER_TABLOSU_OGRENCI] (
    [guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [odev_sube_kodu] nvarchar(max) NULL,
    [odev_akademikyil] nvarchar(max) NULL,
    [odev_okulduzeykodu] nvarchar(max) NULL,
    [odev_sinifduzeykodu] nvarchar(max) NULL,
    [odev_sinifsubekodu] nvarchar(max) NULL,
    [odev_sinifogrkodu] nvarchar(max) NULL,
    [odev_derskodu] nvarchar(max) NULL,
    [odev_kaynakkodu] nvarchar(max) NULL,
    [odev_kaynaktest] nvarchar(max) NULL,
    [odev_kaynaksorusayisi] nvarchar(max) NULL,
    [odev_kaynaksayfaaraligi] nvarchar(max) NULL,
    [odev_okundu] bit NULL,
    [odev_silindi] bit NULL,
    [odev_teslim_tarihi] datetime NULL,
    [odev_verilis_tarihi] datetime NULL
);

IF OBJECT_ID(N'[dbo].[REEL_VERILEN_ODEVLER_TABLOSU_OGRETMEN]', N'U') IS NULL CREATE TABLE [dbo].[REEL_VERILEN_ODEVLER_TABLOSU_OGRETMEN] (
    [guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [odev_sube_kodu] nvarchar(max) NULL,
    [odev_akademikyil] nvarchar(max) NULL,
    [odev_okulduzeykodu] nvarchar(max) NULL,
    [odev_sinifduzeykodu] nvarchar(max) NULL,
    [odev_sinifsubekodu] nvarchar(max) NULL,
    [odev_sinifogrkodu] nvarchar(max) NULL,
    [odev_derskodu] nvarchar(max) NULL,
    [odev_kaynakkodu] nvarchar(max) NULL,
    [odev_kaynaktest] nvarchar(max) NULL,
    [odev_kaynaksorusayisi] nvarchar(max) NULL,
    [odev_kaynaksayfaaraligi] nvarchar(max) NULL,
    [odev_okundu] bit NULL,
    [odev_silindi] bit NULL,
    [odev_teslim_tarihi] datetime NULL,
    [odev_verilis_tarihi] datetime NULL
);

IF OBJECT_ID(N'[dbo].[REEL_WMS_PLANLAMAIMPORT]', N'U') IS NULL CREATE TABLE [dbo].[REEL_WMS_PLANLAMAIMPORT] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [PLAN_TARIHI] datetime NULL,
    [SEVKIYAT_NO] int NULL,
    [ARACIN_UGRADIGI_TUM_BOLGELER] nvarchar(250) NULL,
    [SIP_BOLGE_KODU] nvarchar(250) NULL,
    [SIP_BOLGE_ADI] nvarchar(250) NULL,
    [SIPARIS_TARIHI] datetime NULL,
    [PLANLAYAN] nvarchar(250) NULL,
    [TALEP_EDILEN_TESLIM_TARIHI] datetime NULL,
    [YUKLEME_SIRASI] int NULL,
    [URUN_KODU] nvarchar(250) NULL,
    [FIRM_CODE] nvarchar(250) NULL,
    [FIRM_UNVANI] nvarchar(250) NULL,
    [URUN_ADI] nvarchar(250) NULL,
    [SIPARIS_NO] nvarchar(250) NULL,
    [IRSALIYE_NO] nvarchar(250) NULL,
    [IRSALIYE_TARIHI] datetime NULL,
    [URUN_NOTU] nvarchar(250) NULL,
    [ADET_MIKTARI] int NULL,
    [TOPLAM_KOLI] int NULL,
    [U_KALKIS_YERI_KODU] nvarchar(250) NULL,
    [U_KALKIS_YERI] nvarchar(250) NULL,
    [KALKIS_YERI_KODU] nvarchar(250) NULL,
    [KALKIS_YERI] nvarchar(250) NULL,
    [KARTON_ICI_ADET_MIKTAR] int NULL,
    [KOLI_DESI] decimal(28,8) NULL,
    [PALET_MIKTARI] decimal(28,8) NULL,
    [KARTON_MIKTARI] decimal(28,8) NULL,
    [KOLI_MIKTARI] int NULL,
    [URUN_BARKOD] nvarchar(250) NULL,
    [URUN_LOT] nvarchar(250) NULL,
    [VehicleType] nvarchar(250) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_WMS_TOPLAMA_PLANID]', N'U') IS NULL CREATE TABLE [dbo].[REEL_WMS_TOPLAMA_PLANID] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [MikroVehiclePlanningDetailId] int NULL,
    [SipGuid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_YAKINLIK_DERECESI_TANITIM_KARTI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_YAKINLIK_DERECESI_TANITIM_KARTI] (
    [yd_guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [yd_createdate] datetime NULL,
    [yd_createuser] int NULL,
    [yd_lastupdate] datetime NULL,
    [yd_lastupuser] int NULL,
    [yd_subekodu] nvarchar(50) NULL,
    [yd_akademikyilkodu] nvarchar(50) NULL,
    [yd_aciklama] nvarchar(50) NULL,
    [yd_duzenlemeyapilabilir] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_YAPILAN_ODEVLER_TABLOSU]', N'U') IS NULL CREATE TABLE [dbo].[REEL_YAPILAN_ODEVLER_TABLOSU] (
    [guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [odev_verilen_guid] nvarchar(50) NULL,
    [odev_sube_kodu] nvarchar(max) NULL,
    [odev_akademikyil] nvarchar(max) NULL,
    [odev_okulduzeykodu] nvarchar(max) NULL,
    [odev_sinifduzeykodu] nvarchar(max) NULL,
    [odev_sinifsubekodu] nvarchar(max) NULL,
    [odev_sinifogrkodu] nvarchar(max) NULL,
    [odev_derskodu] nvarchar(max) NULL,
    [odev_kaynakkodu] nvarchar(max) NULL,
    [odev_kaynaktest] nvarchar(max) NULL,
    [odev_kaynaksorusayisi] nvarchar(max) NULL,
    [odev_kaynaksayfaaraligi] nvarchar(max) NULL,
    [odev_yapıldı] bit NULL,
    [odev_yapıldı_aciklama] nvarchar(max) NULL,
    [odev_verilis_tarihi] datetime NULL,
    [odev_kontrol_tarihi] datetime NULL
);

IF OBJECT_ID(N'[dbo].[REEL_YILLIK_PLAN]', N'U') IS NULL CREATE TABLE [dbo].[REEL_YILLIK_PLAN] (
    [yp_guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [yp_subekodu] nvarchar(max) NULL,
    [yp_akademikyil] nvarchar(max) NULL,
    [yp_okulduzeykodu] nvarchar(max) NULL,
    [yp_sinifduzeykodu] nvarchar(max) NULL,
    [yp_sinifsubekodu] nvarchar(max) NULL,
    [yp_derskodu] nvarchar(max) NULL,
    [yp_isleme_sirasi] int NULL,
    [yp_unitekodu] nvarchar(max) NULL,
    [yp_konukodu] nvarchar(max) NULL,
    [yp_altkonukodu] nvarchar(max) NULL,
    [yp_kazanimkodu] nvarchar(max) NULL,
    [yp_isleme_suresi] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_YILLIK_PLANLAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_YILLIK_PLANLAR] (
    [yplan_guid] uniqueidentifier NULL,
    [yplan_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [yplan_createdate] datetime NULL,
    [yplan_createuser] int NULL,
    [yplan_lastupdate] datetime NULL,
    [yplan_lastupuser] int NULL,
    [yplan_dersno] int NULL,
    [yplan_unite] uniqueidentifier NULL,
    [yplan_konu] uniqueidentifier NULL,
    [yplan_altkonu] uniqueidentifier NULL,
    [yplan_kazanim] uniqueidentifier NULL,
    [yplan_ozetguid] uniqueidentifier NULL,
    [yplan_ogrenme_ogretmen_yontem_ve_teknikleri] nvarchar(max) NULL,
    [yplan_unitede_gecen_kavramlar] nvarchar(max) NULL,
    [yplan_sinifsubeguid] uniqueidentifier NULL,
    [yplan_aktarildi] bit NULL,
    [yplan_islenmedurumu] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_YILLIK_PLANLAR_OZET]', N'U') IS NULL CREATE TABLE [dbo].[REEL_YILLIK_PLANLAR_OZET] (
    [yplano_guid] uniqueidentifier NULL,
    [yplano_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [yplano_createdate] datetime NULL,
    [yplano_createuser] int NULL,
    [yplano_lastupdate] datetime NULL,
    [yplano_lastupuser] int NULL,
    [yplano_sinifduzeyiguid] uniqueidentifier NULL,
    [yplano_dersguid] uniqueidentifier NULL,
    [yplano_bransguid] uniqueidentifier NULL,
    [yplano_kodu] nvarchar(max) NULL,
    [yplano_adi] nvarchar(max) NULL,
    [yplano_ozetguid] uniqueidentifier NULL,
    [yplan_akademikyilkodu] nvarchar(max) NULL,
    [yplan_subekodu] nvarchar(max) NULL,
    [yplano_yillik_ders_saati] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_YILLIK_PLAN_BASLANGICLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_YILLIK_PLAN_BASLANGICLARI] (
    [ypb_guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [ypb_subekodu] nvarchar(max) NULL,
    [ypb_akademikyil] nvarchar(max) NULL,
    [ypb_baslangictarihi] datetime NULL,
    [ypb_bitistarihi] datetime NULL,
    [ypb_gecikme_hafta] nvarchar(max) NULL,
    [ypb_baslangichaftasi] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_YILLIK_PLAN_DEGISIKLIKLERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_YILLIK_PLAN_DEGISIKLIKLERI] (
    [ypd_guid] nvarchar(50) NOT NULL PRIMARY KEY,
    [ypd_subekodu] nvarchar(max) NULL,
    [ypd_akademikyil] nvarchar(max) NULL,
    [ypd_okulduzeykodu] nvarchar(max) NULL,
    [ypd_sinifduzeykodu] nvarchar(max) NULL,
    [ypd_sinifsubekodu] nvarchar(max) NULL,
    [ypd_derskodu] nvarchar(max) NULL,
    [ypd_isleme_sirasi] int NULL,
    [ypd_unitekodu] nvarchar(max) NULL,
    [ypd_konukodu] nvarchar(max) NULL,
    [ypd_altkonukodu] nvarchar(max) NULL,
    [ypd_kazanimkodu] nvarchar(max) NULL,
    [ypd_degisiklik_turu] nvarchar(max) NULL,
    [ypd_degisiklik_adi] nvarchar(max) NULL,
    [ypd_degisiklik_sebebi] nvarchar(max) NULL,
    [ypd_degisiklik_suresi] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_YILLIK_PLAN_SUBE_ILISKILERI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_YILLIK_PLAN_SUBE_ILISKILERI] (
    [subeyplan_guid] uniqueidentifier NULL,
    [subeyplan_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [subeyplan_createdate] datetime NULL,
    [subeyplan_createuser] int NULL,
    [subeyplan_lastupdate] datetime NULL,
    [subeyplan_lastupuser] int NULL,
    [subeyplan_akademikyil] nvarchar(max) NULL,
    [subeyplan_sube] nvarchar(max) NULL,
    [subeyplan_yillikplanguid] uniqueidentifier NULL,
    [subeyplan_okulguid] uniqueidentifier NULL,
    [subeyplan_sinifsubeguid] uniqueidentifier NULL,
    [subeyplan_sinifguid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[ReferenceDeliveryAdresses]', N'U') IS NULL CREATE TABLE [dbo].[ReferenceDeliveryAdresses] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CurrentAccountId] int NULL,
    [DeliveryAdressId] int NULL,
    [ReferenceId] nvarchar(255) NULL
);

IF OBJECT_ID(N'[dbo].[Regions]', N'U') IS NULL CREATE TABLE [dbo].[Regions] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Code] nvarchar(max) NULL,
    [Name] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[ResponsibilityCenters]', N'U') IS NULL CREATE TABLE [dbo].[ResponsibilityCenters] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [SpecialGroupId] int NULL,
    [Code] nvarchar(100) NULL,
    [Name] nvarchar(250) NULL
);

IF OBJECT_ID(N'[dbo].[Services]', N'U') IS NULL CREATE TABLE [dbo].[Services] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Code] nvarchar(128) NULL,
    [Name] nvarchar(128) NULL
);

IF OBJECT_ID(N'[dbo].[SosyalYardimDetaylari]', N'U') IS NULL CREATE TABLE [dbo].[SosyalYardimDetaylari] (
    [SosyalYardimDetayID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime NULL,
    [SosyalYardimID] int NULL,
    [GVHesaplamaTipi] int NULL,
    [GVYuzdeHesaplamaTipi] int NULL,
    [GVOran] float NULL,
    [DVHesaplamaTipi] int NULL,
    [DVYuzdeHesaplamaTipi] int NULL,
    [DVOran] float NULL,
    [SGKHesaplamaTipi] int NULL,
    [SGKYuzdeHesaplamaTipi] int NULL,
    [SGKOran] float NULL
);

IF OBJECT_ID(N'[dbo].[SosyalYardimlar]', N'U') IS NULL CREATE TABLE [dbo].[SosyalYardimlar] (
    [SosyalYardimID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime NULL,
    [SosyalYardimAutoID] int NULL,
    [SosyalYardimAdi] nvarchar(50) NULL
);

IF OBJECT_ID(N'[dbo].[SosyalYardimUcretDetaylari]', N'U') IS NULL CREATE TABLE [dbo].[SosyalYardimUcretDetaylari] (
    [SosyalYardimUcretDetayID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime NULL,
    [SosyalYardimUcretID] int NULL,
    [SosyalYardimID] int NULL,
    [Tutar] float NULL
);

IF OBJECT_ID(N'[dbo].[SosyalYardimUcretleri]', N'U') IS NULL CREATE TABLE [dbo].[SosyalYardimUcretleri] (
    [SosyalYardimUcretID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime NULL,
    [GecerlilikTarihi] datetime NULL
);

IF OBJECT_ID(N'[dbo].[SpecialGroups]', N'U') IS NULL CREATE TABLE [dbo].[SpecialGroups] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Code] nvarchar(50) NULL,
    [Name] nvarchar(250) NULL,
    [Description] nvarchar(500) NULL
);

IF OBJECT_ID(N'[dbo].[StockBrandCategories]', N'U') IS NULL CREATE TABLE [dbo].[StockBrandCategories] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [StockBrandId] int NULL,
    [CategoryId] int NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [IsActive] bit NULL
);

IF OBJECT_ID(N'[dbo].[StockBrandCompanies]', N'U') IS NULL CREATE TABLE [dbo].[StockBrandCompanies] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TaxNumber] nvarchar(15) NULL,
    [CompanyFullName] nvarchar(250) NULL,
    [DisplayName] nvarchar(50) NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL
);

IF OBJECT_ID(N'[dbo].[StockBrands]', N'U') IS NULL CREATE TABLE [dbo].[StockBrands] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [StockBrandCompanyId] int NULL,
    [Code] nvarchar(50) NULL,
    [Name] nvarchar(50) NULL,
    [ImageUrl] nvarchar(2083) NULL,
    [LogoThumb] nvarchar(4003) NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL
);

IF OBJECT_ID(N'[dbo].[StockHtmlContents]', N'U') IS NULL CREATE TABLE [dbo].[StockHtmlContents] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [StockId] int NULL,
    [ContentType] nvarchar(50) NULL,
    [LanguageCode] nvarchar(10) NULL,
    [HtmlContent] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[StockImages]', N'U') IS NULL CREATE TABLE [dbo].[StockImages] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [StockId] int NULL,
    [ImageUrl] nvarchar(2000) NULL,
    [IsMain] bit NULL,
    [SortOrder] tinyint NULL
);

IF OBJECT_ID(N'[dbo].[StockModels]', N'U') IS NULL CREATE TABLE [dbo].[StockModels] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [StockBrandId] int NULL,
    [Code] nvarchar(50) NULL,
    [Name] nvarchar(255) NULL
);

IF OBJECT_ID(N'[dbo].[Stocks]', N'U') IS NULL CREATE TABLE [dbo].[Stocks] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CategoryId] int NULL,
    [StockBrandId] int NULL,
    [StockModelId] int NULL,
    [Code] nvarchar(50) NULL,
    [Name] nvarchar(250) NULL,
    [ForeignName] nvarchar(250) NULL,
    [ShortName] nvarchar(250) NULL,
    [LogoThumb] nvarchar(4003) NULL,
    [IsVariantProduct] bit NULL,
    [ErpStockId] nvarchar(50) NULL
);

IF OBJECT_ID(N'[dbo].[SubServices]', N'U') IS NULL CREATE TABLE [dbo].[SubServices] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Code] nvarchar(200) NULL,
    [Name] nvarchar(250) NULL
);

IF OBJECT_ID(N'[dbo].[SubServiceServices]', N'U') IS NULL CREATE TABLE [dbo].[SubServiceServices] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [SubServiceId] int NULL,
    [ServiceId] int NULL
);

IF OBJECT_ID(N'[dbo].[TaxOffices]', N'U') IS NULL CREATE TABLE [dbo].[TaxOffices] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Code] nvarchar(128) NULL,
    [Name] nvarchar(128) NULL,
    [CityId] int NULL
);

IF OBJECT_ID(N'[dbo].[TechnicalServiceWorkOrderDetails]', N'U') IS NULL CREATE TABLE [dbo].[TechnicalServiceWorkOrderDetails] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TechnicalServiceWorkOrderId] int NULL,
    [RowNumber] tinyint NULL,
    [StockCode] nvarchar(50) NULL,
    [ServiceTypeId] tinyint NULL,
    [ChangeStockCode] nvarchar(50) NULL,
    [GuaranteeType] tinyint NULL,
    [SerialNumber] nvarchar(50) NULL,
    [BreakNote] nvarchar(500) NULL,
    [RepairNote] nvarchar(500) NULL,
    [RepairPersonel] nvarchar(50) NULL,
    [Quantity] float NULL
);

IF OBJECT_ID(N'[dbo].[TechnicalServiceWorkOrders]', N'U') IS NULL CREATE TABLE [dbo].[TechnicalServiceWorkOrders] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [SenderConsumerId] int NULL,
    [SenderConsumerAddressId] int NULL,
    [SenderConsumerCityId] int NULL,
    [SenderConsumerCountyId] int NULL,
    [DeliveryConsumerId] int NULL,
    [DeliveryConsumerAddressId] int NULL,
    [DeliveryConsumerCityId] int NULL,
    [DeliveryConsumerCountyId] int NULL,
    [WorkOrderNo] nvarchar(50) NULL,
    [WorkOrderStatuType] tinyint NULL,
    [WorkOrderDate] datetime2 NULL,
    [DeliveryDateTime] datetime2 NULL,
    [DocumentNumber] nvarchar(128) NULL,
    [Description] nvarchar(max) NULL,
    [IncomingCargoCompanyType] tinyint NULL,
    [IncomingCargoTrackingNumber] nvarchar(255) NULL,
    [IncomingCargoPaymentType] tinyint NULL,
    [OutgoingCargoCompanyType] tinyint NULL,
    [OutgoingCargoTrackingNumber] nvarchar(255) NULL,
    [OutgoingCargoPaymentType] tinyint NULL,
    [IntegrationType] tinyint NULL
);

IF OBJECT_ID(N'[dbo].[TMSBlackListCurrentAccounts]', N'U') IS NULL CREATE TABLE [dbo].[TMSBlackListCurrentAccounts] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TMSBlackListId] int NULL,
    [CurrentAccountId] int NULL
);

IF OBJECT_ID(N'[dbo].[TMSBlackListDrivers]', N'U') IS NULL CREATE TABLE [dbo].[TMSBlackListDrivers] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TMSBlackListId] int NULL,
    [DriverId] int NULL
);

IF OBJECT_ID(N'[dbo].[TMSBlackListGroups]', N'U') IS NULL CREATE TABLE [dbo].[TMSBlackListGroups] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TableName] nvarchar(150) NULL,
    [Code] nvarchar(100) NULL,
    [Name] nvarchar(250) NULL
);

IF OBJECT_ID(N'[dbo].[TMSBlackLists]', N'U') IS NULL CREATE TABLE [dbo].[TMSBlackLists] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TMSBlackListGroupId] int NULL,
    [TableName] nvarchar(50) NULL,
    [RequestByUserId] int NULL,
    [ReqeustDatetime] datetime2 NULL,
    [Reason] nvarchar(500) NULL,
    [EventDatetime] datetime2 NULL,
    [LearningDatetime] datetime2 NULL,
    [CrimeScene] nvarchar(500) NULL,
    [SupplierByUserId] int NULL,
    [ReleaseDate] datetime2 NULL,
    [ReleaseReason] nvarchar(500) NULL
);

IF OBJECT_ID(N'[dbo].[TMSBlackListVehicles]', N'U') IS NULL CREATE TABLE [dbo].[TMSBlackListVehicles] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TMSBlackListId] int NULL,
    [VehicleId] int NULL
);

IF OBJECT_ID(N'[dbo].[TMSContractDetails]', N'U') IS NULL CREATE TABLE [dbo].[TMSContractDetails] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TMSContractId] int NULL,
    [DeliveryAddressCityId] int NULL,
    [DeliveryAddressCountyId] int NULL,
    [DestinationAddressCityId] int NULL,
    [DestinationAddressCountyId] int NULL,
    [VehicleTypeId] int NULL,
    [Price] float NULL,
    [CalculationType] int NULL
);

IF OBJECT_ID(N'[dbo].[TMSContracts]', N'U') IS NULL CREATE TABLE [dbo].[TMSContracts] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CurrentAccountId] int NULL,
    [ProjectId] int NULL,
    [StartDate] datetime2 NULL,
    [EndDate] datetime2 NULL,
    [Description] nvarchar(128) NULL
);

IF OBJECT_ID(N'[dbo].[TMSContractVehicleTypes]', N'U') IS NULL CREATE TABLE [dbo].[TMSContractVehicleTypes] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TMSContractId] int NULL,
    [VehicleTypeId] int NULL,
    [LineNumber] int NULL,
    [StopByPrice] float NULL,
    [WaitingPrice] float NULL
);

IF OBJECT_ID(N'[dbo].[TMSDespachDateChanges]', N'U') IS NULL CREATE TABLE [dbo].[TMSDespachDateChanges] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TMSDespatchId] int NULL,
    [TransactionDate] date NULL,
    [Reason] nvarchar(250) NULL,
    [Description] nvarchar(250) NULL,
    [StatuTypeId] int NULL,
    [StatuDescription] nvarchar(250) NULL
);

IF OBJECT_ID(N'[dbo].[TMSDespatchDocumentDetails]', N'U') IS NULL CREATE TABLE [dbo].[TMSDespatchDocumentDetails] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TMSDespatchDocumentId] int NULL,
    [TMSOrderLineWaybillNumberId] int NULL,
    [TransactionDate] datetime2 NULL,
    [DocumentType] nvarchar(50) NULL,
    [DocumentReferenceNumber] nvarchar(50) NULL,
    [DetailDescription] nvarchar(150) NULL,
    [RowNo] tinyint NULL
);

IF OBJECT_ID(N'[dbo].[TMSDespatchDocumentDetails_Log]', N'U') IS NULL CREATE TABLE [dbo].[TMSDespatchDocumentDetails_Log] (
    [Id] int NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TMSDespatchDocumentId] int NULL,
    [TMSOrderLineWaybillNumberId] int NULL,
    [TransactionDate] datetime2 NULL,
    [DocumentType] nvarchar(50) NULL,
    [DocumentReferenceNumber] nvarchar(50) NULL,
    [DetailDescription] nvarchar(150) NULL,
    [RowNo] tinyint NULL
);

IF OBJECT_ID(N'[dbo].[TMSDespatchDocuments]', N'U') IS NULL CREATE TABLE [dbo].[TMSDespatchDocuments] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TMSDespatchId] int NULL,
    [Statu] tinyint NULL,
    [DocumentDate] datetime2 NULL,
    [IsOriginal] bit NULL,
    [OriginalDate] datetime2 NULL,
    [OriginalUserId] int NULL,
    [Description] nvarchar(150) NULL,
    [IsBlocked] bit NULL,
    [BlockeDescription] nvarchar(150) NULL,
    [IsCompleted] bit NULL,
    [CompletedDate] datetime2 NULL,
    [CompletedUserId] int NULL,
    [WithoutPapers] bit NULL
);

IF OBJECT_ID(N'[dbo].[TMSDespatchDocumentStatus]', N'U') IS NULL CREATE TABLE [dbo].[TMSDespatchDocumentStatus] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [TMSDespatchDocumentId] int NULL,
    [Statu] tinyint NULL
);

IF OBJECT_ID(N'[dbo].[TMSDespatchDocuments_Log]', N'U') IS NULL CREATE TABLE [dbo].[TMSDespatchDocuments_Log] (
    [Id] int NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TMSDespatchId] int NULL,
    [Statu] tinyint NULL,
    [DocumentDate] datetime2 NULL,
    [IsOriginal] bit NULL,
    [OriginalDate] datetime2 NULL,
    [OriginalUserId] int NULL,
    [Description] nvarchar(150) NULL,
    [IsBlocked] bit NULL,
    [BlockeDescription] nvarchar(150) NULL,
    [IsCompleted] bit NULL,
    [CompletedDate] datetime2 NULL,
    [CompletedUserId] int NULL,
    [WithoutPapers] bit NULL
);

IF OBJECT_ID(N'[dbo].[TMSDespatchEditingReasons]', N'U') IS NULL CREATE TABLE [dbo].[TMSDespatchEditingReasons] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Code] nvarchar(255) NULL,
    [Name] nvarchar(255) NULL,
    [Description] nvarchar(255) NULL
);

IF OBJECT_ID(N'[dbo].[TMSDespatches]', N'U') IS NULL CREATE TABLE [dbo].[TMSDespatches] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TMSVehicleRequestId] int NULL,
    [CurrentAccountId] int NULL,
    [VehicleId] int NULL,
    [VehicleWorkingTypeId] int NULL,
    [DriverId] int NULL,
    [TrailerId] int NULL,
    [DespatchDate] date NULL,
    [DocumentSerial] nvarchar(25) NULL,
    [DocumentNumber] int NULL,
    [DocumentNo] nvarchar(50) NULL,
    [DespatchStatu] tinyint NULL,
    [StartingKM] int NULL,
    [FinishKM] int NULL,
    [InterruptingKM] int NULL,
    [FreeTimeKM] int NULL,
    [FreeTimeStartingKM] int NULL,
    [FreeTimeFinishKM] int NULL,
    [FreeTimeInterruptingKM] int NULL,
    [PrintNumber] tinyint NULL,
    [PrintedBy] int NULL,
    [PrindtedDate] datetime2 NULL,
    [LastPrintedBy] int NULL,
    [LastPrintedDate] datetime2 NULL,
    [ProcessedDate] datetime2 NULL,
    [IntransitDate] datetime2 NULL,
    [ArrivedDate] datetime2 NULL,
    [ArrivedBy] int NULL,
    [CompletedDate] datetime2 NULL,
    [CompletedBy] int NULL,
    [IsDocumentCheck] bit NULL,
    [DocumentCheckedBy] int NULL,
    [DocumentCheckedDate] datetime2 NULL,
    [LastDocumentCheckedBy] int NULL,
    [LastDocumentCheckedDate] datetime2 NULL,
    [AppointBy] int NULL,
    [AppointedBy] int NULL,
    [AppointedDate] datetime2 NULL,
    [IsLocked] bit NULL,
    [LockedBy] int NULL,
    [LockedDate] datetime2 NULL,
    [LoadingDocumentPrintedBy] int NULL,
    [LoadingDocumentPrintedDate] datetime2 NULL,
    [LastLoadingDocumentPrintedBy] int NULL,
    [LastLoadingDocumentPrintedDate] datetime2 NULL,
    [TrailerPlateChangeOfNumber] int NULL,
    [EstimatedArrivalTime] datetime2 NULL
);

IF OBJECT_ID(N'[dbo].[TMSDespatches_Log]', N'U') IS NULL CREATE TABLE [dbo].[TMSDespatches_Log] (
    [Id] int NOT NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TMSVehicleRequestId] int NULL,
    [CurrentAccountId] int NULL,
    [VehicleId] int NULL,
    [VehicleWorkingTypeId] int NULL,
    [DriverId] int NULL,
    [TrailerId] int NULL,
    [DespatchDate] date NULL,
    [DocumentSerial] nvarchar(25) NULL,
    [DocumentNumber] int NULL,
    [DocumentNo] nvarchar(50) NULL,
    [DespatchStatu] tinyint NULL,
    [StartingKM] int NULL,
    [FinishKM] int NULL,
    [InterruptingKM] int NULL,
    [FreeTimeKM] int NULL,
    [FreeTimeStartingKM] int NULL,
    [FreeTimeFinishKM] int NULL,
    [FreeTimeInterruptingKM] int NULL,
    [PrintNumber] tinyint NULL,
    [PrintedBy] int NULL,
    [PrindtedDate] datetime2 NULL,
    [ProcessedDate] datetime2 NULL,
    [IntransitDate] datetime2 NULL,
    [ArrivedDate] datetime2 NULL,
    [CompletedDate] datetime2 NULL,
    [IsDocumentCheck] bit NULL,
    [DocumentCheckedBy] int NULL,
    [DocumentCheckedDate] datetime2 NULL,
    [AppointBy] int NULL,
    [AppointedBy] int NULL,
    [AppointedDate] datetime2 NULL
);

IF OBJECT_ID(N'[dbo].[TMSDespatchIncomeExpenses]', N'U') IS NULL CREATE TABLE [dbo].[TMSDespatchIncomeExpenses] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TMSDespatchId] int NULL,
    [CurrentAccountId] int NULL,
    [LineType] tinyint NULL,
    [LineMovementType] tinyint NULL,
    [LineMovementId] int NULL,
    [ReflectedTMSDespatchIncomeExpenseId] int NULL,
    [UnitPrice] float NULL,
    [Quantity] float NULL,
    [TotalPrice] float NULL,
    [VatRate] float NULL,
    [VatPrice] float NULL,
    [WithholdingRate] float NULL,
    [WithholdingPrice] float NULL,
    [NetPrice] float NULL,
    [Freight] bit NULL,
    [Commission] bit NULL,
    [Cargo] bit NULL,
    [Fuel] bit NULL,
    [OrderId] bit NULL,
    [Description] nvarchar(255) NULL,
    [IsReflected] bit NULL,
    [ReflectedPrice] float NULL,
    [IsLocked] bit NULL
);

IF OBJECT_ID(N'[dbo].[TMSDespatchInvoiceDetails]', N'U') IS NULL CREATE TABLE [dbo].[TMSDespatchInvoiceDetails] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TMSDespatchInvoiceId] int NULL,
    [TMSDespatchId] int NULL,
    [TMSDespatchIncomeExpenseId] int NULL
);

IF OBJECT_ID(N'[dbo].[TMSDespatchInvoiceDetails_Log]', N'U') IS NULL CREATE TABLE [dbo].[TMSDespatchInvoiceDetails_Log] (
    [Id] int NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TMSDespatchInvoiceId] int NULL,
    [TMSDespatchId] int NULL,
    [TMSDespatchIncomeExpenseId] int NULL
);

IF OBJECT_ID(N'[dbo].[TMSDespatchInvoiceOrders]', N'U') IS NULL CREATE TABLE [dbo].[TMSDespatchInvoiceOrders] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TMSDespatchInvoiceId] int NULL,
    [TMSDespatchInvoiceDetailId] int NULL,
    [IntegrationMapId] int NULL
);

IF OBJECT_ID(N'[dbo].[TMSDespatchInvoicePayments]', N'U') IS NULL CREATE TABLE [dbo].[TMSDespatchInvoicePayments] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TMSDespatchInvoiceId] int NULL,
    [PaymentDate] date NULL,
    [PaymentAmount] float NULL,
    [Approved] bit NULL
);

IF OBJECT_ID(N'[dbo].[TMSDespatchInvoicePayments_Log]', N'U') IS NULL CREATE TABLE [dbo].[TMSDespatchInvoicePayments_Log] (
    [Id] int NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TMSDespatchInvoiceId] int NULL,
    [PaymentDate] date NULL,
    [PaymentAmount] float NULL,
    [Approved] bit NULL
);

IF OBJECT_ID(N'[dbo].[TMSDespatchInvoices]', N'U') IS NULL CREATE TABLE [dbo].[TMSDespatchInvoices] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CurrentAccountId] int NULL,
    [InvoiceType] tinyint NULL,
    [DocumentDate] date NULL,
    [DocumentNo] nvarchar(max) NULL,
    [TotalPrice] float NULL,
    [VatRate] float NULL,
    [VatPrice] float NULL,
    [NetPrice] float NULL
);

IF OBJECT_ID(N'[dbo].[TMSDespatchInvoices_Log]', N'U') IS NULL CREATE TABLE [dbo].[TMSDespatchInvoices_Log] (
    [Id] int NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CurrentAccountId] int NULL,
    [InvoiceType] tinyint NULL,
    [DocumentDate] date NULL,
    [DocumentNo] nvarchar(max) NULL,
    [TotalPrice] float NULL,
    [VatRate] float NULL,
    [VatPrice] float NULL,
    [NetPrice] float NULL
);

IF OBJECT_ID(N'[dbo].[TMSDespatchLoadingDocumentDetails]', N'U') IS NULL CREATE TABLE [dbo].[TMSDespatchLoadingDocumentDetails] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TMSDespatchDocumentId] int NULL,
    [TMSOrderLineWaybillNumberId] int NULL,
    [TransactionDate] datetime2 NULL,
    [DocumentType] nvarchar(50) NULL,
    [DocumentReferenceNumber] nvarchar(50) NULL,
    [DetailDescription] nvarchar(150) NULL,
    [RowNo] tinyint NULL
);

IF OBJECT_ID(N'[dbo].[TMSDespatchLoadingDocuments]', N'U') IS NULL CREATE TABLE [dbo].[TMSDespatchLoadingDocuments] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TMSDespatchId] int NULL,
    [Statu] tinyint NULL,
    [DocumentDate] datetime2 NULL,
    [IsOriginal] bit NULL,
    [OriginalDate] datetime2 NULL,
    [OriginalUserId] int NULL,
    [Description] nvarchar(150) NULL,
    [IsBlocked] bit NULL,
    [BlockeDescription] nvarchar(150) NULL,
    [IsCompleted] bit NULL,
    [CompletedDate] datetime2 NULL,
    [CompletedUserId] int NULL
);

IF OBJECT_ID(N'[dbo].[TMSDespatchPaymentRequests]', N'U') IS NULL CREATE TABLE [dbo].[TMSDespatchPaymentRequests] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TMSDespatchId] int NULL,
    [PaymentAmount] float NULL
);

IF OBJECT_ID(N'[dbo].[TMSDespatchStatus]', N'U') IS NULL CREATE TABLE [dbo].[TMSDespatchStatus] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TMSDespatchId] int NULL,
    [DespatchStatu] tinyint NULL
);

IF OBJECT_ID(N'[dbo].[TMSOrderLineDetails]', N'U') IS NULL CREATE TABLE [dbo].[TMSOrderLineDetails] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TMSOrderId] int NULL,
    [TMSOrderLineId] int NULL,
    [CurrentAccountId] int NULL,
    [ProductId] int NULL,
    [UnitId] int NULL,
    [PackingTypeId] int NULL,
    [Quantity] float NULL,
    [Weight] float NULL,
    [Length] float NULL,
    [Width] float NULL,
    [Height] float NULL,
    [Volume] float NULL,
    [Desi] float NULL,
    [LineWeight] float NULL,
    [LineVolume] float NULL,
    [LineDesi] float NULL,
    [RowNo] int NULL
);

IF OBJECT_ID(N'[dbo].[TMSOrderLines]', N'U') IS NULL CREATE TABLE [dbo].[TMSOrderLines] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TMSOrderId] int NULL,
    [PickupCurrentAccountId] int NULL,
    [PickupAddressId] int NULL,
    [PickupCityId] int NULL,
    [PickupCountyId] int NULL,
    [ReceivingCurrentAccountId] int NULL,
    [DeliveryCurrentAccountId] int NULL,
    [DeliveryAddressId] int NULL,
    [DeliveryCityId] int NULL,
    [DeliveryCountyId] int NULL,
    [ReceivingOrderNumber] nvarchar(255) NULL,
    [WaybillNumbers] nvarchar(500) NULL,
    [PolicyValue] float NULL,
    [Currency] tinyint NULL,
    [Description] nvarchar(255) NULL,
    [OrderLineStatu] tinyint NULL,
    [LoadingWeight] float NULL,
    [LoadingVolume] float NULL,
    [LoadingDesi] float NULL,
    [StartingKM] int NULL,
    [FinishKM] int NULL,
    [RowNo] smallint NULL,
    [VehicleUnloadStartDate] datetime2 NULL,
    [VehicleUnloadEndDate] datetime2 NULL,
    [VehicleLoadStartDate] datetime2 NULL,
    [VehicleLoadEndDate] datetime2 NULL,
    [ArrivedDate] datetime2 NULL,
    [ArrivedBy] int NULL,
    [PickupAddressEntryTime] datetime2 NULL,
    [DeliveryAddressEntryTime] datetime2 NULL
);

IF OBJECT_ID(N'[dbo].[TMSOrderLineWaybillNumbers]', N'U') IS NULL CREATE TABLE [dbo].[TMSOrderLineWaybillNumbers] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TMSOrderId] int NULL,
    [TMSOrderLineId] int NULL,
    [WaybillNumber] nvarchar(25) NULL,
    [Weight] float NULL,
    [ReferenceNumber] nvarchar(50) NULL,
    [TaxNumber] nvarchar(11) NULL
);

IF OBJECT_ID(N'[dbo].[TMSOrders]', N'U') IS NULL CREATE TABLE [dbo].[TMSOrders] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CurrentAccountId] int NULL,
    [ProjectId] int NULL,
    [ServiceId] int NULL,
    [OrderDate] date NULL,
    [VehicleTypeId] int NULL,
    [DocumentSerial] nvarchar(25) NULL,
    [DocumentNumber] int NULL,
    [DocumentNo] nvarchar(50) NULL,
    [PickupDate] datetime2 NULL,
    [DeliveryDate] datetime2 NULL,
    [PolicyValue] float NULL,
    [Currency] tinyint NULL,
    [Description] nvarchar(500) NULL,
    [CustomerOrderNumber] nvarchar(50) NULL,
    [CustomerDocumentNumber] nvarchar(50) NULL,
    [OrderStatu] tinyint NULL,
    [OrderClosingReasonId] int NULL,
    [OrderClosedBy] int NULL,
    [OrderClosedDate] datetime2 NULL
);

IF OBJECT_ID(N'[dbo].[TMSVehiclePlannings]', N'U') IS NULL CREATE TABLE [dbo].[TMSVehiclePlannings] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [VehicleTypeId] int NULL,
    [Priority] int NULL,
    [Statu] int NULL
);

IF OBJECT_ID(N'[dbo].[TMSVehicleRequestDetails]', N'U') IS NULL CREATE TABLE [dbo].[TMSVehicleRequestDetails] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TMSVehicleRequestId] int NULL,
    [TMSOrderId] int NULL,
    [RowNo] int NULL
);

IF OBJECT_ID(N'[dbo].[TMSVehicleRequestDetails_Log]', N'U') IS NULL CREATE TABLE [dbo].[TMSVehicleRequestDetails_Log] (
    [Id] int NOT NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TMSVehicleRequestId] int NULL,
    [TMSOrderId] int NULL,
    [RowNo] int NULL
);

IF OBJECT_ID(N'[dbo].[TMSVehicleRequests]', N'U') IS NULL CREATE TABLE [dbo].[TMSVehicleRequests] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [VehicleTypeId] int NULL,
    [TMSVehicleReservationId] int NULL,
    [TMSDespatchId] int NULL,
    [VehicleRequestStatu] tinyint NULL,
    [DocumentSerial] nvarchar(25) NULL,
    [DocumentNumber] int NULL,
    [DocumentNo] nvarchar(50) NULL,
    [Priority] tinyint NULL
);

IF OBJECT_ID(N'[dbo].[TMSVehicleRequests_Log]', N'U') IS NULL CREATE TABLE [dbo].[TMSVehicleRequests_Log] (
    [Id] int NOT NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [VehicleTypeId] int NULL,
    [TMSVehicleReservationId] int NULL,
    [TMSDespatchId] int NULL,
    [VehicleRequestStatu] tinyint NULL,
    [DocumentSerial] nvarchar(25) NULL,
    [DocumentNumber] int NULL,
    [DocumentNo] nvarchar(50) NULL,
    [Priority] tinyint NULL
);

IF OBJECT_ID(N'[dbo].[TMSVehicleStatuTrackingDetails]', N'U') IS NULL CREATE TABLE [dbo].[TMSVehicleStatuTrackingDetails] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TMSDespatchId] int NULL,
    [VehicleId] int NULL,
    [DriverId] int NULL,
    [DeliveryAddressId] int NULL,
    [DeliveryCityId] int NULL,
    [DeliveryCountyId] int NULL,
    [Statu] tinyint NULL,
    [StartDate] datetime2 NULL,
    [EndDate] datetime2 NULL,
    [Reserve] bit NULL,
    [Description] nvarchar(255) NULL,
    [ReleaseDate] datetime2 NULL
);

IF OBJECT_ID(N'[dbo].[TMSVehicleStatuTrackings]', N'U') IS NULL CREATE TABLE [dbo].[TMSVehicleStatuTrackings] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [VehicleId] int NULL,
    [TMSVehicleStatuTrackingDetailId] int NULL
);

IF OBJECT_ID(N'[dbo].[TMSVehicleTrackings]', N'U') IS NULL CREATE TABLE [dbo].[TMSVehicleTrackings] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TMSDespatchId] int NULL,
    [CityId] int NULL,
    [CountyId] int NULL,
    [Description] nvarchar(255) NULL
);

IF OBJECT_ID(N'[dbo].[TrailerCurrentAccounts]', N'U') IS NULL CREATE TABLE [dbo].[TrailerCurrentAccounts] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CurrentAccountId] int NULL,
    [TrailerId] int NULL
);

IF OBJECT_ID(N'[dbo].[Trailers]', N'U') IS NULL CREATE TABLE [dbo].[Trailers] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CurrentAccountId] int NULL,
    [TrailerTypeId] int NULL,
    [VehicleFloorTypeId] int NULL,
    [VehicleId] int NULL,
    [VehicleBrandId] int NULL,
    [VehicleModelId] int NULL,
    [PlateNumber] nvarchar(10) NULL,
    [Weight] float NULL,
    [Width] float NULL,
    [Size] float NULL,
    [Height] float NULL,
    [ModelYear] smallint NULL,
    [PlateRegistration] date NULL,
    [Description] nvarchar(512) NULL,
    [CertificateExpiryDate] date NULL,
    [InsuranceExpiryDate] date NULL,
    [InspectionExpiryDate] date NULL
);

IF OBJECT_ID(N'[dbo].[UniformChartOfAccountGroups]', N'U') IS NULL CREATE TABLE [dbo].[UniformChartOfAccountGroups] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Code] nvarchar(50) NULL,
    [Name] nvarchar(250) NULL,
    [Description] nvarchar(250) NULL
);

IF OBJECT_ID(N'[dbo].[UniformChartOfAccounts]', N'U') IS NULL CREATE TABLE [dbo].[UniformChartOfAccounts] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [UniformChartOfAccountGroupId] int NULL,
    [Code] nvarchar(50) NULL,
    [Name] nvarchar(250) NULL,
    [Description] nvarchar(250) NULL
);

IF OBJECT_ID(N'[dbo].[Units]', N'U') IS NULL CREATE TABLE [dbo].[Units] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Name] nvarchar(128) NULL,
    [UnitType] int NULL
);

IF OBJECT_ID(N'[dbo].[ValtavoCariHesapYetkilileri]', N'U') IS NULL CREATE TABLE [dbo].[ValtavoCariHesapYetkilileri] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Guid] uniqueidentifier NULL,
    [CariTipi] nvarchar(50) NULL,
    [CariHesapKodu] nvarchar(50) NULL,
    [ContactName] nvarchar(100) NULL,
    [Mail] nvarchar(255) NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL
);

IF OBJECT_ID(N'[dbo].[ValtavoDepartmentInfos]', N'U') IS NULL CREATE TABLE [dbo].[ValtavoDepartmentInfos] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [DepartmentId] int NULL,
    [MuhasebeGrupKodu] nvarchar(50) NULL,
    [MusteriKodu] nvarchar(25) NULL,
    [VergiPointer] nvarchar(50) NULL
);

IF OBJECT_ID(N'[dbo].[ValtavoOnKabulTaseronBosaltmalari]', N'U') IS NULL CREATE TABLE [dbo].[ValtavoOnKabulTaseronBosaltmalari] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Guid] uniqueidentifier NULL,
    [Subcontractor] nvarchar(200) NULL,
    [WarehouseLocation] nvarchar(100) NULL,
    [LineIds] nvarchar(300) NULL,
    [DocumentId] int NULL,
    [DocumentGuid] nvarchar(100) NULL,
    [WorkDate] datetime NULL,
    [VehicleCount] int NULL,
    [PackageType] nvarchar(50) NULL,
    [ShippingCompanyCode] nvarchar(100) NULL,
    [VehicleType] nvarchar(50) NULL,
    [VehicleContainerNo] nvarchar(50) NULL,
    [PackageQuantity] int NULL,
    [ReceivingWarehouse] nvarchar(50) NULL,
    [Description] nvarchar(500) NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL
);

IF OBJECT_ID(N'[dbo].[ValtavoStockErpCodes]', N'U') IS NULL CREATE TABLE [dbo].[ValtavoStockErpCodes] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [StockId] int NULL,
    [ErpStockId] nvarchar(50) NULL,
    [DepartmentCode] nvarchar(50) NULL,
    [MuhasebeGrupKodu] nvarchar(50) NULL
);

IF OBJECT_ID(N'[dbo].[ValtavoStockInfos]', N'U') IS NULL CREATE TABLE [dbo].[ValtavoStockInfos] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [StockId] int NULL,
    [KimlikTuru] nvarchar(50) NULL,
    [KimlikBarkodu] nvarchar(50) NULL,
    [Doviz] tinyint NULL,
    [AliciStokKodu] nvarchar(250) NULL,
    [AliciStokIsmi] nvarchar(250) NULL,
    [OtvUygulama] tinyint NULL,
    [OtvTutarOran] float NULL,
    [OtvListeNo] tinyint NULL,
    [OtvBirimi] tinyint NULL
);

IF OBJECT_ID(N'[dbo].[ValtavoTaseronBosaltmaDetails]', N'U') IS NULL CREATE TABLE [dbo].[ValtavoTaseronBosaltmaDetails] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Guid] uniqueidentifier NULL,
    [ValtavoTaseronBosaltmaId] int NULL,
    [ProjectCode] nvarchar(200) NULL,
    [StockCode] nvarchar(200) NULL,
    [PackageQuantity] int NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL
);

IF OBJECT_ID(N'[dbo].[ValtavoTaseronBosaltmalari]', N'U') IS NULL CREATE TABLE [dbo].[ValtavoTaseronBosaltmalari] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Guid] uniqueidentifier NULL,
    [Subcontractor] nvarchar(200) NULL,
    [WarehouseLocation] nvarchar(100) NULL,
    [DocumentId] int NULL,
    [DocumentGuid] nvarchar(100) NULL,
    [WorkDate] datetime NULL,
    [VehicleCount] int NULL,
    [PackageType] nvarchar(50) NULL,
    [ShippingCompanyCode] nvarchar(100) NULL,
    [VehicleType] nvarchar(50) NULL,
    [VehicleContainerNo] nvarchar(50) NULL,
    [PackageQuantity] int NULL,
    [ReceivingWarehouse] nvarchar(50) NULL,
    [Description] nvarchar(500) NULL,
    [InvoiceNumber] nvarchar(100) NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL
);

IF OBJECT_ID(N'[dbo].[ValtavoTaseronPersonelTakip]', N'U') IS NULL CREATE TABLE [dbo].[ValtavoTaseronPersonelTakip] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Guid] uniqueidentifier NULL,
    [Subcontractor] nvarchar(200) NULL,
    [WorkDate] datetime NULL,
    [InvoiceNumber] nvarchar(100) NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [IsLocked] bit NULL
);

IF OBJECT_ID(N'[dbo].[ValtavoTaseronPersonelTakipDetay]', N'U') IS NULL CREATE TABLE [dbo].[ValtavoTaseronPersonelTakipDetay] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Guid] uniqueidentifier NULL,
    [TaseronPersonelTakipId] int NULL,
    [Personal] nvarchar(200) NULL,
    [CheckInTime] datetime NULL,
    [CheckOutTime] datetime NULL,
    [WorkType] nvarchar(100) NULL,
    [Company] nvarchar(100) NULL,
    [Category] nvarchar(100) NULL,
    [WorkUnit] nvarchar(100) NULL,
    [Description] nvarchar(500) NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL
);

IF OBJECT_ID(N'[dbo].[VehicleBrands]', N'U') IS NULL CREATE TABLE [dbo].[VehicleBrands] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Description] nvarchar(128) NULL
);

IF OBJECT_ID(N'[dbo].[VehicleCurrentAccounts]', N'U') IS NULL CREATE TABLE [dbo].[VehicleCurrentAccounts] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CurrentAccountId] int NULL,
    [VehicleId] int NULL
);

IF OBJECT_ID(N'[dbo].[VehicleMasterGroups]', N'U') IS NULL CREATE TABLE [dbo].[VehicleMasterGroups] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Name] nvarchar(128) NULL,
    [OwnerShipStatu] tinyint NULL
);

IF OBJECT_ID(N'[dbo].[VehicleModels]', N'U') IS NULL CREATE TABLE [dbo].[VehicleModels] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [VehicleBrandId] int NULL,
    [Description] nvarchar(128) NULL
);

IF OBJECT_ID(N'[dbo].[VehicleMultiCodes]', N'U') IS NULL CREATE TABLE [dbo].[VehicleMultiCodes] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CurrentAccountId] int NULL,
    [VehicleId] int NULL,
    [PlateNumber] nvarchar(25) NULL,
    [Description] nvarchar(100) NULL
);

IF OBJECT_ID(N'[dbo].[Vehicles]', N'U') IS NULL CREATE TABLE [dbo].[Vehicles] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [CurrentAccountId] int NULL,
    [InvoiceCurrentAccountId] int NULL,
    [VehicleTypeId] int NULL,
    [VehicleCaseTypeId] int NULL,
    [DriverId] int NULL,
    [TrailerId] int NULL,
    [VehicleWorkingTypeId] int NULL,
    [VehicleBrandId] int NULL,
    [VehicleModelId] int NULL,
    [PlateNumber] nvarchar(10) NULL,
    [Weight] float NULL,
    [Width] float NULL,
    [Size] float NULL,
    [Height] float NULL,
    [ChassisNumber] nvarchar(128) NULL,
    [EngineNumber] nvarchar(128) NULL,
    [PlateRegistration] date NULL,
    [Description] nvarchar(512) NULL,
    [CertificateExpiryDate] date NULL,
    [InsuranceExpiryDate] date NULL,
    [InspectionExpiryDate] date NULL,
    [ModelYear] smallint NULL
);

IF OBJECT_ID(N'[dbo].[VehicleTypes]', N'U') IS NULL CREATE TABLE [dbo].[VehicleTypes] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [Type] int NULL,
    [Name] nvarchar(max) NULL,
    [TrailerIsRequired] bit NULL
);

IF OBJECT_ID(N'[dbo].[VehicleWorkingTypeIntervals]', N'U') IS NULL CREATE TABLE [dbo].[VehicleWorkingTypeIntervals] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [VehicleId] int NULL,
    [VehicleWorkingTypeId] int NULL,
    [StartDate] date NULL,
    [EndDate] date NULL
);

IF OBJECT_ID(N'[dbo].[VehicleWorkingTypes]', N'U') IS NULL CREATE TABLE [dbo].[VehicleWorkingTypes] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [VehicleMasterGroupId] int NULL,
    [SpecialGroupId] int NULL,
    [Code] nvarchar(128) NULL,
    [Name] nvarchar(128) NULL,
    [IsSelfOwned] bit NULL,
    [IsManagement] bit NULL,
    [IsCreateEmptyDespatch] bit NULL
);

IF OBJECT_ID(N'[dbo].[XmlMappingDetails]', N'U') IS NULL CREATE TABLE [dbo].[XmlMappingDetails] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [XmlMappingId] int NULL,
    [FieldName] nvarchar(50) NULL,
    [XmlFieldName] nvarchar(100) NULL,
    [NumberDecimalSeparator] nvarchar(5) NULL
);

IF OBJECT_ID(N'[dbo].[XmlMappings]', N'U') IS NULL CREATE TABLE [dbo].[XmlMappings] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [TaxNumber] nvarchar(11) NULL,
    [Title] nvarchar(150) NULL,
    [Description] nvarchar(150) NULL,
    [XmlUrl] nvarchar(150) NULL,
    [Frequency] int NULL,
    [Level1ElementName] nvarchar(150) NULL
);


-- The program's own tables that SQL in the code names and no row class describes (and the row classes of 013's
-- DalleDex.ADO whose properties carry no Description): the columns that the code's SQL and bulk copies use,
-- typed by the values the code writes and reads.

IF OBJECT_ID(N'[dbo].[MarketPlaceInvoiceLinks]', N'U') IS NULL CREATE TABLE [dbo].[MarketPlaceInvoiceLinks] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MarketPlace] tinyint NULL,
    [OrderNumber] nvarchar(max) NULL,
    [PackageNumber] nvarchar(max) NULL,
    [HttpPath] nvarchar(max) NULL,
    [IsSend] bit NULL,
    [IsSuccess] bit NULL,
    [Message] nvarchar(max) NULL,
    [UUID] nvarchar(50) NULL,
    [CreatedDate] datetime NULL,
    [LastModifiedDate] datetime NULL
);

IF OBJECT_ID(N'[dbo].[InvoiceAttachments]', N'U') IS NULL CREATE TABLE [dbo].[InvoiceAttachments] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UUID] nvarchar(50) NULL,
    [MarketPlace] tinyint NULL,
    [CreatedDate] datetime NULL
);

IF OBJECT_ID(N'[dbo].[MarketPlaceOrderBlackList]', N'U') IS NULL CREATE TABLE [dbo].[MarketPlaceOrderBlackList] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MusteriId] nvarchar(max) NULL,
    [MusteriUnvan] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[MarketPlaceOrdersBarem_Alti_Degisen_Kargo]', N'U') IS NULL CREATE TABLE [dbo].[MarketPlaceOrdersBarem_Alti_Degisen_Kargo] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MarketPlaceOrderId] int NULL,
    [EskiCargoProviderName] nvarchar(max) NULL,
    [YeniCargoProviderName] nvarchar(max) NULL,
    [CreatedDate] datetime NULL
);

IF OBJECT_ID(N'[dbo].[IncomingCargoTracking_YurticiKargo]', N'U') IS NULL CREATE TABLE [dbo].[IncomingCargoTracking_YurticiKargo] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [arrivalTrCenterName] nvarchar(max) NULL,
    [arrivalTrCenterUnitId] int NULL,
    [arrivalUnitId] int NULL,
    [arrivalUnitName] nvarchar(max) NULL,
    [cargoDesi] decimal(28,8) NULL,
    [cargoDesiKg] decimal(28,8) NULL,
    [cargoEventExplanation] nvarchar(max) NULL,
    [cargoEventId] nvarchar(max) NULL,
    [cargoKg] int NULL,
    [cargoKind] int NULL,
    [cargoKindExplanation] nvarchar(max) NULL,
    [cargoNumber] int NULL,
    [cargoReasonExplanation] nvarchar(max) NULL,
    [cargoReasonId] nvarchar(max) NULL,
    [cargoType] int NULL,
    [cargoTypeExplanation] nvarchar(max) NULL,
    [contractId] int NULL,
    [delEmpId] int NULL,
    [delEmpName] nvarchar(max) NULL,
    [delInfoDelUnitId] int NULL,
    [delInfoDeliveryFlag] int NULL,
    [delUnitTypeExplanation] nvarchar(max) NULL,
    [deliveryDate] int NULL,
    [deliveryTime] int NULL,
    [deliveryType] int NULL,
    [deliveryUnitId] int NULL,
    [deliveryUnitName] nvarchar(max) NULL,
    [deliveryUnitType] int NULL,
    [departureTrCenterName] nvarchar(max) NULL,
    [departureTrCenterUnitId] int NULL,
    [departureUnitId] int NULL,
    [departureUnitName] nvarchar(max) NULL,
    [docCargoId] int NULL,
    [docId] float NULL,
    [docNumber] nvarchar(max) NULL,
    [docType] int NULL,
    [docTypeExplanation] nvarchar(max) NULL,
    [documentDate] int NULL,
    [documentDelFlag] int NULL,
    [documentEventExplanation] nvarchar(max) NULL,
    [documentEventId] nvarchar(max) NULL,
    [documentReasonExplanation] nvarchar(max) NULL,
    [documentReasonId] nvarchar(max) NULL,
    [documentTime] int NULL,
    [paymentType] int NULL,
    [pickupType] int NULL,
    [pickupTypeExplanation] nvarchar(max) NULL,
    [product] nvarchar(max) NULL,
    [receiverAddressTxt] nvarchar(max) NULL,
    [receiverCustId] int NULL,
    [receiverCustName] nvarchar(max) NULL,
    [receiverInfo] nvarchar(max) NULL,
    [senderAddressTxt] nvarchar(max) NULL,
    [senderCustId] int NULL,
    [senderCustName] nvarchar(max) NULL,
    [totalAmount] decimal(28,8) NULL,
    [totalCargo] decimal(28,8) NULL,
    [totalDesi] decimal(28,8) NULL,
    [totalDesiKg] decimal(28,8) NULL,
    [totalKg] decimal(28,8) NULL,
    [totalPrice] decimal(28,8) NULL,
    [totalVat] decimal(28,8) NULL
);

IF OBJECT_ID(N'[dbo].[PromotionApplications]', N'U') IS NULL CREATE TABLE [dbo].[PromotionApplications] (
    [Id] uniqueidentifier NOT NULL PRIMARY KEY,
    [CampaignId] int NULL,
    [OrderId] nvarchar(max) NULL,
    [Marketplace] nvarchar(max) NULL,
    [MarketplaceOrderNumber] nvarchar(max) NULL,
    [Status] tinyint NULL,
    [AppliedDate] datetime NULL
);

IF OBJECT_ID(N'[dbo].[PromotionApplicationRewards]', N'U') IS NULL CREATE TABLE [dbo].[PromotionApplicationRewards] (
    [Id] uniqueidentifier NOT NULL PRIMARY KEY,
    [PromotionApplicationId] uniqueidentifier NULL,
    [PromotionRewardId] int NULL,
    [PromotionRewardQuotaId] int NULL,
    [ProductCode] nvarchar(max) NULL,
    [Quantity] decimal(28,8) NULL,
    [Status] tinyint NULL,
    [CreatedDate] datetime NULL,
    [CompletedDate] datetime NULL,
    [CancelledDate] datetime NULL
);

IF OBJECT_ID(N'[dbo].[PromotionCampaignCounters]', N'U') IS NULL CREATE TABLE [dbo].[PromotionCampaignCounters] (
    [CampaignId] int NOT NULL PRIMARY KEY,
    [NextSequence] int NULL,
    [UpdatedDate] datetime NULL
);

IF OBJECT_ID(N'[dbo].[OrderErpMappings]', N'U') IS NULL CREATE TABLE [dbo].[OrderErpMappings] (
    [Id] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ErpType] nvarchar(30) NULL,
    [ErpCompanyCode] nvarchar(50) NULL,
    [WmsOrderId] uniqueidentifier NULL,
    [ExternalOrderId] nvarchar(100) NULL,
    [ExternalOrderNumber] nvarchar(100) NULL,
    [ExternalOrderType] nvarchar(100) NULL,
    [ExternalOrderDate] datetime NULL,
    [LastSyncDate] datetime2 NULL
);

IF OBJECT_ID(N'[dbo].[ServiceErpIntegrations]', N'U') IS NULL CREATE TABLE [dbo].[ServiceErpIntegrations] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ServiceId] int NULL,
    [ErpGelirKodu] nvarchar(max) NULL,
    [ErpGiderKodu] nvarchar(max) NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime NULL,
    [IsActive] bit NULL
);

IF OBJECT_ID(N'[dbo].[ExpenseAccountErpIntegrations]', N'U') IS NULL CREATE TABLE [dbo].[ExpenseAccountErpIntegrations] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ExpenseAccountId] int NULL,
    [ErpGelirKodu] nvarchar(max) NULL,
    [ErpGiderKodu] nvarchar(max) NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime NULL,
    [IsActive] bit NULL
);

IF OBJECT_ID(N'[dbo].[ExternalTMSOrders]', N'U') IS NULL CREATE TABLE [dbo].[ExternalTMSOrders] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CurrentAccountId] int NULL,
    [ReferenceId] nvarchar(max) NULL,
    [Versiyon] int NULL,
    [TMSOrderId] int NULL,
    [TMSVehicleRequestId] int NULL,
    [TMSVehicleRequestDetailId] int NULL,
    [Cancelled] bit NULL,
    [CancelledBy] int NULL,
    [CancelledDate] datetime NULL,
    [CancelledReasonId] int NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL,
    [IsActive] bit NULL
);

IF OBJECT_ID(N'[dbo].[VeltatixTMSOrders]', N'U') IS NULL CREATE TABLE [dbo].[VeltatixTMSOrders] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CurrentAccountId] int NULL,
    [DocumentNo] nvarchar(max) NULL,
    [ReferenceNo] nvarchar(max) NULL,
    [TMSOrderId] int NULL,
    [VersionNo] int NULL,
    [Cancelled] bit NULL,
    [Hold] bit NULL,
    [OperationDate] datetime NULL,
    [WaybillDate] datetime NULL,
    [WaybillNumber] int NULL,
    [PickupDate] datetime NULL,
    [ArrivalDate] datetime NULL,
    [DeliveryDate] datetime NULL,
    [ConfirmationDate] datetime NULL,
    [PolicyValue] decimal(28,8) NULL,
    [TransferredDate] datetime NULL,
    [Transferred] bit NULL,
    [ErrorMessage] nvarchar(max) NULL,
    [TMSVehicleRequestId] int NULL,
    [TMSVehicleRequestDetailId] int NULL
);

IF OBJECT_ID(N'[dbo].[VeltatixTMSOrderLines]', N'U') IS NULL CREATE TABLE [dbo].[VeltatixTMSOrderLines] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [VeltatixTMSOrderId] int NULL,
    [CurrentAccountId] int NULL,
    [PolicyValue] decimal(28,8) NULL,
    [MovementKind] tinyint NULL,
    [MovementTaxType] tinyint NULL,
    [MovementPayer] tinyint NULL,
    [OrderType] tinyint NULL,
    [CounterpartyCurrentAccountId] int NULL,
    [PickupCurrentAccountId] int NULL,
    [PickupAddressId] int NULL,
    [PickupCityId] int NULL,
    [PickupCountyId] int NULL,
    [DeliveryCurrentAccountId] int NULL,
    [DeliveryAddressId] int NULL,
    [DeliveryCityId] int NULL,
    [DeliveryCountyId] int NULL,
    [ReceivingCurrentAccountId] int NULL,
    [ReceivingOrderNumber] nvarchar(max) NULL,
    [WaybillNo] nvarchar(max) NULL,
    [hatamesaji] nvarchar(max) NULL,
    [_TableName] nvarchar(max) NULL,
    [TableName] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[VeltatixTMSOrderLineDetails]', N'U') IS NULL CREATE TABLE [dbo].[VeltatixTMSOrderLineDetails] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [VeltatixTMSOrderId] int NULL,
    [VeltatixTMSOrderLineId] int NULL,
    [TMSCategoryId] int NULL,
    [TMSProductId] int NULL,
    [Quantity] decimal(28,8) NULL,
    [PlasetCategoryId] int NULL,
    [Weight] decimal(28,8) NULL,
    [Length] decimal(28,8) NULL,
    [Width] decimal(28,8) NULL,
    [Height] decimal(28,8) NULL,
    [Volume] decimal(28,8) NULL,
    [Desi] decimal(28,8) NULL,
    [Plaset] int NULL,
    [Kind] tinyint NULL,
    [hatamesaji] nvarchar(max) NULL,
    [_TableName] nvarchar(max) NULL,
    [TableName] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[K1_VeltatixOrderMapping]', N'U') IS NULL CREATE TABLE [dbo].[K1_VeltatixOrderMapping] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [VeltatixOrderId] int NULL,
    [TMSOrderId] int NULL,
    [TableName] nvarchar(max) NULL,
    [KeyValue] int NULL,
    [hatamesaji] nvarchar(max) NULL,
    [_TableName] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[VehicleContracts]', N'U') IS NULL CREATE TABLE [dbo].[VehicleContracts] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [VehicleId] int NULL,
    [Year] int NULL,
    [Month] int NULL,
    [CalismaTipi] int NULL,
    [YakitOrani] decimal(28,8) NULL,
    [Kira] decimal(28,8) NULL,
    [Surucu] decimal(28,8) NULL,
    [Kargo] decimal(28,8) NULL,
    [CalismaGunu] int NULL,
    [HGS] decimal(28,8) NULL,
    [HGSBizden] bit NULL,
    [BaslangicKM] int NULL,
    [BitisKM] int NULL,
    [ToplamKM] int NULL,
    [GiderKira] decimal(28,8) NULL,
    [GiderKargo] decimal(28,8) NULL,
    [GiderSurucu] decimal(28,8) NULL,
    [GiderYakitOrani] decimal(28,8) NULL,
    [Prim] decimal(28,8) NULL,
    [GiderPrim] decimal(28,8) NULL,
    [GiderHGS] decimal(28,8) NULL,
    [Lokasyon] nvarchar(max) NULL,
    [KuryeCalismaGunu] int NULL,
    [KuryeCalismaGunuGider] int NULL,
    [GiderAkaryakitBirimFiyat] decimal(28,8) NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime NULL,
    [IsActive] bit NULL
);

IF OBJECT_ID(N'[dbo].[TMPFILO]', N'U') IS NULL CREATE TABLE [dbo].[TMPFILO] (
    [Plaka] nvarchar(50) NOT NULL PRIMARY KEY
);

IF OBJECT_ID(N'[dbo].[VehicleEntries]', N'U') IS NULL CREATE TABLE [dbo].[VehicleEntries] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [PlanId] int NULL,
    [StatuType] int NULL
);

IF OBJECT_ID(N'[dbo].[ScheduledVehiclesDetails]', N'U') IS NULL CREATE TABLE [dbo].[ScheduledVehiclesDetails] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [PlanId] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_AKTARIM]', N'U') IS NULL CREATE TABLE [dbo].[REEL_AKTARIM] (
    [AktarimID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TabloAdi] nvarchar(150) NULL,
    [Tip] nvarchar(1) NULL,
    [Durum] int NULL,
    [CreatedDate] datetime NULL,
    [KayitID] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_CARI_EVRAK_KONUMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_CARI_EVRAK_KONUMLARI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [evrakseri] nvarchar(max) NULL,
    [evraksira] int NULL,
    [evraktip] int NULL,
    [carikodu] nvarchar(max) NULL,
    [konum] nvarchar(max) NULL,
    [tarih] datetime NULL,
    [userid] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_CEVAPDURUMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_CEVAPDURUMLARI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [soru] int NULL,
    [durum] nvarchar(max) NULL,
    [dogrucevap] nvarchar(max) NULL,
    [verilencevap] nvarchar(max) NULL,
    [ogrtcno] nvarchar(max) NULL,
    [ders] nvarchar(max) NULL,
    [sinav] nvarchar(max) NULL,
    [kitapcik] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_DASHBOARD_XMLS]', N'U') IS NULL CREATE TABLE [dbo].[REEL_DASHBOARD_XMLS] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [DashboardName] nvarchar(250) NULL,
    [DashboardData] varbinary(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_EDI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_EDI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [DosyaIcerik] nvarchar(max) NULL,
    [OlusturulmaZamani] datetime NULL,
    [DosyaYolu] nvarchar(max) NULL
);

-- What each depot holds of each stock, per batch and lot (365, 386 and 447 read it), from the ERP's stock movements: what came
-- in (sth_tip 0, and a transfer, 2, into the depot) less what went out (1, and a transfer out of it); Tarih: its last movement's.
IF OBJECT_ID(N'[dbo].[REEL_ENVANTER]', N'V') IS NULL EXEC('CREATE VIEW [dbo].[REEL_ENVANTER] AS
SELECT CAST(ROW_NUMBER() OVER (ORDER BY StokKodu, DepoNo, PartiKodu, LotNo) AS int) AS Id, StokKodu, PartiKodu, LotNo, SUM(Miktar) AS Miktar, DepoNo, MAX(Tarih) AS Tarih
FROM (SELECT sth_stok_kod AS StokKodu, ISNULL(sth_parti_kodu, '''') AS PartiKodu, ISNULL(sth_lot_no, 0) AS LotNo, sth_miktar AS Miktar, sth_giris_depo_no AS DepoNo, sth_tarih AS Tarih
    FROM STOK_HAREKETLERI WHERE sth_tip IN (0, 2)
    UNION ALL SELECT sth_stok_kod, ISNULL(sth_parti_kodu, ''''), ISNULL(sth_lot_no, 0), -sth_miktar, sth_cikis_depo_no, sth_tarih FROM STOK_HAREKETLERI WHERE sth_tip IN (1, 2)) h
GROUP BY StokKodu, PartiKodu, LotNo, DepoNo');

IF OBJECT_ID(N'[dbo].[REEL_GALVITOR_2BCOLUMNS]', N'U') IS NULL CREATE TABLE [dbo].[REEL_GALVITOR_2BCOLUMNS] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FieldName] nvarchar(250) NULL,
    [Caption] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PAZARYERI_STOK_FIYAT_GECMISI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PAZARYERI_STOK_FIYAT_GECMISI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Stokkodu] nvarchar(max) NULL,
    [Barkodu] nvarchar(max) NULL,
    [ListPrice] decimal(28,8) NULL,
    [SalePrice] decimal(28,8) NULL,
    [Vergi] decimal(28,8) NULL,
    [KomisyonOrani] float NULL,
    [MagazaId] nvarchar(max) NULL,
    [Pazaryeri] int NULL,
    [Tarih] datetime NULL,
    [CreatedDate] datetime NULL,
    [OnSale] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SIPARISKAYDET_299]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SIPARISKAYDET_299] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [sipGuid] uniqueidentifier NULL,
    [chaGuid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SMSDURUMLARI]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SMSDURUMLARI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [telno] nvarchar(max) NULL,
    [hata] nvarchar(max) NULL,
    [createdate] datetime NULL,
    [durum] bit NULL
);

IF OBJECT_ID(N'[dbo].[REEL_TRENDYOLGONDERILENSTOKLAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_TRENDYOLGONDERILENSTOKLAR] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Barcode] nvarchar(max) NULL,
    [Fiyat] decimal(28,8) NULL,
    [Miktar] decimal(28,8) NULL,
    [ListeFiyati] decimal(28,8) NULL,
    [Tarih] datetime NULL,
    [MagazaId] nvarchar(max) NULL,
    [CreatedDate] datetime NULL
);

IF OBJECT_ID(N'[dbo].[REEL_HEPSIBURADAGONDERILENSTOKLAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_HEPSIBURADAGONDERILENSTOKLAR] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [StokKodu] nvarchar(max) NULL,
    [Miktar] decimal(28,8) NULL,
    [Tutar] decimal(28,8) NULL,
    [Tarih] datetime NULL,
    [CreatedDate] datetime NULL
);

IF OBJECT_ID(N'[dbo].[REEL_N11GONDERILENSTOKLAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_N11GONDERILENSTOKLAR] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [StokKodu] nvarchar(max) NULL,
    [Barkod] nvarchar(max) NULL,
    [Miktar] decimal(28,8) NULL,
    [Tarih] datetime NULL,
    [CreatedDate] datetime NULL,
    [Sonuc] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_PAZARAMAGONDERILENSTOKLAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_PAZARAMAGONDERILENSTOKLAR] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [StokKodu] nvarchar(max) NULL,
    [Miktar] decimal(28,8) NULL,
    [Tarih] datetime NULL,
    [CreatedDate] datetime NULL,
    [Sonuc] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_AMAZONGONDERILENSTOKLAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_AMAZONGONDERILENSTOKLAR] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [StokKodu] nvarchar(max) NULL,
    [Miktar] decimal(28,8) NULL,
    [Tarih] datetime NULL,
    [CreatedDate] datetime NULL,
    [Sonuc] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_IDEASOFTGONDERILENSTOKLAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_IDEASOFTGONDERILENSTOKLAR] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [StokKodu] nvarchar(max) NULL,
    [Miktar] decimal(28,8) NULL,
    [Tarih] datetime NULL,
    [CreatedDate] datetime NULL,
    [Sonuc] nvarchar(max) NULL,
    [Magaza] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_TICIMAXGONDERILENSTOKLAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_TICIMAXGONDERILENSTOKLAR] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [StokKodu] nvarchar(max) NULL,
    [Miktar] decimal(28,8) NULL,
    [Tarih] datetime NULL,
    [CreatedDate] datetime NULL,
    [Sonuc] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_SHOPIFYGONDERILENSTOKLAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_SHOPIFYGONDERILENSTOKLAR] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [StokKodu] nvarchar(max) NULL,
    [Miktar] decimal(28,8) NULL,
    [Tarih] datetime NULL,
    [CreatedDate] datetime NULL,
    [Sonuc] nvarchar(max) NULL,
    [Fiyat] decimal(28,8) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_IKASGONDERILENSTOKLAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_IKASGONDERILENSTOKLAR] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [StokKodu] nvarchar(max) NULL,
    [Miktar] decimal(28,8) NULL,
    [Tarih] datetime NULL,
    [CreatedDate] datetime NULL,
    [Sonuc] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_CICEKSEPETIGONDERILENSTOKLAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_CICEKSEPETIGONDERILENSTOKLAR] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [StokKodu] nvarchar(max) NULL,
    [Barkod] nvarchar(max) NULL,
    [Miktar] decimal(28,8) NULL,
    [Tarih] datetime NULL,
    [CreatedDate] datetime NULL,
    [Sonuc] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_BEYMENGONDERILENSTOKLAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_BEYMENGONDERILENSTOKLAR] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [StokKodu] nvarchar(max) NULL,
    [Barkod] nvarchar(max) NULL,
    [Miktar] decimal(28,8) NULL,
    [Tarih] datetime NULL,
    [CreatedDate] datetime NULL,
    [Sonuc] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_KOCTASGONDERILENSTOKLAR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_KOCTASGONDERILENSTOKLAR] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [StokKodu] nvarchar(max) NULL,
    [Barkod] nvarchar(max) NULL,
    [Miktar] decimal(28,8) NULL,
    [Tarih] datetime NULL,
    [CreatedDate] datetime NULL,
    [Sonuc] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_RECETE_GALVITOR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_RECETE_GALVITOR] (
    [Id] uniqueidentifier NOT NULL PRIMARY KEY,
    [StokTuru] nvarchar(max) NULL,
    [StokKodu] nvarchar(max) NULL,
    [StokIsmi] nvarchar(max) NULL,
    [Versiyon] nvarchar(max) NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL
);

IF OBJECT_ID(N'[dbo].[REEL_RECETE_DETAY_GALVITOR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_RECETE_DETAY_GALVITOR] (
    [Id] uniqueidentifier NOT NULL PRIMARY KEY,
    [StokTuru] nvarchar(max) NULL,
    [StokKodu] nvarchar(max) NULL,
    [StokIsmi] nvarchar(max) NULL,
    [Versiyon] nvarchar(max) NULL,
    [TuketimTuru] nvarchar(max) NULL,
    [TuketimKodu] nvarchar(max) NULL,
    [TuketimIsmi] nvarchar(max) NULL,
    [TuketimMiktari] decimal(28,8) NULL,
    [TuketimBirim1] nvarchar(max) NULL,
    [TuketimBirim2] nvarchar(max) NULL,
    [TuketimHammaddeTuru] nvarchar(max) NULL,
    [TuketiminHammaddeKodu] nvarchar(max) NULL,
    [HammaddeIsim] nvarchar(max) NULL,
    [HammaddeTuketimMiktari] decimal(28,8) NULL,
    [HammaddeBirim1] nvarchar(max) NULL,
    [HammaddeBirim2] nvarchar(max) NULL,
    [OperasyonSonDegisiklikTarihi] datetime NULL
);

IF OBJECT_ID(N'[dbo].[REEL_HAREKETLIORTALAMAOZET_GALVITOR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_HAREKETLIORTALAMAOZET_GALVITOR] (
    [Yil] int NULL,
    [Ay] int NULL,
    [HamMalzemeKisaKod] nvarchar(max) NULL,
    [StokKodu] nvarchar(max) NULL,
    [StokIsmi] nvarchar(max) NULL,
    [KalanMiktar] decimal(28,8) NULL,
    [BirimFiyatEURO] decimal(28,8) NULL,
    [Birim] nvarchar(max) NULL,
    [SatirNo] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_HAREKETLIORTALAMAAYLIK_GALVITOR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_HAREKETLIORTALAMAAYLIK_GALVITOR] (
    [Yil] int NULL,
    [Ay] int NULL,
    [HamMalzemeKisaKod] nvarchar(max) NULL,
    [StokKodu] nvarchar(max) NULL,
    [StokIsmi] nvarchar(max) NULL,
    [KalanMiktar] decimal(28,8) NULL,
    [BirimFiyatEURO] decimal(28,8) NULL,
    [Birim] nvarchar(max) NULL,
    [SatirNo] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_HAREKETLIORTALAMA_GALVITOR]', N'U') IS NULL CREATE TABLE [dbo].[REEL_HAREKETLIORTALAMA_GALVITOR] (
    [Yil] int NULL,
    [Ay] int NULL,
    [HamMalzemeKisaKod] nvarchar(max) NULL,
    [StokKodu] nvarchar(max) NULL,
    [StokIsmi] nvarchar(max) NULL,
    [KalanMiktar] decimal(28,8) NULL,
    [BirimFiyatEURO] decimal(28,8) NULL,
    [Birim] nvarchar(max) NULL,
    [SatirNo] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_GALVITOR_2B_ISEMRI_MALIYET]', N'U') IS NULL CREATE TABLE [dbo].[REEL_GALVITOR_2B_ISEMRI_MALIYET] (
    [Id] uniqueidentifier NOT NULL PRIMARY KEY,
    [SelectedYear] int NULL,
    [SelectedMonth] int NULL,
    [UrunGrupKodu] nvarchar(max) NULL,
    [StokKodu] nvarchar(max) NULL,
    [StokAdi] nvarchar(max) NULL,
    [IsEmri] nvarchar(max) NULL,
    [Miktar] decimal(28,8) NULL,
    [TamamlananMiktar] decimal(28,8) NULL,
    [AcilisTarihi] datetime NULL,
    [KapanisTarihi] datetime NULL,
    [OperasyonSiraNo] nvarchar(max) NULL,
    [OperasyonKodu] nvarchar(max) NULL,
    [OperasyonAdi] nvarchar(max) NULL,
    [OperasyonTekrarSayisi] nvarchar(max) NULL,
    [IsMerkezi] nvarchar(max) NULL,
    [SorMerKodu] nvarchar(max) NULL,
    [SorMerAdi] nvarchar(max) NULL,
    [KurulumHazirlikSuresi] nvarchar(max) NULL,
    [DegiskenOperasyonSuresi] nvarchar(max) NULL,
    [BlokSurePlanlanan] nvarchar(max) NULL,
    [BlokSureGerceklesen] nvarchar(max) NULL,
    [BlokSureFormat] nvarchar(max) NULL,
    [BirimFiiliSure] nvarchar(max) NULL,
    [BlokSureFiili] nvarchar(max) NULL,
    [BoyaKG] decimal(28,8) NULL,
    [TinerKG] decimal(28,8) NULL,
    [BoyaMaliyet] decimal(28,8) NULL,
    [TinerMaliyet] decimal(28,8) NULL,
    [BirimMaliyet] decimal(28,8) NULL,
    [UretimMiktari] decimal(28,8) NULL,
    [YeniUretimMiktari] decimal(28,8) NULL,
    [ToplamMalzemeMaliyet] decimal(28,8) NULL,
    [GenelToplamMalzemeMaliyeti] decimal(28,8) NULL,
    [IscilikBlokSaat] nvarchar(max) NULL,
    [TuketimKodu] nvarchar(max) NULL,
    [TuketimMiktari] decimal(28,8) NULL,
    [HareketliOrtalamaBirimi] nvarchar(max) NULL,
    [FarkliBirim] bit NULL,
    [CreatedBy] int NULL,
    [CreatedDate] datetime NULL
);

IF OBJECT_ID(N'[dbo].[OrtalamaKurlar]', N'U') IS NULL CREATE TABLE [dbo].[OrtalamaKurlar] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SelectedYear] int NULL,
    [SelectedMonth] int NULL,
    [Kur] decimal(28,8) NULL
);

IF OBJECT_ID(N'[dbo].[AKTARIMLOG]', N'U') IS NULL CREATE TABLE [dbo].[AKTARIMLOG] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [HareketTipi] nvarchar(max) NULL,
    [BelgeNo] nvarchar(max) NULL,
    [ErrorMessage] nvarchar(max) NULL,
    [StatusCode] int NULL
);

IF OBJECT_ID(N'[dbo].[OTOMATIKBARKODLISTESI]', N'U') IS NULL CREATE TABLE [dbo].[OTOMATIKBARKODLISTESI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [BarkodNumarasi] nvarchar(50) NULL,
    [BarkodVerildi] bit NULL,
    [StokKKodu] nvarchar(max) NULL,
    [BirimNo] int NULL
);

IF OBJECT_ID(N'[dbo].[EVRAK_VADE_GUNCELLEME_LOG]', N'U') IS NULL CREATE TABLE [dbo].[EVRAK_VADE_GUNCELLEME_LOG] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [EvrakTip] int NULL,
    [EvrakSeri] nvarchar(max) NULL,
    [EvrakSira] int NULL,
    [BelgeNo] nvarchar(max) NULL,
    [EskiVade] int NULL,
    [YeniVade] int NULL,
    [CreatedDate] datetime NULL,
    [CreatedBy] int NULL
);

IF OBJECT_ID(N'[dbo].[TEMP_EINVOCES]', N'U') IS NULL CREATE TABLE [dbo].[TEMP_EINVOCES] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [EvrakSeri] nvarchar(max) NULL,
    [EvrakSira] int NULL,
    [UUID] nvarchar(50) NULL,
    [BelgeNo] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[RENVILIN_KDV]', N'U') IS NULL CREATE TABLE [dbo].[RENVILIN_KDV] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Magaza] nvarchar(max) NULL,
    [Tarih] datetime NULL,
    [Satis] decimal(28,8) NULL,
    [KDV0] decimal(28,8) NULL,
    [KDV1] decimal(28,8) NULL,
    [KDV8] decimal(28,8) NULL,
    [KDV10] decimal(28,8) NULL,
    [KDV18] decimal(28,8) NULL,
    [KDV20] decimal(28,8) NULL,
    [YEMEKKARTI] decimal(28,8) NULL,
    [KREDIKARTI] decimal(28,8) NULL,
    [NAKIT] decimal(28,8) NULL,
    [Creatdate] datetime NULL
);

IF OBJECT_ID(N'[dbo].[TBL_GECİCİ_FİYAT]', N'U') IS NULL CREATE TABLE [dbo].[TBL_GECİCİ_FİYAT] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Tarih] datetime NULL,
    [Aciklama] nvarchar(max) NULL,
    [StokKodu] nvarchar(max) NULL,
    [BazFiyat] decimal(28,8) NULL,
    [ListeNo] int NULL
);

IF OBJECT_ID(N'[dbo].[KONUMLAR]', N'U') IS NULL CREATE TABLE [dbo].[KONUMLAR] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Tarih] datetime NULL,
    [Enlem] nvarchar(max) NULL,
    [Boylam] nvarchar(max) NULL,
    [UserId] nvarchar(max) NULL,
    [Name] nvarchar(max) NULL,
    [Street] nvarchar(max) NULL,
    [CountryCode] nvarchar(max) NULL,
    [Country] nvarchar(max) NULL,
    [PostaCode] nvarchar(max) NULL,
    [City] nvarchar(max) NULL,
    [County] nvarchar(max) NULL,
    [Locality] nvarchar(max) NULL,
    [Neighbourhood] nvarchar(max) NULL,
    [Thoroughfare] nvarchar(max) NULL,
    [SubThoroughfare] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[Limanlar]', N'U') IS NULL CREATE TABLE [dbo].[Limanlar] (
    [LimanID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [LimanAdi] nvarchar(max) NULL,
    [LimanTipi] int NULL
);

IF OBJECT_ID(N'[dbo].[MV4_HEDEFBILANCOAYARLAR]', N'U') IS NULL CREATE TABLE [dbo].[MV4_HEDEFBILANCOAYARLAR] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [grup] nvarchar(max) NULL,
    [hesapkodu] nvarchar(max) NULL,
    [pasif] bit NULL
);

IF OBJECT_ID(N'[dbo].[MV4_ITHALATACIKLAMALARI]', N'U') IS NULL CREATE TABLE [dbo].[MV4_ITHALATACIKLAMALARI] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [carikod] nvarchar(max) NULL,
    [bakiyetarihi] datetime NULL,
    [bakiye] decimal(28,8) NULL,
    [createuser] int NULL,
    [mikrouser] int NULL,
    [createdate] datetime NULL,
    [aciklama] nvarchar(max) NULL,
    [doviz] nvarchar(max) NULL,
    [durumkodu] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[MV4_MASTERGRUP]', N'U') IS NULL CREATE TABLE [dbo].[MV4_MASTERGRUP] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [gruptipi] int NULL,
    [kod] nvarchar(max) NULL,
    [aciklama] nvarchar(max) NULL,
    [pasif] bit NULL
);

IF OBJECT_ID(N'[dbo].[MV4_PROJESTOKLARI]', N'U') IS NULL CREATE TABLE [dbo].[MV4_PROJESTOKLARI] (
    [recno] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [proje] nvarchar(max) NULL,
    [stok] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[FENTABEX_KULLANICILAR]', N'U') IS NULL CREATE TABLE [dbo].[FENTABEX_KULLANICILAR] (
    [user_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [user_kod] nvarchar(max) NULL
);

-- The school's academic years under the names that 1048, mdldefault and menu 1 read: the year cards that 1064 saves.
IF OBJECT_ID(N'[dbo].[AKADEMIK_YILLAR]', N'V') IS NULL EXEC('CREATE VIEW [dbo].[AKADEMIK_YILLAR] AS SELECT akyil_kod AS aky_kod, akyil_adi AS aky_adi, akyil_oncekiadamekiyil AS aky_oncekiyilakademikkod, akyil_projekodu AS aky_projekodu FROM [dbo].[REEL_AKADEMIK_YILLAR]');

IF OBJECT_ID(N'[dbo].[OGRENCILER]', N'U') IS NULL CREATE TABLE [dbo].[OGRENCILER] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [tcno] nvarchar(50) NULL
);

IF OBJECT_ID(N'[dbo].[KAYITLI_OGRENCILER]', N'U') IS NULL CREATE TABLE [dbo].[KAYITLI_OGRENCILER] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ogrenciid] int NULL,
    [kayitnumarasi] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[VELI_BILGILERI]', N'U') IS NULL CREATE TABLE [dbo].[VELI_BILGILERI] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [tcno] nvarchar(50) NULL
);

IF OBJECT_ID(N'[dbo].[DERSLIK_KONTROL_TABLE]', N'U') IS NULL CREATE TABLE [dbo].[DERSLIK_KONTROL_TABLE] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [derslik] nvarchar(max) NULL,
    [sinavguid] nvarchar(max) NULL,
    [seans] nvarchar(max) NULL,
    [derslikguid] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[TBL_1106_GECICI]', N'U') IS NULL CREATE TABLE [dbo].[TBL_1106_GECICI] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY
);


-- Copies of row-class tables: the logs take a deleted row's columns, the backups (INSERT ... SELECT *) the
-- source's columns in the same order.

IF OBJECT_ID(N'[dbo].[REEL_BOLGE_PALETDETAYLARI_LOG]', N'U') IS NULL CREATE TABLE [dbo].[REEL_BOLGE_PALETDETAYLARI_LOG] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] int NULL,
    [CreatedDate] datetime2 NULL,
    [LastModifiedBy] int NULL,
    [LastModifiedDate] datetime2 NULL,
    [DeletedBy] int NULL,
    [DeletedDate] datetime2 NULL,
    [IsActive] bit NULL,
    [PaletBarkodu] nvarchar(25) NULL,
    [Barkodu] nvarchar(25) NULL,
    [Stokkodu] nvarchar(50) NULL,
    [Miktar] float NULL,
    [BirimNo] int NULL,
    [PartiKodu] nvarchar(25) NULL,
    [Lot] int NULL,
    [Serino] nvarchar(25) NULL,
    [Renk] nvarchar(25) NULL,
    [Beden] nvarchar(25) NULL,
    [RenkPnrt] int NULL,
    [BedenPnrt] int NULL,
    [SonKullanimTarihi] datetime NULL,
    [KaynakPaletBarkodu] nvarchar(25) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_KUTUICERIK_LOG]', N'U') IS NULL CREATE TABLE [dbo].[REEL_KUTUICERIK_LOG] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [KutulamaTakipNo] int NULL,
    [KutuBarkodu] nvarchar(50) NULL,
    [KutuNo] int NULL,
    [Kutulanan] float NULL,
    [SepetBarkodu] nvarchar(150) NULL,
    [sipguid] uniqueidentifier NULL,
    [sthguid] uniqueidentifier NULL,
    [irsseri] nvarchar(150) NULL,
    [irssira] int NULL,
    [stokkodu] nvarchar(150) NULL,
    [serino] nvarchar(150) NULL,
    [KutuRecno] int NULL,
    [ToplamaTakipno] int NULL,
    [Durum] int NULL,
    [besliyazdirildi] bit NULL,
    [yazdirildi] bit NULL,
    [createuser] int NULL,
    [createdate] datetime NULL,
    [lastupuser] int NULL,
    [lastupdate] datetime NULL,
    [aciklama] nvarchar(max) NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OSR_EVRAK_YEDEK]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OSR_EVRAK_YEDEK] (
    [osr_id] int NULL,
    [osr_guid] uniqueidentifier NULL,
    [osr_createdate] datetime NULL,
    [osr_createuser] int NULL,
    [osr_lastupdate] datetime NULL,
    [osr_lastupuser] int NULL,
    [osr_tarih] datetime NULL,
    [osr_projekodu] nvarchar(50) NULL,
    [osr_srmmerkezi] nvarchar(50) NULL,
    [osr_depono] int NULL,
    [osr_siparistipi] int NULL,
    [osr_carikod] nvarchar(50) NULL,
    [osr_dovizno] int NULL,
    [osr_adresno] int NULL,
    [osr_belgeno] nvarchar(50) NULL,
    [osr_vade] int NULL,
    [osr_teslimtarihi] datetime NULL,
    [osr_teslimturu] nvarchar(5) NULL,
    [osr_coklucari] bit NULL,
    [osr_baglanankurtarihi] datetime NULL,
    [osr_baglanankur] float NULL,
    [osr_onodemeyuzde] float NULL,
    [ProjectId] int NULL,
    [MusteriTemsilcisi] nvarchar(255) NULL,
    [TedarikciCariHesapYetkiliId] int NULL,
    [MusteriCariHesapYetkiliId] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OSR_DETAY_YEDEK]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OSR_DETAY_YEDEK] (
    [dty_id] int NULL,
    [dty_guid] uniqueidentifier NULL,
    [dty_osrguid] uniqueidentifier NULL,
    [dty_stokkodu] nvarchar(25) NULL,
    [dty_miktar] float NULL,
    [dty_birimno] int NULL,
    [dty_birimfiyat] float NULL,
    [dty_tutar] float NULL,
    [dty_teslimtarihi] datetime NULL,
    [dty_teslimturu] nvarchar(5) NULL,
    [dty_vergipointer] int NULL,
    [dty_vergi] float NULL,
    [dty_dovizno] int NULL,
    [dty_listeno] int NULL,
    [dty_satisbirimfiyati] float NULL,
    [dty_satislisteno] int NULL,
    [dty_alicisatisfiyati] float NULL,
    [dty_aliciafistarihi] datetime NULL,
    [dty_aciklama] nvarchar(4001) NULL,
    [dty_aciklama2] nvarchar(4001) NULL,
    [dty_satirno] int NULL,
    [dty_depono] int NULL,
    [dty_proformaguid] uniqueidentifier NULL,
    [dty_teslimmiktari] float NULL,
    [dty_kapatildi] bit NULL,
    [dty_statu] int NULL,
    [dty_kalitestatu] int NULL,
    [dty_partino] nvarchar(100) NULL,
    [dty_skt] datetime NULL,
    [dty_depobaslangic] datetime NULL,
    [dty_depobitis] datetime NULL,
    [dty_etdbilgisi] nvarchar(255) NULL,
    [dty_kur] float NULL,
    [dty_tlsatisbirimfiyati] float NULL,
    [dty_musteritemsilcisi] nvarchar(255) NULL,
    [StockId] int NULL,
    [OsrMusteriDetayGuid] uniqueidentifier NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OSR_ALICI_DETAY_YEDEK]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OSR_ALICI_DETAY_YEDEK] (
    [alsdty_id] int NULL,
    [alsdty_guid] uniqueidentifier NULL,
    [alsdty_dtyguid] uniqueidentifier NULL,
    [alsdty_carikod] nvarchar(50) NULL,
    [alsdty_depono] int NULL,
    [alsdty_dovizno] int NULL,
    [alsdty_adresno] int NULL,
    [alsdty_belgeno] nvarchar(50) NULL,
    [alsdty_vade] int NULL,
    [alsdty_teslimtarihi] datetime NULL,
    [alsdty_teslimturu] nvarchar(5) NULL,
    [alsdty_miktar] float NULL,
    [alsdty_proformaguid] uniqueidentifier NULL
);

-- Tables that the program's stored procedures (Procedures/*.sql) read and no file of the code names
-- otherwise: the columns that the procedures' callers read.
IF OBJECT_ID(N'[dbo].[ApplicationUpdates]', N'U') IS NULL CREATE TABLE [dbo].[ApplicationUpdates] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [IsActive] bit NULL,
    [XmlUrl] nvarchar(250) NULL,
    [UpdateFrequency] int NULL,
    [ReminderCounter] int NULL
);

IF OBJECT_ID(N'[dbo].[REEL_OTOMATIK_RAPOR_MAIL]', N'U') IS NULL CREATE TABLE [dbo].[REEL_OTOMATIK_RAPOR_MAIL] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Rapor] nvarchar(250) NULL,
    [port] int NULL,
    [host] nvarchar(250) NULL,
    [clientUserName] nvarchar(250) NULL,
    [fromMail] nvarchar(250) NULL,
    [clientUserPassword] nvarchar(250) NULL,
    [MailTo] nvarchar(max) NULL,
    [Subject] nvarchar(500) NULL
);


-- The views that the stock management lists read (menu 95's mdl_95_stokkartlariyönetimi, menu 429's
-- mdl_429_barkodkartlariyönetimi: "select * from ..."): the ERP's stock cards and barcode definitions as they are.
IF OBJECT_ID(N'[dbo].[STOKLAR_YONETIM]', N'V') IS NULL EXEC('CREATE VIEW [dbo].[STOKLAR_YONETIM] AS SELECT * FROM [dbo].[STOKLAR]');
IF OBJECT_ID(N'[dbo].[BARKOD_TANIMLARI_YONETIM]', N'V') IS NULL EXEC('CREATE VIEW [dbo].[BARKOD_TANIMLARI_YONETIM] AS SELECT * FROM [dbo].[BARKOD_TANIMLARI]');
