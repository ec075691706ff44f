-- The procedures and functions of the import modules' (015_ZallaNix/src/IthalatYonetimi): the reconciliation, the import file's documents and vouchers, the project code change, the ports. Each is worked out from its callers (../shared/PROCEDURES.md).

-- Menu 101's import reconciliation: the customers' balances (debit less credit of their movements, kind 0) up to a date, by project and responsibility centre.
create procedure [dbo].[reelsp_101_listele](@cins int = 1, @sontarih datetime)
as
begin
set nocount on;
select c.cha_kod as cari_kod, dbo.fn_CarininIsminiBul(0, c.cha_kod) as cari_unvan1, sum(case when c.cha_tip = 0 then c.cha_meblag else -c.cha_meblag end) as bakiye,
    dbo.fn_DovizSembolu(max(c.cha_d_cins)) as doviz, max(h.cari_sektor_kodu) as cari_sektor_kodu, max(h.cari_sektor_kodu) as sktr_ismi, c.cha_projekodu, dbo.fn_ProjeIsmi(c.cha_projekodu) as pro_adi,
    c.cha_srmrkkodu, dbo.fn_SorumlulukMerkeziIsmi(c.cha_srmrkkodu) as som_isim, max(c.cha_tarihi) as cha_tarihi
from CARI_HESAP_HAREKETLERI c left join CARI_HESAPLAR h on h.cari_kod = c.cha_kod
where c.cha_cari_cins = 0 and c.cha_tarihi <= @sontarih and (@cins <> 1 or isnull(c.cha_EXIMkodu, '') <> '')
group by c.cha_kod, c.cha_projekodu, c.cha_srmrkkodu
having sum(case when c.cha_tip = 0 then c.cha_meblag else -c.cha_meblag end) <> 0
order by c.cha_kod, c.cha_projekodu;
end
GO

-- Menu 102's import file change: the documents that carry an import file's code, labelled as mdl_102 tells them apart by the field that
-- holds the code: customer movements whose counter account (cha_kasa_hizkod) is the file, those whose account (cha_kod) is the file,
-- stock movements (sth_exim_kodu) and orders (sip_Exp_Imp_Kodu).
create procedure [dbo].[reelsp_102_Listele](@ithalatKodu nvarchar(25))
as
begin
set nocount on;
select cast(0 as bit) as Sec, 'CARI_HESAP_HAREKETLERI1' as Tablo, cha_Guid as KayitId, dbo.fn_CariHarEvrTipKisa(cha_evrak_tip) as EvrakTip, cha_evrakno_seri as EvrakSeri, cha_evrakno_sira as EvrakSira,
    cha_tarihi as EvrakTarihi, cast(cha_cari_cins as nvarchar(10)) as CariCins, cha_kod as CariKod, dbo.fn_CarininIsminiBul(cha_cari_cins, cha_kod) as CariUnvan, cha_aciklama as Aciklama
from CARI_HESAP_HAREKETLERI where cha_kasa_hizkod = @ithalatKodu
union all
select cast(0 as bit), 'CARI_HESAP_HAREKETLERI2', cha_Guid, dbo.fn_CariHarEvrTipKisa(cha_evrak_tip), cha_evrakno_seri, cha_evrakno_sira, cha_tarihi, cast(cha_cari_cins as nvarchar(10)), cha_kod,
    dbo.fn_CarininIsminiBul(cha_cari_cins, cha_kod), cha_aciklama
from CARI_HESAP_HAREKETLERI where cha_kod = @ithalatKodu
union all
select cast(0 as bit), 'STOK_HAREKETLERI', sth_Guid, cast(sth_evraktip as nvarchar(10)), sth_evrakno_seri, sth_evrakno_sira, sth_tarih, cast(sth_cari_cinsi as nvarchar(10)), sth_cari_kodu,
    dbo.fn_CarininIsminiBul(sth_cari_cinsi, sth_cari_kodu), sth_aciklama
from STOK_HAREKETLERI where sth_exim_kodu = @ithalatKodu
union all
select cast(0 as bit), 'SIPARISLER', sip_Guid, cast(sip_tip as nvarchar(10)), sip_evrakno_seri, sip_evrakno_sira, sip_tarih, '0', sip_musteri_kod, dbo.fn_CarininIsminiBul(0, sip_musteri_kod), sip_aciklama
from SIPARISLER where sip_Exp_Imp_Kodu = @ithalatKodu
order by EvrakTarihi, EvrakSeri, EvrakSira;
end
GO

-- A port's name.
create function [dbo].[reelfn_0_LimanAdi](@LimanID int)
returns nvarchar(max)
as
begin
return (select LimanAdi from Limanlar where LimanID = @LimanID);
end
GO

