-- The WMS modules' procedures and functions (015_ZallaNix/src/WMS): counts, shelving, pallets, picking, boxing,
-- vehicle planning and loading, and their reports. Each is worked out from its callers (../shared/PROCEDURES.md).

-- Menu 142's count: '' when the pallet may be counted, else why not (a pallet is read once a count date and depot).
create function [dbo].[reelfn_142_SayimKontrol](@paletbarkodu nvarchar(50), @depo int, @tarih datetime, @Lokasyon nvarchar(50))
returns nvarchar(max)
as
begin
if isnull(@paletbarkodu, '') = '' return '';
if exists (select 1 from SAYIM_SONUCLARI where sym_barkod = @paletbarkodu and sym_depono = @depo and sym_tarihi = @tarih)
    return concat('Palet Bu Sayımda Okutuldu! : ', @paletbarkodu);
return '';
end
GO

-- The open lines of the orders listed as SERI-SIRA, comma separated, of a type (sip_tip) and kind (sip_cins).
create procedure [dbo].[reelsp_153_siparisdetaylari](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = null, @evraknolist nvarchar(max), @SiparisTip int = 0, @cins int = 0)
as
begin
set nocount on;
select cast(sip_Guid as nvarchar(50)) as id, cast(sip_Guid as nvarchar(50)) as sipguid, concat(sip_evrakno_seri, '-', sip_evrakno_sira) as SipNo, sip_stok_kod as stokkodu,
    dbo.fn_StokIsmi(sip_stok_kod) as stokismi, sip_miktar - sip_teslim_miktar as miktar, 0 as okunan, sip_miktar - sip_teslim_miktar as kalan, sip_parti_kodu as parti, sip_lot_no as lotno,
    '' as renk, '' as beden, 0 as renkpointer, 0 as bedenpointer, sip_iskonto_1 as isk1yuzde, sip_iskonto_2 as isk2yuzde, sip_iskonto_3 as isk3yuzde, sip_iskonto_4 as isk4yuzde,
    sip_iskonto_5 as isk5yuzde, sip_iskonto_6 as isk6yuzde, sip_b_fiyat as birimfiyat, sip_birim_pntr as birimpointer, dbo.fn_StokBirimi(sip_stok_kod, sip_birim_pntr) as birim
from SIPARISLER
where concat(',', replace(@evraknolist, ' ', ''), ',') like concat('%,', sip_evrakno_seri, '-', sip_evrakno_sira, ',%')
    and sip_tip = @SiparisTip and sip_cins = @cins and sip_kapat_fl = 0 and sip_miktar > sip_teslim_miktar
order by sip_evrakno_seri, sip_evrakno_sira, sip_satirno;
end
GO

-- A despatch note for its print form: its header and its lines.
create procedure [dbo].[reelsp_153_Yazdir](@userid int = 0, @Seri nvarchar(20), @Sira int)
as
begin
set nocount on;
select top 1 sth_evrakno_seri as EvrakSeri, sth_evrakno_sira as EvrakSira, sth_tarih as Tarih, sth_belge_no as BelgeNo, sth_belge_tarih as BelgeTarihi, sth_cari_kodu as CariKod,
    dbo.fn_CarininIsminiBul(0, sth_cari_kodu) as CariUnvan, sth_giris_depo_no as GirisDepo, sth_cikis_depo_no as CikisDepo, dbo.reelfn_0_KullaniciAdi(@userid) as Kullanici
from STOK_HAREKETLERI where sth_evrakno_seri = @Seri and sth_evrakno_sira = @Sira order by sth_satirno;
select sth_satirno as SatirNo, sth_stok_kod as StokKodu, dbo.fn_StokIsmi(sth_stok_kod) as StokIsmi, sth_miktar as Miktar, dbo.fn_StokBirimi(sth_stok_kod, sth_birim_pntr) as Birim,
    sth_parti_kodu as Parti, sth_lot_no as Lot, sth_tutar as Tutar, sth_aciklama as Aciklama
from STOK_HAREKETLERI where sth_evrakno_seri = @Seri and sth_evrakno_sira = @Sira order by sth_satirno;
end
GO

-- What a location of a depot holds of a stock (its colour and size where given) up to a date, of a pallet, serial or box where given.
create function [dbo].[reelfn_0_LokasyondakiMiktar](@stok nvarchar(50), @renk int, @beden int, @lokasyon nvarchar(50), @depo int, @tarih datetime, @PaletBarkodu nvarchar(50), @Serino nvarchar(50), @KutuBarkodu nvarchar(50))
returns float
as
begin
return (select isnull(sum(lsh_miktar), 0) from REEL_LOKASYONHAREKETLERI join REEL_LOKASYON on ls_id = lsh_lokasyonid
    where ls_lokasyon = @lokasyon and lsh_depono = @depo and lsh_tarih <= @tarih and lsh_stokkodu = @stok
    and (isnull(@renk, 0) = 0 or lsh_renk = @renk) and (isnull(@beden, 0) = 0 or lsh_beden = @beden)
    and (isnull(@PaletBarkodu, '') = '' or lsh_paletbarkodu = @PaletBarkodu) and (isnull(@Serino, '') = '' or lsh_serino = @Serino)
    and (isnull(@KutuBarkodu, '') = '' or lsh_kutubarkodu = @KutuBarkodu));
end
GO

-- Menu 154's shelving: '' when the move may be made, else why not (the source location must hold the quantity, a blocked location takes nothing).
create function [dbo].[reelfn_154_RafYerlestirmeKontrol](@UserId int, @Palet nvarchar(50), @Depo int, @Kaynak nvarchar(50), @Valtavo nvarchar(50), @Stok nvarchar(50), @Miktar float)
returns nvarchar(max)
as
begin
if exists (select 1 from REEL_LOKASYON where ls_lokasyon = @Valtavo and ls_depo = @Depo and ls_blokaj = 1) return 'Hedef Lokasyon Blokajlı!';
if isnull(@Stok, '') <> '' and dbo.reelfn_0_LokasyondakiMiktar(@Stok, 0, 0, @Kaynak, @Depo, getdate(), @Palet, '', '') < @Miktar
    return 'Kaynak Lokasyonda Yeterli Miktar Yok!';
return '';
end
GO

-- A despatch note for its print form: its header and its lines.
create procedure [dbo].[reelsp_157_Yazdir](@userid int = 0, @Seri nvarchar(20), @Sira int)
as
begin
set nocount on;
exec reelsp_153_Yazdir @userid, @Seri, @Sira;
end
GO

-- The open lines of the orders listed as SERI-SIRA, comma separated, of a type (sip_tip) and kind (sip_cins).
create procedure [dbo].[reelsp_157_siparisdetaylari](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = null, @evraknolist nvarchar(max), @SiparisTip int = 0, @cins int = 0)
as
begin
set nocount on;
exec reelsp_153_siparisdetaylari @ns, @ctrl, @userid, @evraknolist, @SiparisTip, @cins;
end
GO

-- Menu 253's pallet building: '' when the scan may be added, else why not (a blocked pallet, or taking off more than the pallet holds).
create function [dbo].[reelfn_253_PaletlemeKontrol](@UserId int, @Palet nvarchar(50), @Stok nvarchar(50), @Miktar float, @islemtipi int)
returns nvarchar(max)
as
begin
if exists (select 1 from REEL_PALETLER where PaletBarkodu = @Palet and Blokaj = 1 and DeletedDate is null) return 'Palet Blokajlı!';
if @islemtipi = 1 and (select isnull(sum(Miktar), 0) from REEL_PALETDETAY where PaletBarkodu = @Palet and Stokkodu = @Stok) < @Miktar
    return 'Palette Bu Miktarda Ürün Yok!';
return '';
end
GO

-- A pallet's contents, with the location it stands in.
create procedure [dbo].[reelsp_253_PaletDetay](@PaletBarkodu nvarchar(50))
as
begin
set nocount on;
select d.Id, d.PaletBarkodu, d.Barkodu, d.Barkodu as Barkod, d.Stokkodu, dbo.fn_StokIsmi(d.Stokkodu) as StokIsmi, d.Miktar, d.BirimNo, dbo.fn_StokBirimi(d.Stokkodu, d.BirimNo) as Birim, d.PartiKodu, d.Lot,
    d.Serino, d.Renk, d.Beden, d.SonKullanimTarihi, d.PaketKodu, d.PaketKodu as KutuBarkodu,
    (select top 1 ls_lokasyon from REEL_LOKASYONHAREKETLERI join REEL_LOKASYON on ls_id = lsh_lokasyonid where lsh_paletbarkodu = d.PaletBarkodu and lsh_harekettipi = 0 order by lsh_createdate desc, lsh_id desc) as Lokasyon
from REEL_PALETDETAY d where d.PaletBarkodu = @PaletBarkodu order by d.Id;
end
GO

-- Menu 253: '' when a pallet may be taken up, else why not (a blocked pallet).
create function [dbo].[reelfn_253_PaletBilgiKontrol](@PaletBarkodu nvarchar(50))
returns nvarchar(max)
as
begin
if exists (select 1 from REEL_PALETLER where PaletBarkodu = @PaletBarkodu and Blokaj = 1 and DeletedDate is null) return 'Palet Blokajlı!';
return '';
end
GO

-- A print profile of a menu: the user's form and printer for the print name (REEL_PRINTFORMS), or none set.
create procedure [dbo].[reelsp_253_GetPrintProfile](@userid int = 0, @PaletBarkodu nvarchar(50) = '', @printName nvarchar(500) = '')
as
begin
set nocount on;
select 253 as menuno, @printName as printname, isnull(p.print_formsecimi, 0) as formsecme, p.print_varsayilanform as RepxFormName, '' as filename, isnull(p.print_yazdirmatipi, 0) as printtype,
    0 as exp, p.print_varsayilanyazici as PrinterName, isnull(p.print_yazicisecimi, 0) as printerSecimi
from (select 1 as x) d left join REEL_PRINTFORMS p on p.print_menuno = 253 and p.print_name = @printName and (isnull(@userid, 0) = 0 or p.print_kullanicino = @userid);
end
GO

-- A pallet's label: the pallet and its contents.
create procedure [dbo].[reelsp_253_Yazdir](@userid int = 0, @Barkod nvarchar(50), @Depo int = 0)
as
begin
set nocount on;
select PaletBarkodu, MixPalet, ReferansNumber, SiparisNumber, Bolge, PaletNumber, TotalNumber, @Depo as Depo, dbo.fn_DepoIsmi(@Depo) as DepoAdi, getdate() as Tarih
from REEL_PALETLER where PaletBarkodu = @Barkod and DeletedDate is null;
select PaletBarkodu, Barkodu, Stokkodu, dbo.fn_StokIsmi(Stokkodu) as StokIsmi, Miktar, dbo.fn_StokBirimi(Stokkodu, BirimNo) as Birim, PartiKodu, Lot, Serino, SonKullanimTarihi, PaketKodu
from REEL_PALETDETAY where PaletBarkodu = @Barkod order by Id;
end
GO

-- Menu 283's transfers between depots: the transfer documents on their way to the depot (in transit, sth_nakliyedurumu 0).
create procedure [dbo].[reelsp_283_EvrakAra](@userid int = 0, @menuno int = 283, @depo int = 0)
as
begin
set nocount on;
select concat(sth_evrakno_seri, '-', sth_evrakno_sira) as EvrakNo, sth_evrakno_seri as Seri, sth_evrakno_sira as Sira, max(sth_tarih) as Tarih,
    max(sth_cikis_depo_no) as CikisDepo, max(sth_giris_depo_no) as GirisDepo, sum(sth_miktar) as Miktar
from STOK_HAREKETLERI
where sth_evraktip = 17 and sth_tip = 2 and isnull(sth_nakliyedurumu, 0) = 0 and (isnull(@depo, 0) = 0 or sth_giris_depo_no = @depo or sth_nakliyedeposu = @depo)
group by sth_evrakno_seri, sth_evrakno_sira order by max(sth_tarih), sth_evrakno_seri, sth_evrakno_sira;
end
GO

-- The lines of the transfer documents listed as SERI-SIRA, comma separated, that come into a depot.
create procedure [dbo].[reelsp_283_evrakdetaylari](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = null, @evraknolist nvarchar(max), @depo int = 0)
as
begin
set nocount on;
select cast(sth_Guid as nvarchar(50)) as id, cast(sth_Guid as nvarchar(50)) as sipguid, concat(sth_evrakno_seri, '-', sth_evrakno_sira) as SipNo, sth_stok_kod as stokkodu,
    dbo.fn_StokIsmi(sth_stok_kod) as stokismi, sth_miktar as miktar, 0 as okunan, sth_miktar as kalan, sth_parti_kodu as parti, sth_lot_no as lotno, '' as renk, '' as beden,
    '' as serino, '' as paletbarkodu, 0 as renkpointer, 0 as bedenpointer, sth_birim_pntr as birimpointer, dbo.fn_StokBirimi(sth_stok_kod, sth_birim_pntr) as birim
from STOK_HAREKETLERI
where concat(',', replace(@evraknolist, ' ', ''), ',') like concat('%,', sth_evrakno_seri, '-', sth_evrakno_sira, ',%') and sth_evraktip = 17 and sth_tip = 2
    and (isnull(@depo, 0) = 0 or sth_giris_depo_no = @depo or sth_nakliyedeposu = @depo)
order by sth_evrakno_seri, sth_evrakno_sira, sth_satirno;
end
GO

