-- The program's stored procedures and functions that the sales modules of 015_ZallaNix/src/SatisYonetimi
-- call, each worked out from its callers. They run on the ERP's tables (stubs/SqlServer/mikro-v16.sql)
-- and the program's (../schema.sql).

-- A stock's price as of a date: of kind 1 its sales price (the lowest price list, a price for every
-- depot first), of another kind its purchase price from the purchase conditions in force that day.
create function [dbo].[reelfn_StokFiyati](@stokkodu nvarchar(25), @Tip int, @tarih datetime)
returns table
as
return (
select top 1 BirimFiyat, DovizNo from (
    select sfiyat_fiyati as BirimFiyat, sfiyat_doviz as DovizNo, sfiyat_listesirano as sira, sfiyat_deposirano as depo
    from STOK_SATIS_FIYAT_LISTELERI where @Tip = 1 and sfiyat_stokkod = @stokkodu
    union all
    select sas_brut_fiyat, 0, 0, 0
    from SATINALMA_SARTLARI where @Tip <> 1 and sas_stok_kod = @stokkodu and @tarih between sas_basla_tarih and sas_bitis_tarih
) f order by sira, depo
)
GO

-- Menu 16's transfer order: the stocks whose code or name matches the search (Tools.mysearch's LIKE pattern), with what the depot holds.
create procedure [dbo].[reelsp_16_stokismiara](@ns nvarchar(250) = '', @ctrl nvarchar(250) = '', @userid int = 0, @kod nvarchar(250) = '', @depono int = 0)
as
begin
set nocount on;
select sto_kod, sto_isim, dbo.fn_StokBirimi(sto_kod, 1) as birim, dbo.fn_DepodakiMiktar(sto_kod, @depono, getdate()) as depomiktari
from STOKLAR where (isnull(@kod, '') = '' or sto_kod like @kod or sto_isim like @kod) and isnull(sto_pasif_fl, 0) = 0 order by sto_isim;
end
GO

-- Whether a transfer order may be saved for its delivery date (no rule restricts it: one row that allows it).
create procedure [dbo].[reelsp_16_kayityapabilirmi](@userid int = 0, @tarih datetime = null)
as
begin
set nocount on;
select cast(1 as bit) as Basarili, '' as Sonuc;
end
GO

-- Menu 17's purchase return: the stocks whose code or name matches the search, with what the depot holds.
create procedure [dbo].[reelsp_17_stokismiara](@ns nvarchar(250) = '', @ctrl nvarchar(250) = '', @userid int = 0, @kod nvarchar(250) = '', @depono int = 0, @Carikod nvarchar(25) = '')
as
begin
set nocount on;
exec reelsp_16_stokismiara @ns, @ctrl, @userid, @kod, @depono;
end
GO

-- The last price and discounts at which a stock was sold to a customer up to a date (its latest sales movement).
create procedure [dbo].[reelsp_0_sonsatisfiyati](@cari nvarchar(25), @stok nvarchar(25), @tarih datetime)
as
begin
set nocount on;
select top 1 case when sth_miktar = 0 then 0 else sth_tutar / sth_miktar end as fiyat,
    case when sth_tutar = 0 then 0 else sth_iskonto1 * 100 / sth_tutar end as isk1, case when sth_tutar = 0 then 0 else sth_iskonto2 * 100 / sth_tutar end as isk2,
    case when sth_tutar = 0 then 0 else sth_iskonto3 * 100 / sth_tutar end as isk3
from STOK_HAREKETLERI where sth_cari_kodu = @cari and sth_stok_kod = @stok and sth_tip = 1 and sth_tarih <= @tarih order by sth_tarih desc, sth_evrakno_sira desc;
end
GO

-- The last price and discounts at which a stock was sold to a customer up to a date.
create procedure [dbo].[reelsp_sonsatisfiyati](@cari nvarchar(25), @stok nvarchar(25), @tarih datetime)
as
begin
set nocount on;
exec reelsp_0_sonsatisfiyati @cari, @stok, @tarih;
end
GO

-- A proforma order for printing: its header (Baslik) and lines (Satirlar), each table naming itself in datatablename.
create procedure [dbo].[reelsp_50_Yazdir](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @seri nvarchar(20), @sira int)
as
begin
set nocount on;
select top 1 'Baslik' as datatablename, pro_evrakno_seri as EvrakSeri, pro_evrakno_sira as EvrakSira, pro_tarihi as Tarih, pro_belge_no as BelgeNo, pro_mustkodu as CariKod,
    dbo.fn_CarininIsminiBul(0, pro_mustkodu) as CariUnvan, pro_depono as Depo
from PROFORMA_SIPARISLER where pro_tipi = 0 and pro_evrakno_seri = @seri and pro_evrakno_sira = @sira order by pro_satirno;
select 'Satirlar' as datatablename, pro_satirno as SatirNo, pro_stokkodu as StokKodu, dbo.fn_StokIsmi(pro_stokkodu) as StokIsmi, pro_miktar as Miktar, dbo.fn_StokBirimi(pro_stokkodu, pro_birim_pntr) as Birim,
    pro_bfiyati as BirimFiyat, pro_tutari as Tutar, pro_vergi as Vergi, pro_aciklama as Aciklama
from PROFORMA_SIPARISLER where pro_tipi = 0 and pro_evrakno_seri = @seri and pro_evrakno_sira = @sira order by pro_satirno;
end
GO

