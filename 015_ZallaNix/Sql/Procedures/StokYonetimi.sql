-- The stock modules' procedures and functions (015_ZallaNix/src/StokYonetimi): task documents, vehicle loading, the stock
-- ledgers, the stock card's logs and labels, new stock cards, transfers between depots, the distribution list, and the depot
-- and movement reports. Each is worked out from its callers (../shared/PROCEDURES.md).

-- Menu 51's task: the transfer document (its lines) that the task's last closed step made (REEL_GOREV_HAREKETLERI).
create procedure [dbo].[reelsp_51_GorevBilgileri](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @gorevharguid uniqueidentifier)
as
begin
set nocount on;
declare @ilgili uniqueidentifier = (select top 1 p.gh_relatedguid from REEL_GOREV_HAREKETLERI g
    join REEL_GOREV_HAREKETLERI p on p.gh_gorevid = g.gh_gorevid and p.gh_durum = 1 and p.gh_relatedguid is not null
    where g.gh_guid = @gorevharguid order by p.gh_surecno desc, p.gh_lastupdate desc);
select h.sth_Guid, h.sth_evrakno_seri, h.sth_evrakno_sira, h.sth_satirno, h.sth_tarih, h.sth_stok_kod, dbo.fn_StokIsmi(h.sth_stok_kod) as sto_isim, h.sth_miktar,
    h.sth_cikis_depo_no, h.sth_giris_depo_no, h.sth_cari_kodu
from STOK_HAREKETLERI h
where exists (select 1 from STOK_HAREKETLERI f where f.sth_Guid = @ilgili and f.sth_evrakno_seri = h.sth_evrakno_seri and f.sth_evrakno_sira = h.sth_evrakno_sira and f.sth_evraktip = h.sth_evraktip)
order by h.sth_satirno;
end
GO

-- Menu 53's task: the proforma (its lines) that the task's last closed step made.
create procedure [dbo].[reelsp_53_GorevBilgileri](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @gorevharguid uniqueidentifier)
as
begin
set nocount on;
declare @ilgili uniqueidentifier = (select top 1 p.gh_relatedguid from REEL_GOREV_HAREKETLERI g
    join REEL_GOREV_HAREKETLERI p on p.gh_gorevid = g.gh_gorevid and p.gh_durum = 1 and p.gh_relatedguid is not null
    where g.gh_guid = @gorevharguid order by p.gh_surecno desc, p.gh_lastupdate desc);
select p.pro_Guid, p.pro_evrakno_seri, p.pro_evrakno_sira, p.pro_satirno, p.pro_tarihi, p.pro_mustkodu, p.pro_stokkodu, dbo.fn_StokIsmi(p.pro_stokkodu) as sto_isim, p.pro_miktar,
    p.pro_tesmiktari, p.pro_depono
from PROFORMA_SIPARISLER p
where exists (select 1 from PROFORMA_SIPARISLER f where f.pro_Guid = @ilgili and f.pro_evrakno_seri = p.pro_evrakno_seri and f.pro_evrakno_sira = p.pro_evrakno_sira)
order by p.pro_satirno;
end
GO

-- A task's order (menu 43's, its lines) that the task's last closed step made.
create procedure [dbo].[reelsp_43_GorevBilgileri](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @gorevharguid uniqueidentifier)
as
begin
set nocount on;
declare @ilgili uniqueidentifier = (select top 1 p.gh_relatedguid from REEL_GOREV_HAREKETLERI g
    join REEL_GOREV_HAREKETLERI p on p.gh_gorevid = g.gh_gorevid and p.gh_durum = 1 and p.gh_relatedguid is not null
    where g.gh_guid = @gorevharguid order by p.gh_surecno desc, p.gh_lastupdate desc);
select s.sip_Guid, s.sip_evrakno_seri, s.sip_evrakno_sira, s.sip_satirno, s.sip_tarih, s.sip_musteri_kod, s.sip_stok_kod, dbo.fn_StokIsmi(s.sip_stok_kod) as sto_isim, s.sip_miktar,
    s.sip_teslim_miktar, s.sip_depono
from SIPARISLER s
where exists (select 1 from SIPARISLER f where f.sip_Guid = @ilgili and f.sip_evrakno_seri = s.sip_evrakno_seri and f.sip_evrakno_sira = s.sip_evrakno_sira and f.sip_tip = s.sip_tip)
order by s.sip_satirno;
end
GO

-- Menu 64's vehicle loading: the depots.
create procedure [dbo].[reelsp_64_depolar](@userid int = 0)
as
begin
set nocount on;
select dep_no as DepoNo, dep_adi as DepoAdi from DEPOLAR order by dep_no;
end
GO

-- Menu 64: a vehicle depot's loading of a day (its transfer lines, REEL_ARACYUKLEME), then what the open sales orders due that day
-- want of the other depots' stocks and the loading does not hold yet.
create procedure [dbo].[reelsp_64_yuklemelistele](@userid int = 0, @tarih datetime, @depoNo int)
as
begin
set nocount on;
declare @seri nvarchar(100), @sira int;
select top 1 @seri = ar_evrakseri, @sira = ar_evraksira from REEL_ARACYUKLEME where ar_tarih = @tarih and ar_depono = @depoNo and ar_yuklemeiade = 0;
select h.sth_Guid as KayitId, h.sth_stok_kod as StokKodu, dbo.fn_StokIsmi(h.sth_stok_kod) as StokAdi, h.sth_cikis_depo_no as CikisDepoNo,
    dbo.fn_DepodakiMiktar(h.sth_stok_kod, h.sth_cikis_depo_no, @tarih) as DepodakiMiktar, h.sth_miktar as Miktar
from STOK_HAREKETLERI h where h.sth_evrakno_seri = @seri and h.sth_evrakno_sira = @sira and h.sth_evraktip = 2 and h.sth_tip = 2 and h.sth_giris_depo_no = @depoNo
union all
select '00000000-0000-0000-0000-000000000000', s.sip_stok_kod, dbo.fn_StokIsmi(s.sip_stok_kod), s.sip_depono, dbo.fn_DepodakiMiktar(s.sip_stok_kod, s.sip_depono, @tarih),
    sum(s.sip_miktar - s.sip_teslim_miktar)
from SIPARISLER s
where s.sip_tip = 0 and s.sip_kapat_fl = 0 and s.sip_miktar > s.sip_teslim_miktar and s.sip_teslim_tarih >= @tarih and s.sip_teslim_tarih < dateadd(day, 1, @tarih) and s.sip_depono <> @depoNo
    and not exists (select 1 from STOK_HAREKETLERI h where h.sth_evrakno_seri = @seri and h.sth_evrakno_sira = @sira and h.sth_evraktip = 2 and h.sth_tip = 2
        and h.sth_giris_depo_no = @depoNo and h.sth_stok_kod = s.sip_stok_kod)
group by s.sip_stok_kod, s.sip_depono;
end
GO

-- Menu 64's returns: what a vehicle depot still holds of the stocks loaded into it that day, to send back to the depot each came from.
create procedure [dbo].[reelsp_64_yuklemeiadelistele](@userid int = 0, @tarih datetime, @depo int)
as
begin
set nocount on;
select '00000000-0000-0000-0000-000000000000' as kayitid, h.sth_stok_kod as stokkodu, h.sth_cikis_depo_no as cikisdepono,
    dbo.fn_DepodakiMiktar(h.sth_stok_kod, @depo, dateadd(day, 1, @tarih)) as miktar, dbo.fn_DepodakiMiktar(h.sth_stok_kod, @depo, dateadd(day, 1, @tarih)) as depodakimiktar
