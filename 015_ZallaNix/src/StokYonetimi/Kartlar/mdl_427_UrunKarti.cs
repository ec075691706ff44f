/*
 * Front-end model for product (stock) cards: it defines two grid row types and forwards add,
 * set-add, list, read, update, delete and lookup requests to a single StockBLL instance. Every
 * public method first checks o.session.localdencalis; when it is true, the call goes to a private
 * Lokal method that passes o and the arguments to the matching StockBLL method and returns its
 * result unchanged. When the flag is false, every public method throws an Exception carrying the
 * APINOTFOUND message, so no remote path exists for these operations. The StockBLL is built once
 * in the constructor and shared by all calls on the same model instance.
 */
using System;
using System.Collections.Generic;
using ZallaNix.OrtakTanimlar;
using TeldaRia.Utilities;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using TeldaRia;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels;
using Reel.Core.Utilities.Results;

namespace ZallaNix.StokYonetimi.Kartlar
{
    public class mdl_427_UrunKarti:BaseModel
    {
        /// <summary>
        /// Created in the constructor and reused by every Lokal method; it takes o on each call
        /// instead of holding it.
        /// </summary>
        ZallaNix.Business.StockBLL _stockBLL;
        /// <summary>
        /// Row shape for a product card: properties with Turkish DisplayName labels carry the
        /// visible data, while the id columns (Id and the category, brand and model ids) are marked
        /// with Display Order -1.
        /// </summary>
        public class UrunKarti
        {
            [DisplayName("Id")]
            [Display(Order = -1)]
            public int Id { get; set; }
            /// <summary>
            /// Holds a System.Drawing image for the card's picture.
            /// </summary>
            [DisplayName("Görsel")]
            public Image Image { get; set; }
            /// <summary>
            /// Typed as the base System.Enum, so any enum value can be stored here.
            /// </summary>
            [DisplayName("Kimlik Türü")]
            public Enum KimlikTuru { get; set; }
            [DisplayName("Oluşturma Tarihi")]
            public DateTime OlusturmaTarihi { get; set; }
            [DisplayName("Sorumluluk Merkezi")]
            public int SorumlulukMerkezi { get; set; }
            [DisplayName("Ürün Kimlik No")]
            public string UrunKimlikNo { get; set; }
            [DisplayName("Ürün İsmi")]
            public string UrunIsmi { get; set; }
            [DisplayName("Ana Kategori")]
            public string AnaKategori { get; set; }
            [DisplayName("Alt Kategori")]
            public string AltKategori { get; set; }
            [DisplayName("En Alt Kategori")]
            public string EnAltKategori { get; set; }
            [DisplayName("Marka Sahibi")]
            public string MarkaSahibi { get; set; }
            [DisplayName("Marka")]
            public string Marka { get; set; }
            [DisplayName("Model")]
            public string Model { get; set; }
            [DisplayName("Kimlik Barkodu")]
            public string KimlikBarkodu { get; set; }
            [DisplayName("Proje Sayısı")]
            public int ProjeSayisi { get; set; }

            /// <summary>
            /// These id properties mirror the names shown in AnaKategori, AltKategori,
            /// EnAltKategori, Marka and Model as numeric keys.
            /// </summary>
            [DisplayName("MainCategoryId")]
            [Display(Order = -1)]
            public int MainCategoryId { get; set; }
            [DisplayName("Sub1CategoryId")]
            [Display(Order = -1)]
            public int Sub1CategoryId { get; set; }
            [DisplayName("Sub2CategoryId")]
            [Display(Order = -1)]
            public int Sub2CategoryId { get; set; }
            [DisplayName("StockBrandId")]
            [Display(Order = -1)]
            public int StockBrandId { get; set; }
            [DisplayName("StockModelId")]
            [Display(Order = -1)]
            public int StockModelId { get; set; }
        }
        /// <summary>
        /// Row shape for product sets: the same category, brand and model names and ids as
        /// UrunKarti plus a naming text and a set name.
        /// </summary>
        public class StockSubSetViewModel
        {
            [DisplayName("Id")]
            [Display(Order = -1)]
            public int Id { get; set; }
            public string AnaKategori { get; set; }

            [DisplayName("Alt Kategori")]
            public string AltKategori { get; set; }

            [DisplayName("En Alt Kategori")]
            public string EnAltKategori { get; set; }

            [DisplayName("Marka Sahibi")]
            public string MarkaSahibi { get; set; }

            [DisplayName("Marka")]
            public string Marka { get; set; }

            [DisplayName("Model")]
            public string Model { get; set; }

            [DisplayName("İsimlendirme")]
            public string Naming { get; set; }
            [DisplayName("MainCategoryId")]
            [Display(Order = -1)] 
            public int MainCategoryId { get; set; }

