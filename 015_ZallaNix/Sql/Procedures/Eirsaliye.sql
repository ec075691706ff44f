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
