-- The stock categories, the active or passive ones as @isActive asks (all when null), with their parent's name.
create procedure [dbo].[reelsp_CategoriesGetAll](@isActive bit = null)
as
begin
set nocount on;
select m.Id, dbo.reelfn_0_KullaniciAdi(m.CreatedBy) as CreatedBy, m.CreatedDate, dbo.reelfn_0_KullaniciAdi(m.LastModifiedBy) as LastModifiedBy, m.LastModifiedDate,
    dbo.reelfn_0_KullaniciAdi(m.DeletedBy) as DeletedBy, m.DeletedDate, isnull(m.IsActive, 0) as IsActive, m.Code, m.Name, m.NodeLevel, m.ParentId, p.Name as ParentCategoryName
from Categories m left join Categories p on p.Id = m.ParentId
where @isActive is null or isnull(m.IsActive, 0) = @isActive order by m.NodeLevel, m.Code;
end
GO

-- The departments by GetAllStatus: 0 those not deleted, 1 the active ones, 2 every one.
create procedure [dbo].[reelsp_DepartmentsGetAll](@statu tinyint = null)
as
begin
set nocount on;
select m.Id, m.CreatedBy, m.CreatedDate, m.LastModifiedBy, m.LastModifiedDate, m.DeletedBy, m.DeletedDate, isnull(m.IsActive, 0) as IsActive, m.Code, m.Name
from Departments m
where (@statu = 1 and m.IsActive = 1) or (@statu = 2) or (isnull(@statu, 0) = 0 and m.DeletedDate is null)
order by m.Code;
end
GO

-- The kinds of attachment of a table (DosyaEkTipleri), in their order.
create procedure [dbo].[reelsp_0_DosyaEkTipleriListesi](@TableName nvarchar(250), @MenuNo int = 0)
as
begin
set nocount on;
select Id, DosyaTuru, SatirNo, IsRequired, FileUploadType, FileUploadFolderPath from DosyaEkTipleri where TableName = @TableName order by SatirNo;
end
GO

-- A record's file attachments, of one attachment type when one is given.
create procedure [dbo].[reelsp_GetDosyaEkleri](@TableName nvarchar(max) = null, @TableKayitID int = null, @DosyaEkTipiId int = null)
as
begin
set nocount on;
select m.Id, m.Extension, m.DosyaAdi, m.FileName, m.DirectoryPath, m.HttpPath from DosyaEkleri m
where (@TableName is null or m.TableName = @TableName) and (@TableKayitID is null or m.TableKayitID = @TableKayitID)
    and (isnull(@DosyaEkTipiId, 0) = 0 or m.DosyaEkTipiId = @DosyaEkTipiId);
end
GO

-- Where a table's attachments are kept: the folder of its attachment kinds, under the table's name.
create procedure [dbo].[reelsp_0_DosyaEkiFilePath](@tableName nvarchar(250))
as
begin
set nocount on;
select top 1 FileUploadFolderPath as FilePath, @tableName as FolderName, FileUploadFolderPath as AmazonHttpPath
from DosyaEkTipleri where TableName = @tableName and isnull(FileUploadFolderPath, '') <> '' order by SatirNo;
end
GO

-- Menu 131's subcontracted goods in: the subcontractor's active subcontracted work orders (ISEMIRLERI of is_Fason_Fl 1, is_EmriDurumu 1)
-- that make the stock (URETIM_MALZEME_PLANLAMA of upl_uretim_tuket 1) and under which goods were shipped to the subcontractor (as 131's
-- item search finds them): each with what was planned and produced of the stock, shipped to the subcontractor and what is left.
create procedure [dbo].[reelsp_IsemriCariBilgileri](@StokKodu nvarchar(25), @CariKod nvarchar(25))
as
begin
set nocount on;
select i.is_Kod as IsemriKodu, i.is_Emri_AktiflesmeTarihi as AktiflesmeTarihi,
    isnull((select sum(upl_miktar) from URETIM_MALZEME_PLANLAMA where upl_isemri = i.is_Kod and upl_uretim_tuket = 1 and upl_kodu = @StokKodu), 0) as PlanlananUretimMiktari,
    isnull((select sum(sth_miktar) from STOK_HAREKETLERI where sth_stok_kod = @StokKodu and sth_isemri_gider_kodu = i.is_Kod and sth_tip = 0), 0) as UretilenMiktar,
    isnull((select sum(sth_miktar) from STOK_HAREKETLERI where sth_cari_kodu = @CariKod and sth_isemri_gider_kodu = i.is_Kod and sth_tip = 1 and sth_cins = 8 and sth_evraktip = 0), 0) as CariSevkMiktari,
    isnull((select sum(sth_miktar) from STOK_HAREKETLERI where sth_stok_kod = @StokKodu and sth_cari_kodu = @CariKod and sth_isemri_gider_kodu = i.is_Kod and sth_tip = 0), 0) as CariUretilenMiktar,
    isnull((select sum(upl_miktar) from URETIM_MALZEME_PLANLAMA where upl_isemri = i.is_Kod and upl_uretim_tuket = 1 and upl_kodu = @StokKodu), 0)
        - isnull((select sum(sth_miktar) from STOK_HAREKETLERI where sth_stok_kod = @StokKodu and sth_isemri_gider_kodu = i.is_Kod and sth_tip = 0), 0) as KalanMiktar
