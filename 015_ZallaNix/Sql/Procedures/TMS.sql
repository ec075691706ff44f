-- The procedures and functions of the transport modules' (015_ZallaNix/src/TMS): the orders taken from integrations, despatches, their income and expense lines, invoices, payments, vehicle earnings and user rights. Each is worked out from its callers (../shared/PROCEDURES.md).

-- Menu 366's orders taken from the Veltatix integration, each line's details with its order and line.
create procedure [dbo].[reelsp_GetVeltatixTMSOrders]
as
begin
set nocount on;
select o.TMSOrderId, t.CreatedDate as TMSOrderCreatedDate, t.OrderDate as TMSOrderDate, p.Code as ProjectCode, convert(nvarchar(10), o.OperationDate, 104) as DocDate, o.ReferenceNo,
    cast(o.CurrentAccountId as nvarchar(20)) as CustomerLentityCode, cast(l.PickupAddressId as nvarchar(20)) as LoadLocationCode, cast(l.DeliveryAddressId as nvarchar(20)) as ULoadLocationCode,
    da.Description as ULoadLocationDesc, da.Description as ULoadAddress, dc.PhoneNumber as ULoadPhone1, c.Title as CustomerDesc, vt.Name as TalepArac, o.VersionNo as Modified, l.Id as TMSOrderLineId,
    null as TMSOrderLineCreatedDate, cast(l.MovementKind as nvarchar(10)) as TransportRouteType, l.Id as LineNumber, cast(l.DeliveryAddressId as nvarchar(20)) as TMSOrderLineLocationCode,
    da.Description as TMSOrderLineLocationDesc, 0 as KM, l.ReceivingOrderNumber as TMSOrderLineCustomerOrderNo, ci.Name as CityName, co.Name as TownName, '' as TMSOrderLineNakliyeBolge,
    da.Description as TMSOrderLineAddress, dc.PhoneNumber as TMSOrderLinePhone1, '' as TMSOrderLinePhone2, d.Id as TMSOrderLineDetailId, null as TMSOrderLineDetailCreatedDate,
    cast(d.TMSCategoryId as nvarchar(20)) as GoodsCategoryCode, cast(d.PlasetCategoryId as nvarchar(20)) as PackageTypeCode, d.Plaset as PieceQty, d.Quantity as TotalQty, l.WaybillNo as TMSOrderLineDetailCustomerNo,
    d.Weight as GrossWeight, d.Weight as NetWeight, o.CurrentAccountId, t.ProjectId, t.ServiceId, t.VehicleTypeId, vt.Name as VehicleTypeName, l.PickupAddressId, l.PickupCityId, l.PickupCountyId,
    d.TMSProductId as ProductId, 0 as UnitId, 0 as PackingTypeId, l.DeliveryCurrentAccountId, l.DeliveryAddressId, l.DeliveryCityId, l.DeliveryCountyId, isnull(o.Transferred, 0) as Transferred,
    cast(case when o.ConfirmationDate is null then 0 else 1 end as bit) as Approved, o.ConfirmationDate as ApprovedDate, o.VersionNo as OrderVersion, o.PolicyValue as OrderQty, l.PolicyValue as OrderLineQty
from VeltatixTMSOrders o join VeltatixTMSOrderLines l on l.VeltatixTMSOrderId = o.Id left join VeltatixTMSOrderLineDetails d on d.VeltatixTMSOrderLineId = l.Id
    left join TMSOrders t on t.Id = o.TMSOrderId left join Projects p on p.Id = t.ProjectId left join VehicleTypes vt on vt.Id = t.VehicleTypeId left join CurrentAccounts c on c.Id = o.CurrentAccountId
    left join CurrentAccounts dc on dc.Id = l.DeliveryCurrentAccountId left join Addresses da on da.Id = l.DeliveryAddressId left join Cities ci on ci.Id = l.DeliveryCityId left join Counties co on co.Id = l.DeliveryCountyId
where isnull(o.Cancelled, 0) = 0
order by o.Id, l.Id, d.Id;
end
GO

-- Menu 241's change requests: the despatch date changes asked for.
create procedure [dbo].[reelsp_241_DegisiklikTalebiListele]
as
begin
set nocount on;
select c.Id, c.TMSDespatchId, d.DocumentNo as SeferNo, d.DespatchDate as SeferTarihi, c.TransactionDate as YeniTarih, c.Reason as Sebep, c.Description as Aciklama, c.StatuDescription as Durum,
    dbo.reelfn_0_KullaniciAdi(c.CreatedBy) as TalepEden, c.CreatedDate as TalepTarihi
from TMSDespachDateChanges c left join TMSDespatches d on d.Id = c.TMSDespatchId where c.IsActive = 1 order by c.CreatedDate desc;
end
GO

