/*
 * Validates, saves, reads and deletes stock brands, keeping each brand's logo in an Amazon S3
 * bucket and its category links in a separate table. Add checks the input, resolves the logo URL
 * by uploading (new brand) or deleting and re-uploading (existing brand), then writes the brand
 * and replaces its category rows inside one TransactionScope. The read methods all take the
 * flattened rows from _stockBrandDAL.GetAll(o, true), which can repeat a brand once per category,
 * and group them by brand Id. Each public method catches any exception and returns it as an error
 * result holding e.ToString(), so callers get a result object instead of an exception.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.StockBrandViewModels;
using Reel.Infrastructure.FileUploader;
using ZallaNix.DataAccess;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace ZallaNix.Business
{
    /// <summary>
    /// Every DAL and the uploader are created by the constructor; the session object o is passed
    /// through to each DAL call.
    /// </summary>
    public class StockBrandBLL
    {
        private readonly StockBrandDAL _stockBrandDAL;
        private readonly StockBrandCompanyDAL _stockBrandCompanyDAL;
        private readonly StockBrandCategoryDAL _stockBrandCategoryDAL;
        private readonly AmazonS3FileUploaderService _amazonS3FileUploaderService;

        public StockBrandBLL()
        {
            _stockBrandDAL = new StockBrandDAL();
            _stockBrandCompanyDAL = new StockBrandCompanyDAL();
            _stockBrandCategoryDAL = new StockBrandCategoryDAL();
            _amazonS3FileUploaderService = new AmazonS3FileUploaderService();
        }

        /// <summary>
        /// Creates the brand when StockBrand.Id is 0 and otherwise updates it; on success only the
        /// saved Id is returned.
        /// </summary>
        public IDataResult<StockBrandViewModel> Add(Oturum o, StockBrandAddViewModel stockBrandAdd)
        {
            try
            {
                var stockBrand = stockBrandAdd.StockBrand;

                //Gerekli Parametrelerin Kontrollü
                if (string.IsNullOrEmpty(stockBrand.Code))
                    return new ErrorDataResult<StockBrandViewModel>("Marka Kodu Zorunlu!");
                if (string.IsNullOrEmpty(stockBrand.Name))
                    return new ErrorDataResult<StockBrandViewModel>("Marka Adı Zorunlu!");
                if (!stockBrand.StockBrandCompanyId.HasValue)
                    return new ErrorDataResult<StockBrandViewModel>("Marka Sahibi Zorunlu!");

                // Image and extension are checked before the Id branch, so updates must send a
                // logo as well.
                if (stockBrandAdd.BrandImage == null)
                    return new ErrorDataResult<StockBrandViewModel>("Marka Logosu Zorunlu!");

                if (string.IsNullOrEmpty(stockBrandAdd.FileExtension))
                    return new ErrorDataResult<StockBrandViewModel>("Geçersiz Marka Logosu Formatı!");

                #region Validations

                #region StockBrandCompany selected validation

                // The company must exist before anything is uploaded or written.
                var stockBrandCompany = _stockBrandCompanyDAL.GetById(o, stockBrand.StockBrandCompanyId.Value);
                if (stockBrandCompany == null)
                    return new ErrorDataResult<StockBrandViewModel>("Marka Sahibi Bulunamadı!");

                #endregion

                #region Code Validation

                // The code and the brand's own Id are both passed to the DAL; a true answer stops
                // the save before any upload.
                if (_stockBrandDAL.CodeExist(o, stockBrand.Code, stockBrand.Id))
                    return new ErrorDataResult<StockBrandViewModel>("Marka Kodu Tanımlı!");

                #endregion


                #endregion


                // The upload happens before the transaction, so its URL is ready to store when the
                // brand row is written.
                if (stockBrand.Id == 0)
                {
                    #region Parametreler tamam resim upload ediliyor

                    var uploadResult = UploadFile(stockBrandAdd.FileExtension, stockBrandAdd.BrandImage);

                    if (!uploadResult.Success)
                        return new ErrorDataResult<StockBrandViewModel>(uploadResult.Message);

                    stockBrand.ImageUrl = uploadResult.Data;

                    #endregion
                }
                else
                {
                    var dbStockBrand = _stockBrandDAL.GetById(o, stockBrand.Id);

                    if (dbStockBrand == null)
                        return new ErrorDataResult<StockBrandViewModel>("Kayıt Bulunamadı!");

                    // The stored URL is kept as the default and is replaced below only when a
                    // stored URL exists.
                    stockBrand.ImageUrl = dbStockBrand.ImageUrl;

                    if (!string.IsNullOrEmpty(dbStockBrand.ImageUrl))
                    {
                        // The old file is deleted first; if that fails, the method returns before
                        // uploading or touching the database.
                        var statusDeleteFile = _amazonS3FileUploaderService.DeleteFile(dbStockBrand.ImageUrl);

                        if (!statusDeleteFile.Success)
                            return new ErrorDataResult<StockBrandViewModel>(statusDeleteFile.Message);

                        var uploadFileResult = UploadFile(stockBrandAdd.FileExtension, stockBrandAdd.BrandImage);

                        if (!uploadFileResult.Success)
                            return new ErrorDataResult<StockBrandViewModel>(uploadFileResult.Message);

                        stockBrand.ImageUrl = uploadFileResult.Data;
                    }
                }


                #region Stok Marka Kaydı Ekleniyor/Güncelleniyor


                // Brand and category writes share one transaction, so leaving the scope without
                // Complete rolls back all of them.
                using (TransactionScope scope = new TransactionScope())
                {
                    if (stockBrand.Id == 0)
                        stockBrand = _stockBrandDAL.Add(o, stockBrand);
                    else
                    {
                        stockBrand = _stockBrandDAL.Update(o, stockBrand);
                        // All existing category links are removed so that the loop below leaves
                        // exactly the submitted CategoryIds.
                        _stockBrandCategoryDAL.DeleteByStockBrandId(o, stockBrand.Id);
                    }

                    // A null CategoryIds throws here; the scope is then disposed without Complete
                    // and the catch returns an error result.
                    foreach (var cId in stockBrandAdd.CategoryIds)
                    {
                        var stockBrandCategoryAdd = new StockBrandCategory
                        {
                            CategoryId = cId,
                            CreatedBy = o.session.userid,
                            StockBrandId = stockBrand.Id
                        };

                        stockBrandCategoryAdd = _stockBrandCategoryDAL.Add(o, stockBrandCategoryAdd);
                    }

                    // Complete must stay the last step in the scope; code added after it is still
                    // inside the transaction.
                    scope.Complete();
                }

                #endregion

                StockBrandViewModel result = new StockBrandViewModel();
                result.Id = stockBrand.Id;

                return new SuccessDataResult<StockBrandViewModel>(result);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<StockBrandViewModel>(e.ToString());
            }
        }

        /// <summary>
        /// Returns one view model per brand, ordered by Id, each with its de-duplicated categories
        /// ordered by CategoryCode.
        /// </summary>
        public IDataResult<List<StockBrandViewModel>> GetAll(Oturum o)
        {
            try
            {
                var resultStockBrand = _stockBrandDAL.GetAll(o, true);


                // Example: rows for brand 5 with CategoryId 10, 10 and 12 become one model with
                // two categories; a brand whose only row has no StockBrandCategoryId gets an empty
                // CategoryList.
                var result = resultStockBrand
                    .GroupBy(x => x.Id)
                    .Select(g =>
                    {
                        // Brand fields are taken from the first row of the group, so they are
                        // assumed to be the same on every row of that brand.
                        var m = g.First();
                        return new StockBrandViewModel
                        {
                            Id = m.Id,
                            CreatedBy = m.CreatedBy,
                            CreatedDate = m.CreatedDate,
                            LogoThumb = m.LogoThumb,
                            StockBrandCompanyId = m.StockBrandCompanyId,
                            StockBrandCompanyDisplayName = m.StockBrandCompanyDisplayName,
                            Code = m.Code,
                            Name = m.Name,
                            ImageUrl = m.ImageUrl,
                            LastModifiedBy = m.LastModifiedBy,
                            LastModifiedDate = m.LastModifiedDate,
                            IsActive = m.IsActive,
                            DeletedBy = m.DeletedBy,
                            DeletedDate = m.DeletedDate,
                            CategoryList = g
                                .Where(c => c.StockBrandCategoryId.HasValue)
                                .GroupBy(c => c.CategoryId)
                                .Select(cg =>
                                {
                                    var cc = cg.First();
                                    return new StockBrandCategoryViewModel
                                    {
                                        CategoryId = cc.CategoryId,
                                        CategoryCode = cc.CategoryCode,
                                        CategoryName = cc.CategoryName,
                                        ParentCategoryName = cc.ParentCategoryName,
                                        MainParentCategoryName = cc.MainParentCategoryName
                                    };
                                })
                                .OrderBy(c => c.CategoryCode)
                                .ToList()
                        };
                    })
                    .OrderBy(x => x.Id)
                    .ToList();

                return new SuccessDataResult<List<StockBrandViewModel>>(result);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<StockBrandViewModel>>(e.ToString());
            }
        }

        /// <summary>
        /// Same grouping as GetAll but with lookup fields only and ordered by Code, without any
        /// category list.
        /// </summary>
        public IDataResult<List<StockBrandGridLookupViewModel>> GetAllGridLookupViewModel(Oturum o)
        {
            try
            {
                var resultStockBrand = _stockBrandDAL.GetAll(o, true);

                var result = resultStockBrand
                    .GroupBy(x => x.Id)
                    .Select(g =>
                    {
                        var m = g.First();
                        return new StockBrandGridLookupViewModel
                        {
                            Id = m.Id,
                            LogoThumb = m.LogoThumb,
                            Code = m.Code,
                            Name = m.Name,
                            StockBrandCompanyDisplayName = m.StockBrandCompanyDisplayName
                        };
                    })
                    .OrderBy(x => x.Code)
                    .ToList();

                return new SuccessDataResult<List<StockBrandGridLookupViewModel>>(result);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<StockBrandGridLookupViewModel>>(e.ToString());
            }
        }

        /// <summary>
        /// Brand fields come from one DAL call and CategoryList from a separate query by brand id.
        /// </summary>
        public IDataResult<StockBrandViewModel> GetById(Oturum o, int id)
        {
            try
            {

                var result = _stockBrandDAL.GetById(o, id);

                var data = new StockBrandViewModel();

                data.Id = result.Id;
                data.StockBrandCompanyId = result.StockBrandCompanyId;
                data.Code = result.Code;
                data.Name = result.Name;
                data.ImageUrl = result.ImageUrl;
                var resultStockBrandCategories = _stockBrandCategoryDAL.GetByStockBrandId(o, id);
                data.CategoryList = resultStockBrandCategories;


                return new SuccessDataResult<StockBrandViewModel>(data);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<StockBrandViewModel>(e.ToString());
            }
        }

        /// <summary>
        /// Builds the object key as the fixed folder, a new GUID and the extension appended
        /// verbatim, so ".png" gives "{folder}/{guid}.png" while "png" gives "{folder}/{guid}png";
        /// the result's Data is what Add stores as ImageUrl.
        /// </summary>
        private IDataResult<string> UploadFile(string fileExtension, byte[] data)
        {
            var folderPath = "VALTAVO/001-UmraniyeMerkez/StockBrands";

            var path = $"{folderPath}/{Guid.NewGuid()}{fileExtension}";

            return _amazonS3FileUploaderService.UploadFile(path, data);

        }

        /// <summary>
        /// Existence is checked outside the transaction; the brand delete, which records the
        /// session user id, and the removal of its category links then commit or roll back
        /// together.
        /// </summary>
        public IResult Delete(Oturum o, int stockBrandId)
        {
            try
            {
                var dbStockBrand = _stockBrandDAL.GetById(o, stockBrandId);
                if (dbStockBrand == null)
                    return new ErrorResult("Kayıt Bulunamadı!");

                using (TransactionScope scope = new TransactionScope())
                {
                    _stockBrandDAL.Delete(o, stockBrandId, o.session.userid);
                    _stockBrandCategoryDAL.DeleteByStockBrandId(o, stockBrandId);
                    scope.Complete();
                }

                return new SuccessResult();
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }
        }

        /// <summary>
        /// The DAL builds the code from the company id; a null or empty code is treated as failure.
        /// </summary>
        public IDataResult<string> CodeGenerate(Oturum o, int stockBrandCompanyId)
        {
            try
            {
                var code = _stockBrandDAL.CodeGenerate(o, stockBrandCompanyId);

                if (string.IsNullOrEmpty(code))
                    return new ErrorDataResult<string>("Marka Sahibine Ait Kod Oluşturulamadı!");

                // Success carries the code with an empty message.
                return new SuccessDataResult<string>(code, string.Empty);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<string>(e.ToString());
            }
        }

        /// <summary>
        /// Rows are filtered by CategoryId before grouping, so a brand is listed once if any of its
        /// rows matches; StockBrandCompanyDisplayName is not filled here.
        /// </summary>
        public IDataResult<List<StockBrandGridLookupViewModel>> GetAllGridLookupViewModelByCategoryId(Oturum o, int categoryId)
        {
            try
            {
                var resultStockBrand = _stockBrandDAL.GetAll(o, true);

                var result = resultStockBrand
                    .Where(x => x.CategoryId == categoryId)
                    .GroupBy(x => x.Id)
                    .Select(g =>
                    {
                        var m = g.First();
                        return new StockBrandGridLookupViewModel
                        {
                            Id = m.Id,
                            LogoThumb = m.LogoThumb,
                            Code = m.Code,
                            Name = m.Name
                        };
                    })
                    .OrderBy(x => x.Code)
                    .ToList();

                return new SuccessDataResult<List<StockBrandGridLookupViewModel>>(result);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<StockBrandGridLookupViewModel>>(e.ToString());
            }
        }
    }
}
