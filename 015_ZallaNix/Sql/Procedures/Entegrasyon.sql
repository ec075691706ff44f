-- The procedures of the marketplace integration modules (015_ZallaNix/src/Entegrasyon): the orders that the marketplaces
-- send (MarketPlaceOrders, a line each in MarketPlaceOrderLines, whose MerchantSku is the ERP's stock code or a package
-- code of STOK_PAKET_TANIMLARI), the store each came from (MarketPlaceSettings, its Title the store's name), the cargo
-- labels printed for them (MarketPlaceOrdersCargoResults) and the cargo numbers kept for them
-- (MarketPlaceOrderCargoPackets). Each is worked out from its callers (../shared/PROCEDURES.md).

-- The marketplaces' order lines as the common barcode screens read them: the order, its store, its invoice's number, the line
-- (SatirId), and the line's stock (short name, shelf, origin, desi and weight of its first unit) or package.
create function [dbo].[reelfn_MarketPlaceOrder_323_Satirlar]()
returns table
as
return (
select o.Id, o.OrderId, o.OrderNumber, o.PackageNumber, o.OrderDate, isnull(o.OrderCreatedDate, o.OrderDate) as OrderCreatedDate,
    isnull(o.AgreedDeliveryDate, '1900-01-01') as AgreedDeliveryDate, o.CargoProviderName, o.CargoTrackingNumber, o.CurrencyCode, o.CustomerEmail, o.CustomerId, o.CustomerName, o.DeliveryAddress, o.DeliveryAddressCity, o.DeliveryAddressCountry, o.DeliveryAddressCounty,
    o.DeliveryAddressDistrict, o.DeliveryAddressEmail, o.DeliveryAddressId, o.DeliveryAddressName, o.DeliveryAddressPhoneNumber, o.DeliveryAddressPostalCode,
    o.InvoiceAddress, o.InvoiceAddressId, o.InvoiceCity, o.InvoiceCountry, o.InvoiceCounty, o.InvoiceDistrict, o.InvoiceEmail, o.InvoiceFullName,
    o.InvoicePhoneNumber, o.InvoicePostalCode, o.MarketPlaceType, o.MarketPlaceSettingId, isnull(o.MicroExport, 0) as MicroExport, o.Statu,
    isnull(s.CargoCompanySettingId, 0) as CargoCompanySettingId, s.Title as Magaza, s.Title, s.ApiKey, s.ApiSecret, s.MerchantId, l.ItemId, l.MerchantSku, l.Barcode,
    isnull(l.Discount, 0) as Discount, isnull(l.MarketPlaceDiscount, 0) as MarketPlaceDiscount, l.ProductCode, l.ProductName, isnull(l.UnitPrice, 0) as UnitPrice,
    l.ProductColor, l.SKU, isnull(l.VatRate, 0) as VatRate, isnull(l.Quantity, 0) as Quantity, l.ProductSize, st.sto_kisa_ismi as StokKisaIsmi, st.sto_yer_kod,
    case when exists (select 1 from STOK_PAKET_TANIMLARI p where p.pak_kod = l.MerchantSku) then 1 else 0 end as Paket, 0 as Bölme, 0 as Bölünmez,
    isnull((select br_en * br_boy * br_yukseklik / 3000 from LANVEVIK_BIRIMLERI where br_stokkodu = l.MerchantSku and br_birimno = 1), 0) as Desi,
    isnull((select br_agirlik from LANVEVIK_BIRIMLERI where br_stokkodu = l.MerchantSku and br_birimno = 1), 0) as KG, st.sto_mensei as Mensei, isnull(o.CreatedDate, o.OrderDate) as CreatedDate, s.Title as Pazaryeri,
    (select top 1 x.EDocumentId from MarketPlaceInvoices x where x.MarketPlaceOrderId = o.Id and isnull(x.IsActive, 1) = 1 order by x.Id desc) as InvoiceNumber, 0 as BölünmeDesi, 0 as BölünmeTipi, l.Id as SatirId
from MarketPlaceOrders o join MarketPlaceOrderLines l on l.MarketPlaceOrderId = o.Id
left join MarketPlaceSettings s on s.Id = o.MarketPlaceSettingId left join STOKLAR st on st.sto_kod = l.MerchantSku
);
GO

-- The open order lines of the marketplaces (reelfn_MarketPlaceOrder_323_Satirlar), created in the dates, whose package has no
-- label printed yet. The other common barcode screens narrow it to a search text (an order number, customer or stock that
-- holds it) or to the orders due by today; the order analysis takes the printed ones too.
create procedure [dbo].[reelsp_MarketPlaceOrder_323](@IlkTarih datetime, @SonTarih datetime, @UserId int = 0, @Arama nvarchar(250) = '', @Termin bit = 0, @Yazdirilanlar bit = 0)
as
begin
set nocount on;
select m.* from dbo.reelfn_MarketPlaceOrder_323_Satirlar() m join MarketPlaceOrders o on o.Id = m.Id
where o.IsActive = 1 and o.OrderDate >= @IlkTarih and o.OrderDate < dateadd(day, 1, @SonTarih) and isnull(o.CancelDate, '1899-12-30') < '1900-01-02'
    and (isnull(@Yazdirilanlar, 0) = 1 or not exists (select 1 from MarketPlaceOrdersCargoResults r where r.OrderNumber = o.OrderNumber and r.PackageNumber = o.PackageNumber and r.MarketPlaceSettingId = o.MarketPlaceSettingId))
    and (isnull(@Arama, '') = '' or o.OrderNumber like concat('%', @Arama, '%') or o.CustomerName like concat('%', @Arama, '%') or m.MerchantSku like concat('%', @Arama, '%'))
    and (isnull(@Termin, 0) = 0 or o.AgreedDeliveryDate < dateadd(day, 1, cast(getdate() as date)))
order by o.OrderDate, o.OrderNumber, m.SatirId;
end
GO

-- The open order lines of one store whose package has no label printed yet, to split into packages, as reelsp_MarketPlaceOrder_323
-- gives them.
create procedure [dbo].[reelsp_MarketPlaceOrder_323_Bolme](@itemSettingId int)
as
begin
set nocount on;
select m.* from dbo.reelfn_MarketPlaceOrder_323_Satirlar() m join MarketPlaceOrders o on o.Id = m.Id
where o.IsActive = 1 and o.MarketPlaceSettingId = @itemSettingId and isnull(o.CancelDate, '1899-12-30') < '1900-01-02'
    and not exists (select 1 from MarketPlaceOrdersCargoResults r where r.OrderNumber = o.OrderNumber and r.PackageNumber = o.PackageNumber and r.MarketPlaceSettingId = o.MarketPlaceSettingId)
order by o.OrderDate, o.OrderNumber, m.SatirId;
end
GO

-- The cargo labels printed in the dates, with their order, store, who printed them and whether the order has one line.
create procedure [dbo].[reelsp_MarketPlaceOrder_323_Cargo](@IlkTarih datetime, @SonTarih datetime)
as
begin
set nocount on;
select cast(0 as bit) as sec, r.OrderNumber, r.PackageNumber, r.ReferenceId, r.InvoiceId, r.ShipmentId, r.Message, r.BarcodesValue, r.MarketPlaceSettingId,
    r.MarketPlaceType, s.Title as Magaza, s.Title as Pazaryeri, o.CargoProviderName as Kargo, u.user_adi as Yazdiran, isnull(r.AracTeslim, 0) as AracTeslim,
    convert(nvarchar(20), r.AracTeslimTarihi, 120) as AracTeslimTarih, r.AracTeslimEdenKullanici, r.AracTeslimAciklamasi, r.Statu,
    convert(nvarchar(20), r.LastModifiedDate, 120) as StatuGuncellemeSaati, convert(nvarchar(20), r.CreatedDate, 120) as YazdirilmaSaati, o.OrderId,
    o.DeliveryAddress, o.DeliveryAddressCity, o.DeliveryAddressCounty, o.DeliveryAddressPhoneNumber, o.DeliveryAddressName, o.CustomerName, o.InvoiceFullName,
    case when (select count(*) from MarketPlaceOrderLines l where l.MarketPlaceOrderId = o.Id) = 1 then 1 else 0 end as TekliSiparis
from MarketPlaceOrdersCargoResults r left join MarketPlaceOrders o on o.OrderNumber = r.OrderNumber and o.PackageNumber = r.PackageNumber and o.MarketPlaceSettingId = r.MarketPlaceSettingId
left join MarketPlaceSettings s on s.Id = r.MarketPlaceSettingId left join REEL.dbo.REEL_KULLANICILAR u on u.user_id = r.CreatedBy
where r.CreatedDate >= @IlkTarih and r.CreatedDate < dateadd(day, 1, @SonTarih)
order by r.CreatedDate;
end
GO

-- The stocks of a package (its code or barcode), what each depot holds and what the quantity of packages takes.
create procedure [dbo].[reelsp_MarketPlaceOrder_323_PaketList](@Barkod nvarchar(50), @Miktar float)
as
begin
set nocount on;
select p.pak_kod as PaketKodu, p.pak_ismi as PaketAdi, p.pak_stokkod as Stokkodu, @Barkod as PaketBarkodu, dbo.fn_DepodakiMiktar(p.pak_stokkod, 0, getdate()) as DepodakiMiktar,
    p.pak_miktar * @Miktar as VerilecekMiktar, 0 as VerilenMiktar
from STOK_PAKET_TANIMLARI p
where p.pak_kod = @Barkod or p.pak_kod in (select b.bar_stokkodu from BARKOD_TANIMLARI b where b.bar_kodu = @Barkod)
order by p.pak_satirno;
end
GO

-- The stocks that went out for marketplace orders in the dates (the movements written on an order's number), with a barcode each.
create procedure [dbo].[reelsp_MarketPlaceOrder_323_CikisYapilanStoklar](@IlkTarih datetime, @SonTarih datetime)
as
begin
set nocount on;
select h.sth_stok_kod as StokKodu, st.sto_isim as Stok, (select top 1 b.bar_kodu from BARKOD_TANIMLARI b where b.bar_stokkodu = h.sth_stok_kod) as Barkodu,
    dbo.fn_KategoriIsmi(st.sto_kategori_kodu) as Kategori, dbo.fn_ModelIsmi(st.sto_model_kodu) as Model, sum(h.sth_miktar) as Miktar
from STOK_HAREKETLERI h left join STOKLAR st on st.sto_kod = h.sth_stok_kod
where h.sth_tip = 1 and h.sth_tarih >= @IlkTarih and h.sth_tarih < dateadd(day, 1, @SonTarih) and exists (select 1 from MarketPlaceOrders o where o.OrderNumber = h.sth_belge_no)
group by h.sth_stok_kod, st.sto_isim, st.sto_kategori_kodu, st.sto_model_kodu
order by h.sth_stok_kod;
end
GO

-- The stocks that the open, unprinted orders of each store need, against what the depots hold.
create procedure [dbo].[reelsp_MarketPlaceOrder_323_CikisYapacakStoklar]
as
begin
set nocount on;
select s.Title as Firma, l.MerchantSku as StokKodu, st.sto_isim as Stok, dbo.fn_KategoriIsmi(st.sto_kategori_kodu) as Kategori, dbo.fn_ModelIsmi(st.sto_model_kodu) as Model,
    sum(l.Quantity) as IhtiyacMiktar, dbo.fn_DepodakiMiktar(l.MerchantSku, 0, getdate()) as DepodakiMiktar,
    dbo.fn_DepodakiMiktar(l.MerchantSku, 0, getdate()) - sum(l.Quantity) as KalanMiktar
from MarketPlaceOrders o join MarketPlaceOrderLines l on l.MarketPlaceOrderId = o.Id
left join MarketPlaceSettings s on s.Id = o.MarketPlaceSettingId left join STOKLAR st on st.sto_kod = l.MerchantSku
where o.IsActive = 1 and isnull(o.CancelDate, '1899-12-30') < '1900-01-02'
    and not exists (select 1 from MarketPlaceOrdersCargoResults r where r.OrderNumber = o.OrderNumber and r.PackageNumber = o.PackageNumber and r.MarketPlaceSettingId = o.MarketPlaceSettingId)
group by s.Title, l.MerchantSku, st.sto_isim, st.sto_kategori_kodu, st.sto_model_kodu
order by s.Title, l.MerchantSku;
end
GO

-- A package's cargo label: the order and its store, its label's barcode, then its lines.
create procedure [dbo].[reelsp_323_yazdirBarkod](@userid int, @OrderNumber nvarchar(250), @PaketNumber nvarchar(250), @MarketPlaceSettingId int)
as
begin
set nocount on;
select o.OrderNumber, o.PackageNumber, o.OrderDate, o.CustomerName, o.DeliveryAddressName, o.DeliveryAddress, o.DeliveryAddressCounty, o.DeliveryAddressCity,
    o.DeliveryAddressPhoneNumber, o.CargoProviderName, o.CargoTrackingNumber, s.Title as Magaza, s.Address as MagazaAdres, r.ReferenceId, r.BarcodesValue, r.KargoDesi
from MarketPlaceOrders o left join MarketPlaceSettings s on s.Id = o.MarketPlaceSettingId
left join MarketPlaceOrdersCargoResults r on r.OrderNumber = o.OrderNumber and r.PackageNumber = o.PackageNumber and r.MarketPlaceSettingId = o.MarketPlaceSettingId
where o.OrderNumber = @OrderNumber and o.PackageNumber = @PaketNumber and o.MarketPlaceSettingId = @MarketPlaceSettingId;
select l.MerchantSku, l.Barcode, l.ProductName, l.Quantity, l.UnitPrice
from MarketPlaceOrders o join MarketPlaceOrderLines l on l.MarketPlaceOrderId = o.Id
where o.OrderNumber = @OrderNumber and o.PackageNumber = @PaketNumber and o.MarketPlaceSettingId = @MarketPlaceSettingId
order by l.Id;
end
GO

-- The lines of one printed package, with its label's reference, to print it again, as reelsp_MarketPlaceOrder_323 gives them.
create procedure [dbo].[reelsp_323_CargoBarkodDetay](@userid int, @OrderNumber nvarchar(250), @PaketNumber nvarchar(250), @MarketPlaceSettingId int, @Barkod nvarchar(250))
as
begin
set nocount on;
select m.* from dbo.reelfn_MarketPlaceOrder_323_Satirlar() m join MarketPlaceOrders o on o.Id = m.Id
where o.OrderNumber = @OrderNumber and o.PackageNumber = @PaketNumber and o.MarketPlaceSettingId = @MarketPlaceSettingId
    and (isnull(@Barkod, '') = '' or exists (select 1 from MarketPlaceOrdersCargoResults r where r.OrderNumber = o.OrderNumber and r.PackageNumber = o.PackageNumber and r.ReferenceId = @Barkod))
order by m.SatirId;
end
GO

-- What a depot (0 for all) holds on the date of a barcode's stock, or, for a package, of the package's stock that runs out first.
create function [dbo].[reelfn_323_DepodakiMiktar](@Barkod nvarchar(50), @Paket nvarchar(50), @Paketmi bit, @Depo int, @Tarih datetime)
returns float
as
begin
if @Paketmi = 1
    return (select min(dbo.fn_DepodakiMiktar(p.pak_stokkod, @Depo, @Tarih) / p.pak_miktar) from STOK_PAKET_TANIMLARI p where p.pak_kod = @Paket and p.pak_miktar > 0);
return dbo.fn_DepodakiMiktar((select top 1 b.bar_stokkodu from BARKOD_TANIMLARI b where b.bar_kodu = @Barkod), @Depo, @Tarih);
end
GO

-- The desi of a quantity of a stock: its first unit's width, length and height over 3000, times the quantity.
create function [dbo].[reelfn_323_Desi](@OrderNumber nvarchar(250), @PackageNumber nvarchar(250), @CargoTrackingNumber nvarchar(250), @Stok nvarchar(50), @Miktar float, @Barkod nvarchar(50))
returns float
as
begin
return isnull((select br_en * br_boy * br_yukseklik / 3000 from LANVEVIK_BIRIMLERI where br_stokkodu = @Stok and br_birimno = 1), 0) * @Miktar;
end
GO

-- A PTT cargo number for a package: the one it was given, else the first free one of its store's cargo company, which is
-- then given to it.
create procedure [dbo].[reelsp_323_PttBarkodVer](@OrderNumber nvarchar(250), @PackageNumber nvarchar(250), @CargoTrackingNumber nvarchar(250), @MarketPlaceSettingId int)
as
begin
set nocount on;
declare @orderId int = (select top 1 Id from MarketPlaceOrders where OrderNumber = @OrderNumber and PackageNumber = @PackageNumber and MarketPlaceSettingId = @MarketPlaceSettingId);
declare @Barkod nvarchar(250) = (select top 1 CargoTrackingNumber from MarketPlaceOrderCargoPackets where MarketPlaceOrderId = @orderId);
if @Barkod is null
begin
    declare @paketId int = (select top 1 p.Id from MarketPlaceOrderCargoPackets p where isnull(p.MarketPlaceOrderId, 0) = 0 and isnull(p.IsActive, 1) = 1
        and p.CargoCompanySettingsId = (select CargoCompanySettingId from MarketPlaceSettings where Id = @MarketPlaceSettingId) order by p.Id);
    update MarketPlaceOrderCargoPackets set MarketPlaceOrderId = @orderId, LastModifiedDate = getdate() where Id = @paketId;
    set @Barkod = (select CargoTrackingNumber from MarketPlaceOrderCargoPackets where Id = @paketId);
end
select isnull(@Barkod, '') as Barkod;
end
GO

-- Whether a package's label (or its cargo number's) was printed before.
create procedure [dbo].[reelsp_323_yazdirKontolBarkod](@userid int, @CargoNumber nvarchar(250), @OrderNumber nvarchar(250), @PaketNumber nvarchar(250), @MarketPlaceSettingId int)
as
begin
set nocount on;
select case when exists (select 1 from MarketPlaceOrdersCargoResults r where (r.OrderNumber = @OrderNumber and r.PackageNumber = @PaketNumber and r.MarketPlaceSettingId = @MarketPlaceSettingId)
    or (isnull(@CargoNumber, '') <> '' and r.ReferenceId = @CargoNumber)) then 1 else 0 end as Sonuc;
end
GO

-- A stock's product label, a row per copy: its code, name and barcode.
create procedure [dbo].[reelsp_323_UrunYazdir](@userid int, @Stok nvarchar(50), @Miktar int)
as
begin
set nocount on;
declare @i int = 0;
declare @t table (StokKodu nvarchar(50), StokIsmi nvarchar(250), Barkod nvarchar(50));
while @i < @Miktar
begin
    insert into @t select st.sto_kod, st.sto_isim, (select top 1 b.bar_kodu from BARKOD_TANIMLARI b where b.bar_stokkodu = st.sto_kod) from STOKLAR st where st.sto_kod = @Stok;
    set @i = @i + 1;
end
select StokKodu, StokIsmi, Barkod from @t;
end
GO

-- One store's open, unprinted order lines to split, as reelsp_MarketPlaceOrder_323_Bolme.
create procedure [dbo].[reelsp_MarketPlaceOrder_414_Bolme](@itemSettingId int)
as
begin
set nocount on;
exec reelsp_MarketPlaceOrder_323_Bolme @itemSettingId;
end
GO

-- The cargo labels printed in the dates, as reelsp_MarketPlaceOrder_323_Cargo.
create procedure [dbo].[reelsp_MarketPlaceOrder_414_Cargo](@IlkTarih datetime, @SonTarih datetime)
as
begin
set nocount on;
exec reelsp_MarketPlaceOrder_323_Cargo @IlkTarih, @SonTarih;
end
GO

-- Every cargo label printed, as reelsp_MarketPlaceOrder_323_Cargo.
create procedure [dbo].[reelsp_MarketPlaceOrder_414_CargoBarcona]
as
begin
set nocount on;
exec reelsp_MarketPlaceOrder_323_Cargo '1900-01-01', '2999-12-31';
end
GO

-- A package's stocks, as reelsp_MarketPlaceOrder_323_PaketList.
create procedure [dbo].[reelsp_MarketPlaceOrder_414_PaketList](@Barkod nvarchar(50), @Miktar float)
as
begin
set nocount on;
exec reelsp_MarketPlaceOrder_323_PaketList @Barkod, @Miktar;
end
GO

-- The stocks gone out for orders in the dates, as reelsp_MarketPlaceOrder_323_CikisYapilanStoklar.
create procedure [dbo].[reelsp_MarketPlaceOrder_414_CikisYapilanStoklar](@IlkTarih datetime, @SonTarih datetime)
as
begin
set nocount on;
exec reelsp_MarketPlaceOrder_323_CikisYapilanStoklar @IlkTarih, @SonTarih;
end
GO

-- The stocks the open orders need, as reelsp_MarketPlaceOrder_323_CikisYapacakStoklar.
create procedure [dbo].[reelsp_MarketPlaceOrder_414_CikisYapacakStoklar]
as
begin
set nocount on;
exec reelsp_MarketPlaceOrder_323_CikisYapacakStoklar;
end
GO

-- A package line picked with a barcode, as reelsp_MarketPlaceOrder_323_StokHareketIsle.
create procedure [dbo].[reelsp_MarketPlaceOrder_414_StokHareketIsle](@Paket nvarchar(100), @Stok nvarchar(25), @Miktar float, @Barkod nvarchar(50), @Cargo nvarchar(100), @Order nvarchar(100), @PaketNumber nvarchar(100), @EvrakSeri nvarchar(20), @UserId int)
as
begin
set nocount on;
exec reelsp_MarketPlaceOrder_323_StokHareketIsle @Paket, @Stok, @Miktar, @Barkod, @Cargo, @Order, @PaketNumber, @EvrakSeri, @UserId;
end
GO

-- A package's cargo label, as reelsp_323_yazdirBarkod.
create procedure [dbo].[reelsp_414_yazdirBarkod](@userid int, @OrderNumber nvarchar(250), @PaketNumber nvarchar(250), @MarketPlaceSettingId int)
as
begin
set nocount on;
exec reelsp_323_yazdirBarkod @userid, @OrderNumber, @PaketNumber, @MarketPlaceSettingId;
end
GO

-- A printed package's lines, as reelsp_323_CargoBarkodDetay.
create procedure [dbo].[reelsp_414_CargoBarkodDetay](@userid int, @OrderNumber nvarchar(250), @PaketNumber nvarchar(250), @MarketPlaceSettingId int, @Barkod nvarchar(250))
as
begin
set nocount on;
exec reelsp_323_CargoBarkodDetay @userid, @OrderNumber, @PaketNumber, @MarketPlaceSettingId, @Barkod;
end
GO

-- A package's PTT cargo number, as reelsp_323_PttBarkodVer.
create procedure [dbo].[reelsp_414_PttBarkodVer](@OrderNumber nvarchar(250), @PackageNumber nvarchar(250), @CargoTrackingNumber nvarchar(250), @MarketPlaceSettingId int)
as
begin
set nocount on;
exec reelsp_323_PttBarkodVer @OrderNumber, @PackageNumber, @CargoTrackingNumber, @MarketPlaceSettingId;
end
GO

-- Whether a package's label was printed before, as reelsp_323_yazdirKontolBarkod.
create procedure [dbo].[reelsp_414_yazdirKontolBarkod](@userid int, @CargoNumber nvarchar(250), @OrderNumber nvarchar(250), @PaketNumber nvarchar(250), @MarketPlaceSettingId int)
as
begin
set nocount on;
exec reelsp_323_yazdirKontolBarkod @userid, @CargoNumber, @OrderNumber, @PaketNumber, @MarketPlaceSettingId;
end
GO

-- A stock's product labels, as reelsp_323_UrunYazdir.
create procedure [dbo].[reelsp_414_UrunYazdir](@userid int, @Stok nvarchar(50), @Miktar int)
as
begin
set nocount on;
exec reelsp_323_UrunYazdir @userid, @Stok, @Miktar;
end
GO

-- A package's label: the order's label, then the package's stocks (reelsp_323_yazdirBarkod, reelsp_MarketPlaceOrder_323_PaketList).
create procedure [dbo].[reelsp_414_yazdirPaket](@userid int, @OrderNumber nvarchar(250), @PaketNumber nvarchar(250), @MarketPlaceSettingId int, @Barkod nvarchar(50), @Paket nvarchar(50))
as
begin
set nocount on;
exec reelsp_323_yazdirBarkod @userid, @OrderNumber, @PaketNumber, @MarketPlaceSettingId;
exec reelsp_MarketPlaceOrder_323_PaketList @Paket, 1;
end
GO

-- What a depot holds of a barcode's stock or a package, as reelfn_323_DepodakiMiktar.
create function [dbo].[reelfn_414_DepodakiMiktar](@Barkod nvarchar(50), @Paket nvarchar(50), @Paketmi bit, @Depo int, @Tarih datetime)
returns float
as
begin
return dbo.reelfn_323_DepodakiMiktar(@Barkod, @Paket, @Paketmi, @Depo, @Tarih);
end
GO

-- The desi of a quantity of a stock, as reelfn_323_Desi.
create function [dbo].[reelfn_414_Desi](@OrderNumber nvarchar(250), @PackageNumber nvarchar(250), @CargoTrackingNumber nvarchar(250), @Stok nvarchar(50), @Miktar float, @Barkod nvarchar(50))
returns float
as
begin
return dbo.reelfn_323_Desi(@OrderNumber, @PackageNumber, @CargoTrackingNumber, @Stok, @Miktar, @Barkod);
end
GO

-- One store's open, unprinted order lines to split, as reelsp_MarketPlaceOrder_323_Bolme.
create procedure [dbo].[reelsp_MarketPlaceOrder_456_Bolme](@itemSettingId int)
as
begin
set nocount on;
exec reelsp_MarketPlaceOrder_323_Bolme @itemSettingId;
end
GO

-- The cargo labels printed in the dates, as reelsp_MarketPlaceOrder_323_Cargo.
create procedure [dbo].[reelsp_MarketPlaceOrder_456_Cargo](@IlkTarih datetime, @SonTarih datetime)
as
begin
set nocount on;
exec reelsp_MarketPlaceOrder_323_Cargo @IlkTarih, @SonTarih;
end
GO

-- Every cargo label printed, as reelsp_MarketPlaceOrder_323_Cargo.
create procedure [dbo].[reelsp_MarketPlaceOrder_456_CargoBarcona]
as
begin
set nocount on;
exec reelsp_MarketPlaceOrder_323_Cargo '1900-01-01', '2999-12-31';
end
GO

-- A package's stocks, as reelsp_MarketPlaceOrder_323_PaketList.
create procedure [dbo].[reelsp_MarketPlaceOrder_456_PaketList](@Barkod nvarchar(50), @Miktar float)
as
begin
set nocount on;
exec reelsp_MarketPlaceOrder_323_PaketList @Barkod, @Miktar;
end
GO

-- The stocks gone out for orders in the dates, as reelsp_MarketPlaceOrder_323_CikisYapilanStoklar.
create procedure [dbo].[reelsp_MarketPlaceOrder_456_CikisYapilanStoklar](@IlkTarih datetime, @SonTarih datetime)
as
begin
set nocount on;
exec reelsp_MarketPlaceOrder_323_CikisYapilanStoklar @IlkTarih, @SonTarih;
end
GO

-- The stocks the open orders need, as reelsp_MarketPlaceOrder_323_CikisYapacakStoklar.
create procedure [dbo].[reelsp_MarketPlaceOrder_456_CikisYapacakStoklar]
as
begin
set nocount on;
exec reelsp_MarketPlaceOrder_323_CikisYapacakStoklar;
end
GO

-- A package line picked with a barcode, as reelsp_MarketPlaceOrder_323_StokHareketIsle.
create procedure [dbo].[reelsp_MarketPlaceOrder_456_StokHareketIsle](@Paket nvarchar(100), @Stok nvarchar(25), @Miktar float, @Barkod nvarchar(50), @Cargo nvarchar(100), @Order nvarchar(100), @PaketNumber nvarchar(100), @EvrakSeri nvarchar(20), @UserId int)
as
begin
set nocount on;
exec reelsp_MarketPlaceOrder_323_StokHareketIsle @Paket, @Stok, @Miktar, @Barkod, @Cargo, @Order, @PaketNumber, @EvrakSeri, @UserId;
end
GO

-- A package's cargo label, as reelsp_323_yazdirBarkod.
create procedure [dbo].[reelsp_456_yazdirBarkod](@userid int, @OrderNumber nvarchar(250), @PaketNumber nvarchar(250), @MarketPlaceSettingId int)
as
begin
set nocount on;
exec reelsp_323_yazdirBarkod @userid, @OrderNumber, @PaketNumber, @MarketPlaceSettingId;
end
GO

-- A printed package's lines, as reelsp_323_CargoBarkodDetay.
create procedure [dbo].[reelsp_456_CargoBarkodDetay](@userid int, @OrderNumber nvarchar(250), @PaketNumber nvarchar(250), @MarketPlaceSettingId int, @Barkod nvarchar(250))
as
begin
set nocount on;
exec reelsp_323_CargoBarkodDetay @userid, @OrderNumber, @PaketNumber, @MarketPlaceSettingId, @Barkod;
end
GO

-- A package's PTT cargo number, as reelsp_323_PttBarkodVer.
create procedure [dbo].[reelsp_456_PttBarkodVer](@OrderNumber nvarchar(250), @PackageNumber nvarchar(250), @CargoTrackingNumber nvarchar(250), @MarketPlaceSettingId int)
as
begin
set nocount on;
exec reelsp_323_PttBarkodVer @OrderNumber, @PackageNumber, @CargoTrackingNumber, @MarketPlaceSettingId;
end
GO

-- Whether a package's label was printed before, as reelsp_323_yazdirKontolBarkod.
create procedure [dbo].[reelsp_456_yazdirKontolBarkod](@userid int, @CargoNumber nvarchar(250), @OrderNumber nvarchar(250), @PaketNumber nvarchar(250), @MarketPlaceSettingId int)
as
begin
set nocount on;
exec reelsp_323_yazdirKontolBarkod @userid, @CargoNumber, @OrderNumber, @PaketNumber, @MarketPlaceSettingId;
end
GO

-- A stock's product labels, as reelsp_323_UrunYazdir.
create procedure [dbo].[reelsp_456_UrunYazdir](@userid int, @Stok nvarchar(50), @Miktar int)
as
begin
set nocount on;
exec reelsp_323_UrunYazdir @userid, @Stok, @Miktar;
end
GO

-- A package's label: the order's label, then the package's stocks (reelsp_323_yazdirBarkod, reelsp_MarketPlaceOrder_323_PaketList).
create procedure [dbo].[reelsp_456_yazdirPaket](@userid int, @OrderNumber nvarchar(250), @PaketNumber nvarchar(250), @MarketPlaceSettingId int, @Barkod nvarchar(50), @Paket nvarchar(50))
as
begin
set nocount on;
exec reelsp_323_yazdirBarkod @userid, @OrderNumber, @PaketNumber, @MarketPlaceSettingId;
exec reelsp_MarketPlaceOrder_323_PaketList @Paket, 1;
end
GO

-- What a depot holds of a barcode's stock or a package, as reelfn_323_DepodakiMiktar.
create function [dbo].[reelfn_456_DepodakiMiktar](@Barkod nvarchar(50), @Paket nvarchar(50), @Paketmi bit, @Depo int, @Tarih datetime)
returns float
as
begin
return dbo.reelfn_323_DepodakiMiktar(@Barkod, @Paket, @Paketmi, @Depo, @Tarih);
end
GO

-- The desi of a quantity of a stock, as reelfn_323_Desi.
create function [dbo].[reelfn_456_Desi](@OrderNumber nvarchar(250), @PackageNumber nvarchar(250), @CargoTrackingNumber nvarchar(250), @Stok nvarchar(50), @Miktar float, @Barkod nvarchar(50))
returns float
as
begin
return dbo.reelfn_323_Desi(@OrderNumber, @PackageNumber, @CargoTrackingNumber, @Stok, @Miktar, @Barkod);
end
GO

-- A cargo number's label and its state, by the cargo's reference or tracking number.
create procedure [dbo].[reelsp_456_KargoHareketDetay](@userid int, @CargoNumber nvarchar(250), @CargoTracking nvarchar(250))
as
begin
set nocount on;
select r.OrderNumber, r.PackageNumber, r.ReferenceId, r.ShipmentId, r.KargoDesi, r.Statu, r.Message, r.AracTeslim, r.AracTeslimTarihi, r.AracTeslimEdenKullanici, r.CreatedDate
from MarketPlaceOrdersCargoResults r where r.ReferenceId = @CargoNumber or r.ReferenceId = @CargoTracking or r.ShipmentId = @CargoTracking
order by r.CreatedDate;
end
GO

-- A cargo number's label and its state, by the cargo's reference or tracking number.
create procedure [dbo].[reelsp_460_KargoHareketDetay](@userid int, @CargoNumber nvarchar(250), @CargoTracking nvarchar(250))
as
begin
set nocount on;
select r.OrderNumber, r.PackageNumber, r.ReferenceId, r.ShipmentId, r.KargoDesi, r.Statu, r.Message, r.AracTeslim, r.AracTeslimTarihi, r.AracTeslimEdenKullanici, r.CreatedDate
from MarketPlaceOrdersCargoResults r where r.ReferenceId = @CargoNumber or r.ReferenceId = @CargoTracking or r.ShipmentId = @CargoTracking
order by r.CreatedDate;
end
GO

-- How many other packages an order was split into.
create function [dbo].[reelfn_323_BolmeKontrol](@OrderNumber nvarchar(250), @PackageNumber nvarchar(250))
returns int
as
begin
return (select count(*) from MarketPlaceOrders where OrderNumber = @OrderNumber and PackageNumber <> @PackageNumber);
end
GO

-- An order's print: the order with its store, then its lines.
create procedure [dbo].[reelsp_MarketPlaceOrderPrint](@MarketPlaceOrderId int)
as
begin
set nocount on;
select o.Id, o.OrderNumber, o.PackageNumber, o.OrderDate, o.CustomerName, o.InvoiceFullName, o.InvoiceAddress, o.InvoiceCity, o.InvoiceCounty, o.DeliveryAddressName,
    o.DeliveryAddress, o.DeliveryAddressCity, o.DeliveryAddressCounty, o.DeliveryAddressPhoneNumber, o.CargoProviderName, o.CargoTrackingNumber, o.TotalPrice,
    o.TotalVatPrice, o.TotalDiscount, o.CurrencyCode, s.Title as Magaza
from MarketPlaceOrders o left join MarketPlaceSettings s on s.Id = o.MarketPlaceSettingId where o.Id = @MarketPlaceOrderId;
select l.MerchantSku, l.Barcode, l.ProductName, l.Quantity, l.UnitPrice, l.Discount, l.VatRate, l.VatPrice, l.TotalPrice
from MarketPlaceOrderLines l where l.MarketPlaceOrderId = @MarketPlaceOrderId order by l.Id;
end
GO

-- The promotion campaigns, the active ones for @Statu 1, the most urgent first.
create procedure [dbo].[reelsp_466_GetAll](@Statu tinyint = 0)
as
begin
set nocount on;
select Id, Code, Name, Marketplace, StartDate, EndDate, isnull(Priority, 0) as Priority, isnull(IsActive, 0) as IsActive
from PromotionCampaigns where isnull(@Statu, 0) <> 1 or IsActive = 1 order by Priority, StartDate;
end
GO

-- A promotion campaign, its excluded stocks (with their name, barcode and category) and its gift stocks with their quotas.
create procedure [dbo].[reelsp_466_GetById](@Id int)
as
begin
set nocount on;
select Id, Code, Name, Description, Marketplace, StartDate, EndDate, isnull(ExcludedProductBehavior, 0) as ExcludedProductBehavior,
    isnull(RewardSelectionType, 0) as RewardSelectionType, isnull(Priority, 0) as Priority, isnull(IsCombinable, 0) as IsCombinable, isnull(IsActive, 0) as IsActive
from PromotionCampaigns where Id = @Id;
select x.Id, x.StockCode, st.sto_isim as StockName, (select top 1 b.bar_kodu from BARKOD_TANIMLARI b where b.bar_stokkodu = x.StockCode) as Barcode,
    dbo.fn_KategoriIsmi(st.sto_kategori_kodu) as CategoryName, isnull(x.IsActive, 0) as IsActive
from PromotionExcludedProducts x left join STOKLAR st on st.sto_kod = x.StockCode where x.CampaignId = @Id order by x.Id;
select r.Id, r.StockCode, st.sto_isim as StockName, isnull(r.GiftQuantityPerOrder, 0) as GiftQuantityPerOrder, isnull(r.Priority, 0) as Priority,
    isnull(q.TotalQuantity, 0) as TotalQuantity, isnull(q.UsedQuantity, 0) as UsedQuantity, isnull(q.ReservedQuantity, 0) as ReservedQuantity, isnull(r.IsActive, 0) as IsActive
from PromotionRewards r left join PromotionRewardQuotas q on q.PromotionRewardId = r.Id left join STOKLAR st on st.sto_kod = r.StockCode where r.CampaignId = @Id order by r.Priority, r.Id;
end
GO

-- The open, unprinted order lines of the dates (reelsp_MarketPlaceOrder_323) whose order number, customer or stock holds the search text.
create procedure [dbo].[reelsp_MarketPlaceOrder_414](@IlkTarih datetime, @SonTarih datetime, @UserId int = 0, @Arama nvarchar(250) = '')
as
begin
set nocount on;
exec reelsp_MarketPlaceOrder_323 @IlkTarih, @SonTarih, @UserId, @Arama;
end
GO

-- The same as reelsp_MarketPlaceOrder_414.
create procedure [dbo].[reelsp_MarketPlaceOrder_456](@IlkTarih datetime, @SonTarih datetime, @UserId int = 0, @Arama nvarchar(250) = '')
as
begin
set nocount on;
exec reelsp_MarketPlaceOrder_323 @IlkTarih, @SonTarih, @UserId, @Arama;
end
GO

-- The open, unprinted order lines of the dates (reelsp_MarketPlaceOrder_323); with @Termin, only those due by today.
create procedure [dbo].[reelsp_MarketPlaceOrder_460](@IlkTarih datetime, @SonTarih datetime, @UserId int = 0, @Termin bit = 0)
as
begin
set nocount on;
exec reelsp_MarketPlaceOrder_323 @IlkTarih, @SonTarih, @UserId, '', @Termin;
end
GO

-- Every order line of the dates, printed or not (reelsp_MarketPlaceOrder_323), for the order analysis.
create procedure [dbo].[reelsp_MarketPlaceOrder_442](@IlkTarih datetime, @SonTarih datetime)
as
begin
set nocount on;
exec reelsp_MarketPlaceOrder_323 @IlkTarih, @SonTarih, 0, '', 0, 1;
end
GO

-- A sentence split for two fields of @Karakter characters: Cumle up to the last space that fits (or cut at @Karakter when none
-- does), Cumle2 the rest.
create procedure [dbo].[reelsp_0_CumleAyraci](@ns nvarchar(250) = '', @ctrl nvarchar(250) = '', @userid int = 0, @Cumle nvarchar(max), @Karakter int)
as
begin
set nocount on;
declare @metin nvarchar(max) = ltrim(rtrim(isnull(@Cumle, '')));
declare @kesim int = @Karakter;
if len(@metin) > @Karakter
begin
    declare @bosluk int = charindex(' ', reverse(left(@metin, @Karakter + 1)));
    if @bosluk > 0 set @kesim = @Karakter + 1 - @bosluk;
end
select rtrim(left(@metin, @kesim)) as Cumle, ltrim(substring(@metin, @kesim + 1, len(@metin))) as Cumle2;
end
GO

-- The stocks active on Trendyol with their store, barcode, what the depots hold and the first sales price list's price, each due to send.
create procedure [dbo].[reelsp_163_TrendyolStokGonderimListesi]
as
begin
set nocount on;
select cast(1 as bit) as sec, cast(isnull(a.trendyolmagazaId, '0') as int) as magazaid, a.Barkodu as barcode, cast(dbo.fn_DepodakiMiktar(a.Stokkodu, 0, getdate()) as int) as quantity,
    isnull(f.sfiyat_fiyati, 0) as salePrice, isnull(f.sfiyat_fiyati, 0) as listPrice
from REEL_PAZARYERIAKTIFSTOKLAR a
left join STOK_SATIS_FIYAT_LISTELERI f on f.sfiyat_Guid = (select top 1 x.sfiyat_Guid from STOK_SATIS_FIYAT_LISTELERI x where x.sfiyat_stokkod = a.Stokkodu and x.sfiyat_listesirano = 1 order by x.sfiyat_deposirano)
where a.Trendyol = 1 order by a.Stokkodu;
end
GO

-- The stocks to send to the Selnetec point of sale: code, name, unit and VAT rate (one stock list serves every branch).
create procedure [dbo].[reelsp_226_StokList](@SUBENO nvarchar(50) = null)
as
begin
set nocount on;
select s.sto_kod as StokKodu, s.sto_isim as StokIsmi, s.sto_birim1_ad as Birim, dbo.fn_VergiYuzde(s.sto_toptan_vergi) as KdvOrani from STOKLAR s where isnull(s.sto_pasif_fl, 0) = 0 order by s.sto_kod;
end
GO

-- The stocks' barcodes to send to the Selnetec point of sale.
create procedure [dbo].[reelsp_226_BarkodList]
as
begin
set nocount on;
select b.bar_stokkodu as StokKodu, b.bar_kodu as Barkod, b.bar_birimpntr as BirimNo from BARKOD_TANIMLARI b order by b.bar_stokkodu, b.bar_kodu;
end
GO

-- The sales prices to send to a branch's Selnetec point of sale: those for every depot (0) and for the branch's depots.
create procedure [dbo].[reelsp_226_FiyatList](@SubeNo nvarchar(50) = null)
as
begin
set nocount on;
select f.sfiyat_stokkod as StokKodu, f.sfiyat_listesirano as ListeNo, f.sfiyat_deposirano as DepoNo, f.sfiyat_fiyati as Fiyat, f.sfiyat_doviz as Doviz
from STOK_SATIS_FIYAT_LISTELERI f
where f.sfiyat_deposirano = 0 or f.sfiyat_deposirano in (select d.dep_no from DEPOLAR d where cast(d.dep_subeno as nvarchar(50)) = @SubeNo)
order by f.sfiyat_stokkod, f.sfiyat_listesirano;
end
GO

-- The accounts to send to the Selnetec point of sale: code, title, tax office and number, mobile phone.
create procedure [dbo].[reelsp_226_CariList]
as
begin
set nocount on;
select c.cari_kod as CariKodu, c.cari_unvan1 as Unvan, c.cari_vdaire_adi as VergiDairesi, c.cari_vdaire_no as VergiNo, c.cari_CepTel as CepTel from CARI_HESAPLAR c order by c.cari_kod;
end
GO

-- The point of sale's daily VAT and collection totals (RENVILIN_KDV) of the dates.
create procedure [dbo].[reelsp_226_KDVListele](@ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select k.Tarih, isnull(sum(k.KDV1), 0) as KDV1, isnull(sum(k.KDV10), 0) as KDV10, isnull(sum(k.KDV20), 0) as KDV20, isnull(sum(k.Satis), 0) as CIRO,
    isnull(sum(k.YEMEKKARTI), 0) as YEMEKTAHSILAT, isnull(sum(k.NAKIT), 0) as NAKIT, isnull(sum(k.KREDIKARTI), 0) as KREDIKARTI
from RENVILIN_KDV k where k.Tarih >= @ilktarih and k.Tarih < dateadd(day, 1, @sontarih)
group by k.Tarih order by k.Tarih;
end
GO

-- An order's notes for its e-invoice: the order's description in the first of the ten note fields.
create procedure [dbo].[reelsp_MarketPlaceOrder_322_GetInvoiceOrderDocumentDescriptions](@OrderNumber nvarchar(250))
as
begin
set nocount on;
select top 1 o.Description as DocumentDescription1 from MarketPlaceOrders o where o.OrderNumber = @OrderNumber and isnull(o.Description, '') <> '' order by o.Id desc;
end
GO

-- An order's own report form name, which no table holds: empty, so the print profile's form is kept.
create procedure [dbo].[reelsp_MarketPlacePrintRepxFormName](@MarketPlaceOrderId int)
as
begin
set nocount on;
select cast('' as nvarchar(250)) as RepxFormName;
end
GO

-- The products' cost prices (REEL_PAZARYERI_URUNMALIYET), the active ones, with the stock's name.
create procedure [dbo].[reelsp_418_MaliyetListesi](@ns nvarchar(250) = '', @ctrl nvarchar(250) = '', @userid int = 0)
as
begin
set nocount on;
select m.Id, m.UrunKodu as Kod, dbo.fn_StokIsmi(m.UrunKodu) as Isim, m.Fiyati as MaliyetFiyati, m.BaslangicTarihi, m.BitisTarihi
from REEL_PAZARYERI_URUNMALIYET m where m.IsActive = 1 order by m.UrunKodu;
end
GO

-- The carriers' prices per desi (REEL_PAZARYERI_KARGOFIYATI), the active ones.
create procedure [dbo].[reelsp_418_KargoListesi](@ns nvarchar(250) = '', @ctrl nvarchar(250) = '', @userid int = 0)
as
begin
set nocount on;
select m.Id, m.KargoFirmasi as Firma, m.Desi, m.Fiyati as Fiyat, m.BaslangicTarihi, m.BitisTarihi from REEL_PAZARYERI_KARGOFIYATI m where m.IsActive = 1 order by m.KargoFirmasi, m.Desi;
end
GO

-- The carriers' free-shipping thresholds (REEL_PAZARYERI_BAREM), the active ones.
create procedure [dbo].[reelsp_418_BaremListesi](@ns nvarchar(250) = '', @ctrl nvarchar(250) = '', @userid int = 0)
as
begin
set nocount on;
select m.Id, m.KargoFirmasi as Firma, m.BaremDesi as Desi, m.BaremFiyati as Fiyat, m.BaslangicTarihi, m.BitisTarihi from REEL_PAZARYERI_BAREM m where m.IsActive = 1 order by m.KargoFirmasi;
end
GO

-- The marketplace order lines of the dates with their sale, commission and the product's cost price in force on the order's date.
create procedure [dbo].[reelsp_418_SiparisMaliyetListesi](@ns nvarchar(250) = '', @ctrl nvarchar(250) = '', @userid int = 0, @Ilk datetime, @Son datetime)
as
begin
set nocount on;
select o.OrderNumber, o.PackageNumber, o.OrderDate, s.Title as Magaza, l.MerchantSku as StokKodu, l.ProductName, isnull(l.Quantity, 0) as Miktar, isnull(l.TotalPrice, 0) as SatisTutari,
    isnull(l.Commission, 0) as Komisyon, isnull(m.Fiyati, 0) as MaliyetFiyati, isnull(m.Fiyati, 0) * isnull(l.Quantity, 0) as MaliyetTutari,
    isnull(l.TotalPrice, 0) - isnull(l.Commission, 0) - isnull(m.Fiyati, 0) * isnull(l.Quantity, 0) as Kar
from MarketPlaceOrders o join MarketPlaceOrderLines l on l.MarketPlaceOrderId = o.Id left join MarketPlaceSettings s on s.Id = o.MarketPlaceSettingId
left join REEL_PAZARYERI_URUNMALIYET m on m.Id = (select top 1 x.Id from REEL_PAZARYERI_URUNMALIYET x where x.UrunKodu = l.MerchantSku and x.BaslangicTarihi <= o.OrderDate
    and (x.BitisTarihi is null or x.BitisTarihi >= o.OrderDate) order by x.BaslangicTarihi desc)
where o.IsActive = 1 and o.OrderDate >= @Ilk and o.OrderDate < dateadd(day, 1, @Son)
order by o.OrderDate, o.OrderNumber, l.Id;
end
GO

-- The stocks active on the marketplaces (REEL_PAZARYERIAKTIFSTOKLAR): code, name, barcode, what the depots hold, and on which marketplaces.
create procedure [dbo].[reelsp_PazaryeriStokListesi]
as
begin
set nocount on;
select a.Stokkodu, dbo.fn_StokIsmi(a.Stokkodu) as StokIsmi, a.Barkodu, dbo.fn_DepodakiMiktar(a.Stokkodu, 0, getdate()) as DepodakiMiktar, a.Trendyol, a.N11, a.Hepsiburada, a.Ciceksepeti,
    a.Amazon, a.Pazarama, a.IdeaSoft, a.Ticimax, a.Beymen, a.Shopify, a.Koctas, a.Ikas
from REEL_PAZARYERIAKTIFSTOKLAR a order by a.Stokkodu;
end
GO

-- The marketplace stocks for the cost screen, as reelsp_PazaryeriStokListesi lists them.
create procedure [dbo].[reelsp_418_StokListesi](@ns nvarchar(250) = '', @ctrl nvarchar(250) = '', @userid int = 0)
as
begin
set nocount on;
exec reelsp_PazaryeriStokListesi;
end
GO

-- The stocks active on one marketplace (REEL_PAZARYERIAKTIFSTOKLAR's flag of @Pazaryeri) to send their stock and price: the
-- marketplace's own product, variant and location ids where it keeps them, the stock's code, name, the first sales price list's
-- price and what the depots hold, each due to send. The marketplaces' lists below run it.
create procedure [dbo].[reelsp_163_PazaryeriStokGonderimListesi](@Pazaryeri nvarchar(50))
as
begin
set nocount on;
select cast(1 as bit) as sec,
    case @Pazaryeri when 'IdeaSoft' then cast(a.IdeaSoftId as nvarchar(100)) when 'Ticimax' then cast(a.ticimaxId as nvarchar(100)) when 'CicekSepeti' then cast(a.ciceksepetiId as nvarchar(100))
        when 'Beymen' then a.BeymenId when 'Shopify' then a.ShopifyId when 'Ikas' then a.IkasProductId else '' end as Id,
    case @Pazaryeri when 'Shopify' then a.ShopifyVariantId when 'Ikas' then a.IkasVariantId else '' end as VaryantId,
    case @Pazaryeri when 'Ikas' then a.IkasStockLocationId else '' end as LokasyonId,
    case @Pazaryeri when 'IdeaSoft' then a.IdeaSoftmagazaId else '' end as Magaza,
    case @Pazaryeri when 'HepsiBurada' then a.HepsiburadaStokKodu when 'Amazon' then a.AmazonStokKodu else a.Stokkodu end as HepsiburadaSku,
    a.Stokkodu as MerchantSku, dbo.fn_StokIsmi(a.Stokkodu) as ProductName, cast(isnull(f.sfiyat_fiyati, 0) as nvarchar(50)) as Price,
    cast(dbo.fn_DepodakiMiktar(a.Stokkodu, 0, getdate()) as int) as AvailableStock, 0 as DispatchTime, 0 as MaximumPurchasableQuantity
from REEL_PAZARYERIAKTIFSTOKLAR a
left join STOK_SATIS_FIYAT_LISTELERI f on f.sfiyat_Guid = (select top 1 x.sfiyat_Guid from STOK_SATIS_FIYAT_LISTELERI x where x.sfiyat_stokkod = a.Stokkodu and x.sfiyat_listesirano = 1 order by x.sfiyat_deposirano)
where 1 = case @Pazaryeri when 'N11' then a.N11 when 'Pazarama' then a.Pazarama when 'IdeaSoft' then a.IdeaSoft when 'Shopify' then a.Shopify when 'Ikas' then a.Ikas
    when 'Ticimax' then a.Ticimax when 'Beymen' then a.Beymen when 'CicekSepeti' then a.Ciceksepeti when 'Koctas' then a.Koctas when 'Amazon' then a.Amazon
    when 'HepsiBurada' then a.Hepsiburada else 0 end
order by a.Stokkodu;
end
GO

-- The stocks active on N11 to send, as reelsp_163_PazaryeriStokGonderimListesi lists them.
create procedure [dbo].[reelsp_163_N11StokGonderimListesi]
as
begin
set nocount on;
exec reelsp_163_PazaryeriStokGonderimListesi 'N11';
end
GO

-- The stocks active on Pazarama to send, as reelsp_163_PazaryeriStokGonderimListesi lists them.
create procedure [dbo].[reelsp_163_PazaramaStokGonderimListesi]
as
begin
set nocount on;
exec reelsp_163_PazaryeriStokGonderimListesi 'Pazarama';
end
GO

-- The stocks active on IdeaSoft to send, as reelsp_163_PazaryeriStokGonderimListesi lists them.
create procedure [dbo].[reelsp_163_IdeaSoftStokGonderimListesi]
as
begin
set nocount on;
exec reelsp_163_PazaryeriStokGonderimListesi 'IdeaSoft';
end
GO

-- The stocks active on Shopify to send, as reelsp_163_PazaryeriStokGonderimListesi lists them.
create procedure [dbo].[reelsp_163_ShopifyStokGonderimListesi]
as
begin
set nocount on;
exec reelsp_163_PazaryeriStokGonderimListesi 'Shopify';
end
GO

-- The stocks active on Ikas to send, as reelsp_163_PazaryeriStokGonderimListesi lists them.
create procedure [dbo].[reelsp_163_IkasStokGonderimListesi]
as
begin
set nocount on;
exec reelsp_163_PazaryeriStokGonderimListesi 'Ikas';
end
GO

-- The stocks active on Ticimax to send, as reelsp_163_PazaryeriStokGonderimListesi lists them.
create procedure [dbo].[reelsp_163_TicimaxStokGonderimListesi]
as
begin
set nocount on;
exec reelsp_163_PazaryeriStokGonderimListesi 'Ticimax';
end
GO

-- The stocks active on Beymen to send, as reelsp_163_PazaryeriStokGonderimListesi lists them.
create procedure [dbo].[reelsp_163_BeymenStokGonderimListesi]
as
begin
set nocount on;
exec reelsp_163_PazaryeriStokGonderimListesi 'Beymen';
end
GO

-- The stocks active on CicekSepeti to send, as reelsp_163_PazaryeriStokGonderimListesi lists them.
create procedure [dbo].[reelsp_163_CicekSepetiStokGonderimListesi]
as
begin
set nocount on;
exec reelsp_163_PazaryeriStokGonderimListesi 'CicekSepeti';
end
GO

-- The stocks active on Koctas to send, as reelsp_163_PazaryeriStokGonderimListesi lists them.
create procedure [dbo].[reelsp_163_KoctasStokGonderimListesi]
as
begin
set nocount on;
exec reelsp_163_PazaryeriStokGonderimListesi 'Koctas';
end
GO

-- The stocks active on Amazon to send, as reelsp_163_PazaryeriStokGonderimListesi lists them.
create procedure [dbo].[reelsp_163_AmazonStokGonderimListesi]
as
begin
set nocount on;
exec reelsp_163_PazaryeriStokGonderimListesi 'Amazon';
end
GO

-- The stocks active on HepsiBurada to send, as reelsp_163_PazaryeriStokGonderimListesi lists them.
create procedure [dbo].[reelsp_163_HepsiBuradaStokGonderimListesi]
as
begin
set nocount on;
exec reelsp_163_PazaryeriStokGonderimListesi 'HepsiBurada';
end
GO

-- Menu 349's cargo check: the packages given to a carrier between the two dates (their cargo result's date, with its time), with the
-- order's customer and carrier, the carrier's desi and the order's own (its lines' stocks, as reelfn_323_Desi), and the carrier's price
-- for that desi (REEL_PAZARYERI_KARGOFIYATI of the cargo company, the smallest desi that holds it, in force on that day). No table
-- holds a return's cost, so KargoIadeBedeli is 0.
create procedure [dbo].[reelsp_MarketPlaceOrder_349_Cargo](@IlkTarih datetime, @SonTarih datetime)
as
begin
set nocount on;
select cast(0 as bit) as sec, isnull(isnull(o.OrderCreatedDate, o.OrderDate), r.CreatedDate) as OrderCreatedDatetime, r.CreatedDate as OrderCreatedCargoDatetime,
    r.OrderNumber, r.PackageNumber, r.ReferenceId, o.CustomerName as [Müsteri],
    isnull((select top 1 f.Fiyati from REEL_PAZARYERI_KARGOFIYATI f where f.KargoFirmasi = r.CargoCompanySettingId and f.IsActive = 1 and f.Desi >= isnull(r.KargoDesi, 0)
        and f.BaslangicTarihi <= r.CreatedDate and (f.BitisTarihi is null or f.BitisTarihi >= r.CreatedDate) order by f.Desi), 0) as KargoBedeli,
    0 as KargoIadeBedeli, isnull(r.KargoDesi, 0) as KargoDesi,
    isnull((select sum(dbo.reelfn_323_Desi(o.OrderNumber, o.PackageNumber, o.CargoTrackingNumber, l.MerchantSku, l.Quantity, l.Barcode)) from MarketPlaceOrderLines l
        where l.MarketPlaceOrderId = o.Id), 0) as SiparisDesi,
    o.CargoProviderName as [CargoFirması]
from MarketPlaceOrdersCargoResults r left join MarketPlaceOrders o on o.OrderNumber = r.OrderNumber and o.PackageNumber = r.PackageNumber
where isnull(r.IsActive, 1) = 1 and r.CreatedDate >= @IlkTarih and r.CreatedDate <= @SonTarih
order by r.CreatedDate;
end
GO

-- Menu 380's reconciliation (mdl_380): the packages read for a carrier between the two dates (their cargo result), each with whether
-- it was reconciled (REEL_PAZARYERI_MUTABAKAT by its cargo code) and when.
create procedure [dbo].[reelsp_MarketPlaceOrder_380_MutabakatCargo](@IlkTarih datetime, @SonTarih datetime)
as
begin
set nocount on;
select cast(0 as bit) as sec, r.CreatedDate as OrderCreatedDatetime, (select max(m.Mutabakat) from REEL_PAZARYERI_MUTABAKAT m where m.CargoKodu = r.ReferenceId) as OrderCreatedCargoDatetime,
    r.OrderNumber, r.PackageNumber, r.ReferenceId, cast(case when exists (select 1 from REEL_PAZARYERI_MUTABAKAT m where m.CargoKodu = r.ReferenceId) then 1 else 0 end as bit) as Mutabakat
from MarketPlaceOrdersCargoResults r
where isnull(r.IsActive, 1) = 1 and r.CreatedDate >= @IlkTarih and r.CreatedDate <= @SonTarih
order by r.CreatedDate;
end
GO

-- MNG's shipments of the days (REEL_MNG_GONDERILISTESI, as mdl_380's MNGGonderiKaydet stores them).
create procedure [dbo].[reelsp_MarketPlaceOrder_380_MngCargo](@IlkTarih datetime, @SonTarih datetime)
as
begin
set nocount on;
select g.shipmentDate, g.shipmentDateTime, g.shipmentSerialNumber, g.shipmentNumber, g.shipmentType, g.paymentType, cast(g.pieceCount as nvarchar(20)) as pieceCount,
    g.receivingBranch, g.shipperBranch, g.totalKgDesi, g.finalTotal, g.referenceId, g.deliveryDate, g.deliveryTime, g.deliveryTo, g.shipmentStatus,
    g.shipmentStatusExplanation, g.statusDateTime, g.trackingUrl
