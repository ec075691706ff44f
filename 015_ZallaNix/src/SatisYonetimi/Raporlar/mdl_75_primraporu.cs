/*
 * Builds a salesperson bonus report for a date range, either in-process against the ERP SQL
 * database or by forwarding the call to a remote API, depending on a session flag. The local path
 * runs a stored procedure for sales lines and reads staff definitions and stock loading movements.
 * It then groups the lines per salesperson and supplier, and again per salesperson, to form
 * PrimTablosu rows whose computed properties derive bonus, return penalty and net entitlement.
 * Every public method returns a DefaultReturn with Basarili as the success flag and JSON or an
 * error text in Sonuc. The static dsprim list is shared by all instances, replaced by each
 * constructor call, and read by Satir.primtutar.
 */
using Newtonsoft.Json;
using DalleDex.SatisYonetimi;
using DalleDex.SatisYonetimi.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using TeldaRia.Utilities;

namespace ZallaNix.SatisYonetimi.Raporlar
{
    public class mdl_75_primraporu : ZallaNix.OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Kind of measure a TedarikciPrimCalisma rate entry is tagged with.
        /// </summary>
        public enum PrimTipi
        {
            Tutar,
            Miktar
        }
        /// <summary>
        /// Static, so a single list is shared by every instance in the process.
        /// </summary>
        public static List<TedarikciMusteriIndirimleri> dsindirim = new List<TedarikciMusteriIndirimleri>();
        /// <summary>
        /// Supplier rate table looked up by supplier code in Satir.primtutar; being static, any
        /// reassignment is seen by all readers at once.
        /// </summary>
        public static List<TedarikciPrimCalisma> dsprim = new List<TedarikciPrimCalisma>();

        /// <summary>
        /// Replaces the shared dsprim with a one-entry table (one supplier, quantity-based, rate
        /// 0.5), so constructing any instance resets the rates every existing instance and Satir
        /// sees.
        /// </summary>
        public mdl_75_primraporu(Oturum o,SessionUser session) : base(o,session)
        {
            dsprim = new List<TedarikciPrimCalisma>();
            dsprim.Add(new TedarikciPrimCalisma
            {
                tedarikci = "320.01.0001",primTipi=PrimTipi.Miktar,oran=0.5m
            });
        }