-- Menu 272: the despatch invoices of a kind between two dates.
create procedure [dbo].[reelsp_272_Listele](@Tip int, @startDate datetime, @endDate datetime)
as
begin
set nocount on;
select i.Id, i.InvoiceType, i.DocumentDate, i.DocumentNo, c.TaxNumber, c.CitizenNumber, c.Title, c.Title2, i.TotalPrice, i.VatRate, i.VatPrice, i.NetPrice,
    (select count(*) from TMSDespatchInvoiceDetails x where x.TMSDespatchInvoiceId = i.Id and x.IsActive = 1) as SeferSayisi
from TMSDespatchInvoices i left join CurrentAccounts c on c.Id = i.CurrentAccountId
where i.IsActive = 1 and i.InvoiceType = @Tip and i.DocumentDate >= @startDate and i.DocumentDate < dateadd(day, 1, @endDate) order by i.DocumentDate, i.Id;
end
GO

-- Records that a row of a table went into the ERP as another (IntegrationMaps), and gives back its Id.
create procedure [dbo].[reelsp_IntegrationMapInsert](@tableName nvarchar(100), @tableId nvarchar(100), @ErpTableId nvarchar(100), @IntegrationId int output)
as
begin
set nocount on;
insert into IntegrationMaps (CreatedDate, IsActive, TableName, TableId, ErpTableId) values (getdate(), 1, @tableName, @tableId, @ErpTableId);
set @IntegrationId = scope_identity();
end
GO

-- Records that a row of a table went into an ERP database as another, as reelsp_IntegrationMapInsert does.
create procedure [dbo].[reelsp_IntegrationMapInsertWithVeritabani](@tableName nvarchar(100), @tableId nvarchar(100), @ErpTableId nvarchar(100), @ValtavoVeritabani nvarchar(100), @IntegrationId int output)
as
begin
set nocount on;
insert into IntegrationMaps (CreatedDate, IsActive, TableName, TableId, ErpTableId) values (getdate(), 1, @tableName, @tableId, @ErpTableId);
set @IntegrationId = scope_identity();
end
GO

-- A despatch's route for its order's text: where each of its order lines is picked up and delivered, and the customer's ERP code.
create procedure [dbo].[reelsp_274_SeferDetay](@TMSDespatchId int)
as
begin
set nocount on;
select pc.Name as PickupCityName, pco.Name as PickupCountyName, dc.Name as DeliveryCityName, dco.Name as DeliveryCountyName, o.CustomerOrderNumber,
    (select top 1 m.ErpTableId from IntegrationMaps m where m.TableName = 'CurrentAccounts' and m.TableId = cast(o.CurrentAccountId as nvarchar(50))) as ErpCariKod, cast(1 as bit) as IlceYazdir
from TMSDespatches d join TMSVehicleRequestDetails r on r.TMSVehicleRequestId = d.TMSVehicleRequestId and r.IsActive = 1 join TMSOrders o on o.Id = r.TMSOrderId
    join TMSOrderLines l on l.TMSOrderId = o.Id and l.IsActive = 1 left join Cities pc on pc.Id = l.PickupCityId left join Counties pco on pco.Id = l.PickupCountyId
    left join Cities dc on dc.Id = l.DeliveryCityId left join Counties dco on dco.Id = l.DeliveryCountyId
where d.Id = @TMSDespatchId order by r.RowNo, l.RowNo;
end
GO

-- Menu 274's order transfer: the despatches' income lines not yet sent to the ERP as orders (not locked), with their invoice, customer, service and project.
create procedure [dbo].[reelsp_274_Listele]
as
begin
set nocount on;
select cast(0 as bit) as IsSelected, x.TMSDespatchInvoiceId, x.Id as TMSDespatchInvoiceDetailId, e.Id as TMSDespatchIncomeExpenseId, i.DocumentDate, i.DocumentNo as InvoiceDocumentNo,
    i.TotalPrice as InvoiceTotalPrice, i.NetPrice as InvoiceNetPrice, e.CurrentAccountId, c.TaxNumber, c.CitizenNumber, c.Title, c.Title2, concat(c.Title, ' ', c.Title2) as FullTitle, s.Name as Hizmet,
    '' as SubServiceName, o.ServiceId as HizmetId, o.ProjectId, p.Name as Proje, d.DespatchDate, d.DocumentNo as DespatchDocumentNo, v.PlateNumber, d.VehicleWorkingTypeId, d.VehicleId,
    e.LineMovementType, e.LineMovementId, e.UnitPrice, e.Quantity, e.TotalPrice, e.VatRate, e.VatPrice, e.WithholdingRate, e.WithholdingPrice, e.NetPrice, isnull(e.OrderId, 0) as OrderId, e.TMSDespatchId,
    0 as InvoiceAddressId, (select count(*) from CurrentAccountTypes t where t.CurrentAccountId = e.CurrentAccountId) as CurrentAccountTypeExist
