-- The program's stored procedures and functions that the data access of 013_Reel/src/DataAccess calls
-- (the Web API's services), each worked out from its callers: the parameters the calls pass, the columns
-- their DTOs read, from the program's tables (../schema.sql) that the names and DTOs point at, joined to
-- the tables their ...Id columns name for the names they show.

-- A user's name (REEL_KULLANICILAR of the database the statement runs in).
create function [dbo].[reelfn_0_KullaniciAdi](@userid int)
returns nvarchar(500)
as
begin
return (select user_adi from REEL_KULLANICILAR where user_id = @userid);
end
GO

-- The consumers with each of their addresses (a consumer without one gives one row), its city and county.
create procedure [dbo].[reelsp_246_GetAll]
as
begin
set nocount on;
select m.Id, m.Title, m.MobileNumber, m.PhoneNumber, isnull(a.Id, 0) as ConsumerAddressId, a.CityId, j2.Name as CityName, a.CountyId, j3.Name as CountyName, a.Description
from Consumers m left join ConsumerAddresses a on a.ConsumerId = m.Id and isnull(a.IsActive, 1) = 1
left join Cities j2 on j2.Id = a.CityId left join Counties j3 on j3.Id = a.CountyId
where m.IsActive = 1 order by m.Title, a.Id;
end
GO

-- The active accounts of a type (CurrentAccountTypes), with their full title, whether a black list holds them, and their first
-- delivery address.
create procedure [dbo].[reelsp_0_GetAllCurrentAccountByCurrentAccountType](@currentAccountType int = null)
as
begin
set nocount on;
select m.Id, m.CreatedBy, m.CreatedDate, m.LastModifiedBy, m.LastModifiedDate, m.DeletedBy, m.DeletedDate, m.IsActive, m.TaxOfficeId as TaxOfficeID, m.TaxNumber,
    m.CitizenNumber, m.Title, m.Title2, concat(m.Title, ' ', m.Title2) as Unvan, case when b.TMSBlackListId is null then 0 else 1 end as IsBlackList, m.PhoneNumber,
    m.Email, m.KepEmail, m.ConsensusEmail, m.Iban, m.PaymentPlanId, m.IsEInvoice, m.EInvoiceStartDate, a.CityId, a.CountyId, m.RegionId, a.Description as Adres,
    a.PostCode as PostaKodu, a.Id as AddressId, b.TMSBlackListId
from CurrentAccounts m
left join Addresses a on a.Id = (select top 1 d.AddressId from DeliveryAdresses d where d.CurrentAccountId = m.Id and isnull(d.IsActive, 1) = 1 order by d.Id)
left join TMSBlackListCurrentAccounts b on b.Id = (select top 1 x.Id from TMSBlackListCurrentAccounts x where x.CurrentAccountId = m.Id and isnull(x.IsActive, 1) = 1)
where m.IsActive = 1 and (@currentAccountType is null or exists (select 1 from CurrentAccountTypes t where t.CurrentAccountId = m.Id and t.TypeId = @currentAccountType and isnull(t.IsActive, 1) = 1))
order by m.Title;
end
GO

-- The accounts of a type (CurrentAccountTypes) whose title or tax number matches the search pattern, for a grid search.
create procedure [dbo].[reelsp_0_GetCurrentAccountsByType](@typeId int = null, @search nvarchar(max) = null)
as
begin
set nocount on;
select m.Id, concat(m.Title, ' ', m.Title2) as Unvan, m.TaxNumber, m.CitizenNumber, m.PhoneNumber, m.Email
from CurrentAccounts m
where m.IsActive = 1 and exists (select 1 from CurrentAccountTypes t where t.CurrentAccountId = m.Id and t.TypeId = @typeId and isnull(t.IsActive, 1) = 1)
    and (isnull(@search, '') = '' or m.Title like @search or m.TaxNumber like @search or m.CitizenNumber like @search)
order by m.Title;
end
GO

create procedure [dbo].[reelsp_0_GetAllCurrentAccountMaturityByService]
as
begin
set nocount on;
select m.Id, m.CreatedBy, m.CreatedDate, m.LastModifiedBy, m.LastModifiedDate, m.DeletedBy, m.DeletedDate, m.IsActive, m.CurrentAccountId, m.ServiceId, j1.Title as Title, j1.Title2 as Title2, j2.Code as ServiceCode, j2.Name as ServiceName, m.Maturity from CurrentAccountMaturityByServices m left join CurrentAccounts j1 on j1.Id = m.CurrentAccountId left join Services j2 on j2.Id = m.ServiceId where m.IsActive = 1;
end
GO

-- An account's payment terms per service.
create procedure [dbo].[reelsp_0_CurrentAccountMaturityByServiceCurrentAccountId](@currentAccountId int = null)
as
begin
set nocount on;
select m.Id, m.CreatedBy, m.CreatedDate, m.LastModifiedBy, m.LastModifiedDate, m.DeletedBy, m.DeletedDate, m.IsActive, m.CurrentAccountId, m.ServiceId, j1.Title, j1.Title2,
    j2.Code as ServiceCode, j2.Name as ServiceName, isnull(m.Maturity, 0) as Maturity
from CurrentAccountMaturityByServices m left join CurrentAccounts j1 on j1.Id = m.CurrentAccountId left join Services j2 on j2.Id = m.ServiceId
where (@currentAccountId is null or m.CurrentAccountId = @currentAccountId) and m.IsActive = 1;
end
GO

-- Every account's delivery addresses, as reelsp_0_DeliveryAddressesByCurrentAccountId gives one account's.
create procedure [dbo].[reelsp_0_GetAllDeliveryAdresses]
as
begin
set nocount on;
exec reelsp_0_DeliveryAddressesByCurrentAccountId null;
end
GO

-- An account's delivery addresses (every account's when null; DeliveryAdresses over Addresses), with the account and the address's city and county.
create procedure [dbo].[reelsp_0_DeliveryAddressesByCurrentAccountId](@currentAccountId int = null)
as
begin
set nocount on;
select d.Id, d.CreatedBy, d.CreatedDate, d.LastModifiedBy, d.LastModifiedDate, d.DeletedBy, d.DeletedDate, d.IsActive, d.AddressId, d.CurrentAccountId, c.TaxNumber, c.Title,
    c.Title2, concat(c.Title, ' ', c.Title2) as Unvan, d.Code, a.CityId, j1.Name as CityName, a.CountyId, j2.Name as CountyName, concat(j1.Name, ' / ', j2.Name) as AdresIlIlce,
    a.Description, a.PostCode, d.Description as DeliveryDescription, a.InteriorDoorNumber
from DeliveryAdresses d join Addresses a on a.Id = d.AddressId left join CurrentAccounts c on c.Id = d.CurrentAccountId
left join Cities j1 on j1.Id = a.CityId left join Counties j2 on j2.Id = a.CountyId
where (@currentAccountId is null or d.CurrentAccountId = @currentAccountId) and isnull(d.IsActive, 1) = 1
order by d.Id;
end
GO

-- The active drivers with their person's identity, full name and contacts.
create procedure [dbo].[reelsp_0_GetDrivers]
as
begin
set nocount on;
select m.Id as DriverId, j1.CitizenNumber, j1.FirstName, j1.LastName, concat(j1.FirstName, ' ', j1.LastName) as FullName, j1.PhoneNumber, j1.EmailAdress, m.ReferenceTitle,
    m.ReferenceNumber
from Drivers m left join Persons j1 on j1.Id = m.PersonId where m.IsActive = 1 order by j1.FirstName, j1.LastName;
end
GO

-- The expense accounts with their units.
create procedure [dbo].[reelsp_264_GetAll]
as
begin
set nocount on;
select m.Id, m.Code, m.Name, j1.Name as UnitName, m.VatRate from ExpenseAccounts m left join Units j1 on j1.Id = m.UnitId where m.IsActive = 1 order by m.Code;
end
GO

-- The expense accounts to pick for a vehicle's charges, as movements of the expense account kind (3).
create procedure [dbo].[reelsp_0_GetAllExpenseAccountsByPlateNumber](@PlateNumber nvarchar(max) = null)
as
begin
set nocount on;
select m.Id, 3 as MovementType, m.Code, m.Name, j1.Name as UnitName from ExpenseAccounts m left join Units j1 on j1.Id = m.UnitId where m.IsActive = 1 order by m.Code;
end
GO

-- The expense accounts' working types: whether each applies to own, fleet and market vehicles.
create procedure [dbo].[reelsp_265_GetAll]
as
begin
set nocount on;
select m.Id, m.ExpenseAccountId, j1.Name as ExpenseAccountName, isnull(m.IsSelfOwned, 0) as IsSelfOwned, isnull(m.IsFleet, 0) as IsFleet, isnull(m.IsMarket, 0) as IsMarket
from ExpenseAccountVehicleWorkingTypes m left join ExpenseAccounts j1 on j1.Id = m.ExpenseAccountId where m.IsActive = 1;
end
GO

-- The freight purchasing terms, the active or passive ones as @Aktif asks (all when null), with the supplier and who wrote them.
create procedure [dbo].[reelsp_377_GetAll](@Aktif bit = null)
as
begin
set nocount on;
select cast(0 as bit) as Sec, m.StartDate, m.EndDate, j1.Title as CurrentAccountTitle, m.CurrentAccountId as CurrentAccountTitleId, m.PickupCityId, m.PickupCountyId,
    m.DeliveryCityId, m.DeliveryCountyId, m.Towtruck, m.Tenwheels, m.Fouraxletruck, m.CreatedDate, dbo.reelfn_0_KullaniciAdi(m.CreatedBy) as CreatedByName,
    m.LastModifiedDate, dbo.reelfn_0_KullaniciAdi(m.LastModifiedBy) as LastModifiedByName, m.Id
from FreightPurchasingTerms m left join CurrentAccounts j1 on j1.Id = m.CurrentAccountId
where @Aktif is null or isnull(m.IsActive, 0) = @Aktif
order by m.StartDate desc;
end
GO

-- The e-invoice integrator login of the first company setting: its integrator (EDocumentSettings.IntegratorCompanyType), the branch code
-- as the company code and the API key as the token.
create procedure [dbo].[reelsp_GetEinvoiceUserIntegratorCompany]
as
begin
set nocount on;
select top 1 isnull(e.IntegratorCompanyType, 0) as EDocumentConnectorType, m.BranchCode as FirmaKodu, m.Apikey as JwtToken
from IntegratorCompanySettings m join EDocumentSettings e on e.Id = m.EDocumentSettingId where m.IsActive = 1 and isnull(e.IsActive, 1) = 1 order by m.Id;
end
GO

-- The companies' e-document integrator settings: company, branch, integrator and its login.
create procedure [dbo].[reelsp_GetAllEInvoiceIntegratorCompanySettings]
as
begin
set nocount on;
select isnull(e.CompanyId, 0) as CompanyId, c.Title as CompanyName, isnull(e.BranchId, 0) as BranchId, isnull(e.IntegratorCompanyType, 0) as EDocumentConnectorType, m.Apikey, m.Username,
    m.BranchCode, m.Password, m.VirtualBranchCode
from IntegratorCompanySettings m join EDocumentSettings e on e.Id = m.EDocumentSettingId left join Companies c on c.Id = e.CompanyId
where m.IsActive = 1 and isnull(e.IsActive, 1) = 1 order by e.CompanyId, e.BranchId;
end
GO

-- The marketplace orders to invoice, a row per line: the orders of the dates that are neither cancelled nor sent to another depot, of
-- the micro-export kind and invoice type asked, with their store, lines and invoice (MarketPlaceInvoices), and the store's company
-- (Companies of its tax number) with its e-document setting, integrator login and e-invoice and e-archive serials. @Iptal takes the cancelled
-- orders of the dates that have an invoice instead, @Depo the orders sent to another depot (Warehouse).
create procedure [dbo].[reelsp_MarketPlaceOrder_322_GetInvoiceOrders](@IlkTarih datetime = null, @SonTarih datetime = null, @MikroExport bit = null, @InvoiceType tinyint = null, @Iptal bit = 0, @Depo bit = 0)
as
begin
set nocount on;
select m.Id, m.OrderDate, m.OrderCreatedDate, isnull(m.AgreedDeliveryDate, m.OrderDate) as AgreedDeliveryDate, m.OrderNumber, m.PackageNumber, m.CustomerName, m.DeliveryAddress,
    m.DeliveryAddressCity, m.DeliveryAddressCountry, m.DeliveryAddressDistrict, m.DeliveryAddressCounty, m.DeliveryAddressPostalCode, m.DeliveryAddressPhoneNumber, m.DeliveryAddressName,
    m.CreatedBy, m.CreatedDate, m.LastModifiedBy, m.LastModifiedDate, m.DeletedBy, m.DeletedDate, m.IsActive, m.MarketPlaceSettingId, isnull(s.CargoCompanySettingId, 0) as CargoCompanySettingId,
    s.Title as Magaza, m.MarketPlaceType, m.OrderId, isnull(m.OrderLastModifiedDate, m.OrderDate) as OrderLastModifiedDate, m.PaymentStatus, m.CustomerId, m.CustomerEmail,
    m.InvoiceTurkishIdentityNumber, m.InvoiceTaxNumber, m.InvoiceTaxOffice, m.InvoiceAddressId, m.InvoiceAddress, m.InvoiceEmail, m.InvoiceFullName, m.InvoiceCountry, m.InvoicePhoneNumber,
    m.InvoiceCity, m.InvoiceCounty, m.InvoiceDistrict, m.InvoicePostalCode, m.DeliveryAddressId, m.DeliveryAddressEmail, m.CargoTrackingNumber, m.CargoProviderName, m.CurrencyCode, m.Statu,
    isnull(l.TotalPrice, 0) as ItemTotalPrice, isnull(m.TotalVatPrice, 0) as TotalVatPrice, isnull(m.TotalDiscount, 0) as TotalDiscount,
    case when i.Id is null then 0 else 1 end as InvoiceLink, isnull(m.InvoiceType, 0) as InvoiceType, i.EDocumentId as InvoiceNumber, l.ItemId, l.ProductCode, isnull(l.UnitPrice, 0) as UnitPrice,
    isnull(l.Discount, 0) as Discount, isnull(l.MarketPlaceDiscount, 0) as MarketPlaceDiscount, isnull(l.VatRate, 0) as VatRate, isnull(l.VatPrice, 0) as VatPrice, l.Barcode, l.MerchantSku,
    l.SKU, l.ProductName, isnull(l.Quantity, 0) as Quantity, l.ProductColor, l.ProductSize, s.Title, s.ApiKey, s.ApiSecret, s.MerchantId, s.TaxNumber, s.TaxOffice, s.MersisNumber,
    s.CommercialNumber, s.Country, s.City, s.County, s.Address, s.PostalCode, s.Email, c.FirstName, c.FamilyName, c.Iban, isnull(e.CompanyId, 0) as CompanyId, isnull(e.BranchId, 0) as BranchId,
    e.SenderAlias, g.Apikey as NesApiKey, g.Username, g.Password,
    (select top 1 x.SerialNumber from EDocumentSerials x where x.CompanyId = e.CompanyId and x.EDocumentType = 1 and isnull(x.IsActive, 1) = 1 order by x.IsDefault desc, x.Year desc) as EFSerialNumber,
    (select top 1 x.SerialNumber from EDocumentSerials x where x.CompanyId = e.CompanyId and x.EDocumentType = 2 and isnull(x.IsActive, 1) = 1 order by x.IsDefault desc, x.Year desc) as EASerialNumber,
    isnull(m.MicroExport, 0) as MicroExport, i.EDocumentId, isnull(i.InvoiceDate, m.OrderDate) as InvoiceDate,
    isnull(i.EDocumentConnectorType, 0) as IntegratorCompanyType, i.ETTN, isnull(i.IsSend, 0) as InvoicesIsSend, isnull(i.IsSuccess, 0) as InvoicesIsSuccess, isnull(i.MNG, 0) as MNG,
    0 as Desi, 0 as KG, cast(0 as bit) as Paket, 0 as Bölme, cast(0 as bit) as Bölünmez, 0 as BölünmeDesi
