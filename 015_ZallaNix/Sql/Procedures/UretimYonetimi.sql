-- The production modules' procedures and functions (015_ZallaNix/src/UretimYonetimi): PO reservations, the requirements list,
-- work order carry-over and creation, PO and serial printing, work order operations, barrel shipments and their acceptance,
-- recipes, subcontracting, machine maintenance and the PO reports. Each is worked out from its callers (../shared/PROCEDURES.md).

-- Menu 355's PO reservation: the open sales order lines of a PO number (sip_aciklama2, where the program keeps it), each with what is left of it.
create procedure [dbo].[reelsp_355_POSiparisler](@PONumarasi nvarchar(50))
as
begin
set nocount on;
select sip_Guid as SipGuid, sip_aciklama2 as PONumarasi, sip_stok_kod as UrunKodu, dbo.fn_StokIsmi(sip_stok_kod) as UrunIsmi, sip_miktar - sip_teslim_miktar as KalanMiktar,
    sip_evrakno_seri, sip_evrakno_sira, sip_satirno
from SIPARISLER where sip_tip = 0 and sip_kapat_fl = 0 and sip_miktar > sip_teslim_miktar and sip_aciklama2 = @PONumarasi order by sip_evrakno_seri, sip_evrakno_sira, sip_satirno;
end
GO

-- Menu 355: the PO reservation documents (REEL_POREZERVASYON), the latest first.
create procedure [dbo].[reelsp_355_EvrakBul](@userid int = 0)
as
begin
set nocount on;
select e.pr_evrakseri as Seri, e.pr_evraksira as Sira, e.pr_planlamatarihi as PlanlamaTarihi, (select count(*) from REEL_POREZERVASYON_DETAY d where d.prdty_evrakguid = e.pr_guid) as SatirSayisi
from REEL_POREZERVASYON e order by e.pr_planlamatarihi desc, e.pr_evrakseri, e.pr_evraksira;
end
GO

-- Menu 171's requirements list: the work orders made for the sales orders (is_SiparisNo_Seri, is_SiparisNo_Sira) between two dates, with the
-- product each makes (URETIM_MALZEME_PLANLAMA of upl_uretim_tuket 1), its subcontractor and what was produced of it.
create procedure [dbo].[reelsp_171_listele](@ilkTarih datetime, @sonTarih datetime)
as
begin
set nocount on;
select i.is_Kod as IsEmriKodu, concat(s.sip_evrakno_seri, '-', s.sip_evrakno_sira) as SiparisEvrakNo, s.sip_musteri_kod as SiparisCariKod, dbo.fn_CarininIsminiBul(0, s.sip_musteri_kod) as SiparisCariUnvan,
    s.sip_aciklama as SiparisAciklama, s.sip_aciklama2 as SiparisAciklama2, s.sip_tarih as SiparisTarih, u.upl_kodu as UretilecekStokKodu, isnull(u.upl_miktar, 0) as Miktar,
    isnull(u.upl_fasoncukod, '') as FasoncuCariKod, dbo.fn_CarininIsminiBul(0, u.upl_fasoncukod) as FasoncuCariUnvan,
    isnull((select sum(h.sth_miktar) from STOK_HAREKETLERI h where h.sth_isemri_gider_kodu = i.is_Kod and h.sth_stok_kod = u.upl_kodu and h.sth_tip = 0), 0) as UretilenMiktar
from ISEMIRLERI i
join SIPARISLER s on s.sip_evrakno_seri = i.is_SiparisNo_Seri and s.sip_evrakno_sira = i.is_SiparisNo_Sira and s.sip_satirno = i.is_SipSatirno and s.sip_tip = 0
join URETIM_MALZEME_PLANLAMA u on u.upl_isemri = i.is_Kod and u.upl_uretim_tuket = 1
where s.sip_tarih >= @ilkTarih and s.sip_tarih < dateadd(day, 1, @sonTarih) and isnull(i.is_EmriDurumu, 0) <> 2
order by s.sip_tarih, i.is_Kod;
end
GO

-- Menu 171: what the open work orders consume (their materials, upl_uretim_tuket 0) and what was used of it.
create procedure [dbo].[reelsp_171_IsemriDetay]
as
begin
set nocount on;
select u.upl_isemri as IsemriKodu, u.upl_kodu as StokKodu, u.upl_miktar as Miktar,
    isnull((select sum(h.sth_miktar) from STOK_HAREKETLERI h where h.sth_isemri_gider_kodu = u.upl_isemri and h.sth_stok_kod = u.upl_kodu and h.sth_tip = 1), 0) as UretilenMiktar
from URETIM_MALZEME_PLANLAMA u join ISEMIRLERI i on i.is_Kod = u.upl_isemri where u.upl_uretim_tuket = 0 and isnull(i.is_EmriDurumu, 0) <> 2;
end
GO

-- Menu 171: what the open purchase orders still bring of each stock.
create procedure [dbo].[reelsp_171_SatinalmaSiparis]
as
begin
set nocount on;
select sip_stok_kod as StokKodu, sum(sip_miktar - sip_teslim_miktar) as KalanMiktar from SIPARISLER
where sip_tip = 1 and sip_kapat_fl = 0 and sip_miktar > sip_teslim_miktar group by sip_stok_kod;
end
GO

