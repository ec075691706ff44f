/*
 * Changes the payment term (vade) of projects on sales orders and on the stock and account
 * movements tied to those orders, working directly against the ERP database. Each public method
 * checks the session's local flag: if it is set, the matching ...Lokal method runs SQL itself;
 * otherwise a remote apireel/api_231 endpoint is called with an empty argument list. Listele first
 * finds each project and the order documents that carry it, then loads every line of those
 * documents and gives each line its new term. A document is flagged when its lines would end up
 * with different terms. Guncelle writes the new terms, negated, for flagged-successful documents,
 * and OSRGuncelle writes project terms into the REEL_OSR detail tables inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;

namespace ZallaNix.SatisYonetimi.Operasyonlar
{
    public class mdl_231_ProjeVadeDegistirme : BaseModel
    {
        /// <summary>
        /// A project row that goes in and comes back out: the caller sets ProjeKodu and Vade, and
        /// ListeleLokal fills in ProjeIsmi, Bulundu and SiparisEvrakSayisi before returning the
        /// list as JSON.
        /// </summary>
        public class Proje
        {
            public string ProjeKodu { get; set; }
            public string ProjeIsmi { get; set; }
            /// <summary>
            /// The term as a number of days. ListeleLokal uses its absolute value, and
            /// OSRGuncelleLokal stores it negated.
            /// </summary>
            public int Vade { get; set; }
            public int SiparisEvrakSayisi { get; set; }
            public bool Bulundu { get; set; }
        }
        /// <summary>
        /// An order document identified by its series and sequence pair. Basarili and HataAciklama
        /// are set by ListeleLokal, and GuncelleLokal only writes documents whose Basarili is true.
        /// </summary>
        public class SiparisEvrak
        {
            public string EvrakSeri { get; set; }
            public int EvrakSira { get; set; }
            public bool Basarili { get; set; }
            public string HataAciklama { get; set; }
            public List<Detay> Details { get; set; }
        }
        /// <summary>
        /// One order line. Vade is the term currently stored in sip_opno, made positive, and
        /// YeniVade is the term that GuncelleLokal will write.
        /// </summary>
        public class Detay
        {
            public Guid SipGuid { get; set; }
            public string EvrakSeri { get; set; }
            public int EvrakSira { get; set; }
            public DateTime Tarih { get; set; }
            public string ProjeKodu { get; set; }
            public string StokKodu { get; set; }
            public int Vade { get; set; }
            public int YeniVade { get; set; }
        }
        public mdl_231_ProjeVadeDegistirme(Oturum o, SessionUser session) : base(o, session) { }
        /// <summary>
        /// Returns, when run locally, the JSON built by ListeleLokal; the caller is expected to
        /// hand its document list back to Guncelle.
        /// </summary>
        public DefaultReturn Listele(List<Proje> dataSource, DateTime tarih)
        {
            DefaultReturn res = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                res = ListeleLokal(dataSource, tarih);
            }
            else
            {
                res = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_231/Kontrol", new List<string>(), session, this.GetType().ToString());
            }
            return res;
        }
        public DefaultReturn ListeleLokal(List<Proje> dataSource, DateTime tarih)
        {
            DefaultReturn res = new DefaultReturn();
            try
            {
                // An empty list returns a failure message without touching the database. A null
                // list throws, and the catch below turns that into a failed result.
                if (dataSource.Count == 0)
                {
                    res.Basarili = false;
                    res.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                    return res;
                }
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand com = conn.CreateCommand();
                    // Queries run against the ERP database named in the session, not the
                    // connection string's default database.
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of zero lets a command run without a time limit.
                    com.CommandTimeout = 0;
                    List<SiparisEvrak> siparisEvraklar = new List<SiparisEvrak>();
                    // One PROJELER object is reused for every project. Only the Basarili flag of
                    // ReadData decides whether the code counts as found, and pro_adi is read from
                    // that object.
                    PROJELER p = new PROJELER();
                    foreach (Proje satir in dataSource)
                    {
                        com.CommandText = "SELECT * FROM PROJELER with(NOLOCK) where pro_kodu=@projeKodu";
                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@projeKodu", satir.ProjeKodu);
                        if (p.ReadData(com, o.session.erp.erpversiyon).Basarili == false)
                        {
                            satir.Bulundu = false;
                            satir.ProjeIsmi = string.Empty;
                        }
                        else
                        {
                            satir.Bulundu = true;
                            satir.ProjeIsmi = p.pro_adi;
                            // Only orders with sip_tip 0 that carry this project and are dated on
                            // or after the given date are picked up.
                            com.CommandText = @"select sip_evrakno_seri as EvrakSeri,sip_evrakno_sira as EvrakSira from SIPARISLER with(NOLOCK) where sip_tip=0 and sip_projekodu=@projeKodu and sip_tarih>=@tarih";
                            com.Parameters.Clear();
                            com.Parameters.AddWithValue("@projeKodu", satir.ProjeKodu);
                            com.Parameters.AddWithValue("@tarih", tarih);
                            SqlDataAdapter adapter1 = new SqlDataAdapter(com);
                            DataTable dt1 = new DataTable();
                            adapter1.Fill(dt1);
                            // The rows are turned into typed objects through a JSON round trip;
                            // only EvrakSeri and EvrakSira are filled.
                            List<SiparisEvrak> returnlist1 = JsonConvert.DeserializeObject<List<SiparisEvrak>>(dt1.tojson());
                            // This counts the rows returned before duplicate series and sequence
                            // pairs are merged below.
                            satir.SiparisEvrakSayisi = returnlist1.Count;
                            foreach (SiparisEvrak satir1 in returnlist1)
                            {
                                // A document that turns up for several projects, or on several
                                // rows, is added to siparisEvraklar only once.
                                SiparisEvrak siparis = siparisEvraklar.Find(x => x.EvrakSeri == satir1.EvrakSeri && x.EvrakSira == satir1.EvrakSira);
                                if (siparis == null)
                                {
                                    siparisEvraklar.Add(new SiparisEvrak {EvrakSeri=satir1.EvrakSeri,EvrakSira=satir1.EvrakSira });
                                }
                            }
                        }
                    }
                    foreach (SiparisEvrak siparisevrak in siparisEvraklar)
                    {
                        // This loads every sip_tip 0 line of the document in line order, whatever
                        // its project or date, so lines of other projects are checked too.
                        com.CommandText = "select sip_stok_kod AS StokKodu,sip_opno AS Vade,sip_projekodu AS ProjeKodu,sip_Guid as SipGuid, sip_tarih as Tarih from SIPARISLER where sip_evrakno_seri=@evrakSeri and sip_evrakno_sira=@evrakSira and sip_tip=0 order by sip_satirno";
                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@evrakSeri", siparisevrak.EvrakSeri);
                        com.Parameters.AddWithValue("@evrakSira", siparisevrak.EvrakSira);
                        SqlDataAdapter adapter1 = new SqlDataAdapter(com);
                        DataTable dt1 = new DataTable();
                        adapter1.Fill(dt1);
                        siparisevrak.Details = new List<Detay>();
                        for (int i = 0; i < dt1.Rows.Count; i++)
                        {
                            Detay det = new Detay();
                            det.SipGuid = Tools.getguid(dt1.Rows[i]["SipGuid"]);
                            det.EvrakSeri = siparisevrak.EvrakSeri;
                            det.EvrakSira = siparisevrak.EvrakSira;
                            det.Tarih = Tools.getdate(dt1.Rows[i]["Tarih"]);
                            det.ProjeKodu = Tools.getstring(dt1.Rows[i]["ProjeKodu"]);
                            det.StokKodu = Tools.getstring(dt1.Rows[i]["StokKodu"]);
                            // sip_opno holds the term as a negative number, so Math.Abs turns it
                            // into days: -30 becomes 30. YeniVade starts out equal to the current
                            // term.
                            det.Vade = Math.Abs(Tools.Tamsayi(dt1.Rows[i]["Vade"]));
                            det.YeniVade = Math.Abs(Tools.Tamsayi(dt1.Rows[i]["Vade"]));
                            // A line whose project is not in dataSource keeps its current term as
                            // YeniVade.
                            Proje pr = dataSource.Find(x => x.ProjeKodu == det.ProjeKodu);
                            if (pr != null)
                            {
                                det.YeniVade = Math.Abs(pr.Vade);
                            }
                            siparisevrak.Details.Add(det);
                        }
                    }
                    foreach (SiparisEvrak siparisEvrak in siparisEvraklar)
                    {
                        siparisEvrak.Basarili = true;
                        siparisEvrak.HataAciklama = string.Empty;
                        // Every line must end up with the same new term. For example, lines of
                        // project A moved to 60 next to a line of another project still at 30 form
                        // two groups, so the document is flagged and GuncelleLokal skips it.
                        IEnumerable<IGrouping<int, Detay>> grup1 = siparisEvrak.Details.GroupBy(x => x.YeniVade);
                        if (grup1.Count() > 1)
                        {
                            siparisEvrak.Basarili = false;
                            siparisEvrak.HataAciklama = "Sipariş İçerisinde Farklı Vadeler Mevcut!";
                        }
                    }
                    // The result is a JSON array of two JSON strings: first the updated project
                    // list, then the document list with its details.
                    List<string> retList = new List<string>();
                    retList.Add(dataSource.tojson());
                    retList.Add(siparisEvraklar.tojson());
                    res.Basarili = true;
                    res.Sonuc = retList.tojson();
                }
            }
            catch (Exception ex)
            {

                // Any exception, including a failed connection or a failed query, comes back as
                // Basarili false with the exception text.
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }
            return res;
        }
        public DefaultReturn Guncelle(List<SiparisEvrak> data)
        {
            DefaultReturn res = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                res = GuncelleLokal(data);
            }
            else
            {
                res = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_231/Kontrol", new List<string>(), session, this.GetType().ToString());
            }
            return res;
        }
        /// <summary>
        /// Expects the document list produced by ListeleLokal, with each Details list filled in; a
        /// document selected with a null Details list throws and is reported as a failure.
        /// </summary>
        public DefaultReturn GuncelleLokal(List<SiparisEvrak> data)
        {
            DefaultReturn res = new DefaultReturn();
            try
            {
                if (data.Count == 0)
                {
                    res.Basarili = false;
                    res.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                    return res;
                }
                // These record objects are reused for every order line, and ReadData fills them
                // from the current command.
                STOK_HAREKETLERI st_har = new STOK_HAREKETLERI();
                CARI_HESAP_HAREKETLERI ca_har = new CARI_HESAP_HAREKETLERI();
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand com = conn.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    com.CommandTimeout = 0;
                    // Documents flagged as having mixed terms are skipped completely.
                    foreach (SiparisEvrak siparisEvrak in data.Where(x => x.Basarili))
                    {
                        foreach (Detay det in siparisEvrak.Details)
                        {
                            com.CommandText = "UPDATE SIPARISLER set sip_opno=@vade where sip_Guid=@sipGuid";
                            com.Parameters.Clear();
                            com.Parameters.AddWithValue("@sipGuid", det.SipGuid);
                            // The term is stored negated, to match the sign that ListeleLokal
                            // strips off: a YeniVade of 45 is written as -45.
                            com.Parameters.AddWithValue("@vade", -1 * det.YeniVade);
                            com.ExecuteNonQuery();
                            com.CommandText = "select * from STOK_HAREKETLERI with(NOLOCK) where sth_sip_uid=@sipGuid";
                            com.Parameters.Clear();
                            com.Parameters.AddWithValue("@sipGuid", det.SipGuid);
                            // The stock movement and account updates happen only when a stock
                            // movement linked to this order line is read. Otherwise only the order
                            // line itself changes.
                            if(st_har.ReadData(com, o.session.erp.erpversiyon).Basarili)
                            {
                                com.CommandText = "UPDATE STOK_HAREKETLERI set sth_odeme_op=@vade where sth_Guid=@sthGuid";
                                com.Parameters.Clear();
                                com.Parameters.AddWithValue("@sthGuid", st_har.sth_Guid);
                                com.Parameters.AddWithValue("@vade", -1 * det.YeniVade);
                                com.ExecuteNonQuery();
                                com.CommandText = "SELECT * FROM CARI_HESAP_HAREKETLERI with(NOLOCK) where cha_Guid=@chaGuid";
                                com.Parameters.Clear();
                                // The account movement is found through the invoice link
                                // (sth_fat_uid) of the stock movement that was just read.
                                com.Parameters.AddWithValue("@chaGuid", st_har.sth_fat_uid);
                                if(ca_har.ReadData(com, o.session.erp.erpversiyon).Basarili)
                                {
                                    com.CommandText = "UPDATE CARI_HESAP_HAREKETLERI set cha_vade=@vade where cha_Guid=@chaGuid";
                                    com.Parameters.Clear();
                                    com.Parameters.AddWithValue("@chaGuid", ca_har.cha_Guid);
                                    com.Parameters.AddWithValue("@vade", -1*det.YeniVade);
                                    com.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                }
                // Basarili is set only after every selected line has been processed; Sonuc is left
                // unset on success.
                res.Basarili = true;
            }
            catch (Exception ex)
            {

                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }
            return res;
        }
        public DefaultReturn OSRGuncelle(List<Proje> data)
        {
            DefaultReturn res = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                res = OSRGuncelleLokal(data);
            }
            else
            {
                res = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_231/Kontrol", new List<string>(), session, this.GetType().ToString());
            }
            return res;
        }
        /// <summary>
        /// Takes the project list with its Vade values and writes each term into the REEL_OSR buyer
        /// detail rows of that project's document.
        /// </summary>
        public DefaultReturn OSRGuncelleLokal(List<Proje> data)
        {
            DefaultReturn res = new DefaultReturn();
            try
            {
                if (data.Count == 0)
                {
                    res.Basarili = false;
                    res.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                    return res;
                }
                // The connection opened inside the scope joins the transaction. If an exception
                // stops the method before Complete, every update made here is rolled back.
                using (TransactionScope scope1 = new TransactionScope())
                {
                    using (SqlConnection conn = new SqlConnection(o.connectionstring))
                    {
                        conn.Open();
                        SqlCommand com = conn.CreateCommand();
                        com.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        com.CommandTimeout = 0;
                        foreach (Proje proje in data)
                        {
                            com.CommandText = "SELECT osr_guid as OsrGuid from REEL_OSR_EVRAK with(NOLOCK) where osr_projekodu=@projeKodu";
                            com.Parameters.Clear();
                            com.Parameters.AddWithValue("@projeKodu", proje.ProjeKodu);
                            SqlDataAdapter adpt1 = new SqlDataAdapter(com);
                            DataTable dt1 = new DataTable();
                            adpt1.Fill(dt1);
                            // A project is updated only when it has exactly one REEL_OSR_EVRAK
                            // row; with none or several, it is skipped without an error.
                            if(dt1.Rows.Count==1)
                            {
                                // This updates every buyer detail row that hangs off any detail
                                // row of the document found above.
                                com.CommandText = "UPDATE REEL_OSR_ALICI_DETAY SET alsdty_vade = @vade where alsdty_dtyguid  IN (select dty_guid from REEL_OSR_DETAY with(NOLOCK) WHERE dty_osrguid=@osrGuid)";
                                com.Parameters.Clear();
                                com.Parameters.AddWithValue("@osrGuid", Tools.getguid(dt1.Rows[0]["OsrGuid"]));
                                // The term is written negated, as in GuncelleLokal: a Vade of 30
                                // becomes -30.
                                com.Parameters.AddWithValue("@vade",-1*proje.Vade);
                                com.ExecuteNonQuery();
                            }
                        }
                    }
                    // Complete is reached only after every project has been processed, so the
                    // changes are committed together when the scope is disposed.
                    scope1.Complete();
                }   
                res.Basarili = true;

            }
            catch (Exception ex)
            {

                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }
            return res;
        }
    }
}
