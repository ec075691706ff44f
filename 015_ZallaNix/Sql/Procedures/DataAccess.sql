-- The program's stored procedures that the data access classes of 015_ZallaNix/src/DataAccess call (file
-- attachments, categories, departments, projects, stocks, the Mikro order and proforma order DALs), each
-- worked out from its callers: the parameters they pass and the columns their classes read, from the
-- tables that the names point at.

-- reelsp_CategoriesGetAll (P) main=Categories reads=13 matched=12
create procedure [dbo].[reelsp_CategoriesGetAll](@isActive bit = null)
as
begin
set nocount on;
select m.Id, m.CreatedBy, m.CreatedDate, m.LastModifiedBy, m.LastModifiedDate, m.DeletedBy, m.DeletedDate, m.IsActive, m.Code, m.Name, m.NodeLevel, m.ParentId, null as ParentCategoryName from Categories m where (@isActive is null or m.IsActive = @isActive) and m.IsActive = 1;
end
GO

-- reelsp_DepartmentsGetAll (P) main=Departments reads=10 matched=10
create procedure [dbo].[reelsp_DepartmentsGetAll](@statu nvarchar(max) = null)
as
begin
set nocount on;
select m.Id, m.CreatedBy, m.CreatedDate, m.LastModifiedBy, m.LastModifiedDate, m.DeletedBy, m.DeletedDate, m.IsActive, m.Code, m.Name from Departments m where m.IsActive = 1;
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

-- reelsp_GetDosyaEkleri (P) main=DosyaEkleri reads=6 matched=6
create procedure [dbo].[reelsp_GetDosyaEkleri](@TableName nvarchar(max) = null, @TableKayitID int = null, @DosyaEkTipiId int = null)
as
begin
set nocount on;
select m.Id, m.Extension, m.DosyaAdi, m.FileName, m.DirectoryPath, m.HttpPath from DosyaEkleri m where (@TableName is null or m.TableName = @TableName) and (@TableKayitID is null or m.TableKayitID = @TableKayitID) and (@DosyaEkTipiId is null or m.DosyaEkTipiId = @DosyaEkTipiId);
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

-- The work orders made for a customer's orders of a stock (ISEMIRLERI of is_SiparisNo_Seri, is_SiparisNo_Sira): what
-- was planned, produced, shipped to the customer and what is left.
create procedure [dbo].[reelsp_IsemriCariBilgileri](@StokKodu nvarchar(25), @CariKod nvarchar(25))
as
begin
set nocount on;
select i.is_Kod as IsemriKodu, i.is_BaslangicTarihi as AktiflesmeTarihi,
    isnull((select sum(sip_miktar) from SIPARISLER where sip_stok_kod = @StokKodu and sip_musteri_kod = @CariKod), 0) as PlanlananUretimMiktari,
    isnull((select sum(sth_miktar) from STOK_HAREKETLERI where sth_stok_kod = @StokKodu and sth_isemri_gider_kodu = i.is_Kod and sth_tip = 0), 0) as UretilenMiktar,
    isnull((select sum(sth_miktar) from STOK_HAREKETLERI where sth_stok_kod = @StokKodu and sth_cari_kodu = @CariKod and sth_tip = 1), 0) as CariSevkMiktari,
    isnull((select sum(sth_miktar) from STOK_HAREKETLERI where sth_stok_kod = @StokKodu and sth_cari_kodu = @CariKod and sth_isemri_gider_kodu = i.is_Kod and sth_tip = 0), 0) as CariUretilenMiktar,
    isnull((select sum(sip_miktar - sip_teslim_miktar) from SIPARISLER where sip_stok_kod = @StokKodu and sip_musteri_kod = @CariKod and sip_kapat_fl = 0), 0) as KalanMiktar
from ISEMIRLERI i where exists (select 1 from SIPARISLER s where s.sip_stok_kod = @StokKodu and s.sip_musteri_kod = @CariKod and s.sip_evrakno_seri = i.is_SiparisNo_Seri
    and s.sip_evrakno_sira = i.is_SiparisNo_Sira and s.sip_satirno = i.is_SipSatirno);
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

-- reelsp_ProjectsGetAllIxvaTo (P) main=Projects reads=43 matched=13
create procedure [dbo].[reelsp_ProjectsGetAllIxvaTo](@Statu nvarchar(max) = null)
as
begin
set nocount on;
select m.Id, null as SiparisTipi, null as KimlikTuru, m.CreatedDate, m.CreatedBy, m.LastModifiedDate, m.LastModifiedBy, null as DepartmentCode, null as DepartmentName, m.ErpProjectId, m.Code, m.Name, m.Description, null as TedarikciCariUnvan, null as TedarikciCariKod, null as VergiIsim, null as OtvUygulama, null as OtvTutarOran, null as OtvListeNo, null as BirimAdi1, null as BarkodNo1, null as BirimAdi2, null as Katsayi2, null as BarkodNo2, null as BirimAdi3, null as Katsayi3, null as BarkodNo3, null as BirimAdi4, null as Katsayi4, null as BirimAdi5, null as Katsayi5, null as BirimAdi6, null as Katsayi6, null as SiparisDurumu, null as GTIPKodu, null as GumrukVergiOrani, null as GumrukOnayDurumu, m.CurrentAccountId, m.InvoiceCurrentAccountId, m.MainProjectId, m.Maturity, null as sto_Guid, null as StokTipi from Projects m where m.IsActive = 1;
end
GO