from STOK_HAREKETLERI h
join REEL_ARACYUKLEME a on a.ar_evrakseri = h.sth_evrakno_seri and a.ar_evraksira = h.sth_evrakno_sira and a.ar_yuklemeiade = 0
where a.ar_tarih >= @tarih and a.ar_tarih < dateadd(day, 1, @tarih) and a.ar_depono = @depo and h.sth_evraktip = 2 and h.sth_tip = 2 and h.sth_giris_depo_no = @depo
group by h.sth_stok_kod, h.sth_cikis_depo_no;
end
GO

-- Menu 64: the open sales order lines due that day that want a stock of the depots the vehicle loads from.
create procedure [dbo].[reelsp_64_siparisdetay](@userid int = 0, @tarih datetime, @depo int, @stokkodu nvarchar(50))
as
begin
set nocount on;
select sip_evrakno_seri as Seri, sip_evrakno_sira as Sira, sip_tarih as Tarih, sip_musteri_kod as CariKod, dbo.fn_CarininIsminiBul(0, sip_musteri_kod) as CariUnvan,
    sip_miktar as Miktar, sip_teslim_miktar as TeslimMiktar, sip_miktar - sip_teslim_miktar as Kalan, sip_depono as Depo
from SIPARISLER where sip_tip = 0 and sip_kapat_fl = 0 and sip_miktar > sip_teslim_miktar and sip_stok_kod = @stokkodu
    and sip_teslim_tarih >= @tarih and sip_teslim_tarih < dateadd(day, 1, @tarih) and sip_depono <> @depo
order by sip_evrakno_seri, sip_evrakno_sira, sip_satirno;
end
GO

-- Menu 64's print: the day's loading of a vehicle depot (its header, then its lines).
create procedure [dbo].[reelsp_64_yazdir](@userid int = 0, @tarih datetime, @depo int)
as
begin
set nocount on;
select a.ar_tarih as Tarih, a.ar_depono as DepoNo, dbo.fn_DepoIsmi(a.ar_depono) as DepoAdi, a.ar_evrakseri as EvrakSeri, a.ar_evraksira as EvrakSira, a.ar_revizesayisi as RevizeSayisi
from REEL_ARACYUKLEME a where a.ar_tarih = @tarih and a.ar_depono = @depo and a.ar_yuklemeiade = 0;
select h.sth_satirno as SatirNo, h.sth_stok_kod as StokKodu, dbo.fn_StokIsmi(h.sth_stok_kod) as StokAdi, dbo.fn_StokBirimi(h.sth_stok_kod, h.sth_birim_pntr) as Birim, h.sth_miktar as Miktar,
    h.sth_cikis_depo_no as CikisDepoNo, dbo.fn_DepoIsmi(h.sth_cikis_depo_no) as CikisDepoAdi
from STOK_HAREKETLERI h join REEL_ARACYUKLEME a on a.ar_evrakseri = h.sth_evrakno_seri and a.ar_evraksira = h.sth_evrakno_sira
where a.ar_tarih = @tarih and a.ar_depono = @depo and a.ar_yuklemeiade = 0 and h.sth_evraktip = 2 and h.sth_tip = 2
order by h.sth_satirno;
end
GO

