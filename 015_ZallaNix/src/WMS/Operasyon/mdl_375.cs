/*
 * Reads and changes warehouse records held in the ERP database, and returns each result as a
 * DefaultReturn whose Basarili flag and Sonuc text (a message or JSON) tell the caller what
 * happened. Every public operation has a pair: the first method checks session.localdencalis and
 * either runs its Lokal or Local twin against SQL Server or forwards to a remote apireel/api_375
 * endpoint. The local methods open a connection and switch to the ERP database named in the
 * session. They then read or update REEL_TOPLANANSIPARISLER header rows and REEL_TOPLAMADETAY
 * detail rows, both keyed by TakipNo, or create barcode, pallet and location-movement rows. The
 * header's durum value is moved between 1, 2, 4 and 5 by the different operations, and some moves
 * are allowed only from certain values. The nested Src classes give the shapes that ListeleLokal
 * assembles from four result sets into one JSON tree.
 */
namespace ZallaNix.WMS.Operasyon
{
    using JalmeRia;
    using TeldaRia;
    using TeldaRia.Utilities;
    using static TeldaRia.enumarations;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using DalleDex.WMS.Kartlar;
    using DalleDex.WMS.Operasyon;
    using WelmeVia.MIKRO.Ortak;
    using ZallaNix.OrtakTanimlar;
    using DalleDex.DisTicaretYonetimi;

    /// <summary>
    /// Gets o and session from BaseModel through the constructor; every method reads the connection
    /// string, the ERP database name, the user id and the API path from them.
    /// </summary>
    public class mdl_375 : BaseModel
    {
        /// <summary>
        /// Its first five property names match the column aliases of the remaining-quantity query
        /// in ToplamaEmriTamamlaLokal, so the rows that query returns have this shape; KapamaSebebi
        /// has no matching column there and is the only property not marked read-only.
        /// </summary>
        public class SrcToplamaKapama
        {
            [DisplayName("Stokkodu"), Editable(false)]
            public string Stokkodu { get; set; }
            [DisplayName("Stok"), Editable(false)]
            public string Stok { get; set; }
            [DisplayName("Toplanması Gereken"), Editable(false)]
            public string ToplanmasıGereken { get; set; }
            [DisplayName("Toplanan"), Editable(false)]
            public string Toplanan { get; set; }
            [DisplayName("KalanAdet"), Editable(false)]
            public string KalanAdet { get; set; }
            [DisplayName("Toplama Kapama Sebebi")]
            public string KapamaSebebi { get; set; }
        }
        /// <summary>
        /// One row of the first result set of reelsp_375_ToplamaEmrileri; ListeleLokal fills
        /// ToplamaDetay and StokBirim after deserializing it.
        /// </summary>
        public class SrcToplama
        {
            [DisplayName("TakipNo")]
            public int TakipNo { get; set; }
            [DisplayName("Plan Id")]
            public int MikroVehiclePlanningId { get { return ToplamaDetay?.FirstOrDefault()?.MikroVehiclePlanningId ?? 0; } }
            [DisplayName("Siparis")]
            public string Siparis { get; set; }
            [DisplayName("Toplama Emri Veren")]
            public string ToplamaEmriVeren { get; set; }
            [DisplayName("Toplayan")]
            public string Toplayan { get; set; }
            [DisplayName("Toplanacak Miktar")]
            public decimal ToplanacakMiktar { get; set; }
            [DisplayName("Toplanan Miktar")]
            public decimal ToplananMiktar { get; set; }
            [DisplayName("Kalan Miktar")]
            public decimal KalanMiktar { get; set; }
            [DisplayName("Toplama Baslangic")]
            public string ToplamaBaslangic { get; set; }
            [DisplayName("Süre")]
            public string Süre { get; set; }
            [DisplayName("Bölge")]
            public string Bolge { get; set; }
            [DisplayName("Aciklama")]
            public string Aciklama { get; set; }
            [DisplayName("Depo")]
            public int Depo { get; set; }
            [DisplayName("Durum")]
            public string Durum { get; set; }
            [DisplayName("Toplama Tipi")]
            public string ToplamaTipi { get; set; }
            [DisplayName("Toplama Tipi No"), Display(Order = -1)]
            public int ToplamaTipiNo { get; set; }
            [DisplayName("Eksik Kapama")]
            public bool EksikKapama { get; set; }
            [DisplayName("Eksik Kapama Sebebi")]
            public string EksikKapamaSebebi { get; set; }

            /// <summary>
            /// Holds the detail rows whose TakipNo equals this header's TakipNo.
            /// </summary>
            public List<SrcToplamaDetay> ToplamaDetay { get; set; }
            /// <summary>
            /// Every header receives the whole fourth result set here, not only the stocks of its
            /// own details.
            /// </summary>
            public List<SrcStokBirim> StokBirim { get; set; }
        }
        /// <summary>
        /// One row of the second result set, linked to its header only through TakipNo.
        /// </summary>
        public class SrcToplamaDetay
        {
            [DisplayName("MikroVehiclePlanningId"), Display(Order = -1)]
            public int MikroVehiclePlanningId { get; set; }
            [DisplayName("TakipNo")]
            public int TakipNo { get; set; }
            [DisplayName("Stok")]
            public string Stok { get; set; }
            [DisplayName("Stok Adı")]
            public string StokAdi { get; set; }
            [DisplayName("Toplanacak Miktar")]
            public decimal ToplanacakMiktar { get; set; }
            [DisplayName("Birim")]
            public string Birim { get; set; }
            [DisplayName("Toplanan Miktar")]
            public decimal ToplananMiktar { get; set; }
            [DisplayName("Kalan Miktar")]
            public decimal Kalan { get; set; }
            [DisplayName("Toplama Birim No")]
            public string ToplamaBirimNo { get; set; }
            [DisplayName("Toplama Birim Miktar")]
            public decimal ToplamaBirimMiktar { get; set; }
            [DisplayName("Toplama Birim Kalan Miktar")]
            public decimal ToplamaBirimKalanMiktar { get; set; }
            [DisplayName("PaketKodu")]
            public string PaketKodu { get; set; }
            [DisplayName("Toplama Birim KatSayi"), Display(Order = -1)]
            public decimal ToplamaBirimKatSayi { get; set; }