-- Menu 448's counts: the count requests not yet made final nor deleted (447 leaves IsActive unset). The picker reads the
-- request, its depot, its description and whether the count may be started (not started yet: 448's start runs once) first.
create procedure [dbo].[reelsp_448_TalepListele](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0)
as
begin
set nocount on;
select Id, DepoNo, Aciklama, cast(case when TalepBaslangici is null then 1 else 0 end as bit) as Baslatilabilir, SayimTarihi, dbo.fn_DepoIsmi(DepoNo) as DepoAdi, TalepBaslangici, TalepBitis
from REEL_SAYIM_TALEPLERI where DeletedDate is null and isnull(Kesinlestirme, 0) = 0 order by SayimTarihi desc, Id desc;
end
GO

-- '' when the stock is one that the count request counts (a request with no stocks counts all), else why not.
create function [dbo].[reelfn_448_SayimStokKontrol](@TalepId int, @Stokkodu nvarchar(100))
returns nvarchar(max)
as
begin
if exists (select 1 from REEL_SAYIM_TALEP_DETAYLARI where SayimTalepId = @TalepId)
    and not exists (select 1 from REEL_SAYIM_TALEP_DETAYLARI where SayimTalepId = @TalepId and Stokkodu = @Stokkodu)
    return concat('Stok Sayım Talebinde Yok! : ', @Stokkodu);
return '';
end
GO

-- Starts a count request once: its start time, and what the depot holds of its stocks then, in the ERP (Erp 1) and in each location (Erp 0).
create procedure [dbo].[reelsp_448_Sayim_Baslangic](@TalepId int)
as
begin
set nocount on;
if exists (select 1 from REEL_SAYIM_TALEPLERI where Id = @TalepId and TalepBaslangici is null)
begin
    declare @depo int = (select DepoNo from REEL_SAYIM_TALEPLERI where Id = @TalepId);
    update REEL_SAYIM_TALEPLERI set TalepBaslangici = getdate() where Id = @TalepId;
    insert into REEL_SAYIM_TALEP_ONCESI (CreatedDate, IsActive, SayimTalepId, Stokkodu, Miktar, BirimNo, DepoNo, LokasyonId, Erp)
    select getdate(), 1, @TalepId, Stokkodu, dbo.fn_DepodakiMiktar(Stokkodu, @depo, getdate()), 1, @depo, 0, 1 from REEL_SAYIM_TALEP_DETAYLARI where SayimTalepId = @TalepId;
    insert into REEL_SAYIM_TALEP_ONCESI (CreatedDate, IsActive, SayimTalepId, Stokkodu, Miktar, BirimNo, DepoNo, LokasyonId, Erp)
    select getdate(), 1, @TalepId, lsh_stokkodu, sum(lsh_miktar), 1, @depo, lsh_lokasyonid, 0 from REEL_LOKASYONHAREKETLERI
    where lsh_depono = @depo and lsh_stokkodu in (select Stokkodu from REEL_SAYIM_TALEP_DETAYLARI where SayimTalepId = @TalepId)
    group by lsh_stokkodu, lsh_lokasyonid having sum(lsh_miktar) <> 0;
end
end
GO

-- '' when a count request is started and still open, else why not.
create function [dbo].[reelfn_448_SayimBaslangicKontrol](@TalepId int)
returns nvarchar(max)
as
begin
if not exists (select 1 from REEL_SAYIM_TALEPLERI where Id = @TalepId) return 'Sayım Talebi Bulunamadı!';
if exists (select 1 from REEL_SAYIM_TALEPLERI where Id = @TalepId and Kesinlestirme = 1) return 'Sayım Kesinleştirildi!';
if exists (select 1 from REEL_SAYIM_TALEPLERI where Id = @TalepId and TalepBaslangici is null) return 'Sayım Başlatılmadı!';
if exists (select 1 from REEL_SAYIM_TALEPLERI where Id = @TalepId and TalepBitis is not null and TalepBitis < getdate()) return 'Sayım Süresi Bitti!';
return '';
end
GO

-- '' when a line may be counted in the request, else why not: the request's depot, its stocks, a serial read once.
create function [dbo].[reelfn_448_SayimKontrol](@EvrakNo int, @paletbarkodu nvarchar(50), @depo int, @tarih datetime, @Lokasyon nvarchar(50), @Stokkodu nvarchar(100), @Parti nvarchar(100), @SeriNo nvarchar(50), @Barkod nvarchar(100))
returns nvarchar(max)
as
begin
declare @kontrol nvarchar(max) = dbo.reelfn_448_SayimBaslangicKontrol(@EvrakNo);
if @kontrol <> '' return @kontrol;
if exists (select 1 from REEL_SAYIM_TALEPLERI where Id = @EvrakNo and DepoNo <> @depo) return 'Depo Sayım Talebinin Deposu Değil!';
set @kontrol = dbo.reelfn_448_SayimStokKontrol(@EvrakNo, @Stokkodu);
if @kontrol <> '' return @kontrol;
if isnull(@SeriNo, '') <> '' and exists (select 1 from REEL_SAYIM_TALEP_SONUCLARI where SayimTalepId = @EvrakNo and SeriNo = @SeriNo)
    return concat('Seri No Bu Sayımda Okutuldu! : ', @SeriNo);
return '';
end
GO

-- Menu 141's location label: the user's print profile for it.
create procedure [dbo].[reelsp_141_GetPrintProfile](@userid int = 0)
as
begin
set nocount on;
select top 1 141 as menuno, p.print_name as printname, isnull(p.print_formsecimi, 0) as formsecme, p.print_varsayilanform as RepxFormName, '' as filename, isnull(p.print_yazdirmatipi, 0) as printtype,
    0 as exp, p.print_varsayilanyazici as PrinterName, isnull(p.print_yazicisecimi, 0) as printerSecimi
from (select 1 as x) d left join REEL_PRINTFORMS p on p.print_menuno = 141 and p.print_kullanicino = @userid order by p.print_id;
end
GO

-- A location's label: the location of the barcode in the depot.
create procedure [dbo].[reelsp_141_YazdirBarkod](@userid int = 0, @Barkod nvarchar(50), @Depo int = 0)
as
begin
set nocount on;
select ls_lokasyon as Lokasyon, ls_barkod as Barkod, ls_koridor as Koridor, ls_depo as Depo, dbo.fn_DepoIsmi(ls_depo) as DepoAdi, ls_en as En, ls_boy as Boy, ls_yukseklik as Yukseklik, ls_kapasite as Kapasite
from REEL_LOKASYON where (ls_barkod = @Barkod or ls_lokasyon = @Barkod) and (isnull(@Depo, 0) = 0 or ls_depo = @Depo);
end
GO

-- Menu 164's order planning: the open sales orders' lines, with where they stand in the depot and their delivery.
create procedure [dbo].[reelsp_164_Siparisler](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0)
as
begin
set nocount on;
select cast(sip_Guid as nvarchar(50)) as KayitNo, cast(0 as bit) as Sec, sip_evrakno_seri as Seri, sip_evrakno_sira as Sira, sip_belgeno as BelgeNo, sip_tarih as SiparisTarih,
    convert(nvarchar(5), sip_create_date, 108) as SiparisSaati, datediff(day, getdate(), sip_teslim_tarih) as KalanTerminSüresi, sip_stok_kod as stokkodu, dbo.fn_StokIsmi(sip_stok_kod) as stokismi,
    sip_miktar as miktar, sip_teslim_miktar as okunan, sip_miktar - sip_teslim_miktar as kalan, dbo.fn_DepodakiMiktar(sip_stok_kod, sip_depono, getdate()) as DepodakiMiktar,
    dbo.reelfn_0_stokgunbulundugulokasyon(sip_stok_kod, sip_depono, 0, 0) as lokasyon, dbo.fn_DepoIsmi(sip_depono) as Depo, sip_musteri_kod as carikod, dbo.fn_CarininIsminiBul(0, sip_musteri_kod) as cariunvan,
    a.adr_il as il, a.adr_ilce as ilce, sip_aciklama as TeslimAlacakKisi, a.adr_ilce as SevkIlce, concat(a.adr_mahalle, ' ', a.adr_cadde, ' ', a.adr_sokak) as SevkAdres, a.adr_tel_no1 as SevkTelefon,
    sip_HareketGrupKodu3 as KargoFirması, sip_HareketGrupKodu1 as KargoSiparisNo, sip_HareketGrupKodu2 as KargoNo, sip_kapatmanedenkod as IptalSebebi
from SIPARISLER left join CARI_HESAP_ADRESLERI a on a.adr_cari_kod = sip_musteri_kod and a.adr_adres_no = sip_adresno
where sip_tip = 0 and sip_kapat_fl = 0 and sip_miktar > sip_teslim_miktar
    and not exists (select 1 from REEL_TOPLANANSIPARISLER where sipseri = sip_evrakno_seri and sipsira = sip_evrakno_sira)
order by sip_teslim_tarih, sip_evrakno_seri, sip_evrakno_sira, sip_satirno;
end
GO

-- Menu 164: the orders whose picking is done between two dates, with the despatch note made of them.
create procedure [dbo].[reelsp_164_TamamlananSiparisler](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @IlkTarih datetime, @SonTarih datetime)
as
begin
set nocount on;
select t.takipno as [Toplama TakipNo], t.sipseri as Seri, t.sipsira as Sira, t.carikod as CariKod, dbo.fn_CarininIsminiBul(0, t.carikod) as CariUnvan, dbo.reelfn_0_KullaniciAdi(t.userno) as Toplayan,
    t.baslangictarihi as Baslangic, t.lastdate as Bitis, t.depo as Depo,
    (select top 1 cast(sip_Guid as nvarchar(50)) from SIPARISLER where sip_evrakno_seri = t.sipseri and sip_evrakno_sira = t.sipsira) as KayitNo,
    (select top 1 sip_kapatmanedenkod from SIPARISLER where sip_evrakno_seri = t.sipseri and sip_evrakno_sira = t.sipsira) as IptalSebebi,
    (select top 1 sth_evrakno_seri from STOK_HAREKETLERI join SIPARISLER on sip_Guid = sth_sip_uid where sip_evrakno_seri = t.sipseri and sip_evrakno_sira = t.sipsira) as SthEvrakSeri,
    (select top 1 sth_evrakno_sira from STOK_HAREKETLERI join SIPARISLER on sip_Guid = sth_sip_uid where sip_evrakno_seri = t.sipseri and sip_evrakno_sira = t.sipsira) as SthEvrakSira
from REEL_TOPLANANSIPARISLER t where t.durum = 1 and t.lastdate >= @IlkTarih and t.lastdate < @SonTarih order by t.lastdate desc;
end
GO

-- Menu 164: the cancelled sales orders (closed with a reason).
create procedure [dbo].[reelsp_164_IptalSiparisler](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0)
as
begin
set nocount on;
select distinct cast(sip_Guid as nvarchar(50)) as KayitNo, sip_evrakno_seri as Seri, sip_evrakno_sira as Sira, sip_tarih as SiparisTarih, sip_musteri_kod as CariKod,
    dbo.fn_CarininIsminiBul(0, sip_musteri_kod) as CariUnvan, sip_stok_kod as StokKodu, dbo.fn_StokIsmi(sip_stok_kod) as StokIsmi, sip_miktar as Miktar, sip_kapatmanedenkod as IptalSebebi
from SIPARISLER where sip_tip = 0 and sip_kapat_fl = 1 and isnull(sip_kapatmanedenkod, '') <> '' order by sip_tarih desc, sip_evrakno_seri, sip_evrakno_sira;
end
GO

-- A picking's label: the order picked and the customer's delivery (its header), and the lines picked.
create procedure [dbo].[reelsp_164_Yazdir](@userid int = 0, @TakipNo int)
as
begin
set nocount on;
select top 1 t.takipno as TakipNo, t.sipseri as Seri, t.sipsira as Sira, t.carikod as CariKod, dbo.fn_CarininIsminiBul(0, t.carikod) as CariUnvan, a.adr_il as Il, a.adr_ilce as Ilce,
    concat(a.adr_mahalle, ' ', a.adr_cadde, ' ', a.adr_sokak) as Adres, a.adr_tel_no1 as Telefon, s.sip_HareketGrupKodu3 as KargoFirmasi, s.sip_HareketGrupKodu2 as KargoNo, getdate() as Tarih
from REEL_TOPLANANSIPARISLER t left join SIPARISLER s on s.sip_evrakno_seri = t.sipseri and s.sip_evrakno_sira = t.sipsira
    left join CARI_HESAP_ADRESLERI a on a.adr_cari_kod = s.sip_musteri_kod and a.adr_adres_no = s.sip_adresno
where t.takipno = @TakipNo;
select stokkodu as StokKodu, dbo.fn_StokIsmi(stokkodu) as StokIsmi, toplanmasigereken as Miktar, toplanan as Toplanan, dbo.fn_StokBirimi(stokkodu, birimno) as Birim, lokasyon as Lokasyon
from REEL_TOPLAMADETAY where takipno = @TakipNo order by recno;
end
GO

-- Menu 165's order picking: the user's picking sessions still open (REEL_TOPLANANSIPARISLER not done).
create procedure [dbo].[reelsp_165_siradakisiparisKalanlar](@userid int)
as
begin
set nocount on;
select takipno, sipseri, sipsira, depo from REEL_TOPLANANSIPARISLER where userno = @userid and durum in (0, 2) and isnull(kapatildi, 0) = 0 order by takipno;
end
GO

-- A picking session's lines still to pick (of a depot where given), with their order, customer, units and delivery.
create procedure [dbo].[reelsp_165_siradakisiparisDevamEt](@user int, @depo int = 0, @takipno int)
as
begin
set nocount on;
select d.stokkodu, dbo.fn_StokIsmi(d.stokkodu) as stokadi, cast(d.renk as nvarchar(25)) as renk, cast(d.beden as nvarchar(25)) as beden, d.renk as renkpointer, d.beden as bedenpointer,
    d.toplanmasigereken as sipmiktar, dbo.fn_StokBirimi(d.stokkodu, d.birimno) as birim, d.birimno, dbo.fn_StokBirimHesapla(d.stokkodu, d.birimno, d.toplanmasigereken, 2) as sipmiktar2,
    dbo.fn_StokBirimHesapla(d.stokkodu, d.birimno, d.toplanmasigereken, 3) as sipmiktar3, dbo.fn_StokBirimHesapla(d.stokkodu, d.birimno, d.toplanmasigereken, 4) as sipmiktar4,
    st.sto_birim2_ad as birim2, st.sto_birim3_ad as birim3, st.sto_birim4_ad as birim4, abs(isnull(st.sto_birim2_katsayi, 0)) as birimk2, abs(isnull(st.sto_birim3_katsayi, 0)) as birimk3,
    abs(isnull(st.sto_birim4_katsayi, 0)) as birimk4, d.toplanan as okunan, d.toplanmasigereken - d.toplanan as kalan, cast(0 as bit) as atlandi, cast(d.sipuid as nvarchar(50)) as sipguid, d.lokasyon,
    d.palet as PaletBarkodu, d.kutu as kutubarkodu, t.carikod, dbo.fn_CarininIsminiBul(0, t.carikod) as cariunvan,
    (select top 1 concat(a.adr_il, case when a.adr_ilce is null then '' else concat(' / ', a.adr_ilce) end) from SIPARISLER s join CARI_HESAP_ADRESLERI a on a.adr_cari_kod = s.sip_musteri_kod and a.adr_adres_no = s.sip_adresno where s.sip_Guid = d.sipuid) as cariilice,
    '' as Desi, t.sipseri as seri, t.sipsira as Sira, cast(t.takipno as nvarchar(25)) as Takipno, t.depo as Depo, d.recno as ToplamaNo, t.toplamaNoktasi as ToplamaNoktası, isnull(d.paket, '') as paketkodu,
    isnull(d.ToplamaBirimNo, d.birimno) as ToplamaBirimPointer, isnull(d.MikroVehiclePlanningDetailId, 0) as MikroVehiclePlanningDetailId, '' as Bolge, isnull(t.toplamatipi, 0) as ToplamaTipi,
    (select top 1 concat(e.CustomerName1, ' ', e.CustomerSurname1) from EveTeslimOrders e where e.SipGuid = d.sipuid) as TeslimEdilecekKisi,
    (select top 1 e.DeliveryAddress1 from EveTeslimOrders e where e.SipGuid = d.sipuid) as TeslimAdresi, (select top 1 e.CustomerPhone1 from EveTeslimOrders e where e.SipGuid = d.sipuid) as TeslimTelefon
from REEL_TOPLAMADETAY d join REEL_TOPLANANSIPARISLER t on t.takipno = d.takipno left join STOKLAR st on st.sto_kod = d.stokkodu
where d.takipno = @takipno and d.toplanan < d.toplanmasigereken and isnull(d.kapatildi, 0) = 0 and (isnull(@depo, 0) = 0 or t.depo = @depo)
order by d.lokasyon, d.recno;
end
GO

-- The next sales order to pick in a depot: a line with something left to pick (ordered less picked), and in no other user's open picking.
create function [dbo].[reelfn_165_siradakisiparis2](@user int, @depo int)
returns table
as
return (
select top 1 sip_evrakno_seri as seri, sip_evrakno_sira as sira, sip_musteri_kod as carikod from SIPARISLER
where sip_tip = 0 and sip_kapat_fl = 0 and sip_miktar > isnull((select sum(toplanan) from REEL_TOPLAMADETAY where sipuid = sip_Guid), 0) and (isnull(@depo, 0) = 0 or sip_depono = @depo)
    and not exists (select 1 from REEL_TOPLANANSIPARISLER where sipseri = sip_evrakno_seri and sipsira = sip_evrakno_sira and durum in (0, 2) and userno <> @user)
order by sip_teslim_tarih, sip_tarih, sip_evrakno_seri, sip_evrakno_sira
)
GO

-- A sales order's lines with something left to pick (ordered less picked), with where in the depot each stock lies, its customer and units.
create procedure [dbo].[reelsp_165_siradakisiparissiparisDetay](@seri nvarchar(25), @sira int, @depo int = 0)
as
begin
set nocount on;
select s.sip_stok_kod as stokkodu, dbo.fn_StokIsmi(s.sip_stok_kod) as stokadi, '' as renk, '' as beden, 0 as renkpointer, 0 as bedenpointer, s.sip_miktar - isnull(p.Toplanan, 0) as sipmiktar,
    dbo.fn_StokBirimi(s.sip_stok_kod, s.sip_birim_pntr) as birim, s.sip_birim_pntr as birimno, dbo.fn_StokBirimHesapla(s.sip_stok_kod, 1, s.sip_miktar - isnull(p.Toplanan, 0), 2) as sipmiktar2,
    dbo.fn_StokBirimHesapla(s.sip_stok_kod, 1, s.sip_miktar - isnull(p.Toplanan, 0), 3) as sipmiktar3, dbo.fn_StokBirimHesapla(s.sip_stok_kod, 1, s.sip_miktar - isnull(p.Toplanan, 0), 4) as sipmiktar4,
    st.sto_birim2_ad as birim2, st.sto_birim3_ad as birim3, st.sto_birim4_ad as birim4, abs(isnull(st.sto_birim2_katsayi, 0)) as birimk2, abs(isnull(st.sto_birim3_katsayi, 0)) as birimk3,
    abs(isnull(st.sto_birim4_katsayi, 0)) as birimk4, 0 as okunan, s.sip_miktar - isnull(p.Toplanan, 0) as kalan, cast(0 as bit) as atlandi, cast(s.sip_Guid as nvarchar(50)) as sipguid,
    dbo.reelfn_0_stokgunbulundugulokasyon(s.sip_stok_kod, isnull(nullif(@depo, 0), s.sip_depono), 0, 0, null, null) as lokasyon, '' as PaletBarkodu, '' as kutubarkodu, s.sip_musteri_kod as carikod,
    dbo.fn_CarininIsminiBul(0, s.sip_musteri_kod) as cariunvan, concat(a.adr_il, case when a.adr_ilce is null then '' else concat(' / ', a.adr_ilce) end) as cariilice, '' as Desi, s.sip_evrakno_seri as seri, s.sip_evrakno_sira as Sira, '' as Takipno,
    isnull(nullif(@depo, 0), s.sip_depono) as Depo, 0 as ToplamaNo, '' as ToplamaNoktası, s.sip_paket_kod as paketkodu, s.sip_birim_pntr as ToplamaBirimPointer, 0 as MikroVehiclePlanningDetailId,
    '' as Bolge, 0 as ToplamaTipi, (select top 1 concat(e.CustomerName1, ' ', e.CustomerSurname1) from EveTeslimOrders e where e.SipGuid = s.sip_Guid) as TeslimEdilecekKisi,
    (select top 1 e.DeliveryAddress1 from EveTeslimOrders e where e.SipGuid = s.sip_Guid) as TeslimAdresi, (select top 1 e.CustomerPhone1 from EveTeslimOrders e where e.SipGuid = s.sip_Guid) as TeslimTelefon
from SIPARISLER s left join (select sipuid, sum(toplanan) as Toplanan from REEL_TOPLAMADETAY group by sipuid) p on p.sipuid = s.sip_Guid
    left join STOKLAR st on st.sto_kod = s.sip_stok_kod left join CARI_HESAP_ADRESLERI a on a.adr_cari_kod = s.sip_musteri_kod and a.adr_adres_no = s.sip_adresno
where s.sip_evrakno_seri = @seri and s.sip_evrakno_sira = @sira and s.sip_tip = 0 and s.sip_kapat_fl = 0 and s.sip_miktar > isnull(p.Toplanan, 0) order by s.sip_satirno;
end
GO

-- The location of a depot where a stock lies the most (its location movements, signed), of a colour and size where given.
create function [dbo].[reelfn_0_stokgunbulundugulokasyon](@stok nvarchar(150), @depo int, @Renkno int, @Bedenno int, @Beyyanname nvarchar(150) = null, @TakipNo int = null)
returns nvarchar(50)
as
begin
return (select top 1 l.ls_lokasyon from REEL_LOKASYONHAREKETLERI h join REEL_LOKASYON l on l.ls_id = h.lsh_lokasyonid
    where h.lsh_stokkodu = @stok and (isnull(@depo, 0) = 0 or h.lsh_depono = @depo) and (isnull(@Renkno, 0) = 0 or h.lsh_renk = @Renkno) and (isnull(@Bedenno, 0) = 0 or h.lsh_beden = @Bedenno)
    group by l.ls_lokasyon having sum(h.lsh_miktar) > 0 order by sum(h.lsh_miktar) desc);
end
GO

-- The customers whose open picking a basket holds (one basket, one customer).
create procedure [dbo].[reelsp_165_SepetKontrol](@Sepet nvarchar(50), @Depo int = 0)
as
begin
set nocount on;
select distinct t.carikod as cari, t.takipno from REEL_TOPLAMADETAY d join REEL_TOPLANANSIPARISLER t on t.takipno = d.takipno
where d.sepet = @Sepet and t.durum in (0, 2) and d.toplanan > isnull(d.kutulanan, 0) and (isnull(@Depo, 0) = 0 or t.depo = @Depo);
end
GO

-- Menu 166's boxing: what a basket holds of the picking (picked, boxed and left to box).
create procedure [dbo].[reelsp_166_SepetIcerik](@Sepet nvarchar(50))
as
begin
set nocount on;
select stokkodu, dbo.fn_StokIsmi(stokkodu) as stokadi, cast(renk as nvarchar(25)) as renk, cast(beden as nvarchar(25)) as beden, renk as renkpointer, beden as bedenpointer, serino as Serino, proje as Proje,
    toplanan as Toplanan, isnull(kutulanan, 0) as Kutulanan, toplanan - isnull(kutulanan, 0) as Kalan, cast(sipuid as nvarchar(50)) as sipguid, lokasyon, cast(takipno as nvarchar(25)) as Takipno
from REEL_TOPLAMADETAY where sepet = @Sepet and toplanan > isnull(kutulanan, 0) order by recno;
end
GO

-- A box's label: the box, its order's customer and its contents.
create procedure [dbo].[reelsp_166_yazdirBarkod](@userid int = 0, @Barkod nvarchar(50))
as
begin
set nocount on;
select top 1 k.KutuBarkodu, k.KutulamaTakipNo, s.sip_evrakno_seri as SiparisSeri, s.sip_evrakno_sira as SiparisSira, s.sip_belgeno as BelgeNo, s.sip_musteri_kod as CariKod,
    dbo.fn_CarininIsminiBul(0, s.sip_musteri_kod) as CariUnvan, getdate() as Tarih
from REEL_KUTULAR k left join SIPARISLER s on s.sip_Guid = k.sipguid where k.KutuBarkodu = @Barkod;
select KutuBarkodu, KutuNo, stokkodu as StokKodu, dbo.fn_StokIsmi(stokkodu) as StokIsmi, serino as SeriNo, Kutulanan as Miktar from REEL_KUTUICERIK where KutuBarkodu = @Barkod order by Recno;
end
GO

-- Menu 170's serial boxing: the open sales order lines whose PO number (sip_belgeno) holds the text.
create procedure [dbo].[reelsp_170_Siparisler](@userid int = 0, @Pirno nvarchar(50) = '')
as
begin
set nocount on;
select cast(sip_Guid as nvarchar(50)) as sipGuid, sip_belgeno as PONumarası, sip_evrakno_seri as Seri, sip_evrakno_sira as Sira, sip_musteri_kod as CariKod, dbo.fn_CarininIsminiBul(0, sip_musteri_kod) as CariUnvan,
    sip_stok_kod as StokKodu, dbo.fn_StokIsmi(sip_stok_kod) as StokIsmi, sip_miktar as Miktar, sip_teslim_miktar as TeslimMiktar
from SIPARISLER where sip_tip = 0 and sip_kapat_fl = 0 and sip_miktar > sip_teslim_miktar and sip_belgeno like concat('%', isnull(@Pirno, ''), '%') order by sip_belgeno, sip_satirno;
end
GO

-- The serials boxed for a PO number.
create procedure [dbo].[reelsp_170_SeriNolar](@userid int = 0, @Pirno nvarchar(50))
as
begin
set nocount on;
select c.serino as SeriNo, c.stokkodu as StokKodu, dbo.fn_StokIsmi(c.stokkodu) as StokIsmi, c.KutuBarkodu, c.KutuNo, c.yazdirildi as Yazdirildi
from REEL_KUTUICERIK c join SIPARISLER s on s.sip_Guid = c.sipguid where s.sip_belgeno = @Pirno order by c.KutuBarkodu, c.serino;
end
GO

-- The PO's order line that the starting serial's stock stands on (its sip_Guid heads the new box).
create procedure [dbo].[reelsp_170_SiparisSeriKontrol](@user int = 0, @Pirno nvarchar(50), @BaslangicSeri nvarchar(50))
as
begin
set nocount on;
select sip_Guid, sip_evrakno_seri, sip_evrakno_sira, sip_stok_kod from SIPARISLER
where sip_tip = 0 and sip_belgeno = @Pirno and sip_stok_kod = (select top 1 chz_stok_kodu from STOK_SERINO_TANIMLARI where chz_serino = @BaslangicSeri);
end
GO

-- The box that already holds the starting serial of a PO, each of its serials as a line.
create procedure [dbo].[reelsp_170_SiparisDetay](@user int = 0, @Pirno nvarchar(50), @BaslangicSeri nvarchar(50))
as
begin
set nocount on;
select c.stokkodu, dbo.fn_StokIsmi(c.stokkodu) as stokadi, c.serino, c.Kutulanan as miktar, cast(0 as bit) as atlandi, cast(c.sipguid as nvarchar(50)) as sipguid, s.sip_musteri_kod as carikod,
    dbo.fn_CarininIsminiBul(0, s.sip_musteri_kod) as cariunvan, cast(c.KutulamaTakipNo as nvarchar(25)) as Takipno, c.KutuBarkodu, s.sip_belgeno as PirNo
from REEL_KUTUICERIK c join SIPARISLER s on s.sip_Guid = c.sipguid
where s.sip_belgeno = @Pirno and c.KutuBarkodu in (select KutuBarkodu from REEL_KUTUICERIK where serino = @BaslangicSeri) order by c.serino;
end
GO

-- A box's label (menus 170, 183, 186): as menu 166's.
create procedure [dbo].[reelsp_170_yazdirBarkod](@userid int = 0, @Barkod nvarchar(50))
as
begin
set nocount on;
exec reelsp_166_yazdirBarkod @userid, @Barkod;
end
GO

-- Menu 183: the user's boxes not yet completed.
create procedure [dbo].[reelsp_183_YarımKutular](@userid int = 0)
as
begin
set nocount on;
select k.KutuBarkodu, k.KutulamaTakipNo, cast(k.sipguid as nvarchar(50)) as sipGuid, s.sip_belgeno as PONumarası, s.sip_musteri_kod as CariKod, (select count(*) from REEL_KUTUICERIK c where c.KutuBarkodu = k.KutuBarkodu) as Adet, k.createdate as Tarih
from REEL_KUTULAR k left join SIPARISLER s on s.sip_Guid = k.sipguid where isnull(k.tamamlandi, 0) = 0 and k.createuser = @userid order by k.createdate;
end
GO

-- The serials in a box.
create procedure [dbo].[reelsp_183_SeriNolar](@userid int = 0, @KutuBarkodu nvarchar(50))
as
begin
set nocount on;
select serino as SeriNo, stokkodu as StokKodu, dbo.fn_StokIsmi(stokkodu) as StokIsmi, KutuNo, Kutulanan as Miktar from REEL_KUTUICERIK where KutuBarkodu = @KutuBarkodu order by serino;
end
GO

-- A box of an order, each of its serials as a line.
create procedure [dbo].[reelsp_183_SiparisDetay](@userId int = 0, @sipGuid uniqueidentifier, @kutuBarkodu nvarchar(50))
as
begin
set nocount on;
select c.stokkodu, dbo.fn_StokIsmi(c.stokkodu) as stokadi, c.serino, c.Kutulanan as miktar, cast(0 as bit) as atlandi, cast(c.sipguid as nvarchar(50)) as sipguid, s.sip_musteri_kod as carikod,
    dbo.fn_CarininIsminiBul(0, s.sip_musteri_kod) as cariunvan, cast(c.KutulamaTakipNo as nvarchar(25)) as Takipno, c.KutuBarkodu, s.sip_belgeno as PONumarası, c.KutuNo as KutuNumarası
from REEL_KUTUICERIK c left join SIPARISLER s on s.sip_Guid = c.sipguid where c.sipguid = @sipGuid and c.KutuBarkodu = @kutuBarkodu order by c.serino;
end
GO

-- A print profile of menu 183 for the print name.
create procedure [dbo].[reelsp_183_GetPrintProfile](@sipGuid uniqueidentifier = null, @printName nvarchar(500) = '')
as
begin
set nocount on;
select top 1 183 as menuno, @printName as printname, isnull(p.print_formsecimi, 0) as formsecme, p.print_varsayilanform as RepxFormName, '' as filename, isnull(p.print_yazdirmatipi, 0) as printtype,
    0 as exp, p.print_varsayilanyazici as PrinterName, isnull(p.print_yazicisecimi, 0) as printerSecimi
from (select 1 as x) d left join REEL_PRINTFORMS p on p.print_menuno = 183 and p.print_name = @printName order by p.print_id;
end
GO

-- Menu 185's serial printing: the sales orders of a PO number.
create procedure [dbo].[reelsp_185_Siparisler](@userid int = 0, @PO nvarchar(50) = '')
as
begin
set nocount on;
exec reelsp_170_Siparisler @userid, @PO;
end
GO

-- The serials of a PO number's boxes.
create procedure [dbo].[reelsp_185_SeriNolar](@userid int = 0, @PONumarası nvarchar(50))
as
begin
set nocount on;
exec reelsp_170_SeriNolar @userid, @PONumarası;
end
GO

-- The serials of an order that the last department (the latest one defined) approved.
create procedure [dbo].[reelsp_211_SonDepartmanOnayVerilenler](@sipGuid uniqueidentifier)
as
begin
set nocount on;
select distinct k.Serino, k.SipGuid as sipGuid, (select top 1 chz_stok_kodu from STOK_SERINO_TANIMLARI where chz_serino = k.Serino) as Stok
from REEL_KALITE_KONTROL k where k.SipGuid = @sipGuid and k.Durum = 1 and k.IsActive = 1
    and k.DepartmanKodu = (select top 1 Code from Departments where IsActive = 1 order by Id desc);
end
GO

-- Menu 186's box barcodes: the sales orders of a PO number.
create procedure [dbo].[reelsp_186_Siparisler](@userid int = 0, @PO nvarchar(50) = '')
as
begin
set nocount on;
exec reelsp_170_Siparisler @userid, @PO;
end
GO

-- Menu 211's box check: whether a serial may be listed for a department (not yet checked there with the same answer).
create procedure [dbo].[reelsp_211_EkleyebilirMi](@seriNo nvarchar(128), @sipGuid uniqueidentifier, @departmanKodu nvarchar(128), @durum int)
as
begin
set nocount on;
if exists (select 1 from REEL_KALITE_KONTROL where Serino = rtrim(@seriNo) and SipGuid = @sipGuid and DepartmanKodu = @departmanKodu and Durum = @durum and IsActive = 1)
    select cast(0 as bit) as Basarili, concat('Seri No Bu Departmanda Kontrol Edildi! : ', @seriNo) as Sonuc;
else
    select cast(1 as bit) as Basarili, '' as Sonuc;
end
GO

-- Whether a department is the last one (the latest defined), whose approval marks the box's contents.
create procedure [dbo].[reelsp_211_SonDepartmanKontrolu](@departmanKodu nvarchar(128))
as
begin
set nocount on;
select cast(case when @departmanKodu = (select top 1 Code from Departments where IsActive = 1 order by Id desc) then 1 else 0 end as bit) as Basarili;
end
GO

-- Whether a serial's check may be saved for a department.
create procedure [dbo].[reelsp_211_KaydedebilirMi](@sipGuid uniqueidentifier, @seriNo nvarchar(128), @Onay int, @DeparmanKodu nvarchar(128))
as
begin
set nocount on;
exec reelsp_211_EkleyebilirMi @seriNo, @sipGuid, @DeparmanKodu, @Onay;
end
GO

-- Menu 254's picking orders: the open picking orders of a depot that are the user's or no one's yet (the user's first).
create procedure [dbo].[reelsp_254_siradakisiparis](@userid int, @depo int = 0)
as
begin
set nocount on;
select takipno, depo as Depo, 0 as ToplamaNo, toplamaNoktasi as ToplamaNoktası from REEL_TOPLANANSIPARISLER
where (userno = @userid or isnull(userno, 0) = 0) and durum in (0, 2) and isnull(kapatildi, 0) = 0 and (isnull(@depo, 0) = 0 or depo = @depo) order by userno desc, takipno;
end
GO