from MarketPlaceOrders m join MarketPlaceOrderLines l on l.MarketPlaceOrderId = m.Id
left join MarketPlaceSettings s on s.Id = m.MarketPlaceSettingId
left join MarketPlaceInvoices i on i.Id = (select top 1 x.Id from MarketPlaceInvoices x where x.MarketPlaceOrderId = m.Id and isnull(x.IsActive, 1) = 1 order by x.Id desc)
left join Companies c on c.Id = (select min(x.Id) from Companies x where x.TaxNumber = s.TaxNumber and isnull(x.IsActive, 1) = 1)
left join EDocumentSettings e on e.Id = (select top 1 x.Id from EDocumentSettings x where x.CompanyId = c.Id and isnull(x.IsActive, 1) = 1 order by x.EDocumentType, x.Id)
left join IntegratorCompanySettings g on g.Id = (select min(x.Id) from IntegratorCompanySettings x where x.EDocumentSettingId = e.Id and isnull(x.IsActive, 1) = 1)
where case when isnull(@Depo, 0) = 1 then case when isnull(m.Warehouse, 0) > 0 then 1 else 0 end
    when isnull(@Iptal, 0) = 1 then case when m.CancelDate is not null and i.Id is not null and m.CancelDate >= @IlkTarih and m.CancelDate < dateadd(day, 1, @SonTarih) then 1 else 0 end
    else case when m.IsActive = 1 and isnull(m.CancelDate, '1899-12-30') < '1900-01-02' and isnull(m.Warehouse, 0) = 0 and m.OrderDate >= @IlkTarih and m.OrderDate < dateadd(day, 1, @SonTarih)
        and (@MikroExport is null or isnull(m.MicroExport, 0) = @MikroExport) and (@InvoiceType is null or isnull(m.InvoiceType, 0) = @InvoiceType) then 1 else 0 end end = 1
order by m.OrderDate, m.Id, l.Id;
end
GO

-- The cancelled marketplace orders of the dates that have an invoice, as reelsp_MarketPlaceOrder_322_GetInvoiceOrders gives them.
create procedure [dbo].[reelsp_MarketPlaceOrder_322_GetInvoiceOrdersCancel](@IlkTarih datetime = null, @SonTarih datetime = null)
as
begin
set nocount on;
exec reelsp_MarketPlaceOrder_322_GetInvoiceOrders @IlkTarih, @SonTarih, null, null, 1, 0;
end
GO

-- The marketplace orders sent to another depot, as reelsp_MarketPlaceOrder_322_GetInvoiceOrders gives them.
create procedure [dbo].[reelsp_MarketPlaceOrder_322_DepoOrders]
as
begin
set nocount on;
exec reelsp_MarketPlaceOrder_322_GetInvoiceOrders null, null, null, null, 0, 1;
end
GO

-- A marketplace integration's log entry.
create procedure [dbo].[reelsp_EntegrasyonKayit](@Metod nvarchar(250), @Icerik nvarchar(max), @Basarili bit, @Sonuc nvarchar(max))
as
begin
set nocount on;
insert into REEL_ENTEGRASYON (CreatedDate, ent_metot, ent_icerik, ent_Basarili, ent_sonuc) values (getdate(), @Metod, @Icerik, @Basarili, @Sonuc);
end
GO

-- A marketplace package line picked with a barcode: a stock movement out of the order's depot for the
-- package, numbered in the document series.
create procedure [dbo].[reelsp_MarketPlaceOrder_323_StokHareketIsle](@Paket nvarchar(100), @Stok nvarchar(25), @Miktar float, @Barkod nvarchar(50), @Cargo nvarchar(100), @Order nvarchar(100), @PaketNumber nvarchar(100), @EvrakSeri nvarchar(20), @UserId int)
as
begin
set nocount on;
declare @sira int = isnull((select max(sth_evrakno_sira) from STOK_HAREKETLERI where sth_evrakno_seri = @EvrakSeri and sth_evraktip = 1), 0) + 1;
insert into STOK_HAREKETLERI (sth_Guid, sth_create_user, sth_create_date, sth_tarih, sth_tip, sth_cins, sth_evraktip, sth_evrakno_seri, sth_evrakno_sira, sth_satirno, sth_belge_no, sth_stok_kod, sth_miktar, sth_aciklama)
values (newid(), @UserId, getdate(), getdate(), 1, 0, 1, @EvrakSeri, @sira, 0, @Order, @Stok, @Miktar, concat(@Cargo, ' ', @PaketNumber));
end
GO

-- An account's projects, a row per service the project covers (ProjectServices; a project without one gives one row), with the invoice
-- account.
create procedure [dbo].[reelsp_0_GetProjectsByCurrentAccountId](@currentAccountId int = null)
as
begin
set nocount on;
select m.Id, m.CreatedBy, m.CreatedDate, m.LastModifiedBy, m.LastModifiedDate, m.DeletedBy, m.DeletedDate, m.IsActive, isnull(m.CurrentAccountId, 0) as CurrentAccountId,
    isnull(m.InvoiceCurrentAccountId, 0) as InvoiceCurrentAccountId, isnull(m.MainProjectId, 0) as MainProjectId, m.Code, m.Name, m.Description, j1.Title as CurrentAccountTitle,
    ic.Title as InvoiceCurrentAccountTitle, isnull(ps.Id, 0) as ProjectServiceId, isnull(ps.ServiceId, 0) as ServiceId, s.Code as ServiceCode, s.Name as ServiceName, ps.SubServiceId,
    ss.Name as SubServiceName, isnull(m.Maturity, 0) as Maturity, m.ErpProjectId
from Projects m left join CurrentAccounts j1 on j1.Id = m.CurrentAccountId left join CurrentAccounts ic on ic.Id = m.InvoiceCurrentAccountId
left join ProjectServices ps on ps.ProjectId = m.Id and isnull(ps.IsActive, 1) = 1 left join Services s on s.Id = ps.ServiceId left join SubServices ss on ss.Id = ps.SubServiceId
where (@currentAccountId is null or m.CurrentAccountId = @currentAccountId) and m.IsActive = 1 order by m.Code, ps.Id;
end
GO

-- The trips' date changes of the dates: who asked, why, the trip and its new date's distance in days, its vehicle, trailer, driver,
-- supplier and invoice (no invoice gives 1900-01-01).
create procedure [dbo].[reelsp_311_GetAll](@startDate datetime = null, @endDate datetime = null)
as
begin
set nocount on;
select m.TMSDespatchId, m.Id as TMSDespachDateChangesId, dbo.reelfn_0_KullaniciAdi(m.CreatedBy) as TalepEden, m.CreatedDate, m.Reason, m.Description, isnull(t.DespatchStatu, 0) as TMSDespatchStatu,
    m.TransactionDate, t.DespatchDate as TMSDespatchDate, isnull(t.CreatedDate, t.DespatchDate) as TMSDespatchCreateDate, datediff(day, t.DespatchDate, m.TransactionDate) as GunFarki,
    m.StatuDescription as StatuType, t.DocumentNo as TMSDespatchDocumentNo, isnull(t.VehicleWorkingTypeId, 0) as VehicleWorkingTypeId, v.PlateNumber as VehiclePlateNumber,
    i.DocumentNo as FaturaSeriSira, isnull(i.DocumentDate, cast('1900-01-01' as datetime)) as FaturaTarihi, tr.PlateNumber as TrailerPlateNumber, p.FirstName as DriverTitle,
    p.LastName as DriverTitle2, concat(p.FirstName, ' ', p.LastName) as DriverFullTitle, sup.Title as SupplierTitle, sup.Title2 as SupplierTitle2, concat(sup.Title, ' ', sup.Title2) as SupplierFullTitle
from TMSDespachDateChanges m join TMSDespatches t on t.Id = m.TMSDespatchId left join Vehicles v on v.Id = t.VehicleId left join Trailers tr on tr.Id = t.TrailerId
left join Drivers d on d.Id = t.DriverId left join Persons p on p.Id = d.PersonId left join CurrentAccounts sup on sup.Id = t.CurrentAccountId
left join TMSDespatchInvoices i on i.Id = (select top 1 x.TMSDespatchInvoiceId from TMSDespatchInvoiceDetails x where x.TMSDespatchId = t.Id and isnull(x.IsActive, 1) = 1 order by x.Id)
where m.IsActive = 1 and (@startDate is null or m.TransactionDate >= @startDate) and (@endDate is null or m.TransactionDate < dateadd(day, 1, @endDate))
order by m.TransactionDate, m.Id;
end
GO

-- The date changes' report, as reelsp_311_GetAll lists them.
create procedure [dbo].[reelsp_311_GetAllReport](@startDate datetime = null, @endDate datetime = null)
as
begin
set nocount on;
exec reelsp_311_GetAll @startDate, @endDate;
end
GO

-- A trip for its record screen: the trip with its supplier, vehicle, driver, trailer, kilometres, states and payment request; then its
-- income and expense lines with their accounts and expense accounts; then its order lines, a row per waybill.
create procedure [dbo].[reelsp_241_GetById](@TMSDespatchId int = null)
as
begin
set nocount on;
select m.Id as TMSDespatchId, isnull(m.TMSVehicleRequestId, 0) as TMSVehicleRequestId, m.DespatchDate, m.DocumentNo, m.DocumentSerial, isnull(m.DocumentNumber, 0) as DocumentNumber,
    isnull(m.DespatchStatu, 0) as DespatchStatu, isnull(m.CurrentAccountId, 0) as CurrentAccountId, j2.TaxNumber, j2.Title, j2.Title2, isnull(m.VehicleId, 0) as VehicleId,
    vca.TaxNumber as VehicleTaxNumber, isnull(m.VehicleWorkingTypeId, 0) as VehicleWorkingTypeId, isnull(wt.SpecialGroupId, 0) as SpecialGroupsId, j3.PlateNumber, isnull(m.DriverId, 0) as DriverId,
    p.CitizenNumber, p.FirstName, p.LastName, p.PhoneNumber, j5.ReferenceTitle, j5.ReferenceNumber, isnull(m.TrailerId, 0) as TrailerId, j6.PlateNumber as TrailerPlateNumber,
    tca.TaxNumber as TrailerTaxNumber, isnull(m.StartingKM, 0) as StartingKM, isnull(m.FinishKM, 0) as FinishKM, isnull(m.InterruptingKM, 0) as InterruptingKM,
    isnull(m.FreeTimeKM, 0) as FreeTimeKM, isnull(m.FreeTimeStartingKM, 0) as FreeTimeStartingKM, isnull(m.FreeTimeFinishKM, 0) as FreeTimeFinishKM,
    isnull(m.FreeTimeInterruptingKM, 0) as FreeTimeInterruptingKM, isnull(m.PrintNumber, 0) as PrintNumber, isnull(m.ProcessedDate, m.DespatchDate) as ProcessedDate,
    isnull(m.IntransitDate, m.DespatchDate) as IntransitDate, isnull(m.ArrivedDate, m.DespatchDate) as ArrivedDate, isnull(m.CompletedDate, m.DespatchDate) as CompletedDate,
    m.LoadingDocumentPrintedDate, isnull((select sum(x.PaymentAmount) from TMSDespatchPaymentRequests x where x.TMSDespatchId = m.Id and isnull(x.IsActive, 1) = 1), 0) as PaymentAmount,
    isnull(m.IsLocked, 0) as IsLocked, m.EstimatedArrivalTime
from TMSDespatches m left join CurrentAccounts j2 on j2.Id = m.CurrentAccountId left join Vehicles j3 on j3.Id = m.VehicleId left join CurrentAccounts vca on vca.Id = j3.CurrentAccountId
left join VehicleWorkingTypes wt on wt.Id = m.VehicleWorkingTypeId left join Drivers j5 on j5.Id = m.DriverId left join Persons p on p.Id = j5.PersonId
left join Trailers j6 on j6.Id = m.TrailerId left join CurrentAccounts tca on tca.Id = j6.CurrentAccountId
where m.Id = @TMSDespatchId;
select m.Id, newid() as RowId, isnull(m.CurrentAccountId, 0) as CurrentAccountId, c.Title, c.Title2, concat(c.Title, ' ', c.Title2) as FullTitle, isnull(m.LineType, 0) as LineType,
    isnull(m.LineMovementType, 0) as LineMovementType, isnull(m.LineMovementId, 0) as LineMovementId, ea.Name as LineMovementName, isnull(m.UnitPrice, 0) as UnitPrice,
    isnull(m.Quantity, 0) as Quantity, isnull(m.VatRate, 0) as VatRate, isnull(m.VatPrice, 0) as VatPrice, isnull(m.WithholdingRate, 0) as WithholdingRate,
    isnull(m.WithholdingPrice, 0) as WithholdingPrice, isnull(m.NetPrice, 0) as NetPrice, m.Description, isnull(m.IsReflected, 0) as IsReflected, isnull(m.ReflectedPrice, 0) as ReflectedPrice,
    isnull(m.IsLocked, 0) as IsLocked
from TMSDespatchIncomeExpenses m left join CurrentAccounts c on c.Id = m.CurrentAccountId left join ExpenseAccounts ea on ea.Id = m.LineMovementId
where m.TMSDespatchId = @TMSDespatchId and m.IsActive = 1 order by m.Id;
select o.Id as TMSOrderId, ol.Id as TMSOrderLineId, pca.Title as PickupCurrentAccountName, pa.Code as PickupAddressCode, pc.Name as PickupCityName, pco.Name as PickupCountyName,
    rca.Title as ReceivingCurrentAccountName, dca.Title as DeliveryCurrentAccountName, da.Code as DeliveryAddressCode, dc.Name as DeliveryCityName, dco.Name as DeliveryCountyName,
    o.CustomerOrderNumber, o.CustomerDocumentNumber, ol.WaybillNumbers, isnull(ol.RowNo, 0) as RowNo, isnull(ol.LoadingWeight, 0) as LoadingWeight, isnull(ol.LoadingVolume, 0) as LoadingVolume,
    isnull(ol.LoadingDesi, 0) as LoadingDesi, isnull(ol.StartingKM, 0) as StartingKM, isnull(ol.FinishKM, 0) as FinishKM, isnull(w.Id, 0) as TMSOrderLineWaybillNumberId, w.WaybillNumber,
    isnull(w.Weight, 0) as WaybillWeight, w.ReferenceNumber as WaybillReferenceNumber, isnull(ol.PickupCityId, 0) as PickupCityId, isnull(ol.PickupCountyId, 0) as PickupCountyId,
    isnull(ol.DeliveryCityId, 0) as DeliveryCityId, isnull(ol.DeliveryCountyId, 0) as DeliveryCountyId, w.TaxNumber as WaybillTaxNumber
from TMSDespatches m join TMSVehicleRequestDetails rd on rd.TMSVehicleRequestId = m.TMSVehicleRequestId and isnull(rd.IsActive, 1) = 1
join TMSOrders o on o.Id = rd.TMSOrderId join TMSOrderLines ol on ol.TMSOrderId = o.Id and isnull(ol.IsActive, 1) = 1
left join TMSOrderLineWaybillNumbers w on w.TMSOrderLineId = ol.Id and isnull(w.IsActive, 1) = 1
left join CurrentAccounts pca on pca.Id = ol.PickupCurrentAccountId left join CurrentAccounts rca on rca.Id = ol.ReceivingCurrentAccountId
left join CurrentAccounts dca on dca.Id = ol.DeliveryCurrentAccountId
left join DeliveryAdresses pa on pa.Id = (select top 1 x.Id from DeliveryAdresses x where x.AddressId = ol.PickupAddressId)
left join DeliveryAdresses da on da.Id = (select top 1 x.Id from DeliveryAdresses x where x.AddressId = ol.DeliveryAddressId)
left join Cities pc on pc.Id = ol.PickupCityId left join Counties pco on pco.Id = ol.PickupCountyId left join Cities dc on dc.Id = ol.DeliveryCityId left join Counties dco on dco.Id = ol.DeliveryCountyId
where m.Id = @TMSDespatchId
order by ol.RowNo, ol.Id, w.Id;
end
GO

-- A document number for a date: the serial is the date's two-digit year, the number one more than the
-- highest of that serial among the despatches (TMSDespatches), six digits long.
create procedure [dbo].[reelsp_241_GetDocumentNumber](@orderDate datetime = null)
as
begin
set nocount on;
declare @seri nvarchar(25) = right(cast(year(isnull(@orderDate, getdate())) as nvarchar(4)), 2);
select isnull((select max(DocumentNumber) from TMSDespatches where DocumentSerial = @seri), 0) + 1 as DocumentNumber, 6 as DocumentNumberLength, '' as DocumentNumberMask, @seri as DocumentSerial;
end
GO

