-- The program's stored procedures that the B2B modules of 015_ZallaNix/src/MelvaNo call (stock search,
-- basket and the order made of it), over the B2B basket (MELVANO_SEPET) and the ERP's tables.

-- Stocks for the B2B search: code or name like the hint, with the price of the price list and the stock
-- held in all depots.
create procedure [dbo].[reelsp_2002_stokarama](@ns nvarchar(100) = '', @ctrl nvarchar(100) = '', @userid int = 0, @ipucu nvarchar(250) = '', @tip int = 0, @carikod nvarchar(25) = '', @fiyatlisteno int = 1)
as
begin
set nocount on;
select sto_kod as stokkodu, sto_isim as stokismi, sto_birim1_ad as birim, sto_marka_kodu as marka, sto_kategori_kodu as kategori,
    isnull((select top 1 sfiyat_fiyati from STOK_SATIS_FIYAT_LISTELERI where sfiyat_stokkod = sto_kod and sfiyat_listesirano = @fiyatlisteno order by sfiyat_deposirano), 0) as fiyat,
    dbo.fn_DepodakiMiktar(sto_kod, 0, getdate()) as miktar
from STOKLAR where sto_kod like @ipucu or sto_isim like @ipucu or isnull(@ipucu, '') = '' order by sto_isim;
end
GO

-- A customer's B2B basket: its lines, then its totals.
create procedure [dbo].[reelsp_2002_sepetlistesi](@ns nvarchar(100) = '', @ctrl nvarchar(100) = '', @userid int = 0, @cari nvarchar(25), @plasiyer nvarchar(25) = '')
as
begin
set nocount on;
select s.*, dbo.fn_StokIsmi(s.stokkodu) as stokismi from MELVANO_SEPET s where s.cari = @cari and isnull(s.siprecno, 0) = 0 order by s.createdate;
select count(*) as satirsayisi, isnull(sum(tutar), 0) as toplamtutar from MELVANO_SEPET where cari = @cari and isnull(siprecno, 0) = 0;
end
GO

-- A customer's B2B basket made an order: each line a sales order line (SIPARISLER) of one new document, and
-- the basket lines marked with it.
create procedure [dbo].[reelsp_2002_siparisolustur](@ns nvarchar(100) = '', @ctrl nvarchar(100) = '', @userid int = 0, @cari nvarchar(25), @plasiyer nvarchar(25) = '')
as
begin
set nocount on;
declare @sira int = isnull((select max(sip_evrakno_sira) from SIPARISLER where sip_evrakno_seri = 'B2B' and sip_tip = 0), 0) + 1;
insert into SIPARISLER (sip_Guid, sip_create_user, sip_create_date, sip_tarih, sip_teslim_tarih, sip_tip, sip_cins, sip_evrakno_seri, sip_evrakno_sira, sip_satirno,
    sip_musteri_kod, sip_satici_kod, sip_stok_kod, sip_b_fiyat, sip_miktar, sip_birim_pntr, sip_teslim_miktar, sip_tutar, sip_depono, sip_doviz_cinsi, sip_aciklama)
select newid(), @userid, getdate(), getdate(), isnull(tahminiteslimtarihi, getdate()), 0, 0, 'B2B', @sira, row_number() over (order by createdate) - 1,
    @cari, @plasiyer, stokkodu, birimfiyat, miktar, birimpntr, 0, tutar, depo, dovizcinsi, aciklama
from MELVANO_SEPET where cari = @cari and isnull(siprecno, 0) = 0;
update MELVANO_SEPET set siprecno = @sira where cari = @cari and isnull(siprecno, 0) = 0;
select cast(1 as bit) as Basarili, concat('B2B-', @sira) as Sonuc;
end
GO
