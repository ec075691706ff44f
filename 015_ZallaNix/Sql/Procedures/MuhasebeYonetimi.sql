-- The accounting modules' procedures and functions (015_ZallaNix/src/MuhasebeYonetimi): account groups, cost transfers and
-- guarantees, purchase invoice prints, cost distribution (menu 341), the balance sheet, the central bank reports, packaging
-- contributions, the stock subsidiary ledger, voucher prints and the income table. Each is worked out from its callers
-- (../shared/PROCEDURES.md).

-- Menu 218's account groups: the accounts of the chart to put in a group, with this company's database.
create procedure [dbo].[reelsp_218_HesapGruplariArama](@userid int = 0)
as
begin
set nocount on;
select muh_hesap_kod as MuhasebeKodu, muh_hesap_isim1 as MuhasebeHesapAdı, db_name() as MuhasebeHesapSirketi from MUHASEBE_HESAP_PLANI order by muh_hesap_kod;
end
GO

-- Menu 218: the account groups.
create procedure [dbo].[reelsp_218_Grublar](@userid int = 0)
as
begin
set nocount on;
select Id, GrupKodu from REEL_GRUP_TANIMLARI where IsActive = 1 order by GrupKodu;
end
GO

-- Menu 218: the accounts of a group.
create procedure [dbo].[reelsp_218_Listele](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @GrupKodu nvarchar(127))
as
begin
set nocount on;
select d.Id as ID, d.HesapKodu as MuhasebeKodu, d.HesapAdi as MuhasebeHesapAdı, d.Veritabani as MuhasebeHesapSirketi
from REEL_GRUP_DETAYLARI d join REEL_GRUP_TANIMLARI g on g.Id = d.GrupId
where g.GrupKodu = @GrupKodu and g.IsActive = 1 and isnull(d.IsActive, 1) = 1 order by d.HesapKodu;
end
GO

-- Menu 299's cost transfers: the subjects written on earlier transfer lines (series 198).
create procedure [dbo].[reelsp_299_Konular](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0)
as
begin
set nocount on;
select distinct sip_aciklama as Konu from SIPARISLER where sip_evrakno_seri = '198' and isnull(sip_aciklama, '') <> '' order by sip_aciklama;
end
GO

-- Menu 299: the 198 accounts (expense accounts whose code starts with 198).
create procedure [dbo].[reelsp_299_Hesap198](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0)
as
begin
set nocount on;
select his_kod as HesapKodu, his_isim as HesapAdi from MASRAF_HESAPLARI where his_kod like '198%' order by his_kod;
end
GO

-- Menu 299: the other expense accounts.
create procedure [dbo].[reelsp_299_GiderHesap](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0)
as
begin
set nocount on;
select his_kod as HesapKodu, his_isim as HesapAdi from MASRAF_HESAPLARI where his_kod not like '198%' order by his_kod;
end
GO

-- Menu 299: the cost transfer lines (series 198), with their customers and accounts, and the invoice each was delivered with.
create procedure [dbo].[reelsp_299_Listele](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0)
as
begin
set nocount on;
select s.sip_Guid as Guid, s.sip_tarih as Tarih, concat(s.sip_evrakno_seri, '-', s.sip_evrakno_sira) as SeriSira, s.sip_musteri_kod as CariKod, dbo.fn_CarininIsminiBul(0, s.sip_musteri_kod) as CariUnvan,
    s.sip_stok_kod as HesapKodu, (select his_isim from MASRAF_HESAPLARI where his_kod = s.sip_stok_kod) as HesapAdı, s.sip_aciklama as Aciklama, s.sip_stok_sormerk as SorumlulukMerkezi,
    s.sip_tutar as Tutar, isnull((select top 1 concat(h.sth_evrakno_seri, '-', h.sth_evrakno_sira) from STOK_HAREKETLERI h where h.sth_sip_uid = s.sip_Guid), '') as FaturaSeriSira, s.sip_tip
from SIPARISLER s where s.sip_evrakno_seri = '198' order by s.sip_tarih desc, s.sip_evrakno_sira, s.sip_satirno;
end
GO

