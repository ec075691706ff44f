-- The procedures and functions of the foreign trade modules' (015_ZallaNix/src/DisTicaretYonetimi): the export list and the customs operation's loadings, bonded-warehouse and import files. Each is worked out from its callers (../shared/PROCEDURES.md).

-- Menu 210's export list: the export sales invoices (as 189 finds them: type 63, kind 29, trade type 3) dated between two dates, each
-- with the declaration saved for it (REEL_IHRACAT_VIRMANI; an unsaved date as 1900-01-01, which mdl_210 takes for none).
create procedure [dbo].[reelsp_210_Listele](@IlkTarih datetime, @SonTarih datetime)
as
begin
set nocount on;
select c.cha_tarihi as FaturaTarihi, c.cha_evrakno_seri as EvrakSeri, c.cha_evrakno_sira as EvrakSira, c.cha_belge_no as BelgeNo, c.cha_EXIMkodu as IhracatKodu, c.cha_kod as CariKod,
    dbo.fn_CarininIsminiBul(0, c.cha_kod) as CariUnvan, c.cha_srmrkkodu as SrmKodu, c.cha_meblag as Meblag, c.cha_d_kur as EvrakKuru, c.cha_meblag * c.cha_d_kur as TLMeblag,
    c.cha_d_cins as DovizNo, dbo.fn_DovizSembolu(c.cha_d_cins) as Doviz, c.cha_grupno as GrupNo, v.BeyannameNo, v.Ulke, isnull(v.VedopTarihi, '1900-01-01') as VedopTarihi,
    isnull(v.Kur, 0) as Kur, isnull(v.DekontOlusturuldu, 0) as DekontOlusturuldu
from CARI_HESAP_HAREKETLERI c left join REEL_IHRACAT_VIRMANI v on v.EvrakSeri = c.cha_evrakno_seri and v.EvrakSira = c.cha_evrakno_sira
where c.cha_evrak_tip = 63 and c.cha_cinsi = 29 and c.cha_ticaret_turu = 3 and c.cha_tarihi >= @IlkTarih and c.cha_tarihi < dateadd(day, 1, @SonTarih)
order by c.cha_tarihi, c.cha_evrakno_seri, c.cha_evrakno_sira;
end
GO

-- The movements of an import or bonded-warehouse file: each of its declarations (bonded warehouse and import) as a row.
create procedure [dbo].[reelsp_242_Hareketler](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @AntrepoGuid uniqueidentifier)
as
begin
set nocount on;
select adt_guid as ID, adt_tipi as IslemTipi, adt_gumruk as GumrükKodu, adt_gumruk as Gumrük, adt_liman as LimanKodu, dbo.reelfn_0_LimanAdi(try_cast(adt_liman as int)) as Liman,
    adt_aktarmagumrugu as AktarmaGumrukKodu, adt_aktarmagumrugu as AktarmaGumruk, adt_aktarmaantredepo as AktarmaAntrepoKodu, adt_aktarmaantredepo as AktarmaAntrepo, adt_icnakliye as IcnakliyeKodu,
    dbo.fn_CarininIsminiBul(0, adt_icnakliye) as Icnakliye, adt_anakonsimento as anakonsimento, adt_arakonsimento as arakonsimento, adt_beyannametarihi as beyannametarihi, adt_beynnameno as beyannameno,
    adt_beyannamekuru as beynannamekur, adt_kapsayisi as kapsayısı
from REEL_ANTREPO_TAKIP where adt_guid = @AntrepoGuid
union all
select itt_guid, itt_tipi, itt_gumruk, itt_gumruk, itt_liman, dbo.reelfn_0_LimanAdi(try_cast(itt_liman as int)), itt_aktarmagumrugu, itt_aktarmagumrugu, itt_aktarmaantredepo, itt_aktarmaantredepo, itt_icnakliye,
    dbo.fn_CarininIsminiBul(0, itt_icnakliye), itt_anakonsimento, itt_arakonsimento, itt_beyannametarihi, itt_beynnameno, itt_beyannamekuru, itt_kapsayisi
from REEL_ITHALAT_TAKIP where itt_guid = @AntrepoGuid or itt_adt_guid = @AntrepoGuid;
end
GO

