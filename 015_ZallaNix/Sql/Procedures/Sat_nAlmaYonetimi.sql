-- The procedures and functions of the purchasing modules' (015_ZallaNix/src/Sat_nAlmaYonetimi): outside orders and their payments, goods receipts, purchase
-- despatch notes and invoices, the e-invoice checks. Each is worked out from its callers (../shared/PROCEDURES.md).

-- Menu 107's outside order: the stocks of a project (REEL_PROJE_STOKLARI; all where none) with their units and VAT.
create procedure [dbo].[reelsp_107_listele](@userid int = 0, @projekodu nvarchar(100) = '', @tarih datetime = null)
as
begin
set nocount on;
select s.sto_kod, s.sto_isim, s.sto_birim1_ad, s.sto_birim2_ad, s.sto_birim3_ad, s.sto_birim4_ad, '' as Birim5, '' as Birim6, s.sto_toptan_vergi as VergiPointer,
    dbo.fn_VergiYuzde(s.sto_toptan_vergi) as VergiYuzde, dbo.fn_VergiYuzde(s.sto_toptan_vergi) as VergiOrani
from STOKLAR s where isnull(@projekodu, '') = '' or s.sto_kod in (select ps_stokkodu from REEL_PROJE_STOKLARI where ps_projekodu = @projekodu)
order by s.sto_kod;
end
GO

-- A stock's sales and purchase prices as of a date: its first sales price list, and the purchase conditions (LANVEVIK_SATINALMA_SARTLARI) in force.
create function [dbo].[reelfn_StokAlisSatisFiyati](@StokKodu nvarchar(50), @tarih datetime)
returns table
as
return (
select isnull((select top 1 sfiyat_fiyati from STOK_SATIS_FIYAT_LISTELERI where sfiyat_stokkod = @StokKodu and sfiyat_deposirano = 0 order by sfiyat_listesirano), 0) as SatisBirimFiyati,
    isnull((select top 1 sfiyat_doviz from STOK_SATIS_FIYAT_LISTELERI where sfiyat_stokkod = @StokKodu and sfiyat_deposirano = 0 order by sfiyat_listesirano), 0) as SatisDovizNo,
    isnull((select top 1 sfiyat_listesirano from STOK_SATIS_FIYAT_LISTELERI where sfiyat_stokkod = @StokKodu and sfiyat_deposirano = 0 order by sfiyat_listesirano), 0) as SatisFiyatListeNo,
    1 as SatisKur, 0 as SatisAlisBirimFiyati, 0 as SatisAlisDovizNo,
    isnull((select top 1 sas_alisfiyati from LANVEVIK_SATINALMA_SARTLARI where sas_stokkodu = @StokKodu and isnull(sas_silindi, 0) = 0 and @tarih between sas_baslangic and sas_bitis order by sas_baslangic desc), 0) as AlisBirimFiyati,
    isnull((select top 1 sas_alisdovizi from LANVEVIK_SATINALMA_SARTLARI where sas_stokkodu = @StokKodu and isnull(sas_silindi, 0) = 0 and @tarih between sas_baslangic and sas_bitis order by sas_baslangic desc), 0) as AlisDovizNo,
    0 as AlisFiyatListeNo,
    isnull((select top 1 sas_kur from LANVEVIK_SATINALMA_SARTLARI where sas_stokkodu = @StokKodu and isnull(sas_silindi, 0) = 0 and @tarih between sas_baslangic and sas_bitis order by sas_baslangic desc), 1) as AlisKur,
    isnull((select top 1 sas_alternatiffiyat from LANVEVIK_SATINALMA_SARTLARI where sas_stokkodu = @StokKodu and isnull(sas_silindi, 0) = 0 and @tarih between sas_baslangic and sas_bitis order by sas_baslangic desc), 0) as AlisAlisBirimFiyati,
    isnull((select top 1 sas_alternatiffiyatdovizno from LANVEVIK_SATINALMA_SARTLARI where sas_stokkodu = @StokKodu and isnull(sas_silindi, 0) = 0 and @tarih between sas_baslangic and sas_bitis order by sas_baslangic desc), 0) as AlisAlisDovizNo
)
GO

-- Menus 108 and 412: the lines of the outside orders between two dates (of a project and customer where given), each
-- with its order's header, state and quality state, and its buyer (REEL_OSR_ALICI_DETAY).
create procedure [dbo].[reelsp_107_getall](@userid int = 0, @ilktarih datetime, @sontarih datetime, @projekodu nvarchar(50) = '', @carikodu nvarchar(50) = '')
as
begin
set nocount on;
select e.osr_guid as OsrGuid, d.dty_guid as OSRDetayGuid, isnull(d.dty_statu, 0) as Statu, isnull(d.dty_kalitestatu, 0) as KaliteKontrolStatu, e.osr_siparistipi as SiparisType,
    e.osr_siparistipi as SiparisTipi, e.osr_tarih as EvrakTarihi, e.osr_tarih as Tarih, e.osr_projekodu as ProjeKodu, dbo.fn_ProjeIsmi(e.osr_projekodu) as ProjeAdi,
    e.osr_srmmerkezi as SorumlulukMerkezi, d.dty_depono as DepoNo, d.dty_stokkodu as StokKodu, dbo.fn_StokIsmi(d.dty_stokkodu) as StokIsmi, e.osr_carikod as CariKod,
    e.osr_carikod as SaticiCariKod, dbo.fn_CarininIsminiBul(0, e.osr_carikod) as CariUnvan, dbo.fn_CarininIsminiBul(0, e.osr_carikod) as SaticiCariUnvan,
    d.dty_teslimtarihi as SaticiTeslimTarihi, e.osr_belgeno as BelgeNo, e.osr_belgeno as SaticiBelgeNo, e.osr_vade as Vade, e.osr_vade as SaticiVade, e.osr_teslimtarihi as TeslimTarihi,
    d.dty_miktar as Miktar1, dbo.fn_StokBirimi(d.dty_stokkodu, d.dty_birimno) as Birim1, d.dty_birimfiyat as AlisFiyati, d.dty_tutar as Tutar,
    dbo.fn_DovizSembolu(isnull(d.dty_dovizno, e.osr_dovizno)) as Doviz, isnull(d.dty_teslimmiktari, 0) as MalKabulMiktari, d.dty_aliciafistarihi as AfisTarihi,
    d.dty_aciklama as Aciklama1, d.dty_aciklama2 as Aciklama2, d.dty_partino as PartiLotNo, d.dty_skt as SKT, d.dty_depobaslangic as DepolamaBaslangic,
    d.dty_depobitis as DepolamaBitis, d.dty_etdbilgisi as ETDBilgisi, d.dty_musteritemsilcisi as MusteriTemsilcisi, d.dty_kur as Kur, d.dty_tlsatisbirimfiyati as TLSatisBirimFiyat,
    d.dty_satisbirimfiyati as SatisBirimFiyat, isnull(e.osr_onodemeyuzde, 0) as OnOdemeYuzde, d.dty_piyasatestiaciklama as PiyasaTestiAciklama,
    d.dty_gumruktestiaciklama as GumrukTestiAciklama, dbo.reelfn_0_KullaniciAdi(e.osr_createuser) as KullaniciAdi,
    dbo.fn_CarininIsminiBul(0, a.alsdty_carikod) as AliciCariUnvan, a.alsdty_teslimtarihi as AliciTeslimTarihi, a.alsdty_vade as AliciVade