-- A picking order's lines still to pick (menu 254).
create procedure [dbo].[reelsp_254_siradakisiparisDevamEt](@user int, @depo int = 0, @takipno int)
as
begin
set nocount on;
exec reelsp_165_siradakisiparisDevamEt @user, @depo, @takipno;
end
GO

-- The next sales order to pick in a depot (menu 254).
create function [dbo].[reelfn_254_siradakisiparis2](@user int, @depo int)
returns table
as
return (
select top 1 sip_evrakno_seri as seri, sip_evrakno_sira as sira, sip_musteri_kod as carikod from SIPARISLER
where sip_tip = 0 and sip_kapat_fl = 0 and sip_miktar > isnull((select sum(toplanan) from REEL_TOPLAMADETAY where sipuid = sip_Guid), 0) and (isnull(@depo, 0) = 0 or sip_depono = @depo)
    and not exists (select 1 from REEL_TOPLANANSIPARISLER where sipseri = sip_evrakno_seri and sipsira = sip_evrakno_sira and durum in (0, 2) and userno <> @user)
order by sip_teslim_tarih, sip_tarih, sip_evrakno_seri, sip_evrakno_sira
)
GO

-- A sales order's open lines to pick (menu 254).
create procedure [dbo].[reelsp_254_siradakisiparissiparisDetay](@seri nvarchar(25), @sira int, @depo int = 0)
as
begin
set nocount on;
exec reelsp_165_siradakisiparissiparisDetay @seri, @sira, @depo;
end
GO

-- The customers whose open picking a basket holds (menu 254).
create procedure [dbo].[reelsp_254_SepetKontrol](@Sepet nvarchar(50), @Depo int = 0)
as
begin
set nocount on;
exec reelsp_165_SepetKontrol @Sepet, @Depo;
end
GO

-- A stock in a depot: what it holds, and where it lies the most.
create procedure [dbo].[reelsp_254_StokKontrol](@Stok nvarchar(25), @Depo int = 0)
as
begin
set nocount on;
select sto_kod as stokkodu, sto_isim as stokadi, dbo.fn_DepodakiMiktar(sto_kod, @Depo, getdate()) as miktar, dbo.reelfn_0_stokgunbulundugulokasyon(sto_kod, @Depo, 0, 0, null, null) as lokasyon
from STOKLAR where sto_kod = @Stok;
end
GO

-- The lines left to pick in a depot's open pickings (a user's, where given), each with where its stock is picked from.
create procedure [dbo].[reelsp_254_Toplanacaklar](@Depo int = 0, @UserId int = 0)
as
begin
set nocount on;
select d.recno as Id, d.stokkodu, dbo.fn_StokIsmi(d.stokkodu) as stokadi, d.toplanmasigereken - d.toplanan as miktar, d.lokasyon, t.toplamaNoktasi as Toplamalokasyonu, d.palet as PaletBarkodu, t.depo as Depo,
    d.recno as ToplamaNo, cast(d.renk as nvarchar(25)) as renk, cast(d.beden as nvarchar(25)) as beden, d.renk as renkpointer, d.beden as bedenpointer, isnull(d.MikroVehiclePlanningDetailId, 0) as MikroVehiclePlanningDetailId,
    cast(t.takipno as nvarchar(25)) as Takipno
from REEL_TOPLAMADETAY d join REEL_TOPLANANSIPARISLER t on t.takipno = d.takipno
where t.durum in (0, 2) and d.toplanan < d.toplanmasigereken and isnull(d.kapatildi, 0) = 0 and (isnull(@Depo, 0) = 0 or t.depo = @Depo) and (isnull(@UserId, 0) = 0 or t.userno = @UserId)
order by d.lokasyon, d.recno;
end
GO

-- Menu 288's picking orders: the open sales order lines with the boxes that hold them and where those stand.
create procedure [dbo].[reelsp_288_Siparisler](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0)
as
begin
set nocount on;
select cast(sip_Guid as nvarchar(50)) as sipguid, cast(0 as bit) as Sec, sip_belgeno as PO, sip_evrakno_seri as Seri, sip_evrakno_sira as Sira, sip_tarih as SiparisTarih,
    convert(nvarchar(5), sip_create_date, 108) as SiparisSaati, datediff(day, getdate(), sip_teslim_tarih) as KalanTerminSüresi, sip_stok_kod as stokkodu, dbo.fn_StokIsmi(sip_stok_kod) as stokismi,
    (select top 1 sto_yabanci_isim from STOKLAR where sto_kod = sip_stok_kod) as stokyabanci, sip_miktar as miktar, sip_teslim_miktar as teslimedilenmiktar, sip_miktar - sip_teslim_miktar as kalan,
    dbo.fn_DepoIsmi(sip_depono) as DepoAdi, sip_depono as DepoNo, dbo.fn_DepodakiMiktar(sip_stok_kod, sip_depono, getdate()) as DepodakiMiktar, sip_musteri_kod as carikod,
    dbo.fn_CarininIsminiBul(0, sip_musteri_kod) as cariunvan, a.adr_il as il, a.adr_ilce as ilce, c.KutuBarkodu, cast(c.Kutulanan as nvarchar(25)) as KutuMiktar,
    (select top 1 PaletBarkodu from REEL_PALETDETAY where PaketKodu = c.KutuBarkodu) as KutuPaletBarkodu,
    dbo.reelfn_0_stokgunbulundugulokasyon(sip_stok_kod, sip_depono, 0, 0) as Lokasyon, c.serino as SeriNo, cast(case when c.KutuBarkodu is null then 0 else 1 end as bit) as Depoda
from SIPARISLER left join REEL_KUTUICERIK c on c.sipguid = sip_Guid and c.sthguid is null
    left join CARI_HESAP_ADRESLERI a on a.adr_cari_kod = sip_musteri_kod and a.adr_adres_no = sip_adresno
where sip_tip = 0 and sip_kapat_fl = 0 and sip_miktar > sip_teslim_miktar
    and not exists (select 1 from REEL_TOPLAMADETAY t where t.sipuid = sip_Guid and t.toplanan < t.toplanmasigereken and isnull(t.kapatildi, 0) = 0)
order by sip_teslim_tarih, sip_evrakno_seri, sip_evrakno_sira, sip_satirno;
end
GO

-- The picking orders given and not yet done.
create procedure [dbo].[reelsp_288_VerilenToplamaEmrileri](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0)
as
begin
set nocount on;
select t.takipno as TakipNo, t.sipseri as Seri, t.sipsira as Sira, t.aciklama as Aciklama, t.carikod as CariKod, dbo.fn_CarininIsminiBul(0, t.carikod) as CariUnvan,
    dbo.reelfn_0_KullaniciAdi(t.toplamaemriverenuserno) as ToplamaEmriVeren, dbo.reelfn_0_KullaniciAdi(t.userno) as Toplayan, t.baslangictarihi as Baslangic, t.depo as Depo,
    (select sum(toplanmasigereken) from REEL_TOPLAMADETAY d where d.takipno = t.takipno) as ToplanacakMiktar, (select sum(toplanan) from REEL_TOPLAMADETAY d where d.takipno = t.takipno) as ToplananMiktar
from REEL_TOPLANANSIPARISLER t where t.durum in (0, 2) and isnull(t.kapatildi, 0) = 0 order by t.takipno desc;
end
GO

-- How many of a box's contents have gone out of the depot already (despatched, or on a picking order of the depot).
create function [dbo].[reelfn_288_CikisKontrol](@KutuBarkodu nvarchar(50), @Depo int)
returns int
as
begin
return (select count(*) from REEL_KUTUICERIK where KutuBarkodu = @KutuBarkodu and sthguid is not null)
    + (select count(*) from REEL_TOPLAMADETAY d join REEL_TOPLANANSIPARISLER t on t.takipno = d.takipno where d.kutu = @KutuBarkodu and t.depo = @Depo and isnull(d.kapatildi, 0) = 0);
end
GO

-- Menu 289's order picking: as menu 165's.
create procedure [dbo].[reelsp_289_siradakisiparisDevamEt](@user int, @depo int = 0, @takipno int)
as
begin
set nocount on;
exec reelsp_165_siradakisiparisDevamEt @user, @depo, @takipno;
end
GO

-- The next sales order to pick in a depot (menu 289).
create function [dbo].[reelfn_289_siradakisiparis2](@user int, @depo int)
returns table
as
return (
select top 1 sip_evrakno_seri as seri, sip_evrakno_sira as sira, sip_musteri_kod as carikod from SIPARISLER
where sip_tip = 0 and sip_kapat_fl = 0 and sip_miktar > isnull((select sum(toplanan) from REEL_TOPLAMADETAY where sipuid = sip_Guid), 0) and (isnull(@depo, 0) = 0 or sip_depono = @depo)
    and not exists (select 1 from REEL_TOPLANANSIPARISLER where sipseri = sip_evrakno_seri and sipsira = sip_evrakno_sira and durum in (0, 2) and userno <> @user)
order by sip_teslim_tarih, sip_tarih, sip_evrakno_seri, sip_evrakno_sira
)
GO

-- A sales order's open lines to pick (menu 289).
create procedure [dbo].[reelsp_289_siradakisiparissiparisDetay](@seri nvarchar(25), @sira int, @depo int = 0)
as
begin
set nocount on;
exec reelsp_165_siradakisiparissiparisDetay @seri, @sira, @depo;
end
GO

-- The customers whose open picking a basket holds (menu 289).
create procedure [dbo].[reelsp_289_SepetKontrol](@Sepet nvarchar(50), @Depo int = 0)
as
begin
set nocount on;
exec reelsp_165_SepetKontrol @Sepet, @Depo;
end
GO

-- A pallet's contents (menus 289 and 290), each box on it by its barcode.
create procedure [dbo].[reelsp_289_PaletDetay](@PaletBarkodu nvarchar(50))
as
begin
set nocount on;
exec reelsp_253_PaletDetay @PaletBarkodu;
end
GO

-- Menu 290's boxing: what a basket (or box) holds of the picking, with its box, pallet and invoice number.
create procedure [dbo].[reelsp_290_SepetIcerik](@Sepet nvarchar(50))
as
begin
set nocount on;
select d.stokkodu, dbo.fn_StokIsmi(d.stokkodu) as stokadi, d.kutu as KutuBarkodu, d.palet as PaletBarkodu, cast(d.renk as nvarchar(25)) as renk, cast(d.beden as nvarchar(25)) as beden,
    d.renk as renkpointer, d.beden as bedenpointer, d.toplanan as Toplanan, isnull(d.kutulanan, 0) as Kutulanan, d.toplanan - isnull(d.kutulanan, 0) as Kalan, cast(d.sipuid as nvarchar(50)) as sipguid,
    d.lokasyon, cast(d.takipno as nvarchar(25)) as Takipno, t.sipseri as InvoiceNumber
from REEL_TOPLAMADETAY d left join REEL_TOPLANANSIPARISLER t on t.takipno = d.takipno
where (d.sepet = @Sepet or d.kutu = @Sepet) and d.toplanan > isnull(d.kutulanan, 0) order by d.recno;
end
GO

-- A box's label (menu 290): as menu 166's.
create procedure [dbo].[reelsp_290_yazdirBarkod](@userid int = 0, @Barkod nvarchar(50))
as
begin
set nocount on;
exec reelsp_166_yazdirBarkod @userid, @Barkod;
end
GO

-- Menu 345's packing: the lines of the marketplace order of a cargo tracking number.
create procedure [dbo].[reelsp_MarketPlaceOrder_345_PaketDetay](@CargoTrackingNumber nvarchar(250))
as
begin
set nocount on;
select l.* from MarketPlaceOrderLines l join MarketPlaceOrders o on o.Id = l.MarketPlaceOrderId
where o.CargoTrackingNumber = @CargoTrackingNumber and o.IsActive = 1 order by l.Id;
end
GO

-- Menu 357's pallet labels of goods received: the purchase despatch notes (sth_tip 0, sth_evraktip 13).
create procedure [dbo].[reelsp_357_EvrakListesi](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0)
as
begin
set nocount on;
select cast(min(cast(sth_Guid as nvarchar(50))) as nvarchar(50)) as Guid, sth_evrakno_seri as Seri, sth_evrakno_sira as Sira, max(sth_tarih) as Tarih, max(sth_belge_no) as BelgeNo,
    max(sth_cari_kodu) as CariKod, dbo.fn_CarininIsminiBul(0, max(sth_cari_kodu)) as CariUnvan, max(sth_giris_depo_no) as Depo, sum(sth_miktar) as Miktar
from STOK_HAREKETLERI where sth_tip = 0 and sth_evraktip = 13
group by sth_evrakno_seri, sth_evrakno_sira order by max(sth_tarih) desc, sth_evrakno_seri, sth_evrakno_sira;
end
GO

-- The lines of the despatch note that a movement (its sth_Guid) belongs to, each with the pallets made for it.
create procedure [dbo].[reelsp_357_StokDetay](@guid uniqueidentifier)
as
begin
set nocount on;
declare @seri nvarchar(20), @sira int;
select @seri = sth_evrakno_seri, @sira = sth_evrakno_sira from STOK_HAREKETLERI where sth_Guid = @guid;
exec reelsp_357_StokDetayYenile @seri, @sira;
end
GO

-- The lines of a purchase despatch note, each with the pallets made for it.
create procedure [dbo].[reelsp_357_StokDetayYenile](@seri nvarchar(20), @sira int)
as
begin
set nocount on;
select h.sth_Guid as sthGuid, h.sth_belge_no as KonteynerNo, '' as Plaka, h.sth_stok_kod as Stokkodu, dbo.fn_StokIsmi(h.sth_stok_kod) as StokAdi, dbo.fn_StokBirimi(h.sth_stok_kod, h.sth_birim_pntr) as Birim,
    h.sth_miktar as Miktar, h.sth_miktar2 as Miktar2, dbo.fn_StokBirimHesapla(h.sth_stok_kod, 1, h.sth_miktar, 4) as Miktar6,
    isnull((select sum(d.Miktar) from REEL_IRSALIYE_PALETLERI p join REEL_PALETDETAY d on d.PaletBarkodu = p.PaletBarkodu where p.sthguid = h.sth_Guid and p.DeletedDate is null), 0) as YuklemeMiktari,
    (select count(*) from REEL_IRSALIYE_PALETLERI p where p.sthguid = h.sth_Guid and p.DeletedDate is null) as PaletSayisi, 0 as YeniPaletSayisi,
    h.sth_lot_no as LotNo, h.sth_parti_kodu as PartiKodu