-- A product's recipe (URUN_RECETELERI of a kind): each material with what one product consumes of it.
create procedure [dbo].[reelsp_171_ReceteDetay](@urunKodu nvarchar(50), @receteCinsi int = 0)
as
begin
set nocount on;
select r.rec_anakod as StokKodu, '' as SiparisAciklama, r.rec_anamiktar as PlanlananMiktar, r.rec_satirno as SatirID, 0 as RelatedID, r.rec_anakod as UrunKodu,
    r.rec_tuketim_kod as TuketimKodu, dbo.fn_StokIsmi(r.rec_tuketim_kod) as TuketimIsmi,
    case when isnull(r.rec_anamiktar, 0) = 0 then r.rec_tuketim_miktar else r.rec_tuketim_miktar / r.rec_anamiktar end as TuketimMiktari, r.rec_tuketim_birim as BirimNo,
    case when isnull(r.rec_anamiktar, 0) = 0 then r.rec_tuketim_miktar else r.rec_tuketim_miktar / r.rec_anamiktar end as IhtiyacMiktari,
    '' as IsEmriKodu, '' as SiparisEvrakNo, '' as SiparisCariKod, '' as SiparisCariUnvan, '' as SiparisAciklama2, cast('1900-01-01' as datetime) as SiparisTarih, cast(r.rec_depono as nvarchar(10)) as UretimYeri,
    '' as TedarikciKodu, '' as TedarikciUnvan
from URUN_RECETELERI r where r.rec_anakod = @urunKodu and r.rec_cinsi = @receteCinsi order by r.rec_satirno;
end
GO

-- What the subcontractors hold of a stock: sent to them less what came back and what they used (ISEMRI_MALZEME_DURUMLARI).
create procedure [dbo].[reelsp_0_FasonMiktar](@stokKodu nvarchar(50))
as
begin
set nocount on;
select isnull(sum(isnull(ish_sevk_miktar, 0) - isnull(ish_iade_miktar, 0) - isnull(ish_tuket_miktar, 0)), 0) as KalanMiktar
from ISEMRI_MALZEME_DURUMLARI where ish_stokhizm_gid_kod = @stokKodu and isnull(ish_fasoncu, '') <> '';
end
GO

-- Menu 171's stock detail: what each depot holds of a stock today.
create procedure [dbo].[reelsp_171_DepoDetay](@stokKodu nvarchar(50))
as
begin
set nocount on;
select dep_no as DepoNo, dep_adi as DepoAdi, dbo.fn_DepodakiMiktar(@stokKodu, dep_no, getdate()) as Miktar from DEPOLAR
where dbo.fn_DepodakiMiktar(@stokKodu, dep_no, getdate()) <> 0 order by dep_no;
end
GO

-- Menu 171: the open work orders that consume a stock, with what they plan and used of it.
create procedure [dbo].[reelsp_171_IsemriStokDetay](@stokKodu nvarchar(50))
as
begin
set nocount on;
select i.is_Kod as IsEmriKodu, i.is_Ismi as IsEmriIsmi, i.is_Emri_PlanBaslamaTarihi as PlanBaslamaTarihi, u.upl_miktar as PlanlananMiktar,
    isnull((select sum(h.sth_miktar) from STOK_HAREKETLERI h where h.sth_isemri_gider_kodu = i.is_Kod and h.sth_stok_kod = @stokKodu and h.sth_tip = 1), 0) as KullanilanMiktar
from URETIM_MALZEME_PLANLAMA u join ISEMIRLERI i on i.is_Kod = u.upl_isemri
where u.upl_kodu = @stokKodu and u.upl_uretim_tuket = 0 and isnull(i.is_EmriDurumu, 0) <> 2 order by i.is_Emri_PlanBaslamaTarihi;
end
GO

-- Menu 171: the open purchase order lines of a stock.
create procedure [dbo].[reelsp_171_SatinalmaSiparisDetay](@stokKodu nvarchar(50))
as
begin
set nocount on;
select sip_evrakno_seri as Seri, sip_evrakno_sira as Sira, sip_tarih as Tarih, sip_teslim_tarih as TeslimTarihi, sip_musteri_kod as CariKod, dbo.fn_CarininIsminiBul(0, sip_musteri_kod) as CariUnvan,
    sip_miktar as Miktar, sip_teslim_miktar as TeslimMiktar, sip_miktar - sip_teslim_miktar as Kalan
from SIPARISLER where sip_tip = 1 and sip_kapat_fl = 0 and sip_miktar > sip_teslim_miktar and sip_stok_kod = @stokKodu order by sip_teslim_tarih;
end
GO

-- Menu 171: each stock's lots in each depot (its movements by lot).
create procedure [dbo].[reelsp_171_EnvanterListesi]
as
begin
set nocount on;
select x.StokKodu, x.PartiKodu, x.LotNo, sum(x.Miktar) as Miktar, x.DepoNo, max(x.Tarih) as Tarih
from (select sth_stok_kod as StokKodu, sth_parti_kodu as PartiKodu, sth_lot_no as LotNo, sth_miktar as Miktar, sth_giris_depo_no as DepoNo, sth_tarih as Tarih from STOK_HAREKETLERI where sth_tip in (0, 2)
    union all select sth_stok_kod, sth_parti_kodu, sth_lot_no, -sth_miktar, sth_cikis_depo_no, sth_tarih from STOK_HAREKETLERI where sth_tip in (1, 2)) x
