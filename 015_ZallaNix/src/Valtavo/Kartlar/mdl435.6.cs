/*
 * Part of the mdl435 model that creates set projects, lists a stock's projects and units, writes
 * customs and special consumption tax (ÖTV) fields onto a stock card, and reads and edits supplier
 * projects. Each data method opens its own SqlConnection from o.connectionstring and switches to
 * the ERP database named in o.session.erp.erpdbname. Read methods fill a DataTable, turn it into
 * JSON with Tools.tojson and deserialize that into view models. Update is the central method: it
 * validates the edit model, then walks the project, import file, Projects row, project-stock link,
 * stock card, per-account stock codes, units and barcodes in a fixed order, mostly through one
 * command bound to a transaction. It rolls back and returns an error on the first failed step.
 * Most methods report exceptions as error results, but GetAll and GetById throw when the session
 * is not local.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.IxvaToViewModels.ProjectViewModels;
using Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels;
using ReelClassLibrary.MIKRO.Tables;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.Business;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using DalleDex.ADO;
using DalleDex.StokYonetimi.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using static ZallaNix.Valtavo.Kartlar.mdl435;
using STOKLAR = WelmeVia.MIKRO.Ortak.STOKLAR;
using BARKOD_TANIMLARI = WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI;
using MULTIKOD_TANIMLARI = ReelClassLibrary.MIKRO.Tables.MULTIKOD_TANIMLARI;

namespace ZallaNix.Valtavo.Kartlar
{
    public partial class mdl435 : BaseModel
    {
        #region API Kayıt
        /// <summary>
        /// Creates a set project by passing the model to AddProject with the fixed arguments "Set",
        /// "CIKIS" and true, and returns whatever AddProject returns.
        /// </summary>
        public IDataResult<SetProjectCreateRequest> AddSetV2(SetProjectCreateRequest model)
        {
            return AddProject(model, "Set", "CIKIS", true);
        }
        /// <summary>
        /// Lists projects linked to a stock by running a stored procedure with a fixed status of 1
        /// and the given stock id. Any exception is returned as an ErrorDataResult that carries the
        /// full exception text.
        /// </summary>
        public IDataResult<List<ProjectGridLookupViewModel>> ValtavoGetAllGridLookupViewModel(int stockId)
        {
            try
            {
                ValtavoDepartmentInfoViewModel valtavoDepartmentInfoViewModel = new ValtavoDepartmentInfoViewModel();
                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand komutkosul = con.CreateCommand();
                    // The connection string does not select the ERP database, so the command's
                    // connection is switched to the session's ERP database before anything runs.
                    komutkosul.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    // A timeout of 0 lets the command wait without limit, so a slow procedure
                    // blocks the caller instead of failing with a timeout.
                    komutkosul.CommandTimeout = 0;
                    komutkosul.CommandText = "exec reelsp_ProjectsIxvaToGetAllByStockId @Statu, @StockId";
                    komutkosul.Parameters.Clear();
                    komutkosul.Parameters.AddWithValue("@Statu", (byte)1);
                    // AddWithValue receives the DbType enum as its first value. The returned
                    // parameter's Value is then replaced with stockId, so the stock id is what
                    // gets sent and the parameter type follows that value.
                    komutkosul.Parameters.AddWithValue("@StockId", System.Data.DbType.Int32)
                              .Value = stockId;
                    SqlDataAdapter dataAdapter = new SqlDataAdapter(komutkosul);
                    DataTable tablokosul = new DataTable();
                    // Fill reads every row of the procedure's first result set into the table. The
                    // connection is already open here, so Fill leaves it open.
                    dataAdapter.Fill(tablokosul);
                    // Columns are mapped onto ProjectGridLookupViewModel properties by name
                    // through the JSON round trip, so a renamed procedure column leaves the
                    // matching property at its default.
                    List<ProjectGridLookupViewModel> result = JsonConvert.DeserializeObject<List<ProjectGridLookupViewModel>>(Tools.tojson(tablokosul));

                    return new SuccessDataResult<List<ProjectGridLookupViewModel>>(result);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<ProjectGridLookupViewModel>>(ex.ToString());
            }
        }

        /// <summary>
        /// Writes the customs tariff number (GTIP) and the ÖTV fields onto one stock card found by
        /// its guid. A count query runs first, and when no row has that guid an error is returned
        /// with nothing written. The count and the update are separate statements with no
        /// transaction between them.
        /// </summary>
        public IDataResult<ProjectGumrukOnayViewModelHDF> IxvaToGumrukOnayUpdate(ProjectGumrukOnayViewModelHDF gumrukOnayViewModel)
        {
            try
            {
                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand komutkosul = con.CreateCommand();
                    komutkosul.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    komutkosul.CommandTimeout = 0;
                    komutkosul.CommandText = "select COUNT(*) from Stoklar where sto_Guid =@sto_Guid";
                    komutkosul.Parameters.Clear();
                    komutkosul.Parameters.AddWithValue("@sto_Guid", System.Data.DbType.String)
                              .Value = gumrukOnayViewModel.sto_Guid;
                    // The scalar from COUNT(*) is converted with Tools.Tamsayi, and any value
                    // below 1 means the guid matched no stock.
                    int kayitSayisi = Tools.Tamsayi(komutkosul.ExecuteScalar());
                    if (kayitSayisi < 1)
                    {
                        return new ErrorDataResult<ProjectGumrukOnayViewModelHDF>("İlgili stok bulunamadı.");
                    }
                    // The same command is reused for the update.
                    komutkosul.CommandText = "update  Stoklar set sto_GtipNo=@sto_GtipNo,sto_otvuygulama=@sto_otvuygulama,sto_otvtutar=@sto_otvtutar,sto_otvliste=@sto_otvliste  where sto_Guid =@sto_Guid";
                    // Parameters must be cleared first because @sto_Guid is added again, and a
                    // duplicate parameter name would make the command fail.
                    komutkosul.Parameters.Clear();
                    komutkosul.Parameters.AddWithValue("@sto_Guid", System.Data.DbType.String)
                              .Value = gumrukOnayViewModel.sto_Guid;
                    komutkosul.Parameters.AddWithValue("@sto_GtipNo", System.Data.DbType.String)
                              .Value = gumrukOnayViewModel.GTIPKodu;
                    komutkosul.Parameters.AddWithValue("@sto_otvuygulama", System.Data.DbType.Byte)
                              .Value = gumrukOnayViewModel.OtvUygulama;
                    komutkosul.Parameters.AddWithValue("@sto_otvtutar", System.Data.DbType.Decimal)
                              .Value = gumrukOnayViewModel.OtvOranTutar;
                    komutkosul.Parameters.AddWithValue("@sto_otvliste", System.Data.DbType.Byte)
                              .Value = gumrukOnayViewModel.OtvListeNo;
                    // The affected-row count is not read, so success only means the statement ran
                    // without an exception.
                    komutkosul.ExecuteNonQuery();
                }
                // The data returned is the caller's own model object, not values read back from
                // the database.
                return new SuccessDataResult<ProjectGumrukOnayViewModelHDF>(gumrukOnayViewModel);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<ProjectGumrukOnayViewModelHDF>(ex.ToString());
            }
        }

        #endregion API Kayıt
        #region Tedarikçi Projeleri
        /// <summary>
        /// Serves the project list only when the session's localdencalis flag reads true through
        /// Tools.getbool. Otherwise it throws an Exception with InformationMessage.APINOTFOUND
        /// instead of returning an error result, so callers must catch it.
        /// </summary>
        public IDataResult<List<ProjectViewModelHDF>> GetAll(GetAllStatus statu)
        {

            if (Tools.getbool(o.session.localdencalis)) return GetAllLokal(statu);
            throw new Exception(InformationMessage.APINOTFOUND);
        }
        IDataResult<List<ProjectViewModelHDF>> GetAllLokal(GetAllStatus statu)
        {
            // The list is built entirely by _projectBLL.IxvaToGetAll from the session object o and
            // the requested status.
            return _projectBLL.IxvaToGetAll(o, statu);
        }
        /// <summary>
        /// Follows the same local-only rule as GetAll: it throws APINOTFOUND unless localdencalis
        /// is true.
        /// </summary>
        public IDataResult<ProjectEditViewModelHDF> GetById(int id)
        {
            if (Tools.getbool(o.session.localdencalis)) return GetByIdLokal(id);
            throw new Exception(InformationMessage.APINOTFOUND);
        }
        IDataResult<ProjectEditViewModelHDF> GetByIdLokal(int id)
        {
            return _projectBLL.IxvaToGetById(o, id);
        }
        /// <summary>
        /// Saves an edited supplier project. Validation and the supplier account check run before
        /// any connection opens. The ERP project is read before the transaction starts, and every
        /// later step runs inside it, rolling back and returning on the first failure. Failures
        /// return either ErrorResult or ErrorDataResult&lt;ProjectAddViewModel&gt;; both satisfy
        /// IResult.
        /// </summary>
        public IResult Update(ProjectEditViewModelHDF projectEditViewModel)
        {
            try
            {
                // The project name is checked first, so a missing name returns before anything
                // else is read or written.
                if (string.IsNullOrEmpty(projectEditViewModel.ProjectName)) return new ErrorResult("Proje İsmi Zorunlu!");
                // When ÖTV applies, both a list number and a positive rate are required. For
                // example, OtvUygulama 1 with OtvListeNo 0 returns "Ötv Liste No Seçiniz!", and a
                // rate of 0 returns "Ötv Oranı Zorunlu!".
                if (projectEditViewModel.OtvUygulama != 0)
                {
                    if (projectEditViewModel.OtvListeNo == 0) return new ErrorResult("Ötv Liste No Seçiniz!");
                    if (Tools.getdeci(projectEditViewModel.OtvTutarOran) <= 0) return new ErrorResult("Ötv Oranı Zorunlu!");
                }
                else
                {//otv yok ise sıfırla,listeno ve oran
                    // With no ÖTV, the list number and rate are forced to 0, so the stock card
                    // written later carries zeros rather than leftover values.
                    projectEditViewModel.OtvListeNo = 0;
                    projectEditViewModel.OtvTutarOran = 0;
                }

                CARI_HESAPLAR_MDL cari = new CARI_HESAPLAR_MDL();
                // The supplier account code must resolve through CARI_HESAPLAR_MDL.ReadData. If it
                // does not, the error names the code and the database is not touched.
                DefaultReturn cariReturn = cari.ReadData(o, projectEditViewModel.TedarikciCariKod);
                if (!cariReturn.Basarili)
                    return new ErrorResult(projectEditViewModel.TedarikciCariKod + " Koda Ait Cari Bulunamadı!");

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    // This single command is used for every read and write below, so each step
                    // resets CommandText and Parameters before use.
                    SqlCommand cmd = conn.CreateCommand(); cmd.CommandTimeout = 0;

                    PROJELER proje = new PROJELER(); ITHALAT_DOSYALARI ithalat = new ITHALAT_DOSYALARI();
                    // REEL_PROJE_STOKLARI, Projects and LANVEVIK_BIRIMLERI are built around cmd.
                    // The others receive cmd on each call. One stokbirim and one kod_tanimlari
                    // instance are reused for every unit and barcode in the loop.
                    REEL_PROJE_STOKLARI reel_proje_stok = new REEL_PROJE_STOKLARI(cmd);
                    Projects project = new Projects(cmd);
                    STOKLAR stok = new STOKLAR(); BARKOD_TANIMLARI kod_tanimlari = new BARKOD_TANIMLARI();
                    LANVEVIK_BIRIMLERI stokbirim = new LANVEVIK_BIRIMLERI(cmd);

                    // The ERP project row is looked up by ErpProjectId. The same value is used
                    // later as the import file code and as the project code on the project-stock
                    // link.
                    cmd.CommandText = "select * from PROJELER with(nolock) where pro_kodu=@projeKodu"; cmd.Parameters.Clear(); cmd.Parameters.AddWithValue("@projeKodu", projectEditViewModel.ErpProjectId);

                    // This read runs before BeginTransaction, so a missing project returns with no
                    // transaction to roll back.
                    if (!proje.ReadData(cmd, o.session.erp.erpversiyon).Basarili) return new ErrorResult("Mikro Proje Kodu Bulunamadı!" + projectEditViewModel.ErpProjectId);

                    // The combined text is stock name, a dash, then project name, each trimmed and
                    // upper-cased. For example, "Vida" and "Alfa" give "VIDA-ALFA".
                    string proje_aciklama = projectEditViewModel.StockName.ToUpper().Trim() + "-" + projectEditViewModel.ProjectName.ToUpper().Trim();

                    SqlTransaction transaction;
                    // Once a local transaction is pending on the connection, ADO.NET requires
                    // every command on it to carry that transaction, so cmd.Transaction is set
                    // right away.
                    transaction = conn.BeginTransaction();
                    cmd.Transaction = transaction;

                    proje.pro_lastup_date = DateTime.Now;
                    proje.pro_lastup_user = o.session.erp.erpuserno;
                    // Texts over 40 characters are split at the last space within the first 40
                    // characters: the part before goes to pro_adi and the rest, trimmed, to
                    // pro_aciklama. If there is no space in those 40 characters, LastIndexOf
                    // returns -1 and Substring throws, and the outer catch turns that into an
                    // error result.
                    if (proje_aciklama.Length > 40)
                    {
                        int lastSpaceIndex = proje_aciklama.Substring(0, 40).LastIndexOf(' ');
                        proje.pro_adi = proje_aciklama.Substring(0, lastSpaceIndex).Trim();
                        proje.pro_aciklama = proje_aciklama.Substring(lastSpaceIndex).Trim();
                    }
                    else
                    {
                        proje.pro_adi = proje_aciklama.Trim();
                        proje.pro_aciklama = string.Empty;
                    }
                    proje.pro_musterikodu = projectEditViewModel.TedarikciCariKod;
                    // The currency number is narrowed to a byte for the ERP column. The same cast
                    // is used for the import file and the stock card below.
                    proje.pro_teminat_doviz_cinsi = (byte)projectEditViewModel.DovizNo;

                    var pr = proje.Update(cmd, Oturum.o);
                    // Each failed step below follows this pattern: roll back, then return an error
                    // with the step's Sonuc text appended.
                    if (!pr.Basarili) { transaction.Rollback(); return new ErrorResult("Proje Kayıt Hatası: " + pr.Sonuc); }

                    cmd.CommandText = "select * from ITHALAT_DOSYALARI with(nolock) where ith_kodu=@projeKodu"; cmd.Parameters.Clear(); cmd.Parameters.AddWithValue("@projeKodu", projectEditViewModel.ErpProjectId);
                    if (!ithalat.ReadData(cmd, o.session.erp.erpversiyon).Basarili) { transaction.Rollback(); return new ErrorResult("İthalat Kodu Bulunamadı! " + projectEditViewModel.ErpProjectId); }

                    ithalat.ith_lastup_date = DateTime.Now;
                    ithalat.ith_lastup_user = o.session.erp.erpuserno;
                    // The import file copies its name and seller from the project just updated, so
                    // it gets the possibly shortened pro_adi.
                    ithalat.ith_ismi = proje.pro_adi;
                    ithalat.ith_satici = proje.pro_musterikodu;
                    ithalat.ith_dovizcinsi = (byte)projectEditViewModel.DovizNo;

                    var it = ithalat.Update(cmd, Oturum.o);
                    if (!it.Basarili) { transaction.Rollback(); return new ErrorResult("İthalat Dosyası Güncelleme Hatası: " + it.Sonuc); }

                    // The Projects row is found by the application's own Id, not the ERP code,
                    // although the error message shows ProjectCode.
                    cmd.CommandText = "select * from Projects with(NOLOCK) where Id=@ProjectId"; cmd.Parameters.Clear(); cmd.Parameters.AddWithValue("@ProjectId", projectEditViewModel.Id);
                    if (!project.ReadData(cmd)) { transaction.Rollback(); return new ErrorResult("Proje Kodu Bulunamadı! " + projectEditViewModel.ProjectCode); }

                    // Projects and REEL_PROJE_STOKLARI record o.session.userid, while the ERP
                    // tables (PROJELER, ITHALAT_DOSYALARI, STOKLAR, BARKOD_TANIMLARI) record
                    // o.session.erp.erpuserno.
                    project.LastModifiedBy = o.session.userid;
                    project.LastModifiedDate = DateTime.Now;
                    // Unlike pro_adi, Name keeps the full combined text even when it is longer
                    // than 40 characters.
                    project.Name = proje_aciklama.Trim();
                    project.Description = Tools.getstring(projectEditViewModel.Description).Trim();
                    var pro = project.Update(cmd);
                    if (!pro.Basarili) { transaction.Rollback(); return new ErrorResult("Stok Proje Kayıt Hatası: " + pro.Sonuc); }

                    // The project-stock link is keyed by both the ERP project code and the ERP
                    // stock code.
                    cmd.CommandText = "select * from REEL_PROJE_STOKLARI with(nolock) where ps_projekodu=@projeKodu and ps_stokkodu=@stokKodu";
                    cmd.Parameters.Clear(); cmd.Parameters.AddWithValue("@projeKodu", projectEditViewModel.ErpProjectId); cmd.Parameters.AddWithValue("@stokKodu", projectEditViewModel.ErpStockId);
                    if (!reel_proje_stok.ReadData(cmd)) { transaction.Rollback(); return new ErrorResult("Stok Proje Bulunamadı! " + projectEditViewModel.ErpProjectId + " " + projectEditViewModel.ErpStockId); }

                    reel_proje_stok.ps_lastupdate = DateTime.Now;
                    reel_proje_stok.ps_lastupuser = o.session.userid;
                    reel_proje_stok.SiparisTipi = projectEditViewModel.SiparisTipi;
                    reel_proje_stok.DovizNo = projectEditViewModel.DovizNo;
                    reel_proje_stok.GTIPKodu = projectEditViewModel.GTIPKodu.ToUpper();
                    var pro_stok = reel_proje_stok.Update(cmd);
                    if (!pro_stok.Basarili) { transaction.Rollback(); return new ErrorDataResult<ProjectAddViewModel>("Stok Proje Kayıt Hatası: " + pro_stok.Sonuc); }

                    // The stock card is read by ErpStockId. Its currency and ÖTV fields are then
                    // overwritten from the edit model.
                    cmd.CommandText = "select * from STOKLAR with(nolock) where sto_kod=@stokKodu"; cmd.Parameters.Clear(); cmd.Parameters.AddWithValue("@stokKodu", projectEditViewModel.ErpStockId);
                    if (!stok.ReadData(cmd, o.session.erp.erpversiyon).Basarili) { transaction.Rollback(); return new ErrorResult("Mikro Stok Kodu Bulunamadı!" + projectEditViewModel.ErpStockId); }

                    stok.sto_lastup_date = DateTime.Now;
                    stok.sto_lastup_user = o.session.erp.erpuserno;
                    stok.sto_doviz_cinsi = (byte)projectEditViewModel.DovizNo;
                    stok.sto_otvuygulama = (byte)projectEditViewModel.OtvUygulama;
                    stok.sto_otvtutar = projectEditViewModel.OtvTutarOran;
                    stok.sto_otvliste = (byte)projectEditViewModel.OtvListeNo;
                    // The ÖTV unit is 0 when no ÖTV applies and 1 otherwise, following
                    // OtvUygulama.
                    if (projectEditViewModel.OtvUygulama == 0) { stok.sto_otvbirimi = (byte)0; }
                    else { stok.sto_otvbirimi = (byte)1; }

                    // Find returns null when the list has no unit with that number. The card's
                    // unit name and coefficient then keep the values just read. When unit 1 is
                    // present, its coefficient is always set to 1.
                    StockUnitEditViewModelHDF birim1 = projectEditViewModel.StockUnits.Find(x => x.BirimNo == 1);
                    if (birim1 != null) { stok.sto_birim1_ad = birim1.BirimAdi.Trim().ToUpper(); stok.sto_birim1_katsayi = 1; }

                    StockUnitEditViewModelHDF birim2 = projectEditViewModel.StockUnits.Find(x => x.BirimNo == 2);
                    // Units 2 and 3 are written to the stock card with the sign of their
                    // coefficient flipped. Unit 1 is always 1. Example: Katsayi 12 is stored as
                    // -12. LANVEVIK_BIRIMLERI below keeps the unsigned value.
                    if (birim2 != null) { stok.sto_birim2_ad = birim2.BirimAdi.Trim().ToUpper(); stok.sto_birim2_katsayi = -1 * Tools.getdeci(birim2.Katsayi); }

                    StockUnitEditViewModelHDF birim3 = projectEditViewModel.StockUnits.Find(x => x.BirimNo == 3);
                    if (birim3 != null) { stok.sto_birim3_ad = birim3.BirimAdi.Trim().ToUpper(); stok.sto_birim3_katsayi = -1 * Tools.getdeci(birim3.Katsayi); }

                    // The stock update receives both cmd and o. A failure here rolls back the
                    // project, import file and link changes made above.
                    var sto = stok.Update(cmd, o);
                    if (!sto.Basarili) { transaction.Rollback(); return new ErrorDataResult<ProjectAddViewModel>("Stok Güncelleme Hatası: " + sto.Sonuc); }
                    #region Müşteri Stok
                    ///Müşteriye özel stok var ise MULTIKOD_TANIMLARI tablosuna kayıt ediliyor.
                    if (!string.IsNullOrEmpty(projectEditViewModel.CustomerStockCode) ||
                        !string.IsNullOrEmpty(projectEditViewModel.CustomerStockName))
                    {
                        // This block runs when either the customer stock code or the customer
                        // stock name is non-empty. It stores the customer's own code and name for
                        // this stock under the customer account.
                        MULTIKOD_TANIMLARI_MDL multikod_tanimlari_mdl = new MULTIKOD_TANIMLARI_MDL();
                        MULTIKOD_TANIMLARI multikod_tanimlari = new MULTIKOD_TANIMLARI();

                        multikod_tanimlari.mcod_carikodu = projectEditViewModel.MusteriCariKodu.Trim();
                        multikod_tanimlari.mcod_stokkod = projectEditViewModel.ErpStockId;
                        multikod_tanimlari.mcod_caristok_kod = projectEditViewModel.CustomerStockCode.Trim().ToUpper();
                        multikod_tanimlari.mcod_caristok_ismi = projectEditViewModel.CustomerStockName.Trim().ToUpper();
                        multikod_tanimlari.mcod_tipi = 0;

                        // Kaydet is called with the session object o rather than cmd. Its result
                        // still decides whether the transaction is rolled back.
                        var multikodResult = multikod_tanimlari_mdl.Kaydet(o, multikod_tanimlari);
                        if (!multikodResult.Basarili) { transaction.Rollback(); return new ErrorDataResult<ProjectAddViewModel>("Müşteri Stok Kayıt Hatası: " + multikodResult.Sonuc); }
                    }
                    #endregion Müşteri Stok
                    #region Tedarikçi Stok
                    ///Tedarikçiye özel stok var ise MULTIKOD_TANIMLARI tablosuna kayıt ediliyor.
                    if (!string.IsNullOrEmpty(projectEditViewModel.SupplierModelNo) ||
                        !string.IsNullOrEmpty(projectEditViewModel.SupplierStockName))
                    {
                        // The supplier block mirrors the customer one but uses TedarikciCariKod as
                        // the account and SupplierModelNo as the code.
                        MULTIKOD_TANIMLARI_MDL multikod_tanimlari_mdl = new MULTIKOD_TANIMLARI_MDL();
                        MULTIKOD_TANIMLARI multikod_tanimlari = new MULTIKOD_TANIMLARI();

                        multikod_tanimlari.mcod_carikodu = projectEditViewModel.TedarikciCariKod.Trim();
                        multikod_tanimlari.mcod_stokkod = projectEditViewModel.ErpStockId;
                        multikod_tanimlari.mcod_caristok_kod = projectEditViewModel.SupplierModelNo.Trim().ToUpper();
                        multikod_tanimlari.mcod_caristok_ismi = projectEditViewModel.SupplierStockName.Trim().ToUpper();
                        multikod_tanimlari.mcod_tipi = 0;

                        var multikodResult = multikod_tanimlari_mdl.Kaydet(o, multikod_tanimlari);
                        if (!multikodResult.Basarili) { transaction.Rollback(); return new ErrorDataResult<ProjectAddViewModel>("Tedarikçi Stok Kayıt Hatası: " + multikodResult.Sonuc); }
                    }

                    #endregion Tedarikçi Stok

                    #region Birim ve Barkod

                    // Units are processed in BirimNo order. Each one is first saved to
                    // LANVEVIK_BIRIMLERI, and then its barcode is updated, deleted or inserted.
                    foreach (StockUnitEditViewModelHDF unit in projectEditViewModel.StockUnits.OrderBy(x => x.BirimNo))
                    {
                        // A positive Id means an existing LANVEVIK_BIRIMLERI row to update. Zero
                        // or negative means a new row is inserted for this stock.
                        if (unit.Id > 0)
                        {
                            // The existing unit row is read by br_id into the shared stokbirim
                            // instance, replacing whatever the previous unit left there.
                            cmd.CommandText = "SELECT * FROM LANVEVIK_BIRIMLERI with(NOLOCK) where br_id=@BirimId"; cmd.Parameters.Clear(); cmd.Parameters.AddWithValue("@BirimId", unit.Id);
                            if (!stokbirim.ReadData(cmd)) { transaction.Rollback(); return new ErrorDataResult<ProjectAddViewModel>("Stok Birim Bulunamadı!"); }

                            stokbirim.br_lastupdate = DateTime.Now;
                            stokbirim.br_lastupuser = o.session.userid;
                            stokbirim.br_birimadi = Tools.getstring(unit.BirimAdi).Trim().ToUpper();
                            stokbirim.br_katsayi = Tools.getdeci(unit.Katsayi);
                            // The auto-barcode flag and the barcode number are stored on the unit
                            // row as well as in BARKOD_TANIMLARI.
                            stokbirim.OtomatikBarkodOlustur = Tools.getbyte(unit.OtomatikBarkod);
                            stokbirim.BarkodNumarasi = unit.BarkodNo.Trim();
                            var stb = stokbirim.Update(cmd);
                            if (!stb.Basarili) { transaction.Rollback(); return new ErrorDataResult<ProjectAddViewModel>("Stok Birim Güncelleme Hatası: " + stb.Sonuc); }
                        }
                        else
                        {
                            // New units get a fresh guid and create/update stamps, are tied to the
                            // stock by ErpStockId and BirimNo, and have weight, tare and
                            // dimensions set to 0. The fields are set explicitly because the
                            // reused instance may still hold an earlier unit's values.
                            stokbirim.br_guid = Guid.NewGuid();
                            stokbirim.br_createdate = DateTime.Now;
                            stokbirim.br_lastupdate = DateTime.Now;
                            stokbirim.br_createuser = o.session.userid;
                            stokbirim.br_lastupuser = o.session.userid;
                            stokbirim.br_stokkodu = projectEditViewModel.ErpStockId;
                            stokbirim.br_birimno = unit.BirimNo;
                            stokbirim.br_birimadi = Tools.getstring(unit.BirimAdi).Trim().ToUpper();
                            stokbirim.br_katsayi = Tools.getdeci(unit.Katsayi);
                            stokbirim.br_agirlik = 0;
                            stokbirim.br_dara = 0;
                            stokbirim.br_en = 0;
                            stokbirim.br_boy = 0;
                            stokbirim.br_yukseklik = 0;
                            stokbirim.OtomatikBarkodOlustur = Tools.getbyte(unit.OtomatikBarkod);
                            stokbirim.BarkodNumarasi = unit.BarkodNo.Trim();
                            var stb = stokbirim.Insert(cmd);
                            if (!stb.Basarili) { transaction.Rollback(); return new ErrorDataResult<ProjectAddViewModel>("Stok Birim Kayıt Hatası: " + stb.Sonuc); }
                        }

                        #region Barkod
                        // A barcode guid means the unit already has a BARKOD_TANIMLARI row.
                        // Without one, a row is inserted only when a barcode number was entered.
                        if (unit.BarkodGuid.HasValue)  //BARKOD UPDATE
                        {
                            cmd.CommandText = "select * from BARKOD_TANIMLARI with(NOLOCK) where bar_Guid=@BarkodGuid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@BarkodGuid", Tools.getstring(unit.BarkodGuid));
                            if (!kod_tanimlari.ReadData(cmd, o.session.erp.erpversiyon).Basarili) { transaction.Rollback(); return new ErrorResult("Barkod Bulunamadı!" + unit.BarkodNo); }

                            // An existing barcode with an empty incoming number is deleted rather
                            // than blanked.
                            if (string.IsNullOrEmpty(unit.BarkodNo))
                            {
                                var barkod = kod_tanimlari.Delete(cmd,o.session.erp.erpversiyon);
                                if (!barkod.Basarili) { transaction.Rollback(); return new ErrorDataResult<ProjectAddViewModel>("Barkod Silme Kayıt Hatası: " + barkod.Sonuc); }
                            }
                            else
                            {
                                // The update is skipped when the stored code equals the incoming
                                // number. The comparison uses the untrimmed input, so stored "123"
                                // against incoming "123 " counts as changed and writes "123".
                                if (kod_tanimlari.bar_kodu != unit.BarkodNo)   //eğer değil ise barkodu atla
                                {
                                    kod_tanimlari.bar_lastup_date = DateTime.Now;
                                    kod_tanimlari.bar_lastup_user = o.session.erp.erpuserno;

                                    kod_tanimlari.bar_kodu = unit.BarkodNo.Trim();
                                    kod_tanimlari.bar_birimpntr = (byte)unit.BirimNo;
                                    var bar = kod_tanimlari.Update(cmd, o);
                                    if (!bar.Basarili) { transaction.Rollback(); return new ErrorDataResult<ProjectAddViewModel>("Barkod Güncelleme Hatası: " + bar.Sonuc); }
                                }
                            }

                        }
                        else //BARKOD INSERT
                        {
                            // No guid and no number means this unit has no barcode to save.
                            if (string.IsNullOrEmpty(unit.BarkodNo)) { }
                            else //girilmiş manuel yazılmış barkod kodu  
                            {
                                // The entered barcode is looked up across all stocks. Any existing
                                // row, even on another stock, rolls back the whole edit and the
                                // error names the stock that owns it.
                                cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(NOLOCK) where bar_kodu=@barkod";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@barkod", Tools.getstring(unit.BarkodNo));
                                if (kod_tanimlari.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                {
                                    transaction.Rollback();
                                    return new ErrorDataResult<ProjectAddViewModel>("Girmiş olduğunuz barkod " + kod_tanimlari.bar_stokkodu + " stok kodunda kullanılmıştır!");
                                }

                                // The instance is reset with Temizle because it held earlier
                                // reads, including the lookup just made, before the new row's
                                // values are filled in.
                                kod_tanimlari.Temizle();
                                kod_tanimlari.bar_fileid = 15;
                                kod_tanimlari.bar_create_user = o.session.erp.erpuserno;
                                kod_tanimlari.bar_create_date = DateTime.Now;
                                kod_tanimlari.bar_lastup_date = DateTime.Now;
                                kod_tanimlari.bar_lastup_user = o.session.erp.erpuserno;

                                kod_tanimlari.bar_stokkodu = projectEditViewModel.ErpStockId;
                                kod_tanimlari.bar_kodu = unit.BarkodNo.Trim();
                                kod_tanimlari.bar_birimpntr = (byte)unit.BirimNo;
                                // The new barcode row gets a fresh guid and points to its unit
                                // through bar_birimpntr, which is the unit's BirimNo.
                                kod_tanimlari.bar_Guid = Guid.NewGuid();
                                var bar = kod_tanimlari.Insert(cmd, o);
                                if (!bar.Basarili)
                                {
                                    transaction.Rollback();
                                    return new ErrorDataResult<ProjectAddViewModel>("Barkod Kayıt Hatası: " + bar.Sonuc);
                                }
                            }
                        }
                        #endregion Barkod
                    }
                    #endregion Birim ve Barkod
                    // The commit comes only after every unit and barcode has succeeded, so a
                    // partial edit is never committed through this transaction.
                    transaction.Commit();

                }
                // Success carries no data. The caller must read the project again to see saved
                // values.
                return new SuccessResult();

            }
            catch (Exception ex)
            {
                // Exceptions, including a failed Substring split or a null field being trimmed,
                // are returned with the full exception text.
                return new ErrorDataResult<ProjectAddViewModel>(ex.ToString());
            }
        }
        /// <summary>
        /// Lists a stock's units by running a stored procedure with the stock code. It returns
        /// StockUnitEditViewModelHDF, the same type Update reads from StockUnits.
        /// </summary>
        public IDataResult<List<StockUnitEditViewModelHDF>> GetStokBirimleriByStokKodu(string stokKodu)
        {
            try
            {
                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand komutkosul = con.CreateCommand();
                    komutkosul.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    komutkosul.CommandTimeout = 0;
                    // The interpolated string has no placeholders, so the stock code reaches the
                    // procedure only through the @stokKodu parameter.
                    komutkosul.CommandText = $"exec reelsp_435_GetStokBirimleriByStokKodu @stokKodu";
                    komutkosul.Parameters.Clear();
                    komutkosul.Parameters.AddWithValue("@stokKodu", System.Data.DbType.String)
                              .Value = stokKodu;
                    SqlDataAdapter dataAdapter = new SqlDataAdapter(komutkosul);
                    DataTable tablokosul = new DataTable();
                    dataAdapter.Fill(tablokosul);
                    // The rows are mapped onto the unit view model by column name through the same
                    // JSON round trip as the project lookup.
                    List<StockUnitEditViewModelHDF> result = JsonConvert.DeserializeObject<List<StockUnitEditViewModelHDF>>(Tools.tojson(tablokosul));
                    return new SuccessDataResult<List<StockUnitEditViewModelHDF>>(result);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<StockUnitEditViewModelHDF>>(ex.ToString());
            }
        }
        #endregion Tedarikçi Projeleri
    }
}
