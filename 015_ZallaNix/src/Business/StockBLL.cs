/*
 * Business layer for stock records. It checks incoming view models, generates stock codes and
 * identity barcodes, uploads stock images to Amazon S3, and writes the stock, its HTML material
 * content, its image row and its ValtavoStockInfo row through separate DAL objects. Each write
 * path does its checks, lookups and uploads first, and only then opens a TransactionScope for the
 * database writes, so child rows can take the Id that the stock insert returns. Set stocks get a
 * parent row plus sub-stocks whose codes and barcodes derive from the parent's, and IxvaToGetAll
 * rebuilds that grouping by code prefix. Every public method catches all exceptions and returns
 * them as an error result holding ex.ToString(), so callers must check Success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Concrete.IxvaTo;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels;
using Reel.Infrastructure.FileUploader;
using ZallaNix.DataAccess;
using ZallaNix.DataAccess.IxvaTo;
using TeldaRia.Utilities;

namespace ZallaNix.Business
{
    /// <summary>
    /// Holds no per-call state apart from the DAL and uploader instances it creates for itself, so
    /// each method is driven entirely by the Oturum and view model passed in.
    /// </summary>
    public class StockBLL
    {
        StockDAL _stockDAL;
        StockHtmlContentDAL _stockHtmlContentDAL;
        StockImageDAL _stockImageDAL;
        ValtavoStockInfoDAL _valtavoStockInfoDAL;
        AmazonS3FileUploaderService _amazonS3FileUploaderService;

        /// <summary>
        /// Builds its own DAL and uploader objects directly rather than taking them as parameters,
        /// so every StockBLL instance has private instances of each.
        /// </summary>
        public StockBLL()
        {
            _stockDAL = new StockDAL();
            _stockHtmlContentDAL = new StockHtmlContentDAL();
            _stockImageDAL = new StockImageDAL();
            _valtavoStockInfoDAL = new ValtavoStockInfoDAL();
            _amazonS3FileUploaderService = new AmazonS3FileUploaderService();
        }

        /// <summary>
        /// Creates a single stock in this order: required-field checks, code generation, entity
        /// setup, identity barcode generation, image upload, and finally the four inserts in one
        /// transaction. Each failure before the transaction returns an error result, and the first
        /// failing check wins, so a missing category is reported even if the name is also empty.
        /// </summary>
        public IDataResult<StockViewModelHDF> IxvaToAdd(Oturum o, StockAddViewModelHDF stockAddViewModel)
        {
            try
            {
                // Only CategoryId, StockBrandId, StockModelId and Name are checked. CategoryCode,
                // which feeds code generation, is passed on as it is.
                if (!stockAddViewModel.CategoryId.HasValue)
                {
                    return new ErrorDataResult<StockViewModelHDF>("Kategori Zorunlu!");
                }
                if (!stockAddViewModel.StockBrandId.HasValue)
                {
                    return new ErrorDataResult<StockViewModelHDF>("Marka Zorunlu!");
                }
                if (!stockAddViewModel.StockModelId.HasValue)
                {
                    return new ErrorDataResult<StockViewModelHDF>("Model Zorunlu!");
                }
                if (string.IsNullOrEmpty(stockAddViewModel.Name))
                {
                    return new ErrorDataResult<StockViewModelHDF>("Ürün İsmi Zorunlu!");
                }

                // The stock code comes from the DAL using the category code as prefix. A null or
                // empty code from the DAL is turned into an error by CodeGenerate, and its message
                // is passed straight through here.
                var generateStockCode = CodeGenerate(o, stockAddViewModel.CategoryCode);
                if (!generateStockCode.Success)
                {
                    return new ErrorDataResult<StockViewModelHDF>(generateStockCode.Message);
                }
                var code = generateStockCode.Data;

                Stock stock = new Stock();
                stock.CreatedBy = stockAddViewModel.CreatedBy;
                stock.CategoryId = stockAddViewModel.CategoryId;
                stock.StockBrandId = stockAddViewModel.StockBrandId;
                stock.StockModelId = stockAddViewModel.StockModelId;
                stock.Code = code;
                stock.Name = stockAddViewModel.Name;
                // ForeignName and ShortName are stored as empty strings rather than null, and a
                // stock created here is never a variant product.
                stock.ForeignName = string.Empty;
                stock.ShortName = string.Empty;
                stock.IsVariantProduct = false;
                stock.LogoThumb = stockAddViewModel.LogoThumb;

                // The material HTML is built before the stock exists, so its StockId is filled in
                // only inside the transaction, after the stock insert returns an Id.
                StockHtmlContent stockHtmlContent = StockHtmlContent.GetMaterialContentTR(stock.CreatedBy, stockAddViewModel.MaterialInfo);

                // The "UKK" prefix is used for single stocks; set creation asks for "SET" and
                // "ALT" instead. An empty result stops the add before any upload or database write
                // happens.
                var kimlikBarkodu = _valtavoStockInfoDAL.KimlikBarkoduGenerate(o, "UKK");
                if (string.IsNullOrEmpty(kimlikBarkodu))
                {
                    return new ErrorDataResult<StockViewModelHDF>("Kimlik BArkodu Oluşturulamadı!");
                }
                ValtavoStockInfo valtavoStockInfo = new ValtavoStockInfo();
                valtavoStockInfo.CreatedBy = stock.CreatedBy;
                valtavoStockInfo.KimlikTuru = stockAddViewModel.KimlikTuru;
                valtavoStockInfo.KimlikBarkodu = kimlikBarkodu;
                // Currency and all Otv fields start at zero, and the buyer stock code and name
                // start empty. The add view model gives only KimlikTuru.
                valtavoStockInfo.Doviz = (byte)0;
                valtavoStockInfo.AliciStokKodu = string.Empty;
                valtavoStockInfo.AliciStokIsmi = string.Empty;
                valtavoStockInfo.OtvUygulama = (byte)0;
                valtavoStockInfo.OtvTutarOran = 0;
                valtavoStockInfo.OtvListeNo = (byte)0;
                valtavoStockInfo.OtvBirimi = (byte)0;

                // The image is uploaded under a fresh GUID file name in the stock images folder.
                // The URL the uploader returns in Data is what gets stored on the image row.
                var uploadService = _amazonS3FileUploaderService.UploadFile(ValtavoAmazonFolderPath.StockImages, Guid.NewGuid().ToString(), stockAddViewModel.ImageExtension, stockAddViewModel.StockImage);
                if (!uploadService.Success)
                {
                    return new ErrorDataResult<StockViewModelHDF>(uploadService.Message);
                }
                StockImage stockImage = new StockImage();
                stockImage.CreatedBy = stock.CreatedBy;
                // The uploaded image becomes the main image with sort order 0, since a new stock
                // has no other images.
                stockImage.IsMain = true;
                stockImage.SortOrder = (byte)0;
                stockImage.ImageUrl = uploadService.Data;

                // The inserts run parent first: the stock Id returned by _stockDAL.Add is copied
                // into the content, image and info rows before each of them is inserted. Writes in
                // the scope are committed only if Complete is reached. An exception before that
                // leaves the scope uncompleted, so disposing it rolls back the ambient
                // transaction, and the catch block reports the error.
                using (TransactionScope scope = new TransactionScope())
                {
                    stock = _stockDAL.Add(o, stock);

                    stockHtmlContent.StockId = stock.Id;
                    stockHtmlContent = _stockHtmlContentDAL.Add(o, stockHtmlContent);

                    stockImage.StockId = stock.Id;
                    stockImage = _stockImageDAL.Add(o, stockImage);

                    valtavoStockInfo.StockId = stock.Id;
                    valtavoStockInfo = _valtavoStockInfoDAL.Add(o, valtavoStockInfo);

                    scope.Complete();
                }

                // The result carries only the new Id, the generated code and the barcode data, not
                // the full entity.
                StockViewModelHDF stockAddViewModelHDF = new StockViewModelHDF();
                stockAddViewModelHDF.Id = stock.Id;
                stockAddViewModelHDF.Code = stock.Code;
                stockAddViewModelHDF.KimlikBarkodu = kimlikBarkodu;
                stockAddViewModelHDF.KimlikTuru = stockAddViewModel.KimlikTuru;
                return new SuccessDataResult<StockViewModelHDF>(stockAddViewModelHDF);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<StockViewModelHDF>(ex.ToString());
            }
        }

        /// <summary>
        /// Updates an existing stock and, where requested, replaces or adds its main image and
        /// material content. All loads and S3 work happen before the transaction. Child rows with
        /// Id 0 are inserted and the others are updated. On success the incoming view model is
        /// returned unchanged, so Ids given to newly inserted image or content rows are not
        /// reflected in it.
        /// </summary>
        public IDataResult<StockEditViewModelHDF> IxvaToUpdate(Oturum o, StockEditViewModelHDF stockViewModel)
        {
            try
            {
                if (!stockViewModel.CategoryId.HasValue)
                {
                    return new ErrorDataResult<StockEditViewModelHDF>("Kategori Zorunlu!");
                }
                if (!stockViewModel.StockBrandId.HasValue)
                {
                    return new ErrorDataResult<StockEditViewModelHDF>("Marka Zorunlu!");
                }
                if (!stockViewModel.StockModelId.HasValue)
                {
                    return new ErrorDataResult<StockEditViewModelHDF>("Model Zorunlu!");
                }
                if (string.IsNullOrEmpty(stockViewModel.Name))
                {
                    return new ErrorDataResult<StockEditViewModelHDF>("Ürün İsmi Zorunlu!");
                }
                // The stock must already exist. A missing Id stops the update before any file is
                // touched.
                var stock = _stockDAL.GetById(o, stockViewModel.Id);
                if (stock == null)
                {
                    return new ErrorDataResult<StockEditViewModelHDF>(string.Format("Stok Kaydı Bulunamadı! Kayıt Id:{0}", stockViewModel.Id));
                }

                // Only brand, model, logo thumb and name are copied onto the loaded entity.
                // CategoryId is checked above but not applied, and the code is never changed by an
                // update.
                stock.LastModifiedBy = stockViewModel.CreatedBy;
                stock.StockBrandId = stockViewModel.StockBrandId;
                stock.StockModelId = stockViewModel.StockModelId;
                stock.LogoThumb = stockViewModel.LogoThumb;
                stock.Name = stockViewModel.Name;

                StockImage stockImage = null;
                // With an existing image Id, the old S3 object is deleted before the new one is
                // uploaded. If the delete fails, the method returns without uploading anything or
                // writing to the database.
                if (stockViewModel.StockImageId.HasValue)
                {
                    stockImage = _stockImageDAL.GetById(o, stockViewModel.StockImageId.Value);

                    if (stockImage == null)
                    {
                        return new ErrorDataResult<StockEditViewModelHDF>(string.Format("Stok Resim Kaydı Bulunamadı! Kayıt Id:{0}", stockViewModel.StockImageId.Value));
                    }
                    //Old Path
                    string oldFile = stockImage.ImageUrl;
                    //delete s3 file
                    var deleteResult = _amazonS3FileUploaderService.DeleteFile(oldFile);
                    if (!deleteResult.Success)
                    {
                        return new ErrorDataResult<StockEditViewModelHDF>(deleteResult.Message);
                    }

                    var uploadService = _amazonS3FileUploaderService.UploadFile(ValtavoAmazonFolderPath.StockImages, Guid.NewGuid().ToString(), stockViewModel.ImageExtension, stockViewModel.StockImage);
                    if (!uploadService.Success)
                    {
                        return new ErrorDataResult<StockEditViewModelHDF>(uploadService.Message);
                    }
                    // The existing image row keeps its Id and only its URL changes, so the
                    // transaction below updates it instead of inserting a new one.
                    stockImage.ImageUrl = uploadService.Data;
                    stockImage.LastModifiedBy = stock.CreatedBy;
                }
                else
                {
                    // Without an image Id, a new image row is made only when image data was sent.
                    // Its Id of 0 is what later sends it down the insert path.
                    if (stockViewModel.StockImage!=null)
                    {
                        var uploadService = _amazonS3FileUploaderService.UploadFile(ValtavoAmazonFolderPath.StockImages, Guid.NewGuid().ToString(), stockViewModel.ImageExtension, stockViewModel.StockImage);
                        if (!uploadService.Success)
                        {
                            return new ErrorDataResult<StockEditViewModelHDF>(uploadService.Message);
                        }
                        stockImage = new StockImage();
                        stockImage.Id = 0;
                        stockImage.StockId = stock.Id;
                        stockImage.CreatedBy = stockViewModel.CreatedBy;
                        stockImage.IsMain = true;
                        stockImage.SortOrder = (byte)0;
                        stockImage.ImageUrl = uploadService.Data;
                    }
                }


                StockHtmlContent materialInfo = null;
                // With a content Id, the stored HTML is replaced by MaterialInfo even when that is
                // empty. Without one, a new content row is made only when MaterialInfo is not
                // empty, so an empty field never creates an empty row.
                if (stockViewModel.StockHtmlContentId.HasValue)
                {
                    materialInfo = _stockHtmlContentDAL.GetById(o, stockViewModel.StockHtmlContentId.Value);

                    if (materialInfo == null)
                    {
                        return new ErrorDataResult<StockEditViewModelHDF>(string.Format("Stok Materyal Kaydı Bulunamadı! Kayıt Id:{0}", stockViewModel.StockHtmlContentId.Value));
                    }

                    materialInfo.LastModifiedBy = stock.CreatedBy;
                    materialInfo.HtmlContent = stockViewModel.MaterialInfo;
                }
                else
                {
                    if (!string.IsNullOrEmpty(stockViewModel.MaterialInfo))
                    {
                        materialInfo = StockHtmlContent.GetMaterialContentTR(stockViewModel.CreatedBy, stockViewModel.MaterialInfo, stock.Id);
                    }
                }


                // The stock update always runs. The image and content writes run only if the
                // earlier branches produced an entity, and Id 0 separates the insert path from the
                // update path.
                using (TransactionScope scope = new TransactionScope())
                {
                    stock = _stockDAL.Update(o, stock);

                    if (stockImage != null)
                    {
                        if (stockImage.Id == 0)
                        {
                            stockImage = _stockImageDAL.Add(o, stockImage);
                        }
                        else
                        {
                            stockImage = _stockImageDAL.Update(o, stockImage);
                        }
                    }

                    if (materialInfo != null)
                    {
                        if (materialInfo.Id == 0)
                        {
                            materialInfo = _stockHtmlContentDAL.Add(o, materialInfo);
                        }
                        else
                        {
                            materialInfo = _stockHtmlContentDAL.Update(o, materialInfo);
                        }
                    }

                    scope.Complete();
                }

                return new SuccessDataResult<StockEditViewModelHDF>(stockViewModel);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<StockEditViewModelHDF>(ex.ToString());
            }
        }

        /// <summary>
        /// Creates a set stock and its sub-stocks together. The parent is built the same way as in
        /// IxvaToAdd, except that its material content is built inline with ContentType "Material"
        /// and LanguageCode "TR". All sub-stock entities are prepared in memory first, and every
        /// parent and child row is then inserted in one transaction.
        /// </summary>
        public IDataResult<SetStockAddViewModelHDF> IxvaToSetAdd(Oturum o, SetStockAddViewModelHDF stockAddViewModel)
        {
            try
            {
                if (!stockAddViewModel.CategoryId.HasValue)
                {
                    return new ErrorDataResult<SetStockAddViewModelHDF>("Kategori Zorunlu!");
                }
                if (!stockAddViewModel.StockBrandId.HasValue)
                {
                    return new ErrorDataResult<SetStockAddViewModelHDF>("Marka Zorunlu!");
                }
                if (!stockAddViewModel.StockModelId.HasValue)
                {
                    return new ErrorDataResult<SetStockAddViewModelHDF>("Model Zorunlu!");
                }
                if (string.IsNullOrEmpty(stockAddViewModel.Name))
                {
                    return new ErrorDataResult<SetStockAddViewModelHDF>("Ürün İsmi Zorunlu!");
                }

                var generateStockCode = CodeGenerate(o, stockAddViewModel.CategoryCode);
                if (!generateStockCode.Success)
                {
                    return new ErrorDataResult<SetStockAddViewModelHDF>(generateStockCode.Message);
                }
                var code = generateStockCode.Data;

                Stock stock = new Stock();
                stock.CreatedBy = stockAddViewModel.CreatedBy;
                stock.CategoryId = stockAddViewModel.CategoryId;
                stock.StockBrandId = stockAddViewModel.StockBrandId;
                stock.StockModelId = stockAddViewModel.StockModelId;
                stock.Code = code;
                stock.Name = stockAddViewModel.Name;
                stock.ForeignName = string.Empty;
                stock.ShortName = string.Empty;
                stock.IsVariantProduct = false;
                stock.LogoThumb = stockAddViewModel.LogoThumb;

                StockHtmlContent stockHtmlContent = new StockHtmlContent();
                stockHtmlContent.CreatedBy = stock.CreatedBy;
                stockHtmlContent.ContentType = "Material";
                stockHtmlContent.LanguageCode = "TR";
                stockHtmlContent.HtmlContent = stockAddViewModel.MaterialInfo;

                // Two barcodes are drawn from the generator: one with the "SET" prefix for the
                // parent and one with the "ALT" prefix used as the start value for the sub-stocks.
                // Only the parent barcode is checked for emptiness.
                var kimlikBarkodu = _valtavoStockInfoDAL.KimlikBarkoduGenerate(o, "SET");
                var altUrunKimlikBarkodu = _valtavoStockInfoDAL.KimlikBarkoduGenerate(o, "ALT");
                if (string.IsNullOrEmpty(kimlikBarkodu))
                {
                    return new ErrorDataResult<SetStockAddViewModelHDF>("Kimlik Barkodu Oluşturulamadı!");
                }
                ValtavoStockInfo valtavoStockInfo = new ValtavoStockInfo();
                valtavoStockInfo.CreatedBy = stock.CreatedBy;
                valtavoStockInfo.KimlikTuru = stockAddViewModel.KimlikTuru;
                valtavoStockInfo.KimlikBarkodu = kimlikBarkodu;
                valtavoStockInfo.Doviz = (byte)0;
                valtavoStockInfo.AliciStokKodu = string.Empty;
                valtavoStockInfo.AliciStokIsmi = string.Empty;
                valtavoStockInfo.OtvUygulama = (byte)0;
                valtavoStockInfo.OtvTutarOran = 0;
                valtavoStockInfo.OtvListeNo = (byte)0;
                valtavoStockInfo.OtvBirimi = (byte)0;

                var uploadService = _amazonS3FileUploaderService.UploadFile(ValtavoAmazonFolderPath.StockImages, Guid.NewGuid().ToString(), stockAddViewModel.ImageExtension, stockAddViewModel.StockImage);
                if (!uploadService.Success)
                {
                    return new ErrorDataResult<SetStockAddViewModelHDF>(uploadService.Message);
                }
                StockImage stockImage = new StockImage();
                stockImage.CreatedBy = stock.CreatedBy;
                stockImage.IsMain = true;
                stockImage.SortOrder = (byte)0;
                stockImage.ImageUrl = uploadService.Data;

                // The loop builds one sub-stock plus info pair per entry in SubStocks, in list
                // order. The 1-based counter drives both the sub-stock code suffix and the barcode
                // sequence.
                List<SubStockAddViewModel> subStockAddViewModels = new List<SubStockAddViewModel>();
                int id = 1;
                string altKimlikBarkodu = string.Empty;
                foreach (SubStockViewModel item in stockAddViewModel.SubStocks)
                {
                    SubStockAddViewModel subStockAddViewModel = new SubStockAddViewModel();
                    // Each sub-stock code is the parent code, a dash and a counter padded to at
                    // least two digits. For a parent code "X100", the sub-stocks become "X100-01",
                    // "X100-02", and so on; a 100th one would get "X100-100".
                    var subStockCode = code + "-" + id.ToString("00");

                    Stock subStock = new Stock();
                    subStock.CreatedBy = stock.CreatedBy;
                    subStock.CategoryId = item.CategoryId;
                    subStock.StockBrandId = item.StockBrandId;
                    subStock.StockModelId = item.StockModelId;
                    subStock.Code = subStockCode;
                    subStock.Name = item.Name;
                    subStock.ForeignName = string.Empty;
                    subStock.ShortName = string.Empty;
                    subStock.IsVariantProduct = false;
                    subStock.LogoThumb = null;

                    ValtavoStockInfo subValtavoStockInfo;
                    // Only the first sub-stock uses the generated "ALT" barcode. Each later one
                    // takes the previous barcode's numeric part, adds 1 and re-pads it to the same
                    // width. For example, "ALT000123" gives "000123", six digits, so 124 is
                    // formatted as "000124" and the result is "ALT000124". D formatting only sets
                    // a minimum width, so "ALT999" would become "ALT1000".
                    if (id == 1)
                    {
                        altKimlikBarkodu = altUrunKimlikBarkodu;
                    }
                    else
                    {
                        var onlyNumber = altKimlikBarkodu.Substring("ALT".Length);
                        int digit = onlyNumber.Length;
                        var augmentedNumber = (Int64.Parse(onlyNumber) + 1).ToString(string.Format("D{0}", digit));
                        altKimlikBarkodu = "ALT" + augmentedNumber;
                    }

                    subValtavoStockInfo = new ValtavoStockInfo();
                    subValtavoStockInfo.CreatedBy = stock.CreatedBy;
                    // Sub-stocks always get the KimlikTuru value "Alt Ürün", which is the exact
                    // value IxvaToGetAll matches when grouping set details.
                    subValtavoStockInfo.KimlikTuru = "Alt Ürün";
                    subValtavoStockInfo.KimlikBarkodu = altKimlikBarkodu;
                    subValtavoStockInfo.Doviz = (byte)0;
                    subValtavoStockInfo.AliciStokKodu = string.Empty;
                    subValtavoStockInfo.AliciStokIsmi = string.Empty;
                    subValtavoStockInfo.OtvUygulama = (byte)0;
                    subValtavoStockInfo.OtvTutarOran = 0;
                    subValtavoStockInfo.OtvListeNo = (byte)0;
                    subValtavoStockInfo.OtvBirimi = (byte)0;

                    id++;

                    subStockAddViewModel.Stock = subStock;
                    subStockAddViewModel.StockInfo = subValtavoStockInfo;
                    subStockAddViewModels.Add(subStockAddViewModel);

                    // The computed code is written back onto the caller's SubStockViewModel, which
                    // is returned in the result's SubStocks list.
                    item.Code = subStockCode;
                }

                using (TransactionScope scope = new TransactionScope())
                {
                    stock = _stockDAL.Add(o, stock);

                    stockHtmlContent.StockId = stock.Id;
                    stockHtmlContent = _stockHtmlContentDAL.Add(o, stockHtmlContent);

                    stockImage.StockId = stock.Id;
                    stockImage = _stockImageDAL.Add(o, stockImage);

                    valtavoStockInfo.StockId = stock.Id;
                    valtavoStockInfo = _valtavoStockInfoDAL.Add(o, valtavoStockInfo);

                    // Each sub-stock is inserted before its info row so that the info row can take
                    // the new stock Id. Sub-stocks get no image or material content rows.
                    foreach (var item in subStockAddViewModels)
                    {
                        var subStockResult = _stockDAL.Add(o, item.Stock);

                        item.StockInfo.StockId = subStockResult.Id;
                        item.StockInfo = _valtavoStockInfoDAL.Add(o, item.StockInfo);
                    }

                    scope.Complete();
                }

                SetStockAddViewModelHDF stockAddViewModelHDF = new SetStockAddViewModelHDF();
                stockAddViewModelHDF.Id = stock.Id;
                stockAddViewModelHDF.Code = stock.Code;
                stockAddViewModelHDF.KimlikBarkodu = kimlikBarkodu;
                stockAddViewModelHDF.KimlikTuru = stockAddViewModel.KimlikTuru;
                stockAddViewModelHDF.SubStocks = stockAddViewModel.SubStocks;
                return new SuccessDataResult<SetStockAddViewModelHDF>(stockAddViewModelHDF);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<SetStockAddViewModelHDF>(ex.ToString());
            }
        }

        /// <summary>
        /// Returns stocks whose KimlikTuru is "Tek" or "Set", compared case-insensitively. Each set
        /// has its "Alt Ürün" children attached, and each stock has its ERP codes. Stocks with any
        /// other KimlikTuru, sub-stocks included, do not appear at the top level.
        /// </summary>
        public IDataResult<List<StockViewModelHDF>> IxvaToGetAll(Oturum o, GetAllStatus statu)
        {
            try
            {
                var stocks = _stockDAL.IxvaToGetAll(o, statu);
                var erpCodes = _stockDAL.IxvaToStockErpCodesGetAll(o);

                List<StockViewModelHDF> list = new List<StockViewModelHDF>();

                var tekList = stocks.Where(x=>string.Equals(x.KimlikTuru, "Tek", StringComparison.OrdinalIgnoreCase)).ToList();
                var setList = stocks.Where(x=>string.Equals(x.KimlikTuru, "Set", StringComparison.OrdinalIgnoreCase)).ToList();

                foreach (var item in setList)
                {
                    // A sub-stock belongs to a set when its code starts with the set's code,
                    // compared case-insensitively. Its children are ordered by code, so with the
                    // two-digit suffixes from IxvaToSetAdd, "-01" comes before "-02". AddRange
                    // changes the SetDetails of the fetched objects, and a null SetDetails would
                    // throw and end up as an error result.
                    var setDetail = stocks.Where(x=>!string.IsNullOrEmpty(x.Code)&&string.Equals(x.KimlikTuru, "Alt Ürün", StringComparison.OrdinalIgnoreCase)&&x.Code.StartsWith(item.Code, StringComparison.OrdinalIgnoreCase)).OrderBy(x=>x.Code).ToList();
                    item.SetDetails.AddRange(setDetail);
                }

                list.AddRange(tekList);
                list.AddRange(setList);

                // A lookup returns an empty sequence for a missing key, so stocks without ERP
                // codes get an empty list rather than null.
                var erpCodeLookup = erpCodes.ToLookup(x=>x.StockId);

                list.ForEach(x=>{
                    x.ErpCodes = erpCodeLookup[x.Id].ToList();
                });

                // The final order is by Id, undoing the tek-then-set grouping used to build the
                // list.
                list = list.OrderBy(x=>x.Id).ToList();

                return new SuccessDataResult<List<StockViewModelHDF>>(list);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<StockViewModelHDF>>(ex.ToString());
            }
        }

        /// <summary>
        /// Passes the DAL's edit view model straight through. A stock that is not found gives
        /// whatever IxvaToById returns, wrapped as a success.
        /// </summary>
        public IDataResult<StockEditViewModelHDF> IxvaToGetById(Oturum o, int id)
        {
            try
            {
                var stock = _stockDAL.IxvaToById(o, id);
                return new SuccessDataResult<StockEditViewModelHDF>(stock);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<StockEditViewModelHDF>(ex.ToString());
            }
        }

        /// <summary>
        /// Checks that the stock exists before deleting, so an unknown Id gives an error result
        /// instead of a DAL call. The session's user id is passed to the DAL together with the
        /// stock Id.
        /// </summary>
        public IResult Delete(Oturum o, int stockId)
        {
            try
            {
                var stock = _stockDAL.GetById(o, stockId);
                if (stock == null)
                {
                    return new ErrorResult("Kayıt Bulunamadı!");
                }

                using (TransactionScope scope = new TransactionScope())
                {
                    _stockDAL.Delete(o, stockId, o.session.userid);
                    scope.Complete();
                }

                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Wraps the DAL code generator so that a null or empty code, or any exception, becomes an
        /// error result. A successful result carries an empty message, and the add methods read the
        /// code from Data.
        /// </summary>
        public IDataResult<string> CodeGenerate(Oturum o, string prefix)
        {
            try
            {
                var response = _stockDAL.CodeGenerate(o, prefix);
                if (string.IsNullOrEmpty(response))
                {
                    return new ErrorDataResult<string>("Stok Kodu Oluşturulamadı!");
                }

                return new SuccessDataResult<string>(response, string.Empty);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<string>(ex.ToString());
            }
        }

        /// <summary>
        /// Loads all active stocks and filters them in memory by category and exact KimlikTuru. The
        /// == comparison here is case-sensitive, unlike the OrdinalIgnoreCase checks in
        /// IxvaToGetAll. The projected rows are ordered by code.
        /// </summary>
        public IDataResult<List<StockHDFGridLookupViewModel>> ValtavoGetAllGridLookupViewModelByCategoryIdWithKimlikTuru(Oturum o, int categoryId, string kimlikTuru)
        {
            try
            {
                var stocks = _stockDAL.IxvaToGetAll(o, GetAllStatus.Active);

                var list = stocks.Where(x => x.CategoryId == categoryId && x.KimlikTuru == kimlikTuru).Select(x => new StockHDFGridLookupViewModel
                {
                    Id = x.Id,
                    LogoThumb = x.LogoThumb,
                    CreatedBy = x.CreatedBy,
                    Code = x.Code,
                    Name = x.Name,
                    StockBrandName = x.StockBrandName,
                    StockModelName = x.StockModelName,
                    ProjeSayisi = x.ProjeSayisi,
                    ErpStockId = x.ErpStockId
                }).OrderBy(x => x.Code).ToList();

                return new SuccessDataResult<List<StockHDFGridLookupViewModel>>(list);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<StockHDFGridLookupViewModel>>(ex.ToString());
            }
        }

        /// <summary>
        /// Projects every active stock into the grid lookup shape without filtering and orders the
        /// rows by Id instead of by code.
        /// </summary>
        public IDataResult<List<StockHDFGridLookupViewModel>> ValtavoGetAllGridLookupViewModel(Oturum o)
        {
            try
            {
                var stocks = _stockDAL.IxvaToGetAll(o, GetAllStatus.Active);

                var list = stocks.Select(x => new StockHDFGridLookupViewModel
                {
                    Id = x.Id,
                    LogoThumb = x.LogoThumb,
                    CreatedBy = x.CreatedBy,
                    Code = x.Code,
                    Name = x.Name,
                    StockBrandName = x.StockBrandName,
                    StockModelName = x.StockModelName,
                    ProjeSayisi = x.ProjeSayisi,
                    ErpStockId = x.ErpStockId
                }).OrderBy(x => x.Id).ToList();

                return new SuccessDataResult<List<StockHDFGridLookupViewModel>>(list);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<StockHDFGridLookupViewModel>>(ex.ToString());
            }
        }

        /// <summary>
        /// Same as the category variant but without the category filter. It keeps only active
        /// stocks whose KimlikTuru exactly equals the argument and orders them by code.
        /// </summary>
        public IDataResult<List<StockHDFGridLookupViewModel>> ValtavoGetAllGridLookupViewModelByKimlikTuru(Oturum o, string kimlikTuru)
        {
            try
            {
                var stocks = _stockDAL.IxvaToGetAll(o, GetAllStatus.Active);

                var list = stocks.Where(x => x.KimlikTuru == kimlikTuru).Select(x => new StockHDFGridLookupViewModel
                {
                    Id = x.Id,
                    LogoThumb = x.LogoThumb,
                    CreatedBy = x.CreatedBy,
                    Code = x.Code,
                    Name = x.Name,
                    StockBrandName = x.StockBrandName,
                    StockModelName = x.StockModelName,
                    ProjeSayisi = x.ProjeSayisi,
                    ErpStockId = x.ErpStockId
                }).OrderBy(x => x.Code).ToList();

                return new SuccessDataResult<List<StockHDFGridLookupViewModel>>(list);
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<StockHDFGridLookupViewModel>>(ex.ToString());
            }

        }


        /// <summary>
        /// Passes the DAL's sub-stock list for the given code straight through. Any filtering by
        /// code is done inside the DAL.
        /// </summary>
        public IDataResult<List<SubStockViewModel>> IxvaToSubStockGetByCode(Oturum o, string code)
        {
            try
            {
                var subStocks = _stockDAL.IxvaToSubStockGetByCode(o, code);
                return new SuccessDataResult<List<SubStockViewModel>>(subStocks);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<SubStockViewModel>>(ex.ToString());
            }
        }
    }
}