from TMSDespatchIncomeExpenses e join TMSDespatches d on d.Id = e.TMSDespatchId left join Vehicles v on v.Id = d.VehicleId left join CurrentAccounts c on c.Id = e.CurrentAccountId
    left join TMSDespatchInvoiceDetails x on x.TMSDespatchIncomeExpenseId = e.Id and x.IsActive = 1 left join TMSDespatchInvoices i on i.Id = x.TMSDespatchInvoiceId
    left join TMSVehicleRequestDetails r on r.TMSVehicleRequestId = d.TMSVehicleRequestId and r.RowNo = (select min(RowNo) from TMSVehicleRequestDetails where TMSVehicleRequestId = d.TMSVehicleRequestId)
    left join TMSOrders o on o.Id = r.TMSOrderId left join Services s on s.Id = o.ServiceId left join Projects p on p.Id = o.ProjectId
where e.IsActive = 1 and d.IsActive = 1 and e.LineType = 0 and isnull(e.IsLocked, 0) = 0 order by d.DespatchDate, d.Id, e.Id;
end
GO

-- The despatches' income lines already sent to the ERP as orders (locked).
create procedure [dbo].[reelsp_274_KapaliListele]
as
begin
set nocount on;
select cast(0 as bit) as IsSelected, x.TMSDespatchInvoiceId, x.Id as TMSDespatchInvoiceDetailId, e.Id as TMSDespatchIncomeExpenseId, i.DocumentDate, i.DocumentNo as InvoiceDocumentNo,
    i.TotalPrice as InvoiceTotalPrice, i.NetPrice as InvoiceNetPrice, e.CurrentAccountId, c.TaxNumber, c.CitizenNumber, c.Title, c.Title2, concat(c.Title, ' ', c.Title2) as FullTitle,
    d.DespatchDate, d.DocumentNo as DespatchDocumentNo, v.PlateNumber, d.VehicleWorkingTypeId, d.VehicleId, e.LineMovementType, e.LineMovementId, e.UnitPrice, e.Quantity, e.TotalPrice, e.VatRate,
    e.VatPrice, e.WithholdingRate, e.WithholdingPrice, e.NetPrice, isnull(e.OrderId, 0) as OrderId, e.TMSDespatchId
from TMSDespatchIncomeExpenses e join TMSDespatches d on d.Id = e.TMSDespatchId left join Vehicles v on v.Id = d.VehicleId left join CurrentAccounts c on c.Id = e.CurrentAccountId
    left join TMSDespatchInvoiceDetails x on x.TMSDespatchIncomeExpenseId = e.Id and x.IsActive = 1 left join TMSDespatchInvoices i on i.Id = x.TMSDespatchInvoiceId
where e.IsActive = 1 and e.LineType = 0 and e.IsLocked = 1 order by d.DespatchDate desc, d.Id, e.Id;
end
GO

-- Menu 277: the despatches' expense lines sent to the ERP as purchase orders that are still open, of the despatches between two dates.
create procedure [dbo].[reelsp_277_GetAllOrders](@startDate datetime, @endDate datetime)
as
begin
set nocount on;
select cast(0 as bit) as IsSelected, e.Id as TMSDespatchIncomeExpenseId, e.CurrentAccountId, c.TaxNumber, c.CitizenNumber, c.Title, c.Title2, concat(c.Title, ' ', c.Title2) as FullTitle,
    d.DespatchDate, d.DocumentNo as DespatchDocumentNo, v.PlateNumber, d.VehicleWorkingTypeId, d.VehicleId, e.LineMovementType, e.LineMovementId, e.UnitPrice, e.Quantity, e.TotalPrice, e.VatRate,
    e.VatPrice, e.WithholdingRate, e.WithholdingPrice, e.NetPrice, isnull(e.OrderId, 0) as OrderId, e.TMSDespatchId
from TMSDespatchIncomeExpenses e join TMSDespatches d on d.Id = e.TMSDespatchId left join Vehicles v on v.Id = d.VehicleId left join CurrentAccounts c on c.Id = e.CurrentAccountId
    join IntegrationMaps m on m.Id = e.OrderId join SIPARISLER s on cast(s.sip_Guid as nvarchar(50)) = m.ErpTableId
where e.IsActive = 1 and e.LineType = 1 and e.IsLocked = 1 and s.sip_tip = 1 and s.sip_kapat_fl = 0 and s.sip_miktar > s.sip_teslim_miktar
    and d.DespatchDate >= @startDate and d.DespatchDate < dateadd(day, 1, @endDate) order by d.DespatchDate, d.Id;
end
GO

-- The old ERP codes of the carriers: the suppliers' accounts under 320.01.01 with their tax numbers.
create procedure [dbo].[reelsp_EskiKodlar]
as
begin
set nocount on;
select cari_kod as CariKod, cari_unvan1 as Unvan, cari_vdaire_no as VergiNo from CARI_HESAPLAR where cari_kod like '320.01.01%' order by cari_kod;
end
GO

-- The ERP code that a current account went into the ERP under (IntegrationMaps), empty when none.
create procedure [dbo].[reelsp_GetErpCariKod](@currentAccountId int, @valtavoVeritabani nvarchar(100) = '', @gider bit = 0)
as
begin
set nocount on;
select top 1 ErpTableId as CariKod from IntegrationMaps where TableName = 'CurrentAccounts' and TableId = cast(@currentAccountId as nvarchar(50)) and IsActive = 1 order by Id desc;
end
GO