group by x.StokKodu, x.PartiKodu, x.LotNo, x.DepoNo having sum(x.Miktar) <> 0;
end
GO

-- Menu 179's work order carry-over: the work orders activated in a month, with their product, planned and produced amounts.
create procedure [dbo].[reelsp_179_Listele](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @ay int, @yil int)
as
begin
set nocount on;
select i.is_Kod as isemrikodu, i.is_Ismi as isemriismi, u.upl_kodu as stokkodu, dbo.fn_StokIsmi(u.upl_kodu) as stokismi, isnull(u.upl_miktar, 0) as planlananmiktar,
    isnull((select sum(h.sth_miktar) from STOK_HAREKETLERI h where h.sth_isemri_gider_kodu = i.is_Kod and h.sth_stok_kod = u.upl_kodu and h.sth_tip = 0), 0) as uretilenmiktar,
    isnull(u.upl_miktar, 0) - isnull((select sum(h.sth_miktar) from STOK_HAREKETLERI h where h.sth_isemri_gider_kodu = i.is_Kod and h.sth_stok_kod = u.upl_kodu and h.sth_tip = 0), 0) as kalanmiktar,
    cast(case when isnull(i.is_SiparisNo_Seri, '') = '' then 1 else 0 end as bit) as stokuretimi
from ISEMIRLERI i join URETIM_MALZEME_PLANLAMA u on u.upl_isemri = i.is_Kod and u.upl_uretim_tuket = 1
where year(i.is_Emri_AktiflesmeTarihi) = @yil and month(i.is_Emri_AktiflesmeTarihi) = @ay and isnull(i.is_EmriDurumu, 0) <> 2
order by i.is_Kod;
end
GO

-- Menu 179: a month's work orders and, in that order: their shipments to production, product receipts, material plans, material states, route
-- plans and operation movements.
create procedure [dbo].[reelsp_179_getall](@year int, @month int)
as
begin
set nocount on;
select is_Kod as IsemriKodu, is_Ismi as IsemriIsmi, isnull(is_Fason_Fl, 0) as Fason, is_Emri_AktiflesmeTarihi as AktiflesmeTarihi, is_Emri_PlanBaslamaTarihi as PlanBasTarihi,
    is_Emri_PlanBitisTarihi as PlanBitisTarihi
from ISEMIRLERI where year(is_Emri_AktiflesmeTarihi) = @year and month(is_Emri_AktiflesmeTarihi) = @month;
select h.sth_isemri_gider_kodu as SevkIsemriKodu, h.sth_tarih as SevkTarih, h.sth_stok_kod as SevkStokKodu, h.sth_miktar as SevkMiktar
from STOK_HAREKETLERI h join ISEMIRLERI i on i.is_Kod = h.sth_isemri_gider_kodu
where h.sth_tip = 1 and year(i.is_Emri_AktiflesmeTarihi) = @year and month(i.is_Emri_AktiflesmeTarihi) = @month;
select h.sth_isemri_gider_kodu as UrunGirisIsemriKodu, h.sth_tarih as UrunGirisTarihi, h.sth_stok_kod as UrunGirisStokKodu, h.sth_miktar as UrunGirisMiktar
from STOK_HAREKETLERI h join ISEMIRLERI i on i.is_Kod = h.sth_isemri_gider_kodu
where h.sth_tip = 0 and year(i.is_Emri_AktiflesmeTarihi) = @year and month(i.is_Emri_AktiflesmeTarihi) = @month;
select u.upl_isemri as UPL_IsemriKodu, u.upl_uretim_tuket as Upl_Uretim_Tuket, u.upl_kodu as Upl_Kodu, dbo.fn_StokIsmi(u.upl_kodu) as StokIsmi, u.upl_fasoncukod as Upl_FasoncuKodu,
    u.upl_miktar as Upl_Miktar, u.upl_depno as Upl_DepoNo
from URETIM_MALZEME_PLANLAMA u join ISEMIRLERI i on i.is_Kod = u.upl_isemri where year(i.is_Emri_AktiflesmeTarihi) = @year and month(i.is_Emri_AktiflesmeTarihi) = @month;
select d.ish_isemri as ISH_IsemriKodu, d.ish_stokhizm_gid_kod as ISH_StokKodu, d.ish_fasoncu as ISH_Fasoncu, isnull(d.ish_sevk_miktar, 0) as ISH_Sevk_Miktar, isnull(d.ish_uret_miktar, 0) as ISH_Uretilen_Miktar
from ISEMRI_MALZEME_DURUMLARI d join ISEMIRLERI i on i.is_Kod = d.ish_isemri where year(i.is_Emri_AktiflesmeTarihi) = @year and month(i.is_Emri_AktiflesmeTarihi) = @month;
select r.RtP_IsEmriKodu as IsemriKodu, r.RtP_OperasyonSafhaNo as OpNo, r.RtP_OperasyonKodu as OperasyonKodu, isnull(r.RtP_PlanlananSure, 0) as PlanlananSure, isnull(r.RtP_TamamlananSure, 0) as TamamlananSure,
    isnull(r.RtP_PlanlananMiktar, 0) as PlanlananMiktar, isnull(r.RtP_TamamlananMiktar, 0) as TamamlananMiktar, r.RtP_PlanlananIsMerkezi as IsMerkezi, r.RtP_Aciklama as Aciklama