from ISEMIRLERI i where i.is_Fason_Fl = 1 and i.is_EmriDurumu = 1
    and exists (select 1 from URETIM_MALZEME_PLANLAMA u where u.upl_isemri = i.is_Kod and u.upl_uretim_tuket = 1 and u.upl_kodu = @StokKodu)
    and exists (select 1 from STOK_HAREKETLERI h where h.sth_isemri_gider_kodu = i.is_Kod and h.sth_cari_kodu = @CariKod and h.sth_tip = 1 and h.sth_cins = 8 and h.sth_evraktip = 0);
end
GO

-- Menu 244's goods receipts between two dates: one row per receipt line (MikroOrderDetails), with its receipt's header, customer, stock,
-- pallet unit and whether its pallets were made; the users by name.
create procedure [dbo].[reelsp_244_GetAllMikroOrders](@StartDate datetime = null, @EndDate datetime = null)
as
begin
set nocount on;
select m.Id, cast(0 as bit) as IsSelected, isnull(u.user_adi, '') as CreatedBy, m.CreatedDate, isnull(m.SiparisCinsi, 0) as SiparisCinsi, m.EvrakSeri, isnull(m.EvrakSira, 0) as EvrakSira, m.EvrakTarihi,
    m.BelgeNumarasi, m.BelgeTarihi, m.CariKod, c.cari_unvan1 as CariUnvan, isnull(m.DepoNo, 0) as DepoNo, m.ETTN, isnull(m.RampaNo, 0) as RampaNo, m.YukTipi,
    isnull(m.RampaGiris, m.CreatedDate) as RampaGiris, isnull(m.RampaCikis, m.CreatedDate) as RampaCikis, m.IslemYapanSorumlu, m.TeslimAlanSorumlu, m.SurucuTCNo, m.SurucuAdi,
    m.SurucuSoyadi, m.SurucuCep, m.AracPlaka, m.AracTipi, isnull(m.IsEirsaliye, 0) as IsEirsaliye, d.Id as MikroOrderDetailId, d.CreatedDate as MikroOrderDetailCreatedDate,
    isnull(du.user_adi, '') as MikroOrderDetailCreatedBy, d.LastModifiedDate as MikroOrderDetailLastModifiedDate, lu.user_adi as MikroOrderDetailLastModifiedBy,
    isnull(d.MikroProformaOrderDetailId, 0) as MikroProformaOrderDetailId, d.SorumlulukMerkezi, dbo.fn_SorumlulukMerkeziIsmi(d.SorumlulukMerkezi) as SorumlulukMerkeziIsmi, d.ProjeKodu,
    d.StokKodu, s.sto_isim as StokIsmi, isnull(d.Miktar, 0) as Miktar, d.PaletBirimPointer, dbo.fn_StokBirimi(d.StokKodu, d.PaletBirimPointer) as PaletBirimi, d.PaletKatSayisi, d.PaletSayisi,
    case when exists (select 1 from PalletMikroOrderDetails p where p.MikroOrderDetailId = d.Id) then 1 else 0 end as IsPalletCreated, d.EksikMiktar, d.FazlaMiktar,
    null as UygunOlmayanMiktar, 0 as DegerlendirmeSonucu, null as UygunOlmamaNedeni, isnull(m.OnayDurumu, 0) as OnayDurumu, m.OnaylamaTarihi, ou.user_adi as OnaylayanUserName
