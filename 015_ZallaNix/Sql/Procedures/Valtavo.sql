-- The procedures of the Valtavo modules (015_ZallaNix/src/Valtavo): the project cards (a local project, Projects, whose
-- stocks REEL_PROJE_STOKLARI links to the ERP's stock and project, PROJELER: pro_musterikodu the supplier,
-- pro_bitis_gecikmesebep the customer, pro_bolgekodu the department), their prices, the orders on them (REEL_OSR_EVRAK,
-- REEL_OSR_DETAY the purchase lines, REEL_OSR_MUSTERI_DETAY the sales lines) and their costs, the account contacts, the
-- subcontractors' unloadings and staff, and the candidate accounts. Each is worked out from its callers
-- (../shared/PROCEDURES.md).

-- The unit names that the stock units may take.
create procedure [dbo].[reelsp_435_GetAllUnitNames]
as
begin
set nocount on;
select Name as BirimAdi from Units where isnull(IsActive, 1) = 1 order by Name;
end
GO

-- The tags that the projects carry (a project's Description).
create procedure [dbo].[reelsp_435_GetAllProjectTags]
as
begin
set nocount on;
select distinct Description as TagName from Projects where isnull(Description, '') <> '' order by Description;
end
GO

-- The accounts that may supply a project, for either order type.
create procedure [dbo].[reelsp_435_GetAllTedarikciListesiBySiparisTipi](@UserId int = 0, @SiparisTipi int = 0)
as
begin
set nocount on;
select cari_kod as CariKod, cari_unvan1 as CariUnvan from CARI_HESAPLAR order by cari_unvan1;
end
GO

-- A department's accounting group, customer and VAT numbers (';'-separated).
create procedure [dbo].[reelsp_GetIxvaToDepartmentInfoById](@DepartmentId int)
as
begin
set nocount on;
select MuhasebeGrupKodu, MusteriKodu, dbo.fn_CarininIsminiBul(0, MusteriKodu) as MusteriUnvan, VergiPointer
from ValtavoDepartmentInfos where DepartmentId = @DepartmentId and isnull(IsActive, 1) = 1;
end
GO

-- A new local project code: the department and stock codes and one more than the projects that start with them.
create procedure [dbo].[reelsp_ProjectCodeGenerate](@DepartmenCode nvarchar(50), @StockCode nvarchar(50))
as
begin
set nocount on;
select concat(@DepartmenCode, '-', @StockCode, '-', right(concat('000', cast((select count(*) from Projects where Code like concat(@DepartmenCode, '-', @StockCode, '-%')) + 1 as nvarchar(10))), 3));
end
GO

-- A new ERP project code for an ERP stock: the stock code and one more than its projects.
create procedure [dbo].[reelsp_ErpProjectCodeGenerate](@StockCode nvarchar(25))
as
begin
set nocount on;
select concat(@StockCode, '-', right(concat('000', cast((select count(*) from PROJELER where pro_kodu like concat(@StockCode, '-%')) + 1 as nvarchar(10))), 3));
end
GO

-- The next ERP stock code of an accounting group: the group, a dot, and one more than the group's last number, as wide
-- (4 digits for the first).
create procedure [dbo].[reelsp_ErpStockCodeGenerateByMuhGrup](@MuhGrup nvarchar(25))
as
begin
set nocount on;
declare @son nvarchar(25) = (select top 1 sto_kod from STOKLAR where sto_kod like concat(@MuhGrup, '.%') order by len(sto_kod) desc, sto_kod desc);
declare @sayi nvarchar(25) = isnull(substring(@son, len(@MuhGrup) + 2, 25), '0000');
select concat(@MuhGrup, '.', right(concat(replicate('0', len(@sayi)), cast(cast(@sayi as int) + 1 as nvarchar(20))), len(@sayi)));
end
GO

-- The projects of a stock (active ones for Statu 1), with their order type, kind and department.
create procedure [dbo].[reelsp_ProjectsIxvaToGetAllByStockId](@Statu tinyint = 0, @StockId int)
as
begin
set nocount on;
select p.Id, p.CreatedDate, u.user_adi as CreatedBy, case when ps.SiparisTipi = 1 then 'Yurtdışı' else 'Yurtiçi' end as ProjeTipi, ps.KimlikTuru,
    p.Code as ProjeKodu, p.Name as ProjeAdi, isnull(ps.DovizNo, 0) as DovizNo, p.ErpProjectId, pr.pro_bolgekodu as DepartmentCode
from Projects p join REEL_PROJE_STOKLARI ps on ps.ProjectId = p.Id and isnull(ps.StokTipi, '') <> 'GIRIS'
left join PROJELER pr on pr.pro_kodu = p.ErpProjectId left join REEL.dbo.REEL_KULLANICILAR u on u.user_id = p.CreatedBy
where ps.StockId = @StockId and (isnull(@Statu, 0) <> 1 or p.IsActive = 1) order by p.Id desc;
end
GO

-- An ERP stock's units (LANVEVIK_BIRIMLERI) with their barcodes.
create procedure [dbo].[reelsp_435_GetStokBirimleriByStokKodu](@stokKodu nvarchar(50))
as
begin
set nocount on;
select b.br_id as Id, (select top 1 bar_Guid from BARKOD_TANIMLARI where bar_stokkodu = b.br_stokkodu and bar_birimpntr = b.br_birimno) as BarkodGuid, b.br_birimno as BirimNo,
    b.br_birimadi as BirimAdi, cast(b.br_katsayi as nvarchar(30)) as KatsayiString, b.br_katsayi as Katsayi, isnull(b.OtomatikBarkodOlustur, 0) as OtomatikBarkod,
    isnull((select top 1 bar_kodu from BARKOD_TANIMLARI where bar_stokkodu = b.br_stokkodu and bar_birimpntr = b.br_birimno), b.BarkodNumarasi) as BarkodNo
from LANVEVIK_BIRIMLERI b where b.br_stokkodu = @stokKodu order by b.br_birimno;
end
GO

-- A stock's purchase (FiyatTipi 0) or sales (1) prices, one per project.
create procedure [dbo].[reelsp_GetAllFiyatListByStockId](@FiyatTipi tinyint, @StockId int)
as
begin
set nocount on;
select f.Id, f.CreatedDate, u.user_adi as CreatedBy, f.ProjectId, p.Code as ProjectCode, p.Name as ProjectName, f.Fiyat, f.DovizNo, dbo.fn_DovizSembolu(f.DovizNo) as Doviz,
    f.AlternatifFiyat, dbo.fn_DovizSembolu(f.AlternatifDovizNo) as AlternatifDoviz, f.Kur, p.ErpProjectId
from LANVEVIK_SATIS_FIYATLARI_PROJE f left join Projects p on p.Id = f.ProjectId left join REEL.dbo.REEL_KULLANICILAR u on u.user_id = f.CreatedBy
where f.FiyatTipi = @FiyatTipi and f.StockId = @StockId and isnull(f.IsActive, 1) = 1 order by f.Id desc;
end
GO

-- The ERP's payment plans.
create procedure [dbo].[reelsp_GetAllMikroOdemePlanlari](@UserId int = 0, @MenuNo int = 0)
as
begin
set nocount on;
select odp_no as OdemePlanNo, odp_kodu as OdemePlanKodu, odp_adi as OdemePlanAdi from ODEME_PLANLARI order by odp_no;
end
GO

-- A project's stocks as order lines: their units, VAT and excise, and the project's purchase and sales prices; Tek
-- projects, and Set ones with each stock's kind (GIRIS bought, CIKIS sold) and factor.
create procedure [dbo].[reelsp_446_GetTekProjectInfo](@ProjectId int)
as
begin
set nocount on;
select ps.StockId, st.Code as StockCode, st.Name as StockName, 0 as Miktar1, dbo.fn_StokBirimi(ps.ps_stokkodu, 1) as Birim1, 0 as Miktar2, dbo.fn_StokBirimi(ps.ps_stokkodu, 2) as Birim2,
    0 as Miktar3, dbo.fn_StokBirimi(ps.ps_stokkodu, 3) as Birim3, 0 as Miktar5, (select top 1 br_birimadi from LANVEVIK_BIRIMLERI where br_stokkodu = ps.ps_stokkodu and br_birimno = 5) as Birim5,
    a.Fiyat as AlisBirimFiyat, dbo.fn_DovizSembolu(a.DovizNo) as AlisDoviz, a.DovizNo as AlisDovizNo, sf.Fiyat as SatisBirimFiyat, ps.ps_stokkodu as ErpStockId,
    dbo.fn_VergiYuzde(s.sto_toptan_vergi) as VergiYuzde, isnull(s.sto_toptan_vergi, 0) as VergiPointer, dbo.fn_VergiYuzde(s.sto_toptan_vergi) / 100 as VergiOrani, isnull(s.sto_otvtutar, 0) as OTVOran,
    isnull(ps.SiparisTipi, 0) as SiparisTipi, a.Id as AlisFiyatId, sf.Id as SatisFiyatId, sf.AlternatifFiyat as SatisAlternatifBirimFiyat, sf.AlternatifDovizNo as SatisAlternatifDovizNo,
    dbo.fn_DovizSembolu(sf.AlternatifDovizNo) as SatisAlternatifDoviz, ps.StokTipi, isnull(ps.Katsayi, 1) as SetKatsayi
from REEL_PROJE_STOKLARI ps left join Stocks st on st.Id = ps.StockId left join STOKLAR s on s.sto_kod = ps.ps_stokkodu
left join LANVEVIK_SATIS_FIYATLARI_PROJE a on a.ProjectId = ps.ProjectId and a.StockId = ps.StockId and a.FiyatTipi = 0
left join LANVEVIK_SATIS_FIYATLARI_PROJE sf on sf.ProjectId = ps.ProjectId and sf.StockId = ps.StockId and sf.FiyatTipi = 1
where ps.ProjectId = @ProjectId and ps.KimlikTuru = 'Tek';
end
GO

create procedure [dbo].[reelsp_446_GetSetProjectInfo](@ProjectId int)
as
begin
set nocount on;
select ps.StockId, st.Code as StockCode, st.Name as StockName, 0 as Miktar1, dbo.fn_StokBirimi(ps.ps_stokkodu, 1) as Birim1, 0 as Miktar2, dbo.fn_StokBirimi(ps.ps_stokkodu, 2) as Birim2,
    0 as Miktar3, dbo.fn_StokBirimi(ps.ps_stokkodu, 3) as Birim3, 0 as Miktar5, (select top 1 br_birimadi from LANVEVIK_BIRIMLERI where br_stokkodu = ps.ps_stokkodu and br_birimno = 5) as Birim5,
    a.Fiyat as AlisBirimFiyat, dbo.fn_DovizSembolu(a.DovizNo) as AlisDoviz, a.DovizNo as AlisDovizNo, sf.Fiyat as SatisBirimFiyat, ps.ps_stokkodu as ErpStockId,
    dbo.fn_VergiYuzde(s.sto_toptan_vergi) as VergiYuzde, isnull(s.sto_toptan_vergi, 0) as VergiPointer, dbo.fn_VergiYuzde(s.sto_toptan_vergi) / 100 as VergiOrani, isnull(s.sto_otvtutar, 0) as OTVOran,
    isnull(ps.SiparisTipi, 0) as SiparisTipi, a.Id as AlisFiyatId, sf.Id as SatisFiyatId, sf.AlternatifFiyat as SatisAlternatifBirimFiyat, sf.AlternatifDovizNo as SatisAlternatifDovizNo,
    dbo.fn_DovizSembolu(sf.AlternatifDovizNo) as SatisAlternatifDoviz, ps.StokTipi, isnull(ps.Katsayi, 1) as SetKatsayi
from REEL_PROJE_STOKLARI ps left join Stocks st on st.Id = ps.StockId left join STOKLAR s on s.sto_kod = ps.ps_stokkodu
left join LANVEVIK_SATIS_FIYATLARI_PROJE a on a.ProjectId = ps.ProjectId and a.StockId = ps.StockId and a.FiyatTipi = 0
left join LANVEVIK_SATIS_FIYATLARI_PROJE sf on sf.ProjectId = ps.ProjectId and sf.StockId = ps.StockId and sf.FiyatTipi = 1
where ps.ProjectId = @ProjectId and ps.KimlikTuru = 'Set';
end
GO

-- Menu 446's orders: each purchase line with its order, sales line, stock, project, loadings, goods receipts and payments.
create procedure [dbo].[reelsp_446_GetAll](@UserId int = 0)
as
begin
set nocount on;
select cast(0 as bit) as IsSelected, e.osr_guid as OSRGuid, d.dty_guid as OSRDetayGuid, d.OsrMusteriDetayGuid as OSRMusteriDetayGuid, e.osr_createdate as CreatedDate,
    isnull(e.osr_siparistipi, 0) as OSRSiparisTipi, isnull(d.dty_statu, 0) as Statu, e.osr_srmmerkezi as SorumlulukMerkezi, mpc.Name as MainParentCategoryName, pc.Name as ParentCategoryName,
    c.Name as CategoryName, sb.Name as StockBrandName, sm.Name as StockModelName, d.dty_stokkodu as ErpStockId, ps.KimlikTuru, isnull(d.StockId, 0) as StockId, st.Code as StockCode,
    st.Name as StockName, ps.KimlikTuru as ProjeTipi, e.osr_projekodu as ErpProjectId, p.Code as ProjectCode, p.Name as ProjectName, p.Description as ProjectTagName,
    (select top 1 HtmlContent from StockHtmlContents where StockId = d.StockId and ContentType = 'Material' and isnull(IsActive, 1) = 1) as MaterialInfo,
    (select top 1 mcod_caristok_ismi from MULTIKOD_TANIMLARI where mcod_carikodu = e.osr_carikod and mcod_stokkod = d.dty_stokkodu) as SupplierStockName,
    (select top 1 mcod_caristok_kod from MULTIKOD_TANIMLARI where mcod_carikodu = e.osr_carikod and mcod_stokkod = d.dty_stokkodu) as SupplierModelNo,
    (select top 1 mcod_caristok_kod from MULTIKOD_TANIMLARI where mcod_carikodu = md.CariKod and mcod_stokkod = d.dty_stokkodu) as CustomerStockCode,
    (select top 1 mcod_caristok_ismi from MULTIKOD_TANIMLARI where mcod_carikodu = md.CariKod and mcod_stokkod = d.dty_stokkodu) as CustomerStockName, ps.GTIPKodu,
    e.osr_carikod as TedarikciCariKod, dbo.fn_CarininIsminiBul(0, e.osr_carikod) as TedarikciCariUnvan, e.MusteriTemsilcisi, ty.ContactName as TedarikciTemsilciKisi, ty.Mail as TedarikciTemsilciMail,
    e.osr_teslimtarihi as TedarikciTeslimTarihi, e.osr_belgeno as TedarikciBelgeNo, e.osr_vade as TedarikciVade, isnull(d.dty_miktar, 0) as TedarikciMiktar, dbo.fn_StokBirimi(d.dty_stokkodu, 1) as Birim1,
    isnull(d.dty_depono, 0) as DepoNo, dbo.fn_DepoIsmi(d.dty_depono) as DepoAdi, isnull(d.dty_birimfiyat, 0) as TedarikciBirimFiyat, dbo.fn_DovizSembolu(d.dty_dovizno) as TedarikciDoviz,
    d.dty_kur as AlisKurBilgisi, d.dty_kur * d.dty_birimfiyat as TedarikciBirimFiyatTL,
    (select count(distinct y.oyd_yuklemeguid) from REEL_OSR_YUKLEME_DETAY y where y.oyd_osrdtyguid = d.dty_guid) as YuklemeSayisi,
    isnull((select sum(y.oyd_miktar) from REEL_OSR_YUKLEME_DETAY y where y.oyd_osrdtyguid = d.dty_guid), 0) as YuklemeMiktari,
    (select count(distinct k.MikroOrderId) from MikroOrderDetails k join MikroProformaOrderDetails pd on pd.Id = k.MikroProformaOrderDetailId where pd.OSRDetayGuid = d.dty_guid and isnull(k.IsActive, 1) = 1) as MalKabulSayisi,
    isnull((select sum(k.Miktar) from MikroOrderDetails k join MikroProformaOrderDetails pd on pd.Id = k.MikroProformaOrderDetailId where pd.OSRDetayGuid = d.dty_guid and isnull(k.IsActive, 1) = 1), 0) as MalKabulMiktari,
    (select count(*) from REEL_OSR_ODEME_DETAY o where o.oddty_osrguid = e.osr_guid) as OdemeSayisi,
    isnull((select sum(o.oddty_tutar) from REEL_OSR_ODEME_DETAY o where o.oddty_osrguid = e.osr_guid and o.oddty_odemetipi = 0), 0) as ToplamOnOdeme,
    isnull((select sum(o.oddty_tutar) from REEL_OSR_ODEME_DETAY o where o.oddty_osrguid = e.osr_guid and o.oddty_odemetipi = 1), 0) as ToplamAraOdeme,
    isnull((select sum(o.oddty_tutar) from REEL_OSR_ODEME_DETAY o where o.oddty_osrguid = e.osr_guid and o.oddty_odemetipi = 2), 0) as ToplamSonOdeme,
    md.CariKod as MusteriCariKod, dbo.fn_CarininIsminiBul(0, md.CariKod) as MusteriCariUnvan, md.MusteriAfisTarihi, md.TeslimTarihi as MusteriTeslimTarihi, md.Vade as MusteriVadeGun,
    my.ContactName as MusteriTemsilciKisi, my.Mail as MusteriTemsilciMail, d.dty_depobaslangic as DepolamaBaslangicTarihi, d.dty_depobitis as DepolamaBitisTarihi, d.dty_aciklama as Aciklama1,
    md.BirimFiyat as MusteriBirimFiyat, dbo.fn_DovizSembolu(md.DovizNo) as MusteriDoviz, mp.pro_dovizkuru as SatisKurBilgisi, md.BirimFiyat * mp.pro_dovizkuru as MusteriBirimFiyatTL,
    isnull(dbo.fn_VergiYuzde(md.VergiPointer), 0) as KdvOrani,
    (select top 1 BarkodNumarasi from LANVEVIK_BIRIMLERI where br_stokkodu = d.dty_stokkodu and br_birimno = 1) as UrunBarkodu,
    (select top 1 BarkodNumarasi from LANVEVIK_BIRIMLERI where br_stokkodu = d.dty_stokkodu and br_birimno = 2) as KoliBarkodu,
    (select top 1 BarkodNumarasi from LANVEVIK_BIRIMLERI where br_stokkodu = d.dty_stokkodu and br_birimno = 3) as KartonBarkodu,
    pr.pro_bolgekodu as DepartmentCode, isnull(d.dty_kalitestatu, 0) as KaliteKontrolStatu, md.PaketKodu, isnull(d.dty_listeno, 0) as AlisFiyatId, isnull(md.FiyatProjeId, 0) as SatisFiyatId,
    isnull(e.ProjectId, 0) as ProjectId
from REEL_OSR_DETAY d join REEL_OSR_EVRAK e on e.osr_guid = d.dty_osrguid
left join REEL_OSR_MUSTERI_DETAY md on md.OsrMusteriDetayGuid = d.OsrMusteriDetayGuid left join PROFORMA_SIPARISLER mp on mp.pro_Guid = md.ProformaGuid
left join Projects p on p.Id = e.ProjectId left join PROJELER pr on pr.pro_kodu = e.osr_projekodu
left join REEL_PROJE_STOKLARI ps on ps.ProjectId = e.ProjectId and ps.StockId = d.StockId
left join Stocks st on st.Id = d.StockId left join Categories c on c.Id = st.CategoryId left join Categories pc on pc.Id = c.ParentId left join Categories mpc on mpc.Id = pc.ParentId
left join StockBrands sb on sb.Id = st.StockBrandId left join StockModels sm on sm.Id = st.StockModelId
left join ValtavoCariHesapYetkilileri ty on ty.Id = e.TedarikciCariHesapYetkiliId left join ValtavoCariHesapYetkilileri my on my.Id = e.MusteriCariHesapYetkiliId
order by e.osr_createdate desc, d.dty_satirno;
end
GO

-- Menu 449: the order lines whose costs are not yet entered (no REEL_OSR_DETAY_MALIYET), with their sales lines.
create procedure [dbo].[reelsp_449_GetAll](@UserId int = 0)
as
begin
set nocount on;
select cast(0 as bit) as IsSelect, e.osr_guid as OSRGuid, d.dty_guid as OSRDetayGuid, isnull(e.osr_siparistipi, 0) as OSRSiparisTipi, e.osr_createdate as CreatedDate, isnull(d.dty_statu, 0) as Statu,
    e.osr_srmmerkezi as SorumlulukMerkezi, pr.pro_bolgekodu as DepartmentCode, null as MudurIsmi, mpc.Name as MainParentCategoryName, pc.Name as ParentCategoryName, c.Name as CategoryName,
    sb.Name as StockBrandName, sm.Name as StockModelName, d.dty_stokkodu as ErpStockId, st.Code as StockCode, st.Name as StockName, e.osr_projekodu as ErpProjectId, p.Code as ProjectCode,
    p.Name as ProjectName, md.TeslimTarihi as MusteriTeslimTarihi, dbo.fn_CarininIsminiBul(0, e.osr_carikod) as TedarikciCariUnvan, dbo.fn_CarininIsminiBul(0, md.CariKod) as MusteriCariUnvan,
    d.dty_aciklama as Aciklama, isnull(d.dty_miktar, 0) as TedarikciMiktar, dbo.fn_StokBirimi(d.dty_stokkodu, 1) as Birim1, isnull(d.dty_birimfiyat, 0) as TedarikciBirimFiyat,
    isnull(d.dty_dovizno, 0) as TedarikciDovizNo, dbo.fn_DovizSembolu(d.dty_dovizno) as TedarikciDoviz, md.BirimFiyat as MusteriBirimFiyat, isnull(md.DovizNo, 0) as MusteriDovizNo,
    dbo.fn_DovizSembolu(md.DovizNo) as MusteriDoviz, mp.pro_dovizkuru as SatisKurBilgisi, md.BirimFiyat * mp.pro_dovizkuru as MusteriBirimFiyatTL, isnull(dbo.fn_VergiYuzde(md.VergiPointer), 0) as KdvOrani
from REEL_OSR_DETAY d join REEL_OSR_EVRAK e on e.osr_guid = d.dty_osrguid
left join REEL_OSR_MUSTERI_DETAY md on md.OsrMusteriDetayGuid = d.OsrMusteriDetayGuid left join PROFORMA_SIPARISLER mp on mp.pro_Guid = md.ProformaGuid
left join Projects p on p.Id = e.ProjectId left join PROJELER pr on pr.pro_kodu = e.osr_projekodu
left join Stocks st on st.Id = d.StockId left join Categories c on c.Id = st.CategoryId left join Categories pc on pc.Id = c.ParentId left join Categories mpc on mpc.Id = pc.ParentId
left join StockBrands sb on sb.Id = st.StockBrandId left join StockModels sm on sm.Id = st.StockModelId
where not exists (select 1 from REEL_OSR_DETAY_MALIYET m where m.OsrDetayGuid = d.dty_guid)
order by e.osr_createdate desc, d.dty_satirno;
end
GO

-- Menu 450: the order lines with their entered costs and the order's down and interim payments.
create procedure [dbo].[reelsp_450_GetAll](@UserId int = 0)
as
begin
set nocount on;
select e.osr_guid as OSRGuid, d.dty_guid as OSRDetayGuid, m.Id as OsrDetayMaliyetId, isnull(e.osr_siparistipi, 0) as OSRSiparisTipi, e.osr_createdate as CreatedDate, isnull(d.dty_statu, 0) as Statu,
    e.osr_srmmerkezi as SorumlulukMerkezi, pr.pro_bolgekodu as DepartmentCode, null as MudurIsmi, mpc.Name as MainParentCategoryName, pc.Name as ParentCategoryName, c.Name as CategoryName,
    sb.Name as StockBrandName, sm.Name as StockModelName, d.dty_stokkodu as ErpStockId, st.Code as StockCode, st.Name as StockName, e.osr_projekodu as ErpProjectId, p.Code as ProjectCode,
    p.Name as ProjectName, (select top 1 HtmlContent from StockHtmlContents where StockId = d.StockId and ContentType = 'Material' and isnull(IsActive, 1) = 1) as MaterialInfo,
    md.TeslimTarihi as MusteriTeslimTarihi, dbo.fn_CarininIsminiBul(0, e.osr_carikod) as TedarikciCariUnvan, dbo.fn_CarininIsminiBul(0, md.CariKod) as MusteriCariUnvan,
    d.dty_aciklama as Aciklama, isnull(d.dty_miktar, 0) as TedarikciMiktar, dbo.fn_StokBirimi(d.dty_stokkodu, 1) as Birim1, isnull(d.dty_birimfiyat, 0) as TedarikciBirimFiyat,
    isnull(d.dty_dovizno, 0) as TedarikciDovizNo, dbo.fn_DovizSembolu(d.dty_dovizno) as TedarikciDoviz, isnull(m.BirimNavlun, 0) as BirimNavlun, isnull(m.BirimFinans, 0) as BirimFinans,
    isnull(m.BirimNakliyeDepolama, 0) as BirimNakliyeDepolama, isnull(m.BirimMaliyet, 0) as BirimMaliyet, isnull(md.BirimFiyat, 0) as MusteriBirimFiyat, isnull(md.DovizNo, 0) as MusteriDovizNo,
    dbo.fn_DovizSembolu(md.DovizNo) as MusteriDoviz, mp.pro_dovizkuru as SatisKurBilgisi, md.BirimFiyat * mp.pro_dovizkuru as MusteriBirimFiyatTL, isnull(dbo.fn_VergiYuzde(md.VergiPointer), 0) as KdvOrani,
    (select sum(o.oddty_tutar) from REEL_OSR_ODEME_DETAY o where o.oddty_osrguid = e.osr_guid and o.oddty_odemetipi = 0) as ToplamOnOdeme,
    (select sum(o.oddty_tutar) from REEL_OSR_ODEME_DETAY o where o.oddty_osrguid = e.osr_guid and o.oddty_odemetipi = 1) as ToplamAraOdeme
from REEL_OSR_DETAY_MALIYET m join REEL_OSR_DETAY d on d.dty_guid = m.OsrDetayGuid join REEL_OSR_EVRAK e on e.osr_guid = d.dty_osrguid
left join REEL_OSR_MUSTERI_DETAY md on md.OsrMusteriDetayGuid = d.OsrMusteriDetayGuid left join PROFORMA_SIPARISLER mp on mp.pro_Guid = md.ProformaGuid
left join Projects p on p.Id = e.ProjectId left join PROJELER pr on pr.pro_kodu = e.osr_projekodu
left join Stocks st on st.Id = d.StockId left join Categories c on c.Id = st.CategoryId left join Categories pc on pc.Id = c.ParentId left join Categories mpc on mpc.Id = pc.ParentId
left join StockBrands sb on sb.Id = st.StockBrandId left join StockModels sm on sm.Id = st.StockModelId
order by e.osr_createdate desc, d.dty_satirno;
end
GO

-- An order for editing: its header with its project's stock, its purchase lines and its sales lines.
create procedure [dbo].[reelsp_446_GetByGuid](@osrGuid uniqueidentifier)
as
begin
set nocount on;
select e.osr_guid as OsrGuid, e.osr_createdate as CreatedDate, isnull(e.osr_siparistipi, 0) as OSRSiparisTipi, e.osr_carikod as TedarikciCariKod, dbo.fn_CarininIsminiBul(0, e.osr_carikod) as TedarikciCariUnvan,
    e.osr_teslimtarihi as TedarikciTeslimTarihi, isnull(e.TedarikciCariHesapYetkiliId, 0) as TedarikciCariHesapYetkiliId, isnull(e.osr_dovizno, 0) as TedarikciDovizNo, e.osr_belgeno as TedarikciBelgeNo,
    isnull(e.osr_vade, 0) as TedarikciVade, md.CariKod as MusteriCariKod, dbo.fn_CarininIsminiBul(0, md.CariKod) as MusteriCariUnvan, md.MusteriAfisTarihi, isnull(md.TeslimTarihi, e.osr_teslimtarihi) as MusteriTeslimTarihi,
    isnull(e.MusteriCariHesapYetkiliId, 0) as MusteriCariHesapYetkiliId, isnull(md.Vade, 0) as MusteriVade, isnull(md.DovizNo, 0) as MusteriDovizNo, isnull(e.osr_onodemeyuzde, 0) as OnOdemeYuzde,
    ps.KimlikTuru, st.Code as StockCode, st.Name as StockName, sb.Name as StockBrandName, sm.Name as StockModelName, ps.ps_stokkodu as ErpStockId, p.Code as ProjectCode, p.Name as ProjectName,
    cast(s.sto_toptan_vergi as nvarchar(10)) as VergiPointer,
    (select top 1 HtmlContent from StockHtmlContents where StockId = ps.StockId and ContentType = 'Material' and isnull(IsActive, 1) = 1) as MaterialInfo, p.Description as Etiket
from REEL_OSR_EVRAK e left join Projects p on p.Id = e.ProjectId
left join REEL_PROJE_STOKLARI ps on ps.ProjectId = e.ProjectId and isnull(ps.StokTipi, '') <> 'GIRIS' left join Stocks st on st.Id = ps.StockId left join STOKLAR s on s.sto_kod = ps.ps_stokkodu
left join StockBrands sb on sb.Id = st.StockBrandId left join StockModels sm on sm.Id = st.StockModelId
left join REEL_OSR_MUSTERI_DETAY md on md.Id = (select min(x.Id) from REEL_OSR_MUSTERI_DETAY x where x.OsrGuid = e.osr_guid)
where e.osr_guid = @osrGuid;
select d.dty_guid as OsrDetayGuid, isnull(d.StockId, 0) as StockId, st.Code as StockCode, st.Name as StockName, isnull(d.dty_miktar, 0) as Miktar1, dbo.fn_StokBirimi(d.dty_stokkodu, 1) as Birim1,
    isnull(dbo.reelfn_0_StokBirimHesapla(d.dty_stokkodu, 1, d.dty_miktar, 2), 0) as Miktar2, dbo.fn_StokBirimi(d.dty_stokkodu, 2) as Birim2,
    isnull(dbo.reelfn_0_StokBirimHesapla(d.dty_stokkodu, 1, d.dty_miktar, 3), 0) as Miktar3, dbo.fn_StokBirimi(d.dty_stokkodu, 3) as Birim3,
    isnull(dbo.reelfn_0_StokBirimHesapla(d.dty_stokkodu, 1, d.dty_miktar, 5), 0) as Miktar5, (select top 1 br_birimadi from LANVEVIK_BIRIMLERI where br_stokkodu = d.dty_stokkodu and br_birimno = 5) as Birim5,
    isnull(d.dty_birimfiyat, 0) as BirimFiyat, dbo.fn_DovizSembolu(d.dty_dovizno) as Doviz, isnull(d.dty_dovizno, 0) as DovizNo, isnull(d.dty_miktar * s.sto_otvtutar, 0) as OTVTutari, isnull(d.dty_vergi, 0) as Vergi,
    d.dty_stokkodu as ErpStockId, dbo.fn_VergiYuzde(d.dty_vergipointer) as VergiYuzde, isnull(d.dty_vergipointer, 0) as VergiPointer, dbo.fn_VergiYuzde(d.dty_vergipointer) / 100 as VergiOrani,
    isnull(s.sto_otvtutar, 0) as OTVOran, d.dty_listeno as AlisFiyatId, isnull(ps.Katsayi, 1) as SetKatsayi
from REEL_OSR_DETAY d join REEL_OSR_EVRAK e on e.osr_guid = d.dty_osrguid left join Stocks st on st.Id = d.StockId left join STOKLAR s on s.sto_kod = d.dty_stokkodu
left join REEL_PROJE_STOKLARI ps on ps.ProjectId = e.ProjectId and ps.StockId = d.StockId
where d.dty_osrguid = @osrGuid order by d.dty_satirno;
select md.OsrMusteriDetayGuid, isnull(md.StockId, 0) as StockId, st.Code as StockCode, st.Name as StockName, isnull(md.Miktar, 0) as Miktar1, dbo.fn_StokBirimi(md.StokKodu, 1) as Birim1,
    isnull(dbo.reelfn_0_StokBirimHesapla(md.StokKodu, 1, md.Miktar, 2), 0) as Miktar2, dbo.fn_StokBirimi(md.StokKodu, 2) as Birim2,
    isnull(dbo.reelfn_0_StokBirimHesapla(md.StokKodu, 1, md.Miktar, 3), 0) as Miktar3, dbo.fn_StokBirimi(md.StokKodu, 3) as Birim3,
    isnull(dbo.reelfn_0_StokBirimHesapla(md.StokKodu, 1, md.Miktar, 5), 0) as Miktar5, (select top 1 br_birimadi from LANVEVIK_BIRIMLERI where br_stokkodu = md.StokKodu and br_birimno = 5) as Birim5,
    isnull(pf.pro_bfiyati, 0) as AlternatifBirimFiyat, dbo.fn_DovizSembolu(pf.pro_dovizcinsi) as AlternatifDoviz, isnull(pf.pro_dovizcinsi, 0) as AlternatifDovizNo, isnull(md.BirimFiyat, 0) as BirimFiyat,
    md.StokKodu as ErpStockId, dbo.fn_VergiYuzde(md.VergiPointer) as VergiYuzde, isnull(md.VergiPointer, 0) as VergiPointer, dbo.fn_VergiYuzde(md.VergiPointer) / 100 as VergiOrani,
    isnull(s.sto_otvtutar, 0) as OTVOran, md.FiyatProjeId as SatisFiyatId
from REEL_OSR_MUSTERI_DETAY md left join Stocks st on st.Id = md.StockId left join STOKLAR s on s.sto_kod = md.StokKodu left join PROFORMA_SIPARISLER pf on pf.pro_Guid = md.ProformaGuid
where md.OsrGuid = @osrGuid order by md.SatirNo;
end
GO

-- An order's attachments with their kinds.
create procedure [dbo].[reelsp_446_GetAttachmentsByOsrGuid](@osrGuid uniqueidentifier)
as
begin
set nocount on;
select d.Id, d.DosyaAdi, t.DosyaTuru as DisplayName, d.HttpPath from DosyaEkleri d left join DosyaEkTipleri t on t.Id = d.DosyaEkTipiId
where d.TableName = 'REEL_OSR_EVRAK' and d.TableKayitID = @osrGuid order by d.SatirNo;
end
GO

-- An order's payment plan, each row with the order's total with VAT.
create procedure [dbo].[reelsp_446_GetOdemePlaniByOsrGuid](@osrGuid uniqueidentifier)
as
begin
set nocount on;
select o.Id, o.OdemeTarihi, o.OdemeTipi, o.OdemeCinsi, o.Tutar, dbo.fn_DovizSembolu(o.DovizNo) as Doviz, isnull(o.DovizNo, 0) as DovizNo, o.Vade, o.Aciklama,
    isnull((select sum(d.dty_tutar + d.dty_vergi) from REEL_OSR_DETAY d where d.dty_osrguid = o.OsrGuid), 0) as ToplamTutar
from REEL_OSR_ODEME_SARTLARI o where o.OsrGuid = @osrGuid order by o.SatirNo;
end
GO

-- Menu 457's account contacts (active ones for Statu 1), with how many orders name each.
create procedure [dbo].[reelsp_457_GetAllCariHesapYetkilileri](@Statu tinyint = 0)
as
begin
set nocount on;
select y.Id, y.CreatedDate, u.user_adi as CreatedBy, y.LastModifiedDate, lu.user_adi as LastModifiedBy, y.CariTipi, y.CariHesapKodu, dbo.fn_CarininIsminiBul(0, y.CariHesapKodu) as CariHesapUnvan,
    y.ContactName, y.Mail, cast((select count(*) from REEL_OSR_EVRAK e where e.TedarikciCariHesapYetkiliId = y.Id or e.MusteriCariHesapYetkiliId = y.Id) as nvarchar(10)) as OrderCount
from ValtavoCariHesapYetkilileri y left join REEL.dbo.REEL_KULLANICILAR u on u.user_id = y.CreatedBy left join REEL.dbo.REEL_KULLANICILAR lu on lu.user_id = y.LastModifiedBy
where isnull(@Statu, 0) <> 1 or y.IsActive = 1 order by y.Id desc;
end
GO

-- Menu 459's subcontractor unloadings (active ones for Statu 1).
create procedure [dbo].[reelsp_459_GetAllTaseronBosaltmalari](@Statu tinyint = 0)
as
begin
set nocount on;
select b.Id, cast(0 as bit) as IsSelected, b.Guid, b.Subcontractor, b.WarehouseLocation, isnull(b.DocumentId, 0) as DocumentId, b.DocumentGuid, b.WorkDate, isnull(b.VehicleCount, 0) as VehicleCount,
    b.PackageType, b.ShippingCompanyCode, dbo.fn_CarininIsminiBul(0, b.ShippingCompanyCode) as ShippingCompanyName, b.VehicleType, b.VehicleContainerNo, isnull(b.PackageQuantity, 0) as PackageQuantity,
    b.ReceivingWarehouse, b.Description, b.CreatedDate, u.user_adi as CreatedBy, lu.user_adi as LastModifiedBy, b.LastModifiedDate, isnull(b.IsActive, 1) as IsActive
from ValtavoTaseronBosaltmalari b left join REEL.dbo.REEL_KULLANICILAR u on u.user_id = b.CreatedBy left join REEL.dbo.REEL_KULLANICILAR lu on lu.user_id = b.LastModifiedBy
where isnull(@Statu, 0) <> 1 or b.IsActive = 1 order by b.WorkDate desc, b.Id desc;
end
GO

-- A goods receipt (MikroOrders) as unloading lines: each received line with its pallets, project and stock.
create procedure [dbo].[reelsp_459_GetMalKabullerByMikroOrderId](@UserId int = 0, @MikroOrderId int)
as
begin
set nocount on;
select m.Id, cast(newid() as nvarchar(50)) as Guid, m.EvrakTarihi as WorkDate, m.CariKod as ShippingCompanyCode, dbo.fn_CarininIsminiBul(0, m.CariKod) as ShippingCompanyName, m.YukTipi as PackageType,
    m.AracTipi as VehicleType, m.AracPlaka as VehicleContainerNo, isnull(d.PaletSayisi, 0) as PackageQuantity, d.ProjeKodu as ProjectCode, dbo.fn_StokIsmi(d.StokKodu) as StockName, d.StokKodu as StockCode,
    dbo.fn_DepoIsmi(m.DepoNo) as ReceivingWarehouse
from MikroOrders m join MikroOrderDetails d on d.MikroOrderId = m.Id and isnull(d.IsActive, 1) = 1 where m.Id = @MikroOrderId order by d.Id;
end
GO

-- A bonded-warehouse file's lines (REEL_ANTREPO_TAKIP_STOK of the ';'-separated ids) as unloading lines.
create procedure [dbo].[reelsp_459_GetAntrepoKabullerByGuid](@UserId int = 0, @DocumentGuid nvarchar(100), @LineIds nvarchar(max))
as
begin
set nocount on;
select s.adts_id as Id, cast(t.adt_guid as nvarchar(50)) as Guid, t.adt_beyannametarihi as WorkDate, t.adt_icnakliye as ShippingCompanyCode, dbo.fn_CarininIsminiBul(0, t.adt_icnakliye) as ShippingCompanyName,
    '' as PackageType, '' as VehicleType, t.adt_anakonsimento as VehicleContainerNo, isnull(t.adt_kapsayisi, 0) as PackageQuantity, s.adts_projekodu as ProjectCode, dbo.fn_StokIsmi(s.adts_stokkodu) as StockName,
    s.adts_stokkodu as StockCode, 'Antrepo' as ReceivingWarehouse
from REEL_ANTREPO_TAKIP_STOK s join REEL_ANTREPO_TAKIP t on t.adt_guid = s.adts_itt_guid
where cast(t.adt_guid as nvarchar(50)) = @DocumentGuid and concat(';', @LineIds, ';') like concat('%;', cast(s.adts_id as nvarchar(20)), ';%') order by s.adts_id;
end
GO

-- The subcontractor pre-acceptances of a document: a goods receipt (OperationType 1, no DocumentGuid) or a bonded-warehouse
-- file's lines (2), of any of the ';'-separated line ids where given; active ones only for Statu 1.
create procedure [dbo].[reelsp_459_GetValtavoOnKabulTaseronBosaltmalari](@UserId int = 0, @DocumentId int, @LineIds nvarchar(max) = '', @OperationType int = 1, @Statu tinyint = 0)
as
begin
set nocount on;
select h.Id, h.Guid, h.Subcontractor, h.WarehouseLocation, h.LineIds, isnull(h.DocumentId, 0) as DocumentId, h.DocumentGuid, h.WorkDate, isnull(h.VehicleCount, 0) as VehicleCount, h.PackageType,
    h.ShippingCompanyCode, h.VehicleType, h.VehicleContainerNo, isnull(h.PackageQuantity, 0) as PackageQuantity, h.ReceivingWarehouse, h.Description, isnull(h.CreatedBy, 0) as CreatedBy, h.CreatedDate,
    h.LastModifiedBy, h.LastModifiedDate, h.DeletedBy, h.DeletedDate, isnull(h.IsActive, 1) as IsActive
from ValtavoOnKabulTaseronBosaltmalari h
where h.DocumentId = @DocumentId and (case when isnull(h.DocumentGuid, '') = '' then 1 else 2 end) = @OperationType and (isnull(@Statu, 0) <> 1 or h.IsActive = 1)
    and (isnull(@LineIds, '') = '' or concat(';', h.LineIds, ';') like concat('%;', @LineIds, ';%') or concat(';', @LineIds, ';') like concat('%;', h.LineIds, ';%'))
order by h.Id;
end
GO

-- The print of subcontractor pre-acceptances: those of the goods receipts of the ';'-separated ids (OperationType 1), or of
-- a bonded-warehouse file's lines (2), then their lines.
create procedure [dbo].[reelsp_459_Yazdir](@UserId int = 0, @OperationType int = 1, @IdList nvarchar(max), @AntrepoGuid nvarchar(100) = '')
as
begin
set nocount on;
select h.Id, h.Subcontractor, h.WarehouseLocation, h.DocumentId, h.DocumentGuid, h.LineIds, h.WorkDate, h.VehicleCount, h.PackageType, h.ShippingCompanyCode,
    dbo.fn_CarininIsminiBul(0, h.ShippingCompanyCode) as ShippingCompanyName, h.VehicleType, h.VehicleContainerNo, h.PackageQuantity, h.ReceivingWarehouse, h.Description
from ValtavoOnKabulTaseronBosaltmalari h
where isnull(h.IsActive, 1) = 1 and ((@OperationType = 1 and isnull(h.DocumentGuid, '') = '' and concat(';', @IdList, ';') like concat('%;', cast(h.DocumentId as nvarchar(20)), ';%'))
    or (@OperationType = 2 and h.DocumentGuid = @AntrepoGuid and concat(';', @IdList, ';') like concat('%;', h.LineIds, ';%')))
order by h.Id;
if @OperationType = 1
    select d.MikroOrderId as DocumentId, d.ProjeKodu as ProjectCode, d.StokKodu as StockCode, dbo.fn_StokIsmi(d.StokKodu) as StockName, d.Miktar, isnull(d.PaletSayisi, 0) as PackageQuantity
    from MikroOrderDetails d where isnull(d.IsActive, 1) = 1 and concat(';', @IdList, ';') like concat('%;', cast(d.MikroOrderId as nvarchar(20)), ';%') order by d.MikroOrderId, d.Id;
else
    select s.adts_id as DocumentId, s.adts_projekodu as ProjectCode, s.adts_stokkodu as StockCode, dbo.fn_StokIsmi(s.adts_stokkodu) as StockName, s.adts_miktar as Miktar, 0 as PackageQuantity
    from REEL_ANTREPO_TAKIP_STOK s where cast(s.adts_itt_guid as nvarchar(50)) = @AntrepoGuid and concat(';', @IdList, ';') like concat('%;', cast(s.adts_id as nvarchar(20)), ';%') order by s.adts_id;
end
GO

-- Menu 461's subcontractor staff records (active ones for Statu 1), a row per staff line.
create procedure [dbo].[reelsp_461_GetAll](@Statu int = 0)
as
begin
set nocount on;
select t.Id, t.Guid, isnull(d.Id, 0) as DetailId, t.Subcontractor, d.Personal, t.WorkDate, t.InvoiceNumber, d.CheckInTime, d.CheckOutTime, d.WorkType, d.Company, d.Category, d.WorkUnit, d.Description,
    t.CreatedDate, u.user_adi as CreatedBy, lu.user_adi as LastModifiedBy, t.LastModifiedDate, isnull(t.IsActive, 1) as IsActive, isnull(t.IsLocked, 0) as IsLocked
from ValtavoTaseronPersonelTakip t left join ValtavoTaseronPersonelTakipDetay d on d.TaseronPersonelTakipId = t.Id and (isnull(@Statu, 0) <> 1 or d.IsActive = 1)
left join REEL.dbo.REEL_KULLANICILAR u on u.user_id = t.CreatedBy left join REEL.dbo.REEL_KULLANICILAR lu on lu.user_id = t.LastModifiedBy
where isnull(@Statu, 0) <> 1 or t.IsActive = 1 order by t.WorkDate desc, t.Id desc, d.Id;
end
GO

-- Menu 400's candidate accounts (REEL_ADAYCARI_TANIMLARI), of a title that has the text where given.
create procedure [dbo].[reelsp_400_Listele](@cari nvarchar(250) = null)
as
begin
set nocount on;
select adaycari_id as ID, adaycari_tipi as CariTipi, adaycari_konumu as CariKonumu, adaycari_sirkettipi as SirketTipi, adaycari_unvan as FirmaUnvan, adaycari_dovizcinsi as DovizCinsi,
    adaycari_vade as VadeBilgisi
from REEL_ADAYCARI_TANIMLARI where isnull(@cari, '') = '' or adaycari_unvan like concat('%', @cari, '%') order by adaycari_unvan;
end
GO

-- Menu 452's supplier payment plans: the plan rows (REEL_OSR_ODEME_SARTLARI) due between the two dates, each with its order, project,
-- supplier and first customer line; a row is paid (2) where the order has a payment of its kind (REEL_OSR_ODEME_DETAY), else pending (1).
create procedure [dbo].[reelsp_452_GetAll](@StartDate datetime, @EndDate datetime)
as
begin
set nocount on;
select e.osr_guid as OsrGuid, case when exists (select 1 from REEL_OSR_ODEME_DETAY x where x.oddty_osrguid = e.osr_guid and x.oddty_odemetipi = o.OdemeTipi) then 2 else 1 end as Statu,
    isnull(e.osr_tarih, e.osr_createdate) as SiparisTarihi, pr.pro_bolgekodu as DepartmentCode, dbo.fn_BolgeIsmi(pr.pro_bolgekodu) as DepartmentName, e.osr_srmmerkezi as SorumlulukMerkezi,
    isnull(e.osr_siparistipi, 0) as SiparisTipi, e.osr_projekodu as ErpProjectId, p.Code as ProjectCode, p.Name as ProjectName, e.osr_carikod as TedarikciCariKod,
    dbo.fn_CarininIsminiBul(0, e.osr_carikod) as TedarikciCariUnvan, o.OdemeTarihi, isnull(o.OdemeTipi, -1) as OdemeTipi, isnull(o.OdemeCinsi, -1) as OdemeCinsi, isnull(o.Tutar, 0) as Tutar,
    dbo.fn_DovizSembolu(o.DovizNo) as Doviz, o.Vade, o.Aciklama, isnull(e.osr_teslimtarihi, '1900-01-01') as TedarikciTeslimTarihi, isnull(e.osr_vade, 0) as TedarikciVade,
    md.CariKod as MusteriCariKod, dbo.fn_CarininIsminiBul(0, md.CariKod) as MusteriCariUnvan, isnull(md.TeslimTarihi, '1900-01-01') as MusteriTeslimTarihi, isnull(md.Vade, 0) as MusteriVadeGun,
    mp.pro_dovizkuru as SatisKurBilgisi, dbo.fn_DovizSembolu(md.DovizNo) as MusteriDoviz, dbo.fn_DepodakiMiktar(md.StokKodu, 0, getdate()) as NetStokMiktarı,
    isnull(md.BirimFiyat, 0) as MusteriBirimFiyat, isnull(md.Miktar, 0) as Miktar, isnull(dbo.fn_VergiYuzde(md.VergiPointer), 0) / 100 as MusteriVergiYuzde
from REEL_OSR_ODEME_SARTLARI o join REEL_OSR_EVRAK e on e.osr_guid = o.OsrGuid
left join REEL_OSR_MUSTERI_DETAY md on md.Id = (select min(x.Id) from REEL_OSR_MUSTERI_DETAY x where x.OsrGuid = e.osr_guid)
left join PROFORMA_SIPARISLER mp on mp.pro_Guid = md.ProformaGuid left join Projects p on p.Id = e.ProjectId left join PROJELER pr on pr.pro_kodu = e.osr_projekodu
where o.OdemeTarihi >= @StartDate and o.OdemeTarihi < dateadd(day, 1, @EndDate)
order by o.OdemeTarihi, e.osr_createdate, o.SatirNo;
end
GO