        /// <summary>
        /// Runs the calculation in-process when the session's localdencalis flag is true, otherwise
        /// sends both dates as strings to the remote endpoint; either way the caller gets the same
        /// DefaultReturn shape.
        /// </summary>
        public DefaultReturn PlasiyerPrimListele(DateTime ilktarih,DateTime sontarih)
        {
            DefaultReturn re = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                re = PlasiyerPrimListeleLokal(ilktarih,sontarih);
            }
            else
            {
                // Dates go through ToString(), so their text format follows the current culture of
                // this process.
                re = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_75/PlasiyerPrimListele", new List<string>
                {
                    ilktarih.ToString(),sontarih.ToString()
                }, session, GetType().Name);
            }
            return re;
        }
        /// <summary>
        /// On success Sonuc holds a JSON array of two JSON strings: the raw sales lines and the
        /// per-salesperson PrimTablosu list. A salesperson with no staff record stops the whole
        /// report with a message, and any exception yields Basarili false with the exception text.
        /// </summary>
        public DefaultReturn PlasiyerPrimListeleLokal(DateTime ilktarih,DateTime sontarih)
        {
            DefaultReturn re = new DefaultReturn();
            try
            {
                List<Satir> data = new List<Satir>();
                List<PrimTablosuTedarikci> prims = new List<PrimTablosuTedarikci>();
                List<PrimTablosu> primshakedis = new List<PrimTablosu>();
                List<CARI_PERSONEL_TANIMLARI> personeller = new List<CARI_PERSONEL_TANIMLARI>();
                List<YUKLEME> yuklemeler = new List<YUKLEME>();
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    // All three queries run against the ERP database named in the session rather
                    // than the connection's initial catalog.
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand sqlc = cn.CreateCommand();
                    // Zero disables the command timeout, so long report queries wait until they
                    // finish.
                    sqlc.CommandTimeout = 0;

                    sqlc.CommandText = "exec reelsp_75_plasiyerprimlistele @userid,@ilktarih,@sontarih";
                    sqlc.Parameters.Clear();
                    sqlc.Parameters.AddWithValue("@userid", o.session.userid);
                    sqlc.Parameters.AddWithValue("@ilktarih", ilktarih);
                    sqlc.Parameters.AddWithValue("@sontarih", sontarih);
                    SqlDataAdapter adt = new SqlDataAdapter(sqlc);
                    DataTable dt = new DataTable();
                    adt.Fill(dt);
                    // The table goes through JSON into typed rows, so only columns whose names
                    // match Satir properties are filled.
                    data = JsonConvert.DeserializeObject<List<Satir>>(Tools.tojson(dt));

                    // Staff records give each salesperson's depot number and the two percentage
                    // fields later turned into the durable and fresh bonus rates.
                    sqlc.CommandText = "select cari_per_kod,cari_per_adi, cari_per_depono,cari_per_basmprimyuz1,cari_per_basmprimyuz2 from CARI_PERSONEL_TANIMLARI with(nolock)";
                    sqlc.Parameters.Clear();
                    adt = new SqlDataAdapter(sqlc);
                    dt = new DataTable();
                    adt.Fill(dt);
                    personeller = JsonConvert.DeserializeObject<List<CARI_PERSONEL_TANIMLARI>>(Tools.tojson(dt));

                    // Stock movements of type 2 in the range, with receiving depot and category
                    // name; they are later summed per salesperson depot as loaded quantities.
                    sqlc.CommandText = @"SELECT
sth_giris_depo_no as depono
, sth_miktar as miktar
,dbo.fn_KategoriIsmi(sto_kategori_kodu) as kategori
from STOK_HAREKETLERI
INNER JOIN STOKLAR on sth_stok_kod = sto_kod
where sth_tip = 2 and sth_tarih between @ilktarih and @sontarih";
                    sqlc.Parameters.Clear();
                    sqlc.Parameters.AddWithValue("@ilktarih", ilktarih);
                    sqlc.Parameters.AddWithValue("@sontarih", sontarih);
                    adt = new SqlDataAdapter(sqlc);
                    dt = new DataTable();
                    adt.Fill(dt);
                    yuklemeler = JsonConvert.DeserializeObject<List<YUKLEME>>(Tools.tojson(dt));


                }

                // Per salesperson and supplier, returns are left out of the sales totals and
                // counted only in the iade fields. Categories match the exact texts "DAYANIKLI"
                // and "TAZE"; lines of any other category count only in toplammiktar and
                // toplamnettutar. Example: DAYANIKLI 10 sold, DAYANIKLI 2 returned, TAZE 5 sold
                // gives toplammiktar 15, dayanikli 10, dayanikli iade 2, taze 5.
                foreach (var item in data.GroupBy(x => new { x.plasiyerkodu,x.plasiyeradi,x.tedarikcikodu,x.tedarikciunvan }))
                {
                    PrimTablosuTedarikci item1 = new PrimTablosuTedarikci();
                    item1.plasiyerkodu = item.Key.plasiyerkodu;
                    item1.plasiyeradi = item.Key.plasiyeradi;
                    item1.tedarikcikodu = item.Key.tedarikcikodu;
                    item1.tedarikciadi = item.Key.tedarikciunvan;
                    item1.toplammiktar = item.Where(x => !x.iade).Sum(x => x.miktar);
                    item1.toplamnettutar = item.Where(x => !x.iade).Sum(x => x.nettutar);
                    item1.toplamdayaniklimiktar = item.Where(x => x.kategoriadi == "DAYANIKLI" && !x.iade).Sum(x => x.miktar);
                    item1.toplamdayanikliiademiktar = item.Where(x => x.kategoriadi == "DAYANIKLI" && x.iade).Sum(x => x.miktar);
                    item1.toplamdayaniklitutar = item.Where(x => x.kategoriadi == "DAYANIKLI" && !x.iade).Sum(x => x.nettutar);
                    item1.toplamtazemiktar = item.Where(x => x.kategoriadi == "TAZE" && !x.iade).Sum(x => x.miktar);
                    item1.toplamtazeiademiktar = item.Where(x => x.kategoriadi == "TAZE" && x.iade).Sum(x => x.miktar);
                    item1.toplamtazetutar = item.Where(x => x.kategoriadi == "TAZE" && !x.iade).Sum(x => x.nettutar);
                    prims.Add(item1);
                }
                // Supplier rows with an empty salesperson code are skipped; a null code throws
                // here, which the outer catch turns into a failure result.
                foreach (var item in prims.Where(x => x.plasiyerkodu.Length > 0).GroupBy(x => new { x.plasiyerkodu, x.plasiyeradi }))
                {
                    PrimTablosu primtablo = new PrimTablosu();
                    // A missing staff record aborts the report instead of leaving that salesperson
                    // out.
                    var findper = personeller.Find(x => x.cari_per_kod == item.Key.plasiyerkodu);
                    if(findper == null)
                    {
                        re.Basarili = false;
                        re.Sonuc = item.Key.plasiyerkodu + " kodlu Plasiyer Bulunamadı!";
                        return re;
                    }
                    primtablo.plasiyerkodu = item.Key.plasiyerkodu;
                    primtablo.plasiyeradi = item.Key.plasiyeradi;
                    // Stored percentages become fractions: 3 becomes 0.03.
                    primtablo.dayaniklioran = findper.cari_per_basmprimyuz1/100;
                    primtablo.tazeoran = findper.cari_per_basmprimyuz2/ 100;
                    primtablo.toplammiktar = item.Sum(x => x.toplammiktar);
                    primtablo.toplamnettutar = item.Sum(x => x.toplamnettutar);
                    // Loaded quantities are summed over every movement into the salesperson's
                    // depot, not per supplier, so staff sharing a depot get identical loading
                    // totals.
                    primtablo.toplamtazealis = yuklemeler.Where(x => x.depono == findper.cari_per_depono && x.kategori == "TAZE").Sum(x => x.miktar);
                    primtablo.toplamdayaniklialis = yuklemeler.Where(x => x.depono == findper.cari_per_depono && x.kategori == "DAYANIKLI").Sum(x => x.miktar);
                    primtablo.toplamdayaniklimiktar = item.Sum(x => x.toplamdayaniklimiktar);
                    primtablo.toplamdayanikliiademiktar = item.Sum(x => x.toplamdayanikliiademiktar);
                    primtablo.toplamdayaniklitutar = item.Sum(x => x.toplamdayaniklitutar);
                    primtablo.toplamtazemiktar = item.Sum(x => x.toplamtazemiktar);
                    primtablo.toplamtazeiademiktar = item.Sum(x => x.toplamtazeiademiktar);
                    primtablo.toplamtazetutar = item.Sum(x => x.toplamtazetutar);
                    // The fresh return quota is the same fixed 11% for every salesperson.
                    primtablo.tazeiadeoran = 0.11m;
                    // Rows are matched by code only, so this is the supplier breakdown behind this
                    // salesperson's totals.
                    primtablo.data = prims.Where(x => x.plasiyerkodu == item.Key.plasiyerkodu).ToList();
                    primshakedis.Add(primtablo);
                }

                List<string> sonuc = new List<string>();
                // First element is the raw lines, second the per-salesperson tables; clients read
                // them by position.
                sonuc.Add(Tools.tojson(data));
                sonuc.Add(Tools.tojson(primshakedis));
                re.Basarili = true;
                re.Sonuc = Tools.tojson(sonuc);
            }
            catch (Exception ex)
            {
                re.Basarili = false;
                re.Sonuc = ex.ToString();
            }
            return re;
        }
        /// <summary>
        /// Same local-or-remote dispatch as PlasiyerPrimListele, for one salesperson's printable
        /// calculation.
        /// </summary>
        public DefaultReturn Yazdir(string plasiyerkodu, DateTime ilktarih, DateTime sontarih)
        {
            DefaultReturn re = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                re = YazdirLokal(plasiyerkodu,ilktarih,sontarih);
            }
            else
            {
                re = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_77/Yazdir", new List<string>
                {
                    plasiyerkodu.ToString(),ilktarih.ToString(),sontarih.ToString()
                }, session, GetType().Name);
            }
            return re;
        }
        /// <summary>
        /// Runs the bonus calculation procedure for one salesperson and returns every result set it
        /// produces as a JSON DataSet.
        /// </summary>
        public DefaultReturn YazdirLokal(string plasiyerkodu, DateTime ilktarih, DateTime sontarih)
        {
            DefaultReturn re = new DefaultReturn();
            try
            {

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand sqlc = cn.CreateCommand();
                    sqlc.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());

                    // Built with the command before its text is set; the command is then reused
                    // for the procedure, and its parameters are cleared first so nothing added
                    // earlier is sent.
                    var primrow = new REEL_PRIM_ORANLARI(sqlc);
                    sqlc.CommandText = "exec reelsp_75_primhesapla @ilktarih,@sontarih,@plasiyerkodu";
                    sqlc.Parameters.Clear();
                    sqlc.Parameters.AddWithValue("@ilktarih", ilktarih);
                    sqlc.Parameters.AddWithValue("@sontarih", sontarih);
                    sqlc.Parameters.AddWithValue("@plasiyerkodu", plasiyerkodu);

                    var adt = new SqlDataAdapter(sqlc);
                    var ds = new DataSet();
                    // Filling a DataSet keeps every result set the procedure returns, not just the
                    // first.
                    adt.Fill(ds);
                    re.Basarili = true;
                    re.Sonuc = Tools.tojson(ds);

                }
            }
            catch (Exception ex)
            {
                re.Basarili = false;
                re.Sonuc = ex.ToString();
                return re;
            }


            return re;
        }

        /// <summary>
        /// One row per salesperson: stored totals are set by PlasiyerPrimListeleLokal, and the
        /// getters below chain from them into toplamhakedis.
        /// </summary>
        public class PrimTablosu
        {
            [DisplayName("Plasiyer Kodu")]
            public string plasiyerkodu { get; set; }
            [DisplayName("Plasiyer Adı")]
            public string plasiyeradi { get; set; }
            [DisplayName("Dayanıklı Oran")]
            [DisplayFormat(DataFormatString = "p")]
            public decimal dayaniklioran { get; set; }
            [DisplayName("Taze Oran")]
            [DisplayFormat(DataFormatString = "p")]
            public decimal tazeoran { get; set; }
            [DisplayName("Toplam Taze ve Dayanıklı Net Satış Miktarı")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal toplammiktar { get; set; }
            [DisplayName("Toplam Taze ve Dayanıklı Net Satış Tutarı")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal toplamnettutar { get; set; }
            [DisplayName("Toplam Taze Araç Yükleme")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal toplamtazealis { get; set; }
            [DisplayName("Toplam Dayanıklı Araç Yükleme")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal toplamdayaniklialis { get; set; }
            [DisplayName("Toplam Dayanıklı Satış Miktar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal toplamdayaniklimiktar { get; set; }
            [DisplayName("Toplam Faturalı Dayanıklı İade Miktarı")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal toplamdayanikliiademiktar { get; set; }
            [DisplayName("Toplam Dayanıklı Satış Tutar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal toplamdayaniklitutar { get; set; }
            [DisplayName("Toplam Taze Satış Miktarı")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal toplamtazemiktar { get; set; }
            [DisplayName("Faturalı Taze İade Miktar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal toplamtazeiademiktar { get; set; }
            [DisplayName("Toplam Taze Satış Tutarı")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal toplamtazetutar { get; set; }
            [DisplayName("Taze Birebir İade Miktarı")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal toplamtazeiade
            {
                get
                {
                    // Fresh goods loaded but neither sold nor returned on invoice: loaded 100,
                    // sold 80, invoiced returns 3 gives 23.
                    return toplamtazealis - toplamtazemiktar + toplamtazeiademiktar;
                }
            }
            [DisplayName("Taze İade Kotası")]
            [DisplayFormat(DataFormatString = "P2")]
            public decimal tazeiadeoran { get; set; }
            [DisplayName("Gerçekleşen Taze İade Oranı")]
            [DisplayFormat(DataFormatString = "P2")]
            public decimal toplamtazeiadeoran
            {
                get
                {
                    // Unaccounted fresh quantity over fresh loaded, rounded to two decimals: 23 /
                    // 100 = 0.23.
                    return Tools.Yuvarla(Tools.Bolme(toplamtazeiade,toplamtazealis),2);
                }
            }
            [DisplayName("Toplam Taze Kota Geçiş Yüzde")]
            [DisplayFormat(DataFormatString = "P2")]
            public decimal toplamtazeiadecezaoran
            {
                get
                {
                    decimal sonuc = 0;
                    // Only the part above the quota counts: 0.23 against 0.11 gives 0.12, and any
                    // rate at or below the quota gives 0.
                    if (toplamtazeiadeoran > tazeiadeoran)
                    {
                        sonuc = toplamtazeiadeoran - tazeiadeoran;
                    }
                    else
                    {
                        sonuc = 0;
                    }
                    return sonuc;
                }
            }
            [DisplayName("Taze İade Ceza Tutarı")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal tazeiadecezatutari
            {
                get
                {
                    // Fresh sales amount times the excess rate, rounded to two decimals: 5000 ×
                    // 0.12 = 600.
                    return Tools.Yuvarla(toplamtazetutar* toplamtazeiadecezaoran, 2);
                }
            }
            [DisplayName("Dayanıklı Prim Tutarı")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal dayanikliprim
            {
                get
                {
                    // Not rounded, unlike the penalty: rate 0.02 on 10000 durable sales gives 200.
                    return dayaniklioran * toplamdayaniklitutar;
                }
            }
            [DisplayName("Taze Prim Tutarı")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal tazeprim
            {
                get
                {
                    // Not rounded: rate 0.03 on 5000 fresh sales gives 150.
                    return tazeoran * toplamtazetutar;
                }
            }
            [DisplayName("Toplam Prim Hakediş Tutarı")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal toplamhakedis
            {
                get
                {
                    // Nothing clamps the result, so a large penalty makes it negative: 150 + 200 −
                    // 600 = −250.
                    return tazeprim + dayanikliprim - tazeiadecezatutari;
                }
            }

            /// <summary>
            /// Per-supplier rows that were summed into this salesperson's totals.
            /// </summary>
            public List<PrimTablosuTedarikci> data { get; set; }

        }
        /// <summary>
        /// Totals for one salesperson and supplier pair; miktar and tutar fields exclude returns,
        /// which are held only in the iade fields.
        /// </summary>
        public class PrimTablosuTedarikci
        {
            public string plasiyerkodu { get; set; }
            public string plasiyeradi { get; set; }
            public string tedarikcikodu { get; set; }
            public string tedarikciadi { get; set; }
            public decimal toplammiktar { get; set; }
            public decimal toplamnettutar { get; set; }
            public decimal toplamdayaniklimiktar { get; set; }
            public decimal toplamdayanikliiademiktar { get; set; }
            public decimal toplamdayaniklitutar { get; set; }
            public decimal toplamtazemiktar { get; set; }
            public decimal toplamtazeiademiktar { get; set; }
            public decimal toplamtazetutar { get; set; }
        }
        /// <summary>
        /// One supplier's bonus rate entry, as kept in dsprim.
        /// </summary>
        public class TedarikciPrimCalisma
        {
            public string tedarikci { get; set; }
            public PrimTipi primTipi { get; set; }
            public decimal oran { get; set; }
        }
        /// <summary>
        /// A discount rate per supplier and customer code.
        /// </summary>
        public class TedarikciMusteriIndirimleri
        {
            public string tedarikci { get; set; }
            public string carikod { get; set; }
            public decimal oran { get; set; }

        }
        /// <summary>
        /// Property names must match the staff query's column names for the JSON mapping to fill
        /// them.
        /// </summary>
        public class CARI_PERSONEL_TANIMLARI
        {
            public string cari_per_kod { get; set; }
            public string cari_per_adi { get; set; }
            public int cari_per_depono { get; set; }
            public decimal cari_per_basmprimyuz1 { get; set; }
            public decimal cari_per_basmprimyuz2 { get; set; }
        }
        /// <summary>
        /// One loading movement row, mapped by matching the query's column aliases.
        /// </summary>
        public class YUKLEME
        {
            public int depono { get; set; }
            public string kategori { get; set; }
            public decimal miktar { get; set; }
        }
        /// <summary>
        /// One sales line from the listing procedure; property names must match its column names.
        /// </summary>
        public class Satir
        {
            [DisplayName("İrsaliye Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime irstarih { get; set; }
            [DisplayName("İrsaliye No")]
            public string irsaliyeno { get; set; }
            [DisplayName("Plasiyer Kodu")]
            public string plasiyerkodu { get; set; }
            [DisplayName("Plasiyer Adı")]
            public string plasiyeradi { get; set; }
            [DisplayName("Cari Kod")]
            public string carikod { get; set; }
            [DisplayName("Cari Unvan")]
            public string cariunvan { get; set; }
            [DisplayName("Kategori")]
            public string kategoriadi { get; set; }
            [DisplayName("Tedarikçi Kodu")]
            public string tedarikcikodu { get; set; }
            [DisplayName("Tedarikçi Unvan")]
            public string tedarikciunvan { get; set; }
            [DisplayName("Stok Kodu")]
            public string stokkodu { get; set; }
            [DisplayName("Stok İsmi")]
            public string stokismi { get; set; }
            [DisplayName("İade")]
            public bool iade { get; set; }
            [DisplayName("Miktar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal miktar { get; set; }
            [DisplayName("İskonto")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal iskontotutar { get; set; }
            [DisplayName("Tutar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal tutar { get; set; }
            [DisplayName("Net Tutar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal nettutar { get; set; }

            [DisplayName("Prim Tutar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal primtutar
            {
                get
                {
                    decimal sonuc = 0;
                    // A non-return line whose supplier is in dsprim earns quantity times rate (12
                    // × 0.5 = 6); any other line, returns included, just takes its net amount. The
                    // result depends on whatever dsprim holds when the property is read.
                    if (!iade)
                    {
                        var pm = dsprim.Find(x => x.tedarikci == tedarikcikodu);
                        if (pm != null)
                        {
                            sonuc = miktar * Tools.getdeci(pm.oran);
                        }
                        else
                        {
                            sonuc = nettutar;
                        }
                    }
                    else
                    {
                        sonuc = nettutar;
                    }
                    return sonuc;
                }
            }
        }
    }
}