from MikroOrders m
inner join MikroOrderDetails d on d.MikroOrderId = m.Id and d.IsActive = 1
left join CARI_HESAPLAR c on c.cari_kod = m.CariKod
left join STOKLAR s on s.sto_kod = d.StokKodu
left join REEL.dbo.REEL_KULLANICILAR u on u.user_id = m.CreatedBy
left join REEL.dbo.REEL_KULLANICILAR du on du.user_id = d.CreatedBy
left join REEL.dbo.REEL_KULLANICILAR lu on lu.user_id = d.LastModifiedBy
left join REEL.dbo.REEL_KULLANICILAR ou on ou.user_id = m.OnaylayanUserId
where m.IsActive = 1 and m.EvrakTarihi >= @StartDate and m.EvrakTarihi < dateadd(day, 1, @EndDate)
order by m.Id, d.Id;
end
GO

-- A goods receipt's lines, each with its header, as reelsp_244_GetAllMikroOrders.
create procedure [dbo].[reelsp_244_GetMikroOrderById](@id int)
as
begin
set nocount on;
select m.Id, cast(0 as bit) as IsSelected, isnull(u.user_adi, '') as CreatedBy, m.CreatedDate, isnull(m.SiparisCinsi, 0) as SiparisCinsi, m.EvrakSeri, isnull(m.EvrakSira, 0) as EvrakSira, m.EvrakTarihi,
    m.BelgeNumarasi, m.BelgeTarihi, m.CariKod, c.cari_unvan1 as CariUnvan, isnull(m.DepoNo, 0) as DepoNo, m.ETTN, isnull(m.RampaNo, 0) as RampaNo, m.YukTipi,
    isnull(m.RampaGiris, m.CreatedDate) as RampaGiris, isnull(m.RampaCikis, m.CreatedDate) as RampaCikis, m.IslemYapanSorumlu, m.TeslimAlanSorumlu, m.SurucuTCNo, m.SurucuAdi,
    m.SurucuSoyadi, m.SurucuCep, m.AracPlaka, m.AracTipi, isnull(m.IsEirsaliye, 0) as IsEirsaliye, d.Id as MikroOrderDetailId, d.CreatedDate as MikroOrderDetailCreatedDate,
    isnull(du.user_adi, '') as MikroOrderDetailCreatedBy, d.LastModifiedDate as MikroOrderDetailLastModifiedDate, lu.user_adi as MikroOrderDetailLastModifiedBy,
    isnull(d.MikroProformaOrderDetailId, 0) as MikroProformaOrderDetailId, d.SorumlulukMerkezi, dbo.fn_SorumlulukMerkeziIsmi(d.SorumlulukMerkezi) as SorumlulukMerkeziIsmi, d.ProjeKodu,
    d.StokKodu, s.sto_isim as StokIsmi, isnull(d.Miktar, 0) as Miktar, d.PaletBirimPointer, dbo.fn_StokBirimi(d.StokKodu, d.PaletBirimPointer) as PaletBirimi, d.PaletKatSayisi, d.PaletSayisi,
    case when exists (select 1 from PalletMikroOrderDetails p where p.MikroOrderDetailId = d.Id) then 1 else 0 end as IsPalletCreated, d.EksikMiktar, d.FazlaMiktar,
    null as UygunOlmayanMiktar, 0 as DegerlendirmeSonucu, null as UygunOlmamaNedeni, isnull(m.OnayDurumu, 0) as OnayDurumu, m.OnaylamaTarihi, ou.user_adi as OnaylayanUserName
from MikroOrders m
inner join MikroOrderDetails d on d.MikroOrderId = m.Id and d.IsActive = 1
left join CARI_HESAPLAR c on c.cari_kod = m.CariKod
left join STOKLAR s on s.sto_kod = d.StokKodu
left join REEL.dbo.REEL_KULLANICILAR u on u.user_id = m.CreatedBy
left join REEL.dbo.REEL_KULLANICILAR du on du.user_id = d.CreatedBy
left join REEL.dbo.REEL_KULLANICILAR lu on lu.user_id = d.LastModifiedBy
left join REEL.dbo.REEL_KULLANICILAR ou on ou.user_id = m.OnaylayanUserId
where m.Id = @id and m.IsActive = 1
order by d.Id;
end
GO