-- An accounting voucher for printing: its lines.
create procedure [dbo].[reelsp_98_yazdir](@userid int = 0, @tarih datetime, @sirano int)
as
begin
set nocount on;
select fis_tarih as Tarih, fis_sira_no as SiraNo, fis_satir_no as SatirNo, fis_hesap_kod as HesapKodu, dbo.fn_MuhHesapIsmi(fis_hesap_kod) as HesapIsmi, fis_aciklama1 as Aciklama,
    case when fis_meblag0 > 0 then fis_meblag0 else 0 end as Borc, case when fis_meblag0 < 0 then -fis_meblag0 else 0 end as Alacak, fis_sorumluluk_kodu as SorumlulukKodu, fis_proje_kodu as ProjeKodu
from MUHASEBE_FISLERI where fis_tarih = @tarih and fis_sira_no = @sirano order by fis_satir_no;
end
GO

-- Menu 98's voucher print: an import file's customer documents with the accounting vouchers made of them.
create procedure [dbo].[reelsp_98_Listele](@userid int = 0, @ithalatkodu nvarchar(25))
as
begin
set nocount on;
select cast(0 as bit) as sec, cha_evrakno_seri as evrakseri, cha_evrakno_sira as evraksira, dbo.fn_CariHarEvrTipKisa(cha_evrak_tip) as evraktip, cast(cha_cinsi as nvarchar(10)) as evrakcins,
    count(*) as satirsayisi, cha_fis_tarih as fistarihi, cha_fis_sirano as fissirano, 0 as dokumsayisi, max(cha_aciklama) as aciklama
from CARI_HESAP_HAREKETLERI where cha_EXIMkodu = @ithalatkodu
group by cha_evrakno_seri, cha_evrakno_sira, cha_evrak_tip, cha_cinsi, cha_fis_tarih, cha_fis_sirano order by cha_fis_tarih, cha_evrakno_seri, cha_evrakno_sira;
end
GO

-- Menu 99's project code change: the customer movements of a project between two dates.
create procedure [dbo].[reelsp_99_yenile](@userid int = 0, @proje nvarchar(25), @ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select cast(0 as bit) as sec, cha_Guid as chaguid, cha_projekodu as chaprojekodu, dbo.fn_ProjeIsmi(cha_projekodu) as projeadi, dbo.fn_CariHarEvrTipKisa(cha_evrak_tip) as evraktipi,
    cast(cha_cinsi as nvarchar(10)) as EvrakCinsi, cha_tarihi as EvrakTarihi, cast(cha_normal_Iade as nvarchar(10)) as normaliade, cha_evrakno_seri as evrakseri, cha_evrakno_sira as evraksira,
    cast(cha_cari_cins as nvarchar(10)) as HesapCinsi, cha_kod as HesapKodu, dbo.fn_CarininIsminiBul(cha_cari_cins, cha_kod) as HesapAdi, cha_srmrkkodu as srmmrkkodu,
    dbo.fn_SorumlulukMerkeziIsmi(cha_srmrkkodu) as srmmrkadi, cast(cha_kasa_hizmet as nvarchar(10)) as KarsiHesapCinsi, cha_kasa_hizkod as KarsiHesapKodu, '' as KarsiHesapAdi,
    cha_karsisrmrkkodu as karsisrmmrkkodu, dbo.fn_SorumlulukMerkeziIsmi(cha_karsisrmrkkodu) as karsisrmmrkadi, cha_aciklama as aciklama, case when cha_tip = 0 then 'Borç' else 'Alacak' end as Tip,
    case when cha_tip = 0 then cha_meblag else 0 end as AnaDovizBorc, case when cha_tip = 1 then cha_meblag else 0 end as AnaDovizAlacak,
    case when cha_tip = 0 then cha_meblag / nullif(cha_d_kur, 0) else 0 end as OrjDovizBorc, case when cha_tip = 1 then cha_meblag / nullif(cha_d_kur, 0) else 0 end as OrjDovizAlacak,
    dbo.fn_DovizSembolu(cha_d_cins) as Doviz
from CARI_HESAP_HAREKETLERI where cha_projekodu = @proje and cha_tarihi >= @ilktarih and cha_tarihi < dateadd(day, 1, @sontarih) order by cha_tarihi, cha_evrakno_seri, cha_evrakno_sira;
end
GO

-- The user's name that menu 101's import notes show beside each note (MV4_ITHALATACIKLAMALARI.createuser).
create function [dbo].[mv4_kullaniciadi](@userid int)
returns nvarchar(500)
as
begin
return dbo.reelfn_0_KullaniciAdi(@userid);
end
GO