from REEL_OSR_EVRAK e join REEL_OSR_DETAY d on d.dty_osrguid = e.osr_guid left join REEL_OSR_ALICI_DETAY a on a.alsdty_dtyguid = d.dty_guid
where e.osr_tarih >= @ilktarih and e.osr_tarih < dateadd(day, 1, @sontarih) and (isnull(@projekodu, '') = '' or e.osr_projekodu = @projekodu)
    and (isnull(@carikodu, '') = '' or e.osr_carikod = @carikodu) order by e.osr_tarih desc, d.dty_satirno;
end
GO

-- A stock's unit name of a unit number.
create function [dbo].[reelfn_0_StokBirimi](@StokKodu nvarchar(50), @BirimNo int)
returns nvarchar(20)
as
begin
return dbo.fn_StokBirimi(@StokKodu, @BirimNo);
end
GO

-- Menu 110's payments: a customer's outside orders in a currency, each with its project, currency and order type.
create procedure [dbo].[reelsp_110_projearama](@userid int = 0, @carikod nvarchar(50) = '', @dovizNo int = 0)
as
begin
set nocount on;
select e.osr_guid as [Kayıt ID], e.osr_projekodu as [Proje Kodu], dbo.fn_ProjeIsmi(e.osr_projekodu) as [Proje Adı], dbo.fn_DovizSembolu(e.osr_dovizno) as [Döviz],
    e.osr_siparistipi as [Sipariş Tipi] from REEL_OSR_EVRAK e
where (isnull(@carikod, '') = '' or e.osr_carikod = @carikod) and (@dovizNo is null or e.osr_dovizno = @dovizNo) and isnull(e.osr_projekodu, '') <> '' order by e.osr_projekodu;
end
GO

-- Who approves an outside order's payment for a user and project: the users whose approval rights (REEL_EVRAK_ONAY of the table REEL_OSR_ODEME_TALEP_EVRAK) cover it, in order.
create function [dbo].[reelfn_0_OSROdemeOnayWithUserId](@UserID int, @ProjeKodu nvarchar(50))
returns table
as
return (
select u.user_email as Email, o.evr_onayuserid as OnaylayacakUserId, 1 as OnaySayisi, row_number() over (order by o.evr_id) as Siralama, '' as DepartmanKodu
from REEL_EVRAK_ONAY o left join REEL_KULLANICILAR u on u.user_id = o.evr_onayuserid where o.evr_tablename = 'REEL_OSR_ODEME_TALEP_EVRAK' and isnull(o.evr_onaysiz, 0) = 0
)
GO

-- What an outside order's stocks did month by month this year: the carry-over and each month's in and out.
create procedure [dbo].[reelsp_110_StokDetay](@osrguid uniqueidentifier)
as
begin
set nocount on;
declare @yil int = year(getdate());
select d.dty_stokkodu as StokKodu, dbo.fn_StokIsmi(d.dty_stokkodu) as StokIsmi,
    dbo.fn_DepodakiMiktar(d.dty_stokkodu, 0, dateadd(day, -1, datefromparts(@yil, 1, 1))) as devirgiris, 0 as devircikis,
    sum(case when month(h.sth_tarih) = 1 and h.sth_tip = 0 then h.sth_miktar else 0 end) as ocakgiris, sum(case when month(h.sth_tarih) = 1 and h.sth_tip = 1 then h.sth_miktar else 0 end) as ocakcikis,
    sum(case when month(h.sth_tarih) = 2 and h.sth_tip = 0 then h.sth_miktar else 0 end) as subatgiris, sum(case when month(h.sth_tarih) = 2 and h.sth_tip = 1 then h.sth_miktar else 0 end) as subatcikis,
    sum(case when month(h.sth_tarih) = 3 and h.sth_tip = 0 then h.sth_miktar else 0 end) as martgiris, sum(case when month(h.sth_tarih) = 3 and h.sth_tip = 1 then h.sth_miktar else 0 end) as martcikis,
    sum(case when month(h.sth_tarih) = 4 and h.sth_tip = 0 then h.sth_miktar else 0 end) as nisangiris, sum(case when month(h.sth_tarih) = 4 and h.sth_tip = 1 then h.sth_miktar else 0 end) as nisancikis,
    sum(case when month(h.sth_tarih) = 5 and h.sth_tip = 0 then h.sth_miktar else 0 end) as mayisgiris, sum(case when month(h.sth_tarih) = 5 and h.sth_tip = 1 then h.sth_miktar else 0 end) as mayiscikis,
    sum(case when month(h.sth_tarih) = 6 and h.sth_tip = 0 then h.sth_miktar else 0 end) as hazirangiris,
    sum(case when month(h.sth_tarih) = 6 and h.sth_tip = 1 then h.sth_miktar else 0 end) as hazirancikis,
    sum(case when month(h.sth_tarih) = 7 and h.sth_tip = 0 then h.sth_miktar else 0 end) as temmuzgiris, sum(case when month(h.sth_tarih) = 7 and h.sth_tip = 1 then h.sth_miktar else 0 end) as temmuzcikis,
    sum(case when month(h.sth_tarih) = 8 and h.sth_tip = 0 then h.sth_miktar else 0 end) as agustosgiris, sum(case when month(h.sth_tarih) = 8 and h.sth_tip = 1 then h.sth_miktar else 0 end) as agustoscikis,
    sum(case when month(h.sth_tarih) = 9 and h.sth_tip = 0 then h.sth_miktar else 0 end) as eylulgiris, sum(case when month(h.sth_tarih) = 9 and h.sth_tip = 1 then h.sth_miktar else 0 end) as eylulcikis,
    sum(case when month(h.sth_tarih) = 10 and h.sth_tip = 0 then h.sth_miktar else 0 end) as ekimgiris, sum(case when month(h.sth_tarih) = 10 and h.sth_tip = 1 then h.sth_miktar else 0 end) as ekimcikis,
    sum(case when month(h.sth_tarih) = 11 and h.sth_tip = 0 then h.sth_miktar else 0 end) as kasimgiris, sum(case when month(h.sth_tarih) = 11 and h.sth_tip = 1 then h.sth_miktar else 0 end) as kasimcikis,
    sum(case when month(h.sth_tarih) = 12 and h.sth_tip = 0 then h.sth_miktar else 0 end) as aralikgiris, sum(case when month(h.sth_tarih) = 12 and h.sth_tip = 1 then h.sth_miktar else 0 end) as aralikcikis