from URETIM_ROTA_PLANLARI r join ISEMIRLERI i on i.is_Kod = r.RtP_IsEmriKodu where year(i.is_Emri_AktiflesmeTarihi) = @year and month(i.is_Emri_AktiflesmeTarihi) = @month;
select t.OpT_IsEmriKodu as IsemriKodu, t.OpT_EvrakNoSeri as EvrakSeri, t.OpT_EvrakNoSira as EvrakSira, t.OpT_EvrakSatirNo as SatirNo, t.OpT_baslamatarihi as BaslamaTarihi,
    t.OpT_bitis_tarihi as BitisTarihi, t.OpT_OperasyonSafhaNo as OpNo, t.OpT_OperasyonKodu as OperasyonKodu, t.OpT_ismerkezi as IsMerkezi, isnull(t.OpT_TamamlananMiktar, 0) as TamamlananMiktar,
    '' as Aciklama
from URETIM_OPERASYON_HAREKETLERI t join ISEMIRLERI i on i.is_Kod = t.OpT_IsEmriKodu where year(i.is_Emri_AktiflesmeTarihi) = @year and month(i.is_Emri_AktiflesmeTarihi) = @month;
end
GO

-- Menu 180's work order creation: the open sales order lines that no work order was made for yet.
create procedure [dbo].[reelsp_180_Listele](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0)
as
begin
set nocount on;
select s.sip_Guid as SipGuid, s.sip_tarih as Tarih, s.sip_evrakno_seri as Seri, s.sip_evrakno_sira as Sira, s.sip_satirno as SatirNo, s.sip_belgeno as PONumarasi, s.sip_musteri_kod as CariKod,
    dbo.fn_CarininIsminiBul(0, s.sip_musteri_kod) as CariUnvan, s.sip_stok_kod as UrunKodu, dbo.fn_StokIsmi(s.sip_stok_kod) as UrunIsmi, s.sip_miktar - s.sip_teslim_miktar as PlanlananMiktar,
    s.sip_teslim_tarih as TeslimTarihi
from SIPARISLER s
where s.sip_tip = 0 and s.sip_kapat_fl = 0 and s.sip_miktar > s.sip_teslim_miktar
    and not exists (select 1 from ISEMIRLERI i where i.is_SiparisNo_Seri = s.sip_evrakno_seri and i.is_SiparisNo_Sira = s.sip_evrakno_sira and i.is_SipSatirno = s.sip_satirno)
order by s.sip_teslim_tarih, s.sip_evrakno_seri, s.sip_evrakno_sira, s.sip_satirno;
end
GO

-- Menu 182's PO printing: the sales orders of a PO number (as menu 170's).
create procedure [dbo].[reelsp_182_Siparisler](@userid int = 0, @POnumarası nvarchar(50) = '')
as
begin
set nocount on;
exec reelsp_170_Siparisler @userid, @POnumarası;
end
GO

-- Menu 182: the serials boxed for a PO number, with whether their check passed.
create procedure [dbo].[reelsp_182_SeriNolar](@userid int = 0, @POnumarası nvarchar(50))
as
begin
set nocount on;
select cast(0 as bit) as Sec, c.serino as Serino, c.KutuBarkodu,
    cast(case when exists (select 1 from REEL_KALITE_KONTROL q where q.Serino = c.serino and q.Durum = 1 and q.IsActive = 1) then 1 else 0 end as bit) as KaliteKontrol
from REEL_KUTUICERIK c join SIPARISLER s on s.sip_Guid = c.sipguid where s.sip_belgeno = @POnumarası order by c.KutuBarkodu, c.serino;
end
GO

-- Menu 182: an order's serials, with their last check's department and answer, the last department's and whether each was printed.
create procedure [dbo].[reelsp_182_Listele](@userId int = 0, @sipGuid uniqueidentifier)
as
begin
set nocount on;
select cast(0 as bit) as Sec, c.sipguid as SipGuid,
    isnull((select top 1 q.DepartmanKodu from REEL_KALITE_KONTROL q where q.Serino = c.serino and q.IsActive = 1 order by q.CreatedDate desc), '') as DepartmanKodu, s.sip_belgeno as PoNumarası,
    isnull((select top 1 case q.Durum when 1 then 2 else 1 end from REEL_KALITE_KONTROL q where q.Serino = c.serino and q.IsActive = 1 order by q.CreatedDate desc), 0) as Onay, c.serino as Serino,
    cast(case when exists (select 1 from REEL_KALITE_KONTROL q where q.Serino = c.serino and q.Durum = 1 and q.IsActive = 1) then 1 else 0 end as bit) as AtisOnay,
    cast(case when exists (select 1 from REEL_KALITE_KONTROL q where q.Serino = c.serino and q.Durum = 1 and q.IsActive = 1
        and q.DepartmanKodu = (select top 1 Code from Departments where IsActive = 1 order by Id desc)) then 1 else 0 end as bit) as SonKontrolOnay,
    isnull(c.yazdirildi, 0) as Yazdirildi
from REEL_KUTUICERIK c join SIPARISLER s on s.sip_Guid = c.sipguid where c.sipguid = @sipGuid order by c.serino;
end
GO