from REEL_MNG_GONDERILISTESI g where g.shipmentDate2 >= @IlkTarih and g.shipmentDate2 < dateadd(day, 1, @SonTarih)
order by g.shipmentDate2, g.referenceId;
end
GO

-- The reconciliations of the days (REEL_PAZARYERI_MUTABAKAT) with MNG's shipment of their cargo code and the order's customer.
create procedure [dbo].[reelsp_MarketPlaceOrder_380_MngCargoIade](@IlkTarih datetime, @SonTarih datetime)
as
begin
set nocount on;
select isnull(m.Mutabakat, m.CreatedDate) as KabulTarihi, m.CargoKodu as KargoKodu, g.shipmentDate, g.shipmentDateTime, g.totalKgDesi, g.finalTotal, g.shipmentStatusExplanation,
    g.statusDateTime, (select top 1 o.CustomerName from MarketPlaceOrdersCargoResults r join MarketPlaceOrders o on o.OrderNumber = r.OrderNumber and o.PackageNumber = r.PackageNumber
        where r.ReferenceId = m.CargoKodu) as CustomerName
from REEL_PAZARYERI_MUTABAKAT m left join REEL_MNG_GONDERILISTESI g on g.referenceId = m.CargoKodu
where isnull(m.Mutabakat, m.CreatedDate) >= @IlkTarih and isnull(m.Mutabakat, m.CreatedDate) < dateadd(day, 1, @SonTarih)
order by KabulTarihi;
end
GO

-- MNG's shipments of the days beside the desi that the package was given to the carrier with (its cargo result).
create procedure [dbo].[reelsp_MarketPlaceOrder_380_MngCargoDesi](@IlkTarih datetime, @SonTarih datetime)
as
begin
set nocount on;
select g.referenceId as KargoKodu, g.totalKgDesi, (select top 1 cast(r.KargoDesi as nvarchar(50)) from MarketPlaceOrdersCargoResults r where r.ReferenceId = g.referenceId) as KargoDesi, g.finalTotal
from REEL_MNG_GONDERILISTESI g where g.shipmentDate2 >= @IlkTarih and g.shipmentDate2 < dateadd(day, 1, @SonTarih)
order by g.shipmentDate2, g.referenceId;
end
GO