-- Whether an order line's pallet labels may be printed: the line exists and is not locked.
create procedure [dbo].[reelsp_244_PaletEtiketiYazdirabilirMi](@mikroOrderDetailId int)
as
begin
set nocount on;
if exists (select 1 from MikroOrderDetails where Id = @mikroOrderDetailId and isnull(IsLocked, 0) = 0 and IsActive = 1)
    select cast(1 as bit) as IsSuccess, '' as ErrorMessage;
else
    select cast(0 as bit) as IsSuccess, N'Satır bulunamadı ya da kilitli.' as ErrorMessage;
end
GO

-- Whether an extra pallet label may be printed for an order line: as its pallet labels, and only once its
-- pallets' count is given.
create procedure [dbo].[reelsp_244_EkPaletEtiketiYazdirabilirMi](@mikroOrderDetailId int)
as
begin
set nocount on;
if exists (select 1 from MikroOrderDetails where Id = @mikroOrderDetailId and isnull(IsLocked, 0) = 0 and IsActive = 1 and isnull(PaletSayisi, 0) > 0)
    select cast(1 as bit) as IsSuccess, '' as ErrorMessage;
else
    select cast(0 as bit) as IsSuccess, N'Satırın palet sayısı yok ya da satır kilitli.' as ErrorMessage;
end
GO

-- Menu 244's pre-receipts (proforma orders) between two dates: one row per proforma line, with its header, customer, stock, what was
-- received of it and whether it is closed; the users by name.
create procedure [dbo].[reelsp_244_GetAll](@StartDate datetime, @EndDate datetime)
as
begin
set nocount on;
select m.Id, isnull(u.user_adi, '') as CreatedBy, m.CreatedDate, isnull(m.SiparisCinsi, 0) as SiparisCinsi, m.EvrakSeri, isnull(m.EvrakSira, 0) as EvrakSira, m.EvrakTarihi, m.BelgeNumarasi,
    m.BelgeTarihi, m.BeyannameTarihi, m.CariKod, c.cari_unvan1 as CariUnvan, m.ETTN, d.SorumlulukMerkezi, dbo.fn_SorumlulukMerkeziIsmi(d.SorumlulukMerkezi) as SorumlulukMerkeziAdi,
    d.ProjeKodu, d.StokKodu, s.sto_isim as StokIsmi, isnull(d.Miktar, 0) as Miktar, isnull(m.OnayDurumu, 0) as OnayDurumu, m.OnaylamaTarihi, ou.user_adi as OnaylayanUserName, m.FileUrl,
    d.Id as MikroProformaOrderDetailId, isnull(d.TeslimMiktari, 0) as TeslimMiktari, isnull(d.Kapatildi, 0) as SiparisDurum, isnull(m.IsEirsaliye, 0) as IsEirsaliye
from MikroProformaOrders m
inner join MikroProformaOrderDetails d on d.MikroProformaOrderId = m.Id and d.IsActive = 1
left join CARI_HESAPLAR c on c.cari_kod = m.CariKod
left join STOKLAR s on s.sto_kod = d.StokKodu
left join REEL.dbo.REEL_KULLANICILAR u on u.user_id = m.CreatedBy
left join REEL.dbo.REEL_KULLANICILAR ou on ou.user_id = m.OnaylayanUserId
where m.IsActive = 1 and m.EvrakTarihi >= @StartDate and m.EvrakTarihi < dateadd(day, 1, @EndDate)
order by m.Id, d.Id;
end
GO