-- Menu 277's payment list: the purchase invoices of despatches between two dates, with what is paid of each.
create procedure [dbo].[reelsp_277_GetAll](@startDate datetime, @endDate datetime)
as
begin
set nocount on;
select cast(0 as bit) as IsSelected, i.Id as TMSDespatchInvoiceId, cast(i.InvoiceType as nvarchar(10)) as InvoiceType, i.DocumentDate, i.DocumentNo, c.TaxNumber, c.CitizenNumber, c.Title, c.Title2,
    concat(c.Title, ' ', c.Title2) as FullTitle, c.Iban, i.TotalPrice, i.VatRate, i.VatPrice, 0 as TevkifatOrani, 0 as TevkifatTutari, i.NetPrice, cast(0 as bit) as DocumentCompleted,
    isnull(pay.Odenen, 0) as PaymentAmount, i.NetPrice - isnull(pay.Odenen, 0) as KalanBakiye, i.NetPrice - isnull(pay.Odenen, 0) as OdenecekTutar
from TMSDespatchInvoices i left join CurrentAccounts c on c.Id = i.CurrentAccountId
    left join (select x.TMSDespatchInvoiceId, sum(r.PaymentAmount) as Odenen from TMSDespatchInvoiceDetails x join TMSDespatchPaymentRequests r on r.TMSDespatchId = x.TMSDespatchId and r.IsActive = 1
        where x.IsActive = 1 group by x.TMSDespatchInvoiceId) pay on pay.TMSDespatchInvoiceId = i.Id
where i.IsActive = 1 and i.InvoiceType = 1 and i.DocumentDate >= @startDate and i.DocumentDate < dateadd(day, 1, @endDate) order by i.DocumentDate, i.Id;
end
GO

