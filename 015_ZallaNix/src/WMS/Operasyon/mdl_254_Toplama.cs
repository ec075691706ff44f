/*
 * Runs order picking for a warehouse: finding the next order to pick, opening a picking session
 * under a tracking number (takipno), moving scanned stock from a source location into a picking
 * basket, and closing or cancelling the session. Each public operation comes as a pair. The plain
 * method checks o.session.localdencalis and either runs the matching Lokal method against SQL
 * Server or forwards the call to the apireel/api_254 endpoint through StaticClasses.GetApiSonuc2.
 * Each Lokal method opens its own connection, switches to the ERP database named in the session,
 * and reports through a DefaultReturn using Basarili and Sonuc. The takipno links
 * REEL_TOPLANANSIPARISLER session rows to REEL_TOPLAMADETAY detail rows and to the location
 * movements written by Ekle.
 */
using Newtonsoft.Json;
using JalmeRia;
using DalleDex.Entegrasyon.Pazaryeri;
using TeldaRia;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using DalleDex.WMS.Operasyon;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using DalleDex.WMS.Kartlar;
using DalleDex.WMS.Evraklar;

namespace ZallaNix.WMS.Operasyon
{

    /// <summary>
    /// Declares no fields of its own. Each Lokal call builds its connection, command and record
    /// objects afresh, so nothing carries over from one call to the next within this class.
    /// </summary>
    public class mdl_254_Toplama : BaseModel
    {
        /// <summary>
        /// Passes both arguments straight to BaseModel. The o and session members that every method
        /// below reads come from there.
        /// </summary>
        public mdl_254_Toplama(Utilities.Oturum o, Utilities.SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Input for one picking step. The caller passes it to SiparisAtla, SiparisToplanıyor, Ekle
        /// and SepetKontrol, and SiradakiSiparisLokal builds one with only Seri, Sira and Tip set.
        /// Because it is a class, the Lokal methods get it by reference. In local mode the caller
        /// therefore sees any takipno those methods replace.
        /// </summary>
        public class Evrak
        {
            /// <summary>
            /// Order series. When the AktsSaticiBeyyanameDegistir parameter is on, EkleLokal also
            /// requires this value to equal the declaration number found for the scanned pallet.
            /// </summary>
            public string Seri { set; get; }
            public int Sira { set; get; }
            public int Tip { set; get; }
            /// <summary>
            /// Tracking number of the picking session. SiparisAtlaLokal and SiparisToplanıyorLokal
            /// overwrite it with a fresh sequence value when the given number already exists in
            /// REEL_TOPLANANSIPARISLER.
            /// </summary>
            public int Takipno { set; get; }
            /// <summary>
            /// Customer code. It is copied into the session row, and SepetKontrolLokal compares it
            /// against the cari of every line already in the basket.
            /// </summary>
            public string Carikod { set; get; }
            public int Depo { set; get; }
            public string Barkod { set; get; }
            public int RenkNo { set; get; }
            public int BedenNo { set; get; }
            public string Stokkodu { set; get; }
            /// <summary>
            /// Source location code. It is required in location-tracked depots and must exist in
            /// REEL_LOKASYON for the same depot.
            /// </summary>
            public string Lokasyon { set; get; }
            /// <summary>
            /// When non-empty, EkleLokal switches to pallet mode. The barcode lookup uses this
            /// value, Miktar is forced to 1, and the pallet's contents are credited line by line.
            /// </summary>
            public string PaletBarkodu { set; get; }
            /// <summary>
            /// Target picking point. It must be a REEL_LOKASYON row in the same depot with
            /// ls_toplamaNoktasi=1.
            /// </summary>
            public string Sepet { set; get; }
            /// <summary>
            /// Quantity moved by EkleLokal. It is written negative at the source, positive at the
            /// basket, and added to toplanan of the detail row.
            /// </summary>
            public decimal Miktar { set; get; }
            public int ToplamaNo { set; get; }
            public Guid SiparisGuid { set; get; }
            public decimal KalanMiktar { set; get; }

        }
        /// <summary>
        /// Row shape returned by SiradakiSiparisDevamEtLokal and SiradakiSiparisDetayLokal. A
        /// DataTable is serialized to JSON and deserialized into a list of these. Only columns
        /// whose names match a property survive (Json.NET matches names case-insensitively by
        /// default); extra columns are dropped before the list is serialized again into Sonuc.
        /// </summary>
        public class SrcToplama
        {
            [Description("Stok Kodu")]
            public string stokkodu { set; get; }
            [Description("Stok Adı")]
            public string stokadi { set; get; }
            [DisplayName("Renk")]
            public string renk { set; get; }
            [DisplayName("Beden")]
            public string beden { set; get; }

            /// <summary>
            /// renkpointer and bedenpointer carry the numeric pointers next to the renk and beden
            /// texts. Like the other members marked Display(Order = -1), they have an explicit
            /// order value of -1 on their DisplayAttribute.
            /// </summary>
            [Display(Order = -1)]
            public int renkpointer { set; get; }
            [Display(Order = -1)]
            public int bedenpointer { set; get; }

            [Description("Sip Miktar")]
            public decimal sipmiktar { set; get; }
            [Description("Birim")]
            public string birim { set; get; }

            [Display(Order = -1)]
            [Description("BirimNo")]
            public int birimno { set; get; }

            /// <summary>
            /// okunan, kalan and atlandi are filled only from the columns the stored procedures
            /// return. Nothing in this class computes them.
            /// </summary>
            [Description("Okunan")]
            public decimal okunan { set; get; }
            [Description("Kalan")]
            public decimal kalan { set; get; }
            [Description("Atlandı")]
            public bool atlandi { set; get; }

            /// <summary>
            /// Kept as a string, unlike Evrak.SiparisGuid, which is a Guid. Moving the value
            /// between the two types needs a parse.
            /// </summary>
            [Display(Order = -1)]
            [Description("sipguid")]
            public string sipguid { set; get; }


            [Description("Lokasyon")]
            public string lokasyon { set; get; }

            [Description("PaletBarkodu")]
            public string PaletBarkodu { set; get; }

            [Display(Order = -1)]
            [Description("CariKod")]

            public string carikod { set; get; }

            [Display(Order = -1)]
            [Description("CariUnvan")]

            public string cariunvan { set; get; }

            [Display(Order = -1)]
            [Description("Cariİlİlce")]

            public string cariilice { set; get; }

            [Display(Order = -1)]
            [Description("Desi")]

            public string Desi { set; get; }


            [Display(Order = -1)]
            [Description("Seri")]
            public string seri { set; get; }
            [Display(Order = -1)]
            [Description("Sira")]
            public int Sira { set; get; }
            /// <summary>
            /// Declared as string, while Evrak.Takipno is int. A caller passing this value back
            /// into an Evrak has to convert it.
            /// </summary>
            [Display(Order = -1)]
            [Description("Takipno")]
            public string Takipno { get; set; }
            [Display(Order = -1)]
            [Description("Depo")]
            public int Depo { get; set; }
            [Display(Order = -1)]
            [Description("ToplamaNo")]
            public int ToplamaNo { get; set; }
            [Display(Order = -1)]
            [Description("ToplamaNoktası")]
            public string ToplamaNoktası { get; set; }




        }
        /// <summary>
        /// Row shape for a stock line with its source location, its picking location and an
        /// optional pallet barcode. It uses the same Description, DisplayName and Display(Order =
        /// -1) attribute style as SrcToplama.
        /// </summary>
        public class SrcEvrak
        {
            [Description("Stok Kodu")]
            public string stokkodu { set; get; }
            [Description("Stok Adı")]
            public string stokadi { set; get; }
            [DisplayName("Renk")]
            public string renk { set; get; }
            [DisplayName("Beden")]
            public string beden { set; get; }

            [Display(Order = -1)]
            public int renkpointer { set; get; }
            [Display(Order = -1)]
            public int bedenpointer { set; get; }
            [Description("Miktar")]
            public decimal miktar { set; get; }

            [Description("Lokasyon")]
            public string lokasyon { set; get; }

            [Description("Toplama Lokasyon")]
            public string Toplamalokasyonu { set; get; }

            [Description("PaletBarkodu")]
            public string PaletBarkodu { set; get; }
            [Display(Order = -1)]
            [Description("Depo")]
            public int Depo { get; set; }
            [Display(Order = -1)]
            [Description("ToplamaNo")]
            public int ToplamaNo { get; set; }


        }

        /// <summary>
        /// Every wrapper in this class follows this pattern. localdencalis decides between running
        /// the Lokal query here and calling the api_254 endpoint, whose DefaultReturn is passed
        /// back unchanged. Here the depot is sent as the single string argument.
        /// </summary>
        public DefaultReturn SiradakiSiparisDevamEt(int Depo)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true) sonuc = SiradakiSiparisDevamEtLokal(Depo);
            else sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_254/SiradakiSiparisDevamEt", new List<string>() { Tools.getstring(Depo) }, session, GetType().ToString());
            return sonuc;
        }
        /// <summary>
        /// Resumes a picking session in two stored-procedure steps. It first finds a session for
        /// this user and depot, then loads that session's lines as SrcToplama rows.
        /// </summary>
        public DefaultReturn SiradakiSiparisDevamEtLokal(int Depo)
        {
            var sonuc = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    // Switches the open connection to the ERP database named in the session, so
                    // the unqualified table, function and procedure names below resolve there.
                    // Every Lokal method repeats this step.
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 removes the time limit, so a slow procedure makes the
                    // caller wait instead of failing with a timeout.
                    comm.CommandTimeout = 0;
                    REEL_TOPLAMADETAY reel_TOPLAMADETAY = new REEL_TOPLAMADETAY(comm);
                    REEL_TOPLANANSIPARISLER reel_TOPLANANSIPARISLER = new REEL_TOPLANANSIPARISLER(comm);
                    REEL_SIPARISPLANLAMA reel_SIPARISPLANLAMA = new REEL_SIPARISPLANLAMA(comm);
                    // Asks reelsp_254_siradakisiparis for a session this user can continue in the
                    // depot. Only the takipno of the first returned row is used.
                    comm.CommandText = "exec reelsp_254_siradakisiparis @userid,@depo";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@userid", o.session.userid);
                    comm.Parameters.AddWithValue("@depo", Depo);
                    // The adapter keeps a reference to comm. After CommandText and the parameters
                    // are replaced below, the same da.Fill runs the second procedure.
                    SqlDataAdapter da = new SqlDataAdapter(comm);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // With no row there is nothing to resume. The method still reports Basarili
                    // true but leaves Sonuc unset, so callers must tell "nothing to resume" apart
                    // from a resumed session by looking at Sonuc.
                    if (dt.Rows.Count > 0)
                    {
                        comm.CommandText = "exec  reelsp_254_siradakisiparisDevamEt   @user,@depo,@takipno ";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@user", o.session.userid);
                        comm.Parameters.AddWithValue("@takipno", dt.Rows[0]["takipno"]);
                        comm.Parameters.AddWithValue("@depo", Depo);
                        dt = new DataTable();
                        da.Fill(dt);

                        // Serializing the typed list instead of dt means Sonuc carries only
                        // SrcToplama's properties, whatever extra columns
                        // reelsp_254_siradakisiparisDevamEt returns.
                        var res = JsonConvert.DeserializeObject<List<SrcToplama>>(dt.tojson());

                        sonuc.Sonuc = res.tojson();
                    }

                    sonuc.Basarili = true;
                }
            }
            catch (Exception e)
            {
                // Any failure, including a connection error or a procedure error, comes back as
                // Basarili false with the full exception text in Sonuc rather than in hatamesaji.
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }

            return sonuc;
        }

        /// <summary>
        /// Picks the next order to collect in a depot and returns its series and number as an Evrak
        /// in JSON.
        /// </summary>
        public DefaultReturn SiradakiSiparis(int Depo)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true) sonuc = SiradakiSiparisLokal(Depo);
            else sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_254/SiradakiSiparis", new List<string>() { }, session, GetType().ToString());
            return sonuc;
        }
        /// <summary>
        /// Reads the first row of reelfn_254_siradakisiparis2 for this user and depot. Unlike
        /// SiradakiSiparisDevamEtLokal, an empty result counts as a failure.
        /// </summary>
        public DefaultReturn SiradakiSiparisLokal(int Depo)
        {
            var sonuc = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;
                    // reelfn_254_siradakisiparis2 is queried as a table-valued function. Only seri
                    // and sira of its first row are read, in whatever order the function returns
                    // its rows.
                    comm.CommandText = "select * from dbo.reelfn_254_siradakisiparis2(@user,@depo)";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@user", o.session.userid);
                    comm.Parameters.AddWithValue("@depo", Depo);
                    var dtevrak = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(comm);
                    da.Fill(dtevrak);

                    // An empty result is reported as Basarili false with a readable message, not
                    // as an exception.
                    if (dtevrak.Rows.Count == 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Toplanacak Sipariş Bulunamadı";
                        return sonuc;
                    }

                    // Only Seri, Sira and Tip=0 are set. Every other Evrak member keeps its
                    // default value: null strings, zero numbers and Guid.Empty.
                    var evrak = new Evrak();
                    evrak.Seri = Tools.getstring(dtevrak.Rows[0]["seri"]);
                    evrak.Sira = Tools.Tamsayi(dtevrak.Rows[0]["sira"]);
                    evrak.Tip = 0;


                    sonuc.Sonuc = evrak.tojson();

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
        /// Lists the lines of one order in a depot as SrcToplama rows.
        /// </summary>
        public DefaultReturn SiradakiSiparisDetay(string Seri, int Sira, int Depo)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true) sonuc = SiradakiSiparisDetayLokal(Seri, Sira, Depo);
            else sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_254/SiradakiSiparisDetay", new List<string>() { }, session, GetType().ToString());
            return sonuc;
        }
        /// <summary>
        /// Runs reelsp_254_siradakisiparissiparisDetay for the given series, number and depot and
        /// reshapes its rows into SrcToplama.
        /// </summary>
        public DefaultReturn SiradakiSiparisDetayLokal(string Seri, int Sira, int Depo)
        {
            var sonuc = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;
                    comm.CommandText = "exec reelsp_254_siradakisiparissiparisDetay @seri,@sira,@depo";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@seri", Seri);
                    comm.Parameters.AddWithValue("@sira", Sira);
                    comm.Parameters.AddWithValue("@depo", Depo);
                    var dtevrak = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(comm);
                    da.Fill(dtevrak);

                    // An order with no lines in this depot gets the same failure message as
                    // SiradakiSiparisLokal when no order is found.
                    if (dtevrak.Rows.Count == 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Toplanacak Sipariş Bulunamadı";
                        return sonuc;
                    }
                    
                    var res = JsonConvert.DeserializeObject<List<SrcToplama>>(dtevrak.tojson());

                    sonuc.Sonuc = res.tojson();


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
        /// Hands out a new picking tracking number.
        /// </summary>
        public DefaultReturn TakipNo()
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true) sonuc = TakipNoLokal();
            else sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_254/TakipNo", new List<string>() { }, session, GetType().ToString());
            return sonuc;
        }
        /// <summary>
        /// Returns the next tracking number as text in Sonuc.
        /// </summary>
        public DefaultReturn TakipNoLokal()
        {
            var sonuc = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;

                    // Draws from the TOPLANANSIPARISLER_takipno sequence through
                    // Tools.GetSequence. SiparisAtlaLokal and SiparisToplanıyorLokal draw from the
                    // same sequence name when a number collides, so numbers issued here and
                    // replacement numbers there share one counter.
                    sonuc.Sonuc = Tools.GetSequence(comm, "TOPLANANSIPARISLER_takipno", true).ToString();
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
        /// Looks up the location holding a stock item for the given variant, declaration and
        /// tracking number.
        /// </summary>
        public DefaultReturn StokLokasyonu(string Stok, int Depo,int Renkno, int Bedenno,string Beyyanname, int TakipNo)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true) sonuc = StokLokasyonuLokal(Stok, Depo, Renkno, Bedenno,Beyyanname, TakipNo);
            else sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_254/StokLokasyonu", new List<string>() { Tools.getstring(Stok), Tools.getstring(Depo), Tools.getstring(Renkno), Tools.getstring(Bedenno), Tools.getstring(Beyyanname), Tools.getstring(TakipNo) }, session, GetType().ToString());
            return sonuc;
        }
        /// <summary>
        /// Wraps the scalar SQL function reelfn_0_stokgunbulundugulokasyon. Its single value
        /// becomes Sonuc as text.
        /// </summary>
        public DefaultReturn StokLokasyonuLokal(string Stok, int Depo,int Renkno, int Bedenno,string Beyyanname, int TakipNo)
        {
            var sonuc = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;
                    try
                    {
                        comm.CommandText = "select dbo.reelfn_0_stokgunbulundugulokasyon(@stok,@depo,@Renkno,@Bedenno,@Beyyanname,@TakipNo)";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@stok", Stok);
                        comm.Parameters.AddWithValue("@depo", Depo);
                        comm.Parameters.AddWithValue("@Renkno", Renkno);
                        comm.Parameters.AddWithValue("@Bedenno", Bedenno);
                        comm.Parameters.AddWithValue("@Beyyanname", Beyyanname);
                        comm.Parameters.AddWithValue("@TakipNo", TakipNo);
                        // A scalar SELECT always yields one row, so ExecuteScalar returns a value.
                        // A SQL NULL arrives as DBNull, whose ToString is an empty string, so
                        // Sonuc becomes empty instead of the call failing.
                        sonuc.Sonuc = comm.ExecuteScalar().ToString();
                    }
                    catch (Exception e)
                    {
                        // Errors from this query go into hatamesaji and leave Sonuc unset. The
                        // outer catch instead puts the exception text into Sonuc.
                        sonuc.hatamesaji = Tools.getstring(e);
                        sonuc.Basarili = false;
                        return sonuc;
                    }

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
        /// Marks a picking session as collected once nothing is left to pick.
        /// </summary>
        public DefaultReturn ToplandıIsaretle(int TakipNo)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true) sonuc = ToplandıIsaretleLokal(TakipNo);
            else sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_254/ToplandıIsaretle", new List<string>() { }, session, GetType().ToString());
            return sonuc;
        }
        /// <summary>
        /// Closes the session only when the required and picked totals over all its detail rows
        /// balance exactly.
        /// </summary>
        public DefaultReturn ToplandıIsaretleLokal(int TakipNo)
        {
            var sonuc = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;
                    try
                    {
                        // Sums across the whole session. For example, detail rows with
                        // required/picked values of 10/10 and 5/3 give 15-13 = 2, so the session
                        // stays open.
                        comm.CommandText = "select  SUM(toplanmasigereken)-SUM(toplanan) from REEL_TOPLAMADETAY with (nolock) WHERE takipno=@takipno";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@takipno", TakipNo);
                        var kalan = comm.ExecuteScalar().Tamsayi();
                        // Basarili starts false and becomes true only when the remaining total is
                        // exactly zero. Here Basarili means "the session was closed", not "the
                        // call ran". Sonuc is never set on either path.
                        sonuc.Basarili = false;
                        if (kalan == 0)
                        {
                            // Parameters are not cleared, so this update reuses the @takipno value
                            // already bound for the sum query.
                            comm.CommandText = " update REEL_TOPLANANSIPARISLER set durum=1 where takipno=@takipno";
                            comm.ExecuteNonQuery();
                            sonuc.Basarili = true;
                        }
                    }
                    catch (Exception e)
                    {
                        sonuc.hatamesaji = Tools.getstring(e);
                        sonuc.Basarili = false;
                        return sonuc;
                    }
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
        /// Closes an ERP order identified by its Guid.
        /// </summary>
        public DefaultReturn SiparisKapat(Guid SiparisUid)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true) sonuc = SiparisKapatLokal(SiparisUid);
            else sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_254/SiparisKapat", new List<string>() {  }, session, GetType().ToString());
            return sonuc;
        }
        /// <summary>
        /// Sets sip_kapat_fl on the SIPARISLER rows carrying this Guid.
        /// </summary>
        public DefaultReturn SiparisKapatLokal(Guid SiparisUid)
        {
            var sonuc = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;
                    try
                    {
                        // The affected row count is not read, so a Guid that matches no order
                        // still ends with Basarili true.
                        comm.CommandText = "update SIPARISLER set sip_kapat_fl=1 where sip_Guid=@sip_Guid";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@sip_Guid", SiparisUid);
                        comm.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        sonuc.hatamesaji = Tools.getstring(e);
                        sonuc.Basarili = false;
                        return sonuc;
                    }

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
        /// Locks an order's rows by series and number.
        /// </summary>
        public DefaultReturn SiparisKilitle(string Seri, int Sira)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true) sonuc = SiparisKilitleLokal(Seri, Sira);
            else sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_254/SiparisKilitle", new List<string>() { }, session, GetType().ToString());
            return sonuc;
        }
        /// <summary>
        /// Sets sip_kilitli on order rows of type 0 that match the series and number.
        /// </summary>
        public DefaultReturn SiparisKilitleLokal(string Seri, int Sira)
        {
            var sonuc = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;
                    try
                    {
                        // The depot filter is bound to the fixed value 8100 below, not taken from
                        // an argument. Matching order rows in any other depot are left unchanged,
                        // and the method still reports success.
                        comm.CommandText = "update SIPARISLER set sip_kilitli=1 where sip_tip=0 and sip_evrakno_seri=@seri  and sip_evrakno_sira=@sira and sip_depono=@depo";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@seri", Seri);
                        comm.Parameters.AddWithValue("@sira", Sira);
                        comm.Parameters.AddWithValue("@depo", 8100);
                        comm.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        sonuc.hatamesaji = Tools.getstring(e);
                        sonuc.Basarili = false;
                        return sonuc;
                    }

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
        /// Reports how many active picking sessions other users hold on an order.
        /// </summary>
        public DefaultReturn SiparisKontrol(string Seri, int Sira)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true) sonuc = SiparisKontrolLokal(Seri, Sira);
            else sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_254/SiparisKontrol", new List<string>() {  }, session, GetType().ToString());
            return sonuc;
        }
        /// <summary>
        /// Counts REEL_TOPLANANSIPARISLER rows for the order, so a caller can see whether someone
        /// else is already picking it.
        /// </summary>
        public DefaultReturn SiparisKontrolLokal(string Seri, int Sira)
        {
            var sonuc = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;
                    try
                    {
                        // Counts sessions of order type 0 in durum 0, 1 or 2 whose userno is not
                        // the current user. Sonuc carries the count as text. For example, it is
                        // "0" when only the current user has sessions on the order, or when no one
                        // does.
                        comm.CommandText = "select count(*) from REEL_TOPLANANSIPARISLER with(nolock) where siparistipi=@tip  and sipseri=@seri and sipsira=@sira and durum in (0,1,2) and userno<>@user";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@tip", 0);
                        comm.Parameters.AddWithValue("@seri", Seri);
                        comm.Parameters.AddWithValue("@sira", Sira);
                        comm.Parameters.AddWithValue("@user",o.session.userid);
                        sonuc.Sonuc = Tools.getstring(comm.ExecuteScalar());
                    }
                    catch (Exception e)
                    {
                        sonuc.hatamesaji = Tools.getstring(e);
                        sonuc.Basarili = false;
                        return sonuc;
                    }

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
        /// Returns how much of a picking session is still uncollected.
        /// </summary>
        public DefaultReturn SiparisTamamlandımı(int TakipNo)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true) sonuc = SiparisTamamlandımıLokal(TakipNo);
            else sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_254/SiparisTamamlandımı", new List<string>() { Tools.getstring(TakipNo) }, session, GetType().ToString());
            return sonuc;
        }
        /// <summary>
        /// Reports the remaining total for a session without changing its durum.
        /// ToplandıIsaretleLokal is the method that closes a session.
        /// </summary>
        public DefaultReturn SiparisTamamlandımıLokal(int TakipNo)
        {
            var sonuc = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;
                    try
                    {
                        // Joins session and detail rows on takipno and rounds the remainder to a
                        // whole number. For example, required 12 and picked 11.6 leave 0.4, which
                        // rounds to 0. Each detail row is counted once for every session row
                        // sharing its takipno.
                        comm.CommandText = @"select ROUND(SUM(toplanmasigereken-toplanan),0) from REEL_TOPLANANSIPARISLER S with (nolock)
inner join REEL_TOPLAMADETAY D with(nolock) on D.takipno = S.takipno
WHERE  S.takipno=@takipno ";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@takipno", TakipNo);
                        sonuc.Sonuc = Tools.getstring(comm.ExecuteScalar());
                    }
                    catch (Exception e)
                    {
                        sonuc.hatamesaji = Tools.getstring(e);
                        sonuc.Basarili = false;
                        return sonuc;
                    }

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
        /// Cancels a picking session by its tracking number.
        /// </summary>
        public DefaultReturn ToplanacakSiparisİptal(int Takipno)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true) sonuc = ToplanacakSiparisİptalLokal(Takipno);
            else sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_254/ToplanacakSiparisİptal", new List<string>() { }, session, GetType().ToString());
            return sonuc;
        }
        /// <summary>
        /// Deletes the session row for the tracking number.
        /// </summary>
        public DefaultReturn ToplanacakSiparisİptalLokal(int Takipno)
        {
            var sonuc = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;
                    try
                    {
                        // Releases the tracking number: its session row, which ToplamayaAlindi and the
                        // other methods set for it, goes, as the other picking modules' cancel does.
                        comm.CommandText = "delete from REEL_TOPLANANSIPARISLER where takipno=@takipno";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@takipno", Takipno);
                        // Only REEL_TOPLANANSIPARISLER is touched. REEL_TOPLAMADETAY rows and
                        // location movements recorded under the same takipno stay in place, and
                        // deleting zero rows still reports success.
                        comm.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        sonuc.hatamesaji = Tools.getstring(e);
                        sonuc.Basarili = false;
                        return sonuc;
                    }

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
        /// Lets the current user take over a picking session nobody has claimed yet.
        /// </summary>
        public DefaultReturn ToplamayaAlindi(int Takipno)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true) sonuc = ToplamayaAlindiLokal(Takipno);
            else sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_254/ToplamayaAlindi", new List<string>() { Tools.getstring(Takipno)}, session, GetType().ToString());
            return sonuc;
        }
        /// <summary>
        /// Claims the session row for the current user when it has no owner. Sonuc reports "1" for
        /// claimed and "0" for already held.
        /// </summary>
        public DefaultReturn ToplamayaAlindiLokal(int Takipno)
        {
            var sonuc = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;
                    REEL_TOPLANANSIPARISLER reel_TOPLANANSIPARISLER = new REEL_TOPLANANSIPARISLER(comm);
                    try
                    {
                        comm.CommandText = "Select * from REEL_TOPLANANSIPARISLER with(nolock) where  takipno=@takipno";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@takipno", Takipno);
                        // When ReadData finds no row for the number, Sonuc stays unset while
                        // Basarili is still set true below.
                        if (reel_TOPLANANSIPARISLER.ReadData(comm))
                        {
                            // Only a userno of 0 is claimed. Any non-zero userno, including the
                            // current user's own id, gives "0" and leaves the row unchanged.
                            if (reel_TOPLANANSIPARISLER.userno == 0)
                            {
                                reel_TOPLANANSIPARISLER.userno = o.session.userid;
                                reel_TOPLANANSIPARISLER.Update(comm);
                                sonuc.Sonuc = "1";
                            }
                            else
                            {
                                sonuc.Sonuc = "0";
                            }
                        }
                        
                    }
                    catch (Exception e)
                    {
                        sonuc.hatamesaji = Tools.getstring(e);
                        sonuc.Basarili = false;
                        return sonuc;
                    }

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
        /// Skips an order: either moves its existing session to durum 2 or opens a new session for
        /// it.
        /// </summary>
        public DefaultReturn SiparisAtla(Evrak evrak)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true) sonuc = SiparisAtlaLokal(evrak);
            else sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_254/SiparisAtla", new List<string>() { }, session, GetType().ToString());
            return sonuc;
        }
        /// <summary>
        /// Either updates an existing session under evrak.Takipno or inserts a new session row in
        /// durum Toplaniyor. In the insert case it first makes sure the number is unused.
        /// </summary>
        public DefaultReturn SiparisAtlaLokal(Evrak evrak)
        {
            var sonuc = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;
                    REEL_TOPLAMADETAY reel_TOPLAMADETAY = new REEL_TOPLAMADETAY(comm);
                    REEL_TOPLANANSIPARISLER reel_TOPLANANSIPARISLER = new REEL_TOPLANANSIPARISLER(comm);
                    REEL_SIPARISPLANLAMA reel_SIPARISPLANLAMA = new REEL_SIPARISPLANLAMA(comm);

                    // If a session already exists under this number, its durum becomes 2 and its
                    // start time is reset to the server's GETDATE(). The method then returns
                    // without inserting anything.
                    comm.CommandText = "select count(*) from REEL_TOPLANANSIPARISLER with (nolock) where takipno=@takipno";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@takipno", evrak.Takipno);
                    if (comm.ExecuteScalar().Tamsayi() > 0)
                    {
                        // The @takipno parameter bound for the count is still in place, so this
                        // update targets the same number.
                        comm.CommandText = "update REEL_TOPLANANSIPARISLER set durum=2,baslangictarihi=GETDATE() where takipno=@takipno";
                        comm.ExecuteNonQuery();
                        sonuc.Basarili = true;
                        return sonuc;
                    }
                    reel_TOPLANANSIPARISLER.Temizle();
                    // The check above found no row, so this loop normally breaks on its first
                    // pass. It draws a new sequence number only if a row with the number exists by
                    // the time it runs, and repeats until it finds an unused one.
                    while (true)
                    {
                        comm.CommandText = "select count(*) from REEL_TOPLANANSIPARISLER with (nolock) where takipno=@takipno";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@takipno", evrak.Takipno);
                        if (comm.ExecuteScalar().Tamsayi() > 0)
                        {
                            evrak.Takipno = Tools.GetSequence(comm, "TOPLANANSIPARISLER_takipno", true).Tamsayi();
                        }
                        else { break; }

                    }
                    // Clearing here drops the @takipno left from the loop, so Insert starts with
                    // an empty parameter collection.
                    comm.Parameters.Clear();

                    reel_TOPLANANSIPARISLER.takipno = evrak.Takipno;
                    reel_TOPLANANSIPARISLER.carikod = evrak.Carikod;
                    // Sessions opened here start in Toplaniyor. SiparisToplanıyorLokal writes the
                    // same fields but starts in Toplanmaya_Baslanmadı.
                    reel_TOPLANANSIPARISLER.durum = (byte)TOPLANANSIPARISLER_durum.Toplaniyor;
                    reel_TOPLANANSIPARISLER.userno = o.session.userid;
                    // The start time comes from the application machine's clock, whereas the
                    // update branch above uses the database server's GETDATE().
                    reel_TOPLANANSIPARISLER.baslangictarihi = DateTime.Now;
                    reel_TOPLANANSIPARISLER.sipseri = evrak.Seri;
                    reel_TOPLANANSIPARISLER.sipsira = evrak.Sira;

                    // Insert's return value is not kept. Basarili true here means only that no
                    // exception reached the catch.
                    reel_TOPLANANSIPARISLER.Insert(comm);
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
        /// Opens a new picking session for an order without starting the pick.
        /// </summary>
        public DefaultReturn SiparisToplanıyor(Evrak evrak)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true) sonuc = SiparisToplanıyorLokal(evrak);
            else sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_254/SiparisToplanıyor", new List<string>() { }, session, GetType().ToString());
            return sonuc;
        }
        /// <summary>
        /// Always inserts a new session row. It never reuses an existing one the way
        /// SiparisAtlaLokal does.
        /// </summary>
        public DefaultReturn SiparisToplanıyorLokal(Evrak evrak)
        {
            var sonuc = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;
                    REEL_TOPLAMADETAY reel_TOPLAMADETAY = new REEL_TOPLAMADETAY(comm);
                    REEL_TOPLANANSIPARISLER reel_TOPLANANSIPARISLER = new REEL_TOPLANANSIPARISLER(comm);
                    REEL_SIPARISPLANLAMA reel_SIPARISPLANLAMA = new REEL_SIPARISPLANLAMA(comm);




                    reel_TOPLANANSIPARISLER.Temizle();
                    // There is no early exit. If the given number already has a session row, the
                    // loop keeps drawing sequence values until one is unused, and evrak.Takipno
                    // ends up holding that new number.
                    while (true)
                    {
                        comm.CommandText = "select count(*) from REEL_TOPLANANSIPARISLER with(nolock) where   takipno=@takipno";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@takipno", evrak.Takipno);
                        if (comm.ExecuteScalar().Tamsayi() > 0)
                        {
                            evrak.Takipno = Tools.GetSequence(comm, "TOPLANANSIPARISLER_takipno", true).Tamsayi();
                        }
                        else { break; }

                    }
                    comm.Parameters.Clear();
                    reel_TOPLANANSIPARISLER.takipno = evrak.Takipno;

                    reel_TOPLANANSIPARISLER.carikod = evrak.Carikod;
                    // The new session starts in Toplanmaya_Baslanmadı, with the current user as
                    // userno.
                    reel_TOPLANANSIPARISLER.durum = (byte)TOPLANANSIPARISLER_durum.Toplanmaya_Baslanmadı;
                    reel_TOPLANANSIPARISLER.userno = o.session.userid;
                    reel_TOPLANANSIPARISLER.baslangictarihi = DateTime.Now;
                    reel_TOPLANANSIPARISLER.sipseri = evrak.Seri;
                    reel_TOPLANANSIPARISLER.sipsira = evrak.Sira;

                    reel_TOPLANANSIPARISLER.Insert(comm);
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
        /// Records one scan: moves stock from the source location into the basket and credits it to
        /// the session's detail rows.
        /// </summary>
        public DefaultReturn Ekle(Evrak evrak)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true) sonuc = EkleLokal(evrak);
            else sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_254/Ekle", new List<string>() { }, session, GetType().ToString());
            return sonuc;
        }
        /// <summary>
        /// Validates the depot, locations, barcode, available quantity and, optionally, the
        /// pallet's declaration. It then writes two location movements and the toplanan updates
        /// inside one transaction. Every validation failure returns before the transaction starts,
        /// so nothing is written.
        /// </summary>
        public DefaultReturn EkleLokal(Evrak evrak)
        {
            var sonuc = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;
                    DEPOLAR erp_Depo = new DEPOLAR();
                    REEL_KORIDORLAR reel_KORIDORLAR = new REEL_KORIDORLAR(comm);
                    REEL_LOKASYON reel_LOKASYON = new REEL_LOKASYON(comm);
                    REEL_LOKASYON reel_LOKASYON_SEPET = new REEL_LOKASYON(comm);
                    REEL_DEPOLAR reel_DEPOLAR = new REEL_DEPOLAR(comm);
                    REEL_LOKASYONHAREKETLERI reel_LOKASYONHAREKETLERI = new REEL_LOKASYONHAREKETLERI(comm);
                    REEL_TOPLAMADETAY reel_TOPLAMADETAY = new REEL_TOPLAMADETAY(comm);
                    REEL_TOPLANANSIPARISLER reel_TOPLANANSIPARISLER = new REEL_TOPLANANSIPARISLER(comm);
                    REEL_SIPARISPLANLAMA reel_SIPARISPLANLAMA = new REEL_SIPARISPLANLAMA(comm);
                    REEL_PAZARYERIAKTARILANSIPARISLER reel_PAZARYERISIPARISLER = new REEL_PAZARYERIAKTARILANSIPARISLER(comm);

                    // The depot must exist in REEL_DEPOLAR. Its depo_lokasyontakibi flag decides
                    // whether the location checks below run.
                    comm.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@depo_no", evrak.Depo);


                    if (reel_DEPOLAR.ReadData(comm) == false)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Depo Tanımı Gecersiz!";
                        return sonuc;
                    }

                    // In a location-tracked depot both a source location and a basket are required
                    // and must exist in that depot. A missing value of either kind gets the same
                    // message asking for a location to be scanned. When the depot is not
                    // location-tracked, neither location record is read, yet both ls_id values are
                    // still written into the movement rows.
                    if (reel_DEPOLAR.depo_lokasyontakibi == true)
                    {
                        if (!string.IsNullOrEmpty(evrak.Lokasyon))
                        {

                            comm.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            comm.Parameters.Clear();
                            comm.Parameters.AddWithValue("@ls_depo", evrak.Depo);
                            comm.Parameters.AddWithValue("@ls_lokasyon", evrak.Lokasyon);

                            if (reel_LOKASYON.ReadData(comm) == false)
                            {
                                sonuc.Basarili = false;
                                sonuc.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lakasyon Yok";
                                return sonuc;
                            }
                        }
                        else
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Lokasyon Takipli Depoda Lokasyon Okutunuz !";
                            return sonuc;
                        }
                        // The basket has to be a location flagged ls_toplamaNoktasi=1. An ordinary
                        // shelf code fails with "Toplama Alanı Gecersiz".
                        if (!string.IsNullOrEmpty(evrak.Sepet))
                        {

                            comm.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon and  ls_toplamaNoktasi=1 ";
                            comm.Parameters.Clear();
                            comm.Parameters.AddWithValue("@ls_depo", evrak.Depo);
                            comm.Parameters.AddWithValue("@ls_lokasyon", evrak.Sepet);

                            if (reel_LOKASYON_SEPET.ReadData(comm) == false)
                            {
                                sonuc.Basarili = false;
                                sonuc.Sonuc = "Toplama Alanı Gecersiz";
                                return sonuc;
                            }
                        }
                        else
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Lokasyon Takipli Depoda Lokasyon Okutunuz !";
                            return sonuc;
                        }
                    }

                    var BarkodTanimlari = new BARKOD_TANIMLARI();
                    BarkodTanimlari.Temizle();
                    comm.CommandText = "select * from BARKOD_TANIMLARI with(nolock) where bar_kodu=@bar_kodu";
                    comm.Parameters.Clear();
                    // With a pallet barcode, that barcode is looked up instead of the item barcode
                    // and Miktar is forced to 1. One scan then moves one pallet, whatever quantity
                    // the caller sent.
                    if (Tools.getstring(evrak.PaletBarkodu) != "")
                    {
                        comm.Parameters.AddWithValue("@bar_kodu", evrak.PaletBarkodu);
                        evrak.Miktar = 1;
                    }
                    else comm.Parameters.AddWithValue("@bar_kodu", evrak.Barkod);
                    // ReadData's return value is not checked. The bar_renkpntr, bar_bedenpntr,
                    // bar_partikodu, bar_lotno and bar_serino_veya_bagkodu it fills feed both
                    // movement rows below.
                    BarkodTanimlari.ReadData(comm, o.session.erp.erpversiyon);

                    // Asks reelfn_0_LokasyondakiMiktar how much of this stock, for the given
                    // RenkNo, BedenNo and pallet barcode, is at the source location as of now.
                    // Serial number and box barcode are passed empty.
                    comm.CommandText = "select dbo.reelfn_0_LokasyondakiMiktar(@stok,@RenkNo,@BedenNo,@lokasyon,@depo,@tarih,@PaletBarkodu,@SeriNo,@KutuBarkodu)";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@stok", Tools.getstring(evrak.Stokkodu));
                    comm.Parameters.AddWithValue("@RenkNo", evrak.RenkNo);
                    comm.Parameters.AddWithValue("@BedenNo", evrak.BedenNo);
                    comm.Parameters.AddWithValue("@lokasyon", evrak.Lokasyon);
                    comm.Parameters.AddWithValue("@depo", evrak.Depo);
                    comm.Parameters.AddWithValue("@tarih", DateTime.Now);
                    comm.Parameters.AddWithValue("@PaletBarkodu", Tools.getstring(evrak.PaletBarkodu));
                    comm.Parameters.AddWithValue("@SeriNo", "");
                    comm.Parameters.AddWithValue("@KutuBarkodu", "");
                    var miktar = comm.ExecuteScalar().getdeci();
                    // Rejects only a request larger than the stock on hand. For example, with 5 at
                    // the location, Miktar 5 passes and Miktar 6 fails. In pallet mode the
                    // comparison is 1 against that figure.
                    if (evrak.Miktar > miktar)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = " Kaynak Lokasyon Yetersiz Miktar";
                        return sonuc;
                    }

                    Params erpParam = new Params();
                    // The AktsSaticiBeyyanameDegistir setting is read per user through
                    // ParametreOku. When it is true, the pallet must belong to the declaration
                    // whose number equals evrak.Seri.
                    Params.Parametre aktsSaticiBeyyanameDegistir = erpParam.ParametreOku(o, 253, o.session.userid, 0, ParametreNo.AktsSaticiBeyyanameDegistir);

                    if (Tools.getbool(aktsSaticiBeyyanameDegistir.sonuc))
                    {
                        // Looks up a declaration number for the pallet through
                        // REEL_ANTREPO_PALETLERI and the two REEL_ANTREPO_TAKIP tables. top 1
                        // takes a single value even if several rows match.
                        comm.CommandText = @"select top 1  adt_beynnameno from REEL_ANTREPO_PALETLERI inner join REEL_ANTREPO_TAKIP_STOK ON adts_id=Adt_Id
inner join REEL_ANTREPO_TAKIP ON adt_guid = adts_itt_guid
WHERE PaletBarkodu = @PaletBarkodu";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@PaletBarkodu", Tools.getstring(evrak.PaletBarkodu));
                        var adt_beynnameno = Tools.getstring(comm.ExecuteScalar());
                        // The comparison is an exact, case-sensitive string comparison against
                        // evrak.Seri.
                        if (adt_beynnameno != evrak.Seri)
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = " Bu Palet Bu Beyyanname Ait Degil";
                            return sonuc;
                        }
                    }

                    // All reads and checks above ran outside any transaction. From here on, both
                    // movements and the detail updates either commit together or not at all. If an
                    // exception escapes before Commit, the catch returns the error and disposing
                    // the connection rolls back the pending transaction.
                    var transaction = conn.BeginTransaction();
                    // SqlCommand does not join a connection's transaction on its own. Without this
                    // assignment, executing comm while the transaction is pending throws.
                    comm.Transaction = transaction;

                    // First movement: an exit (cikis) from the source location with the quantity
                    // negated. For example, Miktar 3 is stored as lsh_miktar -3.
                    reel_LOKASYONHAREKETLERI.Temizle();
                    reel_LOKASYONHAREKETLERI.lsh_tarih = DateTime.Now.Date;
                    reel_LOKASYONHAREKETLERI.lsh_barkod = evrak.Barkod;
                    reel_LOKASYONHAREKETLERI.lsh_beden = BarkodTanimlari.bar_bedenpntr;
                    reel_LOKASYONHAREKETLERI.lsh_parti = BarkodTanimlari.bar_partikodu;
                    reel_LOKASYONHAREKETLERI.lsh_lot = BarkodTanimlari.bar_lotno;
                    reel_LOKASYONHAREKETLERI.lsh_createdate = DateTime.Now;
                    reel_LOKASYONHAREKETLERI.lsh_createuser = o.session.userid;
                    reel_LOKASYONHAREKETLERI.lsh_depono = evrak.Depo;
                    reel_LOKASYONHAREKETLERI.lsh_evraktipi = ReelLokasyonHareketEvrakTip.SevkIrsaliyesi;
                    reel_LOKASYONHAREKETLERI.lsh_guid = Guid.NewGuid();
                    reel_LOKASYONHAREKETLERI.lsh_toplamatakipno = evrak.Takipno;
                    reel_LOKASYONHAREKETLERI.lsh_harekettipi = (byte)ReelLokasyonHareketTipi.cikis;
                    // ls_id comes from the source-location lookup above. The second movement uses
                    // the basket record's ls_id instead.
                    reel_LOKASYONHAREKETLERI.lsh_lokasyonid = reel_LOKASYON.ls_id;

                    reel_LOKASYONHAREKETLERI.lsh_miktar = (evrak.Miktar) * -1;
                    reel_LOKASYONHAREKETLERI.lsh_renk = BarkodTanimlari.bar_renkpntr;
                    reel_LOKASYONHAREKETLERI.lsh_serino = BarkodTanimlari.bar_serino_veya_bagkodu;
                    reel_LOKASYONHAREKETLERI.lsh_skt = DateTime.Now.Date;
                    reel_LOKASYONHAREKETLERI.lsh_stokkodu = evrak.Stokkodu;
                    reel_LOKASYONHAREKETLERI.lsh_tarih = DateTime.Now.Date;
                    reel_LOKASYONHAREKETLERI.lsh_paletbarkodu = evrak.PaletBarkodu;
                    // sonuc is replaced by Insert's result. On the success path the method returns
                    // whatever the second Insert put into its DefaultReturn.
                    sonuc = reel_LOKASYONHAREKETLERI.Insert(comm);
                    if (!sonuc.Basarili)
                    {
                        // A failed insert rolls back and returns that insert's DefaultReturn as it
                        // is.
                        transaction.Rollback(); return sonuc;
                    }



                    // Second movement: an entry (giris) of the same positive quantity into the
                    // basket. Source and basket therefore change by equal and opposite amounts,
                    // for example -3 and +3.
                    reel_LOKASYONHAREKETLERI.Temizle();
                    reel_LOKASYONHAREKETLERI.lsh_tarih = DateTime.Now.Date;
                    reel_LOKASYONHAREKETLERI.lsh_barkod = evrak.Barkod;
                    reel_LOKASYONHAREKETLERI.lsh_parti = BarkodTanimlari.bar_partikodu;
                    reel_LOKASYONHAREKETLERI.lsh_lot = BarkodTanimlari.bar_lotno;
                    reel_LOKASYONHAREKETLERI.lsh_beden = BarkodTanimlari.bar_bedenpntr;
                    reel_LOKASYONHAREKETLERI.lsh_createdate = DateTime.Now;
                    reel_LOKASYONHAREKETLERI.lsh_createuser = o.session.userid;
                    reel_LOKASYONHAREKETLERI.lsh_depono = evrak.Depo;
                    reel_LOKASYONHAREKETLERI.lsh_evraktipi = ReelLokasyonHareketEvrakTip.SevkIrsaliyesi;
                    reel_LOKASYONHAREKETLERI.lsh_guid = Guid.NewGuid();
                    reel_LOKASYONHAREKETLERI.lsh_harekettipi = (byte)ReelLokasyonHareketTipi.giris;
                    reel_LOKASYONHAREKETLERI.lsh_lokasyonid = reel_LOKASYON_SEPET.ls_id;
                    reel_LOKASYONHAREKETLERI.lsh_toplamatakipno = evrak.Takipno;

                    reel_LOKASYONHAREKETLERI.lsh_miktar = (evrak.Miktar);
                    reel_LOKASYONHAREKETLERI.lsh_renk = BarkodTanimlari.bar_renkpntr;
                    reel_LOKASYONHAREKETLERI.lsh_serino = BarkodTanimlari.bar_serino_veya_bagkodu;
                    reel_LOKASYONHAREKETLERI.lsh_skt = DateTime.Now.Date;
                    reel_LOKASYONHAREKETLERI.lsh_stokkodu = evrak.Stokkodu;
                    reel_LOKASYONHAREKETLERI.lsh_tarih = DateTime.Now.Date;
                    reel_LOKASYONHAREKETLERI.lsh_paletbarkodu = evrak.PaletBarkodu;
                    sonuc = reel_LOKASYONHAREKETLERI.Insert(comm);
                    if (!sonuc.Basarili)
                    {
                        transaction.Rollback(); return sonuc;
                    }




                    // Pallet mode credits every line of the pallet. reelsp_0_PaletDetay lists the
                    // pallet's contents in the source depot.
                    if (Tools.getstring(evrak.PaletBarkodu) != "")
                    {

                        comm.CommandText = "exec reelsp_0_PaletDetay @PaletDetay,@KaynakDepo";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@PaletDetay", evrak.PaletBarkodu);
                        comm.Parameters.AddWithValue("@KaynakDepo", evrak.Depo);
                        DataTable dt = new DataTable();
                        dt.Load(comm.ExecuteReader());

                        if (dt.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {

                                // The detail row is found by takipno and stock code only, so renk
                                // and beden values don't create separate detail rows here.
                                comm.CommandText = "select   * from REEL_TOPLAMADETAY WITH (NOLOCk) where takipno=@takipno AND stokkodu=@stok";
                                comm.Parameters.Clear();
                                comm.Parameters.AddWithValue("@takipno", evrak.Takipno);
                                comm.Parameters.AddWithValue("@stok", Tools.getstring(dr["Stokkodu"]));
                                reel_TOPLAMADETAY.ReadData(comm);
                                // Each pallet line's Miktar, in its own BirimNo, goes through
                                // Tools.Birimhesapla together with the detail row's birimno. The
                                // result is added to toplanan. Unlike item mode, createuser is not
                                // changed.
                                reel_TOPLAMADETAY.toplanan = reel_TOPLAMADETAY.toplanan + Tools.Birimhesapla(comm, Tools.getstring(dr["Stokkodu"]), Tools.Tamsayi(dr["BirimNo"]), Tools.getdeci(dr["Miktar"]), reel_TOPLAMADETAY.birimno);

                                reel_TOPLAMADETAY.Update(comm);
                            }

                        }
                    }
                    else
                    {
                        // Item mode adds Miktar directly to toplanan of the detail row for this
                        // stock. For example, toplanan 4 plus Miktar 3 gives 7. It also records
                        // the current user as createuser.
                        comm.CommandText = "select   * from REEL_TOPLAMADETAY WITH (NOLOCk) where takipno=@takipno AND stokkodu=@stok";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@takipno", evrak.Takipno);
                        comm.Parameters.AddWithValue("@stok", evrak.Stokkodu);
                        reel_TOPLAMADETAY.ReadData(comm);
                        reel_TOPLAMADETAY.toplanan = reel_TOPLAMADETAY.toplanan + evrak.Miktar;
                        reel_TOPLAMADETAY.createuser = o.session.userid;
                        reel_TOPLAMADETAY.Update(comm);
                    }



                    // Commit runs only after every detail row has been updated. Failures before
                    // this point leave no movement rows behind.
                    transaction.Commit();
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
        /// Checks that a basket holds goods for only one customer.
        /// </summary>
        public DefaultReturn SepetKontrol(Evrak evrak)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true) sonuc = SepetKontrolLokal(evrak);
            else sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_254/ToplandıIsaretle", new List<string>() { }, session, GetType().ToString());
            return sonuc;
        }
        /// <summary>
        /// Runs reelsp_254_SepetKontrol for the basket and depot and compares the cari of every
        /// returned line with evrak.Carikod.
        /// </summary>
        public DefaultReturn SepetKontrolLokal(Evrak evrak)
        {
            var sonuc = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;
                    comm.CommandText = "exec reelsp_254_SepetKontrol @Sepet,@Depo";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@Sepet", evrak.Sepet);
                    comm.Parameters.AddWithValue("@Depo", evrak.Depo);

                    SqlDataAdapter da = new SqlDataAdapter(comm);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            // A single line with a different cari fails the whole check. An empty
                            // basket, or one whose lines all match, passes. The comparison is an
                            // exact string comparison on the getstring forms.
                            if (Tools.getstring(dr["cari"]) != Tools.getstring(evrak.Carikod))
                            {
                                sonuc.Basarili = false;
                                sonuc.Sonuc = "Sepetin İçinde Farklı Bir Müşteriye Ait Urun Mevcut";
                                return sonuc;
                            }
                        }
                    }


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
        /// Returns stock check rows for a stock code in a depot.
        /// </summary>
        public DefaultReturn Urunler(string Stok, int Depo)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true) sonuc = UrunlerLokal(Stok, Depo);
            else sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_254/Sepettekiler", new List<string>() { }, session, GetType().ToString());
            return sonuc;
        }
        /// <summary>
        /// Passes reelsp_254_StokKontrol's rows back as JSON without the SrcToplama reshaping, so
        /// callers receive whatever columns the procedure returns.
        /// </summary>
        public DefaultReturn UrunlerLokal(string Stok, int Depo)
        {
            var sonuc = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;
                    comm.CommandText = "exec reelsp_254_StokKontrol @Stok,@Depo";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@Stok", Stok);
                    comm.Parameters.AddWithValue("@Depo", Depo);


                    DataTable dt = new DataTable();
                    dt.Load(comm.ExecuteReader());
                    sonuc.Basarili = true;
                    sonuc.Sonuc =dt.tojson();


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
        /// Returns the list of orders waiting to be picked in a depot.
        /// </summary>
        public DefaultReturn Toplanacaklar(int Depo)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true) sonuc = ToplanacaklarLokal(Depo);
            else sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_254/Sepettekiler", new List<string>() { }, session, GetType().ToString());
            return sonuc;
        }
        /// <summary>
        /// Runs reelsp_254_Toplanacaklar for the depot and returns its rows as JSON, with the
        /// columns exactly as the procedure produces them.
        /// </summary>
        public DefaultReturn ToplanacaklarLokal(int Depo)
        {
            var sonuc = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;
                    
                    comm.CommandText = "exec reelsp_254_Toplanacaklar @Depo";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@Depo", Depo);
                 


                    DataTable dt = new DataTable();
                    dt.Load(comm.ExecuteReader());
                    sonuc.Basarili = true;
                    sonuc.Sonuc = dt.tojson();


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




    }
}