-- A serial's label: the serial, its stock, its order's PO number and customer.
create procedure [dbo].[reelsp_182_yazdirBarkod](@userid int = 0, @Barkod nvarchar(50))
as
begin
set nocount on;
select t.chz_serino as SeriNo, t.chz_stok_kodu as StokKodu, dbo.fn_StokIsmi(t.chz_stok_kodu) as StokIsmi, s.sip_belgeno as PONumarasi, s.sip_musteri_kod as CariKod,
    dbo.fn_CarininIsminiBul(0, s.sip_musteri_kod) as CariUnvan, c.KutuBarkodu
from STOK_SERINO_TANIMLARI t left join REEL_KUTUICERIK c on c.serino = t.chz_serino left join SIPARISLER s on s.sip_Guid = c.sipguid
where t.chz_serino = @Barkod;
end
GO

-- Menu 184's work order operations: the sales order lines of a PO number.
create procedure [dbo].[reelsp_184_POSec](@PONumarasi nvarchar(50))
as
begin
set nocount on;
select sip_Guid as SipGuid, sip_belgeno as PONumarasi, sip_evrakno_seri as Seri, sip_evrakno_sira as Sira, sip_satirno as SatirNo, sip_stok_kod as StokKodu, dbo.fn_StokIsmi(sip_stok_kod) as StokIsmi,
    sip_miktar as Miktar
from SIPARISLER where sip_tip = 0 and sip_belgeno = @PONumarasi order by sip_evrakno_seri, sip_evrakno_sira, sip_satirno;
end
GO

-- Menu 184: the work orders of an order line, with their state and how many production and operation movements each has.
create procedure [dbo].[reelsp_184_Listele](@sipGuid uniqueidentifier)
as
begin
set nocount on;
select cast(0 as bit) as Sec, i.is_Kod as Isemrikodu, i.is_Ismi as IsemriIsmi, isnull(i.is_EmriDurumu, 0) as IsemriDurumNo,
    case isnull(i.is_EmriDurumu, 0) when 0 then 'Planlama' when 1 then 'Aktif' else 'Kapalı' end as IsemriDurumu, isnull(i.is_Emri_PlanBaslamaTarihi, '1899-12-30') as PlanBaslamaTarih,
    isnull(i.is_Emri_PlanBitisTarihi, '1899-12-30') as PlanBitisTarihi, isnull(i.is_Emri_AktiflesmeTarihi, '1899-12-30') as AktiflesmeTarihi,
    (select count(*) from STOK_HAREKETLERI h where h.sth_isemri_gider_kodu = i.is_Kod) as UretimHareketSayisi,
    (select count(*) from URETIM_OPERASYON_HAREKETLERI t where t.OpT_IsEmriKodu = i.is_Kod) as OperasyonHareketSayisi
from ISEMIRLERI i join SIPARISLER s on s.sip_evrakno_seri = i.is_SiparisNo_Seri and s.sip_evrakno_sira = i.is_SiparisNo_Sira and s.sip_satirno = i.is_SipSatirno
where s.sip_Guid = @sipGuid order by i.is_Kod;
end
GO

-- Menu 227's barrel shipment: whether goods sent between two depots are taken in at once (no acceptance step): only within one depot.
create function [dbo].[reelfn_227_SevkDepolar](@ValtavoDepo int, @KaynakDepo int)
returns bit
as
begin
return case when @ValtavoDepo = @KaynakDepo then 1 else 0 end;
end
GO

-- Menu 227: whether a serial may be sent from a depot: the depot holds it (its barrel movements there, REEL_NAMLU_TAKIP_DETAY), or it has
-- never moved.
create procedure [dbo].[reelsp_227_EkleyebilirMi](@SeriNo nvarchar(127), @Depo int)
as
begin
set nocount on;
if not exists (select 1 from REEL_NAMLU_TAKIP_DETAY where Serino = @SeriNo and IsActive = 1)
    or isnull((select sum(Miktar) from REEL_NAMLU_TAKIP_DETAY where Serino = @SeriNo and Depo = @Depo and IsActive = 1), 0) > 0
    select cast(1 as bit) as Basarili, '' as Sonuc;
else
    select cast(0 as bit) as Basarili, concat('Seri No Bu Depoda Değil! : ', @SeriNo) as Sonuc;
end
GO

-- Menu 227: the barrel shipments from a depot to a depot (all where none), with how many serials each carries.
create procedure [dbo].[reelsp_227_NakliyeList](@Userno int = 0, @Kaynak int = 0, @Valtavo int = 0)
as
begin
set nocount on;
select t.Id, t.Tarih, t.Operasyon, t.CikisDepoNo, dbo.fn_DepoIsmi(t.CikisDepoNo) as CikisDepoAdi, t.GirisDepoNo, dbo.fn_DepoIsmi(t.GirisDepoNo) as GirisDepoAdi,
    case when t.NakliyeDurumu = 1 then 'Kabul Edildi' else 'Yolda' end as NakliyeDurumu,
    (select count(*) from REEL_NAMLU_TAKIP_DETAY d where d.NamluTakipId = t.Id and d.Tip = 1 and d.IsActive = 1) as Urun_Sayısı
from REEL_NAMLU_TAKIP t
where t.IsActive = 1 and (isnull(@Kaynak, 0) = 0 or t.CikisDepoNo = @Kaynak) and (isnull(@Valtavo, 0) = 0 or t.GirisDepoNo = @Valtavo)
order by t.Tarih desc, t.Id desc;
end
GO

