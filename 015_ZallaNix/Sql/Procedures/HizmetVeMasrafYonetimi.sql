-- The service and expense modules' procedures (015_ZallaNix/src/HizmetVeMasrafYonetimi): service and expense types, classes,
-- groups and services, their units, and which students a service is for. Each is worked out from its callers
-- (../shared/PROCEDURES.md).

-- Menu 1051: a service or expense type (HIZMET_MASRAF_TIPLERI) of a code, when there is one.
create procedure [dbo].[reelsp_1051_Tip_Varmi](@kodu nvarchar(25))
as
begin
set nocount on;
select * from HIZMET_MASRAF_TIPLERI where hmtip_kod = @kodu;
end
GO

-- Menu 1051: the service and expense types whose code and name hold the texts (all where none).
create procedure [dbo].[reelsp_1051_Listele](@kodu nvarchar(25) = '', @adi nvarchar(90) = '')
as
begin
set nocount on;
select hmtip_kod as kodu, hmtip_ismi as adi from HIZMET_MASRAF_TIPLERI
where hmtip_kod like concat('%', isnull(@kodu, ''), '%') and hmtip_ismi like concat('%', isnull(@adi, ''), '%') order by hmtip_kod;
end
GO

-- Menu 1054: a service or expense class (HIZMET_MASRAF_SINIFLARI) of a code, when there is one.
create procedure [dbo].[reelsp_1054_Sinif_Varmi](@kodu nvarchar(25))
as
begin
set nocount on;
select * from HIZMET_MASRAF_SINIFLARI where hmsnf_kod = @kodu;
end
GO

-- Menu 1054: the service and expense classes whose code and name hold the texts.
create procedure [dbo].[reelsp_1054_Listele](@kodu nvarchar(25) = '', @adi nvarchar(90) = '')
as
begin
set nocount on;
select hmsnf_kod as kodu, hmsnf_ismi as adi from HIZMET_MASRAF_SINIFLARI
where hmsnf_kod like concat('%', isnull(@kodu, ''), '%') and hmsnf_ismi like concat('%', isnull(@adi, ''), '%') order by hmsnf_kod;
end
GO

-- Menu 1055: a service or expense group (HIZMET_MASRAF_GRUPLARI) of a code, when there is one.
create procedure [dbo].[reelsp_1055_Grup_Varmi](@kodu nvarchar(25))
as
begin
set nocount on;
select * from HIZMET_MASRAF_GRUPLARI where hmgrp_kod = @kodu;
end
GO

-- Menu 1055: the service and expense groups whose code and name hold the texts.
create procedure [dbo].[reelsp_1055_Listele](@kodu nvarchar(25) = '', @adi nvarchar(90) = '')
as
begin
set nocount on;
select hmgrp_kod as kodu, hmgrp_ismi as adi from HIZMET_MASRAF_GRUPLARI
where hmgrp_kod like concat('%', isnull(@kodu, ''), '%') and hmgrp_ismi like concat('%', isnull(@adi, ''), '%') order by hmgrp_kod;
end
GO

-- Menu 1056: a service (HIZMET_HESAPLARI) of a code, when there is one.
create procedure [dbo].[reelsp_1056_Hizmet_Varmi](@kodu nvarchar(25))
as
begin
set nocount on;
select * from HIZMET_HESAPLARI where hiz_kod = @kodu;
end
GO

-- Menu 1056: the services whose code and name hold the texts, with their type, class, group, price, VAT and unit.
create procedure [dbo].[reelsp_1056_Listele](@kodu nvarchar(25) = '', @adi nvarchar(127) = '')
as
begin
set nocount on;
select hiz_isim as adi, hiz_kod as kodu, hiz_tipkod as hizmettipkodu, hiz_sinifkod as hizmetsinifkodu, hiz_grupkod as hizmetgrupkodu, isnull(hiz_fiyat, 0) as hizmetfiyati,
    isnull(hiz_KDV, 0) as kdvorani, hiz_birim_ad as hizmetbirimadi
