/*
 * Plans warehouse picking work from customer orders. It lists open order lines, then turns the
 * rows a user selects into picking headers (REEL_TOPLANANSIPARISLER) with their lines
 * (REEL_TOPLAMADETAY), all inside one SQL transaction. Each public operation has a twin whose name
 * ends in Lokal: the public method calls that twin when the session's localdencalis flag is set,
 * and otherwise posts to an apireel endpoint under the session's API path. Every Lokal method
 * opens its own connection and switches to the ERP database named in the session. It reports
 * through a DefaultReturn whose Sonuc holds JSON, a count, an error message or the exception text.
 * The nested classes are the row shapes passed between the listing screen and the picking request.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using ZallaNix.WMS.Kartlar;
using JalmeRia;
using DalleDex.WMS.Kartlar;
using DalleDex.WMS.Operasyon;
using TeldaRia;
using TeldaRia.Utilities;
using Formatting = Newtonsoft.Json.Formatting;

namespace ZallaNix.WMS.Operasyon
{
    /// <summary>
    /// Holds no fields of its own; every method builds its own connection, command and record
    /// objects, so calls share nothing but what they read from the session.
    /// </summary>
    public class mdl_388 : BaseModel
    {
        public mdl_388(Oturum o, SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Row shape for the order listing. SiparisListeleLokal maps the stored procedure's columns
        /// onto these properties through a JSON round trip, so a column reaches the caller only if
        /// a property here carries a matching name.
        /// </summary>
        public class Srcsiparis
        {
            /// <summary>
            /// Kept as a string here. The picking code later turns the same value into a Guid with
            /// Tools.getguid before it is written as sipuid.
            /// </summary>
            [Display(Order = -1)]
            [DisplayName("Kayıt No")]
            public string SiparisID { get; set; }
            [DisplayName("Seç")]
            public bool Sec { get; set; }
            [DisplayName("Plan Id")]
            [Editable(false)]
            public int PlanId{ get; set; }
            [DisplayName("Plan Tarihi")]
            [Editable(false)]
            public string PlanTarihi { get; set; }
            [DisplayName("AraNakliye")]
            [Editable(false)]
            public bool AraNakliye{ get; set; }
            [DisplayName("Ek")]
            [Editable(false)]
            public bool Ek { get; set; }
            [DisplayName("Plan")]
            public string CariAd { get; set; }
            [DisplayName("BolgeKodu")]
            public string BolgeKodu { get; set; }
            [DisplayName("BolgeIsmi")]
            public string BolgeIsmi { get; set; }
            [DisplayName("CariKod")]
            public string CariKod { get; set; }
            [DisplayName("CariUnvan")]
            public string CariUnvan { get; set; }
            [DisplayName("CariUnvan2")]
            public string CariUnvan2 { get; set; }
            [DisplayName("Siparis Tarihi")]
            public DateTime SiparisTarihi { get; set; }
            [DisplayName("Siparis No")]
            public string SiparisNo { get; set; }
            [DisplayName("TeslimTarihi")]
            public DateTime TeslimTarihi { get; set; }
            [DisplayName("Ürün Grubu")]
            public string UrunGrubu { get; set; }
            [DisplayName("StokKodu")]
            public string StokKodu { get; set; }
            [DisplayName("StokIsmi")]
            public string StokIsmi { get; set; }
            [DisplayName("Paket Kodu")]
            [Editable(false)]
            public string PaketKodu { get; set; }
            [DisplayName("Paket İsmi")]
            [Editable(false)]
            public string PaketIsmi { get; set; }
            /// <summary>
            /// Shown with the N0 format string, so fractional remainders are displayed rounded to
            /// whole numbers while the stored decimal keeps its precision.
            /// </summary>
            [DisplayName("KalanMiktar")]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal KalanMiktar { get; set; }
            [DisplayName("Birim1")]
            public string Birim1 { get; set; }
            [DisplayName("KalanMiktar2")]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal KalanMiktar2 { get; set; }
            [DisplayName("Birim2")]
            public string Birim2 { get; set; }
            [DisplayName("AdresNo")]
            public int AdresNo { get; set; }
            [DisplayName("AdresKodu")]
            public string AdresKodu { get; set; }
            [DisplayName("IlIlce")]
            public string IlIlce { get; set; }
            [Display(Order = -1)]
            [DisplayName("Koli KatSayi")]
            public decimal KoliKatsayi { get; set; }
            [Display(Order = -1)]
            [DisplayName("Palet KatSayi")]
            public decimal PaletKatsayi { get; set; }
            [Display(Order = -1)]
            [DisplayName("Karton KatSayi")]
            public decimal KartonKatsayi { get; set; }
            [Display(Order = -1)]
            [DisplayName("Depodaki Miktar")]
            public decimal DepodakiMiktar { get; set; }
            [Display(Order = -1)]
            public string BolgeUnvan { get; set; }
            /// <summary>
            /// Carries the planning detail id through to the picking lines, where ToplamaEmriLokal
            /// checks it against MikroVehiclePlanningDetails before inserting.
            /// </summary>
            [Display(Order = -1)]
            public int MikroVehiclePlanningDetailId { get; set; }
            [Display(Order = -1)]
            [DisplayName("Paket Koli KatSayi")]
            public decimal PaketKoliKatsayi { get; set; }
            [Display(Order = -1)]
            [DisplayName("Karton KatSayi")]
            public decimal PaketKartonKatsayi { get; set; }
            [DisplayName("Paletli Toplama")]
            [Editable(false)]
            public bool PaletliToplama { get; set; }
            [DisplayName("Parcali Toplama")]
            [Editable(false)]
            public bool ParcaliToplama { get; set; }
            [DisplayName("Blokaj")]
            [Editable(false)]
            public bool Blokaj { get; set; }
            [DisplayName("Sevk")]
            public int Sevk { get; set; }
        }
        /// <summary>
        /// Lists orders between the two dates. Bolgesel is forwarded to the stored procedure, which
        /// decides how it filters.
        /// </summary>
        public TeldaRia.DefaultReturn SiparisListele(DateTime ilkTarih, DateTime sonTarih, Boolean Bolgesel)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            // The localdencalis flag picks the path: when true, the query runs directly against
            // SQL Server in this process; otherwise the request goes to the API and its
            // DefaultReturn is returned as received.
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SiparisListeleLokal(ilkTarih, sonTarih, Bolgesel);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_388_SiparisPlanlama/SiparisListele",
                new System.Collections.Generic.List<string>() { },session, this.GetType().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Runs reelsp_388_Siparisler and returns its rows as JSON shaped by Srcsiparis. On any
        /// exception Basarili is false and Sonuc holds the full exception text instead of JSON, so
        /// callers must check Basarili before parsing.
        /// </summary>
        public TeldaRia.DefaultReturn SiparisListeleLokal(DateTime ilkTarih, DateTime sonTarih, Boolean Bolgesel)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // The stored procedures and tables live in the ERP database named in the
                    // session, so the command switches there right after opening. Without this
                    // step the names would resolve against the connection string's default
                    // database.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of zero lets the command run without a time limit, so a
                    // slow listing blocks the caller until it finishes.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_388_Siparisler @ilkTarih,@sonTarih,@Bolgesel,@userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ilkTarih", ilkTarih);
                    cmd.Parameters.AddWithValue("@sonTarih", sonTarih);
                    cmd.Parameters.AddWithValue("@Bolgesel", Bolgesel);
                    // The current user id goes in as the fourth argument, so the same date range
                    // can give different rows for different users.
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // The data adapter fills the table from the already opened connection, and the
                    // using block closes that connection afterwards.
                    da.Fill(dt);
                    dr.Basarili = true;
                    if (dr.Basarili)
                    {
                        // The table is turned into JSON and then read into Srcsiparis objects.
                        // Json.NET matches column names to property names without regard to case;
                        // unmatched columns are dropped and missing ones keep their defaults
                        // (false, 0, null). Re-serializing s makes the output follow the class's
                        // shape rather than the raw column list.
                        System.Collections.Generic.List<Srcsiparis> s = JsonConvert.DeserializeObject<System.Collections.Generic.List<Srcsiparis>>(Tools.tojson(dt));
                        dr.Sonuc = Tools.tojson(s);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failure is reported in the result, not thrown, so the UI receives the exception
                // text in Sonuc.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        /// <summary>
        /// One selected row of regular (Düzenli) picking for a customer and region. Its Detay list
        /// holds the order lines that become REEL_TOPLAMADETAY rows in the non-transfer branch of
        /// ToplamaEmriLokal, under toplamatipi 0.
        /// </summary>
        public class HazırlikToplamaDüzenli
        {
            [DisplayName("Sec")]
            public bool Sec { get; set; }

            [DisplayName("BolgeKodu")]
            public string BolgeKodu { get; set; }

            [DisplayName("BolgeIsmi")]
            public string BolgeIsmi { get; set; }

            [DisplayName("CariKod")]
            public string CariKod { get; set; }

            [DisplayName("CariUnvan")]
            public string CariUnvan { get; set; }

            /// <summary>
            /// Must be non-null before MiktarKoli, MiktarPalet or Pointer is read, because those
            /// getters enumerate it. Sum over a null source throws ArgumentNullException.
            /// </summary>
            public List<ToplamaDetay> Detay { get; set; }

            [DisplayName("Miktar Koli")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal MiktarKoli { get { return Detay.Sum(x => x.MiktarKoli); } }

            [DisplayName("Miktar Palet")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal MiktarPalet { get { return Detay.Sum(x => x.MiktarPalet); } }

            [Display(Order = -1)]
            public string CariAd { get; set; }
            [Display(Order = -1)]
            public string AdresKodu { get; set; }
            [Display(Order = -1)]
            public int PlanId { get; set; }
            [Display(Order = -1)]
            public string Adresililce { get; set; }
            [Display(Order = -1)]
            public string BolgeUnvan { get; set; }
            /// <summary>
            /// This property has no Display attribute, unlike its neighbours, and ToplamaEmriLokal
            /// does not read it; the per-line value in Detay is the one used.
            /// </summary>
            public int MikroVehiclePlanningDetailId { get; set; }
            [Display(Order = -1)]
            public string IlIlce { get { return Adresililce; } }
            [Display(Order = -1)]
            public int Pointer { get { return Detay.Select(x => x.BirimPointer).FirstOrDefault(); } }
        }
        /// <summary>
        /// Same members and computed totals as HazırlikToplamaDüzenli. ToplamaEmriLokal handles it
        /// separately: it writes headers under toplamatipi 1, and its duplicate check also compares
        /// the unit number.
        /// </summary>
        public class HazırlikToplamaSpot
        {
            [DisplayName("Sec")]
            public bool Sec { get; set; }

            [DisplayName("BolgeKodu")]
            public string BolgeKodu { get; set; }

            [DisplayName("BolgeIsmi")]
            public string BolgeIsmi { get; set; }

            [DisplayName("CariKod")]
            public string CariKod { get; set; }

            [DisplayName("CariUnvan")]
            public string CariUnvan { get; set; }
            public List<ToplamaDetay> Detay { get; set; }
            [DisplayName("Miktar Koli")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal MiktarKoli { get { return Detay.Sum(x => x.MiktarKoli); } }
            [DisplayName("Miktar Palet")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal MiktarPalet { get { return Detay.Sum(x => x.MiktarPalet); } }
            [Display(Order = -1)]
            public string CariAd { get; set; }
            [Display(Order = -1)]
            public string AdresKodu { get; set; }
            [Display(Order = -1)]
            public int PlanId { get; set; }
            [Display(Order = -1)]
            public string Adresililce { get; set; }
            [Display(Order = -1)]
            public string BolgeUnvan { get; set; }
            public int MikroVehiclePlanningDetailId { get; set; }
            [Display(Order = -1)]
            public string IlIlce { get { return Adresililce; } }
            [Display(Order = -1)]
            public int Pointer { get { return Detay.Select(x => x.BirimPointer).FirstOrDefault(); } }
        }
        /// <summary>
        /// Row shape for transfer picking. Here quantities are fields set by the caller, not sums.
        /// ToplamaEmriLokal reads Stokkodu, MiktarPalet, CariAd, SpotBolgeselSec and Detay from it
        /// when Transfer is true.
        /// </summary>
        public class HazırlikToplama
        {

            /// <summary>
            /// Acts as the selection flag in the transfer branch; only rows with this set to true
            /// produce headers, lines and plan links.
            /// </summary>
            [DisplayName("Spot Bölge Sec")]
            public bool SpotBolgeselSec { get; set; }
            [DisplayName("Id")]
            [Display(Order = -1)]
            public Guid Id { get; set; }

            [DisplayName("Stok Kodu")]
            public string Stokkodu { get; set; }

            [DisplayName("Stok Adı")]
            public string StokAdi { get; set; }

            [DisplayName("Siparis Miktar")]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal Miktar { get; set; }
            [DisplayName("Birim")]
            public string Birim { get; set; }

            [DisplayName("Miktar Koli")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal MiktarKoli { get; set; }

            /// <summary>
            /// Used as a grouping key in the transfer branch and rounded up there before the line
            /// quantity is computed.
            /// </summary>
            [DisplayName("Miktar Palet")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal MiktarPalet { get; set; }

            public List<ToplamaDetay> Detay { get; set; }

            [DisplayName("Depodaki Miktar")]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal DepodakiMiktar { get; set; }

            [DisplayName("Depodaki Miktar Koli")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal DepodakiMiktarKoli { get; set; }

            [DisplayName("Depodaki Miktar Palet")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal DepodakiMiktarPalet { get; set; }
            [Display(Order = -1)]
            public string CariAd { get; set; }
            [Display(Order = -1)]
            public string BolgeUnvan { get; set; }
            public int MikroVehiclePlanningDetailId { get; set; }
        }
        /// <summary>
        /// One order line inside a selection row. SiparisID becomes sipuid, Miktar becomes the
        /// quantity to pick, and BirimPointer becomes ToplamaBirimNo on the inserted
        /// REEL_TOPLAMADETAY row.
        /// </summary>
        public class ToplamaDetay
        {
            [Display(Order = -1)]
            [DisplayName("Kayıt No")]
            public string SiparisID { get; set; }

            [DisplayName("Id")]
            [Display(Order = -1)]
            public Guid IdBaslik { get; set; }

            [DisplayName("BolgeKodu")]
            public string BolgeKodu { get; set; }

            [DisplayName("CariKod")]
            public string CariKod { get; set; }

            [DisplayName("CariUnvan")]
            public string CariUnvan { get; set; }
            public string Stokkodu { get; set; }

            [DisplayName("Stok Adı")]
            public string StokAdi { get; set; }
            [DisplayName("Paket Kodu")]
            [Editable(false)]
            public string PaketKodu { get; set; }
            [DisplayName("Paket İsmi")]
            [Editable(false)]
            public string PaketIsmi { get; set; }
            [DisplayName("Siparis Miktar")]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal Miktar { get; set; }
            public string Birim { get; set; }
            [DisplayName("Miktar Koli")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal MiktarKoli { get; set; }
            [DisplayName("Miktar Palet")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal MiktarPalet { get; set; }
            /// <summary>
            /// Written as ToplamaBirimNo. In the regional spot branch it also takes part in the
            /// duplicate check and in the order of insertion (descending).
            /// </summary>
            public int BirimPointer { get; set; }
            public int MikroVehiclePlanningDetailId { get; set; }
        }
        /// <summary>
        /// Creates picking orders from the three selection lists. ToplamaNoktası is the collection
        /// location, ToplamaPersoneli the assigned user, and Transfer chooses between the transfer
        /// branch and the regular plus regional branches.
        /// </summary>
        public TeldaRia.DefaultReturn ToplamaEmri(System.Collections.Generic.List<HazırlikToplamaDüzenli> dsevrakDüzenli, System.Collections.Generic.List<HazırlikToplamaSpot> dshazirlikSpotBolge, System.Collections.Generic.List<HazırlikToplama> dsevrakSpot, string ToplamaNoktası, int ToplamaPersoneli, Boolean Transfer)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ToplamaEmriLokal(dsevrakDüzenli, dshazirlikSpotBolge, dsevrakSpot, ToplamaNoktası, ToplamaPersoneli, Transfer);
            }
            else
            {
                // On the API path the three lists are sent as JSON strings in this order: regular,
                // regional spot, then transfer rows.
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_388/ToplamaEmri",
                new System.Collections.Generic.List<string>() {
                    Tools.tojson(dsevrakDüzenli),
                    Tools.tojson(dshazirlikSpotBolge),
                    Tools.tojson(dsevrakSpot),
                },session, this.GetType().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Validates the depot and the collection location, then opens one transaction and writes
        /// every requested header and line. Any failed insert or failed check rolls back everything
        /// written so far in this call. Only when all loops finish is the transaction committed and
        /// Basarili set to true.
        /// </summary>
        public TeldaRia.DefaultReturn ToplamaEmriLokal(System.Collections.Generic.List<HazırlikToplamaDüzenli> dsevrakDüzenli, System.Collections.Generic.List<HazırlikToplamaSpot> dshazirlikSpotBolge, System.Collections.Generic.List<HazırlikToplama> dsevrakSpot, string ToplamaNoktası, int ToplamaPersoneli, Boolean Transfer)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // Each record object is built on this same cmd. Once the transaction is
                    // attached to cmd below, their inserts run inside it too.
                    var depolar = new DEPOLAR();
                    var reeldepo = new REEL_DEPOLAR(cmd);
                    var reellokasyon = new REEL_LOKASYON(cmd);
                    var toplamadetay = new DalleDex.WMS.Operasyon.REEL_TOPLAMADETAY(cmd);
                    var toplanansiparisler = new DalleDex.WMS.Operasyon.REEL_TOPLANANSIPARISLER(cmd);
                    var mikroplan = new REEL_WMS_TOPLAMA_PLANID(cmd);
                    JalmeRia.Params p = new JalmeRia.Params();
                    JalmeRia.Params.Parametre q = new JalmeRia.Params.Parametre();
                    // The depot number comes from the user's DepoNo parameter, not from the
                    // caller. Tools.Tamsayi turns the stored value into an int.
                    q = p.ParametreOku(this.o, 388, this.o.session.userid, 0, enumarations.ParametreNo.DepoNo);
                    var Depocuk = Tools.Tamsayi(q.sonuc);
                    // The depot must first be readable through DEPOLAR. If it is not, the method
                    // returns before any transaction exists, so there is nothing to roll back.
                    if (!depolar.ReadData(cmd, Depocuk, o.session.erp.erpversiyon, enumarations.okumaTipi.Okuma).Basarili)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz Depo!" + Environment.NewLine + "Depo Seçiniz!";
                        return dr;
                    }
                    // Loads the matching REEL_DEPOLAR row into reeldepo. Its depo_lokasyontakibi
                    // flag decides whether the collection location must be checked.
                    cmd.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@depo_no", Depocuk);
                    if (!reeldepo.ReadData(cmd))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Depo Tanımı Gecersiz!";
                        return dr;
                    }
                    // When the depot tracks locations, the collection location is required and
                    // must exist in REEL_LOKASYON for this depot. When it does not, ToplamaNoktası
                    // is not checked here and reellokasyon is never read.
                    if (reeldepo.depo_lokasyontakibi == true)
                    {
                        // An empty or null ToplamaNoktası falls to the else branch and is
                        // rejected.
                        if (!string.IsNullOrEmpty(ToplamaNoktası))
                        {
                            cmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ls_depo", Depocuk);
                            cmd.Parameters.AddWithValue("@ls_lokasyon", ToplamaNoktası);
                            if (!reellokasyon.ReadData(cmd))
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lokasyon Yok";
                                return dr;
                            }
                        }
                        else
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Secilen Depoda Bekleyen Lokasyon Secili Degil !";
                            return dr;
                        }
                    }
                    // The transaction starts only after the read-only checks, which use nolock.
                    // SqlCommand needs its Transaction set explicitly once the connection has a
                    // pending transaction, or ExecuteScalar and the inserts would throw.
                    SqlTransaction tr = cn.BeginTransaction();
                    cmd.Transaction = tr;

                    if (Transfer == true)
                    {
                        // Count() > 0 of the groups is true exactly when at least one row is
                        // selected. Selected transfer rows are refused when the loaded location
                        // code is SVK.
                        if (dsevrakSpot.Where(x => x.SpotBolgeselSec == true).GroupBy(y => new { y.Stokkodu, y.MiktarPalet, y.CariAd }).Count() > 0 && reellokasyon.ls_lokasyon == "SVK")
                        {
                            tr.Rollback();
                            dr.Basarili = false;
                            dr.Sonuc = "Trasfer  Ürünlerin Toplama Alanı SVK Olamaz !!!";
                            return dr;
                        }
                        // Rows are merged by stock code, pallet quantity and customer name, all
                        // compared by value. Two selected rows for the same stock, both 3 pallets,
                        // under the same CariAd give a single header and line. A row with 2
                        // pallets gets its own header.
                        foreach (var item in dsevrakSpot.Where(x => x.SpotBolgeselSec == true).GroupBy(y => new { y.Stokkodu, y.MiktarPalet, y.CariAd }))
                        {
                            toplanansiparisler.Temizle();
                            // Each group takes a new tracking number from the
                            // TOPLANANSIPARISLER_takipno sequence. That number links the header to
                            // its line and also becomes sipseri below.
                            toplanansiparisler.takipno = Tools.Tamsayi(Tools.GetSequence(cmd, "TOPLANANSIPARISLER_takipno", true));
                            toplanansiparisler.carikod = "";
                            // Headers are created with durum 5. VerilenEmirMiktarLokal and the
                            // manual check count open transfer work with durum 5, 2 or 0, so these
                            // new headers count immediately.
                            toplanansiparisler.durum = 5;
                            toplanansiparisler.userno = ToplamaPersoneli;
                            toplanansiparisler.toplamaemriverenuserno = o.session.userid;
                            toplanansiparisler.baslangictarihi = DateTime.Now;
                            toplanansiparisler.sipseri = toplanansiparisler.takipno.ToString();
                            toplanansiparisler.depo = Depocuk;
                            // No customer code is set on transfer headers; the customer name is
                            // kept only inside the description text.
                            toplanansiparisler.aciklama = item.Key.CariAd + " RAF TRANSFERİ SPOT";
                            toplanansiparisler.toplamaNoktasi = ToplamaNoktası;
                            // Transfer headers use toplamatipi 2. That value is what the
                            // outstanding-quantity query in the manual path filters on.
                            toplanansiparisler.toplamatipi = 2;
                            var rf = toplanansiparisler.Insert(cmd);
                            if (!rf.Basarili)
                            {
                                tr.Rollback();
                                dr.Basarili = false;
                                dr.Sonuc = Tools.getstring(rf.Sonuc);
                                return dr;
                            }
                            toplamadetay.Temizle();
                            toplamadetay.siparistipi = 0;
                            toplamadetay.renk = 0;
                            toplamadetay.beden = 0;
                            toplamadetay.takipno = toplanansiparisler.takipno;
                            toplamadetay.createdate = DateTime.Now;
                            toplamadetay.createuser = o.session.userid;
                            // Transfer lines are not tied to an order, so sipuid is Guid.Empty and
                            // the planning detail id is 0.
                            toplamadetay.sipuid = Guid.Empty;
                            toplamadetay.stokkodu = item.Key.Stokkodu;
                            toplamadetay.kutu = string.Empty;
                            toplamadetay.toplanan = 0;

                            // The pallet count is rounded up before conversion: 2.3 pallets
                            // becomes 3. The quantity to pick is whatever Tools.Birimhesapla
                            // returns for this stock with unit numbers 4 and 1.
                            toplamadetay.toplanmasigereken = Tools.Birimhesapla(cmd, Tools.getstring(item.Key.Stokkodu), 4, Math.Ceiling(item.Key.MiktarPalet), 1);


                            toplamadetay.lokasyon = string.Empty;
                            toplamadetay.sepet = string.Empty;
                            toplamadetay.birimno = 1;
                            // The collection unit is fixed at 4 for transfer lines, while birimno
                            // stays 1, matching the arguments given to Birimhesapla above.
                            toplamadetay.ToplamaBirimNo = 4;
                            toplamadetay.MikroVehiclePlanningDetailId = 0;
                            var rf2 = toplamadetay.Insert(cmd);
                            if (!rf2.Basarili)
                            {
                                tr.Rollback();
                                dr.Basarili = false;
                                dr.Sonuc = Tools.getstring(rf2.Sonuc);
                                return dr;
                            }
                        }
                        // This loop is not grouped. Every detail line of every selected transfer
                        // row gets its own REEL_WMS_TOPLAMA_PLANID link, even when several rows
                        // were merged into one header above.
                        foreach (var item in dsevrakSpot.Where(x => x.SpotBolgeselSec == true))
                        {

                            foreach (var item2 in item.Detay)
                            {
                                mikroplan.Temizle();
                                mikroplan.MikroVehiclePlanningDetailId = Tools.Tamsayi(item2.MikroVehiclePlanningDetailId);
                                // The order id arrives as a string and is turned into a Guid
                                // before it is stored in SipGuid.
                                mikroplan.SipGuid = Tools.getguid(item2.SiparisID);
                                mikroplan.CreatedBy = o.session.userid;
                                mikroplan.CreatedDate = DateTime.Now;
                                var rsd = mikroplan.Insert(cmd);
                                if (!rsd.Basarili)
                                {
                                    tr.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = Tools.getstring(rsd.Sonuc);
                                    return dr;
                                }
                            }
                        }

                    }
                    else
                    {
                        // The regular and regional branches both refuse the HAVUZ location while
                        // any of their rows is selected. Each check rolls back the still-empty
                        // transaction before returning.
                        if (dshazirlikSpotBolge.Where(x => x.Sec == true).GroupBy(y => new { y.CariKod, y.CariAd, y.Detay }).Count() > 0 && reellokasyon.ls_lokasyon == "HAVUZ")
                        {
                            tr.Rollback();
                            dr.Basarili = false;
                            dr.Sonuc = "Bölgesel Ürünlerin Toplama Alanı Havuz Olamaz !!!";
                            return dr;
                        }
                        if (dsevrakDüzenli.Where(x => x.Sec == true).GroupBy(y => new { y.CariKod, y.CariAd, y.Detay }).Count() > 0 && reellokasyon.ls_lokasyon == "HAVUZ")
                        {
                            tr.Rollback();
                            dr.Basarili = false;
                            dr.Sonuc = "Düzenli Ürünlerin Toplama Alanı Havuz Olamaz !!!";
                            return dr;
                        }

                        // Detay is a List, so the anonymous key compares it by reference. Rows
                        // fall into one group only if they share the very same list instance;
                        // otherwise each selected row gets its own header, even for the same
                        // customer.
                        foreach (var item in dsevrakDüzenli.Where(x => x.Sec == true).GroupBy(y => new { y.CariKod, y.CariAd, y.Detay }))
                        {
                            toplanansiparisler.Temizle();
                            toplanansiparisler.takipno = Tools.Tamsayi(Tools.GetSequence(cmd, "TOPLANANSIPARISLER_takipno", true));
                            toplanansiparisler.carikod = item.Key.CariKod;
                            toplanansiparisler.durum = 5;
                            toplanansiparisler.userno = ToplamaPersoneli;
                            toplanansiparisler.toplamaemriverenuserno = o.session.userid;
                            toplanansiparisler.baslangictarihi = DateTime.Now;
                            toplanansiparisler.sipseri = toplanansiparisler.takipno.ToString();
                            toplanansiparisler.depo = Depocuk;
                            toplanansiparisler.aciklama = item.Key.CariAd;
                            toplanansiparisler.toplamaNoktasi = ToplamaNoktası;
                            // Regular headers use toplamatipi 0 and keep the customer code.
                            // Regional spot headers below use 1.
                            toplanansiparisler.toplamatipi = 0;
                            var rf = toplanansiparisler.Insert(cmd);
                            if (!rf.Basarili)
                            {
                                tr.Rollback();
                                dr.Basarili = false;
                                dr.Sonuc = Tools.getstring(rf.Sonuc);
                                return dr;
                            }
                            // Every detail of the group's key list becomes one REEL_TOPLAMADETAY
                            // row under the header just inserted.
                            foreach (var item2 in item.Key.Detay)
                            {
                                // The planning detail must still exist. A count of 0 means the
                                // planned line is gone, and the whole request is rolled back with
                                // a message asking the user to list again.
                                cmd.CommandText = "SELECT COUNT(*) FROM MikroVehiclePlanningDetails with (nolock) WHERE Id=@Id";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@Id", item2.MikroVehiclePlanningDetailId);
                                var mkrcount = Tools.Tamsayi(cmd.ExecuteScalar());
                                if (mkrcount == 0)
                                {
                                    tr.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = "Planlanan Satırlarda İptal Olunan Satırlar Mevcut Tekrar Listeleyerek Deneyiniz.";
                                    return dr;
                                }
                                // An order id already present under any other tracking number
                                // counts as already planned, and the request is rolled back. Lines
                                // written earlier in this same header carry the current takipno,
                                // so they do not trip the check.
                                cmd.CommandText = "select Count(*) from REEL_TOPLAMADETAY with (nolock) WHERE sipuid=@sipuid and takipno<>@takipno ";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@sipuid", item2.SiparisID);
                                cmd.Parameters.AddWithValue("@takipno", toplanansiparisler.takipno);
                                var ckp = Tools.Tamsayi(cmd.ExecuteScalar());
                                if (ckp > 0)
                                {
                                    tr.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = "Bu Siparis Daha Önce Planlanmış , Tekrar Listeleyerek Deneyiniz.";
                                    return dr;
                                }
                                toplamadetay.Temizle();
                                toplamadetay.siparistipi = 0;
                                toplamadetay.renk = 0;
                                toplamadetay.beden = 0;
                                toplamadetay.takipno = toplanansiparisler.takipno;
                                toplamadetay.createdate = DateTime.Now;
                                toplamadetay.createuser = o.session.userid;
                                toplamadetay.sipuid = Tools.getguid(item2.SiparisID);
                                toplamadetay.stokkodu = item2.Stokkodu;
                                toplamadetay.kutu = string.Empty;
                                toplamadetay.toplanan = 0;
                                // Regular lines take the detail's quantity as is, with no unit
                                // conversion, and the detail's own BirimPointer as the collection
                                // unit.
                                toplamadetay.toplanmasigereken = item2.Miktar;
                                toplamadetay.lokasyon = string.Empty;
                                toplamadetay.sepet = string.Empty;
                                toplamadetay.paket = item2.PaketKodu;
                                toplamadetay.birimno = 1;
                                toplamadetay.ToplamaBirimNo = item2.BirimPointer;
                                toplamadetay.MikroVehiclePlanningDetailId = item2.MikroVehiclePlanningDetailId;
                                var rf2 = toplamadetay.Insert(cmd);
                                if (!rf2.Basarili)
                                {
                                    tr.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = Tools.getstring(rf2.Sonuc);
                                    return dr;
                                }
                            }
                        }
                        // Regional spot rows follow the same steps as the regular branch. Grouping
                        // by a List key works the same way, so headers are likewise one per
                        // distinct Detay instance.
                        foreach (var item in dshazirlikSpotBolge.Where(x => x.Sec == true).GroupBy(y => new { y.CariKod, y.CariAd, y.Detay }))
                        {
                            toplanansiparisler.Temizle();
                            toplanansiparisler.takipno = Tools.Tamsayi(Tools.GetSequence(cmd, "TOPLANANSIPARISLER_takipno", true));
                            toplanansiparisler.carikod = item.Key.CariKod;
                            toplanansiparisler.durum = 5;
                            toplanansiparisler.userno = ToplamaPersoneli;
                            toplanansiparisler.toplamaemriverenuserno = o.session.userid;
                            toplanansiparisler.baslangictarihi = DateTime.Now;
                            toplanansiparisler.sipseri = toplanansiparisler.takipno.ToString();
                            toplanansiparisler.depo = Depocuk;
                            toplanansiparisler.aciklama = item.Key.CariAd;
                            toplanansiparisler.toplamaNoktasi = ToplamaNoktası;
                            toplanansiparisler.toplamatipi = 1;
                            var rf = toplanansiparisler.Insert(cmd);
                            if (!rf.Basarili)
                            {
                                tr.Rollback();
                                dr.Basarili = false;
                                dr.Sonuc = Tools.getstring(rf.Sonuc);
                                return dr;
                            }
                            // Lines are inserted by planning detail id, and within the same id by
                            // descending BirimPointer, so higher unit numbers for the same planned
                            // line are written first.
                            foreach (var item2 in item.Key.Detay.OrderBy(x => x.MikroVehiclePlanningDetailId).ThenByDescending(x => x.BirimPointer))
                            {
                                cmd.CommandText = "SELECT COUNT(*) FROM MikroVehiclePlanningDetails with (nolock) WHERE Id=@Id";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@Id", item2.MikroVehiclePlanningDetailId);
                                var mkrcount = Tools.Tamsayi(cmd.ExecuteScalar());
                                if (mkrcount == 0)
                                {
                                    tr.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = "Planlanan Satırlarda İptal Olunan Satırlar Mevcut Tekrar Listeleyerek Deneyiniz.";
                                    return dr;
                                }
                                // Unlike the regular check, this one also requires the same
                                // ToplamaBirimNo. The same order may already sit under another
                                // tracking number with a different unit and still pass; it is
                                // refused only when the unit matches.
                                cmd.CommandText = "select Count(*) from REEL_TOPLAMADETAY with (nolock) WHERE sipuid=@sipuid and takipno<>@takipno AND  ToplamaBirimNo=@ToplamaBirimNo";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@sipuid", item2.SiparisID);
                                cmd.Parameters.AddWithValue("@ToplamaBirimNo", item2.BirimPointer);
                                cmd.Parameters.AddWithValue("@takipno", toplanansiparisler.takipno);
                                var ckp = Tools.Tamsayi(cmd.ExecuteScalar());
                                if (ckp > 0)
                                {
                                    tr.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = "Bu Siparis Daha Önce Planlanmış , Tekrar Listeleyerek Deneyiniz.";
                                    return dr;
                                }
                                toplamadetay.Temizle();
                                toplamadetay.siparistipi = 0;
                                toplamadetay.renk = 0;
                                toplamadetay.beden = 0;
                                toplamadetay.takipno = toplanansiparisler.takipno;
                                toplamadetay.createdate = DateTime.Now;
                                toplamadetay.createuser = o.session.userid;
                                toplamadetay.sipuid = Tools.getguid(item2.SiparisID);
                                toplamadetay.stokkodu = item2.Stokkodu;
                                toplamadetay.kutu = string.Empty;
                                toplamadetay.toplanan = 0;
                                toplamadetay.toplanmasigereken = item2.Miktar;
                                toplamadetay.lokasyon = string.Empty;
                                toplamadetay.sepet = string.Empty;
                                toplamadetay.paket = item2.PaketKodu;
                                toplamadetay.birimno = 1;
                                toplamadetay.ToplamaBirimNo = item2.BirimPointer;
                                toplamadetay.MikroVehiclePlanningDetailId = item2.MikroVehiclePlanningDetailId;
                                var rf2 = toplamadetay.Insert(cmd);
                                if (!rf2.Basarili)
                                {
                                    tr.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = Tools.getstring(rf2.Sonuc);
                                    return dr;
                                }
                            }
                        }
                    }
                    // Reached only when every check and insert has succeeded. Basarili is set to
                    // true, and Sonuc is left as it was.
                    tr.Commit();
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // An exception after BeginTransaction skips Commit. Leaving the using block
                // disposes the connection, and SQL Server rolls back the pending transaction, so
                // no partial set of headers is kept.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }
        /// <summary>
        /// Creates one transfer picking order by hand for a single stock code and quantity. The API
        /// path sends all six arguments as strings in parameter order.
        /// </summary>
        public TeldaRia.DefaultReturn ToplamaEmriManuel(string Stokkodu, string Palet, int Miktar, string ToplamaNoktası, int ToplamaPersoneli,string Aciklama)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ToplamaEmriManuelLokal(Stokkodu, Palet, Miktar, ToplamaNoktası, ToplamaPersoneli, Aciklama);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_388/ToplamaEmriManuel",
                new System.Collections.Generic.List<string>() {
                            Tools.getstring(Stokkodu),
                            Tools.getstring(Palet),
                            Tools.getstring(Miktar),
                            Tools.getstring(ToplamaNoktası),
                            Tools.getstring(ToplamaPersoneli),
                            Tools.getstring(Aciklama),
                        },session, this.GetType().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Runs the same depot and location checks as ToplamaEmriLokal, then its own input checks
        /// and a stock-availability check. Only then does it open a transaction and write one
        /// header (toplamatipi 2) and one line. Every early return before BeginTransaction leaves
        /// nothing to undo.
        /// </summary>
        public TeldaRia.DefaultReturn ToplamaEmriManuelLokal(string Stokkodu, string Palet, int Miktar, string ToplamaNoktası, int ToplamaPersoneli, string Aciklama)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    var depolar = new DEPOLAR();
                    var reeldepo = new REEL_DEPOLAR(cmd);
                    var reellokasyon = new REEL_LOKASYON(cmd);
                    var toplamadetay = new REEL_TOPLAMADETAY(cmd);
                    var toplanansiparisler = new REEL_TOPLANANSIPARISLER(cmd);
                    var mikroplan = new REEL_WMS_TOPLAMA_PLANID(cmd);
                    JalmeRia.Params p = new JalmeRia.Params();
                    JalmeRia.Params.Parametre q = new JalmeRia.Params.Parametre();
                    q = p.ParametreOku(this.o, 388, this.o.session.userid, 0, enumarations.ParametreNo.DepoNo);
                    var Depocuk = Tools.Tamsayi(q.sonuc);
                    if (!depolar.ReadData(cmd, Depocuk, o.session.erp.erpversiyon, enumarations.okumaTipi.Okuma).Basarili)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz Depo!" + Environment.NewLine + "Depo Seçiniz!";
                        return dr;
                    }
                    cmd.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@depo_no", Depocuk);
                    if (!reeldepo.ReadData(cmd))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Depo Tanımı Gecersiz!";
                        return dr;
                    }
                    if (reeldepo.depo_lokasyontakibi == true)
                    {
                        if (!string.IsNullOrEmpty(ToplamaNoktası))
                        {
                            cmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ls_depo", Depocuk);
                            cmd.Parameters.AddWithValue("@ls_lokasyon", ToplamaNoktası);
                            if (!reellokasyon.ReadData(cmd))
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lokasyon Yok";
                                return dr;
                            }
                        }
                        else
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Secilen Depoda Bekleyen Lokasyon Secili Degil !";
                            return dr;
                        }
                    }
                    // Here the SVK rule compares the ToplamaNoktası argument directly, so it
                    // applies even when the depot does not track locations.
                    if (ToplamaNoktası == "SVK")
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Trasfer  Ürünlerin Toplama Alanı SVK Olamaz !!!";
                        return dr;
                    }
                    // Only the empty string is caught by this comparison; a null code goes on to
                    // the queries below.
                    if (Stokkodu == string.Empty)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Stok Kodu Geçersiz !!!";
                        return dr;
                    }
                    // A zero quantity is refused here with the message asking the user to choose a
                    // pallet.
                    if (Miktar == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Palet Seçiniz !!!";
                        return dr;
                    }
                    if (ToplamaPersoneli == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Toplama Personeli Geçersiz !!!";
                        return dr;
                    }
                    // ckp is the quantity still to be picked on open transfer work for this stock:
                    // headers with toplamatipi 2, not closed (kapatildi 0) and durum 5, 2 or 0,
                    // summed as toplanmasigereken minus toplanan.
                    cmd.CommandText = "select sum(toplanmasigereken-toplanan) from REEL_TOPLANANSIPARISLER   TS with (nolock) inner join REEL_TOPLAMADETAY   TP  with (nolock) ON TP.takipno=TS.takipno WHERE toplamatipi=2 and TS.kapatildi=0 and durum in (5,2,0) AND stokkodu=@Stokkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Stokkodu", Stokkodu);
                    var ckp = Tools.Tamsayi(cmd.ExecuteScalar());
                    // The same stored procedure RafHavuzTransferPaletleriLokal uses supplies the
                    // pallets available for this stock. Their AdetMiktar column is summed below.
                    cmd.CommandText = "exec reelsp_388_RafHavuzTransferPaletleri @Stokkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Stokkodu", Stokkodu);
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    // Each row's AdetMiktar is parsed as text with the current culture. A DBNull
                    // becomes an empty string, fails to parse and counts as 0. A result set
                    // without the AdetMiktar column throws, and the outer catch reports it.
                    var Miktarsayi = dt.AsEnumerable()
                    .Sum(row =>
                    {
                        var inputString = row["AdetMiktar"]?.ToString();
                        if (decimal.TryParse(inputString, out var result))
                            return result;
                        else
                            return 0;
                    });
                    // The request must fit in what the pallets hold minus what is already ordered.
                    // With 120 available and 80 outstanding, 40 remain: a request of 50 is
                    // refused, a request of 40 passes.
                    if (Miktarsayi - ckp < Miktar)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Verilen Emir Aktif Stokdan Fazla Kontrol Ediniz.";
                        return dr;
                    }
                    // The transaction opens only after every check, so the availability reading
                    // above is not part of it.
                    SqlTransaction tr = cn.BeginTransaction();
                    cmd.Transaction = tr;
                    toplanansiparisler.Temizle();
                    toplanansiparisler.takipno = Tools.Tamsayi(Tools.GetSequence(cmd, "TOPLANANSIPARISLER_takipno", true));
                    toplanansiparisler.carikod = "";
                    toplanansiparisler.durum = 5;
                    toplanansiparisler.userno = ToplamaPersoneli;
                    toplanansiparisler.toplamaemriverenuserno = o.session.userid;
                    toplanansiparisler.baslangictarihi = DateTime.Now;
                    toplanansiparisler.sipseri = toplanansiparisler.takipno.ToString();
                    toplanansiparisler.depo = Depocuk;
                    // The caller's text is stored with the suffix " RAF TRANSFERİ SPOT", the same
                    // suffix the transfer branch of ToplamaEmriLokal appends to the customer name.
                    toplanansiparisler.aciklama = Aciklama + " RAF TRANSFERİ SPOT";
                    toplanansiparisler.toplamaNoktasi = ToplamaNoktası;
                    toplanansiparisler.toplamatipi = 2;
                    var rf = toplanansiparisler.Insert(cmd);
                    if (!rf.Basarili)
                    {
                        tr.Rollback();
                        dr.Basarili = false;
                        dr.Sonuc = Tools.getstring(rf.Sonuc);
                        return dr;
                    }
                    toplamadetay.Temizle();
                    toplamadetay.siparistipi = 0;
                    toplamadetay.renk = 0;
                    toplamadetay.beden = 0;
                    toplamadetay.takipno = toplanansiparisler.takipno;
                    toplamadetay.createdate = DateTime.Now;
                    toplamadetay.createuser = o.session.userid;
                    toplamadetay.sipuid = Guid.Empty;
                    toplamadetay.stokkodu = Stokkodu;
                    toplamadetay.kutu = string.Empty;
                    toplamadetay.toplanan = 0;
                    // The requested amount is stored without unit conversion. The transfer branch
                    // of ToplamaEmriLokal passes its pallet count through Tools.Birimhesapla
                    // instead.
                    toplamadetay.toplanmasigereken = Miktar;
                    toplamadetay.lokasyon = string.Empty;
                    toplamadetay.sepet = string.Empty;
                    toplamadetay.birimno = 1;
                    // Like transfer lines from ToplamaEmriLokal, the manual line has no order id,
                    // unit 4 and planning detail id 0. That lets the outstanding-quantity query
                    // above count it on the next call.
                    toplamadetay.ToplamaBirimNo = 4;
                    toplamadetay.MikroVehiclePlanningDetailId = 0;
                    var rf2 = toplamadetay.Insert(cmd);
                    if (!rf2.Basarili)
                    {
                        tr.Rollback();
                        dr.Basarili = false;
                        dr.Sonuc = Tools.getstring(rf2.Sonuc);
                        return dr;
                    }
                    // The header and the line are committed together; if either insert fails, both
                    // are rolled back.
                    tr.Commit();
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
        /// Returns the list of collection locations offered to the user, as produced by the stored
        /// procedure.
        /// </summary>
        public TeldaRia.DefaultReturn ToplamaNoktasi()
        {
            TeldaRia.DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ToplamaNoktasiLokal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(o.session.apipath + "apireel/api_388_SiparisPlanlama/ToplamaNoktasi",
                   new List<string>() {},
                   o.session, this.GetType().ToString());
            }
            return dr;
        }
        /// <summary>
        /// Runs reelsp_388_ToplamaNoktalari with no parameters and returns every column it produces
        /// as JSON.
        /// </summary>
        public TeldaRia.DefaultReturn ToplamaNoktasiLokal()
        {
            TeldaRia.DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_388_ToplamaNoktalari";
                    cmd.Parameters.Clear();
                    DataTable dt = new DataTable();
                    // DataTable.Load reads the whole result set before the using block closes the
                    // connection.
                    dt.Load(cmd.ExecuteReader());
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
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
        /// Returns the staff who may be assigned to picking, filtered by the stored procedure for
        /// the current user.
        /// </summary>
        public TeldaRia.DefaultReturn ToplamaPersonelleri()
        {
            TeldaRia.DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ToplamaPersonelleriLokal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(o.session.apipath + "apireel/api_388_SiparisPlanlama/ToplamaPersonelleri",
                   new List<string>() { },
                   o.session, this.GetType().ToString());
            }
            return dr;
        }
        public TeldaRia.DefaultReturn ToplamaPersonelleriLokal()
        {
            TeldaRia.DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // The current user id is the only argument, so different callers may see
                    // different staff lists.
                    cmd.CommandText = "exec reelsp_388_ToplamaPersonelleri @User";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@User", o.session.userid);
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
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
        /// Returns the pallets available for transferring this stock. ToplamaEmriManuelLokal sums
        /// the AdetMiktar column of the same procedure's result.
        /// </summary>
        public TeldaRia.DefaultReturn RafHavuzTransferPaletleri(string Stokkodu)
        {
            TeldaRia.DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = RafHavuzTransferPaletleriLokal(Stokkodu);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(o.session.apipath + "apireel/api_388_SiparisPlanlama/RafHavuzTransferPaletleri",
                   new List<string>() { },
                   o.session, this.GetType().ToString());
            }
            return dr;
        }
        public TeldaRia.DefaultReturn RafHavuzTransferPaletleriLokal(string Stokkodu)
        {
            TeldaRia.DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // Same procedure and argument as the availability check in
                    // ToplamaEmriManuelLokal; here the rows are returned as JSON instead of being
                    // summed.
                    cmd.CommandText = "exec reelsp_388_RafHavuzTransferPaletleri @Stokkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Stokkodu", Stokkodu);
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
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
        /// Returns how much of this stock is still to be picked on open transfer work. It runs the
        /// same query ToplamaEmriManuelLokal subtracts from the available pallets.
        /// </summary>
        public TeldaRia.DefaultReturn VerilenEmirMiktar(string Stokkodu)
        {
            TeldaRia.DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = VerilenEmirMiktarLokal(Stokkodu);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(o.session.apipath + "apireel/api_388_SiparisPlanlama/VerilenEmirMiktar",
                   new List<string>() { },
                   o.session, this.GetType().ToString());
            }
            return dr;
        }
        public TeldaRia.DefaultReturn VerilenEmirMiktarLokal(string Stokkodu)
        {
            TeldaRia.DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // SUM over no matching rows yields NULL, and that value reaches Tools.Tamsayi
                    // before being turned into text. The reported figure counts only headers with
                    // toplamatipi 2 that are not closed and whose durum is 5, 2 or 0.
                    cmd.CommandText = "select sum(toplanmasigereken-toplanan) from REEL_TOPLANANSIPARISLER   TS with (nolock) inner join REEL_TOPLAMADETAY   TP  with (nolock) ON TP.takipno=TS.takipno WHERE toplamatipi=2 and TS.kapatildi=0 and durum in (5,2,0) AND stokkodu=@Stokkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Stokkodu", Stokkodu);
                    dr.Basarili = true;
                    // Sonuc holds the count as a plain number string, not JSON.
                    dr.Sonuc = Tools.Tamsayi(cmd.ExecuteScalar()).ToString();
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
        /// Looks up one stock card by code, locally or through the API.
        /// </summary>
        public TeldaRia.DefaultReturn StokReadData(string Stok)
        {
            TeldaRia.DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = StokReadDataLokal(Stok);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_388/StokReadData",
                new System.Collections.Generic.List<string>() {
                        Tools.getstring(Stok),
                },session, this.GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Passes the lookup straight to STOKLAR_MDL.ReadData with no connection or database switch
        /// of its own, and returns its result as received.
        /// </summary>
        public TeldaRia.DefaultReturn StokReadDataLokal(string Stok)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            ZallaNix.MIKRO.MDL.STOKLAR_MDL mdl = new ZallaNix.MIKRO.MDL.STOKLAR_MDL();
            dr = mdl.ReadData(o, Stok);
            return dr;
        }
        /// <summary>
        /// Searches stocks by code within a menu number and depot. The API path sends the three
        /// values as strings in parameter order.
        /// </summary>
        public TeldaRia.DefaultReturn StokKoduArama(int menuno, string Stokkodu, int depono)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = StokKoduAramaLokal(menuno,Stokkodu,depono);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_388/StokKoduArama",
                new System.Collections.Generic.List<string>() {
                        Tools.getstring(menuno),
                        Tools.getstring(Stokkodu),
                        Tools.getstring(depono),
                },session, this.GetType().ToString());
            }

            return dr;
        }
        /// <summary>
        /// The search is carried out by STOKLAR_MDL.StokKoduArama, and its result is returned as
        /// received.
        /// </summary>
        public TeldaRia.DefaultReturn StokKoduAramaLokal(int menuno, string Stokkodu, int depono)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            ZallaNix.MIKRO.MDL.STOKLAR_MDL mdl = new ZallaNix.MIKRO.MDL.STOKLAR_MDL();
            dr = mdl.StokKoduArama(o, menuno, Stokkodu, depono);
            return dr;
        }
        /// <summary>
        /// Resolves a barcode. The local path hands it to BARKOD_TANIMLARI_MDL.ReadData2.
        /// </summary>
        public TeldaRia.DefaultReturn BarkodReadData2(string Barkod)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = BarkodReadData2Lokal(Barkod);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_388/BarkodReadData2",
                new System.Collections.Generic.List<string>() {
                        Tools.getstring(Barkod),
                },session, this.GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Returns whatever ReadData2 produces without inspecting Basarili.
        /// </summary>
        public TeldaRia.DefaultReturn BarkodReadData2Lokal(string Barkod)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            ZallaNix.MIKRO.MDL.BARKOD_TANIMLARI_MDL mdl = new ZallaNix.MIKRO.MDL.BARKOD_TANIMLARI_MDL();
            dr = mdl.ReadData2(o, Barkod);
            return dr;
        }

        /// <summary>
        /// Same shape as StokKoduArama but searches by stock name; the Stokkodu argument carries
        /// the search text.
        /// </summary>
        public DefaultReturn StokIsmiArama(int menuno, string Stokkodu, int depono)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = StokIsmiAramaLokal(menuno, Stokkodu, depono);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_388/StokIsmiArama",
                new System.Collections.Generic.List<string>() {
                        Tools.getstring(menuno),
                        Tools.getstring(Stokkodu),
                        Tools.getstring(depono),
                },session, GetType().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Delegates to STOKLAR_MDL.StokIsmiArama and returns its result as received.
        /// </summary>
        public DefaultReturn StokIsmiAramaLokal(int menuno, string Stokkodu, int depono)
        {
            DefaultReturn dr = new DefaultReturn();
            ZallaNix.MIKRO.MDL.STOKLAR_MDL mdl = new ZallaNix.MIKRO.MDL.STOKLAR_MDL();
            dr = mdl.StokIsmiArama(o, menuno, Stokkodu, depono);
            return dr;
        }

    }
}
