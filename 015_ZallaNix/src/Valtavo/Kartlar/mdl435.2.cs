/*
 * Creates stock projects and their set sub-stocks in the local tables and the ERP stock tables. It
 * also reads lookup lists (unit names, project tags, suppliers) from the ERP database through
 * stored procedures. The private helpers share one SqlCommand from the caller and reset its
 * CommandText and parameters before each statement, so each helper overwrites whatever the
 * previous one left on it. CreateSetSubStocks drives the chain: it loads every sub-stock and
 * builds a code generator only when some codes are missing. For each missing code it inserts an
 * ERP card, copies the group's accounting codes, writes the code back locally, and then links
 * every sub-stock to the project. The public readers open their own connection, switch to the ERP
 * database and turn any exception into an error result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Reel.Core.Utilities.Results;
using Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels;
using ReelClassLibrary.MIKRO.Tables;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using ZallaNix.StokYonetimi.Kartlar;
using DalleDex.ADO;
using DalleDex.Structure;
using TeldaRia;

namespace ZallaNix.Valtavo.Kartlar
{
    public partial class mdl435 : BaseModel
    {
        #region PRIVATE METHODS

        /// <summary>
        /// Inserts a local Projects row through the caller's command and returns the new id. The
        /// generic constraint lets any request derived from ProjectCreateBaseRequest supply
        /// ProjectTagName, which is stored as the description. Account, main-project and maturity
        /// fields start at 0, and the project is created active.
        /// </summary>
        private IDataResult<int> CreateProject<T>(SqlCommand km, T model, string projectCode, string erpProjectCode, string projectName) where T : ProjectCreateBaseRequest
        {
            Projects projects = new Projects(km, false);
            {
                projects.CreatedBy = o.session.userid;
                projects.CreatedDate = DateTime.Now;
                projects.IsActive = true;
                projects.CurrentAccountId = 0;
                projects.InvoiceCurrentAccountId = 0;
                projects.MainProjectId = 0;
                projects.Code = projectCode;
                projects.Name = Tools.getstring(projectName).Trim();
                projects.Maturity = 0;
                projects.Description = Tools.getstring(model.ProjectTagName);
                projects.ErpProjectId = erpProjectCode;
            }

            // Insert reports success in Basarili and puts either the error text or the new id in
            // Sonuc, so the same field is read as a message on failure and converted to an integer
            // on success.
            DefaultReturn projectResult = projects.Insert(km);
            if (projectResult.Basarili == false)
            {
                return new ErrorDataResult<int>("Stok Proje Kayıt Hatası: " + projectResult.Sonuc);
            }
            int projectId = Tools.Tamsayi(projectResult.Sonuc);

            return new SuccessDataResult<int>(projectId);
        }

        private IResult CreateSetSubStocks(SqlCommand km, mdl_427_UrunKarti mdlStok, SetProjectCreateRequest model, int projectId, string erpProjectCode)
        {
            // A null or empty sub-stock list counts as nothing to do and succeeds without touching
            // the command.
            if (model.SubStockUnits == null || model.SubStockUnits.Count == 0)
                return new SuccessResult();

            ErpStockCodeGenerator generator = null;
            // The cache is keyed by StockId, so a repeated id keeps one record. The second loop
            // still walks the request list, so each list entry is processed once.
            var cachedSubStocks = new Dictionary<int, dynamic>();

            // This first pass loads every sub-stock before any write, so an unknown stock id fails
            // the call before any ERP card or project link is created.
            foreach (var item in model.SubStockUnits)
            {
                var subStockResult = mdlStok.GetById(item.StockId);

                if (!subStockResult.Success)
                    return new ErrorResult(subStockResult.Message);

                cachedSubStocks[item.StockId] = subStockResult.Data;
            }

            // The dynamic ErpStockId is cast to string so the string.IsNullOrWhiteSpace overload
            // binds. Null, empty and whitespace-only codes all count as missing.
            bool anyMissingCode = cachedSubStocks.Values.Any(x => string.IsNullOrWhiteSpace((string)x.ErpStockId));
            if (anyMissingCode)
            {
                // The last code is fetched only once, and only when at least one code is missing.
                // The generator is seeded with the accounting group and that code, and each
                // missing item then takes the next value from Next in list order.
                var lastCodeResult = GetLastErpStockCodeByMuhGroup(model.MuhasebeGrupKodu);

                if (!lastCodeResult.Success)
                    return new ErrorResult(lastCodeResult.Message);

                generator = new ErpStockCodeGenerator(model.MuhasebeGrupKodu, lastCodeResult.Data);
            }

            foreach (var item in model.SubStockUnits)
            {
                var subStockMaster = cachedSubStocks[item.StockId];

                string erpSubStockCode;
                // This uses the same blank test as the Any check above, so the generator has
                // always been built whenever the else branch runs.
                bool isExistingErpCode = !string.IsNullOrWhiteSpace((string)subStockMaster.ErpStockId);

                if (isExistingErpCode)
                {
                    // Mevcut geçerli ERP kodu varsa onu kullan
                    erpSubStockCode = subStockMaster.ErpStockId;
                }
                else
                {
                    // Boş ise generator'dan yeni kod üret
                    erpSubStockCode = generator.Next();
                }

                // The order matters for a new code. The ERP card must exist before
                // UpdateStockAccountingCodes, because that UPDATE finds the STOKLAR row by
                // sto_kod. The local Stocks row gets the code only after the ERP side has it.
                if (!isExistingErpCode)
                {
                    var erpCreateResult = CreateSubErpStockCard(km, item, subStockMaster.Name, erpSubStockCode, model.MuhasebeGrupKodu, model.DovizNo);
                    if (!erpCreateResult.Success)
                        return erpCreateResult;

                    UpdateStockAccountingCodes(km, erpSubStockCode, model.MuhasebeGrupKodu);

                    UpdateLocalStockErpCode(km, item.StockId, erpSubStockCode);
                }

                // Every sub-stock, whether it had a code or got a new one, is linked to the
                // project as a "Set" entry with direction "GIRIS". Katsayi is passed through
                // Tools.Tamsayi, and the first failing link stops the loop and is returned.
                var projectStockResult = CreateProjectStock(km, projectId, item.StockId, erpProjectCode,
                    erpSubStockCode, "Set", "GIRIS", model.SiparisTipi, model.DovizNo, item.GTIPKodu, Tools.Tamsayi(item.Katsayi));

                if (!projectStockResult.Success)
                    return projectStockResult;
            }

            return new SuccessResult();
        }

        /// <summary>
        /// Builds and inserts one ERP STOKLAR row for a sub-stock. The name and unit name are
        /// trimmed and upper-cased, and the currency, tax and OTV list values are narrowed to byte
        /// to fit the row's fields.
        /// </summary>
        private IResult CreateSubErpStockCard(SqlCommand km, SubStockUnitsViewModel item, string stockName, string erpSubStockCode, string accountingGroupCode, int currencyNo)
        {
            WelmeVia.MIKRO.Ortak.STOKLAR erp = new WelmeVia.MIKRO.Ortak.STOKLAR();
            erp.sto_fileid = 13;
            erp.sto_create_user = o.session.erp.erpuserno;
            erp.sto_create_date = DateTime.Now;
            erp.sto_lastup_date = DateTime.Now;
            erp.sto_lastup_user = o.session.erp.erpuserno;
            erp.sto_special1 = "RCBT"; // Proje notu
            erp.sto_muhgrup_kodu = accountingGroupCode; // Muhasebe grup kodu
            erp.sto_kod = erpSubStockCode;
            erp.sto_isim = Tools.getstring(stockName).Trim().ToUpper();
            erp.sto_yabanci_isim = string.Empty;
            erp.sto_kisa_ismi = string.Empty;
            erp.sto_marka_kodu = string.Empty;
            erp.sto_doviz_cinsi = (byte)currencyNo; // Döviz türü
            erp.sto_toptan_vergi = (byte)item.VergiPointer;
            erp.sto_perakende_vergi = (byte)item.VergiPointer;
            erp.sto_otvuygulama = (byte)item.OtvUygulama;
            erp.sto_otvtutar = item.OtvOranTutar;
            erp.sto_otvliste = (byte)item.OtvListeNo;
            // The OTV unit flag is 0 when the OTV application type is Yok and 1 for every other
            // type.
            erp.sto_otvbirimi = item.OtvUygulama == ReelClassLibrary.ORTAK.ENUM.OTVUygulamaTipleri.Yok ? (byte)0 : (byte)1;
            erp.sto_birim1_ad = Tools.getstring(item.BirimAdi).Trim().ToUpper();
            // Only unit 1 is filled, with a factor of 1 and all weight and dimension fields at 0.
            erp.sto_birim1_katsayi = 1m;
            erp.sto_birim1_agirlik = 0;
            erp.sto_birim1_en = 0;
            erp.sto_birim1_boy = 0;
            erp.sto_birim1_yukseklik = 0;
            erp.sto_birim1_dara = 0;
            // Each card gets a fresh Guid, so two cards never share one even when their codes
            // repeat.
            erp.sto_Guid = Guid.NewGuid();
            DefaultReturn erpResult = erp.Insert(km, o);
            if (erpResult.Basarili == false)
            {
                return new ErrorResult("Stok Kayıt Hatası: " + erpResult.Sonuc);
            }

            return new SuccessResult();
        }

        /// <summary>
        /// Copies every accounting account code from the STOK_MUHASEBE_GRUPLARI row whose stmuh_kod
        /// equals the group code onto the STOKLAR row whose sto_kod equals the stock code. If
        /// either side has no match, no row is changed. The affected row count is not read, and SQL
        /// exceptions reach the caller.
        /// </summary>
        private void UpdateStockAccountingCodes(SqlCommand km, string erpStockCode, string accountingGroupCode)
        {
            km.CommandText = @"UPDATE STOKLAR    
SET
sto_muh_kod = stmuh_muh_kod
, sto_muh_Iade_kod = stmuh_iade_muh_kod, sto_muh_sat_muh_kod = stmuh_YurtIciSatMuhK, sto_muh_satIadmuhkod = stmuh_SatIadeMuhKod, sto_muh_sat_isk_kod = stmuh_SatIskMuhKod, sto_muh_aIiskmuhkod = stmuh_Al_IskMKod, sto_muh_satmalmuhkod = stmuh_SatMalMuhKod, sto_yurtdisi_satmuhk = stmuh_YurtDisiSatMuh, sto_ilavemasmuhkod = stmuh_ilavemasmuhkod, sto_yatirimtesmuhkod = stmuh_yatirimtesmuhkod, sto_depsatmuhkod = stmuh_depsatmuhkod, sto_depsatmalmuhkod = stmuh_depsatmalmuhkod, sto_bagortsatmuhkod = stmuh_bagortsatmuhkod, sto_bagortsatIadmuhkod = stmuh_bagortsatIadmuhkod, sto_bagortsatIskmuhkod = stmuh_bagortsatIskmuhkod, sto_satfiyfarkmuhkod = stmuh_satfiyfarkmuhkod, sto_yurtdisisatmalmuhkod = stmuh_yurtdisisatmalmuhkod, sto_bagortsatmalmuhkod = stmuh_bagortsatmalmuhkod, sto_ufrsfark_kod = stmuh_ufrsfark_kod, sto_iade_ufrsfark_kod = stmuh_iade_ufrsfark_kod, sto_yurticisat_ufrsfark_kod = stmuh_yurticisat_ufrsfark_kod, sto_satiade_ufrsfark_kod = stmuh_satiade_ufrsfark_kod, sto_satisk_ufrsfark_kod = stmuh_satisk_ufrsfark_kod, sto_alisk_ufrsfark_kod = stmuh_alisk_ufrsfark_kod, sto_satmal_ufrsfark_kod = stmuh_satmal_ufrsfark_kod, sto_yurtdisisat_ufrsfark_kod = stmuh_yurtdisisat_ufrsfark_kod, sto_ilavemas_ufrsfark_kod = stmuh_ilavemas_ufrsfark_kod, sto_yatirimtes_ufrsfark_kod = stmuh_yatirimtes_ufrsfark_kod, sto_depsat_ufrsfark_kod = stmuh_depsat_ufrsfark_kod, sto_depsatmal_ufrsfark_kod = stmuh_depsatmal_ufrsfark_kod, sto_bagortsat_ufrsfark_kod = stmuh_bagortsat_ufrsfark_kod, sto_bagortsatiade_ufrsfark_kod = stmuh_bagortsatiade_ufrsfark_kod, sto_bagortsatisk_ufrsfark_kod = stmuh_bagortsatisk_ufrsfark_kod, sto_satfiyfark_ufrsfark_kod = stmuh_satfiyfark_ufrsfark_kod, sto_yurtdisisatmal_ufrsfark_kod = stmuh_yurtdisisatmal_ufrsfark_kod, sto_bagortsatmal_ufrsfark_kod = stmuh_bagortsatmal_ufrsfark_kod, sto_uretimmaliyet_ufrsfark_kod = stmuh_uretimmaliyet_ufrsfark_kod, sto_uretimkapasite_ufrsfark_kod = stmuh_uretimkapasite_ufrsfark_kod, sto_degerdusuklugu_ufrs_kod = stmuh_degerdusuklugu_ufrs_kod     FROM STOKLAR with(nolock), STOK_MUHASEBE_GRUPLARI with(nolock)                               WHERE(sto_kod = @StokKodu) and(stmuh_kod = @MuhasebeGrupKodu)";

            // The command is shared, so the parameters left by the previous statement are cleared
            // before this statement's two are added.
            km.Parameters.Clear();
            km.Parameters.AddWithValue("@StokKodu", erpStockCode);
            km.Parameters.AddWithValue("@MuhasebeGrupKodu", accountingGroupCode);
            km.ExecuteNonQuery();
        }

        /// <summary>
        /// Writes the trimmed ERP code into the local Stocks row. Zero affected rows becomes an
        /// error naming the stock id. Unlike UpdateStockAccountingCodes, any exception here is
        /// caught and returned as an error result.
        /// </summary>
        private IResult UpdateLocalStockErpCode(SqlCommand km, int stockId, string erpStockCode)
        {
            try
            {
                km.CommandText = "UPDATE Stocks SET ErpStockId = @ErpStockId WHERE Id = @StockId";
                km.Parameters.Clear();
                km.Parameters.AddWithValue("@StockId", stockId);
                km.Parameters.AddWithValue("@ErpStockId", Tools.getstring(erpStockCode).Trim());

                int rowsAffected = km.ExecuteNonQuery();
                if (rowsAffected <= 0)
                {
                    return new ErrorResult($"{stockId} Id değerine ait stok kaydı bulunamadı!");
                }

                return new SuccessResult();
            }
            catch (Exception e)
            {
                return new ErrorResult("Local stok ERP kodu güncellenirken hata oluştu: " + e.Message);
            }
        }

        /// <summary>
        /// Wraps ErpStockCodeGenerateByMuhGrup: on success its Data is passed through with an empty
        /// message, and on failure its message is carried into the error.
        /// </summary>
        private IDataResult<string> GetLastErpStockCodeByMuhGroup(string muhasebeGrupKodu)
        {
            var stockResult = ErpStockCodeGenerateByMuhGrup(muhasebeGrupKodu);
            if (!stockResult.Success)
            {
                return new ErrorDataResult<string>(stockResult.Message);
            }

            return new SuccessDataResult<string>(stockResult.Data, string.Empty);
        }

        /// <summary>
        /// Records a customer-type multi-code entry that maps a current account's own stock code
        /// and name to the ERP stock code. When both the account's code and name are blank, nothing
        /// is saved and the call succeeds. Otherwise the row is saved, and the prefix tells the
        /// caller which step failed.
        /// </summary>
        private IResult CreateMultiCodeIfNeeded(string currentAccountCode, string erpStockCode, string currentAccountStockCode, string currentAccountStockName, string errorMessagePrefix)
        {
            if (string.IsNullOrWhiteSpace(currentAccountStockCode) && string.IsNullOrWhiteSpace(currentAccountStockName))
            {
                return new SuccessResult();
            }

            MULTIKOD_TANIMLARI_MDL mdlMc = new MULTIKOD_TANIMLARI_MDL();
            MULTIKOD_TANIMLARI multiCode = new MULTIKOD_TANIMLARI();
            multiCode.mcod_carikodu = Tools.getstring(currentAccountCode).Trim();
            multiCode.mcod_stokkod = Tools.getstring(erpStockCode).Trim();
            multiCode.mcod_caristok_kod = Tools.getstring(currentAccountStockCode).Trim().ToUpper();
            multiCode.mcod_caristok_ismi = Tools.getstring(currentAccountStockName).Trim().ToUpper();
            multiCode.mcod_tipi = (byte)McodeTuru.Musteri;
            // Kaydet receives the o context and no command, so this save does not run on a
            // caller's km.
            DefaultReturn mcResult = mdlMc.Kaydet(o, multiCode);
            if (mcResult.Basarili == false)
            {
                return new ErrorResult($"{errorMessagePrefix}: " + mcResult.Sonuc);
            }

            return new SuccessResult();
        }

        #endregion

        #region PUBLIC METHODS

        /// <summary>
        /// Lists the BirimAdi column from reelsp_435_GetAllUnitNames in the ERP database. NULL
        /// values become null entries rather than being skipped, and an empty result gives an empty
        /// successful list.
        /// </summary>
        public IDataResult<List<string>> GetAllUnitNames()
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand km = cn.CreateCommand();
                    // The procedure is resolved in the session's ERP database, not in whichever
                    // database the connection string opens.
                    km.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    // A CommandTimeout of 0 makes SqlCommand wait for the procedure with no time
                    // limit.
                    km.CommandTimeout = 0;
                    km.CommandText = "exec reelsp_435_GetAllUnitNames";
                    km.Parameters.Clear();
               
                    var getir = new List<string>();

                    // SequentialAccess streams each row, so columns must be read in ordinal order.
                    // The ordinal is looked up once before the loop, and a missing column throws
                    // and lands in the catch below.
                    using (var reader = km.ExecuteReader(System.Data.CommandBehavior.SequentialAccess))
                    {
                        int ordinalAdi = reader.GetOrdinal("BirimAdi");

                        while (reader.Read())
                        {
                            string unitName = reader.IsDBNull(ordinalAdi) ? null : reader.GetString(ordinalAdi);
                     
                            getir.Add(unitName);
                        }
                    }

                    return (new SuccessDataResult<List<string>>(getir, string.Empty));
                }
            }
            catch (Exception ex)
            {
                // ex.ToString puts the exception type and stack trace, not only its message, into
                // the error text.
                return (new ErrorDataResult<List<string>>(ex.ToString()));
            }
        }

        /// <summary>
        /// Same pattern as GetAllUnitNames, but reads the TagName column of
        /// reelsp_435_GetAllProjectTags, again keeping NULL values as null entries.
        /// </summary>
        public IDataResult<List<string>> GetAllProjectTags()
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand km = cn.CreateCommand();
                    km.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    km.CommandTimeout = 0;
                    km.CommandText = "exec reelsp_435_GetAllProjectTags";
                    km.Parameters.Clear();


                    var getir = new List<string>();

                    using (var reader = km.ExecuteReader(System.Data.CommandBehavior.SequentialAccess))
                    {
                        int ordinalAdi = reader.GetOrdinal("TagName");

                        while (reader.Read())
                        {
                            string tagName = reader.IsDBNull(ordinalAdi) ? null : reader.GetString(ordinalAdi);

                            getir.Add(tagName);
                        }
                    }

                    return (new SuccessDataResult<List<string>>(getir, string.Empty));
                }
            }
            catch (Exception ex)
            {
                return (new ErrorDataResult<List<string>>(ex.ToString()));
            }
        }

        /// <summary>
        /// Returns supplier code and title pairs from the ERP procedure, filtered by the session
        /// user id and the given order type.
        /// </summary>
        public IDataResult<List<TedarikciViewModel>> GetAllTedarikciListesiBySiparisTipi(int siparisTipi)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand km = cn.CreateCommand();
                    km.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    km.CommandTimeout = 0;
                    km.CommandText = "exec reelsp_435_GetAllTedarikciListesiBySiparisTipi @UserId,@SiparisTipi";
                    km.Parameters.Clear();

                    km.Parameters.AddWithValue("@UserId", o.session.userid);
                    km.Parameters.AddWithValue("@SiparisTipi", siparisTipi);

                    

                    var getir = new List<TedarikciViewModel>();

                    using (var reader = km.ExecuteReader(System.Data.CommandBehavior.SequentialAccess))
                    {
                        int ordinalKod = reader.GetOrdinal("CariKod");
                        int ordinalUnvan = reader.GetOrdinal("CariUnvan");

                        while (reader.Read())
                        {
                            // Under SequentialAccess the initializer reads CariKod before
                            // CariUnvan, so the procedure must return those columns in that order;
                            // otherwise reading the earlier column throws.
                            var tedarikci = new TedarikciViewModel
                            {
                                CariKod = reader.IsDBNull(ordinalKod) ? null : reader.GetString(ordinalKod),
                                CariUnvan = reader.IsDBNull(ordinalUnvan) ? null : reader.GetString(ordinalUnvan),
                              
                            };

                            getir.Add(tedarikci);
                        }
                    }

                    // Unlike the other two readers, this success result is built without an
                    // explicit message argument.
                    return (new SuccessDataResult<List<TedarikciViewModel>>(getir));
                }
            }
            catch (Exception ex)
            {
                return (new ErrorDataResult<List<TedarikciViewModel>>(ex.ToString()));
            }
        }

        #endregion

    }
}
