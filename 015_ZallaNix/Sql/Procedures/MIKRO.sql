-- The program's stored procedures and functions that the ERP-table modules of 015_ZallaNix/src/MIKRO call
-- (STOKLAR_MDL, SIPARISLER_MDL, PROFORMA_SIPARISLER_MDL, ...), each worked out from its callers.
-- They run on the ERP's tables (stubs/SqlServer/mikro-v16.sql) and the program's (../schema.sql).

-- A stock's sales price for a document line: the customer's price list (cari_satis_fk) first, then the
-- other lists; a price of the document's depot before one for every depot (0).
create procedure [dbo].[reelsp_0_StokFiyati](@MenuNo int, @StokKodu nvarchar(25), @CariKod nvarchar(25), @DepoNo int, @EvrakTarihi datetime)
as
begin
set nocount on;
declare @liste int = isnull((select cari_satis_fk from CARI_HESAPLAR where cari_kod = @CariKod), 0);
select top 1 sfiyat_fiyati as BirimFiyat, sfiyat_doviz as DovizNo, sfiyat_listesirano as FiyatListeNo
from STOK_SATIS_FIYAT_LISTELERI with(nolock)
where sfiyat_stokkod = @StokKodu and (sfiyat_deposirano = @DepoNo or sfiyat_deposirano = 0)
order by case when sfiyat_listesirano = @liste then 0 else 1 end, sfiyat_listesirano, sfiyat_deposirano desc;
end
GO

-- The name of what an order line holds, by the line's kind (SIPARISSATIRCINS): a stock, a service, an
-- expense or a fixed asset.
create function [dbo].[reelfn_0_SatirCinsAdi](@harekettipi int, @kod nvarchar(25))
returns nvarchar(127)
as
begin
return case @harekettipi
    when 0 then (select sto_isim from STOKLAR where sto_kod = @kod)
    when 1 then (select hiz_isim from HIZMET_HESAPLARI where hiz_kod = @kod)
    when 2 then (select his_isim from MASRAF_HESAPLARI where his_kod = @kod)
    when 3 then (select dem_isim from DEMIRBASLAR where dem_kod = @kod)
    end;
end
GO

-- A document line's project: the one the line already names, else its depot's project; no row when neither has one.
create procedure [dbo].[reelsp_0_ProjeKoduBul](@MenuNo int, @StokKodu nvarchar(25), @CariKod nvarchar(25), @DepoNo int, @ProjeKodu nvarchar(25) = '')
as
begin
set nocount on;
if isnull(@ProjeKodu, '') <> ''
    select @ProjeKodu as ProjeKodu;
else
    select dep_proje_kodu as ProjeKodu from DEPOLAR with(nolock) where dep_no = @DepoNo and isnull(dep_proje_kodu, '') <> '';
end
GO
