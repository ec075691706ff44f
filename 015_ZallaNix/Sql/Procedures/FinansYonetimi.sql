-- The finance modules' procedures and functions (015_ZallaNix/src/FinansYonetimi): the alternative currency's rate, banks,
-- invoice closings, estimated expenses, BA/BS invoices, payment requests, matching debts and credits, the payment list, the
-- finance company reports, chart reports, the transfer pricing report and the finance table. Each is worked out from its
-- callers (../shared/PROCEDURES.md).

-- The alternative currency's rate on a date: the currency and rate kind of the company whose ERP database this is
-- (REEL_VERITABANLARI of the master database).
create procedure [dbo].[erpsp_alternatifkur](@tarih datetime, @menuno int = 0)
as
begin
set nocount on;
declare @doviz int, @kur int;
select top 1 @doviz = db_alternatifdoviz, @kur = db_kurhesapsekli from REEL.dbo.REEL_VERITABANLARI where db_erpdbname = db_name();
select dbo.fn_KurBul(@tarih, isnull(@doviz, 0), case when @kur between 1 and 4 then @kur else 1 end);
end
GO

-- Menu 10's receipt: the banks.
create procedure [dbo].[reelsp_10_bankalistesi](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0)
as
begin
set nocount on;
select ban_kod as BankaKodu, ban_ismi as BankaIsmi, ban_sube as Sube, ban_hesapno as HesapNo, dbo.fn_DovizSembolu(ban_doviz_cinsi) as Doviz from BANKALAR order by ban_kod;
end
GO

-- Menu 67's (and 285's) closing report: the debts and credits matched between two dates (of a customer and a document number where given).
create procedure [dbo].[reelsp_67_Rapor](@userid int = 0, @ilktarih datetime, @sontarih datetime, @carikod nvarchar(25) = '', @belgeno nvarchar(50) = '')
as
begin
set nocount on;
select k.chk_ChKodu as CariKod, dbo.fn_CarininIsminiBul(0, k.chk_ChKodu) as CariUnvan, b.cha_tarihi as BorcTarihi, concat(b.cha_evrakno_seri, '-', b.cha_evrakno_sira) as BorcEvrakNo,
    b.cha_belge_no as BorcBelgeNo, b.cha_meblag as BorcTutari, a.cha_tarihi as AlacakTarihi, concat(a.cha_evrakno_seri, '-', a.cha_evrakno_sira) as AlacakEvrakNo, a.cha_belge_no as AlacakBelgeNo,
    a.cha_meblag as AlacakTutari, k.chk_Tutar as KapananTutar, k.chk_create_date as KapamaTarihi
from CARI_HAREKET_BORC_ALACAK_ESLEME k
join CARI_HESAP_HAREKETLERI b on b.cha_Guid = k.chk_Borc_uid
join CARI_HESAP_HAREKETLERI a on a.cha_Guid = k.chk_Alc_uid
where k.chk_create_date >= @ilktarih and k.chk_create_date < dateadd(day, 1, @sontarih) and (isnull(@carikod, '') = '' or k.chk_ChKodu = @carikod)
    and (isnull(@belgeno, '') = '' or b.cha_belge_no = @belgeno or a.cha_belge_no = @belgeno)
order by k.chk_create_date, k.chk_ChKodu;
end
GO

-- Menu 78's estimated expenses: the codes of a kind whose code or name matches the search (LIKE pattern): expenses (1), banks (5),
-- else customers.
create procedure [dbo].[reelsp_78_arama](@userid int = 0, @tip int = 0, @kod nvarchar(100) = '')
as
begin
set nocount on;
if @tip = 1
    select his_kod as Kod, his_isim as Isim from MASRAF_HESAPLARI where isnull(@kod, '') = '' or his_kod like @kod or his_isim like @kod order by his_kod;
else if @tip = 5
    select ban_kod as Kod, ban_ismi as Isim from BANKALAR where isnull(@kod, '') = '' or ban_kod like @kod or ban_ismi like @kod order by ban_kod;
else
    select cari_kod as Kod, cari_unvan1 as Isim from CARI_HESAPLAR where isnull(@kod, '') = '' or cari_kod like @kod or cari_unvan1 like @kod order by cari_kod;
end
GO

-- Menu 78: the user's estimated expenses (REEL_ONGORU), not yet due unless the past due are asked for too, with the names of their
-- codes, stocks and users.
create procedure [dbo].[reelsp_78_listele](@userid int = 0, @gecmisvade bit = 0)
as
begin
set nocount on;
select o.on_guid, o.on_tarih, o.on_cins, o.on_kod,
    case o.on_cins when 1 then (select his_isim from MASRAF_HESAPLARI where his_kod = o.on_kod) when 5 then (select ban_ismi from BANKALAR where ban_kod = o.on_kod)
        else (select cari_unvan1 from CARI_HESAPLAR where cari_kod = o.on_kod) end as on_isim,
    o.on_stokkodu, dbo.fn_StokIsmi(o.on_stokkodu) as on_stokismi, o.on_odemeturu, o.on_tutar, o.on_doviz, o.on_vade, o.on_aciklama, o.on_karsidoviz, o.on_karsidovizkur,
    o.on_createdate, c.user_adi as on_createuseradi, o.on_lastupdate, l.user_adi as on_lastupuseradi
from REEL_ONGORU o
left join REEL.dbo.REEL_KULLANICILAR c on c.user_id = o.on_createuser
left join REEL.dbo.REEL_KULLANICILAR l on l.user_id = o.on_lastupuser
where o.on_createuser = @userid and (@gecmisvade = 1 or datediff(day, getdate(), o.on_vade) >= 0)
order by o.on_vade, o.on_tarih;
end
GO

-- Menu 1083's BA/BS forms: a customer's purchase and sales invoices of a month, with its tax number and e-mail, as the rows to send.
create procedure [dbo].[reelsp_1083_babsfaturalist](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @carikod nvarchar(25), @yil int, @ay int)
as
begin
set nocount on;
select h.cha_kod as carikod, @yil as yil, @ay as ay, c.cari_vdaire_no as vkn, h.cha_meblag as meblag, c.cari_EMail as email,
    case when isnull(h.cha_belge_no, '') = '' then concat(h.cha_evrakno_seri, h.cha_evrakno_sira) else h.cha_belge_no end as faturano,
    case h.cha_evrak_tip when 0 then 'Alış' else 'Satış' end as Tip, h.cha_tarihi as Tarih
from CARI_HESAP_HAREKETLERI h join CARI_HESAPLAR c on c.cari_kod = h.cha_kod
where h.cha_kod = @carikod and h.cha_evrak_tip in (0, 63) and year(h.cha_tarihi) = @yil and month(h.cha_tarihi) = @ay
order by h.cha_tarihi, h.cha_evrakno_seri, h.cha_evrakno_sira;
end
GO

