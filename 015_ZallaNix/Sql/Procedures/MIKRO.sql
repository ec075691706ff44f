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

-- The searches that the pickers call: each over the ERP card that its name names (code and name), filtered by
-- the search text the call passes, a LIKE pattern (Tools.mysearch), or by the customer or stock given.

create procedure [dbo].[reelsp_0_DepoAra](@ns nvarchar(250) = '', @ctrl nvarchar(250) = '', @userid int = 0, @menuno int = 0, @kod nvarchar(250) = '')
as
begin
set nocount on;
select dep_no, dep_adi from DEPOLAR where (isnull(@kod, '') = '' or dep_no like @kod or dep_adi like @kod) order by dep_adi;
end
GO

create procedure [dbo].[reelsp_0_CariArama](@ns nvarchar(250) = '', @ctrl nvarchar(250) = '', @userid int = 0, @menuno int = 0, @ipucu nvarchar(250) = '')
as
begin
set nocount on;
select cari_kod, cari_unvan1 from CARI_HESAPLAR where (isnull(@ipucu, '') = '' or cari_kod like @ipucu or cari_unvan1 like @ipucu) order by cari_unvan1;
end
GO

create procedure [dbo].[reelsp_0_CariKodArama](@userid int = 0, @menuno int = 0, @arama nvarchar(250) = '')
as
begin
set nocount on;
select cari_kod, cari_unvan1 from CARI_HESAPLAR where (isnull(@arama, '') = '' or cari_kod like @arama or cari_unvan1 like @arama) order by cari_unvan1;
end
GO

create procedure [dbo].[reelsp_177_CariKodArama](@userid int = 0, @menuno int = 0, @arama nvarchar(250) = '', @stok nvarchar(250) = '')
as
begin
set nocount on;
select cari_kod, cari_unvan1 from CARI_HESAPLAR where (isnull(@arama, '') = '' or cari_kod like @arama or cari_unvan1 like @arama) order by cari_unvan1;
end
GO

create procedure [dbo].[reelsp_177_CariUnvanArama](@userid int = 0, @menuno int = 0, @arama nvarchar(250) = '', @stok nvarchar(250) = '')
as
begin
set nocount on;
select cari_kod, cari_unvan1 from CARI_HESAPLAR where (isnull(@arama, '') = '' or cari_kod like @arama or cari_unvan1 like @arama) order by cari_unvan1;
end
GO

create procedure [dbo].[reelsp_0_CariUnvanArama](@userid int = 0, @menuno int = 0, @arama nvarchar(250) = '')
as
begin
set nocount on;
select cari_kod, cari_unvan1 from CARI_HESAPLAR where (isnull(@arama, '') = '' or cari_kod like @arama or cari_unvan1 like @arama) order by cari_unvan1;
end
GO

-- The customer before or after a customer code (artis > 0: the next, else the previous), and whether it is
-- the first or the last.
create procedure [dbo].[reelsp_0_OncekiSonrakiCari](@carikod nvarchar(25), @artis int)
as
begin
set nocount on;
declare @kod nvarchar(25);
if @artis > 0 select top 1 @kod = cari_kod from CARI_HESAPLAR where cari_kod > @carikod order by cari_kod;
else select top 1 @kod = cari_kod from CARI_HESAPLAR where cari_kod < @carikod order by cari_kod desc;
if @kod is null set @kod = @carikod;
select @kod as CariKod, case when not exists (select 1 from CARI_HESAPLAR where cari_kod < @kod) then cast(1 as bit) else cast(0 as bit) end as FirstRecord,
    case when not exists (select 1 from CARI_HESAPLAR where cari_kod > @kod) then cast(1 as bit) else cast(0 as bit) end as LastRecord;
end
GO

create procedure [dbo].[reelsp_0_GetAllErpCariler](@userid int = 0, @menuno int = 0)
as
begin
set nocount on;
select cari_kod, cari_unvan1 from CARI_HESAPLAR order by cari_unvan1;
end
GO

create procedure [dbo].[reelsp_0_GetAllErpHizmetler](@userid int = 0, @menuno int = 0)
as
begin
set nocount on;
select hiz_kod, hiz_isim from HIZMET_HESAPLARI order by hiz_isim;
end
GO

create procedure [dbo].[reelsp_0_CariAdresArama](@userid int = 0, @menuno int = 0, @carikod nvarchar(250) = '')
as
begin
set nocount on;
select adr_adres_no, adr_cadde from CARI_HESAP_ADRESLERI where adr_cari_kod = @carikod order by adr_cadde;
end
GO

create procedure [dbo].[reelsp_0_CariBolgeArama](@ns nvarchar(250) = '', @ctrl nvarchar(250) = '', @userid int = 0, @menuno int = 0, @ipucu nvarchar(250) = '')
as
begin
set nocount on;
select bol_kod, bol_ismi from CARI_HESAP_BOLGELERI where (isnull(@ipucu, '') = '' or bol_kod like @ipucu or bol_ismi like @ipucu) order by bol_ismi;
end
GO

create procedure [dbo].[reelsp_0_CariYetkiliArama](@ctrl nvarchar(250) = '', @menuno int = 0, @kod nvarchar(250) = '')
as
begin
set nocount on;
select mye_isim, mye_soyisim from CARI_HESAP_YETKILILERI where (isnull(@kod, '') = '' or mye_isim like @kod or mye_soyisim like @kod) order by mye_soyisim;
end
GO

create procedure [dbo].[reelsp_0_CariPersonelAra](@ns nvarchar(250) = '', @ctrl nvarchar(250) = '', @userid int = 0, @menuno int = 0, @kod nvarchar(250) = '')
as
begin
set nocount on;
select cari_per_kod, cari_per_adi from CARI_PERSONEL_TANIMLARI where (isnull(@kod, '') = '' or cari_per_kod like @kod or cari_per_adi like @kod) order by cari_per_adi;
end
GO

create procedure [dbo].[reelsp_0_CariPersonelArama](@userid int = 0, @arama nvarchar(250) = '')
as
begin
set nocount on;
select cari_per_kod, cari_per_adi from CARI_PERSONEL_TANIMLARI where (isnull(@arama, '') = '' or cari_per_kod like @arama or cari_per_adi like @arama) order by cari_per_adi;
end
GO

create procedure [dbo].[reelsp_0_DepartmanKodArama](@userid int = 0, @menuno int = 0, @arama nvarchar(250) = '')
as
begin
set nocount on;
select pdp_kodu, pdp_adi from DEPARTMANLAR where (isnull(@arama, '') = '' or pdp_kodu like @arama or pdp_adi like @arama) order by pdp_adi;
end
GO

create procedure [dbo].[reelsp_0_DepartmanIsmiArama](@userid int = 0, @menuno int = 0, @arama nvarchar(250) = '')
as
begin
set nocount on;
select pdp_kodu, pdp_adi from DEPARTMANLAR where (isnull(@arama, '') = '' or pdp_kodu like @arama or pdp_adi like @arama) order by pdp_adi;
end
GO