-- The next number of a series of despatch notes (the ERP's V15 and older).
create procedure [dbo].[reelsp_V15_0_evraksiragetir](@ns nvarchar(250) = '', @ctrl nvarchar(250) = '', @userid int = 0, @erpuserno int = 0, @menuno int = 0, @seri nvarchar(20) = '')
as
begin
set nocount on;
exec reelsp_V16_0_evraksiragetir @ns, @ctrl, @userid, @erpuserno, @menuno, @seri;
end
GO

-- The next number of a series of despatch notes (sth_evraktip 1).
create procedure [dbo].[reelsp_V16_0_evraksiragetir](@ns nvarchar(250) = '', @ctrl nvarchar(250) = '', @userid int = 0, @erpuserno int = 0, @menuno int = 0, @seri nvarchar(20) = '')
as
begin
set nocount on;
select isnull(max(sth_evrakno_sira), 0) + 1 from STOK_HAREKETLERI where sth_evrakno_seri = @seri and sth_evraktip = 1;
end
GO

-- Menu 6's despatch note: the stocks whose code or name matches the search, with what the depot holds.
create procedure [dbo].[reelsp_V16_6_stokismiara](@ns nvarchar(250) = '', @ctrl nvarchar(250) = '', @userid int = 0, @kod nvarchar(250) = '', @depono int = 0, @carikod nvarchar(25) = '')
as
begin
set nocount on;
exec reelsp_16_stokismiara @ns, @ctrl, @userid, @kod, @depono;
end
GO

-- Whether the stocks listed (comma separated) have a special condition that stops them (none is recorded: one row that lets them pass).
create procedure [dbo].[reelsp_6_OzelSartVarmi](@stoklist nvarchar(max) = '')
as
begin
set nocount on;
select cast(1 as bit) as Basarili, '' as Sonuc;
end
GO

-- A customer's open sales order lines of a depot due by a date, for the despatch note.
create procedure [dbo].[reelsp_V16_6_SiparisListesi](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @cari nvarchar(25), @depo int = 0, @tarih datetime = null)
as
begin
set nocount on;
select sip_stok_kod as stokkodu, dbo.fn_StokIsmi(sip_stok_kod) as stokismi, sip_miktar - sip_teslim_miktar as miktar, sip_satirno as siprecno, sip_Guid as sipguid, concat(sip_evrakno_seri, '-', sip_evrakno_sira) as SiparisNo,
    sip_tarih as Tarih, sip_teslim_tarih as TeslimTarihi, sip_b_fiyat as BirimFiyat
from SIPARISLER where sip_tip = 0 and sip_kapat_fl = 0 and sip_miktar > sip_teslim_miktar and sip_musteri_kod = @cari and (isnull(@depo, 0) = 0 or sip_depono = @depo)
    and (@tarih is null or sip_teslim_tarih <= dateadd(day, 1, @tarih))
order by sip_teslim_tarih, sip_evrakno_seri, sip_evrakno_sira, sip_satirno;
end
GO

-- The mobile printer's design for a menu's documents (the latest one defined for the menu).
create procedure [dbo].[reelsp_0_GetBtDesigner](@menuno int, @seri nvarchar(20) = '', @sira int = 0)
as
begin
set nocount on;
select top 1 yazici_ayar_tasarimadi as TasarimAdi, 0 as PrinterType, 1 as PrintCount from REEL_BLUETOOTH_YAZICI_AYARI where yazici_ayar_menuno = @menuno order by yazici_ayar_id desc;
end
GO

-- The stocks that a depot holds, for the despatch note's list.
create procedure [dbo].[reelsp_6_stoklistele](@depono int = 0, @carikod nvarchar(25) = '')
as
begin
set nocount on;
select sto_kod, sto_isim, dbo.fn_StokBirimi(sto_kod, 1) as birim, dbo.fn_DepodakiMiktar(sto_kod, @depono, getdate()) as depomiktari
from STOKLAR where isnull(sto_pasif_fl, 0) = 0 and dbo.fn_DepodakiMiktar(sto_kod, @depono, getdate()) > 0 order by sto_isim;
end
GO

-- A stock for the order transfer: its purchase order unit, its price (the first sales price list) and VAT rate; then
-- its units, each with how many of the first unit it holds and its price in the first sales price list of that unit.
create procedure [dbo].[reelsp_76_stokgetir](@stokkodu nvarchar(25))
as
begin
set nocount on;
select top 1 sto_kod, sto_isim, sto_al_sip_birim, isnull((select top 1 sfiyat_fiyati from STOK_SATIS_FIYAT_LISTELERI where sfiyat_stokkod = sto_kod order by sfiyat_listesirano), 0) as sto_fiyat,
    dbo.fn_VergiYuzde(sto_toptan_vergi) as sto_kdv, isnull(nullif(sto_al_sip_birim, 0), 1) as birimno, dbo.fn_StokBirimi(sto_kod, isnull(nullif(sto_al_sip_birim, 0), 1)) as birimadi,
    dbo.fn_StokBirimHesapla(sto_kod, isnull(nullif(sto_al_sip_birim, 0), 1), 1, 1) as katsayi,
    isnull((select top 1 sfiyat_fiyati from STOK_SATIS_FIYAT_LISTELERI where sfiyat_stokkod = sto_kod order by sfiyat_listesirano), 0) as bfiyat
from STOKLAR where sto_kod = @stokkodu;
select u.birimno, u.birimadi, dbo.fn_StokBirimHesapla(@stokkodu, u.birimno, 1, 1) as katsayi,
    isnull((select top 1 sfiyat_fiyati from STOK_SATIS_FIYAT_LISTELERI where sfiyat_stokkod = @stokkodu and isnull(sfiyat_birim_pntr, 1) = u.birimno order by sfiyat_listesirano), 0) as bfiyat
from (select 1 as birimno, sto_birim1_ad as birimadi from STOKLAR where sto_kod = @stokkodu
    union all select 2, sto_birim2_ad from STOKLAR where sto_kod = @stokkodu
    union all select 3, sto_birim3_ad from STOKLAR where sto_kod = @stokkodu
    union all select 4, sto_birim4_ad from STOKLAR where sto_kod = @stokkodu) u
where isnull(u.birimadi, '') <> '' order by u.birimno;
end
GO

-- The price check: the stocks whose code or name matches the search.
create procedure [dbo].[reelsp_0_Fiyat_Gor_Stokismiara](@ns nvarchar(250) = '', @ctrl nvarchar(250) = '', @userid int = 0, @kod nvarchar(250) = '')
as
begin
set nocount on;
select sto_kod, sto_isim, dbo.fn_StokBirimi(sto_kod, 1) as birim from STOKLAR where (isnull(@kod, '') = '' or sto_kod like @kod or sto_isim like @kod) and isnull(sto_pasif_fl, 0) = 0 order by sto_isim;
end
GO

-- What each depot holds of a stock.
create procedure [dbo].[reelsp_0_Fiyat_Gor_DepoDetay](@ns nvarchar(250) = '', @ctrl nvarchar(250) = '', @userid int = 0, @kod nvarchar(25))
as
begin
set nocount on;
select dep_no as DepoNo, dep_adi as DepoAdi, dbo.fn_DepodakiMiktar(@kod, dep_no, getdate()) as Miktar from DEPOLAR order by dep_no;
end
GO

-- A stock's price card: its brand, cash and instalment prices (its first two sales price lists) and what is held.
create procedure [dbo].[reelsp_FiyatGor_Detay](@ns nvarchar(250) = '', @ctrl nvarchar(250) = '', @userid int = 0, @stok nvarchar(25))
as
begin
set nocount on;
select dbo.fn_MarkaIsmi(sto_marka_kodu) as marka, isnull((select sfiyat_fiyati from STOK_SATIS_FIYAT_LISTELERI where sfiyat_stokkod = sto_kod and sfiyat_listesirano = 1 and sfiyat_deposirano = 0), 0) as pesinfiyati,
    isnull((select sfiyat_fiyati from STOK_SATIS_FIYAT_LISTELERI where sfiyat_stokkod = sto_kod and sfiyat_listesirano = 2 and sfiyat_deposirano = 0), 0) as taksitlifiyat,
    dbo.fn_DepodakiMiktar(sto_kod, 0, getdate()) as stokadedi, sto_yabanci_isim as stokaciklama, '' as taksit, '' as pesin
from STOKLAR where sto_kod = @stok;
end
GO

-- Menu 71's customer ledger: a customer's movements between two dates (of a responsibility centre where given) with the running balance, after its carry-over.
create procedure [dbo].[reelsp_71_Listele](@userid int = 0, @cari nvarchar(25), @ilktarih datetime, @sontarih datetime, @srmmerkezi nvarchar(25) = '', @vadelibakiye bit = 0)
as
begin
set nocount on;
declare @devir float = isnull((select sum(case when cha_tip = 0 then cha_meblag else -cha_meblag end) from CARI_HESAP_HAREKETLERI
    where cha_kod = @cari and cha_tarihi < @ilktarih and (isnull(@srmmerkezi, '') = '' or cha_srmrkkodu = @srmmerkezi)), 0);
select null as Tarih, '' as EvrakTipi, '' as Seri, 0 as Sira, '' as BelgeNo, 'DEVİR' as Aciklama, case when @devir > 0 then @devir else 0 end as Borc, case when @devir < 0 then -@devir else 0 end as Alacak,
    @devir as Bakiye, null as VadeTarihi
union all
select cha_tarihi, dbo.fn_CariHarEvrTipKisa(cha_evrak_tip), cha_evrakno_seri, cha_evrakno_sira, cha_belge_no, cha_aciklama, case when cha_tip = 0 then cha_meblag else 0 end,
    case when cha_tip = 1 then cha_meblag else 0 end,
    @devir + sum(case when cha_tip = 0 then cha_meblag else -cha_meblag end) over (order by cha_tarihi, cha_evrakno_seri, cha_evrakno_sira, cha_satir_no rows unbounded preceding),
    dbo.fn_OpVadeTarih(cha_vade, cha_tarihi)
from CARI_HESAP_HAREKETLERI where cha_kod = @cari and cha_tarihi >= @ilktarih and cha_tarihi < dateadd(day, 1, @sontarih) and (isnull(@srmmerkezi, '') = '' or cha_srmrkkodu = @srmmerkezi);
end
GO

-- Menu 90's customer order ledger: a customer's sales orders between two dates, open, closed or all (Durum 1, 2, else, as the ledger's state list gives them).
create procedure [dbo].[reelsp_90_cari_siparisfoyListele](@userid int = 0, @cari nvarchar(25), @durum int = -1, @ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select sip_tarih as Tarih, sip_evrakno_seri as Seri, sip_evrakno_sira as Sira, sip_belgeno as BelgeNo, sip_stok_kod as StokKodu, dbo.fn_StokIsmi(sip_stok_kod) as StokIsmi, sip_miktar as Miktar,
    sip_teslim_miktar as TeslimMiktar, sip_miktar - sip_teslim_miktar as Kalan, sip_b_fiyat as BirimFiyat, sip_tutar as Tutar, sip_teslim_tarih as TeslimTarihi,
    dbo.fn_SiparisAcikKapali(sip_kapat_fl, sip_miktar, sip_teslim_miktar) as Durum
from SIPARISLER where sip_musteri_kod = @cari and sip_tarih >= @ilktarih and sip_tarih < dateadd(day, 1, @sontarih)
    and (@durum not in (1, 2) or (@durum = 1 and sip_kapat_fl = 0 and sip_miktar > sip_teslim_miktar) or (@durum = 2 and (sip_kapat_fl = 1 or sip_miktar <= sip_teslim_miktar)))
order by sip_tarih, sip_evrakno_seri, sip_evrakno_sira, sip_satirno;
end
GO

-- Menu 91's customer proforma ledger: a customer's proforma orders between two dates, open, closed or all (Durum 1, 2, else, as the ledger's state list gives them).
create procedure [dbo].[reelsp_91_cari_proforma_siparisFoyListele](@userid int = 0, @cari nvarchar(25), @durum int = -1, @ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select pro_tarihi as Tarih, pro_evrakno_seri as Seri, pro_evrakno_sira as Sira, pro_belge_no as BelgeNo, pro_stokkodu as StokKodu, dbo.fn_StokIsmi(pro_stokkodu) as StokIsmi, pro_miktar as Miktar,
    pro_tesmiktari as TeslimMiktar, pro_miktar - pro_tesmiktari as Kalan, pro_bfiyati as BirimFiyat, pro_tutari as Tutar, pro_testarihi as TeslimTarihi,
    case when pro_kapat = 1 or pro_miktar <= pro_tesmiktari then 'Kapalı' else 'Açık' end as Durum
from PROFORMA_SIPARISLER where pro_mustkodu = @cari and pro_tarihi >= @ilktarih and pro_tarihi < dateadd(day, 1, @sontarih)
    and (@durum not in (1, 2) or (@durum = 1 and pro_kapat = 0 and pro_miktar > pro_tesmiktari) or (@durum = 2 and (pro_kapat = 1 or pro_miktar <= pro_tesmiktari)))
order by pro_tarihi, pro_evrakno_seri, pro_evrakno_sira, pro_satirno;
end
GO

-- Menu 92's customer stock ledger: a customer's stock movements between two dates.
create procedure [dbo].[reelsp_92_cari_stok_hareketFoyListele](@userid int = 0, @cari nvarchar(25), @ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select sth_tarih as Tarih, sth_evrakno_seri as Seri, sth_evrakno_sira as Sira, sth_belge_no as BelgeNo, case sth_tip when 0 then 'Giriş' when 1 then 'Çıkış' else 'Transfer' end as Tip,
    sth_stok_kod as StokKodu, dbo.fn_StokIsmi(sth_stok_kod) as StokIsmi, sth_miktar as Miktar, dbo.fn_StokBirimi(sth_stok_kod, sth_birim_pntr) as Birim, sth_tutar as Tutar, sth_vergi as Vergi
from STOK_HAREKETLERI where sth_cari_kodu = @cari and sth_tarih >= @ilktarih and sth_tarih < dateadd(day, 1, @sontarih) order by sth_tarih, sth_evrakno_seri, sth_evrakno_sira, sth_satirno;
end
GO

-- Menu 1058's quick sale: a customer's card (its tax office, mobile and despatch address).
create procedure [dbo].[reelsp_1058_CariBilgiler](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @carikod nvarchar(25))
as
begin
set nocount on;
select cari_kod, cari_unvan1 as cari_unvan, cari_vdaire_no, cari_vdaire_adi, cari_CepTel, cari_sevk_adres_no from CARI_HESAPLAR where cari_kod = @carikod;
end
GO

-- A customer's addresses.
create procedure [dbo].[reelsp_1058_CariAdresBilgileri](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @carikod nvarchar(25))
as
begin
set nocount on;
select adr_adres_no, concat(adr_mahalle, ' ', adr_cadde, ' ', adr_sokak, ' ', adr_Apt_No) as adr_adres, adr_il, adr_ilce from CARI_HESAP_ADRESLERI where adr_cari_kod = @carikod order by adr_adres_no;
end
GO

-- The customers to pick from, each with its delivery address.
create procedure [dbo].[reelsp_1058_CariArama]
as
begin
set nocount on;
select c.cari_kod, c.cari_unvan1, c.cari_vdaire_no, c.cari_CepTel, c.cari_kod as CariKod, c.cari_unvan1 as CariUnvan, isnull(c.cari_sevk_adres_no, 0) as AdresNo, a.adr_il as CityName,
    a.adr_ilce as TownName, concat(a.adr_mahalle, ' ', a.adr_cadde, ' ', a.adr_sokak, ' ', a.adr_Apt_No) as Address
from CARI_HESAPLAR c left join CARI_HESAP_ADRESLERI a on a.adr_cari_kod = c.cari_kod and a.adr_adres_no = c.cari_sevk_adres_no order by c.cari_unvan1;
end
GO

-- A customer's card by its code, with its delivery address.
create procedure [dbo].[reelsp_1058_GetCariByKod](@cariKod nvarchar(25))
as
begin
set nocount on;
select c.*, c.cari_kod as CariKod, c.cari_unvan1 as CariUnvan, isnull(c.cari_sevk_adres_no, 0) as AdresNo, a.adr_il as CityName, a.adr_ilce as TownName,
    concat(a.adr_mahalle, ' ', a.adr_cadde, ' ', a.adr_sokak, ' ', a.adr_Apt_No) as Address
from CARI_HESAPLAR c left join CARI_HESAP_ADRESLERI a on a.adr_cari_kod = c.cari_kod and a.adr_adres_no = c.cari_sevk_adres_no where c.cari_kod = @cariKod;
end
GO

-- The cash boxes whose code or name holds the text.
create procedure [dbo].[reelsp_1058_KasaArama](@KasaKodu nvarchar(25) = '')
as
begin
set nocount on;
select kas_kod, kas_isim from KASALAR where (isnull(@KasaKodu, '') = '' or kas_kod like concat('%', @KasaKodu, '%') or kas_isim like concat('%', @KasaKodu, '%')) order by kas_kod;
end
GO

-- The POS contracts whose member number holds the text.
create procedure [dbo].[reelsp_1058_PosSozlesmeKodArama](@Kodu nvarchar(25) = '')
as
begin
set nocount on;
select * from POS_SOZLESME_TANIMLARI where (isnull(@Kodu, '') = '' or psz_uye_isyeri_no like concat('%', @Kodu, '%')) order by psz_uye_isyeri_no;
end
GO

-- The banks whose code or name holds the text.
create procedure [dbo].[reelsp_1058_BankaKoduArama](@Kodu nvarchar(25) = '')
as
begin
set nocount on;
select ban_kod, ban_ismi from BANKALAR where (isnull(@Kodu, '') = '' or ban_kod like concat('%', @Kodu, '%') or ban_ismi like concat('%', @Kodu, '%')) order by ban_kod;
end
GO

-- Menu 206: the premium templates to pick from.
create procedure [dbo].[reelsp_206_PrimSablonArama](@userid int = 0)
as
begin
set nocount on;
select prim_sablon_kodu, prim_sablon_adi from REEL_PRIM_SABLON order by prim_sablon_kodu;
end
GO

-- Menu 77's premium rates for printing (of a sales representative where not the whole list).
create procedure [dbo].[reelsp_77_yazdir](@userid int = 0, @topluliste bit = 1, @plasiyerkodu nvarchar(25) = '')
as
begin
set nocount on;
select prim_plasiyerkodu, dbo.fn_CarininIsminiBul(2, prim_plasiyerkodu) as PlasiyerAdi, prim_carikodu, dbo.fn_CarininIsminiBul(0, prim_carikodu) as CariUnvan, prim_carpan,
    prim_dayanikli_primorani, prim_dayanikli_iadeorani, prim_dayanikli_cezaorani, prim_taze_primorani, prim_taze_iadeorani, prim_taze_cezaorani
from REEL_PRIM_ORANLARI where isnull(@topluliste, 1) = 1 or prim_plasiyerkodu = @plasiyerkodu order by prim_plasiyerkodu, prim_carikodu;
end
GO

-- Menu 114's partial shipments: a customer's open sales order lines between two dates.
create procedure [dbo].[reelsp_114_listele](@userid int = 0, @carikod nvarchar(25), @ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select sip_Guid as KayitID, cast(0 as bit) as Sec, sip_tarih as Tarih, concat(sip_evrakno_seri, '-', sip_evrakno_sira) as SiparisNo, sip_belgeno as BelgeNo, sip_stok_kod as StokKodu,
    dbo.fn_StokIsmi(sip_stok_kod) as StokIsmi, sip_miktar as Miktar, sip_teslim_miktar as TeslimMiktar, sip_miktar - sip_teslim_miktar as Kalan, 0 as HareketMiktari, sip_aciklama as Aciklama,
    sip_depono as DepoNo, dbo.fn_DepodakiMiktar(sip_stok_kod, sip_depono, getdate()) as DepoMiktari
from SIPARISLER where sip_tip = 0 and sip_kapat_fl = 0 and sip_miktar > sip_teslim_miktar and sip_musteri_kod = @carikod and sip_tarih >= @ilktarih and sip_tarih < dateadd(day, 1, @sontarih)
order by sip_tarih, sip_evrakno_seri, sip_evrakno_sira, sip_satirno;
end
GO

-- A customer's card for the partial shipment's print.
create procedure [dbo].[reelsp_114_yazdirEvrak](@userid int = 0, @carikod nvarchar(25))
as
begin
set nocount on;
select c.cari_kod as CariKod, c.cari_unvan1 as CariUnvan, c.cari_vdaire_adi as VergiDairesi, c.cari_vdaire_no as VergiNo, concat(a.adr_mahalle, ' ', a.adr_cadde, ' ', a.adr_sokak) as Adres, a.adr_il as Il, a.adr_ilce as Ilce, getdate() as Tarih
from CARI_HESAPLAR c left join CARI_HESAP_ADRESLERI a on a.adr_cari_kod = c.cari_kod and a.adr_adres_no = 1 where c.cari_kod = @carikod;
end
GO

-- The order lines of a partial shipment (their sip_Guid listed, semicolon separated) for its print.
create procedure [dbo].[reelsp_114_yazdirDetay](@userid int = 0, @carikod nvarchar(25), @KayitID nvarchar(max))
as
begin
set nocount on;
select sip_Guid as KayitID, concat(sip_evrakno_seri, '-', sip_evrakno_sira) as SiparisNo, sip_belgeno as BelgeNo, sip_stok_kod as StokKodu, dbo.fn_StokIsmi(sip_stok_kod) as StokIsmi,
    sip_miktar - sip_teslim_miktar as Kalan, dbo.fn_StokBirimi(sip_stok_kod, sip_birim_pntr) as Birim, 0 as HareketMiktari, sip_aciklama as YeniAciklama, '' as BoxNumber
from SIPARISLER where sip_musteri_kod = @carikod and concat(';', replace(@KayitID, ' ', ''), ';') like concat('%;', cast(sip_Guid as nvarchar(50)), ';%') order by sip_evrakno_seri, sip_evrakno_sira, sip_satirno;
end
GO

-- Menu 208's incoming statement: the purchase invoices' lines (customer movements of invoice type with their stock lines), each with its project's advance.
create procedure [dbo].[reelsp_208_getInvoices]
as
begin
set nocount on;
select c.cha_kod as CariKod, dbo.fn_CarininIsminiBul(0, c.cha_kod) as CariUnvan, (select top 1 cari_bolge_kodu from CARI_HESAPLAR where cari_kod = c.cha_kod) as BolgeKodu, c.cha_belge_no as BelgeNo,
    c.cha_belge_tarih as BelgeTarihi, c.cha_vade as VadeGun, dbo.fn_OpVadeTarih(c.cha_vade, c.cha_tarihi) as VadeTarihi, c.cha_evrakno_seri as EvrakSeri, c.cha_evrakno_sira as EvrakSira,
    cast(s.sth_evraktip as nvarchar(10)) as SthEvrakTip, cast(s.sth_normal_iade as nvarchar(10)) as SthNormalIade, s.sth_evrakno_seri as SthEvrakSeri, s.sth_evrakno_sira as SthEvrakSira, s.sth_belge_no as SthBelgeNo,
    s.sth_proje_kodu as ProjeKodu, dbo.fn_ProjeIsmi(s.sth_proje_kodu) as SthProjeIsmi, s.sth_stok_kod as StokKodu, dbo.fn_StokIsmi(s.sth_stok_kod) as StokIsmi, 0 as SthVadeGunu, s.sth_stok_srm_merkezi as SthSrmMerkezi,
    0 as ProjeAvansTutari, s.sth_satirno as SthSatirNo, s.sth_tutar as Tutar, s.sth_Guid as SthGuid, c.cha_Guid as ChaGuid, cast(0 as bit) as Hatali, '' as HataMesaji
from CARI_HESAP_HAREKETLERI c join STOK_HAREKETLERI s on s.sth_fat_uid = c.cha_Guid
where c.cha_evrak_tip = 0 order by c.cha_tarihi, c.cha_evrakno_seri, c.cha_evrakno_sira, s.sth_satirno;
end
GO

-- Menu 213's route plan: the customers of a region (REEL_CARI_BOLGELERI) with their visit days and address.
create procedure [dbo].[reelsp_213_Listele](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @BolgeKodu nvarchar(128))
as
begin
set nocount on;
select b.Id as CariBolgeId, cast(0 as bit) as Sec, b.CariKodu, dbo.fn_CarininIsminiBul(0, b.CariKodu) as CariUnvan, b.AdresNo as CariAdresNo, b.BaslangicTarihi as Baslangic, isnull(b.Pazartesi, 0) as Pazartesi,
    isnull(b.Sali, 0) as Sali, isnull(b.Carsamba, 0) as Carsamba, isnull(b.Persembe, 0) as Persembe, isnull(b.Cuma, 0) as Cuma, isnull(b.Cumartesi, 0) as Cumartesi, isnull(b.Pazar, 0) as Pazar,
    isnull(b.Pazartesi2, 0) as Pazartesi2, isnull(b.Sali2, 0) as Sali2, isnull(b.Carsamba2, 0) as Carsamba2, isnull(b.Persembe2, 0) as Persembe2, isnull(b.Cuma2, 0) as Cuma2, isnull(b.Cumartesi2, 0) as Cumartesi2,
    isnull(b.Pazar2, 0) as Pazar2, a.adr_il as İl, a.adr_ilce as ilce, a.adr_Semt as Semt, concat(a.adr_mahalle, ' ', a.adr_cadde, ' ', a.adr_sokak) as Adres
from REEL_CARI_BOLGELERI b left join CARI_HESAP_ADRESLERI a on a.adr_cari_kod = b.CariKodu and a.adr_adres_no = b.AdresNo
where b.BolgeKodu = @BolgeKodu and b.IsActive = 1 order by b.CariKodu, b.AdresNo;
end
GO

-- The customer addresses that no region holds yet, to add to one.
create procedure [dbo].[reelsp_213_CariBolgeEkleme](@userid int = 0)
as
begin
set nocount on;
select a.adr_cari_kod as CariKodu, dbo.fn_CarininIsminiBul(0, a.adr_cari_kod) as CariUnvan, a.adr_adres_no as CariAdresNo, a.adr_il as İl, a.adr_ilce as ilce, a.adr_Semt as Semt,
    concat(a.adr_mahalle, ' ', a.adr_cadde, ' ', a.adr_sokak) as Adres
from CARI_HESAP_ADRESLERI a where not exists (select 1 from REEL_CARI_BOLGELERI b where b.CariKodu = a.adr_cari_kod and b.AdresNo = a.adr_adres_no and b.IsActive = 1)
order by a.adr_cari_kod, a.adr_adres_no;
end
GO

-- Menu 214's region sales representatives: the representatives of a region with their periods.
create procedure [dbo].[reelsp_214_Listele](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @BolgeKodu nvarchar(128))
as
begin
set nocount on;
select p.Id as PlasiyerBolgeId, p.PlasiyerKodu, dbo.fn_CarininIsminiBul(2, p.PlasiyerKodu) as PlasiyerAdi, p.BaslangicTarihi as Baslangic, p.BitisTarihi as Bitis, p.BolgeKodu, dbo.fn_BolgeIsmi(p.BolgeKodu) as BolgeAdi,
    cast(0 as bit) as MasterPlasiyer
from REEL_BOLGE_PLASIYERLERI p where p.BolgeKodu = @BolgeKodu and p.IsActive = 1 order by p.BaslangicTarihi desc;
end
GO

-- Whether a representative may be given to a region for a period: not when the region has it already for a period that overlaps.
create procedure [dbo].[reelsp_214_KaydedebilirMi](@BolgeKodu nvarchar(128), @PlasiyerKodu nvarchar(128), @MasterPlasiyer bit = 0, @Baslangic datetime, @Bitis datetime = null)
as
begin
set nocount on;
if exists (select 1 from REEL_BOLGE_PLASIYERLERI where BolgeKodu = @BolgeKodu and PlasiyerKodu = @PlasiyerKodu and IsActive = 1
    and BaslangicTarihi <= isnull(@Bitis, '9999-12-31') and isnull(BitisTarihi, '9999-12-31') >= @Baslangic)
    select cast(0 as bit) as Basarili, 'Plasiyer Bu Dönemde Bölgede Tanımlı!' as Sonuc;
else
    select cast(1 as bit) as Basarili, '' as Sonuc;
end
GO

-- Menu 232: the customers to pick from.
create procedure [dbo].[reelsp_232_CariArama]
as
begin
set nocount on;
select cari_kod, cari_unvan1 from CARI_HESAPLAR order by cari_unvan1;
end
GO

-- Menu 307's EDI orders: the stocks with their barcodes and their first two units.
create procedure [dbo].[reelsp_307_BarcodeList]
as
begin
set nocount on;
select s.sto_kod as StokKodu, s.sto_isim as StokIsmi, s.sto_birim1_ad as Birim1, s.sto_birim2_ad as Birim2, abs(isnull(s.sto_birim2_katsayi, 0)) as Katsayi2, b.bar_kodu as Barkod
from STOKLAR s join BARKOD_TANIMLARI b on b.bar_stokkodu = s.sto_kod order by s.sto_kod;
end
GO

-- Menu 333's price list update: the draft prices that GeciciKaydet saved (TBL_GECİCİ_FİYAT) for a day and description.
create procedure [dbo].[reelsp_333_Gecici](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @tarih datetime = null, @aciklama nvarchar(max) = '')
as
begin
set nocount on;
select ListeNo, StokKodu, BazFiyat as Fiyatı from [TBL_GECİCİ_FİYAT] where Tarih >= cast(@tarih as date) and Tarih < dateadd(day, 1, cast(@tarih as date)) and Aciklama = isnull(@aciklama, '')
order by StokKodu, ListeNo;
end
GO

-- The stocks with their base price (their first price list), VAT percentage (KDV) and VAT factor (KDVOran, 1.18 for 18%).
create procedure [dbo].[reelsp_333](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0)
as
begin
set nocount on;
select sto_kod as StokKodu, sto_isim as StokAdı, isnull((select top 1 sfiyat_fiyati from STOK_SATIS_FIYAT_LISTELERI where sfiyat_stokkod = sto_kod and sfiyat_deposirano = 0 order by sfiyat_listesirano), 0) as BazFiyat,
    dbo.fn_VergiYuzde(sto_toptan_vergi) as KDV, 1 + dbo.fn_VergiYuzde(sto_toptan_vergi) / 100.0 as KDVOran
from STOKLAR where isnull(sto_pasif_fl, 0) = 0 order by sto_kod;
end
GO

-- The sales price lists.
create procedure [dbo].[reelsp_333_Liste](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0)
as
begin
set nocount on;
select sfl_sirano as ListeNo, sfl_aciklama as ListeAdi, 0 as ListeOrani, 0 as Fiyatı from STOK_SATIS_FIYAT_LISTE_TANIMLARI order by sfl_sirano;
end
GO

-- A price list for printing: its stocks and prices.
create procedure [dbo].[reelsp_333_yazdir](@userid int = 0, @ListeNo int, @Aciklama nvarchar(max) = '', @Dt datetime = null)
as
begin
set nocount on;
select @ListeNo as ListeNo, @Aciklama as Aciklama, @Dt as Tarih, f.sfiyat_stokkod as StokKodu, dbo.fn_StokIsmi(f.sfiyat_stokkod) as StokIsmi, f.sfiyat_fiyati as Fiyat
from STOK_SATIS_FIYAT_LISTELERI f where f.sfiyat_listesirano = @ListeNo and f.sfiyat_deposirano = 0 order by f.sfiyat_stokkod;
end
GO

-- Keeps a copy of a home delivery order as it stands, with who approved it.
create procedure [dbo].[reelsp_370_EveTeslimLog](@EvrakGuid uniqueidentifier, @UserId int = 0)
as
begin
set nocount on;
insert into EveTeslimOrders_Log (LogCreatedDate, LogCreatedBy, EveTeslimPackageId, EveTeslimGuid, CreatedBy, CreatedDate, OrderId, OrderCode, OrderDate, OrderTime, Quantity, UnitPrice, TotalPrice, TaxRate, PaymentType, PrivivikInvoiceNumber, PrivivikWareHouseCode, PrivivikWareHouseName, PrivivikStoreCode, PrivivikStoreName, PrivivikProductCode, PrivivikEanCode, PrivivikProductName, PrivivikInvoiceDescription, CompanyCode, CompanyName, CompanyProductCode, CompanyEanCode, CompanyProductName, CustomerTckn, CustomerName1, CustomerSurname1, CustomerPhone1, CustomerName2, CustomerSurname2, CustomerPhone2, DeliveryCityName, DeliveryDistrictName, DeliveryNeighbourhoodName, DeliveryAddress1, DeliveryAddress2, Transferred, SipGuid, OrderStatu, ApprovedBy, ApprovedDate, CancelledBy, CancelledDate, CancellationReason)
select getdate(), @UserId, EveTeslimPackageId, EveTeslimGuid, CreatedBy, CreatedDate, OrderId, OrderCode, OrderDate, OrderTime, Quantity, UnitPrice, TotalPrice, TaxRate, PaymentType, PrivivikInvoiceNumber, PrivivikWareHouseCode, PrivivikWareHouseName, PrivivikStoreCode, PrivivikStoreName, PrivivikProductCode, PrivivikEanCode, PrivivikProductName, PrivivikInvoiceDescription, CompanyCode, CompanyName, CompanyProductCode, CompanyEanCode, CompanyProductName, CustomerTckn, CustomerName1, CustomerSurname1, CustomerPhone1, CustomerName2, CustomerSurname2, CustomerPhone2, DeliveryCityName, DeliveryDistrictName, DeliveryNeighbourhoodName, DeliveryAddress1, DeliveryAddress2, Transferred, SipGuid, OrderStatu, ApprovedBy, ApprovedDate, CancelledBy, CancelledDate, CancellationReason from EveTeslimOrders where EveTeslimGuid = @EvrakGuid;
end
GO

-- The stock of a home delivery order's product code (its stock code or barcode), with its lead time. The order's term,
-- depot, delivery type and project, which no table of the program or the ERP holds for a stock, come back empty.
create procedure [dbo].[reelsp_370_EveTeslimStok](@ArtikelKodu nvarchar(50))
as
begin
set nocount on;
select top 1 sto_kod as Stokkodu, isnull(sto_siparis_sure, 0) as KargoyaVerilmeSüresi, cast(null as int) as Vade, cast(null as int) as Depo,
    cast(null as nvarchar(25)) as Kargo, cast(null as nvarchar(25)) as ProjeKodu from STOKLAR
where sto_kod = @ArtikelKodu or sto_kod in (select bar_stokkodu from BARKOD_TANIMLARI where bar_kodu = @ArtikelKodu);
end
GO

-- Menu 376's sales invoices between two dates (the customer movements of type 63, as the module reads them), as its Fatura rows: the
-- customer's e-invoice flag and its address's e-invoice alias; the sender's alias and the e-document serials, which the ERP's tables
-- do not hold, come back empty.
create procedure [dbo].[reelsp_376_GetAll](@StartDate datetime, @EndDate datetime)
as
begin
set nocount on;
select cast(0 as bit) as Sec, h.cha_create_date as CreateDate, h.cha_evrakno_seri as EvrakSeri, h.cha_evrakno_sira as EvrakSira, h.cha_tarihi as EvrakTarihi, h.cha_kod as CariKod,
    dbo.fn_CarininIsminiBul(h.cha_cari_cins, h.cha_kod) as CariUnvan, cast(isnull(c.cari_efatura_fl, 0) as bit) as IsEInvoice, h.cha_belge_tarih as BelgeTarihi, h.cha_belge_no as EvrakBelgeNo,
    h.cha_uuid as UUID, a.adr_efatura_alias as ReceiverAlias, '' as SenderAlias, '' as EFaturaSeri, '' as EArsivSeri, h.cha_firmano as FirmaNo, h.cha_subeno as SubeNo
from CARI_HESAP_HAREKETLERI h left join CARI_HESAPLAR c on c.cari_kod = h.cha_kod
left join CARI_HESAP_ADRESLERI a on a.adr_cari_kod = h.cha_kod and a.adr_adres_no = h.cha_adres_no
where h.cha_evrak_tip = 63 and h.cha_tarihi >= @StartDate and h.cha_tarihi < dateadd(day, 1, @EndDate)
order by h.cha_tarihi, h.cha_evrakno_seri, h.cha_evrakno_sira;
end
GO

-- An e-invoice's customer (accounting) party: the invoice's customer with its tax office and number.
create procedure [dbo].[reelsp_GetInvoiceAccountingCustomerParty](@EvrakSeri nvarchar(20), @EvrakSira int, @CariKod nvarchar(25) = '')
as
begin
set nocount on;
select top 1 c.cari_kod as cha_kod, coalesce(nullif(c.cari_VergiKimlikNo, ''), c.cari_vdaire_no) as TaxNumber, c.cari_unvan1 as CompanyName, c.cari_unvan1 as FirstName, c.cari_unvan2 as LastName, c.cari_vdaire_adi as TaxOffice
from CARI_HESAPLAR c where c.cari_kod = coalesce(nullif(@CariKod, ''), (select top 1 cha_kod from CARI_HESAP_HAREKETLERI where cha_evrakno_seri = @EvrakSeri and cha_evrakno_sira = @EvrakSira));
end
GO

-- The order that an invoice's lines came from (its first).
create procedure [dbo].[reelsp_GetInvoiceOrderReference](@EvrakSeri nvarchar(20), @EvrakSira int)
as
begin
set nocount on;
select top 1 concat(s.sip_evrakno_seri, s.sip_evrakno_sira) as EvrakNo, s.sip_tarih as IssueDate
from STOK_HAREKETLERI h join SIPARISLER s on s.sip_Guid = h.sth_sip_uid where h.sth_evrakno_seri = @EvrakSeri and h.sth_evrakno_sira = @EvrakSira order by h.sth_satirno;
end
GO

-- An invoice's lines for the e-invoice: quantity, unit, amount, price, name and VAT.
create procedure [dbo].[reelsp_GetInvoiceLines](@EvrakSeri nvarchar(20), @EvrakSira int)
as
begin
set nocount on;
select sth_miktar as InvoicedQuantity, 'C62' as InvoicedQuantityUnitCode, sth_tutar as LineExtensionAmount, case when sth_miktar = 0 then 0 else sth_tutar / sth_miktar end as Price,
    dbo.fn_StokIsmi(sth_stok_kod) as ItemName, sth_vergi as KdvPrice, dbo.fn_VergiYuzde(sth_vergi_pntr) as KdvPercent
from STOK_HAREKETLERI where sth_evrakno_seri = @EvrakSeri and sth_evrakno_sira = @EvrakSira order by sth_satirno;
end
GO

-- An e-invoice's header: its kind (a return invoice answers IADE), its date and currency.
create procedure [dbo].[reelsp_GetEInvoiceDocumentHeader](@FirmaNo int = 0, @SubeNo int = 0, @EvrakTipi int, @EvrakSeri nvarchar(20), @EvrakSira int)
as
begin
set nocount on;
select top 1 case when c.cari_efatura_fl = 1 then 'TICARIFATURA' else 'EARSIVFATURA' end as ProfileID, cast(0 as bit) as CopyIndicator, h.cha_Guid as UUID, h.cha_tarihi as IssueDate, h.cha_tarihi as IssueTime,
    case when h.cha_normal_Iade = 1 then 'IADE' else 'SATIS' end as InvoiceTypeCode, case when h.cha_d_cins = 0 then 'TRY' else dbo.fn_DovizSembolu(h.cha_d_cins) end as DocumentCurrencyCode,
    h.cha_d_kur as PricingExchangeCalculationRate, 'TRY' as TargetCurrencyCode, '' as IadeFaturaNo, null as IadeFaturaTarihi, '' as TaxExemptionReasonCode, '' as TaxExemptionReasonName,
    '' as DeliveryTermSchemeValue, null as TransportModeCode
from CARI_HESAP_HAREKETLERI h left join CARI_HESAPLAR c on c.cari_kod = h.cha_kod
where h.cha_evrak_tip = @EvrakTipi and h.cha_evrakno_seri = @EvrakSeri and h.cha_evrakno_sira = @EvrakSira order by h.cha_satir_no;
end
GO

-- An e-invoice's supplier party (the company, FIRMALAR): the party, its identifications, postal address, location, contact, person and despatch contact, in that order.
create procedure [dbo].[reelsp_GetEInvoiceSupplierParty](@FirmaNo int = 0, @SubeNo int = 0)
as
begin
set nocount on;
select top 1 'VKN' as SchemeID, fir_FVergiNo as TaxNumber, '' as WebsiteURI, fir_unvan as PartyName1, fir_unvan2 as PartyName2, concat(fir_unvan, ' ', fir_unvan2) as PartyName, '' as FirstName, '' as FamilyName,
    '' as TaxSchemeName, '' as IndustryClassificationCode from FIRMALAR where fir_sirano = @FirmaNo;
select fir_FVergiNo as ID, 'VKN' as IDType, 'VKN' as SchemeIDType from FIRMALAR where fir_sirano = @FirmaNo;
select '' as StreetName, '' as BuildingNumber, '' as CitySubdivisionName, '' as CityName, '' as Postbox, 'Türkiye' as Country;
select '' as Name;
select '' as ElectronicMail;
select '' as FirstName, '' as FamilyName, '' as NationalityID;
select '' as ElectronicMail;
end
GO

-- An e-invoice's customer party (the invoice's customer): the party, its identifications, postal address, location, contact, person and despatch contact, in that order.
create procedure [dbo].[reelsp_GetEInvoiceCustomerParty](@FirmaNo int = 0, @SubeNo int = 0, @EvrakTipi int, @EvrakSeri nvarchar(20), @EvrakSira int)
as
begin
set nocount on;
declare @kod nvarchar(25), @adres int;
select top 1 @kod = cha_kod, @adres = isnull(cha_adres_no, 1) from CARI_HESAP_HAREKETLERI where cha_evrak_tip = @EvrakTipi and cha_evrakno_seri = @EvrakSeri and cha_evrakno_sira = @EvrakSira order by cha_satir_no;
select case when len(isnull(c.cari_VergiKimlikNo, '')) = 11 then 'TCKN' else 'VKN' end as SchemeID, coalesce(nullif(c.cari_VergiKimlikNo, ''), c.cari_vdaire_no) as TaxNumber, '' as WebsiteURI,
    c.cari_unvan1 as PartyName1, c.cari_unvan2 as PartyName2, concat(c.cari_unvan1, ' ', c.cari_unvan2) as PartyName, c.cari_unvan1 as FirstName, c.cari_unvan2 as FamilyName, c.cari_vdaire_adi as TaxSchemeName,
    '' as IndustryClassificationCode from CARI_HESAPLAR c where c.cari_kod = @kod;
select coalesce(nullif(c.cari_VergiKimlikNo, ''), c.cari_vdaire_no) as ID, case when len(isnull(c.cari_VergiKimlikNo, '')) = 11 then 'TCKN' else 'VKN' end as IDType,
    case when len(isnull(c.cari_VergiKimlikNo, '')) = 11 then 'TCKN' else 'VKN' end as SchemeIDType from CARI_HESAPLAR c where c.cari_kod = @kod;
select concat(a.adr_mahalle, ' ', a.adr_cadde, ' ', a.adr_sokak) as StreetName, a.adr_Apt_No as BuildingNumber, a.adr_ilce as CitySubdivisionName, a.adr_il as CityName, a.adr_posta_kodu as Postbox,
    coalesce(nullif(a.adr_ulke, ''), 'Türkiye') as Country from CARI_HESAP_ADRESLERI a where a.adr_cari_kod = @kod and a.adr_adres_no = @adres;
select '' as Name;
select c.cari_EMail as ElectronicMail from CARI_HESAPLAR c where c.cari_kod = @kod;
select c.cari_unvan1 as FirstName, c.cari_unvan2 as FamilyName, 'TR' as NationalityID from CARI_HESAPLAR c where c.cari_kod = @kod;
select c.cari_EMail as ElectronicMail from CARI_HESAPLAR c where c.cari_kod = @kod;
end
GO

-- An e-invoice's lines: its stock movements with their discounts, VAT and withholding kind.
create procedure [dbo].[reelsp_GetEInvoiceLines](@FirmaNo int = 0, @SubeNo int = 0, @EvrakTipi int, @EvrakSeri nvarchar(20), @EvrakSira int)
as
begin
set nocount on;
select s.sth_tutar as LineExtensionAmount, s.sth_iskonto1 + s.sth_iskonto2 + s.sth_iskonto3 + s.sth_iskonto4 + s.sth_iskonto5 + s.sth_iskonto6 as AllowanceChargeAmount, s.sth_miktar as InvoicedQuantity,
    'C62' as InvoicedQuantityUnitCode, case when s.sth_miktar = 0 then 0 else s.sth_tutar / s.sth_miktar end as Price, dbo.fn_StokIsmi(s.sth_stok_kod) as ItemName, '' as RequiredCustomsID, s.sth_vergi as KdvPrice,
    dbo.fn_VergiYuzde(s.sth_vergi_pntr) as KdvPercent, s.sth_Tevkifat_turu as TevkifatTuru, s.sth_belge_tarih as BelgeTarihi, s.sth_vergi_pntr as VergiPointer
from STOK_HAREKETLERI s join CARI_HESAP_HAREKETLERI h on h.cha_Guid = s.sth_fat_uid
where h.cha_evrak_tip = @EvrakTipi and h.cha_evrakno_seri = @EvrakSeri and h.cha_evrakno_sira = @EvrakSira order by s.sth_satirno;
end
GO

-- The despatch notes that an e-invoice's lines came from.
create procedure [dbo].[reelsp_GetEInvoiceDespatchDocumentReferences](@FirmaNo int = 0, @SubeNo int = 0, @EvrakTipi int, @EvrakSeri nvarchar(20), @EvrakSira int)
as
begin
set nocount on;
select distinct concat(s.sth_evrakno_seri, s.sth_evrakno_sira) as ID, s.sth_tarih as IssueDate, 'DESPATCH' as DocumentTypeCode
from STOK_HAREKETLERI s join CARI_HESAP_HAREKETLERI h on h.cha_Guid = s.sth_fat_uid
where h.cha_evrak_tip = @EvrakTipi and h.cha_evrakno_seri = @EvrakSeri and h.cha_evrakno_sira = @EvrakSira and s.sth_evraktip = 1;
end
GO

-- An e-invoice's notes: the document's descriptions (EVRAK_ACIKLAMALARI).
create procedure [dbo].[reelsp_GetEInvoiceNotes](@FirmaNo int = 0, @SubeNo int = 0, @EvrakTipi int, @EvrakSeri nvarchar(20), @EvrakSira int)
as
begin
set nocount on;
select top 1 egk_evracik1, egk_evracik2, egk_evracik3, egk_evracik4, egk_evracik5, egk_evracik6, egk_evracik7, egk_evracik8, egk_evracik9, egk_evracik10
from EVRAK_ACIKLAMALARI where egk_evr_tip = @EvrakTipi and egk_evr_seri = @EvrakSeri and egk_evr_sira = @EvrakSira;
end
GO

-- The order that an e-invoice's lines came from (its first).
create procedure [dbo].[reelsp_GetEInvoiceOrderReference](@FirmaNo int = 0, @SubeNo int = 0, @EvrakTipi int, @EvrakSeri nvarchar(20), @EvrakSira int)
as
begin
set nocount on;
select top 1 concat(o.sip_evrakno_seri, o.sip_evrakno_sira) as ID, o.sip_belgeno as SalesOrderID, o.sip_tarih as IssueDate
from STOK_HAREKETLERI s join CARI_HESAP_HAREKETLERI h on h.cha_Guid = s.sth_fat_uid join SIPARISLER o on o.sip_Guid = s.sth_sip_uid
where h.cha_evrak_tip = @EvrakTipi and h.cha_evrakno_seri = @EvrakSeri and h.cha_evrakno_sira = @EvrakSira order by s.sth_satirno;
end
GO

-- Menu 52's automatic statements: the customers that are mailed their statement.
create procedure [dbo].[erpsp_otoekstrecarihesaplar]
as
begin
set nocount on;
select cari_kod, cari_unvan1 from CARI_HESAPLAR where isnull(cari_EMail, '') <> '' order by cari_kod;
end
GO

-- A customer's statement up to a date: its movements of the period (the month, Tarih tipi 0, or the year, else) with their running balance.
create procedure [dbo].[erpsp_cariekstre](@cari nvarchar(25), @tarih datetime, @tarihtipi int = 0)
as
begin
set nocount on;
declare @ilk datetime = case when @tarihtipi = 0 then datefromparts(year(@tarih), month(@tarih), 1) else datefromparts(year(@tarih), 1, 1) end;
exec reelsp_71_Listele 0, @cari, @ilk, @tarih, '', 0;
end
GO

-- The next free customer code of a prefix and length: the prefix, then the next number, zero padded.
create function [dbo].[reelfn_0_OtoCariKod](@caribaslangic nvarchar(25), @uzunluk int)
returns nvarchar(25)
as
begin
declare @son int = isnull((select max(cast(substring(cari_kod, len(@caribaslangic) + 1, 25) as int)) from CARI_HESAPLAR
    where cari_kod like concat(@caribaslangic, '%') and len(cari_kod) = @uzunluk and isnumeric(substring(cari_kod, len(@caribaslangic) + 1, 25)) = 1), 0);
return concat(@caribaslangic, right(concat(replicate('0', @uzunluk), @son + 1), @uzunluk - len(@caribaslangic)));
end
GO

-- Menu 11's document list: the despatch notes and invoices of the last month.
create procedure [dbo].[reelsp_11_Listele](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0)
as
begin
set nocount on;
select sth_evraktip as EvrakTipi, sth_evrakno_seri as Seri, sth_evrakno_sira as Sira, max(sth_tarih) as Tarih, max(sth_cari_kodu) as CariKod, dbo.fn_CarininIsminiBul(0, max(sth_cari_kodu)) as CariUnvan,
    sum(sth_tutar) as Tutar
from STOK_HAREKETLERI where sth_tarih >= dateadd(month, -1, getdate()) group by sth_evraktip, sth_evrakno_seri, sth_evrakno_sira order by max(sth_tarih) desc;
end
GO

-- A document's lines (by the menu that made it: its series and number).
create procedure [dbo].[reelsp_11_Detay](@menuno int = 0, @seri nvarchar(20), @sira int)
as
begin
set nocount on;
select sth_satirno as SatirNo, sth_stok_kod as StokKodu, dbo.fn_StokIsmi(sth_stok_kod) as StokIsmi, sth_miktar as Miktar, dbo.fn_StokBirimi(sth_stok_kod, sth_birim_pntr) as Birim, sth_tutar as Tutar, sth_vergi as Vergi
from STOK_HAREKETLERI where sth_evrakno_seri = @seri and sth_evrakno_sira = @sira order by sth_satirno;
end
GO

-- Menu 12's document deletion: the documents of the last month.
create procedure [dbo].[reelsp_12_Listele](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0)
as
begin
set nocount on;
exec reelsp_11_Listele @ns, @ctrl, @userid;
end
GO

-- Menu 13's start of day: the day's stock movements by stock.
create procedure [dbo].[reelsp_13_Listele](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @tarih datetime)
as
begin
set nocount on;
select sth_stok_kod as StokKodu, dbo.fn_StokIsmi(sth_stok_kod) as StokIsmi, sum(case when sth_tip = 0 then sth_miktar else 0 end) as Giris, sum(case when sth_tip = 1 then sth_miktar else 0 end) as Cikis,
    dbo.fn_DepodakiMiktar(sth_stok_kod, 0, @tarih) as Kalan
from STOK_HAREKETLERI where sth_tarih >= @tarih and sth_tarih < dateadd(day, 1, @tarih) group by sth_stok_kod order by sth_stok_kod;
end
GO

-- The start of day for printing.
create procedure [dbo].[reelsp_13_Yazdir](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @tarih datetime)
as
begin
set nocount on;
exec reelsp_13_Listele @ns, @ctrl, @userid, @tarih;
end
GO

-- Menu 14's end of day: the day's documents with their totals.
create procedure [dbo].[reelsp_14_Listele](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @tarih datetime)
as
begin
set nocount on;
select cha_evrak_tip as EvrakTipi, dbo.fn_CariHarEvrTipKisa(cha_evrak_tip) as EvrakTipiAdi, count(*) as Adet, sum(cha_meblag) as Tutar
from CARI_HESAP_HAREKETLERI where cha_tarihi >= @tarih and cha_tarihi < dateadd(day, 1, @tarih) group by cha_evrak_tip order by cha_evrak_tip;
end
GO

-- The end of day for printing.
create procedure [dbo].[reelsp_14_Yazdir](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @tarih datetime)
as
begin
set nocount on;
exec reelsp_14_Listele @ns, @ctrl, @userid, @tarih;
end
GO

-- Menu 212's sales analysis between two dates: the sales (outgoing, sth_tip 1) less the customers' returns (incoming returns, sth_tip 0
-- and sth_normal_iade 1, as mdl_8 writes them) by customer and stock.
create procedure [dbo].[reelsp_212_Listele](@ilktarih datetime, @sontarih datetime, @Menu int = 0, @userid int = 0)
as
begin
set nocount on;
select sth_cari_kodu as CariKod, dbo.fn_CarininIsminiBul(0, sth_cari_kodu) as CariUnvan, sth_stok_kod as StokKodu, dbo.fn_StokIsmi(sth_stok_kod) as StokIsmi,
    sum(case when sth_normal_iade = 0 then sth_miktar else -sth_miktar end) as Miktar, sum(case when sth_normal_iade = 0 then sth_tutar else -sth_tutar end) as Tutar
from STOK_HAREKETLERI where (sth_tip = 1 and sth_normal_iade = 0 or sth_tip = 0 and sth_normal_iade = 1) and sth_cins = 0 and sth_tarih >= @ilktarih and sth_tarih < dateadd(day, 1, @sontarih)
group by sth_cari_kodu, sth_stok_kod order by sth_cari_kodu, sth_stok_kod;
end
GO

-- Menu 467's monthly despatches by customer between two dates.
create procedure [dbo].[reelsp_467_CariAylikIrsaliyeRaporu](@ilktarih datetime, @sontarih datetime, @Menu int = 0, @userid int = 0)
as
begin
set nocount on;
select sth_cari_kodu as CariKod, dbo.fn_CarininIsminiBul(0, sth_cari_kodu) as CariUnvan, year(sth_tarih) as Yil, month(sth_tarih) as Ay, count(distinct concat(sth_evrakno_seri, sth_evrakno_sira)) as IrsaliyeSayisi,
    sum(sth_miktar) as Miktar, sum(sth_tutar) as Tutar
from STOK_HAREKETLERI where sth_evraktip = 1 and sth_tarih >= @ilktarih and sth_tarih < dateadd(day, 1, @sontarih)
group by sth_cari_kodu, year(sth_tarih), month(sth_tarih) order by sth_cari_kodu, year(sth_tarih), month(sth_tarih);
end
GO

-- Menu 256's multi-level report for Excel: the sales between two dates by customer, stock group and stock.
create procedure [dbo].[erpsp_CokKirilimliRaporexcel](@ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select h.sth_cari_kodu as CariKod, dbo.fn_CarininIsminiBul(0, h.sth_cari_kodu) as CariUnvan, s.sto_anagrup_kod as AnaGrup, s.sto_altgrup_kod as AltGrup, h.sth_stok_kod as StokKodu, s.sto_isim as StokIsmi,
    sum(h.sth_miktar) as Miktar, sum(h.sth_tutar) as Tutar
from STOK_HAREKETLERI h left join STOKLAR s on s.sto_kod = h.sth_stok_kod where h.sth_tip = 1 and h.sth_tarih >= @ilktarih and h.sth_tarih < dateadd(day, 1, @sontarih)
group by h.sth_cari_kodu, s.sto_anagrup_kod, s.sto_altgrup_kod, h.sth_stok_kod, s.sto_isim order by h.sth_cari_kodu, s.sto_anagrup_kod, s.sto_altgrup_kod, h.sth_stok_kod;
end
GO

-- Menu 256's multi-level report: as for Excel.
create procedure [dbo].[erpsp_CokKirilimliRapor](@ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
exec erpsp_CokKirilimliRaporexcel @ilktarih, @sontarih;
end
GO

-- Menu 256's second multi-level report for Excel: the sales between two dates by stock group, stock and customer.
create procedure [dbo].[erpsp_CokKirilimliRaporexcel2](@ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select s.sto_anagrup_kod as AnaGrup, s.sto_altgrup_kod as AltGrup, h.sth_stok_kod as StokKodu, s.sto_isim as StokIsmi, h.sth_cari_kodu as CariKod, dbo.fn_CarininIsminiBul(0, h.sth_cari_kodu) as CariUnvan,
    sum(h.sth_miktar) as Miktar, sum(h.sth_tutar) as Tutar
from STOK_HAREKETLERI h left join STOKLAR s on s.sto_kod = h.sth_stok_kod where h.sth_tip = 1 and h.sth_tarih >= @ilktarih and h.sth_tarih < dateadd(day, 1, @sontarih)
group by s.sto_anagrup_kod, s.sto_altgrup_kod, h.sth_stok_kod, s.sto_isim, h.sth_cari_kodu order by s.sto_anagrup_kod, s.sto_altgrup_kod, h.sth_stok_kod, h.sth_cari_kodu;
end
GO

-- Menu 256's second multi-level report: as for Excel.
create procedure [dbo].[erpsp_CokKirilimliRapor2](@ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
exec erpsp_CokKirilimliRaporexcel2 @ilktarih, @sontarih;
end
GO

-- Menu 309's report between two dates: the sales invoices with their totals.
create procedure [dbo].[reelsp_309_Listele](@ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select cha_tarihi as Tarih, cha_evrakno_seri as Seri, cha_evrakno_sira as Sira, cha_belge_no as BelgeNo, cha_kod as CariKod, dbo.fn_CarininIsminiBul(cha_cari_cins, cha_kod) as CariUnvan, cha_aratoplam as AraToplam,
    cha_meblag as Tutar
from CARI_HESAP_HAREKETLERI where cha_evrak_tip = 63 and cha_tarihi >= @ilktarih and cha_tarihi < dateadd(day, 1, @sontarih) order by cha_tarihi, cha_evrakno_seri, cha_evrakno_sira;
end
GO

-- Menu 359's contract (project) tracking, two result sets as frm_359_Proje reads them: the sales lines that carry a project
-- code (EvrakTip 1 invoiced, 2 on a delivery note only) with their project's dates, then the customers' projects. No table holds
-- a project's contract amount, so ProjeSozlesmeTutari is 0.
create procedure [dbo].[reelsp_359_Listele]
as
begin
set nocount on;
select sth_tarih as EvrakTarihi, dbo.fn_EvrNoForm(sth_evrakno_seri, sth_evrakno_sira) as EvrakNo, isnull(sth_belge_no, '') as BelgeNo, isnull(sth_belge_tarih, sth_tarih) as BelgeTarihi,
    sth_cari_kodu as CariKod, dbo.fn_CarininIsminiBul(0, sth_cari_kodu) as CariUnvan, sth_proje_kodu as ProjeKodu, dbo.fn_ProjeIsmi(sth_proje_kodu) as ProjeIsmi,
    case when sth_fat_uid is null or sth_fat_uid = '00000000-0000-0000-0000-000000000000' then 'İrsaliye' else 'Fatura' end as EvrakCinsi,
    sth_stok_kod as StokKodu, dbo.fn_StokIsmi(sth_stok_kod) as StokIsmi, sth_miktar as Miktar, sth_tutar as Matrah, sth_tutar + isnull(sth_vergi, 0) as ToplamTutar,
    isnull(p.pro_planlanan_bastarih, '1900-01-01') as ProjeBaslangicTarihi, isnull(p.pro_planlanan_bittarih, '1900-01-01') as ProjeBitisTarihi, 0 as ProjeSozlesmeTutari,
    case when sth_fat_uid is null or sth_fat_uid = '00000000-0000-0000-0000-000000000000' then 2 else 1 end as EvrakTip
from STOK_HAREKETLERI left join PROJELER p on p.pro_kodu = sth_proje_kodu
where sth_tip = 1 and isnull(sth_proje_kodu, '') <> '' order by sth_tarih, sth_evrakno_seri, sth_evrakno_sira;
select pro_kodu as ProjeKodu, pro_adi as ProjeIsmi, isnull(pro_planlanan_bastarih, '1900-01-01') as ProjeBaslangicTarihi, isnull(pro_planlanan_bittarih, '1900-01-01') as ProjeBitisTarihi,
    0 as ProjeSozlesmeTutari, pro_musterikodu as CariKod, dbo.fn_CarininIsminiBul(0, pro_musterikodu) as CariUnvan
from PROJELER where isnull(pro_musterikodu, '') <> '' order by pro_musterikodu, pro_kodu;
end
GO

-- Menu 424's stock list of an accounting group (sto_muhgrup_kodu; all where none).
create procedure [dbo].[reelsp_424_StokListe](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @MuhasebeGrubKodu nvarchar(25) = '')
as
begin
set nocount on;
select sto_kod as StokKodu, sto_isim as StokIsmi, sto_muhgrup_kodu as MuhasebeGrubu, dbo.fn_StokBirimi(sto_kod, 1) as Birim, dbo.fn_DepodakiMiktar(sto_kod, 0, getdate()) as DepoMiktari
from STOKLAR where isnull(@MuhasebeGrubKodu, '') = '' or sto_muhgrup_kodu = @MuhasebeGrubKodu order by sto_kod;
end
GO

-- The carry-over of an accounting group's stocks: what is held of each at the start of the year.
create procedure [dbo].[reelsp_424_StokDevirListesi](@MuhasebeGrubKodu nvarchar(25) = '')
as
begin
set nocount on;
select sto_kod as StokKodu, sto_isim as StokIsmi, dbo.fn_DepodakiMiktar(sto_kod, 0, datefromparts(year(getdate()), 1, 1)) as DevirMiktari
from STOKLAR where isnull(@MuhasebeGrubKodu, '') = '' or sto_muhgrup_kodu = @MuhasebeGrubKodu order by sto_kod;
end
GO

-- The stocks' accounting groups.
create procedure [dbo].[reelsp_424_MuhasebeGrupListele](@userId int = 0)
as
begin
set nocount on;
select distinct sto_muhgrup_kodu as MuhasebeGrubKodu from STOKLAR where isnull(sto_muhgrup_kodu, '') <> '' order by sto_muhgrup_kodu;
end
GO

-- The stocks of an accounting group.
create procedure [dbo].[reelsp_424_MuhasebeGrupStokListele](@MuhasebeGrubKodu nvarchar(25))
as
begin
set nocount on;
select sto_kod as StokKodu, sto_isim as StokIsmi from STOKLAR where sto_muhgrup_kodu = @MuhasebeGrubKodu order by sto_kod;
end
GO

-- Menu 424's order tracking: the outside purchase orders' lines between two dates (of a project, customer and accounting group where given) with their loadings.
create procedure [dbo].[reelsp_424_getall](@userid int = 0, @ilktarih datetime, @sontarih datetime, @projekodu nvarchar(50) = '', @carikodu nvarchar(50) = '', @MuhasebeGrubu nvarchar(25) = '')
as
begin
set nocount on;
select d.dty_id as [Id], e.osr_tarih as [EvrakTarihi], e.osr_siparistipi as [SiparisType], cast(e.osr_siparistipi as nvarchar(10)) as [SiparisTipi], e.osr_srmmerkezi as [SorumlulukMerkezi], isnull(d.dty_statu, 0) as [Statu], e.osr_projekodu as [ProjeKodu], dbo.fn_ProjeIsmi(e.osr_projekodu) as [ProjeAdi], dbo.fn_MarkaIsmi(s.sto_marka_kodu) as [Marka], dbo.fn_ModelIsmi(s.sto_model_kodu) as [Model], d.dty_stokkodu as [StokKodu], s.sto_isim as [StokIsmi], s.sto_yabanci_isim as [YabanciIsim], s.sto_kisa_ismi as [KisaIsim], '' as [AliciStokKodu], '' as [AliciStokIsmi], cast(d.dty_depono as nvarchar(10)) as [DepoNo], e.osr_carikod as [SaticiCariKod], dbo.fn_CarininIsminiBul(0, e.osr_carikod) as [SaticiCariUnvan], d.dty_teslimtarihi as [SaticiTeslimTarihi], e.osr_belgeno as [SaticiBelgeNo], cast(e.osr_vade as nvarchar(10)) as [SaticiVade], d.dty_miktar as [Miktar1], dbo.fn_StokBirimi(d.dty_stokkodu, 1) as [Birim1], d.dty_birimfiyat as [AlisFiyati], d.dty_tutar as [Tutar], dbo.fn_DovizSembolu(d.dty_dovizno) as [Doviz], d.dty_etdbilgisi as [ETDBilgisi], (select count(*) from REEL_OSR_YUKLEME_DETAY y where y.oyd_osrdtyguid = d.dty_guid) as [YuklemeSayisi], isnull((select sum(y.oyd_miktar) from REEL_OSR_YUKLEME_DETAY y where y.oyd_osrdtyguid = d.dty_guid), 0) as [YüklemeMiktari], d.dty_miktar - isnull((select sum(y.oyd_miktar) from REEL_OSR_YUKLEME_DETAY y where y.oyd_osrdtyguid = d.dty_guid), 0) as [KalanMiktar], 0 as [OdemeSayisi], 0 as [ToplamOnOdeme], 0 as [ToplamAraOdeme], 0 as [ToplamSonOdeme], 0 as [ToplamOdeme], '' as [AliciCariUnvan], null as [AliciTeslimTarihi], d.dty_aliciafistarihi as [AliciAfisTarihi], 0 as [AliciVade], isnull(e.osr_onodemeyuzde, 0) as [OnOdemeYuzde], isnull(d.dty_satisbirimfiyati, 0) as [SatisBirimFiyat], 0 as [SatisBirimFiyatiDoviz], isnull(d.dty_kur, 0) as [Kur], isnull(d.dty_tlsatisbirimfiyati, 0) as [TLSatisBirimFiyat], 0 as [KDVHaricSatisTutar], 0 as [KDVDahilSatisTutar], dbo.fn_VergiYuzde(d.dty_vergipointer) as [KDVOrani], '' as [UrunBarkodu], '' as [KoliBarkodu], '' as [KartonBarkodu], d.dty_partino as [PartiLotNo], d.dty_skt as [SKT], null as [StokBitisTarihi], 0 as [SiparisStokAy], 0 as [AylikSatisMiktariBirim1], 0 as [DepoSiparisToplamMiktar], d.dty_aciklama as [Aciklama1]
from REEL_OSR_DETAY d join REEL_OSR_EVRAK e on e.osr_guid = d.dty_osrguid left join STOKLAR s on s.sto_kod = d.dty_stokkodu
where e.osr_tarih >= @ilktarih and e.osr_tarih < dateadd(day, 1, @sontarih) and (isnull(@projekodu, '') = '' or e.osr_projekodu = @projekodu)
    and (isnull(@carikodu, '') = '' or e.osr_carikod = @carikodu) and (isnull(@MuhasebeGrubu, '') = '' or s.sto_muhgrup_kodu = @MuhasebeGrubu)
order by e.osr_tarih, d.dty_satirno;
end
GO

-- The outside purchase orders' lines between two dates of the projects (as reelsp_424_getall).
create procedure [dbo].[reelsp_424_GetAllProjects](@userid int = 0, @ilktarih datetime, @sontarih datetime, @projekodu nvarchar(50) = '', @carikodu nvarchar(50) = '', @MuhasebeGrubu nvarchar(25) = '')
as
begin
set nocount on;
exec reelsp_424_getall @userid, @ilktarih, @sontarih, @projekodu, @carikodu, @MuhasebeGrubu;
end
GO

-- Menu 75's premium report between two dates: each sales line with its representative's premium (REEL_PRIM_ORANLARI's rate of the customer).
create procedure [dbo].[reelsp_75_plasiyerprimlistele](@userid int = 0, @ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select h.sth_tarih as irstarih, concat(h.sth_evrakno_seri, '-', h.sth_evrakno_sira) as irsaliyeno, h.sth_plasiyer_kodu as plasiyerkodu, dbo.fn_CarininIsminiBul(2, h.sth_plasiyer_kodu) as plasiyeradi,
    h.sth_cari_kodu as carikod, dbo.fn_CarininIsminiBul(0, h.sth_cari_kodu) as cariunvan, dbo.fn_KategoriIsmi(s.sto_kategori_kodu) as kategoriadi, s.sto_sat_cari_kod as tedarikcikodu,
    dbo.fn_CarininIsminiBul(0, s.sto_sat_cari_kod) as tedarikciunvan, h.sth_stok_kod as stokkodu, s.sto_isim as stokismi, cast(case when h.sth_normal_iade = 1 then 1 else 0 end as bit) as iade, h.sth_miktar as miktar,
    h.sth_iskonto1 + h.sth_iskonto2 + h.sth_iskonto3 as iskontotutar, h.sth_tutar as tutar, h.sth_tutar - (h.sth_iskonto1 + h.sth_iskonto2 + h.sth_iskonto3) as nettutar,
    (h.sth_tutar - (h.sth_iskonto1 + h.sth_iskonto2 + h.sth_iskonto3)) * isnull((select top 1 case when h.sth_normal_iade = 1 then -p.prim_dayanikli_iadeorani else p.prim_dayanikli_primorani end
        from REEL_PRIM_ORANLARI p where p.prim_plasiyerkodu = h.sth_plasiyer_kodu and (p.prim_carikodu = h.sth_cari_kodu or isnull(p.prim_carikodu, '') = '') order by p.prim_carikodu desc), 0) / 100 as primtutar
from STOK_HAREKETLERI h left join STOKLAR s on s.sto_kod = h.sth_stok_kod
where h.sth_tip = 1 and h.sth_evraktip = 1 and isnull(h.sth_plasiyer_kodu, '') <> '' and h.sth_tarih >= @ilktarih and h.sth_tarih < dateadd(day, 1, @sontarih)
order by h.sth_plasiyer_kodu, h.sth_tarih;
end
GO

-- A representative's premium total between two dates.
create procedure [dbo].[reelsp_75_primhesapla](@ilktarih datetime, @sontarih datetime, @plasiyerkodu nvarchar(25))
as
begin
set nocount on;
create table #prim (irstarih datetime, irsaliyeno nvarchar(50), plasiyerkodu nvarchar(25), plasiyeradi nvarchar(127), carikod nvarchar(25), cariunvan nvarchar(127), kategoriadi nvarchar(50), tedarikcikodu nvarchar(25),
    tedarikciunvan nvarchar(127), stokkodu nvarchar(25), stokismi nvarchar(50), iade bit, miktar float, iskontotutar float, tutar float, nettutar float, primtutar float);
insert into #prim exec reelsp_75_plasiyerprimlistele 0, @ilktarih, @sontarih;
select plasiyerkodu, max(plasiyeradi) as plasiyeradi, sum(nettutar) as nettutar, sum(primtutar) as primtutar from #prim where plasiyerkodu = @plasiyerkodu group by plasiyerkodu;
end
GO