-- The trips of the dates, a row per order line that each carries (a trip without orders gives one row): the trip, its supplier,
-- vehicle (with its case type), working type, driver, trailer, prints, checks and states, who wrote it, its document's state, and each order line's
-- service (and the sub-service that its project gives it), project, customer, pickup and delivery. A 0 (or empty) filter takes all; @WorkingTypesId is a comma list of working
-- types; @DocumentPrint '1' takes the trips whose account summary was printed, '0' the others.
create procedure [dbo].[reelsp_241_GetAll](@StartDate datetime = null, @EndDate datetime = null, @UserId int = null, @CustomerId int = null, @SupplierId int = null, @DriverId int = null, @TMSDespatchId int = null, @WorkingTypesId nvarchar(max) = null, @VehicleId int = null, @DocumentPrint nvarchar(max) = null)
as
begin
set nocount on;
select m.Id as TMSDespatchId, isnull(m.TMSVehicleRequestId, 0) as TMSVehicleRequestId, isnull(m.CurrentAccountId, 0) as SupplierCurrentAccountId, sup.Title as SupplierCurrentAccountTitle,
    sup.Title2 as SupplierCurrentAccountTitle2, m.VehicleWorkingTypeId, vmg.Name as VehicleMasterGroupName, sg.Name as SpecialGroupName, wt.Name as VehicleWorkingTypeName,
    v.PlateNumber, dvt.Name as DesiredVehicleTypeName, rvt.Name as RequestedVehicleTypeName, gvt.Name as GivenVehicleTypeName, vca.Title as VehicleCurrentAccountTitle,
    p.CitizenNumber, p.FirstName, p.LastName, p.PhoneNumber, d.ReferenceTitle, d.ReferenceNumber, dca.Title as ReferenceCompanyName, t.PlateNumber as TrailerPlateNumber,
    m.DespatchDate, m.DocumentNo, m.DespatchStatu, isnull(m.StartingKM, 0) as DespatchStartingKM, isnull(m.FinishKM, 0) as DespatchFinishKM, isnull(m.FreeTimeKM, 0) as FreeTimeKM,
    isnull(m.InterruptingKM, 0) as InterruptingKM, isnull(m.FreeTimeInterruptingKM, 0) as FreeTimeInterruptingKM, case when isnull(m.PrintNumber, 0) > 0 then 1 else 0 end as IsPrint,
    m.PrindtedDate as PrintedDate, dbo.reelfn_0_KullaniciAdi(m.PrintedBy) as PrintedBy, m.LastPrintedDate, dbo.reelfn_0_KullaniciAdi(m.LastPrintedBy) as LastPrintedBy,
    isnull(m.IsDocumentCheck, 0) as IsDocumentCheck, m.DocumentCheckedDate, dbo.reelfn_0_KullaniciAdi(m.DocumentCheckedBy) as DocumentCheckedBy, m.LastDocumentCheckedDate,
    dbo.reelfn_0_KullaniciAdi(m.LastDocumentCheckedBy) as LastDocumentCheckedBy, isnull(m.IsLocked, 0) as IsLocked, m.LockedDate, dbo.reelfn_0_KullaniciAdi(m.LockedBy) as LockedBy,
    m.ProcessedDate as TMSDespatchProcessedDate, m.IntransitDate as TMSDespatchIntransitDate, m.ArrivedDate as TMSDespatchArrivedDate, m.CompletedDate as TMSDespatchCompletedDate,
    m.CreatedDate as TMSDespatchCreatedDate, isnull(o.CreatedDate, m.CreatedDate) as TMSOrdersCreatedDate, dbo.reelfn_0_KullaniciAdi(m.CreatedBy) as TMSDespatchCreatedBy,
    m.LastModifiedDate as TMSDespatchLastModifiedDate, dbo.reelfn_0_KullaniciAdi(m.LastModifiedBy) as TMSDespatchLastModifiedBy, isnull(doc.Statu, 0) as TMSDespatchDocumentStatu,
    isnull(o.Id, 0) as TMSOrderId, isnull(ol.Id, 0) as TMSOrderLineId, srv.Name as ServiceName, prj.Name as ProjectName, cus.Title as CustomerTitle, cus.Title2 as CustomerTitle2,
    pa.Code as PickupAddressCode, pc.Name as PickupCityName, pco.Name as PickupCountyName, rca.Title as ReceivingCurrentAccountTitle, rca.Title2 as ReceivingCurrentAccountTitle2,
    dlc.Title as DeliveryCurrentAccountName, da.Code as DeliveryAddressCode, dc.Name as DeliveryCityName, dco.Name as DeliveryCountyName, o.CustomerOrderNumber,
    o.CustomerDocumentNumber, ol.ReceivingOrderNumber, 0 as DropbyNumber, o.DocumentNo as OrderDocumentNo, isnull(wt.IsCreateEmptyDespatch, 0) as CreateEmptyDespatch,
    isnull(m.VehicleId, 0) as VehicleId, isnull(m.TrailerId, 0) as TrailerId, isnull(m.DriverId, 0) as DriverId, doc.Id as TMSDespatchDocumentId,
    isnull(doc.WithoutPapers, 0) as WithoutPapers, m.LoadingDocumentPrintedDate as TMSLoadingDocumentPrintedDate,
    dbo.reelfn_0_KullaniciAdi(m.LoadingDocumentPrintedBy) as TMSLoadingDocumentPrintedBy, isnull(m.TrailerPlateChangeOfNumber, 0) as TrailerPlateChangeOfNumber,
    m.EstimatedArrivalTime, ol.Description as TMSOrderLineDescription, kt.Name as KasaTipi,
    (select top 1 ss.Name from ProjectServices ps join SubServices ss on ss.Id = ps.SubServiceId where ps.ProjectId = o.ProjectId and ps.ServiceId = o.ServiceId and isnull(ps.IsActive, 1) = 1) as SubServiceName
from TMSDespatches m
left join CurrentAccounts sup on sup.Id = m.CurrentAccountId left join VehicleWorkingTypes wt on wt.Id = m.VehicleWorkingTypeId
left join VehicleMasterGroups vmg on vmg.Id = wt.VehicleMasterGroupId left join SpecialGroups sg on sg.Id = wt.SpecialGroupId
left join Vehicles v on v.Id = m.VehicleId left join VehicleTypes gvt on gvt.Id = v.VehicleTypeId left join CurrentAccounts vca on vca.Id = v.CurrentAccountId
left join VehicleTypes kt on kt.Id = v.VehicleCaseTypeId
left join Drivers d on d.Id = m.DriverId left join Persons p on p.Id = d.PersonId left join CurrentAccounts dca on dca.Id = d.CurrentAccountId
left join Trailers t on t.Id = m.TrailerId
left join TMSVehicleRequests r on r.Id = m.TMSVehicleRequestId left join VehicleTypes rvt on rvt.Id = r.VehicleTypeId
left join TMSDespatchDocuments doc on doc.Id = (select top 1 x.Id from TMSDespatchDocuments x where x.TMSDespatchId = m.Id and isnull(x.IsActive, 1) = 1 order by x.Id desc)
left join TMSVehicleRequestDetails rd on rd.TMSVehicleRequestId = m.TMSVehicleRequestId and isnull(rd.IsActive, 1) = 1
left join TMSOrders o on o.Id = rd.TMSOrderId left join TMSOrderLines ol on ol.TMSOrderId = o.Id and isnull(ol.IsActive, 1) = 1
left join VehicleTypes dvt on dvt.Id = o.VehicleTypeId left join Services srv on srv.Id = o.ServiceId left join Projects prj on prj.Id = o.ProjectId
left join CurrentAccounts cus on cus.Id = o.CurrentAccountId left join CurrentAccounts rca on rca.Id = ol.ReceivingCurrentAccountId
left join CurrentAccounts dlc on dlc.Id = ol.DeliveryCurrentAccountId
left join DeliveryAdresses pa on pa.Id = (select top 1 x.Id from DeliveryAdresses x where x.AddressId = ol.PickupAddressId)
left join DeliveryAdresses da on da.Id = (select top 1 x.Id from DeliveryAdresses x where x.AddressId = ol.DeliveryAddressId)
left join Cities pc on pc.Id = ol.PickupCityId left join Counties pco on pco.Id = ol.PickupCountyId
left join Cities dc on dc.Id = ol.DeliveryCityId left join Counties dco on dco.Id = ol.DeliveryCountyId
where m.IsActive = 1 and (@StartDate is null or m.DespatchDate >= @StartDate) and (@EndDate is null or m.DespatchDate < dateadd(day, 1, @EndDate))
    and (isnull(@CustomerId, 0) = 0 or exists (select 1 from TMSVehicleRequestDetails x join TMSOrders y on y.Id = x.TMSOrderId where x.TMSVehicleRequestId = m.TMSVehicleRequestId and y.CurrentAccountId = @CustomerId))
    and (isnull(@SupplierId, 0) = 0 or m.CurrentAccountId = @SupplierId) and (isnull(@DriverId, 0) = 0 or m.DriverId = @DriverId)
    and (isnull(@TMSDespatchId, 0) = 0 or m.Id = @TMSDespatchId) and (isnull(@VehicleId, 0) = 0 or m.VehicleId = @VehicleId)
    and (isnull(@WorkingTypesId, '') = '' or concat(',', @WorkingTypesId, ',') like concat('%,', m.VehicleWorkingTypeId, ',%'))
    and (isnull(@DocumentPrint, '') = '' or (@DocumentPrint = '1' and isnull(m.PrintNumber, 0) > 0) or (@DocumentPrint = '0' and isnull(m.PrintNumber, 0) = 0))
order by m.Id, o.Id, ol.Id;
end
GO

-- The trips' income and expense lines written in the dates: trip, order flag, type and prices.
create procedure [dbo].[reelsp_241_GetAllServices](@StartDate datetime = null, @EndDate datetime = null)
as
begin
set nocount on;
select m.TMSDespatchId, m.OrderId, m.NetPrice, m.LineType, m.TotalPrice from TMSDespatchIncomeExpenses m
where (@StartDate is null or m.CreatedDate >= @StartDate) and (@EndDate is null or m.CreatedDate < dateadd(day, 1, @EndDate)) and m.IsActive = 1;
end
GO

-- The orders' waybill numbers, a row each.
create procedure [dbo].[reelsp_241_GetTMSOrderLineWaybillNumbers]
as
begin
set nocount on;
select m.Id, m.CreatedBy, m.CreatedDate, m.LastModifiedBy, m.LastModifiedDate, m.DeletedBy, m.DeletedDate, m.IsActive, m.TMSOrderId, m.TMSOrderLineId, 0 as MovementType,
    m.WaybillNumber, isnull(m.Weight, 0) as Weight, j1.Description, cast(0 as bit) as IsSentToIntegration
from TMSOrderLineWaybillNumbers m left join TMSOrders j1 on j1.Id = m.TMSOrderId where m.IsActive = 1;
end
GO

-- The invoices written on the trips of the dates (TMSDespatchInvoiceDetails links them), a row per trip and invoice.
create procedure [dbo].[reelsp_241_TMSDespatchInvoicesByDespatchDate](@StartDate datetime = null, @EndDate datetime = null)
as
begin
set nocount on;
select distinct d.TMSDespatchId, i.DocumentDate as TMSDespatchInvoiceDocumentDate, i.DocumentNo as TMSDespatchInvoiceDocumentNo, i.TotalPrice as TMSDespatchInvoiceTotalPrice
from TMSDespatchInvoiceDetails d join TMSDespatchInvoices i on i.Id = d.TMSDespatchInvoiceId join TMSDespatches t on t.Id = d.TMSDespatchId
where isnull(d.IsActive, 1) = 1 and isnull(i.IsActive, 1) = 1 and (@StartDate is null or t.DespatchDate >= @StartDate) and (@EndDate is null or t.DespatchDate < dateadd(day, 1, @EndDate));
end
GO

-- A despatch for printing: its header, then its income and expense lines.
create procedure [dbo].[reelsp_241_PrintDocument](@TMSDespatchId int)
as
begin
set nocount on;
select d.*, v.PlateNumber, c.Title as CurrentAccountTitle from TMSDespatches d
    left join Vehicles v on v.Id = d.VehicleId left join CurrentAccounts c on c.Id = d.CurrentAccountId
where d.Id = @TMSDespatchId;
select * from TMSDespatchIncomeExpenses where TMSDespatchId = @TMSDespatchId and IsActive = 1;
end
GO

-- A vehicle's trips of the month up to a date, the oldest first, with whether their kilometres were left out (EmptyKMExist) or
-- end below where they start, loaded (DespatchKMError) or empty (InterrputingKMError).
create procedure [dbo].[reelsp_241_GetVehicleKMInfos](@VehicleId int = null, @DespatchDate datetime = null)
as
begin
set nocount on;
select m.Id as TMSDespatchId, m.DespatchDate, m.DocumentNo, isnull(m.StartingKM, 0) as StartingKM, isnull(m.FinishKM, 0) as FinishKM, isnull(m.InterruptingKM, 0) as InterruptingKM,
    isnull(m.FreeTimeStartingKM, 0) as FreeTimeStartingKM, isnull(m.FreeTimeFinishKM, 0) as FreeTimeFinishKM, isnull(m.FreeTimeInterruptingKM, 0) as FreeTimeInterruptingKM,
    case when isnull(m.StartingKM, 0) = 0 or isnull(m.FinishKM, 0) = 0 then 1 else 0 end as EmptyKMExist,
    case when isnull(m.FinishKM, 0) < isnull(m.StartingKM, 0) then 1 else 0 end as DespatchKMError,
    case when isnull(m.FreeTimeFinishKM, 0) < isnull(m.FreeTimeStartingKM, 0) then 1 else 0 end as InterrputingKMError
from TMSDespatches m
where m.VehicleId = @VehicleId and m.IsActive = 1 and m.DespatchDate < dateadd(day, 1, @DespatchDate)
    and year(m.DespatchDate) = year(@DespatchDate) and month(m.DespatchDate) = month(@DespatchDate)
order by m.DespatchDate, m.Id;
end
GO