from HIZMET_HESAPLARI where hiz_kod like concat('%', isnull(@kodu, ''), '%') and hiz_isim like concat('%', isnull(@adi, ''), '%') order by hiz_kod;
end
GO

-- Menu 1056: the unit names (STOK_BIRIMLERI).
create procedure [dbo].[reelsp_1056_BirimListesi](@userid int = 0, @ns nvarchar(max) = null, @ctrl nvarchar(max) = null)
as
begin
set nocount on;
select unit_ismi as BirimAdi from STOK_BIRIMLERI order by unit_ismi;
end
GO

-- Menu 1061's service and student links: the school levels of branches (comma separated) in the academic years given.
create procedure [dbo].[reelistsp_1061_Okulduzeyleri](@userid int = 0, @ns nvarchar(max) = null, @sube nvarchar(max) = '', @akademikyil nvarchar(max) = '')
as
begin
set nocount on;
select distinct d.od_kodu as OkulDuzeyiKodu, d.od_adi as OkulDuzeyiAdi, d.od_sirano
from REEL_SUBE_OKUL_DUZEY_ILISKISI i join REEL_OKUL_DUZEYLERI d on d.od_guid = i.iliski_okulduzeyguid
where concat(',', @sube, ',') like concat('%,', i.iliski_sube, ',%') order by d.od_sirano;
end
GO

-- Menu 1061: the class levels of branches, academic years and school levels (each comma separated).
create procedure [dbo].[reelistsp_1061_Siniflistesi](@userid int = 0, @ns nvarchar(max) = null, @sube nvarchar(max) = '', @akedemikyil nvarchar(max) = '', @okulkodu nvarchar(max) = '')
as
begin
set nocount on;
select distinct s.snf_kodu as SinifKodu, s.snf_adi as SinifAdi, s.snf_sirano
from REEL_SINIF_OKUL_DUZEYLERI x join REEL_SINIFLAR s on s.snf_guid = x.sod_sinifguid join REEL_OKUL_DUZEYLERI d on d.od_guid = x.sod_okulguid
where concat(',', @sube, ',') like concat('%,', x.sod_sube, ',%') and concat(',', @akedemikyil, ',') like concat('%,', x.sod_akademikyil, ',%')
    and concat(',', @okulkodu, ',') like concat('%,', d.od_kodu, ',%')
order by s.snf_sirano;
end
GO

-- Menus 1057 and 1069: the students a service is for (their branch, year, school and class level linked to it,
-- REEL_HIZMET_OGRENCI_ILISKILERI) whose name matches the search.
create procedure [dbo].[reelsp_1057_Hizmetegoreogrenciler](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @kod nvarchar(25), @ogrenciadi nvarchar(250) = '')
as
begin
set nocount on;
select distinct o.ogr_guid as OgrenciGuid, o.ogr_tcno as TCNo, o.ogr_adi as Adi, o.ogr_soyadi as Soyadi, o.ogr_carikod as CariKod, b.subekodu as Sube, b.akademikyilkodu as AkademikYil,
    b.okulduzeykodu as OkulDuzeyi, b.sinifduzeykodu as SinifDuzeyi
from REEL_HIZMET_OGRENCI_ILISKILERI h
join REEL_OGRENCI_OKULSINIFDUZEYBILGILERI b on b.subekodu = h.ho_subekodu and b.akademikyilkodu = h.ho_akademikyil and b.okulduzeykodu = h.ho_okulduzeyi
    and (isnull(h.ho_sinifduzeyi, '') = '' or b.sinifduzeykodu = h.ho_sinifduzeyi)
join REEL_OGRENCILER o on o.ogr_guid = b.ogrenciguid
where h.ho_hizmetkodu = @kod and (isnull(@ogrenciadi, '') = '' or concat(o.ogr_adi, ' ', o.ogr_soyadi) like @ogrenciadi)
order by o.ogr_adi, o.ogr_soyadi;
end
GO