-- Each project's stock links (REEL_PROJE_STOKLARI, a Set's CIKIS and GIRIS rows apiece; active projects for Statu 1), with
-- the project's ERP card, department, supplier, the ERP stock's VAT, excise, units and barcodes, and whether an order uses it.
create procedure [dbo].[reelsp_ProjectsGetAllIxvaTo](@Statu tinyint = 0)
as
begin
set nocount on;
select m.Id, case when ps.SiparisTipi = 1 then 'Yurtdışı' else 'Yurtiçi' end as SiparisTipi, ps.KimlikTuru, m.CreatedDate, u.user_adi as CreatedBy, m.LastModifiedDate, lu.user_adi as LastModifiedBy,
    pr.pro_bolgekodu as DepartmentCode, dp.Name as DepartmentName, m.ErpProjectId, m.Code, m.Name, m.Description, dbo.fn_CarininIsminiBul(0, pr.pro_musterikodu) as TedarikciCariUnvan,
    pr.pro_musterikodu as TedarikciCariKod, dbo.fn_VergiIsim(s.sto_toptan_vergi) as VergiIsim, isnull(s.sto_otvuygulama, 0) as OtvUygulama, isnull(s.sto_otvtutar, 0) as OtvTutarOran,
    isnull(s.sto_otvliste, 0) as OtvListeNo, b1.br_birimadi as BirimAdi1, b1.BarkodNumarasi as BarkodNo1, b2.br_birimadi as BirimAdi2, isnull(b2.br_katsayi, 0) as Katsayi2, b2.BarkodNumarasi as BarkodNo2,
    b3.br_birimadi as BirimAdi3, isnull(b3.br_katsayi, 0) as Katsayi3, b3.BarkodNumarasi as BarkodNo3, b4.br_birimadi as BirimAdi4, isnull(b4.br_katsayi, 0) as Katsayi4, b5.br_birimadi as BirimAdi5,
    isnull(b5.br_katsayi, 0) as Katsayi5, b6.br_birimadi as BirimAdi6, isnull(b6.br_katsayi, 0) as Katsayi6,
    case when exists (select 1 from REEL_OSR_EVRAK e where e.osr_projekodu = m.ErpProjectId) then 1 else 0 end as SiparisDurumu, ps.GTIPKodu, null as GumrukVergiOrani,
    case when isnull(s.sto_GtipNo, '') <> '' then 1 else 0 end as GumrukOnayDurumu, isnull(m.CurrentAccountId, 0) as CurrentAccountId, isnull(m.InvoiceCurrentAccountId, 0) as InvoiceCurrentAccountId,
    isnull(m.MainProjectId, 0) as MainProjectId, isnull(m.Maturity, 0) as Maturity, s.sto_Guid, ps.StokTipi
from Projects m join REEL_PROJE_STOKLARI ps on ps.ProjectId = m.Id left join PROJELER pr on pr.pro_kodu = m.ErpProjectId left join Departments dp on dp.Code = pr.pro_bolgekodu
left join STOKLAR s on s.sto_kod = ps.ps_stokkodu
left join LANVEVIK_BIRIMLERI b1 on b1.br_stokkodu = ps.ps_stokkodu and b1.br_birimno = 1 left join LANVEVIK_BIRIMLERI b2 on b2.br_stokkodu = ps.ps_stokkodu and b2.br_birimno = 2
left join LANVEVIK_BIRIMLERI b3 on b3.br_stokkodu = ps.ps_stokkodu and b3.br_birimno = 3 left join LANVEVIK_BIRIMLERI b4 on b4.br_stokkodu = ps.ps_stokkodu and b4.br_birimno = 4
left join LANVEVIK_BIRIMLERI b5 on b5.br_stokkodu = ps.ps_stokkodu and b5.br_birimno = 5 left join LANVEVIK_BIRIMLERI b6 on b6.br_stokkodu = ps.ps_stokkodu and b6.br_birimno = 6
left join REEL.dbo.REEL_KULLANICILAR u on u.user_id = m.CreatedBy left join REEL.dbo.REEL_KULLANICILAR lu on lu.user_id = m.LastModifiedBy
where isnull(@Statu, 0) <> 1 or m.IsActive = 1 order by m.Id, ps.ps_id;
end
GO

