/*
 * Packs serial-numbered order goods into boxes. It issues a tracking number, lists orders and
 * their serials, creates a box filled with a run of consecutive serials, records scanned items
 * into a box, flags a box as finished and fetches print data. Each public dispatcher checks
 * o.session.localdencalis. It then either calls its ...Lokal twin, which works on the ERP database
 * directly, or posts its arguments as strings to an api_170 path under session.apipath. The data
 * ties the steps in order: ToplamayaBasla creates a REEL_KUTULAR box and its REEL_KUTUICERIK rows
 * under a tracking number, Kutula marks or adds rows of that box, and ToplamaTamamlandı flags the
 * box finished. Every ...Lokal method opens its own connection and returns a DefaultReturn whose
 * Sonuc holds JSON, a number or the error text.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using DalleDex.WMS.Operasyon;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
namespace ZallaNix.WMS.Operasyon
{
    /// <summary>
    /// Model for serial-number box packing. The o and session objects handed to the base class
    /// supply the connection string, the ERP database name, the user id, the API path and the
    /// local/remote switch used by every method here.
    /// </summary>
    public class mdl_170_SiparisKutulamaSeriNo : BaseModel
    {
        public mdl_170_SiparisKutulamaSeriNo(Utilities.Oturum o, Utilities.SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// Request passed from the client into ToplamayaBasla and Kutula, and sent as a single JSON
        /// string in remote mode. BaslangıcSeri is the first serial of a new box, KutuiciAdet is
        /// how many consecutive serials it gets, Serino is the code scanned in Kutula, and Takipno
        /// ties boxes and contents rows to one tracking run.
        /// </summary>
        public class Evrak
        {
            public Int32 Takipno { get; set; }
            public string Carikod { get; set; }
            public string CariUnvan { get; set; }
            public string SiparisPirNo { get; set; }
            public string BaslangıcSeri { get; set; }
            public Int32 KutuiciAdet { get; set; }
            public string Serino { get; set; }
            public string KutuBarkodu { get; set; }
            public Int32 KutuNo { get; set; }
            public string ToplanacakSeri { get; set; }

        }
        /// <summary>
        /// Row shape for the order detail procedure's result. ToplamayaBaslaLokal maps result
        /// columns onto these properties by name through a JSON round trip (Json.NET matches names
        /// case-insensitively), so a column with no matching property is dropped and a property
        /// with no column keeps its default.
        /// </summary>
        public class Srcevrak
        {
            [Description("Stok Kodu")]
            public string stokkodu { get; set; }

            [Description("Stok Adı")]
            public string stokadi { get; set; }

            [Description("SeriNo")]
            public string serino { get; set; }

            [Description("Miktar")]
            public decimal miktar { get; set; }

            [Description("Atlandı")]
            public bool atlandi { get; set; }


			[Display(Order = -1)]
			[Description("sipguid")]
            public string sipguid { get; set; }

            [Display(Order =-1)]
            [Description("CariKod")]
            public string carikod { get; set; }
			[Display(Order = -1)]
            [Description("CariUnvan")]
            public string cariunvan { get; set; }

			[Display(Order = -1)]
			[Description("Takipno")]
            public string Takipno { get; set; }
			[Display(Order = -1)]
			[Description("KutuBarkodu")]
            public string KutuBarkodu { get; set; }
			[Display(Order = -1)]
			[Description("PirNo")]
            public string PirNo { get; set; }

            
        }



        /// <summary>
        /// Gets a new tracking number: locally from a database sequence, remotely from the API with
        /// no arguments.
        /// </summary>
        public DefaultReturn TakipNo()
        {
            DefaultReturn dr = new DefaultReturn();
            // The session flag chooses direct database access over the remote API; every
            // dispatcher below repeats this same switch.
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = TakipNoLokal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_170_SiparisKutulamaSeriNo/TakipNo", new List<string>(), session, this.GetType().ToString());
            }
            return dr;
        }
        /// <summary>
        /// Takes the next value of the SIPARIS_KUTULAMA_SERINO_TAKIP sequence through
        /// Tools.GetSequence and returns it as text in Sonuc. On any exception Basarili is false
        /// and Sonuc carries the exception text, the same pattern every ...Lokal method follows.
        /// </summary>
        public DefaultReturn TakipNoLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    // Tables and procedures below are named without a database, so they resolve in
                    // the ERP database chosen here.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of 0 lets the command wait with no limit, which matters for the
                    // long-running procedures called in this class.
                    cmd.CommandTimeout = 0;
                    dr.Sonuc = Tools.GetSequence(cmd, "SIPARIS_KUTULAMA_SERINO_TAKIP", true, false).ToString();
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
        /// Marks a box as finished, found by its barcode.
        /// </summary>
        public DefaultReturn ToplamaTamamlandı(string KutulamaBarkodu)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ToplamaTamamlandıLokal(KutulamaBarkodu);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_170_SiparisKutulamaSeriNo/TakipNo", new List<string> { Tools.getstring(KutulamaBarkodu) }, session, this.GetType().ToString());
            }
            return dr;
        }
        /// <summary>
        /// Finds the REEL_KUTULAR row whose KutuBarkodu equals the argument, sets tamamlandi with
        /// the last-update user and time, and saves it. When no row matches, nothing is written and
        /// the DefaultReturn comes back as it was created, with Sonuc unset.
        /// </summary>
        public DefaultReturn ToplamaTamamlandıLokal(string KutulamaBarkodu)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    REEL_KUTUICERIK KC = new REEL_KUTUICERIK(cmd);
                    REEL_KUTULAR KL = new REEL_KUTULAR(cmd);
                    // The select and parameter placed on cmd here pick the row that KL.ReadData
                    // loads; nolock reads without waiting on other sessions' locks.
                    cmd.CommandText = "select * from REEL_KUTULAR  with (nolock) where KutuBarkodu=@KutuBarkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@KutuBarkodu", KutulamaBarkodu);
                    if (KL.ReadData(cmd))
                    {
                        KL.tamamlandi = true;
                        KL.lastupuser = o.session.userid;
                        KL.lastupdate = DateTime.Now;
                        KL.Update(cmd);
                        dr.Basarili = true;
                    }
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
        /// Fetches order rows for the given Pirno and the current user.
        /// </summary>
        public DefaultReturn PirNo(string Pirno)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = PirNoLokal(Pirno);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_170_SiparisKutulamaSeriNo/PirNo", new List<string> { Tools.getstring(Pirno) }, session, this.GetType().ToString());
            }
            return dr;
        }
        /// <summary>
        /// Runs reelsp_170_Siparisler with the user id and Pirno, loads its first result set into a
        /// DataTable and returns that table as JSON in Sonuc.
        /// </summary>
        public DefaultReturn PirNoLokal(string Pirno)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_170_Siparisler @userid,@Pirno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Pirno", Pirno);
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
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
        /// Fetches serial-number rows for the given Pirno and the current user.
        /// </summary>
        public DefaultReturn SeriNolar(string Pirno)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SeriNolarLokal(Pirno);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_170_SiparisKutulamaSeriNo/SeriNolar", new List<string> { Tools.getstring(Pirno) }, session, this.GetType().ToString());
            }
            return dr;
        }
        /// <summary>
        /// Runs reelsp_170_SeriNolar with the user id and Pirno and returns the first result set as
        /// JSON, in the same way as PirNoLokal.
        /// </summary>
        public DefaultReturn SeriNolarLokal(string Pirno)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_170_SeriNolar @userid,@Pirno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Pirno", Pirno);
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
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
        /// Starts a box for an order from a starting serial; in remote mode the whole Evrak goes as
        /// one JSON string.
        /// </summary>
        public DefaultReturn ToplamayaBasla(Evrak evrak)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ToplamayaBaslaLokal(evrak);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_170_SiparisKutulamaSeriNo/ToplamayaBasla",
                    new List<string>
                    { Tools.tojson(evrak)

                    }, session, this.GetType().ToString());
            }
            return dr;
        }
        /// <summary>
        /// Checks the starting serial and its stock, then checks the serial against the order with
        /// reelsp_170_SiparisSeriKontrol. After that it either returns the detail rows that already
        /// exist, or creates a new box holding KutuiciAdet consecutive serials. On success Sonuc
        /// ends as JSON of Srcevrak rows from reelsp_170_SiparisDetay. A failed check returns
        /// Basarili false with a message naming the serial or stock at fault.
        /// </summary>
        public DefaultReturn ToplamayaBaslaLokal(Evrak evrak)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    REEL_KUTUICERIK KC = new REEL_KUTUICERIK(cmd);
                    REEL_KUTULAR KL = new REEL_KUTULAR(cmd);
                    STOKLAR ST = new STOKLAR();
                    SIPARISLER SP = new SIPARISLER();
                    STOK_SERINO_TANIMLARI SERI = new STOK_SERINO_TANIMLARI();
                    // After this read, SERI holds the starting serial's record; its chz_stok_kodu
                    // is the stock every generated serial below must share.
                    if (!SERI.ReadData(cmd, evrak.BaslangıcSeri, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.indexsiz).Basarili)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz SeriNo : " + Tools.getstring(evrak.BaslangıcSeri);
                        return dr;
                    }
                    // ST.sto_kod, loaded here, is the stock code each generated serial is compared
                    // against inside the loop.
                    if (!ST.ReadData(cmd, SERI.chz_stok_kodu, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.indexsiz).Basarili)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz Stok : " + Tools.getstring(SERI.chz_stok_kodu);
                        return dr;
                    }
                    // The check procedure must return at least one row. The sip_Guid of its first
                    // row becomes the order link of the box and of every contents row.
                    cmd.CommandText = "exec reelsp_170_SiparisSeriKontrol @user,@Pirno,@BaslangicSeri";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@user", o.session.userid);
                    cmd.Parameters.AddWithValue("@Pirno", evrak.SiparisPirNo);
                    cmd.Parameters.AddWithValue("@BaslangicSeri", evrak.BaslangıcSeri);
                    DataTable cdt = new DataTable();
                    // The adapter keeps a reference to cmd. So after cmd's text and parameters
                    // change below, the second Fill runs the detail procedure and not the check
                    // again.
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    sda.Fill(cdt);
                    if (cdt.Rows.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Seçilen PO Numarası ile Serino Uygun Degil : " + Tools.getstring(evrak.BaslangıcSeri);
                        return dr;
                    }
                    cmd.CommandText = "exec  reelsp_170_SiparisDetay   @user,@Pirno,@BaslangicSeri ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@user", o.session.userid);
                    cmd.Parameters.AddWithValue("@Pirno", evrak.SiparisPirNo);
                    cmd.Parameters.AddWithValue("@BaslangicSeri", evrak.BaslangıcSeri);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    // When the detail procedure already returns rows, those rows are returned and
                    // nothing is inserted; a box is created only when it returns none.
                    if (dt.Rows.Count > 0)
                    {
                        // The JSON round trip keeps only the columns that Srcevrak declares.
                        List<Srcevrak> d = JsonConvert.DeserializeObject<List<Srcevrak>>(Tools.tojson(dt));
                        dr.Sonuc = Tools.tojson(d);
                    }
                    else
                    {
                        BARKOD_TANIMLARI_MDL BR = new BARKOD_TANIMLARI_MDL();
                        // A new EAN-13 barcode becomes the box barcode. It is written back into
                        // evrak so that every contents row below uses the same value.
                        evrak.KutuBarkodu = Tools.getstring(BR.Ean13BarkodVer("8", Utilities.Oturum.o, true));
                        KL.Temizle();
                        KL.sipguid = Tools.getguid(cdt.Rows[0]["sip_Guid"]);
                        KL.KutuBarkodu = evrak.KutuBarkodu;
                        KL.KutulamaTakipNo = evrak.Takipno;
                        KL.tamamlandi = false;
                        KL.createdate = DateTime.Now;
                        KL.lastupuser = o.session.userid;
                        KL.lastupdate = DateTime.Now;
                        KL.createuser = o.session.userid;
                        // dr now holds the insert's own result; on success its Sonuc is read below
                        // as the new box's record number.
                        dr = KL.Insert(cmd);
                        if (!dr.Basarili)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Kutu Yazılamadı";
                            return dr;
                        }
                        // KutuNo links each contents row to the box just inserted, through
                        // KutuRecno.
                        Int32 KutuNo = Tools.Tamsayi(dr.Sonuc);
                        // When KutuiciAdet is zero or less, the loop body never runs, so only the
                        // empty box is written before the detail rows are read again.
                        for (int i = 0; i < evrak.KutuiciAdet; i++)
                        {
                            KC.Temizle();
                            Regex re = new Regex("[0-9]+");
                            // xs is the last run of digits in the starting serial, the part that
                            // is counted up. A serial with no digits gives index -1 here, which
                            // throws, and the catch below returns the exception text.
                            string xs = re.Matches(Tools.getstring(evrak.BaslangıcSeri))[Tools.Tamsayi(re.Matches(Tools.getstring(evrak.BaslangıcSeri)).Count) - 1].ToString();
                            re = new Regex(@"^0+");
                            string Bas = "";
                            // Bas keeps the leading zeros of xs, because turning xs into a number
                            // drops them.
                            if (Tools.Tamsayi(re.Matches(xs).Count) > 0)
                            {
                                Bas = Tools.getstring(re.Matches(xs)[0]);
                            }
                            Int32 SeriSayi = 0;
                            // SeriSayi is the i-th serial after the start; for example, xs "0099"
                            // with i = 1 gives 100.
                            SeriSayi = Tools.Tamsayi(xs) + i;

                            // ilk letrim 0 ile basliyosa ve son sayilarda arttığında basa eksltme yapıyorum
                            if (xs.StartsWith("0"))
                            {
                                // When the count gains digits, one leading zero is dropped for
                                // each extra digit so the serial keeps its width. Example: with xs
                                // "0099", Bas "00" and SeriSayi 100, there is one extra digit, so
                                // one pass sets Bas to xs.Remove(1) = "0".
                                if (SeriSayi.ToString().Length > Tools.Tamsayi(xs).ToString().Length)
                                {
                                    for (int j = 0; j < SeriSayi.ToString().Length - Tools.Tamsayi(xs).ToString().Length; j++)
                                    {
                                        // Each pass keeps one character fewer of xs than the
                                        // current Bas length; because Bas is the leading zeros of
                                        // xs, that prefix is all zeros.
                                        Bas = xs.Remove(Tools.Tamsayi(Bas.Length) - 1);
                                    }
                                }
                            }
                            // L is the starting serial with xs cut out. With start "AB0099" and i
                            // = 1 the result is "AB" + "0" + "100" = "AB0100"; with i = 0 it is
                            // "AB" + "00" + "99", the start itself.
                            string L = evrak.BaslangıcSeri.Replace(xs, "");
                            string Ax = L + Bas + SeriSayi;
                            // Every generated serial must exist as a serial definition; the loop
                            // stops at the first one that is missing.
                            if (!SERI.ReadData(cmd, Ax, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.indexsiz).Basarili)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Geçersiz SeriNo : " + Tools.getstring(Ax);
                                return dr;
                            }
                            // All serials in one box must belong to the stock of the starting
                            // serial.
                            if (SERI.chz_stok_kodu != ST.sto_kod)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Farklı  Stok Kodu : " + Tools.getstring(Ax);
                                return dr;
                            }
                            KC.serino = Ax.ToString();
                            KC.KutuBarkodu = evrak.KutuBarkodu;
                            KC.KutulamaTakipNo = evrak.Takipno;
                            KC.stokkodu = SERI.chz_stok_kodu;
                            // Each contents row starts with Durum 0 and the order guid from the
                            // check row; Kutula later finds it by serino and tracking number.
                            KC.Durum = 0;
                            KC.createdate = DateTime.Now;
                            KC.createuser = o.session.userid;
                            KC.lastupuser = o.session.userid;
                            KC.lastupdate = DateTime.Now;
                            KC.sipguid = Tools.getguid(cdt.Rows[0]["sip_Guid"]);
                            KC.KutuRecno = KutuNo;
                            dr = KC.Insert(cmd);
                            // Returning early here leaves the box row, and any contents rows
                            // already inserted, in the database, since no transaction wraps these
                            // inserts.
                            if (!dr.Basarili)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Kutu İcreik Yazılamadı";
                                return dr;
                            }
                        }
                        // The detail procedure runs again so that the answer lists the rows just
                        // inserted.
                        cmd.CommandText = "exec  reelsp_170_SiparisDetay   @user,@Pirno,@BaslangicSeri ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@user", o.session.userid);
                        cmd.Parameters.AddWithValue("@Pirno", evrak.SiparisPirNo);
                        cmd.Parameters.AddWithValue("@BaslangicSeri", evrak.BaslangıcSeri);
                        dt = new DataTable();
                        sda = new SqlDataAdapter(cmd);
                        sda.Fill(dt);
                        List<Srcevrak> d = JsonConvert.DeserializeObject<List<Srcevrak>>(Tools.tojson(dt));
                        dr.Sonuc = Tools.tojson(d);
                    }
                    // Both branches reach this line; it sets Basarili to true over the insert
                    // result still held in dr.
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
        /// Records one scanned code into a box; in remote mode the Evrak goes as one JSON string.
        /// </summary>
        public DefaultReturn Kutula(Evrak evrak)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = KutulaLokal(evrak);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_170_SiparisKutulamaSeriNo/Kutula",
                    new List<string>
                    { Tools.tojson(evrak)

                    }, session, this.GetType().ToString());
            }
            return dr;
        }
        /// <summary>
        /// Treats evrak.Serino first as an expected serial of the tracking run, then as a product
        /// barcode, then as a stock code. A matching expected row is updated in place. The two
        /// fallbacks instead add a new contents row with an empty serial to the box named by
        /// evrak.KutuBarkodu. On those paths a successful result is the insert's own result, and a
        /// failure is Basarili false with a message saying which lookup failed.
        /// </summary>
        public DefaultReturn KutulaLokal(Evrak evrak)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    REEL_KUTUICERIK KC = new REEL_KUTUICERIK(cmd);
                    REEL_KUTULAR KL = new REEL_KUTULAR(cmd);
                    STOKLAR ST = new STOKLAR();
                    SIPARISLER SP = new SIPARISLER();
                    STOK_SERINO_TANIMLARI SERI = new STOK_SERINO_TANIMLARI();
                    cmd.CommandText = "select  * from REEL_KUTUICERIK with (nolock) WHERE serino=@serino and KutulamaTakipNo=@KutulamaTakipNo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@serino", evrak.Serino);
                    cmd.Parameters.AddWithValue("@KutulamaTakipNo", evrak.Takipno);
                    // A contents row that matches both the serial and the tracking number is one
                    // ToplamayaBasla created; it is marked packed (Kutulanan 1) and given the
                    // scanned box barcode and box number.
                    if (KC.ReadData(cmd))
                    {
                        KC.KutuBarkodu = evrak.KutuBarkodu;
                        KC.Kutulanan = 1;
                        KC.KutuNo = evrak.KutuNo;
                        KC.lastupuser = o.session.userid;
                        KC.lastupdate = DateTime.Now;
                        KC.Update(cmd);
                        dr.Basarili = true;
                    }
                    else
                    {
                        BARKOD_TANIMLARI BH = new BARKOD_TANIMLARI();
                        BH.Temizle();
                        cmd.CommandText = "select * from BARKOD_TANIMLARI with(nolock) where bar_kodu=@bar_kodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@bar_kodu", evrak.Serino);
                        // No expected row matched, so the scan is looked up as a barcode
                        // definition, using the select placed on cmd just before.
                        if (BH.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                        {
                            ST.Temizle();
                            if (ST.ReadData(cmd, BH.bar_stokkodu, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.indexsiz).Basarili)
                            {
                                cmd.CommandText = "select * from REEL_KUTULAR  with (nolock) where KutuBarkodu=@KutuBarkodu";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@KutuBarkodu", evrak.KutuBarkodu);
                                // The box must already exist under evrak.KutuBarkodu; its Recno
                                // becomes the new row's KutuRecno.
                                if (KL.ReadData(cmd))
                                {
                                    // BID stays Guid.Empty when the box's order line can't be
                                    // read.
                                    Guid BID = Guid.Empty;
                                    // The box's order line is read by its guid. The query below
                                    // then looks for an open line of the same order document (same
                                    // series, number, type and kind) for this stock: one whose
                                    // ordered quantity is above the delivered quantity and whose
                                    // close flag is 0.
                                    if (SP.ReadData(cmd, KL.sipguid, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.indexli).Basarili)
                                    {
                                        cmd.CommandText = "select  top 1 sip_Guid from SIPARISLER with (nolock) where sip_evrakno_seri=@seri and sip_evrakno_sira=@sira and sip_stok_kod=@stok and sip_miktar>sip_teslim_miktar and sip_kapat_fl=0 and sip_cins=@cins and sip_tip=@tip";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@seri", SP.sip_evrakno_seri);
                                        cmd.Parameters.AddWithValue("@sira", SP.sip_evrakno_sira);
                                        cmd.Parameters.AddWithValue("@tip", SP.sip_tip);
                                        cmd.Parameters.AddWithValue("@cins", SP.sip_cins);
                                        cmd.Parameters.AddWithValue("@stok", ST.sto_kod);
                                        BID = Tools.getguid(cmd.ExecuteScalar());
                                    }
                                    KC.Temizle();
                                    // Items added this way carry no serial, KutuNo 0 and Kutulanan
                                    // 1, so they count as packed as soon as they are written.
                                    KC.serino = "";
                                    KC.KutuBarkodu = evrak.KutuBarkodu;
                                    KC.KutulamaTakipNo = evrak.Takipno;
                                    KC.stokkodu = BH.bar_stokkodu;
                                    KC.Durum = 0;
                                    KC.createdate = DateTime.Now;
                                    KC.createuser = o.session.userid;
                                    KC.sipguid = Tools.getguid(BID);
                                    KC.KutuRecno = KL.Recno;
                                    KC.KutuNo = 0;
                                    KC.Kutulanan = 1;
                                    KC.createdate = DateTime.Now;
                                    KC.createuser = o.session.userid;
                                    KC.lastupuser = o.session.userid;
                                    KC.lastupdate = DateTime.Now;
                                    // On success dr keeps the insert's result as the method's
                                    // answer.
                                    dr = KC.Insert(cmd);
                                    if (!dr.Basarili)
                                    {
                                        dr.Basarili = false;
                                        dr.Sonuc = "Kutu İcreik Yazılamadı";
                                        return dr;
                                    }
                                }
                                else
                                {
                                    dr.Sonuc = "Kutu Okunamadı !";
                                    dr.Basarili = false;
                                }
                            }
                            else
                            {
                                dr.Sonuc = "Bu Barkod Ait Stok Bulunamadı. !";
                                dr.Basarili = false;
                            }
                        }
                        else
                        {
                            // The scan is not a known barcode, so the scanned text itself is tried
                            // as a stock code.
                            ST.Temizle();
                            if (ST.ReadData(cmd, evrak.Serino, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.indexsiz).Basarili)
                            {
                                cmd.CommandText = "select * from REEL_KUTULAR  with (nolock) where KutuBarkodu=@KutuBarkodu";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@KutuBarkodu", evrak.KutuBarkodu);
                                if (KL.ReadData(cmd))
                                {
                                    // From here the steps match the barcode branch, except that
                                    // the stock comes from the direct stock lookup.
                                    Guid BID = Guid.Empty;
                                    if (SP.ReadData(cmd, KL.sipguid, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.indexli).Basarili)
                                    {
                                        cmd.CommandText = "select  top 1 sip_Guid from SIPARISLER with (nolock) where sip_evrakno_seri=@seri and sip_evrakno_sira=@sira and sip_stok_kod=@stok and sip_miktar>sip_teslim_miktar and sip_kapat_fl=0 and sip_cins=@cins and sip_tip=@tip";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@seri", SP.sip_evrakno_seri);
                                        cmd.Parameters.AddWithValue("@sira", SP.sip_evrakno_sira);
                                        cmd.Parameters.AddWithValue("@tip", SP.sip_tip);
                                        cmd.Parameters.AddWithValue("@cins", SP.sip_cins);
                                        cmd.Parameters.AddWithValue("@stok", ST.sto_kod);
                                        BID = Tools.getguid(cmd.ExecuteScalar());
                                    }
                                    KC.Temizle();
                                    KC.serino = "";
                                    KC.KutuBarkodu = evrak.KutuBarkodu;
                                    KC.KutulamaTakipNo = evrak.Takipno;
                                    KC.stokkodu = ST.sto_kod;
                                    KC.Durum = 0;
                                    KC.createdate = DateTime.Now;
                                    KC.createuser = o.session.userid;
                                    KC.sipguid = Tools.getguid(BID);
                                    KC.KutuRecno = KL.Recno;
                                    KC.KutuNo = 0;
                                    KC.Kutulanan = 1;
                                    KC.createdate = DateTime.Now;
                                    KC.createuser = o.session.userid;
                                    KC.lastupuser = o.session.userid;
                                    KC.lastupdate = DateTime.Now;
                                    dr = KC.Insert(cmd);
                                    if (!dr.Basarili)
                                    {
                                        dr.Basarili = false;
                                        dr.Sonuc = "Kutu İcreik Yazılamadı";
                                        return dr;
                                    }
                                }
                                else
                                {
                                    dr.Sonuc = "Kutu Okunamadı !";
                                    dr.Basarili = false;
                                }
                            }
                            else
                            {
                                // Returned when the text matches none of the three: an expected
                                // serial, a barcode or a stock code.
                                dr.Sonuc = "Bu Seri No Bu Koliye Ait Degil !";
                                dr.Basarili = false;
                            }
                        }
                    }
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
        /// Fetches print data for the given barcode.
        /// </summary>
        public DefaultReturn Yazdir(string Barkod)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = YazdirLokal(Barkod);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_170_SiparisKutulamaSeriNo/Yazdir",
                    new List<string>
                    {

                    }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Runs reelsp_170_yazdirBarkod with the user id and barcode and fills a DataSet. Each
        /// result set the procedure returns becomes its own table in the JSON sent back in Sonuc.
        /// </summary>
        public DefaultReturn YazdirLokal(string Barkod)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                DataSet ds = new DataSet();
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    // Here the database is switched on the connection before the command is
                    // created, which has the same effect as the cmd.Connection switch in the other
                    // methods.
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_170_yazdirBarkod @userid,@Barkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Barkod", Barkod);
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    sda.Fill(ds);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ds);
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