-- Menu 129's payment requests between two dates (unapproved 0, approved 1, all else): each request line (REEL_OSR_ODEME_TALEP_DETAY)
-- with its document, outside order's project, customs document, and one row per comment of its approval steps (OSRPaymentRequests).
create procedure [dbo].[reelsp_129_getallV2](@ilktarih datetime, @sontarih datetime, @TalepDurumu int = 2)
as
begin
set nocount on;
select cast(0 as bit) as Sec, d.otdty_guid as DetayID, d.otdty_osrguid as OsrEvrakID, e.ot_tarih as Tarih, case when d.otdty_onayli = 1 then 'Onaylı' else 'Onaysız' end as OnayDurumu,
    r0.osr_projekodu as ProjeKodu, concat(e.ot_evrakseri, '-', e.ot_evraksira) as EvrakNo, e.ot_carikod as CariKod, dbo.fn_CarininIsminiBul(0, e.ot_carikod) as CariUnvan,
    isnull(d.otdty_odemetipi, 0) as OdemeTipi, isnull(d.otdty_odemecinsi, 0) as OdemeCinsi, isnull(d.otdty_taksitsayisi, 0) as TaksitSayisi, isnull(d.otdty_borclanmatipi, -1) as BorclanmaTipi,
    d.otdty_vade as Vade, isnull(d.otdty_tutar, 0) as Tutar, d.otdty_gumrukbelgeid as GumrukBelgeID, isnull(p.CreatedDate, e.ot_createdate) as OSRPaymentRequestDetailCreatedDate,
    pu.user_adi as OSRPaymentRequestDetailCreatedBy, p.Aciklama, (select count(*) from REEL_OSR_ODEME_TALEP_DETAY x where x.otdty_evrakguid = e.ot_guid) as SatirSayisi,
    d.otdty_fileurl as FileUrl, d.otdty_gumrukbelgetoplamtutar as GumrukBelgeToplamTutar, d.otdty_gumrukbelgedovizno as GumrukBelgeDovizNo,
    dbo.fn_DovizSembolu(d.otdty_gumrukbelgedovizno) as GumrukBelgeDoviz, d.otdty_gumrukbelgeaciklama as FinansAciklama, d.otdty_aciklama as OdemeTalebiAciklama,
    eu.user_adi as OdemeTalebiCreatedBy, e.ot_createdate as OdemeTalebiCreatedDate
from REEL_OSR_ODEME_TALEP_DETAY d
join REEL_OSR_ODEME_TALEP_EVRAK e on e.ot_guid = d.otdty_evrakguid
left join REEL_OSR_EVRAK r0 on r0.osr_guid = d.otdty_osrguid
left join OSRPaymentRequests p on p.OdemeTalepDetayGuid = d.otdty_guid and isnull(p.Aciklama, '') <> ''
left join REEL.dbo.REEL_KULLANICILAR pu on pu.user_id = p.CreatedBy
left join REEL.dbo.REEL_KULLANICILAR eu on eu.user_id = e.ot_createuser
where e.ot_tarih >= @ilktarih and e.ot_tarih < dateadd(day, 1, @sontarih)
    and (@TalepDurumu not in (0, 1) or (@TalepDurumu = 1 and d.otdty_onayli = 1) or (@TalepDurumu = 0 and isnull(d.otdty_onayli, 0) = 0))
order by e.ot_tarih desc, d.otdty_satirno;
end
GO

-- Menu 129's matching: a customer's payment request lines.
create procedure [dbo].[reelsp_129_OdemeTalepListele](@Carikodu nvarchar(25))
as
begin
set nocount on;
select cast(0 as bit) as Sec, d.otdty_guid as DetayID, d.otdty_osrguid as OsrEvrakID, e.ot_tarih as Tarih, case when d.otdty_onayli = 1 then 'Onaylı' else 'Onaysız' end as OnayDurumu,
    r0.osr_projekodu as ProjeKodu, concat(e.ot_evrakseri, '-', e.ot_evraksira) as EvrakNo, e.ot_carikod as CariKod, dbo.fn_CarininIsminiBul(0, e.ot_carikod) as CariUnvan,
    isnull(d.otdty_odemetipi, 0) as OdemeTipi, isnull(d.otdty_odemecinsi, 0) as OdemeCinsi, isnull(d.otdty_taksitsayisi, 0) as TaksitSayisi, isnull(d.otdty_borclanmatipi, -1) as BorclanmaTipi,
    d.otdty_vade as Vade, isnull(d.otdty_tutar, 0) as Tutar, d.otdty_gumrukbelgeid as GumrukBelgeID, d.otdty_gumrukbelgetoplamtutar as GumrukBelgeToplamTutar,
    d.otdty_gumrukbelgedovizno as GumrukBelgeDovizNo, dbo.fn_DovizSembolu(d.otdty_gumrukbelgedovizno) as GumrukBelgeDoviz, d.otdty_gumrukbelgeaciklama as FinansAciklama,
    1 as SatirSayisi, d.otdty_fileurl as FileURL
from REEL_OSR_ODEME_TALEP_DETAY d
join REEL_OSR_ODEME_TALEP_EVRAK e on e.ot_guid = d.otdty_evrakguid
left join REEL_OSR_EVRAK r0 on r0.osr_guid = d.otdty_osrguid
where e.ot_carikod = @Carikodu order by d.otdty_vade, e.ot_tarih;
end
GO