from REEL_OSR_DETAY d left join STOK_HAREKETLERI h on h.sth_stok_kod = d.dty_stokkodu and year(h.sth_tarih) = @yil
where d.dty_osrguid = @osrguid group by d.dty_stokkodu;
end
GO

-- An outside order's payment requests and payments.
create procedure [dbo].[reelsp_110_OdemeDetayi](@osrGuid uniqueidentifier)
as
begin
set nocount on;
select t.ot_tarih as Tarih, concat(t.ot_evrakseri, '-', t.ot_evraksira) as EvrakNo, d.otdty_odemetipi as OdemeTipi, d.otdty_odemecinsi as OdemeCinsi, d.otdty_tutar as Tutar, d.otdty_vade as Vade,
    isnull(d.otdty_onayli, 0) as Onayli, d.otdty_aciklama as Aciklama,
    isnull((select sum(p.oddty_tutar) from REEL_OSR_ODEME_DETAY p where p.oddty_talepdtyguid = d.otdty_guid), 0) as OdenenTutar
from REEL_OSR_ODEME_TALEP_DETAY d join REEL_OSR_ODEME_TALEP_EVRAK t on t.ot_guid = d.otdty_evrakguid where d.otdty_osrguid = @osrGuid order by t.ot_tarih, d.otdty_satirno;
end
GO

-- Menu 117's loadings: the projects of the outside orders.
create procedure [dbo].[reelsp_117_projearama](@userid int = 0)
as
begin
set nocount on;
select distinct osr_projekodu as ProjeKodu, dbo.fn_ProjeIsmi(osr_projekodu) as ProjeAdi from REEL_OSR_EVRAK where isnull(osr_projekodu, '') <> '' order by osr_projekodu;
end
GO

-- Whether a menu's documents for a customer take their series automatically (none is set: one row that says not).
create procedure [dbo].[reelsp_0_otomatikserial](@menuno int = 0, @cari nvarchar(25) = '')
as
begin
set nocount on;
select cast(0 as bit) as sonuc, '' as seri;
end
GO

-- The serial numbers whose number holds the text, with their stock and whether the depot holds them.
create procedure [dbo].[reelsp_20_stokserinoara](@ns nvarchar(250) = '', @ctrl nvarchar(250) = '', @userid int = 0, @kod nvarchar(250) = '', @depono int = 0)
as
begin
set nocount on;
select chz_serino, chz_stok_kodu as sto_kod, dbo.fn_StokIsmi(chz_stok_kodu) as sto_isim, dbo.fn_DepodakiSeriliMiktar(chz_stok_kodu, chz_serino, @depono, getdate()) as depomiktari
from STOK_SERINO_TANIMLARI where isnull(@kod, '') = '' or chz_serino like concat('%', @kod, '%') order by chz_serino;
end
GO