from STOK_HAREKETLERI h where h.sth_evrakno_seri = @seri and h.sth_evrakno_sira = @sira and h.sth_tip = 0 and h.sth_evraktip = 13 order by h.sth_satirno;
end
GO

-- A received pallet's label (by its REEL_IRSALIYE_PALETLERI Id): the pallet, its despatch note's line and contents.
create procedure [dbo].[reelsp_357_YazdirPalet](@userid int = 0, @Id int)
as
begin
set nocount on;
select p.PaletBarkodu, p.GirisTarihi, h.sth_evrakno_seri as Seri, h.sth_evrakno_sira as Sira, h.sth_belge_no as BelgeNo, h.sth_cari_kodu as CariKod, dbo.fn_CarininIsminiBul(0, h.sth_cari_kodu) as CariUnvan,
    h.sth_stok_kod as StokKodu, dbo.fn_StokIsmi(h.sth_stok_kod) as StokIsmi, h.sth_parti_kodu as Parti, h.sth_lot_no as Lot
from REEL_IRSALIYE_PALETLERI p left join STOK_HAREKETLERI h on h.sth_Guid = p.sthguid where p.Id = @Id;
select d.PaletBarkodu, d.Stokkodu, dbo.fn_StokIsmi(d.Stokkodu) as StokIsmi, d.Miktar, dbo.fn_StokBirimi(d.Stokkodu, d.BirimNo) as Birim, d.PartiKodu, d.Lot, d.SonKullanimTarihi
from REEL_PALETDETAY d join REEL_IRSALIYE_PALETLERI p on p.PaletBarkodu = d.PaletBarkodu where p.Id = @Id;
end
GO

-- Takes off a despatch note's pallets that hold nothing.
create procedure [dbo].[reelsp_357_BosPaletSil](@EvrakTip int, @Seri nvarchar(20), @Sira int)
as
begin
set nocount on;
update REEL_IRSALIYE_PALETLERI set IsActive = 0, DeletedDate = getdate()
where DeletedDate is null and sthguid in (select sth_Guid from STOK_HAREKETLERI where sth_evraktip = @EvrakTip and sth_evrakno_seri = @Seri and sth_evrakno_sira = @Sira)
    and not exists (select 1 from REEL_PALETDETAY d where d.PaletBarkodu = REEL_IRSALIYE_PALETLERI.PaletBarkodu);
update REEL_PALETLER set IsActive = 0, DeletedDate = getdate()
where DeletedDate is null and PaletBarkodu in (select PaletBarkodu from REEL_IRSALIYE_PALETLERI where DeletedDate is not null and sthguid in
    (select sth_Guid from STOK_HAREKETLERI where sth_evraktip = @EvrakTip and sth_evrakno_seri = @Seri and sth_evrakno_sira = @Sira));
end
GO

-- Menu 360's WMS planning: the plan rows imported.
create procedure [dbo].[reelsp_360]
as
begin
set nocount on;
select * from REEL_WMS_PLANLAMAIMPORT where IsActive = 1 order by PLAN_TARIHI desc, SEVKIYAT_NO, YUKLEME_SIRASI;
end
GO

-- Menu 361: the imported shipments' plan rows whose pallet labels are not made yet.
create procedure [dbo].[reelsp_361]
as
begin
set nocount on;
select * from REEL_WMS_PLANLAMAIMPORT i where i.IsActive = 1 and not exists (select 1 from REEL_PALETLER p where p.ReferansNumber = cast(i.SEVKIYAT_NO as nvarchar(250)) and p.DeletedDate is null)
order by i.PLAN_TARIHI, i.SEVKIYAT_NO, i.YUKLEME_SIRASI;
end
GO

-- A shipment's pallets for its despatch note: planned, picked, loaded and on the note.
create procedure [dbo].[reelsp_363](@SevkNo int)
as
begin
set nocount on;
select p.PaletBarkodu as PALET_BARKODU, d.Stokkodu as STOK, dbo.fn_StokIsmi(d.Stokkodu) as STOK_ADI, d.Barkodu as BARKOD, d.Renk as RENK, d.Lot as LOT, d.Miktar as PLANLAMA_MIKTARI,
    isnull((select sum(t.toplanan) from REEL_TOPLAMADETAY t where t.palet = p.PaletBarkodu and t.stokkodu = d.Stokkodu), 0) as TOPLAMA_MIKTARI,
    isnull((select sum(y.Miktar) from REEL_ARAC_YUKLEME y where y.Palet = p.PaletBarkodu and y.Stokkodu = d.Stokkodu and y.IsActive = 1), 0) as YUKLEME_MIKTARI,
    isnull((select sum(y.Miktar) from REEL_ARAC_YUKLEME y where y.Palet = p.PaletBarkodu and y.Stokkodu = d.Stokkodu and y.IsActive = 1), 0) as IRSALIYE_MIKTARI, p.Bolge as BOLGE
from REEL_PALETLER p join REEL_PALETDETAY d on d.PaletBarkodu = p.PaletBarkodu
where p.ReferansNumber = cast(@SevkNo as nvarchar(250)) and p.DeletedDate is null order by p.YuklemeSırası, p.PaletNumber;
end
GO

-- A shipment's plan rows, from which its pallets are made.
create procedure [dbo].[reelsp_361_PaletOlusturma](@SEVKIYAT_NO int)
as
begin
set nocount on;
select * from REEL_WMS_PLANLAMAIMPORT where SEVKIYAT_NO = @SEVKIYAT_NO and IsActive = 1 order by SIP_BOLGE_KODU, YUKLEME_SIRASI;
end
GO

-- A print profile of menu 361 for the print name.
create procedure [dbo].[reelsp_361_GetPrintProfile](@PaletBarkodu nvarchar(50) = '', @printName nvarchar(500) = '')
as
begin
set nocount on;
select top 1 361 as menuno, @printName as printname, isnull(p.print_formsecimi, 0) as formsecme, p.print_varsayilanform as RepxFormName, '' as filename, isnull(p.print_yazdirmatipi, 0) as printtype,
    0 as exp, p.print_varsayilanyazici as PrinterName, isnull(p.print_yazicisecimi, 0) as printerSecimi
from (select 1 as x) d left join REEL_PRINTFORMS p on p.print_menuno = 361 and p.print_name = @printName order by p.print_id;
end
GO

-- A shipment's pallet labels: each pallet with its region and number, and its contents.
create procedure [dbo].[reelsp_361_YazdirPalet](@userid int = 0, @SEVKIYAT_NO int)
as
begin
set nocount on;
exec reelsp_361_TekrarYazdirPalet @userid, @SEVKIYAT_NO, '';
end
GO

-- A shipment's pallet labels again, of one pallet where given.
create procedure [dbo].[reelsp_361_TekrarYazdirPalet](@userid int = 0, @SEVKIYAT_NO int, @PaletBarkodu nvarchar(50) = '')
as
begin
set nocount on;
select PaletBarkodu, ReferansNumber as SevkiyatNo, SiparisNumber, Bolge, PaletNumber, TotalNumber, YuklemeSırası as YuklemeSirasi
from REEL_PALETLER where ReferansNumber = cast(@SEVKIYAT_NO as nvarchar(250)) and DeletedDate is null and (isnull(@PaletBarkodu, '') = '' or PaletBarkodu = @PaletBarkodu)
order by Bolge, PaletNumber;
select d.PaletBarkodu, d.Stokkodu, dbo.fn_StokIsmi(d.Stokkodu) as StokIsmi, d.Barkodu, d.Miktar, d.PartiKodu
from REEL_PALETDETAY d join REEL_PALETLER p on p.PaletBarkodu = d.PaletBarkodu
where p.ReferansNumber = cast(@SEVKIYAT_NO as nvarchar(250)) and p.DeletedDate is null and (isnull(@PaletBarkodu, '') = '' or p.PaletBarkodu = @PaletBarkodu);
end
GO

-- Menu 363: the shipments whose pallets are made, with how many of them are loaded.
create procedure [dbo].[reelsp_363_Sevkler]
as
begin
set nocount on;
select cast(p.ReferansNumber as int) as SEVKIYAT_NO, count(*) as PaletSayisi,
    sum(case when exists (select 1 from REEL_ARAC_YUKLEME y where y.Palet = p.PaletBarkodu and y.IsActive = 1) then 1 else 0 end) as YuklenenPaletSayisi,
    min(p.CreatedDate) as Tarih
from REEL_PALETLER p where p.DeletedDate is null and p.ReferansNumber in (select cast(SEVKIYAT_NO as nvarchar(250)) from REEL_WMS_PLANLAMAIMPORT)
group by p.ReferansNumber order by min(p.CreatedDate) desc;
end
GO

-- Menu 375's picking orders between two dates: the orders, their lines, the pallets picked for them and the stocks' units, in that order.
create procedure [dbo].[reelsp_375_ToplamaEmrileri](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @StartDate datetime, @EndDate datetime)
as
begin
set nocount on;
select t.takipno as TakipNo, isnull((select top 1 v.MikroVehiclePlanningId from REEL_TOPLAMADETAY d join MikroVehiclePlanningDetails v on v.Id = d.MikroVehiclePlanningDetailId where d.takipno = t.takipno), 0) as MikroVehiclePlanningId,
    concat(t.sipseri, '-', t.sipsira) as Siparis, dbo.reelfn_0_KullaniciAdi(t.toplamaemriverenuserno) as ToplamaEmriVeren, dbo.reelfn_0_KullaniciAdi(t.userno) as Toplayan,
    isnull((select sum(toplanmasigereken) from REEL_TOPLAMADETAY d where d.takipno = t.takipno), 0) as ToplanacakMiktar, isnull((select sum(toplanan) from REEL_TOPLAMADETAY d where d.takipno = t.takipno), 0) as ToplananMiktar,
    isnull((select sum(toplanmasigereken - toplanan) from REEL_TOPLAMADETAY d where d.takipno = t.takipno), 0) as KalanMiktar, cast(t.baslangictarihi as nvarchar(30)) as ToplamaBaslangic,
    cast(datediff(minute, t.baslangictarihi, isnull(t.lastdate, getdate())) as nvarchar(20)) as Süre, t.toplamaNoktasi as Bolge, t.aciklama as Aciklama, t.depo as Depo,
    case t.durum when 0 then 'Bekliyor' when 1 then 'Tamamlandı' when 2 then 'Toplanıyor' else cast(t.durum as nvarchar(10)) end as Durum, cast(t.toplamatipi as nvarchar(10)) as ToplamaTipi,
    isnull(t.toplamatipi, 0) as ToplamaTipiNo, isnull(t.kapatildi, 0) as EksikKapama, t.kapatmasebebi as EksikKapamaSebebi
from REEL_TOPLANANSIPARISLER t where t.baslangictarihi >= @StartDate and t.baslangictarihi < dateadd(day, 1, @EndDate) order by t.takipno desc;
select v.MikroVehiclePlanningId, d.takipno as TakipNo, d.stokkodu as Stok, dbo.fn_StokIsmi(d.stokkodu) as StokAdi, d.toplanmasigereken as ToplanacakMiktar, dbo.fn_StokBirimi(d.stokkodu, d.birimno) as Birim,
    d.toplanan as ToplananMiktar, d.toplanmasigereken - d.toplanan as Kalan, cast(isnull(d.ToplamaBirimNo, d.birimno) as nvarchar(10)) as ToplamaBirimNo,
    dbo.fn_StokBirimHesapla(d.stokkodu, d.birimno, d.toplanmasigereken, isnull(d.ToplamaBirimNo, d.birimno)) as ToplamaBirimMiktar,
    dbo.fn_StokBirimHesapla(d.stokkodu, d.birimno, d.toplanmasigereken - d.toplanan, isnull(d.ToplamaBirimNo, d.birimno)) as ToplamaBirimKalanMiktar, isnull(d.paket, '') as PaketKodu,
    dbo.fn_StokBirimHesapla(d.stokkodu, isnull(d.ToplamaBirimNo, d.birimno), 1, 1) as ToplamaBirimKatSayi
from REEL_TOPLAMADETAY d join REEL_TOPLANANSIPARISLER t on t.takipno = d.takipno left join MikroVehiclePlanningDetails v on v.Id = d.MikroVehiclePlanningDetailId
where t.baslangictarihi >= @StartDate and t.baslangictarihi < dateadd(day, 1, @EndDate) order by d.takipno, d.recno;
select t.takipno as TakipNo, p.PaletBarkodu, p.Barkodu, p.Stokkodu as Stok, dbo.fn_StokIsmi(p.Stokkodu) as StokAdi, p.Miktar, cast(p.BirimNo as nvarchar(10)) as Birim,
    dbo.fn_StokBirimHesapla(p.Stokkodu, p.BirimNo, p.Miktar, 1) as MiktarAdet, isnull(p.PaketKodu, '') as PaketKodu
from REEL_PALETDETAY p join REEL_TOPLAMADETAY d on d.palet = p.PaletBarkodu and d.stokkodu = p.Stokkodu join REEL_TOPLANANSIPARISLER t on t.takipno = d.takipno
where t.baslangictarihi >= @StartDate and t.baslangictarihi < dateadd(day, 1, @EndDate);
select distinct s.sto_kod, s.sto_isim, s.sto_birim1_ad, s.sto_birim1_katsayi, s.sto_birim2_ad, s.sto_birim2_katsayi, s.sto_birim3_ad, s.sto_birim3_katsayi, s.sto_birim4_ad, s.sto_birim4_katsayi
from STOKLAR s where s.sto_kod in (select d.stokkodu from REEL_TOPLAMADETAY d join REEL_TOPLANANSIPARISLER t on t.takipno = d.takipno where t.baslangictarihi >= @StartDate and t.baslangictarihi < dateadd(day, 1, @EndDate));
end
GO

-- A picking order's print: the order and its lines.
create procedure [dbo].[reelsp_375_Yazdir](@userid int = 0, @TakipNo int, @Depo int = 0)
as
begin
set nocount on;
select t.takipno as TakipNo, t.sipseri as Seri, t.sipsira as Sira, t.aciklama as Aciklama, t.toplamaNoktasi as ToplamaNoktasi, dbo.reelfn_0_KullaniciAdi(t.userno) as Toplayan, t.baslangictarihi as Tarih,
    @Depo as Depo, dbo.fn_DepoIsmi(@Depo) as DepoAdi
from REEL_TOPLANANSIPARISLER t where t.takipno = @TakipNo;
select d.stokkodu as StokKodu, dbo.fn_StokIsmi(d.stokkodu) as StokIsmi, d.toplanmasigereken as Miktar, d.toplanan as Toplanan, dbo.fn_StokBirimi(d.stokkodu, d.birimno) as Birim, d.lokasyon as Lokasyon, d.palet as Palet
from REEL_TOPLAMADETAY d where d.takipno = @TakipNo order by d.lokasyon, d.recno;
end
GO

-- A pallet's label of a picking: the pallet and its contents.
create procedure [dbo].[reelsp_375_EtiketYazdir](@userid int = 0, @Barkod nvarchar(50), @Depo int = 0)
as
begin
set nocount on;
exec reelsp_253_Yazdir @userid, @Barkod, @Depo;
end
GO

-- A print profile of menu 375 for the print name.
create procedure [dbo].[reelsp_375_GetPrintProfile](@userid int = 0, @TakipNo nvarchar(50) = '', @printName nvarchar(500) = '', @PaletBarkodu nvarchar(50) = '')
as
begin
set nocount on;
select 375 as menuno, @printName as printname, isnull(p.print_formsecimi, 0) as formsecme, p.print_varsayilanform as RepxFormName, '' as filename, isnull(p.print_yazdirmatipi, 0) as printtype,
    0 as exp, p.print_varsayilanyazici as PrinterName, isnull(p.print_yazicisecimi, 0) as printerSecimi
from (select 1 as x) d left join REEL_PRINTFORMS p on p.print_menuno = 375 and p.print_name = @printName and (isnull(@userid, 0) = 0 or p.print_kullanicino = @userid);
end
GO

-- Menu 386's vehicle planning: the open sales order lines to deliver between two dates, with their region, pallets and what is planned of them.
create procedure [dbo].[reelsp_386_Siparisler](@StartDate datetime, @EndDate datetime, @UserId int = 0)
as
begin
set nocount on;
select cast(0 as bit) as IsSelect, cast(0 as bit) as Aktarildi, s.sip_Guid as SipGuid, b.BolgeKodu as CariBolgeKodu, dbo.fn_BolgeIsmi(b.BolgeKodu) as CariBolgeAdi, s.sip_musteri_kod as CariKod,
    s.sip_adresno as AdresNo, dbo.fn_CarininIsminiBul(0, s.sip_musteri_kod) as CariUnvan, s.sip_tarih as SiparisTarihi, s.sip_teslim_tarih as TeslimTarihi, s.sip_belgeno as SiparisBelgeNo,
    concat(s.sip_evrakno_seri, '-', s.sip_evrakno_sira) as SiparisEvrakNo, s.sip_stok_kod as StokKodu, dbo.fn_StokIsmi(s.sip_stok_kod) as StokIsmi, s.sip_paket_kod as PaketKodu, s.sip_paket_kod as PaketIsmi,
    cast(case when abs(isnull(st.sto_birim4_katsayi, 0)) > 0 then 1 else 0 end as bit) as DuzenliUrun, abs(isnull(st.sto_birim4_katsayi, 0)) as PaletKatsayi,
    dbo.fn_DepodakiMiktar(s.sip_stok_kod, s.sip_depono, getdate()) as DepoMiktari, dbo.fn_DepodakiMiktar(s.sip_stok_kod, 0, getdate()) as ReelDepoMiktari,
    isnull(pl.Planlanan, 0) as PlanlananAcikMiktar, s.sip_miktar - s.sip_teslim_miktar - isnull(pl.Planlanan, 0) as PlanlanabilenMiktar, s.sip_miktar - s.sip_teslim_miktar as Miktar,
    abs(isnull(st.sto_birim2_katsayi, 0)) as KoliKatsayisi, case when abs(isnull(st.sto_birim2_katsayi, 0)) > 0 then (s.sip_miktar - s.sip_teslim_miktar) / abs(st.sto_birim2_katsayi) else 0 end as KoliSayisi,
    abs(isnull(st.sto_birim3_katsayi, 0)) as KartonKatsayisi, case when abs(isnull(st.sto_birim3_katsayi, 0)) > 0 then (s.sip_miktar - s.sip_teslim_miktar) / abs(st.sto_birim3_katsayi) else 0 end as KartonSayisi,
    case when abs(isnull(st.sto_birim4_katsayi, 0)) > 0 then (s.sip_miktar - s.sip_teslim_miktar - isnull(pl.Planlanan, 0)) / abs(st.sto_birim4_katsayi) else 0 end as PaletSayisi,
    s.sip_miktar - s.sip_teslim_miktar - isnull(pl.Planlanan, 0) as KalanMiktar, cast(0 as bit) as Blokaj
from SIPARISLER s left join STOKLAR st on st.sto_kod = s.sip_stok_kod
    left join REEL_CARI_BOLGELERI b on b.CariKodu = s.sip_musteri_kod and b.AdresNo = s.sip_adresno and b.IsActive = 1
    left join (select d.SipGuid, sum(d.Miktar) as Planlanan from MikroVehiclePlanningDetails d join MikroVehiclePlannings p on p.Id = d.MikroVehiclePlanningId
        where d.IsActive = 1 and p.IsActive = 1 and isnull(p.Kapali, 0) = 0 group by d.SipGuid) pl on pl.SipGuid = s.sip_Guid
where s.sip_tip = 0 and s.sip_kapat_fl = 0 and s.sip_miktar > s.sip_teslim_miktar and s.sip_teslim_tarih >= @StartDate and s.sip_teslim_tarih < dateadd(day, 1, @EndDate)
order by s.sip_teslim_tarih, s.sip_musteri_kod, s.sip_evrakno_seri, s.sip_evrakno_sira, s.sip_satirno;
end
GO