-- Menu 228's barrel acceptance: the shipments on their way to a depot.
create procedure [dbo].[reelsp_228_Listele](@Userno int = 0, @KaynakDepo int)
as
begin
set nocount on;
select cast(0 as bit) as Sec, t.Id, dbo.fn_DepoIsmi(t.CikisDepoNo) as Depo,
    (select count(*) from REEL_NAMLU_TAKIP_DETAY d where d.NamluTakipId = t.Id and d.Tip = 1 and d.IsActive = 1) as Urun_Sayısı, t.Tarih, t.Operasyon
from REEL_NAMLU_TAKIP t where t.IsActive = 1 and t.NakliyeDurumu = 0 and t.GirisDepoNo = @KaynakDepo order by t.Tarih, t.Id;
end
GO

-- Menu 228: a shipment's serials.
create procedure [dbo].[reelsp_228_KabulList](@Userno int = 0, @EvrakId int)
as
begin
set nocount on;
select cast(0 as bit) as TeslimAlındı, Serino from REEL_NAMLU_TAKIP_DETAY where NamluTakipId = @EvrakId and Tip = 1 and IsActive = 1 order by Serino;
end
GO

-- Menu 185's (and 294's) serial printing: whether a serial may be printed for an order: it is a serial of the order line's stock and not printed yet.
create procedure [dbo].[reelsp_185_YazdirabilirMi](@sipGuid uniqueidentifier, @seriNo nvarchar(128))
as
begin
set nocount on;
if not exists (select 1 from STOK_SERINO_TANIMLARI t join SIPARISLER s on s.sip_stok_kod = t.chz_stok_kodu where t.chz_serino = @seriNo and s.sip_Guid = @sipGuid)
    select cast(0 as bit) as Basarili, concat('Seri No Bu Siparişin Stoğuna Ait Değil! : ', @seriNo) as Sonuc;
else if exists (select 1 from REEL_KUTUICERIK where serino = @seriNo and sipguid = @sipGuid and yazdirildi = 1)
    select cast(0 as bit) as Basarili, concat('Seri No Yazdırıldı! : ', @seriNo) as Sonuc;
else
    select cast(1 as bit) as Basarili, '' as Sonuc;
end
GO

-- A serial's label for an order: the serial, the order's stock, PO number and customer.
create procedure [dbo].[reelsp_185_yazdirBarkod](@userId int = 0, @sipGuid uniqueidentifier, @seriNo nvarchar(128))
as
begin
set nocount on;
select @seriNo as SeriNo, s.sip_stok_kod as StokKodu, dbo.fn_StokIsmi(s.sip_stok_kod) as StokIsmi, s.sip_belgeno as PONumarasi, s.sip_musteri_kod as CariKod,
    dbo.fn_CarininIsminiBul(0, s.sip_musteri_kod) as CariUnvan, concat(s.sip_evrakno_seri, '-', s.sip_evrakno_sira) as SiparisNo
from SIPARISLER s where s.sip_Guid = @sipGuid;
end
GO

-- A print profile of menu 185 for the print name (REEL_PRINTFORMS), or none set.
create procedure [dbo].[reelsp_185_GetPrintProfile](@sipGuid uniqueidentifier = null, @printName nvarchar(500) = '', @userId int = 0)
as
begin
set nocount on;
select top 1 185 as menuno, p.print_name as printname, isnull(p.print_formsecimi, 0) as formsecme, p.print_varsayilanform as RepxFormName, '' as filename, isnull(p.print_yazdirmatipi, 0) as printtype,
    0 as exp, p.print_varsayilanyazici as PrinterName, isnull(p.print_yazicisecimi, 0) as printerSecimi
from (select 1 as x) d left join REEL_PRINTFORMS p on p.print_menuno = 185 and p.print_name = @printName and (isnull(@userId, 0) = 0 or p.print_kullanicino = @userId) order by p.print_id;
end
GO

-- A box's label: the box, its order's PO number and customer, and its serials.
create procedure [dbo].[reelsp_185_KoliYazdirBarkod](@userId int = 0, @kutuBarkodu nvarchar(50))
as
begin
set nocount on;
select c.KutuBarkodu, c.KutuNo, c.serino as SeriNo, c.stokkodu as StokKodu, dbo.fn_StokIsmi(c.stokkodu) as StokIsmi, s.sip_belgeno as PONumarasi, s.sip_musteri_kod as CariKod,
    dbo.fn_CarininIsminiBul(0, s.sip_musteri_kod) as CariUnvan
from REEL_KUTUICERIK c left join SIPARISLER s on s.sip_Guid = c.sipguid where c.KutuBarkodu = @kutuBarkodu order by c.serino;
end
GO