-- Menu 279's invoice list: the despatches invoiced between two dates, with their invoice.
create procedure [dbo].[reelsp_279_listele](@ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select cast(0 as bit) as Sec, d.Id, d.DocumentSerial as Evrakseri, d.DocumentNumber as Evraksira, i.DocumentNo as BelgeNo, i.DocumentDate as Faturatarihi, c.Title as CariUnvan, '' as Aciklama,
    d.DocumentNo as SeferNo, isnull(d.PrintNumber, 0) as Dokumsayisi
from TMSDespatchInvoices i join TMSDespatchInvoiceDetails x on x.TMSDespatchInvoiceId = i.Id and x.IsActive = 1 join TMSDespatches d on d.Id = x.TMSDespatchId
    left join CurrentAccounts c on c.Id = i.CurrentAccountId
where i.IsActive = 1 and i.DocumentDate >= @ilktarih and i.DocumentDate < dateadd(day, 1, @sontarih)
group by d.Id, d.DocumentSerial, d.DocumentNumber, i.DocumentNo, i.DocumentDate, c.Title, d.DocumentNo, d.PrintNumber order by i.DocumentDate, d.Id;
end
GO

-- Menu 284's bulk despatch reconciliation: the despatches between two dates (of a customer and project where given), each with its route, vehicle and supplier.
create procedure [dbo].[reelsp_284_Listele](@ilktarih datetime, @sontarih datetime, @Cari int = 0, @Proje int = 0)
as
begin
set nocount on;
select s.Name as Hizmet, p.Name as Proje, l.ReceivingOrderNumber as TeslimatNo, o.CustomerDocumentNumber as SevkCikisNo, d.DocumentNo as SeferNo, d.DespatchDate as SevkTarihi, v.PlateNumber as AracPlaka,
    pc.Name as YuklemeSehirAdi, pco.Name as YuklemeilceAdi, isnull(l.LoadingWeight, 0) as IrsaliyeTonaj, cast((select count(*) from TMSOrderLines x where x.TMSOrderId = o.Id and x.IsActive = 1) as float) as MusteriSayisi,
    cast(l.RowNo as nvarchar(10)) as MusteriSatirNumarasi, dca.Title as MusteriAdi, '' as Segment, dc.Name as il, dco.Name as ilce, cast(isnull(d.FinishKM, 0) - isnull(d.StartingKM, 0) as float) as KM,
    gvt.Name as AracTipi, ovt.Name as IstenenAracTipi, 0 as DolulukOran, 0 as UgramaKatSayisi, 0 as KamyonFarki, 0 as YuvarlananTon, w.Name as CalismaSekli, sup.Title as Tedarikci,
    isnull((select sum(e.NetPrice) from TMSDespatchIncomeExpenses e where e.TMSDespatchId = d.Id and e.LineType = 1 and e.IsActive = 1), 0) as TedarikciNetTutar, '' as Masraflar, 0 as MasrafTutarlari
from TMSDespatches d join TMSVehicleRequestDetails r on r.TMSVehicleRequestId = d.TMSVehicleRequestId and r.IsActive = 1 join TMSOrders o on o.Id = r.TMSOrderId
    join TMSOrderLines l on l.TMSOrderId = o.Id and l.IsActive = 1 left join Services s on s.Id = o.ServiceId left join Projects p on p.Id = o.ProjectId left join Vehicles v on v.Id = d.VehicleId
    left join VehicleTypes gvt on gvt.Id = v.VehicleTypeId left join VehicleTypes ovt on ovt.Id = o.VehicleTypeId left join VehicleWorkingTypes w on w.Id = d.VehicleWorkingTypeId
    left join CurrentAccounts sup on sup.Id = d.CurrentAccountId left join CurrentAccounts dca on dca.Id = l.DeliveryCurrentAccountId
    left join Cities pc on pc.Id = l.PickupCityId left join Counties pco on pco.Id = l.PickupCountyId left join Cities dc on dc.Id = l.DeliveryCityId left join Counties dco on dco.Id = l.DeliveryCountyId
where d.IsActive = 1 and d.DespatchDate >= @ilktarih and d.DespatchDate < dateadd(day, 1, @sontarih) and (isnull(@Cari, 0) = 0 or o.CurrentAccountId = @Cari) and (isnull(@Proje, 0) = 0 or o.ProjectId = @Proje)
order by d.DespatchDate, d.Id, l.RowNo;
end
GO

-- A despatch's income and expense lines.
create procedure [dbo].[reelsp_287_GetByTMSDespatchId](@Id int)
as
begin
set nocount on;
select e.Id, newid() as RowId, e.CurrentAccountId, c.Title, c.Title2, concat(c.Title, ' ', c.Title2) as FullTitle, e.LineType, e.LineMovementType, e.LineMovementId, '' as LineMovementName,
    e.UnitPrice, e.Quantity, e.VatRate, e.VatPrice, e.WithholdingRate, e.WithholdingPrice, e.NetPrice, e.Description, isnull(e.IsReflected, 0) as IsReflected, isnull(e.ReflectedPrice, 0) as ReflectedPrice,
    isnull(e.IsLocked, 0) as IsLocked
from TMSDespatchIncomeExpenses e left join CurrentAccounts c on c.Id = e.CurrentAccountId where e.TMSDespatchId = @Id and e.IsActive = 1 order by e.LineType, e.Id;
end
GO

-- Menu 306's fuel prices: a row per plate of the fuel purchases between two dates, with the litres bought, and its
-- vehicle's type, working type, registration owner and invoiced account.
create procedure [dbo].[reelsp_306_GetAll](@ilkTarih datetime, @SonTarih datetime)
as
begin
set nocount on;
select f.PlateNumber, sum(f.Quantity) as Quantity, max(t.Name) as AracTipi, max(v.VehicleWorkingTypeId) as VehicleWorkingTypeId, max(c.Title) as VehicleCurrentAccountTitle,
    max(i.Title) as InvoiceCurrentAccounTitle
from FuelPurchases f left join Vehicles v on v.PlateNumber = f.PlateNumber and v.IsActive = 1 left join VehicleTypes t on t.Id = v.VehicleTypeId
    left join CurrentAccounts c on c.Id = v.CurrentAccountId left join CurrentAccounts i on i.Id = v.InvoiceCurrentAccountId
where f.TransactionDate >= @ilkTarih and f.TransactionDate < dateadd(day, 1, @SonTarih) group by f.PlateNumber order by f.PlateNumber;
end
GO

-- Menu 308's vehicle earnings between two dates (of the working types listed by Id, comma separated, where given): each despatch with its kilometres and fuel, the vehicles'
-- contracts of the period, and their fuel purchases, in that order.
create procedure [dbo].[reelsp_308_GetAll](@StartDate datetime, @EndDate datetime, @VehicleWorkingTypes nvarchar(max) = '')
as
begin
set nocount on;
select d.VehicleId, v.PlateNumber, v.InvoiceCurrentAccountId, c.Title as InvoiceCurrentAccount, d.Id as TMSDespatchId, isnull(d.StartingKM, 0) as StartingKM, isnull(d.FinishKM, 0) as FinishKM,
    isnull(d.FreeTimeKM, 0) as FreeTimeKM, isnull(d.FinishKM, 0) - isnull(d.StartingKM, 0) as DespatchKM, isnull(d.InterruptingKM, 0) as TotalInterruptingKM,
    isnull(d.FinishKM, 0) - isnull(d.StartingKM, 0) + isnull(d.FreeTimeKM, 0) as TotalKM, 0 as Kira, 0 as Surucu, 0 as HakedisFarki, 0 as YakitLitre, 0 as YakitTutar, 0 as HGS, 0 as DenetimPrimi,
    w.Name as VehicleWorkingTypeName, t.Name as VehicleTypeName
from TMSDespatches d join Vehicles v on v.Id = d.VehicleId left join CurrentAccounts c on c.Id = v.InvoiceCurrentAccountId left join VehicleWorkingTypes w on w.Id = d.VehicleWorkingTypeId
    left join VehicleTypes t on t.Id = v.VehicleTypeId
where d.IsActive = 1 and d.DespatchDate >= @StartDate and d.DespatchDate < dateadd(day, 1, @EndDate)
    and (isnull(@VehicleWorkingTypes, '') = '' or concat(',', replace(@VehicleWorkingTypes, ' ', ''), ',') like concat('%,', d.VehicleWorkingTypeId, ',%'))
order by v.PlateNumber, d.DespatchDate;
select k.VehicleId, k.YakitOrani, k.Kira, k.Surucu, k.CalismaGunu, k.Prim as DenetimPrimi, k.HGS, isnull(k.HGSBizden, 0) as HGSBizden, k.GiderAkaryakitBirimFiyat as AkaryakitBirimFiyat
from VehicleContracts k where isnull(k.IsActive, 1) = 1 and k.Year * 100 + k.Month between year(@StartDate) * 100 + month(@StartDate) and year(@EndDate) * 100 + month(@EndDate);
select f.PlateNumber, f.TransactionDate, f.Quantity, f.NetPrice as TotalPrice, f.TotalPrice as TotalPriceWithOutDiscount, f.TaxNumber, 0 as CurrentAccountId, f.InvoiceNo, f.InvoiceDate, f.VatRate
from FuelPurchases f where f.TransactionDate >= @StartDate and f.TransactionDate < dateadd(day, 1, @EndDate) order by f.PlateNumber, f.TransactionDate;
end
GO

-- Menu 321's dedicated vehicles' earnings between two dates: each despatch with its kilometres and location, then the vehicles' contracts of the period.
create procedure [dbo].[reelsp_321_AlsarixDedike](@StartDate datetime, @EndDate datetime, @VehicleWorkingTypes nvarchar(max) = '')
as
begin
set nocount on;
select d.VehicleId, v.PlateNumber, t.Name as VehicleTypeName, v.InvoiceCurrentAccountId, c.Title as InvoiceCurrentAccount, d.Id as TMSDespatchId,
    (select top 1 k.Lokasyon from VehicleContracts k where k.VehicleId = d.VehicleId and k.Year = year(d.DespatchDate) and k.Month = month(d.DespatchDate)) as Lokasyon, d.DocumentNo as TMSDespatchDocumentNo,
    isnull(d.StartingKM, 0) as StartingKM, isnull(d.FinishKM, 0) as FinishKM, isnull(d.FreeTimeKM, 0) as FreeTimeKM, isnull(d.FinishKM, 0) - isnull(d.StartingKM, 0) as DespatchKM,
    isnull(d.InterruptingKM, 0) as TotalInterruptingKM, isnull(d.FinishKM, 0) - isnull(d.StartingKM, 0) + isnull(d.FreeTimeKM, 0) as TotalKM, 0 as HakedisKira, 0 as YakitLitreKM, 0 as YakitBedeli,
    0 as DenetimPrimi, 0 as HGS
from TMSDespatches d join Vehicles v on v.Id = d.VehicleId left join CurrentAccounts c on c.Id = v.InvoiceCurrentAccountId left join VehicleTypes t on t.Id = v.VehicleTypeId
where d.IsActive = 1 and d.DespatchDate >= @StartDate and d.DespatchDate < dateadd(day, 1, @EndDate)
    and (isnull(@VehicleWorkingTypes, '') = '' or concat(',', replace(@VehicleWorkingTypes, ' ', ''), ',') like concat('%,', d.VehicleWorkingTypeId, ',%'))
order by v.PlateNumber, d.DespatchDate;
select k.VehicleId, k.YakitOrani, k.Kira, k.Surucu, k.CalismaGunu, k.Prim as DenetimPrimi, k.HGS, isnull(k.HGSBizden, 0) as HGSBizden, k.GiderAkaryakitBirimFiyat as AkaryakitBirimFiyat
from VehicleContracts k where isnull(k.IsActive, 1) = 1 and k.Year * 100 + k.Month between year(@StartDate) * 100 + month(@StartDate) and year(@EndDate) * 100 + month(@EndDate);
end
GO

-- Menu 368's user rights: each user that has them, with the customers and projects it may list and its expense rights (menu 241's settings, REEL_PARAMETRELER).
create procedure [dbo].[reelsp_368_GetAll]
as
begin
set nocount on;
select u.user_id as UserId, u.user_kod as UserKod, u.user_adi as UserName, m.prm_stringvalue as MusteriId,
    (select string_agg(c.Title, ', ') from CurrentAccounts c where concat(',', replace(m.prm_stringvalue, ' ', ''), ',') like concat('%,', c.Id, ',%')) as Musteri,
    (select string_agg(p.Name, ', ') from Projects p where concat(',', replace(pr.prm_stringvalue, ' ', ''), ',') like concat('%,', p.Id, ',%')) as MusteriProje, pr.prm_stringvalue as MusteriProjeId,
    cast(isnull(g.prm_boolvalue, 0) as int) as GiderGörüntüleme, cast(isnull(e.prm_boolvalue, 0) as int) as GiderEkleme