            [DisplayName("Sub1CategoryId")]
            [Display(Order = -1)]
            public int Sub1CategoryId { get; set; }

            [DisplayName("Sub2CategoryId")]
            [Display(Order = -1)]
            public int Sub2CategoryId { get; set; }

            [DisplayName("StockBrandId")]
            [Display(Order = -1)]
            public int StockBrandId { get; set; }

            [DisplayName("StockModelId")]
            [Display(Order = -1)]
            public int StockModelId { get; set; }

            /// <summary>
            /// Like the id columns, SetName is marked with Display Order -1.
            /// </summary>
            [DisplayName("SetName")]
            [Display(Order = -1)]
            public string SetName { get; set; }
        }
        /// <summary>
        /// The model only builds its StockBLL here; all other state comes through the base
        /// constructor.
        /// </summary>
        public mdl_427_UrunKarti(Oturum o, SessionUser session) : base(o, session)
        {
            _stockBLL = new Business.StockBLL();
        }

        /// <summary>
        /// Adds a single product; on the local path the StockBLL result, a StockViewModelHDF
        /// wrapped in IDataResult, is returned as is.
        /// </summary>
        public Reel.Core.Utilities.Results.IDataResult<StockViewModelHDF> IxvaToAdd(StockAddViewModelHDF stockAdd)
        {
            if (o.session.localdencalis.getbool())
            {
                return IxvaToAddLokal(stockAdd);
            }
            else
            {
                // Throws rather than returning a failed result, so callers on a non-local session
                // must catch this exception.
                throw new System.Exception(Reel.Core.Constants.Messages.InformationMessage.APINOTFOUND);
            }
        }

        private Reel.Core.Utilities.Results.IDataResult<StockViewModelHDF> IxvaToAddLokal(StockAddViewModelHDF stockAdd)
        {
            return _stockBLL.IxvaToAdd(o,stockAdd);
        }

        /// <summary>
        /// Adds a product set. This is separate from IxvaToAdd because sets use their own
        /// view model and business call.
        /// </summary>
        public Reel.Core.Utilities.Results.IDataResult<SetStockAddViewModelHDF> IxvaToAddSet(SetStockAddViewModelHDF stockAdd)
        {
            // Same gate as IxvaToAdd: local sessions reach StockBLL.IxvaToSetAdd, others get the
            // APINOTFOUND exception.
            if (o.session.localdencalis.getbool())
            {
                return IxvaToAddSetLokal(stockAdd);
            }
            else
            {
                throw new System.Exception(Reel.Core.Constants.Messages.InformationMessage.APINOTFOUND);
            }
        }

        private Reel.Core.Utilities.Results.IDataResult<SetStockAddViewModelHDF> IxvaToAddSetLokal(SetStockAddViewModelHDF stockAdd)
        {
            return _stockBLL.IxvaToSetAdd(o, stockAdd);
        }

        /// <summary>
        /// Lists products filtered by the given GetAllStatus; the status is passed to
        /// StockBLL.IxvaToGetAll without change.
        /// </summary>
        public Reel.Core.Utilities.Results.IDataResult<List<StockViewModelHDF>> GetAll(GetAllStatus statu)
        {
            if (o.session.localdencalis.getbool())
            {
                return GetAllLokal(statu);
            }
            else
            {
                throw new System.Exception(Reel.Core.Constants.Messages.InformationMessage.APINOTFOUND);
            }
        }
        private Reel.Core.Utilities.Results.IDataResult<List<StockViewModelHDF>> GetAllLokal(GetAllStatus statu)
        {
            return _stockBLL.IxvaToGetAll(o,statu);
        }

        /// <summary>
        /// Loads one product in its edit view model by id, through StockBLL.IxvaToGetById on the
        /// local path.
        /// </summary>
        public Reel.Core.Utilities.Results.IDataResult<StockEditViewModelHDF> GetById(int id)
        {
            if (o.session.localdencalis.getbool())
            {
                return GetByIdLokal(id);
            }
            else
            {
                throw new System.Exception(Reel.Core.Constants.Messages.InformationMessage.APINOTFOUND);
            }
        }

        private Reel.Core.Utilities.Results.IDataResult<StockEditViewModelHDF> GetByIdLokal(int id)
        {
            return _stockBLL.IxvaToGetById(o,id);
        }

        /// <summary>
        /// Saves changes to a product; the edit view model goes to StockBLL.IxvaToUpdate and its
        /// returned result is handed back.
        /// </summary>
        public Reel.Core.Utilities.Results.IDataResult<StockEditViewModelHDF> IxvaToUpdate(StockEditViewModelHDF stockUpdate)
        {
            if (o.session.localdencalis.getbool())
            {
                return IxvaToUpdateLokal(stockUpdate);
            }
            else
            {
                throw new System.Exception(Reel.Core.Constants.Messages.InformationMessage.APINOTFOUND);
            }
        }