-- The inter-depot order lines of a period that a depot ships (DEPOLAR_ARASI_SIPARISLER), in their units, with their amount, note,
-- and project and cost centre (none where empty, so that the transfer takes its own).
create procedure [dbo].[reelsp_127_DepoSiparisOperasyon_Listele](@ilktarih datetime, @sontarih datetime, @depo int = 0)
as
begin
set nocount on;
select ssip_Guid as recordguid, ssip_evrakno_seri as evrakseri, ssip_evrakno_sira as evraksira, ssip_stok_kod as kod, sto_isim as isim,
    ssip_miktar as miktar1, 1 as birimno, sto_birim1_ad as birim1, dbo.fn_StokBirimHesapla(ssip_stok_kod, 1, ssip_miktar, 2) as miktar2, sto_birim2_ad as birim2,
    dbo.fn_StokBirimHesapla(ssip_stok_kod, 1, ssip_miktar, 3) as miktar3, sto_birim3_ad as birim3, dbo.fn_StokBirimHesapla(ssip_stok_kod, 1, ssip_miktar, 4) as miktar4, sto_birim4_ad as birim4,
    ssip_teslim_miktar as teslimmiktari, ssip_tarih as tarih, ssip_girdepo as girisdepo, ssip_cikdepo as cikisdepo, ssip_tutar as tutar,
    nullif(ssip_projekodu, '') as ProjeKodu, nullif(ssip_sormerkezi, '') as SrmKodu, ssip_aciklama as Aciklama
from DEPOLAR_ARASI_SIPARISLER left join STOKLAR on sto_kod = ssip_stok_kod
where ssip_tarih >= @ilktarih and ssip_tarih < dateadd(day, 1, @sontarih) and (isnull(@depo, 0) = 0 or ssip_cikdepo = @depo)
order by ssip_evrakno_seri, ssip_evrakno_sira, ssip_satirno;
end
GO

create procedure [dbo].[reelsp_0_DepoArama](@userid int = 0, @menuno int = 0)
as
begin
set nocount on;
select dep_no, dep_adi from DEPOLAR order by dep_adi;
end
GO

create procedure [dbo].[reelsp_0_GetAllErpDepolar](@userid int = 0, @menuno int = 0)
as
begin
set nocount on;
select dep_no, dep_adi from DEPOLAR order by dep_adi;
end
GO

-- A stock's serial-number kind: its detail tracking (sto_detay_takip).
create function [dbo].[reelfn_109_SeriNoTuru](@stokkodu nvarchar(25))
returns int
as
begin
return (select sto_detay_takip from STOKLAR where sto_kod = @stokkodu);
end
GO

-- The customs tariff numbers the stocks carry.
create procedure [dbo].[reelsp_0_GtipNoArama](@userid int = 0, @menuno int = 0, @arama nvarchar(250) = '')
as
begin
set nocount on;
select distinct sto_GtipNo from STOKLAR where isnull(sto_GtipNo, '') <> '' and (isnull(@arama, '') = '' or sto_GtipNo like @arama) order by sto_GtipNo;
end
GO

create procedure [dbo].[reelsp_0_HareketGupKodu1Ara](@userid int = 0, @menuno int = 0, @kod nvarchar(250) = '')
as
begin
set nocount on;
select hg1_kod, hg1_isim from HAREKET_GRUBU_1 where (isnull(@kod, '') = '' or hg1_kod like @kod or hg1_isim like @kod) order by hg1_isim;
end
GO

create procedure [dbo].[reelsp_0_HareketGupIsmi1Ara](@userid int = 0, @menuno int = 0, @arama nvarchar(250) = '')
as
begin
set nocount on;
select hg1_kod, hg1_isim from HAREKET_GRUBU_1 where (isnull(@arama, '') = '' or hg1_kod like @arama or hg1_isim like @arama) order by hg1_isim;
end
GO

create procedure [dbo].[reelsp_0_HareketGupKodu2Ara](@userid int = 0, @menuno int = 0, @kod nvarchar(250) = '')
as
begin
set nocount on;
select hg2_kod, hg2_isim from HAREKET_GRUBU_2 where (isnull(@kod, '') = '' or hg2_kod like @kod or hg2_isim like @kod) order by hg2_isim;
end
GO

create procedure [dbo].[reelsp_0_HareketGupIsmi2Ara](@userid int = 0, @menuno int = 0, @arama nvarchar(250) = '')
as
begin
set nocount on;
select hg2_kod, hg2_isim from HAREKET_GRUBU_2 where (isnull(@arama, '') = '' or hg2_kod like @arama or hg2_isim like @arama) order by hg2_isim;
end
GO

create procedure [dbo].[reelsp_0_HareketGupKodu3Ara](@userid int = 0, @menuno int = 0, @kod nvarchar(250) = '')
as
begin
set nocount on;
select hg3_kod, hg3_isim from HAREKET_GRUBU_3 where (isnull(@kod, '') = '' or hg3_kod like @kod or hg3_isim like @kod) order by hg3_isim;
end
GO

create procedure [dbo].[reelsp_0_HareketGupIsmi3Ara](@userid int = 0, @menuno int = 0, @arama nvarchar(250) = '')
as
begin
set nocount on;
select hg3_kod, hg3_isim from HAREKET_GRUBU_3 where (isnull(@arama, '') = '' or hg3_kod like @arama or hg3_isim like @arama) order by hg3_isim;
end
GO

create procedure [dbo].[reelsp_0_IhracatAra](@userid int = 0, @menuno int = 0)
as
begin
set nocount on;
select ihr_kodu, ihr_ismi from IHRACAT_DOSYALARI order by ihr_ismi;
end
GO

create procedure [dbo].[reelsp_0_IsemriArama](@ns nvarchar(250) = '', @ctrl nvarchar(250) = '', @userid int = 0, @menuno int = 0, @ipucu nvarchar(250) = '')
as
begin
set nocount on;
select is_Kod, is_Ismi from ISEMIRLERI where (isnull(@ipucu, '') = '' or is_Kod like @ipucu or is_Ismi like @ipucu) order by is_Ismi;
end
GO

create procedure [dbo].[reelsp_0_IthalatAra](@userid int = 0, @menuno int = 0, @kod nvarchar(250) = '')
as
begin
set nocount on;
select ith_kodu, ith_ismi from ITHALAT_DOSYALARI where (isnull(@kod, '') = '' or ith_kodu like @kod or ith_ismi like @kod) order by ith_ismi;
end
GO

create procedure [dbo].[reelsp_0_IthalatAdiAra](@userid int = 0, @menuno int = 0, @arama nvarchar(250) = '')
as
begin
set nocount on;
select ith_kodu, ith_ismi from ITHALAT_DOSYALARI where (isnull(@arama, '') = '' or ith_kodu like @arama or ith_ismi like @arama) order by ith_ismi;
end
GO

create procedure [dbo].[reelsp_0_IthalatKoduAra](@userid int = 0, @menuno int = 0, @arama nvarchar(250) = '')
as
begin
set nocount on;
select ith_kodu, ith_ismi from ITHALAT_DOSYALARI where (isnull(@arama, '') = '' or ith_kodu like @arama or ith_ismi like @arama) order by ith_ismi;
end
GO

-- The shelf correction reasons (LANVEVIK_DUZELTME_SEBEB_TANIMLARI).
create procedure [dbo].[reelsp_0_RafDuzeltmeSebebleriArama](@userid int = 0, @menuno int = 0)
as
begin
set nocount on;
select sdt_id, sdt_kod, sdt_aciklama from LANVEVIK_DUZELTME_SEBEB_TANIMLARI order by sdt_kod;
end
GO

-- A currency's symbol, as the ERP's fn_DovizSembolu.
create function [dbo].[reelfn_DovizSembolu](@dovizno int)
returns nvarchar(25)
as
begin
return dbo.fn_DovizSembolu(@dovizno);
end
GO

