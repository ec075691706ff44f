/*
 * Runs warehouse order picking against the ERP database: finding the next order to pick, listing
 * its lines, moving picked stock from a shelf location into a basket, and tracking each picking
 * session by a collection number (takipno). Each public operation checks the session's
 * localdencalis flag. If it is set, the operation runs its Lokal twin, which works on SQL Server
 * directly. Otherwise it calls an apireel endpoint through StaticClasses.GetApiSonuc2. Sessions
 * live in REEL_TOPLANANSIPARISLER rows whose durum field is set to 0 by SiparisToplanıyor, to 1 or
 * 2 by ToplandıIsaretle depending on unpicked detail quantity, and to 2 by SiparisAtla and by the
 * resume loop. Ekle records one pick as a pair of location movements plus a REEL_TOPLAMADETAY
 * update inside one transaction, and ToplandıIsaretle later reads that detail table.
 */
namespace ZallaNix.WMS.Operasyon
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.SqlClient;
    using System.Net.Http;
    using Newtonsoft.Json;
    using WelmeVia.MIKRO.Ortak;
    using ZallaNix.OrtakTanimlar;
    using DalleDex.Entegrasyon.Pazaryeri;
    using DalleDex.WMS.Evraklar;
    using DalleDex.WMS.Kartlar;
    using DalleDex.WMS.Operasyon;
    using TeldaRia;

    /// <summary>
    /// Each operation comes as a pair: the plain name only dispatches, and the Lokal variant does
    /// the database work. Every Lokal variant opens and disposes its own SqlConnection and switches
    /// it to the ERP database named in the session. It also sets CommandTimeout to 0, which in
    /// ADO.NET means no time limit. The object holds no per-session fields, so the caller carries
    /// the picking session between calls by passing takipno back in. Results go out through
    /// DefaultReturn: Basarili for success, Sonuc for the payload or exception text, and hatamesaji
    /// for errors caught in the inner try blocks.
    /// </summary>
    public class mdl_289_SiparisToplama : BaseModel
    {
        /// <summary>
        /// Request carrier for a single pick or session action; SiparisAtlaLokal,
        /// SiparisToplanıyorLokal, EkleLokal and SepetKontrolLokal each read a different subset of
        /// its fields.
        /// </summary>
        public class Evrak
        {
            public string Seri { get; set; }

            public int Sira { get; set; }

            public int Tip { get; set; }

            /// <summary>
            /// Collection number that links REEL_TOPLANANSIPARISLER, REEL_TOPLAMADETAY and the
            /// movements written by EkleLokal; SiparisAtlaLokal can replace it on the passed object
            /// with a fresh sequence value.
            /// </summary>
            public int Takipno { get; set; }

            /// <summary>
            /// Customer code; SepetKontrolLokal compares it with every cari value already in the
            /// basket, and SiparisAtlaLokal stores it on a new collection row.
            /// </summary>
            public string Carikod { get; set; }

            public int Depo { get; set; }

            public string Barkod { get; set; }

            /// <summary>
            /// Colour number used only in the stock-quantity check of EkleLokal; the movement rows
            /// take colour from the barcode definition instead.
            /// </summary>
            public int RenkNo { get; set; }

            /// <summary>
            /// Size number, used like RenkNo: it feeds the quantity check, while the movement rows
            /// take size from the barcode definition.
            /// </summary>
            public int BedenNo { get; set; }

            public string Stokkodu { get; set; }

            /// <summary>
            /// Source location code; EkleLokal requires it and checks it against REEL_LOKASYON only
            /// when the depot has location tracking enabled.
            /// </summary>
            public string Lokasyon { get; set; }

            public string PaletBarkodu { get; set; }

            /// <summary>
            /// Box barcode; EkleLokal passes it to the quantity function and uses it to find the
            /// REEL_TOPLAMADETAY line (column kutu) that receives the picked amount.
            /// </summary>
            public string KutuBarkodu { get; set; }

            public string Serino { get; set; }

            /// <summary>
            /// Basket code; in a location-tracked depot it must be a REEL_LOKASYON row of the same
            /// depot whose koridor is RAMPA.
            /// </summary>
            public string Sepet { get; set; }

            /// <summary>
            /// Quantity of one EkleLokal call: it may not exceed the source location's stock, it
            /// becomes the negative and positive movement amounts, and it is written as the detail
            /// line's toplanan.
            /// </summary>
            public decimal Miktar { get; set; }

            public int ToplamaNo { get; set; }

            public Guid SiparisGuid { get; set; }

            public decimal KalanMiktar { get; set; }
        }

        /// <summary>
        /// Row shape for order lines returned by the picking stored procedures. Rows reach it by
        /// serialising a DataTable to JSON and deserialising into this type, so procedure column
        /// names must match these property names (Newtonsoft matches them case-insensitively by
        /// default). Columns without a matching property are dropped. Description gives each column
        /// a caption, and the key and customer fields carry Display(Order = -1).
        /// </summary>
        public class Srcsiparis
        {
            [Description("Stok Kodu")]
            public string stokkodu { get; set; }

            [Description("Stok Adı")]
            public string stokadi { get; set; }

            [Description("Sip Miktar")]
            public decimal sipmiktar { get; set; }

            [Description("Okunan")]
            public decimal okunan { get; set; }

            [Description("Kalan")]
            public decimal kalan { get; set; }

            [Description("Atlandı")]
            public bool atlandi { get; set; }

            [Display(Order = -1)]
            [Description("sipguid")]
            public string sipguid { get; set; }

            [Description("Lokasyon")]
            public string lokasyon { get; set; }

            [Display(Order = -1)]
            [Description("CariKod")]
            public string carikod { get; set; }

            [Display(Order = -1)]
            [Description("CariUnvan")]
            public string cariunvan { get; set; }

            [Description("Kutu Barkodu")]
            public string kutubarkodu { get; set; }

            [Description("Palet Barkodu")]
            public string paletbarkodu { get; set; }

            [Display(Order = -1)]
            [Description("Cariİlİlce")]
            public string cariilice { get; set; }

            [Display(Order = -1)]
            [Description("Desi")]
            public string Desi { get; set; }

            [Display(Order = -1)]
            [Description("Seri")]
            public string seri { get; set; }

            [Display(Order = -1)]
            [Description("Sira")]
            public int Sira { get; set; }

            /// <summary>
            /// A string here although Evrak.Takipno is an int; Newtonsoft writes a numeric JSON
            /// value into a string property as its text.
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
        }

        /// <summary>
        /// Single-field shape holding a box barcode.
        /// </summary>
        public class PaletDetay
        {
            public string KutuBarkodu { get; set; }
        }

        /// <summary>
        /// Both arguments go to BaseModel, which supplies the o and session members used
        /// throughout: o for the connection string, ERP database name and user id, and session for
        /// the API base path.
        /// </summary>
        public mdl_289_SiparisToplama(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session)
            : base(o, session)
        {
        }

        /// <summary>
        /// Resumes the oldest open picking session of a depot, locally or through the
        /// api_289_SiparisToplama endpoint.
        /// </summary>
        public TeldaRia.DefaultReturn SiradakiSiparisDevamEt(int Depo)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            // localdencalis decides whether this process talks to the database itself or to the
            // remote API.
            if (TeldaRia.Tools.getbool(this.o.session.localdencalis))
            {
                dr = SiradakiSiparisDevamEtLokal(Depo);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_289_SiparisToplama/SiradakiSiparisDevamEt", new List<string>(), session, this.GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Finds an open collection for the depot that still has lines to pick and returns those
        /// lines as a JSON list of Srcsiparis in Sonuc. It tries sessions in queue order. A session
        /// with nothing left is moved to the back with durum 2 and a new start time, and the loop
        /// tries again. It stops when lines are found, when no open session remains, or when the
        /// chosen row has vanished.
        /// </summary>
        public TeldaRia.DefaultReturn SiradakiSiparisDevamEtLokal(int Depo)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection baglan = new SqlConnection(o.connectionstring))
                {
                    baglan.Open();
                    SqlCommand komut = baglan.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;
                    REEL_TOPLAMADETAY toplamadetay = new REEL_TOPLAMADETAY(komut);
                    REEL_TOPLANANSIPARISLER toplanansiparisler = new REEL_TOPLANANSIPARISLER(komut);
                    REEL_SIPARISPLANLAMA reel_SIPARISPLANLAMA = new REEL_SIPARISPLANLAMA(komut);

                    // Each pass picks one candidate session; the exits are the three break
                    // statements below.
                    while (true == true)
                    {
                        //Durum 2 kaldığı yerden devam et
                        komut.CommandText = "select takipno from REEL_TOPLANANSIPARISLER with(nolock) where durum in (0,2) and takipno>0 and depo=@depo order by durum asc,baslangictarihi ASC ";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@depo", Depo);
                        // The adapter keeps komut as its select command, so the later Fill runs
                        // whatever text komut holds by then, including the stored procedure call.
                        SqlDataAdapter sda = new SqlDataAdapter(komut);
                        DataTable dt = new DataTable();
                        sda.Fill(dt);
                        // No session with durum 0 or 2 and a positive takipno in this depot ends
                        // the search.
                        if (!(dt.Rows.Count > 0))
                        {
                            break;
                        }

                        // The procedure gets the user, the depot and the first takipno of the
                        // ordered query above, so durum 0 sessions are offered before durum 2, and
                        // older start dates come first.
                        komut.CommandText = "exec  reelsp_289_siradakisiparisDevamEt   @user,@depo,@takipno ";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@user", o.session.userid);
                        komut.Parameters.AddWithValue("@takipno", dt.Rows[0]["takipno"]);
                        komut.Parameters.AddWithValue("@depo", Depo);

                        DataTable dt2 = new DataTable();
                        sda.Fill(dt2);

                        // The JSON round trip maps procedure columns onto Srcsiparis, and the list
                        // is serialised again so Sonuc holds only the known fields.
                        List<Srcsiparis> src = JsonConvert.DeserializeObject<List<Srcsiparis>>(Tools.tojson(dt2));
                        dr.Sonuc = Tools.tojson(src);
                        // Any returned line means this session still has work, so its list stays
                        // in Sonuc.
                        if (Tools.Tamsayi(src.Count) != 0)
                        {
                            break;
                        }
                        else
                        {
                            //Eski artık olmayan takipno kaydı ise silme olmayan bir toplanan emriyse tarih bugun getir
                            komut.CommandText = "select count(*) from REEL_TOPLANANSIPARISLER with (nolock) where takipno=@takipno";
                            komut.Parameters.Clear();
                            komut.Parameters.AddWithValue("@takipno", dt.Rows[0]["takipno"]);
                            // The row was just selected, so this normally finds it; if it was
                            // removed in the meantime the loop stops instead of reselecting.
                            if (Tools.Tamsayi(komut.ExecuteScalar()) > 0)
                            {
                                //tum ürünler toplanmıs ama tamamlanmamış iptal edilen siparisler yüzünden şu an eklenen siparisler gözüküyor.
                                komut.CommandText = "update REEL_TOPLANANSIPARISLER set durum=2,baslangictarihi=getdate() where takipno=@takipno";
                                // Setting durum 2 with the current time moves the session behind
                                // the rest. For example, with A (durum 0, 09:00) and B (durum 2,
                                // 08:00), A is tried first; once A is durum 2 at the current time,
                                // the next pass picks B. @takipno is still in Parameters from the
                                // count query.
                                komut.ExecuteNonQuery();
                            }
                            else
                            {
                                // Exiting here leaves Sonuc holding the empty list of this pass.
                                break;
                            }
                        }
                    }

                    // Success is reported on every exit without an exception, including when no
                    // session was found; then Sonuc is either unassigned by this method or an
                    // empty list, so callers must look at Sonuc.
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Errors from opening the connection, changing the database or any query land here
                // with the full exception text.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Returns the next order to pick for a depot, locally or through the API.
        /// </summary>
        public TeldaRia.DefaultReturn SiradakiSiparis(int Depo)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(this.o.session.localdencalis))
            {
                dr = SiradakiSiparisLokal(Depo);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_289_SiparisToplama/SiradakiSiparis", new List<string>(), session, this.GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Reads the next order for the user and depot from reelfn_289_siradakisiparis2 and returns
        /// its seri and sira as a serialised Evrak.
        /// </summary>
        public TeldaRia.DefaultReturn SiradakiSiparisLokal(int Depo)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection baglan = new SqlConnection(o.connectionstring))
                {
                    baglan.Open();
                    SqlCommand komut = baglan.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;
                    // Only the first row is used; without an ORDER BY here, the function's own
                    // output order decides which row that is.
                    komut.CommandText = "select * from dbo.reelfn_289_siradakisiparis2(@user,@depo)";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@user", o.session.userid);
                    komut.Parameters.AddWithValue("@depo", Depo);
                    DataTable dt = new DataTable();
                    SqlDataAdapter sda = new SqlDataAdapter(komut);
                    sda.Fill(dt);
                    // An empty result is a failure with a fixed message, not an exception.
                    if (dt.Rows.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Toplanacak Sipariş Bulunamadı";
                        return dr;
                    }

                    // Tip 0 matches the sip_tip = 0 filters used by the other order queries; every
                    // other Evrak field keeps its default.
                    Evrak evr = new Evrak
                    {
                        Seri = Tools.getstring(dt.Rows[0]["seri"]),
                        Sira = Tools.Tamsayi(dt.Rows[0]["sira"]),
                        Tip = 0,
                    };

                    dr.Sonuc = Tools.tojson(evr);
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Returns the lines of one order in one depot, locally or through the API.
        /// </summary>
        public TeldaRia.DefaultReturn SiradakiSiparisDetay(string Seri, int Sira, int Depo)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(this.o.session.localdencalis))
            {
                dr = SiradakiSiparisDetayLokal(Seri, Sira, Depo);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_289_SiparisToplama/SiradakiSiparis", new List<string>(), session, this.GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Lists the lines of the order given by Seri and Sira in a depot through
        /// reelsp_289_siradakisiparissiparisDetay, returned as a JSON list of Srcsiparis.
        /// </summary>
        public TeldaRia.DefaultReturn SiradakiSiparisDetayLokal(string Seri, int Sira, int Depo)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection baglan = new SqlConnection(o.connectionstring))
                {
                    baglan.Open();
                    SqlCommand komut = baglan.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;
                    komut.CommandText = "exec reelsp_289_siradakisiparissiparisDetay @seri,@sira,@depo";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@seri", Seri);
                    komut.Parameters.AddWithValue("@sira", Sira);
                    komut.Parameters.AddWithValue("@depo", Depo);
                    DataTable dt = new DataTable();
                    SqlDataAdapter sda = new SqlDataAdapter(komut);
                    sda.Fill(dt);
                    // No rows is a failure with the same message as SiradakiSiparisLokal.
                    if (dt.Rows.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Toplanacak Sipariş Bulunamadı";
                        return dr;
                    }

                    // The same JSON round trip as in the resume loop; only columns named like
                    // Srcsiparis properties survive.
                    List<Srcsiparis> src = JsonConvert.DeserializeObject<List<Srcsiparis>>(Tools.tojson(dt));
                    dr.Sonuc = Tools.tojson(src);
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Hands out a new collection number, locally or through the API.
        /// </summary>
        public TeldaRia.DefaultReturn TakipNo()
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(this.o.session.localdencalis))
            {
                dr = TakipNoLokal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_289_SiparisToplama/TakipNo", new List<string>(), session, this.GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Draws the next value of the TOPLANANSIPARISLER_takipno sequence and returns it as text
        /// in Sonuc; SiparisAtlaLokal draws from the same sequence when a number is already taken.
        /// </summary>
        public TeldaRia.DefaultReturn TakipNoLokal()
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection baglan = new SqlConnection(o.connectionstring))
                {
                    baglan.Open();
                    SqlCommand komut = baglan.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;
                    dr.Sonuc = Tools.GetSequence(komut, "TOPLANANSIPARISLER_takipno", true, false).ToString();

                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Looks up the location of a stock item, locally or through the API.
        /// </summary>
        public TeldaRia.DefaultReturn StokLokasyonu(string Stok, int Depo, int Renkno, int Bedenno, string KutuBarkodu)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(this.o.session.localdencalis))
            {
                dr = StokLokasyonuLokal(Stok, Depo, Renkno, Bedenno, KutuBarkodu);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_289_SiparisToplama/StokLokasyonu", new List<string>(), session, this.GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Returns in Sonuc the location that reelfn_0_stokgunbulundugulokasyon gives for stock,
        /// depot, colour, size and box barcode.
        /// </summary>
        public TeldaRia.DefaultReturn StokLokasyonuLokal(string Stok, int Depo, int Renkno, int Bedenno, string KutuBarkodu)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection baglan = new SqlConnection(o.connectionstring))
                {
                    baglan.Open();
                    SqlCommand komut = baglan.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;
                    // Errors in this inner block go to hatamesaji, and Sonuc stays untouched; only
                    // connection-level errors reach the outer catch and fill Sonuc.
                    try
                    {
                        komut.CommandText = "select dbo.reelfn_0_stokgunbulundugulokasyon(@stok,@depo,@Renkno,@Bedenno,@KutuBarkodu)";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@stok", Stok);
                        komut.Parameters.AddWithValue("@depo", Depo);
                        komut.Parameters.AddWithValue("@Renkno", Renkno);
                        komut.Parameters.AddWithValue("@Bedenno", Bedenno);
                        komut.Parameters.AddWithValue("@KutuBarkodu", KutuBarkodu);
                        // A SELECT of a scalar function yields one row, so ExecuteScalar returns
                        // DBNull.Value when the function returns NULL, and its ToString gives an
                        // empty string.
                        dr.Sonuc = komut.ExecuteScalar().ToString();
                    }
                    catch (Exception ex)
                    {
                        dr.hatamesaji = Tools.getstring(ex);
                        dr.Basarili = false;
                        return dr;
                    }

                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Closes a picking session as complete or partial, locally or through the API.
        /// </summary>
        public TeldaRia.DefaultReturn ToplandıIsaretle(int TakipNo)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(this.o.session.localdencalis))
            {
                dr = ToplandıIsaretleLokal(TakipNo);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_289_SiparisToplama/ToplandıIsaretle", new List<string>(), session, this.GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Sets a session's durum from its detail lines: 2 if any line still has quantity to pick,
        /// otherwise 1.
        /// </summary>
        public TeldaRia.DefaultReturn ToplandıIsaretleLokal(int TakipNo)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection baglan = new SqlConnection(o.connectionstring))
                {
                    baglan.Open();
                    SqlCommand komut = baglan.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;
                    try
                    {
                        // Counts lines where toplanmasigereken exceeds toplanan. For example,
                        // lines (5 needed, 5 picked) and (3 needed, 1 picked) give a count of 1,
                        // so durum becomes 2. Lines with NULL in either column give NULL and are
                        // not counted.
                        komut.CommandText = "SELECT  COUNT(*) FROM REEL_TOPLAMADETAY WITH (NOLOCK) WHERE takipno=@takipno and toplanmasigereken-toplanan>0";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@takipno", TakipNo);
                        int say = Tools.Tamsayi(komut.ExecuteScalar());
                        if (say > 0)
                        {
                            // @takipno from the count query is still in Parameters, so each update
                            // reuses it.
                            komut.CommandText = "update REEL_TOPLANANSIPARISLER set durum=2 where takipno=@takipno";
                        }
                        else
                        {
                            komut.CommandText = "update REEL_TOPLANANSIPARISLER set durum=1 where takipno=@takipno";
                        }

                        // A session with no detail rows counts 0 and is marked 1.
                        komut.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        dr.hatamesaji = Tools.getstring(ex);
                        dr.Basarili = false;
                        return dr;
                    }

                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Closes an ERP order by its GUID, locally or through the API.
        /// </summary>
        public TeldaRia.DefaultReturn SiparisKapat(Guid SiparisUid)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(this.o.session.localdencalis))
            {
                dr = SiparisKapatLokal(SiparisUid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_289_SiparisToplama/SiparisKapat", new List<string>(), session, this.GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Sets sip_kapat_fl to 1 on every SIPARISLER row with the given sip_Guid.
        /// </summary>
        public TeldaRia.DefaultReturn SiparisKapatLokal(Guid SiparisUid)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection baglan = new SqlConnection(o.connectionstring))
                {
                    baglan.Open();
                    SqlCommand komut = baglan.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;
                    try
                    {
                        komut.CommandText = "update SIPARISLER set sip_kapat_fl=1 where sip_Guid=@sip_Guid";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@sip_Guid", SiparisUid);
                        // No matching row still counts as success, since the affected-row count is
                        // not read.
                        komut.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        dr.hatamesaji = Tools.getstring(ex);
                        dr.Basarili = false;
                        return dr;
                    }

                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Locks an ERP order, locally or through the API.
        /// </summary>
        public TeldaRia.DefaultReturn SiparisKilitle(string Seri, int Sira, int Depo)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(this.o.session.localdencalis))
            {
                dr = SiparisKilitleLokal(Seri, Sira, Depo);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_289_SiparisToplama/SiparisKilitle", new List<string>(), session, this.GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Marks every line of order type 0 with the given seri and sira in one depot as locked.
        /// </summary>
        public TeldaRia.DefaultReturn SiparisKilitleLokal(string Seri, int Sira, int Depo)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection baglan = new SqlConnection(o.connectionstring))
                {
                    baglan.Open();
                    SqlCommand komut = baglan.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;
                    try
                    {
                        // The depot filter means lines of the same order in other depots stay
                        // unlocked.
                        komut.CommandText = "update SIPARISLER set sip_kilitli=1 where sip_tip=0 and sip_evrakno_seri=@seri  and sip_evrakno_sira=@sira and sip_depono=@depo";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@seri", Seri);
                        komut.Parameters.AddWithValue("@sira", Sira);
                        komut.Parameters.AddWithValue("@depo", Depo);
                        komut.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        dr.hatamesaji = Tools.getstring(ex);
                        dr.Basarili = false;
                        return dr;
                    }

                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        //pazaryerinden siparis geldiyse bildirim gönderir
        public TeldaRia.DefaultReturn SiparisBildirim(string Seri, int Sira)
        {
            // Sends the notification locally or through the API.
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(this.o.session.localdencalis))
            {
                dr = SiparisBildirimLokal(Seri, Sira);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_289_SiparisToplama/SiparisBildirim", new List<string>(), session, this.GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Builds one SiparisListesi per joined order line of a marketplace order and passes them
        /// to trendyolfaturabildirimiLokal of mdl_163_PazaryeriEntegrasyon. When no row matches,
        /// nothing is sent and the call still succeeds.
        /// </summary>
        public TeldaRia.DefaultReturn SiparisBildirimLokal(string Seri, int Sira)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection baglan = new SqlConnection(o.connectionstring))
                {
                    baglan.Open();
                    SqlCommand komut = baglan.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;
                    REEL_PAZARYERIAKTARILANSIPARISLER pazaryeri = new REEL_PAZARYERIAKTARILANSIPARISLER(komut);
                    try
                    {
                        // The join on sipguid = sip_Guid returns one row per ERP order line,
                        // carrying the marketplace order and line identifiers next to sip_miktar.
                        komut.CommandText = "select  * from REEL_PAZARYERIAKTARILANSIPARISLER WITH (NOLOCK) INNER JOIN SIPARISLER WITH (NOLOCK) ON sipguid=sip_Guid where pazaryeriNo=@pazaryeriNo and seri=@Seri and sira=@Sira ";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@Seri", Seri);
                        komut.Parameters.AddWithValue("@Sira", Sira);
                        // pazaryeriNo is fixed at 1, so rows with any other pazaryeriNo never
                        // qualify.
                        komut.Parameters.AddWithValue("@pazaryeriNo", 1);
                        DataTable dt = new DataTable();
                        dt.Load(komut.ExecuteReader());

                        if (dt.Rows.Count > 0)
                        {
                            List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.SiparisListesi> lst = new List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.SiparisListesi>();
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.SiparisListesi s = new ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.SiparisListesi();
                                // orderId fills both id, as text, and sipid, as a number.
                                s.id = TeldaRia.Tools.getstring(dt.Rows[i]["orderId"]);
                                s.miktar = Tools.Tamsayi(dt.Rows[i]["sip_miktar"]);
                                s.lineId = TeldaRia.Tools.getstring(dt.Rows[i]["lineId"]);
                                // Convert.ToInt64 throws on a non-numeric or NULL orderId; the
                                // inner catch then puts the error in hatamesaji and nothing is
                                // sent.
                                s.sipid = Convert.ToInt64(dt.Rows[i]["orderId"]);
                                lst.Add(s);
                            }

                            ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon mdl_163_PazaryeriEntegrasyon = new ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon(this.o, this.o.session);
                            // The call's return value is not inspected here, so Basarili below
                            // depends only on whether an exception was thrown.
                            mdl_163_PazaryeriEntegrasyon.trendyolfaturabildirimiLokal(lst);
                        }
                    }
                    catch (Exception ex)
                    {
                        dr.hatamesaji = Tools.getstring(ex);
                        dr.Basarili = false;
                        return dr;
                    }

                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Reports how many collection records an order has, locally or through the API.
        /// </summary>
        public TeldaRia.DefaultReturn SiparisKontrol(string Seri, int Sira)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(this.o.session.localdencalis))
            {
                dr = SiparisKontrolLokal(Seri, Sira);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_289_SiparisToplama/SiparisKontrol", new List<string>(), session, this.GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Returns in Sonuc, as text, how many REEL_TOPLANANSIPARISLER rows exist for order type 0
        /// with this seri and sira in durum 0, 1 or 2; "0" means the order has no such session.
        /// </summary>
        public TeldaRia.DefaultReturn SiparisKontrolLokal(string Seri, int Sira)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection baglan = new SqlConnection(o.connectionstring))
                {
                    baglan.Open();
                    SqlCommand komut = baglan.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;
                    try
                    {
                        komut.CommandText = "select count(*) from REEL_TOPLANANSIPARISLER with(nolock) where siparistipi=@tip  and sipseri=@seri and sipsira=@sira and durum in (0,1,2)";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@tip", 0);
                        komut.Parameters.AddWithValue("@seri", Seri);
                        komut.Parameters.AddWithValue("@sira", Sira);
                        dr.Sonuc = TeldaRia.Tools.getstring(komut.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        dr.hatamesaji = Tools.getstring(ex);
                        dr.Basarili = false;
                        return dr;
                    }

                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Reports whether an order still has open lines, locally or through the API.
        /// </summary>
        public TeldaRia.DefaultReturn SiparisTamamlandımı(string Seri, int Sira)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(this.o.session.localdencalis))
            {
                dr = SiparisTamamlandımıLokal(Seri, Sira);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_289_SiparisToplama/SiparisTamamlandımı", new List<string>(), session, this.GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Returns in Sonuc, as text, the number of order lines still open; "0" means every line is
        /// delivered or closed.
        /// </summary>
        public TeldaRia.DefaultReturn SiparisTamamlandımıLokal(string Seri, int Sira)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection baglan = new SqlConnection(o.connectionstring))
                {
                    baglan.Open();
                    SqlCommand komut = baglan.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;
                    try
                    {
                        // A line counts only if it is type 0, has sip_miktar greater than
                        // sip_teslim_miktar and is not closed. For example, 10 ordered and 7
                        // delivered counts; 10 ordered and 10 delivered does not. A line closed by
                        // SiparisKapatLokal does not count either.
                        komut.CommandText = "select count(*) from SIPARISLER with(nolock) where sip_tip=0 and sip_evrakno_seri=@seri and sip_evrakno_sira=@sira and sip_miktar>sip_teslim_miktar and sip_kapat_fl=0 ";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@tip", 0);
                        komut.Parameters.AddWithValue("@seri", Seri);
                        komut.Parameters.AddWithValue("@sira", Sira);
                        komut.Parameters.AddWithValue("@user", o.session.userid);
                        dr.Sonuc = TeldaRia.Tools.getstring(komut.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        dr.hatamesaji = Tools.getstring(ex);
                        dr.Basarili = false;
                        return dr;
                    }

                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Cancels a picking session, locally or through the API.
        /// </summary>
        public TeldaRia.DefaultReturn ToplanacakSiparisİptal(int Takipno)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(this.o.session.localdencalis))
            {
                dr = ToplanacakSiparisİptalLokal(Takipno);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_289_SiparisToplama/ToplanacakSiparisİptal", new List<string>(), session, this.GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Deletes every REEL_TOPLANANSIPARISLER row with the given takipno; REEL_TOPLAMADETAY and
        /// the location movements are not touched here.
        /// </summary>
        public TeldaRia.DefaultReturn ToplanacakSiparisİptalLokal(int Takipno)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection baglan = new SqlConnection(o.connectionstring))
                {
                    baglan.Open();
                    SqlCommand komut = baglan.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;
                    try
                    {
                        komut.CommandText = "delete from REEL_TOPLANANSIPARISLER where takipno=@takipno";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@takipno", Takipno);
                        // Deleting zero rows is still reported as success.
                        komut.ExecuteNonQuery();
                        dr.Basarili = true;
                    }
                    catch (Exception ex)
                    {
                        dr.hatamesaji = Tools.getstring(ex);
                        dr.Basarili = false;
                        return dr;
                    }

                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Reports whether a session record still exists, locally or through the API.
        /// </summary>
        public TeldaRia.DefaultReturn KalanSiparisVarmı(int Takipno)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(this.o.session.localdencalis))
            {
                dr = KalanSiparisVarmıLokal(Takipno);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_289_SiparisToplama/KalanSiparisVarmı", new List<string>(), session, this.GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Returns in Sonuc, as text, the number of REEL_TOPLANANSIPARISLER rows with this takipno,
        /// whatever their durum; after ToplanacakSiparisİptalLokal this is "0".
        /// </summary>
        public TeldaRia.DefaultReturn KalanSiparisVarmıLokal(int Takipno)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection baglan = new SqlConnection(o.connectionstring))
                {
                    baglan.Open();
                    SqlCommand komut = baglan.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;
                    try
                    {
                        komut.CommandText = "Select count(*) from REEL_TOPLANANSIPARISLER with(nolock) where  takipno=@takipno";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@takipno", Takipno);
                        dr.Sonuc = TeldaRia.Tools.getstring(komut.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        dr.hatamesaji = Tools.getstring(ex);
                        dr.Basarili = false;
                        return dr;
                    }

                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Skips the current order, locally or through the API.
        /// </summary>
        public TeldaRia.DefaultReturn SiparisAtla(Evrak evrak)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(this.o.session.localdencalis))
            {
                dr = SiparisAtlaLokal(evrak);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_289_SiparisToplama/SiparisAtla", new List<string>(), session, this.GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Parks an order with durum 2. An existing session is moved to the back of the queue in
        /// the same way as the resume loop does it. An order without a session gets a new
        /// REEL_TOPLANANSIPARISLER row under a free collection number.
        /// </summary>
        public TeldaRia.DefaultReturn SiparisAtlaLokal(Evrak evrak)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection baglan = new SqlConnection(o.connectionstring))
                {
                    baglan.Open();
                    SqlCommand komut = baglan.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;
                    REEL_TOPLAMADETAY toplamadetay = new REEL_TOPLAMADETAY(komut);
                    REEL_TOPLANANSIPARISLER toplanansip = new REEL_TOPLANANSIPARISLER(komut);
                    REEL_SIPARISPLANLAMA reel_SIPARISPLANLAMA = new REEL_SIPARISPLANLAMA(komut);
                    komut.CommandText = "select count(*) from REEL_TOPLANANSIPARISLER with (nolock) where takipno=@takipno";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@takipno", evrak.Takipno);
                    // An existing session is only re-dated and set to durum 2, which puts it
                    // behind the others in SiradakiSiparisDevamEtLokal's ordering.
                    if (Tools.Tamsayi(komut.ExecuteScalar()) > 0)
                    {
                        komut.CommandText = "update REEL_TOPLANANSIPARISLER set durum=2,baslangictarihi=getdate() where takipno=@takipno";
                        komut.ExecuteNonQuery();
                        dr.Basarili = true;
                        return dr;
                    }

                    // The row object is reset before its fields are filled for the insert below.
                    toplanansip.Temizle();
                    // Keeps drawing from the TOPLANANSIPARISLER_takipno sequence until the number
                    // has no row. The first pass repeats the check above, so it normally breaks at
                    // once unless a row appeared in between.
                    while (true == true)
                    {
                        komut.CommandText = "select count(*) from REEL_TOPLANANSIPARISLER with (nolock) where takipno=@takipno";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@takipno", evrak.Takipno);
                        if (Tools.Tamsayi(komut.ExecuteScalar()) > 0)
                        {
                            // The new number is written back into the caller's Evrak, since Evrak
                            // is a class passed by reference.
                            evrak.Takipno = Tools.Tamsayi(Tools.GetSequence(komut, "TOPLANANSIPARISLER_takipno", true, false));
                        }
                        else
                        {
                            break;
                        }
                    }

                    // The new session starts in durum 2 under the current user, so it enters the
                    // resume queue as a parked order.
                    toplanansip.takipno = evrak.Takipno;
                    toplanansip.carikod = evrak.Carikod;
                    toplanansip.durum = 2;
                    toplanansip.userno = o.session.userid;
                    toplanansip.baslangictarihi = DateTime.Now;
                    toplanansip.sipseri = evrak.Seri;
                    toplanansip.sipsira = evrak.Sira;
                    toplanansip.Insert(komut);
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Marks a session as being picked, locally or through the API.
        /// </summary>
        public TeldaRia.DefaultReturn SiparisToplanıyor(Evrak evrak)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(this.o.session.localdencalis))
            {
                dr = SiparisToplanıyorLokal(evrak);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_289_SiparisToplama/SiparisToplanıyor", new List<string>(), session, this.GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Loads the session row for evrak.Takipno and sets it to durum 0 with a new start time;
        /// that puts it ahead of all durum 2 sessions in the resume ordering.
        /// </summary>
        public TeldaRia.DefaultReturn SiparisToplanıyorLokal(Evrak evrak)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection baglan = new SqlConnection(o.connectionstring))
                {
                    baglan.Open();
                    SqlCommand komut = baglan.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;
                    REEL_TOPLAMADETAY toplamadetay = new REEL_TOPLAMADETAY(komut);
                    REEL_TOPLANANSIPARISLER toplanansip = new REEL_TOPLANANSIPARISLER(komut);
                    REEL_SIPARISPLANLAMA reel_SIPARISPLANLAMA = new REEL_SIPARISPLANLAMA(komut);
                    komut.CommandText = "select * from REEL_TOPLANANSIPARISLER with(nolock) where   takipno=@takipno";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@takipno", evrak.Takipno);
                    // A missing row is not an error: nothing is updated and success is returned.
                    if (toplanansip.ReadData(komut))
                    {
                        toplanansip.durum = 0;
                        toplanansip.baslangictarihi = DateTime.Now;
                        toplanansip.Update(komut);
                    }

                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Records one pick, locally or through the API.
        /// </summary>
        public TeldaRia.DefaultReturn Ekle(Evrak evrak)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(this.o.session.localdencalis))
            {
                dr = EkleLokal(evrak);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_289_SiparisToplama/Ekle", new List<string>(), session, this.GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Moves evrak.Miktar of one barcode from a shelf location into a basket for a picking
        /// session. First it checks, outside any transaction, that the depot, locations and
        /// available stock are valid. Then, in one transaction, it writes a negative movement on
        /// the shelf and a positive one in the basket, and stores the picked amount on the matching
        /// detail line. Validation failures return a message in Sonuc without writing anything.
        /// </summary>
        public TeldaRia.DefaultReturn EkleLokal(Evrak evrak)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection baglan = new SqlConnection(o.connectionstring))
                {
                    baglan.Open();
                    SqlCommand komut = new SqlCommand();
                    komut.CommandTimeout = 0;
                    komut.Connection = baglan;
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;
                    DEPOLAR depo = new DEPOLAR();
                    REEL_KORIDORLAR koridor = new REEL_KORIDORLAR(komut);
                    REEL_LOKASYON il = new REEL_LOKASYON(komut);
                    REEL_LOKASYON sepet = new REEL_LOKASYON(komut);
                    REEL_DEPOLAR reel_depo = new REEL_DEPOLAR(komut);
                    REEL_LOKASYONHAREKETLERI reel_LOKASYONHAREKETLERI = new REEL_LOKASYONHAREKETLERI(komut);
                    REEL_TOPLAMADETAY toplamadetay = new REEL_TOPLAMADETAY(komut);
                    REEL_TOPLANANSIPARISLER toplanansip = new REEL_TOPLANANSIPARISLER(komut);
                    REEL_SIPARISPLANLAMA reel_SIPARISPLANLAMA = new REEL_SIPARISPLANLAMA(komut);
                    REEL_PAZARYERIAKTARILANSIPARISLER reel_PAZARYERIAKTARILANSIPARISLER = new REEL_PAZARYERIAKTARILANSIPARISLER(komut);

                    komut.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@depo_no", evrak.Depo);
                    // An unknown depot stops the pick.
                    if (!(reel_depo.ReadData(komut)))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Depo Tanımı Gecersiz!";
                        return dr;
                    }

                    // Location and basket are validated only for depots with depo_lokasyontakibi
                    // set. Otherwise il and sepet are never read, and the movements below use
                    // whatever ls_id they hold after construction.
                    if (reel_depo.depo_lokasyontakibi)
                    {
                        if (!string.IsNullOrEmpty(evrak.Lokasyon))
                        {
                            // The source location must exist in this depot; its ls_id becomes the
                            // location of the outgoing movement.
                            komut.CommandText = "select  top 1 * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            komut.Parameters.Clear();
                            komut.Parameters.AddWithValue("@ls_depo", evrak.Depo);
                            komut.Parameters.AddWithValue("@ls_lokasyon", evrak.Lokasyon);
                            if (!(il.ReadData(komut)))
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Kaynak Lokasyon Gecersiz Bu Depo Bu Lokasyon Yok";
                                return dr;
                            }
                        }
                        else
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Lokasyon Takipli Depoda Lokasyon Okutunuz !";
                            return dr;
                        }

                        if (!string.IsNullOrEmpty(evrak.Sepet))
                        {
                            // The basket must be a location of the same depot in the RAMPA
                            // corridor; its ls_id becomes the location of the incoming movement.
                            komut.CommandText = "select  top 1 * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon and ls_koridor='RAMPA' ";
                            komut.Parameters.Clear();
                            komut.Parameters.AddWithValue("@ls_depo", evrak.Depo);
                            komut.Parameters.AddWithValue("@ls_lokasyon", evrak.Sepet);
                            if (!(sepet.ReadData(komut)))
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Toplama Alani Gecersiz Bu Depo Bu Toplama Alanı Yok";
                                return dr;
                            }
                        }
                        else
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Lokasyon Takipli Depoda Lokasyon Okutunuz !";
                            return dr;
                        }
                    }

                    // The barcode definition supplies colour, size, lot, batch and serial for the
                    // movements. Its ReadData result is not checked, so for an unknown barcode
                    // these fields stay as Temizle left them.
                    BARKOD_TANIMLARI barkod = new BARKOD_TANIMLARI();
                    barkod.Temizle();
                    komut.CommandText = "select * from BARKOD_TANIMLARI with(nolock) where bar_kodu=@bar_kodu";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@bar_kodu", evrak.Barkod);
                    barkod.ReadData(komut, o.session.erp.erpversiyon);

                    // Asks for the quantity at the source location for the exact stock, colour,
                    // size, pallet, serial and box, as of now; null pallet, serial and box values
                    // are passed through Tools.getstring first.
                    komut.CommandText = "select dbo.reelfn_0_LokasyondakiMiktar(@stok,@RenkNo,@BedenNo,@lokasyon,@depo,@tarih,@PaletBarkodu,@SeriNo,@KutuBarkodu)";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@stok", evrak.Stokkodu);
                    komut.Parameters.AddWithValue("@RenkNo", evrak.RenkNo);
                    komut.Parameters.AddWithValue("@BedenNo", evrak.BedenNo);
                    komut.Parameters.AddWithValue("@lokasyon", evrak.Lokasyon);
                    komut.Parameters.AddWithValue("@depo", evrak.Depo);
                    komut.Parameters.AddWithValue("@tarih", DateTime.Now);
                    komut.Parameters.AddWithValue("@KutuBarkodu", Tools.getstring(evrak.KutuBarkodu));
                    komut.Parameters.AddWithValue("@SeriNo", Tools.getstring(evrak.Serino));
                    komut.Parameters.AddWithValue("@PaletBarkodu", Tools.getstring(evrak.PaletBarkodu));                    
                    decimal menevaradi = Tools.getdeci(komut.ExecuteScalar());
                    // Picking more than is there fails. For example, with 4 available, Miktar 5 is
                    // refused and Miktar 4 passes.
                    if (evrak.Miktar > menevaradi)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = " Kaynak Lokasyon Yetersiz Miktar";
                        return dr;
                    }

                    // The transaction starts only after all reads, so every validation above runs
                    // outside it.
                    SqlTransaction transaction = baglan.BeginTransaction();
                    // SqlClient requires a command on a connection with a pending local
                    // transaction to carry that transaction, or it throws.
                    komut.Transaction = transaction;

                    // The same row object is reused for both movements, so it is reset before each
                    // one.
                    reel_LOKASYONHAREKETLERI.Temizle();
                    reel_LOKASYONHAREKETLERI.lsh_tarih = DateTime.Now.Date;
                    reel_LOKASYONHAREKETLERI.lsh_barkod = evrak.Barkod;
                    reel_LOKASYONHAREKETLERI.lsh_beden = Tools.Tamsayi(barkod.bar_bedenpntr);
                    reel_LOKASYONHAREKETLERI.lsh_parti = barkod.bar_partikodu;
                    reel_LOKASYONHAREKETLERI.lsh_lot = barkod.bar_lotno;
                    reel_LOKASYONHAREKETLERI.lsh_createdate = DateTime.Now;
                    reel_LOKASYONHAREKETLERI.lsh_createuser = o.session.userid;
                    reel_LOKASYONHAREKETLERI.lsh_depono = evrak.Depo;
                    reel_LOKASYONHAREKETLERI.lsh_evraktipi = 6;
                    reel_LOKASYONHAREKETLERI.lsh_guid = Guid.NewGuid();
                    reel_LOKASYONHAREKETLERI.lsh_toplamatakipno = evrak.Takipno;
                    // Movement type 1 with a negative quantity takes the goods out of the shelf
                    // location. For example, Miktar 3 is written here as -3.
                    reel_LOKASYONHAREKETLERI.lsh_harekettipi = 1;
                    reel_LOKASYONHAREKETLERI.lsh_lokasyonid = il.ls_id;
                    reel_LOKASYONHAREKETLERI.lsh_miktar = evrak.Miktar * -1;
                    reel_LOKASYONHAREKETLERI.lsh_renk = Tools.Tamsayi(barkod.bar_renkpntr);
                    reel_LOKASYONHAREKETLERI.lsh_serino = barkod.bar_serino_veya_bagkodu;
                    reel_LOKASYONHAREKETLERI.lsh_tarih = DateTime.Now.Date;
                    reel_LOKASYONHAREKETLERI.lsh_kutubarkodu = evrak.KutuBarkodu;
                    reel_LOKASYONHAREKETLERI.lsh_aciklama = "Toplama Raf Çıkış -1251";
                    // dr is replaced by the insert's own result, so on failure the caller gets the
                    // insert's message after the rollback.
                    dr = reel_LOKASYONHAREKETLERI.Insert(komut);
                    if (!dr.Basarili)
                    {
                        transaction.Rollback();
                        return dr;
                    }

                    // The second movement puts the same quantity into the basket with type 0. The
                    // two movements balance, so a pick of 3 gives -3 on the shelf and +3 in the
                    // basket.
                    reel_LOKASYONHAREKETLERI.Temizle();
                    reel_LOKASYONHAREKETLERI.lsh_tarih = DateTime.Now.Date;
                    reel_LOKASYONHAREKETLERI.lsh_barkod = evrak.Barkod;
                    reel_LOKASYONHAREKETLERI.lsh_parti = barkod.bar_partikodu;
                    reel_LOKASYONHAREKETLERI.lsh_lot = barkod.bar_lotno;
                    reel_LOKASYONHAREKETLERI.lsh_beden = Tools.Tamsayi(barkod.bar_bedenpntr);
                    reel_LOKASYONHAREKETLERI.lsh_createdate = DateTime.Now;
                    reel_LOKASYONHAREKETLERI.lsh_createuser = o.session.userid;
                    reel_LOKASYONHAREKETLERI.lsh_depono = evrak.Depo;
                    reel_LOKASYONHAREKETLERI.lsh_evraktipi = 6;
                    reel_LOKASYONHAREKETLERI.lsh_guid = Guid.NewGuid();
                    reel_LOKASYONHAREKETLERI.lsh_harekettipi = 0;
                    reel_LOKASYONHAREKETLERI.lsh_lokasyonid = sepet.ls_id;
                    reel_LOKASYONHAREKETLERI.lsh_toplamatakipno = evrak.Takipno;
                    reel_LOKASYONHAREKETLERI.lsh_miktar = evrak.Miktar;
                    reel_LOKASYONHAREKETLERI.lsh_renk = Tools.Tamsayi(barkod.bar_renkpntr);
                    reel_LOKASYONHAREKETLERI.lsh_serino = barkod.bar_serino_veya_bagkodu;
                    reel_LOKASYONHAREKETLERI.lsh_tarih = DateTime.Now.Date;
                    reel_LOKASYONHAREKETLERI.lsh_kutubarkodu = evrak.KutuBarkodu;
                    reel_LOKASYONHAREKETLERI.lsh_aciklama = "Toplama Sepet Giriş -1280";
                    dr = reel_LOKASYONHAREKETLERI.Insert(komut);
                    if (!dr.Basarili)
                    {
                        transaction.Rollback();
                        return dr;
                    }

                    // Finds the detail line of this session for the box barcode; if there is none,
                    // the movements are still committed without any detail update.
                    komut.CommandText = "select top 1  * from REEL_TOPLAMADETAY WITH (NOLOCK) WHERE kutu=@kutu and takipno=@takipno";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@kutu", evrak.KutuBarkodu);
                    komut.Parameters.AddWithValue("@takipno", evrak.Takipno);
                    if (toplamadetay.ReadData(komut))
                    {
                        // toplanan is replaced by this call's Miktar rather than added to it.
                        // ToplandıIsaretleLokal compares this value with toplanmasigereken.
                        toplamadetay.toplanan = evrak.Miktar;
                        toplamadetay.lokasyon = evrak.Lokasyon;
                        toplamadetay.sepet = evrak.Sepet;
                        toplamadetay.Update(komut);
                    }

                    // If an exception escapes before this point, the transaction is never
                    // committed, and disposing the connection ends it without commit.
                    transaction.Commit();
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Checks that a basket holds goods of one customer, locally or through the API.
        /// </summary>
        public TeldaRia.DefaultReturn SepetKontrol(Evrak evrak)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(this.o.session.localdencalis))
            {
                dr = SepetKontrolLokal(evrak);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_289_SiparisToplama/ToplandıIsaretle", new List<string>(), session, this.GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Lists the basket's contents through reelsp_289_SepetKontrol and fails if any row's cari
        /// differs from evrak.Carikod. An empty basket passes.
        /// </summary>
        public TeldaRia.DefaultReturn SepetKontrolLokal(Evrak evrak)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection baglan = new SqlConnection(o.connectionstring))
                {
                    baglan.Open();
                    SqlCommand komut = baglan.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;
                    komut.CommandText = "exec reelsp_289_SepetKontrol @Sepet,@Depo";                    
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@Sepet", evrak.Sepet);
                    komut.Parameters.AddWithValue("@Depo", evrak.Depo);
                    SqlDataAdapter sda = new SqlDataAdapter(komut);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);

                    if (dt.Rows.Count > 0)
                    {
                       // Every row is compared, and the first mismatch ends the call. For example,
                       // rows with cari C1 and C1 pass for Carikod C1, but fail on the first row
                       // for Carikod C2.
                       foreach (DataRow item in dt.Rows)
                        {
                            // The comparison is an exact ordinal string match, so case or spacing
                            // differences count as a different customer.
                            if (TeldaRia.Tools.getstring(item["cari"])!= TeldaRia.Tools.getstring(evrak.Carikod))
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Sepetin İçinde Farklı Bir Müşteriye Ait Urun Mevcut";
                                return dr;
                            }
                        }
                    }

                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Lists a basket's contents, locally or through the API.
        /// </summary>
        public TeldaRia.DefaultReturn Sepettekiler(string Sepet, int Depo)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(this.o.session.localdencalis))
            {
                dr = SepettekilerLokal(Sepet, Depo);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_289_SiparisToplama/Sepettekiler", new List<string>(), session, this.GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Runs the same procedure as SepetKontrolLokal, but returns every row as JSON in Sonuc
        /// instead of checking the customer.
        /// </summary>
        public TeldaRia.DefaultReturn SepettekilerLokal(string Sepet, int Depo)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection baglan = new SqlConnection(o.connectionstring))
                {
                    baglan.Open();
                    SqlCommand komut = baglan.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;

                    komut.CommandText = "exec reelsp_289_SepetKontrol @Sepet,@Depo";                    
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@Sepet", Sepet);
                    komut.Parameters.AddWithValue("@Depo", Depo);
                    DataTable dt = new DataTable();
                    dt.Load(komut.ExecuteReader());
                    dr.Basarili = true;
                    dr.Sonuc = TeldaRia.Tools.tojson(dt);
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Fetches a pallet's contents, locally or through the API.
        /// </summary>
        public TeldaRia.DefaultReturn PaletDetayGetir(string PaletBarkodu)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(this.o.session.localdencalis))
            {
                dr = PaletDetayGetirLokal(PaletBarkodu);
            }
            else
            {
                // This remote call sends PaletBarkodu as its only argument, through the api_289
                // route.
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_289/PaletDetayGetir", new List<string>()
                    {
                        Tools.getstring(PaletBarkodu),
                    }, session, this.GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Runs reelsp_289_PaletDetay for a pallet barcode and returns whatever Tools.Doldur builds
        /// from the result.
        /// </summary>
        public TeldaRia.DefaultReturn PaletDetayGetirLokal(string PaletBarkodu)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection baglan = new SqlConnection(o.connectionstring))
                {
                    baglan.Open();
                    SqlCommand komut = baglan.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;
                    REEL_PALETLER paletler = new REEL_PALETLER(komut);
                    REEL_PALETDETAY paletdetay = new REEL_PALETDETAY(komut);
                    REEL_PALETINHAREKETLERI paletinhareketler = new REEL_PALETINHAREKETLERI(komut);
                    REEL_DEPOLAR depolar = new REEL_DEPOLAR(komut);
                    REEL_LOKASYON lokasyon = new REEL_LOKASYON(komut);
                    REEL_LOKASYONHAREKETLERI lokasyonhareketler = new REEL_LOKASYONHAREKETLERI(komut);

                    komut.CommandText = "exec reelsp_289_PaletDetay @PaletBarkodu";                    
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                    // Basarili is set true after Doldur returns, so success is reported whenever
                    // no exception is thrown, whatever Doldur itself set.
                    dr = Tools.Doldur(komut, false);
                    dr.Basarili = true;
                    return dr;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }
    }
}