-- The trips of the dates to follow, a row per order line that each carries: the open ones (no completion date) for @Completed 0,
-- the completed ones for 1, all when null; with the working type, vehicle, driver, trailer, customer, supplier, pickup and
-- delivery, the line's loading and unloading times, whether the vehicle's state is tracked, and who appointed, printed, checked,
-- brought and completed the trip.
create procedure [dbo].[reelsp_347_GetAll](@StartDate datetime = null, @EndDate datetime = null, @Completed bit = null, @UserId int = null)
as
begin
set nocount on;
select m.Id as TMSDespatchId, isnull(rd.Id, 0) as TMSVehicleRequestDetailId, m.VehicleWorkingTypeId, vmg.Name as VehicleMasterGroupName, sg.Name as SpecialGroupName,
    wt.Name as VehicleWorkingTypeName, v.PlateNumber, p.FirstName as DriverFirstName, p.LastName as DriverLastName, concat(p.FirstName, ' ', p.LastName) as DriverFullName,
    p.PhoneNumber as DriverPhoneNumber, m.DespatchDate, m.DocumentNo, m.DespatchStatu, isnull(m.CreatedDate, m.DespatchDate) as TMSDespatchCreatedDate, isnull(o.Id, 0) as TMSOrderId,
    isnull(ol.Id, 0) as TMSOrderLineId, o.DocumentNo as OrderDocumentNo, isnull(o.OrderDate, m.DespatchDate) as OrderDate, isnull(o.OrderStatu, 0) as OrderStatu, srv.Name as ServiceName,
    prj.Name as ProjectName, cus.Title as CustomerTitle, cus.Title2 as CustomerTitle2, concat(cus.Title, ' ', cus.Title2) as CustomerFullTitle, sup.Title as SupplierCurrentAccountTitle,
    sup.Title2 as SupplierCurrentAccountTitle2, concat(sup.Title, ' ', sup.Title2) as SupplierCurrentAccountFullTitle, pa.Code as PickupAddressCode, pc.Name as PickupCityName,
    pco.Name as PickupCountyName, concat(pc.Name, ' / ', pco.Name) as PickupCityCountyName, rca.Title as ReceivingCurrentAccountTitle, rca.Title2 as ReceivingCurrentAccountTitle2,
    concat(rca.Title, ' ', rca.Title2) as ReceivingCurrentAccountFullTitle, dlc.Title as DeliveryCurrentAccountName, da.Code as DeliveryAddressCode, dc.Name as DeliveryCityName,
    dco.Name as DeliveryCountyName, concat(dc.Name, ' / ', dco.Name) as DeliveryCityCountyName, o.CustomerOrderNumber, o.CustomerDocumentNumber, ol.ReceivingOrderNumber,
    t.PlateNumber as TrailerPlateNumber, isnull(ol.OrderLineStatu, 0) as OrderLineStatu, ol.Description as OrderLineDescription, ol.VehicleUnloadStartDate, ol.VehicleUnloadEndDate,
    dbo.reelfn_0_KullaniciAdi(m.CreatedBy) as TMSDespatchCreatedBy, isnull(m.DriverId, 0) as DriverId, isnull(m.VehicleId, 0) as VehicleId, isnull(ol.DeliveryAddressId, 0) as DeliveryAddressId,
    isnull(ol.DeliveryCityId, 0) as DeliveryCityId, isnull(ol.DeliveryCountyId, 0) as DeliveryCountyId,
    case when exists (select 1 from TMSVehicleStatuTrackingDetails x where x.TMSDespatchId = m.Id and isnull(x.IsActive, 1) = 1) then 1 else 0 end as IsTMSVehicleStatuTracking,
    case when isnull(m.PrintNumber, 0) > 0 then 1 else 0 end as IsPrint, isnull(doc.Id, 0) as TMSDespatchDocumentId, dbo.reelfn_0_KullaniciAdi(m.AppointBy) as AppointBy,
    dbo.reelfn_0_KullaniciAdi(m.AppointedBy) as AppointedBy, isnull(m.AppointedDate, m.DespatchDate) as AppointedDate, m.PrindtedDate as PrintedDate,
    dbo.reelfn_0_KullaniciAdi(m.PrintedBy) as PrintedBy, m.LastPrintedDate, dbo.reelfn_0_KullaniciAdi(m.LastPrintedBy) as LastPrintedBy, isnull(m.IsDocumentCheck, 0) as IsDocumentCheck,
    m.DocumentCheckedDate, dbo.reelfn_0_KullaniciAdi(m.DocumentCheckedBy) as DocumentCheckedBy, m.LastDocumentCheckedDate, dbo.reelfn_0_KullaniciAdi(m.LastDocumentCheckedBy) as LastDocumentCheckedBy,
    dbo.reelfn_0_KullaniciAdi(m.ArrivedBy) as ArrivedBy, m.ArrivedDate, dbo.reelfn_0_KullaniciAdi(m.CompletedBy) as CompletedBy, m.CompletedDate, ol.VehicleLoadStartDate, ol.VehicleLoadEndDate,
    ol.PickupAddressEntryTime, ol.DeliveryAddressEntryTime, m.EstimatedArrivalTime, (select top 1 ss.Name from ProjectServices ps join SubServices ss on ss.Id = ps.SubServiceId where ps.ProjectId = o.ProjectId and ps.ServiceId = o.ServiceId and isnull(ps.IsActive, 1) = 1) as SubServiceName
from TMSDespatches m
left join CurrentAccounts sup on sup.Id = m.CurrentAccountId left join VehicleWorkingTypes wt on wt.Id = m.VehicleWorkingTypeId
left join VehicleMasterGroups vmg on vmg.Id = wt.VehicleMasterGroupId left join SpecialGroups sg on sg.Id = wt.SpecialGroupId
left join Vehicles v on v.Id = m.VehicleId left join Drivers d on d.Id = m.DriverId left join Persons p on p.Id = d.PersonId left join Trailers t on t.Id = m.TrailerId
left join TMSDespatchDocuments doc on doc.Id = (select top 1 x.Id from TMSDespatchDocuments x where x.TMSDespatchId = m.Id and isnull(x.IsActive, 1) = 1 order by x.Id desc)
left join TMSVehicleRequestDetails rd on rd.TMSVehicleRequestId = m.TMSVehicleRequestId and isnull(rd.IsActive, 1) = 1
left join TMSOrders o on o.Id = rd.TMSOrderId left join TMSOrderLines ol on ol.TMSOrderId = o.Id and isnull(ol.IsActive, 1) = 1
left join Services srv on srv.Id = o.ServiceId left join Projects prj on prj.Id = o.ProjectId left join CurrentAccounts cus on cus.Id = o.CurrentAccountId
left join CurrentAccounts rca on rca.Id = ol.ReceivingCurrentAccountId left join CurrentAccounts dlc on dlc.Id = ol.DeliveryCurrentAccountId
left join DeliveryAdresses pa on pa.Id = (select top 1 x.Id from DeliveryAdresses x where x.AddressId = ol.PickupAddressId)
left join DeliveryAdresses da on da.Id = (select top 1 x.Id from DeliveryAdresses x where x.AddressId = ol.DeliveryAddressId)
left join Cities pc on pc.Id = ol.PickupCityId left join Counties pco on pco.Id = ol.PickupCountyId left join Cities dc on dc.Id = ol.DeliveryCityId left join Counties dco on dco.Id = ol.DeliveryCountyId
where m.IsActive = 1 and (@StartDate is null or m.DespatchDate >= @StartDate) and (@EndDate is null or m.DespatchDate < dateadd(day, 1, @EndDate))
    and (@Completed is null or (@Completed = 1 and m.CompletedDate is not null) or (@Completed = 0 and m.CompletedDate is null))
order by m.Id, o.Id, ol.Id;
end
GO

-- The trips' tracking entries: where the vehicle was reported, the note and when.
create procedure [dbo].[reelsp_347_TMSVehicleTrackings]
as
begin
set nocount on;
select m.Id as TMSVehicleTrackingId, m.TMSDespatchId, isnull(m.CityId, 0) as CityId, j2.Name as CityName, isnull(m.CountyId, 0) as CountyId, j3.Name as CountyName,
    m.Description as TMSVehicleTrackingDescription, m.CreatedDate as TMSVehicleTrackingCreatedDate
from TMSVehicleTrackings m left join Cities j2 on j2.Id = m.CityId left join Counties j3 on j3.Id = m.CountyId where m.IsActive = 1 order by m.CreatedDate;
end
GO

-- The goods of the order lines written in the dates: product and category, packing, sizes, quantity, weight, volume and desi.
create procedure [dbo].[reelsp_347_GetAllTMSOrderLines](@StartDate datetime = null, @EndDate datetime = null)
as
begin
set nocount on;
select m.TMSOrderLineId, c.Name as CategoryName, m.ProductId, j4.Name as ProductName, isnull(m.Length, 0) as Length, isnull(m.Width, 0) as Width, isnull(m.Height, 0) as Height,
    isnull(m.Quantity, 0) as Quantity, m.PackingTypeId, j6.Name as PackingTypeName, isnull(m.Weight, 0) as Weight, isnull(m.Volume, 0) as Volume, isnull(m.Desi, 0) as Desi
from TMSOrderLineDetails m left join Products j4 on j4.Id = m.ProductId left join Categories c on c.Id = j4.CategoryId left join PackingTypes j6 on j6.Id = m.PackingTypeId
where (@StartDate is null or m.CreatedDate >= @StartDate) and (@EndDate is null or m.CreatedDate < dateadd(day, 1, @EndDate)) and m.IsActive = 1;
end
GO

-- Every trip of the dates, completed or not, as reelsp_347_GetAll gives them.
create procedure [dbo].[reelsp_347_GetAllReport](@StartDate datetime = null, @EndDate datetime = null, @UserId int = null)
as
begin
set nocount on;
exec reelsp_347_GetAll @StartDate, @EndDate, null, @UserId;
end
GO

-- A vehicle's trips, the latest first.
create procedure [dbo].[reelsp_241_GetDespatchesByVehicleId](@VehicleId int = null)
as
begin
set nocount on;
select m.Id as TMSDespatchId, m.DespatchDate, m.CreatedDate, m.DocumentNo from TMSDespatches m where m.VehicleId = @VehicleId and m.IsActive = 1 order by m.DespatchDate desc, m.Id desc;
end
GO

-- The trips' income and expense lines of the dates that no invoice holds yet (TMSDespatchInvoiceDetails), with the trip, its supplier,
-- vehicle, working type, the first order's customer, project and service, the line's account and expense account.
create procedure [dbo].[reelsp_241_AcikSeferler](@StartDate datetime = null, @EndDate datetime = null)
as
begin
set nocount on;
select j1.Id as TMSDespatchesId, m.Id as TMSDespatchIncomeExpensesId, cast(isnull(m.OrderId, 0) as int) as OrderId, j2.TaxNumber, concat(sup.Title, ' ', sup.Title2) as SupplierCurrentAccountFullTitle,
    concat(cus.Title, ' ', cus.Title2) as CustomerFullTitle, j1.DespatchDate, j1.DocumentNo, v.PlateNumber, prj.Name as ProjectName, wt.Name as VehicleWorkingTypeName,
    srv.Name as ServiceName, concat(j2.Title, ' ', j2.Title2) as FullTitle, ea.Name as LineMovementName, m.Description, isnull(m.TotalPrice, 0) as TotalPrice,
    isnull(m.VatPrice, 0) as VatPrice, isnull(m.WithholdingPrice, 0) as WithholdingPrice, isnull(m.NetPrice, 0) as NetPrice, j1.CreatedDate as TMSDespatchCreatedDate,
    dbo.reelfn_0_KullaniciAdi(j1.CreatedBy) as TMSDespatchCreatedBy
from TMSDespatchIncomeExpenses m join TMSDespatches j1 on j1.Id = m.TMSDespatchId left join CurrentAccounts j2 on j2.Id = m.CurrentAccountId
left join CurrentAccounts sup on sup.Id = j1.CurrentAccountId left join Vehicles v on v.Id = j1.VehicleId left join VehicleWorkingTypes wt on wt.Id = j1.VehicleWorkingTypeId
left join ExpenseAccounts ea on ea.Id = m.LineMovementId
left join TMSOrders o on o.Id = (select top 1 x.TMSOrderId from TMSVehicleRequestDetails x where x.TMSVehicleRequestId = j1.TMSVehicleRequestId and isnull(x.IsActive, 1) = 1 order by x.Id)
left join CurrentAccounts cus on cus.Id = o.CurrentAccountId left join Projects prj on prj.Id = o.ProjectId left join Services srv on srv.Id = o.ServiceId
where m.IsActive = 1 and j1.IsActive = 1 and (@StartDate is null or j1.DespatchDate >= @StartDate) and (@EndDate is null or j1.DespatchDate < dateadd(day, 1, @EndDate))
    and not exists (select 1 from TMSDespatchInvoiceDetails d where d.TMSDespatchIncomeExpenseId = m.Id and isnull(d.IsActive, 1) = 1)
order by j1.DespatchDate, j1.Id, m.Id;
end
GO

-- A plate's vehicle as its last trip left it: the vehicle's account, the last trip's driver and trailer (else the vehicle's own), and the
-- trailer's account.
create procedure [dbo].[reelsp_GetLastDespatchInfoByPlateNumber](@PlateNumber nvarchar(max) = null)
as
begin
set nocount on;
select top 1 isnull(v.CurrentAccountId, 0) as CurrentAccountId, j1.TaxNumber as CurrentAccountTaxNumber, j1.CitizenNumber as CurrentAccountCitizenNumber, j1.Title as CurrentAccountTitle,
    j1.Title2 as CurrentAccountTitle2, isnull(j1.TaxOfficeId, 0) as CurrentAccountTaxOfficeId, j1.PhoneNumber as CurrentAccountPhoneNumber, j1.Email as CurrentAccountEmail,
    isnull(isnull(t.DriverId, v.DriverId), 0) as DriverId, p.CitizenNumber as PersonCitizenNumber, p.FirstName as PersonFirstName, p.LastName as PersonLastName, p.PhoneNumber as PersonPhoneNumber,
    isnull(isnull(t.TrailerId, v.TrailerId), 0) as TrailerId, tr.PlateNumber as TrailerPlateNumber, tc.TaxNumber as TrailerCurrentAccountTaxNumber, tc.Title as TrailerCurrentAccountTitle,
    tc.Title2 as TrailerCurrentAccountTitle2
from Vehicles v left join CurrentAccounts j1 on j1.Id = v.CurrentAccountId
left join TMSDespatches t on t.Id = (select top 1 x.Id from TMSDespatches x where x.VehicleId = v.Id and x.IsActive = 1 order by x.DespatchDate desc, x.Id desc)
left join Drivers d on d.Id = isnull(t.DriverId, v.DriverId) left join Persons p on p.Id = d.PersonId
left join Trailers tr on tr.Id = isnull(t.TrailerId, v.TrailerId) left join CurrentAccounts tc on tc.Id = tr.CurrentAccountId
where v.PlateNumber = @PlateNumber and v.IsActive = 1;
end
GO

-- The trips' numbers, for lookups.
create procedure [dbo].[reelsp_0_GetTMSDespatch]
as
begin
set nocount on;
select m.Id as TMSDespatchId, m.DocumentNo from TMSDespatches m where m.IsActive = 1 order by m.Id desc;
end
GO

-- A trip document's lines (TMSDespatchDocumentDetails).
create procedure [dbo].[reelsp_281_GetById](@id int = null)
as
begin
set nocount on;
select m.Id, isnull(m.TMSOrderLineWaybillNumberId, 0) as TMSOrderLineWaybillNumberId, m.DocumentType, m.DocumentReferenceNumber, isnull(m.TransactionDate, m.CreatedDate) as TransactionDate,
    m.DetailDescription, isnull(m.RowNo, 0) as RowNo
from TMSDespatchDocumentDetails m where m.TMSDespatchDocumentId = @id and m.IsActive = 1 order by m.RowNo, m.Id;
end
GO

-- A trip's waybills as document lines of type İRSALİYE, for a document that does not list them yet.
create procedure [dbo].[reelsp_281_GetWaybillNumbersByTMSDespatchId](@tmsDespatchId int = null)
as
begin
set nocount on;
select 0 as Id, w.Id as TMSOrderLineWaybillNumberId, N'İRSALİYE' as DocumentType, w.WaybillNumber as DocumentReferenceNumber, isnull(w.CreatedDate, getdate()) as TransactionDate,
    w.ReferenceNumber as DetailDescription, 0 as RowNo
from TMSDespatches m join TMSVehicleRequestDetails rd on rd.TMSVehicleRequestId = m.TMSVehicleRequestId and isnull(rd.IsActive, 1) = 1
join TMSOrderLineWaybillNumbers w on w.TMSOrderId = rd.TMSOrderId and isnull(w.IsActive, 1) = 1
where m.Id = @tmsDespatchId order by w.Id;
end
GO

-- The trips' loading and document lists (281): the trips as reelsp_241_GetAll gives them.
create procedure [dbo].[reelsp_281_GetAll](@startDate datetime = null, @endDate datetime = null, @UserId int = null, @CustomerId int = null, @SupplierId int = null, @DriverId int = null, @TMSDespatchId int = null, @WorkingTypesId nvarchar(max) = null, @VehicleId int = null, @DocumentPrint nvarchar(max) = null)
as
begin
set nocount on;
exec reelsp_241_GetAll @startDate, @endDate, @UserId, @CustomerId, @SupplierId, @DriverId, @TMSDespatchId, @WorkingTypesId, @VehicleId, @DocumentPrint;
end
GO

-- The trip documents' lines of the dates: their document and reference number.
create procedure [dbo].[reelsp_281_GetWaybillNumbers](@startDate datetime = null, @endDate datetime = null)
as
begin
set nocount on;
select m.Id as TMSDespatchDocumentDetailId, m.TMSDespatchDocumentId, m.DocumentReferenceNumber from TMSDespatchDocumentDetails m
where (@startDate is null or m.TransactionDate >= @startDate) and (@endDate is null or m.TransactionDate < dateadd(day, 1, @endDate)) and m.IsActive = 1;
end
GO