create procedure [dbo].[reelsp_0_MakineKodArama](@userno nvarchar(250) = '', @kodu nvarchar(250) = '')
as
begin
set nocount on;
select mak_kod, mak_ozel_isim from MAKINALAR order by mak_ozel_isim;
end
GO

create procedure [dbo].[reelsp_0_KoridorArama](@userid int = 0, @menuno int = 0, @Depono int = 0)
as
begin
set nocount on;
select * from REEL_KORIDORLAR;
end
GO

-- What a box holds (REEL_KUTUICERIK).
create procedure [dbo].[reelsp_0_KutuDetay](@KutuBarkodu nvarchar(50), @KaynakDepo int = 0)
as
begin
set nocount on;
select KutuBarkodu, stokkodu, dbo.fn_StokIsmi(stokkodu) as stokismi, serino, sum(Kutulanan) as miktar from REEL_KUTUICERIK
where KutuBarkodu = @KutuBarkodu group by KutuBarkodu, stokkodu, serino;
end
GO

create procedure [dbo].[reelsp_0_LokasyonArama](@userid int = 0, @menuno int = 0, @Depo int = 0)
as
begin
set nocount on;
select * from REEL_LOKASYON;
end
GO

-- What the locations of a depot hold: in less out of the location movements (REEL_LOKASYONHAREKETLERI),
-- by location and stock.
create procedure [dbo].[reelsp_0_DurumDetay](@userid int = 0, @menuno int = 0, @Depo int = 0, @Lokasyon nvarchar(50) = '', @Stok nvarchar(50) = '')
as
begin
set nocount on;
select l.ls_lokasyon as Lokasyon, h.lsh_stokkodu as StokKodu, dbo.fn_StokIsmi(h.lsh_stokkodu) as StokIsmi, h.lsh_parti as Parti, h.lsh_lot as Lot,
    sum(h.lsh_miktar) as Miktar
from REEL_LOKASYONHAREKETLERI h join REEL_LOKASYON l on l.ls_id = h.lsh_lokasyonid
where (isnull(@Depo, 0) = 0 or h.lsh_depono = @Depo) and (isnull(@Lokasyon, '') = '' or l.ls_lokasyon = @Lokasyon) and (isnull(@Stok, '') = '' or h.lsh_stokkodu = @Stok)
group by l.ls_lokasyon, h.lsh_stokkodu, h.lsh_parti, h.lsh_lot
having sum(h.lsh_miktar) <> 0
order by l.ls_lokasyon, h.lsh_stokkodu;
end
GO

-- A pallet's state in a depot: what it holds, by its lines (REEL_PALETDETAY), or that it is empty.
create function [dbo].[reelfn_0_PaletDurumDetay](@PaletBarkodu nvarchar(25), @Depo int)
returns nvarchar(250)
as
begin
declare @n int = (select count(*) from REEL_PALETDETAY where PaletBarkodu = @PaletBarkodu);
return case when @n = 0 then N'Boş' else concat(@n, N' satır, ', (select sum(Miktar) from REEL_PALETDETAY where PaletBarkodu = @PaletBarkodu), ' adet') end;
end
GO

-- The location movements behind DurumDetay's rows.
create procedure [dbo].[reelsp_0_DetayHareketler](@userid int = 0, @menuno int = 0, @Depo int = 0, @Lokasyon nvarchar(50) = '', @Stok nvarchar(50) = '')
as
begin
set nocount on;
select h.lsh_tarih as Tarih, l.ls_lokasyon as Lokasyon, h.lsh_stokkodu as StokKodu, h.lsh_miktar as Miktar, h.lsh_harekettipi as HareketTipi,
    h.lsh_evraktipi as EvrakTipi, h.lsh_parti as Parti, h.lsh_lot as Lot, h.lsh_serino as SeriNo, h.lsh_paletbarkodu as PaletBarkodu, h.lsh_kutubarkodu as KutuBarkodu
from REEL_LOKASYONHAREKETLERI h join REEL_LOKASYON l on l.ls_id = h.lsh_lokasyonid
where (isnull(@Depo, 0) = 0 or h.lsh_depono = @Depo) and (isnull(@Lokasyon, '') = '' or l.ls_lokasyon = @Lokasyon) and (isnull(@Stok, '') = '' or h.lsh_stokkodu = @Stok)
order by h.lsh_tarih;
end
GO