-- A vehicle plan's lines, with their orders.
create procedure [dbo].[reelsp_386_GetById](@Id int)
as
begin
set nocount on;
select d.Id, d.MikroVehiclePlanningId, d.SipGuid, d.CariKod, dbo.fn_CarininIsminiBul(0, d.CariKod) as CariUnvan, s.sip_adresno as AdresNo, b.BolgeKodu as CariBolgeKodu, d.SiparisTarihi, d.TeslimTarihi,
    s.sip_belgeno as SiparisBelgeNo, concat(s.sip_evrakno_seri, '-', s.sip_evrakno_sira) as SiparisEvrakNo, d.StokKodu, dbo.fn_StokIsmi(d.StokKodu) as StokIsmi, s.sip_paket_kod as PaketKodu,
    s.sip_paket_kod as PaketIsmi, cast(case when abs(isnull(st.sto_birim4_katsayi, 0)) > 0 then 1 else 0 end as bit) as DuzenliUrun, isnull(d.EkPlan, 0) as EkPlan, d.CreatedDate, d.Miktar, d.PaletMiktari,
    cast(0 as bit) as Blokaj
from MikroVehiclePlanningDetails d left join SIPARISLER s on s.sip_Guid = d.SipGuid left join STOKLAR st on st.sto_kod = d.StokKodu
    left join REEL_CARI_BOLGELERI b on b.CariKodu = d.CariKod and b.AdresNo = s.sip_adresno and b.IsActive = 1
where d.MikroVehiclePlanningId = @Id and d.IsActive = 1 order by d.Id;
end
GO

-- Menu 388's planned orders: the lines of the open vehicle plans between two dates, still to pick.
create procedure [dbo].[reelsp_388_Siparisler](@ilkTarih datetime, @sonTarih datetime, @Bolgesel bit = 0, @userid int = 0)
as
begin
set nocount on;
select cast(s.sip_Guid as nvarchar(50)) as SiparisID, cast(0 as bit) as Sec, p.Id as PlanId, cast(p.Tarih as nvarchar(30)) as PlanTarihi, isnull(p.AraNakliye, 0) as AraNakliye, isnull(d.EkPlan, 0) as Ek,
    dbo.fn_CarininIsminiBul(0, d.CariKod) as CariAd, b.BolgeKodu, dbo.fn_BolgeIsmi(b.BolgeKodu) as BolgeIsmi, d.CariKod, dbo.fn_CarininIsminiBul(0, d.CariKod) as CariUnvan, '' as CariUnvan2,
    d.SiparisTarihi, concat(s.sip_evrakno_seri, '-', s.sip_evrakno_sira) as SiparisNo, d.TeslimTarihi, st.sto_anagrup_kod as UrunGrubu, d.StokKodu, dbo.fn_StokIsmi(d.StokKodu) as StokIsmi,
    s.sip_paket_kod as PaketKodu, s.sip_paket_kod as PaketIsmi, d.Miktar - isnull(tp.Toplanan, 0) as KalanMiktar, st.sto_birim1_ad as Birim1,
    dbo.fn_StokBirimHesapla(d.StokKodu, 1, d.Miktar - isnull(tp.Toplanan, 0), 2) as KalanMiktar2, st.sto_birim2_ad as Birim2, s.sip_adresno as AdresNo, a.adr_Adres_kodu as AdresKodu,
    concat(a.adr_il, ' / ', a.adr_ilce) as IlIlce, abs(isnull(st.sto_birim2_katsayi, 0)) as KoliKatsayi, abs(isnull(st.sto_birim4_katsayi, 0)) as PaletKatsayi, abs(isnull(st.sto_birim3_katsayi, 0)) as KartonKatsayi,
    dbo.fn_DepodakiMiktar(d.StokKodu, s.sip_depono, getdate()) as DepodakiMiktar, dbo.fn_BolgeIsmi(b.BolgeKodu) as BolgeUnvan, d.Id as MikroVehiclePlanningDetailId,
    abs(isnull(st.sto_birim2_katsayi, 0)) as PaketKoliKatsayi, abs(isnull(st.sto_birim3_katsayi, 0)) as PaketKartonKatsayi, cast(0 as bit) as PaletliToplama, cast(0 as bit) as ParcaliToplama, cast(0 as bit) as Blokaj, 0 as Sevk
from MikroVehiclePlanningDetails d join MikroVehiclePlannings p on p.Id = d.MikroVehiclePlanningId left join SIPARISLER s on s.sip_Guid = d.SipGuid left join STOKLAR st on st.sto_kod = d.StokKodu
    left join CARI_HESAP_ADRESLERI a on a.adr_cari_kod = d.CariKod and a.adr_adres_no = s.sip_adresno
    left join REEL_CARI_BOLGELERI b on b.CariKodu = d.CariKod and b.AdresNo = s.sip_adresno and b.IsActive = 1
    left join (select MikroVehiclePlanningDetailId, sum(toplanmasigereken) as Toplanan from REEL_TOPLAMADETAY where isnull(kapatildi, 0) = 0 group by MikroVehiclePlanningDetailId) tp on tp.MikroVehiclePlanningDetailId = d.Id
where d.IsActive = 1 and p.IsActive = 1 and isnull(p.Kapali, 0) = 0 and p.Tarih >= @ilkTarih and p.Tarih < dateadd(day, 1, @sonTarih) and d.Miktar > isnull(tp.Toplanan, 0)
order by p.Id, d.CariKod, d.Id;
end
GO

-- The pallets in a depot's shelf and pool locations that hold a stock, the units of each.
create procedure [dbo].[reelsp_388_RafHavuzTransferPaletleri](@Stokkodu nvarchar(50))
as
begin
set nocount on;
select d.PaletBarkodu, d.Stokkodu, dbo.fn_StokIsmi(d.Stokkodu) as StokIsmi, dbo.fn_StokBirimHesapla(d.Stokkodu, d.BirimNo, d.Miktar, 1) as AdetMiktar, d.PartiKodu, d.Lot,
    (select top 1 ls_lokasyon from REEL_LOKASYONHAREKETLERI join REEL_LOKASYON on ls_id = lsh_lokasyonid where lsh_paletbarkodu = d.PaletBarkodu and lsh_harekettipi = 0 order by lsh_createdate desc, lsh_id desc) as Lokasyon
from REEL_PALETDETAY d where d.Stokkodu = @Stokkodu and d.Miktar > 0 order by d.Id;
end
GO

-- The picking points: the locations marked as one.
create procedure [dbo].[reelsp_388_ToplamaNoktalari]
as
begin
set nocount on;
select ls_lokasyon as ToplamaNoktasi, ls_depo as Depo, dbo.fn_DepoIsmi(ls_depo) as DepoAdi from REEL_LOKASYON where ls_toplamaNoktasi = 1 and isnull(ls_aktif, 1) = 1 order by ls_depo, ls_lokasyon;
end
GO

-- The users that pickings can be given to.
create procedure [dbo].[reelsp_388_ToplamaPersonelleri](@User int = 0)
as
begin
set nocount on;
select user_id as UserId, user_adi as Kullanici from REEL.dbo.REEL_KULLANICILAR where isnull(user_pasif, 0) = 0 order by user_adi;
end
GO

-- A vehicle plan's print: the plan and its lines by customer.
create procedure [dbo].[reelsp_389_Yazdir](@MikroVehiclePlanningId int)
as
begin
set nocount on;
select Id, Tarih, AracGelmesiGerekenTarih, Description, PaletSayisi, ReferansSevkNo, AraNakliye from MikroVehiclePlannings where Id = @MikroVehiclePlanningId;
select d.CariKod, dbo.fn_CarininIsminiBul(0, d.CariKod) as CariUnvan, d.StokKodu, dbo.fn_StokIsmi(d.StokKodu) as StokIsmi, d.Miktar, d.PaletMiktari, d.TeslimTarihi, d.Aciklama, isnull(d.EkPlanNo, 0) as EkPlanNo
from MikroVehiclePlanningDetails d where d.MikroVehiclePlanningId = @MikroVehiclePlanningId and d.IsActive = 1 order by d.CariKod, d.Id;
end
GO

-- Menu 389's vehicle plans between two dates, then each plan's delivery points (customer and address) with their pallets.
create procedure [dbo].[reelsp_389_Listele](@UserId int = 0, @StartDate datetime, @EndDate datetime)
as
begin
set nocount on;
select cast(0 as bit) as IsSelected, p.Id, p.Tarih, cast(case when exists (select 1 from MikroVehiclePlanningDetails d where d.MikroVehiclePlanningId = p.Id and d.EkPlan = 1 and d.IsActive = 1) then 1 else 0 end as bit) as Ek,
    isnull((select max(EkPlanNo) from MikroVehiclePlanningDetails d where d.MikroVehiclePlanningId = p.Id and d.IsActive = 1), 0) as EkNo, p.CreatedDate, p.Description, isnull(p.PaletSayisi, 0) as PaletSayisi,
    (select count(*) from REEL_BOLGE_PALETLERI b where b.PlanId = p.Id) as BolgePaletSayisi, p.ReferansSevkNo as SevkNo, isnull(p.AraNakliye, 0) as AraNakliye,
    isnull(p.AracTedarikEdilememe, 0) as AracTedarikEdilememe, p.AracGelmesiGerekenTarih as AracTedarikEdilememeTarihi, e.Durumu as VeriDurumu, e.CreatedDate as VeriGonderimZamanı,
    cast(p.Statu as nvarchar(10)) as Durumu, p.CreatedDate as DurumBaslangicZamani, p.LastModifiedDate as DurumBitisZamani,
    (select top 1 dbo.reelfn_0_KullaniciAdi(t.userno) from REEL_TOPLANANSIPARISLER t join REEL_TOPLAMADETAY d on d.takipno = t.takipno join MikroVehiclePlanningDetails v on v.Id = d.MikroVehiclePlanningDetailId where v.MikroVehiclePlanningId = p.Id) as Toplayan,
    (select top 1 dbo.reelfn_0_KullaniciAdi(b.CreatedBy) from REEL_BOLGE_PALETLERI b where b.PlanId = p.Id) as Etiketleyen, '' as CekiciPlaka, '' as DorsePlaka, '' as AracDurumu, '' as RampaCıkıs,
    isnull(p.Kapali, 0) as PlanKapalı, isnull(p.AracKapali, 0) as AracKapalı, p.AracKapamaSebebi, dbo.reelfn_0_KullaniciAdi(p.AracKapaliModifiedBy) as AracKapaliModifiedBy, p.AracKapaliModifiedDate
from MikroVehiclePlannings p left join REEL_TUZLA_ENTEGRASYON e on e.Id = (select max(x.Id) from REEL_TUZLA_ENTEGRASYON x where x.PlanId = p.Id)
where p.IsActive = 1 and p.Tarih >= @StartDate and p.Tarih < dateadd(day, 1, @EndDate) order by p.Tarih desc, p.Id desc;
select d.MikroVehiclePlanningId as PlanID, d.CariKod as CariKodu, dbo.fn_CarininIsminiBul(0, d.CariKod) as CariUnvan, max(s.sip_adresno) as AdresNo, cast(ceiling(sum(d.PaletMiktari)) as int) as PaletMiktari,
    sum(d.PaletMiktari) as TahminiPaletMiktari
from MikroVehiclePlanningDetails d join MikroVehiclePlannings p on p.Id = d.MikroVehiclePlanningId left join SIPARISLER s on s.sip_Guid = d.SipGuid
where d.IsActive = 1 and p.IsActive = 1 and p.Tarih >= @StartDate and p.Tarih < dateadd(day, 1, @EndDate)
group by d.MikroVehiclePlanningId, d.CariKod order by d.MikroVehiclePlanningId, d.CariKod;
end
GO

-- The lines of the vehicle plans listed by Id, comma separated, for Excel.
create procedure [dbo].[reelsp_389_ExcelYazdir](@MikroVehiclePlanningIds nvarchar(max))
as
begin
set nocount on;
select p.Id as PlanId, p.Tarih, p.Description, d.CariKod, dbo.fn_CarininIsminiBul(0, d.CariKod) as CariUnvan, d.StokKodu, dbo.fn_StokIsmi(d.StokKodu) as StokIsmi, d.Miktar, d.PaletMiktari, d.TeslimTarihi, d.Aciklama
from MikroVehiclePlanningDetails d join MikroVehiclePlannings p on p.Id = d.MikroVehiclePlanningId
where d.IsActive = 1 and concat(',', replace(@MikroVehiclePlanningIds, ' ', ''), ',') like concat('%,', p.Id, ',%') order by p.Id, d.CariKod, d.Id;
end
GO

-- A vehicle plan's supplementary plan print: the plan and the lines of that supplement.
create procedure [dbo].[reelsp_389_EkYazdir](@MikroVehiclePlanningId int, @EkPlanNo int)
as
begin
set nocount on;
select Id, Tarih, AracGelmesiGerekenTarih, Description, PaletSayisi, ReferansSevkNo, @EkPlanNo as EkPlanNo from MikroVehiclePlannings where Id = @MikroVehiclePlanningId;
select d.CariKod, dbo.fn_CarininIsminiBul(0, d.CariKod) as CariUnvan, d.StokKodu, dbo.fn_StokIsmi(d.StokKodu) as StokIsmi, d.Miktar, d.PaletMiktari, d.TeslimTarihi, d.Aciklama
from MikroVehiclePlanningDetails d where d.MikroVehiclePlanningId = @MikroVehiclePlanningId and d.IsActive = 1 and d.EkPlan = 1 and d.EkPlanNo = @EkPlanNo order by d.CariKod, d.Id;
end
GO

-- A vehicle plan's region pallets with their contents, as sent on to the carrier.
create procedure [dbo].[reelsp_389_PlanPaletDetay](@PlanId int)
as
begin
set nocount on;
select b.PlanId as reelPlanId, b.PaletBarkodu as reelPaletNo, d.Stokkodu as urunKodu, dbo.fn_StokIsmi(d.Stokkodu) as urunAdi, cast(d.Miktar as int) as miktar, b.SevkPlanId, b.Yuklendi
from REEL_BOLGE_PALETLERI b join REEL_BOLGE_PALETDETAYLARI d on d.PaletBarkodu = b.PaletBarkodu where b.PlanId = @PlanId order by b.PaletBarkodu;
end
GO

-- The carrier's answers on the plans' pallets.
create procedure [dbo].[reelsp_389_PlanSorgulamaListesi]
as
begin
set nocount on;
select Id as id, ReelPlanId as reelPlanId, reelPaletNo, urunKodu, urunAdi, bolge, miktar, sevkTarihi, siparisNo, sasNo, teslimatNo, sevkNo, seferNo, irsaliyeNo, hareketDurumu, teslimTarihi, teslimatNotu,
    hasarliMiktar, eksikMiktar, fazlaMiktar, plaka, surucu, surucutel, projeNo
from REEL_TUZLA_ENTEGRASYON_PLAN_DETAY order by ReelPlanId desc, Id;
end
GO

-- The open vehicle plans whose vehicle has not come yet (not closed, its vehicle's date passed or due).
create procedure [dbo].[reelsp_389_PlanAracBeklemeListesi]
as
begin
set nocount on;
select Id, Tarih, AracGelmesiGerekenTarih, Description, PaletSayisi, ReferansSevkNo, AracTedarikEdilememe, datediff(day, AracGelmesiGerekenTarih, getdate()) as BeklemeGun
from MikroVehiclePlannings where IsActive = 1 and isnull(Kapali, 0) = 0 and isnull(AracKapali, 0) = 0 order by AracGelmesiGerekenTarih, Id;
end
GO

-- '' when a supplementary plan may be added to a vehicle plan (open, its vehicle not closed), else why not.
create function [dbo].[reelfn_389_EkPlanAtabilirmi](@UserId int, @PlanId int)
returns nvarchar(max)
as
begin
if not exists (select 1 from MikroVehiclePlannings where Id = @PlanId and IsActive = 1) return 'Plan Bulunamadı!';
if exists (select 1 from MikroVehiclePlannings where Id = @PlanId and Kapali = 1) return 'Plan Kapalı!';
if exists (select 1 from MikroVehiclePlannings where Id = @PlanId and AracKapali = 1) return 'Araç Kapalı!';
return '';
end
GO

-- Menu 390's picking orders: the open picking orders of a depot that are the user's or no one's yet (the user's first).
create procedure [dbo].[reelsp_390_siradakisiparis](@userid int, @depo int = 0)
as
begin
set nocount on;
select takipno, depo as Depo, 0 as ToplamaNo, toplamaNoktasi as ToplamaNoktası from REEL_TOPLANANSIPARISLER
where (userno = @userid or isnull(userno, 0) = 0) and durum in (0, 2) and isnull(kapatildi, 0) = 0 and (isnull(@depo, 0) = 0 or depo = @depo) order by userno desc, takipno;
end
GO

-- A picking order's lines still to pick (menu 390).
create procedure [dbo].[reelsp_390_siradakisiparisDevamEt](@user int, @depo int = 0, @takipno int)
as
begin
set nocount on;
exec reelsp_165_siradakisiparisDevamEt @user, @depo, @takipno;
end
GO

-- The next sales order to pick in a depot (menu 390).
create function [dbo].[reelfn_390_siradakisiparis2](@user int, @depo int)
returns table
as
return (
select top 1 sip_evrakno_seri as seri, sip_evrakno_sira as sira, sip_musteri_kod as carikod from SIPARISLER
where sip_tip = 0 and sip_kapat_fl = 0 and sip_miktar > isnull((select sum(toplanan) from REEL_TOPLAMADETAY where sipuid = sip_Guid), 0) and (isnull(@depo, 0) = 0 or sip_depono = @depo)
    and not exists (select 1 from REEL_TOPLANANSIPARISLER where sipseri = sip_evrakno_seri and sipsira = sip_evrakno_sira and durum in (0, 2) and userno <> @user)
order by sip_teslim_tarih, sip_tarih, sip_evrakno_seri, sip_evrakno_sira
)
GO

-- A sales order's open lines to pick (menu 390).
create procedure [dbo].[reelsp_390_siradakisiparissiparisDetay](@seri nvarchar(25), @sira int, @depo int = 0)
as
begin
set nocount on;
exec reelsp_165_siradakisiparissiparisDetay @seri, @sira, @depo;
end
GO

-- The customers whose open picking a basket holds (menu 390).
create procedure [dbo].[reelsp_390_SepetKontrol](@Sepet nvarchar(50), @Depo int = 0)
as
begin
set nocount on;
exec reelsp_165_SepetKontrol @Sepet, @Depo;
end
GO

-- A stock in a depot: what it holds, and where it lies the most.
create procedure [dbo].[reelsp_390_StokKontrol](@Stok nvarchar(25), @Depo int = 0)
as
begin
set nocount on;
exec reelsp_254_StokKontrol @Stok, @Depo;
end
GO

-- The lines left to pick in a depot's open pickings (a user's, where given), each with where its stock is picked from.
create procedure [dbo].[reelsp_390_Toplanacaklar](@Depo int = 0, @UserId int = 0)
as
begin
set nocount on;
exec reelsp_254_Toplanacaklar @Depo, @UserId;
end
GO

-- A dump label's scan of a picking order: as the picking check, and the dump label not a pallet that is in use: one that holds
-- stock, whose label neither moved for this picking (as the picking brings its dump label to the picking point) nor stands at a picking point.
create function [dbo].[reelfn_390_DumpKontrol](@BarkodDump nvarchar(150), @Takipno int, @Palet nvarchar(150), @UrunBarkod nvarchar(150), @ToplananUrun nvarchar(150))
returns nvarchar(250)
as
begin
if exists (select 1 from REEL_PALETDETAY where PaletBarkodu = @BarkodDump and Miktar > 0)
    and not exists (select 1 from REEL_LOKASYONHAREKETLERI where lsh_paletbarkodu = @BarkodDump and lsh_toplamatakipno = @Takipno)
    and isnull((select top 1 l.ls_toplamaNoktasi from REEL_LOKASYONHAREKETLERI h left join REEL_LOKASYON l on l.ls_id = h.lsh_lokasyonid where h.lsh_paletbarkodu = @BarkodDump order by h.lsh_id desc), 0) = 0
    return 'Dump Etiketi Dolu Bir Palet!';
return dbo.reelfn_390_ToplamaKontrol('', @Takipno, @Palet, @UrunBarkod, @ToplananUrun);
end
GO

-- A scan of a picking order (menus 390 and 408): '' when the barcode read is of the product being picked and the picking still has some of it to pick, else why not.
create function [dbo].[reelfn_390_ToplamaKontrol](@Lokasyon nvarchar(150), @Takipno int, @Palet nvarchar(150), @UrunBarkod nvarchar(150), @ToplananUrun nvarchar(150))
returns nvarchar(250)
as
begin
declare @stok nvarchar(150) = isnull((select top 1 bar_stokkodu from BARKOD_TANIMLARI where bar_kodu = @UrunBarkod), @UrunBarkod);
if isnull(@ToplananUrun, '') <> '' and @stok <> @ToplananUrun return concat('Okutulan Barkod Toplanan Ürüne Ait Değil! : ', @UrunBarkod);
if not exists (select 1 from REEL_TOPLAMADETAY where takipno = @Takipno and stokkodu = @stok and toplanan < toplanmasigereken and isnull(kapatildi, 0) = 0)
    return concat('Ürün Bu Toplamada Yok! : ', @stok);