-- A project for editing: its sold stock (a Set's CIKIS row), the ERP project's department, supplier and customer, the
-- supplier's and customer's codes of the stock (MULTIKOD_TANIMLARI), its VAT and excise, and whether an order uses it.
create procedure [dbo].[reelsp_GetProjectByIdIxvaTo](@Id int)
as
begin
set nocount on;
select m.Id, m.ErpProjectId, m.Code as ProjectCode, m.Name as ProjectName, vi.KimlikBarkodu, st.Code as StockCode, ps.ps_stokkodu as ErpStockId, st.Name as StockName, m.Description,
    pr.pro_bolgekodu as DepartmentCode, dp.Name as DepartmentName, isnull(ps.SiparisTipi, 0) as SiparisTipi, dbo.fn_CarininIsminiBul(0, pr.pro_bitis_gecikmesebep) as MusteriCariUnvan,
    pr.pro_bitis_gecikmesebep as MusteriCariKodu, pr.pro_musterikodu as TedarikciCariKod, isnull(ps.DovizNo, 0) as DovizNo,
    case when exists (select 1 from REEL_OSR_EVRAK e where e.osr_projekodu = m.ErpProjectId) then 1 else 0 end as OrderExist,
    sk.mcod_Guid as SupplierStockGuid, sk.mcod_caristok_kod as SupplierModelNo, sk.mcod_caristok_ismi as SupplierStockName,
    ck.mcod_Guid as CustomerStockGuid, ck.mcod_caristok_kod as CustomerStockCode, ck.mcod_caristok_ismi as CustomerStockName,
    isnull(s.sto_toptan_vergi, 0) as VergiPointer, isnull(s.sto_otvuygulama, 0) as OtvUygulama, isnull(s.sto_otvtutar, 0) as OtvTutarOran, isnull(s.sto_otvliste, 0) as OtvListeNo, ps.GTIPKodu
from Projects m left join REEL_PROJE_STOKLARI ps on ps.ps_id = (select min(x.ps_id) from REEL_PROJE_STOKLARI x where x.ProjectId = m.Id and isnull(x.StokTipi, '') <> 'GIRIS')
left join Stocks st on st.Id = ps.StockId left join ValtavoStockInfos vi on vi.StockId = ps.StockId left join STOKLAR s on s.sto_kod = ps.ps_stokkodu
left join PROJELER pr on pr.pro_kodu = m.ErpProjectId left join Departments dp on dp.Code = pr.pro_bolgekodu
left join MULTIKOD_TANIMLARI sk on sk.mcod_carikodu = pr.pro_musterikodu and sk.mcod_stokkod = ps.ps_stokkodu
left join MULTIKOD_TANIMLARI ck on ck.mcod_carikodu = pr.pro_bitis_gecikmesebep and ck.mcod_stokkod = ps.ps_stokkodu
where m.Id = @Id;
end
GO

-- A brand's categories, with the category's parent and the parent's parent.
create procedure [dbo].[reelsp_StockBrandCategoriesGetByStockBrandId](@StockBrandId int = null)
as
begin
set nocount on;
select m.CategoryId, c.Code as CategoryCode, c.Name as CategoryName, p.Name as ParentCategoryName, pp.Name as MainParentCategoryName
from StockBrandCategories m left join Categories c on c.Id = m.CategoryId left join Categories p on p.Id = c.ParentId left join Categories pp on pp.Id = p.ParentId
where m.StockBrandId = @StockBrandId and isnull(m.IsActive, 1) = 1;
end
GO

-- The stock brands, the active or passive ones as @isActive asks (all when null), a row per category each covers (a brand without one
-- gives one row), with their company and the category's parents.
create procedure [dbo].[reelsp_StockBrandsGetAll](@isActive bit = null)
as
begin
set nocount on;
select m.Id, dbo.reelfn_0_KullaniciAdi(m.CreatedBy) as CreatedBy, m.CreatedDate, m.LogoThumb, m.StockBrandCompanyId, j1.DisplayName as StockBrandCompanyDisplayName, m.Code, m.Name,
    m.ImageUrl, dbo.reelfn_0_KullaniciAdi(m.LastModifiedBy) as LastModifiedBy, m.LastModifiedDate, isnull(m.IsActive, 0) as IsActive, dbo.reelfn_0_KullaniciAdi(m.DeletedBy) as DeletedBy,
    m.DeletedDate, bc.Id as StockBrandCategoryId, bc.CategoryId, c.Code as CategoryCode, c.Name as CategoryName, p.Name as ParentCategoryName, pp.Name as MainParentCategoryName
from StockBrands m left join StockBrandCompanies j1 on j1.Id = m.StockBrandCompanyId
left join StockBrandCategories bc on bc.StockBrandId = m.Id and isnull(bc.IsActive, 1) = 1 left join Categories c on c.Id = bc.CategoryId
left join Categories p on p.Id = c.ParentId left join Categories pp on pp.Id = p.ParentId
where @isActive is null or isnull(m.IsActive, 0) = @isActive order by m.Code, bc.Id;
end
GO

-- The stocks (active ones for Statu 1) with their kind and identity barcode (ValtavoStockInfos), category, its parent and
-- their parent, brand and its company, model, ERP code and number of projects.
create procedure [dbo].[reelsp_StocksIxvaToGetAll](@Statu tinyint = 0)
as
begin
set nocount on;
select m.Id, m.LogoThumb, vi.KimlikTuru, m.CreatedDate, u.user_adi as CreatedBy, m.Code, m.Name, mpc.Name as MainParentCategoryName, pc.Name as ParentCategoryName, c.Name as CategoryName,
    bc.DisplayName as StockBrandCompanyDisplayName, sb.Name as StockBrandName, sm.Name as StockModelName, vi.KimlikBarkodu,
    (select count(distinct ps.ProjectId) from REEL_PROJE_STOKLARI ps where ps.StockId = m.Id) as ProjeSayisi, m.StockBrandId, m.StockModelId, mpc.Id as MainParentCategoryId, pc.Id as ParentCategoryId,
    m.CategoryId, m.ErpStockId
from Stocks m left join ValtavoStockInfos vi on vi.StockId = m.Id left join Categories c on c.Id = m.CategoryId left join Categories pc on pc.Id = c.ParentId left join Categories mpc on mpc.Id = pc.ParentId
left join StockBrands sb on sb.Id = m.StockBrandId left join StockBrandCompanies bc on bc.Id = sb.StockBrandCompanyId left join StockModels sm on sm.Id = m.StockModelId
left join REEL.dbo.REEL_KULLANICILAR u on u.user_id = m.CreatedBy
where isnull(@Statu, 0) <> 1 or m.IsActive = 1 order by m.Id;
end
GO

-- A stock for editing: its categories, brand and its company, model, main image, material text (StockHtmlContents of
-- kind Material), ValtavoStockInfos row and ERP code.
create procedure [dbo].[reelsp_GetStockIxvaToById](@Id int)
as
begin
set nocount on;
select m.Id, m.CreatedBy, mpc.Id as MainParentCategoryId, pc.Id as ParentCategoryId, m.CategoryId, isnull(sb.StockBrandCompanyId, 0) as StockBrandCompanyId, m.StockBrandId, sb.Name as StockBrandName,
    m.StockModelId, sm.Name as StockModelName, m.Code, m.Name, im.Id as StockImageId, null as StockImage, null as ImageExtension, im.ImageUrl as ImageURL, m.LogoThumb, hc.Id as StockHtmlContentId,
    hc.HtmlContent as MaterialInfo, isnull(vi.Id, 0) as ValtavoStockInfoId, vi.KimlikBarkodu, m.ErpStockId
from Stocks m left join Categories c on c.Id = m.CategoryId left join Categories pc on pc.Id = c.ParentId left join Categories mpc on mpc.Id = pc.ParentId
left join StockBrands sb on sb.Id = m.StockBrandId left join StockModels sm on sm.Id = m.StockModelId left join ValtavoStockInfos vi on vi.StockId = m.Id
left join StockImages im on im.Id = (select min(x.Id) from StockImages x where x.StockId = m.Id and isnull(x.IsActive, 1) = 1)
left join StockHtmlContents hc on hc.Id = (select min(x.Id) from StockHtmlContents x where x.StockId = m.Id and x.ContentType = 'Material')
where m.Id = @Id;
end
GO

-- The stock models, the active or passive ones as @isActive asks (all when null), with their brand and its company.
create procedure [dbo].[reelsp_StockModelsGetAll](@isActive bit = null)
as
begin
set nocount on;
select m.Id, dbo.reelfn_0_KullaniciAdi(m.CreatedBy) as CreatedBy, m.CreatedDate, dbo.reelfn_0_KullaniciAdi(m.LastModifiedBy) as LastModifiedBy, m.LastModifiedDate,
    dbo.reelfn_0_KullaniciAdi(m.DeletedBy) as DeletedBy, m.DeletedDate, isnull(m.IsActive, 0) as IsActive, m.StockBrandId, j1.Code as StockBrandCode, j1.Name as StockBrandName,
    bco.DisplayName as StockBrandCompanyDisplayName, m.Code, m.Name
from StockModels m left join StockBrands j1 on j1.Id = m.StockBrandId left join StockBrandCompanies bco on bco.Id = j1.StockBrandCompanyId
where @isActive is null or isnull(m.IsActive, 0) = @isActive order by m.Code;
end
GO