-- A cost transfer's lines (the document of an order line).
create procedure [dbo].[reelsp_299_Getir](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @SipGuid uniqueidentifier)
as
begin
set nocount on;
select s.sip_Guid as Guid, s.sip_tarih as Tarih, concat(s.sip_evrakno_seri, '-', s.sip_evrakno_sira) as SeriSira, s.sip_satirno as Satirno, s.sip_tip, s.sip_musteri_kod as CariKod,
    dbo.fn_CarininIsminiBul(0, s.sip_musteri_kod) as CariUnvan, s.sip_stok_kod as HesapKodu, (select his_isim from MASRAF_HESAPLARI where his_kod = s.sip_stok_kod) as HesapAdı,
    s.sip_aciklama as Aciklama, s.sip_stok_sormerk as SorumlulukMerkezi, s.sip_tutar as Tutar
from SIPARISLER s
where exists (select 1 from SIPARISLER f where f.sip_Guid = @SipGuid and f.sip_evrakno_seri = s.sip_evrakno_seri and f.sip_evrakno_sira = s.sip_evrakno_sira)
order by s.sip_satirno, s.sip_tip;
end
GO

-- Menu 299's guarantees: the order lines made of guarantee movements (REEL_SIPARISKAYDET_299), with their movements.
create procedure [dbo].[reelsp_299_TeminatListele](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0)
as
begin
set nocount on;
select k.chaGuid as ChaGuid, s.sip_Guid as SipGuid, s.sip_tarih as Tarih, concat(s.sip_evrakno_seri, '-', s.sip_evrakno_sira) as SeriSira, s.sip_stok_kod as CariKod,
    dbo.fn_CarininIsminiBul(0, s.sip_stok_kod) as CariUnvan, s.sip_aciklama as Aciklama, s.sip_tutar as Tutar,
    isnull((select top 1 concat(h.sth_evrakno_seri, '-', h.sth_evrakno_sira) from STOK_HAREKETLERI h where h.sth_sip_uid = s.sip_Guid), '') as FaturaSeriSira
from REEL_SIPARISKAYDET_299 k join SIPARISLER s on s.sip_Guid = k.sipGuid order by s.sip_tarih desc;
end
GO

-- Menu 299: the guarantee movements (posted against a 198 account) not yet made into an order line.
create procedure [dbo].[reelsp_299_Teminat](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0)
as
begin
set nocount on;
select h.cha_Guid as ChaGuid, '00000000-0000-0000-0000-000000000000' as SipGuid, h.cha_tarihi as Tarih, concat(h.cha_evrakno_seri, '-', h.cha_evrakno_sira) as SeriSira, h.cha_kod as CariKod,
    dbo.fn_CarininIsminiBul(0, h.cha_kod) as CariUnvan, h.cha_aciklama as Aciklama, h.cha_meblag as Tutar, '' as FaturaSeriSira
from CARI_HESAP_HAREKETLERI h
where h.cha_kasa_hizkod like '198%' and not exists (select 1 from REEL_SIPARISKAYDET_299 k where k.chaGuid = h.cha_Guid)
order by h.cha_tarihi, h.cha_evrakno_seri, h.cha_evrakno_sira;
end
GO

