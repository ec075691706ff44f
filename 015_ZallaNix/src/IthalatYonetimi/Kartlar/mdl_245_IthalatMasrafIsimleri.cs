/*
 * Reads and saves import expense definitions and the account (cari) rows linked to them, in the
 * ERP database named by the session. Each read method opens its own connection, switches to that
 * database, runs a nolock SELECT, fills a DataTable, turns it into the nested model types through
 * Tools' JSON helpers, and wraps the outcome in a success or error result instead of throwing. Sil
 * and Kaydet choose by the session's localdencalis flag between a local method and an API call.
 * KaydetLokal upserts the expense header and then each linked account row inside one transaction,
 * which is committed only after the whole loop.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using DalleDex.DisTicaretYonetimi;
using TeldaRia;
using Reel.Core.Utilities.Results;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using static ZallaNix.IthalatYonetimi.Kartlar.mdl_245_IthalatMasrafIsimleri;

namespace ZallaNix.IthalatYonetimi.Kartlar
{
    /// <summary>
    /// Model for the import expense screen; it gets its connection data and user session through
    /// the BaseModel constructor.
    /// </summary>
    public class mdl_245_IthalatMasrafIsimleri:BaseModel
    {
        /// <summary>
        /// The o and session members read by the methods below are not declared here, so they come
        /// from BaseModel and are filled from these arguments.
        /// </summary>
        public mdl_245_IthalatMasrafIsimleri(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {
        }

      
        /// <summary>
        /// Row shape of REEL_ITHALAT_MASRAF_CARILERI. The property names equal the column names, so
        /// the JSON round trip from a DataTable maps each column onto its property.
        /// </summary>
        public class Cariler
        {
            /// <summary>
            /// Key that KaydetLokal uses to choose between updating and inserting a link row, and
            /// that SilLokal deletes by.
            /// </summary>
            [DisplayName("Guid")]
            [Display(Order = -1)]
            [Editable(false)]
            public int imc_id { get; set; } // imc_id (Primary key) (int,not null)

            /// <summary>
            /// On save, KaydetLokal overwrites this with the parent expense's im_masrafkodu, so
            /// whatever the client sends here is not stored.
            /// </summary>
            [DisplayName(" Masraf Kodu")]
            [Display(Order = -1)]
            public string imc_masrafkodu { get; set; } // imc_masrafkodu (nvarchar(40),null)

            [DisplayName("CariKodu")]
            public string imc_carikodu { get; set; }

            [DisplayName("CariUnvan")]
            public string imc_cariunvan { get; set; }

            [DisplayName("Varsaliyan")]
            public bool imc_varsayilan { get; set; }
        }

        /// <summary>
        /// Shares its name with the DalleDex.DisTicaretYonetimi type, which is why the methods
        /// spell that one out in full. Doviz, Varsayilan and vergi are filled from column aliases
        /// in the SELECTs, not from raw column names.
        /// </summary>
        public class REEL_ITHALAT_MASRAFLARI
        {
            [DisplayName("ID")]
            public int im_id { get; set; } // im_id (Primary key) (int,not null)

            [DisplayName("İthalat Masraf Kodu")]
            public string im_masrafkodu { get; set; } // im_masrafkodu (nvarchar(40),null)

            [DisplayName("İthalat Masraf İsmi")]
            public string im_masrafismi { get; set; } // im_masrafismi (nvarchar(255),null)

            /// <summary>
            /// Numeric currency key passed to dbo.fn_DovizSembolu in the queries; KaydetLokal
            /// copies it to im_doviz.
            /// </summary>
            [DisplayName("Döviz No")]
            [Display(Order = -1)]

            public int im_doviz { get; set; } // im_doviz (int,null)

            /// <summary>
            /// Only computed on read by dbo.fn_DovizSembolu(im_doviz); KaydetLokal never writes it
            /// back.
            /// </summary>
            [DisplayName("Döviz Sembolü")]
            public string Doviz { get; set; }

            /// <summary>
            /// Filled through the alias im_varsayilan AS Varsayilan; KaydetLokal maps it back to
            /// the im_varsayilan column.
            /// </summary>
            [DisplayName("Varsayilan")]
            public bool Varsayilan { get; set; } // im_varsayilan (bit,null)

            [DisplayName("Sira No")]
            public int im_sirano { get; set; }

            /// <summary>
            /// Filled through the alias im_vergi AS vergi and saved back into im_vergi.
            /// </summary>
            [DisplayName("Vergi")]
            public bool vergi { get; set; }

            [DisplayName("Navlun")]
            public bool im_navlun { get; set; }

            [DisplayName("Sigorta")]
            public bool im_sigorta { get; set; }

            /// <summary>
            /// Copied unchanged to im_masrafdagitimtipi on both the update and the insert path.
            /// </summary>
            [DisplayName("Masraf Dagitimi Tipi")]
            public int im_masrafdagitimtipi { get; set; }

            /// <summary>
            /// None of the read methods here fill this list; callers load it through
            /// CariGetByMasrafKodu. KaydetLokal enumerates it, so a null list raises an exception
            /// that its catch turns into a failed result.
            /// </summary>
            public List<Cariler> Cari { get; set; }
        }

        /// <summary>
        /// Returns every expense row; the result carries either the list or the full exception
        /// text.
        /// </summary>
        public Reel.Core.Utilities.Results.IDataResult<List<REEL_ITHALAT_MASRAFLARI>> GetAll()
        {
            try
            {
                // A new connection per call, disposed by the using block even when the catch below
                // runs.
                using (SqlConnection Conn = new SqlConnection(o.connectionstring))
                {
                    Conn.Open();
                    SqlCommand Command = Conn.CreateCommand();

                    // The connection string opens one database and the command then switches to
                    // the ERP database for this session, so every query below runs there.
                    Command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    // Zero removes the ADO.NET command time limit, so a slow query waits instead
                    // of timing out.
                    Command.CommandTimeout = 0;

                    DalleDex.DisTicaretYonetimi.REEL_ITHALAT_MASRAFLARI ithmasraf = new DalleDex.DisTicaretYonetimi.REEL_ITHALAT_MASRAFLARI(Command);
                    
                    // The * also returns im_varsayilan and im_vergi under their own names; the
                    // aliases in front add columns named exactly like the C# properties Doviz,
                    // Varsayilan and vergi.
                    Command.CommandText = @"select dbo.fn_DovizSembolu(im_doviz)as Doviz,im_varsayilan as  Varsayilan,
im_vergi AS vergi,* from REEL_ITHALAT_MASRAFLARI with(nolock)";

                    Command.Parameters.Clear();

                    SqlDataAdapter adap = new SqlDataAdapter(Command);
                    DataTable dt = new DataTable();
                    adap.Fill(dt);

                    // Rows reach the typed list by serializing the DataTable with Tools.tojson and
                    // deserializing the text, so only columns whose names match a property are
                    // kept.
                    var liste = JsonConvert.DeserializeObject<List<REEL_ITHALAT_MASRAFLARI>>(Tools.tojson(dt));
                    return new Reel.Core.Utilities.Results.SuccessDataResult<List<REEL_ITHALAT_MASRAFLARI>>(liste);

                }
            }
            catch (Exception ex)
            {
                // Errors are reported, not thrown: the caller gets an error result holding
                // ex.ToString().
                return new Reel.Core.Utilities.Results.ErrorDataResult<List<REEL_ITHALAT_MASRAFLARI>>(ex.ToString());
            }
        }
        /// <summary>
        /// Lists the account rows whose imc_masrafkodu equals the given code; the code goes in as a
        /// parameter, not into the SQL text.
        /// </summary>
        public Reel.Core.Utilities.Results.IDataResult<List<Cariler>> CariGetByMasrafKodu(string MasrafKodu)
        {
            try
            {
                using (SqlConnection Conn = new SqlConnection(o.connectionstring))
                {
                    Conn.Open();
                    SqlCommand Command = Conn.CreateCommand();

                    Command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    Command.CommandTimeout = 0;

                    DalleDex.DisTicaretYonetimi.REEL_ITHALAT_MASRAFLARI ithmasraf = new DalleDex.DisTicaretYonetimi.REEL_ITHALAT_MASRAFLARI(Command);

                    Command.CommandText = @"select * from REEL_ITHALAT_MASRAF_CARILERI with(nolock) where imc_masrafkodu=@imc_masrafkodu";

                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@imc_masrafkodu", MasrafKodu);

                    SqlDataAdapter adap = new SqlDataAdapter(Command);
                    DataTable dt = new DataTable();
                    adap.Fill(dt);

                    var liste = JsonConvert.DeserializeObject<List<Cariler>>(Tools.tojson(dt));
                    return new Reel.Core.Utilities.Results.SuccessDataResult<List<Cariler>>(liste);

                }
            }
            catch (Exception ex)
            {
                return new Reel.Core.Utilities.Results.ErrorDataResult<List<Cariler>>(ex.ToString());
            }
        }
        /// <summary>
        /// Loads one expense by im_id. It converts with Tools.DatatabletoClass, not tojson, because
        /// the target is a single object and not a list.
        /// </summary>
        public Reel.Core.Utilities.Results.IDataResult<REEL_ITHALAT_MASRAFLARI> GetById(int id)
        {
            try
            {
                using (SqlConnection Conn = new SqlConnection(o.connectionstring))
                {
                    Conn.Open();
                    SqlCommand Command = Conn.CreateCommand();

                    Command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    Command.CommandTimeout = 0;

                    DalleDex.DisTicaretYonetimi.REEL_ITHALAT_MASRAFLARI ithmasraf = new DalleDex.DisTicaretYonetimi.REEL_ITHALAT_MASRAFLARI(Command);


                    // The explicitly listed columns appear again through *, and the aliases supply
                    // Doviz, Varsayilan and vergi as in GetAll.
                    Command.CommandText = @"select im_id,im_masrafismi,dbo.fn_DovizSembolu(im_doviz)as Doviz,im_varsayilan as  Varsayilan,
im_vergi AS vergi,im_sirano,* from REEL_ITHALAT_MASRAFLARI with(nolock) where im_id=@im_id";

                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@im_id", id);

                    SqlDataAdapter adap = new SqlDataAdapter(Command);
                    DataTable dt = new DataTable();
                    adap.Fill(dt);

                    var liste = JsonConvert.DeserializeObject<REEL_ITHALAT_MASRAFLARI>(Tools.DatatabletoClass(dt));
                    return new Reel.Core.Utilities.Results.SuccessDataResult<REEL_ITHALAT_MASRAFLARI>(liste);

                }
            }
            catch (Exception ex)
            {
                return new Reel.Core.Utilities.Results.ErrorDataResult<REEL_ITHALAT_MASRAFLARI>(ex.ToString());
            }
        }
        /// <summary>
        /// Same as GetById, but matches on im_masrafkodu instead of the numeric key.
        /// </summary>
        public Reel.Core.Utilities.Results.IDataResult<REEL_ITHALAT_MASRAFLARI> GetByMasrafKodu(string MasrafKodu)
        {
            try
            {
                using (SqlConnection Conn = new SqlConnection(o.connectionstring))
                {
                    Conn.Open();
                    SqlCommand Command = Conn.CreateCommand();

                    Command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    Command.CommandTimeout = 0;

                    DalleDex.DisTicaretYonetimi.REEL_ITHALAT_MASRAFLARI ithmasraf = new DalleDex.DisTicaretYonetimi.REEL_ITHALAT_MASRAFLARI(Command);


                    Command.CommandText = @"select im_id,im_masrafismi,dbo.fn_DovizSembolu(im_doviz)as Doviz,im_varsayilan as  Varsayilan,
im_vergi AS vergi,im_sirano,* from REEL_ITHALAT_MASRAFLARI with(nolock) where im_masrafkodu=@im_masrafkodu";

                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@im_masrafkodu", MasrafKodu);

                    SqlDataAdapter adap = new SqlDataAdapter(Command);
                    DataTable dt = new DataTable();
                    adap.Fill(dt);

                    var liste = JsonConvert.DeserializeObject<REEL_ITHALAT_MASRAFLARI>(Tools.DatatabletoClass(dt));
                    return new Reel.Core.Utilities.Results.SuccessDataResult<REEL_ITHALAT_MASRAFLARI>(liste);

                }
            }
            catch (Exception ex)
            {
                return new Reel.Core.Utilities.Results.ErrorDataResult<REEL_ITHALAT_MASRAFLARI>(ex.ToString());
            }
        }

        /// <summary>
        /// Delete entry point; the parameter o's session decides between the local delete and the
        /// API route.
        /// </summary>
        public DefaultReturn Sil(TeldaRia.Utilities.Oturum o, int Id)
        {
            DefaultReturn dondur = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                // The static session TeldaRia.Utilities.Oturum.o is passed here, not the o
                // parameter of this method.
                dondur = SilLokal(TeldaRia.Utilities.Oturum.o, Id);
            }
            else
            {
                // The remote call gets an empty address list.
                var apiadres = new List<string>()
                     {
                    };
                 // The URL is the session's apipath plus a fixed route, and the model's type name
                 // is passed along with the base session.
                 dondur = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_ortak/Sil", apiadres, session, this.GetType().ToString());
            }
            return dondur;
        }

        /// <summary>
        /// Deletes one row from REEL_ITHALAT_MASRAF_CARILERI inside a transaction and reports
        /// success or the exception text in a DefaultReturn.
        /// </summary>
        public DefaultReturn SilLokal(TeldaRia.Utilities.Oturum o, int Id)
        {
            DefaultReturn dondur = new DefaultReturn();


            try
            {
                using (SqlConnection Conn = new SqlConnection(o.connectionstring))
                {
                    Conn.Open();
                    SqlCommand Command = Conn.CreateCommand();


                    Command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    // The transaction has to be attached to the command before it runs; a command
                    // on a connection with an open transaction cannot execute without it.
                    SqlTransaction Transaction = Command.Connection.BeginTransaction();

                    Command.Transaction = Transaction;

                    Command.CommandTimeout = 0;

                    DalleDex.DisTicaretYonetimi.REEL_ITHALAT_MASRAFLARI ithmasraf = new DalleDex.DisTicaretYonetimi.REEL_ITHALAT_MASRAFLARI(Command);
                    REEL_ITHALAT_MASRAF_CARILERI ithMasrafCariler = new REEL_ITHALAT_MASRAF_CARILERI(Command);

                    // Matches only imc_id, so Id here is the key of an account link row; rows in
                    // REEL_ITHALAT_MASRAFLARI are not touched.
                    Command.CommandText = "DELETE  REEL_ITHALAT_MASRAF_CARILERI  where imc_id=@imc_id";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@imc_id", Id);
                    Command.ExecuteNonQuery();

                    // Basarili is set only after the commit succeeds; when the commit fails,
                    // control jumps to the catch.
                    Transaction.Commit();
                    dondur.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed open or database switch, comes back as
                // Basarili false with the full exception text in Sonuc.
                dondur.Basarili = false;
                dondur.Sonuc = ex.ToString();
            }
            return dondur;

        }

       

        /// <summary>
        /// Save entry point, routed like Sil: locally through KaydetLokal, otherwise to the API's
        /// Kaydet route.
        /// </summary>
        public DefaultReturn Kaydet(TeldaRia.Utilities.Oturum o, REEL_ITHALAT_MASRAFLARI ithmasraf)
        {
            DefaultReturn dondur = new DefaultReturn();
            
            if (Tools.getbool(o.session.localdencalis))
            {
                dondur = KaydetLokal(TeldaRia.Utilities.Oturum.o, ithmasraf);
            }
            else
            {
               
                var apiadres = new List<string>()
                     {
                    };

              
                dondur = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_ortak/Kaydet", apiadres, session, this.GetType().ToString());
            }
            return dondur;
        }

        /// <summary>
        /// Saves an expense and its account rows. Header and links share one command and one
        /// transaction, so the loop's statements are enlisted in the same transaction as the header
        /// write.
        /// </summary>
        public DefaultReturn KaydetLokal(TeldaRia.Utilities.Oturum o, REEL_ITHALAT_MASRAFLARI ithmasraf)


        {
            DefaultReturn dondur = new DefaultReturn();

            try
            {
                using (SqlConnection Conn = new SqlConnection(o.connectionstring))
                {
                    Conn.Open();
                    SqlCommand Command = Conn.CreateCommand();


                    Command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    SqlTransaction Transaction = Command.Connection.BeginTransaction();

                    Command.Transaction = Transaction;

                    Command.CommandTimeout = 0;

                    DalleDex.DisTicaretYonetimi.REEL_ITHALAT_MASRAFLARI ithmasraf2 = new DalleDex.DisTicaretYonetimi.REEL_ITHALAT_MASRAFLARI(Command);
                    REEL_ITHALAT_MASRAF_CARILERI ithMasrafCariler = new REEL_ITHALAT_MASRAF_CARILERI(Command);

                    // Looks the header up by im_id. For a new expense with im_id 0, no row matches
                    // as long as no row has that key, and the insert branch runs.
                    Command.CommandText = "select * from REEL_ITHALAT_MASRAFLARI with(nolock) where im_id=@im_id";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@im_id", ithmasraf.im_id);
                    if (ithmasraf2.ReadData(Command))
                    {
                        // The update path sets only the last-update stamp and leaves the create
                        // date and user as read.
                        ithmasraf2.im_lastupdate = DateTime.Now;
                        ithmasraf2.im_lastupuser = o.session.userid;

                        ithmasraf2.im_doviz = ithmasraf.im_doviz;
                        ithmasraf2.im_masrafismi = ithmasraf.im_masrafismi;
                        ithmasraf2.im_masrafkodu = ithmasraf.im_masrafkodu;
                        ithmasraf2.im_varsayilan = ithmasraf.Varsayilan;
                        ithmasraf2.im_sirano = ithmasraf.im_sirano;
                        ithmasraf2.im_vergi = ithmasraf.vergi;
                        ithmasraf2.im_navlun = ithmasraf.im_navlun;
                        ithmasraf2.im_sigorta = ithmasraf.im_sigorta;
                        ithmasraf2.im_masrafdagitimtipi = ithmasraf.im_masrafdagitimtipi;

                        // The Update result replaces dondur, so its Basarili decides whether the
                        // method goes on.
                        dondur = ithmasraf2.Update(Command);

                        if (!dondur.Basarili)
                        {
                            // On a failed update, the returned message is replaced with a fixed
                            // text and the transaction is rolled back before returning.
                            dondur.Sonuc = "Güncelleme Yapılamadı!";
                            Transaction.Rollback();
                            return dondur;
                        }

                    }
                    else
                    {
                        // Temizle is called before the fields are filled for the insert, on the
                        // same object that ReadData just used.
                        ithmasraf2.Temizle();
                        ithmasraf2.im_createdate = DateTime.Now;
                        ithmasraf2.im_createuser = o.session.userid;
                        ithmasraf2.im_lastupdate = DateTime.Now;
                        ithmasraf2.im_lastupuser = o.session.userid;

                        ithmasraf2.im_doviz = ithmasraf.im_doviz;
                        ithmasraf2.im_masrafismi = ithmasraf.im_masrafismi;
                        ithmasraf2.im_masrafkodu = ithmasraf.im_masrafkodu;
                        ithmasraf2.im_varsayilan = ithmasraf.Varsayilan;
                        ithmasraf2.im_sirano = ithmasraf.im_sirano;
                        ithmasraf2.im_vergi = ithmasraf.vergi;
                        ithmasraf2.im_navlun = ithmasraf.im_navlun;
                        ithmasraf2.im_sigorta = ithmasraf.im_sigorta;
                        ithmasraf2.im_masrafdagitimtipi = ithmasraf.im_masrafdagitimtipi;

                        // As with Update, the Insert result replaces dondur and is checked right
                        // after.
                        dondur = ithmasraf2.Insert(Command);

                        if (!dondur.Basarili)
                        {
                            return dondur;
                        }
                    }


                    // Skips links whose code, after Tools.getstring, equals the empty string.
                    // Items with codes "120.01" and "" mean only the first is read and written.
                    foreach (var item in ithmasraf.Cari.Where(x => Tools.getstring(x.imc_carikodu) != ""))
                    {
                        // Each link is matched by its own imc_id: a match is updated, and
                        // otherwise a new row is inserted.
                        Command.CommandText = "select * from REEL_ITHALAT_MASRAF_CARILERI with(nolock) where imc_id=@imc_id";
                        Command.Parameters.Clear();
                        Command.Parameters.AddWithValue("@imc_id", item.imc_id);
                        if (ithMasrafCariler.ReadData(Command))
                        {
                            ithMasrafCariler.imc_lastupdate = DateTime.Now;
                            ithMasrafCariler.imc_lastupuser = o.session.userid;

                            // The parent's expense code is written into every link, so the links
                            // always follow the code being saved, even when that code changed.
                            ithMasrafCariler.imc_masrafkodu = ithmasraf.im_masrafkodu;
                            ithMasrafCariler.imc_varsayilan = item.imc_varsayilan;
                            ithMasrafCariler.imc_carikodu = item.imc_carikodu;
                            ithMasrafCariler.imc_cariunvan = item.imc_cariunvan;

                            dondur = ithMasrafCariler.Update(Command);

                            if (!dondur.Basarili)
                            {
                                dondur.Sonuc = "Güncelleme Yapılamadı!";
                                Transaction.Rollback();
                                return dondur;
                            }

                        }
                        else
                        {
                            // Create and last-update stamps both get the current time and the
                            // session user id.
                            ithMasrafCariler.Temizle();
                            ithMasrafCariler.imc_createdate = DateTime.Now;
                            ithMasrafCariler.imc_createuser = o.session.userid;
                            ithMasrafCariler.imc_lastupdate = DateTime.Now;
                            ithMasrafCariler.imc_lastupuser = o.session.userid;

                            ithMasrafCariler.imc_masrafkodu = ithmasraf.im_masrafkodu;
                            ithMasrafCariler.imc_varsayilan = item.imc_varsayilan;
                            ithMasrafCariler.imc_carikodu = item.imc_carikodu;
                            ithMasrafCariler.imc_cariunvan = item.imc_cariunvan;

                            dondur = ithMasrafCariler.Insert(Command);

                            if (!dondur.Basarili)
                            {
                                return dondur;
                            }
                        }

                    }

                    // Committed once, after the header and every link are written, so they become
                    // visible together.
                    Transaction.Commit();
                    // Set explicitly because dondur may still hold the result of the last Update
                    // or Insert.
                    dondur.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // An exception anywhere in the block, including a null Cari list, ends here with
                // the exception text in Sonuc.
                dondur.Basarili = false;
                dondur.Sonuc = ex.ToString();
            }
            return dondur;

        }

    }
}
