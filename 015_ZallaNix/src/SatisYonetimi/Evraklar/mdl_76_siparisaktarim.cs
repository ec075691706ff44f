/*
 * Builds sales order records in the ERP database from bulk entry screens, and supplies the lookups
 * those screens need: customer list, stock search, stock details with units, and stock price and
 * tax details. Each wrapper method checks the session's localdencalis flag. If it is set, the
 * wrapper runs its Lokal twin, which opens a SQL connection and switches to the ERP database;
 * otherwise it sends its arguments as strings to an apireel/api_76 endpoint. The Lokal methods
 * report through DefaultReturn, with Basarili for success and Sonuc carrying JSON, a message or
 * exception text. The two save methods fill one SIPARISLER record with shared header values, then
 * change the per-line fields and insert it repeatedly inside one transaction.
 */
using ReelClassLibrary;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using ReelOutSourceApp;
using JalmeRia;
using DalleDex.SatisYonetimi.Kartlar;
using TeldaRia;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.SatisYonetimi.Evraklar
{
    public class mdl_76_siparisaktarim : ZallaNix.OrtakTanimlar.BaseModel
    {
        #region class
        /// <summary>
        /// Input for TopluCariKaydet: one set of header values and one stock, price and unit
        /// pointer, applied to every customer in dstoplucari, so each customer gets an order for
        /// the same stock at the same price.
        /// </summary>
        public class EVRAK
        {
            public string evrakseri { get; set; }
            public DateTime tarih { get; set; }
            public DateTime teslimtarih { get; set; }
            public string projekodu { get; set; }
            public string srmkodu { get; set; }
            /// <summary>
            /// Copied into sip_opno of every inserted row.
            /// </summary>
            public int odemeplani { get; set; }
            public int depono { get; set; }
            public string plasiyer { get; set; }
            public string teslimturu { get; set; }
            public string stokkodu { get; set; }
            public decimal birimfiyat { get; set; }
            /// <summary>
            /// Passed to Tools.Birimhesapla to convert each customer's miktar; 0 is replaced by 1
            /// before saving.
            /// </summary>
            public int birimpointer { get; set; }
            /// <summary>
            /// One entry per customer; an empty list makes TopluCariKaydetLokal stop with a message
            /// before any lookup.
            /// </summary>
            public List<TOPLUCARI> dstoplucari { get; set; }
        }
        /// <summary>
        /// One customer line of a bulk order; miktar is converted with EVRAK.birimpointer before it
        /// is stored, and DisplayName supplies the captions when the list is bound to a grid.
        /// </summary>
        public class TOPLUCARI
        {
            [DisplayName("Cari Kod")]
            public string carikod { get; set; }
            [DisplayName("Cari Unvan")]
            public string cariunvan { get; set; }
            [DisplayName("Miktar")]
            public decimal miktar { get; set; }
        }
        /// <summary>
        /// Property names equal the selected column names, so the DataTable JSON from Tools.tojson
        /// maps onto these objects column by column in CariListeLokal.
        /// </summary>
        public class CARI_HESAPLAR
        {
            public string cari_kod { get; set; }
            public string cari_unvan1 { get; set; }
        }
        /// <summary>
        /// Result of StokGetirLokal: the header fields come from the first row of the procedure's
        /// first result set, and dsbirim from every row of its second.
        /// </summary>
        public class STOK
        {
            public string sto_kod { get; set; }
            public string sto_isim { get; set; }
            public int sto_al_sip_birim { get; set; }
            public decimal sto_fiyat { get; set; }
            public string sto_kdv { get; set; }
            public List<BIRIM> dsbirim { get; set; }
        }
        /// <summary>
        /// A stock line carrying per-customer DETAY rows; Details starts as an empty list, so
        /// callers can add rows without creating it first.
        /// </summary>
        public class SIPARIS
        {
            public int KolonSiraNo { get; set; }
            public string StokKodu { get; set; }
            public string StokIsmi { get; set; }
            public DateTime TeslimTarihi { get; set; }
            public int Vade { get; set; }
            public string ProjeKodu { get; set; }
            public decimal BirimFiyati { get; set; }
            public string KDV { get; set; }
            [DisplayName("Koli İçi")]
            public int KoliMiktari { get; set; }
            public List<DETAY> Details { get; set; } = new List<DETAY>();

        }
        /// <summary>
        /// A per-customer quantity row with line and document notes, held under a SIPARIS.
        /// </summary>
        public class DETAY
        {
            [DisplayName("Cari Kod")]
            public string CariKod { get; set; }
            [DisplayName("Cari Kod")]
            public string Bolge { get; set; }
            [DisplayName("Cari Unvan")]
            public string CariUnvan { get; set; }
            [DisplayName("Miktar")]
            public decimal Miktar { get; set; }
            public string SatirAciklama { get; set; }
            public string EvrakAciklama { get; set; }
            
        }

        /// <summary>
        /// One customer in the input to Kaydet; KaydetLokal turns its Details into one order
        /// document per distinct Vade, all with CariKod as the customer, and saves EvrakAciklama,
        /// when not empty, as a description for each of those documents.
        /// </summary>
        public class SIPARISEVRAK
        {
            [DisplayName("Cari Kod")]
            public string CariKod { get; set; }
            [DisplayName("Cari Unvan")]
            public string CariUnvan { get; set; }
            [DisplayName("Bölge Kodu")]
            public string Bolge { get; set; }
            [DisplayName("Evrak Açıklama")]
            public string EvrakAciklama { get; set; }
            public List<SIPARISDETAY> Details { get; set; } = new List<SIPARISDETAY>(); 
        }
        /// <summary>
        /// One order line of a SIPARISEVRAK; KaydetLokal reads StokKodu, ProjeKodu, TeslimTarihi,
        /// Vade, Miktar, BirimFiyati and SatirAciklama, and in the separate Stok list only Concept
        /// is checked.
        /// </summary>
        public class SIPARISDETAY
        {
            public int KolonNo { get; set; }
            [DisplayName("Stok Kodu")]
            public string StokKodu { get; set; }
            [DisplayName("Stok İsmi")]
            public string StokIsmi { get; set; }
            [DisplayName("Koli İçi")]
            public decimal KoliMiktari { get; set; }
            [DisplayName("Miktar")]
            public decimal Miktar { get; set; }
            [DisplayName("Satır Açıklama")]
            public string SatirAciklama { get; set; }
            [DisplayName("Teslim Tarihi")]
            public DateTime TeslimTarihi { get; set; }
            /// <summary>
            /// Groups lines into documents and is stored negated in sip_opno, so a Vade of 30 is
            /// saved as -30.
            /// </summary>
            [DisplayName("Vade")]
            public int Vade { get; set; }
            [DisplayName("Proje Kodu")]
            public string ProjeKodu { get; set; }
            [DisplayName("Birim Fiyat")]
            public decimal BirimFiyati { get; set; }
            [DisplayName("Döviz No")]
            public int DovizNo { get; set; }
            [DisplayName("Döviz")]
            public string Doviz { get; set; }
            [DisplayName("KDV")]
            public string KDV { get; set; }
            /// <summary>
            /// If any entry of KaydetLokal's Stok list has this set, the package code is looked up
            /// and, when found, written on every line.
            /// </summary>
            [DisplayName("Concept")]
            public bool Concept { get; set; }
        }
        /// <summary>
        /// JSON result of StokBilgileriLokal; BirimFiyati, DovizNo and Doviz keep their defaults of
        /// 0, 0 and null when the price function returns no row.
        /// </summary>
        public class STOKBILGILER
        {
            public string StokIsmi { get; set; }
            public decimal KoliMiktari { get; set; }
            public string ProjeKodu { get; set; }
            public decimal BirimFiyati { get; set; }
            public int DovizNo { get; set; }
            public string Doviz { get; set; }
            public string KDV { get; set; }
        }
        #endregion
        /// <summary>
        /// Hands the session and user objects to BaseModel; o and session then supply the
        /// connection string, ERP settings and API path used by every method below.
        /// </summary>
        public mdl_76_siparisaktarim(Utilities.Oturum o, Utilities.SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Returns the customer code and title list, either from the ERP database or from the
        /// CariListe endpoint, which receives no arguments.
        /// </summary>
        public DefaultReturn CariListe()
        {
            DefaultReturn cevap = new DefaultReturn();
            ///APPLICATION API
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = CariListeLokal();
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_76/CariListe", new List<string>
                {
                }, session, GetType().Name);
            }

            return cevap;
        }
        /// <summary>
        /// Reads every CARI_HESAPLAR row with no filter, then converts the table to JSON, into
        /// CARI_HESAPLAR objects and back to JSON, so the result is an array of objects with
        /// cari_kod and cari_unvan1.
        /// </summary>
        public DefaultReturn CariListeLokal()
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // Switches the open connection to the ERP database named in the session before
                    // any query runs; every Lokal method does the same.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    REEL_PRIM_ORANLARI d = new REEL_PRIM_ORANLARI(cmd);

                    // with(nolock) reads without waiting for locks, so rows of uncommitted
                    // transactions can appear in the list.
                    cmd.CommandText = $"select cari_kod,cari_unvan1 from CARI_HESAPLAR with(nolock)";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    var tmp = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CARI_HESAPLAR>>(Tools.tojson(dt));


                    cevap.Basarili = true;
                    cevap.Sonuc = Tools.tojson(tmp);

                }
            }
            catch(Exception e)
            {
                // Any exception, including a connection failure, is returned as Basarili false
                // with the full exception text in Sonuc instead of being thrown; the Lokal methods
                // below follow the same pattern.
                cevap.Basarili = false;
                cevap.Sonuc = e.ToString();
                return cevap;
            }
            return cevap;
        }
        /// <summary>
        /// Searches stock by code or name; remote mode sends the raw hint to the StokArama
        /// endpoint.
        /// </summary>
        public DefaultReturn StokArama(string ipucu)
        {
            DefaultReturn cevap = new DefaultReturn();
            ///APPLICATION API
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = StokAramaLokal(ipucu);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_76/StokArama", new List<string>
                {
                    ipucu
                }, session, GetType().Name);
            }

            return cevap;
        }
        public DefaultReturn StokAramaLokal(string ipucu)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    // The prepared hint is matched with LIKE against both code and name; when the
                    // prepared value is an empty string the filter is skipped and every stock is
                    // returned, ordered by code.
                    cmd.CommandText = $"select sto_kod as [Stok Kodu], sto_isim as [Stok İsmi] from STOKLAR where (((sto_kod like @ipucu) or (sto_isim like @ipucu)) or @ipucu='') order by sto_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ipucu", Tools.mysearch(ipucu));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    cevap.Basarili = true;
                    // Sonuc is the raw DataTable as JSON, so callers see the aliased column names
                    // Stok Kodu and Stok İsmi.
                    cevap.Sonuc = Tools.tojson(dt);

                }
            }
            catch(Exception e)
            {
                cevap.Basarili = false;
                cevap.Sonuc = e.ToString();
                return cevap;
            }
            return cevap;
        }
        /// <summary>
        /// Returns one stock with its header fields and unit list as a STOK JSON object.
        /// </summary>
        public DefaultReturn StokGetir(string stokkodu)
        {
            DefaultReturn cevap = new DefaultReturn();
            ///APPLICATION API
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = StokGetirLokal(stokkodu);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_76/StokGetir", new List<string>
                {
                    stokkodu
                }, session, GetType().Name);
            }

            return cevap;
        }
        public DefaultReturn StokGetirLokal(string stokkodu)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    STOKLAR stok = new STOKLAR();
                    // Confirms the code exists before the procedure runs, so an unknown code
                    // returns a readable message instead of an exception.
                    if (!stok.ReadData(cmd, stokkodu, session.erp.erpversiyon,okumaTipi.habersiz).Basarili)
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = $"Geçersiz Stok!{Environment.NewLine}Stok Seçiniz!";
                        return cevap;
                    }
                    // The code reads two result sets from this procedure: the stock row in the
                    // first table and its units in the second.
                    cmd.CommandText = $"exec reelsp_76_stokgetir @stokkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@stokkodu", stokkodu);

                    DataSet ds = new DataSet();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);
                    STOK a = new STOK();
                    a.dsbirim = new List<BIRIM>();
                    // Only the first row of the first table is read; if that table is empty,
                    // Rows[0] throws and the catch returns the exception text.
                    a.sto_kod = Tools.getstring(ds.Tables[0].Rows[0]["sto_kod"]);
                    a.sto_isim = Tools.getstring(ds.Tables[0].Rows[0]["sto_isim"]);
                    a.sto_al_sip_birim = Tools.Tamsayi(ds.Tables[0].Rows[0]["sto_al_sip_birim"]);
                    a.sto_fiyat = Tools.getdeci(ds.Tables[0].Rows[0]["sto_fiyat"]);
                    a.sto_kdv = Tools.getstring(ds.Tables[0].Rows[0]["sto_kdv"]);
                    // Each row of the second table becomes one BIRIM in the order returned; with
                    // no rows dsbirim stays an empty list, not null.
                    for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                    {
                        BIRIM b = new BIRIM();
                        b.birimno = Tools.Tamsayi(ds.Tables[1].Rows[i]["birimno"]);
                        b.birimadi = Tools.getstring(ds.Tables[1].Rows[i]["birimadi"]);
                        b.katsayi = Tools.Tamsayi(ds.Tables[1].Rows[i]["katsayi"]);
                        b.bfiyat = Tools.getdeci(ds.Tables[1].Rows[i]["bfiyat"]);
                        a.dsbirim.Add(b);
                    }


                    cevap.Basarili = true;
                    cevap.Sonuc = Tools.tojson(a);

                }
            }
            catch (Exception e)
            {
                cevap.Basarili = false;
                cevap.Sonuc = e.ToString();
                return cevap;
            }
            return cevap;
        }
        /// <summary>
        /// Saves one order per customer in evrak.dstoplucari; remote mode sends the whole EVRAK as
        /// a single JSON argument.
        /// </summary>
        public DefaultReturn TopluCariKaydet(EVRAK evrak)
        {
            DefaultReturn cevap = new DefaultReturn();
            ///APPLICATION API
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = TopluCariKaydetLokal(evrak);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_76/TopluCariKaydet", new List<string>
                {
                    Tools.tojson(evrak)
                }, session, GetType().Name);
            }

            return cevap;
        }
        /// <summary>
        /// Validates the header, prepares one SIPARISLER record, then inserts it once per customer
        /// inside a transaction, giving each customer its own consecutive document sequence. On
        /// success Sonuc lists the formatted document numbers one per line; a failed insert rolls
        /// back and keeps nothing.
        /// </summary>
        public DefaultReturn TopluCariKaydetLokal(EVRAK evrak)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    STOKLAR stokM = new STOKLAR();
                    PROJELER projeM = new PROJELER();
                    SORUMLULUK_MERKEZLERI srmM = new SORUMLULUK_MERKEZLERI();
                    DEPOLAR depoM = new DEPOLAR();
                    ODEME_PLANLARI odmM = new ODEME_PLANLARI();
                    SIPARISLER M = new SIPARISLER();

                    // Checked first, so an empty list returns before any lookup; a null list
                    // throws and comes back as exception text.
                    if (evrak.dstoplucari.Count == 0)
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                        return cevap;
                    }
                    // Project, srmkodu, depot and stock are checked in that order, and the first
                    // invalid one stops the save; stokM stays loaded afterwards and its
                    // sto_toptan_vergi is reused for the tax pointer and the tax rate.
                    if (!projeM.ReadData(cmd, evrak.projekodu, session.erp.erpversiyon, okumaTipi.habersiz).Basarili)
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = $"Geçersiz Proje!{Environment.NewLine}Proje Seçiniz!";
                        return cevap;
                    }
                    if (!srmM.ReadData(cmd, evrak.srmkodu, session.erp.erpversiyon, okumaTipi.habersiz).Basarili)
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = $"Geçersiz Sorumluluk Merkezi!{Environment.NewLine}Sorumluluk Merkezi Seçiniz!";
                        return cevap;
                    }
                    if (!depoM.ReadData(cmd, evrak.depono, session.erp.erpversiyon, okumaTipi.habersiz).Basarili)
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = $"Geçersiz Depo!{Environment.NewLine}Depo Seçiniz!";
                        return cevap;
                    }
                    if (!stokM.ReadData(cmd, evrak.stokkodu, session.erp.erpversiyon, okumaTipi.habersiz).Basarili)
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = $"Geçersiz Stok!{Environment.NewLine}Stok Seçiniz!";
                        return cevap;
                    }

                    Params prm = new Params();
                    // The series is read with prm.ParametreOku for 76, this user and
                    // ParametreNo.siparisevrakseriparametre; it becomes sip_evrakno_seri and
                    // therefore the series whose next sequence is computed below.
                    Params.Parametre evrakseri = prm.ParametreOku(o, 76, o.session.userid, 0, ParametreNo.siparisevrakseriparametre);
                    // Temizle resets the record before the header values are set; these fields are
                    // shared by every row inserted below, and only the per-customer fields change
                    // in the loop.
                    M.Temizle();
                    M.sip_fileid = 21;
                    M.sip_create_user = o.session.erp.erpuserno;
                    M.sip_create_date = System.DateTime.Now;
                    M.sip_lastup_user = o.session.erp.erpuserno;
                    M.sip_lastup_date = System.DateTime.Now;
                    M.sip_firmano = Tools.Tamsayi(o.session.erp.erpfirmano);
                    M.sip_subeno = Tools.Tamsayi(o.session.erp.erpsubeno);
                    // .Date drops the time part, so the order and document dates are stored at
                    // midnight.
                    M.sip_tarih = Tools.getdate(evrak.tarih).Date;
                    M.sip_teslim_tarih = Tools.getdate(evrak.teslimtarih).Date;
                    M.sip_tip = 0;
                    M.sip_cins = 0;
                    M.sip_evrakno_seri = Tools.getstring(evrakseri.sonuc);
                    M.sip_belgeno = "";
                    M.sip_belge_tarih = Tools.getdate(evrak.tarih).Date;
                    M.sip_satici_kod = Tools.getstring(evrak.plasiyer);
                    M.sip_opno = Tools.Tamsayi(evrak.odemeplani);
                    M.sip_depono = Tools.Tamsayi(evrak.depono);
                    M.sip_stok_kod = Tools.getstring(evrak.stokkodu);
                    M.sip_satirno = 0;
                    M.sip_birim_pntr = 1;
                    M.sip_projekodu = Tools.getstring(evrak.projekodu);
                    M.sip_cari_sormerk = Tools.getstring(evrak.srmkodu);
                    M.sip_stok_sormerk = Tools.getstring(evrak.srmkodu);
                    M.sip_opno = Tools.Tamsayi(evrak.odemeplani);
                    M.sip_depono = Tools.Tamsayi(evrak.depono);
                    M.sip_doviz_cinsi = 0;
                    M.sip_doviz_kuru = 1;
                    // Rate of the session's alternative currency on the order date, found with the
                    // session's kurhesapsekli setting.
                    M.sip_alt_doviz_kuru = Tools.KurBul(cmd, session.erp.alternatifdoviz, M.sip_tarih, Tools.Tamsayi(session.erp.kurhesapsekli));
                    if (M.sip_birim_pntr == 0)
                    {
                        M.sip_birim_pntr = 1;
                    }
                    M.sip_adresno = 2;
                    // Tax pointer taken from the stock read during validation.
                    M.sip_vergi_pntr = stokM.sto_toptan_vergi;
                    M.sip_cagrilabilir_fl = true;

                    List<int> evrKayit = new List<int>();
                    // The next sequence is the highest sip_evrakno_sira for this series among
                    // sip_tip 0 rows plus one, or 1 when none exist; a highest of 41 gives 42.
                    cmd.CommandText = "select ISNULL(max(sip_evrakno_sira),0) + 1 from SIPARISLER with(nolock) where sip_evrakno_seri=@seri and sip_tip=0";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", M.sip_evrakno_seri);
                    int evrsira = Tools.Tamsayi(cmd.ExecuteScalar());

                    // A unit pointer of 0 is treated as 1 before it reaches Tools.Birimhesapla.
                    if (evrak.birimpointer == 0)
                    {
                        evrak.birimpointer = 1;
                    }

                    // The transaction starts only after validation and numbering, and cmd must be
                    // enlisted in it, because SqlClient rejects a command on a connection with a
                    // pending transaction unless its Transaction property is set.
                    SqlTransaction transaction = cn.BeginTransaction();
                    cmd.Transaction = transaction;

                    foreach (TOPLUCARI a in evrak.dstoplucari)
                    {
                        M.sip_evrakno_sira = evrsira;
                        M.sip_musteri_kod = Tools.getstring(a.carikod);
                        // Converts the customer's quantity for this stock and unit pointer through
                        // Tools.Birimhesapla before pricing.
                        M.sip_miktar = Tools.Birimhesapla(cmd, M.sip_stok_kod, evrak.birimpointer, Tools.getdeci(a.miktar), 1);
                        M.sip_b_fiyat = evrak.birimfiyat;
                        // The total is quantity times evrak.birimfiyat, and tax is that total
                        // times the rate from Tools.VergiOrani divided by 100; 10 at 5 gives 50,
                        // and a rate of 20 gives 10 tax.
                        M.sip_tutar = M.sip_miktar * M.sip_b_fiyat;
                        M.sip_vergi = M.sip_tutar * Tools.VergiOrani(cmd, stokM.sto_toptan_vergi) / 100;
                        // A new record id and Guid are set before every insert because M is reused
                        // across iterations.
                        M.sip_RECid_RECno = o.GetRandomRECidRECno();
                        M.sip_Guid = Guid.NewGuid();
                        cevap = M.Insert(cmd, o);
                        if (!cevap.Basarili)
                        {
                            // A failed insert rolls back the rows already inserted for earlier
                            // customers and returns the insert's message with a prefix.
                            transaction.Rollback();
                            cevap.Sonuc = $"Sipariş Kayıt Hatası: {cevap.Sonuc}";
                            return cevap;
                        }
                        else
                        {
                            // On success Sonuc carries the new record number, which is stored back
                            // on M.
                            M.sip_RECno = Tools.Tamsayi(cevap.Sonuc);
                            evrKayit.Add(evrsira);
                        }
                        evrsira++;
                    }
                    // Committed only after every customer's row has been inserted.
                    transaction.Commit();

                    string sonuc = "";
                    // Builds the result text with each saved sequence as series-number on its own
                    // line, such as A-42 then A-43, each followed by a newline.
                    foreach (int a in evrKayit)
                    {
                        sonuc = sonuc + EvrNoForm(M.sip_evrakno_seri, a) + Environment.NewLine;
                    }
                    cevap.Basarili = true;
                    cevap.Sonuc = sonuc;

                }
            }
            catch (Exception e)
            {
                // An exception after BeginTransaction leaves the transaction uncommitted;
                // disposing the connection at the end of using ends it without committing.
                cevap.Basarili = false;
                cevap.Sonuc = e.ToString();
                return cevap;
            }
            return cevap;
        }

        /// <summary>
        /// Formats a document number as series, dash and sequence, or the sequence alone when the
        /// series is null or empty; ("A", 42) gives A-42, and a null series gives 42.
        /// </summary>
        private string EvrNoForm(string evrakseri, int evraksira)
        {
            string sonuc = "";
            if (string.IsNullOrEmpty(evrakseri))
            {
                sonuc = evraksira.ToString();
            }
            else
            {
                sonuc = evrakseri + "-" + evraksira.ToString();
            }

            return sonuc;
        }
        /// <summary>
        /// Returns price, currency, tax name, latest project code and case quantity for a stock on
        /// a date; remote mode calls the StokGetir endpoint with the stock code as its only
        /// argument.
        /// </summary>
        public DefaultReturn StokBilgileri(string stokKodu, DateTime tarih)
        {
            DefaultReturn cevap = new DefaultReturn();
            ///APPLICATION API
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = StokBilgileriLokal(stokKodu, tarih);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_76/StokGetir", new List<string>
                {
                    stokKodu
                }, session, GetType().Name);
            }

            return cevap;
        }
        /// <summary>
        /// Validates the stock, then fills STOKBILGILER with one query per field on the same
        /// command, clearing parameters before each; a failure in any query returns the exception
        /// text instead of a partial result.
        /// </summary>
        public DefaultReturn StokBilgileriLokal(string stokKodu,DateTime tarih)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    STOKLAR M = new STOKLAR();
                    STOKBILGILER sonStok = new STOKBILGILER();
                    if (!M.ReadData(cmd, stokKodu, session.erp.erpversiyon,okumaTipi.habersiz).Basarili)
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = $"Geçersiz Stok!{Environment.NewLine}Geçersiz Stok Kodu: {stokKodu}";
                        return cevap;
                    }

                    // Calls reelfn_StokFiyati with Tip 1 and the given date; only the first row is
                    // read, and with no rows the price and currency fields keep their defaults.
                    cmd.CommandText = "select * from dbo.reelfn_StokFiyati(@stokkodu,@Tip,@tarih)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@stokkodu", stokKodu);
                    cmd.Parameters.AddWithValue("@Tip", 1);
                    cmd.Parameters.AddWithValue("@tarih", tarih);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    if(dt.Rows.Count > 0)
                    {
                        sonStok.BirimFiyati = Tools.getdeci(dt.Rows[0]["BirimFiyat"]);
                        sonStok.DovizNo = Tools.Tamsayi(dt.Rows[0]["DovizNo"]);
                        // The currency symbol is looked up only when a price row exists, using the
                        // DovizNo that row gave.
                        cmd.CommandText = "select dbo.fn_DovizSembolu(@DovizNo)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@DovizNo", sonStok.DovizNo);
                        sonStok.Doviz = Tools.getstring(cmd.ExecuteScalar());
                    }
                    sonStok.StokIsmi = M.sto_isim;

                    // The tax name is looked up from sto_toptan_vergi, the same pointer the save
                    // methods use for the tax rate.
                    cmd.CommandText = "select dbo.fn_VergiIsim(@pointer)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@pointer", M.sto_toptan_vergi);
                    sonStok.KDV = Tools.getstring(cmd.ExecuteScalar());

                    // The project code is taken from the REEL_PROJE_STOKLARI row with the highest
                    // ps_id for this stock; with no match ExecuteScalar returns null.
                    cmd.CommandText = "select top 1 ps_projekodu from REEL_PROJE_STOKLARI with(nolock) where ps_stokkodu=@StokKodu order by ps_id desc";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@StokKodu", stokKodu);
                    sonStok.ProjeKodu = Tools.getstring(cmd.ExecuteScalar());
                    // KoliMiktari is fn_StokBirimHesapla for a quantity of 1 with the other fixed
                    // arguments shown; KaydetLokal calls the same function with each line's
                    // quantity.
                    cmd.CommandText = "select dbo.fn_StokBirimHesapla(@stokKodu,2,1,1)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@stokKodu", stokKodu);
                    sonStok.KoliMiktari = Tools.getdeci(cmd.ExecuteScalar());

                    cevap.Basarili = true;
                    cevap.Sonuc = Tools.tojson(sonStok);

                }
            }
            catch (Exception e)
            {
                cevap.Basarili = false;
                cevap.Sonuc = e.ToString();
                return cevap;
            }
            return cevap;
        }
        /// <summary>
        /// Saves the grouped order input; remote mode serialises each argument to a string and
        /// sends them in parameter order to the TopluCariKaydet endpoint.
        /// </summary>
        public DefaultReturn Kaydet(DateTime tarih, string SrmMerkezi, int DepoNo, List<SIPARISEVRAK> data,string PaketKodu,List<SIPARISDETAY> Stok)
        {
            DefaultReturn cevap = new DefaultReturn();
            ///APPLICATION API
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = KaydetLokal(tarih, SrmMerkezi, DepoNo, data,PaketKodu,Stok);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_76/TopluCariKaydet", new List<string>
                {
                    Tools.tojson(tarih),
                    SrmMerkezi,
                    DepoNo.ToString(),
                    Tools.tojson(data),
                    Tools.getstring(PaketKodu),
                    Tools.tojson(Stok)
                }, session, GetType().Name);
            }

            return cevap;
        }
        /// <summary>
        /// Validates srm and depot once, and prepares shared header values on one SIPARISLER
        /// record. Then, for every customer in data and every distinct Vade among its lines, it
        /// inserts one document whose lines are ordered by stock code and numbered from 0, plus an
        /// optional description row. All inserts share one transaction, and Sonuc lists each
        /// created document number in insertion order.
        /// </summary>
        public DefaultReturn KaydetLokal(DateTime evrakTarihi, string SrmMerkezi, int DepoNo, List<SIPARISEVRAK> data,string PaketKodu,List<SIPARISDETAY> Stok)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    STOKLAR stokM = new STOKLAR();
                    PROJELER projeM = new PROJELER();
                    SORUMLULUK_MERKEZLERI srmM = new SORUMLULUK_MERKEZLERI();
                    DEPOLAR depoM = new DEPOLAR();
                    ODEME_PLANLARI odmM = new ODEME_PLANLARI();
                    SIPARISLER M = new SIPARISLER();
                    EVRAK_ACIKLAMALARI Eop = new EVRAK_ACIKLAMALARI();
                    STOK_PAKET_TANIMLARI STKP = new STOK_PAKET_TANIMLARI();
                    // An empty data list returns a message before any lookup; a null list throws
                    // and comes back as exception text.
                    if (data.Count == 0)
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                        return cevap;
                    }
                    // Only srm and depot are checked here; project and stock are checked for each
                    // line inside the loop.
                    if (!srmM.ReadData(cmd, SrmMerkezi, session.erp.erpversiyon, okumaTipi.habersiz).Basarili)
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = $"Geçersiz Sorumluluk Merkezi!{Environment.NewLine}Sorumluluk Merkezi Seçiniz!";
                        return cevap;
                    }
                    if (!depoM.ReadData(cmd, DepoNo, session.erp.erpversiyon, okumaTipi.habersiz).Basarili)
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = $"Geçersiz Depo!{Environment.NewLine}Depo Seçiniz!";
                        return cevap;
                    }
                    List<int> evrKayit = new List<int>();
                    Params prm = new Params();
                    // The series parameter is held in paketKodu and used as sip_evrakno_seri and
                    // as the description's series; it is separate from the PaketKodu argument,
                    // which is used only for the package lookup.
                    Params.Parametre evrakseri = prm.ParametreOku(o, 76, o.session.userid, 0, ParametreNo.siparisevrakseriparametre);
                    string paketKodu = Tools.getstring(evrakseri.sonuc);
                    M.Temizle();
                    M.sip_fileid = 21;
                    M.sip_create_user = o.session.erp.erpuserno;
                    M.sip_create_date = System.DateTime.Now;
                    M.sip_lastup_user = o.session.erp.erpuserno;
                    M.sip_lastup_date = System.DateTime.Now;
                    M.sip_firmano = Tools.Tamsayi(o.session.erp.erpfirmano);
                    M.sip_subeno = Tools.Tamsayi(o.session.erp.erpsubeno);
                    M.sip_tarih = Tools.getdate(evrakTarihi).Date;
                    // Fixed marker written into sip_special1 on every line saved by this method.
                    M.sip_special1 = "RCBT";
                    M.sip_tip = 0;
                    M.sip_cins = 0;
                    M.sip_evrakno_seri = paketKodu;
                    M.sip_belgeno = "";
                    M.sip_belge_tarih = Tools.getdate(evrakTarihi).Date;
                    M.sip_satici_kod = string.Empty;
                    M.sip_depono = Tools.Tamsayi(DepoNo);
                    M.sip_birim_pntr = 1;
                    M.sip_doviz_cinsi = 0;
                    M.sip_doviz_kuru = 1;
                    M.sip_alt_doviz_kuru = Tools.KurBul(cmd, session.erp.alternatifdoviz, M.sip_tarih, Tools.Tamsayi(session.erp.kurhesapsekli));
                    M.sip_cari_sormerk = Tools.getstring(SrmMerkezi);
                    M.sip_stok_sormerk = Tools.getstring(SrmMerkezi);
                    M.sip_adresno = 2;
                    // The package code is set only when some entry in Stok has Concept true and
                    // STOK_PAKET_TANIMLARI has a row for PaketKodu; otherwise sip_paket_kod is not
                    // set here.
                    if (Stok.FindAll(x => x.Concept).Any())
                    {
                        cmd.CommandText = "SELECT  * FROM STOK_PAKET_TANIMLARI with (nolock) where pak_kod=@pak_kod";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@pak_kod", PaketKodu);
                        if(STKP.ReadData(cmd,o.session.erp.erpversiyon).Basarili)
                        {
                            M.sip_paket_kod = PaketKodu;
                        }
                    }
                    M.sip_cagrilabilir_fl = true;

                    
                    // The transaction covers every document, line and description below, so one
                    // failed insert undoes everything saved in this call.
                    SqlTransaction transaction = cn.BeginTransaction();
                    cmd.Transaction = transaction;
                    foreach (SIPARISEVRAK evrak in data)
                    {
                        // One document per distinct Vade for this customer; lines with Vade 30, 30
                        // and 60 give two documents, the first with two lines and the second with
                        // one.
                        var grup = evrak.Details.GroupBy(x => x.Vade);
                        foreach (var vade in grup)
                        {
                            var items = evrak.Details.FindAll(x => x.Vade == vade.Key);
                            int satirno = 0;
                            // The sequence is recomputed for each document inside the transaction,
                            // and the same connection sees the rows it has just inserted, so
                            // successive documents in one call get successive numbers.
                            cmd.CommandText = "select ISNULL(max(sip_evrakno_sira),0) + 1 from SIPARISLER with(nolock) where sip_evrakno_seri=@seri and sip_tip=0";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@seri", M.sip_evrakno_seri);
                            int evrsira = Tools.Tamsayi(cmd.ExecuteScalar());
                            // Lines are inserted in stock code order, with satirno counting 0, 1,
                            // 2 within the document.
                            foreach (SIPARISDETAY a in items.OrderBy(x=>x.StokKodu))
                            {
                                // Project and stock are validated for each line; an invalid one
                                // returns a message without committing, and the uncommitted rows
                                // are discarded when the connection is disposed.
                                if (!projeM.ReadData(cmd, Tools.getstring(a.ProjeKodu), session.erp.erpversiyon, okumaTipi.habersiz).Basarili)
                                {
                                    cevap.Basarili = false;
                                    cevap.Sonuc = $"Geçersiz Proje!{Environment.NewLine}Proje Seçiniz!";
                                    return cevap;
                                }
                                if (!stokM.ReadData(cmd, Tools.getstring(a.StokKodu), session.erp.erpversiyon, okumaTipi.habersiz).Basarili)
                                {
                                    cevap.Basarili = false;
                                    cevap.Sonuc = $"Geçersiz Stok!{Environment.NewLine}Stok Seçiniz!";
                                    return cevap;
                                }
                                M.sip_teslim_tarih = Tools.getdate(a.TeslimTarihi).Date;
                                M.sip_stok_kod = Tools.getstring(a.StokKodu);
                                M.sip_projekodu = Tools.getstring(a.ProjeKodu);
                                // The payment plan is the negated Vade, so 30 becomes -30.
                                M.sip_opno = -1 * vade.Key;
                                M.sip_satirno = satirno;
                                M.sip_vergi_pntr = stokM.sto_toptan_vergi;
                                M.sip_evrakno_sira = evrsira;
                                M.sip_musteri_kod = Tools.getstring(evrak.CariKod);
                                // Address number 3 is used only for this one customer code and 2
                                // for every other; it is set again on each line because M is
                                // reused.
                                if (M.sip_musteri_kod == "120.01.01.M04")
                                {
                                    M.sip_adresno = 3;
                                }
                                else
                                {
                                    M.sip_adresno = 2;
                                }
                                // The quantity is converted on the database by fn_StokBirimHesapla
                                // with the line's stock and quantity, inside the same transaction.
                                cmd.CommandText = "select dbo.fn_StokBirimHesapla(@stokKodu,2,@Miktar,1)";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@stokKodu", Tools.getstring(a.StokKodu));
                                cmd.Parameters.AddWithValue("@Miktar", Tools.getdeci(a.Miktar));
                                M.sip_miktar = Tools.getdeci(cmd.ExecuteScalar());
                                // The price comes from the line itself, not from a stock price
                                // lookup.
                                M.sip_b_fiyat = Tools.getdeci(a.BirimFiyati);
                                // Total and tax follow the same rule as in TopluCariKaydetLokal:
                                // quantity times price, then the total times the tax rate divided
                                // by 100.
                                M.sip_tutar = M.sip_miktar * M.sip_b_fiyat;
                                M.sip_aciklama = Tools.getstring(a.SatirAciklama);
                                M.sip_vergi = M.sip_tutar * Tools.VergiOrani(cmd, stokM.sto_toptan_vergi) / 100;
                                M.sip_RECid_RECno = o.GetRandomRECidRECno();
                                M.sip_Guid = Guid.NewGuid();
                                cevap = M.Insert(cmd, o);
                                if (!cevap.Basarili)
                                {
                                    // A failed insert rolls back every line and description saved
                                    // so far in this call, for all customers.
                                    transaction.Rollback();
                                    cevap.Sonuc = $"Sipariş Kayıt Hatası: {cevap.Sonuc}";
                                    return cevap;
                                }
                                else
                                {
                                    // The record number from the insert is stored on M, and the
                                    // next iteration overwrites it.
                                    M.sip_RECno = Tools.Tamsayi(cevap.Sonuc);
                                }
                                satirno++;
                            }

                            //aciklama kaydet
                            if (!string.IsNullOrEmpty(evrak.EvrakAciklama))
                            {
                                // The description row is tied to the document through series
                                // paketKodu and the same evrsira, and is written once per Vade
                                // document, so a customer with two Vade groups gets the same text
                                // on both.
                                Eop.Temizle();
                                Eop.egk_fileid = 66;
                                Eop.egk_create_user = o.session.erp.erpuserno;
                                Eop.egk_create_date = System.DateTime.Now;
                                Eop.egk_lastup_user = o.session.erp.erpuserno;
                                Eop.egk_lastup_date = System.DateTime.Now;
                                Eop.egk_dosyano = 21;
                                Eop.egk_hareket_tip = 0;
                                Eop.egk_evr_tip = 0;
                                Eop.egk_evr_seri = paketKodu;
                                Eop.egk_evr_sira = evrsira;
                                Eop.egk_evracik10 = Tools.getstring(evrak.EvrakAciklama);
                                Eop.egk_Evrakopno_verildi_fl = true;
                                Eop.egk_Guid = Guid.NewGuid();

                                cevap = Eop.Insert(cmd, o);
                                if (!cevap.Basarili)
                                {
                                    // A failed description insert also rolls back all orders saved
                                    // in this call.
                                    transaction.Rollback();
                                    cevap.Sonuc = $"Evrak Açıklama Kayıt Hatası: {cevap.Sonuc}";
                                    return cevap;
                                }
                            }
                            // Added even when no description was written, so every created
                            // document appears in the result.
                            evrKayit.Add(evrsira);
                        }
                    }
                    // Committed once, after every customer and Vade group has been saved.
                    transaction.Commit();

                    string sonuc = "";
                    foreach (int a in evrKayit)
                    {
                        // Each number is formatted with the series on M, which is the same for
                        // every document in this call.
                        sonuc = sonuc + EvrNoForm(M.sip_evrakno_seri, a) + Environment.NewLine;
                    }
                    cevap.Basarili = true;
                    cevap.Sonuc = sonuc;

                }
            }
            catch (Exception e)
            {
                cevap.Basarili = false;
                cevap.Sonuc = e.ToString();
                return cevap;
            }
            return cevap;
        }

        /// <summary>
        /// One unit row of a stock, filled from the second result set of reelsp_76_stokgetir;
        /// katsayi is read as an integer through Tools.Tamsayi.
        /// </summary>
        public class BIRIM
        {
            [DisplayName("Birim No")]
            public int birimno { get; set; }
            [DisplayName("Birim Adı")]
            public string birimadi { get; set; }
            [DisplayName("Katsayı")]
            public int katsayi { get; set; }
            [DisplayName("Birim Fiyat")]
            public decimal bfiyat { get; set; }
        }
    }
}