-- reelsp_GetProjectByIdIxvaTo (P) main=Projects reads=28 matched=3
create procedure [dbo].[reelsp_GetProjectByIdIxvaTo](@Id int = null)
as
begin
set nocount on;
select m.Id, m.ErpProjectId, null as ProjectCode, null as ProjectName, null as KimlikBarkodu, null as StockCode, null as ErpStockId, null as StockName, m.Description, null as DepartmentCode, null as DepartmentName, null as SiparisTipi, null as MusteriCariUnvan, null as MusteriCariKodu, null as TedarikciCariKod, null as DovizNo, null as OrderExist, null as SupplierStockGuid, null as SupplierModelNo, null as SupplierStockName, null as CustomerStockGuid, null as CustomerStockCode, null as CustomerStockName, null as VergiPointer, null as OtvUygulama, null as OtvTutarOran, null as OtvListeNo, null as GTIPKodu from Projects m where (@Id is null or m.Id = @Id) and m.IsActive = 1;
end
GO

-- reelsp_StockBrandCategoriesGetByStockBrandId (P) main=StockBrandCategories reads=5 matched=1
create procedure [dbo].[reelsp_StockBrandCategoriesGetByStockBrandId](@StockBrandId int = null)
as
begin
set nocount on;
select m.CategoryId, j2.Code as CategoryCode, j2.Name as CategoryName, null as ParentCategoryName, null as MainParentCategoryName from StockBrandCategories m left join Categories j2 on j2.Id = m.CategoryId where (@StockBrandId is null or m.StockBrandId = @StockBrandId) and m.IsActive = 1;
end
GO

-- reelsp_StockBrandsGetAll (P) main=StockBrands reads=20 matched=13
create procedure [dbo].[reelsp_StockBrandsGetAll](@isActive bit = null)
as
begin
set nocount on;
select m.Id, m.CreatedBy, m.CreatedDate, m.LogoThumb, m.StockBrandCompanyId, j1.DisplayName as StockBrandCompanyDisplayName, m.Code, m.Name, m.ImageUrl, m.LastModifiedBy, m.LastModifiedDate, m.IsActive, m.DeletedBy, m.DeletedDate, null as StockBrandCategoryId, null as CategoryId, null as CategoryCode, null as CategoryName, null as ParentCategoryName, null as MainParentCategoryName from StockBrands m left join StockBrandCompanies j1 on j1.Id = m.StockBrandCompanyId where (@isActive is null or m.IsActive = @isActive) and m.IsActive = 1;
end
GO

-- reelsp_StocksIxvaToGetAll (P) main=Stocks reads=21 matched=9
create procedure [dbo].[reelsp_StocksIxvaToGetAll](@Statu nvarchar(max) = null)
as
begin
set nocount on;
select m.Id, m.LogoThumb, null as KimlikTuru, m.CreatedDate, m.CreatedBy, m.Code, m.Name, null as MainParentCategoryName, null as ParentCategoryName, j1.Name as CategoryName, null as StockBrandCompanyDisplayName, j2.Name as StockBrandName, j3.Name as StockModelName, null as KimlikBarkodu, null as ProjeSayisi, m.StockBrandId, m.StockModelId, null as MainParentCategoryId, null as ParentCategoryId, m.CategoryId, null as ErpStockId from Stocks m left join Categories j1 on j1.Id = m.CategoryId left join StockBrands j2 on j2.Id = m.StockBrandId left join StockModels j3 on j3.Id = m.StockModelId where m.IsActive = 1;
end
GO

-- reelsp_GetStockIxvaToById (P) main=Stocks reads=22 matched=8
create procedure [dbo].[reelsp_GetStockIxvaToById](@Id int = null)
as
begin
set nocount on;
select m.Id, m.CreatedBy, null as MainParentCategoryId, null as ParentCategoryId, m.CategoryId, null as StockBrandCompanyId, m.StockBrandId, j2.Name as StockBrandName, m.StockModelId, j3.Name as StockModelName, m.Code, m.Name, null as StockImageId, null as StockImage, null as ImageExtension, j2.ImageUrl as ImageURL, m.LogoThumb, null as StockHtmlContentId, null as MaterialInfo, null as ValtavoStockInfoId, null as KimlikBarkodu, null as ErpStockId from Stocks m left join StockBrands j2 on j2.Id = m.StockBrandId left join StockModels j3 on j3.Id = m.StockModelId where (@Id is null or m.Id = @Id) and m.IsActive = 1;
end
GO

-- reelsp_StockModelsGetAll (P) main=StockModels reads=14 matched=11
create procedure [dbo].[reelsp_StockModelsGetAll](@isActive bit = null)
as
begin
set nocount on;
select m.Id, m.CreatedBy, m.CreatedDate, m.LastModifiedBy, m.LastModifiedDate, m.DeletedBy, m.DeletedDate, m.IsActive, m.StockBrandId, j1.Code as StockBrandCode, j1.Name as StockBrandName, null as StockBrandCompanyDisplayName, m.Code, m.Name from StockModels m left join StockBrands j1 on j1.Id = m.StockBrandId where (@isActive is null or m.IsActive = @isActive) and m.IsActive = 1;
end
GO

