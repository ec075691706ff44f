/*
 * Maintains brand records in two tables and exposes brand and category lookups from business-layer
 * classes. KaydetLokal saves a Marka into REEL_MARKA_TANIMLARI inside one transaction. On insert
 * only, it also creates or refreshes the matching STOK_MARKALARI row, and a newly created stock
 * row shares the same GUID. GorselKaydet replaces the image stored in mye_ImageData for a
 * STOK_MARKALARI row found by its code. Kaydet and Listele fall back to a remote API when
 * o.session.localdencalis is false. The remaining public methods forward to CategoryBLL,
 * StockBrandCompanyBLL or StockBrandBLL locally and throw otherwise.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using ZallaNix.Business;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.Entities.ViewModels.StockBrandViewModels;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using DalleDex.Valtavo;
using TeldaRia;
using TeldaRia.Utilities;

namespace ZallaNix.Valtavo.Kartlar
{
    public class mdl_402_MarkaKarti : BaseModel
    {
        /// <summary>
        /// Flat brand DTO used as input to KaydetLokal, where ID decides between update and insert,
        /// and as the output shape of ListeleLokal, whose procedure columns are mapped onto it by
        /// name.
        /// </summary>
        public class Marka
        {
            public int ID { get; set; }
            public string MarkaKodu { get; set; }
            public string MarkaAdi { get; set; }
            public string MarkaSahibi { get; set; }
            public string Kategori { get; set; }
            public string MarkaLogosu { get; set; }
            public string Creator { get; set; }

        }

        /// <summary>
        /// These three are created once in the constructor and shared by all the lookup and CRUD
        /// wrappers further down. Each call passes the current o to them.
        /// </summary>
        private CategoryBLL _categoryBLL;
        private StockBrandCompanyBLL _stockBrandCompanyBLL;
        private StockBrandBLL _stockBrandBLL;
        
        public mdl_402_MarkaKarti(Oturum o, SessionUser session) : base(o, session)
        {
            _categoryBLL = new CategoryBLL();
            _stockBrandCompanyBLL = new StockBrandCompanyBLL();
            _stockBrandBLL = new StockBrandBLL();
        }
        
        /// <summary>
        /// When localdencalis is true, the save runs locally through KaydetLokal, which is handed
        /// the static Oturum.o. Otherwise the call goes to the api_ortak/Kaydet endpoint with an
        /// empty parameter list.
        /// </summary>
        public DefaultReturn Kaydet(Oturum o, Marka marka)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = KaydetLokal(Oturum.o, marka);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_ortak/Kaydet", new List<string>() { }, session, GetType().ToString());
            }

            return sonuc;
        }
        
        /// <summary>
        /// Runs the save in one transaction on the ERP database. An existing REEL_MARKA_TANIMLARI
        /// row (matched by ID) only has its fields overwritten, and STOK_MARKALARI is not touched
        /// on that path. A new row is inserted first; then an empty MarkaAdi rolls that insert
        /// back; finally STOK_MARKALARI is looked up by that name and either updated or inserted.
        /// Any failed step rolls back and returns, and exceptions come back as Basarili false with
        /// their text.
        /// </summary>
        public DefaultReturn KaydetLokal(Oturum o, Marka marka)
        {

            DefaultReturn sonuc = new DefaultReturn();

            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
                {
                    sqlConnection.Open();

                    SqlCommand sc = sqlConnection.CreateCommand();
                    sc.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    SqlTransaction myTrans = sc.Connection.BeginTransaction();
                    sc.Transaction = myTrans;
                    sc.CommandTimeout = 0;
                    var reelMarka = new REEL_MARKA_TANIMLARI(sc);
                    var stockMarka = new STOK_MARKALARI();
                    sc.CommandText = "select * from REEL_MARKA_TANIMLARI with(nolock) where marka_id=@marka_id";
                    sc.Parameters.Clear();
                    sc.Parameters.AddWithValue("@marka_id", marka.ID);
                    if (reelMarka.ReadData(sc))
                    {
                        // On update, only the last-update stamps and the six Marka values are
                        // rewritten. The create stamps and marka_guid stay as they were read.
                        reelMarka.marka_lastupdate = DateTime.Now;
                        reelMarka.marka_lastupuser = o.session.userid;
                        reelMarka.marka_kodu = marka.MarkaKodu;
                        reelMarka.marka_adi = marka.MarkaAdi;
                        reelMarka.marka_sahibi = marka.MarkaSahibi;
                        reelMarka.marka_kategori = marka.Kategori;
                        reelMarka.marka_logosu = marka.MarkaLogosu;
                        reelMarka.marka_creator = marka.Creator;

                        sonuc = reelMarka.Update(sc);
                        if (!sonuc.Basarili)
                        {
                            sonuc.Sonuc = "Güncelleme Yapılamadı!";
                            myTrans.Rollback();
                            return sonuc;
                        }
                    } else
                    {
                        reelMarka.Temizle();
                        reelMarka.marka_createdate = DateTime.Now;
                        reelMarka.marka_createuser = o.session.userid;
                        reelMarka.marka_lastupdate = DateTime.Now;
                        reelMarka.marka_lastupuser = o.session.userid;
                        reelMarka.marka_kodu = marka.MarkaKodu;
                        reelMarka.marka_adi = marka.MarkaAdi;
                        reelMarka.marka_sahibi = marka.MarkaSahibi;
                        reelMarka.marka_kategori = marka.Kategori;
                        reelMarka.marka_logosu = marka.MarkaLogosu;
                        reelMarka.marka_creator = marka.Creator;

                        // A fresh GUID for the new row. If a new stock brand is created below, it
                        // reuses this same value as its mrk_Guid.
                        reelMarka.marka_guid = Guid.NewGuid();

                        sonuc = reelMarka.Insert(sc);
                        if (!sonuc.Basarili)
                        {
                            myTrans.Rollback();
                            return sonuc;
                        }

                        // The name check comes after the insert, so a blank MarkaAdi is rejected
                        // by rolling back that insert. The name is both the lookup key and the
                        // code of the STOK_MARKALARI row below, which is why it cannot be empty.
                        if (string.IsNullOrEmpty(marka.MarkaAdi))
                        {
                            myTrans.Rollback();
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Marka Adı Giriniz!";
                            return sonuc;
                        }

                        // Looks for an existing STOK_MARKALARI row by MarkaAdi, passing through
                        // the ERP version and okumaTipi.Ilk. If one is found, only its name and
                        // last-update stamps are rewritten, using the ERP user number instead of
                        // the session userid. That row keeps its own mrk_Guid, so in this case it
                        // is not given reelMarka's GUID.
                        if (stockMarka.ReadData(sc, Tools.getstring(marka.MarkaAdi), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Ilk).Basarili)
                        {
                            stockMarka.mrk_lastup_user = o.session.erp.erpuserno;
                            stockMarka.mrk_lastup_date = DateTime.Now;
                            stockMarka.mrk_ismi = marka.MarkaAdi;

                            sonuc = stockMarka.Update(sc, o);
                            if (!sonuc.Basarili)
                            {
                                myTrans.Rollback();
                                sonuc.Sonuc = "Marka Güncellenemedi" + Environment.NewLine + "Hata Mesajı" + sonuc.Sonuc;
                                return sonuc;
                            }
                        } else
                        {
                            // For a new stock brand, both the code and the name are MarkaAdi, and
                            // mrk_Guid is set to the GUID just assigned to reelMarka. GorselKaydet
                            // later finds this row by mrk_kod and keys its image by that GUID. The
                            // value 19 in mrk_fileid is the same one used as TableID for its image
                            // rows.
                            stockMarka.Temizle();
                            stockMarka.mrk_fileid = 19;
                            stockMarka.mrk_lastup_user = o.session.erp.erpuserno;
                            stockMarka.mrk_lastup_date = DateTime.Now;
                            stockMarka.mrk_create_date = DateTime.Now;
                            stockMarka.mrk_create_user = o.session.erp.erpuserno;
                            stockMarka.mrk_special1 = "RCBT";

                            stockMarka.mrk_ismi = marka.MarkaAdi;
                            stockMarka.mrk_kod = marka.MarkaAdi;
                            stockMarka.mrk_Guid = reelMarka.marka_guid;
                            sonuc = stockMarka.Insert(sc, o);
                            if (!sonuc.Basarili)
                            {
                                myTrans.Rollback();
                                sonuc.Sonuc = "Marka Kayıt Edilemedi!"+Environment.NewLine + "Hata Mesajı"+ sonuc.Sonuc;
                                return sonuc;
                            }

                        }

                    }

                    // The commit is reached after a successful update, or after both inserts (or
                    // the insert plus the stock update) succeed. Basarili is then forced to true.
                    myTrans.Commit();
                    sonuc.Basarili = true;
                }
            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }

            return sonuc;
        }

        /// <summary>
        /// Stores imageData as the image of one brand. There is no transaction, so each statement
        /// takes effect on its own. The marka argument is matched against mrk_kod, which
        /// KaydetLokal fills with the brand name. An empty marka or an unknown code returns
        /// Basarili false before anything is written.
        /// </summary>
        public DefaultReturn GorselKaydet(Oturum o, string marka,byte[] imageData)
        {

            DefaultReturn sonuc = new DefaultReturn();

            if (string.IsNullOrEmpty(marka))
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = "Marka Adı Giriniz!";
                return sonuc;
            }

            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
                {
                    sqlConnection.Open();

                    SqlCommand sc = sqlConnection.CreateCommand();
                    sc.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    var reelMarka = new REEL_MARKA_TANIMLARI(sc);
                    var stockMarka = new STOK_MARKALARI();
                    stockMarka.Temizle();

                    sc.CommandText = "select * from STOK_MARKALARI with(nolock) where mrk_kod=@mrk_kod";
                    sc.Parameters.Clear();
                    sc.Parameters.AddWithValue("@mrk_kod",marka);

                    // ReadData runs the parameterized select set on sc above. A failed result
                    // means no stock brand has this code.
                    if (!stockMarka.ReadData(sc, o.session.erp.erpversiyon).Basarili)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Geçersiz Marka Kodu!";
                        return sonuc;
                    }


                    // Image rows are keyed by TableID 19, the row's mrk_Guid and ImageID. This
                    // check looks only for ImageID 0, and the count is converted with
                    // Tools.getbool.
                    sc.CommandText = "select COUNT(*) from mye_ImageData with(nolock) where TableID=19 and ImageID=0 and Record_uid=@markaGuid";
                    sc.Parameters.Clear();
                    sc.Parameters.AddWithValue("@markaGuid", stockMarka.mrk_Guid);

                    bool kayitVar = Tools.getbool(sc.ExecuteScalar());

                    // When an ImageID 0 row exists, the delete removes every image row for this
                    // GUID under TableID 19, whatever its ImageID. Otherwise, rows with other
                    // ImageIDs are left in place.
                    if (kayitVar)
                    {
                        sc.CommandText = "delete from mye_ImageData where Record_uid=@markaGuid and TableID=19";
                        sc.Parameters.Clear();
                        sc.Parameters.AddWithValue("@markaGuid", stockMarka.mrk_Guid);
                        sc.ExecuteNonQuery();
                    }

                    // Inserts the new image with ImageID 0. imageData is passed unchanged as the
                    // Data value.
                    sc.CommandText = @"INSERT INTO [dbo].[mye_ImageData]
           ([TableID]
           ,[Record_uid]
           ,[ImageID]
           ,[Data])
     VALUES
           (@TableID
           , @Record_uid
           , @ImageID
           , @Data)";

                    sc.Parameters.Clear();
                    sc.Parameters.AddWithValue("@TableID", 19);
                    sc.Parameters.AddWithValue("@Record_uid", stockMarka.mrk_Guid);
                    sc.Parameters.AddWithValue("@ImageID", 0);
                    sc.Parameters.AddWithValue("@Data", imageData);
                    sc.ExecuteNonQuery();

                    sonuc.Basarili = true;
                }
            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }

            return sonuc;
        }

        /// <summary>
        /// Uses the same local/remote switch as Kaydet. The remote path calls the
        /// api_98_muh_fis_yazdir/Listele endpoint with arama as its only parameter.
        /// </summary>
        public DefaultReturn Listele(string arama)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = ListeleLokal(arama);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_98_muh_fis_yazdir/Listele",
                    new List<string>() { arama.ToString() }, session, GetType().Name);
            }

            return sonuc;
        }


        public DefaultReturn ListeleLokal(string arama)
        {
            DefaultReturn sonuc = new DefaultReturn();

            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
                {
                    sqlConnection.Open();

                    SqlCommand sc = sqlConnection.CreateCommand();
                    sc.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    sc.CommandText = "exec reelsp_402_Listele @marka";
                    sc.Parameters.Clear();
                    sc.Parameters.AddWithValue("@marka", arama);
                    SqlDataAdapter sa = new SqlDataAdapter(sc);
                    DataTable data = new DataTable();
                    sa.Fill(data);
                    List<Marka> markaList = JsonConvert.DeserializeObject<List<Marka>>(Tools.tojson(data));
                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(markaList);
                }
            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = Tools.tojson(e);
                return sonuc;
            }

            return sonuc;
        }


        /// <summary>
        /// This method and each wrapper below follow one pattern. When localdencalis is true, they
        /// call the matching Lokal or Local method, which forwards to a BLL with o. Otherwise they
        /// throw an Exception carrying InformationMessage.APINOTFOUND, because these calls have no
        /// remote branch.
        /// </summary>
        public IDataResult<List<Reel.Entities.ViewModels.CategoryViewModels.CategoryGridLookupViewModel>> GetAllTreeList()
        {
            if (Tools.getbool(o.session.localdencalis))
            {
                return GetAllTreeListLokal();
            }
            else
            {
                throw new System.Exception(InformationMessage.APINOTFOUND);
            }
        }
        
        /// <summary>
        /// Returns CategoryBLL's grid lookup list for the current session unchanged.
        /// </summary>
        public IDataResult<List<Reel.Entities.ViewModels.CategoryViewModels.CategoryGridLookupViewModel>> GetAllTreeListLokal()
        {
           return _categoryBLL.GetAllGridLookupViewModel(o);
        }
        
        public IDataResult<List<Reel.Entities.ViewModels.StockBrandCompanyViewModels.StockBrandCompanyLookupViewModel>> GetAllStockBrandCompanies()
        {
            if (Tools.getbool(o.session.localdencalis))
            {
                return GetAllStockBrandCompaniesLokal();
            }
            else
            {
                throw new System.Exception(InformationMessage.APINOTFOUND);
            }
        }
        
        /// <summary>
        /// Returns StockBrandCompanyBLL's lookup list for the current session unchanged.
        /// </summary>
        public IDataResult<List<Reel.Entities.ViewModels.StockBrandCompanyViewModels.StockBrandCompanyLookupViewModel>> GetAllStockBrandCompaniesLokal()
        {
            return _stockBrandCompanyBLL.GetAllLookupViewModel(o);
        }


        //CRUD
        //CREATE
        public IDataResult<StockBrandViewModel> Add(StockBrandAddViewModel stockBrandAdd)
        {
            if (Tools.getbool(o.session.localdencalis))
            {
                return AddLokal(stockBrandAdd);
            }
            else
            {
                throw new System.Exception(InformationMessage.APINOTFOUND);
            }
        }
        /// <summary>
        /// Returns the result of StockBrandBLL.Add for the given add model unchanged. No database
        /// work is done in this class on this path.
        /// </summary>
        public IDataResult<StockBrandViewModel> AddLokal(StockBrandAddViewModel stockBrandAdd)
        {
            return _stockBrandBLL.Add(o, stockBrandAdd);
        }

        //GET
        public IDataResult<List<StockBrandViewModel>> GetAll()
        {
            if (Tools.getbool(o.session.localdencalis))
            {
                return GetAllLokal();
            }
            else
            {
                throw new System.Exception(InformationMessage.APINOTFOUND);
            }
        }
        
        /// <summary>
        /// Returns all stock brands from StockBrandBLL for the current session.
        /// </summary>
        public IDataResult<List<StockBrandViewModel>> GetAllLokal()
        {
            return _stockBrandBLL.GetAll(o);
        }

        public IDataResult<StockBrandViewModel> GetById(int id)
        {
            if (Tools.getbool(o.session.localdencalis))
            {
                return GetByIdLokal(id);
            }
            else
            {
                throw new System.Exception(InformationMessage.APINOTFOUND);
            }
        }
        /// <summary>
        /// Passes id straight to StockBrandBLL.GetById and returns its result as-is.
        /// </summary>
        public IDataResult<StockBrandViewModel> GetByIdLokal(int id)
        {
            return _stockBrandBLL.GetById(o, id);
        }
        
        public IDataResult<List<StockBrandGridLookupViewModel>> GetAllGridLookup()
        {
            if (Tools.getbool(o.session.localdencalis))
            {
                return GetAllGridLookupLocal();
            }
            else
            {
                throw new System.Exception(InformationMessage.APINOTFOUND);
            }
        }

        /// <summary>
        /// Unlike most Lokal and Local methods here, this one is private, so callers can reach it
        /// only through GetAllGridLookup.
        /// </summary>
        private IDataResult<List<StockBrandGridLookupViewModel>> GetAllGridLookupLocal()
        {
            return _stockBrandBLL.GetAllGridLookupViewModel(o);
        }
        
        //DELETE
        public IResult Delete(int stockBrandId)
        {
            if (Tools.getbool(o.session.localdencalis))
            {
                return DeleteLocal(stockBrandId);
            }
            else
            {
                throw new System.Exception(InformationMessage.APINOTFOUND);
            }
        }

        /// <summary>
        /// Passes stockBrandId to StockBrandBLL.Delete and returns its IResult unchanged.
        /// </summary>
        public IResult DeleteLocal(int stockBrandId)
        {
            return _stockBrandBLL.Delete(o, stockBrandId);
        }
        
        public IDataResult<string> CodeGenerate(int stockBrandCompanyId)
        {
            if (Tools.getbool(o.session.localdencalis))
            {
                return CodeGenerateLocal(stockBrandCompanyId);
            }
            else
            {
                throw new System.Exception(InformationMessage.APINOTFOUND);
            }
        }
        /// <summary>
        /// Asks StockBrandBLL for a code for the given stock brand company id and returns it in an
        /// IDataResult&lt;string&gt;. This method saves nothing itself.
        /// </summary>
        public IDataResult<string> CodeGenerateLocal(int stockBrandCompanyId)
        {
            return _stockBrandBLL.CodeGenerate(o, stockBrandCompanyId);
        }
        
        public IDataResult<List<StockBrandGridLookupViewModel>> GetAllGridLookupByCategoryId(int categoryId)
        {
            if (Tools.getbool(o.session.localdencalis))
            {
                return GetAllGridLookupByCategoryIdLocal(categoryId);
            }
            else
            {
                throw new System.Exception(InformationMessage.APINOTFOUND);
            }
        }
        
        /// <summary>
        /// Private helper that narrows the grid lookup to one categoryId through StockBrandBLL. It
        /// is reached only through GetAllGridLookupByCategoryId.
        /// </summary>
        private IDataResult<List<StockBrandGridLookupViewModel>> GetAllGridLookupByCategoryIdLocal(int categoryId)
        {
            return _stockBrandBLL.GetAllGridLookupViewModelByCategoryId(o, categoryId);
        }
        
        
    }
}