-- Menu 123's recipe report: a product's recipe lines of a kind, with what each depot and the subcontractors hold of each material.
create procedure [dbo].[reelsp_123_listele](@stokKodu nvarchar(50), @cins int = 0)
as
begin
set nocount on;
select r.rec_anakod as AnaStokKodu, r.rec_tuketim_kod as StokKodu, dbo.fn_StokIsmi(r.rec_tuketim_kod) as StokIsmi, cast(r.rec_cinsi as nvarchar(10)) as StokCins,
    r.rec_tuketim_miktar as TuketimMiktari, dbo.fn_DepodakiMiktar(r.rec_tuketim_kod, 0, getdate()) as ToplamMiktar,
    dbo.fn_DepodakiMiktar(r.rec_tuketim_kod, 1, getdate()) as Depo1Miktar, dbo.fn_DepodakiMiktar(r.rec_tuketim_kod, 4, getdate()) as Depo4Miktar,
    dbo.fn_DepodakiMiktar(r.rec_tuketim_kod, 5, getdate()) as Depo5Miktar, dbo.fn_DepodakiMiktar(r.rec_tuketim_kod, 6, getdate()) as Depo6Miktar,
    dbo.fn_DepodakiMiktar(r.rec_tuketim_kod, 7, getdate()) as Depo7Miktar, dbo.fn_DepodakiMiktar(r.rec_tuketim_kod, 8, getdate()) as Depo8Miktar,
    dbo.fn_DepodakiMiktar(r.rec_tuketim_kod, 9, getdate()) as Depo9Miktar, dbo.fn_DepodakiMiktar(r.rec_tuketim_kod, 10, getdate()) as Depo10Miktar,
    dbo.fn_DepodakiMiktar(r.rec_tuketim_kod, 12, getdate()) as Depo12Miktar, dbo.fn_DepodakiMiktar(r.rec_tuketim_kod, 17, getdate()) as Depo17Miktar,
    dbo.fn_DepodakiMiktar(r.rec_tuketim_kod, 19, getdate()) as Depo19Miktar, dbo.fn_DepodakiMiktar(r.rec_tuketim_kod, 20, getdate()) as Depo20Miktar,
    dbo.fn_DepodakiMiktar(r.rec_tuketim_kod, 24, getdate()) as Depo24Miktar, dbo.fn_DepodakiMiktar(r.rec_tuketim_kod, 25, getdate()) as Depo25Miktar,
    dbo.fn_DepodakiMiktar(r.rec_tuketim_kod, 31, getdate()) as Depo31Miktar,
    isnull((select sum(isnull(d.ish_sevk_miktar, 0) - isnull(d.ish_iade_miktar, 0) - isnull(d.ish_tuket_miktar, 0)) from ISEMRI_MALZEME_DURUMLARI d
        where d.ish_stokhizm_gid_kod = r.rec_tuketim_kod and isnull(d.ish_fasoncu, '') <> ''), 0) as FasonMiktar
from URUN_RECETELERI r where r.rec_anakod = @stokKodu and r.rec_cinsi = @cins order by r.rec_satirno;
end
GO

-- Menu 159's subcontracting report: the subcontracting movements (sth_cins 8) of a subcontractor (all where none) between two dates.
create procedure [dbo].[reelsp_159_listele](@IlkTarih datetime, @SonTarih datetime, @CariKod nvarchar(25) = '')
as
begin
set nocount on;
select sth_tarih as Tarih, case sth_tip when 0 then 'Giriş' else 'Çıkış' end as Tip, sth_evrakno_seri as Seri, sth_evrakno_sira as Sira, sth_cari_kodu as CariKod,
    dbo.fn_CarininIsminiBul(0, sth_cari_kodu) as CariUnvan, sth_isemri_gider_kodu as IsEmriKodu, sth_stok_kod as StokKodu, dbo.fn_StokIsmi(sth_stok_kod) as StokIsmi, sth_miktar as Miktar
from STOK_HAREKETLERI where sth_cins = 8 and sth_tarih >= @IlkTarih and sth_tarih < dateadd(day, 1, @SonTarih) and (isnull(@CariKod, '') = '' or sth_cari_kodu = @CariKod)
order by sth_tarih, sth_evrakno_seri, sth_evrakno_sira;
end
GO

-- Menu 167's machine maintenance: a machine's last maintenance, its period and when the next one is due.
create procedure [dbo].[reelsp_167_Listele](@makine nvarchar(25))
as
begin
set nocount on;
select mak_kod as MakineKodu, mak_ozel_isim as MakineIsmi, mak_grup_kod as GrupKodu, mak_sonbakim_tarih as SonBakimTarihi, mak_bakim_sure as BakimSuresi,
    dateadd(day, isnull(mak_bakim_sure, 0), mak_sonbakim_tarih) as SonrakiBakimTarihi, mak_bakim as BakimTutari, isnull(mak_ariza, 0) as Arizali, mak_aciklama as Aciklama
from MAKINALAR where mak_kod = @makine;
end
GO

-- Menu 248's PO serial status: a customer's sales orders with a PO number.
create procedure [dbo].[reelsp_248_SiparisListesi](@cariKod nvarchar(25))
as
begin
set nocount on;
select cast(0 as bit) as Sec, sip_Guid as SipGuid, sip_belgeno as PONumarasi, sip_evrakno_seri as Seri, sip_evrakno_sira as Sira, sip_stok_kod as StokKodu, dbo.fn_StokIsmi(sip_stok_kod) as StokIsmi,
    sip_miktar as Miktar, sip_teslim_miktar as TeslimMiktar
from SIPARISLER where sip_tip = 0 and sip_musteri_kod = @cariKod and isnull(sip_belgeno, '') <> '' order by sip_tarih desc, sip_belgeno;
end
GO