-- A quantity of a stock in one unit, in another (the ERP's fn_StokBirimHesapla); a unit past the ERP's four is the
-- program's own (LANVEVIK_BIRIMLERI), its factor the units 1 that it holds.
create function [dbo].[reelfn_0_StokBirimHesapla](@StokKodu nvarchar(50), @GirisBirimi int, @GirisMiktari float, @CikisBirimi int)
returns float
as
begin
return case when @CikisBirimi > 4 then dbo.fn_StokBirimHesapla(@StokKodu, @GirisBirimi, @GirisMiktari, 1)
        / nullif((select top 1 br_katsayi from LANVEVIK_BIRIMLERI where br_stokkodu = @StokKodu and br_birimno = @CikisBirimi), 0)
    else dbo.fn_StokBirimHesapla(@StokKodu, @GirisBirimi, @GirisMiktari, @CikisBirimi) end;
end
GO

-- The pallet labels of a bonded-warehouse file (of one of its loadings where given): each pallet with its stock.
create procedure [dbo].[reelsp_242_YazdirPalet](@userid int = 0, @Id int, @YuklemeId int = 0)
as
begin
set nocount on;
select p.PaletBarkodu, p.GirisTarihi, p.BeyyannameKabulTarihi, t.adt_dosyano as DosyaNo, t.adt_beynnameno as BeyannameNo, d.Stokkodu, dbo.fn_StokIsmi(d.Stokkodu) as StokIsmi, d.Miktar,
    dbo.fn_StokBirimi(d.Stokkodu, d.BirimNo) as Birim, d.PartiKodu, d.SonKullanimTarihi
from REEL_ANTREPO_PALETLERI p join REEL_ANTREPO_TAKIP t on t.adt_id = p.Adt_Id left join REEL_PALETDETAY d on d.PaletBarkodu = p.PaletBarkodu
where p.Adt_Id = @Id and (isnull(@YuklemeId, 0) = 0 or p.Adt_YuklemeDagilim_Id = @YuklemeId) order by p.PaletBarkodu;
end
GO

-- A bonded-warehouse file's document for printing: the file, its stocks, and its loading's containers (of one container where given).
create procedure [dbo].[reelsp_242_EvrakYazdir](@userid int = 0, @Id int, @YuklemeId int = 0, @KonteynerNo nvarchar(max) = '')
as
begin
set nocount on;
select t.adt_dosyano as DosyaNo, t.adt_firmakodu as FirmaKodu, dbo.fn_CarininIsminiBul(0, t.adt_firmakodu) as Firma, t.adt_beynnameno as BeyannameNo, t.adt_beyannametarihi as BeyannameTarihi,
    t.adt_anakonsimento as AnaKonsimento, t.adt_kapsayisi as KapSayisi, t.adt_brut as Brut, t.adt_net as Net
from REEL_ANTREPO_TAKIP t where t.adt_id = @Id;
select s.adts_stokkodu as StokKodu, dbo.fn_StokIsmi(s.adts_stokkodu) as StokIsmi, s.adts_miktar as Miktar, s.adts_teslim_miktar as TeslimMiktar, s.adts_gtipno as GTIP
from REEL_ANTREPO_TAKIP_STOK s join REEL_ANTREPO_TAKIP t on t.adt_guid = s.adts_itt_guid where t.adt_id = @Id;
select k.oyk_konteynerno as KonteynerNo, k.oyk_konsimentono as KonsimentoNo, k.oyk_plaka as Plaka
from REEL_OSR_YUKLEME_KONTEYNER k join REEL_ANTREPO_TAKIP t on t.adt_oye_guid = k.oyk_yuklemeguid
where t.adt_id = @Id and (isnull(@KonteynerNo, '') = '' or k.oyk_konteynerno = @KonteynerNo) order by k.oyk_satirno;
end
GO

-- Menu 242's customs operations: the loadings (Tip 0, REEL_OSR_YUKLEME_EVRAK), or the import files (else, REEL_ITHALAT_TAKIP), of a state (approved 1, open 0, all else) between two dates.
create procedure [dbo].[reelsp_242_Listele](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @Tip int = 0, @Durumu int = -1, @IlkTarih datetime, @SonTarih datetime)
as
begin
set nocount on;
if @Tip = 0
    select y.oy_guid as ID, y.oy_satici as SatıcıKodu, dbo.fn_CarininIsminiBul(0, y.oy_satici) as SatıcıUnvan, y.oy_evrakseri as EvrakSeri, cast(y.oy_evraksira as nvarchar(20)) as EvrakSira,
        cast(y.oy_tasimasekli as nvarchar(10)) as TasimaSekli, y.oy_tarih as Tarih,
        (select top 1 dbo.fn_StokIsmi(d.oyd_stokkodu) from REEL_OSR_YUKLEME_DETAY d where d.oyd_yuklemeguid = y.oy_guid order by d.oyd_satirno) as Stok,
        (select top 1 d.oyd_faturano from REEL_OSR_YUKLEME_DETAY d where d.oyd_yuklemeguid = y.oy_guid) as FaturaNo,
        cast((select sum(d.oyd_miktar * d.oyd_birimfiyat) from REEL_OSR_YUKLEME_DETAY d where d.oyd_yuklemeguid = y.oy_guid) as nvarchar(50)) as FaturaTutar, '' as DövizCinsi,
        cast((select count(*) from REEL_OSR_YUKLEME_KONTEYNER k where k.oyk_yuklemeguid = y.oy_guid) as nvarchar(10)) as KonteynırMiktarı, '' as Navlun, '' as NavlunDöviz,
        (select top 1 k.oyk_konsimentono from REEL_OSR_YUKLEME_KONTEYNER k where k.oyk_yuklemeguid = y.oy_guid) as KonsimentoNo, y.oy_kapsayisi as KapSayisi,
        case when y.oy_onay = 1 then 'Onaylı' else 'Açık' end as Durumu
    from REEL_OSR_YUKLEME_EVRAK y
    where y.oy_tarih >= @IlkTarih and y.oy_tarih < dateadd(day, 1, @SonTarih) and (@Durumu not in (0, 1) or isnull(y.oy_onay, 0) = @Durumu) order by y.oy_tarih desc;
else
    select t.itt_id as Id, concat(t.itt_vergievrakseri, '-', t.itt_vergievraksira) as EvrakNo, t.itt_dosyano as Dosyano, t.itt_firmakodu as IthalatFirmaKodu, dbo.fn_CarininIsminiBul(0, t.itt_firmakodu) as IthalatFirma,
        t.itt_gumrukfirmakodu as GumrukFirmaKodu, dbo.fn_CarininIsminiBul(0, t.itt_gumrukfirmakodu) as GumrukFirma, t.itt_gumruk as Gumruk, t.itt_gumruk as GumrukAdı, t.itt_gumrukcudosyano as GumrukcuDosyaNo,
        dbo.reelfn_0_LimanAdi(try_cast(t.itt_liman as int)) as Liman, t.itt_icnakliye as IcNakliyeFirmaKodu, dbo.fn_CarininIsminiBul(0, t.itt_icnakliye) as IcNakliyeFirma,
        (select top 1 dbo.fn_StokIsmi(s.itts_stokkodu) from REEL_ITHALAT_TAKIP_STOK s where s.itts_itt_guid = t.itt_guid) as Stok, t.itt_beynnameno as BeyannameNo, t.itt_beyannametarihi as BeyannameTarihi,
        t.itt_anakonsimento as Anakonsimento, isnull(t.itt_onayli, 0) as Onayli, case when t.itt_onayli = 1 then 'Onaylı' else 'Açık' end as Durumu
    from REEL_ITHALAT_TAKIP t
    where isnull(t.itt_tipi, 0) = @Tip and t.itt_createdate >= @IlkTarih and t.itt_createdate < dateadd(day, 1, @SonTarih) and (@Durumu not in (0, 1) or isnull(t.itt_onayli, 0) = @Durumu)
    order by t.itt_createdate desc;
end
GO

-- The loadings of a supplier (all where none is given) that are approved and not yet under a bonded-warehouse file (Antrepo 1) or an import file (else).
create procedure [dbo].[reelsp_242_YüklemeListele](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @carikod nvarchar(50) = '', @Antrepo bit = 0)
as
begin
set nocount on;
select y.oy_guid as ID, concat(y.oy_evrakseri, '-', y.oy_evraksira) as EvrakNo, y.oy_tarih as Tarih, y.oy_satici as SaticiKodu, dbo.fn_CarininIsminiBul(0, y.oy_satici) as SaticiUnvan,
    (select sum(d.oyd_miktar * d.oyd_birimfiyat) from REEL_OSR_YUKLEME_DETAY d where d.oyd_yuklemeguid = y.oy_guid) as FaturaTutar,
    (select top 1 e.osr_dovizno from REEL_OSR_YUKLEME_DETAY d join REEL_OSR_DETAY o on o.dty_guid = d.oyd_osrdtyguid join REEL_OSR_EVRAK e on e.osr_guid = o.dty_osrguid where d.oyd_yuklemeguid = y.oy_guid) as [Döviz Cinsi],
    (select top 1 k.oyk_konsimentono from REEL_OSR_YUKLEME_KONTEYNER k where k.oyk_yuklemeguid = y.oy_guid) as [Konsimento No], y.oy_kapsayisi as KapSayisi, y.oy_brutagirlik as BrutKilo
from REEL_OSR_YUKLEME_EVRAK y
where isnull(y.oy_onay, 0) = 1 and (isnull(@carikod, '') = '' or y.oy_satici = @carikod)
    and ((@Antrepo = 1 and not exists (select 1 from REEL_ANTREPO_TAKIP t where t.adt_oye_guid = y.oy_guid))
      or (isnull(@Antrepo, 0) = 0 and not exists (select 1 from REEL_ITHALAT_TAKIP t where t.itt_oye_guid = y.oy_guid)))
order by y.oy_tarih desc;
end
GO

-- The bonded-warehouse files of a kind, with what is left in them.
create procedure [dbo].[reelsp_242_AntrepoEvrakListesi](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @Tip int = 0)
as
begin
set nocount on;
select t.adt_guid as Id, t.adt_beynnameno as BeyannameNo, t.adt_beyannametarihi as BeyannameTarihi, t.adt_dosyano as DosyaNo, t.adt_firmakodu as FirmaKodu, dbo.fn_CarininIsminiBul(0, t.adt_firmakodu) as Firma,
    t.adt_brut as BrutKilo, t.adt_kapsayisi as KapSayisi,
    isnull((select sum(s.adts_miktar - s.adts_teslim_miktar) from REEL_ANTREPO_TAKIP_STOK s where s.adts_itt_guid = t.adt_guid), 0) as KalanMiktar
from REEL_ANTREPO_TAKIP t where isnull(t.adt_tipi, 0) = isnull(@Tip, 0) order by t.adt_beyannametarihi desc;
end
GO

-- The stocks of a loading (0 for a unit that the stock lacks).
create procedure [dbo].[reelsp_242_YuklemeStokdetay](@guid uniqueidentifier)
as
begin
set nocount on;
select d.oyd_guid as Id, d.oyd_yuklemeguid as adt_Id, d.oyd_satirno as Sirano, o.dty_osrguid as OsrId, e.osr_projekodu as ProjeKodu, d.oyd_stokkodu as StokKodu, dbo.fn_StokIsmi(d.oyd_stokkodu) as StokIsmi,
    d.oyd_miktar as YuklenenMiktar, dbo.fn_StokBirimi(d.oyd_stokkodu, 1) as Birim, dbo.reelfn_0_StokBirimHesapla(d.oyd_stokkodu, 1, d.oyd_miktar, 2) as YuklenenMiktar2,
    isnull(round(dbo.reelfn_0_StokBirimHesapla(d.oyd_stokkodu, 1, d.oyd_miktar, 6), 2), 0) as YuklenenMiktar6, 0 as IlaveGumrukVarMi, '' as GTIP, 0 as GumrukVergisi, 0 as IlaveGumrukOrani, 0 as Kdv
from REEL_OSR_YUKLEME_DETAY d left join REEL_OSR_DETAY o on o.dty_guid = d.oyd_osrdtyguid left join REEL_OSR_EVRAK e on e.osr_guid = o.dty_osrguid
where d.oyd_yuklemeguid = @guid order by d.oyd_satirno;
end
GO

-- What a bonded-warehouse file holds of each stock: its pallets (Tip 0, the loadings out of it) or its lines (else, the goods into it);
-- a row for each pallet of the file that holds the stock, with the pallet's quantity, location and last movement.
create procedure [dbo].[reelsp_242_AntrepoStokDetay](@guid uniqueidentifier, @Tip int = 0)
as
begin
set nocount on;
select t.adt_guid as YuklemeGuid, s.adts_id as Id, s.adts_id as YuklemeId, t.adt_beynnameno as AntrepoBeyanname, cast(t.adt_guid as nvarchar(50)) as AntrepoBeyannameGuid, s.adts_stokkodu as Stokkodu,
    dbo.fn_StokIsmi(s.adts_stokkodu) as StokAdi, dbo.fn_StokBirimi(s.adts_stokkodu, 1) as Birim, s.adts_miktar - s.adts_teslim_miktar as Miktar,
    dbo.reelfn_0_StokBirimHesapla(s.adts_stokkodu, 1, s.adts_miktar - s.adts_teslim_miktar, 2) as Miktar2, dbo.reelfn_0_StokBirimHesapla(s.adts_stokkodu, 1, s.adts_miktar - s.adts_teslim_miktar, 6) as Miktar6,
    isnull(s.adts_yukleme_miktar, 0) as YuklemeMiktari, isnull(s.adts_yukleme_miktar, 0) as YuklemeEmriVerilenMiktari, 0 as ToplananMiktarKoli, s.adts_miktar - s.adts_teslim_miktar as YuklenecekMiktar,
    0 as PaletSayisi, 0 as YeniPaletSayisi, cast(0 as bit) as IsSelected, '' as KonteynerNo, '' as Plaka,
    p.PaletBarkodu, p.Miktar as PaletMiktar, dbo.fn_StokBirimi(p.Stokkodu, p.BirimNo) as PaletBirim, p.Lot as LotNo, p.SonKullanimTarihi,
    (select top 1 ls_lokasyon from REEL_LOKASYONHAREKETLERI join REEL_LOKASYON on ls_id = lsh_lokasyonid where lsh_paletbarkodu = p.PaletBarkodu and lsh_harekettipi = 0 order by lsh_createdate desc, lsh_id desc) as Lokasyon,
    (select max(lsh_createdate) from REEL_LOKASYONHAREKETLERI where lsh_paletbarkodu = p.PaletBarkodu) as [SonİslemTarihi]
from REEL_ANTREPO_TAKIP_STOK s join REEL_ANTREPO_TAKIP t on t.adt_guid = s.adts_itt_guid
    left join (select a.Adt_Id, d.PaletBarkodu, d.Stokkodu, d.Miktar, d.BirimNo, d.Lot, d.SonKullanimTarihi from REEL_ANTREPO_PALETLERI a join REEL_PALETDETAY d on d.PaletBarkodu = a.PaletBarkodu) p
    on p.Adt_Id = t.adt_id and p.Stokkodu = s.adts_stokkodu
where t.adt_guid = @guid order by s.adts_id, p.PaletBarkodu;
end
GO

-- The containers of a loading, each with the stocks it carries (a container with none once, its stock's key empty and its sums 0).
create procedure [dbo].[reelsp_242_YuklemeKonteynerDetay](@guid uniqueidentifier)
as
begin
set nocount on;
select k.oyk_guid as YuklemeKonteynerID, k.oyk_satirno as Sirano, k.oyk_konteynerebati as Ebat, k.oyk_konteynerno as KonteynerNo, k.oyk_konsimentono as KonsimentoNo, k.oyk_plaka as Plaka,
    isnull((select sum(x.oyd_miktar) from REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI x where x.oyd_oykguid = k.oyk_guid), 0) as ToplamMiktar, k.oyk_birimfiyat as BirimFiyat, cast(k.oyk_dovizno as nvarchar(10)) as Doviz,
    isnull(g.oyd_guid, '00000000-0000-0000-0000-000000000000') as YuklemeKonteynerStokID, dbo.fn_StokIsmi(g.oyd_stokkodu) as StokIsmi, g.oyd_stokkodu as Stokkodu, isnull(g.oyd_miktar, 0) as StokMiktar,
    dbo.fn_StokBirimi(g.oyd_stokkodu, 1) as Birimi, isnull(dbo.reelfn_0_StokBirimHesapla(g.oyd_stokkodu, 1, g.oyd_miktar, 2), 0) as YuklenenMiktar2,
    isnull(dbo.reelfn_0_StokBirimHesapla(g.oyd_stokkodu, 1, g.oyd_miktar, 6), 0) as YuklenenMiktar6
from REEL_OSR_YUKLEME_KONTEYNER k left join REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI g on g.oyd_oykguid = k.oyk_guid
where k.oyk_yuklemeguid = @guid order by k.oyk_satirno, g.oyd_satirno;
end
GO

-- The containers of a loading.
create procedure [dbo].[reelsp_242_Konteyner_Listele](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @YuklemeGuid uniqueidentifier)
as
begin
set nocount on;
select oyk_guid as KonteynerGuid, oyk_yuklemeguid as YuklemeGuid, cast(oyk_konteynerebati as nvarchar(10)) as KonteynerEbatları, oyk_konteynerno as KonteynerNo, oyk_birimfiyat as BirimFiyat,
    cast(oyk_dovizno as nvarchar(10)) as DovizCinsi, oyk_satirno as SatirNo
from REEL_OSR_YUKLEME_KONTEYNER where oyk_yuklemeguid = @YuklemeGuid order by oyk_satirno;
end
GO

-- The import expenses that are taxes, as the cost lines of a file.
create procedure [dbo].[reelsp_242_Maliyet_Listele](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0)
as
begin
set nocount on;
select newid() as VergiGuid, im_masrafismi as Vergi, 0 as VergiTutar, cast(im_doviz as nvarchar(10)) as DovizCinsi, im_sirano as SatirNo from REEL_ITHALAT_MASRAFLARI where im_vergi = 1 order by im_sirano;
end
GO