-- The stocks whose code or name matches the search (Tools.mysearch's LIKE pattern), with what the depot holds.
create procedure [dbo].[reelsp_20_stokismiara](@ns nvarchar(250) = '', @ctrl nvarchar(250) = '', @userid int = 0, @kod nvarchar(250) = '', @depono int = 0)
as
begin
set nocount on;
exec reelsp_16_stokismiara @ns, @ctrl, @userid, @kod, @depono;
end
GO

-- A customer's sales condition for a stock in force today (of the depot, or any).
create procedure [dbo].[reelsp_V16_0_satissartireaddata](@ns nvarchar(250) = '', @ctrl nvarchar(250) = '', @userid int = 0, @cari nvarchar(25), @stok nvarchar(25), @depo int = 0)
as
begin
set nocount on;
select top 1 * from SATIS_SARTLARI where sat_cari_kod = @cari and sat_stok_kod = @stok and getdate() between sat_basla_tarih and sat_bitis_tarih order by sat_basla_tarih desc;
end
GO

-- A stock's price of a sales price list (of the depot, else of all depots).
create procedure [dbo].[reelsp_V16_0_stoksatisfiyatlistesireaddata](@ns nvarchar(250) = '', @ctrl nvarchar(250) = '', @userid int = 0, @cari nvarchar(25) = '', @stok nvarchar(25), @listenoprm int, @depo int = 0)
as
begin
set nocount on;
select top 1 * from STOK_SATIS_FIYAT_LISTELERI where sfiyat_stokkod = @stok and sfiyat_listesirano = @listenoprm and sfiyat_deposirano in (0, @depo) order by sfiyat_deposirano desc;
end
GO

-- The campaign of a customer's and a stock's campaign codes.
create procedure [dbo].[reelsp_V16_0_stokcarikampanyatanimlarireaddata](@ns nvarchar(250) = '', @ctrl nvarchar(250) = '', @userid int = 0, @cari nvarchar(25), @stok nvarchar(25))
as
begin
set nocount on;
select top 1 * from STOK_CARI_KAMPANYA_TANIMLARI where kampanya_cari_kod = @cari and kampanya_stok_kod = @stok;
end
GO

-- Whether a menu's documents for a customer print through a design of their own (none is set: one row that says not).
create procedure [dbo].[reelsp_0_ozeltasarim](@menuno int = 0, @cari nvarchar(25) = '')
as
begin
set nocount on;
select cast(0 as bit) as sonuc, '' as procedurename;
end
GO

-- A despatch note as text for a dot printer: its header and lines, one line of text each.
create procedure [dbo].[reelsp_6_yazdirtext](@seri nvarchar(20), @sira int)
as
begin
set nocount on;
declare @metin nvarchar(max) = '';
select top 1 @metin = concat(sth_evrakno_seri, '-', sth_evrakno_sira, '  ', convert(nvarchar(10), sth_tarih, 104), '  ', sth_cari_kodu, ' ', dbo.fn_CarininIsminiBul(0, sth_cari_kodu), char(13), char(10))
from STOK_HAREKETLERI where sth_evrakno_seri = @seri and sth_evrakno_sira = @sira order by sth_satirno;
select @metin = concat(@metin, sth_stok_kod, '  ', dbo.fn_StokIsmi(sth_stok_kod), '  ', sth_miktar, ' ', dbo.fn_StokBirimi(sth_stok_kod, sth_birim_pntr), char(13), char(10))
from STOK_HAREKETLERI where sth_evrakno_seri = @seri and sth_evrakno_sira = @sira order by sth_satirno;
select @metin;
end
GO

-- A document as text for a dot printer (menu 7's): as menu 6's.
create procedure [dbo].[reelsp_7_yazdirtext](@seri nvarchar(20), @sira int)
as
begin
set nocount on;
exec reelsp_6_yazdirtext @seri, @sira;
end
GO

-- A document as text for a dot printer (menu 10's): as menu 6's.
create procedure [dbo].[reelsp_10_yazdirtext](@seri nvarchar(20), @sira int)
as
begin
set nocount on;
exec reelsp_6_yazdirtext @seri, @sira;
end
GO

-- The expense account that an LTS expense of a customer maps to (IntegrationMaps 'LTSMasraf'; empty when none).
create function [dbo].[reelfn_132_MasrafKodu](@CariKod nvarchar(25), @LTSMasrafID nvarchar(50))
returns nvarchar(50)
as
begin
return isnull((select top 1 ErpTableId from IntegrationMaps where TableName = 'LTSMasraf' and TableId = cast(@LTSMasrafID as nvarchar(50)) and IsActive = 1), '');
end
GO

-- The service account that an LTS service of a customer maps to (IntegrationMaps 'LTSHizmet'; empty when none).
create function [dbo].[reelfn_132_HizmetKodu](@CariKod nvarchar(25), @LTSHizmetID nvarchar(50))
returns nvarchar(50)
as
begin
return isnull((select top 1 ErpTableId from IntegrationMaps where TableName = 'LTSHizmet' and TableId = cast(@LTSHizmetID as nvarchar(50)) and IsActive = 1), '');
end
GO

-- Menu 174's import loadings between two dates (by land, TasimaSekli.Kara, REEL_OSR_YUKLEME_KARA), with their vehicles.
create procedure [dbo].[reelsp_174_Listele](@ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select y.oy_tarih as Tarih, concat(y.oy_evrakseri, '-', y.oy_evraksira) as EvrakNo, y.oy_satici as SaticiKodu, dbo.fn_CarininIsminiBul(0, y.oy_satici) as SaticiUnvan, y.oy_etd as ETD, y.oy_eta as ETA,
    k.yk_aracplaka as Plaka, k.yk_surucuadsoyad as Surucu, y.oy_kapsayisi as KapSayisi, y.oy_brutagirlik as Brut, y.oy_netagirlik as Net
from REEL_OSR_YUKLEME_EVRAK y left join REEL_OSR_YUKLEME_KARA k on k.yk_yuklemeevrakguid = y.oy_guid
where y.oy_tasimasekli = 2 and y.oy_tarih >= @ilktarih and y.oy_tarih < dateadd(day, 1, @sontarih) order by y.oy_tarih;
end
GO

-- Menu 175's import sea loadings between two dates (REEL_OSR_YUKLEME_DENIZ), with their containers.
create procedure [dbo].[reelsp_175_Listele](@ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select y.oy_tarih as Tarih, concat(y.oy_evrakseri, '-', y.oy_evraksira) as EvrakNo, y.oy_satici as SaticiKodu, dbo.fn_CarininIsminiBul(0, y.oy_satici) as SaticiUnvan, y.oy_etd as ETD, y.oy_eta as ETA,
    k.oyk_konteynerno as KonteynerNo, k.oyk_konsimentono as KonsimentoNo, y.oy_kapsayisi as KapSayisi, y.oy_brutagirlik as Brut, y.oy_netagirlik as Net
from REEL_OSR_YUKLEME_EVRAK y left join REEL_OSR_YUKLEME_KONTEYNER k on k.oyk_yuklemeguid = y.oy_guid
where y.oy_tasimasekli = 1 and y.oy_tarih >= @ilktarih and y.oy_tarih < dateadd(day, 1, @sontarih) order by y.oy_tarih, k.oyk_satirno;
end
GO

-- Menu 244's domestic goods receipts (loadings of type 0).
create procedure [dbo].[reelsp_244_Listele](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0)
as
begin
set nocount on;
select y.oy_guid as EvrakGuid, y.oy_evrakseri as EvrakSeri, cast(y.oy_evraksira as nvarchar(20)) as EvrakSira, dbo.fn_CarininIsminiBul(0, y.oy_satici) as Satici,
    isnull((select top 1 d.oyd_depono from REEL_OSR_YUKLEME_DETAY d where d.oyd_yuklemeguid = y.oy_guid), 0) as Depo,
    dbo.fn_DepoIsmi(isnull((select top 1 d.oyd_depono from REEL_OSR_YUKLEME_DETAY d where d.oyd_yuklemeguid = y.oy_guid), 0)) as DepoAdi, y.oy_tarih as Tarih
from REEL_OSR_YUKLEME_EVRAK y where y.oy_tip = 0 order by y.oy_tarih desc, y.oy_evraksira desc;
end
GO

-- A supplier's open purchase proformas (PROFORMA_SIPARISLER of type 1) to receive goods against.
create procedure [dbo].[reelsp_244_AcikSiparisEvrakListesi](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @carikod nvarchar(25))
as
begin
set nocount on;
select min(cast(pro_Guid as nvarchar(50))) as ID, pro_evrakno_seri as Seri, pro_evrakno_sira as Sira, max(pro_tarihi) as Tarih, max(pro_belge_no) as BelgeNo, sum(pro_miktar - pro_tesmiktari) as KalanMiktar
from PROFORMA_SIPARISLER where pro_tipi = 1 and pro_mustkodu = @carikod and pro_kapat = 0 and pro_miktar > pro_tesmiktari
group by pro_evrakno_seri, pro_evrakno_sira order by max(pro_tarihi), pro_evrakno_seri, pro_evrakno_sira;
end
GO

-- The open lines of the proforma that a line (its pro_Guid) belongs to, each with its outside order line.
create procedure [dbo].[reelsp_244_StokDetay](@proguid uniqueidentifier)
as
begin
set nocount on;
declare @seri nvarchar(20), @sira int;
select @seri = pro_evrakno_seri, @sira = pro_evrakno_sira from PROFORMA_SIPARISLER where pro_Guid = @proguid;
select newid() as YuklemeSatirID, isnull((select top 1 d.dty_guid from REEL_OSR_DETAY d where d.dty_proformaguid = p.pro_Guid), '00000000-0000-0000-0000-000000000000') as OSRDetayID,
    p.pro_stok_sormerk as SorumlulukMerkezi, p.pro_projekodu as ProjeKodu, dbo.fn_ProjeIsmi(p.pro_projekodu) as ProjeAdi, p.pro_stokkodu as StokKodu, dbo.fn_StokIsmi(p.pro_stokkodu) as StokIsmi,
    p.pro_miktar as ProformaMiktar, p.pro_tesmiktari as TeslimMiktari, p.pro_miktar - p.pro_tesmiktari as Miktar, p.pro_miktar - p.pro_tesmiktari as KabulMiktar, 0 as EksikMiktar, 0 as FazlaMiktar,
    dbo.fn_StokBirimi(p.pro_stokkodu, 1) as Birim, dbo.fn_StokBirimHesapla(p.pro_stokkodu, 1, p.pro_miktar - p.pro_tesmiktari, 2) as KabulMiktar2,
    dbo.fn_StokBirimHesapla(p.pro_stokkodu, 1, p.pro_miktar - p.pro_tesmiktari, 4) as KabulMiktar4, p.pro_aciklama as SatirAciklama, p.pro_Guid as ProformaID
from PROFORMA_SIPARISLER p where p.pro_evrakno_seri = @seri and p.pro_evrakno_sira = @sira and p.pro_tipi = 1 and p.pro_kapat = 0 and p.pro_miktar > p.pro_tesmiktari order by p.pro_satirno;
end
GO

-- The suppliers whose code or name matches the search (LIKE pattern).
create procedure [dbo].[reelsp_244_cariarama](@userid int = 0, @arama nvarchar(250) = '')
as
begin
set nocount on;
select cari_kod, cari_unvan1 from CARI_HESAPLAR where isnull(@arama, '') = '' or cari_kod like @arama or cari_unvan1 like @arama order by cari_unvan1;
end
GO

-- The depots.
create procedure [dbo].[reelsp_244_DepoListele](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0)
as
begin
set nocount on;
select dep_no as DepoNo, dep_adi as DepoAdi from DEPOLAR order by dep_no;
end
GO

-- The domestic goods receipts' proformas that wait for an approval (not approved loadings).
create procedure [dbo].[reelsp_244_SiparisOnayListelesi](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0)
as
begin
set nocount on;
select y.oy_guid as ID, y.oy_evrakseri as Seri, y.oy_evraksira as Sira, y.oy_tarih as Tarih, y.oy_satici as CariKod, dbo.fn_CarininIsminiBul(0, y.oy_satici) as CariUnvan
from REEL_OSR_YUKLEME_EVRAK y where y.oy_tip = 0 and isnull(y.oy_onay, 0) = 0 order by y.oy_tarih;
end
GO

-- The vehicles that a supplier's loadings came with.
create procedure [dbo].[reelsp_244_AracBilgileriYükle](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @CariKod nvarchar(25))
as
begin
set nocount on;
select distinct k.yk_aracplaka as AracPlaka, k.yk_surucutc as SurucuTCNo, k.yk_surucuadsoyad as SurucuAdi, k.yk_surucucep as SurucuCep, k.yk_aractipi as AracTipi, k.yk_yuktipi as YukTipi
from REEL_OSR_YUKLEME_KARA k join REEL_OSR_YUKLEME_EVRAK y on y.oy_guid = k.yk_yuklemeevrakguid where y.oy_satici = @CariKod;
end
GO

-- A loading's lines for its approval.
create procedure [dbo].[reelsp_244_SiparisOnayDetay](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @seri nvarchar(25), @sira int)
as
begin
set nocount on;
select d.oyd_guid as ID, d.oyd_stokkodu as StokKodu, dbo.fn_StokIsmi(d.oyd_stokkodu) as StokIsmi, d.oyd_miktar as Miktar, d.oyd_birimfiyat as BirimFiyat, d.oyd_depono as DepoNo
from REEL_OSR_YUKLEME_DETAY d join REEL_OSR_YUKLEME_EVRAK y on y.oy_guid = d.oyd_yuklemeguid where y.oy_evrakseri = @seri and y.oy_evraksira = @sira order by d.oyd_satirno;
end
GO

-- A stock's purchase (Tip 1) or sales (else) price: as reelfn_StokAlisSatisFiyati today.
create function [dbo].[reelfn_244_StokAlisSatisFiyati](@stokkodu nvarchar(50), @Tip int)
returns table
as
return (
select case when @Tip = 1 then f.AlisBirimFiyati else f.SatisBirimFiyati end as BirimFiyat, case when @Tip = 1 then f.AlisDovizNo else f.SatisDovizNo end as DovizNo
from dbo.reelfn_StokAlisSatisFiyati(@stokkodu, getdate()) f
)
GO

-- The customer of a tax number.
create procedure [dbo].[reelsp_244_GetCariByVergiNumarasi](@VergiNumarasi nvarchar(15))
as
begin
set nocount on;
select top 1 cari_kod, cari_unvan1 from CARI_HESAPLAR where cari_vdaire_no = @VergiNumarasi or cari_VergiKimlikNo = @VergiNumarasi order by cari_kod;
end
GO

-- A supplier's open outside order lines (REEL_OSR_DETAY of its REEL_OSR_EVRAK) to receive goods against, with their proformas.
create procedure [dbo].[reelsp_244_AcikSiparisListesi](@CariKod nvarchar(25))
as
begin
set nocount on;
select cast(0 as bit) as IsSelected, e.osr_guid as OSRID, d.dty_guid as OSRDetayID, e.osr_srmmerkezi as SorumlulukMerkezi, dbo.fn_SorumlulukMerkeziIsmi(e.osr_srmmerkezi) as SorumlulukMerkeziAdi,
    e.osr_projekodu as ProjeKodu, dbo.fn_ProjeIsmi(e.osr_projekodu) as ProjeAdi, e.osr_tarih as SiparisTarihi, coalesce(d.dty_teslimtarihi, e.osr_teslimtarihi, e.osr_tarih) as TeslimTarihi, d.dty_stokkodu as StokKodu,
    dbo.fn_StokIsmi(d.dty_stokkodu) as StokIsmi, isnull(d.dty_miktar, 0) as SiparisMiktari, isnull(d.dty_teslimmiktari, 0) as TeslimMiktari, null as Miktar,
    isnull(d.dty_proformaguid, '00000000-0000-0000-0000-000000000000') as MikroProformaGuid, isnull(d.dty_birimfiyat, 0) as BirimFiyat, '' as PaketKodu
from REEL_OSR_EVRAK e
inner join REEL_OSR_DETAY d on d.dty_osrguid = e.osr_guid
where e.osr_carikod = @CariKod and isnull(d.dty_kapatildi, 0) = 0 and isnull(d.dty_miktar, 0) > isnull(d.dty_teslimmiktari, 0)
order by e.osr_tarih, e.osr_projekodu, d.dty_satirno;
end
GO

-- The load kinds that goods come in as.
create procedure [dbo].[reelsp_244_YukTipiListesi]
as
begin
set nocount on;
select distinct YukTipi from MikroOrders where isnull(YukTipi, '') <> '' order by YukTipi;
end
GO

-- The vehicle types.
create procedure [dbo].[reelsp_244_AracTipiListesi]
as
begin
set nocount on;
select Id, Name as AracTipi from VehicleTypes where IsActive = 1 order by Name;
end
GO

-- The bonded-warehouse file of a declaration number, with its account.
create procedure [dbo].[reelsp_244_GetBeyannameNo](@BeyannameNo nvarchar(100))
as
begin
set nocount on;
select top 1 adt_guid as Id, adt_beynnameno as BeyannameNo, adt_beyannametarihi as BeyannameTarihi, adt_dosyano as DosyaNo, adt_firmakodu as CariKod,
    dbo.fn_CarininIsminiBul(0, adt_firmakodu) as CariUnvan from REEL_ANTREPO_TAKIP where adt_beynnameno = @BeyannameNo;
end
GO

-- A received order line's pallet label: the pallet, the order line's stock and its receipt.
create procedure [dbo].[reelsp_244_PaletYazdir](@mikroOrderDetailId int, @PalletBarcode nvarchar(50) = '')
as
begin
set nocount on;
select @PalletBarcode as PaletBarkodu, o.EvrakSeri, o.EvrakSira, o.EvrakTarihi, o.CariKod, dbo.fn_CarininIsminiBul(0, o.CariKod) as CariUnvan, d.StokKodu, dbo.fn_StokIsmi(d.StokKodu) as StokIsmi,
    d.PaletKatSayisi as PaletMiktari, d.PaletSayisi, d.ProjeKodu
from MikroOrderDetails d join MikroOrders o on o.Id = d.MikroOrderId where d.Id = @mikroOrderDetailId;
end
GO

-- Menu 160's receipts without a document between two dates (goods received with no purchase invoice yet).
create procedure [dbo].[reelsp_160_Listele](@IlkTarih datetime, @SonTarih datetime)
as
begin
set nocount on;
select sth_tarih as Tarih, sth_evrakno_seri as Seri, sth_evrakno_sira as Sira, sth_cari_kodu as CariKod, dbo.fn_CarininIsminiBul(0, sth_cari_kodu) as CariUnvan, sth_stok_kod as StokKodu,
    dbo.fn_StokIsmi(sth_stok_kod) as StokIsmi, sth_miktar as Miktar, sth_tutar as Tutar
from STOK_HAREKETLERI where sth_tip = 0 and sth_evraktip = 13 and sth_fat_uid is null and sth_tarih >= @IlkTarih and sth_tarih < dateadd(day, 1, @SonTarih) order by sth_tarih, sth_evrakno_seri, sth_evrakno_sira;
end
GO

-- Menu 178's purchase invoices between two dates.
create procedure [dbo].[reelsp_178_Listele](@ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select cha_tarihi as Tarih, cha_evrakno_seri as Seri, cha_evrakno_sira as Sira, cha_belge_no as BelgeNo, cha_belge_tarih as BelgeTarihi, cha_kod as CariKod, dbo.fn_CarininIsminiBul(cha_cari_cins, cha_kod) as CariUnvan,
    cha_aratoplam as AraToplam, cha_meblag as Tutar, dbo.fn_DovizSembolu(cha_d_cins) as Doviz
from CARI_HESAP_HAREKETLERI where cha_evrak_tip = 0 and cha_tarihi >= @ilktarih and cha_tarihi < dateadd(day, 1, @sontarih) order by cha_tarihi, cha_evrakno_seri, cha_evrakno_sira;
end
GO

-- Menu 203's e-invoice check: the ERP's sales invoices between two dates to e-invoice customers.
create procedure [dbo].[reelsp_203_getall](@startDate datetime, @enddate datetime)
as
begin
set nocount on;
select h.cha_kod as CariKod, c.cari_unvan1 as CariUnvan1, c.cari_unvan2 as CariUnvan2, concat(c.cari_unvan1, ' ', c.cari_unvan2) as Unvan, coalesce(nullif(c.cari_VergiKimlikNo, ''), c.cari_vdaire_no) as VergiNo,
    c.cari_efatura_baslangic_tarihi as EfaturaBaslangic, h.cha_tarihi as EvrakTarihi, h.cha_belge_tarih as Tarih, h.cha_belge_no as BelgeNo, h.cha_evrakno_seri as EvrakSeri, h.cha_evrakno_sira as EvrakSira,
    h.cha_aratoplam as AraToplam, h.cha_meblag - h.cha_aratoplam as Vergi, h.cha_meblag as Meblag, '' as CreateUser, h.cha_tarihi as CreateDate, cast(0 as bit) as Islendi,
    cast(case when h.cha_normal_Iade = 1 then 1 else 0 end as bit) as NormalIade, dbo.fn_DovizSembolu(h.cha_d_cins) as DovizCinsi
from CARI_HESAP_HAREKETLERI h join CARI_HESAPLAR c on c.cari_kod = h.cha_kod
where h.cha_evrak_tip = 63 and c.cari_efatura_fl = 1 and h.cha_tarihi >= @startDate and h.cha_tarihi < dateadd(day, 1, @enddate) order by h.cha_tarihi, h.cha_evrakno_seri, h.cha_evrakno_sira;
end
GO

-- Menu 207's e-despatch check: the ERP's despatch notes between two dates, with their line counts.
create procedure [dbo].[reelsp_207_Despatchgetall](@startDate datetime, @enddate datetime)
as
begin
set nocount on;
select h.sth_cari_kodu as CariKod, max(c.cari_unvan1) as CariUnvan1, max(c.cari_unvan2) as CariUnvan2, max(concat(c.cari_unvan1, ' ', c.cari_unvan2)) as Unvan,
    max(coalesce(nullif(c.cari_VergiKimlikNo, ''), c.cari_vdaire_no)) as VergiNo, max(c.cari_efatura_baslangic_tarihi) as EIrsaliyeBaslangic, max(h.sth_tarih) as Tarih, max(h.sth_belge_no) as BelgeNo,
    h.sth_evrakno_seri as EvrakSeri, h.sth_evrakno_sira as EvrakSira, '' as CreateUser, max(h.sth_tarih) as CreateDate, cast(0 as bit) as Islendi, count(*) as SatirSayisi
from STOK_HAREKETLERI h left join CARI_HESAPLAR c on c.cari_kod = h.sth_cari_kodu
where h.sth_evraktip = 1 and h.sth_tarih >= @startDate and h.sth_tarih < dateadd(day, 1, @enddate) group by h.sth_cari_kodu, h.sth_evrakno_seri, h.sth_evrakno_sira order by max(h.sth_tarih);
end
GO

-- Menu 203: the ERP's purchase invoices between two dates, then the incoming e-invoices received (IncomingInvoices).
create procedure [dbo].[reelsp_203_GetAllIncomingInvoices](@startDate datetime, @enddate datetime)
as
begin
set nocount on;
select h.cha_kod as CariKod, c.cari_unvan1 as CariUnvan1, c.cari_unvan2 as CariUnvan2, concat(c.cari_unvan1, ' ', c.cari_unvan2) as Unvan, coalesce(nullif(c.cari_VergiKimlikNo, ''), c.cari_vdaire_no) as VergiNo,
    c.cari_efatura_baslangic_tarihi as EfaturaBaslangic, h.cha_tarihi as EvrakTarihi, h.cha_belge_tarih as Tarih, h.cha_belge_no as BelgeNo, h.cha_evrakno_seri as EvrakSeri, h.cha_evrakno_sira as EvrakSira,
    h.cha_aratoplam as AraToplam, h.cha_meblag - h.cha_aratoplam as Vergi, h.cha_meblag as Meblag, '' as CreateUser, h.cha_tarihi as CreateDate, cast(0 as bit) as Islendi,
    cast(case when h.cha_normal_Iade = 1 then 1 else 0 end as bit) as NormalIade, dbo.fn_DovizSembolu(h.cha_d_cins) as DovizCinsi
from CARI_HESAP_HAREKETLERI h left join CARI_HESAPLAR c on c.cari_kod = h.cha_kod
where h.cha_evrak_tip = 0 and h.cha_tarihi >= @startDate and h.cha_tarihi < dateadd(day, 1, @enddate) order by h.cha_tarihi;
select ETTN as Id, DocumentDate as Tarih, cast(InvoiceStatu as nvarchar(10)) as Durum, cast(InvoiceType as nvarchar(10)) as FaturaTuru, cast(InvoiceStatu as nvarchar(10)) as FaturaDurumKodu,
    null as ZarfUlasmaTarihi, null as ZarfTarihi, '' as ZarfDurumKodu, '' as ZarfDurumAciklamasi, '' as GIBDurumKodu, '' as GIBDurumAciklamasi, null as GIBSonDurumTarihi, DocumentNo as GIBNo,
    TaxNumber as VergiNo, Title as Unvan, TotalAmount as VergiHaricTutar, TotalChargeAmount as Masraf, TotalDiscountAmount as Iskonto, TotalVatAmount as Vergi, PayableAmount as VergiDahilTutar,
    PayableAmount as Toplam, cast(InvoiceTypeCode as nvarchar(10)) as InvoiceTypeCode, Currency as DovizCinsi
from IncomingInvoices where IsActive = 1 and DocumentDate >= @startDate and DocumentDate < dateadd(day, 1, @enddate) order by DocumentDate;
end
GO

-- Menu 203: the ERP's sales invoices between two dates that were sent as e-invoices.
create procedure [dbo].[reelsp_203_GetAllSubmitted](@startDate datetime, @enddate datetime)
as
begin
set nocount on;
exec reelsp_203_getall @startDate, @enddate;
end
GO

-- Menu 320's outside orders and payments between two dates: the orders, their lines, their payment requests and their proformas and orders in the ERP, in that order
-- (the empty key where the ERP holds none yet).
create procedure [dbo].[reelsp_320_getall](@ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select e.osr_guid as OsrGuid, e.osr_createdate as CreatedDate, dbo.reelfn_0_KullaniciAdi(e.osr_createuser) as KullaniciAdi, e.osr_tarih as Tarih, e.osr_projekodu as ProjeKodu, e.osr_srmmerkezi as SorumlulukMerkezi,
    e.osr_siparistipi as SiparisTipi, e.osr_carikod as CariKod, dbo.fn_CarininIsminiBul(0, e.osr_carikod) as CariUnvan, dbo.fn_DovizSembolu(e.osr_dovizno) as Doviz, e.osr_belgeno as BelgeNo, e.osr_vade as Vade,
    e.osr_teslimtarihi as TeslimTarihi, isnull(e.osr_onodemeyuzde, 0) as OnOdemeYuzde
from REEL_OSR_EVRAK e where e.osr_tarih >= @ilktarih and e.osr_tarih < dateadd(day, 1, @sontarih) order by e.osr_tarih;
select d.dty_osrguid as OsrGuid, d.dty_guid as OsrDtyGuid, d.dty_stokkodu as StokKodu, dbo.fn_StokIsmi(d.dty_stokkodu) as StokIsmi, d.dty_miktar as Miktar, d.dty_birimfiyat as BirimFiyat
from REEL_OSR_DETAY d join REEL_OSR_EVRAK e on e.osr_guid = d.dty_osrguid where e.osr_tarih >= @ilktarih and e.osr_tarih < dateadd(day, 1, @sontarih);
select d.otdty_osrguid as OsrGuid, concat(t.ot_evrakseri, '-', t.ot_evraksira) as EvrakNo, t.ot_createdate as CreatedDate, dbo.reelfn_0_KullaniciAdi(t.ot_createuser) as KullaniciAdi, t.ot_tarih as Tarih,
    d.otdty_odemetipi as OdemeTipi, d.otdty_odemecinsi as OdemeCinsi, d.otdty_tutar as Tutar, d.otdty_taksitsayisi as BorclanmaVadesi, d.otdty_borclanmatipi as BorclanmaDovizCinsi, d.otdty_vade as Vade,
    isnull(d.otdty_onayli, 0) as FinansOnay
from REEL_OSR_ODEME_TALEP_DETAY d join REEL_OSR_ODEME_TALEP_EVRAK t on t.ot_guid = d.otdty_evrakguid join REEL_OSR_EVRAK e on e.osr_guid = d.otdty_osrguid
where e.osr_tarih >= @ilktarih and e.osr_tarih < dateadd(day, 1, @sontarih);
select d.dty_osrguid as OsrGuid, d.dty_guid as OsrDtyGuid, dbo.fn_VergiYuzde(d.dty_vergipointer) as VergiYuzde, isnull(p.pro_Guid, '00000000-0000-0000-0000-000000000000') as ProformaGuid, isnull(p.pro_miktar, 0) as ProformaMiktar, isnull(p.pro_tutari, 0) as ProformaTutar,
    isnull(p.pro_vergi, 0) as ProformaKDV, isnull(s.sip_Guid, '00000000-0000-0000-0000-000000000000') as SiparisGuid, isnull(s.sip_miktar, 0) as SiparisMiktar, isnull(s.sip_tutar, 0) as SiparisTutar, isnull(s.sip_vergi, 0) as SiparisKDV,
    isnull(h.sth_Guid, '00000000-0000-0000-0000-000000000000') as SthGuid, isnull(h.sth_miktar, 0) as SthMiktar, isnull(h.sth_tutar, 0) as SthTutar, isnull(h.sth_vergi, 0) as SthKDV
from REEL_OSR_DETAY d join REEL_OSR_EVRAK e on e.osr_guid = d.dty_osrguid left join PROFORMA_SIPARISLER p on p.pro_Guid = d.dty_proformaguid
    left join SIPARISLER s on s.sip_prosip_uid = p.pro_Guid left join STOK_HAREKETLERI h on h.sth_sip_uid = s.sip_Guid
where e.osr_tarih >= @ilktarih and e.osr_tarih < dateadd(day, 1, @sontarih);
end
GO

-- Menu 364's import cost: an import file's (or project's) purchase invoices and expenses, line by line.
create procedure [dbo].[reelsp_364_Listele](@projekodu nvarchar(25) = '', @eximkodu nvarchar(25) = '')
as
begin
set nocount on;
select cha_tarihi as Tarih, dbo.fn_CariHarEvrTipKisa(cha_evrak_tip) as EvrakTipi, cha_evrakno_seri as Seri, cha_evrakno_sira as Sira, cha_kod as CariKod, dbo.fn_CarininIsminiBul(cha_cari_cins, cha_kod) as CariUnvan,
    cha_aciklama as Aciklama, cha_meblag as Tutar, cha_d_kur as Kur, dbo.fn_DovizSembolu(cha_d_cins) as Doviz, cha_EXIMkodu as EximKodu, cha_projekodu as ProjeKodu
from CARI_HESAP_HAREKETLERI where (isnull(@eximkodu, '') = '' or cha_EXIMkodu = @eximkodu) and (isnull(@projekodu, '') = '' or cha_projekodu = @projekodu)
    and (isnull(@eximkodu, '') <> '' or isnull(@projekodu, '') <> '') order by cha_tarihi;
end
GO