-- Menu 302's purchase invoices between two dates: each invoice once, with whether it is an e-invoice, whether it was printed (cha_SpecRecNo
-- counts prints) and its file.
create procedure [dbo].[reelsp_302_Listele](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select h.cha_Guid as Guid, cast(0 as bit) as Sec, h.cha_tarihi as FaturaTarihi, concat(h.cha_evrakno_seri, '-', h.cha_evrakno_sira) as SeriSira, h.cha_kod as CariKod, c.cari_unvan1 as CariUnvan,
    h.cha_aciklama as Aciklama, h.cha_meblag as Tutar, isnull(c.cari_efatura_fl, 0) as EFatura, cast(case when isnull(h.cha_SpecRecNo, 0) > 0 then 1 else 0 end as bit) as YazdirmaSayisi,
    h.cha_evrakno_seri as Seri, isnull((select top 1 e.HttpPath from DosyaEkleri e where e.TableKayitID = h.cha_Guid order by e.Id desc), '') as Dosya, h.cha_evrakno_sira as Sira,
    h.cha_evrak_tip as EvrakTip
from CARI_HESAP_HAREKETLERI h join CARI_HESAPLAR c on c.cari_kod = h.cha_kod
where h.cha_evrak_tip = 0 and h.cha_satir_no = 0 and h.cha_tarihi >= @ilktarih and h.cha_tarihi < dateadd(day, 1, @sontarih)
order by h.cha_tarihi, h.cha_evrakno_seri, h.cha_evrakno_sira;
end
GO

-- Menu 341's cost distribution: the distribution keys.
create procedure [dbo].[reelsp_GetAllDistributionKeys]
as
begin
set nocount on;
select Id, Code, Name from DistributionKeys where isnull(IsActive, 1) = 1 order by Code;
end
GO

-- Menu 341: the responsibility centres with their special groups.
create procedure [dbo].[reelsp_GetAllResponsibilityCenters]
as
begin
set nocount on;
select r.Code as ResponsibilityCenterCode, r.Name as ResponsibilityCenterName, g.Code as SpecialGroupCode, g.Name as SpecialGroupName
from ResponsibilityCenters r left join SpecialGroups g on g.Id = r.SpecialGroupId where isnull(r.IsActive, 1) = 1 order by r.Code;
end
GO

-- Menu 341: the uniform chart of accounts with their groups.
create procedure [dbo].[reelsp_GetAllUniformChartOfAccounts]
as
begin
set nocount on;
select a.Code as UniformChartOfAccountCode, a.Name as UniformChartOfAccountName, g.Code as UniformChartOfAccountGroupCode, g.Name as UniformChartOfAccountGroupName,
    g.Description as UniformChartOfAccountGroupDescription
from UniformChartOfAccounts a left join UniformChartOfAccountGroups g on g.Id = a.UniformChartOfAccountGroupId where isnull(a.IsActive, 1) = 1 order by a.Code;
end
GO

-- Whether a special group takes part in the classification distribution: it holds active responsibility centres.
create function [dbo].[reelfn_IsSpecialGroupAddSiniflandirma](@Code nvarchar(50))
returns bit
as
begin
return case when exists (select 1 from ResponsibilityCenters r join SpecialGroups g on g.Id = r.SpecialGroupId where g.Code = @Code and isnull(r.IsActive, 1) = 1) then 1 else 0 end;
end
GO

-- Menu 103's balance sheet: its accounts (MV4_HEDEFBILANCOAYARLAR) with their names.
create procedure [dbo].[reelsp_103_anahesaplar](@userid int = 0)
as
begin
set nocount on;
select a.grup, a.hesapkodu, dbo.fn_MuhHesapIsmi(a.hesapkodu) as hesapadi, isnull(a.pasif, 0) as pasif from MV4_HEDEFBILANCOAYARLAR a order by a.grup, a.hesapkodu;
end
GO

-- Menu 103: each balance sheet account's debits and credits (its sub-accounts' vouchers) up to each of twelve dates (the months' ends, each
-- passed at 00:00 and counted whole).
create procedure [dbo].[reelsp_103_bilancoveriler](@userid int = 0, @ay1 datetime, @ay2 datetime, @ay3 datetime, @ay4 datetime, @ay5 datetime, @ay6 datetime, @ay7 datetime,
    @ay8 datetime, @ay9 datetime, @ay10 datetime, @ay11 datetime, @ay12 datetime)
as
begin
set nocount on;
select @ay1 = dateadd(day, 1, @ay1), @ay2 = dateadd(day, 1, @ay2), @ay3 = dateadd(day, 1, @ay3), @ay4 = dateadd(day, 1, @ay4), @ay5 = dateadd(day, 1, @ay5), @ay6 = dateadd(day, 1, @ay6),
    @ay7 = dateadd(day, 1, @ay7), @ay8 = dateadd(day, 1, @ay8), @ay9 = dateadd(day, 1, @ay9), @ay10 = dateadd(day, 1, @ay10), @ay11 = dateadd(day, 1, @ay11), @ay12 = dateadd(day, 1, @ay12);