-- An account's trip income or expense lines (LineType @expenseType), with the trip, who wrote it, the first order's project, the plates
-- and the line's expense account.
create procedure [dbo].[reelsp_270_GetAll](@expenseType tinyint = null, @currentAccountId int = null)
as
begin
set nocount on;
select m.Id, m.TMSDespatchId, cast(0 as bit) as IsSelect, convert(nvarchar(10), t.DespatchDate, 104) as DespatcthDate, t.DocumentNo as TMSDespatcthDocumentNo,
    dbo.reelfn_0_KullaniciAdi(t.CreatedBy) as DespatchCreatUser, prj.Name as Proje, v.PlateNumber as VehiclePlateNumber, tr.PlateNumber as TrailerPlateNumber,
    isnull(m.LineMovementType, 0) as LineMovementType, isnull(m.LineMovementId, 0) as LineMovementId, ea.Name as LineMovementName, isnull(m.UnitPrice, 0) as UnitPrice,
    isnull(m.Quantity, 0) as Quantity, isnull(m.TotalPrice, 0) as TotalPrice, isnull(m.VatRate, 0) as VatRate, isnull(m.VatPrice, 0) as VatPrice, isnull(m.WithholdingRate, 0) as WithholdingRate,
    isnull(m.WithholdingPrice, 0) as WithholdingPrice, isnull(m.NetPrice, 0) as NetPrice, m.Description
from TMSDespatchIncomeExpenses m join TMSDespatches t on t.Id = m.TMSDespatchId left join Vehicles v on v.Id = t.VehicleId left join Trailers tr on tr.Id = t.TrailerId
left join ExpenseAccounts ea on ea.Id = m.LineMovementId
left join TMSOrders o on o.Id = (select top 1 x.TMSOrderId from TMSVehicleRequestDetails x where x.TMSVehicleRequestId = t.TMSVehicleRequestId and isnull(x.IsActive, 1) = 1 order by x.Id)
left join Projects prj on prj.Id = o.ProjectId
where m.IsActive = 1 and m.CurrentAccountId = @currentAccountId and m.LineType = @expenseType
order by t.DespatchDate, m.Id;
end
GO

-- The current account of a despatch's first income line.
create procedure [dbo].[reelsp_241_GetIncomeCurrentAccountId](@TMSDespatchId int)
as
begin
set nocount on;
select top 1 CurrentAccountId from TMSDespatchIncomeExpenses where TMSDespatchId = @TMSDespatchId and LineType = 0 and IsActive = 1 order by Id;
end
GO

-- The trips' income and expense lines of the dates, a row each: income (Gelir) or expense (Gider), the trip, its supplier, vehicle,
-- working type and the first order's project and customer numbers, the line's account, expense account, quantity, unit and price,
-- and the invoice that holds it (no invoice gives 1900-01-01).
create procedure [dbo].[reelsp_354_Getall](@StartDate datetime = null, @EndDate datetime = null)
as
begin
set nocount on;
select cast(0 as bit) as IsSelected, case when m.LineType = 1 then N'Gelir' else N'Gider' end as Tipi, t.Id as TMSDespatchesId, m.Id as TMSDespatchIncomeExpenseId,
    t.DocumentNo as TMSDespatchesDocumentNo, t.DespatchDate as TMSDespatchesDespatchDate, i.DocumentNo as SalesInvoceTmsDespatches,
    isnull(i.CreatedDate, cast('1900-01-01' as datetime)) as SalesInvoceTmsDespatchesCreateDate, isnull(i.DocumentDate, cast('1900-01-01' as datetime)) as ErpSalesInvoceCreateDate,
    dbo.reelfn_0_KullaniciAdi(i.CreatedBy) as ErpSalesInvoceCreateBy, concat(sup.Title, ' ', sup.Title2) as SupplierName, concat(c.Title, ' ', c.Title2) as CurrentAccountsName,
    ea.Code as ServiceExpense, ea.Name as ServiceExpenseName, v.PlateNumber, prj.Name as ProjectName, gvt.Name as GivenVehicleTypeName, isnull(m.Quantity, 0) as Quantity, u.Name as UnitName,
    isnull(t.VehicleWorkingTypeId, 0) as VehicleWorkingTypeId, vmg.Name as VehicleMasterGroupName, sg.Name as SpecialGroupName, wt.Name as VehicleWorkingTypeName,
    dvt.Name as DesiredVehicleTypeName, o.CustomerOrderNumber, o.CustomerDocumentNumber,
    case when m.LineType = 1 then isnull(m.TotalPrice, 0) else 0 end as ServiceIncome, 0 as CostIncome, isnull(i.DocumentDate, cast('1900-01-01' as datetime)) as InvoiceSaleDate,
    case when m.LineType = 1 and i.Id is not null then isnull(m.TotalPrice, 0) else 0 end as SalesInvoceIncome, i.DocumentNo as SalesInvoceNo,
    isnull(o.OrderDate, t.DespatchDate) as SalesOrderDate, case when m.LineType = 1 then isnull(m.TotalPrice, 0) else 0 end as SalesOrderIncome,
    case when m.LineType = 2 then isnull(m.TotalPrice, 0) else 0 end as ServiceExpenses, 0 as CostExpenses, isnull(i.DocumentDate, cast('1900-01-01' as datetime)) as PurchaseInvoiceDate,
    case when m.LineType = 2 and i.Id is not null then isnull(m.TotalPrice, 0) else 0 end as PurchaseInvoiceIncome, i.DocumentNo as PurchaseInvoicNo,
    t.DespatchDate as PurchaseOrderDate, case when m.LineType = 2 then isnull(m.TotalPrice, 0) else 0 end as PurchaseOrderRevenue,
    dbo.reelfn_0_KullaniciAdi(m.CreatedBy) as CreatedByName, m.CreatedDate, dbo.reelfn_0_KullaniciAdi(m.LastModifiedBy) as LastModifiedByName, m.LastModifiedDate, m.Description,
    isnull(m.VatRate, 0) as VatRate
from TMSDespatchIncomeExpenses m join TMSDespatches t on t.Id = m.TMSDespatchId left join CurrentAccounts c on c.Id = m.CurrentAccountId
left join CurrentAccounts sup on sup.Id = t.CurrentAccountId left join ExpenseAccounts ea on ea.Id = m.LineMovementId left join Units u on u.Id = ea.UnitId
left join Vehicles v on v.Id = t.VehicleId left join VehicleTypes gvt on gvt.Id = v.VehicleTypeId left join VehicleWorkingTypes wt on wt.Id = t.VehicleWorkingTypeId
left join VehicleMasterGroups vmg on vmg.Id = wt.VehicleMasterGroupId left join SpecialGroups sg on sg.Id = wt.SpecialGroupId
left join TMSOrders o on o.Id = (select top 1 x.TMSOrderId from TMSVehicleRequestDetails x where x.TMSVehicleRequestId = t.TMSVehicleRequestId and isnull(x.IsActive, 1) = 1 order by x.Id)
left join Projects prj on prj.Id = o.ProjectId left join VehicleTypes dvt on dvt.Id = o.VehicleTypeId
left join TMSDespatchInvoices i on i.Id = (select top 1 x.TMSDespatchInvoiceId from TMSDespatchInvoiceDetails x where x.TMSDespatchIncomeExpenseId = m.Id and isnull(x.IsActive, 1) = 1 order by x.Id)
where m.IsActive = 1 and t.IsActive = 1 and (@StartDate is null or t.DespatchDate >= @StartDate) and (@EndDate is null or t.DespatchDate < dateadd(day, 1, @EndDate))
order by t.DespatchDate, t.Id, m.Id;
end
GO

-- A trip loading document's lines (TMSDespatchLoadingDocumentDetails).
create procedure [dbo].[reelsp_337_GetById](@id int = null)
as
begin
set nocount on;
select m.Id, isnull(m.TMSOrderLineWaybillNumberId, 0) as TMSOrderLineWaybillNumberId, m.DocumentType, m.DocumentReferenceNumber, isnull(m.TransactionDate, m.CreatedDate) as TransactionDate,
    m.DetailDescription, isnull(m.RowNo, 0) as RowNo
from TMSDespatchLoadingDocumentDetails m where m.TMSDespatchDocumentId = @id and m.IsActive = 1 order by m.RowNo, m.Id;
end
GO

-- A trip's waybills as loading document lines, as reelsp_281_GetWaybillNumbersByTMSDespatchId.
create procedure [dbo].[reelsp_337_GetWaybillNumbersByTMSDespatchId](@tmsDespatchId int = null)
as
begin
set nocount on;
exec reelsp_281_GetWaybillNumbersByTMSDespatchId @tmsDespatchId;
end
GO

-- The trips' loading documents of the dates, with the trip, vehicle, trailer, driver, supplier and the first order's customer.
create procedure [dbo].[reelsp_337_GetAll](@startDate datetime = null, @endDate datetime = null)
as
begin
set nocount on;
select l.Id as TMSDespatchDocumentId, isnull(l.Statu, 0) as TMSDespatchDocumentStatu, m.Id as TMSDespatchId, isnull(m.DespatchStatu, 0) as TMSDespatchStatu, m.DespatchDate as TMSDespatchDate,
    m.DocumentNo as TMSDespatchDocumentNo, isnull(m.VehicleWorkingTypeId, 0) as VehicleWorkingTypeId, v.PlateNumber as VehiclePlateNumber, t.PlateNumber as TrailerPlateNumber,
    p.FirstName as DriverTitle, p.LastName as DriverTitle2, sup.Title as SupplierTitle, sup.Title2 as SupplierTitle2, concat(sup.Title, ' ', sup.Title2) as SupplierFullTitle,
    cus.Title as CustomerTitle, cus.Title2 as CustomerTitle2
from TMSDespatchLoadingDocuments l join TMSDespatches m on m.Id = l.TMSDespatchId left join Vehicles v on v.Id = m.VehicleId left join Trailers t on t.Id = m.TrailerId
left join Drivers d on d.Id = m.DriverId left join Persons p on p.Id = d.PersonId left join CurrentAccounts sup on sup.Id = m.CurrentAccountId
left join TMSOrders o on o.Id = (select top 1 x.TMSOrderId from TMSVehicleRequestDetails x where x.TMSVehicleRequestId = m.TMSVehicleRequestId and isnull(x.IsActive, 1) = 1 order by x.Id)
left join CurrentAccounts cus on cus.Id = o.CurrentAccountId
where isnull(l.IsActive, 1) = 1 and m.IsActive = 1 and (@startDate is null or m.DespatchDate >= @startDate) and (@endDate is null or m.DespatchDate < dateadd(day, 1, @endDate))
order by m.DespatchDate, m.Id;
end
GO

-- The TMS orders' document number for a date, as the despatches' (TMSOrders).
create procedure [dbo].[reelsp_168_GetDocumentNumber](@orderDate datetime = null)
as
begin
set nocount on;
declare @seri nvarchar(25) = right(cast(year(isnull(@orderDate, getdate())) as nvarchar(4)), 2);
select isnull((select max(DocumentNumber) from TMSOrders where DocumentSerial = @seri), 0) + 1 as DocumentNumber, 6 as DocumentNumberLength, '' as DocumentNumberMask, @seri as DocumentSerial;
end
GO

-- The orders of a state (or, with @IDList, the orders of a ';' list): the customer, project, service, vehicle type, the first line's
-- pickup and delivery, how many lines (points) it has, its weight, who wrote and closed it, and the trip that carries it.
create procedure [dbo].[reelsp_168_GetTMSOrdersByStatu](@statu tinyint = null, @UserId int = null, @IDList nvarchar(max) = null)
as
begin
set nocount on;
select cast(0 as bit) as IsSelect, m.Id as TMSOrderId, isnull(m.CurrentAccountId, 0) as CurrentAccountId, concat(j1.Title, ' ', j1.Title2) as CurrentAccountTitle,
    isnull(m.ProjectId, 0) as ProjectId, j2.Name as ProjectName, isnull(m.ServiceId, 0) as ServiceId, cast(0 as bit) as FleetService, j3.Name as ServiceName,
    isnull(m.VehicleTypeId, 0) as VehicleTypeId, j4.Name as VehicleTypeName, wt.Name as VehicleWorkingName, m.OrderDate, m.DocumentNo, isnull(m.PickupDate, m.OrderDate) as PickupDate,
    isnull(m.DeliveryDate, m.OrderDate) as DeliveryDate, (select count(*) from TMSOrderLines x where x.TMSOrderId = m.Id and isnull(x.IsActive, 1) = 1) as NoktaSayisi,
    pa.Code as PickupAddressCode, pc.Name as PickupCityName, pco.Name as PickupCountyName, concat(pc.Name, ' / ', pco.Name) as PickupCityCountyName, isnull(m.OrderStatu, 0) as OrderStatu,
    da.Code as DeliveryAddressCode, dc.Name as DeliveryCityName, dco.Name as DeliveryCountyName, concat(dc.Name, ' / ', dco.Name) as DeliveryCityCountyName, m.CustomerOrderNumber,
    m.CustomerDocumentNumber, isnull(m.PolicyValue, 0) as PolicyValue, m.Description, d.DocumentNo as TMSDespatchDocumentNo, d.DespatchDate as TMSDespatchDate,
    d.AppointedDate as TMSDespatchVehicleDate, dbo.reelfn_0_KullaniciAdi(d.PrintedBy) as TMSDespatchPrintedBy, d.ArrivedDate as TMSDespatchArrivalTime,
    d.CompletedDate as TMSDespatchDeliveryTime, dbo.reelfn_0_KullaniciAdi(m.CreatedBy) as OrderCreatedBy, isnull(m.CreatedDate, m.OrderDate) as OrderCreatedDate,
    dbo.reelfn_0_KullaniciAdi(d.CreatedBy) as TMSDespatchCreatedBy, d.CreatedDate as TMSDespatchCreatedDate, case when isnull(d.PrintNumber, 0) > 0 then 1 else 0 end as IsPrint,
    j5.Name as OrderClosingReasonName, dbo.reelfn_0_KullaniciAdi(m.OrderClosedBy) as OrderClosedBy, m.OrderClosedDate, r.DocumentNo as TMSVehicleRequestDocumentNo,
    isnull((select sum(x.LineWeight) from TMSOrderLineDetails x where x.TMSOrderId = m.Id and isnull(x.IsActive, 1) = 1), 0) as TotalWeight
from TMSOrders m left join CurrentAccounts j1 on j1.Id = m.CurrentAccountId left join Projects j2 on j2.Id = m.ProjectId left join Services j3 on j3.Id = m.ServiceId
left join VehicleTypes j4 on j4.Id = m.VehicleTypeId left join OrderClosingReasons j5 on j5.Id = m.OrderClosingReasonId
left join TMSOrderLines ol on ol.Id = (select top 1 x.Id from TMSOrderLines x where x.TMSOrderId = m.Id and isnull(x.IsActive, 1) = 1 order by x.RowNo, x.Id)
left join DeliveryAdresses pa on pa.Id = (select top 1 x.Id from DeliveryAdresses x where x.AddressId = ol.PickupAddressId)
left join DeliveryAdresses da on da.Id = (select top 1 x.Id from DeliveryAdresses x where x.AddressId = ol.DeliveryAddressId)
left join Cities pc on pc.Id = ol.PickupCityId left join Counties pco on pco.Id = ol.PickupCountyId left join Cities dc on dc.Id = ol.DeliveryCityId left join Counties dco on dco.Id = ol.DeliveryCountyId
left join TMSVehicleRequests r on r.Id = (select top 1 x.TMSVehicleRequestId from TMSVehicleRequestDetails x where x.TMSOrderId = m.Id and isnull(x.IsActive, 1) = 1 order by x.Id desc)
left join TMSDespatches d on d.Id = (select top 1 x.Id from TMSDespatches x where x.TMSVehicleRequestId = r.Id and x.IsActive = 1 order by x.Id desc)
left join VehicleWorkingTypes wt on wt.Id = d.VehicleWorkingTypeId
where m.IsActive = 1 and (case when @IDList is null then case when m.OrderStatu = @statu then 1 else 0 end
    else case when concat(';', @IDList, ';') like concat('%;', m.Id, ';%') then 1 else 0 end end) = 1
order by m.OrderDate, m.Id;
end
GO