from REEL.dbo.REEL_KULLANICILAR u
    left join REEL_PARAMETRELER m on m.prm_menuno = 241 and m.prm_parametreno = 10036 and m.prm_grupmu = 0 and m.prm_userorgrupid = u.user_id
    left join REEL_PARAMETRELER pr on pr.prm_menuno = 241 and pr.prm_parametreno = 10037 and pr.prm_grupmu = 0 and pr.prm_userorgrupid = u.user_id
    left join REEL_PARAMETRELER g on g.prm_menuno = 241 and g.prm_parametreno = 20351 and g.prm_grupmu = 0 and g.prm_userorgrupid = u.user_id
    left join REEL_PARAMETRELER e on e.prm_menuno = 241 and e.prm_parametreno = 20352 and e.prm_grupmu = 0 and e.prm_userorgrupid = u.user_id
where isnull(u.user_pasif, 0) = 0 and coalesce(m.prm_guid, pr.prm_guid, g.prm_guid, e.prm_guid) is not null order by u.user_kod;
end
GO

-- The customers (current accounts of the client type, 1), none selected yet.
create procedure [dbo].[reelsp_368_Cariler]
as
begin
set nocount on;
select c.Id, c.Title, c.Title as Unvan, c.Title2, c.TaxNumber, cast(0 as bit) as IsSelected from CurrentAccounts c where c.IsActive = 1 and exists (select 1 from CurrentAccountTypes t where t.CurrentAccountId = c.Id and t.TypeId = 1 and t.IsActive = 1) order by c.Title;
end
GO