select a.hesapkodu, dbo.fn_MuhHesapIsmi(a.hesapkodu) as hesapadi, a.grup,
    sum(case when f.fis_tarih < @ay1 and f.fis_meblag0 > 0 then f.fis_meblag0 else 0 end) as borc1, sum(case when f.fis_tarih < @ay1 and f.fis_meblag0 < 0 then -f.fis_meblag0 else 0 end) as alacak1,
    sum(case when f.fis_tarih < @ay2 and f.fis_meblag0 > 0 then f.fis_meblag0 else 0 end) as borc2, sum(case when f.fis_tarih < @ay2 and f.fis_meblag0 < 0 then -f.fis_meblag0 else 0 end) as alacak2,
    sum(case when f.fis_tarih < @ay3 and f.fis_meblag0 > 0 then f.fis_meblag0 else 0 end) as borc3, sum(case when f.fis_tarih < @ay3 and f.fis_meblag0 < 0 then -f.fis_meblag0 else 0 end) as alacak3,
    sum(case when f.fis_tarih < @ay4 and f.fis_meblag0 > 0 then f.fis_meblag0 else 0 end) as borc4, sum(case when f.fis_tarih < @ay4 and f.fis_meblag0 < 0 then -f.fis_meblag0 else 0 end) as alacak4,
    sum(case when f.fis_tarih < @ay5 and f.fis_meblag0 > 0 then f.fis_meblag0 else 0 end) as borc5, sum(case when f.fis_tarih < @ay5 and f.fis_meblag0 < 0 then -f.fis_meblag0 else 0 end) as alacak5,
    sum(case when f.fis_tarih < @ay6 and f.fis_meblag0 > 0 then f.fis_meblag0 else 0 end) as borc6, sum(case when f.fis_tarih < @ay6 and f.fis_meblag0 < 0 then -f.fis_meblag0 else 0 end) as alacak6,
    sum(case when f.fis_tarih < @ay7 and f.fis_meblag0 > 0 then f.fis_meblag0 else 0 end) as borc7, sum(case when f.fis_tarih < @ay7 and f.fis_meblag0 < 0 then -f.fis_meblag0 else 0 end) as alacak7,
    sum(case when f.fis_tarih < @ay8 and f.fis_meblag0 > 0 then f.fis_meblag0 else 0 end) as borc8, sum(case when f.fis_tarih < @ay8 and f.fis_meblag0 < 0 then -f.fis_meblag0 else 0 end) as alacak8,
    sum(case when f.fis_tarih < @ay9 and f.fis_meblag0 > 0 then f.fis_meblag0 else 0 end) as borc9, sum(case when f.fis_tarih < @ay9 and f.fis_meblag0 < 0 then -f.fis_meblag0 else 0 end) as alacak9,
    sum(case when f.fis_tarih < @ay10 and f.fis_meblag0 > 0 then f.fis_meblag0 else 0 end) as borc10, sum(case when f.fis_tarih < @ay10 and f.fis_meblag0 < 0 then -f.fis_meblag0 else 0 end) as alacak10,
    sum(case when f.fis_tarih < @ay11 and f.fis_meblag0 > 0 then f.fis_meblag0 else 0 end) as borc11, sum(case when f.fis_tarih < @ay11 and f.fis_meblag0 < 0 then -f.fis_meblag0 else 0 end) as alacak11,
    sum(case when f.fis_tarih < @ay12 and f.fis_meblag0 > 0 then f.fis_meblag0 else 0 end) as borc12, sum(case when f.fis_tarih < @ay12 and f.fis_meblag0 < 0 then -f.fis_meblag0 else 0 end) as alacak12
from MV4_HEDEFBILANCOAYARLAR a left join MUHASEBE_FISLERI f on f.fis_hesap_kod like concat(a.hesapkodu, '%')
where isnull(a.pasif, 0) = 0 group by a.hesapkodu, a.grup order by a.grup, a.hesapkodu;
end
GO