-- Menu 129's matching: a customer's debit entries (its payments) still open, in a currency (its group) where given, with what is left of them.
create procedure [dbo].[reelsp_129_TahsilatListele](@cariKod nvarchar(25), @dovizNo int = 0)
as
begin
set nocount on;
select x.* from (
    select cast(0 as bit) as Sec, h.cha_Guid as ChaGuid, h.cha_tip as ChaTip, h.cha_cinsi as ChaCins, h.cha_evrak_tip as ChaEvkraktip, cast(h.cha_cinsi as nvarchar(10)) as ChaCinsAciklama,
        dbo.fn_CariHarEvrTipKisa(h.cha_evrak_tip) as ChaEvrakTipAciklama, h.cha_tarihi as EvrakTarihi, h.cha_evrakno_seri as EvrakSeri, h.cha_evrakno_sira as EvrakSira, h.cha_belge_no as BelgeNo,
        h.cha_belge_tarih as BelgeTarihi, h.cha_srmrkkodu as SrmMerkezi, h.cha_projekodu as ProjeKodu, dbo.fn_OpVadeTarih(h.cha_vade, h.cha_tarihi) as ChaVadeTarihi, h.cha_meblag as ChaMeblag,
        h.cha_meblag - isnull((select sum(k.chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME k where k.chk_Borc_uid = h.cha_Guid), 0) as KalanTutar, h.cha_aciklama as Aciklama,
        h.cha_d_cins as DovizNo, isnull((select sum(k.chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME k where k.chk_Borc_uid = h.cha_Guid), 0) as KapananTutar
    from CARI_HESAP_HAREKETLERI h
    where h.cha_kod = @cariKod and h.cha_tip = 0 and (isnull(@dovizNo, 0) = 0 or h.cha_grupno = dbo.reelfn_CariDovizCinsindenGrupNo(@cariKod, @dovizNo))) x
where x.KalanTutar > 0 order by x.ChaVadeTarihi;
end
GO

-- A payment request line's comments: each approval step's (OSRPaymentRequests) with its user.
create procedure [dbo].[reelsp_129_GetComments](@odemeTalepDetayGuid uniqueidentifier)
as
begin
set nocount on;
select p.CreatedDate as Tarih, u.user_adi as KullaniciAdi, p.Aciklama from OSRPaymentRequests p left join REEL.dbo.REEL_KULLANICILAR u on u.user_id = p.CreatedBy
where p.OdemeTalepDetayGuid = @odemeTalepDetayGuid and isnull(p.Aciklama, '') <> '' order by p.CreatedDate;
end
GO

-- Menu 199's matching: a customer's matched debts and credits (CARI_HAREKET_BORC_ALACAK_ESLEME), each with both entries.
create procedure [dbo].[reelsp_199_kapananlistesi](@cariKod nvarchar(25))
as
begin
set nocount on;
select cast(0 as bit) as Sec, k.chk_Guid as ChkGuid, isnull(k.chk_create_date, case when a.cha_tarihi > b.cha_tarihi then a.cha_tarihi else b.cha_tarihi end) as ChkCreateDate,
    cast(k.chk_create_user as nvarchar(20)) as ChkCreateUser, k.chk_Borc_uid as ChKBorcGuid, k.chk_Alc_uid as ChkAlacakGuid, k.chk_BorcVade as ChkBorcVade, k.chk_Alacakvade as ChkAlacakVade,
    b.cha_tarihi as ChaBorcTarihi, concat(b.cha_evrakno_seri, '-', b.cha_evrakno_sira) as ChaBorcEvrakNo, b.cha_meblag as ChaBorcTutar, dbo.fn_OpVadeTarih(b.cha_vade, b.cha_tarihi) as ChaBorcVadeTarihi,
    b.cha_belge_no as ChaBorcBelgeNo, b.cha_srmrkkodu as ChaBorcSrmKodu, b.cha_projekodu as ChaBorcProjeKodu, dbo.fn_ProjeIsmi(b.cha_projekodu) as ChaBorcProjeAdi, b.cha_grupno as ChaBorcGrupNo,
    k.chk_Tutar as ChkTutar, k.chk_Aciklama1 as ChkAciklama, k.chk_Aciklama2 as ChkAciklama2, a.cha_tarihi as ChaAlacakTarihi, concat(a.cha_evrakno_seri, '-', a.cha_evrakno_sira) as ChaAlacakEvrakNo,
    a.cha_meblag as ChaAlacakTutar, dbo.fn_OpVadeTarih(a.cha_vade, a.cha_tarihi) as ChaAlacakVadeTarihi, a.cha_belge_no as ChaAlacakBelgeNo, a.cha_srmrkkodu as ChaAlacakSrmKodu,
    a.cha_projekodu as ChaAlacakProjeKodu, dbo.fn_ProjeIsmi(a.cha_projekodu) as ChaAlacakProjeAdi, a.cha_grupno as ChaAlacakGrupNo
from CARI_HAREKET_BORC_ALACAK_ESLEME k
join CARI_HESAP_HAREKETLERI b on b.cha_Guid = k.chk_Borc_uid
join CARI_HESAP_HAREKETLERI a on a.cha_Guid = k.chk_Alc_uid
where k.chk_ChKodu = @cariKod;
end
GO

-- Which of a customer's three currencies (its group: 0, 1 or 2) is a currency; 255 when none is.
create function [dbo].[reelfn_CariDovizCinsindenGrupNo](@cariKod nvarchar(25), @dovizNo int)
returns int
as
begin
return isnull((select top 1 case when cari_doviz_cinsi = @dovizNo then 0 when cari_doviz_cinsi1 = @dovizNo then 1 when cari_doviz_cinsi2 = @dovizNo then 2 else 255 end
    from CARI_HESAPLAR where cari_kod = @cariKod), 255);
end
GO

-- Menu 199: a customer's debit and credit entries of a currency still open, with what is matched and left of each.
create procedure [dbo].[reelsp_199_borcalacaklistesi](@cariKod nvarchar(25), @dovizNo int = 0)
as
begin
set nocount on;
select x.* from (
    select cast(0 as bit) as Sec, h.cha_Guid as ChaGuid, h.cha_tip as ChaTip, h.cha_cinsi as ChaCins, h.cha_evrak_tip as ChaEvkraktip, cast(h.cha_cinsi as nvarchar(10)) as ChaCinsAciklama,
        dbo.fn_CariHarEvrTipKisa(h.cha_evrak_tip) as ChaEvrakTipAciklama, h.cha_tarihi as EvrakTarihi, h.cha_evrakno_seri as EvrakSeri, h.cha_evrakno_sira as EvrakSira, h.cha_belge_no as BelgeNo,
        h.cha_belge_tarih as BelgeTarihi, h.cha_srmrkkodu as SrmMerkezi, h.cha_projekodu as ProjeKodu, dbo.fn_ProjeIsmi(h.cha_projekodu) as ProjeAdi,
        dbo.fn_OpVadeTarih(h.cha_vade, h.cha_tarihi) as ChaVadeTarihi, h.cha_meblag as ChaMeblag,
        h.cha_meblag - isnull((select sum(k.chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME k where k.chk_Borc_uid = h.cha_Guid or k.chk_Alc_uid = h.cha_Guid), 0) as KalanTutar,
        h.cha_aciklama as Aciklama, h.cha_d_cins as DovizNo,
        isnull((select sum(k.chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME k where k.chk_Borc_uid = h.cha_Guid or k.chk_Alc_uid = h.cha_Guid), 0) as KapananTutar
    from CARI_HESAP_HAREKETLERI h where h.cha_kod = @cariKod and h.cha_grupno = dbo.reelfn_CariDovizCinsindenGrupNo(@cariKod, @dovizNo)) x
where x.KalanTutar > 0;
end
GO

-- Menu 199's matching of every customer: the customers with entries still open on both sides.
create procedure [dbo].[reelsp_199_CarilerListesi]
as
begin
set nocount on;
select c.cari_kod as CariKod, c.cari_unvan1 as CariUnvan from CARI_HESAPLAR c
where exists (select 1 from CARI_HESAP_HAREKETLERI h where h.cha_kod = c.cari_kod and h.cha_tip = 0
        and h.cha_meblag > isnull((select sum(k.chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME k where k.chk_Borc_uid = h.cha_Guid), 0))
    and exists (select 1 from CARI_HESAP_HAREKETLERI h where h.cha_kod = c.cari_kod and h.cha_tip = 1
        and h.cha_meblag > isnull((select sum(k.chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME k where k.chk_Alc_uid = h.cha_Guid), 0))
order by c.cari_kod;
end
GO

-- Menu 63's (and 285's) payment list: the purchase invoices still open as of a date, with what is set to be paid on it (REEL_ODEME_LISTESI),
-- their approvals (REEL_EVRAK_ONAY), the customers' balances, and whether they came after the reference date; then each customer's
-- balance on the date and on the reference date.
create procedure [dbo].[reelsp_63_listele](@tarih datetime, @reftarih datetime)
as
begin
set nocount on;
select row_number() over (order by x.carikod, x.vadetarihi, x.evrakseri, x.evraksira) as rownumber,
    row_number() over (partition by x.carikod order by x.vadetarihi, x.evrakseri, x.evraksira) as carirownumber, x.*
from (
    select h.cha_kod as carikod, c.cari_unvan1 as cariunvan, dbo.fn_DovizSembolu(h.cha_d_cins) as dovizsembolu,
        case when dbo.fn_OpVadeTarih(h.cha_vade, h.cha_tarihi) < @tarih then 'Vadesi Geçmiş' else 'Vadesi Gelmemiş' end as vadedurumu,
        isnull((select sum(case when z.cha_tip = 1 then z.cha_meblag else -z.cha_meblag end) from CARI_HESAP_HAREKETLERI z where z.cha_kod = h.cha_kod and z.cha_grupno = h.cha_grupno
            and z.cha_tarihi < dateadd(day, 1, @tarih)), 0) as reftarih,
        h.cha_d_cins as doviz, 'CARI_HESAP_HAREKETLERI' as tablename, h.cha_evrak_tip as evraktip, h.cha_evrakno_seri as evrakseri, h.cha_evrakno_sira as evraksira,
        isnull((select sum(l.ol_odenecektutar) from REEL_ODEME_LISTESI l where l.ol_tablename = 'CARI_HESAP_HAREKETLERI' and l.ol_evraktip = h.cha_evrak_tip and l.ol_evrakseri = h.cha_evrakno_seri
            and l.ol_evraksira = h.cha_evrakno_sira and l.ol_odemetarihi = @tarih), 0) as odenecektutar,
        0.0 as toplamodeme,
        cast(case when exists (select 1 from REEL_EVRAK_ONAY v where v.evr_tablename = 'CARI_HESAP_HAREKETLERI' and v.evr_evraktip = h.cha_evrak_tip and v.evr_evrakseri = h.cha_evrakno_seri
            and v.evr_evraksira = h.cha_evrakno_sira and isnull(v.evr_onaysiz, 0) = 0) then 1 else 0 end as bit) as evrakonay,
        dbo.fn_OpVadeTarih(h.cha_vade, h.cha_tarihi) as vadetarihi,
        h.cha_meblag - isnull((select sum(k.chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME k where k.chk_Alc_uid = h.cha_Guid), 0) as meblag,
        h.cha_grupno as grup, h.cha_meblag,
        cast(case when exists (select 1 from REEL_ODEME_LISTESI l where l.ol_tablename = 'CARI_HESAP_HAREKETLERI' and l.ol_evraktip = h.cha_evrak_tip and l.ol_evrakseri = h.cha_evrakno_seri
            and l.ol_evraksira = h.cha_evrakno_sira and l.ol_odemetarihi = @tarih and isnull(l.ol_onayuserid, 0) <> 0) then 1 else 0 end as bit) as odemeonay,
        cast(case when exists (select 1 from REEL_EVRAK_ONAY v where v.evr_tablename = 'CARI_HESAP_HAREKETLERI' and v.evr_evraktip = h.cha_evrak_tip and v.evr_evrakseri = h.cha_evrakno_seri
            and v.evr_evraksira = h.cha_evrakno_sira and v.evr_onaysiz = 1) then 1 else 0 end as bit) as evr_onaysiz,
        cast(isnull((select top 1 r.ch_odemelistesinde_degerlendirme from REEL_CARI_HESAPLAR r where r.ch_carikod = h.cha_kod), 0) as bit) as karaliste,
        cast(case when h.cha_tarihi > @reftarih then 1 else 0 end as bit) as yenievrak
    from CARI_HESAP_HAREKETLERI h join CARI_HESAPLAR c on c.cari_kod = h.cha_kod
    where h.cha_evrak_tip = 0 and h.cha_tip = 1 and h.cha_tarihi < dateadd(day, 1, @tarih)) x
where x.meblag > 0;
select h.cha_kod as carikod, c.cari_unvan1 as cariunvan, dbo.fn_DovizSembolu(h.cha_d_cins) as doviz,
    sum(case when h.cha_tarihi < dateadd(day, 1, @tarih) then case when h.cha_tip = 1 then h.cha_meblag else -h.cha_meblag end else 0 end) as bakiye,
    sum(case when h.cha_tarihi < dateadd(day, 1, @reftarih) then case when h.cha_tip = 1 then h.cha_meblag else -h.cha_meblag end else 0 end) as referansbakiye
from CARI_HESAP_HAREKETLERI h join CARI_HESAPLAR c on c.cari_kod = h.cha_kod
where h.cha_kod in (select cha_kod from CARI_HESAP_HAREKETLERI where cha_evrak_tip = 0 and cha_tip = 1)
group by h.cha_kod, c.cari_unvan1, h.cha_d_cins order by h.cha_kod;
end
GO

-- Menu 63's customers, with whether each is kept out of the payment list (REEL_CARI_HESAPLAR).
create procedure [dbo].[reelsp_63_carilistele]
as
begin
set nocount on;
select cast(0 as bit) as sec, c.cari_kod, c.cari_unvan1 as cari_unvan,
    cast(isnull((select top 1 r.ch_odemelistesinde_degerlendirme from REEL_CARI_HESAPLAR r where r.ch_carikod = c.cari_kod), 0) as bit) as karaliste
from CARI_HESAPLAR c order by c.cari_kod;
end
GO

-- An invoice's file: the web path of the latest file attached to its first customer movement (DosyaEkleri), or ''.
create procedure [dbo].[reelsp_63_dosyayolu](@evraktip int, @seri nvarchar(20), @sira int)
as
begin
set nocount on;
select isnull((select top 1 e.HttpPath from DosyaEkleri e join CARI_HESAP_HAREKETLERI h on h.cha_Guid = e.TableKayitID
    where h.cha_evrak_tip = @evraktip and h.cha_evrakno_seri = @seri and h.cha_evrakno_sira = @sira order by e.Id desc), '') as DosyaYolu;
end
GO

-- Menu 34's company payments: a finance company's payment orders (REEL_FINANS_ODEME_EMIRLERI).
create procedure [dbo].[reelsp_34_listele](@userid int = 0, @firmakodu nvarchar(100))
as
begin
set nocount on;
select ode_tip as Tip, ode_vade as Vade, ode_tutar as Tutar, dbo.fn_DovizSembolu(ode_doviz) as Doviz, ode_pozisyon as Pozisyon, ode_borclu as Borclu
from REEL_FINANS_ODEME_EMIRLERI where ode_carikod = @firmakodu order by ode_vade;
end
GO

-- Menu 36's trial balance: a finance company's trial balances (REEL_FINANS_MIZANFOYU) by period, account by account.
create procedure [dbo].[reelsp_36_listele](@userid int = 0, @firmakodu nvarchar(100))
as
begin
set nocount on;
select m.mizan_yil as Yil, m.mizan_ay as Ay, m.mizan_donemtipi as DonemTipi, d.mizdty_hesapkodu as HesapKodu, d.mizdty_hesapadi as HesapAdi, d.mizdty_borcbakiye as BorcBakiye,
    d.mizdty_alacakbakiye as AlacakBakiye, d.mizdty_duzeltme as Duzeltme, isnull(d.mizdty_borcbakiye, 0) - isnull(d.mizdty_alacakbakiye, 0) + isnull(d.mizdty_duzeltme, 0) as Bakiye
from REEL_FINANS_MIZANFOYU m join REEL_FINANS_MIZANFOYU_DETAY d on d.mizdty_mizanguid = m.mizan_guid
where m.mizan_carikod = @firmakodu order by m.mizan_yil, m.mizan_ay, d.mizdty_hesapkodu;
end
GO

-- Menu 2007's charts: a customer's sales invoices month by month.
create procedure [dbo].[reelsp_2007_Kesilenfaturalarraporu](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @kod nvarchar(25) = '')
as
begin
set nocount on;
select year(cha_tarihi) as Yil, month(cha_tarihi) as Ay, count(*) as FaturaSayisi, sum(cha_meblag) as Tutar from CARI_HESAP_HAREKETLERI
where cha_evrak_tip = 63 and (isnull(@kod, '') = '' or cha_kod = @kod) group by year(cha_tarihi), month(cha_tarihi) order by year(cha_tarihi), month(cha_tarihi);
end
GO

-- Menu 2007's charts: a customer's sales orders month by month.
create procedure [dbo].[reelsp_2007_CariAlinanSiparislerRaporu](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @kod nvarchar(25) = '')
as
begin
set nocount on;
select year(sip_tarih) as Yil, month(sip_tarih) as Ay, count(distinct concat(sip_evrakno_seri, '-', sip_evrakno_sira)) as SiparisSayisi, sum(sip_tutar) as Tutar from SIPARISLER
where sip_tip = 0 and (isnull(@kod, '') = '' or sip_musteri_kod = @kod) group by year(sip_tarih), month(sip_tarih) order by year(sip_tarih), month(sip_tarih);
end
GO

-- Menu 2007's company details: the company of this ERP database (REEL_VERITABANLARI of the master database).
create procedure [dbo].[reelsp_2007_Firmabilgileri](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0)
as
begin
set nocount on;
select db_kod as FirmaKodu, db_isim as FirmaIsmi, db_erpdbname as Veritabani, db_erpfirmano as FirmaNo, db_erpsubeno as SubeNo
from REEL.dbo.REEL_VERITABANLARI where db_erpdbname = db_name();
end
GO

-- Menu 209's transfer pricing report: the related companies' (cari_BagliOrtaklisa_Firma) invoices between two dates.
create procedure [dbo].[reelsp_209_faturalistesi](@userid int = 0, @ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select h.cha_evrak_tip as EvrakTip, concat(h.cha_evrakno_seri, '-', h.cha_evrakno_sira) as EvrakNo, h.cha_belge_no as BelgeNo, cast(h.cha_cinsi as nvarchar(10)) as ChaCinsi,
    case when h.cha_normal_Iade = 1 then 'İade' else 'Normal' end as NormalIade, h.cha_tarihi as EvrakTarihi, isnull(h.cha_belge_tarih, h.cha_tarihi) as BelgeTarihi, h.cha_kod as CariKod,
    c.cari_unvan1 as CariUnvan, c.cari_vdaire_no as VergiNo, c.cari_unvan2 as CariUnvan2,
    h.cha_meblag - (isnull(h.cha_vergi1, 0) + isnull(h.cha_vergi2, 0) + isnull(h.cha_vergi3, 0) + isnull(h.cha_vergi4, 0) + isnull(h.cha_vergi5, 0)) as VergiMatrahi,
    isnull(h.cha_vergi1, 0) + isnull(h.cha_vergi2, 0) + isnull(h.cha_vergi3, 0) + isnull(h.cha_vergi4, 0) + isnull(h.cha_vergi5, 0) as Vergi, h.cha_meblag as Toplam,
    h.cha_kasa_hizkod as HareketKodu, case when h.cha_kasa_hizmet = 1 then (select his_isim from MASRAF_HESAPLARI where his_kod = h.cha_kasa_hizkod) else '' end as HareketIsmi, h.cha_aciklama as Aciklama
from CARI_HESAP_HAREKETLERI h join CARI_HESAPLAR c on c.cari_kod = h.cha_kod
where h.cha_evrak_tip in (0, 63) and isnull(c.cari_BagliOrtaklisa_Firma, 0) <> 0 and h.cha_tarihi >= @ilktarih and h.cha_tarihi < dateadd(day, 1, @sontarih)
order by h.cha_kod, h.cha_tarihi;
end
GO

-- Menu 209: the related companies (its amounts are filled from their invoices).
create procedure [dbo].[reelsp_209_carilistesi](@userid int = 0)
as
begin
set nocount on;
select cari_unvan1 as unvan, cari_vdaire_no as vkn, cari_unvan2 as unvan2, 0.0 as aticarimal, 0.0 as agenelgider, 0.0 as adiger, 0.0 as sticarimal, 0.0 as sfaiz
from CARI_HESAPLAR where isnull(cari_BagliOrtaklisa_Firma, 0) <> 0 order by cari_unvan1;
end
GO

-- Menu 209: the related companies' invoices between two dates with the voucher each was posted under (cha_fis_sirano, cha_fis_tarih),
-- then those vouchers' lines (MUHASEBE_FISLERI).
create procedure [dbo].[reelsp_209_GetAllGroupInvoices](@userid int = 0, @startDate datetime, @endDate datetime)
as
begin
set nocount on;
select h.cha_Guid as ChaGuid, h.cha_evrak_tip as EvrakTip, dbo.fn_CariHarEvrTipKisa(h.cha_evrak_tip) as EvrakTipAdi, h.cha_evrakno_seri as EvrakSeri, h.cha_evrakno_sira as EvrakSira,
    h.cha_belge_no as BelgeNo, cast(h.cha_cinsi as nvarchar(10)) as Cins, case when h.cha_normal_Iade = 1 then 'İade' else 'Normal' end as NormalIade, h.cha_tarihi as EvrakTarihi,
    isnull(h.cha_belge_tarih, h.cha_tarihi) as BelgeTarihi, c.cari_vdaire_no as VergiNo, h.cha_kod as CariKod, c.cari_unvan1 as CariUnvan, h.cha_kasa_hizkod as HareketKodu, '' as HareketIsmi,
    h.cha_aciklama as Aciklama, h.cha_meblag - (isnull(h.cha_vergi1, 0) + isnull(h.cha_vergi2, 0) + isnull(h.cha_vergi3, 0) + isnull(h.cha_vergi4, 0) + isnull(h.cha_vergi5, 0)) as Matrah,
    isnull(h.cha_vergi1, 0) + isnull(h.cha_vergi2, 0) + isnull(h.cha_vergi3, 0) + isnull(h.cha_vergi4, 0) + isnull(h.cha_vergi5, 0) as KDV, h.cha_meblag as Toplam,
    isnull(h.cha_fis_sirano, 0) as FisSiraNo, isnull(h.cha_fis_tarih, h.cha_tarihi) as FisTarih, c.cari_muh_kod as HesapKodu, dbo.fn_MuhHesapIsmi(c.cari_muh_kod) as HesapAdi,
    dbo.fn_UstHesapKodu(c.cari_muh_kod, 1, 0) as AnaHesap
from CARI_HESAP_HAREKETLERI h join CARI_HESAPLAR c on c.cari_kod = h.cha_kod
where h.cha_evrak_tip in (0, 63) and isnull(c.cari_BagliOrtaklisa_Firma, 0) <> 0 and h.cha_tarihi >= @startDate and h.cha_tarihi < dateadd(day, 1, @endDate);
select h.cha_evrak_tip as MuhFisEvrakTip, h.cha_evrakno_seri as MuhFisEvrakSeri, h.cha_evrakno_sira as MuhFisEvrakSira, f.fis_tarih as MuhFisTarih, f.fis_sira_no as MuhFisSiraNo,
    f.fis_hesap_kod as HesapKodu, dbo.fn_MuhHesapIsmi(f.fis_hesap_kod) as HesapAdi, dbo.fn_UstHesapKodu(f.fis_hesap_kod, 1, 0) as AnaHesap, f.fis_meblag0 as FisMeblag,
    case when f.fis_meblag0 > 0 then f.fis_meblag0 else 0 end as Borc, case when f.fis_meblag0 < 0 then -f.fis_meblag0 else 0 end as Alacak
from MUHASEBE_FISLERI f
join (select distinct cha_evrak_tip, cha_evrakno_seri, cha_evrakno_sira, cha_fis_sirano, cha_fis_tarih from CARI_HESAP_HAREKETLERI x join CARI_HESAPLAR y on y.cari_kod = x.cha_kod
    where x.cha_evrak_tip in (0, 63) and isnull(y.cari_BagliOrtaklisa_Firma, 0) <> 0 and x.cha_tarihi >= @startDate and x.cha_tarihi < dateadd(day, 1, @endDate)) h
    on h.cha_fis_sirano = f.fis_sira_no and h.cha_fis_tarih = f.fis_tarih
order by f.fis_tarih, f.fis_sira_no, f.fis_satir_no;
end
GO

-- Menu 334's ampere report: each customer's sales of the stocks that carry an ampere (the stock's first unit's weight holds it) between two dates.
create procedure [dbo].[reelsp_334_Amper](@ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select h.sth_cari_kodu as cari, sum(h.sth_miktar) as adet, sum(h.sth_miktar * isnull(s.sto_birim1_agirlik, 0)) as amper
from STOK_HAREKETLERI h join STOKLAR s on s.sto_kod = h.sth_stok_kod
where h.sth_tip = 1 and h.sth_cins = 0 and h.sth_tarih >= @ilktarih and h.sth_tarih < dateadd(day, 1, @sontarih) and isnull(s.sto_birim1_agirlik, 0) <> 0
group by h.sth_cari_kodu;
end
GO

-- Menu 409's payment request list between two dates: each request (OSRPaymentRequests) with its state, who approves it next, its
-- request line's customs document and its document's comment.
create procedure [dbo].[reelsp_409_OdemeTalepListesiV2](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @StartDate datetime, @EndDate datetime)
as
begin
set nocount on;
select p.Id as OSRPaymentRequestId, p.CreatedDate, cu.user_adi as CreatedByUserName, p.EvrakSeri, isnull(p.EvrakSira, 0) as EvrakSira, p.CariKod, dbo.fn_CarininIsminiBul(0, p.CariKod) as CariUnvan,
    p.ProjeKodu, dbo.fn_ProjeIsmi(p.ProjeKodu) as ProjeAdi,
    case p.OdemeTipi when 0 then 'Ön Ödeme' when 1 then 'Ara Ödeme' when 2 then 'Son Ödeme' when 3 then 'Gümrük Ödeme' else '' end as OdemeTipi,
    case p.OdemeCinsi when 0 then 'Kredi' when 1 then 'Banka' when 2 then 'Çek' else '' end as OdemeCinsi, isnull(p.Tutar, 0) as Tutar, dbo.fn_DovizSembolu(p.Doviz) as Doviz,
    case when isnull(p.IsActive, 1) = 0 then 'İptal' when p.Tamamlandi = 1 then 'Tamamlandı' else 'Onay Bekliyor' end as Statu,
    case when isnull(p.IsActive, 1) = 1 and isnull(p.Tamamlandi, 0) = 0 then ou.user_adi else '' end as OnayBekleyenKullanıcı,
    case when p.Tamamlandi = 1 then lu.user_adi end as CompletedBy, case when p.Tamamlandi = 1 then p.LastModifiedDate end as CompletedDate,
    case when isnull(p.IsActive, 1) = 0 then du.user_adi end as CancelledBy, p.DeletedDate as CancelledDate, '' as Reason, d.otdty_gumrukbelgeid as GumrukBelgeID, d.otdty_fileurl as FileURL,
    d.otdty_gumrukbelgetoplamtutar as GumrukBelgeToplamTutar, d.otdty_gumrukbelgeaciklama as FinansAciklama, d.otdty_aciklama as OdemeTalebiAciklama, eu.user_adi as OdemeTalebiCreatedBy,
    e.ot_createdate as OdemeTalebiCreatedDate, p.CreatedDate as OSRPaymentRequestDetailCreatedDate, cu.user_adi as OSRPaymentRequestDetailCreatedBy, p.Aciklama
from OSRPaymentRequests p
left join REEL_OSR_ODEME_TALEP_DETAY d on d.otdty_guid = p.OdemeTalepDetayGuid
left join REEL_OSR_ODEME_TALEP_EVRAK e on e.ot_guid = d.otdty_evrakguid
left join REEL.dbo.REEL_KULLANICILAR cu on cu.user_id = p.CreatedBy
left join REEL.dbo.REEL_KULLANICILAR ou on ou.user_id = p.OnaylayacakUserId
left join REEL.dbo.REEL_KULLANICILAR lu on lu.user_id = p.LastModifiedBy
left join REEL.dbo.REEL_KULLANICILAR du on du.user_id = p.DeletedBy
left join REEL.dbo.REEL_KULLANICILAR eu on eu.user_id = e.ot_createuser
where p.CreatedDate >= @StartDate and p.CreatedDate < dateadd(day, 1, @EndDate)
order by p.Id desc;
end
GO

-- Menu 68's finance table (and menu 118's): the purchase invoices and other credit entries still open, what is paid and left of each.
create procedure [dbo].[reelsp_68_Borclar](@userid int = 0)
as
begin
set nocount on;
select x.* from (
    select h.cha_tip as tip, h.cha_Guid as chaguid, concat(h.cha_evrakno_seri, '-', h.cha_evrakno_sira) as evrakno, dbo.fn_CariHarEvrTipKisa(h.cha_evrak_tip) as evraktipi, h.cha_belge_no as belgeno,
        h.cha_kod as carikod, c.cari_unvan1 as cariunvan, h.cha_grupno as grupno, h.cha_d_cins as dovizno, dbo.fn_OpVadeTarih(h.cha_vade, h.cha_tarihi) as vade,
        dbo.fn_OpVadeTarih(h.cha_vade, h.cha_tarihi) as odemevadesi, h.cha_meblag as evraktutari,
        h.cha_meblag - isnull((select sum(k.chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME k where k.chk_Alc_uid = h.cha_Guid), 0) as kalantutar,
        isnull((select sum(k.chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME k where k.chk_Alc_uid = h.cha_Guid), 0) as odenentutar
    from CARI_HESAP_HAREKETLERI h join CARI_HESAPLAR c on c.cari_kod = h.cha_kod where h.cha_tip = 1 and h.cha_cari_cins = 0) x
where x.kalantutar > 0 order by x.vade;
end
GO

-- Menu 68: each bank account's balance (its movements as an account of kind 2), with its currency's rate today.
create procedure [dbo].[reelsp_68_BankaMevduat](@userid int = 0)
as
begin
set nocount on;
select b.ban_kod as bankakodu, b.ban_ismi as bankaismi, b.ban_doviz_cinsi as dovizno,
    isnull((select sum(case when h.cha_tip = 0 then h.cha_meblag else -h.cha_meblag end) from CARI_HESAP_HAREKETLERI h where h.cha_cari_cins = 2 and h.cha_kod = b.ban_kod), 0) as bakiye,
    cast(0 as bit) as detay, cast(0 as bit) as hatali, '' as projekodu, getdate() as kullanimtarihi, isnull(dbo.fn_KurBul(getdate(), b.ban_doviz_cinsi, 1), 1) as kur, '' as projeismi, b.ban_hesapno as hesapno
from BANKALAR b order by b.ban_kod;
end
GO

-- Menu 68: the approved outside order payments (REEL_OSR_ODEME_DETAY) with their projects and suppliers.
create procedure [dbo].[reelsp_68_ProjeOdemeleri](@userid int = 0)
as
begin
set nocount on;
select case d.oddty_odemetipi when 0 then 'Ön Ödeme' when 1 then 'Ara Ödeme' when 2 then 'Son Ödeme' when 3 then 'Gümrük Ödeme' else '' end as tip, d.oddty_vade as vade,
    isnull(d.oddty_tutar, 0) as tutar, isnull(r.osr_dovizno, 0) as dovizno, '' as bankaismi, r.osr_projekodu as projekodu, '' as kredicekno, dbo.fn_CarininIsminiBul(0, e.od_carikod) as stokcariunvan
from REEL_OSR_ODEME_DETAY d join REEL_OSR_ODEME_EVRAK e on e.od_guid = d.oddty_evrakguid left join REEL_OSR_EVRAK r on r.osr_guid = d.oddty_osrguid
order by d.oddty_vade;
end
GO

-- Menu 68 (and 118): the customers' cheques in the portfolio (ODEME_EMIRLERI of type 0 still held).
create procedure [dbo].[reelsp_68_AlinanCekler](@userid int = 0)
as
begin
set nocount on;
select concat(sck_ilk_evrak_seri, '-', sck_ilk_evrak_sira_no) as evrakno, sck_ilk_hareket_tarihi as alistarihi, sck_sahip_cari_kodu as carikod, dbo.fn_CarininIsminiBul(0, sck_sahip_cari_kodu) as cariunvan,
    sck_borclu as borclu, sck_banka_adres1 as banka, sck_sube_adres2 as sube, sck_hesapno_sehir as hesapno, sck_no as cekno, sck_vade as vade, sck_tutar - isnull(sck_odenen, 0) as tutar, sck_doviz as dovizno
from ODEME_EMIRLERI where sck_tip = 0 and sck_nerede_cari_cins = 4 and sck_tutar > isnull(sck_odenen, 0) order by sck_vade;
end
GO

-- Menu 68: this year's sales invoices by customer (base, special consumption tax, VAT and total).
create procedure [dbo].[reelsp_68_ToplamCiro](@userid int = 0)
as
begin
set nocount on;
select c.cari_unvan1 as cariunvan,
    sum(h.cha_meblag - (isnull(h.cha_vergi1, 0) + isnull(h.cha_vergi2, 0) + isnull(h.cha_vergi3, 0) + isnull(h.cha_vergi4, 0) + isnull(h.cha_vergi5, 0))) as matrah, 0.0 as otv,
    sum(isnull(h.cha_vergi1, 0) + isnull(h.cha_vergi2, 0) + isnull(h.cha_vergi3, 0) + isnull(h.cha_vergi4, 0) + isnull(h.cha_vergi5, 0)) as kdv, sum(h.cha_meblag) as tutar
from CARI_HESAP_HAREKETLERI h join CARI_HESAPLAR c on c.cari_kod = h.cha_kod
where h.cha_evrak_tip = 63 and year(h.cha_tarihi) = year(getdate()) group by c.cari_unvan1 order by sum(h.cha_meblag) desc;
end
GO

-- Menu 68: the banks' credit limits (BANKALAR' ban_kredi_tavan).
create procedure [dbo].[reelsp_68_BankaLimitleri](@userid int = 0)
as
begin
set nocount on;
select ban_ismi as bankaadi, 'Kredi' as tip, isnull(ban_kredi_tip, 0) as limittipi, isnull(ban_kredi_tavan, 0) as anapara, 0.0 as kar, 0.0 as bsmv, ban_doviz_cinsi as dovizno,
    dbo.fn_DovizSembolu(ban_doviz_cinsi) as doviz
from BANKALAR where isnull(ban_kredi_tavan, 0) <> 0 order by ban_ismi;
end
GO

-- Menu 68: the sales invoices and other debit entries still open, what is closed of each, with their projects.
create procedure [dbo].[reelsp_68_Alacaklar](@userid int = 0)
as
begin
set nocount on;
select x.* from (
    select '' as firma, h.cha_Guid as chaguid, h.cha_kod as carikod, c.cari_unvan1 as cariunvan, h.cha_tip as chatip, h.cha_evrak_tip as chaevraktip, dbo.fn_CariHarEvrTipKisa(h.cha_evrak_tip) as evraktipi,
        h.cha_evrakno_seri as evrakseri, h.cha_evrakno_sira as evraksira, h.cha_belge_no as belgeno, h.cha_tarihi as faturatarihi, h.cha_meblag as faturatutari,
        isnull((select sum(k.chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME k where k.chk_Borc_uid = h.cha_Guid), 0) as kapanantutar,
        dbo.fn_OpVadeTarih(h.cha_vade, h.cha_tarihi) as faturavade, dbo.fn_OpVadeTarih(h.cha_vade, h.cha_tarihi) as odemevadesi, h.cha_projekodu as ProjeKodu,
        dbo.fn_ProjeIsmi(h.cha_projekodu) as ProjeAdi, cast(0 as bit) as AvansHesap, h.cha_d_cins as dovizno, dbo.fn_DovizSembolu(h.cha_d_cins) as doviz
    from CARI_HESAP_HAREKETLERI h join CARI_HESAPLAR c on c.cari_kod = h.cha_kod where h.cha_tip = 0 and h.cha_cari_cins = 0) x
where x.faturatutari > x.kapanantutar order by x.faturavade;
end
GO

-- Menu 68's trial balance check: each accounting account that customers post to, with the customers' balance and the account's.
create procedure [dbo].[reelsp_68_MizanKontrol](@userid int = 0)
as
begin
set nocount on;
select c.cari_muh_kod as HesapKodu, dbo.fn_MuhHesapIsmi(c.cari_muh_kod) as HesapAdi,
    sum(isnull((select sum(case when h.cha_tip = 0 then h.cha_meblag else -h.cha_meblag end) from CARI_HESAP_HAREKETLERI h where h.cha_kod = c.cari_kod and h.cha_cari_cins = 0), 0)) as CariBakiye,
    isnull((select sum(f.fis_meblag0) from MUHASEBE_FISLERI f where f.fis_hesap_kod = c.cari_muh_kod), 0) as MuhasebeBakiye
from CARI_HESAPLAR c where isnull(c.cari_muh_kod, '') <> '' group by c.cari_muh_kod order by c.cari_muh_kod;
end
GO

-- Menu 68's print on a date: its debts, receivables and bank balances, each result named by its datatablename.
create procedure [dbo].[reelsp_68_Yazdir](@userid int = 0, @tarih datetime)
as
begin
set nocount on;
select 'BORCLAR' as datatablename, h.cha_kod as carikod, c.cari_unvan1 as cariunvan, dbo.fn_DovizSembolu(h.cha_d_cins) as doviz,
    sum(h.cha_meblag - isnull((select sum(k.chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME k where k.chk_Alc_uid = h.cha_Guid), 0)) as tutar
from CARI_HESAP_HAREKETLERI h join CARI_HESAPLAR c on c.cari_kod = h.cha_kod where h.cha_tip = 1 and h.cha_cari_cins = 0 and h.cha_tarihi < dateadd(day, 1, @tarih)
group by h.cha_kod, c.cari_unvan1, h.cha_d_cins having sum(h.cha_meblag - isnull((select sum(k.chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME k where k.chk_Alc_uid = h.cha_Guid), 0)) > 0;
select 'ALACAKLAR' as datatablename, h.cha_kod as carikod, c.cari_unvan1 as cariunvan, dbo.fn_DovizSembolu(h.cha_d_cins) as doviz,
    sum(h.cha_meblag - isnull((select sum(k.chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME k where k.chk_Borc_uid = h.cha_Guid), 0)) as tutar
from CARI_HESAP_HAREKETLERI h join CARI_HESAPLAR c on c.cari_kod = h.cha_kod where h.cha_tip = 0 and h.cha_cari_cins = 0 and h.cha_tarihi < dateadd(day, 1, @tarih)
group by h.cha_kod, c.cari_unvan1, h.cha_d_cins having sum(h.cha_meblag - isnull((select sum(k.chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME k where k.chk_Borc_uid = h.cha_Guid), 0)) > 0;
select 'BANKALAR' as datatablename, b.ban_ismi as bankaismi, dbo.fn_DovizSembolu(b.ban_doviz_cinsi) as doviz,
    isnull((select sum(case when h.cha_tip = 0 then h.cha_meblag else -h.cha_meblag end) from CARI_HESAP_HAREKETLERI h where h.cha_cari_cins = 2 and h.cha_kod = b.ban_kod
        and h.cha_tarihi < dateadd(day, 1, @tarih)), 0) as bakiye
from BANKALAR b;
end
GO

-- Menu 68's receivables by depot on a date: the customers' open debit entries, by their default out depot.
create procedure [dbo].[reelsp_68_DepoAlacaklarYazdir](@userid int = 0, @tarih datetime)
as
begin
set nocount on;
select 'DEPOALACAKLAR' as datatablename, isnull(c.cari_VarsayilanCikisDepo, 0) as DepoNo, dbo.fn_DepoIsmi(c.cari_VarsayilanCikisDepo) as DepoAdi, dbo.fn_DovizSembolu(h.cha_d_cins) as doviz,
    sum(h.cha_meblag - isnull((select sum(k.chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME k where k.chk_Borc_uid = h.cha_Guid), 0)) as tutar
from CARI_HESAP_HAREKETLERI h join CARI_HESAPLAR c on c.cari_kod = h.cha_kod where h.cha_tip = 0 and h.cha_cari_cins = 0 and h.cha_tarihi < dateadd(day, 1, @tarih)
group by c.cari_VarsayilanCikisDepo, h.cha_d_cins order by c.cari_VarsayilanCikisDepo;
end
GO

-- Menu 68's debts by depot on a date: the suppliers' open credit entries, by their default in depot.
create procedure [dbo].[reelsp_68_DepoBorcYazdir](@userid int = 0, @tarih datetime)
as
begin
set nocount on;
select 'DEPOBORCLAR' as datatablename, isnull(c.cari_VarsayilanGirisDepo, 0) as DepoNo, dbo.fn_DepoIsmi(c.cari_VarsayilanGirisDepo) as DepoAdi, dbo.fn_DovizSembolu(h.cha_d_cins) as doviz,
    sum(h.cha_meblag - isnull((select sum(k.chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME k where k.chk_Alc_uid = h.cha_Guid), 0)) as tutar
from CARI_HESAP_HAREKETLERI h join CARI_HESAPLAR c on c.cari_kod = h.cha_kod where h.cha_tip = 1 and h.cha_cari_cins = 0 and h.cha_tarihi < dateadd(day, 1, @tarih)
group by c.cari_VarsayilanGirisDepo, h.cha_d_cins order by c.cari_VarsayilanGirisDepo;
end
GO

-- Menu 68's receivables by depot in detail: each customer's open debit entries by its default out depot on a date, what it paid between
-- two dates, and that payment's share at a rate (%).
create procedure [dbo].[reelsp_68_DepoAlacaklarDetayYazdir](@userid int = 0, @tarih datetime, @OdemeIlktarih datetime, @OdemeSontarih datetime, @Oran float = 0)
as
begin
set nocount on;
select 'DEPOALACAKLARDETAY' as datatablename, isnull(c.cari_VarsayilanCikisDepo, 0) as DepoNo, dbo.fn_DepoIsmi(c.cari_VarsayilanCikisDepo) as DepoAdi, c.cari_kod as CariKod, c.cari_unvan1 as CariUnvan,
    isnull((select sum(h.cha_meblag - isnull((select sum(k.chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME k where k.chk_Borc_uid = h.cha_Guid), 0)) from CARI_HESAP_HAREKETLERI h
        where h.cha_kod = c.cari_kod and h.cha_tip = 0 and h.cha_cari_cins = 0 and h.cha_tarihi < dateadd(day, 1, @tarih)), 0) as Alacak,
    isnull((select sum(h.cha_meblag) from CARI_HESAP_HAREKETLERI h where h.cha_kod = c.cari_kod and h.cha_tip = 1 and h.cha_tarihi >= @OdemeIlktarih
        and h.cha_tarihi < dateadd(day, 1, @OdemeSontarih)), 0) as Odeme,
    isnull((select sum(h.cha_meblag) from CARI_HESAP_HAREKETLERI h where h.cha_kod = c.cari_kod and h.cha_tip = 1 and h.cha_tarihi >= @OdemeIlktarih
        and h.cha_tarihi < dateadd(day, 1, @OdemeSontarih)), 0) * isnull(@Oran, 0) / 100 as OdemePayi
from CARI_HESAPLAR c where exists (select 1 from CARI_HESAP_HAREKETLERI h where h.cha_kod = c.cari_kod and h.cha_tip = 0 and h.cha_tarihi < dateadd(day, 1, @tarih))
order by c.cari_VarsayilanCikisDepo, c.cari_kod;
end
GO