            /// <summary>
            /// Filled in ListeleLokal with pallet rows that share TakipNo and Stok and that match
            /// either PaketKodu or the collection unit number.
            /// </summary>
            public List<SrcPaletDetay> Detay { get; set; }
        }
        /// <summary>
        /// One row of the third result set; ListeleLokal links it to a detail by TakipNo and Stok,
        /// then by PaketKodu or by Birim.
        /// </summary>
        public class SrcPaletDetay
        {
            [DisplayName("TakipNo")]
            public int TakipNo { get; set; }
            [DisplayName("Palet Barkodu")]
            public string PaletBarkodu { get; set; }
            [DisplayName("Barkodu")]
            public string Barkodu { get; set; }
            [DisplayName("Stok")]
            public string Stok { get; set; }
            [DisplayName("Stok Adı")]
            public string StokAdi { get; set; }
            [DisplayName("Miktar")]
            public decimal Miktar { get; set; }
            [DisplayName("Birim")]
            public string Birim { get; set; }
            [DisplayName("Miktar Adet")]
            public decimal MiktarAdet { get; set; }
            [DisplayName("PaketKodu")]
            public string PaketKodu { get; set; }
        }
        /// <summary>
        /// One row of the fourth result set, giving up to four unit name and factor pairs for a
        /// stock.
        /// </summary>
        public class SrcStokBirim
        {
            [DisplayName("sto_kod")]
            public string sto_kod { get; set; }
            [DisplayName("sto_isim")]
            public string sto_isim { get; set; }
            [DisplayName("sto_birim1_ad")]
            public string sto_birim1_ad { get; set; }

            [DisplayName("sto_birim1_katsayi")]
            public decimal sto_birim1_katsayi { get; set; }

            [DisplayName("sto_birim2_ad")]
            public string sto_birim2_ad { get; set; }

            [DisplayName("sto_birim2_katsayi")]
            public decimal sto_birim2_katsayi { get; set; }

            [DisplayName("sto_birim3_ad")]
            public string sto_birim3_ad { get; set; }

            [DisplayName("sto_birim3_katsayi")]
            public decimal sto_birim3_katsayi { get; set; }

            [DisplayName("sto_birim4_ad")]
            public string sto_birim4_ad { get; set; }

            [DisplayName("sto_birim4_katsayi")]
            public decimal sto_birim4_katsayi { get; set; }

        }

        /// <summary>
        /// Passes both arguments to BaseModel and does nothing else.
        /// </summary>
        public mdl_375(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Returns the local result when localdencalis reads true; otherwise the remote endpoint
        /// gets both dates converted to strings by Tools.getstring.
        /// </summary>
        public DefaultReturn Listele(DateTime StartDate, DateTime EndDate)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = ListeleLokal(StartDate, EndDate);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_375/Listele", new List<string> { Tools.getstring(StartDate), Tools.getstring(EndDate) }, session, this.GetType().ToString());
            }
            return cevap;
        }