-- Menu 86's stock ledger (and menu 89's): a stock's movements between two dates (of a depot where given: transfers count in and out
-- of it) with the running balance, after its carry-over.
create procedure [dbo].[reelsp_86_StokFoyListele](@userid int = 0, @stokkod nvarchar(50), @depo nvarchar(50) = '', @ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
declare @d int = case when isnull(@depo, '') = '' then 0 else cast(@depo as int) end;
declare @devir float = isnull((select sum(case when sth_tip = 0 and (@d = 0 or sth_giris_depo_no = @d) then sth_miktar
        when sth_tip = 2 and @d <> 0 and sth_giris_depo_no = @d then sth_miktar else 0 end
    - case when sth_tip = 1 and (@d = 0 or sth_cikis_depo_no = @d) then sth_miktar when sth_tip = 2 and @d <> 0 and sth_cikis_depo_no = @d then sth_miktar else 0 end)
    from STOK_HAREKETLERI where sth_stok_kod = @stokkod and sth_tarih < @ilktarih), 0);
select null as Tarih, '' as Seri, 0 as Sira, '' as BelgeNo, 'DEVİR' as Tip, '' as CariKod, '' as CariUnvan, 0 as DepoNo, 0.0 as Giris, 0.0 as Cikis, @devir as Bakiye, 0.0 as BirimFiyat, 0.0 as Tutar
union all
select x.sth_tarih, x.sth_evrakno_seri, x.sth_evrakno_sira, x.sth_belge_no, case x.sth_tip when 0 then 'Giriş' when 1 then 'Çıkış' else 'Transfer' end, x.sth_cari_kodu,
    dbo.fn_CarininIsminiBul(0, x.sth_cari_kodu), case when x.giren > 0 then x.sth_giris_depo_no else x.sth_cikis_depo_no end, x.giren, x.cikan,
    @devir + sum(x.giren - x.cikan) over (order by x.sth_tarih, x.sth_evrakno_seri, x.sth_evrakno_sira, x.sth_satirno rows unbounded preceding),
    case when x.sth_miktar = 0 then 0 else x.sth_tutar / x.sth_miktar end, x.sth_tutar
from (select h.*, case when h.sth_tip = 0 and (@d = 0 or h.sth_giris_depo_no = @d) then h.sth_miktar when h.sth_tip = 2 and @d <> 0 and h.sth_giris_depo_no = @d then h.sth_miktar else 0 end as giren,
        case when h.sth_tip = 1 and (@d = 0 or h.sth_cikis_depo_no = @d) then h.sth_miktar when h.sth_tip = 2 and @d <> 0 and h.sth_cikis_depo_no = @d then h.sth_miktar else 0 end as cikan
    from STOK_HAREKETLERI h where h.sth_stok_kod = @stokkod and h.sth_tarih >= @ilktarih and h.sth_tarih < dateadd(day, 1, @sontarih)) x
where x.giren <> 0 or x.cikan <> 0;
end
GO

-- Menu 87's stock order ledger: a stock's orders between two dates, open, closed or all (Durumu 1, 2, else).
create procedure [dbo].[reelsp_87_StokSiparisFoyListele](@userid int = 0, @stokkod nvarchar(50), @durumu int = 0, @ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select sip_tarih as Tarih, case sip_tip when 0 then 'Satış' else 'Alış' end as Tip, sip_evrakno_seri as Seri, sip_evrakno_sira as Sira, sip_belgeno as BelgeNo, sip_musteri_kod as CariKod,
    dbo.fn_CarininIsminiBul(0, sip_musteri_kod) as CariUnvan, sip_miktar as Miktar, sip_teslim_miktar as TeslimMiktar, sip_miktar - sip_teslim_miktar as Kalan, sip_b_fiyat as BirimFiyat,
    sip_tutar as Tutar, sip_teslim_tarih as TeslimTarihi, dbo.fn_SiparisAcikKapali(sip_kapat_fl, sip_miktar, sip_teslim_miktar) as Durum
from SIPARISLER where sip_stok_kod = @stokkod and sip_tarih >= @ilktarih and sip_tarih < dateadd(day, 1, @sontarih)
    and (@durumu not in (1, 2) or (@durumu = 1 and sip_kapat_fl = 0 and sip_miktar > sip_teslim_miktar) or (@durumu = 2 and (sip_kapat_fl = 1 or sip_miktar <= sip_teslim_miktar)))
order by sip_tarih, sip_evrakno_seri, sip_evrakno_sira, sip_satirno;
end
GO

-- Menu 88's stock proforma ledger: a stock's proforma orders between two dates, open, closed or all (Durumu 1, 2, else).
create procedure [dbo].[reelsp_88_StokProformaSiparisFoyListele](@userid int = 0, @stokkod nvarchar(50), @durumu int = 0, @ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select pro_tarihi as Tarih, pro_evrakno_seri as Seri, pro_evrakno_sira as Sira, pro_belge_no as BelgeNo, pro_mustkodu as CariKod, dbo.fn_CarininIsminiBul(0, pro_mustkodu) as CariUnvan,
    pro_miktar as Miktar, pro_tesmiktari as TeslimMiktar, pro_miktar - pro_tesmiktari as Kalan, pro_bfiyati as BirimFiyat, pro_tutari as Tutar, pro_testarihi as TeslimTarihi,
    case when pro_kapat = 1 or pro_miktar <= pro_tesmiktari then 'Kapalı' else 'Açık' end as Durum
from PROFORMA_SIPARISLER where pro_stokkodu = @stokkod and pro_tarihi >= @ilktarih and pro_tarihi < dateadd(day, 1, @sontarih)
    and (@durumu not in (1, 2) or (@durumu = 1 and pro_kapat = 0 and pro_miktar > pro_tesmiktari) or (@durumu = 2 and (pro_kapat = 1 or pro_miktar <= pro_tesmiktari)))
order by pro_tarihi, pro_evrakno_seri, pro_evrakno_sira, pro_satirno;
end
GO

-- Menu 138's barcode label: the user's print profile for it (REEL_PRINTFORMS), or none set.
create procedure [dbo].[reelsp_138_GetPrintProfile](@userid int = 0)
as
begin
set nocount on;
select top 1 138 as menuno, p.print_name as printname, isnull(p.print_formsecimi, 0) as formsecme, p.print_varsayilanform as RepxFormName, '' as filename, isnull(p.print_yazdirmatipi, 0) as printtype,
    0 as exp, p.print_varsayilanyazici as PrinterName, isnull(p.print_yazicisecimi, 0) as printerSecimi
from (select 1 as x) d left join REEL_PRINTFORMS p on p.print_menuno = 138 and p.print_kullanicino = @userid order by p.print_id;
end
GO

-- A barcode's label: the barcode with its stock, unit and first sales price.
create procedure [dbo].[reelsp_137_yazdirBarkod](@userid int = 0, @Barkod nvarchar(50))
as
begin
set nocount on;
select b.bar_kodu as Barkod, b.bar_stokkodu as StokKodu, s.sto_isim as StokIsmi, s.sto_kisa_ismi as KisaIsim, dbo.fn_StokBirimi(b.bar_stokkodu, b.bar_birimpntr) as Birim,
    isnull((select top 1 sfiyat_fiyati from STOK_SATIS_FIYAT_LISTELERI where sfiyat_stokkod = b.bar_stokkodu order by sfiyat_listesirano), 0) as Fiyat
from BARKOD_TANIMLARI b join STOKLAR s on s.sto_kod = b.bar_stokkodu where b.bar_kodu = @Barkod;
end
GO

-- A stock card's log: when and by whom (the ERP's user number) it was made and last changed.
create procedure [dbo].[reelsp_137_StokLog](@userid int = 0, @Stokkodu nvarchar(50))
as
begin
set nocount on;
select 'Oluşturma' as Islem, sto_create_date as Tarih, sto_create_user as Kullanici, sto_kod as StokKodu, sto_isim as StokIsmi from STOKLAR where sto_kod = @Stokkodu
union all
select 'Son Değişiklik', sto_lastup_date, sto_lastup_user, sto_kod, sto_isim from STOKLAR where sto_kod = @Stokkodu;
end
GO

-- A stock's barcodes' log: each barcode with when and by whom it was made and last changed.
create procedure [dbo].[reelsp_137_BarkodLog](@userid int = 0, @Stokkodu nvarchar(50))
as
begin
set nocount on;
select bar_kodu as Barkod, dbo.fn_StokBirimi(bar_stokkodu, bar_birimpntr) as Birim, bar_create_date as OlusturmaTarihi, bar_create_user as Olusturan, bar_lastup_date as DegisiklikTarihi,
    bar_lastup_user as Degistiren
from BARKOD_TANIMLARI where bar_stokkodu = @Stokkodu order by bar_create_date;
end
GO

-- Menu 415's product cards: the active product-category links (REEL_URUN_KATEGORI).
create procedure [dbo].[reelsp_415_Listele](@userId int = 0)
as
begin
set nocount on;
select UrunKategoriId, Urun as UrunAdi, Kategori, CreatedDate, CreatedBy from REEL_URUN_KATEGORI where IsActive = 1 order by Urun, Kategori;
end
GO

-- Menu 84's new stock card: the stock accounting groups.
create procedure [dbo].[reelsp_84_MuhasebeGrupListele]
as
begin
set nocount on;
select stmuh_kod, stmuh_ismi from STOK_MUHASEBE_GRUPLARI order by stmuh_kod;
end
GO

-- The next stock code of an accounting group (and model where given): the group's (model's) code and the next number after its
-- stocks' highest, in five digits.
create procedure [dbo].[reelsp_84_StokKodOlustur](@muhgrup nvarchar(25), @modelkodu nvarchar(25) = '')
as
begin
set nocount on;
declare @on nvarchar(60) = concat(@muhgrup, case when isnull(@modelkodu, '') = '' then '' else concat('.', @modelkodu) end, '.');
declare @son int = isnull((select max(cast(substring(sto_kod, len(@on) + 1, 10) as int)) from STOKLAR
    where sto_kod like concat(@on, '%') and len(sto_kod) = len(@on) + 5), 0);
select concat(@on, right(concat('00000', @son + 1), 5));
end
GO

-- The stock models whose code or name matches the search (LIKE pattern).
create procedure [dbo].[reelsp_84_ModelListele](@grup nvarchar(100) = '')
as
begin
set nocount on;
select mdl_kodu, mdl_ismi from STOK_MODEL_TANIMLARI where isnull(@grup, '') = '' or mdl_kodu like @grup or mdl_ismi like @grup order by mdl_kodu;
end
GO

-- The stock brands.
create procedure [dbo].[reelsp_84_MarkaListele]
as
begin
set nocount on;
select mrk_kod as MarkaKodu, mrk_ismi as MarkaIsmi, cast(0 as bit) as MusteriSorumlu from STOK_MARKALARI order by mrk_ismi;
end
GO

-- The product groups: the stock categories.
create procedure [dbo].[reelsp_84_UrunGrubuListele]
as
begin
set nocount on;
select ktg_isim as UrunGrubuAdi, ktg_kod as UrunKategori from STOK_KATEGORILERI order by ktg_isim;
end
GO

-- Menu 128's transport between depots: the lines of the transfers with transport (sth_evraktip 17) between two dates, from a depot and
-- to a depot where given, on their way (Durumu 0), delivered (1) or all.
create procedure [dbo].[reelsp_128_DepoNakliyeOperasyonListele](@ilktarih datetime, @sontarih datetime, @kaynak nvarchar(20) = '', @valtavo nvarchar(20) = '', @durumu int = -1)
as
begin
set nocount on;
select h.sth_Guid as recordguid, h.sth_evrakno_seri as evrakseri, h.sth_evrakno_sira as evraksira, h.sth_stok_kod as kod, s.sto_isim as isim, h.sth_miktar as miktar1, h.sth_birim_pntr as birimno,
    s.sto_birim1_ad as birim1, dbo.fn_StokBirimHesapla(h.sth_stok_kod, 1, h.sth_miktar, 2) as miktar2, s.sto_birim2_ad as birim2,
    dbo.fn_StokBirimHesapla(h.sth_stok_kod, 1, h.sth_miktar, 3) as miktar3, s.sto_birim3_ad as birim3, dbo.fn_StokBirimHesapla(h.sth_stok_kod, 1, h.sth_miktar, 4) as miktar4,
    s.sto_birim4_ad as birim4, case when h.sth_miktar = 0 then 0 else h.sth_tutar / h.sth_miktar end as birimfiyat, h.sth_tutar as tutar, h.sth_proje_kodu as ProjeKodu,
    h.sth_stok_srm_merkezi as SrmKodu, case when h.sth_nakliyedurumu = 1 then h.sth_miktar else 0 end as teslimmiktari,
    case when h.sth_nakliyedurumu = 1 then 0 else h.sth_miktar end as kalanmiktar, h.sth_malkbl_sevk_tarihi as TeslimTarihi, h.sth_aciklama as Aciklama, h.sth_vergi_pntr as VergiPointer,
    dbo.fn_VergiYuzde(h.sth_vergi_pntr) as VergiOrani, dbo.fn_VergiYuzde(h.sth_vergi_pntr) as VergiYuzde, h.sth_vergi as vergi, h.sth_cikis_depo_no as KaynakDepoNo,
    case when h.sth_nakliyedurumu = 1 then h.sth_giris_depo_no else h.sth_nakliyedeposu end as ValtavoDepoNo,
    case when h.sth_nakliyedurumu = 1 then 'Teslim Edildi' else 'Yolda' end as NakliyeDurumu
from STOK_HAREKETLERI h left join STOKLAR s on s.sto_kod = h.sth_stok_kod
where h.sth_evraktip = 17 and h.sth_tip = 2 and h.sth_cins = 6 and h.sth_tarih >= @ilktarih and h.sth_tarih < dateadd(day, 1, @sontarih)
    and (isnull(@kaynak, '') in ('', '0') or h.sth_cikis_depo_no = cast(@kaynak as int))
    and (isnull(@valtavo, '') in ('', '0') or (case when h.sth_nakliyedurumu = 1 then h.sth_giris_depo_no else h.sth_nakliyedeposu end) = cast(@valtavo as int))
    and (@durumu not in (0, 1) or h.sth_nakliyedurumu = @durumu)
order by h.sth_tarih, h.sth_evrakno_seri, h.sth_evrakno_sira, h.sth_satirno;
end
GO

-- Menu 192's despatch export: a customer's despatch notes between two dates, line by line, with the customer's own codes of the stocks
-- (MULTIKOD_TANIMLARI) and its delivery address code.
create procedure [dbo].[reelsp_192_Listele](@Cari nvarchar(25), @IlkTarih datetime, @SonTarih datetime)
as
begin
set nocount on;
select h.sth_tarih, s.sto_kod, s.sto_isim, h.sth_miktar, h.sth_create_date, h.sth_malkbl_sevk_tarihi, c.cari_kod, c.cari_unvan1, isnull(m.mcod_caristok_kod, '') as mcod_caristok_kod,
    isnull(m.mcod_caristok_ismi, '') as mcod_caristok_ismi, h.sth_evrakno_seri, cast(h.sth_evrakno_sira as nvarchar(20)) as sth_evrakno_sira, c.cari_kod as MusteriKodu,
    isnull(a.adr_Adres_kodu, '') as MagazaKodu, h.sth_plasiyer_kodu as SatısPersoneli, h.sth_satirno
from STOK_HAREKETLERI h
join STOKLAR s on s.sto_kod = h.sth_stok_kod
join CARI_HESAPLAR c on c.cari_kod = h.sth_cari_kodu
left join MULTIKOD_TANIMLARI m on m.mcod_carikodu = h.sth_cari_kodu and m.mcod_stokkod = h.sth_stok_kod
left join CARI_HESAP_ADRESLERI a on a.adr_cari_kod = h.sth_cari_kodu and a.adr_adres_no = h.sth_adres_no
where h.sth_tip = 1 and h.sth_evraktip = 1 and h.sth_cari_kodu = @Cari and h.sth_tarih >= @IlkTarih and h.sth_tarih < dateadd(day, 1, @SonTarih)
order by h.sth_evrakno_seri, h.sth_evrakno_sira, h.sth_satirno;
end
GO

-- Menu 193's day start and end of a salesperson: the day (its header), then each stock loaded, sold, taken back and left.
create procedure [dbo].[reelsp_193_Yazdir](@PlasiyerKodu nvarchar(25), @Tarih datetime)
as
begin
set nocount on;
select @PlasiyerKodu as PlasiyerKodu, @Tarih as Tarih;
select sth_stok_kod as StokKodu, dbo.fn_StokIsmi(sth_stok_kod) as StokIsmi, sum(case when sth_tip = 2 then sth_miktar else 0 end) as Yuklenen,
    sum(case when sth_tip = 1 then sth_miktar else 0 end) as Satilan, sum(case when sth_tip = 0 and sth_normal_iade = 1 then sth_miktar else 0 end) as Iade,
    sum(case when sth_tip = 2 then sth_miktar when sth_tip = 1 then -sth_miktar when sth_tip = 0 and sth_normal_iade = 1 then sth_miktar else 0 end) as Kalan
from STOK_HAREKETLERI where sth_plasiyer_kodu = @PlasiyerKodu and sth_tarih >= @Tarih and sth_tarih < dateadd(day, 1, @Tarih)
group by sth_stok_kod order by sth_stok_kod;
end
GO

-- Menu 198's distribution list: the depots that goods are distributed to from the central depot (1).
create procedure [dbo].[erpsp_urundagitilacakdepolar]
as
begin
set nocount on;
select dep_no, dep_adi from DEPOLAR where dep_no <> 1 order by dep_no;
end
GO

-- The stocks of a category (all where none) with what the central depot holds of them on the day.
create procedure [dbo].[erpsp_urundagitilacakmiktarlar](@Tarih datetime, @Kategori nvarchar(25) = '')
as
begin
set nocount on;
select sto_kod as [Ürün Kodu], sto_isim as [Ürün Adı], dbo.fn_DepodakiMiktar(sto_kod, 1, @Tarih) as [Depodaki Miktar]
from STOKLAR where isnull(@Kategori, '') = '' or sto_kategori_kodu = @Kategori order by sto_kod;
end
GO

-- What each depot wants of the category's stocks on the day: its customers' open sales orders due (siparismiktari) and its own open
-- orders on the central depot (DEPOLAR_ARASI_SIPARISLER, istenenmiktar).
create procedure [dbo].[erpsp_urundagitilacaksiparismiktarlari](@Tarih datetime, @Kategori nvarchar(25) = '')
as
begin
set nocount on;
select x.stokkodu, x.depono, sum(x.siparis) as siparismiktari, sum(x.istenen) as istenenmiktar
from (select sip_stok_kod as stokkodu, sip_depono as depono, sip_miktar - sip_teslim_miktar as siparis, 0.0 as istenen from SIPARISLER
        where sip_tip = 0 and sip_kapat_fl = 0 and sip_miktar > sip_teslim_miktar and sip_teslim_tarih >= @Tarih and sip_teslim_tarih < dateadd(day, 1, @Tarih)
    union all
    select ssip_stok_kod, ssip_girdepo, 0.0, ssip_miktar - ssip_teslim_miktar from DEPOLAR_ARASI_SIPARISLER
        where ssip_cikdepo = 1 and ssip_kapat_fl = 0 and ssip_miktar > ssip_teslim_miktar and ssip_teslim_tarih >= @Tarih and ssip_teslim_tarih < dateadd(day, 1, @Tarih)) x
join STOKLAR s on s.sto_kod = x.stokkodu
where x.depono <> 1 and (isnull(@Kategori, '') = '' or s.sto_kategori_kodu = @Kategori)
group by x.stokkodu, x.depono;
end
GO

-- What the day's saved distribution gave each depot (its REEL transfers out of the central depot).
create procedure [dbo].[erpsp_urundagitilanmiktarlar](@Tarih datetime)
as
begin
set nocount on;
select sth_stok_kod as stokkodu, sth_giris_depo_no as depono, sum(sth_miktar) as miktar from STOK_HAREKETLERI
where sth_tip = 2 and sth_tarih >= @Tarih and sth_tarih < dateadd(day, 1, @Tarih) and sth_evrakno_seri = 'REEL' and sth_special1 = 'REEL'
group by sth_stok_kod, sth_giris_depo_no;
end
GO

-- The order lines behind a stock's distribution to a depot on the day: its customers' sales orders and its own orders on the central depot.
create procedure [dbo].[erpsp_urundagitilacaksiparisdetay](@stok nvarchar(50), @depo int, @tarih datetime)
as
begin
set nocount on;
select 'Müşteri Siparişi' as Tip, sip_evrakno_seri as Seri, sip_evrakno_sira as Sira, sip_musteri_kod as CariKod, dbo.fn_CarininIsminiBul(0, sip_musteri_kod) as CariUnvan,
    sip_miktar as Miktar, sip_teslim_miktar as TeslimMiktar, sip_miktar - sip_teslim_miktar as Kalan
from SIPARISLER where sip_tip = 0 and sip_kapat_fl = 0 and sip_stok_kod = @stok and sip_depono = @depo and sip_teslim_tarih >= @tarih and sip_teslim_tarih < dateadd(day, 1, @tarih)
union all
select 'Depo Siparişi', ssip_evrakno_seri, ssip_evrakno_sira, '', '', ssip_miktar, ssip_teslim_miktar, ssip_miktar - ssip_teslim_miktar
from DEPOLAR_ARASI_SIPARISLER where ssip_cikdepo = 1 and ssip_kapat_fl = 0 and ssip_stok_kod = @stok and ssip_girdepo = @depo and ssip_teslim_tarih >= @tarih and ssip_teslim_tarih < dateadd(day, 1, @tarih);
end
GO

-- Menu 198's print: the day's distribution (its header, then each depot's lines), of a category, or of a salesperson, where given.
create procedure [dbo].[reelsp_198_Yazdir](@PlasiyerKodu nvarchar(25) = '', @Tarih datetime)
as
begin
set nocount on;
select @Tarih as Tarih, @PlasiyerKodu as Kod;
select h.sth_giris_depo_no as DepoNo, dbo.fn_DepoIsmi(h.sth_giris_depo_no) as DepoAdi, h.sth_evrakno_seri as Seri, h.sth_evrakno_sira as Sira, h.sth_stok_kod as StokKodu,
    s.sto_isim as StokIsmi, h.sth_miktar as Miktar
from STOK_HAREKETLERI h join STOKLAR s on s.sto_kod = h.sth_stok_kod
where h.sth_tip = 2 and h.sth_tarih >= @Tarih and h.sth_tarih < dateadd(day, 1, @Tarih) and h.sth_evrakno_seri = 'REEL' and h.sth_special1 = 'REEL'
    and (isnull(@PlasiyerKodu, '') = '' or s.sto_kategori_kodu = @PlasiyerKodu or h.sth_plasiyer_kodu = @PlasiyerKodu)
order by h.sth_giris_depo_no, h.sth_stok_kod;
end
GO

-- Menu 407's stock update: the stocks with their web flag, minimum stock, groups and brand.
create procedure [dbo].[reelsp_407_StokList](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0)
as
begin
set nocount on;
select cast(0 as bit) as Sec, sto_kod as Stokkodu, sto_isim as StokAdı, isnull(sto_webe_gonderilecek_fl, 0) as WebGonder, isnull(sto_min_stok, 0) as MinStokMiktar,
    sto_anagrup_kod as AnaGrub, sto_altgrup_kod as AltGrub, sto_marka_kodu as Marka
from STOKLAR order by sto_kod;
end
GO

-- Menu 431's label: the barcode's stock, unit and first sales price.
create procedure [dbo].[reelsp_431_EtiketYazdir](@userid int = 0, @Barkod nvarchar(50))
as
begin
set nocount on;
exec reelsp_137_yazdirBarkod @userid, @Barkod;
end
GO

-- Menu 161's serial movements: the stock movements that carried a serial (CIHAZ_HAREKETLERI).
create procedure [dbo].[reelsp_161_listele](@serino nvarchar(50))
as
begin
set nocount on;
select h.sth_tarih as Tarih, case h.sth_tip when 0 then 'Giriş' when 1 then 'Çıkış' else 'Transfer' end as Tip, h.sth_evrakno_seri as Seri, h.sth_evrakno_sira as Sira,
    h.sth_belge_no as BelgeNo, c.ChHar_StokKodu as StokKodu, dbo.fn_StokIsmi(c.ChHar_StokKodu) as StokIsmi, h.sth_cari_kodu as CariKod, dbo.fn_CarininIsminiBul(0, h.sth_cari_kodu) as CariUnvan,
    h.sth_giris_depo_no as GirisDepo, h.sth_cikis_depo_no as CikisDepo
from CIHAZ_HAREKETLERI c join STOK_HAREKETLERI h on h.sth_Guid = c.ChHar_master_uid
where c.ChHar_SeriNo = @serino order by h.sth_tarih, h.sth_evrakno_seri, h.sth_evrakno_sira;
end
GO

-- Menu 225's PO report: the order lines of a PO number (and order where given), each serial boxed for them with its box, whether its
-- label and box were printed, its last check and where it lies.
create procedure [dbo].[reelsp_225_listele](@userid int = 0, @seri nvarchar(20) = '', @sira nvarchar(20) = '', @po nvarchar(50) = '')
as
begin
set nocount on;
select isnull(c.serino, '') as Serino, s.sip_belgeno as PO, s.sip_stok_kod as StokKodu, dbo.fn_StokIsmi(s.sip_stok_kod) as StokAdı, dbo.fn_CarininIsminiBul(0, s.sip_musteri_kod) as Cari,
    s.sip_miktar as SiparisMiktar, s.sip_teslim_miktar as TeslimEdilenMiktar, s.sip_miktar - s.sip_teslim_miktar as KalanMiktar, s.sip_tarih as SiparisTarihi, isnull(c.KutuBarkodu, '') as KutuBarkodu,
    dbo.fn_SiparisAcikKapali(s.sip_kapat_fl, s.sip_miktar, s.sip_teslim_miktar) as Durum, isnull(c.yazdirildi, 0) as Urunyazdırıldımı,
    isnull((select top 1 k.yazdirildi from REEL_KUTULAR k where k.KutuBarkodu = c.KutuBarkodu), 0) as KoliYazdırıldımı,
    isnull((select top 1 case q.Durum when 1 then 'Onaylandı' else 'Reddedildi' end from REEL_KALITE_KONTROL q where q.Serino = c.serino and q.IsActive = 1 order by q.CreatedDate desc), '') as SonOnayDurumu,
    isnull((select top 1 cast(q.CreatedDate as nvarchar(30)) from REEL_KALITE_KONTROL q where q.Serino = c.serino and q.IsActive = 1 order by q.CreatedDate desc), '') as SonOnaySaati,
    isnull((select top 1 q.DepartmanKodu from REEL_KALITE_KONTROL q where q.Serino = c.serino and q.IsActive = 1 order by q.CreatedDate desc), '') as SonDepartman,
    isnull((select top 1 l.ls_lokasyon from REEL_LOKASYONHAREKETLERI m join REEL_LOKASYON l on l.ls_id = m.lsh_lokasyonid where m.lsh_serino = c.serino
        group by l.ls_lokasyon having sum(m.lsh_miktar) > 0), '') as Lokasyonu
from SIPARISLER s left join REEL_KUTUICERIK c on c.sipguid = s.sip_Guid
where s.sip_tip = 0 and (isnull(@po, '') = '' or s.sip_belgeno = @po) and (isnull(@seri, '') = '' or s.sip_evrakno_seri = @seri)
    and (isnull(@sira, '') = '' or cast(s.sip_evrakno_sira as nvarchar(20)) = @sira) and (isnull(@po, '') <> '' or isnull(@seri, '') <> '')
order by s.sip_belgeno, s.sip_satirno, c.serino;
end
GO

-- A serial's checks, the latest first: each department's answer and why.
create procedure [dbo].[reelsp_225_Detay](@userid int = 0, @Serino nvarchar(50))
as
begin
set nocount on;
select q.DepartmanKodu, case q.Durum when 1 then 'Onaylandı' else 'Reddedildi' end as Durum, q.HataKodu, q.Aciklama, q.CreatedDate as Tarih, q.CreatedBy as Kullanici
from REEL_KALITE_KONTROL q where q.Serino = @Serino and q.IsActive = 1 order by q.CreatedDate desc;
end
GO

-- Menu 304's stock prices: each stock with its sales price lists' prices and its last purchase price.
create procedure [dbo].[reelsp_304_Listele]
as
begin
set nocount on;
select s.sto_kod as StokKodu, s.sto_isim as StokIsmi, s.sto_birim1_ad as Birim,
    isnull((select top 1 f.sfiyat_fiyati from STOK_SATIS_FIYAT_LISTELERI f where f.sfiyat_stokkod = s.sto_kod and f.sfiyat_listesirano = 1 order by f.sfiyat_deposirano), 0) as SatisFiyati1,
    isnull((select top 1 f.sfiyat_fiyati from STOK_SATIS_FIYAT_LISTELERI f where f.sfiyat_stokkod = s.sto_kod and f.sfiyat_listesirano = 2 order by f.sfiyat_deposirano), 0) as SatisFiyati2,
    isnull((select top 1 case when h.sth_miktar = 0 then 0 else h.sth_tutar / h.sth_miktar end from STOK_HAREKETLERI h
        where h.sth_stok_kod = s.sto_kod and h.sth_tip = 0 and h.sth_cins = 0 and h.sth_normal_iade = 0 order by h.sth_tarih desc), 0) as SonAlisFiyati
from STOKLAR s order by s.sto_kod;
end
GO

-- Menu 445's variants: the barcodes of a barcode's or a stock's stock, each with its colour and size.
create procedure [dbo].[reelsp_445_listele](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @Barkod nvarchar(50) = '', @Stokkodu nvarchar(50) = '')
as
begin
set nocount on;
select b.bar_kodu as Barkod, b.bar_stokkodu as Stokkodu, dbo.fn_StokIsmi(b.bar_stokkodu) as StokIsmi, b.bar_renkpntr as Renk, b.bar_bedenpntr as Beden,
    dbo.fn_StokBirimi(b.bar_stokkodu, b.bar_birimpntr) as Birim
from BARKOD_TANIMLARI b
where (isnull(@Barkod, '') <> '' and b.bar_stokkodu = (select top 1 bar_stokkodu from BARKOD_TANIMLARI where bar_kodu = @Barkod))
    or (isnull(@Barkod, '') = '' and b.bar_stokkodu = @Stokkodu)
order by b.bar_renkpntr, b.bar_bedenpntr;
end
GO

-- What each depot holds of a stock: of a colour and size (in the locations' movements) where given, else in the ERP.
create procedure [dbo].[reelsp_0_DepoEnvarterMiktarlari](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @Stokkodu nvarchar(50), @RenkNo int = 0, @BedenNo int = 0)
as
begin
set nocount on;
if isnull(@RenkNo, 0) = 0 and isnull(@BedenNo, 0) = 0
    select dep_no as DepoNo, dbo.fn_DepodakiMiktar(@Stokkodu, dep_no, getdate()) as Miktar from DEPOLAR order by dep_no;
else
    select lsh_depono as DepoNo, sum(lsh_miktar) as Miktar from REEL_LOKASYONHAREKETLERI
    where lsh_stokkodu = @Stokkodu and (isnull(@RenkNo, 0) = 0 or lsh_renk = @RenkNo) and (isnull(@BedenNo, 0) = 0 or lsh_beden = @BedenNo)
    group by lsh_depono order by lsh_depono;
end
GO

-- Menu 61's fixed assets: the assets entrusted to customers (DEMIRBASLAR' dem_zimmetcaripers), with the customers' names.
create procedure [dbo].[reelsp_61_listele](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0)
as
begin
set nocount on;
select d.dem_kod as DemirbasKodu, d.dem_isim as DemirbasIsmi, d.dem_miktar as Miktar, d.dem_birim as Birim, d.dem_zimmetcaripers as CariKod, c.cari_unvan1 as CariUnvan,
    d.dem_zimmetyeri as ZimmetYeri, d.dem_sozlesmekodu as SozlesmeKodu, d.dem_fatura_tarihi as FaturaTarihi, d.dem_tutar as Tutar
from DEMIRBASLAR d join CARI_HESAPLAR c on c.cari_kod = d.dem_zimmetcaripers order by c.cari_unvan1, d.dem_kod;
end
GO

-- A customer's contract file: the web path of the latest file attached to its card (DosyaEkleri of CARI_HESAPLAR), or null.
create function [dbo].[reelfn_61_demirbasdosyaeki](@cari nvarchar(25))
returns nvarchar(max)
as
begin
return (select top 1 e.HttpPath from DosyaEkleri e join CARI_HESAPLAR c on c.cari_Guid = e.TableKayitID where e.TableName = 'CARI_HESAPLAR' and c.cari_kod = @cari order by e.Id desc);
end
GO

-- Menu 66's order production report: the sales order lines between two dates, with what the work orders made for them (is_SiparisNo_Seri,
-- is_SiparisNo_Sira, is_SipSatirno) produced.
create procedure [dbo].[reelsp_66_listele](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select s.sip_tarih as Tarih, s.sip_evrakno_seri as Seri, s.sip_evrakno_sira as Sira, s.sip_musteri_kod as CariKod, dbo.fn_CarininIsminiBul(0, s.sip_musteri_kod) as CariUnvan,
    s.sip_stok_kod as StokKodu, dbo.fn_StokIsmi(s.sip_stok_kod) as StokIsmi,
    (select top 1 i.is_Kod from ISEMIRLERI i where i.is_SiparisNo_Seri = s.sip_evrakno_seri and i.is_SiparisNo_Sira = s.sip_evrakno_sira and i.is_SipSatirno = s.sip_satirno) as IsEmri,
    s.sip_miktar as SiparisMiktari,
    isnull((select sum(h.sth_miktar) from STOK_HAREKETLERI h join ISEMIRLERI i on i.is_Kod = h.sth_isemri_gider_kodu where h.sth_stok_kod = s.sip_stok_kod and h.sth_tip = 0
        and i.is_SiparisNo_Seri = s.sip_evrakno_seri and i.is_SiparisNo_Sira = s.sip_evrakno_sira and i.is_SipSatirno = s.sip_satirno), 0) as UretilenMiktar,
    s.sip_teslim_miktar as TeslimMiktari, s.sip_miktar - s.sip_teslim_miktar as Kalan, s.sip_teslim_tarih as TeslimTarihi
from SIPARISLER s where s.sip_tip = 0 and s.sip_tarih >= @ilktarih and s.sip_tarih < dateadd(day, 1, @sontarih)
order by s.sip_tarih, s.sip_evrakno_seri, s.sip_evrakno_sira, s.sip_satirno;
end
GO

-- Menu 94's depot status: what each depot of a list (comma separated; all where none) holds of each stock; for a stock, what each of
-- its locations holds of it.
create procedure [dbo].[reelsp_94_DepoDurumListele](@userid int = null, @depo nvarchar(max) = '', @StokKodu nvarchar(50) = '')
as
begin
set nocount on;
declare @liste nvarchar(max) = concat(',', replace(isnull(@depo, ''), ' ', ''), ',');
if isnull(@StokKodu, '') = ''
    select x.DepoNo, dbo.fn_DepoIsmi(x.DepoNo) as DepoAdi, x.StokKodu, dbo.fn_StokIsmi(x.StokKodu) as StokIsmi, dbo.fn_StokBirimi(x.StokKodu, 1) as Birim, sum(x.Miktar) as Miktar
    from (select sth_giris_depo_no as DepoNo, sth_stok_kod as StokKodu, sth_miktar as Miktar from STOK_HAREKETLERI where sth_tip in (0, 2)
        union all select sth_cikis_depo_no, sth_stok_kod, -sth_miktar from STOK_HAREKETLERI where sth_tip in (1, 2)) x
    where replace(@liste, ',', '') = '' or @liste like concat('%,', x.DepoNo, ',%')
    group by x.DepoNo, x.StokKodu having sum(x.Miktar) <> 0 order by x.DepoNo, x.StokKodu;
else
    select m.lsh_depono as DepoNo, dbo.fn_DepoIsmi(m.lsh_depono) as DepoAdi, l.ls_lokasyon as Lokasyon, m.lsh_paletbarkodu as PaletBarkodu, m.lsh_stokkodu as StokKodu,
        dbo.fn_StokIsmi(m.lsh_stokkodu) as StokIsmi, sum(m.lsh_miktar) as Miktar
    from REEL_LOKASYONHAREKETLERI m join REEL_LOKASYON l on l.ls_id = m.lsh_lokasyonid
    where m.lsh_stokkodu = @StokKodu and (replace(@liste, ',', '') = '' or @liste like concat('%,', m.lsh_depono, ',%'))
    group by m.lsh_depono, l.ls_lokasyon, m.lsh_paletbarkodu, m.lsh_stokkodu having sum(m.lsh_miktar) <> 0 order by m.lsh_depono, l.ls_lokasyon;
end
GO

-- Menu 358's pallet status: what each pallet in the locations of a depot list holds of a stock (all where none) by the last date, and when it came.
create procedure [dbo].[reelsp_358_DepoDurumListele](@Stokkod nvarchar(50) = '', @Depo nvarchar(max) = '', @Ilktarih datetime = null, @Sontarih datetime = null)
as
begin
set nocount on;
declare @liste nvarchar(max) = concat(',', replace(isnull(@Depo, ''), ' ', ''), ',');
select m.lsh_depono as DepoNo, l.ls_lokasyon as Lokasyon, m.lsh_paletbarkodu as PaletBarkodu, m.lsh_stokkodu as StokKodu, dbo.fn_StokIsmi(m.lsh_stokkodu) as StokIsmi,
    sum(m.lsh_miktar) as Miktar, min(m.lsh_tarih) as GirisTarihi
from REEL_LOKASYONHAREKETLERI m join REEL_LOKASYON l on l.ls_id = m.lsh_lokasyonid
where isnull(m.lsh_paletbarkodu, '') <> '' and (isnull(@Stokkod, '') = '' or m.lsh_stokkodu = @Stokkod) and (@Sontarih is null or m.lsh_tarih < dateadd(day, 1, @Sontarih))
    and (replace(@liste, ',', '') = '' or @liste like concat('%,', m.lsh_depono, ',%'))
group by m.lsh_depono, l.ls_lokasyon, m.lsh_paletbarkodu, m.lsh_stokkodu
having sum(m.lsh_miktar) <> 0 and (@Ilktarih is null or max(m.lsh_tarih) >= @Ilktarih)
order by m.lsh_depono, l.ls_lokasyon, m.lsh_paletbarkodu;
end
GO

-- Menu 374's location movements between two dates (of a stock, pallet and depot list where given).
create procedure [dbo].[reelsp_374_LokasyonHareketleri](@Stokkod nvarchar(50) = '', @PaletBarkodu nvarchar(50) = '', @Depo nvarchar(max) = '', @Ilktarih datetime, @Sontarih datetime)
as
begin
set nocount on;
declare @liste nvarchar(max) = concat(',', replace(isnull(@Depo, ''), ' ', ''), ',');
select m.lsh_tarih as Tarih, m.lsh_depono as DepoNo, l.ls_lokasyon as Lokasyon, m.lsh_paletbarkodu as PaletBarkodu, m.lsh_kutubarkodu as KutuBarkodu, m.lsh_stokkodu as StokKodu,
    dbo.fn_StokIsmi(m.lsh_stokkodu) as StokIsmi, m.lsh_miktar as Miktar, m.lsh_serino as SeriNo, m.lsh_parti as Parti, m.lsh_aciklama as Aciklama, m.lsh_createuser as Kullanici
from REEL_LOKASYONHAREKETLERI m join REEL_LOKASYON l on l.ls_id = m.lsh_lokasyonid
where m.lsh_tarih >= @Ilktarih and m.lsh_tarih < dateadd(day, 1, @Sontarih) and (isnull(@Stokkod, '') = '' or m.lsh_stokkodu = @Stokkod)
    and (isnull(@PaletBarkodu, '') = '' or m.lsh_paletbarkodu = @PaletBarkodu) and (replace(@liste, ',', '') = '' or @liste like concat('%,', m.lsh_depono, ',%'))
order by m.lsh_tarih, m.lsh_id;
end
GO

-- Menu 443's pallet detail movements between two dates (of a stock and pallet where given; a pallet stands in no depot).
create procedure [dbo].[reelsp_443_PaletDetayHareketleri](@Stokkod nvarchar(50) = '', @PaletBarkodu nvarchar(50) = '', @Depo nvarchar(max) = '', @Ilktarih datetime, @Sontarih datetime)
as
begin
set nocount on;
select h.CreatedDate as Tarih, h.PaletBarkodu, h.KaynakPaletBarkodu, h.Barkodu, h.Stokkodu as StokKodu, dbo.fn_StokIsmi(h.Stokkodu) as StokIsmi, h.Miktar,
    dbo.fn_StokBirimi(h.Stokkodu, h.BirimNo) as Birim, h.PartiKodu, h.Serino, h.Aciklama, h.CreatedBy as Kullanici
from REEL_PALETDETAY_HAREKETLERI h
where h.CreatedDate >= @Ilktarih and h.CreatedDate < dateadd(day, 1, @Sontarih) and (isnull(@Stokkod, '') = '' or h.Stokkodu = @Stokkod)
    and (isnull(@PaletBarkodu, '') = '' or h.PaletBarkodu = @PaletBarkodu or h.KaynakPaletBarkodu = @PaletBarkodu)
order by h.CreatedDate, h.Id;
end
GO

-- Menu 378's sample movements: the sample documents' lines (sth_evraktip 18, menu 372's) between two dates, of a stock and depot where given.
create procedure [dbo].[reelsp_378_Hareketleri](@Stokkod nvarchar(50) = '', @Depo nvarchar(20) = '', @Ilktarih datetime, @Sontarih datetime)
as
begin
set nocount on;
select sth_tarih as Tarih, sth_evrakno_seri as Seri, sth_evrakno_sira as Sira, case sth_tip when 0 then 'Giriş' else 'Çıkış' end as Tip, sth_stok_kod as StokKodu,
    dbo.fn_StokIsmi(sth_stok_kod) as StokIsmi, sth_miktar as Miktar, sth_cari_kodu as CariKod, dbo.fn_CarininIsminiBul(0, sth_cari_kodu) as CariUnvan,
    case sth_tip when 0 then sth_giris_depo_no else sth_cikis_depo_no end as DepoNo, sth_aciklama as Aciklama
from STOK_HAREKETLERI
where sth_evraktip = 18 and sth_tarih >= @Ilktarih and sth_tarih < dateadd(day, 1, @Sontarih) and (isnull(@Stokkod, '') = '' or sth_stok_kod = @Stokkod)
    and (isnull(@Depo, '') in ('', '0') or case sth_tip when 0 then sth_giris_depo_no else sth_cikis_depo_no end = cast(@Depo as int))
order by sth_tarih, sth_evrakno_seri, sth_evrakno_sira, sth_satirno;
end
GO

-- Menu 379's missing and surplus stock: the count difference documents' lines (sth_evraktip 19, menu 373's) between two dates, as 378's.
create procedure [dbo].[reelsp_379_Hareketleri](@Stokkod nvarchar(50) = '', @Depo nvarchar(20) = '', @Ilktarih datetime, @Sontarih datetime)
as
begin
set nocount on;
select sth_tarih as Tarih, sth_evrakno_seri as Seri, sth_evrakno_sira as Sira, case sth_tip when 0 then 'Fazla' else 'Eksik' end as Tip, sth_stok_kod as StokKodu,
    dbo.fn_StokIsmi(sth_stok_kod) as StokIsmi, sth_miktar as Miktar, case sth_tip when 0 then sth_giris_depo_no else sth_cikis_depo_no end as DepoNo, sth_aciklama as Aciklama
from STOK_HAREKETLERI
where sth_evraktip = 19 and sth_tarih >= @Ilktarih and sth_tarih < dateadd(day, 1, @Sontarih) and (isnull(@Stokkod, '') = '' or sth_stok_kod = @Stokkod)
    and (isnull(@Depo, '') in ('', '0') or case sth_tip when 0 then sth_giris_depo_no else sth_cikis_depo_no end = cast(@Depo as int))
order by sth_tarih, sth_evrakno_seri, sth_evrakno_sira, sth_satirno;
end
GO

-- A stock's pallets: each count of a pallet (menu 142's SAYIM_SONUCLARI) against what the pallet holds, then each pallet's contents.
create procedure [dbo].[reelsp_PaletSayimIcerik](@StokKodu nvarchar(50))
as
begin
set nocount on;
select s.sym_Guid as SayimGuid, s.sym_barkod as PaletBarkodu, s.sym_miktar1 as SayimMiktar,
    isnull((select sum(m.lsh_miktar) from REEL_LOKASYONHAREKETLERI m where m.lsh_paletbarkodu = s.sym_barkod and m.lsh_stokkodu = @StokKodu), 0) as Miktar
from SAYIM_SONUCLARI s where s.sym_Stokkodu = @StokKodu and isnull(s.sym_barkod, '') <> '' order by s.sym_tarihi, s.sym_barkod;
select d.PaletBarkodu, d.BirimNo as PaletBirimPointer, d.Miktar as PaletMiktar, dbo.fn_StokBirimHesapla(d.Stokkodu, d.BirimNo, d.Miktar, 1) as PaletAdetMiktar,
    dbo.fn_StokBirimi(d.Stokkodu, d.BirimNo) as PaletBirimi, d.Miktar, d.BirimNo as BirimPointer
from REEL_PALETDETAY d where d.Stokkodu = @StokKodu order by d.PaletBarkodu;
end
GO

-- Menu 96's general stock movements: the movements between two dates (of a stock where given).
create procedure [dbo].[reelsp_96_GenelStokHareketRaporu](@ilktarih datetime, @sontarih datetime, @stok nvarchar(50) = '')
as
begin
set nocount on;
select sth_tarih as Tarih, case sth_tip when 0 then 'Giriş' when 1 then 'Çıkış' else 'Transfer' end as Tip, sth_evrakno_seri as Seri, sth_evrakno_sira as Sira, sth_belge_no as BelgeNo,
    sth_stok_kod as StokKodu, dbo.fn_StokIsmi(sth_stok_kod) as StokIsmi, sth_cari_kodu as CariKod, dbo.fn_CarininIsminiBul(0, sth_cari_kodu) as CariUnvan, sth_giris_depo_no as GirisDepo,
    sth_cikis_depo_no as CikisDepo, sth_miktar as Miktar, dbo.fn_StokBirimi(sth_stok_kod, sth_birim_pntr) as Birim, sth_tutar as Tutar
from STOK_HAREKETLERI where sth_tarih >= @ilktarih and sth_tarih < dateadd(day, 1, @sontarih) and (isnull(@stok, '') = '' or sth_stok_kod = @stok)
order by sth_tarih, sth_evrakno_seri, sth_evrakno_sira, sth_satirno;
end
GO
