-- The program's stored procedures and functions that the e-despatch module of 015_ZallaNix/src/Eirsaliye
-- calls: the dispatch notes to send, the customers that take e-despatches, the results, the despatch numbers
-- and the order references, over the ERP's stock movements and e-despatch records.

-- The dispatch notes of a period (one row a document) with the customer's tax number and e-despatch alias;
-- a document that has an e-despatch record carries its UUID.
create procedure [dbo].[reelsp_260_GetAll](@ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select cast(0 as bit) as Sec, min(h.sth_tarih) as Tarih, max(h.sth_firmano) as FirmaNo, max(h.sth_subeno) as SubeNo, 0 as TableName, h.sth_evraktip as EvrakTipi,
    h.sth_evrakno_seri as EvrakSeri, h.sth_evrakno_sira as EvrakSira, max(e.eir_uuid) as UUID, max(f.fir_FVergiNo) as firmaVKN, '' as firmaAlias,
    max(c.cari_VergiKimlikNo) as musteriVKN, '' as Sonuc, cast(0 as bit) as Basarlı, cast(0 as bit) as Draf
from STOK_HAREKETLERI h
left join CARI_HESAPLAR c on c.cari_kod = h.sth_cari_kodu
left join FIRMALAR f on f.fir_sirano = h.sth_firmano
left join E_IRSALIYE_DETAYLARI e on e.eir_evrakno_seri = h.sth_evrakno_seri and e.eir_evrakno_sira = h.sth_evrakno_sira and e.eir_evrak_tip = h.sth_evraktip
where h.sth_evraktip = 1 and h.sth_tarih >= @ilktarih and h.sth_tarih < dateadd(day, 1, @sontarih)
group by h.sth_evraktip, h.sth_evrakno_seri, h.sth_evrakno_sira
order by min(h.sth_tarih), h.sth_evrakno_seri, h.sth_evrakno_sira;
end
GO

-- The customers that take e-invoices or e-despatches, with their first address's e-despatch alias.
create procedure [dbo].[reelsp_260_GetMusteriAll]
as
begin
set nocount on;
select cari_kod as CariKod, cari_unvan1 as CariUnvan, cari_VergiKimlikNo as VergiNo, cast(isnull(cari_efatura_fl, 0) as bit) as EFatura,
    cast(isnull(cari_eirsaliye_fl, 0) as bit) as EIrsaliye,
    (select top 1 adr_eirsaliye_alias from CARI_HESAP_ADRESLERI where adr_cari_kod = cari_kod order by adr_adres_no) as Alias,
    cari_eirsaliye_baslangic_tarihi as AliasTarih
from CARI_HESAPLAR where isnull(cari_efatura_fl, 0) = 1 or isnull(cari_eirsaliye_fl, 0) = 1 order by cari_unvan1;
end
GO

-- The e-despatches sent in a period and where they stand.
create procedure [dbo].[reelsp_260_GetIrsaliyeSonuclari](@ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select cast(1 as bit) as Gonderildi, cast(max(h.sth_firmano) as nvarchar(10)) as FirmaNo, cast(max(h.sth_subeno) as nvarchar(10)) as SubeNo,
    max(h.sth_cari_kodu) as AnaCariKod, max(c.cari_unvan1) as AnaCariUnvan, max(e.eir_mVkn) as MusteriVkn, '' as MusteriAlians, '' as BayiKod, '' as BayiUnvan,
    min(h.sth_tarih) as IrsaliyeTarihi, concat(e.eir_gib_seri, e.eir_gib_sira) as IrsaliyeNo, cast(max(e.eir_pozisyon) as nvarchar(10)) as Statu, '' as GibStatu,
    e.eir_uuid as ETTN, '' as OluşturmaTarihi, '' as YanitTarihi
from E_IRSALIYE_DETAYLARI e
join STOK_HAREKETLERI h on h.sth_evrakno_seri = e.eir_evrakno_seri and h.sth_evrakno_sira = e.eir_evrakno_sira and h.sth_evraktip = e.eir_evrak_tip
left join CARI_HESAPLAR c on c.cari_kod = h.sth_cari_kodu
where h.sth_tarih >= @ilktarih and h.sth_tarih < dateadd(day, 1, @sontarih)
group by e.eir_uuid, e.eir_gib_seri, e.eir_gib_sira;
end
GO

-- A dispatch note's e-despatch number, in the revenue administration's form: three characters of its
-- series, its year, and its number to nine digits.
create function [dbo].[reelfn_GetSTHDespatchAdviceID](@firmano int, @subeno int, @evraktip int, @seri nvarchar(20), @sira int, @tarih datetime)
returns nvarchar(16)
as
begin
return concat(left(concat(isnull(@seri, ''), 'AAA'), 3), year(@tarih), right(concat('000000000', cast(@sira as nvarchar(9))), 9));
end
GO

-- The orders a dispatch note's lines were made from.
create procedure [dbo].[reelsp_GetEDespatchOrderReferences](@TableName int = 0, @FirmaNo int = 0, @SubeNo int = 0, @EvrakTipi int, @EvrakSeri nvarchar(20), @EvrakSira int)
as
begin
set nocount on;
select distinct concat(s.sip_evrakno_seri, s.sip_evrakno_sira) as ID, s.sip_belgeno as SalesOrderID, s.sip_tarih as IssueDate, '' as OrderTypeCode
from STOK_HAREKETLERI h join SIPARISLER s on s.sip_Guid = h.sth_sip_uid
where h.sth_evraktip = @EvrakTipi and h.sth_evrakno_seri = @EvrakSeri and h.sth_evrakno_sira = @EvrakSira;
end
GO

-- A dispatch note's e-despatch header (mdl_Eirsaliye.GetDocumentInfo): its first line's date, depots, account and delivery
-- address number, the e-despatch UUID (the note's e-despatch record's, else its first line's) and number, the basic despatch
-- profile (TEMELIRSALIYE) and type (SEVK), and the carrier, plate and driver that its e-despatch record names.
create procedure [dbo].[reelsp_GetSTHDocumentInfo](@FirmaNo int = 0, @SubeNo int = 0, @EvrakTipi int, @EvrakSeri nvarchar(20), @EvrakSira int)
as
begin
set nocount on;
select top 1 8 as ProfileID, cast(0 as bit) as CopyIndicator, isnull(e.eir_uuid, h.sth_Guid) as UUID,
    dbo.reelfn_GetSTHDespatchAdviceID(h.sth_firmano, h.sth_subeno, h.sth_evraktip, h.sth_evrakno_seri, h.sth_evrakno_sira, h.sth_tarih) as ID,
    h.sth_tarih as IssueDatetime, h.sth_tarih as ActualDespatchDatetime, 0 as DespatchAdviceTypeCode, h.sth_tarih as EvrakTarihi,
    isnull(h.sth_giris_depo_no, 0) as GirisDepoNo, isnull(h.sth_cikis_depo_no, 0) as CikisDepoNo, h.sth_cari_kodu as CariKod, isnull(h.sth_adres_no, 0) as SevkAdresNo,
    e.eir_tasiyici_arac_plaka as LicensePlateID, p.cari_per_adi as Person1FirstName, p.cari_per_soyadi as Person1LastName, p.cari_per_TcKimlikNo as Person1NationalityID,
    t.cari_vdaire_no as CarrierPartyTaxNumber, t.cari_unvan1 as CarrierPartyPartyName1, t.cari_unvan2 as CarrierPartyPartyName2, ta.adr_il as CarrierPartyCityName,
    ta.adr_ilce as CarrierPartyCitySubdivisionName, ta.adr_ulke as CarrierPartyCountryName
from STOK_HAREKETLERI h
left join E_IRSALIYE_DETAYLARI e on e.eir_evrak_tip = h.sth_evraktip and e.eir_evrakno_seri = h.sth_evrakno_seri and e.eir_evrakno_sira = h.sth_evrakno_sira
left join CARI_PERSONEL_TANIMLARI p on p.cari_per_Guid = e.eir_sofor_uid
left join CARI_HESAPLAR t on t.cari_kod = e.eir_tasiyici_firma_kodu
left join CARI_HESAP_ADRESLERI ta on ta.adr_cari_kod = t.cari_kod and ta.adr_adres_no = 1
where h.sth_firmano = @FirmaNo and h.sth_subeno = @SubeNo and h.sth_evraktip = @EvrakTipi and h.sth_evrakno_seri = @EvrakSeri and h.sth_evrakno_sira = @EvrakSira
order by h.sth_satirno;
end
GO

-- A dispatch note's e-despatch number (reelfn_GetSTHDespatchAdviceID).
create procedure [dbo].[reelsp_GetSTHDespatchAdviceID](@FirmaNo int = 0, @SubeNo int = 0, @EvrakTipi int, @EvrakSeri nvarchar(20), @EvrakSira int, @EvrakTarihi datetime = null)
as
begin
set nocount on;
select dbo.reelfn_GetSTHDespatchAdviceID(@FirmaNo, @SubeNo, @EvrakTipi, @EvrakSeri, @EvrakSira, isnull(@EvrakTarihi, getdate()));
end
GO

-- The despatching party, as seven result sets (mdl_Eirsaliye.GetDespatchSupplierParty): the company (FIRMALAR) with its tax
-- number, that number as its identification, the dispatching depot's address, no physical location, the depot's e-mail as
-- contact, no person and the depot's e-mail as the despatch contact.
create procedure [dbo].[reelsp_GetDespatchSupplierParty](@TableName int = 0, @FirmaNo int = 0, @SubeNo int = 0, @EvrakTipi int, @EvrakSeri nvarchar(20), @EvrakSira int,
    @CikisDepoNo int = 0, @GirisDepoNo int = 0)
as
begin
set nocount on;
select f.fir_FVergiNo as TaxNumber, '' as WebsiteURI, f.fir_unvan as PartyName1, f.fir_unvan2 as PartyName2, '' as TaxSchemeName, '' as IndustryClassificationCode
from (select 1 as x) d left join FIRMALAR f on f.fir_sirano = @FirmaNo;
select f.fir_FVergiNo as ID, case when len(f.fir_FVergiNo) = 11 then 'TCKN' else 'VKN' end as IDType, case when len(f.fir_FVergiNo) = 11 then 'TCKN' else 'VKN' end as SchemeIDType
from FIRMALAR f where f.fir_sirano = @FirmaNo and isnull(f.fir_FVergiNo, '') <> '';
select concat(dp.dep_cadde, ' ', dp.dep_mahalle, ' ', dp.dep_sokak) as StreetName, dp.dep_Apt_No as BuildingNumber, dp.dep_Ilce as CitySubdivisionName, dp.dep_Il as CityName,
    dp.dep_posta_Kodu as Postbox, dp.dep_Ulke as Country
from (select 1 as x) d left join DEPOLAR dp on dp.dep_no = @CikisDepoNo;
select 1 as Yok;
select dp.dep_yetkili_email as ElectronicMail from (select 1 as x) d left join DEPOLAR dp on dp.dep_no = @CikisDepoNo;
select cast(null as nvarchar(50)) as FirstName, cast(null as nvarchar(50)) as FamilyName, cast(null as nvarchar(50)) as NationalityID;
select dp.dep_yetkili_email as ElectronicMail from (select 1 as x) d left join DEPOLAR dp on dp.dep_no = @CikisDepoNo;
end
GO

-- The receiving party, as the despatching one: the account with its tax number (the tax office number, else its personal
-- identity number) and that number as its identification, the delivery address (its address of the number given, else the
-- first), no physical location, the account's e-mail as contact and delivery contact, and for a person (an 11 digit number)
-- the names.
create procedure [dbo].[reelsp_GetDeliveryCustomerParty](@TableName int = 0, @FirmaNo int = 0, @SubeNo int = 0, @EvrakTipi int, @EvrakSeri nvarchar(20), @EvrakSira int,
    @CikisDepoNo int = 0, @GirisDepoNo int = 0, @CariKod nvarchar(25), @SevkAdresNo int = 0)
as
begin
set nocount on;
declare @vergino nvarchar(50) = (select top 1 case when isnull(cari_vdaire_no, '') <> '' then cari_vdaire_no else cari_VergiKimlikNo end from CARI_HESAPLAR where cari_kod = @CariKod);
declare @adresno int = isnull((select top 1 adr_adres_no from CARI_HESAP_ADRESLERI where adr_cari_kod = @CariKod and adr_adres_no = @SevkAdresNo),
    (select min(adr_adres_no) from CARI_HESAP_ADRESLERI where adr_cari_kod = @CariKod));
select @vergino as TaxNumber, c.cari_wwwadresi as WebsiteURI, c.cari_unvan1 as PartyName1, c.cari_unvan2 as PartyName2, c.cari_vdaire_adi as TaxSchemeName, '' as IndustryClassificationCode
from (select 1 as x) d left join CARI_HESAPLAR c on c.cari_kod = @CariKod;
select @vergino as ID, case when len(@vergino) = 11 then 'TCKN' else 'VKN' end as IDType, case when len(@vergino) = 11 then 'TCKN' else 'VKN' end as SchemeIDType
where isnull(@vergino, '') <> '';
select concat(a.adr_cadde, ' ', a.adr_mahalle, ' ', a.adr_sokak) as StreetName, a.adr_Apt_No as BuildingNumber, a.adr_ilce as CitySubdivisionName, a.adr_il as CityName,
    a.adr_posta_kodu as Postbox, a.adr_ulke as Country
from (select 1 as x) d left join CARI_HESAP_ADRESLERI a on a.adr_cari_kod = @CariKod and a.adr_adres_no = @adresno;
select 1 as Yok;
select c.cari_EMail as ElectronicMail from (select 1 as x) d left join CARI_HESAPLAR c on c.cari_kod = @CariKod;
select case when len(@vergino) = 11 then c.cari_unvan2 end as FirstName, case when len(@vergino) = 11 then c.cari_unvan1 end as FamilyName,
    case when len(@vergino) = 11 then @vergino end as NationalityID
from (select 1 as x) d left join CARI_HESAPLAR c on c.cari_kod = @CariKod;
select c.cari_EMail as ElectronicMail from (select 1 as x) d left join CARI_HESAPLAR c on c.cari_kod = @CariKod;
end
GO

-- A dispatch note's lines: their number, stock, the account's own code of the stock (MULTIKOD_TANIMLARI), quantity and unit,
-- and the order line they came from.
create procedure [dbo].[reelsp_GetSTHDespatchLines](@FirmaNo int = 0, @SubeNo int = 0, @EvrakTipi int, @EvrakSeri nvarchar(20), @EvrakSira int, @CariKod nvarchar(25) = '')
as
begin
set nocount on;
select cast(h.sth_satirno + 1 as nvarchar(10)) as ID, dbo.fn_StokIsmi(h.sth_stok_kod) as ItemName, h.sth_stok_kod as SellersItemIdentification, isnull(h.sth_miktar, 0) as DeliveredQuantity,
    dbo.fn_StokBirimi(h.sth_stok_kod, 1) as DeliveredQuantityUnitCode, cast(h.sth_sip_uid as nvarchar(50)) as OrderLineID
from STOK_HAREKETLERI h
where h.sth_firmano = @FirmaNo and h.sth_subeno = @SubeNo and h.sth_evraktip = @EvrakTipi and h.sth_evrakno_seri = @EvrakSeri and h.sth_evrakno_sira = @EvrakSira
order by h.sth_satirno;
end
GO

-- A dispatch note's additional document references: the paper document number (sth_belge_no) it carries, with its date.
create procedure [dbo].[reelsp_GetAdditionalDocumentReferences](@TableName int = 0, @FirmaNo int = 0, @SubeNo int = 0, @EvrakTipi int, @EvrakSeri nvarchar(20), @EvrakSira int)
as
begin
set nocount on;
select top 1 h.sth_belge_no as ID, isnull(h.sth_belge_tarih, h.sth_tarih) as IssueDate, '' as DocumentTypeCode
from STOK_HAREKETLERI h
where h.sth_firmano = @FirmaNo and h.sth_subeno = @SubeNo and h.sth_evraktip = @EvrakTipi and h.sth_evrakno_seri = @EvrakSeri and h.sth_evrakno_sira = @EvrakSira
    and isnull(h.sth_belge_no, '') <> ''
order by h.sth_satirno;
end
GO