-- The projects of the customers listed by Id, each followed by ';' (as the screen keeps them), none selected yet.
create procedure [dbo].[reelsp_368_Projeler](@CariIdList nvarchar(max))
as
begin
set nocount on;
select p.Id, p.Code, p.Name, p.CurrentAccountId, c.Title as Cari, cast(0 as bit) as IsSelected from Projects p left join CurrentAccounts c on c.Id = p.CurrentAccountId
where p.IsActive = 1 and concat(';', replace(@CariIdList, ' ', ''), ';') like concat('%;', p.CurrentAccountId, ';%') order by c.Title, p.Name;
end
GO

-- Menu 275's despatches of a customer: each order line that it carried, with its despatch.
create procedure [dbo].[reelsp_275_Listele](@CurrentAccountId int)
as
begin
set nocount on;
select d.Id as TMSDespatchId, d.DocumentNo as SeferNo, d.DespatchDate as SeferTarihi, v.PlateNumber as Plaka, o.DocumentNo as SiparisNo, o.CustomerOrderNumber as MusteriSiparisNo, pc.Name as YuklemeIl,
    dc.Name as TeslimIl, dco.Name as TeslimIlce, l.LoadingWeight as Tonaj, isnull(d.FinishKM, 0) - isnull(d.StartingKM, 0) as KM,
    isnull((select sum(e.NetPrice) from TMSDespatchIncomeExpenses e where e.TMSDespatchId = d.Id and e.LineType = 0 and e.CurrentAccountId = @CurrentAccountId and e.IsActive = 1), 0) as Gelir
from TMSOrders o join TMSOrderLines l on l.TMSOrderId = o.Id and l.IsActive = 1 join TMSVehicleRequestDetails r on r.TMSOrderId = o.Id and r.IsActive = 1
    join TMSDespatches d on d.TMSVehicleRequestId = r.TMSVehicleRequestId and d.IsActive = 1 left join Vehicles v on v.Id = d.VehicleId
    left join Cities pc on pc.Id = l.PickupCityId left join Cities dc on dc.Id = l.DeliveryCityId left join Counties dco on dco.Id = l.DeliveryCountyId
where o.CurrentAccountId = @CurrentAccountId and o.IsActive = 1 order by d.DespatchDate desc, d.Id, l.RowNo;
end
GO