-- Menu 118's central bank report: each customer's foreign currency balance (its movements in the currency) by the last date, under its account.
create procedure [dbo].[reelsp_118_listele](@userid int = 0, @ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select row_number() over (order by c.cari_muh_kod, h.cha_kod, h.cha_d_cins) as sirano, dbo.fn_UstHesapKodu(c.cari_muh_kod, 1, 0) as anahesap, c.cari_unvan1 as hesapismi, c.cari_muh_kod as hesapkodu,
    h.cha_kod as althesap, sum(case when h.cha_tip = 0 then h.cha_meblag else -h.cha_meblag end) as orjtutar, h.cha_d_cins as dovizno, dbo.fn_DovizSembolu(h.cha_d_cins) as doviz,
    max(h.cha_tarihi) as sonhareket
from CARI_HESAP_HAREKETLERI h join CARI_HESAPLAR c on c.cari_kod = h.cha_kod
where h.cha_d_cins <> 0 and h.cha_tarihi < dateadd(day, 1, @sontarih)
group by c.cari_muh_kod, c.cari_unvan1, h.cha_kod, h.cha_d_cins having sum(case when h.cha_tip = 0 then h.cha_meblag else -h.cha_meblag end) <> 0;
end
GO

-- Menu 118: the bank credits open on a date (the banks' movements of credit kind, ban_hesap_tip 1).
create procedure [dbo].[reelsp_118_Krediler](@tarih datetime)
as
begin
set nocount on;
select b.ban_kod as bankakodu, b.ban_ismi as bankaismi, b.ban_doviz_cinsi as dovizno, dbo.fn_DovizSembolu(b.ban_doviz_cinsi) as doviz,
    isnull((select sum(case when h.cha_tip = 1 then h.cha_meblag else -h.cha_meblag end) from CARI_HESAP_HAREKETLERI h where h.cha_cari_cins = 2 and h.cha_kod = b.ban_kod
        and h.cha_tarihi < dateadd(day, 1, @tarih)), 0) as tutar
from BANKALAR b where b.ban_hesap_tip = 1 order by b.ban_kod;
end
GO

-- Menu 118: the customers' open receivables by currency.
create procedure [dbo].[reelsp_118_Alacaklar](@userid int = 0)
as
begin
set nocount on;
select h.cha_kod as carikod, c.cari_unvan1 as cariunvan, h.cha_d_cins as dovizno, dbo.fn_DovizSembolu(h.cha_d_cins) as doviz,
    sum(h.cha_meblag - isnull((select sum(k.chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME k where k.chk_Borc_uid = h.cha_Guid), 0)) as tutar
from CARI_HESAP_HAREKETLERI h join CARI_HESAPLAR c on c.cari_kod = h.cha_kod where h.cha_tip = 0 and h.cha_cari_cins = 0
group by h.cha_kod, c.cari_unvan1, h.cha_d_cins
having sum(h.cha_meblag - isnull((select sum(k.chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME k where k.chk_Borc_uid = h.cha_Guid), 0)) > 0;
end
GO

-- Menu 118: the company's own cheques given (ODEME_EMIRLERI of type 2) not yet paid, due between two dates.
create procedure [dbo].[reelsp_118_VerilenCekler](@ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select concat(sck_ilk_evrak_seri, '-', sck_ilk_evrak_sira_no) as evrakno, sck_duzen_tarih as verilistarihi, sck_nerede_cari_kodu as carikod, dbo.fn_CarininIsminiBul(0, sck_nerede_cari_kodu) as cariunvan,
    sck_banka_adres1 as banka, sck_no as cekno, sck_vade as vade, sck_tutar - isnull(sck_odenen, 0) as tutar, sck_doviz as dovizno
from ODEME_EMIRLERI where sck_tip = 2 and sck_vade >= @ilktarih and sck_vade < dateadd(day, 1, @sontarih) and sck_tutar > isnull(sck_odenen, 0)
order by sck_vade;
end
GO

-- Menu 119's packaging contributions between two dates: the sales and returns of stocks with their packaging (LANVEVIK_GEKAP_BILGILERI), then
-- each stock's packaging by unit.
create procedure [dbo].[reelsp_119_listele](@userid int = 0, @ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select h.sth_cins as ChaCins, h.sth_stok_kod as StokKodu, dbo.fn_StokIsmi(h.sth_stok_kod) as StokIsmi,
    cast(case when exists (select 1 from LANVEVIK_GEKAP_BILGILERI g where g.gkp_stokkodu = h.sth_stok_kod and isnull(g.gkp_IsActive, 1) = 1) then 1 else 0 end as bit) as GekapKonusuMu,
    cast(0 as bit) as SorumlusuMusteriMi, isnull((select top 1 g.gkp_kod from LANVEVIK_GEKAP_BILGILERI g where g.gkp_stokkodu = h.sth_stok_kod and isnull(g.gkp_IsActive, 1) = 1 order by g.gkp_satirno), '') as GekapKodu,
    case when h.sth_normal_iade = 1 then -h.sth_miktar else h.sth_miktar end as Miktar,
    isnull((select sum(g.gkp_miktar) from LANVEVIK_GEKAP_BILGILERI g where g.gkp_stokkodu = h.sth_stok_kod and isnull(g.gkp_IsActive, 1) = 1 and g.gkp_birimno = 1), 0) as GekapAgirlik,
    concat(h.sth_evrakno_seri, '-', h.sth_evrakno_sira) as EvrakNo
from STOK_HAREKETLERI h where h.sth_tip = 1 and h.sth_tarih >= @ilktarih and h.sth_tarih < dateadd(day, 1, @sontarih);
select g.gkp_stokkodu as StokKodu, g.gkp_kod as GekapKodu, isnull(g.gkp_birincilambalaj, 0) as BirincilAmbalaj, g.gkp_miktar as GekapAgirlik,
    case when dbo.fn_StokBirimHesapla(g.gkp_stokkodu, g.gkp_birimno, 1, 1) = 0 then g.gkp_miktar else g.gkp_miktar / dbo.fn_StokBirimHesapla(g.gkp_stokkodu, g.gkp_birimno, 1, 1) end as BirimGekapAgirlik
from LANVEVIK_GEKAP_BILGILERI g where isnull(g.gkp_IsActive, 1) = 1 order by g.gkp_stokkodu, g.gkp_satirno;
end
GO

-- Menu 217's stock subsidiary ledger between two dates: the invoices' customer lines with the stock lines behind each (by the movement's
-- invoice link) and the voucher each was posted under, then those vouchers' lines.
create procedure [dbo].[reelsp_217_getAll](@startDate datetime, @endDate datetime)
as
begin
set nocount on;
select c.cha_Guid as ChaGuid, c.cha_satir_no as ChaSatirNo, isnull(c.cha_fis_sirano, 0) as FisSiraNo, isnull(c.cha_fis_tarih, c.cha_tarihi) as FisTarih, c.cha_evrak_tip as ChaEvrakTip,
    c.cha_evrakno_seri as ChaEvrakNoSeri, c.cha_evrakno_sira as ChaEvrakNoSira, c.cha_meblag as ChaMeblag, s.sth_stok_kod as StokKodu, s.sth_tutar as SthTutar, s.sth_stok_srm_merkezi as SrmMerkezi,
    dbo.fn_SorumlulukMerkeziIsmi(s.sth_stok_srm_merkezi) as SrmMerkeziAdi, t.sto_isim as StokIsmi, t.sto_anagrup_kod as StokAnaGrupKodu, t.sto_muhgrup_kodu as StokMuhGrupKodu, t.sto_sezon_kodu as StokSezonKodu
from CARI_HESAP_HAREKETLERI c join STOK_HAREKETLERI s on s.sth_fat_uid = c.cha_Guid left join STOKLAR t on t.sto_kod = s.sth_stok_kod
where c.cha_evrak_tip in (0, 63) and c.cha_tarihi >= @startDate and c.cha_tarihi < dateadd(day, 1, @endDate);
select c.cha_evrak_tip as MuhFisEvrakTip, c.cha_evrakno_seri as MuhFisEvrakSeri, c.cha_evrakno_sira as MuhFisEvrakSira, f.fis_tarih as MuhFisTarih, f.fis_sira_no as MuhFisSiraNo,
    f.fis_hesap_kod as HesapKodu, f.fis_meblag0 as FisMeblag, dbo.fn_MuhHesapIsmi(f.fis_hesap_kod) as HesapIsmi, isnull(f.fis_yevmiye_no, 0) as FisYevmiyeNo, cast(0 as bit) as Islendi
from MUHASEBE_FISLERI f
join (select distinct cha_evrak_tip, cha_evrakno_seri, cha_evrakno_sira, cha_fis_sirano, cha_fis_tarih from CARI_HESAP_HAREKETLERI
    where cha_evrak_tip in (0, 63) and cha_tarihi >= @startDate and cha_tarihi < dateadd(day, 1, @endDate)) c on c.cha_fis_sirano = f.fis_sira_no and c.cha_fis_tarih = f.fis_tarih
order by f.fis_tarih, f.fis_sira_no, f.fis_satir_no;
end
GO

-- Menu 296's voucher print: the voucher of a document (its lines under its number), then the document's header.
create procedure [dbo].[reelsp_296_yazdir](@seri nvarchar(20), @sira int, @evraktip int)
as
begin
set nocount on;
select f.fis_tarih as FisTarihi, f.fis_sira_no as FisSiraNo, f.fis_satir_no as SatirNo, f.fis_hesap_kod as HesapKodu, dbo.fn_MuhHesapIsmi(f.fis_hesap_kod) as HesapAdi, f.fis_aciklama1 as Aciklama,
    case when f.fis_meblag0 > 0 then f.fis_meblag0 else 0 end as Borc, case when f.fis_meblag0 < 0 then -f.fis_meblag0 else 0 end as Alacak, f.fis_sorumluluk_kodu as SorumlulukMerkezi
from MUHASEBE_FISLERI f
join (select distinct cha_fis_sirano, cha_fis_tarih from CARI_HESAP_HAREKETLERI where cha_evrakno_seri = @seri and cha_evrakno_sira = @sira and cha_evrak_tip = @evraktip) c
    on c.cha_fis_sirano = f.fis_sira_no and c.cha_fis_tarih = f.fis_tarih
order by f.fis_satir_no;
select top 1 h.cha_tarihi as EvrakTarihi, h.cha_evrakno_seri as EvrakSeri, h.cha_evrakno_sira as EvrakSira, h.cha_belge_no as BelgeNo, h.cha_kod as CariKod, dbo.fn_CarininIsminiBul(0, h.cha_kod) as CariUnvan,
    dbo.fn_CariHarEvrTipKisa(h.cha_evrak_tip) as EvrakTipi, h.cha_aciklama as Aciklama
from CARI_HESAP_HAREKETLERI h where h.cha_evrakno_seri = @seri and h.cha_evrakno_sira = @sira and h.cha_evrak_tip = @evraktip order by h.cha_satir_no;
end
GO

-- Menu 296: the documents of a kind between two dates with the voucher each was posted under: its amounts, its print count
-- (EVRAK_ACIKLAMALARI of file 2) and its users.
create procedure [dbo].[reelsp_296_Listele](@ilktarih datetime, @sontarih datetime, @evraktip int)
as
begin
set nocount on;
select cast(0 as bit) as sec, '' as mahsuptipi, cast(h.cha_create_user as nvarchar(20)) as olusturan, cast(h.cha_lastup_user as nvarchar(20)) as degistiren, h.cha_create_date as olusturmatarihi,
    h.cha_lastup_date as degistirmetarihi,
    isnull((select top 1 a.egk_evr_doksayisi from EVRAK_ACIKLAMALARI a where a.egk_dosyano = 2 and a.egk_evr_sira = h.cha_fis_sirano and a.egk_evr_ustkod = concat(right(concat('0', day(h.cha_fis_tarih)), 2), '.', right(concat('0', month(h.cha_fis_tarih)), 2), '.', year(h.cha_fis_tarih))), 0) as dokumsayisi,
    isnull(h.cha_fis_tarih, h.cha_tarihi) as fistarihi, isnull(h.cha_fis_sirano, 0) as fissirano, case when h.cha_tip = 0 then h.cha_meblag else 0 end as orjinalborc,
    case when h.cha_tip = 1 then h.cha_meblag else 0 end as orjinalalacak, dbo.fn_DovizSembolu(h.cha_d_cins) as doviz, h.cha_aciklama as aciklama, h.cha_tarihi as evraktarihi,
    h.cha_evrakno_seri as evrakseri, h.cha_evrakno_sira as evraksira, h.cha_belge_no as belgeno, dbo.fn_CarininIsminiBul(0, h.cha_kod) as cariunvan,
    dbo.fn_CariHarEvrTipKisa(h.cha_evrak_tip) as evraktip, cast(h.cha_cinsi as nvarchar(10)) as evrakcins, h.cha_EXIMkodu as ithalatkodu,
    (select count(*) from CARI_HESAP_HAREKETLERI x where x.cha_evrak_tip = h.cha_evrak_tip and x.cha_evrakno_seri = h.cha_evrakno_seri and x.cha_evrakno_sira = h.cha_evrakno_sira) as satirsayisi,
    h.cha_aciklama as evrakaciklama
from CARI_HESAP_HAREKETLERI h
where h.cha_evrak_tip = @evraktip and h.cha_satir_no = 0 and h.cha_tarihi >= @ilktarih and h.cha_tarihi < dateadd(day, 1, @sontarih)
order by h.cha_tarihi, h.cha_evrakno_seri, h.cha_evrakno_sira;
end
GO

-- How many times a character stands in a text (the levels of an account code, by its dots).
create function [dbo].[reelfn_0_karaktersayisi](@metin nvarchar(max), @karakter nvarchar(10))
returns int
as
begin
return len(isnull(@metin, '')) - len(replace(isnull(@metin, ''), @karakter, ''));
end
GO

-- Menu 73's income table: the vouchers between two dates by account, responsibility centre, project and month.
create procedure [dbo].[reelsp_73_getall](@ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select fis_hesap_kod, fis_sorumluluk_kodu, fis_proje_kodu, month(fis_tarih) as donem, sum(fis_meblag0) as fis_meblag0, sum(fis_meblag1) as fis_meblag1, sum(fis_meblag2) as fis_meblag2
from MUHASEBE_FISLERI where fis_tarih >= @ilktarih and fis_tarih < dateadd(day, 1, @sontarih)
group by fis_hesap_kod, fis_sorumluluk_kodu, fis_proje_kodu, month(fis_tarih);
end
GO

-- Menu 73: the voucher lines between two dates as they are (each with its month).
create procedure [dbo].[reelsp_73_gethamdata](@ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select fis_hesap_kod, fis_sorumluluk_kodu, fis_proje_kodu, month(fis_tarih) as donem, fis_meblag0, fis_meblag1, fis_meblag2
from MUHASEBE_FISLERI where fis_tarih >= @ilktarih and fis_tarih < dateadd(day, 1, @sontarih) order by fis_tarih, fis_sira_no, fis_satir_no;
end
GO

-- Menu 73: the VAT computed (391 accounts) in a financial year, account by account and month by month.
create procedure [dbo].[reelsp_73_HesaplananKdv](@userid int = 0, @maliyil int)
as
begin
set nocount on;
select fis_hesap_kod as hesapkodu, dbo.fn_MuhHesapIsmi(fis_hesap_kod) as hesapadi,
    sum(case when month(fis_tarih) = 1 then -fis_meblag0 else 0 end) as ocak, sum(case when month(fis_tarih) = 2 then -fis_meblag0 else 0 end) as subat,
    sum(case when month(fis_tarih) = 3 then -fis_meblag0 else 0 end) as mart, sum(case when month(fis_tarih) = 4 then -fis_meblag0 else 0 end) as nisan,
    sum(case when month(fis_tarih) = 5 then -fis_meblag0 else 0 end) as mayis, sum(case when month(fis_tarih) = 6 then -fis_meblag0 else 0 end) as haziran,
    sum(case when month(fis_tarih) = 7 then -fis_meblag0 else 0 end) as temmuz, sum(case when month(fis_tarih) = 8 then -fis_meblag0 else 0 end) as agustos,
    sum(case when month(fis_tarih) = 9 then -fis_meblag0 else 0 end) as eylul, sum(case when month(fis_tarih) = 10 then -fis_meblag0 else 0 end) as ekim,
    sum(case when month(fis_tarih) = 11 then -fis_meblag0 else 0 end) as kasim, sum(case when month(fis_tarih) = 12 then -fis_meblag0 else 0 end) as aralik
from MUHASEBE_FISLERI where fis_hesap_kod like '391%' and year(fis_tarih) = @maliyil group by fis_hesap_kod order by fis_hesap_kod;
end
GO

-- Menu 73: the sales invoices between two dates month by month (total, discount, special consumption tax and net), then the debits of
-- the sales accounts (6xx) month by month.
create procedure [dbo].[reelsp_73_TicariSatislar](@userid int = 0, @ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select month(sth_tarih) as ay, sum(sth_tutar) as toplamsatis, sum(sth_iskonto1 + sth_iskonto2 + sth_iskonto3 + sth_iskonto4 + sth_iskonto5 + sth_iskonto6) as toplamiskonto,
    sum(isnull(sth_otvtutari, 0)) as otv, sum(sth_tutar - (sth_iskonto1 + sth_iskonto2 + sth_iskonto3 + sth_iskonto4 + sth_iskonto5 + sth_iskonto6)) as netsatis
from STOK_HAREKETLERI where sth_tip = 1 and sth_evraktip = 4 and sth_tarih >= @ilktarih and sth_tarih < dateadd(day, 1, @sontarih) group by month(sth_tarih) order by month(sth_tarih);
select month(fis_tarih) as ay, fis_hesap_kod as hesapkodu, sum(case when fis_meblag0 > 0 then fis_meblag0 else 0 end) as borc
from MUHASEBE_FISLERI where fis_hesap_kod like '6%' and fis_tarih >= @ilktarih and fis_tarih < dateadd(day, 1, @sontarih) group by month(fis_tarih), fis_hesap_kod;
end
GO

-- Menu 73: the corporate tax rates by financial year, as the law has set them.
create procedure [dbo].[reelsp_73_KurumlarVergisi]
as
begin
set nocount on;
select 2018 as MaliYil, 22.0 as VergiOrani, 0.22 as VergiYuzde union all select 2019, 22.0, 0.22 union all select 2020, 22.0, 0.22 union all select 2021, 25.0, 0.25
union all select 2022, 23.0, 0.23 union all select 2023, 25.0, 0.25 union all select 2024, 25.0, 0.25 union all select 2025, 25.0, 0.25 union all select 2026, 25.0, 0.25;
end
GO

-- Menu 81's central bank report: as menu 118's, each customer's foreign currency balance by the last date.
create procedure [dbo].[reelsp_81_listele](@userid int = 0, @ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
exec reelsp_118_listele @userid, @ilktarih, @sontarih;
end
GO
