/*
 * Reads and writes ERP despatch-note data and calls e-despatch integrator services to send
 * despatch notes, query status and aliases, and list or download incoming and outgoing documents.
 * The ERP-facing methods come in pairs. The public method checks o.session.localdencalis and
 * either runs its Lokal twin against the ERP database or forwards the same arguments to the
 * matching apireel/api_Eirsaliye API route. The integrator methods branch on an Entegretor code.
 * Code 0 uses EIrsaliyeEDMPortClient after a fresh login with the userName and password loaded by
 * the constructor. Only EIrsaliyeSend has a branch for code 1 that calls a service, an HTTP upload
 * with a bearer key. The UBL-TR region builds a DespatchAdviceDto in eight ordered steps and
 * serializes it through the UblTrService that EIrsaliyeUBLOlustur creates first.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Reel.Entities.Enums;
using Reel.Core.Utilities.Results;
using MideBex.Concrete;
using ZallaNix.EIrsaliyeEDM;
using TeldaRia;
using TeldaRia.Utilities;
using ZallaNix.Sistem.Operasyonlar;
using static JalmeRia.Params;
using static TeldaRia.enumarations;
using Reel.DataAccess.Concrete.Ado;
using Reel.Infrastructure.UblTrServices;
using Reel.Entities.Dtos.EDocuments;
using Reel.Entities.Dtos.EDocuments.ParameterDtos;

namespace ZallaNix.Eirsaliye
{
    /// <summary>
    /// Holds the integrator credentials for the lifetime of the instance. Each SOAP method opens
    /// its own client, logs in, and reuses the returned session id only within that call, so no
    /// login state is shared between calls.
    /// </summary>
    public class mdl_Eirsaliye : BaseModel
    {
        #region "DEGISKENLER"
        /// <summary>
        /// Parameter model built in the constructor from the same o and session. The constructor
        /// reads it once to fill userName, password and Token.
        /// </summary>
        public ZallaNix.Sistem.Operasyonlar.mdlparametreler _mdlparametreler;

        /// <summary>
        /// Login credentials sent in every LoginRequest of the SOAP branches. They stay empty
        /// strings when the matching menu parameter is absent, and the login is then attempted with
        /// empty values.
        /// </summary>
        public string userName = "";
        public string password = "";
        /// <summary>
        /// Filled from menu parameter 20303 in the constructor. The HTTP upload in EIrsaliyeSend
        /// takes its bearer key from the ApplicationKey argument, not from this field.
        /// </summary>
        public string Token = "";

        private MikroDespatchAdviceManager _mikroDespatchAdviceService;
        private UblTrService _ublTRService;

        private AdoMikroDespatchAdviceDal _adoMikroDespatchAdviceDal;
        #endregion

        #region "MODEL CLASLARI"
        /// <summary>
        /// One ERP despatch document together with its send outcome. EIrsaliyeLokal reads FirmaNo,
        /// SubeNo, Tarih, musteriVKN and Draf into the log row. On success it uses EvrakSeri and
        /// EvrakSira, with FirmaNo and SubeNo, to find the stock movement rows to stamp.
        /// </summary>
        public class Irsaliye
        {
            public bool Sec { get; set; }
            public DateTime Tarih { get; set; }

            public int FirmaNo { get; set; }

            public int SubeNo { get; set; }

            [Display(Order = -1)]
            public int TableName { get; set; }

            [Display(Order = -1)]
            public int EvrakTipi { get; set; }

            public string EvrakSeri { get; set; }

            public int EvrakSira { get; set; }

            [Display(Order = -1)]
            public string UUID { get; set; }

            [Display(Order = -1)]
            public string firmaVKN { get; set; }
            [Display(Order = -1)]
            public string firmaAlias { get; set; }
            [Display(Order = -1)]
            public string musteriVKN { get; set; }
            public string Sonuc { get; set; }
            public bool Basarlı { get; set; }
            public bool Draf { get; set; }

        }

        /// <summary>
        /// Header of an incoming despatch note as mapped by EIrsaliyeGelen from the integrator
        /// response. MusteriUnvan comes from the SUPPLIER field and MusteriVkn from SENDER, because
        /// on an incoming document the counterparty is the sender.
        /// </summary>
        public class GelenIrsaliye
        {
            [DisplayName("Müşteri")]
            public string MusteriUnvan { get; set; }

            [DisplayName("Müşteri VKN")]
            public string MusteriVkn { get; set; }

            [DisplayName("İrsaliye Tarih")]
            public DateTime IrsaliyeTarih { get; set; }
            /// <summary>
            /// In this format hh is the 12-hour clock, so a 14:30 timestamp renders as 02:30 with
            /// no AM/PM marker.
            /// </summary>
            [DisplayName("Irsaliye Alinma Tarihi Saati")]
            [DisplayFormat(DataFormatString = @"dd.MM.yyyy hh:mm")]
            public DateTime IrsaliyeSevkTarih { get; set; }

            [DisplayName("İrsaliye No")]
            public string IrsaliyeNo { get; set; }

            /// <summary>
            /// Copied from HEADER.DESPATCH_AMOUNT.Value. A missing amount therefore throws while
            /// mapping, and EIrsaliyeGelen stops at that item.
            /// </summary>
            [DisplayName("Tutar")]
            public decimal Tutar { get; set; }


            [DisplayName("ETTN")]
            public string ETTN { get; set; }
        }

        /// <summary>
        /// Customer row exchanged with UpdateMusterilerLokal. A non-empty Alias switches the ERP
        /// e-despatch flag on, and AliasTarih is written as the e-despatch start date.
        /// </summary>
        public class Musteri
        {
            public string CariKod { get; set; }

            public string CariUnvan { get; set; }
            public string VergiNo { get; set; }

            public bool EFatura { get; set; }

            public bool EIrsaliye { get; set; }

            /// <summary>
            /// Must not be null when passed to UpdateMusterilerLokal, because its Length is read to
            /// compute the flag.
            /// </summary>
            public string Alias { get; set; }
            public DateTime? AliasTarih { get; set; }
        }

        /// <summary>
        /// Report row for sent despatch notes. Many of its property names match the
        /// REEL_EIRSALIYELER fields that EIrsaliyeLokal and EIrsaliyeDurumGuncelleLokal write, such
        /// as Gonderildi, Statu, GibStatu, ETTN and YanitTarihi.
        /// </summary>
        public class IrsaliyeSonuclari
        {
            public bool Gonderildi { get; set; }
            public string FirmaNo { get; set; }
            public string SubeNo { get; set; }
            public string AnaCariKod { get; set; }
            public string AnaCariUnvan { get; set; }
            public string MusteriVkn { get; set; }
            public string MusteriAlians { get; set; }
            public string BayiKod { get; set; }
            public string BayiUnvan { get; set; }
            public DateTime? IrsaliyeTarihi { get; set; }
            public string IrsaliyeNo { get; set; }
            public string Statu { get; set; }
            public string GibStatu { get; set; }
            public string ETTN { get; set; }
            public string OluşturmaTarihi { get; set; }
            public string YanitTarihi { get; set; }
        }
        /// <summary>
        /// Result of CheckInfo: the receiver alias and its creation time. An empty instance, with
        /// both values null, means the lookup failed or found no matching entry.
        /// </summary>
        public class AliasClass
        {
            public string Alias { get; set; }
            public DateTime? AliasTarih { get; set; }
        }

        /// <summary>
        /// Outcome of EIrsaliyeSend, consumed by EIrsaliyeLokal. Basarili chooses which fields go
        /// into the log row. On success the nested Irsaliye values are used, and on failure ETTN
        /// and Sonuc are used.
        /// </summary>
        public class IrsaliyeSonuc
        {
            public string ETTN { get; set; }
            public bool Basarili { get; set; }
            public string Sonuc { get; set; }
            public bool Draft { get; set; }

            /// <summary>
            /// Created up front so both send branches and the catch blocks can assign nested fields
            /// without a null check.
            /// </summary>
            public IrsaliyeBilgi Irsaliye = new IrsaliyeBilgi();

        }
        /// <summary>
        /// Integrator-side identity of a sent document. ID is the despatch number, which
        /// EIrsaliyeLokal stores as IrsaliyeNo and returns in jr.Sonuc, and UUID becomes the stored
        /// ETTN.
        /// </summary>
        public class IrsaliyeBilgi
        {
            public string REQUEST_RETURN { get; set; }
            public string UUID { get; set; }
            public string ID { get; set; }
            public string STATUS { get; set; }
        }


        /// <summary>
        /// Success body of the HTTP upload in EIrsaliyeSend. uuid and documentNumber become
        /// Irsaliye.UUID and Irsaliye.ID, and preview is not read.
        /// </summary>
        public class NesresponseData
        {
            public string uuid { get; set; }
            public string documentNumber { get; set; }
            public string preview { get; set; }
        }

        /// <summary>
        /// Error body of the HTTP upload. message becomes Irsaliye.STATUS and the first entry of
        /// errors supplies REQUEST_RETURN, so an empty errors list makes First throw inside the
        /// send.
        /// </summary>
        public class NesresponseDataHata
        {
            public string message { get; set; }
            public List<DataNes> errors { get; set; }
        }
        /// <summary>
        /// One error entry of the upload error body. Only detail is read, from the first entry.
        /// </summary>
        public class DataNes
        {
            public string code { get; set; }
            public string description { get; set; }
            public string detail { get; set; }
            public string data { get; set; }
        }


        #endregion

        #region "Erp METOTLARI"

        /// <summary>
        /// Loads menu parameters for menu 260 as a JSON list. It picks three entries by parameter
        /// number: 20301 for userName, 20302 for password and 20303 for Token. Each missing entry
        /// leaves its field as the empty string set at declaration. Deserialization throws if the
        /// returned Sonuc is not a JSON list of Parametre.
        /// </summary>
        public mdl_Eirsaliye(Oturum o, SessionUser session) : base(o, session)
        {
            _mdlparametreler = new Sistem.Operasyonlar.mdlparametreler(o, session);
            DefaultReturn jr = _mdlparametreler.MenuParametreleri(260);
            List<Parametre> Parametreler = JsonConvert.DeserializeObject<List<Parametre>>(Tools.getstring(jr.Sonuc));
            // The parameter number is cast to int before comparing, and Find returns the first
            // match or null. A duplicated number therefore takes the first entry's value.
            Parametre prm = Parametreler.Find(x => (int)x.parametreno == 20301);
            if (prm != null)
            {
                userName = Tools.getstring(prm.sonuc);
            }
            Parametre prm1 = Parametreler.Find(x => (int)x.parametreno == 20302);
            if (prm1 != null)
            {
                password = Tools.getstring(prm1.sonuc);
            }
            Parametre prm2 = Parametreler.Find(x => (int)x.parametreno == 20303);
            if (prm2 != null)
            {
                Token = Tools.getstring(prm2.sonuc);
            }
        }
        /// <summary>
        /// Dispatches on o.session.localdencalis. When it is true the query runs here through
        /// GetEirsaliyeLokal. Otherwise the dates are converted with Tools.getstring and posted to
        /// the API route of the same name, and whatever DefaultReturn comes back is passed through
        /// unchanged.
        /// </summary>
        public DefaultReturn GetEirsaliye(DateTime ilktarih, DateTime sontarih)
        {
            DefaultReturn jr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                jr = GetEirsaliyeLokal(ilktarih, sontarih);

            }
            else
            {
                // The route is session.apipath followed by apireel/api_Eirsaliye/GetEirsaliye, and
                // arguments are sent in the same order as the local method's parameters.
                jr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_Eirsaliye/GetEirsaliye", new List<string>() { Tools.getstring(ilktarih), Tools.getstring(sontarih) }, session,this.GetType().ToString());
            }
            return jr;
        }
        /// <summary>
        /// Runs reelsp_260_GetAll for the date range and returns the result table as JSON in
        /// jr.Sonuc. Any exception, including connection or procedure errors, comes back as
        /// Basarili false with the exception text instead of being thrown.
        /// </summary>
        public DefaultReturn GetEirsaliyeLokal(DateTime ilktarih, DateTime sontarih)
        {
            DefaultReturn jr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // The connection string opens a server connection and the ERP database is
                    // selected afterwards by name, so ChangeDatabase has to follow Open.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 makes ADO.NET wait without limit, so a long-running
                    // procedure blocks this call instead of failing with a timeout.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_260_GetAll @ilktarih,@sontarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ilktarih", ilktarih);
                    cmd.Parameters.AddWithValue("@sontarih", sontarih);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    jr.Basarili = true; jr.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception Ex)
            {
                jr.Basarili = false; jr.Sonuc = Ex.ToString();
            }
            return jr;
        }
        /// <summary>
        /// Same local-or-API dispatch as GetEirsaliye. No arguments are needed, so the remote call
        /// posts an empty list.
        /// </summary>
        public DefaultReturn GetEMusteriler()
        {
            DefaultReturn jr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                jr = GetEMusterilerLokal();

            }
            else
            {
                jr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_Eirsaliye/GetEMusteriler",new List<string>() { }, session, this.GetType().ToString());
            }
            return jr;
        }
        /// <summary>
        /// Returns every row of reelsp_260_GetMusteriAll as JSON, or Basarili false with the
        /// exception text.
        /// </summary>
        public DefaultReturn GetEMusterilerLokal()
        {
            DefaultReturn jr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_260_GetMusteriAll";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    jr.Basarili = true; jr.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception Ex)
            {
                jr.Basarili = false; jr.Sonuc = Ex.ToString();
            }
            return jr;
        }
        /// <summary>
        /// Local-or-API dispatch for customer alias updates. The remote route receives the whole
        /// list serialized as one JSON string.
        /// </summary>
        public DefaultReturn UpdateMusteriler(List<Musteri> dt)
        {
            DefaultReturn jr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                jr = UpdateMusterilerLokal(dt);

            }
            else
            {
                jr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_Eirsaliye/UpdateMusteriler", new List<string>() { Tools.tojson(dt) }, session, this.GetType().ToString());
            }
            return jr;
        }
        /// <summary>
        /// Writes each customer's e-despatch flag and start date to CARI_HESAPLAR, then its alias
        /// to every address row of that customer. No transaction wraps the loop, so when one item
        /// fails, earlier items keep their updates and the method returns Basarili false with the
        /// exception. An empty list updates nothing and still reports success.
        /// </summary>
        public DefaultReturn UpdateMusterilerLokal(List<Musteri> dt)
        {
            DefaultReturn jr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    foreach (Musteri Item in dt)
                    {
                        // Matches on both tax number and account code, so a row whose
                        // cari_vdaire_no differs from Item.VergiNo is not changed even when the
                        // code matches.
                        cmd.CommandText = "update  CARI_HESAPLAR set cari_eirsaliye_fl=@cari_eirsaliye_fl,cari_eirsaliye_baslangic_tarihi=@cari_eirsaliye_baslangic_tarihi WHERE cari_vdaire_no=@cari_vdaire_no and cari_kod=@cari_kod ";
                        cmd.Parameters.Clear();
                        // The flag is 1 for any non-empty alias and 0 for an empty one. For
                        // example, an alias of length 12 gives 1 and "" gives 0. A null alias
                        // throws here.
                        cmd.Parameters.AddWithValue("@cari_eirsaliye_fl", Tools.Tamsayi(Item.Alias.Length) > 0 ? 1 : 0);
                        cmd.Parameters.AddWithValue("@cari_eirsaliye_baslangic_tarihi", Item.AliasTarih);
                        cmd.Parameters.AddWithValue("@cari_vdaire_no", Item.VergiNo);
                        cmd.Parameters.AddWithValue("@cari_kod", Item.CariKod);
                        cmd.ExecuteNonQuery();
                        // Every address of the account gets the same alias, because only
                        // adr_cari_kod is matched. Parameters are cleared first since both
                        // statements share one command object.
                        cmd.CommandText = "UPDATE CARI_HESAP_ADRESLERI set adr_eirsaliye_alias = @adr_eirsaliye_alias WHERE adr_cari_kod = @cari_kod ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@adr_eirsaliye_alias", Item.Alias);
                        cmd.Parameters.AddWithValue("@cari_kod", Item.CariKod);
                        cmd.ExecuteNonQuery();
                    }
                    jr.Basarili = true; jr.Sonuc = "Güncelleme İşlemi Başarıyla Tamamlanmıştır.";
                }
            }
            catch (Exception Ex)
            {
                jr.Basarili = false; jr.Sonuc = Ex.ToString();
            }
            return jr;
        }

        /// <summary>
        /// Local-or-API dispatch for the send-results report over a date range.
        /// </summary>
        public DefaultReturn GetEIrsaliyeGonderimSonuclari(DateTime ilktarih, DateTime sontarih)
        {
            DefaultReturn jr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                jr = GetEIrsaliyeGonderimSonuclariLokal(ilktarih, sontarih);

            }
            else
            {
                jr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_Eirsaliye/GetEIrsaliyeGonderimSonuclari", new List<string>() { Tools.getstring(ilktarih), Tools.getstring(sontarih) }, session, this.GetType().ToString());
            }
            return jr;
        }
        /// <summary>
        /// Returns the rows of reelsp_260_GetIrsaliyeSonuclari for the range as JSON, or Basarili
        /// false with the exception text.
        /// </summary>
        public DefaultReturn GetEIrsaliyeGonderimSonuclariLokal(DateTime ilktarih, DateTime sontarih)
        {
            DefaultReturn jr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_260_GetIrsaliyeSonuclari  @ilktarih,@sontarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ilktarih", ilktarih);
                    cmd.Parameters.AddWithValue("@sontarih", sontarih);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    jr.Basarili = true; jr.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception Ex)
            {
                jr.Basarili = false; jr.Sonuc = Ex.ToString();
            }
            return jr;
        }

        /// <summary>
        /// Local-or-API dispatch for logging one send attempt. In the remote case each of the three
        /// objects is converted with Tools.getstring before posting.
        /// </summary>
        public DefaultReturn EIrsaliye(Irsaliye Item, AliasClass Allias, IrsaliyeSonuc IrsaliyeSonuc)
        {
            DefaultReturn jr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                jr = EIrsaliyeLokal(Item, Allias, IrsaliyeSonuc);

            }
            else
            {
                jr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_Eirsaliye/EIrsaliye", new List<string>() { Tools.getstring(Item), Tools.getstring(Allias), Tools.getstring(IrsaliyeSonuc) }, session, this.GetType().ToString());
            }
            return jr;
        }

        /// <summary>
        /// Writes one REEL_EIRSALIYELER row for a send attempt. When the send succeeded, it also
        /// stamps and locks the matching stock movement rows. jr.Sonuc carries the integrator
        /// despatch number on success and "" on a failed send. In both cases Basarili is true, and
        /// it is false only when a database step throws.
        /// </summary>
        public DefaultReturn EIrsaliyeLokal(Irsaliye Item, AliasClass Allias, IrsaliyeSonuc IrsaliyeSonuc)
        {
            DefaultReturn jr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    DalleDex.EIrsaliye.REEL_EIRSALIYELER db1 = new DalleDex.EIrsaliye.REEL_EIRSALIYELER(cmd);
                    // Resets the record object before filling it, so no values from its
                    // construction carry into the insert.
                    db1.Temizle();
                    db1.CreatedDate = DateTime.Now;
                    // A successful send stores the integrator's UUID as ETTN, its ID as IrsaliyeNo
                    // and its status, and marks Gonderildi. A failed send stores the file-derived
                    // ETTN and the error text as Statu, and IrsaliyeNo is not assigned here.
                    if (IrsaliyeSonuc.Basarili == true)
                    {
                        db1.ETTN = IrsaliyeSonuc.Irsaliye.UUID;
                        db1.IrsaliyeNo = IrsaliyeSonuc.Irsaliye.ID;
                        db1.Statu = IrsaliyeSonuc.Irsaliye.STATUS;
                        db1.Gonderildi = true;
                    }
                    else
                    {
                        db1.ETTN = IrsaliyeSonuc.ETTN;
                        db1.Statu = Tools.getstring(IrsaliyeSonuc.Sonuc);
                        db1.Gonderildi = false;
                    }

                    db1.Draft = Item.Draf;
                    db1.FirmaNo = Item.FirmaNo;
                    // GönderimTarihi, OluşturmaTarihi and YanitTarihi all take DateTime.Now at
                    // slightly different moments of the same call.
                    db1.GönderimTarihi = DateTime.Now;
                    db1.IrsaliyeTarihi = Item.Tarih;
                    db1.MusteriAlians = Allias.Alias;
                    db1.MusteriVkn = Item.musteriVKN;
                    db1.OluşturmaTarihi = DateTime.Now;
                    db1.SubeNo = Item.SubeNo;
                    db1.YanitTarihi = DateTime.Now;
                    // The log row is inserted before the stock update, so it exists even if the
                    // following update throws.
                    var sonuc = db1.Insert(cmd);
                    if (IrsaliyeSonuc.Basarili == true)
                    {
                        // Sets sth_belge_no from dbo.reelfn_GetSTHDespatchAdviceID and sets
                        // sth_kilitli to 1 on every line of the document with evrak type 1. Rows
                        // whose sth_belge_no already has 16 characters are skipped, so running
                        // this again does not overwrite a number already stamped.
                        cmd.CommandText = @"UPDATE  STOK_HAREKETLERI SET sth_belge_no=dbo.reelfn_GetSTHDespatchAdviceID(sth_firmano,sth_subeno,sth_evraktip,sth_evrakno_seri,sth_evrakno_sira,sth_tarih),sth_kilitli=1 
                                       WHERE sth_evraktip = 1 and sth_evrakno_seri=@Seri and sth_evrakno_sira=@Sira and sth_firmano=@firmano  and sth_subeno =@subeno  and len(sth_belge_no)<> 16 ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Seri", Item.EvrakSeri);
                        cmd.Parameters.AddWithValue("@Sira", Item.EvrakSira);
                        cmd.Parameters.AddWithValue("@firmano", Item.FirmaNo);
                        cmd.Parameters.AddWithValue("@subeno", Item.SubeNo);
                        cmd.ExecuteNonQuery();
                        jr.Sonuc = IrsaliyeSonuc.Irsaliye.ID;
                    }
                    else
                    {
                        jr.Sonuc = "";
                    }
                    // Reports database success even when the send had failed, so callers learn
                    // whether the send succeeded from whether jr.Sonuc is empty.
                    jr.Basarili = true;
                }
            }
            catch (Exception Ex)
            {
                jr.Basarili = false; jr.Sonuc = Ex.ToString();
            }
            return jr;
        }
        /// <summary>
        /// Local-or-API dispatch for writing an integrator status response back to the log table.
        /// </summary>
        public DefaultReturn EIrsaliyeDurumGuncelle(string FaturaNo, GetDespatchStatusResponse Durum)
        {
            DefaultReturn jr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                jr = EIrsaliyeDurumGuncelleLokal(FaturaNo, Durum);
            }
            else
            {
                jr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_Eirsaliye/EIrsaliyeDurumGuncelle", new List<string>() { Tools.getstring(FaturaNo), Tools.getstring(Durum) }, session, this.GetType().ToString());
            }
            return jr;
        }

        /// <summary>
        /// Loads the REEL_EIRSALIYELER row whose IrsaliyeNo equals FaturaNo, then overwrites Statu,
        /// GibStatu and YanitTarihi from the status response and saves it. It is meant to take the
        /// GetDespatchStatusResponse returned by IrsaliyeDurum. A null response or null
        /// DESPATCH_STATUS throws and returns Basarili false.
        /// </summary>
        public DefaultReturn EIrsaliyeDurumGuncelleLokal(string FaturaNo, GetDespatchStatusResponse Durum)
        {
            DefaultReturn jr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    DalleDex.EIrsaliye.REEL_EIRSALIYELER db1 = new DalleDex.EIrsaliye.REEL_EIRSALIYELER(cmd);
                    // WITH (NOLOCK) reads without waiting on locks, so a row being written
                    // concurrently may be read in an uncommitted state.
                    cmd.CommandText = "select  * from REEL_EIRSALIYELER WITH (NOLOCK) WHERE  IrsaliyeNo=@IrsaliyeNo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@IrsaliyeNo", FaturaNo);
                    // The select has to be in cmd before ReadData, because the record object reads
                    // from whatever command it is given.
                    db1.ReadData(cmd);
                    db1.Statu = Durum.DESPATCH_STATUS.STATUS_DESCRIPTION;
                    db1.GibStatu = Durum.DESPATCH_STATUS.GIB_STATUS_DESCRIPTION;
                    db1.YanitTarihi = DateTime.Now;
                    var sonuc = db1.Update(cmd);
                    jr.Basarili = true; jr.Sonuc = "";
                }
            }
            catch (Exception Ex)
            {
                jr.Basarili = false; jr.Sonuc = Ex.ToString();
            }
            return jr;
        }



        #endregion
        #region "Nebim"


        /// <summary>
        /// Returns the remaining credit count from the SOAP service for integrator 0. Any other
        /// integrator code returns 0 without a call. Every exception, including a failed login, is
        /// also turned into 0, so a 0 result cannot tell "none left" apart from "check failed".
        /// </summary>
        public async Task<int> CheckCounter(int Entegretor)
        {
            try
            {
                int Kalan = 0;
                if (Entegretor == 0)
                {
                    using (EIrsaliyeEDMPortClient client = new EIrsaliyeEDMPortClient())
                    {
                        REQUEST_HEADERType requestHeader = new REQUEST_HEADERType();
                        // The header starts with session id "0" for the login request, and the
                        // login response's session id replaces it before the next request reuses
                        // the same header.
                        requestHeader.SESSION_ID = "0";
                        requestHeader.CLIENT_TXN_ID = Guid.NewGuid().ToString();
                        requestHeader.APPLICATION_NAME = "PRIRILIA EDONUSUM CONNECTOR";
                        requestHeader.CHANNEL_NAME = "PROD";
                        requestHeader.HOSTNAME = "PRIRILIA EDONUSUM CONNECTOR v1.0";
                        requestHeader.ACTION_DATE = DateTime.Now;
                        requestHeader.ACTION_DATESpecified = true;
                        requestHeader.REASON = "E-FATURA/E-ARŞİV/E-İRSALİYE";
                        requestHeader.COMPRESSED = "N";
                        LoginRequest loginRequest = new LoginRequest();
                        loginRequest.USER_NAME = userName;
                        loginRequest.PASSWORD = password;
                        loginRequest.REQUEST_HEADER = requestHeader;
                        // Each call logs in again, so every credit check, lookup, send or download
                        // costs one login round trip.
                        EDM_LoginResponseMessage response = await client.LoginAsync(loginRequest);
                        requestHeader.SESSION_ID = response.LoginResponse.SESSION_ID;
                        CheckCounterRequest kontorrequest = new CheckCounterRequest();
                        kontorrequest.REQUEST_HEADER = requestHeader;

                        EDM_CheckCounterResponse kontorresponse = await client.CheckCounterAsync(kontorrequest);
                        Kalan = kontorresponse.CheckCounterResponse.COUNTER_LEFT;
                    }
                    return Kalan;
                }
                else if (Entegretor == 1)
                {
                    return Kalan;
                }
                else
                {
                    return Kalan;
                }

            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Looks up a tax number on the SOAP service and returns the alias of the first entry whose
        /// UNIT is "PK", with its creation time. Anything else, such as another integrator code, no
        /// PK entry (First throws) or a failed call, yields an empty AliasClass because exceptions
        /// are swallowed.
        /// </summary>
        public async Task<AliasClass> CheckInfo(string VergiNo, int Entegretor)
        {
            AliasClass Sonuc = new AliasClass();
            try
            {
                if (Entegretor == 0)
                {
                    using (EIrsaliyeEDMPortClient client = new EIrsaliyeEDMPortClient())
                    {
                        REQUEST_HEADERType requestHeader = new REQUEST_HEADERType();
                        requestHeader.SESSION_ID = "0";
                        requestHeader.CLIENT_TXN_ID = Guid.NewGuid().ToString();
                        requestHeader.APPLICATION_NAME = "PRIRILIA EDONUSUM CONNECTOR";
                        requestHeader.CHANNEL_NAME = "PROD";
                        requestHeader.HOSTNAME = "PRIRILIA EDONUSUM CONNECTOR v1.0";
                        requestHeader.ACTION_DATE = DateTime.Now;
                        requestHeader.ACTION_DATESpecified = true;
                        requestHeader.REASON = "E-FATURA/E-ARŞİV/E-İRSALİYE";
                        requestHeader.COMPRESSED = "N";
                        LoginRequest loginRequest = new LoginRequest();
                        loginRequest.USER_NAME = userName;
                        loginRequest.PASSWORD = password;
                        loginRequest.REQUEST_HEADER = requestHeader;
                        EDM_LoginResponseMessage response = await client.LoginAsync(loginRequest);
                        requestHeader.SESSION_ID = response.LoginResponse.SESSION_ID;

                        CheckUserRequest checkUserRequest = new CheckUserRequest();
                        checkUserRequest.USER = new GIBUSER();
                        checkUserRequest.USER.IDENTIFIER = VergiNo;
                        checkUserRequest.REQUEST_HEADER = requestHeader;

                        // This lookup uses the synchronous CheckUser, unlike the awaited login
                        // before it.
                        GIBUSER[] gibusers = client.CheckUser(checkUserRequest);
                        // When several PK entries exist, the first one in the service's order is
                        // taken.
                        GIBUSER list = gibusers.ToList<GIBUSER>().Where(x => x.UNIT == "PK").First<GIBUSER>();
                        Sonuc.Alias = list.ALIAS;
                        Sonuc.AliasTarih = Tools.getdate(list.ALIAS_CREATION_TIME);

                    }
                }
            }
            catch
            {
            }
            return Sonuc;
        }

        /// <summary>
        /// Queries the SOAP service for the status of an outgoing despatch by number. There is no
        /// try/catch, so login or service faults reach the caller. Integrator codes other than 0
        /// return null, which EIrsaliyeDurumGuncelleLokal cannot accept.
        /// </summary>
        public async Task<GetDespatchStatusResponse> IrsaliyeDurum(string FaturaNo, int Entegretor)
        {
            if (Entegretor == 0)
            {
                using (EIrsaliyeEDMPortClient client = new EIrsaliyeEDMPortClient())
                {
                    REQUEST_HEADERType requestHeader = new REQUEST_HEADERType();
                    requestHeader.SESSION_ID = "0";
                    requestHeader.CLIENT_TXN_ID = Guid.NewGuid().ToString();
                    requestHeader.APPLICATION_NAME = "PRIRILIA EDONUSUM CONNECTOR";
                    requestHeader.CHANNEL_NAME = "PROD";
                    requestHeader.HOSTNAME = "PRIRILIA EDONUSUM CONNECTOR v1.0";
                    requestHeader.ACTION_DATE = DateTime.Now;
                    requestHeader.ACTION_DATESpecified = true;
                    requestHeader.REASON = "E-fatura/E-Arşiv gönder-al-test";
                    requestHeader.COMPRESSED = "N";
                    LoginRequest loginRequest = new LoginRequest();
                    loginRequest.USER_NAME = userName;
                    loginRequest.PASSWORD = password;
                    loginRequest.REQUEST_HEADER = requestHeader;
                    EDM_LoginResponseMessage response = await client.LoginAsync(loginRequest);
                    requestHeader.SESSION_ID = response.LoginResponse.SESSION_ID;

                    DESPATCHHEADER despatchheader = new DESPATCHHEADER();
                    // Setting DIRECTION to "OUT" restricts the lookup to outgoing documents, so an
                    // incoming despatch number is not matched here.
                    despatchheader.DIRECTION = "OUT";
                    DESPATCH despatch = new DESPATCH();
                    despatch.ID = FaturaNo;
                    despatch.HEADER = despatchheader;

                    GetDespatchStatusRequest getDespatchStatusRequest = new GetDespatchStatusRequest();
                    getDespatchStatusRequest.REQUEST_HEADER = requestHeader;
                    getDespatchStatusRequest.DESPATCH = despatch;


                    EDM_GetDespatchStatusResponseMessage responsestat = await client.GetDespatchStatusAsync(getDespatchStatusRequest);
                    var statu = responsestat.GetDespatchStatusResponse;
                    return statu;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Creates the UblTrService and then runs the eight-step builder for the Reel ERP type.
        /// Only the Message of the builder's result is kept and returned in a SuccessResult, and
        /// the builder's Success flag is not carried over. An exception thrown before the builder
        /// runs returns an ErrorResult with the exception text.
        /// </summary>
        public IResult EIrsaliyeUBLOlustur(Reel.Entities.Dtos.EDocuments.ParameterDtos.DespatchAdviceParameterDto parametre)
        {
            string sonuc = string.Empty;
            try
            {
                // CreateDespatchAdviceUBLTR serializes through this field, so the field has to be
                // assigned before that method is called.
                _ublTRService = new UblTrService();
                sonuc = CreateDespatchAdviceUBLTR(ErpTypes.Reel, parametre).Message;
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
            return new SuccessResult(sonuc);
        }
        /// <summary>
        /// Sends one UBL file, named by Dosya and read from the fixed upload folder, through the
        /// selected integrator, and reports the outcome as an IrsaliyeSonuc. Code 1 posts the file
        /// as multipart form data with a bearer key. Code 0 logs in to the SOAP service and submits
        /// the bytes with sender and receiver identities. Any other code returns an empty result
        /// with Basarili false.
        /// </summary>
        public async Task<IrsaliyeSonuc> EIrsaliyeSend(string Dosya, string firmaVKN, string firmaAlias, string musteriVKN, string musteriAlias, int Entegretor, string ApplicationKey, bool Taslak)
        {
            EDM_SendDespatchResponseMessage sendInvoiceResponse = new EDM_SendDespatchResponseMessage();
            IrsaliyeSonuc IrsaliyeSonuc = new IrsaliyeSonuc();
            if (Entegretor == 1)
            {
                #region "NesTEST"
                try
                {
                    // Every request in this branch goes to this fixed endpoint, and ApplicationKey
                    // is sent as the bearer token.
                    var apiRoute = "https://api.nes.com.tr/edespatch/v1/uploads/document";
                    using (var client = new HttpClient())
                    {
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", ApplicationKey);
                        // Dosya is only a file name, appended to the fixed folder, so the same
                        // file must already exist there. A missing file throws, and the catch
                        // below turns that into a failed result.
                        var ublfilefullpath = @"C:\Yeni Upload\" + Tools.getstring(Dosya);
                        byte[] ublfilebytes = File.ReadAllBytes(ublfilefullpath);
                        var binaryContent = new ByteArrayContent(ublfilebytes);

                        var form = new MultipartFormDataContent();
                        // The full local path is sent as the multipart file name.
                        form.Add(binaryContent, "File", ublfilefullpath);
                        form.Add(new StringContent(firmaAlias), "SenderAlias");
                        form.Add(new StringContent("PRIRILIA"), "SourceApp");
                        // Taslak is sent as the IsDirectSend field, and string.Format turns true
                        // into "True" and false into "False".
                        form.Add(new StringContent(string.Format("{0}", Taslak)), "IsDirectSend");
                        using (var response = await client.PostAsync(apiRoute, form))
                        {
                            // Any non-2xx status takes the error branch, and the body is then
                            // parsed as the error shape instead.
                            if (response.IsSuccessStatusCode == true)
                            {
                                string responseData = await response.Content.ReadAsStringAsync();
                                var data = JsonConvert.DeserializeObject<NesresponseData>(responseData);
                                IrsaliyeSonuc.Basarili = true;
                                IrsaliyeSonuc.Sonuc = "";
                                // On success ETTN keeps the file name as given, including its
                                // extension, while the stored UUID comes from the response.
                                IrsaliyeSonuc.ETTN = Tools.getstring(Dosya);
                                IrsaliyeSonuc.Irsaliye.UUID = Tools.getstring(data.uuid);
                                IrsaliyeSonuc.Irsaliye.STATUS = "";
                                IrsaliyeSonuc.Irsaliye.ID = Tools.getstring(data.documentNumber);
                            }
                            else
                            {
                                string responseData = await response.Content.ReadAsStringAsync();
                                var data = JsonConvert.DeserializeObject<NesresponseDataHata>(responseData);
                                IrsaliyeSonuc.Basarili = false;
                                IrsaliyeSonuc.Sonuc = responseData;
                                // On failure ETTN is the file name upper-cased with ".XML"
                                // removed, so "ab12.xml" becomes "AB12". The same value is copied
                                // into Irsaliye.UUID.
                                IrsaliyeSonuc.ETTN = Tools.getstring(Dosya).ToUpper().Replace(".XML", "");
                                IrsaliyeSonuc.Irsaliye.UUID = Tools.getstring(IrsaliyeSonuc.ETTN);
                                IrsaliyeSonuc.Irsaliye.STATUS = Tools.getstring(data.message);
                                // Reads the first error's detail. An empty or missing errors list
                                // throws here, and the catch then replaces Sonuc with the
                                // exception text.
                                IrsaliyeSonuc.Irsaliye.REQUEST_RETURN = data.errors.First().detail;

                            }
                        }
                    }

                }
                catch (Exception EX)
                {
                    // Covers file, network and parse failures in this branch alike. The outcome is
                    // marked failed and Sonuc carries the exception text.
                    IrsaliyeSonuc.Basarili = false;
                    IrsaliyeSonuc.Sonuc = Tools.getstring(EX);
                    IrsaliyeSonuc.ETTN = Tools.getstring(Dosya).ToUpper().Replace(".XML", "");
                }

                #endregion
            }
            else if (Entegretor == 0)
            {
                #region "NEBIM"
                // This branch catches only the service's typed fault. Other exceptions, such as a
                // missing file or a connection error, reach the caller.
                try
                {
                    using (EIrsaliyeEDMPortClient client = new EIrsaliyeEDMPortClient())
                    {
                        REQUEST_HEADERType requestHeader = new REQUEST_HEADERType();
                        requestHeader.SESSION_ID = "0";
                        requestHeader.CLIENT_TXN_ID = Guid.NewGuid().ToString();
                        requestHeader.APPLICATION_NAME = "PRIRILIA EDONUSUM CONNECTOR";
                        requestHeader.CHANNEL_NAME = "PROD";
                        requestHeader.HOSTNAME = "PRIRILIA EDONUSUM CONNECTOR v1.0";
                        requestHeader.ACTION_DATE = DateTime.Now;
                        requestHeader.ACTION_DATESpecified = true;
                        requestHeader.REASON = "E-fatura/E-Arşiv gönder-al-test";
                        requestHeader.COMPRESSED = "N";
                        LoginRequest loginRequest = new LoginRequest();
                        loginRequest.USER_NAME = userName;
                        loginRequest.PASSWORD = password;
                        loginRequest.REQUEST_HEADER = requestHeader;
                        EDM_LoginResponseMessage response = await client.LoginAsync(loginRequest);
                        requestHeader.SESSION_ID = response.LoginResponse.SESSION_ID;
                        // The file is read after login, so a missing file is found only after the
                        // login round trip.
                        var ublfilefullpath = @"C:\Yeni Upload\" + Tools.getstring(Dosya);
                        byte[] ublfilebytes = File.ReadAllBytes(ublfilefullpath);

                        CheckUserRequest checkUserRequest = new CheckUserRequest();
                        checkUserRequest.USER = new GIBUSER();
                        checkUserRequest.USER.IDENTIFIER = firmaVKN;
                        checkUserRequest.REQUEST_HEADER = requestHeader;

                        #region 'INVOICE LIST'
                        var cntrinvoiceList = new List<DESPATCH>();
                        DESPATCH despatchEDM = new DESPATCH();
                        // A single DESPATCH carries the sender tax number and alias (SENDER,
                        // FROM), the receiver's (RECEIVER, TO), and the raw file bytes as CONTENT.
                        despatchEDM.HEADER = new DESPATCHHEADER()
                        {
                            SENDER = firmaVKN,
                            FROM = firmaAlias,
                            RECEIVER = musteriVKN,
                            TO = musteriAlias,
                        };
                        despatchEDM.CONTENT = new base64Binary { Value = ublfilebytes };

                        cntrinvoiceList.Add(despatchEDM);
                        SendDespatchRequest sendDespatchRequest = new SendDespatchRequest();
                        sendDespatchRequest.REQUEST_HEADER = requestHeader;
                        // The request-level receiver is taken from the first and only despatch
                        // header, so it always equals musteriVKN.
                        sendDespatchRequest.RECEIVER = new SendDespatchRequestRECEIVER()
                        {
                            vkn = cntrinvoiceList[0].HEADER.RECEIVER
                        };
                        sendDespatchRequest.DESPATCH = cntrinvoiceList.ToArray();
                        // The outcome is marked successful as soon as the service returns.
                        // Despatch number, status and UUID are read from the first entry of the
                        // response's DESPATCH array.
                        sendInvoiceResponse = await client.SendDespatchAsync(sendDespatchRequest);
                        IrsaliyeSonuc.Basarili = true;
                        IrsaliyeSonuc.Sonuc = "";
                        IrsaliyeSonuc.ETTN = Tools.getstring(Dosya);
                        IrsaliyeSonuc.Irsaliye.ID = sendInvoiceResponse.SendDespatchResponse.DESPATCH[0].ID;
                        IrsaliyeSonuc.Irsaliye.REQUEST_RETURN = Tools.getstring(sendInvoiceResponse.SendDespatchResponse.REQUEST_RETURN.RETURN_CODE);
                        IrsaliyeSonuc.Irsaliye.STATUS = sendInvoiceResponse.SendDespatchResponse.DESPATCH[0].HEADER.STATUS;
                        IrsaliyeSonuc.Irsaliye.UUID = sendInvoiceResponse.SendDespatchResponse.DESPATCH[0].UUID;



                        #endregion
                    }
                }
                catch (System.ServiceModel.FaultException<REQUEST_ERRORType> fexp)
                {
                    IrsaliyeSonuc.Basarili = false;
                    IrsaliyeSonuc.Sonuc = Tools.getstring(fexp.Message);
                    IrsaliyeSonuc.ETTN = Tools.getstring(Dosya).ToUpper().Replace(".xml", "");
                    // The fault is raised by the awaited send, so sendInvoiceResponse usually
                    // still holds the empty message created at the top. Its fields are copied only
                    // if a response had been assigned.
                    if (sendInvoiceResponse.SendDespatchResponse != null)
                    {
                        IrsaliyeSonuc.Irsaliye.ID = sendInvoiceResponse.SendDespatchResponse.DESPATCH[0].ID;
                        IrsaliyeSonuc.Irsaliye.REQUEST_RETURN = Tools.getstring(sendInvoiceResponse.SendDespatchResponse.REQUEST_RETURN.RETURN_CODE);
                        IrsaliyeSonuc.Irsaliye.STATUS = sendInvoiceResponse.SendDespatchResponse.DESPATCH[0].HEADER.STATUS;
                        IrsaliyeSonuc.Irsaliye.UUID = sendInvoiceResponse.SendDespatchResponse.DESPATCH[0].UUID;
                    }

                }
                #endregion
            }

            // For an integrator code other than 0 or 1, the default IrsaliyeSonuc is returned with
            // Basarili false and null fields.
            return IrsaliyeSonuc;
        }

        /// <summary>
        /// Lists incoming despatch headers for a date range from the SOAP service (integrator 0
        /// only) and maps each to a GelenIrsaliye. Exceptions are swallowed. Items mapped before a
        /// failure stay in the returned list, and a failure at login gives an empty list.
        /// </summary>
        public async Task<List<GelenIrsaliye>> EIrsaliyeGelen(DateTime IlkTarih, DateTime SonTarih, int Entegretor)
        {
            List<GelenIrsaliye> GelenIrsaliyeList = new List<GelenIrsaliye>();
            try
            {
                if (Entegretor == 0)
                {
                    using (EIrsaliyeEDMPortClient client = new EIrsaliyeEDMPortClient())
                    {
                        REQUEST_HEADERType requestHeader = new REQUEST_HEADERType();
                        requestHeader.SESSION_ID = "0";
                        requestHeader.CLIENT_TXN_ID = Guid.NewGuid().ToString();
                        requestHeader.APPLICATION_NAME = "PRIRILIA EDONUSUM CONNECTOR";
                        requestHeader.CHANNEL_NAME = "PROD";
                        requestHeader.HOSTNAME = "PRIRILIA EDONUSUM CONNECTOR v1.0";
                        requestHeader.ACTION_DATE = DateTime.Now;
                        requestHeader.ACTION_DATESpecified = true;
                        requestHeader.REASON = "E-FATURA/E-ARŞİV/E-İRSALİYE";
                        requestHeader.COMPRESSED = "N";
                        LoginRequest loginRequest = new LoginRequest();
                        loginRequest.USER_NAME = userName;
                        loginRequest.PASSWORD = password;
                        loginRequest.REQUEST_HEADER = requestHeader;
                        EDM_LoginResponseMessage response = await client.LoginAsync(loginRequest);
                        requestHeader.SESSION_ID = response.LoginResponse.SESSION_ID;

                        GetDespatchRequestDESPATCH_SEARCH_KEY despatchSearchKey = new GetDespatchRequestDESPATCH_SEARCH_KEY();
                        // DIRECTION "IN" limits the search to received documents, and an empty
                        // UUID applies no single-document filter.
                        despatchSearchKey.DIRECTION = "IN";
                        despatchSearchKey.START_DATE = IlkTarih;
                        despatchSearchKey.START_DATESpecified = true;
                        despatchSearchKey.END_DATE = SonTarih;
                        despatchSearchKey.END_DATESpecified = true;
                        despatchSearchKey.UUID = string.Empty;
                        GetDespatchRequest getDespatchRequest = new GetDespatchRequest();
                        getDespatchRequest.DESPATCH_SEARCH_KEY = despatchSearchKey;
                        getDespatchRequest.DESPATCH_CONTENT_TYPE = DESPATCH_CONTENT_TYPE.PDF;
                        // HEADER_ONLY "Y" asks for headers only, so no document content comes back
                        // even though PDF is named as the content type.
                        getDespatchRequest.HEADER_ONLY = "Y";
                        getDespatchRequest.REQUEST_HEADER = requestHeader;

                        EDM_GetDespatchResponse despatchList = await client.GetDespatchAsync(getDespatchRequest);
                        // A null response array throws on enumeration and ends in the empty-catch,
                        // so no items are returned.
                        foreach (DESPATCH item in despatchList.GetDespatchResponse)
                        {
                            GelenIrsaliyeList.Add(new GelenIrsaliye
                            {
                                ETTN = item.UUID,
                                IrsaliyeNo = item.ID,
                                MusteriUnvan = item.HEADER.SUPPLIER,
                                MusteriVkn = item.HEADER.SENDER,
                                IrsaliyeTarih = item.HEADER.ISSUE_DATE,
                                IrsaliyeSevkTarih = item.HEADER.CDATE,
                                Tutar = item.HEADER.DESPATCH_AMOUNT.Value
                            });
                        }
                    }
                }
                else if (Entegretor == 1)
                {

                }

            }
            catch
            {
            }
            return GelenIrsaliyeList;

        }

        /// <summary>
        /// Downloads the PDF of one incoming despatch note, found by UUID within the single day of
        /// Tarih. Each returned document that has content is written to the fixed upload folder as
        /// ID plus ".pdf". The path of the last file written is returned, and "" is returned when
        /// nothing had content, when the integrator is not 0, or when any step fails.
        /// </summary>
        public async Task<string> EIrsaliyeGelenIndir(string UID, DateTime Tarih, int Entegretor)
        {
            List<GelenIrsaliye> GelenIrsaliyeList = new List<GelenIrsaliye>();
            string DosyaYolu = "";
            try
            {
                if (Entegretor == 0)
                {

                    using (EIrsaliyeEDMPortClient client = new EIrsaliyeEDMPortClient())
                    {
                        REQUEST_HEADERType requestHeader = new REQUEST_HEADERType();
                        requestHeader.SESSION_ID = "0";
                        requestHeader.CLIENT_TXN_ID = Guid.NewGuid().ToString();
                        requestHeader.APPLICATION_NAME = "PRIRILIA EDONUSUM CONNECTOR";
                        requestHeader.CHANNEL_NAME = "PROD";
                        requestHeader.HOSTNAME = "PRIRILIA EDONUSUM CONNECTOR v1.0";
                        requestHeader.ACTION_DATE = DateTime.Now;
                        requestHeader.ACTION_DATESpecified = true;
                        requestHeader.REASON = "E-FATURA/E-ARŞİV/E-İRSALİYE";
                        requestHeader.COMPRESSED = "N";
                        LoginRequest loginRequest = new LoginRequest();
                        loginRequest.USER_NAME = userName;
                        loginRequest.PASSWORD = password;
                        loginRequest.REQUEST_HEADER = requestHeader;
                        EDM_LoginResponseMessage response = await client.LoginAsync(loginRequest);
                        requestHeader.SESSION_ID = response.LoginResponse.SESSION_ID;

                        GetDespatchRequestDESPATCH_SEARCH_KEY despatchSearchKey = new GetDespatchRequestDESPATCH_SEARCH_KEY();
                        despatchSearchKey.DIRECTION = "IN";
                        // Start and end are both Tarih.Date, so the search window is that calendar
                        // day. A Tarih on a different day than the document's will not find it.
                        despatchSearchKey.START_DATE = Tarih.Date;
                        despatchSearchKey.START_DATESpecified = true;
                        despatchSearchKey.END_DATE = Tarih.Date;
                        despatchSearchKey.END_DATESpecified = true;
                        despatchSearchKey.UUID = UID;
                        GetDespatchRequest getDespatchRequest = new GetDespatchRequest();
                        getDespatchRequest.DESPATCH_SEARCH_KEY = despatchSearchKey;
                        getDespatchRequest.DESPATCH_CONTENT_TYPE = DESPATCH_CONTENT_TYPE.PDF;
                        // HEADER_ONLY "N" makes the service include the document body, here as
                        // PDF, in CONTENT.
                        getDespatchRequest.HEADER_ONLY = "N";
                        getDespatchRequest.REQUEST_HEADER = requestHeader;

                        EDM_GetDespatchResponse despatchList = await client.GetDespatchAsync(getDespatchRequest);
                        string ublfilefullpath = @"C:\Yeni Upload";
                        foreach (DESPATCH item in despatchList.GetDespatchResponse)
                        {
                            if (item.CONTENT != null)
                            {
                                // An existing file with the same name is overwritten. With ID "X1"
                                // the file is the upload folder joined with "X1.pdf".
                                File.WriteAllBytes(Path.Combine(@ublfilefullpath, item.ID + ".pdf"), item.CONTENT.Value);
                                // Overwritten on each item with content, so with several matches
                                // only the last path is returned.
                                DosyaYolu = ublfilefullpath + "\\" + item.ID + ".pdf";
                            }
                        }
                    }
                }
                else if (Entegretor == 1)
                {

                }

            }
            catch
            {
            }
            return DosyaYolu;
        }
        /// <summary>
        /// Same download as EIrsaliyeGelenIndir but for outgoing documents (DIRECTION "OUT"). It
        /// calls the SOAP service whatever Entegretor is, since the parameter is not checked. It
        /// returns the last written PDF path, or "" when nothing is written or any step fails.
        /// </summary>
        public async Task<string> EIrsaliyeGidenIndir(string UID, DateTime Tarih, int Entegretor)
        {
            List<GelenIrsaliye> GelenIrsaliyeList = new List<GelenIrsaliye>();
            string DosyaYolu = "";
            try
            {

                using (EIrsaliyeEDMPortClient client = new EIrsaliyeEDMPortClient())
                {
                    REQUEST_HEADERType requestHeader = new REQUEST_HEADERType();
                    requestHeader.SESSION_ID = "0";
                    requestHeader.CLIENT_TXN_ID = Guid.NewGuid().ToString();
                    requestHeader.APPLICATION_NAME = "PRIRILIA EDONUSUM CONNECTOR";
                    requestHeader.CHANNEL_NAME = "PROD";
                    requestHeader.HOSTNAME = "PRIRILIA EDONUSUM CONNECTOR v1.0";
                    requestHeader.ACTION_DATE = DateTime.Now;
                    requestHeader.ACTION_DATESpecified = true;
                    requestHeader.REASON = "E-FATURA/E-ARŞİV/E-İRSALİYE";
                    requestHeader.COMPRESSED = "N";
                    LoginRequest loginRequest = new LoginRequest();
                    loginRequest.USER_NAME = userName;
                    loginRequest.PASSWORD = password;
                    loginRequest.REQUEST_HEADER = requestHeader;
                    EDM_LoginResponseMessage response = await client.LoginAsync(loginRequest);
                    requestHeader.SESSION_ID = response.LoginResponse.SESSION_ID;

                    GetDespatchRequestDESPATCH_SEARCH_KEY despatchSearchKey = new GetDespatchRequestDESPATCH_SEARCH_KEY();
                    // "OUT" searches sent documents, so passing the UUID of an incoming one
                    // returns nothing.
                    despatchSearchKey.DIRECTION = "OUT";
                    despatchSearchKey.START_DATE = Tarih.Date;
                    despatchSearchKey.START_DATESpecified = true;
                    despatchSearchKey.END_DATE = Tarih.Date;
                    despatchSearchKey.END_DATESpecified = true;
                    despatchSearchKey.UUID = UID;
                    GetDespatchRequest getDespatchRequest = new GetDespatchRequest();
                    getDespatchRequest.DESPATCH_SEARCH_KEY = despatchSearchKey;
                    getDespatchRequest.DESPATCH_CONTENT_TYPE = DESPATCH_CONTENT_TYPE.PDF;
                    getDespatchRequest.HEADER_ONLY = "N";
                    getDespatchRequest.REQUEST_HEADER = requestHeader;

                    EDM_GetDespatchResponse despatchList = await client.GetDespatchAsync(getDespatchRequest);
                    string ublfilefullpath = @"C:\Yeni Upload";
                    foreach (DESPATCH item in despatchList.GetDespatchResponse)
                    {
                        if (item.CONTENT != null)
                        {
                            File.WriteAllBytes(Path.Combine(@ublfilefullpath, item.ID + ".pdf"), item.CONTENT.Value);
                            DosyaYolu = ublfilefullpath + "\\" + item.ID + ".pdf";
                        }
                    }
                }
            }
            catch
            {
            }
            return DosyaYolu;
        }
        #endregion

        #region "Ubl-Tr"
        /// <summary>
        /// Step one of the UBL build. It reads the document header for the given ERP row and then
        /// asks the database for its despatch number. The second query needs EvrakTarihi from the
        /// first result, so the two must run in this order. There is no try/catch, so exceptions
        /// reach CreateDespatchAdviceUBLTR. The returned result is always a SuccessDataResult.
        /// </summary>
        public IDataResult<DocumentInfoDto> GetDocumentInfo(DespatchAdviceParameterDto despatchAdviceParameterDto)
        {
            DocumentInfoDto DocumentInfoDto = new DocumentInfoDto();

            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                cmd.CommandTimeout = 0;
                // The TableName integer is cast to DespatchAdviceTables. The StokHareketleri case
                // sets the header procedure here, and other values set no command text.
                switch ((DespatchAdviceTables)despatchAdviceParameterDto.TableName)
                {
                    case DespatchAdviceTables.StokHareketleri:
                        cmd.CommandText = $"exec reelsp_GetSTHDocumentInfo @FirmaNo, @SubeNo, @EvrakTipi, @EvrakSeri, @EvrakSira";
                        break;
                    default:
                        break;
                }

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@FirmaNo", despatchAdviceParameterDto.FirmaNo);
                cmd.Parameters.AddWithValue("@SubeNo", despatchAdviceParameterDto.SubeNo);
                cmd.Parameters.AddWithValue("@EvrakTipi", despatchAdviceParameterDto.EvrakTipi);
                cmd.Parameters.AddWithValue("@EvrakSeri", despatchAdviceParameterDto.EvrakSeri);
                cmd.Parameters.AddWithValue("@EvrakSira", despatchAdviceParameterDto.EvrakSira);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // The table is converted by Tools.DatatabletoClass into one JSON object and
                // deserialized, so the procedure's column names must match DocumentInfoDto
                // property names.
                DocumentInfoDto = JsonConvert.DeserializeObject<DocumentInfoDto>(Tools.DatatabletoClass(dt));
                // Keeps the request keys on the result so later steps can read them from the same
                // object.
                DocumentInfoDto.DespatchAdviceParameterDto = despatchAdviceParameterDto;
                switch ((DespatchAdviceTables)despatchAdviceParameterDto.TableName)
                {
                    case DespatchAdviceTables.StokHareketleri:
                        cmd.CommandText = $"exec reelsp_GetSTHDespatchAdviceID @FirmaNo, @SubeNo, @EvrakTipi, @EvrakSeri, @EvrakSira,@EvrakTarihi";
                        break;
                    default:
                        break;
                }

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@FirmaNo", despatchAdviceParameterDto.FirmaNo);
                cmd.Parameters.AddWithValue("@SubeNo", despatchAdviceParameterDto.SubeNo);
                cmd.Parameters.AddWithValue("@EvrakTipi", despatchAdviceParameterDto.EvrakTipi);
                cmd.Parameters.AddWithValue("@EvrakSeri", despatchAdviceParameterDto.EvrakSeri);
                cmd.Parameters.AddWithValue("@EvrakSira", despatchAdviceParameterDto.EvrakSira);
                // Parameters are rebuilt because the second procedure also takes the document date
                // returned by the first query.
                cmd.Parameters.AddWithValue("@EvrakTarihi", DocumentInfoDto.EvrakTarihi);
                // ExecuteScalar returns the first column of the first row. Tools.getstring turns
                // the value, including an empty result, into the ID string.
                string id = Tools.getstring(cmd.ExecuteScalar());
                DocumentInfoDto.ID = id;
            }
            return new SuccessDataResult<DocumentInfoDto>(DocumentInfoDto);
        }
        /// <summary>
        /// Step two of the UBL build. One stored procedure returns seven result sets in a fixed
        /// order: party, identifications, postal address, physical location, contact, person and
        /// despatch contact. These are assembled into a SupplierPartyDto. Fewer than seven sets
        /// makes ds.Tables throw, which the builder turns into an error.
        /// </summary>
        public IDataResult<SupplierPartyDto> GetDespatchSupplierParty(SuppplierPartyParameterDto suppplierPartyParameterDto)
        {
            SupplierPartyDto supplierPartyDto = new SupplierPartyDto();
            DespatchAdviceParameterDto despatchAdviceParameterDto = suppplierPartyParameterDto.DespatchAdviceParameterDto;
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                cmd.CommandTimeout = 0;
                cmd.CommandText = $"exec reelsp_GetDespatchSupplierParty @TableName,@FirmaNo, @SubeNo, @EvrakTipi, @EvrakSeri,@EvrakSira,@CikisDepoNo,@GirisDepoNo";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@TableName", despatchAdviceParameterDto.TableName);
                cmd.Parameters.AddWithValue("@FirmaNo", despatchAdviceParameterDto.FirmaNo);
                cmd.Parameters.AddWithValue("@SubeNo", despatchAdviceParameterDto.SubeNo);
                cmd.Parameters.AddWithValue("@EvrakTipi", despatchAdviceParameterDto.EvrakTipi);
                cmd.Parameters.AddWithValue("@EvrakSeri", despatchAdviceParameterDto.EvrakSeri);
                cmd.Parameters.AddWithValue("@EvrakSira", despatchAdviceParameterDto.EvrakSira);
                cmd.Parameters.AddWithValue("@CikisDepoNo", suppplierPartyParameterDto.CikisDepoNo);
                cmd.Parameters.AddWithValue("@GirisDepoNo", suppplierPartyParameterDto.GirisDepoNo);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds);

                // The indexes 0–6 depend on the procedure's result-set order, so reordering the
                // procedure's SELECTs would put data into the wrong DTOs.
                DataTable partyDataTable = ds.Tables[0];
                DataTable partyIdentificationDataTable = ds.Tables[1];
                DataTable postalAddressDataTable = ds.Tables[2];
                DataTable physicalLocationDataTable = ds.Tables[3];
                DataTable contactDataTable = ds.Tables[4];
                DataTable personDataTable = ds.Tables[5];
                DataTable despatchContactDataTable = ds.Tables[6];
                PartyDto partyDto = JsonConvert.DeserializeObject<PartyDto>(Tools.DatatabletoClass(partyDataTable));

                // Identifications are read as a list, since a party can have several, while the
                // other sets are each read as a single object.
                List<PartyIdentificationDto> partyIdentificationDtos = JsonConvert.DeserializeObject<List<PartyIdentificationDto>>(Tools.tojson(partyIdentificationDataTable));
                AddressDto postalAddressDto = JsonConvert.DeserializeObject<AddressDto>(Tools.DatatabletoClass(postalAddressDataTable));
                LocationDto physicalLocationDto = JsonConvert.DeserializeObject<LocationDto>(Tools.DatatabletoClass(physicalLocationDataTable));
                ContactDto contactDto = JsonConvert.DeserializeObject<ContactDto>(Tools.DatatabletoClass(contactDataTable));
                PersonDto personDto = JsonConvert.DeserializeObject<PersonDto>(Tools.DatatabletoClass(personDataTable));
                ContactDto despatchContactDto = JsonConvert.DeserializeObject<ContactDto>(Tools.DatatabletoClass(despatchContactDataTable));
                // Only these six scalar fields are copied from the deserialized party. Any other
                // columns of the first result set are dropped.
                supplierPartyDto.Party = new PartyDto();
                supplierPartyDto.Party.TaxNumber = partyDto.TaxNumber;
                supplierPartyDto.Party.WebsiteURI = partyDto.WebsiteURI;
                supplierPartyDto.Party.PartyName1 = partyDto.PartyName1;
                supplierPartyDto.Party.PartyName2 = partyDto.PartyName2;
                supplierPartyDto.Party.TaxSchemeName = partyDto.TaxSchemeName;
                supplierPartyDto.Party.IndustryClassificationCode = partyDto.IndustryClassificationCode;
                // Starts as an empty list and is replaced only when rows exist, so an empty
                // identification set still gives a non-null list.
                supplierPartyDto.Party.PartyIdentifications = new List<PartyIdentificationDto>();
                if (partyIdentificationDtos.Count > 0)
                {
                    supplierPartyDto.Party.PartyIdentifications = partyIdentificationDtos;
                }
                supplierPartyDto.Party.PostalAddress = postalAddressDto;
                supplierPartyDto.Party.PhysicalLocation = physicalLocationDto;
                supplierPartyDto.Party.Contact = contactDto;
                supplierPartyDto.Party.Person = personDto;
                supplierPartyDto.DespatchContact = despatchContactDto;
            }
            return new SuccessDataResult<SupplierPartyDto>(supplierPartyDto);
        }
        /// <summary>
        /// Step three of the UBL build. It follows the same seven-result-set layout as
        /// GetDespatchSupplierParty but also passes CariKod and SevkAdresNo, so the customer party
        /// reflects the chosen account and delivery address. The last set fills DeliveryContact.
        /// </summary>
        public IDataResult<CustomerPartyDto> GetDeliveryCustomerParty(CustomerPartyParameterDto customerPartyParameterDto)
        {
            CustomerPartyDto customerPartyDto = new CustomerPartyDto();
            DespatchAdviceParameterDto despatchAdviceParameterDto = customerPartyParameterDto.DespatchAdviceParameterDto;
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                cmd.CommandTimeout = 0;
                // The parameter order here must match the procedure's declared parameters, because
                // EXEC with @names binds them by position.
                cmd.CommandText = $"exec reelsp_GetDeliveryCustomerParty @TableName,@FirmaNo, @SubeNo, @EvrakTipi, @EvrakSeri,@EvrakSira,@CikisDepoNo,@GirisDepoNo,@CariKod,@SevkAdresNo";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@TableName", despatchAdviceParameterDto.TableName);
                cmd.Parameters.AddWithValue("@FirmaNo", despatchAdviceParameterDto.FirmaNo);
                cmd.Parameters.AddWithValue("@SubeNo", despatchAdviceParameterDto.SubeNo);
                cmd.Parameters.AddWithValue("@EvrakTipi", despatchAdviceParameterDto.EvrakTipi);
                cmd.Parameters.AddWithValue("@EvrakSeri", despatchAdviceParameterDto.EvrakSeri);
                cmd.Parameters.AddWithValue("@EvrakSira", despatchAdviceParameterDto.EvrakSira);
                cmd.Parameters.AddWithValue("@CikisDepoNo", customerPartyParameterDto.CikisDepoNo);
                cmd.Parameters.AddWithValue("@GirisDepoNo", customerPartyParameterDto.GirisDepoNo);
                cmd.Parameters.AddWithValue("@CariKod", customerPartyParameterDto.CariKod);
                cmd.Parameters.AddWithValue("@SevkAdresNo", customerPartyParameterDto.SevkAdresNo);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds);

                // The same fixed index layout as the supplier query. The postal address read here
                // later becomes the shipment's delivery address.
                DataTable partyDataTable = ds.Tables[0];
                DataTable partyIdentificationDataTable = ds.Tables[1];
                DataTable postalAddressDataTable = ds.Tables[2];
                DataTable physicalLocationDataTable = ds.Tables[3];
                DataTable contactDataTable = ds.Tables[4];
                DataTable personDataTable = ds.Tables[5];
                DataTable despatchContactDataTable = ds.Tables[6];

                PartyDto partyDto = JsonConvert.DeserializeObject<PartyDto>(Tools.DatatabletoClass(partyDataTable));
                List<PartyIdentificationDto> partyIdentificationDtos = JsonConvert.DeserializeObject<List<PartyIdentificationDto>>(Tools.tojson(partyIdentificationDataTable));
                AddressDto postalAddressDto = JsonConvert.DeserializeObject<AddressDto>(Tools.DatatabletoClass(postalAddressDataTable));
                LocationDto physicalLocationDto = JsonConvert.DeserializeObject<LocationDto>(Tools.DatatabletoClass(physicalLocationDataTable));
                ContactDto contactDto = JsonConvert.DeserializeObject<ContactDto>(Tools.DatatabletoClass(contactDataTable));
                PersonDto personDto = JsonConvert.DeserializeObject<PersonDto>(Tools.DatatabletoClass(personDataTable));
                ContactDto despatchContactDto = JsonConvert.DeserializeObject<ContactDto>(Tools.DatatabletoClass(despatchContactDataTable));
                customerPartyDto.Party = new PartyDto();
                customerPartyDto.Party.TaxNumber = partyDto.TaxNumber;
                customerPartyDto.Party.WebsiteURI = partyDto.WebsiteURI;
                customerPartyDto.Party.PartyName1 = partyDto.PartyName1;
                customerPartyDto.Party.PartyName2 = partyDto.PartyName2;
                customerPartyDto.Party.TaxSchemeName = partyDto.TaxSchemeName;
                customerPartyDto.Party.IndustryClassificationCode = partyDto.IndustryClassificationCode;
                customerPartyDto.Party.PartyIdentifications = new List<PartyIdentificationDto>();
                if (partyIdentificationDtos.Count > 0)
                {
                    customerPartyDto.Party.PartyIdentifications = partyIdentificationDtos;
                }
                customerPartyDto.Party.PostalAddress = postalAddressDto;
                customerPartyDto.Party.PhysicalLocation = physicalLocationDto;
                customerPartyDto.Party.Contact = contactDto;
                customerPartyDto.Party.Person = personDto;
                customerPartyDto.DeliveryContact = despatchContactDto;
            }
            return new SuccessDataResult<CustomerPartyDto>(customerPartyDto);
        }
        /// <summary>
        /// Step five of the UBL build. It reads flat line rows for the document and nests each into
        /// a DespatchLineDto with quantity and unit, order line reference, and item name and
        /// seller's item code. An empty result gives an empty list, and the builder then sets
        /// LineCountNumeric to 0.
        /// </summary>
        public IDataResult<List<DespatchLineDto>> GetDespatchLines(DespatchLineParameterDto despatchLineParameterDto)
        {
            List<DespatchLineDto> despatchLineDtos = new List<DespatchLineDto>();
            DespatchAdviceParameterDto despatchAdviceParameterDto = despatchLineParameterDto.DespatchAdviceParameterDto;
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                cmd.CommandTimeout = 0;
                switch ((DespatchAdviceTables)despatchAdviceParameterDto.TableName)
                {
                    // The StokHareketleri case sets the line procedure here, and other table
                    // values set no command text.
                    case DespatchAdviceTables.StokHareketleri:
                        cmd.CommandText = $"exec reelsp_GetSTHDespatchLines @FirmaNo, @SubeNo, @EvrakTipi, @EvrakSeri, @EvrakSira,@CariKod";
                        break;
                    default:
                        break;
                }

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@FirmaNo", despatchAdviceParameterDto.FirmaNo);
                cmd.Parameters.AddWithValue("@SubeNo", despatchAdviceParameterDto.SubeNo);
                cmd.Parameters.AddWithValue("@EvrakTipi", despatchAdviceParameterDto.EvrakTipi);
                cmd.Parameters.AddWithValue("@EvrakSeri", despatchAdviceParameterDto.EvrakSeri);
                cmd.Parameters.AddWithValue("@EvrakSira", despatchAdviceParameterDto.EvrakSira);
                cmd.Parameters.AddWithValue("@CariKod", despatchLineParameterDto.CariKod);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // Tools.tojson serializes every row, and each row becomes one DespatchLineListDto
                // matched by column name.
                List<DespatchLineListDto> despatchLineListDtos = JsonConvert.DeserializeObject<List<DespatchLineListDto>>(Tools.tojson(dt));
                // Lines are appended in the row order the procedure returns, and that order is
                // kept in the serialized document.
                foreach (DespatchLineListDto item in despatchLineListDtos)
                {
                    DespatchLineDto despatchLineDto = new DespatchLineDto();
                    despatchLineDto.ID = item.ID;
                    despatchLineDto.DeliveredQuantity = new DeliveredQuantityDto()
                    {
                        unitCode = item.DeliveredQuantityUnitCode,
                        Value = item.DeliveredQuantity
                    };
                    despatchLineDto.OrderLineReference = new OrderLineReferenceDto()
                    {
                        LineID = item.OrderLineID
                    };
                    despatchLineDto.Item = new ItemDto()
                    {
                        Name = item.ItemName,
                        SellersItemIdentification = item.SellersItemIdentification
                    };
                    despatchLineDtos.Add(despatchLineDto);
                }

            }
            return new SuccessDataResult<List<DespatchLineDto>>(despatchLineDtos);
        }
        /// <summary>
        /// Step six of the UBL build. It returns the document references for the ERP row as listed
        /// by reelsp_GetAdditionalDocumentReferences, one DTO per row.
        /// </summary>
        public IDataResult<List<DocumentReferenceDto>> GetAdditionalDocumentReferences(DespatchAdviceParameterDto despatchAdviceParameterDto)
        {
            List<DocumentReferenceDto> documentReferenceDtos = new List<DocumentReferenceDto>();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                cmd.CommandTimeout = 0;
                cmd.CommandText = $"exec reelsp_GetAdditionalDocumentReferences @TableName,@FirmaNo, @SubeNo, @EvrakTipi, @EvrakSeri,@EvrakSira";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@TableName", despatchAdviceParameterDto.TableName);
                cmd.Parameters.AddWithValue("@FirmaNo", despatchAdviceParameterDto.FirmaNo);
                cmd.Parameters.AddWithValue("@SubeNo", despatchAdviceParameterDto.SubeNo);
                cmd.Parameters.AddWithValue("@EvrakTipi", despatchAdviceParameterDto.EvrakTipi);
                cmd.Parameters.AddWithValue("@EvrakSeri", despatchAdviceParameterDto.EvrakSeri);
                cmd.Parameters.AddWithValue("@EvrakSira", despatchAdviceParameterDto.EvrakSira);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                documentReferenceDtos = JsonConvert.DeserializeObject<List<DocumentReferenceDto>>(Tools.tojson(dt));
            }
            return new SuccessDataResult<List<DocumentReferenceDto>>(documentReferenceDtos);
        }
        /// <summary>
        /// Step four of the UBL build. It assembles the shipment from values already gathered, with
        /// no database access. A carrier party is added only when it has a tax number, and a
        /// transport stage only when a licence plate is given. Any exception becomes an
        /// ErrorDataResult carrying the exception text.
        /// </summary>
        public IDataResult<ShipmentDto> GetShipment(ShipmentParameterDto shipmentParameterDto)
        {
            try
            {
                PartyDto carrierPartyDto = null;
                // An empty or null carrier tax number leaves the carrier out entirely, even if
                // carrier names or city were given.
                if (!string.IsNullOrEmpty(shipmentParameterDto.CarrierPartyTaxNumber))
                {
                    carrierPartyDto = new PartyDto();
                    carrierPartyDto.TaxNumber = shipmentParameterDto.CarrierPartyTaxNumber;
                    carrierPartyDto.PartyName1 = shipmentParameterDto.CarrierPartyPartyName1;
                    carrierPartyDto.PartyName2 = shipmentParameterDto.CarrierPartyPartyName2;
                    carrierPartyDto.PostalAddress = new AddressDto();
                    carrierPartyDto.PostalAddress.CityName = shipmentParameterDto.CarrierPartyCityName;
                    carrierPartyDto.PostalAddress.CitySubdivisionName = shipmentParameterDto.CarrierPartyCitySubdivisionName;
                    carrierPartyDto.PostalAddress.Country = shipmentParameterDto.CarrierPartyCountryName;
                }
                DespatchDto despatchDto = new DespatchDto();
                // Despatch date and time both take the full timestamp, so a despatch at 14:30
                // keeps 14:30 in both fields.
                despatchDto.ActualDespatchDate = shipmentParameterDto.ActualDespatchDatetime;
                despatchDto.ActualDespatchTime = shipmentParameterDto.ActualDespatchDatetime;
                DeliveryDto deliveryDto = new DeliveryDto();
                // Delivery date and time both take only the date part, so for a 14:30 despatch the
                // delivery time becomes midnight of the same day.
                deliveryDto.ActualDeliveryDate = shipmentParameterDto.ActualDespatchDatetime.Date;
                deliveryDto.ActualDeliveryTime = shipmentParameterDto.ActualDespatchDatetime.Date;
                deliveryDto.Despatch = despatchDto;
                deliveryDto.DeliveryAddress = shipmentParameterDto.DeliveryAddress;
                if (carrierPartyDto != null)
                {
                    deliveryDto.CarrierParty = carrierPartyDto;
                }
                List<ShipmentStageDto> shipmentStageDtos = new List<ShipmentStageDto>();
                // The road transport stage exists only with a plate, which is tagged with the
                // scheme "PLAKA". A driver is attached only inside this branch, so a driver given
                // without a plate is dropped.
                if (!string.IsNullOrEmpty(shipmentParameterDto.LicensePlateID))
                {
                    ShipmentStageDto shipmentStageDto = new ShipmentStageDto();
                    shipmentStageDto.TransportMeans = new TransportMeansDto()
                    {
                        RoadTransport = new RoadTransportDto()
                        {
                            LicensePlateID = shipmentParameterDto.LicensePlateID,
                            LicensePlateIDScheme = "PLAKA"
                        }
                    };
                    if (shipmentParameterDto.DriverPerson != null)
                    {
                        shipmentStageDto.DriverPerson = new List<PersonDto>();
                        shipmentStageDto.DriverPerson.Add(shipmentParameterDto.DriverPerson);
                    }
                    shipmentStageDtos.Add(shipmentStageDto);
                }
                ShipmentDto shipmentDto = new ShipmentDto();
                shipmentDto.Delivery = deliveryDto;
                shipmentDto.ShipmentStage = shipmentStageDtos;
                return new SuccessDataResult<ShipmentDto>(shipmentDto);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<ShipmentDto>(ex.ToString());
            }

        }
        /// <summary>
        /// Step seven of the UBL build. It returns the order references for the ERP row, one DTO
        /// per row of reelsp_GetEDespatchOrderReferences.
        /// </summary>
        public IDataResult<List<OrderRefenceDto>> GetOrderReeferences(DespatchAdviceParameterDto despatchAdviceParameterDto)
        {
            List<OrderRefenceDto> orderRefenceDtos = new List<OrderRefenceDto>();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                cmd.CommandTimeout = 0;
                cmd.CommandText = $"exec reelsp_GetEDespatchOrderReferences @TableName,@FirmaNo, @SubeNo, @EvrakTipi, @EvrakSeri,@EvrakSira";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@TableName", despatchAdviceParameterDto.TableName);
                cmd.Parameters.AddWithValue("@FirmaNo", despatchAdviceParameterDto.FirmaNo);
                cmd.Parameters.AddWithValue("@SubeNo", despatchAdviceParameterDto.SubeNo);
                cmd.Parameters.AddWithValue("@EvrakTipi", despatchAdviceParameterDto.EvrakTipi);
                cmd.Parameters.AddWithValue("@EvrakSeri", despatchAdviceParameterDto.EvrakSeri);
                cmd.Parameters.AddWithValue("@EvrakSira", despatchAdviceParameterDto.EvrakSira);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                orderRefenceDtos = JsonConvert.DeserializeObject<List<OrderRefenceDto>>(Tools.tojson(dt));
            }
            return new SuccessDataResult<List<OrderRefenceDto>>(orderRefenceDtos);
        }
        /// <summary>
        /// Builds a DespatchAdviceDto in eight steps and serializes it with _ublTRService, which
        /// EIrsaliyeUBLOlustur assigns just before calling this. Later steps depend on earlier
        /// ones. The header from step one supplies depots, account, address number and shipment
        /// data to steps two to five, and step three's postal address becomes step four's delivery
        /// address. Each step's failure and any exception return an ErrorResult with no partial
        /// output.
        /// </summary>
        public IResult CreateDespatchAdviceUBLTR(ErpTypes erpTypes, Reel.Entities.Dtos.EDocuments.ParameterDtos.DespatchAdviceParameterDto despatchAdviceParameterDto)
        {
            try
            {
                //1.ADIM ID TIPI ID VE UUİD Bilgileri 
                IDataResult<DocumentInfoDto> documentInfoDataResult = null;
                // Only ErpTypes.Reel has a data source. Any other value returns the message "{0}
                // desteklenmiyor." filled with the type name.
                switch (erpTypes)
                {
                    case ErpTypes.Reel:
                        documentInfoDataResult = GetDocumentInfo(despatchAdviceParameterDto);
                        break;
                    default:
                        return new ErrorResult(string.Format("{0} desteklenmiyor.", erpTypes));
                }
                if (!documentInfoDataResult.Success)
                {
                    return new ErrorResult(documentInfoDataResult.Message);
                }
                DocumentInfoDto documentInfoDto = documentInfoDataResult.Data;
                //2.ADIM SUPPLIER PARTY 
                SuppplierPartyParameterDto suppplierPartyParameterDto = new SuppplierPartyParameterDto();
                suppplierPartyParameterDto.DespatchAdviceParameterDto = despatchAdviceParameterDto;
                // The exit and entry depot numbers come from the step-one header and are passed on
                // to both party queries.
                suppplierPartyParameterDto.CikisDepoNo = documentInfoDto.CikisDepoNo;
                suppplierPartyParameterDto.GirisDepoNo = documentInfoDto.GirisDepoNo;
                IDataResult<SupplierPartyDto> supplierPartyDtoDataResult = null;
                supplierPartyDtoDataResult=GetDespatchSupplierParty(suppplierPartyParameterDto);
                if (!supplierPartyDtoDataResult.Success)
                {
                    return new ErrorResult(supplierPartyDtoDataResult.Message);
                }
                SupplierPartyDto supplierPartyDto = supplierPartyDtoDataResult.Data;

                //3.ADIM DELIVERYCUSTOMERPARTY 

                CustomerPartyParameterDto customerPartyParameterDto = new CustomerPartyParameterDto();
                customerPartyParameterDto.DespatchAdviceParameterDto = despatchAdviceParameterDto;
                customerPartyParameterDto.CikisDepoNo = documentInfoDto.CikisDepoNo;
                customerPartyParameterDto.GirisDepoNo = documentInfoDto.GirisDepoNo;
                // The account code and delivery address number from the header pick which customer
                // and address the customer party describes.
                customerPartyParameterDto.CariKod = documentInfoDto.CariKod;
                customerPartyParameterDto.SevkAdresNo = documentInfoDto.SevkAdresNo;
                IDataResult<CustomerPartyDto> customerPartyDtoDataResult = null;
                customerPartyDtoDataResult = GetDeliveryCustomerParty(customerPartyParameterDto);
                if (!customerPartyDtoDataResult.Success)
                {
                    return new ErrorResult(customerPartyDtoDataResult.Message);
                }
                CustomerPartyDto customerPartyDto = customerPartyDtoDataResult.Data;
                //4.ADIM 
                ShipmentParameterDto shipmentParameterDto = new ShipmentParameterDto();
                shipmentParameterDto.ActualDespatchDatetime = documentInfoDto.ActualDespatchDatetime;
                // The delivery address is the customer's postal address from step three, so step
                // three must run before this.
                shipmentParameterDto.DeliveryAddress = customerPartyDto.Party.PostalAddress;
                // A driver is created when either the first or the last name is present, so a
                // first name alone still creates a driver with an empty family name.
                if (!string.IsNullOrEmpty(documentInfoDto.Person1FirstName) || !string.IsNullOrEmpty(documentInfoDto.Person1LastName))
                {
                    PersonDto driverPerson = new PersonDto();
                    driverPerson.FirstName = documentInfoDto.Person1FirstName;
                    driverPerson.FamilyName = documentInfoDto.Person1LastName;
                    driverPerson.NationalityID = documentInfoDto.Person1NationalityID;
                    shipmentParameterDto.DriverPerson = driverPerson;
                }
                shipmentParameterDto.LicensePlateID = documentInfoDto.LicensePlateID;
                shipmentParameterDto.CarrierPartyPartyName1 = documentInfoDto.CarrierPartyPartyName1;
                shipmentParameterDto.CarrierPartyPartyName2 = documentInfoDto.CarrierPartyPartyName2;
                shipmentParameterDto.CarrierPartyTaxNumber = documentInfoDto.CarrierPartyTaxNumber;
                shipmentParameterDto.CarrierPartyCityName = documentInfoDto.CarrierPartyCityName;
                shipmentParameterDto.CarrierPartyCitySubdivisionName = documentInfoDto.CarrierPartyCitySubdivisionName;
                shipmentParameterDto.CarrierPartyCountryName = documentInfoDto.CarrierPartyCountryName;
                IDataResult<ShipmentDto> shipmentDtoDataResult = null;
                shipmentDtoDataResult = GetShipment(shipmentParameterDto);
                if (!shipmentDtoDataResult.Success)
                {
                    return new ErrorResult(shipmentDtoDataResult.Message);
                }
                ShipmentDto shipmentDto = shipmentDtoDataResult.Data;

                //5.ADIM 
                DespatchLineParameterDto despatchLineParameterDto = new DespatchLineParameterDto();
                // The same account code from the header is passed to the line query as to the
                // customer query.
                despatchLineParameterDto.CariKod = documentInfoDto.CariKod;
                despatchLineParameterDto.DespatchAdviceParameterDto = despatchAdviceParameterDto;
                IDataResult<List<DespatchLineDto>> despatchLineDtoDataResult = null;
                despatchLineDtoDataResult = GetDespatchLines(despatchLineParameterDto);
                if (!despatchLineDtoDataResult.Success)
                {
                    return new ErrorResult(despatchLineDtoDataResult.Message);
                }
                List<DespatchLineDto> despatchLineDtos = despatchLineDtoDataResult.Data;

                //6.ADIM
                IDataResult<List<DocumentReferenceDto>> documentReferenceDataResult = null;
                documentReferenceDataResult = GetAdditionalDocumentReferences(despatchAdviceParameterDto);
                if (!documentReferenceDataResult.Success)
                {
                    return new ErrorResult(documentReferenceDataResult.Message);
                }
                List<DocumentReferenceDto> documentReferenceDtos = documentReferenceDataResult.Data;


                //7.ADIM 
                IDataResult<List<OrderRefenceDto>> orderReferenceDataResult = null;
                orderReferenceDataResult = GetOrderReeferences(despatchAdviceParameterDto);
                if (!orderReferenceDataResult.Success)
                {
                    return new ErrorResult(orderReferenceDataResult.Message);
                }
                List<OrderRefenceDto> orderRefenceDtos = orderReferenceDataResult.Data;

                //8.ADIM 



                DespatchAdviceDto despatchAdviceDto = new DespatchAdviceDto();
                // ProfileID and DespatchAdviceTypeCode are cast straight from the header's numbers
                // to their enums, so the stored codes must match the enum values.
                despatchAdviceDto.ProfileID = (EDocumentProfileIDTypes)documentInfoDto.ProfileID;
                despatchAdviceDto.ID = documentInfoDto.ID;
                despatchAdviceDto.CopyIndicator = documentInfoDto.CopyIndicator;
                despatchAdviceDto.UUID = documentInfoDto.UUID.ToString();
                despatchAdviceDto.IssueDate = documentInfoDto.IssueDatetime;
                despatchAdviceDto.IssueTime = documentInfoDto.IssueDatetime;
                despatchAdviceDto.DespatchAdviceTypeCode = (DespatchAdviceTypes)documentInfoDto.DespatchAdviceTypeCode;
                // The line count is derived from the lines actually built, so it always matches
                // DespatchLine.
                despatchAdviceDto.LineCountNumeric = despatchLineDtos.Count;
                despatchAdviceDto.DespatchSupplierParty = supplierPartyDto;
                despatchAdviceDto.DeliveryCustomerParty = customerPartyDto;
                despatchAdviceDto.Shipment = shipmentDto;
                despatchAdviceDto.DespatchLine = despatchLineDtos;
                despatchAdviceDto.AdditionalDocumentReference = documentReferenceDtos;
                // Order references are set only when the list is non-null, so a null from
                // deserialization leaves OrderReference unset rather than null-assigned.
                if (orderRefenceDtos != null)
                {
                    despatchAdviceDto.OrderReference = orderRefenceDtos;
                }
                return _ublTRService.DespatchAdviceSerialize(despatchAdviceDto);
            }
            catch (Exception ex)
            {
                // Exceptions from any step, including those not caught in the Get methods, end
                // here with the exception text.
                return new ErrorResult(ex.ToString());
            }

        }
        #endregion
    }
}