return '';
end
GO

-- A pallet label's scan of a picking order: as the picking check, and the pallet not blocked.
create function [dbo].[reelfn_390_PaletKontrol](@BarkodDump nvarchar(150), @Takipno int, @Palet nvarchar(150), @UrunBarkod nvarchar(150), @ToplananUrun nvarchar(150))
returns nvarchar(250)
as
begin
if exists (select 1 from REEL_PALETLER where PaletBarkodu = @BarkodDump and Blokaj = 1 and DeletedDate is null) return 'Palet Blokajlı!';
return dbo.reelfn_390_ToplamaKontrol('', @Takipno, @Palet, @UrunBarkod, @ToplananUrun);
end
GO

-- Menu 391's picking check: the pickings of a depot that are done.
create procedure [dbo].[reelsp_391_ToplamaKontrol](@Depo int = 0)
as
begin
set nocount on;
select t.takipno as Takipno, t.sipseri as Seri, t.sipsira as Sira, t.carikod as CariKod, dbo.fn_CarininIsminiBul(0, t.carikod) as CariUnvan, dbo.reelfn_0_KullaniciAdi(t.userno) as Toplayan, t.lastdate as Tarih,
    (select count(*) from REEL_TOPLAMA_KONTROL k where k.ToplamaTakipNo = t.takipno and k.Kontrol = 1) as KontrolEdilen
from REEL_TOPLANANSIPARISLER t where t.durum = 1 and (isnull(@Depo, 0) = 0 or t.depo = @Depo) order by t.takipno desc;
end
GO

-- What a picking put on its pallets, each line checked or not.
create procedure [dbo].[reelsp_391_KontrolDetay](@userid int = 0, @Takipno int)
as
begin
set nocount on;
select k.Id, k.PaletBarkodu, '' as Barkodu, k.Stokkodu, k.Miktar, dbo.fn_StokIsmi(k.Stokkodu) as Stok, dbo.fn_StokBirimi(k.Stokkodu, k.BirimNo) as Birim,
    dbo.fn_StokBirimHesapla(k.Stokkodu, k.BirimNo, k.Miktar, 1) as MiktarAdet, k.Paketkodu as PaketKodu, isnull(k.Kontrol, 0) as Kontrol, k.BirimNo
from REEL_TOPLAMA_KONTROL k where k.ToplamaTakipNo = @Takipno and isnull(k.Kapatildi, 0) = 0 order by k.PaletBarkodu, k.Id;
end
GO

-- '' when a done picking may be checked (not every line of it checked already), else why not.
create function [dbo].[reelfn_391_ToplamaKontrol](@Takipno int, @userid int)
returns nvarchar(max)
as
begin
if exists (select 1 from REEL_TOPLAMA_KONTROL where ToplamaTakipNo = @Takipno)
    and not exists (select 1 from REEL_TOPLAMA_KONTROL where ToplamaTakipNo = @Takipno and isnull(Kontrol, 0) = 0)
    return 'Toplama Kontrol Edilmiş!';
return '';
end
GO

-- A picking's details for the check: its order, customer and count.
create procedure [dbo].[reelsp_391_DetayBilgi](@userid int = 0, @Takipno int)
as
begin
set nocount on;
select t.recno as Id, t.takipno as Takipno, concat(t.sipseri, '-', t.sipsira) as SiparisNo,
    isnull((select top 1 v.MikroVehiclePlanningId from REEL_TOPLAMADETAY d join MikroVehiclePlanningDetails v on v.Id = d.MikroVehiclePlanningDetailId where d.takipno = t.takipno), 0) as [Plan],
    dbo.fn_CarininIsminiBul(0, t.carikod) as Cari, (select count(*) from REEL_TOPLAMADETAY d where d.takipno = t.takipno) as ToplamaSayisi, t.baslangictarihi as Tarih, 0 as BolgeNo
from REEL_TOPLANANSIPARISLER t where t.takipno = @Takipno;
end
GO

-- A pallet's picked lines for the check.
create procedure [dbo].[reelsp_391_KontrolPaletDetay](@userid int = 0, @PaletBarkodu nvarchar(250))
as
begin
set nocount on;
select k.Id, k.PaletBarkodu, '' as Barkodu, k.Stokkodu, k.Miktar, dbo.fn_StokIsmi(k.Stokkodu) as Stok, dbo.fn_StokBirimi(k.Stokkodu, k.BirimNo) as Birim,
    dbo.fn_StokBirimHesapla(k.Stokkodu, k.BirimNo, k.Miktar, 1) as MiktarAdet, k.Paketkodu as PaketKodu, isnull(k.Kontrol, 0) as Kontrol, k.BirimNo
from REEL_TOPLAMA_KONTROL k where k.PaletBarkodu = @PaletBarkodu and isnull(k.Kapatildi, 0) = 0 order by k.Id;
end
GO

-- Menu 392's region picking check: a vehicle plan's region pickings (all open plans' without one).
create procedure [dbo].[reelsp_392_BolgeyeGoreToplamaEmriKontrol](@Bolge int = null)
as
begin
set nocount on;
select v.MikroVehiclePlanningId as [Plan], t.takipno as Takipno, concat(t.sipseri, '-', t.sipsira) as SiparisNo, dbo.fn_CarininIsminiBul(0, t.carikod) as Cari, t.durum as Durum,
    dbo.reelfn_0_KullaniciAdi(t.userno) as Toplayan, t.baslangictarihi as Tarih
from REEL_TOPLANANSIPARISLER t join REEL_TOPLAMADETAY d on d.takipno = t.takipno join MikroVehiclePlanningDetails v on v.Id = d.MikroVehiclePlanningDetailId
where (@Bolge is null or v.MikroVehiclePlanningId = @Bolge)
group by v.MikroVehiclePlanningId, t.takipno, t.sipseri, t.sipsira, t.carikod, t.durum, t.userno, t.baslangictarihi order by v.MikroVehiclePlanningId, t.takipno;
end
GO

-- What a vehicle plan's pickings put on their pallets, each line checked or not.
create procedure [dbo].[reelsp_392_BolgeToplamaEmriKontrolDetayl](@userid int = 0, @Bolge int = null)
as
begin
set nocount on;
select k.Id, k.PaletBarkodu, '' as Barkodu, k.Stokkodu, k.Miktar, dbo.fn_StokIsmi(k.Stokkodu) as Stok, dbo.fn_StokBirimi(k.Stokkodu, k.BirimNo) as Birim,
    dbo.fn_StokBirimHesapla(k.Stokkodu, k.BirimNo, k.Miktar, 1) as MiktarAdet, k.Paketkodu as PaketKodu, isnull(k.Kontrol, 0) as Kontrol, k.BirimNo
from REEL_TOPLAMA_KONTROL k where (@Bolge is null or k.MikroVehiclePlanningId = @Bolge) and isnull(k.Kapatildi, 0) = 0 order by k.PaletBarkodu, k.Id;
end
GO

-- A vehicle plan's pickings for the check.
create procedure [dbo].[reelsp_392_BolgeToplamaEmriKontrolDetayBilgi](@userid int = 0, @Bolge int = null)
as
begin
set nocount on;
select min(t.recno) as Id, t.takipno as Takipno, concat(t.sipseri, '-', t.sipsira) as SiparisNo, v.MikroVehiclePlanningId as [Plan], dbo.fn_CarininIsminiBul(0, t.carikod) as Cari,
    count(*) as ToplamaSayisi, t.baslangictarihi as Tarih, isnull(@Bolge, 0) as BolgeNo
from REEL_TOPLANANSIPARISLER t join REEL_TOPLAMADETAY d on d.takipno = t.takipno join MikroVehiclePlanningDetails v on v.Id = d.MikroVehiclePlanningDetailId
where (@Bolge is null or v.MikroVehiclePlanningId = @Bolge)
group by t.takipno, t.sipseri, t.sipsira, v.MikroVehiclePlanningId, t.carikod, t.baslangictarihi order by t.takipno;
end
GO

-- The vehicle plans open for region picking and labelling.
create procedure [dbo].[reelsp_392_Planlar]
as
begin
set nocount on;
select Id as PlanId, Tarih, Description, PaletSayisi, ReferansSevkNo, (select count(*) from REEL_BOLGE_PALETLERI b where b.PlanId = p.Id) as BolgePaletSayisi
from MikroVehiclePlannings p where IsActive = 1 and isnull(Kapali, 0) = 0 order by Tarih, Id;
end
GO

-- Menu 398's vehicle loading: the open plans whose vehicle is not closed, with their pallets loaded and to load.
create procedure [dbo].[reelsp_398_AracYukleme]
as
begin
set nocount on;
select p.Id as PlanId, p.Tarih, p.Description, p.ReferansSevkNo, (select count(*) from REEL_BOLGE_PALETLERI b where b.PlanId = p.Id) as PaletSayisi,
    (select count(*) from REEL_BOLGE_PALETLERI b where b.PlanId = p.Id and b.Yuklendi = 1) as YuklenenPaletSayisi
from MikroVehiclePlannings p where p.IsActive = 1 and isnull(p.AracKapali, 0) = 0 order by p.Tarih, p.Id;
end
GO

-- The plans whose pallets go on a shipment (an intermediate transport) and are not loaded yet.
create procedure [dbo].[reelsp_398_AracYuklemeSevk]
as
begin
set nocount on;
select p.Id as PlanId, p.Tarih, p.Description, p.ReferansSevkNo, (select count(*) from REEL_BOLGE_PALETLERI b where b.PlanId = p.Id and isnull(b.Yuklendi, 0) = 0) as YuklenecekPaletSayisi
from MikroVehiclePlannings p where p.IsActive = 1 and isnull(p.AracKapali, 0) = 0 and isnull(p.AraNakliye, 0) = 1 order by p.Tarih, p.Id;
end
GO

-- A vehicle plan's picking: who picked, who checked.
create procedure [dbo].[reelsp_398_DetayBilgi](@userid int = 0, @PlanId int)
as
begin
set nocount on;
select cast(p.Id as nvarchar(20)) as [Plan], cast(p.Id as nvarchar(20)) as PlanNo, p.Description as Bolge,
    (select top 1 dbo.reelfn_0_KullaniciAdi(t.userno) from REEL_TOPLANANSIPARISLER t join REEL_TOPLAMADETAY d on d.takipno = t.takipno join MikroVehiclePlanningDetails v on v.Id = d.MikroVehiclePlanningDetailId where v.MikroVehiclePlanningId = p.Id) as Toplayan,
    (select top 1 dbo.reelfn_0_KullaniciAdi(k.LastModifiedBy) from REEL_TOPLAMA_KONTROL k where k.MikroVehiclePlanningId = p.Id and k.Kontrol = 1) as KontrolEden
from MikroVehiclePlannings p where p.Id = @PlanId;
end
GO

-- A picking's plan: who picked, who checked.
create procedure [dbo].[reelsp_392_DetayBilgi](@userid int = 0, @Takipno int)
as
begin
set nocount on;
select cast(isnull(v.MikroVehiclePlanningId, 0) as nvarchar(20)) as [Plan], cast(t.takipno as nvarchar(20)) as PlanNo, t.toplamaNoktasi as Bolge, dbo.reelfn_0_KullaniciAdi(t.userno) as Toplayan,
    (select top 1 dbo.reelfn_0_KullaniciAdi(k.LastModifiedBy) from REEL_TOPLAMA_KONTROL k where k.ToplamaTakipNo = t.takipno and k.Kontrol = 1) as KontrolEden
from REEL_TOPLANANSIPARISLER t left join REEL_TOPLAMADETAY d on d.takipno = t.takipno and d.recno = (select min(recno) from REEL_TOPLAMADETAY where takipno = t.takipno)
    left join MikroVehiclePlanningDetails v on v.Id = d.MikroVehiclePlanningDetailId
where t.takipno = @Takipno;
end
GO

-- '' when a vehicle plan's region pickings may be checked (the plan open and picked), else why not.
create function [dbo].[reelfn_392_Kontrol](@PlanNo int)
returns nvarchar(max)
as
begin
if not exists (select 1 from MikroVehiclePlannings where Id = @PlanNo and IsActive = 1) return 'Plan Bulunamadı!';
if exists (select 1 from MikroVehiclePlannings where Id = @PlanNo and Kapali = 1) return 'Plan Kapalı!';
if exists (select 1 from REEL_TOPLAMADETAY d join MikroVehiclePlanningDetails v on v.Id = d.MikroVehiclePlanningDetailId
    where v.MikroVehiclePlanningId = @PlanNo and d.toplanan < d.toplanmasigereken and isnull(d.kapatildi, 0) = 0) return 'Planın Toplaması Tamamlanmamış!';
return '';
end
GO

-- '' when a plan's vehicle may be closed (each of its region pallets loaded), else why not.
create function [dbo].[reelfn_392_AracKapatKontrol](@PlanId int, @PaletBarkodu nvarchar(50), @SevkPlanId int)
returns nvarchar(max)
as
begin
if exists (select 1 from REEL_BOLGE_PALETLERI where (PlanId = @PlanId or (isnull(@SevkPlanId, 0) <> 0 and SevkPlanId = @SevkPlanId)) and isnull(Yuklendi, 0) = 0)
    return 'Yüklenmemiş Palet Var!';
return '';
end
GO

-- '' when a pallet may be loaded on a plan's vehicle (a region pallet of the plan, not blocked, not loaded yet), else why not.
create function [dbo].[reelfn_392_PaletYuklemeKontrolBlokaj](@PlanId int, @PaletBarkodu nvarchar(50), @SevkPlanId int)
returns nvarchar(max)
as
begin
if not exists (select 1 from REEL_BOLGE_PALETLERI where PaletBarkodu = @PaletBarkodu) return 'Palet Bulunamadı!';
if exists (select 1 from REEL_PALETLER where PaletBarkodu = @PaletBarkodu and Blokaj = 1 and DeletedDate is null) return 'Palet Blokajlı!';
if not exists (select 1 from REEL_BOLGE_PALETLERI where PaletBarkodu = @PaletBarkodu and (PlanId = @PlanId or (isnull(@SevkPlanId, 0) <> 0 and SevkPlanId = @SevkPlanId)))
    return 'Palet Bu Plana Ait Değil!';
if exists (select 1 from REEL_BOLGE_PALETLERI where PaletBarkodu = @PaletBarkodu and Yuklendi = 1) return 'Palet Yüklendi!';
return '';
end
GO

-- The pallets loaded on a plan's vehicle.
create procedure [dbo].[reelsp_398_AracYuklenen](@UserId int = 0, @PlanId int, @SevkPlanId int = 0)
as
begin
set nocount on;
select b.PaletBarkodu, b.PlanId, b.SevkPlanId, b.YuklemeDate, dbo.reelfn_0_KullaniciAdi(b.YukleyenUserId) as Yukleyen, b.PaleticiPaletMiktar
from REEL_BOLGE_PALETLERI b where b.Yuklendi = 1 and (b.PlanId = @PlanId or (isnull(@SevkPlanId, 0) <> 0 and b.SevkPlanId = @SevkPlanId)) order by b.YuklemeDate;
end
GO

-- A region pallet's label: the pallet, its plan and contents.
create procedure [dbo].[reelsp_392_EtiketYazdir](@userid int = 0, @Barkod nvarchar(50))
as
begin
set nocount on;
select b.PaletBarkodu, b.PlanId, b.ReferansNumber, b.MixPalet, p.Tarih, p.Description, getdate() as Tarih2 from REEL_BOLGE_PALETLERI b left join MikroVehiclePlannings p on p.Id = b.PlanId where b.PaletBarkodu = @Barkod;
select d.PaletBarkodu, d.Stokkodu, dbo.fn_StokIsmi(d.Stokkodu) as StokIsmi, d.Barkodu, d.Miktar, dbo.fn_StokBirimi(d.Stokkodu, d.BirimNo) as Birim, d.PartiKodu
from REEL_BOLGE_PALETDETAYLARI d where d.PaletBarkodu = @Barkod order by d.Id;
end
GO

-- A plan's stocks: planned, and put on its region pallets.
create procedure [dbo].[reelsp_392_StokKontrol](@Plan int, @PaletKodu nvarchar(50) = '')
as
begin
set nocount on;
select v.StokKodu, dbo.fn_StokIsmi(v.StokKodu) as StokIsmi, sum(v.Miktar) as PlanlananMiktar,
    isnull((select sum(dbo.fn_StokBirimHesapla(d.Stokkodu, d.BirimNo, d.Miktar, 1)) from REEL_BOLGE_PALETDETAYLARI d where d.MikroVehiclePlanningId = @Plan and d.Stokkodu = v.StokKodu), 0) as EtiketlenenMiktar
from MikroVehiclePlanningDetails v where v.MikroVehiclePlanningId = @Plan and v.IsActive = 1
    and (isnull(@PaletKodu, '') = '' or v.StokKodu in (select Stokkodu from REEL_BOLGE_PALETDETAYLARI where PaletBarkodu = @PaletKodu))
group by v.StokKodu order by v.StokKodu;
end
GO

-- Whether every stock of a plan is on its region pallets in full.
create function [dbo].[reelfn_392_BolgeEtiketTamamlanmaKontrol](@Plan int)
returns bit
as
begin
if exists (select 1 from MikroVehiclePlanningDetails v where v.MikroVehiclePlanningId = @Plan and v.IsActive = 1
    and (select sum(x.Miktar) from MikroVehiclePlanningDetails x where x.MikroVehiclePlanningId = @Plan and x.StokKodu = v.StokKodu and x.IsActive = 1)
      > isnull((select sum(dbo.fn_StokBirimHesapla(d.Stokkodu, d.BirimNo, d.Miktar, 1)) from REEL_BOLGE_PALETDETAYLARI d where d.MikroVehiclePlanningId = @Plan and d.Stokkodu = v.StokKodu), 0))
    return 0;
return 1;
end
GO

-- A vehicle plan's region print: the plan and its region pallets' contents.
create procedure [dbo].[reelsp_393_Yazdir](@MikroVehiclePlanningId int)
as
begin
set nocount on;
select Id, Tarih, Description, PaletSayisi, ReferansSevkNo from MikroVehiclePlannings where Id = @MikroVehiclePlanningId;
select b.PaletBarkodu, d.Stokkodu, dbo.fn_StokIsmi(d.Stokkodu) as StokIsmi, d.Miktar, dbo.fn_StokBirimi(d.Stokkodu, d.BirimNo) as Birim
from REEL_BOLGE_PALETLERI b join REEL_BOLGE_PALETDETAYLARI d on d.PaletBarkodu = b.PaletBarkodu where b.PlanId = @MikroVehiclePlanningId order by b.PaletBarkodu, d.Id;
end
GO

-- Menu 393's region pickings of a plan: its pickings, their lines, its region pallets and their contents, in that order.
create procedure [dbo].[reelsp_393_PlanDetay](@UserId int = 0, @PlanId int)
as
begin
set nocount on;
select distinct cast(t.takipno as nvarchar(20)) as takipno, t.aciklama, cast(t.durum as nvarchar(10)) as durum, t.toplamaNoktasi as Bolge,
    cast(case when exists (select 1 from REEL_TOPLAMA_KONTROL k where k.ToplamaTakipNo = t.takipno and k.Kontrol = 1) then 1 else 0 end as bit) as Kontrol, '' as KontrolEden, '' as KontrolZamanı
from REEL_TOPLANANSIPARISLER t join REEL_TOPLAMADETAY d on d.takipno = t.takipno join MikroVehiclePlanningDetails v on v.Id = d.MikroVehiclePlanningDetailId where v.MikroVehiclePlanningId = @PlanId;
select cast(d.takipno as nvarchar(20)) as TakipNo, isnull(v.EkPlan, 0) as EkPlan, t.toplamaNoktasi as Bolge, d.stokkodu as StokKodu, dbo.fn_StokIsmi(d.stokkodu) as Stok, v.Miktar as PlanlananMiktar,
    d.toplanmasigereken as ToplanacakAdet, d.toplanan as ToplananAdet, d.toplanmasigereken - d.toplanan as KalanAdet,
    d.toplanan - isnull((select sum(dbo.fn_StokBirimHesapla(x.Stokkodu, x.BirimNo, x.Miktar, 1)) from REEL_BOLGE_PALETDETAYLARI x where x.MikroVehiclePlanningId = @PlanId and x.Stokkodu = d.stokkodu), 0) as EtiketlenecekKalanMiktar,
    isnull(d.kapatildi, 0) as EksikKapama, d.kapatmasebebi as EksikKapamaSebebi, isnull(d.Blokaj, 0) as Blokaj, cast(case when d.toplanan < d.toplanmasigereken then 1 else 0 end as bit) as Eksik,
    cast(case when d.toplanan > d.toplanmasigereken then 1 else 0 end as bit) as Fazla
from REEL_TOPLAMADETAY d join REEL_TOPLANANSIPARISLER t on t.takipno = d.takipno join MikroVehiclePlanningDetails v on v.Id = d.MikroVehiclePlanningDetailId where v.MikroVehiclePlanningId = @PlanId order by d.takipno, d.recno;
select b.PaletBarkodu, isnull(b.MixPalet, 0) as MixPalet, b.ReferansNumber, cast(b.PlanId as nvarchar(20)) as PlanId, cast(b.SevkPlanId as nvarchar(20)) as SevkPlanId, cast(b.SevkPlanId as nvarchar(20)) as SevkPlan,
    isnull(b.PaleticiPaletMiktar, 0) as PaleticiPaletMiktar, isnull(b.Yuklendi, 0) as AracYükleme, cast(b.YuklemeDate as nvarchar(30)) as AracYuklemeZamanı, dbo.reelfn_0_KullaniciAdi(b.YukleyenUserId) as AracYükleyen,
    dbo.reelfn_0_KullaniciAdi(b.CreatedBy) as Etiketleyen, cast(b.CreatedDate as nvarchar(30)) as EtiketZamanı, '' as KaynakPalet, '' as CariUnvan, p.Tarih as TeslimTarihi,
    cast(case when b.PlanId <> @PlanId then 1 else 0 end as bit) as FarkliPlan
from REEL_BOLGE_PALETLERI b left join MikroVehiclePlannings p on p.Id = b.PlanId where (b.PlanId = @PlanId or b.SevkPlanId = @PlanId) order by b.PaletBarkodu;
select cast(0 as bit) as Sec, d.Id, d.PaletBarkodu, d.Barkodu, d.Stokkodu, dbo.fn_StokIsmi(d.Stokkodu) as Stok, d.Miktar, dbo.fn_StokBirimi(d.Stokkodu, d.BirimNo) as Birim, cast(d.BirimNo as nvarchar(10)) as BirimNo,
    d.KaynakPaletBarkodu, '' as CariUnvan
from REEL_BOLGE_PALETDETAYLARI d join REEL_BOLGE_PALETLERI b on b.PaletBarkodu = d.PaletBarkodu where (b.PlanId = @PlanId or b.SevkPlanId = @PlanId) order by d.PaletBarkodu, d.Id;
end
GO

-- The pallets a picking put its stocks on, what each holds.
create procedure [dbo].[reelsp_393_PaletToplamalari](@ToplamaNo int)
as
begin
set nocount on;
select d.palet as PaletBarkodu, d.stokkodu as Stokkodu, dbo.fn_StokIsmi(d.stokkodu) as Stok, sum(d.toplanan) as Miktar, dbo.fn_StokBirimi(d.stokkodu, d.birimno) as Birim
from REEL_TOPLAMADETAY d where d.takipno = @ToplamaNo and isnull(d.palet, '') <> '' group by d.palet, d.stokkodu, d.birimno order by d.palet, d.stokkodu;
end
GO

-- Labels what a picking put of a stock on a pallet: the picked lines onto the region pallet of the plan, returned as they stand.
create procedure [dbo].[reelsp_393_PaletToplamalariEtiketOlustur](@ToplamaNo int, @PaletBarkodu nvarchar(25), @UserId int = 0, @Stokkodu nvarchar(50))
as
begin
set nocount on;
declare @plan int = (select top 1 v.MikroVehiclePlanningId from REEL_TOPLAMADETAY d join MikroVehiclePlanningDetails v on v.Id = d.MikroVehiclePlanningDetailId where d.takipno = @ToplamaNo);
if not exists (select 1 from REEL_BOLGE_PALETLERI where PaletBarkodu = @PaletBarkodu)
    insert into REEL_BOLGE_PALETLERI (CreatedBy, CreatedDate, IsActive, PaletBarkodu, MixPalet, PlanId, ToplamaTakipNo, Yuklendi)
    values (@UserId, getdate(), 1, @PaletBarkodu, 0, @plan, @ToplamaNo, 0);
insert into REEL_BOLGE_PALETDETAYLARI (CreatedBy, CreatedDate, IsActive, PaletBarkodu, Stokkodu, Miktar, BirimNo, KaynakPaletBarkodu, MikroVehiclePlanningId)
select @UserId, getdate(), 1, @PaletBarkodu, d.stokkodu, sum(d.toplanan), d.birimno, d.palet, @plan from REEL_TOPLAMADETAY d
where d.takipno = @ToplamaNo and d.stokkodu = @Stokkodu and isnull(d.palet, '') <> '' group by d.stokkodu, d.birimno, d.palet;
select PaletBarkodu, Stokkodu, dbo.fn_StokIsmi(Stokkodu) as Stok, Miktar, dbo.fn_StokBirimi(Stokkodu, BirimNo) as Birim, KaynakPaletBarkodu from REEL_BOLGE_PALETDETAYLARI where PaletBarkodu = @PaletBarkodu;
end
GO

-- Menu 395's pallet location transfer: the lines of the pallets that hold a stock (of pallets not deleted), each with its
-- location, stock name, quantity in the stock's first unit, unit, barcode and its pallet's blockage, as mdl_395.SrcList reads them.
create procedure [dbo].[reelsp_395_Listele](@UseriId int = 0, @Stokkodu nvarchar(50))
as
begin
set nocount on;
select (select top 1 ls_lokasyon from REEL_LOKASYONHAREKETLERI join REEL_LOKASYON on ls_id = lsh_lokasyonid where lsh_paletbarkodu = d.PaletBarkodu and lsh_harekettipi = 0 order by lsh_createdate desc, lsh_id desc) as Lokasyon,
    d.PaletBarkodu, d.Barkodu, d.Stokkodu, dbo.fn_StokIsmi(d.Stokkodu) as [StokAdı], dbo.fn_StokBirimHesapla(d.Stokkodu, d.BirimNo, d.Miktar, 1) as Miktar,
    dbo.fn_StokBirimi(d.Stokkodu, d.BirimNo) as Birim, d.BirimNo, d.PartiKodu as Parti, d.Lot, d.SonKullanimTarihi, cast(isnull(p.Blokaj, 0) as bit) as Blokaj
from REEL_PALETDETAY d left join REEL_PALETLER p on p.PaletBarkodu = d.PaletBarkodu
where d.Stokkodu = @Stokkodu and d.Miktar > 0 and d.DeletedDate is null and p.DeletedDate is null order by d.Id;
end
GO

-- Menu 397's count check: a pallet's contents with what the depot holds of each stock.
create procedure [dbo].[reelsp_397_PaletDetay](@userid int = 0, @PaletBarkodu nvarchar(50))
as
begin
set nocount on;
select d.Id, d.PaletBarkodu, d.Barkodu, d.Stokkodu, d.Miktar, dbo.fn_StokIsmi(d.Stokkodu) as Stok, dbo.fn_StokBirimi(d.Stokkodu, d.BirimNo) as Birim, dbo.fn_StokBirimHesapla(d.Stokkodu, d.BirimNo, d.Miktar, 1) as MiktarAdet,
    d.BirimNo, dbo.fn_DepodakiMiktar(d.Stokkodu, 0, getdate()) as DepodakiMiktarAdet,
    isnull((select sum(dbo.fn_StokBirimHesapla(x.Stokkodu, x.BirimNo, x.Miktar, 1)) from REEL_PALETDETAY x where x.Stokkodu = d.Stokkodu), 0) as ReelDepodakiMiktarAdet
from REEL_PALETDETAY d where d.PaletBarkodu = @PaletBarkodu order by d.Id;
end
GO

-- Menu 408's picking orders: the open picking orders of a depot that are the user's or no one's yet (the user's first).
create procedure [dbo].[reelsp_408_siradakisiparis](@userid int, @depo int = 0)
as
begin
set nocount on;
select takipno, depo as Depo, 0 as ToplamaNo, toplamaNoktasi as ToplamaNoktası from REEL_TOPLANANSIPARISLER
where (userno = @userid or isnull(userno, 0) = 0) and durum in (0, 2, 5) and isnull(kapatildi, 0) = 0 and (isnull(@depo, 0) = 0 or depo = @depo) order by userno desc, takipno;
end
GO