-- An order's lines: pickup, receiver and delivery with their addresses, cities and counties, and the totals of their goods.
create procedure [dbo].[reelsp_168_GetTMSOrderLinesByTmsOrderId](@TMSOrderId int = null)
as
begin
set nocount on;
select m.Id as TMSOrderLineId, isnull(m.PickupCurrentAccountId, 0) as PickupCurrentAccountId, pca.Title as PickupCurrentAccountName, isnull(m.PickupAddressId, 0) as PickupAddressId,
    pa.Code as PickupAddressCode, isnull(m.PickupCityId, 0) as PickupCityId, pc.Name as PickupCityName, isnull(m.PickupCountyId, 0) as PickupCountyId, pco.Name as PickupCountyName,
    concat(pc.Name, ' / ', pco.Name) as PickupCityCountyName, isnull(m.ReceivingCurrentAccountId, 0) as ReceivingCurrentAccountId, rca.Title as ReceivingCurrentAccountName,
    isnull(m.DeliveryCurrentAccountId, 0) as DeliveryCurrentAccountId, dca.Title as DeliveryCurrentAccountName, isnull(m.DeliveryAddressId, 0) as DeliveryAddressId, da.Code as DeliveryAddressCode,
    isnull(m.DeliveryCityId, 0) as DeliveryCityId, dc.Name as DeliveryCityName, isnull(m.DeliveryCountyId, 0) as DeliveryCountyId, dco.Name as DeliveryCountyName,
    concat(dc.Name, ' / ', dco.Name) as DeliveryCityCountyName,
    isnull((select sum(x.LineWeight) from TMSOrderLineDetails x where x.TMSOrderLineId = m.Id and isnull(x.IsActive, 1) = 1), 0) as TotalWeight,
    isnull((select sum(x.LineVolume) from TMSOrderLineDetails x where x.TMSOrderLineId = m.Id and isnull(x.IsActive, 1) = 1), 0) as TotalVolume,
    isnull((select sum(x.LineDesi) from TMSOrderLineDetails x where x.TMSOrderLineId = m.Id and isnull(x.IsActive, 1) = 1), 0) as TotalDesi, m.ReceivingOrderNumber, m.PolicyValue, m.Description
from TMSOrderLines m left join CurrentAccounts pca on pca.Id = m.PickupCurrentAccountId left join CurrentAccounts rca on rca.Id = m.ReceivingCurrentAccountId
left join CurrentAccounts dca on dca.Id = m.DeliveryCurrentAccountId
left join DeliveryAdresses pa on pa.Id = (select top 1 x.Id from DeliveryAdresses x where x.AddressId = m.PickupAddressId)
left join DeliveryAdresses da on da.Id = (select top 1 x.Id from DeliveryAdresses x where x.AddressId = m.DeliveryAddressId)
left join Cities pc on pc.Id = m.PickupCityId left join Counties pco on pco.Id = m.PickupCountyId left join Cities dc on dc.Id = m.DeliveryCityId left join Counties dco on dco.Id = m.DeliveryCountyId
where m.TMSOrderId = @TMSOrderId and isnull(m.IsActive, 1) = 1
order by m.RowNo, m.Id;
end
GO

-- An order line's goods: product and its category, packing, sizes, quantity, weight, volume and desi.
create procedure [dbo].[reelsp_168_GetTMSOrderLineDetailsByTMSOrderLineId](@TMSOrderLineId int = null)
as
begin
set nocount on;
select m.TMSOrderLineId, c.Name as CategoryName, m.ProductId, j4.Name as ProductName, isnull(m.Length, 0) as Length, isnull(m.Width, 0) as Width, isnull(m.Height, 0) as Height,
    isnull(m.Quantity, 0) as Quantity, m.PackingTypeId, j6.Name as PackingTypeName, isnull(m.Weight, 0) as Weight, isnull(m.Volume, 0) as Volume, isnull(m.Desi, 0) as Desi
from TMSOrderLineDetails m left join Products j4 on j4.Id = m.ProductId left join Categories c on c.Id = j4.CategoryId left join PackingTypes j6 on j6.Id = m.PackingTypeId
where m.TMSOrderLineId = @TMSOrderLineId and isnull(m.IsActive, 1) = 1
order by m.RowNo, m.Id;
end
GO

-- The orders of a ';' list of ids, as reelsp_168_GetTMSOrdersByStatu gives them.
create procedure [dbo].[reelsp_168_GetTMSOrdersByIdList](@IDList nvarchar(max) = null)
as
begin
set nocount on;
exec reelsp_168_GetTMSOrdersByStatu null, 0, @IDList;
end
GO

-- The orders of the dates, a row per order line and its goods (an order without lines gives one row), with the trip that carries it.
create procedure [dbo].[reelsp_168_GetAllListView](@startDate datetime = null, @endDate datetime = null, @UserId int = null)
as
begin
set nocount on;
select m.Id as TMSOrderId, isnull(m.CurrentAccountId, 0) as CurrentAccountId, concat(j1.Title, ' ', j1.Title2) as CurrentAccountTitle, isnull(m.ProjectId, 0) as ProjectId,
    j2.Name as ProjectName, isnull(m.ServiceId, 0) as ServiceId, j3.Name as ServiceName, isnull(m.VehicleTypeId, 0) as VehicleTypeId, j4.Name as VehicleTypeName,
    wt.Name as VehicleWorkingName, m.OrderDate, isnull(m.PickupDate, m.OrderDate) as PickupDate, isnull(m.DeliveryDate, m.OrderDate) as DeliveryDate, m.DocumentNo,
    isnull(m.OrderStatu, 0) as OrderStatu, m.Description as OrderDescription, m.CustomerOrderNumber, m.CustomerDocumentNumber, d.DocumentNo as TMSDespatchDocumentNo,
    d.DespatchDate as TMSDespatchDate, dbo.reelfn_0_KullaniciAdi(m.CreatedBy) as OrderCreatedBy, isnull(m.CreatedDate, m.OrderDate) as OrderCreatedDate,
    dbo.reelfn_0_KullaniciAdi(d.CreatedBy) as TMSDespatchCreatedBy, d.CreatedDate as TMSDespatchCreatedDate, case when isnull(d.PrintNumber, 0) > 0 then 1 else 0 end as IsPrint,
    j5.Name as OrderClosingReasonName, dbo.reelfn_0_KullaniciAdi(m.OrderClosedBy) as OrderClosedBy, m.OrderClosedDate, r.DocumentNo as TMSVehicleRequestDocumentNo,
    isnull(ol.Id, 0) as TMSOrderLineId, isnull(ol.PickupCurrentAccountId, 0) as PickupCurrentAccountId, pca.Title as PickupCurrentAccountName, isnull(ol.PickupAddressId, 0) as PickupAddressId,
    pa.Code as PickupAddressCode, isnull(ol.PickupCityId, 0) as PickupCityId, pc.Name as PickupCityName, isnull(ol.PickupCountyId, 0) as PickupCountyId, pco.Name as PickupCountyName,
    isnull(ol.ReceivingCurrentAccountId, 0) as ReceivingCurrentAccountId, rca.Title as ReceivingCurrentAccountName, isnull(ol.DeliveryCurrentAccountId, 0) as DeliveryCurrentAccountId,
    dca.Title as DeliveryCurrentAccountName, isnull(ol.DeliveryAddressId, 0) as DeliveryAddressId, da.Code as DeliveryAddressCode, isnull(ol.DeliveryCityId, 0) as DeliveryCityId,
    dc.Name as DeliveryCityName, isnull(ol.DeliveryCountyId, 0) as DeliveryCountyId, dco.Name as DeliveryCountyName, ol.ReceivingOrderNumber, isnull(m.PolicyValue, 0) as PolicyValue,
    ol.Description as OrderLineDescription, isnull(ol.RowNo, 0) as OrderLineRowNo, isnull(ld.Id, 0) as TMSOrderLineDetailId, ld.ProductId, p.Name as ProductName, ld.PackingTypeId,
    pt.Name as PackingTypeName, c.Name as CategoryName, ld.Length, ld.Width, ld.Height, ld.Quantity, ld.Weight, ld.Desi, ld.Volume, d.PrindtedDate as PrintedDate,
    dbo.reelfn_0_KullaniciAdi(d.PrintedBy) as TMSDespatchPrintedBy, d.ArrivedDate as TMSDespatchArrivalTime, d.CompletedDate as TMSDespatchDeliveryTime,
    (select top 1 ss.Name from ProjectServices ps join SubServices ss on ss.Id = ps.SubServiceId where ps.ProjectId = m.ProjectId and ps.ServiceId = m.ServiceId and isnull(ps.IsActive, 1) = 1) as SubServiceName
from TMSOrders m left join CurrentAccounts j1 on j1.Id = m.CurrentAccountId left join Projects j2 on j2.Id = m.ProjectId left join Services j3 on j3.Id = m.ServiceId
left join VehicleTypes j4 on j4.Id = m.VehicleTypeId left join OrderClosingReasons j5 on j5.Id = m.OrderClosingReasonId
left join TMSOrderLines ol on ol.TMSOrderId = m.Id and isnull(ol.IsActive, 1) = 1 left join TMSOrderLineDetails ld on ld.TMSOrderLineId = ol.Id and isnull(ld.IsActive, 1) = 1
left join Products p on p.Id = ld.ProductId left join Categories c on c.Id = p.CategoryId left join PackingTypes pt on pt.Id = ld.PackingTypeId
left join CurrentAccounts pca on pca.Id = ol.PickupCurrentAccountId left join CurrentAccounts rca on rca.Id = ol.ReceivingCurrentAccountId left join CurrentAccounts dca on dca.Id = ol.DeliveryCurrentAccountId
left join DeliveryAdresses pa on pa.Id = (select top 1 x.Id from DeliveryAdresses x where x.AddressId = ol.PickupAddressId)
left join DeliveryAdresses da on da.Id = (select top 1 x.Id from DeliveryAdresses x where x.AddressId = ol.DeliveryAddressId)
left join Cities pc on pc.Id = ol.PickupCityId left join Counties pco on pco.Id = ol.PickupCountyId left join Cities dc on dc.Id = ol.DeliveryCityId left join Counties dco on dco.Id = ol.DeliveryCountyId
left join TMSVehicleRequests r on r.Id = (select top 1 x.TMSVehicleRequestId from TMSVehicleRequestDetails x where x.TMSOrderId = m.Id and isnull(x.IsActive, 1) = 1 order by x.Id desc)
left join TMSDespatches d on d.Id = (select top 1 x.Id from TMSDespatches x where x.TMSVehicleRequestId = r.Id and x.IsActive = 1 order by x.Id desc)
left join VehicleWorkingTypes wt on wt.Id = d.VehicleWorkingTypeId
where m.IsActive = 1 and (@startDate is null or m.OrderDate >= @startDate) and (@endDate is null or m.OrderDate < dateadd(day, 1, @endDate))
order by m.Id, ol.RowNo, ol.Id, ld.RowNo, ld.Id;
end
GO

-- An order for its record screen: the order with its project's invoice account, its lines, their goods and their waybills.
create procedure [dbo].[reelsp_168_GetById](@TMSOrderId int = null)
as
begin
set nocount on;
select m.Id, m.CreatedBy, m.LastModifiedBy, isnull(m.CurrentAccountId, 0) as CurrentAccountId, concat(j1.Title, ' ', j1.Title2) as CurrentAccountTitle, isnull(m.ProjectId, 0) as ProjectId,
    j2.Name as ProjectName, isnull(m.ServiceId, 0) as ServiceId, j3.Name as ServiceName, m.VehicleTypeId, j4.Name as VehicleTypeName, m.DocumentSerial, isnull(m.DocumentNumber, 0) as DocumentNumber,
    m.DocumentNo, m.OrderDate, isnull(m.PickupDate, m.OrderDate) as PickupDate, isnull(m.DeliveryDate, m.OrderDate) as DeliveryDate, isnull(m.PolicyValue, 0) as PolicyValue,
    isnull(m.Currency, 0) as Currency, m.Description, m.CustomerOrderNumber, m.CustomerDocumentNumber, isnull(m.OrderStatu, 0) as OrderStatu,
    isnull(j2.InvoiceCurrentAccountId, 0) as InvoiceCurrentAccountId, concat(ic.Title, ' ', ic.Title2) as InvoiceCurrentAccountTitle
from TMSOrders m left join CurrentAccounts j1 on j1.Id = m.CurrentAccountId left join Projects j2 on j2.Id = m.ProjectId left join Services j3 on j3.Id = m.ServiceId
left join VehicleTypes j4 on j4.Id = m.VehicleTypeId left join CurrentAccounts ic on ic.Id = j2.InvoiceCurrentAccountId
where m.Id = @TMSOrderId;
select m.Id, newid() as RowId, isnull(m.PickupCurrentAccountId, 0) as PickupCurrentAccountId, pca.Title as PickupCurrentAccountName, isnull(m.PickupAddressId, 0) as PickupAddressId,
    pa.Code as PickupAddressCode, isnull(m.PickupCityId, 0) as PickupCityId, pc.Name as PickupCityName, isnull(m.PickupCountyId, 0) as PickupCountyId, pco.Name as PickupCountyName,
    concat(pc.Name, ' / ', pco.Name) as PickupCityCountyName, isnull(m.ReceivingCurrentAccountId, 0) as ReceivingCurrentAccountId, rca.Title as ReceivingCurrentAccountName,
    isnull(m.DeliveryCurrentAccountId, 0) as DeliveryCurrentAccountId, dca.Title as DeliveryCurrentAccountName, isnull(m.DeliveryAddressId, 0) as DeliveryAddressId, da.Code as DeliveryAddressCode,
    isnull(m.DeliveryCityId, 0) as DeliveryCityId, dc.Name as DeliveryCityName, isnull(m.DeliveryCountyId, 0) as DeliveryCountyId, dco.Name as DeliveryCountyName,
    concat(dc.Name, ' / ', dco.Name) as DeliveryCityCountyName, m.ReceivingOrderNumber, m.WaybillNumbers, isnull(m.PolicyValue, 0) as PolicyValue, isnull(m.Currency, 0) as Currency,
    m.Description, isnull(m.OrderLineStatu, 0) as OrderLineStatu, isnull(m.RowNo, 0) as RowNo
from TMSOrderLines m left join CurrentAccounts pca on pca.Id = m.PickupCurrentAccountId left join CurrentAccounts rca on rca.Id = m.ReceivingCurrentAccountId
left join CurrentAccounts dca on dca.Id = m.DeliveryCurrentAccountId
left join DeliveryAdresses pa on pa.Id = (select top 1 x.Id from DeliveryAdresses x where x.AddressId = m.PickupAddressId)
left join DeliveryAdresses da on da.Id = (select top 1 x.Id from DeliveryAdresses x where x.AddressId = m.DeliveryAddressId)
left join Cities pc on pc.Id = m.PickupCityId left join Counties pco on pco.Id = m.PickupCountyId left join Cities dc on dc.Id = m.DeliveryCityId left join Counties dco on dco.Id = m.DeliveryCountyId
where m.TMSOrderId = @TMSOrderId and isnull(m.IsActive, 1) = 1
order by m.RowNo, m.Id;
select m.Id, m.TMSOrderLineId, isnull(m.CurrentAccountId, 0) as CurrentAccountId, isnull(m.ProductId, 0) as ProductId, p.Name as ProductName, c.Name as CategoryName,
    isnull(m.UnitId, 0) as UnitId, u.Name as UnitName, isnull(m.Length, 0) as Length, isnull(m.Width, 0) as Width, isnull(m.Height, 0) as Height, isnull(m.Quantity, 0) as Quantity,
    m.PackingTypeId, isnull(m.Weight, 0) as Weight, isnull(m.Volume, 0) as Volume, isnull(m.Desi, 0) as Desi, isnull(m.LineWeight, 0) as LineWeight, isnull(m.LineVolume, 0) as LineVolume,
    isnull(m.LineDesi, 0) as LineDesi, isnull(m.RowNo, 0) as RowNo
from TMSOrderLineDetails m left join Products p on p.Id = m.ProductId left join Categories c on c.Id = p.CategoryId left join Units u on u.Id = m.UnitId
where m.TMSOrderId = @TMSOrderId and isnull(m.IsActive, 1) = 1
order by m.RowNo, m.Id;
select m.Id, m.TMSOrderLineId, m.TaxNumber as Vkn, m.WaybillNumber, m.ReferenceNumber, isnull(m.Weight, 0) as WaybillWeight
from TMSOrderLineWaybillNumbers m where m.TMSOrderId = @TMSOrderId and isnull(m.IsActive, 1) = 1 order by m.Id;
end
GO