-- Menu 248: the serials of orders (their sip_Guids, ';' separated), each with its box, printing, last check and location.
create procedure [dbo].[reelsp_248_GetAll](@sipGuidList nvarchar(max))
as
begin
set nocount on;
select s.sip_belgeno as PO, s.sip_stok_kod as StokKodu, dbo.fn_StokIsmi(s.sip_stok_kod) as StokIsmi, c.serino as SeriNo, c.KutuBarkodu, isnull(c.yazdirildi, 0) as Yazdirildi,
    isnull((select top 1 q.DepartmanKodu from REEL_KALITE_KONTROL q where q.Serino = c.serino and q.IsActive = 1 order by q.CreatedDate desc), '') as SonDepartman,
    isnull((select top 1 case q.Durum when 1 then 'Onaylandı' else 'Reddedildi' end from REEL_KALITE_KONTROL q where q.Serino = c.serino and q.IsActive = 1 order by q.CreatedDate desc), '') as SonOnayDurumu,
    isnull((select top 1 l.ls_lokasyon from REEL_LOKASYONHAREKETLERI m join REEL_LOKASYON l on l.ls_id = m.lsh_lokasyonid where m.lsh_serino = c.serino
        group by l.ls_lokasyon having sum(m.lsh_miktar) > 0), '') as Lokasyon
from SIPARISLER s join REEL_KUTUICERIK c on c.sipguid = s.sip_Guid
where concat(';', @sipGuidList, ';') like concat('%;', s.sip_Guid, ';%') order by s.sip_belgeno, c.serino;
end
GO

-- Menu 365's PO reserve report: the products reserved for production (REEL_POREZERVASYON_DETAY) planned between two dates, with what the
-- semi-finished and the main depots (by their names) and all depots hold of each.
create procedure [dbo].[reelsp_365_Listele](@IlkTarih datetime, @SonTarih datetime)
as
begin
set nocount on;
select d.prdty_stokkodu as StokKodu, dbo.fn_StokIsmi(d.prdty_stokkodu) as StokAdi, d.prdty_sipguid as SipGuid, isnull(d.prdty_planlananmiktar, 0) as PlanlananMiktar, d.prdty_ponumarasi as Po,
    isnull((select sum(dbo.fn_DepodakiMiktar(d.prdty_stokkodu, dep_no, getdate())) from DEPOLAR where upper(dep_adi) like '%YARI%MAMUL%'), 0) as YariMamulDepo,
    isnull((select sum(dbo.fn_DepodakiMiktar(d.prdty_stokkodu, dep_no, getdate())) from DEPOLAR where upper(dep_adi) like '%ALEMDA%'), 0) as AlemdagDepo,
    dbo.fn_DepodakiMiktar(d.prdty_stokkodu, 0, getdate()) as TumDepolar
from REEL_POREZERVASYON_DETAY d join REEL_POREZERVASYON e on e.pr_guid = d.prdty_evrakguid
where e.pr_planlamatarihi >= @IlkTarih and e.pr_planlamatarihi < dateadd(day, 1, @SonTarih) order by e.pr_planlamatarihi, d.prdty_satirno;
end
GO

-- Menu 365's material totals: as 365's report, each reserved product once with its total planned.
create procedure [dbo].[reelsp_370_Listele](@IlkTarih datetime, @SonTarih datetime)
as
begin
set nocount on;
select d.prdty_stokkodu as StokKodu, dbo.fn_StokIsmi(d.prdty_stokkodu) as StokAdi, '00000000-0000-0000-0000-000000000000' as SipGuid, sum(isnull(d.prdty_planlananmiktar, 0)) as PlanlananMiktar,
    isnull((select sum(dbo.fn_DepodakiMiktar(d.prdty_stokkodu, dep_no, getdate())) from DEPOLAR where upper(dep_adi) like '%YARI%MAMUL%'), 0) as YariMamulDepo,
    isnull((select sum(dbo.fn_DepodakiMiktar(d.prdty_stokkodu, dep_no, getdate())) from DEPOLAR where upper(dep_adi) like '%ALEMDA%'), 0) as AlemdagDepo,
    dbo.fn_DepodakiMiktar(d.prdty_stokkodu, 0, getdate()) as TumDepolar
from REEL_POREZERVASYON_DETAY d join REEL_POREZERVASYON e on e.pr_guid = d.prdty_evrakguid
where e.pr_planlamatarihi >= @IlkTarih and e.pr_planlamatarihi < dateadd(day, 1, @SonTarih) group by d.prdty_stokkodu;
end
GO

-- Menu 365's print: a PO reservation document (its header, then its lines).
create procedure [dbo].[reelsp_365_Yazdir](@EvrakGuid uniqueidentifier)
as
begin
set nocount on;
select pr_evrakseri as Seri, pr_evraksira as Sira, pr_planlamatarihi as PlanlamaTarihi from REEL_POREZERVASYON where pr_guid = @EvrakGuid;
select d.prdty_satirno as SatirNo, d.prdty_ponumarasi as PONumarasi, d.prdty_stokkodu as StokKodu, dbo.fn_StokIsmi(d.prdty_stokkodu) as StokIsmi, d.prdty_planlananmiktar as PlanlananMiktar,
    d.prdty_kalanmiktar as KalanMiktar
from REEL_POREZERVASYON_DETAY d where d.prdty_evrakguid = @EvrakGuid order by d.prdty_satirno;
end
GO