-- What a location holds of a stock (as a batch, lot, serial, colour, size, pallet and box narrow it, where given)
-- in a depot as of a date: in less out of its movements; with a pallet given, also what the pallet holds of the stock
-- (REEL_PALETDETAY, in unit 1) while the pallet stands there (its label's movements, which carry no stock, add up above 0).
create function [dbo].[reelfn_0_DepodakiLokasyonMiktarı](@Lokasyon nvarchar(50), @StokKodu nvarchar(150), @Parti nvarchar(150), @Lot int, @Serino nvarchar(150), @RenkNo int, @BedenNo int, @Depo int, @Tarih datetime, @PaletBarkodu nvarchar(150), @KutuBarkodu nvarchar(150))
returns float
as
begin
return isnull((select sum(h.lsh_miktar)
from REEL_LOKASYONHAREKETLERI h join REEL_LOKASYON l on l.ls_id = h.lsh_lokasyonid
where l.ls_lokasyon = @Lokasyon and h.lsh_stokkodu = @StokKodu and h.lsh_depono = @Depo and h.lsh_tarih <= isnull(@Tarih, getdate())
    and (isnull(@Parti, '') = '' or h.lsh_parti = @Parti) and (isnull(@Lot, 0) = 0 or h.lsh_lot = @Lot) and (isnull(@Serino, '') = '' or h.lsh_serino = @Serino)
    and (isnull(@RenkNo, 0) = 0 or h.lsh_renk = @RenkNo) and (isnull(@BedenNo, 0) = 0 or h.lsh_beden = @BedenNo)
    and (isnull(@PaletBarkodu, '') = '' or h.lsh_paletbarkodu = @PaletBarkodu) and (isnull(@KutuBarkodu, '') = '' or h.lsh_kutubarkodu = @KutuBarkodu)), 0)
  + case when isnull(@PaletBarkodu, '') <> '' and isnull((select sum(h.lsh_miktar) from REEL_LOKASYONHAREKETLERI h join REEL_LOKASYON l on l.ls_id = h.lsh_lokasyonid
        where l.ls_lokasyon = @Lokasyon and h.lsh_depono = @Depo and h.lsh_paletbarkodu = @PaletBarkodu and isnull(h.lsh_stokkodu, '') = '' and h.lsh_tarih <= isnull(@Tarih, getdate())), 0) > 0
    then isnull((select sum(dbo.fn_StokBirimHesapla(d.Stokkodu, d.BirimNo, d.Miktar, 1)) from REEL_PALETDETAY d where d.PaletBarkodu = @PaletBarkodu and d.Stokkodu = @StokKodu
        and (isnull(@Parti, '') = '' or d.PartiKodu = @Parti) and (isnull(@Lot, 0) = 0 or d.Lot = @Lot) and (isnull(@Serino, '') = '' or d.Serino = @Serino)
        and (isnull(@RenkNo, 0) = 0 or d.RenkPnrt = @RenkNo) and (isnull(@BedenNo, 0) = 0 or d.BedenPnrt = @BedenNo)), 0) else 0 end;
end
GO

create procedure [dbo].[reelsp_0_OdemePlaniAra](@ns nvarchar(250) = '', @ctrl nvarchar(250) = '', @userid int = 0, @menuno int = 0, @kod nvarchar(250) = '')
as
begin
set nocount on;
select odp_no, odp_kodu from ODEME_PLANLARI where (isnull(@kod, '') = '' or odp_no like @kod or odp_kodu like @kod) order by odp_kodu;
end
GO

create procedure [dbo].[reelsp_0_OdemePlaniArama](@userid int = 0, @menuno int = 0)
as
begin
set nocount on;
select odp_no, odp_kodu from ODEME_PLANLARI order by odp_kodu;
end
GO

create procedure [dbo].[reelsp_0_PartiKoduArama](@userid int = 0, @menuno int = 0, @stokkodu nvarchar(250) = '', @partikodu nvarchar(250) = '')
as
begin
set nocount on;
select pl_partikodu, pl_lotno from PARTILOT where pl_stokkodu = @stokkodu order by pl_lotno;
end
GO

create procedure [dbo].[reelsp_0_ProjeKoduAra](@ns nvarchar(250) = '', @ctrl nvarchar(250) = '', @userid int = 0, @menuno int = 0, @carikod nvarchar(250) = '', @kod nvarchar(250) = '')
as
begin
set nocount on;
select pro_kodu, pro_adi from PROJELER where (isnull(@kod, '') = '' or pro_kodu like @kod or pro_adi like @kod) order by pro_adi;
end
GO

create procedure [dbo].[reelsp_0_ProjeAdiAra](@userid int = 0, @menuno int = 0, @carikod nvarchar(250) = '', @arama nvarchar(250) = '')
as
begin
set nocount on;
select pro_kodu, pro_adi from PROJELER where (isnull(@arama, '') = '' or pro_kodu like @arama or pro_adi like @arama) order by pro_adi;
end
GO

-- The loading lines of a purchase order document (REEL_OSR_YUKLEME_DETAY over the document's lines).
create procedure [dbo].[reelsp_117_stokdetay](@osrguid uniqueidentifier)
as
begin
set nocount on;
select y.oyd_guid as YuklemeSatirID, d.dty_osrguid as OSRGuid, y.oyd_osrdtyguid as OSRDetayID, y.oyd_stokkodu as StokKodu, dbo.fn_StokIsmi(y.oyd_stokkodu) as StokIsmi,
    y.oyd_faturano as FaturaNo, d.dty_miktar as ProformaMiktar, y.oyd_teslim_miktar as TeslimMiktari, y.oyd_miktar as Miktar,
    dbo.fn_StokBirimi(y.oyd_stokkodu, d.dty_birimno) as Birim, y.oyd_proformaguid as ProformaID, y.oyd_birimfiyat as BirimFiyat
from REEL_OSR_YUKLEME_DETAY y join REEL_OSR_DETAY d on d.dty_guid = y.oyd_osrdtyguid
where d.dty_osrguid = @osrguid order by y.oyd_satirno;
end
GO

-- The projects of the purchase order documents, with what they cost.
create procedure [dbo].[reelsp_107_GumrukOdemeProjeListesi]
as
begin
set nocount on;
select e.osr_projekodu as ProjeKodu, dbo.fn_ProjeIsmi(e.osr_projekodu) as ProjeAdi, sum(d.dty_tutar) as Tutar
from REEL_OSR_EVRAK e join REEL_OSR_DETAY d on d.dty_osrguid = e.osr_guid
where isnull(e.osr_projekodu, '') <> '' group by e.osr_projekodu order by e.osr_projekodu;
end
GO

-- The purchase order documents of a project: the key and the project first, as 191's project search and 110's transfer picker read them.
create procedure [dbo].[reelsp_110_EvrakListesi](@userid int = 0, @projekodu nvarchar(250) = '')
as
begin
set nocount on;
select e.osr_guid as KayitGuid, e.osr_projekodu as ProjeKodu, e.osr_tarih, e.osr_belgeno, e.osr_carikod, dbo.fn_CarininIsminiBul(0, e.osr_carikod) as cariunvan, e.osr_dovizno,
    (select sum(dty_tutar) from REEL_OSR_DETAY where dty_osrguid = e.osr_guid) as tutar
from REEL_OSR_EVRAK e where isnull(@projekodu, '') = '' or e.osr_projekodu like @projekodu order by e.osr_tarih;
end
GO

-- A purchase order document and its lines, for printing.
create procedure [dbo].[reelsp_110_HareketDetayiYazdir](@userid int = 0, @osrGuid uniqueidentifier)
as
begin
set nocount on;
select e.*, dbo.fn_CarininIsminiBul(0, e.osr_carikod) as cariunvan from REEL_OSR_EVRAK e where e.osr_guid = @osrGuid;
select d.*, dbo.fn_StokIsmi(d.dty_stokkodu) as stokismi from REEL_OSR_DETAY d where d.dty_osrguid = @osrGuid;
end
GO

-- The shipping marks of a document, as reelsp_ShippingMarkYazdir.
create procedure [dbo].[reelsp_ShippingMarkYazdirV2](@osrGuid uniqueidentifier)
as
begin
set nocount on;
exec reelsp_ShippingMarkYazdir @osrGuid;
end
GO

-- A document's shipping marks: its header and its stock lines.
create procedure [dbo].[reelsp_ShippingMarkYazdir](@osrGuid uniqueidentifier)
as
begin
set nocount on;
select e.osr_belgeno, e.osr_tarih, e.osr_carikod, dbo.fn_CarininIsminiBul(0, e.osr_carikod) as cariunvan, d.dty_stokkodu, dbo.fn_StokIsmi(d.dty_stokkodu) as stokismi, d.dty_miktar
from REEL_OSR_EVRAK e join REEL_OSR_DETAY d on d.dty_osrguid = e.osr_guid where e.osr_guid = @osrGuid;
end
GO

-- The shipping marks of several documents (a comma-separated list of their ids) under one package code.
create procedure [dbo].[reelsp_ShippingMarkCatiYazdir](@OSRGuidList nvarchar(max), @PaketKodu nvarchar(50) = '')
as
begin
set nocount on;
select @PaketKodu as PaketKodu, e.osr_belgeno, e.osr_tarih, e.osr_carikod, dbo.fn_CarininIsminiBul(0, e.osr_carikod) as cariunvan, d.dty_stokkodu, dbo.fn_StokIsmi(d.dty_stokkodu) as stokismi, d.dty_miktar
from REEL_OSR_EVRAK e join REEL_OSR_DETAY d on d.dty_osrguid = e.osr_guid where charindex(cast(e.osr_guid as nvarchar(50)), @OSRGuidList) > 0;
end
GO

-- Searches over the customers that the customs and loading screens pick: inland carriers, agents, customs
-- brokers (CARI_HESAPLAR).
create procedure [dbo].[reelsp_242_IcNakliyeArama](@arama nvarchar(250) = '')
as
begin
set nocount on;
select cari_kod, cari_unvan1 from CARI_HESAPLAR where isnull(@arama, '') = '' or cari_kod like @arama or cari_unvan1 like @arama order by cari_unvan1;
end
GO

create procedure [dbo].[reelsp_107_AcenteArama](@arama nvarchar(250) = '')
as
begin
set nocount on;
select cari_kod, cari_unvan1 from CARI_HESAPLAR where isnull(@arama, '') = '' or cari_kod like @arama or cari_unvan1 like @arama order by cari_unvan1;
end
GO

create procedure [dbo].[reelsp_107_GumrukcuArama](@arama nvarchar(250) = '')
as
begin
set nocount on;
select cari_kod, cari_unvan1 from CARI_HESAPLAR where isnull(@arama, '') = '' or cari_kod like @arama or cari_unvan1 like @arama order by cari_unvan1;
end
GO

-- The ports (Limanlar) to pick; the customs office narrows nothing the table holds.
create procedure [dbo].[reelsp_242_LimanArama](@Gumruk nvarchar(25) = '', @arama nvarchar(250) = '')
as
begin
set nocount on;
select LimanID, LimanAdi from Limanlar where isnull(@arama, '') = '' or LimanAdi like @arama order by LimanAdi;
end
GO

-- The customs offices (GUMRUK_TANIMLARI) that can hold a bonded warehouse.
create procedure [dbo].[reelsp_242_AntrepoArama](@Gumruk nvarchar(25) = '', @arama nvarchar(250) = '')
as
begin
set nocount on;
select gumruk_gumrukkodu, gumruk_gumrukadi from GUMRUK_TANIMLARI
where (isnull(@Gumruk, '') = '' or gumruk_gumrukkodu = @Gumruk) and (isnull(@arama, '') = '' or gumruk_gumrukkodu like @arama or gumruk_gumrukadi like @arama) order by gumruk_gumrukadi;
end
GO

create procedure [dbo].[reelsp_242_IthalatMasrafArama](@arama nvarchar(250) = '', @Vergi nvarchar(250) = '')
as
begin
set nocount on;
select ith_kodu, ith_ismi from ITHALAT_DOSYALARI where (isnull(@arama, '') = '' or ith_kodu like @arama or ith_ismi like @arama) order by ith_ismi;
end
GO

-- The customers for a purchase order document.
create procedure [dbo].[reelsp_107_cariarama](@userid int = 0, @siparisTipi int = 0, @MusteriTipi int = 0, @arama nvarchar(250) = '')
as
begin
set nocount on;
select cari_kod, cari_unvan1 from CARI_HESAPLAR where isnull(@arama, '') = '' or cari_kod like @arama or cari_unvan1 like @arama order by cari_unvan1;
end
GO

-- A new project code for a customer's stock: the customer code and one more than its projects' count.
create procedure [dbo].[reelsp_97_ProjeKoduOlustur](@userid int = 0, @cari nvarchar(25), @stok nvarchar(50) = '')
as
begin
set nocount on;
select concat(@cari, '-', right(concat('000', cast((select count(*) from PROJELER where pro_kodu like concat(@cari, '-%')) + 1 as nvarchar(10))), 3)) as ProjeKodu;
end
GO

-- Menu 195 (159 control): the ledger lines on the order advances given (accounts 159...) of a period.
create procedure [dbo].[reelsp_195_getall](@startDate datetime, @endDate datetime)
as
begin
set nocount on;
select fis_tarih, fis_sira_no, fis_hesap_kod, dbo.fn_MuhHesapIsmi(fis_hesap_kod) as hesap_ismi, fis_aciklama1, fis_meblag0, fis_proje_kodu, fis_sorumluluk_kodu
from MUHASEBE_FISLERI where fis_hesap_kod like '159%' and fis_tarih >= @startDate and fis_tarih < dateadd(day, 1, @endDate) order by fis_tarih, fis_sira_no;
end
GO

-- Menu 196: the ledger lines of a period.
create procedure [dbo].[reelsp_196_getall](@startDate datetime, @endDate datetime)
as
begin
set nocount on;
select fis_tarih, fis_sira_no, fis_hesap_kod, dbo.fn_MuhHesapIsmi(fis_hesap_kod) as hesap_ismi, fis_aciklama1, fis_meblag0, fis_proje_kodu, fis_sorumluluk_kodu
from MUHASEBE_FISLERI where fis_tarih >= @startDate and fis_tarih < dateadd(day, 1, @endDate) order by fis_tarih, fis_sira_no;
end
GO

-- Menu 216 (group companies): every customer's balance as of a date.
create procedure [dbo].[reelsp_216_Listele2](@Date datetime)
as
begin
set nocount on;
select cha_kod as cari_kod, dbo.fn_CarininIsminiBul(0, cha_kod) as cari_unvan, sum(case when cha_tip = 0 then cha_meblag else -cha_meblag end) as bakiye
from CARI_HESAP_HAREKETLERI where cha_cari_cins = 0 and cha_tarihi <= @Date group by cha_kod order by cha_kod;
end
GO

-- Menu 222 (chart of accounts groups): each account's debits and credits of a period.
create procedure [dbo].[reelsp_222_Listele](@ilkTarih datetime, @sonTarih datetime)
as
begin
set nocount on;
select fis_hesap_kod, dbo.fn_MuhHesapIsmi(fis_hesap_kod) as hesap_ismi, sum(case when fis_meblag0 > 0 then fis_meblag0 else 0 end) as borc,
    sum(case when fis_meblag0 < 0 then -fis_meblag0 else 0 end) as alacak, sum(fis_meblag0) as bakiye
from MUHASEBE_FISLERI where fis_tarih >= @ilkTarih and fis_tarih < dateadd(day, 1, @sonTarih) group by fis_hesap_kod order by fis_hesap_kod;
end
GO

-- Menu 236: the open sales order lines of a period.
create procedure [dbo].[reelsp_236_Listele](@ilkTarih datetime, @sonTarih datetime)
as
begin
set nocount on;
select sip_tarih, sip_evrakno_seri, sip_evrakno_sira, sip_musteri_kod, dbo.fn_CarininIsminiBul(0, sip_musteri_kod) as cari_unvan, sip_stok_kod, dbo.fn_StokIsmi(sip_stok_kod) as stok_ismi,
    sip_miktar, sip_teslim_miktar, sip_miktar - sip_teslim_miktar as kalan, sip_b_fiyat, sip_tutar
from SIPARISLER where sip_tip = 0 and dbo.fn_SiparisAcikKapali(sip_kapat_fl, sip_miktar, sip_teslim_miktar) = 'Açık'
    and sip_tarih >= @ilkTarih and sip_tarih < dateadd(day, 1, @sonTarih) order by sip_tarih;
end
GO

-- Menu 293 (sales bonus): each salesman's sales of a period (stock movements out, sth_tip 1).
create procedure [dbo].[reelsp_293_Listele](@ilkTarih datetime, @sonTarih datetime, @Plasiyer nvarchar(25) = '')
as
begin
set nocount on;
select sth_plasiyer_kodu as plasiyer, count(distinct concat(sth_evrakno_seri, sth_evrakno_sira)) as evraksayisi, sum(sth_miktar) as miktar, sum(sth_tutar) as tutar
from STOK_HAREKETLERI where sth_tip = 1 and sth_tarih >= @ilkTarih and sth_tarih < dateadd(day, 1, @sonTarih) and (isnull(@Plasiyer, '') = '' or sth_plasiyer_kodu = @Plasiyer)
group by sth_plasiyer_kodu order by sth_plasiyer_kodu;
end
GO

-- Menu 235 (periodic customer balances): each customer's balance at the end of each month from a date on.
create procedure [dbo].[reelsp_235_Listele](@ilkTarih datetime, @DonemSayisi int = 12)
as
begin
set nocount on;
declare @i int = 0;
create table #donem (donem int, sontarih datetime);
while @i < isnull(@DonemSayisi, 12)
begin
    insert into #donem values (@i + 1, eomonth(dateadd(month, @i, @ilkTarih)));
    set @i = @i + 1;
end
select d.donem, d.sontarih, h.cha_kod as cari_kod, dbo.fn_CarininIsminiBul(0, h.cha_kod) as cari_unvan, sum(case when h.cha_tip = 0 then h.cha_meblag else -h.cha_meblag end) as bakiye
from #donem d join CARI_HESAP_HAREKETLERI h on h.cha_cari_cins = 0 and h.cha_tarihi <= d.sontarih group by d.donem, d.sontarih, h.cha_kod order by h.cha_kod, d.donem;
drop table #donem;
end
GO

create procedure [dbo].[reelsp_252_Rapor](@Beyanname nvarchar(25))
as
begin
set nocount on;
select i.ith_kodu, i.ith_ismi, h.sth_tarih, h.sth_evrakno_seri, h.sth_evrakno_sira, h.sth_stok_kod, dbo.fn_StokIsmi(h.sth_stok_kod) as stok_ismi, h.sth_miktar, h.sth_tutar
from ITHALAT_DOSYALARI i left join STOK_HAREKETLERI h on h.sth_isemri_gider_kodu = i.ith_kodu where i.ith_kodu = @Beyanname;
end
GO

-- Menu 252 (import detail): the import files, and an import file's purchase lines.
create procedure [dbo].[reelsp_252_Beyyanameler]
as
begin
set nocount on;
select ith_kodu, ith_ismi, ith_satici, ith_gumrukkodu from ITHALAT_DOSYALARI order by ith_kodu;
end
GO

-- Menu 298: the bonded warehouse files (REEL_ANTREPO_TAKIP).
create procedure [dbo].[reelsp_298_Rapor]
as
begin
set nocount on;
select * from REEL_ANTREPO_TAKIP order by adt_createdate;
end
GO

-- Menu 300 (income and expense): the income (6..) and expense (7..) accounts' totals of a period.
create procedure [dbo].[reelsp_300_Rapor](@ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select case when fis_hesap_kod like '6%' then N'Gelir' else N'Gider' end as tur, fis_hesap_kod, dbo.fn_MuhHesapIsmi(fis_hesap_kod) as hesap_ismi, sum(fis_meblag0) as tutar
from MUHASEBE_FISLERI where (fis_hesap_kod like '6%' or fis_hesap_kod like '7%') and fis_tarih >= @ilktarih and fis_tarih < dateadd(day, 1, @sontarih)
group by fis_hesap_kod order by fis_hesap_kod;
end
GO

-- Menus 240 and 243 (sales algorithm): what the algorithm asked, and against it what was sold, as of a date.
create procedure [dbo].[reelsp_240_Listele]
as
begin
set nocount on;
select CariKod, StokKodu, dbo.fn_StokIsmi(StokKodu) as StokIsmi, AlgoritmaMiktari, IhtiyacMiktari, RafMiktari, BirebirMiktar from REEL_ALGORITMA_GERCEKLESEN order by CariKod, StokKodu;
end
GO

create procedure [dbo].[reelsp_243_Listele](@Date datetime = null)
as
begin
set nocount on;
select CariKod, StokKodu, dbo.fn_StokIsmi(StokKodu) as StokIsmi, AlgoritmaMiktari, SatisMiktari, SatisMiktari - AlgoritmaMiktari as Fark from REEL_ALGORITMA_GERCEKLESEN order by CariKod, StokKodu;
end
GO

-- Menu 229 (barrel tracking): the transfers between depots (REEL_NAMLU_TAKIP) of a depot.
create procedure [dbo].[reelsp_229_Listele](@seri nvarchar(20) = '', @Po nvarchar(50) = '', @Stokkodu nvarchar(50) = '', @Depo int = 0)
as
begin
set nocount on;
select Id, Tarih, GirisDepoNo, CikisDepoNo, NakliyeDeposu, NakliyeDurumu, Operasyon from REEL_NAMLU_TAKIP
where IsActive = 1 and (isnull(@Depo, 0) = 0 or GirisDepoNo = @Depo or CikisDepoNo = @Depo) order by Tarih;
end
GO

-- Menu 224 (routes): the route areas of the salesmen that had begun by a date.
create procedure [dbo].[reelsp_224_Listele](@Tarih datetime)
as
begin
set nocount on;
select PlasiyerKodu, UreticiKodu, MagazaKodu, BaslangicTarihi from REEL_RUT_BOLGELERI where BaslangicTarihi <= @Tarih order by PlasiyerKodu;
end
GO

-- Menu 74 (matching control): the customers of a code range with their debits, credits and what of them is
-- matched (CARI_HAREKET_BORC_ALACAK_ESLEME).
create procedure [dbo].[reelsp_74_getall](@firtCode nvarchar(25), @lastCode nvarchar(25))
as
begin
set nocount on;
select cha_kod as cari_kod, dbo.fn_CarininIsminiBul(0, cha_kod) as cari_unvan, sum(case when cha_tip = 0 then cha_meblag else 0 end) as borc,
    sum(case when cha_tip = 1 then cha_meblag else 0 end) as alacak,
    isnull((select sum(chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME where chk_ChKodu = cha_kod), 0) as eslenen
from CARI_HESAP_HAREKETLERI where cha_cari_cins = 0 and cha_kod between @firtCode and @lastCode group by cha_kod order by cha_kod;
end
GO

-- Menu 238 (banking regulator table): the bank balances (cari cins 2) by month over a period.
create procedure [dbo].[reelsp_238_getall](@tarih datetime = null, @donemsayisi int = 0, @ilkTarih datetime, @sonTarih datetime)
as
begin
set nocount on;
select cha_kod as banka_kodu, dbo.fn_CarininIsminiBul(2, cha_kod) as banka_ismi, year(cha_tarihi) as yil, month(cha_tarihi) as ay,
    sum(case when cha_tip = 0 then cha_meblag else -cha_meblag end) as bakiye
from CARI_HESAP_HAREKETLERI where cha_cari_cins = 2 and cha_tarihi >= @ilkTarih and cha_tarihi < dateadd(day, 1, @sonTarih)
group by cha_kod, year(cha_tarihi), month(cha_tarihi) order by cha_kod, yil, ay;
end
GO

create procedure [dbo].[reelsp_0_SorumlulukMerkeziAra](@ns nvarchar(250) = '', @ctrl nvarchar(250) = '', @userid int = 0, @menuno int = 0, @kod nvarchar(250) = '')
as
begin
set nocount on;
select som_kod, som_isim from SORUMLULUK_MERKEZLERI where (isnull(@kod, '') = '' or som_kod like @kod or som_isim like @kod) order by som_isim;
end
GO

create procedure [dbo].[reelsp_0_SrmKoduAra](@userid int = 0, @menuno int = 0, @arama nvarchar(250) = '')
as
begin
set nocount on;
select som_kod, som_isim from SORUMLULUK_MERKEZLERI where (isnull(@arama, '') = '' or som_kod like @arama or som_isim like @arama) order by som_isim;
end
GO

create procedure [dbo].[reelsp_0_SrmAdiAra](@userid int = 0, @menuno int = 0, @arama nvarchar(250) = '')
as
begin
set nocount on;
select som_kod, som_isim from SORUMLULUK_MERKEZLERI where (isnull(@arama, '') = '' or som_kod like @arama or som_isim like @arama) order by som_isim;
end
GO

create procedure [dbo].[reelsp_0_GetAllMikroSorumlulukMerkezleri](@userid int = 0, @menuno int = 0)
as
begin
set nocount on;
select som_kod, som_isim from SORUMLULUK_MERKEZLERI order by som_isim;
end
GO

create procedure [dbo].[reelsp_0_StokArama](@ns nvarchar(250) = '', @ctrl nvarchar(250) = '', @userid int = 0, @menuno int = 0, @ipucu nvarchar(250) = '', @depono int = 0)
as
begin
set nocount on;
select sto_kod, sto_isim from STOKLAR where (isnull(@ipucu, '') = '' or sto_kod like @ipucu or sto_isim like @ipucu) order by sto_isim;
end
GO

create procedure [dbo].[reelsp_0_StokKodArama](@userid int = 0, @menuno int = 0, @depono int = 0, @arama nvarchar(250) = '')
as
begin
set nocount on;
select sto_kod, sto_isim from STOKLAR where (isnull(@arama, '') = '' or sto_kod like @arama or sto_isim like @arama) order by sto_isim;
end
GO

create procedure [dbo].[reelsp_0_StokIsmiArama](@userid int = 0, @menuno int = 0, @depono int = 0, @arama nvarchar(250) = '')
as
begin
set nocount on;
select sto_kod, sto_isim from STOKLAR where (isnull(@arama, '') = '' or sto_kod like @arama or sto_isim like @arama) order by sto_isim;
end
GO

create procedure [dbo].[reelsp_0_StokBedenArama](@userid int = 0, @menuno int = 0, @stokkodu nvarchar(250) = '', @beden nvarchar(250) = '')
as
begin
set nocount on;
select sto_kod, sto_isim from STOKLAR order by sto_isim;
end
GO

create procedure [dbo].[reelsp_0_StokRenkArama](@userid int = 0, @menuno int = 0, @stokkodu nvarchar(250) = '', @renk nvarchar(250) = '')
as
begin
set nocount on;
select sto_kod, sto_isim from STOKLAR order by sto_isim;
end
GO

-- A colour's or a size's name in a stock's colour or size breakdown, and its number by its name. The
-- breakdowns name their values in the stock's colour and size codes' series.
create function [dbo].[reelfn_0_Renkkirilimi](@sto_renk_kodu nvarchar(25), @BdnHar_BedenNo int)
returns nvarchar(50)
as
begin
return concat(@sto_renk_kodu, '-', @BdnHar_BedenNo);
end
GO

create function [dbo].[reelfn_0_Bedenkirilimi](@sto_beden_kodu nvarchar(25), @BdnHar_BedenNo int)
returns nvarchar(50)
as
begin
return concat(@sto_beden_kodu, '-', @BdnHar_BedenNo);
end
GO

create function [dbo].[reelfn_0_RenkkirilimiNo](@sto_renk_kodu nvarchar(25), @Renk nvarchar(50))
returns int
as
begin
return case when @Renk like concat(@sto_renk_kodu, '-%') then cast(substring(@Renk, len(@sto_renk_kodu) + 2, 10) as int) else 0 end;
end
GO

create function [dbo].[reelfn_0_BedenkirilimiNo](@sto_beden_kodu nvarchar(25), @BdnHar_Beden nvarchar(50))
returns int
as
begin
return case when @BdnHar_Beden like concat(@sto_beden_kodu, '-%') then cast(substring(@BdnHar_Beden, len(@sto_beden_kodu) + 2, 10) as int) else 0 end;
end
GO

-- What a pallet holds (REEL_PALETDETAY): each line with its stock's name and unit, the pallet's location (as
-- reelsp_253_PaletDetay finds it) and the line's stock in @KaynakDepo (0: in all depots).
create procedure [dbo].[reelsp_0_PaletDetay](@PaletDetay nvarchar(25), @KaynakDepo int = 0)
as
begin
set nocount on;
select d.PaletBarkodu, d.Barkodu, d.Stokkodu, dbo.fn_StokIsmi(d.Stokkodu) as StokIsmi, dbo.fn_StokIsmi(d.Stokkodu) as [StokAdı], d.Miktar, d.BirimNo,
    d.Miktar as MiktarOrjinal, dbo.fn_StokBirimi(d.Stokkodu, d.BirimNo) as BirimOrjinal, d.PartiKodu, d.Lot, d.Serino, d.Renk, d.Beden, d.SonKullanimTarihi, d.PaketKodu,
    (select top 1 ls_lokasyon from REEL_LOKASYONHAREKETLERI join REEL_LOKASYON on ls_id = lsh_lokasyonid where lsh_paletbarkodu = d.PaletBarkodu and lsh_harekettipi = 0 order by lsh_createdate desc, lsh_id desc) as Lokasyon,
    dbo.fn_DepodakiMiktar(d.Stokkodu, @KaynakDepo, getdate()) as DepodakiMiktar
from REEL_PALETDETAY d where d.PaletBarkodu = @PaletDetay order by d.Id;
end
GO

-- A package's lines (STOK_PAKET_TANIMLARI), each with its stock's name.
create procedure [dbo].[reelsp_0_PaketDetay](@arama nvarchar(50))
as
begin
set nocount on;
select pak_Guid, pak_kod, pak_stokkod, dbo.fn_StokIsmi(pak_stokkod) as [StokAdı], pak_miktar from STOK_PAKET_TANIMLARI where pak_kod = @arama order by pak_satirno;
end
GO

-- The customer that a stock's accounting goes to: the customer of its purchases (sto_sat_cari_kod).
create function [dbo].[reelfn_0_StokMuhasebeCari](@stokKodu nvarchar(25))
returns nvarchar(25)
as
begin
return (select sto_sat_cari_kod from STOKLAR where sto_kod = @stokKodu);
end
GO

-- The stock categories (STOK_KATEGORILERI).
create procedure [dbo].[reelsp_0_StokKategorileri](@userid int = 0, @menuno int = 0)
as
begin
set nocount on;
select * from STOK_KATEGORILERI order by ktg_kod;
end
GO

create procedure [dbo].[reelsp_0_KategoriKodArama](@userid int = 0, @menuno int = 0, @arama nvarchar(250) = '')
as
begin
set nocount on;
select ktg_kod, ktg_isim from STOK_KATEGORILERI where (isnull(@arama, '') = '' or ktg_kod like @arama or ktg_isim like @arama) order by ktg_isim;
end
GO

create procedure [dbo].[reelsp_0_KategoriIsmiArama](@userid int = 0, @menuno int = 0, @arama nvarchar(250) = '')
as
begin
set nocount on;
select ktg_kod, ktg_isim from STOK_KATEGORILERI where (isnull(@arama, '') = '' or ktg_kod like @arama or ktg_isim like @arama) order by ktg_isim;
end
GO

create procedure [dbo].[reelsp_0_MarkaKodArama](@userid int = 0, @menuno int = 0, @arama nvarchar(250) = '')
as
begin
set nocount on;
select mrk_kod, mrk_ismi from STOK_MARKALARI where (isnull(@arama, '') = '' or mrk_kod like @arama or mrk_ismi like @arama) order by mrk_ismi;
end
GO

create procedure [dbo].[reelsp_0_MarkaIsmiArama](@userid int = 0, @menuno int = 0, @arama nvarchar(250) = '')
as
begin
set nocount on;
select mrk_kod, mrk_ismi from STOK_MARKALARI where (isnull(@arama, '') = '' or mrk_kod like @arama or mrk_ismi like @arama) order by mrk_ismi;
end
GO

create procedure [dbo].[reelsp_0_ModelKodArama](@userid int = 0, @menuno int = 0, @arama nvarchar(250) = '')
as
begin
set nocount on;
select mdl_kodu, mdl_ismi from STOK_MODEL_TANIMLARI where (isnull(@arama, '') = '' or mdl_kodu like @arama or mdl_ismi like @arama) order by mdl_ismi;
end
GO

create procedure [dbo].[reelsp_0_ModelIsmiArama](@userid int = 0, @menuno int = 0, @arama nvarchar(250) = '')
as
begin
set nocount on;
select mdl_kodu, mdl_ismi from STOK_MODEL_TANIMLARI where (isnull(@arama, '') = '' or mdl_kodu like @arama or mdl_ismi like @arama) order by mdl_ismi;
end
GO

create procedure [dbo].[reelsp_0_PaketKoduArama](@userid int = 0, @menuno int = 0, @arama nvarchar(250) = '')
as
begin
set nocount on;
select pak_kod, pak_ismi from STOK_PAKET_TANIMLARI where (isnull(@arama, '') = '' or pak_kod like @arama or pak_ismi like @arama) order by pak_ismi;
end
GO

create procedure [dbo].[reelsp_0_StokSeriNoArama](@ns nvarchar(250) = '', @ctrl nvarchar(250) = '', @userid int = 0, @menuno int = 0, @stok nvarchar(250) = '', @depono int = 0)
as
begin
set nocount on;
select chz_serino, chz_stok_kodu from STOK_SERINO_TANIMLARI order by chz_stok_kodu;
end
GO

create procedure [dbo].[reelsp_0_SeriNoArama](@Userno nvarchar(250) = '', @arama nvarchar(250) = '')
as
begin
set nocount on;
select chz_serino, chz_stok_kodu from STOK_SERINO_TANIMLARI where (isnull(@arama, '') = '' or chz_serino like @arama or chz_stok_kodu like @arama) order by chz_stok_kodu;
end
GO

-- The production faults (URETIM_HATALARI).
create procedure [dbo].[reelsp_0_UretimHatalari](@userid int = 0, @menuno int = 0)
as
begin
set nocount on;
select uh_kod, uh_aciklama from URETIM_HATALARI order by uh_kod;
end
GO

-- The production operations (the operations of the work order operations, REEL_OPERASYON_ISEMIRLERI).
create procedure [dbo].[reelsp_0_OperasyonArama](@userid int = 0, @menuno int = 0)
as
begin
set nocount on;
select distinct * from REEL_OPERASYON_ISEMIRLERI;
end
GO

-- The VAT rates (VERGI_YUZDELERI) to pick: name, percent, number and rate.
create procedure [dbo].[reelsp_0_VergiListesi](@MenuNo int = 0)
as
begin
set nocount on;
select vy_isim as VergiIsim, vy_yuzde as VergiYuzde, vy_no as VergiPointer, vy_yuzde / 100 as VergiOrani from VERGI_YUZDELERI order by vy_no;
end
GO

create procedure [dbo].[reelsp_0_bankalar](@kod nvarchar(250) = '')
as
begin
set nocount on;
select ban_kod, ban_ismi from BANKALAR where (isnull(@kod, '') = '' or ban_kod like @kod or ban_ismi like @kod) order by ban_ismi;
end
GO

create procedure [dbo].[reelsp_0_kasalar](@kod nvarchar(250) = '', @tip nvarchar(250) = '')
as
begin
set nocount on;
select kas_kod, kas_isim from KASALAR where (isnull(@kod, '') = '' or kas_kod like @kod or kas_isim like @kod) order by kas_isim;
end
GO

-- Customer searches by code or title, and the customers of the sales routes.
create procedure [dbo].[reelsp_V15_0_carikodagoreara](@ns nvarchar(100) = '', @ctrl nvarchar(100) = '', @userid int = 0, @kod nvarchar(250) = '')
as
begin
set nocount on;
select cari_kod, cari_unvan1 from CARI_HESAPLAR where isnull(@kod, '') = '' or cari_kod like @kod order by cari_kod;
end
GO

create procedure [dbo].[reelsp_V16_0_carikodagoreara](@ns nvarchar(100) = '', @ctrl nvarchar(100) = '', @userid int = 0, @kod nvarchar(250) = '')
as
begin
set nocount on;
select cari_kod, cari_unvan1 from CARI_HESAPLAR where isnull(@kod, '') = '' or cari_kod like @kod order by cari_kod;
end
GO

create procedure [dbo].[reelsp_V15_0_cariunvanagoreara](@ns nvarchar(100) = '', @ctrl nvarchar(100) = '', @userid int = 0, @kod nvarchar(250) = '')
as
begin
set nocount on;
select cari_kod, cari_unvan1 from CARI_HESAPLAR where isnull(@kod, '') = '' or cari_unvan1 like @kod order by cari_unvan1;
end
GO

create procedure [dbo].[reelsp_V16_0_cariunvanagoreara](@ns nvarchar(100) = '', @ctrl nvarchar(100) = '', @userid int = 0, @kod nvarchar(250) = '')
as
begin
set nocount on;
select cari_kod, cari_unvan1 from CARI_HESAPLAR where isnull(@kod, '') = '' or cari_unvan1 like @kod order by cari_unvan1;
end
GO

-- A customer's summary: its balance (debits less credits) and its open orders.
create procedure [dbo].[reelsp_V15_0_durumozeti](@kod nvarchar(25))
as
begin
set nocount on;
select cari_kod, cari_unvan1, dbo.fn_CariHesapAnaDovizBakiye('', 0, cari_kod, '', '', null, null, null, 0, 0, 0, 0, 0) as bakiye,
    (select count(*) from SIPARISLER where sip_musteri_kod = cari_kod and sip_kapat_fl = 0 and sip_teslim_miktar < sip_miktar) as aciksiparis
from CARI_HESAPLAR where cari_kod = @kod;
end
GO

create procedure [dbo].[reelsp_V16_0_durumozeti](@kod nvarchar(25))
as
begin
set nocount on;
exec reelsp_V15_0_durumozeti @kod;
end
GO

create procedure [dbo].[reelsp_0_rutcarikodagoreara](@ns nvarchar(100) = '', @ctrl nvarchar(100) = '', @userid int = 0, @kod nvarchar(250) = '')
as
begin
set nocount on;
select cari_kod, cari_unvan1 from CARI_HESAPLAR where isnull(@kod, '') = '' or cari_kod like @kod order by cari_kod;
end
GO

create procedure [dbo].[reelsp_0_rutcariunvanagoreara](@ns nvarchar(100) = '', @ctrl nvarchar(100) = '', @userid int = 0, @kod nvarchar(250) = '')
as
begin
set nocount on;
select cari_kod, cari_unvan1 from CARI_HESAPLAR where isnull(@kod, '') = '' or cari_unvan1 like @kod order by cari_unvan1;
end
GO

create procedure [dbo].[reelsp_0_poslar](@kod nvarchar(250) = '')
as
begin
set nocount on;
select psz_uye_isyeri_no, psz_uye_isyeri_adi from POS_SOZLESME_TANIMLARI where (isnull(@kod, '') = '' or psz_uye_isyeri_no like @kod or psz_uye_isyeri_adi like @kod) order by psz_uye_isyeri_adi;
end
GO

create procedure [dbo].[reelsp_0_yerelbankalar](@kod nvarchar(250) = '')
as
begin
set nocount on;
select ban_kod, ban_ismi from BANKALAR where (isnull(@kod, '') = '' or ban_kod like @kod or ban_ismi like @kod) order by ban_ismi;
end
GO