-- The orders that the Veltatix integration brought in (VeltatixTMSOrders, their lines and goods) of the pickup dates (all when none is
-- given), a row per line's goods: the order's reference and version, customer, whether it was confirmed and moved into a TMS order, the
-- line's pickup and delivery addresses, city and county, the receiving order number on both the line and its goods, and the goods'
-- category, quantity and weight.
create procedure [dbo].[reelsp_GetVeltatixTMSOrdersV2](@startDate datetime = null, @endDate datetime = null)
as
begin
set nocount on;
select o.Id as VeltatixTMSOrderId, isnull(o.OperationDate, o.PickupDate) as CreatedDate, isnull(o.PickupDate, o.OperationDate) as OrderDate, convert(nvarchar(10), o.WaybillDate, 104) as DocDate,
    o.ReferenceNo, isnull(o.VersionNo, 0) as OrderVersion, c.TaxNumber as CustomerLentityCode, pa.Code as LoadLocationCode, da.Code as ULoadLocationCode, dca.Title as ULoadLocationDesc,
    dad.Description as ULoadAddress, c.Title as CustomerDesc, case when isnull(o.VersionNo, 0) > 1 then 1 else 0 end as Modified,
    case when o.ConfirmationDate is null then 0 else 1 end as Approved, o.ConfirmationDate as ApprovedDate, isnull(o.Transferred, 0) as Transferred, o.TransferredDate,
    (select count(*) from VeltatixTMSOrderLines x where x.VeltatixTMSOrderId = o.Id) as LineQty, o.ErrorMessage, isnull(l.Id, 0) as VeltatixTMSOrderLineId, isnull(l.Id, 0) as LineNumber,
    da.Code as TMSOrderLineLocationCode, dca.Title as TMSOrderLineLocationDesc, 0 as KM, l.ReceivingOrderNumber as VeltatixTMSOrderLineCustomerOrderNo, dc.Name as CityName,
    dco.Name as TownName, dad.Description as TMSOrderLineAddress, isnull((select sum(x.Quantity) from VeltatixTMSOrderLineDetails x where x.VeltatixTMSOrderLineId = l.Id), 0) as TMSOrderLineQty,
    isnull(d.Id, 0) as VeltatixTMSOrderLineDetailId, cat.Code as GoodsCategoryCode, isnull(d.Quantity, 0) as PieceQty, isnull(d.Quantity, 0) as TotalQty,
    l.ReceivingOrderNumber as VeltatixTMSOrderLineDetailCustomerNo, isnull(d.Weight, 0) as GrossWeight, isnull(d.Weight, 0) as NetWeight, isnull(o.TMSOrderId, 0) as TMSOrderId
from VeltatixTMSOrders o left join CurrentAccounts c on c.Id = o.CurrentAccountId
left join VeltatixTMSOrderLines l on l.VeltatixTMSOrderId = o.Id left join VeltatixTMSOrderLineDetails d on d.VeltatixTMSOrderLineId = l.Id
left join Categories cat on cat.Id = d.TMSCategoryId left join CurrentAccounts dca on dca.Id = l.DeliveryCurrentAccountId left join Addresses dad on dad.Id = l.DeliveryAddressId
left join DeliveryAdresses pa on pa.Id = (select top 1 x.Id from DeliveryAdresses x where x.AddressId = l.PickupAddressId)
left join DeliveryAdresses da on da.Id = (select top 1 x.Id from DeliveryAdresses x where x.AddressId = l.DeliveryAddressId)
left join Cities dc on dc.Id = l.DeliveryCityId left join Counties dco on dco.Id = l.DeliveryCountyId
where isnull(o.Cancelled, 0) = 0 and (@startDate is null or o.PickupDate >= @startDate) and (@endDate is null or o.PickupDate < dateadd(day, 1, @endDate))
order by o.ReferenceNo, o.VersionNo desc, l.Id, d.Id;
end
GO

-- The order lines of a state to plan loads from: the order, its customer, project, service and vehicle type, the line's pickup and
-- delivery, and the totals of its goods.
create procedure [dbo].[reelsp_233_GetTMSOrdersByStatu](@statu tinyint = null)
as
begin
set nocount on;
select cast(0 as bit) as Sec, ol.Id as TMSOrderLineId, m.Id as TMSOrderId, isnull(m.CurrentAccountId, 0) as CurrentAccountId, concat(j1.Title, ' ', j1.Title2) as CurrentAccountTitle,
    isnull(m.ProjectId, 0) as ProjectId, j2.Name as ProjectName, isnull(m.ServiceId, 0) as ServiceId, j3.Name as ServiceName, isnull(ol.PickupAddressId, 0) as PickupAddressId,
    pa.Code as PickupAddressCode, concat(pc.Name, ' / ', pco.Name) as PickupCityCountyName, isnull(ol.DeliveryAddressId, 0) as DeliveryAddressId, da.Code as DeliveryAddressCode,
    concat(dc.Name, ' / ', dco.Name) as DeliveryCityCountyName, m.DocumentNo, isnull(m.VehicleTypeId, 0) as VehicleTypeId, j4.Name as VehicleTypeName, m.OrderDate,
    isnull(m.PickupDate, m.OrderDate) as PickupDate, isnull(m.DeliveryDate, m.OrderDate) as DeliveryDate,
    cast(isnull((select sum(x.Quantity) from TMSOrderLineDetails x where x.TMSOrderLineId = ol.Id and isnull(x.IsActive, 1) = 1), 0) as nvarchar(50)) as ToplamKapAdet,
    isnull((select sum(x.LineWeight) from TMSOrderLineDetails x where x.TMSOrderLineId = ol.Id and isnull(x.IsActive, 1) = 1), 0) as TotalWeight,
    isnull((select sum(x.LineDesi) from TMSOrderLineDetails x where x.TMSOrderLineId = ol.Id and isnull(x.IsActive, 1) = 1), 0) as TotalDesi,
    isnull((select sum(x.LineVolume) from TMSOrderLineDetails x where x.TMSOrderLineId = ol.Id and isnull(x.IsActive, 1) = 1), 0) as TotalVolume
from TMSOrderLines ol join TMSOrders m on m.Id = ol.TMSOrderId left join CurrentAccounts j1 on j1.Id = m.CurrentAccountId left join Projects j2 on j2.Id = m.ProjectId
left join Services j3 on j3.Id = m.ServiceId left join VehicleTypes j4 on j4.Id = m.VehicleTypeId
left join DeliveryAdresses pa on pa.Id = (select top 1 x.Id from DeliveryAdresses x where x.AddressId = ol.PickupAddressId)
left join DeliveryAdresses da on da.Id = (select top 1 x.Id from DeliveryAdresses x where x.AddressId = ol.DeliveryAddressId)
left join Cities pc on pc.Id = ol.PickupCityId left join Counties pco on pco.Id = ol.PickupCountyId left join Cities dc on dc.Id = ol.DeliveryCityId left join Counties dco on dco.Id = ol.DeliveryCountyId
where m.IsActive = 1 and isnull(ol.IsActive, 1) = 1 and ol.OrderLineStatu = @statu
order by m.OrderDate, m.Id, ol.RowNo, ol.Id;
end
GO

-- An order line's goods for load planning: product, packing, quantity, weight, desi and volume.
create procedure [dbo].[reelsp_233_GetTMSOrderLinesById](@TMSOrderLineId int = null)
as
begin
set nocount on;
select m.TMSOrderLineId, isnull(m.ProductId, 0) as ProductId, j4.Name as ProductName, isnull(m.PackingTypeId, 0) as PackingTypeId, j6.Name as PackingTypeName, isnull(m.Quantity, 0) as Quantity,
    isnull(m.Weight, 0) as Weight, isnull(m.Desi, 0) as Desi, isnull(m.Volume, 0) as Volume
from TMSOrderLineDetails m left join Products j4 on j4.Id = m.ProductId left join PackingTypes j6 on j6.Id = m.PackingTypeId
where m.TMSOrderLineId = @TMSOrderLineId and m.IsActive = 1 order by m.RowNo, m.Id;
end
GO

-- The vehicle requests' document number for a date (TMSVehicleRequests).
create procedure [dbo].[reelsp_234_GetDocumentNumber](@date datetime = null)
as
begin
set nocount on;
declare @seri nvarchar(25) = right(cast(year(isnull(@date, getdate())) as nvarchar(4)), 2);
select isnull((select max(DocumentNumber) from TMSVehicleRequests where DocumentSerial = @seri), 0) + 1 as DocumentNumber, 6 as DocumentNumberLength, '' as DocumentNumberMask, @seri as DocumentSerial;
end
GO

-- The accounts that a vehicle assignment books its charges on, by the names that the lines carry: freight, commission and cargo on the
-- expense accounts named NAVLUN, KOMİSYON and KARGO (movement type 3, expense account), route difference and stopover on the stocks
-- named ROTA FARKI BEDELİ and UĞRAMA BEDELİ; 0 where none holds the name.
create procedure [dbo].[reelsp_234_Parameters]
as
begin
set nocount on;
select isnull((select top 1 Id from ExpenseAccounts where Name = N'NAVLUN' and IsActive = 1), 0) as FreightId, 3 as FreightTypeId,
    isnull((select top 1 Id from ExpenseAccounts where Name = N'KOMİSYON' and IsActive = 1), 0) as CommissionId, 3 as CommissionTypeId,
    isnull((select top 1 Id from ExpenseAccounts where Name = N'KARGO' and IsActive = 1), 0) as CargoId, 3 as CargoTypeId,
    isnull((select top 1 Id from Stocks where Name = N'ROTA FARKI BEDELİ' and isnull(IsActive, 1) = 1), 0) as RotaFarkiId,
    isnull((select top 1 Id from Stocks where Name = N'UĞRAMA BEDELİ' and isnull(IsActive, 1) = 1), 0) as UgramaId;
end
GO

-- The customer of a vehicle request: the current account of its despatch's income line.
create procedure [dbo].[reelsp_234_GetCurrentAccountByVehicleRequestId](@TMSVehicleRequestId int)
as
begin
set nocount on;
select top 1 e.CurrentAccountId from TMSVehicleRequests r join TMSDespatchIncomeExpenses e on e.TMSDespatchId = r.TMSDespatchId
where r.Id = @TMSVehicleRequestId and e.LineType = 0 and e.IsActive = 1 order by e.Id;
end
GO

-- The vehicle requests of a state, a row per order line they carry: the request, its vehicle type and priority, and each line's order,
-- service, project, customer, pickup, receiver and delivery, with its weight.
create procedure [dbo].[reelsp_234_GetAll](@statu int = null, @UserId int = null)
as
begin
set nocount on;
select r.Id as TMSVehicleRequestId, isnull(r.VehicleTypeId, 0) as VehicleTypeId, vt.Name as VehicleTypeName, isnull(r.VehicleRequestStatu, 0) as VehicleRequestStatu, r.DocumentNo,
    isnull(r.Priority, 0) as Priority, isnull(rd.RowNo, 0) as TMSVehicleRequestDetailRowNo, isnull(o.Id, 0) as TMSOrderId, isnull(ol.Id, 0) as TMSOrderLineId, cast(0 as bit) as FleetService,
    srv.Name as ServiceName, prj.Name as ProjectName, cus.Title as CustomerTitle, cus.Title2 as CustomerTitle2, concat(cus.Title, ' ', cus.Title2) as CustomerFullTitle,
    pa.Code as PickupAddressCode, pc.Name as PickupCityName, pco.Name as PickupCountyName, concat(pc.Name, ' / ', pco.Name) as PickupCityCountyName, rca.Title as ReceivingCurrentAccountTitle,
    rca.Title2 as ReceivingCurrentAccountTitle2, concat(rca.Title, ' ', rca.Title2) as ReceivingCurrentAccountFullTitle, dca.Title as DeliveryCurrentAccountName, da.Code as DeliveryAddressCode,
    dc.Name as DeliveryCityName, dco.Name as DeliveryCountyName, concat(dc.Name, ' / ', dco.Name) as DeliveryCityCountyName, o.CustomerOrderNumber, o.CustomerDocumentNumber,
    ol.ReceivingOrderNumber, isnull(o.OrderDate, r.CreatedDate) as OrderDate, o.DocumentNo as OrderDocumentNo, isnull(o.PickupDate, o.OrderDate) as PickupDate,
    isnull(o.DeliveryDate, o.OrderDate) as DeliveryDate, isnull(ol.PickupCityId, 0) as PickupCityId, isnull(ol.PickupCountyId, 0) as PickupCountyId, isnull(ol.DeliveryCityId, 0) as DeliveryCityId,
    isnull(ol.DeliveryCountyId, 0) as DeliveryCountyId, isnull((select sum(x.LineWeight) from TMSOrderLineDetails x where x.TMSOrderLineId = ol.Id and isnull(x.IsActive, 1) = 1), 0) as TotalWeight,
    (select top 1 ss.Name from ProjectServices ps join SubServices ss on ss.Id = ps.SubServiceId where ps.ProjectId = o.ProjectId and ps.ServiceId = o.ServiceId and isnull(ps.IsActive, 1) = 1) as SubServiceName
from TMSVehicleRequests r left join VehicleTypes vt on vt.Id = r.VehicleTypeId
left join TMSVehicleRequestDetails rd on rd.TMSVehicleRequestId = r.Id and isnull(rd.IsActive, 1) = 1
left join TMSOrders o on o.Id = rd.TMSOrderId left join TMSOrderLines ol on ol.TMSOrderId = o.Id and isnull(ol.IsActive, 1) = 1
left join Services srv on srv.Id = o.ServiceId left join Projects prj on prj.Id = o.ProjectId left join CurrentAccounts cus on cus.Id = o.CurrentAccountId
left join CurrentAccounts rca on rca.Id = ol.ReceivingCurrentAccountId left join CurrentAccounts dca on dca.Id = ol.DeliveryCurrentAccountId
left join DeliveryAdresses pa on pa.Id = (select top 1 x.Id from DeliveryAdresses x where x.AddressId = ol.PickupAddressId)
left join DeliveryAdresses da on da.Id = (select top 1 x.Id from DeliveryAdresses x where x.AddressId = ol.DeliveryAddressId)
left join Cities pc on pc.Id = ol.PickupCityId left join Counties pco on pco.Id = ol.PickupCountyId left join Cities dc on dc.Id = ol.DeliveryCityId left join Counties dco on dco.Id = ol.DeliveryCountyId
where isnull(r.IsActive, 1) = 1 and r.VehicleRequestStatu = @statu
order by r.Priority, r.Id, rd.RowNo, ol.Id;
end
GO

-- The vehicles' current states (the detail that TMSVehicleStatuTrackings points each vehicle at), with the plate, delivery address, city,
-- county, supplier and driver.
create procedure [dbo].[reelsp_349_GetAll]
as
begin
set nocount on;
select m.Id, isnull(m.TMSDespatchId, 0) as TMSDespatchId, isnull(m.VehicleId, 0) as VehicleId, isnull(m.DriverId, 0) as DriverId, isnull(m.DeliveryAddressId, 0) as DeliveryAddressId,
    isnull(m.DeliveryCityId, 0) as DeliveryCityId, isnull(m.DeliveryCountyId, 0) as DeliveryCountyId, v.PlateNumber, da.Code as DeliveryAddressCode, c.Name as CityName, co.Name as CountyName,
    concat(sup.Title, ' ', sup.Title2) as SupplierCurrentAccountName, p.FirstName as DriverFirstName, p.LastName as DriverLastName, isnull(m.Statu, 0) as Statu, m.StartDate, m.EndDate,
    concat(datediff(hour, m.StartDate, isnull(m.EndDate, getdate())), ' saat') as TotalTime, isnull(m.Reserve, 0) as Reserve, m.Description, m.LastModifiedDate
from TMSVehicleStatuTrackingDetails m left join Vehicles v on v.Id = m.VehicleId left join CurrentAccounts sup on sup.Id = v.CurrentAccountId
left join Drivers d on d.Id = m.DriverId left join Persons p on p.Id = d.PersonId
left join DeliveryAdresses da on da.Id = (select top 1 x.Id from DeliveryAdresses x where x.AddressId = m.DeliveryAddressId)
left join Cities c on c.Id = m.DeliveryCityId left join Counties co on co.Id = m.DeliveryCountyId
where m.IsActive = 1 and exists (select 1 from TMSVehicleStatuTrackings t where t.TMSVehicleStatuTrackingDetailId = m.Id)
order by v.PlateNumber;
end
GO