-- A picking order's lines still to pick (menu 408).
create procedure [dbo].[reelsp_408_siradakisiparisDevamEt](@user int, @depo int = 0, @takipno int)
as
begin
set nocount on;
exec reelsp_165_siradakisiparisDevamEt @user, @depo, @takipno;
end
GO

-- The next sales order to pick in a depot (menu 408).
create function [dbo].[reelfn_408_siradakisiparis2](@user int, @depo int)
returns table
as
return (
select top 1 sip_evrakno_seri as seri, sip_evrakno_sira as sira, sip_musteri_kod as carikod from SIPARISLER
where sip_tip = 0 and sip_kapat_fl = 0 and sip_miktar > isnull((select sum(toplanan) from REEL_TOPLAMADETAY where sipuid = sip_Guid), 0) and (isnull(@depo, 0) = 0 or sip_depono = @depo)
    and not exists (select 1 from REEL_TOPLANANSIPARISLER where sipseri = sip_evrakno_seri and sipsira = sip_evrakno_sira and durum in (0, 2) and userno <> @user)
order by sip_teslim_tarih, sip_tarih, sip_evrakno_seri, sip_evrakno_sira
)
GO

-- A sales order's open lines to pick (menu 408).
create procedure [dbo].[reelsp_408_siradakisiparissiparisDetay](@seri nvarchar(25), @sira int, @depo int = 0)
as
begin
set nocount on;
exec reelsp_165_siradakisiparissiparisDetay @seri, @sira, @depo;
end
GO

-- The customers whose open picking a basket holds (menu 408).
create procedure [dbo].[reelsp_408_SepetKontrol](@Sepet nvarchar(50), @Depo int = 0)
as
begin
set nocount on;
exec reelsp_165_SepetKontrol @Sepet, @Depo;
end
GO

-- A stock in a depot: what it holds, and where it lies the most.
create procedure [dbo].[reelsp_408_StokKontrol](@Stok nvarchar(25), @Depo int = 0)
as
begin
set nocount on;
exec reelsp_254_StokKontrol @Stok, @Depo;
end
GO

-- The lines left to pick in a depot's open pickings (a user's, where given), each with where its stock is picked from.
create procedure [dbo].[reelsp_408_Toplanacaklar](@Depo int = 0, @UserId int = 0)
as
begin
set nocount on;
exec reelsp_254_Toplanacaklar @Depo, @UserId;
end
GO

-- A dump label's scan of menu 408's picking: as menu 390's.
create function [dbo].[reelfn_408_DumpKontrol](@BarkodDump nvarchar(150), @Takipno int, @Palet nvarchar(150), @UrunBarkod nvarchar(150), @ToplananUrun nvarchar(150))
returns nvarchar(250)
as
begin
return dbo.reelfn_390_DumpKontrol(@BarkodDump, @Takipno, @Palet, @UrunBarkod, @ToplananUrun);
end
GO

-- A pallet label's scan of menu 408's picking: as menu 390's.
create function [dbo].[reelfn_408_PaletKontrol](@BarkodDump nvarchar(150), @Takipno int, @Palet nvarchar(150), @UrunBarkod nvarchar(150), @ToplananUrun nvarchar(150))
returns nvarchar(250)
as
begin
return dbo.reelfn_390_PaletKontrol(@BarkodDump, @Takipno, @Palet, @UrunBarkod, @ToplananUrun);
end
GO

-- Menu 411's manual handling: what a package (STOK_PAKET_TANIMLARI) holds of each stock, with the stock's barcode.
create procedure [dbo].[reelsp_411_PaketDetay](@PaketKodu nvarchar(25))
as
begin
set nocount on;
select pak_kod as PaketKodu, pak_ismi as PaketIsmi, pak_stokkod as stokkodu, dbo.fn_StokIsmi(pak_stokkod) as stokadi, pak_miktar as Miktar, isnull(pak_birim_pntr, 1) as BirimNo,
    (select top 1 b.bar_kodu from BARKOD_TANIMLARI b where b.bar_stokkodu = pak_stokkod) as Barkodu
from STOK_PAKET_TANIMLARI where pak_kod = @PaketKodu order by pak_satirno;
end
GO

-- Menu 413's order label check: an order's boxed serials and whether their labels are printed.
create procedure [dbo].[reelsp_413_Listele](@userId int = 0, @sipGuid uniqueidentifier)
as
begin
set nocount on;
select cast(0 as bit) as Sec, serino as Serino, KutuBarkodu, isnull(yazdirildi, 0) as KutuBarkoduYazdirildi, isnull(besliyazdirildi, 0) as SerinoYazdirildi
from REEL_KUTUICERIK where sipguid = @sipGuid order by KutuBarkodu, serino;
end
GO

-- The sales orders of a PO number.
create procedure [dbo].[reelsp_413_Siparisler](@userid int = 0, @POnumarası nvarchar(50) = '')
as
begin
set nocount on;
exec reelsp_170_Siparisler @userid, @POnumarası;
end
GO

-- Menu 432's home delivery picking: the user's open sessions.
create procedure [dbo].[reelsp_432_siradakisiparisKalanlar](@userid int)
as
begin
set nocount on;
exec reelsp_165_siradakisiparisKalanlar @userid;
end
GO

-- A home delivery picking session's lines still to pick.
create procedure [dbo].[reelsp_432_siradakisiparisDevamEt](@user int, @takipno int)
as
begin
set nocount on;
exec reelsp_165_siradakisiparisDevamEt @user, 0, @takipno;
end
GO

-- The sales orders of a depot that home delivery picking may take (the customer, series and number first).
create function [dbo].[reelfn_432_siradakisiparisler](@user int, @Depo int)
returns table
as
return (
select sip_musteri_kod as carikod, sip_evrakno_seri as seri, sip_evrakno_sira as sira, dbo.fn_CarininIsminiBul(0, sip_musteri_kod) as cariunvan, min(sip_teslim_tarih) as teslimtarihi from SIPARISLER
where sip_tip = 0 and sip_kapat_fl = 0 and sip_miktar > isnull((select sum(toplanan) from REEL_TOPLAMADETAY where sipuid = sip_Guid), 0) and (isnull(@Depo, 0) = 0 or sip_depono = @Depo)
    and not exists (select 1 from REEL_TOPLANANSIPARISLER where sipseri = sip_evrakno_seri and sipsira = sip_evrakno_sira and durum in (0, 2) and userno <> @user)
group by sip_musteri_kod, sip_evrakno_seri, sip_evrakno_sira
)
GO

-- The next sales order that home delivery picking takes in a depot.
create function [dbo].[reelfn_432_siradakisiparis2](@user int, @Depo int)
returns table
as
return (
select top 1 sip_evrakno_seri as seri, sip_evrakno_sira as sira, sip_musteri_kod as carikod from SIPARISLER
where sip_tip = 0 and sip_kapat_fl = 0 and sip_miktar > isnull((select sum(toplanan) from REEL_TOPLAMADETAY where sipuid = sip_Guid), 0) and (isnull(@Depo, 0) = 0 or sip_depono = @Depo)
    and not exists (select 1 from REEL_TOPLANANSIPARISLER where sipseri = sip_evrakno_seri and sipsira = sip_evrakno_sira and durum in (0, 2) and userno <> @user)
order by sip_teslim_tarih, sip_tarih, sip_evrakno_seri, sip_evrakno_sira
)
GO

-- A sales order's open lines to pick, with its home delivery (menu 432).
create procedure [dbo].[reelsp_432_siradakisiparissiparisDetay](@seri nvarchar(25), @sira int)
as
begin
set nocount on;
exec reelsp_165_siradakisiparissiparisDetay @seri, @sira, 0;
end
GO

-- The location of a depot where a stock lies the most (menu 432).
create function [dbo].[reelfn_432_stokgunbulundugulokasyon](@stok nvarchar(150), @depo int, @Renkno int, @Bedenno int)
returns nvarchar(50)
as
begin
return dbo.reelfn_0_stokgunbulundugulokasyon(@stok, @depo, @Renkno, @Bedenno, null, null);
end
GO

-- Menu 433's home delivery boxing: what a basket holds of the picking.
create procedure [dbo].[reelsp_433_SepetIcerik](@Sepet nvarchar(50))
as
begin
set nocount on;
select stokkodu, dbo.fn_StokIsmi(stokkodu) as stokadi, cast(renk as nvarchar(25)) as renk, cast(beden as nvarchar(25)) as beden, renk as renkpointer, beden as bedenpointer,
    toplanan as Toplanan, isnull(kutulanan, 0) as Kutulanan, toplanan - isnull(kutulanan, 0) as Kalan, cast(sipuid as nvarchar(50)) as sipguid, lokasyon, cast(takipno as nvarchar(25)) as Takipno
from REEL_TOPLAMADETAY where sepet = @Sepet and toplanan > isnull(kutulanan, 0) order by recno;
end
GO

-- A despatch note's order: its cargo (the carrier, cargo order and tracking numbers), marketplace order, customer and
-- delivery address, with the active cargo account (CargoCompanySettings) that ships it.
create procedure [dbo].[reelsp_433_Siparis_KargoBilgileri](@Seri nvarchar(25), @Sira int)
as
begin
set nocount on;
select top 1 s.sip_evrakno_seri as Seri, s.sip_evrakno_sira as Sira, s.sip_musteri_kod as CariKod, dbo.fn_CarininIsminiBul(0, s.sip_musteri_kod) as CariUnvan, s.sip_HareketGrupKodu3 as KargoFirmasi,
    s.sip_HareketGrupKodu1 as KargoSiparisNo, s.sip_HareketGrupKodu2 as KargoTakipNo, p.orderno as PazaryeriSiparisNo, p.pazaryeriNo as PazaryeriNo,
    s.sip_HareketGrupKodu3 as Cargo, k.CargoCustomerCode, k.CargoCompanyType, k.CargoPaymentType, p.orderno as SiparisNo, dbo.fn_CarininIsminiBul(0, s.sip_musteri_kod) as CustomerName,
    concat(a.adr_mahalle, ' ', a.adr_cadde, ' ', a.adr_sokak) as Address, c.cari_CepTel as CustomerMobilePhoneNumber, a.adr_il as CityName, a.adr_ilce as CountyName
from STOK_HAREKETLERI h join SIPARISLER s on s.sip_Guid = h.sth_sip_uid
    left join REEL_PAZARYERIAKTARILANSIPARISLER p on p.sipguid = s.sip_Guid
    left join CARI_HESAPLAR c on c.cari_kod = s.sip_musteri_kod
    left join CARI_HESAP_ADRESLERI a on a.adr_cari_kod = s.sip_musteri_kod and a.adr_adres_no = s.sip_adresno
    left join CargoCompanySettings k on k.Id = (select min(Id) from CargoCompanySettings where IsActive = 1)
where h.sth_evrakno_seri = @Seri and h.sth_evrakno_sira = @Sira order by h.sth_satirno;
end
GO

-- A box's label (menu 433): as menu 166's.
create procedure [dbo].[reelsp_433_yazdirBarkod](@userid int = 0, @Barkod nvarchar(50))
as
begin
set nocount on;
exec reelsp_166_yazdirBarkod @userid, @Barkod;
end
GO

-- Menu 447's count requests: the requests, their stocks and what is counted of them, in that order.
create procedure [dbo].[reelsp_447_TalepListele](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0)
as
begin
set nocount on;
select Id as TalepId, SayimTarihi as TalepTarihi, dbo.reelfn_0_KullaniciAdi(CreatedBy) as TalepEden, cast(DepoNo as nvarchar(10)) as DepoNo, Aciklama, TalepBaslangici as TalepBasTarihi,
    TalepBitis as TalepBitisTarihi, isnull(Kesinlestirme, 0) as SayimKesinleştirme
from REEL_SAYIM_TALEPLERI order by SayimTarihi desc, Id desc;
select d.SayimTalepId as TalepId, d.Stokkodu, dbo.fn_StokIsmi(d.Stokkodu) as StokAdi, d.TalepZamaniDepoMiktari
from REEL_SAYIM_TALEP_DETAYLARI d join REEL_SAYIM_TALEPLERI t on t.Id = d.SayimTalepId order by d.SayimTalepId, d.Stokkodu;
select r.SayimTalepId as TalepId, r.Stokkodu, r.Barkod, cast(r.Miktar as nvarchar(30)) as Miktar, dbo.fn_StokBirimi(r.Stokkodu, r.BirimNo) as Birim, cast(r.RenkNo as nvarchar(10)) as Renk,
    cast(r.BedenNo as nvarchar(10)) as Beden, r.PartiKodu, cast(r.Lotno as nvarchar(10)) as Lot, r.SeriNo, dbo.fn_DepoIsmi(r.DepoNo) as Depo, l.ls_lokasyon as Lokasyon