-- Menu 303's despatches between two dates with their orders, then each one's income and expense lines with the ERP documents made of them.
create procedure [dbo].[reelsp_303_GetAllDespatches](@startDate datetime, @endDate datetime)
as
begin
set nocount on;
select d.Id as TMSDespatchId, d.TMSVehicleRequestId, d.CurrentAccountId as SupplierCurrentAccountId, sup.Title as SupplierCurrentAccountTitle, sup.Title2 as SupplierCurrentAccountTitle2,
    concat(sup.Title, ' ', sup.Title2) as SupplierCurrentAccountFullTitle, own.Title as OwnerCurrentAccountTitle, own.Title2 as OwnerCurrentAccountTitle2, concat(own.Title, ' ', own.Title2) as OwnerCurrentAccountFullTitle,
    d.VehicleId, v.PlateNumber as VehiclePlateNumber, w.Name as VehicleWorkingTypeName, w.Code as VehicleWorkingName, ovt.Name as DesiredVehicleTypeName, rvt.Name as RequestedVehicleTypeName,
    gvt.Name as GivenVehicleTypeName, d.DespatchDate as TMSDespatchDate, d.DocumentNo as TMSDespatchDocumentNo, cast(d.DespatchStatu as nvarchar(10)) as TMSDespatchStatu,
    isnull(d.StartingKM, 0) as TMSDespatchStartingKM, isnull(d.FinishKM, 0) as TMSDespatchFinishKM, isnull(d.FreeTimeKM, 0) as TMSDespatchFreeTimeKM, isnull(d.PrintNumber, 0) as TMSDespatchPrintNumber,
    d.ProcessedDate as TMSDespatchProcessedDate, d.IntransitDate as TMSDespatchIntransitDate, d.ArrivedDate as TMSDespatchArrivedDate, d.CompletedDate as TMSDespatchCompletedDate,
    d.CreatedBy as TMSDespatchCreatedBy, dbo.reelfn_0_KullaniciAdi(d.CreatedBy) as TMSDespatchCreatedByUserName, d.CreatedDate as TMSDespatchCreatedDate, d.LastModifiedBy as TMSDespatchLastModifiedBy,
    dbo.reelfn_0_KullaniciAdi(d.LastModifiedBy) as TMSDespatchLastModifiedByUserName, d.LastModifiedDate as TMSDespatchLastModifiedDate, o.Id as TMSOrderId, l.Id as TMSOrderLineId, s.Name as ServiceName,
    '' as SubServiceName, p.Name as ProjectName, cus.Title as CustomerTitle, cus.Title2 as CustomerTitle2, concat(cus.Title, ' ', cus.Title2) as CustomerFullTitle, cast(l.PickupAddressId as nvarchar(20)) as PickupAddressCode,
    pc.Name as PickupCityName, pco.Name as PickupCountyName, rca.Title as ReceivingCurrentAccountTitle, rca.Title2 as ReceivingCurrentAccountTitle2, dca.Title as DeliveryCurrentAccountName,
    cast(l.DeliveryAddressId as nvarchar(20)) as DeliveryAddressCode, dc.Name as DeliveryCityName, dco.Name as DeliveryCountyName, l.ReceivingOrderNumber, o.CustomerOrderNumber, o.CustomerDocumentNumber
from TMSDespatches d left join CurrentAccounts sup on sup.Id = d.CurrentAccountId left join Vehicles v on v.Id = d.VehicleId left join CurrentAccounts own on own.Id = v.CurrentAccountId
    left join VehicleWorkingTypes w on w.Id = d.VehicleWorkingTypeId left join VehicleTypes gvt on gvt.Id = v.VehicleTypeId left join TMSVehicleRequests vr on vr.Id = d.TMSVehicleRequestId
    left join VehicleTypes rvt on rvt.Id = vr.VehicleTypeId left join TMSVehicleRequestDetails r on r.TMSVehicleRequestId = d.TMSVehicleRequestId and r.IsActive = 1
    left join TMSOrders o on o.Id = r.TMSOrderId left join VehicleTypes ovt on ovt.Id = o.VehicleTypeId left join TMSOrderLines l on l.TMSOrderId = o.Id and l.IsActive = 1
    left join Services s on s.Id = o.ServiceId left join Projects p on p.Id = o.ProjectId left join CurrentAccounts cus on cus.Id = o.CurrentAccountId
    left join CurrentAccounts rca on rca.Id = l.ReceivingCurrentAccountId left join CurrentAccounts dca on dca.Id = l.DeliveryCurrentAccountId
    left join Cities pc on pc.Id = l.PickupCityId left join Counties pco on pco.Id = l.PickupCountyId left join Cities dc on dc.Id = l.DeliveryCityId left join Counties dco on dco.Id = l.DeliveryCountyId
where d.IsActive = 1 and d.DespatchDate >= @startDate and d.DespatchDate < dateadd(day, 1, @endDate) order by d.DespatchDate, d.Id;
select e.TMSDespatchId, e.LineType, e.LineMovementId, e.LineMovementType, cast(e.LineMovementType as nvarchar(10)) as LineMovementTypeName, e.TotalPrice,
    (select top 1 c.cha_tarihi from CARI_HESAP_HAREKETLERI c where c.cha_belge_no = i.DocumentNo) as ChaTarihi, (select top 1 c.cha_aratoplam from CARI_HESAP_HAREKETLERI c where c.cha_belge_no = i.DocumentNo) as ChaAraToplam,
    i.DocumentNo as ChaBelgeNo, s.sip_tarih as SipTarih, s.sip_tutar as SipTutar, isnull(e.Commission, 0) as Commission
from TMSDespatchIncomeExpenses e join TMSDespatches d on d.Id = e.TMSDespatchId left join IntegrationMaps m on m.Id = e.OrderId left join SIPARISLER s on cast(s.sip_Guid as nvarchar(50)) = m.ErpTableId
    left join TMSDespatchInvoiceDetails x on x.TMSDespatchIncomeExpenseId = e.Id and x.IsActive = 1 left join TMSDespatchInvoices i on i.Id = x.TMSDespatchInvoiceId
where e.IsActive = 1 and d.IsActive = 1 and d.DespatchDate >= @startDate and d.DespatchDate < dateadd(day, 1, @endDate) order by e.TMSDespatchId, e.Id;
end
GO