        /// <summary>
        /// Runs reelsp_375_ToplamaEmrileri for the date range and turns its four result sets into a
        /// JSON list of headers, each with its details, their pallet rows and the stock unit list.
        /// </summary>
        public DefaultReturn ListeleLokal(DateTime StartDate, DateTime EndDate)
        {
            DefaultReturn cevap = new DefaultReturn();

            try
            {

                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand kmt = con.CreateCommand();
                    // The database is switched before the exec, so dbo.reelsp_375_ToplamaEmrileri
                    // resolves in the ERP database and not in the one named by the connection
                    // string.
                    kmt.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 lets the procedure run with no time limit.
                    kmt.CommandTimeout = 0;
                    kmt.CommandText = "exec dbo.reelsp_375_ToplamaEmrileri @ns,@ctrl,@userid,@StartDate,@EndDate";
                    kmt.Parameters.Clear();
                    // The procedure receives the full type name of this class as @ns.
                    kmt.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    kmt.Parameters.AddWithValue("@ctrl", "");
                    kmt.Parameters.AddWithValue("@userid", o.session.userid);
                    kmt.Parameters.AddWithValue("@StartDate", StartDate);
                    kmt.Parameters.AddWithValue("@EndDate", EndDate);
                    SqlDataAdapter da = new SqlDataAdapter(kmt);
                    DataSet ds = new DataSet();
                    // Fill stores the result sets in order as ds.Tables[0] to [3]; if the
                    // procedure returns fewer than four, the indexers below throw and the outer
                    // catch reports the failure.
                    da.Fill(ds);
                    cevap.Basarili = true;
                    if (cevap.Basarili)
                    {
                        List<SrcToplama> srcToplama = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SrcToplama>>(Tools.tojson(ds.Tables[0]));
                        List<SrcToplamaDetay> srcToplamaDetay = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SrcToplamaDetay>>(Tools.tojson(ds.Tables[1]));
                        List<SrcPaletDetay> srcPaletDetay = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SrcPaletDetay>>(Tools.tojson(ds.Tables[2]));
                        List<SrcStokBirim> srcStokBirim = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SrcStokBirim>>(Tools.tojson(ds.Tables[3]));

                        // cr is the list that gets the nested children attached and is the one
                        // serialized into Sonuc.
                        List<SrcToplama> cr = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SrcToplama>>(Tools.tojson(ds.Tables[0]));

                        foreach (var item in cr)
                        {
                            item.ToplamaDetay = new List<SrcToplamaDetay>();
                            item.ToplamaDetay.AddRange(srcToplamaDetay.Where(x => x.TakipNo == item.TakipNo));
                            // Each detail gets a new Detay list, so repeated calls do not stack
                            // results from earlier runs.
                            foreach (var itemPalet in item.ToplamaDetay)
                            {
                                itemPalet.Detay = new List<SrcPaletDetay>();
                                // The two filters run one after the other and both add to Detay.
                                // Example: for a detail with Stok A, PaketKodu P1 and
                                // ToplamaBirimNo 2, pallet rows of that TakipNo and stock with
                                // PaketKodu P1 come first, then rows with Birim 2. A row meeting
                                // both tests is added by each filter, and rows with an empty
                                // PaketKodu can only enter through the second filter.
                                itemPalet.Detay.AddRange(srcPaletDetay.Where(x => x.TakipNo == item.TakipNo && x.Stok == itemPalet.Stok && x.PaketKodu == itemPalet.PaketKodu && x.PaketKodu != string.Empty));
                                itemPalet.Detay.AddRange(srcPaletDetay.Where(x => x.TakipNo == item.TakipNo && x.Stok == itemPalet.Stok && x.Birim == itemPalet.ToplamaBirimNo));
                            }
                            item.StokBirim = new List<SrcStokBirim>();
                            // Every header gets the same SrcStokBirim objects from srcStokBirim,
                            // so they are shared and not copied.
                            item.StokBirim.AddRange(srcStokBirim);
                        }
                        cevap.Sonuc = Tools.tojson(cr);
                    }
                }
            }
            catch (Exception ex)
            {

                // Any failure, including a missing result set or a JSON conversion error, ends
                // here with the full exception text in Sonuc.
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }
            return cevap;
        }

        /// <summary>
        /// Runs ToplamaEmriIptalLokal for the given TakipNo when localdencalis reads true, and
        /// forwards to the remote endpoint otherwise.
        /// </summary>
        public DefaultReturn ToplamaEmriIptal(int TakipNo)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = ToplamaEmriIptalLokal(TakipNo);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_375/ToplamaEmriIptal", new List<string> { }, session, this.GetType().ToString());
            }
            return cevap;
        }

        /// <summary>
        /// Sets the header's durum to 4 and stamps lastdate and lastuser. If ReadData finds no
        /// header for TakipNo, nothing is written and Basarili is still true.
        /// </summary>
        public DefaultReturn ToplamaEmriIptalLokal(int TakipNo)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // tp is built on the same command; ReadData later loads the row selected by
                    // whatever CommandText holds at that moment, and its bool result decides
                    // whether the update runs.
                    REEL_TOPLANANSIPARISLER tp = new REEL_TOPLANANSIPARISLER(cmd);
                    try
                    {
                        cmd.CommandText = "Select * from REEL_TOPLANANSIPARISLER with(nolock) where  takipno=" + TakipNo;
                        // Clearing the parameters drops any left on the shared command, because
                        // the select carries TakipNo inside its text.
                        cmd.Parameters.Clear();
                        if (tp.ReadData(cmd))
                        {
                            tp.durum = 4;
                            tp.lastdate = DateTime.Now;
                            tp.lastuser = o.session.userid;
                            tp.Update(cmd);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors inside this inner try are reported in hatamesaji, while
                        // connection errors caught by the outer try are reported in Sonuc, so
                        // callers have to check both fields.
                        cevap.hatamesaji = Tools.getstring(ex);
                        cevap.Basarili = false;
                        return cevap;
                    }
                    cevap.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }
            return cevap;
        }

        /// <summary>
        /// Runs ToplamaEmriAktifLokal when localdencalis reads true, and forwards to the remote
        /// endpoint otherwise.
        /// </summary>
        public DefaultReturn ToplamaEmriAktif(int TakipNo)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = ToplamaEmriAktifLokal(TakipNo);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_375/ToplamaEmriAktif", new List<string> { }, session, this.GetType().ToString());
            }
            return cevap;
        }

        /// <summary>
        /// Moves a header to durum 5 and clears kapatildi and kapatmasebebi, but only when the
        /// header now has durum 4 (set by ToplamaEmriIptalLokal) or durum 1 with kapatildi true
        /// (set by ToplamaEmriYarımTamamlaLokal). In any other state, or with no row, nothing
        /// changes and Basarili is still true.
        /// </summary>
        public DefaultReturn ToplamaEmriAktifLokal(int TakipNo)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    REEL_TOPLANANSIPARISLER tp = new REEL_TOPLANANSIPARISLER(cmd);
                    try
                    {
                        cmd.CommandText = "Select * from REEL_TOPLANANSIPARISLER with(nolock) where  takipno=" + TakipNo;
                        cmd.Parameters.Clear();
                        // ReadData runs first, so the durum and kapatildi tests see the loaded
                        // row. A header closed by ToplamaEmriTamamlaLokal passes only if its
                        // kapatildi was already true, because that method never sets kapatildi.
                        if (tp.ReadData(cmd) && (tp.durum == 4 || (tp.durum == 1 && tp.kapatildi)))
                        {
                            tp.durum = 5;
                            tp.kapatildi = false;
                            tp.kapatmasebebi = string.Empty;
                            tp.lastdate = DateTime.Now;
                            tp.lastuser = o.session.userid;
                            tp.Update(cmd);
                        }
                    }
                    catch (Exception ex)
                    {
                        cevap.hatamesaji = Tools.getstring(ex);
                        cevap.Basarili = false;
                        return cevap;
                    }
                    cevap.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }
            return cevap;
        }

        /// <summary>
        /// Runs ToplamaEmriKullaniciDegistirLokal with the new user number when localdencalis reads
        /// true, and forwards to the remote endpoint otherwise.
        /// </summary>
        public DefaultReturn ToplamaEmriKullaniciDegistir(int TakipNo, int UserNo)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = ToplamaEmriKullaniciDegistirLokal(TakipNo, UserNo);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_375/ToplamaEmriKullaniciDegistir", new List<string> { }, session, this.GetType().ToString());
            }
            return cevap;
        }

        /// <summary>
        /// Assigns UserNo to the header and sets durum to 2 when durum is anything except 1. A
        /// header with durum 1 is refused with Basarili false and a message in Sonuc. A missing
        /// header changes nothing and reports success.
        /// </summary>
        public DefaultReturn ToplamaEmriKullaniciDegistirLokal(int TakipNo, int UserNo)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    REEL_TOPLANANSIPARISLER tp = new REEL_TOPLANANSIPARISLER(cmd);
                    try
                    {
                        cmd.CommandText = "Select * from REEL_TOPLANANSIPARISLER with(nolock) where  takipno=" + TakipNo;
                        cmd.Parameters.Clear();
                        if (tp.ReadData(cmd))
                        {
                            // Headers with durum 4 or 5 also pass this test, so a header marked by
                            // ToplamaEmriIptalLokal becomes durum 2 here.
                            if (tp.durum != 1)
                            {
                                tp.userno = UserNo;
                                tp.lastdate = DateTime.Now;
                                tp.durum = 2;
                                tp.lastuser = o.session.userid;
                                tp.Update(cmd);
                            }
                            else
                            {
                                cevap.Sonuc = "Toplaması Tamamlanmış Emri Değiştirilemez!";
                                cevap.Basarili = false;
                                return cevap;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        cevap.hatamesaji = Tools.getstring(ex);
                        cevap.Basarili = false;
                        return cevap;
                    }
                    cevap.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }
            return cevap;
        }

        /// <summary>
        /// Runs ToplamaEmriTamamlaLokal when localdencalis reads true; YarimKapama chooses what the
        /// local method returns when some lines are only partly collected.
        /// </summary>
        public DefaultReturn ToplamaEmriTamamla(int TakipNo, bool YarimKapama)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = ToplamaEmriTamamlaLokal(TakipNo, YarimKapama);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_375/ToplamaEmriTamamla", new List<string> { }, session, this.GetType().ToString());
            }
            return cevap;
        }

        /// <summary>
        /// Closes a header only when no detail line is partly collected, meaning toplanan is above
        /// zero but not equal to toplanmasigereken. In that case lines with toplanan 0 are deleted
        /// and durum becomes 1. Otherwise nothing is written, and the caller gets either the list
        /// of unfinished lines or a refusal message, both with Basarili false.
        /// </summary>
        public DefaultReturn ToplamaEmriTamamlaLokal(int TakipNo, bool YarimKapama)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    REEL_TOPLANANSIPARISLER tp = new REEL_TOPLANANSIPARISLER(cmd);
                    try
                    {
                        cmd.CommandText = "Select * from REEL_TOPLANANSIPARISLER with(nolock) where  takipno=" + TakipNo;
                        cmd.Parameters.Clear();
                        if (tp.ReadData(cmd))
                        {
                            // Example: lines (required 10, collected 10), (5, 0) and (8, 3) give a
                            // count of 1 from the third line. Lines (10, 10) and (5, 0) give 0. A
                            // line with more collected than required also counts, because the test
                            // is inequality.
                            cmd.CommandText = "select COUNT(*) from   REEL_TOPLAMADETAY with (nolock) where takipno=@takipno and toplanmasigereken<>toplanan and toplanan>0";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@takipno", tp.takipno);
                            int kayitsayisi = Tools.Tamsayi(cmd.ExecuteScalar());
                            // With a count of 0, every line is either complete or untouched, so
                            // deleting toplanan=0 rows leaves only the fully collected lines
                            // before the header is closed.
                            if (kayitsayisi == 0)
                            {
                                cmd.CommandText = "delete  REEL_TOPLAMADETAY where takipno=@takipno and toplanan=0";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@takipno", tp.takipno);
                                cmd.ExecuteNonQuery();

                                tp.lastdate = DateTime.Now;
                                tp.durum = 1;
                                tp.lastuser = o.session.userid;
                                // The delete and this update run as separate statements on one
                                // connection with no transaction around them, in this order.
                                tp.Update(cmd);

                                cevap.Sonuc = "Toplanmamış Ürünleri Toplama Planında Silinip Planlama Atılmıştır. Ve İş Emri Kapatılmıştir.!";
                                cevap.Basarili = true;
                                return cevap;
                            }
                            else
                            {
                                // YarimKapama only changes what is returned; this branch writes
                                // nothing to the database.
                                if (YarimKapama)
                                {
                                    // Returns every line with something left to collect, including
                                    // untouched ones. In the example above that is (5, 0) with 5
                                    // left and (8, 3) with 5 left. The aliases match
                                    // SrcToplamaKapama.
                                    cmd.CommandText = "select stokkodu as [Stokkodu],dbo.fn_StokIsmi(stokkodu) as [Stok],toplanmasigereken as [ToplanmasıGereken],toplanan as [Toplanan],toplanmasigereken-toplanan as KalanAdet from  REEL_TOPLAMADETAY WİTH (NOLOCK) where takipno=@takipno AND toplanmasigereken-toplanan>0 ";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@takipno", tp.takipno);
                                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                                    DataTable dt = new DataTable();
                                    da.Fill(dt);
                                    cevap.Sonuc = Tools.tojson(dt);
                                    // Basarili is false even though Sonuc holds the JSON table, so
                                    // a caller has to tell this table apart from a plain error
                                    // message.
                                    cevap.Basarili = false;
                                    return cevap;
                                }
                                else
                                {
                                    cevap.Sonuc = "Yarım Toplanmış Ürünleri Var İptal Edilemez!";
                                    cevap.Basarili = false;
                                    return cevap;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        cevap.hatamesaji = Tools.getstring(ex);
                        cevap.Basarili = false;
                        return cevap;
                    }
                    cevap.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }
            return cevap;
        }

        /// <summary>
        /// Runs ToplamaEmriYarımTamamlaLokal with the closing reason when localdencalis reads true,
        /// and calls the remote API otherwise.
        /// </summary>
        public DefaultReturn ToplamaEmriYarımTamamla(int TakipNo, string KapamaSebebi)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = ToplamaEmriYarımTamamlaLokal(TakipNo, KapamaSebebi);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_375/ToplamaEmriTamamla", new List<string> { }, session, this.GetType().ToString());
            }
            return cevap;
        }
        /// <summary>
        /// Closes a header even when lines are partly collected. Untouched lines are deleted, and
        /// the header gets durum 1, kapatildi true and the given reason, which is the state
        /// ToplamaEmriAktifLokal can later undo.
        /// </summary>
        public DefaultReturn ToplamaEmriYarımTamamlaLokal(int TakipNo, string KapamaSebebi)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    REEL_TOPLANANSIPARISLER tp = new REEL_TOPLANANSIPARISLER(cmd);
                    try
                    {
                        // The delete runs before the header is read, so rows with toplanan 0 for
                        // this TakipNo are removed even when no header row is found. Partly
                        // collected lines keep their current toplanan.
                        cmd.CommandText = "delete  REEL_TOPLAMADETAY where takipno=@takipno and toplanan=0";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@takipno", TakipNo);
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = "Select * from REEL_TOPLANANSIPARISLER with(nolock) where  takipno=" + TakipNo;
                        cmd.Parameters.Clear();
                        if (tp.ReadData(cmd))
                        {
                            tp.lastdate = DateTime.Now;
                            tp.durum = 1;
                            tp.kapatildi = true;
                            tp.kapatmasebebi = KapamaSebebi;
                            tp.lastuser = o.session.userid;
                            tp.Update(cmd);

                            cevap.Sonuc = "Yarım Toplanmamış Ürünleri Toplama Planı Ve İş Emri Kapatılmıştir.!";
                            cevap.Basarili = true;
                            return cevap;
                        }
                    }
                    catch (Exception ex)
                    {
                        cevap.hatamesaji = Tools.getstring(ex);
                        cevap.Basarili = false;
                        return cevap;
                    }
                    // Reached only when no header row is found; Basarili is true even though only
                    // the delete was applied.
                    cevap.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }
            return cevap;
        }

        /// <summary>
        /// Runs UrununSevkiyatınıDurdurLokal for one stock code of a TakipNo when localdencalis
        /// reads true, and forwards to the remote endpoint otherwise.
        /// </summary>
        public DefaultReturn UrununSevkiyatınıDurdur(int TakipNo, string Stokkodu)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = UrununSevkiyatınıDurdurLokal(TakipNo, Stokkodu);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_375/UrununSevkiyatınıDurdur", new List<string> { }, session, this.GetType().ToString());
            }
            return cevap;
        }

        /// <summary>
        /// Flips Blokaj for every detail row of the given TakipNo and stock code. Whatever the
        /// first matching row holds decides the new value for all of them, so afterwards they all
        /// agree.
        /// </summary>
        public DefaultReturn UrununSevkiyatınıDurdurLokal(int TakipNo, string Stokkodu)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    REEL_TOPLANANSIPARISLER tp = new REEL_TOPLANANSIPARISLER(cmd);
                    try
                    {
                        // Example: if the row read here has Blokaj 1, all matching rows are set to
                        // 0 and the first message is returned; if it has 0, all are set to 1.
                        cmd.CommandText = "select top 1  Blokaj from   REEL_TOPLAMADETAY with (nolock) where takipno=@takipno and stokkodu=@stokkodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@takipno", TakipNo);
                        cmd.Parameters.AddWithValue("@stokkodu", Stokkodu);
                        bool blokaj = Tools.getbool(cmd.ExecuteScalar());
                        if (blokaj)
                        {
                            cmd.CommandText = "Update  REEL_TOPLAMADETAY set Blokaj=0 where takipno=@takipno  and stokkodu=@stokkodu";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@takipno", TakipNo);
                            cmd.Parameters.AddWithValue("@stokkodu", Stokkodu);
                            cmd.ExecuteNonQuery();
                            cevap.Sonuc = "Ürün Bloj İptal Edilmiştir.";
                        }
                        else
                        {
                            cmd.CommandText = "Update  REEL_TOPLAMADETAY set Blokaj=1 where takipno=@takipno  and stokkodu=@stokkodu";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@takipno", TakipNo);
                            cmd.Parameters.AddWithValue("@stokkodu", Stokkodu);
                            cmd.ExecuteNonQuery();
                            cevap.Sonuc = "Ürün Sevkiyatı Durdurulmuştur.";
                        }
                        // Both branches report success. The message in Sonuc is the only way to
                        // tell which way the flag went.
                        cevap.Basarili = true;
                        return cevap;
                    }
                    catch (Exception ex)
                    {
                        cevap.hatamesaji = Tools.getstring(ex);
                        cevap.Basarili = false;
                        return cevap;
                    }
                }
            }
            catch (Exception ex)
            {
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }
            return cevap;
        }

        /// <summary>
        /// Runs UrununBirimDegistirLokal when localdencalis reads true. Birim is the current
        /// collection unit number and ToplamaBirim the one to move to.
        /// </summary>
        public DefaultReturn UrununBirimDegistir(int TakipNo, string Stokkodu, int ToplamaBirim, int Birim, bool SadeceBirimDegistir)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = UrununBirimDegistirLokal(TakipNo, Stokkodu, ToplamaBirim, Birim, SadeceBirimDegistir);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_375/UrununBirimDegistir", new List<string> { }, session, this.GetType().ToString());
            }
            return cevap;
        }

        /// <summary>
        /// Moves detail rows of one TakipNo and stock code from unit number Birim to ToplamaBirim,
        /// and only when SadeceBirimDegistir is true. Every non-exception path returns Basarili
        /// true; only the Sonuc message tells whether any rows were changed.
        /// </summary>
        public DefaultReturn UrununBirimDegistirLokal(int TakipNo, string Stokkodu, int ToplamaBirim, int Birim, bool SadeceBirimDegistir)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    REEL_TOPLANANSIPARISLER tp = new REEL_TOPLANANSIPARISLER(cmd);
                    try
                    {

                        if (SadeceBirimDegistir)
                        {
                            int kayit = 0;

                            // Example: Birim 2 and ToplamaBirim 3 count the rows now on unit 2; if
                            // there are any, the update below moves all of them to unit 3.
                            cmd.CommandText = "select Count(*) from REEL_TOPLAMADETAY with (nolock) where takipno=@takipno AND stokkodu=@stokkodu and ToplamaBirimNo=@ToplamaBirimNo";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@takipno", TakipNo);
                            cmd.Parameters.AddWithValue("@stokkodu", Stokkodu);
                            cmd.Parameters.AddWithValue("@ToplamaBirimNo", Birim);
                            // The count query does not reference @YeniToplamaBirimNo, so this
                            // parameter has no effect on it.
                            cmd.Parameters.AddWithValue("@YeniToplamaBirimNo", ToplamaBirim);

                            kayit = Tools.Tamsayi(cmd.ExecuteScalar());

                            if (kayit > 0)
                            {
                                // The update repeats the count's filter, so the same rows that
                                // were counted are the ones changed.
                                cmd.CommandText = "update  REEL_TOPLAMADETAY set ToplamaBirimNo=@YeniToplamaBirimNo  where takipno=@takipno AND stokkodu=@stokkodu and ToplamaBirimNo=@ToplamaBirimNo";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@takipno", TakipNo);
                                cmd.Parameters.AddWithValue("@stokkodu", Stokkodu);
                                cmd.Parameters.AddWithValue("@ToplamaBirimNo", Birim);
                                cmd.Parameters.AddWithValue("@YeniToplamaBirimNo", ToplamaBirim);

                                cmd.ExecuteNonQuery();
                                cevap.Sonuc = "Seçili Toplama Birimi Revize Edildi. Lütfen Ekranınızı Yenileyiniz.";
                            }
                            else
                            {
                                cevap.Sonuc = "Seçili Toplama Biriminden Urun Yok";
                            }
                        }
                        else
                        {
                            cevap.Sonuc = "Aktif Değil";
                        }

                        cevap.Basarili = true;
                        return cevap;
                    }
                    catch (Exception ex)
                    {
                        cevap.hatamesaji = Tools.getstring(ex);
                        cevap.Basarili = false;
                        return cevap;
                    }
                }
            }
            catch (Exception ex)
            {
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }
            return cevap;
        }

        /// <summary>
        /// Runs TopluEtiketBasLokal when localdencalis reads true; the remote call sends the label
        /// count and TakipNo as strings in that order.
        /// </summary>
        public DefaultReturn TopluEtiketBas(int EtiketSayisi, int TakipNo)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = TopluEtiketBasLokal(EtiketSayisi, TakipNo);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_375/TopluEtiketBas", new List<string> { Tools.getstring(EtiketSayisi), Tools.getstring(TakipNo) }, session, this.GetType().ToString());
            }
            return cevap;
        }

        /// <summary>
        /// Creates EtiketSayisi pallet labels for the depot taken from a stored parameter. Each
        /// label gets a barcode row, a location movement row and a REEL_PALETLER row that carries
        /// TakipNo as ReferansNumber. When TakipNo is positive and a pallet with that reference
        /// already exists, that pallet's barcode is returned and nothing is created.
        /// </summary>
        public DefaultReturn TopluEtiketBasLokal(int EtiketSayisi, int TakipNo)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    STOKLAR stk = new STOKLAR();
                    BARKOD_TANIMLARI barkod = new BARKOD_TANIMLARI();
                    REEL_PALETLER rpalet = new REEL_PALETLER(cmd);
                    REEL_PALETDETAY rpaletDetay = new REEL_PALETDETAY(cmd);
                    REEL_PALETINHAREKETLERI rpaletHareket = new REEL_PALETINHAREKETLERI(cmd);
                    REEL_ANTREPO_PALETLERI rAntpalet = new REEL_ANTREPO_PALETLERI(cmd);
                    REEL_ANTREPO_TAKIP rAnttakip = new REEL_ANTREPO_TAKIP(cmd);

                    DEPOLAR dep = new DEPOLAR();
                    DalleDex.WMS.Kartlar.REEL_DEPOLAR rdepo = new DalleDex.WMS.Kartlar.REEL_DEPOLAR(cmd);
                    DalleDex.WMS.Kartlar.REEL_LOKASYON rlok = new DalleDex.WMS.Kartlar.REEL_LOKASYON(cmd);
                    DalleDex.WMS.Evraklar.REEL_LOKASYONHAREKETLERI rlokh = new DalleDex.WMS.Evraklar.REEL_LOKASYONHAREKETLERI(cmd);

                    Params ReelParametre = new Params();
                    Params.Parametre parametrem = new Params.Parametre();
                    // The value of this parameter is used as the depot number; etiketKodu below
                    // supplies the text placed in front of each barcode.
                    parametrem = ReelParametre.ParametreOku(o, 375, o.session.userid, 0, ParametreNo.PrID_3257_PlanlamaFisiEkrani_SeriYanindanBarkodArtir);
                    Params.Parametre etiketKodu = ReelParametre.ParametreOku(o, 375, o.session.userid, 0, ParametreNo.Ekran_ETIKET_BILGILERI_Palet_Etiket_Barkod_Numarasi_1);
                    
                    var depono = Tools.Tamsayi(parametrem.sonuc);

                    // This lookup makes repeated calls for the same TakipNo return the first
                    // existing pallet barcode instead of adding more labels.
                    if (Tools.Tamsayi(TakipNo) > 0)
                    {
                        cmd.CommandText = "select  top 1 PaletBarkodu from REEL_PALETLER with (nolock) where ReferansNumber=@ReferansNumber";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ReferansNumber", Tools.Tamsayi(TakipNo));
                        cevap.Sonuc = Tools.getstring(cmd.ExecuteScalar());
                        if (Tools.getstring(cevap.Sonuc) != "")
                        {
                            cevap.Basarili = true;
                            return cevap;
                        }
                    }

                    // The depot has to exist both in the ERP depot table and in REEL_DEPOLAR; each
                    // failure returns its own message before anything is inserted.
                    if (!dep.ReadData(cmd, depono, o.session.erp.erpversiyon, okumaTipi.DepoNo).Basarili)
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Geçersiz Depo!" + Environment.NewLine + "Depo Seçiniz!";
                        return cevap;
                    }
                    cmd.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@depo_no", depono);
                    if (!rdepo.ReadData(cmd))
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Depo Tanımı Gecersiz!";
                        return cevap;
                    }
                    // For a location-tracked depot, depo_bekleyenlokasyon must name an existing
                    // REEL_LOKASYON row of that depot; that row's ls_id goes into every movement
                    // row below.
                    if (rdepo.depo_lokasyontakibi)
                    {
                        if (!string.IsNullOrEmpty(rdepo.depo_bekleyenlokasyon))
                        {
                            cmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ls_depo", depono);
                            cmd.Parameters.AddWithValue("@ls_lokasyon", rdepo.depo_bekleyenlokasyon);
                            if (!rlok.ReadData(cmd))
                            {
                                cevap.Basarili = false;
                                cevap.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lokasyon Yok";
                                return cevap;
                            }
                        }
                        else
                        {
                            cevap.Basarili = false;
                            cevap.Sonuc = "Lokasyon Takipli Depoda Giriş Lokasyonu Belitriniz !";
                            return cevap;
                        }
                    }

                    // With EtiketSayisi 0 or less the loop does not run, and cevap is returned as
                    // constructed, since neither field has been set on it here.
                    for (int i = 0; i < EtiketSayisi; i++)
                    {
                        // Temizle resets the reused object before every label, so values from the
                        // previous label are not carried over.
                        barkod.Temizle();
                        barkod.bar_fileid = 15;
                        barkod.bar_create_user = o.session.erp.erpuserno;
                        barkod.bar_create_date = DateTime.Now;
                        barkod.bar_lastup_date = DateTime.Now;
                        barkod.bar_lastup_user = o.session.erp.erpuserno;
                        barkod.bar_baglantitipi = 101;
                        string k = Tools.getstring(etiketKodu.sonuc);
                        // The sequence key joins the prefix onto "PaletBarkodu", and each label
                        // asks it for a new value.
                        string deger = Tools.GetSequence(cmd, "PaletBarkodu" + k, true, true).ToString();
                        // Pads the number to seven digits before adding the prefix. Example: a
                        // sequence value of 42 with prefix P gives 0000042 and then P0000042. A
                        // value with more than seven digits is kept as it is.
                        while (deger.Length < 7)
                        {
                            deger = "0" + deger;
                        }
                        deger = k + deger;
                        barkod.bar_kodu = deger;
                        barkod.bar_Guid = Guid.NewGuid();

                        // Each insert result replaces cevap. A failure returns at once, and rows
                        // written for earlier labels or earlier steps of this label stay in place.
                        cevap = barkod.Insert(cmd, o);
                        if (!cevap.Basarili)
                        {
                            return cevap;
                        }
                        rlokh.Temizle();
                        rlokh.lsh_tarih = DateTime.Now.Date;
                        rlokh.lsh_createdate = DateTime.Now;
                        rlokh.lsh_createuser = o.session.userid;
                        rlokh.lsh_depono = depono;
                        rlokh.lsh_evraktipi = 1;
                        rlokh.lsh_guid = Guid.NewGuid();
                        rlokh.lsh_harekettipi = 0;
                        rlokh.lsh_lokasyonid = rlok.ls_id;
                        // Each label is recorded as one unit entering the chosen location on
                        // today's date.
                        rlokh.lsh_miktar = 1;
                        rlokh.lsh_skt = DateTime.Now.Date;
                        rlokh.lsh_paletbarkodu = barkod.bar_kodu;
                        cevap = rlokh.Insert(cmd);
                        if (!cevap.Basarili)
                        {
                            return cevap;
                        }

                        rpalet.Temizle();
                        rpalet.PaletBarkodu = barkod.bar_kodu;
                        rpalet.CreatedDate = DateTime.Now;
                        rpalet.CreatedBy = o.session.erp.erpuserno;
                        // ReferansNumber stores TakipNo as a string; this is the column the lookup
                        // at the top of the method searches.
                        rpalet.ReferansNumber = Tools.getstring(TakipNo);
                        cevap = rpalet.Insert(cmd);
                        if (!cevap.Basarili)
                        {
                            return cevap;
                        }
                        // Sonuc is overwritten on every pass, so after the loop it holds only the
                        // last barcode created.
                        cevap.Sonuc = barkod.bar_kodu;
                        cevap.Basarili = true;
                    }
                }
            }
            catch (Exception ex)
            {

                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }
            return cevap;
        }

        /// <summary>
        /// Runs YazdirLokal when localdencalis reads true; the remote call is tagged with the short
        /// type name, unlike the first methods of this class, which send the full name.
        /// </summary>
        public DefaultReturn Yazdir(int TakipNo)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = YazdirLokal(TakipNo);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_375/Yazdir", new List<string> { }, session, this.GetType().Name);
            }
            return cevap;
        }
        /// <summary>
        /// Runs reelsp_375_Yazdir for a TakipNo and returns every result set as one JSON document.
        /// </summary>
        public DefaultReturn YazdirLokal(int TakipNo)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    // Here the connection itself switches database before the command is created,
                    // which has the same effect as switching through cmd.Connection in the methods
                    // above.
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;

                    Params ReelParametre = new Params();
                    Params.Parametre parametrem = new Params.Parametre();
                    // The same parameter used as the depot number in TopluEtiketBasLokal is read
                    // here and passed as @Depo.
                    parametrem = ReelParametre.ParametreOku(o, 375, o.session.userid, 0, ParametreNo.PrID_3257_PlanlamaFisiEkrani_SeriYanindanBarkodArtir);

                    cmd.CommandText = "exec reelsp_375_Yazdir @userid,@TakipNo,@Depo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@TakipNo", TakipNo);
                    cmd.Parameters.AddWithValue("@Depo", Tools.Tamsayi(parametrem.sonuc));
                    var da = new SqlDataAdapter(cmd);
                    var ds = new DataSet();
                    da.Fill(ds);
                    cevap.Basarili = true;
                    cevap.Sonuc = Tools.tojson(ds);
                }
            }
            catch (Exception ex)
            {
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }
            return cevap;
        }

        /// <summary>
        /// Runs EtiketYazdirLokal for one barcode when localdencalis reads true, and calls the
        /// remote API otherwise.
        /// </summary>
        public DefaultReturn EtiketYazdir(string Barkod)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = EtiketYazdirLokal(Barkod);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_375/Yazdir", new List<string> { }, session, this.GetType().Name);
            }
            return cevap;
        }
        /// <summary>
        /// Runs reelsp_375_EtiketYazdir for one barcode, with the depot taken from the same stored
        /// parameter, and returns all result sets as JSON.
        /// </summary>
        public DefaultReturn EtiketYazdirLokal(string Barkod)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                  
                    Params ReelParametre = new Params();
                    Params.Parametre parametrem = new Params.Parametre();
                    parametrem = ReelParametre.ParametreOku(o, 375, o.session.userid, 0, ParametreNo.PrID_3257_PlanlamaFisiEkrani_SeriYanindanBarkodArtir);

                    cmd.CommandText = "exec reelsp_375_EtiketYazdir @userid,@Barkod,@Depo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Barkod", Barkod);
                    cmd.Parameters.AddWithValue("@Depo", Tools.Tamsayi(parametrem.sonuc));
                    var da = new SqlDataAdapter(cmd);
                    var ds = new DataSet();
                    da.Fill(ds);
                    cevap.Basarili = true;
                    cevap.Sonuc = Tools.tojson(ds);
                }
            }
            catch (Exception ex)
            {
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }
            return cevap;
        }

        /// <summary>
        /// Runs GetPrintProfileLocal for a TakipNo and printer name when localdencalis reads true,
        /// and calls the remote API otherwise.
        /// </summary>
        public DefaultReturn GetPrintProfile(int TakipNo, string printName)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = GetPrintProfileLocal(TakipNo, printName);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_375/FormAyarGetirLokal", new List<string> { }, session, this.GetType().Name);
            }
            return cevap;
        }

        /// <summary>
        /// Reads the print profile for a TakipNo and printer name. The procedure's result table
        /// goes through Tools.DatatabletoClass to one JSON object, which is turned into a
        /// PrintProfile and serialized again into Sonuc.
        /// </summary>
        public DefaultReturn GetPrintProfileLocal(int TakipNo, string printName)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_375_GetPrintProfile @userid,@TakipNo,@printName";
                    cmd.Parameters.Clear();
                    // SqlClient binds parameters by name, so the order they are added in need not
                    // follow the exec text.
                    cmd.Parameters.AddWithValue("@TakipNo", TakipNo);
                    cmd.Parameters.AddWithValue("@printName", printName);
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    PrintProfile printProfile = Newtonsoft.Json.JsonConvert.DeserializeObject<PrintProfile>(Tools.DatatabletoClass(dt));
                    cevap.Sonuc = Tools.tojson(printProfile);
                    cevap.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }
            return cevap;
        }

        /// <summary>
        /// Runs GetPrintProfileEtiketLocal for a pallet barcode when localdencalis reads true, and
        /// calls the remote API otherwise.
        /// </summary>
        public DefaultReturn GetPrintProfileEtiket(string PaletBarkodu, string printName)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = GetPrintProfileEtiketLocal(PaletBarkodu, printName);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_375/FormAyarGetirLokal", new List<string> { }, session, this.GetType().Name);
            }
            return cevap;
        }

        /// <summary>
        /// Calls the same procedure as GetPrintProfileLocal, but passes the pallet barcode as the
        /// second positional argument where that method passes TakipNo.
        /// </summary>
        public DefaultReturn GetPrintProfileEtiketLocal(string PaletBarkodu, string printName)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_375_GetPrintProfile @userid,@PaletBarkodu,@printName";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                    cmd.Parameters.AddWithValue("@printName", printName);
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // As in GetPrintProfileLocal, the table becomes one PrintProfile through
                    // DatatabletoClass before being serialized into Sonuc.
                    PrintProfile printProfile = Newtonsoft.Json.JsonConvert.DeserializeObject<PrintProfile>(Tools.DatatabletoClass(dt));
                    cevap.Sonuc = Tools.tojson(printProfile);
                    cevap.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }
            return cevap;
        }
    }
}