-- Every state the vehicles went through, the latest first, with how long each lasted (TotalTime, in hours).
create procedure [dbo].[reelsp_350_GetAll]
as
begin
set nocount on;
select m.Id, isnull(m.TMSDespatchId, 0) as TMSDespatchId, isnull(m.VehicleId, 0) as VehicleId, isnull(m.DriverId, 0) as DriverId, isnull(m.DeliveryAddressId, 0) as DeliveryAddressId,
    isnull(m.DeliveryCityId, 0) as DeliveryCityId, isnull(m.DeliveryCountyId, 0) as DeliveryCountyId, v.PlateNumber, da.Code as DeliveryAddressCode, c.Name as CityName, co.Name as CountyName,
    concat(sup.Title, ' ', sup.Title2) as SupplierCurrentAccountName, p.FirstName as DriverFirstName, p.LastName as DriverLastName, isnull(m.Statu, 0) as Statu, m.StartDate, m.EndDate,
    concat(datediff(hour, m.StartDate, isnull(m.EndDate, getdate())), ' saat') as TotalTime, isnull(m.Reserve, 0) as Reserve, m.Description, m.LastModifiedDate
from TMSVehicleStatuTrackingDetails m left join Vehicles v on v.Id = m.VehicleId left join CurrentAccounts sup on sup.Id = v.CurrentAccountId
left join Drivers d on d.Id = m.DriverId left join Persons p on p.Id = d.PersonId
left join DeliveryAdresses da on da.Id = (select top 1 x.Id from DeliveryAdresses x where x.AddressId = m.DeliveryAddressId)
left join Cities c on c.Id = m.DeliveryCityId left join Counties co on co.Id = m.DeliveryCountyId
where m.IsActive = 1 order by m.StartDate desc, m.Id desc;
end
GO

-- A trip's tracking history: where the vehicle was reported (city, county), the note, who wrote it and when.
create procedure [dbo].[reelsp_347_History](@tmsDespatchId int = null)
as
begin
set nocount on;
select j1.Name as CityName, j2.Name as CountyName, m.Description, dbo.reelfn_0_KullaniciAdi(m.CreatedBy) as TMSDespatchCreatedBy, m.CreatedDate
from TMSVehicleTrackings m left join Cities j1 on j1.Id = m.CityId left join Counties j2 on j2.Id = m.CountyId
where m.TMSDespatchId = @tmsDespatchId and isnull(m.IsActive, 1) = 1
order by m.CreatedDate;
end
GO

-- The technical service work orders of the dates, with the sending and delivery consumers, their addresses, cities and counties.
create procedure [dbo].[reelsp_250_GetAll](@startDate datetime = null, @endDate datetime = null)
as
begin
set nocount on;
select m.Id, dbo.reelfn_0_KullaniciAdi(m.CreatedBy) as CreatedBy, m.CreatedDate, dbo.reelfn_0_KullaniciAdi(m.LastModifiedBy) as LastModifiedBy, m.LastModifiedDate, m.WorkOrderNo,
    m.WorkOrderStatuType, m.WorkOrderDate, sc.Title as SenderConsumerTitle, sc.MobileNumber as SenderConsumerMobileNumber, sa.Description as SenderConsumerAddress,
    scy.Name as SenderConsumerCityName, sco.Name as SenderConsumerCountyName, dc.Title as DeliveryConsumerTitle, dc.MobileNumber as DeliveryConsumerMobileNumber,
    da.Description as DeliveryConsumerAddress, dcy.Name as DeliveryConsumerCityName, dco.Name as DeliveryConsumerCountyName, m.DeliveryDateTime, m.Description, m.IncomingCargoCompanyType,
    m.IncomingCargoTrackingNumber, m.IncomingCargoPaymentType, m.OutgoingCargoCompanyType, m.OutgoingCargoTrackingNumber, m.OutgoingCargoPaymentType, isnull(m.IntegrationType, 0) as IntegrationType
from TechnicalServiceWorkOrders m left join Consumers sc on sc.Id = m.SenderConsumerId left join ConsumerAddresses sa on sa.Id = m.SenderConsumerAddressId
left join Cities scy on scy.Id = m.SenderConsumerCityId left join Counties sco on sco.Id = m.SenderConsumerCountyId
left join Consumers dc on dc.Id = m.DeliveryConsumerId left join ConsumerAddresses da on da.Id = m.DeliveryConsumerAddressId
left join Cities dcy on dcy.Id = m.DeliveryConsumerCityId left join Counties dco on dco.Id = m.DeliveryConsumerCountyId
where m.IsActive = 1 and (@startDate is null or m.WorkOrderDate >= @startDate) and (@endDate is null or m.WorkOrderDate < dateadd(day, 1, @endDate))
order by m.WorkOrderDate, m.Id;
end
GO

-- A technical service work order for its record screen, with its consumers, their addresses, cities and counties.
create procedure [dbo].[reelsp_250_GetById](@id int = null)
as
begin
set nocount on;
select m.Id, dbo.reelfn_0_KullaniciAdi(m.CreatedBy) as CreatedBy, m.CreatedDate, dbo.reelfn_0_KullaniciAdi(m.LastModifiedBy) as LastModifiedBy, m.LastModifiedDate, m.WorkOrderNo,
    m.WorkOrderDate, m.WorkOrderStatuType, isnull(m.SenderConsumerId, 0) as SenderConsumerId, sc.Title as SenderConsumerTitle, isnull(m.SenderConsumerAddressId, 0) as SenderConsumerAddressId,
    sa.Description as SenderConsumerAddress, m.SenderConsumerCityId, scy.Name as SenderConsumerCityName, m.SenderConsumerCountyId, sco.Name as SenderConsumerCountyName,
    sc.MobileNumber as SenderConsumerMobileNumber, isnull(m.DeliveryConsumerId, 0) as DeliveryConsumerId, isnull(m.DeliveryConsumerAddressId, 0) as DeliveryConsumerAddressId,
    m.DeliveryConsumerCityId, m.DeliveryConsumerCountyId, dc.Title as DeliveryConsumerTitle, dc.MobileNumber as DeliveryConsumerMobileNumber, da.Description as DeliveryConsumerAddress,
    dcy.Name as DeliveryConsumerCityName, dco.Name as DeliveryConsumerCountyName, m.DeliveryDateTime, m.DocumentNumber, m.Description, m.IncomingCargoCompanyType,
    m.IncomingCargoTrackingNumber, m.IncomingCargoPaymentType, m.OutgoingCargoCompanyType, m.OutgoingCargoTrackingNumber, m.OutgoingCargoPaymentType, isnull(m.IntegrationType, 0) as IntegrationType
from TechnicalServiceWorkOrders m left join Consumers sc on sc.Id = m.SenderConsumerId left join ConsumerAddresses sa on sa.Id = m.SenderConsumerAddressId
left join Cities scy on scy.Id = m.SenderConsumerCityId left join Counties sco on sco.Id = m.SenderConsumerCountyId
left join Consumers dc on dc.Id = m.DeliveryConsumerId left join ConsumerAddresses da on da.Id = m.DeliveryConsumerAddressId
left join Cities dcy on dcy.Id = m.DeliveryConsumerCityId left join Counties dco on dco.Id = m.DeliveryConsumerCountyId
where m.Id = @id and m.IsActive = 1;
end
GO

-- A work order's lines: the stock and its brand, quantity, service and guarantee, serial, notes and the repairer's name.
create procedure [dbo].[reelsp_250_GetDetails](@id int = null)
as
begin
set nocount on;
select m.Id as TechnicalServiceWorkOrderDetailId, newid() as RowGuid, m.StockCode, s.Name as StockName, b.Name as StockBrand, isnull(m.Quantity, 0) as Quantity, isnull(m.ServiceTypeId, 0) as ServiceTypeId,
    isnull(m.GuaranteeType, 0) as GuaranteeType, m.SerialNumber, m.BreakNote, m.RepairPersonel, concat(p.FirstName, ' ', p.LastName) as RepairPersonelName, m.RepairNote, m.ChangeStockCode
from TechnicalServiceWorkOrderDetails m left join Stocks s on s.Code = m.StockCode left join StockBrands b on b.Id = s.StockBrandId
left join Persons p on cast(p.Id as nvarchar(50)) = m.RepairPersonel
where m.TechnicalServiceWorkOrderId = @id and m.IsActive = 1 order by m.RowNumber, m.Id;
end
GO

-- The technical service work orders' document number for a date: one more than the work orders made that year.
create procedure [dbo].[reelsp_250_GetDocumentNumber](@date datetime = null)
as
begin
set nocount on;
declare @seri nvarchar(25) = right(cast(year(isnull(@date, getdate())) as nvarchar(4)), 2);
select (select count(*) from TechnicalServiceWorkOrders where year(CreatedDate) = year(isnull(@date, getdate()))) + 1 as DocumentNumber, 6 as DocumentNumberLength, '' as DocumentNumberMask, @seri as DocumentSerial;
end
GO

-- A technical service work order for printing: its header, then its lines.
create procedure [dbo].[reelsp_250_PrintDocument](@id int)
as
begin
set nocount on;
select * from TechnicalServiceWorkOrders where Id = @id;
select * from TechnicalServiceWorkOrderDetails where TechnicalServiceWorkOrderId = @id and IsActive = 1 order by RowNumber;
end
GO

-- The work orders of the dates, a row per line (an order without lines gives one row), as reelsp_250_GetAll and reelsp_250_GetDetails give them.
create procedure [dbo].[reelsp_280_GetAll](@startDate datetime = null, @endDate datetime = null)
as
begin
set nocount on;
select m.Id, dbo.reelfn_0_KullaniciAdi(m.CreatedBy) as CreatedBy, m.CreatedDate, dbo.reelfn_0_KullaniciAdi(m.LastModifiedBy) as LastModifiedBy, m.LastModifiedDate, m.WorkOrderNo,
    m.WorkOrderStatuType, m.WorkOrderDate, sc.Title as SenderConsumerTitle, sc.MobileNumber as SenderConsumerMobileNumber, sa.Description as SenderConsumerAddress,
    scy.Name as SenderConsumerCityName, sco.Name as SenderConsumerCountyName, dc.Title as DeliveryConsumerTitle, dc.MobileNumber as DeliveryConsumerMobileNumber,
    da.Description as DeliveryConsumerAddress, dcy.Name as DeliveryConsumerCityName, dco.Name as DeliveryConsumerCountyName, m.DeliveryDateTime, m.Description, m.IncomingCargoCompanyType,
    m.IncomingCargoPaymentType, m.IncomingCargoTrackingNumber, m.OutgoingCargoCompanyType, m.OutgoingCargoPaymentType, m.OutgoingCargoTrackingNumber, isnull(m.IntegrationType, 0) as IntegrationType,
    d.StockCode, s.Name as StockName, b.Name as StockBrand, isnull(d.Quantity, 0) as Quantity, isnull(d.ServiceTypeId, 0) as ServiceTypeId, isnull(d.GuaranteeType, 0) as GuaranteeType,
    d.SerialNumber, d.BreakNote, d.RepairPersonel, concat(p.FirstName, ' ', p.LastName) as RepairPersonelName, d.RepairNote, d.ChangeStockCode
from TechnicalServiceWorkOrders m left join Consumers sc on sc.Id = m.SenderConsumerId left join ConsumerAddresses sa on sa.Id = m.SenderConsumerAddressId
left join Cities scy on scy.Id = m.SenderConsumerCityId left join Counties sco on sco.Id = m.SenderConsumerCountyId
left join Consumers dc on dc.Id = m.DeliveryConsumerId left join ConsumerAddresses da on da.Id = m.DeliveryConsumerAddressId
left join Cities dcy on dcy.Id = m.DeliveryConsumerCityId left join Counties dco on dco.Id = m.DeliveryConsumerCountyId
left join TechnicalServiceWorkOrderDetails d on d.TechnicalServiceWorkOrderId = m.Id and d.IsActive = 1 left join Stocks s on s.Code = d.StockCode
left join StockBrands b on b.Id = s.StockBrandId left join Persons p on cast(p.Id as nvarchar(50)) = d.RepairPersonel
where m.IsActive = 1 and (@startDate is null or m.WorkOrderDate >= @startDate) and (@endDate is null or m.WorkOrderDate < dateadd(day, 1, @endDate))
order by m.WorkOrderDate, m.Id, d.RowNumber, d.Id;
end
GO

-- The stocks whose code or name matches the search pattern, with their brand and what the depots hold, to put on a work order.
create procedure [dbo].[reelsp_250_GetAllStocks](@filter nvarchar(max) = null)
as
begin
set nocount on;
select m.Code as StockCode, m.Name as StockName, b.Name as StockBrand, dbo.fn_DepodakiMiktar(m.Code, 0, getdate()) as DepoMiktarı
from Stocks m left join StockBrands b on b.Id = m.StockBrandId
where isnull(m.IsActive, 1) = 1 and (isnull(@filter, '') = '' or m.Code like @filter or m.Name like @filter)
order by m.Code;
end
GO

-- The staff who may repair on a work order: each person's id and full name.
create procedure [dbo].[reelsp_250_GetAllPersonel]
as
begin
set nocount on;
select cast(m.Id as nvarchar(50)) as Kod, concat(m.FirstName, ' ', m.LastName) as AdSoyad from Persons m where isnull(m.IsActive, 1) = 1 order by m.FirstName, m.LastName;
end
GO

-- Whether a work order line's stock is enough: what the stock has (all depots, today) less the quantity,
-- less what the other lines of open work orders take of it; negative when it is short.
create function [dbo].[reelfn_250_StokMiktarKontrol](@TechnicalServiceWorkOrderDetailId int, @StockCode nvarchar(50), @Quantity float)
returns float
as
begin
return dbo.fn_DepodakiMiktar(@StockCode, 0, getdate()) - @Quantity
    - isnull((select sum(Quantity) from TechnicalServiceWorkOrderDetails where StockCode = @StockCode and IsActive = 1 and Id <> @TechnicalServiceWorkOrderDetailId), 0);
end
GO

-- The active trailers' plates.
create procedure [dbo].[reelsp_0_GetTrailers]
as
begin
set nocount on;
select m.Id as TrailerId, m.PlateNumber from Trailers m where m.IsActive = 1 order by m.PlateNumber;
end
GO

-- The active vehicles of the working types of a ';' list, with their type and whether it needs a trailer.
create procedure [dbo].[reelsp_0_GetVehicleByWorkingType](@WorkingTypeList nvarchar(max) = null)
as
begin
set nocount on;
select m.Id as VehicleId, m.PlateNumber, j2.Name as VehicleTypeName, isnull(j2.TrailerIsRequired, 0) as TrailerIsRequired
from Vehicles m left join VehicleTypes j2 on j2.Id = m.VehicleTypeId
where m.IsActive = 1 and concat(';', @WorkingTypeList, ';') like concat('%;', m.VehicleWorkingTypeId, ';%')
order by m.PlateNumber;
end
GO

-- The active vehicles, with their type and whether it needs a trailer.
create procedure [dbo].[reelsp_0_GetVehicles]
as
begin
set nocount on;
select m.Id as VehicleId, m.PlateNumber, j2.Name as VehicleTypeName, isnull(j2.TrailerIsRequired, 0) as TrailerIsRequired
from Vehicles m left join VehicleTypes j2 on j2.Id = m.VehicleTypeId where m.IsActive = 1 order by m.PlateNumber;
end
GO

-- A vehicle's working type periods (every vehicle's for none), the latest first, with the type's master and special group.
create procedure [dbo].[reelsp_324_GetByVehicleId](@vehicleId int = null)
as
begin
set nocount on;
select m.Id, dbo.reelfn_0_KullaniciAdi(m.CreatedBy) as CreatedBy, m.CreatedDate, m.LastModifiedDate, dbo.reelfn_0_KullaniciAdi(m.LastModifiedBy) as LastModifiedBy,
    vmg.Name as VehicleMasterGroupName, sg.Name as SpecialGroupName, wt.Name as VehicleWorkingTypeName, m.StartDate, m.EndDate
from VehicleWorkingTypeIntervals m left join VehicleWorkingTypes wt on wt.Id = m.VehicleWorkingTypeId left join VehicleMasterGroups vmg on vmg.Id = wt.VehicleMasterGroupId
left join SpecialGroups sg on sg.Id = wt.SpecialGroupId
where (isnull(@vehicleId, 0) = 0 or m.VehicleId = @vehicleId) and m.IsActive = 1 order by m.StartDate desc, m.Id desc;
end
GO

