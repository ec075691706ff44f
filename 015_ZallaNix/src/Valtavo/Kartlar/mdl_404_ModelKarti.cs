/*
 * Saves, lists and manages stock model definitions. KaydetLokal writes a REEL_MODEL_TANIMLARI row
 * inside one transaction and, for new rows, also reads or writes the STOK_MODEL_TANIMLARI record
 * whose code is the model name, giving it the new row's guid. ListeleLokal runs a listing
 * procedure and reshapes its rows into Model objects. The remaining public methods forward to
 * StockModelBLL with the session object and throw an exception when the session is not in local
 * mode.
 */
using Newtonsoft.Json;
using RestSharp;
using MideBex;
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.StockModelViewModels;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.Business;
using ZallaNix.OrtakTanimlar;
using DalleDex.Valtavo;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using TeldaRia;

namespace ZallaNix.Valtavo.Kartlar

{
    public class mdl_404_ModelKarti:BaseModel

    {
        /// <summary>
        /// Created once in the constructor and shared by every BLL-backed method; each call passes
        /// o so the BLL uses the current session.
        /// </summary>
        private readonly StockModelBLL _stockModelBLL;
        public mdl_404_ModelKarti(Utilities.Oturum o, SessionUser session) : base(o, session) {
            _stockModelBLL = new StockModelBLL();
        }
        /// <summary>
        /// The local-or-remote choice reads the session of the o parameter; the remote call sends
        /// an empty argument list.
        /// </summary>
        public DefaultReturn Kaydet(Utilities.Oturum o, Model model)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                c = KaydetLokal(Utilities.Oturum.o,model);
            else
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_ortak/Kaydet", new List<string>(),
                    session,
                    this.GetType().ToString());
            return c;
        }
        /// <summary>
        /// Looks up the model by ID; an existing row gets its name, brand and last-update stamps
        /// updated, and a missing one is inserted with a new guid, followed by a lookup of the ERP
        /// model by name to update or create it.
        /// </summary>
        public DefaultReturn KaydetLokal(Utilities.Oturum o, Model model)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    // Every read and write below goes through this transaction on cmd, and the
                    // changes become permanent only at the Commit further down.
                    SqlTransaction transaction = cmd.Connection.BeginTransaction();
                    cmd.Transaction = transaction;
                    // A CommandTimeout of 0 lets each command wait without a time limit.
                    cmd.CommandTimeout = 0;
                    REEL_MODEL_TANIMLARI k = new REEL_MODEL_TANIMLARI(cmd);
                    STOK_MODEL_TANIMLARI erpModelTanimlar = new STOK_MODEL_TANIMLARI();
                    cmd.CommandText = "select * from REEL_MODEL_TANIMLARI with(nolock) where model_id=@model_id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@model_id", model.ID);
                    // ReadData runs the select above; true means a row with this model_id exists,
                    // so the update path is taken.
                    if(k.ReadData(cmd))
                    {
                        k.model_lastupdate = DateTime.Now;
                        k.model_lastupuser = o.session.userid;
                        k.model_adi = model.ModelAdi;
                        k.model_marka = model.Marka;

                        c = k.Update(cmd);
                        if (!c.Basarili)
                        {
                            // The update's own message is replaced with a fixed text, and the
                            // transaction is rolled back before returning.
                            c.Sonuc = "Güncelleme Yapılamadı!";
                            transaction.Rollback();
                            return c;
                        }
                    }
                    else
                    {
                        // Temizle runs before the new row's fields are set; the create and
                        // last-update stamps both get the current time and user.
                        k.Temizle();
                        k.model_createdate = DateTime.Now;
                        k.model_createuser = o.session.userid;
                        k.model_lastupdate = DateTime.Now;
                        k.model_lastupuser = o.session.userid;
                        k.model_adi = model.ModelAdi;
                        k.model_marka = model.Marka;
                        // This new guid is later stored as mdl_Guid, which ties the ERP model
                        // record to this row.
                        k.model_guid = Guid.NewGuid();

                        c = k.Insert(cmd);
                        if (!c.Basarili)
                        {
                            return c;
                        }

                        
                        if (string.IsNullOrEmpty(model.ModelAdi))
                        {
                            c.Basarili = false;
                            c.Sonuc = "Model Adı Giriniz!";
                            return c;

                        }
                        // The ERP model is looked up by code using the model name and the
                        // session's ERP version; if it is found, only its name and last-update
                        // fields are refreshed.
                        if (erpModelTanimlar
                            .ReadData(cmd, Tools.getstring(model.ModelAdi), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla)
                            .Basarili)
                        {
                            erpModelTanimlar.mdl_lastup_user = o.session.erp.erpuserno;
                            erpModelTanimlar.mdl_lastup_date = DateTime.Now;
                            erpModelTanimlar.mdl_ismi = Tools.getstring(model.ModelAdi);
                            c = erpModelTanimlar.Update(cmd, o);
                            if (!c.Basarili)
                            {
                                // The ERP error text is appended after a fixed prefix so the
                                // caller sees both.
                                c.Sonuc = "Model Güncellenemedi" + Environment.NewLine + "Hata Mesajı" + c.Sonuc;
                                return c;
                            }

                        }
                        else
                        {
                            // A new ERP record uses the model name as both code and name, and
                            // takes user numbers from erpuserno rather than the application user
                            // id.
                            erpModelTanimlar.Temizle();
                            erpModelTanimlar.mdl_fileid = 158;
                            erpModelTanimlar.mdl_create_user = o.session.erp.erpuserno;
                            erpModelTanimlar.mdl_create_date = DateTime.Now;
                            erpModelTanimlar.mdl_lastup_user = o.session.erp.erpuserno;
                            erpModelTanimlar.mdl_lastup_date = DateTime.Now;
                            erpModelTanimlar.mdl_special1 = "RCBT";
                            erpModelTanimlar.mdl_kodu = model.ModelAdi;
                            erpModelTanimlar.mdl_ismi = model.ModelAdi;
                            erpModelTanimlar.mdl_Guid = k.model_guid;
                            c = erpModelTanimlar.Insert(cmd,o);
                            if (!c.Basarili)
                            {
                                c.Sonuc = "Model Kaydedilemedi!" + Environment.NewLine + "Hata Mesajı" + c.Sonuc;
                                return c;
                            }
                        }
                    }
                    // Reached after either path succeeds; Basarili is then set to true whatever
                    // the last call returned.
                    transaction.Commit();
                    c.Basarili = true;

                }
            }
            catch (Exception e)
            {
                // Errors thrown inside the using block end here, and the exception text becomes
                // the result.
                c.Basarili = false;
                c.Sonuc = e.ToString();
            }
            return c;

        }

        /// <summary>
        /// DisplayName attributes supply display labels; ListeleLokal also deserializes procedure
        /// rows into this class, and Newtonsoft matches column names to these properties
        /// case-insensitively.
        /// </summary>
        public class Model
        {
            [DisplayName("Model Adı")]
            public string ModelAdi { get; set; }
            [DisplayName("Marka ")]
            public string Marka { get; set; }
            [DisplayName("ID")]
            public int ID { get; set; }
        }
        /// <summary>
        /// Runs ListeleLokal when working locally; otherwise calls the endpoint path shown with the
        /// search text as the single argument.
        /// </summary>
        public DefaultReturn Listele(string arama)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                c = ListeleLokal(arama);
            else
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_98_muh_fis_yazdir/Listele", new List<string> { arama.ToString() },
                    session,
                    this.GetType().Name);
            return c;
        }
        public DefaultReturn ListeleLokal(string arama)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {

                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));


                    cmd.CommandText = @"exec reelsp_404_Listele @model";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@model", arama);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // Serializing the table and deserializing it into Model keeps only ModelAdi,
                    // Marka and ID; any other columns the procedure returns are dropped.
                    List<Model> _rapor = JsonConvert.DeserializeObject<List<Model>>(Tools.tojson(dt));
                    c.Basarili = true;

                    c.Sonuc = Tools.tojson(_rapor);

                }
            }
            catch (Exception e)
            {
                c.Basarili = false;
                // Unlike the other methods, the exception is serialized as JSON rather than turned
                // into text with ToString.
                c.Sonuc = Tools.tojson(e);
                return c;
            }
            return c;
        }
        /// <summary>
        /// This and the methods below work only in local mode; otherwise they throw an exception
        /// carrying the APINOTFOUND message instead of calling an API.
        /// </summary>
        public IDataResult<List<StockModelViewModel>> GetAll()
        {
            if (Tools.getbool(o.session.localdencalis))
                return GetAllLokal();
            else
                throw new Exception(Reel.Core.Constants.Messages.InformationMessage.APINOTFOUND);
        }
        /// <summary>
        /// Private helper that returns the BLL result as is, with no try/catch, so BLL exceptions
        /// reach the caller.
        /// </summary>
        IDataResult<List<StockModelViewModel>> GetAllLokal()
        {
            return _stockModelBLL.GetAll(o);
        }
        public IDataResult<List<StockModelGridLookupViewModel>> GetAllGridLookupViewModel()
        {
            if (Tools.getbool(o.session.localdencalis))
                return GetAllGridLookupViewModelLokal();
            else
                throw new Exception(Reel.Core.Constants.Messages.InformationMessage.APINOTFOUND);
        }
        /// <summary>
        /// Returns the lookup-grid view models straight from the BLL for the current session.
        /// </summary>
        IDataResult<List<StockModelGridLookupViewModel>> GetAllGridLookupViewModelLokal()
        {
            return _stockModelBLL.GetAllGridLookupViewModel(o);
        }
        public IDataResult<StockModel> GetById(int id)
        {
            if (Tools.getbool(o.session.localdencalis))
                return GetByIdLokal(id);
            else
                throw new Exception(Reel.Core.Constants.Messages.InformationMessage.APINOTFOUND);
        }
        /// <summary>
        /// Passes the id and session to the BLL and returns its result unchanged.
        /// </summary>
        public IDataResult<StockModel> GetByIdLokal(int id)
        {
            return _stockModelBLL.GetById(o, id);
        }
        public IDataResult<StockModelViewModel> Add(StockModelAddViewModel stockModel)
        {
            if (Tools.getbool(o.session.localdencalis))
                return AddLokal(stockModel);
            else
                throw new Exception(Reel.Core.Constants.Messages.InformationMessage.APINOTFOUND);
        }
        /// <summary>
        /// Hands the add view model and session to the BLL; that call performs the actual insert.
        /// </summary>
        public IDataResult<StockModelViewModel> AddLokal(StockModelAddViewModel stockModel)
        {
            return _stockModelBLL.Add(o,stockModel);
        }
        /// <summary>
        /// The brand id goes to the BLL, which builds the code string returned in the data result.
        /// </summary>
        public IDataResult<string> CodeGenerate(int stockBrandId)
        {
            if (Tools.getbool(o.session.localdencalis))
                return CodeGenerateLocal(stockBrandId);
            else
                throw new Exception(Reel.Core.Constants.Messages.InformationMessage.APINOTFOUND);
        }
        public IDataResult<string> CodeGenerateLocal(int stockBrandId)
        {
            return _stockModelBLL.CodeGenerate(o,stockBrandId);
        }
        public IResult Delete(int id)
        {
            if (Tools.getbool(o.session.localdencalis))
                return DeleteLocal(id);
            else
                throw new Exception(Reel.Core.Constants.Messages.InformationMessage.APINOTFOUND);
        }
        /// <summary>
        /// Deletion is done by the BLL; its IResult is returned unchanged.
        /// </summary>
        public IResult DeleteLocal(int id)
        {
            return _stockModelBLL.Delete(o,id);
        }
    }



    
}