from REEL_SAYIM_TALEP_SONUCLARI r join REEL_SAYIM_TALEPLERI t on t.Id = r.SayimTalepId left join REEL_LOKASYON l on l.ls_id = r.LokasyonId
order by r.SayimTalepId, r.Id;
end
GO

-- A count request's results: the request, what was counted (by stock, and by location), and what the depot held before it (in the ERP, and by location).
create procedure [dbo].[reelsp_447_SayimSonucListesi](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @Id int)
as
begin
set nocount on;
select Id as TalepId, SayimTarihi as TalepTarihi, dbo.reelfn_0_KullaniciAdi(CreatedBy) as TalepEden, cast(DepoNo as nvarchar(10)) as DepoNo, Aciklama, TalepBaslangici as TalepBasTarihi, TalepBitis as TalepBitisTarihi
from REEL_SAYIM_TALEPLERI where Id = @Id;
select SayimTalepId as TalepId, Stokkodu, dbo.fn_StokIsmi(Stokkodu) as StokAdi, dbo.fn_StokBirimi(Stokkodu, 1) as Birim, '' as Barkod, cast(sum(dbo.fn_StokBirimHesapla(Stokkodu, BirimNo, Miktar, 1)) as nvarchar(30)) as Miktar,
    '' as Renk, '' as Beden, '' as PartiKodu, '' as Lot, '' as SeriNo, dbo.fn_DepoIsmi(DepoNo) as Depo, cast(DepoNo as nvarchar(10)) as DepoNo
from REEL_SAYIM_TALEP_SONUCLARI where SayimTalepId = @Id group by SayimTalepId, Stokkodu, DepoNo order by Stokkodu;
select r.SayimTalepId as TalepId, r.Stokkodu, dbo.fn_StokIsmi(r.Stokkodu) as StokAdi, dbo.fn_StokBirimi(r.Stokkodu, r.BirimNo) as Birim, r.Barkod, cast(r.Miktar as nvarchar(30)) as Miktar,
    cast(r.RenkNo as nvarchar(10)) as Renk, cast(r.BedenNo as nvarchar(10)) as Beden, r.PartiKodu, cast(r.Lotno as nvarchar(10)) as Lot, r.SeriNo, dbo.fn_DepoIsmi(r.DepoNo) as Depo, cast(r.DepoNo as nvarchar(10)) as DepoNo,
    l.ls_lokasyon as Lokasyon
from REEL_SAYIM_TALEP_SONUCLARI r left join REEL_LOKASYON l on l.ls_id = r.LokasyonId where r.SayimTalepId = @Id order by l.ls_lokasyon, r.Stokkodu;
select o.SayimTalepId as TalepId, o.Stokkodu, dbo.fn_StokIsmi(o.Stokkodu) as StokAdi, dbo.fn_StokBirimi(o.Stokkodu, o.BirimNo) as Birim, o.Barkod, cast(o.Miktar as nvarchar(30)) as Miktar,
    '' as Renk, '' as Beden, o.PartiKodu, '' as Lot, o.SeriNo, dbo.fn_DepoIsmi(o.DepoNo) as Depo, cast(o.DepoNo as nvarchar(10)) as DepoNo
from REEL_SAYIM_TALEP_ONCESI o where o.SayimTalepId = @Id and o.IsActive = 1 and o.Erp = 1 order by o.Stokkodu;
select o.SayimTalepId as TalepId, o.Stokkodu, dbo.fn_StokIsmi(o.Stokkodu) as StokAdi, dbo.fn_StokBirimi(o.Stokkodu, o.BirimNo) as Birim, o.Barkod, cast(o.Miktar as nvarchar(30)) as Miktar,
    '' as Renk, '' as Beden, o.PartiKodu, '' as Lot, o.SeriNo, dbo.fn_DepoIsmi(o.DepoNo) as Depo, cast(o.DepoNo as nvarchar(10)) as DepoNo, l.ls_lokasyon as Lokasyon
from REEL_SAYIM_TALEP_ONCESI o left join REEL_LOKASYON l on l.ls_id = o.LokasyonId where o.SayimTalepId = @Id and o.IsActive = 1 and o.Erp = 0 order by l.ls_lokasyon, o.Stokkodu;
end
GO

-- Makes a count request final: its results go into the ERP's count results (SAYIM_SONUCLARI) of its depot and date, one line a stock.
create procedure [dbo].[reelsp_447_SayimSonuclariniKesinlestir](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @UserId int = 0, @TalepId int)
as
begin
set nocount on;
declare @depo int, @tarih datetime, @evrakno int;
select @depo = DepoNo, @tarih = cast(SayimTarihi as date) from REEL_SAYIM_TALEPLERI where Id = @TalepId;
set @evrakno = isnull((select max(sym_evrakno) from SAYIM_SONUCLARI where sym_depono = @depo and sym_tarihi = @tarih), 0) + 1;
insert into SAYIM_SONUCLARI (sym_Guid, sym_tarihi, sym_depono, sym_evrakno, sym_satirno, sym_Stokkodu, sym_miktar1, sym_birim_pntr)
select newid(), @tarih, @depo, @evrakno, row_number() over (order by Stokkodu) - 1, Stokkodu, sum(dbo.fn_StokBirimHesapla(Stokkodu, BirimNo, Miktar, 1)), 1
from REEL_SAYIM_TALEP_SONUCLARI where SayimTalepId = @TalepId group by Stokkodu;
end
GO

-- Menu 451's depot customer detail: a customer's depot services with their prices.
create procedure [dbo].[reelsp_451_HizmetListele](@Carikodu nvarchar(250))
as
begin
set nocount on;
select h.Id, h.CariKodu, h.Tarih, h.Hizmet, h.Adet, h.BirimFiyat, h.Adet * h.BirimFiyat as Tutar,
    (select top 1 f.Doviz from REEL_DEPO_HIZMET_FIYATLARI f where f.CariKodu = h.CariKodu and f.Hizmet = h.Hizmet and h.Tarih >= f.IlkTarih and h.Tarih <= f.SonTarih) as Doviz
from REEL_DEPO_HIZMET_HAREKETLERI h where h.CariKodu = @Carikodu and h.IsActive = 1 order by h.Tarih desc, h.Id desc;
end
GO

-- Menu 353's packing report between two dates: the count by day, then each package packed.
create procedure [dbo].[reelsp_MarketPlaceOrder_353_Rapor](@IlkTarih datetime, @SonTarih datetime)
as
begin
set nocount on;
select cast(CreatedDate as date) as Tarih, count(*) as Paket from MarketPlaceOrderPackagings where CreatedDate >= @IlkTarih and CreatedDate < dateadd(day, 1, @SonTarih) group by cast(CreatedDate as date);
select p.CargoTrackingNumber, p.OrderNumber, p.PackageNumber, p.CreatedBy, p.CreatedDate, cast(p.CreatedDate as date) as PaketTarihi, 1 as Paket, convert(nvarchar(5), p.CreatedDate, 108) as SAAT,
    (select count(*) from MarketPlaceOrderLines l join MarketPlaceOrders o on o.Id = l.MarketPlaceOrderId where o.OrderNumber = p.OrderNumber) as Satir, cast(0 as decimal(18, 2)) as Desi,
    (select top 1 g.Statu from MarketPlaceOrderPackagingLogs g where g.PackageNumber = p.PackageNumber order by g.Id desc) as Durum,
    (select top 1 g.Description from MarketPlaceOrderPackagingLogs g where g.PackageNumber = p.PackageNumber order by g.Id desc) as Aciklama, dbo.reelfn_0_KullaniciAdi(p.CreatedBy) as Paketleyen
from MarketPlaceOrderPackagings p where p.CreatedDate >= @IlkTarih and p.CreatedDate < dateadd(day, 1, @SonTarih) order by p.CreatedDate;
end
GO

-- Menu 399's loading list between two dates: what each shipment loaded, pallet by pallet.
create procedure [dbo].[reelsp_399_YuklemeListesi](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @StartDate datetime, @EndDate datetime)
as
begin
set nocount on;
select y.SEVKIYAT_NO as SevkiyatNo, y.Palet, y.Stokkodu, dbo.fn_StokIsmi(y.Stokkodu) as StokIsmi, y.Parti, y.Lotno, y.Miktar, dbo.fn_StokBirimi(y.Stokkodu, y.Birimno) as Birim, y.Barkod, y.CreatedDate as Tarih
from REEL_ARAC_YUKLEME y where y.IsActive = 1 and y.CreatedDate >= @StartDate and y.CreatedDate < dateadd(day, 1, @EndDate) order by y.CreatedDate;
end
GO

-- The loading between two dates by shipment and stock.
create procedure [dbo].[reelsp_399_YuklemeOzetListesi](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @StartDate datetime, @EndDate datetime)
as
begin
set nocount on;
select y.SEVKIYAT_NO as SevkiyatNo, y.Stokkodu, dbo.fn_StokIsmi(y.Stokkodu) as StokIsmi, count(distinct y.Palet) as PaletSayisi, sum(y.Miktar) as Miktar
from REEL_ARAC_YUKLEME y where y.IsActive = 1 and y.CreatedDate >= @StartDate and y.CreatedDate < dateadd(day, 1, @EndDate) group by y.SEVKIYAT_NO, y.Stokkodu order by y.SEVKIYAT_NO, y.Stokkodu;
end
GO

-- The region pallets loaded on vehicles between two dates.
create procedure [dbo].[reelsp_399_PaletYuklemeListesi](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @StartDate datetime, @EndDate datetime)
as
begin
set nocount on;
select b.PlanId, b.SevkPlanId, b.PaletBarkodu, b.YuklemeDate, dbo.reelfn_0_KullaniciAdi(b.YukleyenUserId) as Yukleyen, p.Description as Plan, p.ReferansSevkNo
from REEL_BOLGE_PALETLERI b left join MikroVehiclePlannings p on p.Id = b.PlanId
where b.Yuklendi = 1 and b.YuklemeDate >= @StartDate and b.YuklemeDate < dateadd(day, 1, @EndDate) order by b.YuklemeDate;
end
GO

-- The volume (desi) of the region pallets that went out between two dates, by plan.
create procedure [dbo].[reelsp_399_PaletDesiCikis](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @StartDate datetime, @EndDate datetime)
as
begin
set nocount on;
select b.PlanId, count(distinct b.PaletBarkodu) as PaletSayisi,
    sum(dbo.fn_StokBirimHesapla(d.Stokkodu, d.BirimNo, d.Miktar, 1) * isnull(s.sto_birim1_en * s.sto_birim1_boy * s.sto_birim1_yukseklik / 3000, 0)) as Desi
from REEL_BOLGE_PALETLERI b join REEL_BOLGE_PALETDETAYLARI d on d.PaletBarkodu = b.PaletBarkodu left join STOKLAR s on s.sto_kod = d.Stokkodu
where b.Yuklendi = 1 and b.YuklemeDate >= @StartDate and b.YuklemeDate < dateadd(day, 1, @EndDate) group by b.PlanId order by b.PlanId;
end
GO

-- The volume (desi) of the region pallets that went out between two dates, by stock.
create procedure [dbo].[reelsp_399_PaletStokDesiCikis](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @StartDate datetime, @EndDate datetime)
as
begin
set nocount on;
select d.Stokkodu, dbo.fn_StokIsmi(d.Stokkodu) as StokIsmi, sum(dbo.fn_StokBirimHesapla(d.Stokkodu, d.BirimNo, d.Miktar, 1)) as Miktar,
    sum(dbo.fn_StokBirimHesapla(d.Stokkodu, d.BirimNo, d.Miktar, 1) * isnull(s.sto_birim1_en * s.sto_birim1_boy * s.sto_birim1_yukseklik / 3000, 0)) as Desi
from REEL_BOLGE_PALETLERI b join REEL_BOLGE_PALETDETAYLARI d on d.PaletBarkodu = b.PaletBarkodu left join STOKLAR s on s.sto_kod = d.Stokkodu
where b.Yuklendi = 1 and b.YuklemeDate >= @StartDate and b.YuklemeDate < dateadd(day, 1, @EndDate) group by d.Stokkodu order by d.Stokkodu;
end
GO

-- The pallets made between two dates by product group (sto_anagrup_kod): how many, how many loaded.
create procedure [dbo].[reelsp_399_UrunGrubPaletDurumu](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @StartDate datetime, @EndDate datetime)
as
begin
set nocount on;
select s.sto_anagrup_kod as UrunGrubu, count(distinct p.PaletBarkodu) as PaletSayisi,
    count(distinct case when exists (select 1 from REEL_ARAC_YUKLEME y where y.Palet = p.PaletBarkodu and y.IsActive = 1) then p.PaletBarkodu end) as YuklenenPaletSayisi
from REEL_PALETLER p join REEL_PALETDETAY d on d.PaletBarkodu = p.PaletBarkodu left join STOKLAR s on s.sto_kod = d.Stokkodu
where p.DeletedDate is null and p.CreatedDate >= @StartDate and p.CreatedDate < dateadd(day, 1, @EndDate) group by s.sto_anagrup_kod order by s.sto_anagrup_kod;
end
GO

-- The bonded-warehouse pallets (REEL_ANTREPO_PALETLERI) made between two dates by product group.
create procedure [dbo].[reelsp_399_UrunGrubPaletDurumuAntrepo](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @StartDate datetime, @EndDate datetime)
as
begin
set nocount on;
select s.sto_anagrup_kod as UrunGrubu, count(distinct a.PaletBarkodu) as PaletSayisi
from REEL_ANTREPO_PALETLERI a join REEL_PALETDETAY d on d.PaletBarkodu = a.PaletBarkodu left join STOKLAR s on s.sto_kod = d.Stokkodu
where a.CreatedDate >= @StartDate and a.CreatedDate < dateadd(day, 1, @EndDate) group by s.sto_anagrup_kod order by s.sto_anagrup_kod;
end
GO

-- The intermediate-transport plans' region pallets made between two dates by product group.
create procedure [dbo].[reelsp_399_UrunGrubPaletDurumuIcNakliye](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @StartDate datetime, @EndDate datetime)
as
begin
set nocount on;
select s.sto_anagrup_kod as UrunGrubu, count(distinct b.PaletBarkodu) as PaletSayisi, count(distinct case when b.Yuklendi = 1 then b.PaletBarkodu end) as YuklenenPaletSayisi
from REEL_BOLGE_PALETLERI b join MikroVehiclePlannings p on p.Id = b.PlanId and p.AraNakliye = 1 join REEL_BOLGE_PALETDETAYLARI d on d.PaletBarkodu = b.PaletBarkodu
    left join STOKLAR s on s.sto_kod = d.Stokkodu
where b.CreatedDate >= @StartDate and b.CreatedDate < dateadd(day, 1, @EndDate) group by s.sto_anagrup_kod order by s.sto_anagrup_kod;
end
GO

-- How full each depot is: its locations, and those that hold something.
create procedure [dbo].[reelsp_399_DepoDolulukOrani]
as
begin
set nocount on;
select l.ls_depo as Depo, dbo.fn_DepoIsmi(l.ls_depo) as DepoAdi, count(*) as LokasyonSayisi,
    sum(case when (select sum(h.lsh_miktar) from REEL_LOKASYONHAREKETLERI h where h.lsh_lokasyonid = l.ls_id) > 0 then 1 else 0 end) as DoluLokasyonSayisi,
    cast(100.0 * sum(case when (select sum(h.lsh_miktar) from REEL_LOKASYONHAREKETLERI h where h.lsh_lokasyonid = l.ls_id) > 0 then 1 else 0 end) / count(*) as decimal(18, 2)) as DolulukOrani
from REEL_LOKASYON l where isnull(l.ls_aktif, 1) = 1 group by l.ls_depo order by l.ls_depo;
end
GO

-- What the locations hold, stock by stock.
create procedure [dbo].[reelsp_399_DepoDolulukOraniUrunBazında]
as
begin
set nocount on;
select h.lsh_depono as Depo, dbo.fn_DepoIsmi(h.lsh_depono) as DepoAdi, h.lsh_stokkodu as Stokkodu, dbo.fn_StokIsmi(h.lsh_stokkodu) as StokIsmi, count(distinct h.lsh_lokasyonid) as LokasyonSayisi, sum(h.lsh_miktar) as Miktar
from REEL_LOKASYONHAREKETLERI h where isnull(h.lsh_stokkodu, '') <> '' group by h.lsh_depono, h.lsh_stokkodu having sum(h.lsh_miktar) > 0 order by h.lsh_depono, h.lsh_stokkodu;
end
GO

-- A customer's (or every customer's) planned pallets between two dates, plan by plan.
create procedure [dbo].[reelsp_399_MusteriPaletListele](@IlkTarih datetime, @SonTarih datetime, @CariKodu nvarchar(50) = '')
as
begin
set nocount on;
select p.Id as PlanId, p.Tarih, d.CariKod, dbo.fn_CarininIsminiBul(0, d.CariKod) as CariUnvan, d.StokKodu, dbo.fn_StokIsmi(d.StokKodu) as StokIsmi, d.Miktar, d.PaletMiktari, d.TeslimTarihi
from MikroVehiclePlanningDetails d join MikroVehiclePlannings p on p.Id = d.MikroVehiclePlanningId
where d.IsActive = 1 and p.IsActive = 1 and p.Tarih >= @IlkTarih and p.Tarih < dateadd(day, 1, @SonTarih) and (isnull(@CariKodu, '') = '' or d.CariKod = @CariKodu) order by p.Tarih, p.Id, d.CariKod;
end
GO

-- The vehicle plans between two dates with their pallets and loading.
create procedure [dbo].[reelsp_399_YukotoListele](@IlkTarih datetime, @SonTarih datetime)
as
begin
set nocount on;
select p.Id as PlanId, p.Tarih, p.Description, p.ReferansSevkNo, p.PaletSayisi, (select count(*) from REEL_BOLGE_PALETLERI b where b.PlanId = p.Id and b.Yuklendi = 1) as YuklenenPaletSayisi,
    isnull(p.AracKapali, 0) as AracKapali
from MikroVehiclePlannings p where p.IsActive = 1 and p.Tarih >= @IlkTarih and p.Tarih < dateadd(day, 1, @SonTarih) order by p.Tarih, p.Id;
end
GO

-- A customer's (or every customer's) planned pallets between two dates in total.
create procedure [dbo].[reelsp_399_MusteriPaletListeleOzet](@IlkTarih datetime, @SonTarih datetime, @CariKodu nvarchar(50) = '')
as
begin
set nocount on;
select d.CariKod, dbo.fn_CarininIsminiBul(0, d.CariKod) as CariUnvan, count(distinct p.Id) as PlanSayisi, sum(d.Miktar) as Miktar, sum(d.PaletMiktari) as PaletMiktari
from MikroVehiclePlanningDetails d join MikroVehiclePlannings p on p.Id = d.MikroVehiclePlanningId
where d.IsActive = 1 and p.IsActive = 1 and p.Tarih >= @IlkTarih and p.Tarih < dateadd(day, 1, @SonTarih) and (isnull(@CariKodu, '') = '' or d.CariKod = @CariKodu) group by d.CariKod order by d.CariKod;
end
GO

-- A region pallet's contents with their volume (desi).
create procedure [dbo].[reelsp_399_PaletDesiDetayCikis](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @PaletBarkodu nvarchar(50))
as
begin
set nocount on;
select d.PaletBarkodu, d.Stokkodu, dbo.fn_StokIsmi(d.Stokkodu) as StokIsmi, dbo.fn_StokBirimHesapla(d.Stokkodu, d.BirimNo, d.Miktar, 1) as Miktar,
    dbo.fn_StokBirimHesapla(d.Stokkodu, d.BirimNo, d.Miktar, 1) * isnull(s.sto_birim1_en * s.sto_birim1_boy * s.sto_birim1_yukseklik / 3000, 0) as Desi
from REEL_BOLGE_PALETDETAYLARI d left join STOKLAR s on s.sto_kod = d.Stokkodu where d.PaletBarkodu = @PaletBarkodu order by d.Id;
end
GO

-- A project's sales orders and how much of each is delivered.
create procedure [dbo].[reelsp_399_ProjeTeslimDurumları](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @Proje nvarchar(25))
as
begin
set nocount on;
select sip_projekodu as Proje, dbo.fn_ProjeIsmi(sip_projekodu) as ProjeIsmi, concat(sip_evrakno_seri, '-', sip_evrakno_sira) as SiparisNo, sip_musteri_kod as CariKod, sip_stok_kod as StokKodu,
    dbo.fn_StokIsmi(sip_stok_kod) as StokIsmi, sip_miktar as Miktar, sip_teslim_miktar as TeslimMiktar, sip_miktar - sip_teslim_miktar as Kalan, sip_teslim_tarih as TeslimTarihi
from SIPARISLER where sip_tip = 0 and sip_projekodu = @Proje order by sip_teslim_tarih, sip_evrakno_seri, sip_evrakno_sira, sip_satirno;
end
GO
