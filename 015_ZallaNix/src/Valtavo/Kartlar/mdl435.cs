/*
 * Creates a project for a stock item in both the ERP database and the application's own tables,
 * inside one SQL transaction. AddProject first validates the request, checks that the customer and
 * supplier accounts exist, and works out the ERP stock code and both project codes, all before any
 * connection is opened. It then opens a connection on the ERP database, begins a transaction and
 * hands one shared SqlCommand to each helper in turn. The helpers write the ERP stock card with
 * its units and barcodes (only when the stock has no ERP code yet), then the ERP project card, the
 * import file, the local project and its stock row, and for set projects the sub-stocks. A failed
 * step rolls back and returns an error result, and only a full pass commits and returns the
 * updated request model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using DalleDex.StokYonetimi.Kartlar;
using WelmeVia.MIKRO.Ortak;
using TeldaRia.Utilities;
using ReelClassLibrary.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using ZallaNix.Business;
using ZallaNix.MIKRO.MDL;
using ZallaNix.StokYonetimi.Kartlar;
using ZallaNix.OrtakTanimlar;

using TeldaRia;
using Reel.Core.Utilities.Results;

namespace ZallaNix.Valtavo.Kartlar
{
    public partial class mdl435 : BaseModel
    {
        /// <param name="o">Connection Bilgisi</param>
        /// <param name="session">Session Bilgisi</param>
        public mdl435(Oturum o, SessionUser session) : base(o, session)
        {
            _projectBLL = new ProjectBLL();
        }

        private ProjectBLL _projectBLL;
        public List<string> besinciBirimBirimler = new List<string>() { "FİLE", "POŞET", "PAKET", "ÇİFT" };

        /// <summary>
        /// Runs the whole creation in a fixed order. Validation, account checks and code generation
        /// come first and fail without touching the database transaction, because none exists yet.
        /// After that, every write shares km2 and km, so each failure branch must call Rollback
        /// before returning. kimlikTuru and stokTipi are used only for the main project stock row.
        /// isSetProject asks for sub-stock creation and requires the model to be a
        /// SetProjectCreateRequest.
        /// </summary>
        private IDataResult<T> AddProject<T>(T model, string kimlikTuru, string stokTipi, bool isSetProject) where T : ProjectCreateBaseRequest
        {
            // Declared outside the try so the catch block can roll back. It stays null if the
            // exception is thrown before BeginTransaction, which is why the catch uses km?.
            SqlTransaction km = null;

            try
            {
                // ValidateProject may also change the model: it zeroes the ÖTV list and rate when
                // ÖTV is not applied, and those zeroed values later reach the stock card.
                IResult modelValidationResult = ValidateProject(model);
                if (!modelValidationResult.Success)
                {
                    return new ErrorDataResult<T>(modelValidationResult.Message);
                }

                // One mdl_427_UrunKarti instance is shared by stock-code resolution, stock-card
                // creation and set sub-stock creation.
                var mdlStok = new mdl_427_UrunKarti(o, session);
                var mdlCari = new CARI_HESAPLAR_MDL();
                IResult cariValidationResult = ValidateCariAccounts(model, mdlCari);
                if (!cariValidationResult.Success)
                {
                    return new ErrorDataResult<T>(cariValidationResult.Message);
                }

                // Exists tells whether the local stock already carries an ERP code. When it does,
                // that code is reused and no new ERP stock card is written.
                IDataResult<ResolvedErpStockCode> erpStockCodeResult = ResolveErpStockCode(mdlStok, model.StockId, model.MuhasebeGrupKodu);
                if (!erpStockCodeResult.Success)
                {
                    return new ErrorDataResult<T>(erpStockCodeResult.Message);
                }

                string mErpStockCode = erpStockCodeResult.Data.ErpStockCode;
                bool useExistingStockCard = erpStockCodeResult.Data.Exists;
                // Both codes are generated before the connection and transaction are opened, so
                // their generation is not part of the rollback.
                IDataResult<string> projectCodeResult = CodeGenerate(model.DepartmanKodu, model.StockCode);
                if (!projectCodeResult.Success)
                {
                    return new ErrorDataResult<T>(projectCodeResult.Message);
                }

                string projectCode = projectCodeResult.Data;
                IDataResult<string> erpProjectCodeResult = ErpProjectCodeGenerate(mErpStockCode);
                if (!erpProjectCodeResult.Success)
                {
                    return new ErrorDataResult<T>(erpProjectCodeResult.Message);
                }

                string mErpProjectCode = erpProjectCodeResult.Data;
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    // The command and transaction below belong to this connection. Every helper
                    // that receives km2 therefore works against the ERP database named in the
                    // session.
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    using (var km2 = cn.CreateCommand())
                    {
                        // A CommandTimeout of 0 lets commands on km2 run without a time limit. The
                        // setting holds for every helper because they all reuse this command.
                        km2.CommandTimeout = 0;
                        km = cn.BeginTransaction();
                        // Assigning the transaction to the shared command enlists every later
                        // CommandText each helper sets on km2 in the same transaction.
                        km2.Transaction = km;
                        if (!useExistingStockCard)
                        {
                            IResult stockCardResult = CreateMainErpStockCard(km2, model, mdlStok, mErpStockCode);
                            if (!stockCardResult.Success)
                            {
                                km.Rollback();
                                return new ErrorDataResult<T>(stockCardResult.Message);
                            }
                        }

                        // The name joins the trimmed, upper-cased stock name and project name with
                        // a hyphen: stock "vida" and project "proje a" give "VIDA-PROJE A". The
                        // ERP project card may split this name at 40 characters, but the local
                        // project receives it whole.
                        string projeIsmi = Tools.getstring(model.StockName).Trim().ToUpper() + "-" + Tools.getstring(model.ProjectName).Trim().ToUpper();
                        IDataResult<ErpProjectCreateResult> erpProjectResult = CreateErpProjectCard(km2, model, mErpProjectCode, projectCode, projeIsmi);
                        if (!erpProjectResult.Success)
                        {
                            km.Rollback();
                            return new ErrorDataResult<T>(erpProjectResult.Message);
                        }

                        // The import file is named after the ERP project name as stored on the
                        // card. That name is the possibly shortened pro_adi, not the full
                        // projeIsmi.
                        IResult importFileResult = CreateErpIthalatDosyasi(km2, model, mErpProjectCode, erpProjectResult.Data.ProjectName);
                        if (!importFileResult.Success)
                        {
                            km.Rollback();
                            return new ErrorDataResult<T>(importFileResult.Message);
                        }

                        IDataResult<int> localProjectResult = CreateProject(km2, model, projectCode, mErpProjectCode, projeIsmi);
                        if (!localProjectResult.Success)
                        {
                            km.Rollback();
                            return new ErrorDataResult<T>(localProjectResult.Message);
                        }

                        int projectId = localProjectResult.Data;
                        // The optional katsayi argument is not passed for the main stock row, so
                        // its Katsayi is left unset.
                        IResult mainProjectStockResult = CreateProjectStock(
                            km2,
                            projectId,
                            model.StockId,
                            mErpProjectCode,
                            mErpStockCode,
                            kimlikTuru,
                            stokTipi,
                            model.SiparisTipi,
                            model.DovizNo,
                            model.GTIPKodu);

                        if (!mainProjectStockResult.Success)
                        {
                            km.Rollback();
                            return new ErrorDataResult<T>(mainProjectStockResult.Message);
                        }

                        if (isSetProject)
                        {
                            // The type check runs inside the transaction, after the project rows
                            // are written. A mismatch therefore needs a rollback like any other
                            // failure.
                            var setModel = model as SetProjectCreateRequest;
                            if (setModel == null)
                            {
                                km.Rollback();
                                return new ErrorDataResult<T>("Set proje modeli bekleniyordu fakat model tipi uygun değil.");
                            }

                            IResult setSubStocksResult = CreateSetSubStocks(km2, mdlStok, setModel, projectId, mErpProjectCode);
                            if (!setSubStocksResult.Success)
                            {
                                km.Rollback();
                                return new ErrorDataResult<T>(setSubStocksResult.Message);
                            }
                        }

                        // The results are written back into the request model before Commit, and
                        // the same model object is returned as the data of the success result.
                        model.ErpStockId = mErpStockCode;
                        model.ProjectId = projectId;
                        model.ProjectCode = projectCode;
                        km.Commit();
                        return new SuccessDataResult<T>(model);
                    }
                }
            }
            catch (Exception ex)
            {
                // Rollback can throw, for example when the transaction is already finished. The
                // empty inner catch swallows that error so the original exception text is still
                // returned.
                try
                {
                    km?.Rollback();
                }
                catch
                {
                }
                return new ErrorDataResult<T>(ex.ToString());
            }
        }

        /// <summary>
        /// Checks are applied in this order, and the first failure is returned. A domestic order
        /// (SiparisTipi other than 1) may have an empty GTIP code.
        /// </summary>
        private IResult ValidateProject<T>(T model) where T : ProjectCreateBaseRequest
        {
            if (string.IsNullOrWhiteSpace(model.ProjectName))
            {
                return new ErrorResult("Proje İsmi Zorunlu!");
            }

            if (model.SiparisTipi == 1 && string.IsNullOrWhiteSpace(model.GTIPKodu))
            {
                return new ErrorResult("Yurt Dışı Siparişlerde GTIP Kodu Zorunlu!");
            }

            // A unit counts when its name has any length, so a whitespace-only name counts too.
            // Names "ADET", "" and "KOLI" give 2 and pass; "ADET" alone gives 1 and fails.
            var unitCount = model.StokBirimleri
                .Where(x => Tools.getstring(x.BirimAdi).Length > 0)
                .ToList()
                .Count;

            if (unitCount < 2)
            {
                return new ErrorResult("En Az 2 Birim Bilgisini Doldurmanız Gerekmektedir!");
            }

            // When ÖTV is applied, both a list number and a positive rate are required. Otherwise
            // any values the caller sent are cleared here, so later steps always see zero.
            if (model.OtvUygulama != 0)
            {
                if (model.OtvListeNo == 0)
                {
                    return new ErrorResult("Ötv Liste No Seçiniz!");
                }

                if (model.OtvOranTutar <= 0)
                {
                    return new ErrorResult("Ötv Oranı Zorunlu!");
                }
            }
            else
            {
                model.OtvListeNo = 0;
                model.OtvOranTutar = 0;
            }

            return new SuccessResult();
        }

        /// <summary>
        /// Looks up the customer and then the supplier with the same lookup object and stops at the
        /// first code that is not found. The error message names that code.
        /// </summary>
        private IResult ValidateCariAccounts<T>(T model, CARI_HESAPLAR_MDL mdlCari) where T : ProjectCreateBaseRequest
        {
            DefaultReturn mDF = mdlCari.ReadData(o, model.MusteriKodu);
            if (!mDF.Basarili)
            {
                return new ErrorResult(model.MusteriKodu + " Koda Ait Müşteri Bulunamadı!");
            }

            mDF = mdlCari.ReadData(o, model.TedarikciKodu);
            if (!mDF.Basarili)
            {
                return new ErrorResult(model.TedarikciKodu + " Koda Ait Tedarikçi Bulunamadı!");
            }

            return new SuccessResult();
        }

        /// <summary>
        /// A stock whose detail already has a non-blank ErpStockId reuses it with Exists set to
        /// true. Otherwise a new code is generated from the accounting group code with Exists set
        /// to false. A failure to load the stock detail is passed on as the error.
        /// </summary>
        private IDataResult<ResolvedErpStockCode> ResolveErpStockCode(mdl_427_UrunKarti mdlStok, int stockId, string muhasebeGrupKodu)
        {
            var stockDetailResult = mdlStok.GetById(stockId);
            if (!stockDetailResult.Success)
            {
                return new ErrorDataResult<ResolvedErpStockCode>(stockDetailResult.Message);
            }

            if (!string.IsNullOrWhiteSpace(stockDetailResult.Data.ErpStockId))
            {
                return new SuccessDataResult<ResolvedErpStockCode>(new ResolvedErpStockCode
                {
                    ErpStockCode = stockDetailResult.Data.ErpStockId,
                    Exists = true,
                    StockName = stockDetailResult.Data.Name
                });
            }

            IDataResult<string> generatedErpStockCodeResult = ErpStockCodeGenerateByMuhGrup(muhasebeGrupKodu);
            if (!generatedErpStockCodeResult.Success)
            {
                return new ErrorDataResult<ResolvedErpStockCode>(generatedErpStockCodeResult.Message);
            }

            return new SuccessDataResult<ResolvedErpStockCode>(new ResolvedErpStockCode
            {
                ErpStockCode = generatedErpStockCodeResult.Data,
                Exists = false,
                StockName = stockDetailResult.Data.Name
            });
        }

        /// <summary>
        /// Writes the ERP side of a new stock in this order: the card, its accounting codes, the
        /// local stock's link to the new ERP code, the unit rows and barcodes, then the customer
        /// and supplier multi-codes. Unit names are upper-cased on both the card and the unit rows
        /// so the two agree.
        /// </summary>
        private IResult CreateMainErpStockCard<T>(SqlCommand km, T model, mdl_427_UrunKarti mdlStok, string erpStokKodu) where T : ProjectCreateBaseRequest
        {
            var stokResult = mdlStok.GetById(model.StockId);
            if (!stokResult.Success)
            {
                return new ErrorResult(stokResult.Message);
            }

            var sto = BuildStockCard(
                erpStokKodu,
                stokResult.Data.Name,
                model.MuhasebeGrupKodu,
                model.DovizNo,
                model.VergiPointer,
                model.OtvUygulama,
                model.OtvOranTutar,
                model.OtvListeNo);

            // Fills the card's unit columns before Insert, so the card row already holds units 1
            // to 3 when it is written.
            ApplyStockUnitsToStockCard(sto, model.StokBirimleri, true);

            DefaultReturn mDFAddSto = sto.Insert(km, o);
            if (!mDFAddSto.Basarili)
            {
                return new ErrorResult("Stok Kayıt Hatası: " + mDFAddSto.Sonuc);
            }

            // Runs after the card insert, since it acts on the stock code that insert has just
            // created, within the same transaction.
            UpdateStockAccountingCodes(km, erpStokKodu, model.MuhasebeGrupKodu);
            UpdateLocalStockErpCode(km, model.StockId, erpStokKodu);

            IResult unitAndBarcodeResult = CreateStockUnitsAndBarcodes(km, model.StokBirimleri, erpStokKodu, true);
            if (!unitAndBarcodeResult.Success)
            {
                return unitAndBarcodeResult;
            }

            IResult customerMultiCodeResult = CreateMultiCodeIfNeeded(
                model.MusteriKodu,
                erpStokKodu,
                model.CustomerStockCode,
                model.CustomerStockName,
                "Müşteri Stok Kayıt Hatası");
            if (!customerMultiCodeResult.Success)
            {
                return customerMultiCodeResult;
            }

            IResult supplierMultiCodeResult = CreateMultiCodeIfNeeded(
                model.TedarikciKodu,
                erpStokKodu,
                model.SupplierModelNo,
                model.SupplierStockName,
                "Tedarikçi Stok Kayıt Hatası");
            if (!supplierMultiCodeResult.Success)
            {
                return supplierMultiCodeResult;
            }

            return new SuccessResult();
        }

        /// <summary>
        /// Builds an unsaved STOKLAR record. Wholesale and retail VAT both take vergiPointer. The
        /// ÖTV unit is 0 only when ÖTV is Uygulanmiyor and 1 for any other setting.
        /// </summary>
        private STOKLAR BuildStockCard(
            string erpStokKodu,
            string stockName,
            string muhasebeGrupKodu,
            int dovizNo,
            int vergiPointer,
            OTVUygulamaTipleri otvUygulama,
            decimal otvOranTutar,
            OTVListeNo otvListeNo)
        {
            return new STOKLAR
            {
                sto_fileid = 13,
                sto_create_user = o.session.erp.erpuserno,
                sto_create_date = System.DateTime.Now,
                sto_lastup_date = System.DateTime.Now,
                sto_lastup_user = o.session.erp.erpuserno,
                sto_special1 = "RCBT",
                sto_muhgrup_kodu = muhasebeGrupKodu,
                sto_kod = erpStokKodu,
                sto_isim = Tools.getstring(stockName).Trim().ToUpper(),
                sto_yabanci_isim = string.Empty,
                sto_kisa_ismi = string.Empty,
                sto_marka_kodu = string.Empty,
                sto_doviz_cinsi = (byte)dovizNo,
                sto_toptan_vergi = (byte)vergiPointer,
                sto_perakende_vergi = (byte)vergiPointer,
                sto_otvuygulama = (byte)otvUygulama,
                sto_otvtutar = otvOranTutar,
                sto_otvliste = (byte)otvListeNo,
                sto_otvbirimi = (otvUygulama == OTVUygulamaTipleri.Uygulanmiyor ? (byte)0 : (byte)1),
                sto_Guid = System.Guid.NewGuid()
            };
        }

        /// <summary>
        /// Only units with a non-empty name are copied, and only BirimNo 1, 2 and 3 have card
        /// columns. Any other number is skipped here but still gets its own unit row in
        /// CreateStockUnitsAndBarcodes. If two units share a number, the later one overwrites the
        /// earlier.
        /// </summary>
        private void ApplyStockUnitsToStockCard(STOKLAR sto, IEnumerable<Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels.StockUnitAddViewModelHDF> units, bool useUpperCase)
        {
            foreach (var eDR in units.Where(x => Tools.getstring(x.BirimAdi).Length > 0))
            {
                string unitName = eDR.BirimAdi.Trim();
                if (useUpperCase)
                {
                    unitName = unitName.ToUpper();
                }

                switch (eDR.BirimNo)
                {
                    // The base unit always gets factor 1.0, whatever Katsayi the request sent for
                    // it.
                    case 1:
                        sto.sto_birim1_ad = unitName;
                        sto.sto_birim1_katsayi = 1.0m;
                        sto.sto_birim1_agirlik = 0m;
                        sto.sto_birim1_en = 0m;
                        sto.sto_birim1_boy = 0m;
                        sto.sto_birim1_yukseklik = 0m;
                        sto.sto_birim1_dara = 0m;
                        break;
                    case 2:
                        sto.sto_birim2_ad = unitName;
                        // The card stores the factor of units 2 and 3 as negative, so a Katsayi of
                        // 12 becomes -12 here. The unit rows keep the positive 12.
                        sto.sto_birim2_katsayi = -1.0m * Tools.getdeci(eDR.Katsayi);
                        sto.sto_birim2_agirlik = 0m;
                        sto.sto_birim2_en = 0m;
                        sto.sto_birim2_boy = 0m;
                        sto.sto_birim2_yukseklik = 0m;
                        sto.sto_birim2_dara = 0m;
                        break;
                    case 3:
                        sto.sto_birim3_ad = unitName;
                        sto.sto_birim3_katsayi = -1.0m * Tools.getdeci(eDR.Katsayi);
                        sto.sto_birim3_agirlik = 0m;
                        sto.sto_birim3_en = 0m;
                        sto.sto_birim3_boy = 0m;
                        sto.sto_birim3_yukseklik = 0m;
                        sto.sto_birim3_dara = 0m;
                        break;
                }
            }
        }

        /// <summary>
        /// Inserts one unit row per named unit in ascending BirimNo order. When automatic barcode
        /// is Evet, the barcode is checked and inserted before the unit row. The first failure
        /// returns at once and leaves the rollback to AddProject.
        /// </summary>
        private IResult CreateStockUnitsAndBarcodes(SqlCommand km, IEnumerable<Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels.StockUnitAddViewModelHDF> units, string erpStokKodu, bool useUpperCase)
        {
            var stokBirimleri = new LANVEVIK_BIRIMLERI(km);
            var barkod = new BARKOD_TANIMLARI();

            foreach (var item in units.Where(x => Tools.getstring(x.BirimAdi).Length > 0).OrderBy(x => x.BirimNo))
            {
                // One LANVEVIK_BIRIMLERI instance is reused for every unit, so every field is
                // reassigned on each pass and a new GUID is generated each time.
                stokBirimleri.br_guid = System.Guid.NewGuid();
                stokBirimleri.br_createdate = System.DateTime.Now;
                stokBirimleri.br_lastupdate = System.DateTime.Now;
                stokBirimleri.br_createuser = o.session.userid;
                stokBirimleri.br_lastupuser = o.session.userid;
                stokBirimleri.br_stokkodu = erpStokKodu;
                stokBirimleri.br_birimno = item.BirimNo;

                string unitName = Tools.getstring(item.BirimAdi).Trim();
                stokBirimleri.br_birimadi = useUpperCase ? unitName.ToUpper() : unitName;
                // Unlike the stock card, the unit row stores the factor as given, without changing
                // its sign.
                stokBirimleri.br_katsayi = Tools.getdeci(item.Katsayi);
                stokBirimleri.br_agirlik = 0m;
                stokBirimleri.br_dara = 0m;
                stokBirimleri.br_en = 0m;
                stokBirimleri.br_boy = 0m;
                stokBirimleri.br_yukseklik = 0m;
                stokBirimleri.OtomatikBarkodOlustur = Tools.getbyte(item.OtomatikBarkod);

                if (item.OtomatikBarkod == Reel.Entities.Enums.YesNoTypes.Evet)
                {
                    // The trimmed barcode number is set on the unit row even when it is blank. In
                    // that case CreateBarcodeIfNeeded writes nothing.
                    stokBirimleri.BarkodNumarasi = Tools.getstring(item.BarkodNo).Trim();

                    IResult barkodResult = CreateBarcodeIfNeeded(km, barkod, erpStokKodu, item);
                    if (!barkodResult.Success)
                    {
                        return barkodResult;
                    }
                }

                DefaultReturn mDFAddBr = stokBirimleri.Insert(km);
                if (!mDFAddBr.Basarili)
                {
                    return new ErrorResult("Stok Birim Kayıt Hatası: " + mDFAddBr.Sonuc);
                }
            }

            return new SuccessResult();
        }

        /// <summary>
        /// The shared command is repointed to the barcode lookup, so its old parameters must be
        /// cleared first. Because the lookup runs inside the open transaction, it also sees
        /// barcodes inserted earlier in the same request. Two units given the same barcode
        /// therefore fail on the second one.
        /// </summary>
        private IResult CreateBarcodeIfNeeded(SqlCommand km, BARKOD_TANIMLARI barkod, string erpStokKodu, Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels.StockUnitAddViewModelHDF item)
        {
            if (string.IsNullOrWhiteSpace(item.BarkodNo))
            {
                return new SuccessResult();
            }

            km.CommandText = "SELECT * FROM BARKOD_TANIMLARI WITH(NOLOCK) WHERE bar_kodu = @barkod";
            km.Parameters.Clear();
            km.Parameters.AddWithValue("@barkod", Tools.getstring(item.BarkodNo));
            DefaultReturn barkodDf = barkod.ReadData(km, o.session.erp.erpversiyon);
            // A successful read means the barcode already exists. The message uses bar_stokkodu as
            // loaded by that read.
            if (barkodDf.Basarili)
            {
                return new ErrorResult("Girmiş olduğunuz barkod " + barkod.bar_stokkodu + " stok kodunda kullanılmıştır!");
            }

            // The same BARKOD_TANIMLARI object is reused for every unit and was just loaded by the
            // lookup. It is cleared before the new values are set.
            barkod.Temizle();
            barkod.bar_fileid = 15;
            barkod.bar_create_user = o.session.erp.erpuserno;
            barkod.bar_create_date = System.DateTime.Now;
            barkod.bar_lastup_date = System.DateTime.Now;
            barkod.bar_lastup_user = o.session.erp.erpuserno;
            barkod.bar_stokkodu = erpStokKodu;
            barkod.bar_kodu = item.BarkodNo.Trim();
            // The barcode is tied to its unit through BirimNo, cast to a byte.
            barkod.bar_birimpntr = (byte)item.BirimNo;
            barkod.bar_Guid = System.Guid.NewGuid();

            DefaultReturn insertBarkod = barkod.Insert(km, o);
            if (!insertBarkod.Basarili)
            {
                return new ErrorResult("Barkod Kayıt Hatası: " + insertBarkod.Sonuc);
            }

            return new SuccessResult();
        }

        /// <summary>
        /// Writes the link between the local project and one stock. The row is always locked, its
        /// line number is 0, and the GTIP code is trimmed. Katsayi is set only when a value is
        /// passed.
        /// </summary>
        private IResult CreateProjectStock(
            SqlCommand km,
            int projectId,
            int stockId,
            string erpProjeKodu,
            string erpStokKodu,
            string kimlikTuru,
            string stokTipi,
            int siparisTipi,
            int dovizNo,
            string gtipKodu,
            int? katsayi = null)
        {
            // The record takes the shared command, so its insert runs inside the caller's
            // transaction.
            REEL_PROJE_STOKLARI df = new REEL_PROJE_STOKLARI(km);
            df.ps_guid = System.Guid.NewGuid();
            df.ps_createdate = System.DateTime.Now;
            df.ps_createuser = o.session.userid;
            df.ps_lastupdate = System.DateTime.Now;
            df.ps_lastupuser = o.session.userid;
            df.ps_projekodu = erpProjeKodu;
            df.ps_satirno = 0;
            df.ps_stokkodu = erpStokKodu;
            df.ProjectId = projectId;
            df.StockId = stockId;
            df.KimlikTuru = kimlikTuru;
            df.StokTipi = stokTipi;
            df.IsLocked = true;
            df.SiparisTipi = siparisTipi;
            df.DovizNo = dovizNo;
            df.GTIPKodu = Tools.getstring(gtipKodu).Trim();
            if (katsayi.HasValue)
                df.Katsayi = katsayi.Value;

            DefaultReturn mDFProjeStok = df.Insert(km);

            if (!mDFProjeStok.Basarili)
            {
                return new ErrorResult("Stok Proje Kayıt Hatası: " + mDFProjeStok.Sonuc);
            }

            return new SuccessResult();
        }

        /// <summary>
        /// Writes the ERP project card. The supplier code goes into pro_musterikodu and is returned
        /// as SellerCode. The local project code and the customer code are kept in the two
        /// delay-reason columns. The returned name and description come from the card after the
        /// 40-character split.
        /// </summary>
        private IDataResult<ErpProjectCreateResult> CreateErpProjectCard<T>(SqlCommand km, T model, string erpProjeKodu, string projectCode, string projeAdi) where T : ProjectCreateBaseRequest
        {
            var pro = new PROJELER();
            pro.Temizle();
            pro.pro_fileid = 176;
            pro.pro_create_date = System.DateTime.Now;
            pro.pro_create_user = o.session.erp.erpuserno;
            pro.pro_lastup_date = System.DateTime.Now;
            pro.pro_lastup_user = o.session.erp.erpuserno;
            pro.pro_special1 = "RCBT";
            pro.pro_kodu = erpProjeKodu;
            SetProjectNameAndDescription(pro, projeAdi);
            pro.pro_musterikodu = model.TedarikciKodu;
            pro.pro_teminat_doviz_cinsi = (byte)model.DovizNo;
            pro.pro_bolgekodu = model.DepartmanKodu;
            pro.pro_baslangic_gecikmesebep = projectCode;
            pro.pro_bitis_gecikmesebep = model.MusteriKodu;
            pro.pro_Guid = System.Guid.NewGuid();
            // The record id is taken from the session's random generator, not read back from the
            // database.
            pro.pro_RECid_RECno = o.GetRandomRECidRECno();

            DefaultReturn mDFAddPro = pro.Insert(km, Oturum.o);

            if (!mDFAddPro.Basarili)
            {
                return new ErrorDataResult<ErpProjectCreateResult>("Proje Kayıt Hatası: " + mDFAddPro.Sonuc);
            }

            return new SuccessDataResult<ErpProjectCreateResult>(new ErpProjectCreateResult
            {
                ProjectCode = pro.pro_kodu,
                ProjectName = pro.pro_adi,
                ProjectDescription = pro.pro_aciklama,
                SellerCode = pro.pro_musterikodu
            });
        }

        /// <summary>
        /// Inserts the import file under the ERP project code, with accounting group "01". It then
        /// copies the 21 accounting codes of that group from ITHALAT_MUHASEBE_GRUPLARI onto the new
        /// row.
        /// </summary>
        private IResult CreateErpIthalatDosyasi<T>(SqlCommand km, T model, string erpProjectCode, string erpProjectName) where T : ProjectCreateBaseRequest
        {
            var ith = new ITHALAT_DOSYALARI();

            ith.Temizle();
            ith.ith_fileid = 119;
            ith.ith_create_date = System.DateTime.Now;
            ith.ith_create_user = o.session.erp.erpuserno;
            ith.ith_lastup_date = System.DateTime.Now;
            ith.ith_lastup_user = o.session.erp.erpuserno;
            ith.ith_special1 = "RCBT";
            ith.ith_kodu = erpProjectCode;
            ith.ith_ismi = erpProjectName;
            ith.ith_satici = model.TedarikciKodu;
            ith.ith_dovizcinsi = (byte)model.DovizNo;
            ith.ith_MuhGrupKodu = "01";
            ith.ith_RECid_RECno = o.GetRandomRECidRECno();
            ith.ith_teslimsekli = (byte)12;
            ith.ith_Guid = System.Guid.NewGuid();

            DefaultReturn mDFAddIth = ith.Insert(km, Oturum.o);

            if (!mDFAddIth.Basarili)
            {
                return new ErrorResult("İthalat Kayıt Hatası: " + mDFAddIth.Sonuc);
            }

            // The UPDATE joins on ith_MuhGrupKodu. If no group row matches, no row is changed.
            // ExecuteNonQuery's count is not checked, so the method still reports success.
            km.CommandText = @"
UPDATE ITHALAT_DOSYALARI
SET
    ith_MuhKodu_1 = IthMuh_navlun_muh_kod,
    ith_MuhKodu_2 = IthMuh_sigorta_muh_kod,
    ith_MuhKodu_3 = IthMuh_gumruk_muh_kod,
    ith_MuhKodu_4 = IthMuh_banka_muh_kod,
    ith_MuhKodu_5 = IthMuh_diger1_muh_kod,
    ith_MuhKodu_6 = IthMuh_diger2_muh_kod,
    ith_MuhKodu_7 = IthMuh_diger3_muh_kod,
    ith_MuhKodu_8 = IthMuh_diger4_muh_kod,
    ith_MuhKodu_9 = IthMuh_diger5_muh_kod,
    ith_MuhKodu_10 = IthMuh_diger6_muh_kod,
    ith_MuhKodu_11 = IthMuh_diger7_muh_kod,
    ith_MuhKodu_12 = IthMuh_diger8_muh_kod,
    ith_MuhKodu_13 = IthMuh_diger9_muh_kod,
    ith_MuhKodu_14 = IthMuh_diger10_muh_kod,
    ith_MuhKodu_15 = IthMuh_diger11_muh_kod,
    ith_MuhKodu_16 = IthMuh_diger12_muh_kod,
    ith_MuhKodu_17 = IthMuh_diger13_muh_kod,
    ith_MuhKodu_18 = IthMuh_diger14_muh_kod,
    ith_MuhKodu_19 = IthMuh_diger15_muh_kod,
    ith_MuhKodu_20 = IthMuh_diger16_muh_kod,
    ith_MalBedeliMuhKodu = IthMuh_MalBedeliMuhKodu
FROM ITHALAT_DOSYALARI WITH(NOLOCK)
INNER JOIN ITHALAT_MUHASEBE_GRUPLARI WITH(NOLOCK)
    ON IthMuh_kod = ith_MuhGrupKodu
WHERE ith_kodu = @kod";
            km.Parameters.Clear();
            km.Parameters.AddWithValue("@kod", ith.ith_kodu);
            km.ExecuteNonQuery();

            return new SuccessResult();
        }

        /// <summary>
        /// Names of 40 characters or fewer stay whole, with an empty description. Longer names are
        /// cut at the last space inside the first 40 characters, and the rest becomes the
        /// description.
        /// </summary>
        private void SetProjectNameAndDescription(PROJELER pro, string projectName)
        {
            projectName = Tools.getstring(projectName).Trim();

            if (projectName.Length > 40)
            {
                // LastIndexOf returns -1 when the first 40 characters hold no space. Index 0
                // cannot occur after Trim, so num > 0 means a usable space was found.
                int num = projectName.Substring(0, 40).LastIndexOf(' ');
                if (num > 0)
                {
                    // If the last space in the first 40 characters is at index 34, the name is
                    // characters 0 to 33. The description starts at index 34 and is trimmed, which
                    // drops that space.
                    pro.pro_adi = projectName.Substring(0, num).Trim();
                    pro.pro_aciklama = projectName.Substring(num).Trim();
                }
                else
                {
                    // With no space to cut at, the name is split hard at 40 characters and the
                    // remainder becomes the description.
                    pro.pro_adi = projectName.Substring(0, 40).Trim();
                    pro.pro_aciklama = projectName.Substring(40).Trim();
                }
            }
            else
            {
                pro.pro_adi = projectName;
                pro.pro_aciklama = string.Empty;
            }
        }
    }
}
