-- The program's stored procedures and functions that the sales modules of 015_ZallaNix/src/SatisYonetimi
-- call, each worked out from its callers. They run on the ERP's tables (stubs/SqlServer/mikro-v16.sql)
-- and the program's (../schema.sql).

-- A stock's price as of a date: of kind 1 its sales price (the lowest price list, a price for every
-- depot first), of another kind its purchase price from the purchase conditions in force that day.
create function [dbo].[reelfn_StokFiyati](@stokkodu nvarchar(25), @Tip int, @tarih datetime)
returns table
as
return (
select top 1 BirimFiyat, DovizNo from (
    select sfiyat_fiyati as BirimFiyat, sfiyat_doviz as DovizNo, sfiyat_listesirano as sira, sfiyat_deposirano as depo
    from STOK_SATIS_FIYAT_LISTELERI where @Tip = 1 and sfiyat_stokkod = @stokkodu
    union all
    select sas_brut_fiyat, 0, 0, 0
    from SATINALMA_SARTLARI where @Tip <> 1 and sas_stok_kod = @stokkodu and @tarih between sas_basla_tarih and sas_bitis_tarih
) f order by sira, depo
)
GO