        private Reel.Core.Utilities.Results.IDataResult<StockEditViewModelHDF> IxvaToUpdateLokal(StockEditViewModelHDF stockUpdate)
        {
            return _stockBLL.IxvaToUpdate(o, stockUpdate);
        }

        /// <summary>
        /// Deletes by stock id and returns a plain IResult, with no data, from StockBLL.Delete.
        /// </summary>
        public Reel.Core.Utilities.Results.IResult Delete(int stockId)
        {
           
            if (o.session.localdencalis.getbool())
            {
                return DeleteLocal(stockId);
            }
            else
            {
                throw new System.Exception(Reel.Core.Constants.Messages.InformationMessage.APINOTFOUND);
            }
        }

        private Reel.Core.Utilities.Results.IResult DeleteLocal(int stockId)
        {
            return _stockBLL.Delete(o,stockId);
        }

        /// <summary>
        /// Lookup rows restricted both by category id and by identity type; the local path calls
        /// the StockBLL variant named WithKimlikTuru.
        /// </summary>
        public Reel.Core.Utilities.Results.IDataResult<List<StockHDFGridLookupViewModel>> ValtavoGetAllGridLookupViewModelByCategoryId(int categoryId, string kimlikTuru)
        {
            if (o.session.localdencalis.getbool())
            {
                return ValtavoGetAllGridLookupViewModelByCategoryIdLokal(categoryId, kimlikTuru);
            }
            else
            {
                throw new System.Exception(Reel.Core.Constants.Messages.InformationMessage.APINOTFOUND);
            }
        }

        private Reel.Core.Utilities.Results.IDataResult<List<StockHDFGridLookupViewModel>> ValtavoGetAllGridLookupViewModelByCategoryIdLokal(int categoryId, string kimlikTuru)
        {
            return _stockBLL.ValtavoGetAllGridLookupViewModelByCategoryIdWithKimlikTuru(o,categoryId, kimlikTuru);
        }

        /// <summary>
        /// Lookup rows with no filter, for the whole product list.
        /// </summary>
        public Reel.Core.Utilities.Results.IDataResult<List<StockHDFGridLookupViewModel>> ValtavoGetAllGridLookupViewModel()
        {
            if (o.session.localdencalis.getbool())
            {
                return ValtavoGetAllGridLookupViewModelLokal();
            }
            else
            {
                throw new System.Exception(Reel.Core.Constants.Messages.InformationMessage.APINOTFOUND);
            }
        }

        private Reel.Core.Utilities.Results.IDataResult<List<StockHDFGridLookupViewModel>> ValtavoGetAllGridLookupViewModelLokal()
        {
            return _stockBLL.ValtavoGetAllGridLookupViewModel(o);
        }

        /// <summary>
        /// Lookup rows filtered only by identity type, passed as a string.
        /// </summary>
        public Reel.Core.Utilities.Results.IDataResult<List<StockHDFGridLookupViewModel>> ValtavoGetAllGridLookupViewModelByKimlikTuru(string kimlikTuru)
        {
            if (o.session.localdencalis.getbool())
            {
                return ValtavoGetAllGridLookupViewModelByKimlikTuruLokal(kimlikTuru);
            }
            else
            {
                throw new System.Exception(Reel.Core.Constants.Messages.InformationMessage.APINOTFOUND);
            }
        }

        private Reel.Core.Utilities.Results.IDataResult<List<StockHDFGridLookupViewModel>> ValtavoGetAllGridLookupViewModelByKimlikTuruLokal(string kimlikTuru)
        {
            return _stockBLL.ValtavoGetAllGridLookupViewModelByKimlikTuru(o,kimlikTuru);
        }

        /// <summary>
        /// Returns the sub-stock entries that match a product code, with the code passed to
        /// StockBLL.IxvaToSubStockGetByCode unchanged.
        /// </summary>
        public IDataResult<List<SubStockViewModel>> IxvaToSubStockGetByCode(string code)
        {
            if (o.session.localdencalis.getbool())
            {
                return IxvaToSubStockGetByCodeLokal(code);
            }
            else
            {
                throw new System.Exception(Reel.Core.Constants.Messages.InformationMessage.APINOTFOUND);
            }
        }

        /// <summary>
        /// Like the other Lokal methods, this simply forwards o and the argument and adds no checks
        /// of its own.
        /// </summary>
        private IDataResult<List<SubStockViewModel>> IxvaToSubStockGetByCodeLokal(string code)
        {
            return _stockBLL.IxvaToSubStockGetByCode(o,code);
        }
    }
}
