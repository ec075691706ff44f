/*
 * Creates, extends, cancels and lists order sets tied to an invoice number, and rebuilds the
 * packing list of serial ranges for an invoice. Each public operation checks session.localdencalis
 * and either runs its Lokal twin against the ERP database reached through o.connectionstring, or
 * posts its arguments to a web API and returns that DefaultReturn. The Lokal methods open their
 * own connection, switch to the ERP database, and report any failure as Basarili false with a
 * message or the exception text in Sonuc. Creating an order writes one REEL_PACKING header, then
 * one REEL_TOPLANANSIPARISLER row per customer and one REEL_TOPLAMADETAY row per ticked line.
 * PackingListiLokal reads those rows back through the box contents and groups serial numbers into
 * consecutive ranges.
 */
using System.Collections.Generic;
using RestSharp;
using Newtonsoft.Json;
using TeldaRia;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ZallaNix.OrtakTanimlar;
using TeldaRia.Utilities;
using DalleDex.Structure;
using DalleDex.WMS.Kartlar;
using DalleDex.WMS.Evraklar;
using DalleDex.WMS.Operasyon;
using WelmeVia.MIKRO.Ortak;
using ReelClassLibrary.MIKRO.Tables;
using ZallaNix.MIKRO.MDL;
using System.Data.SqlClient;
using System.Data;
using System;
using System.Linq;
using Microsoft.CSharp.RuntimeBinder;
using JalmeRia;
using System.Text.RegularExpressions;
using BARKOD_TANIMLARI = WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI;
using STOKLAR = WelmeVia.MIKRO.Ortak.STOKLAR;


namespace ZallaNix.WMS.Operasyon
{
    /// <summary>
    /// Model built on BaseModel; the methods read o (connection string, session flags, user id) and
    /// session (API path) through it, since neither is declared here.
    /// </summary>
    public class mdl_288_ToplamaEmri : BaseModel

    {
        public mdl_288_ToplamaEmri(Oturum o, SessionUser session) : base(o, session)

        {
        }

        /// <summary>
        /// Row shape for the order grid. SiparisListeleLokal maps each stored-procedure column onto
        /// these properties by name through a JSON round trip, and the create methods read Sec,
        /// DepoNo, carikod, sipguid, stokkodu and KutuBarkodu back from the rows the user ticked.
        /// DisplayName supplies the column captions.
        /// </summary>
        public class Srcsiparis
        {
            [DisplayName("Kayıt No")]
            [Display(Order = -1)]
            public string sipguid { get; set; }

            /// <summary>
            /// Selection flag; ToplamaEmriLokal and ToplamaEmriEkleLokal act only on rows where it
            /// is true.
            /// </summary>
            [DisplayName("Seç")]
            public bool Sec { get; set; }

            [DisplayName("PO Numarası")]
            public string PO { get; set; }

            [DisplayName("Seri")]
            public string Seri { get; set; }

            [DisplayName("Sira")]
            public int Sira { get; set; }

            [DisplayName("Siparis Tarihi")]
            public DateTime SiparisTarih { get; set; }

            [DisplayName("Siparis Saati")]
            public string SiparisSaati { get; set; }

            [DisplayName("Kalan Termin Süresi")]
            public int KalanTerminSüresi { get; set; }

            [DisplayName("Stok Kodu")]
            public string stokkodu { get; set; }

            [DisplayName("Stok İsmi")]
            public string stokismi { get; set; }

            [DisplayName("Stok Yabancı İsmi")]
            public string stokyabanci { get; set; }

            [DisplayName("Siparis Miktar")]
            public decimal miktar { get; set; }

            [DisplayName("Siparis Teslim Edilen Miktar")]
            public decimal teslimedilenmiktar { get; set; }

            [DisplayName("Siparis Kalan")]
            public decimal kalan { get; set; }

            [DisplayName("Depo Adı")]
            public string DepoAdi { get; set; }

            /// <summary>
            /// Compared with Evrak.DepoNo to reject a selection that belongs to another depot.
            /// </summary>
            [DisplayName("DepoNo")]
            [Display(Order = -1)]
            public int DepoNo { get; set; }

            [DisplayName("Depodaki Miktar")]
            public decimal DepodakiMiktar { get; set; }

            /// <summary>
            /// Grouping key: each distinct carikod among the ticked rows gets its own
            /// REEL_TOPLANANSIPARISLER header.
            /// </summary>
            [DisplayName("Müşteri")]
            public string carikod { get; set; }

            [DisplayName("Müşteri Unvan")]
            public string cariunvan { get; set; }

            [DisplayName("İl")]
            public string il { get; set; }

            [DisplayName("İlce")]
            public string ilce { get; set; }

            /// <summary>
            /// Written as the kutu of the detail row, and in ToplamaEmriLokal passed to
            /// reelfn_288_CikisKontrol before that row is inserted.
            /// </summary>
            [DisplayName("Kutu Barkodu")]
            public string KutuBarkodu { get; set; }

            [DisplayName("Kutu İçi Miktar")]
            public string KutuMiktar { get; set; }

            [DisplayName("Kutu Palet Barkodu")]
            public string KutuPaletBarkodu { get; set; }

            [DisplayName("Bulundugu Lokasyon")]
            public string Lokasyon { get; set; }

            [DisplayName("Serino")]
            [Display(Order = -1)]
            public string SeriNo { get; set; }

            [DisplayName("Depo")]
            [Display(Order = -1)]
            public bool Depoda { get; set; }


            /// <summary>
            /// Initialised to an empty list, so a row deserialized without this member still has a
            /// non-null collection.
            /// </summary>
            public List<SiparisSeriNoDetay> SeriNoDetay { get; set; } = new List<SiparisSeriNoDetay>();
        }
        /// <summary>
        /// Row shape for issued orders as they come back to ToplamaEmriSilLokal. Only Sec,
        /// InvoiceNumber, Kutu and ToplamaEmriNo are read there, and ToplamaEmriNo is matched
        /// against the takipno of REEL_TOPLANANSIPARISLER and REEL_TOPLAMADETAY.
        /// </summary>
        public class VerilenToplamaEmri
        {

            [DisplayName("Seç")]
            public bool Sec { get; set; }

            [DisplayName("Sira")]
            public int Sira { get; set; }

            [DisplayName("InvoiceNumber")]
            public string InvoiceNumber { get; set; }

            [DisplayName("Durum")]
            public string Durum { get; set; }

            [DisplayName("ToplamaEmriNo")]
            public string ToplamaEmriNo { get; set; }

            [DisplayName("SiparisSeri")]
            public string SiparisSeri { get; set; }

            [DisplayName("SiparisSira")]
            public string SiparisSira { get; set; }

            [DisplayName("PO")]
            public string PO { get; set; }

            [DisplayName("StokKodu")]
            public string StokKodu { get; set; }

            [DisplayName("StokAdı")]
            public string StokAdı { get; set; }

            [DisplayName("StokYabancıİsmi")]
            public string StokYabancıİsmi { get; set; }

            [DisplayName("ToplamasıGereken")]
            public string ToplamasıGereken { get; set; }

            [DisplayName("Toplanan")]
            public string Toplanan { get; set; }

            [DisplayName("Kutulanan")]
            public string Kutulanan { get; set; }

            [DisplayName("ToplandıgıLokasyon")]
            public string ToplandıgıLokasyon { get; set; }

            [DisplayName("Rampa")]
            public string Rampa { get; set; }

            /// <summary>
            /// Box code. Cancellation works per box, so every row that shares a Kutu must be
            /// selected together.
            /// </summary>
            [DisplayName("Kutu")]
            public string Kutu { get; set; }

            [DisplayName("SeriNo")]
            public string SeriNo { get; set; }

            [DisplayName("PaletBarkodu")]
            public string PaletBarkodu { get; set; }

            [DisplayName("KutuBulunduguLokasyon")]
            public string KutuBulunduguLokasyon { get; set; }

            [DisplayName("Plaka")]
            public string Plaka { get; set; }

            [DisplayName("SoforAd")]
            public string SoforAd { get; set; }

            [DisplayName("SoforSoyad")]
            public string SoforSoyad { get; set; }

            [DisplayName("SoforTc")]
            public string SoforTc { get; set; }

            [DisplayName("Paletli")]
            public bool Paletli { get; set; }

            [DisplayName("AracGelisTarihi")]
            public DateTime AracGelisTarihi { get; set; }

            [DisplayName("Masraf")]
            public string Masraf { get; set; }

            [DisplayName("IhracatKodu")]
            public string IhracatKodu { get; set; }

            [DisplayName("Recno")]
            public string Id { get; set; }

            [DisplayName("Depo Adı")]
            public string DepoAdi { get; set; }

            [DisplayName("DepoNo")]
            [Display(Order = -1)]
            public int DepoNo { get; set; }

            [DisplayName("Siparis Depo No")]
            [Display(Order = -1)]
            public int SiparisDepoNo { get; set; }
        }
        /// <summary>
        /// Serial-number detail held in Srcsiparis.SeriNoDetay.
        /// </summary>
        public class SiparisSeriNoDetay
        {

            [DisplayName("Serino")]
            public string SeriNo { get; set; }


            [DisplayName("Kutu Barkodu")]
            public string KutuBarkodu { get; set; }

            [DisplayName("Depo")]
            public bool Depoda { get; set; }


        }
        /// <summary>
        /// Header data entered with an order. The invoice number and depot drive ToplamaEmriLokal
        /// and ToplamaEmriEkleLokal, and the vehicle, driver, cost and export fields are copied
        /// onto REEL_PACKING.
        /// </summary>
        public class Evrak
        {
            /// <summary>
            /// When above zero, ToplamaEmriLokal treats the call as an edit of the REEL_PACKING row
            /// with this Recno and creates no orders.
            /// </summary>
            public int InvoiceNumberId { get; set; }
            public string InvoiceNumber { get; set; }
            public bool Paletli { get; set; }
            public DateTime AracGelisTarihi { get; set; }
            public string SoforAd { get; set; }
            public string SoforSoyad { get; set; }
            public string SoforTc { get; set; }
            public string Plaka { get; set; }
            public decimal Masraf { get; set; }
            /// <summary>
            /// Optional; when it is non-empty it must match an ihr_kodu in IHRACAT_DOSYALARI.
            /// </summary>
            public string IhracatKodu { get; set; }
            public int DepoNo { get; set; }
        }
        /// <summary>
        /// One row read in PackingListiLokal: a single serial number inside a single box, together
        /// with the stock code, order guid and takipno it came from.
        /// </summary>
        public class PackingList
        {
            public string sipguid { get; set; }
            public string stokkodu { get; set; }
            public string kutu { get; set; }
            public string serino { get; set; }
            public string takipno { get; set; }
        }
        /// <summary>
        /// Working record for one box of one stock code in PackingListiLokal. It holds the box's
        /// lowest and highest serial suffix as text and as an integer, plus the group the box is
        /// assigned to when ranges are built.
        /// </summary>
        public class KUTUBOX
        {
            /// <summary>
            /// Group label as a string; the sequencing loop sets it, and it is the GroupBy key for
            /// one REEL_PACKINGLIST header.
            /// </summary>
            public string Grup { get; set; }
            public string KutuBarkodu { get; set; }
            /// <summary>
            /// Trailing digits of the lowest serial in the box as text; IlkSeriNumarasi holds the
            /// Tamsayi value of the same digits.
            /// </summary>
            public string IlkSeriNo { get; set; }
            public int IlkSeriNumarasi { get; set; }
            public string SonSeriNo { get; set; }
            public int SonSeriNumarasi { get; set; }
            public int KutuMiktar { get; set; }
            public string sipuid { get; set; }
            /// <summary>
            /// Full serial texts recovered from paket, whose suffixes are IlkSeriNo and SonSeriNo.
            /// </summary>
            public string BasSeriNo { get; set; }
            public string BitisSeriNo { get; set; }
        }
      

        /// <summary>
        /// Returns order rows for the grid, either from the local stored procedure or from the
        /// SiparisListele endpoint; the API call sends no arguments.
        /// </summary>
        public DefaultReturn SiparisListele()
        {
            DefaultReturn sonuc = new DefaultReturn();
            // localdencalis selects the path: true runs SQL through o.connectionstring, anything
            // else goes to the API under session.apipath.
            if (o.session.localdencalis.getbool() == true)
            {
                sonuc = SiparisListeleLokal();
            }
            else
            {
                // The API's DefaultReturn is passed back unchanged.
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_288_SiparisPlanlama/SiparisListele", new List<string>(), session, GetType().ToString());
            }


            return sonuc;
        }
        /// <summary>
        /// Runs reelsp_288_Siparisler and returns the rows as JSON in Sonuc, or Basarili false with
        /// the exception text.
        /// </summary>
        public DefaultReturn SiparisListeleLokal()
        {
            DefaultReturn sonuc = new DefaultReturn();
            try

            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // Switches the open connection to the ERP database named in the session before
                    // any command runs; every Lokal method here begins with the same step.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // Zero means no command timeout, so a slow procedure keeps waiting instead of
                    // failing.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_288_Siparisler @ns,@ctrl,@userid";
                    cmd.Parameters.Clear();
                    // @ns carries the full type name of this model and @ctrl a fixed mode string;
                    // the procedure decides how it uses them.
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "Stokaramalokal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);
                    sonuc.Basarili = true;

                    if (sonuc.Basarili == true)
                    {
                        // Round-trips the table through JSON into Srcsiparis, so the output
                        // carries exactly the Srcsiparis members: extra columns are dropped and
                        // absent ones take default values.
                        List<mdl_288_ToplamaEmri.Srcsiparis> nmdl_288 = Newtonsoft.Json.JsonConvert.DeserializeObject<List<mdl_288_ToplamaEmri.Srcsiparis>>(dt.tojson());
                        sonuc.Sonuc = nmdl_288.tojson();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a connection or SQL error, is returned as data rather
                // than thrown to the caller.
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }


            return sonuc;
        }

        /// <summary>
        /// Returns issued orders, locally from reelsp_288_VerilenToplamaEmrileri or from the API.
        /// </summary>
        public DefaultReturn VerilenToplamaEmriListele()
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (o.session.localdencalis.getbool() == true)
            {
                sonuc = VerilenToplamaEmriListeleLokal();
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_288_SiparisPlanlama/VerilenToplamaEmriListele", new List<string>(), session, GetType().ToString());
            }


            return sonuc;
        }
        public DefaultReturn VerilenToplamaEmriListeleLokal()
        {
            DefaultReturn sonuc = new DefaultReturn();
            try

            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_288_VerilenToplamaEmrileri @ns,@ctrl,@userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "Stokaramalokal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);
                    sonuc.Basarili = true;

                    if (sonuc.Basarili == true)
                    {
                        // Unlike SiparisListeleLokal, the table is serialized as returned, keeping
                        // the procedure's own column names.
                        sonuc.Sonuc = dt.tojson();
                    }
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }


            return sonuc;
        }

        /// <summary>
        /// Returns invoice numbers that can still take added lines, together with their seal flag,
        /// locally or from the API.
        /// </summary>
        public DefaultReturn EklemeYapilabilcekEmirler()
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (o.session.localdencalis.getbool() == true)
            {
                sonuc = EklemeYapilabilcekEmirlerLokal();
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_288_SiparisPlanlama/EklemeYapilabilcekEmirler", new List<string>(), session, GetType().ToString());
            }


            return sonuc;
        }
        public DefaultReturn EklemeYapilabilcekEmirlerLokal()
        {
            DefaultReturn sonuc = new DefaultReturn();
            try

            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    // Lists each aciklama, which the create methods fill with the invoice number,
                    // whose order headers have durum 0, 1 or 2, paired with REEL_PACKING.Muhur.
                    // The left join keeps orders that have no packing row, giving a null Muhur.
                    // GROUP BY collapses the per-customer headers of one invoice into a single
                    // row.
                    cmd.CommandText = @"select aciklama as InvoiceNumber ,Muhur from REEL_TOPLANANSIPARISLER WITH (NOLOCK) left join REEL_PACKING WITH (NOLOCK) 
                         on InvoiceNumber=aciklama  WHERE durum in (0,1,2) group by aciklama,Muhur";
                    cmd.Parameters.Clear();
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);
                    sonuc.Basarili = true;

                    if (sonuc.Basarili == true)
                    {
                        sonuc.Sonuc = dt.tojson();
                    }
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }


            return sonuc;
        }

        /// <summary>
        /// Creates a new order set for an invoice; the API call sends dsevrak as its single JSON
        /// argument.
        /// </summary>
        public DefaultReturn ToplamaEmri(List<mdl_288_ToplamaEmri.Srcsiparis> dsevrak, mdl_288_ToplamaEmri.Evrak evrak)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (o.session.localdencalis.getbool() == true)
            {
                sonuc = ToplamaEmriLokal(dsevrak, evrak);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_288/ToplamaEmri", new List<string> { dsevrak.tojson() }, session, GetType().ToString());
            }


            return sonuc;
        }

        /// <summary>
        /// Validates the depot, export code and invoice number, then inside one transaction inserts
        /// a REEL_PACKING header, one REEL_TOPLANANSIPARISLER row per customer and one
        /// REEL_TOPLAMADETAY row per ticked line. When InvoiceNumberId is above zero it only
        /// updates that packing header and returns.
        /// </summary>
        public DefaultReturn ToplamaEmriLokal(List<mdl_288_ToplamaEmri.Srcsiparis> dsevrak, mdl_288_ToplamaEmri.Evrak evrak)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try

            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());




                    BARKOD_TANIMLARI barkoddata = new BARKOD_TANIMLARI();
                    SIPARISLER_MDL sipdata = new SIPARISLER_MDL();
                    STOK_HAREKETLERI_MDL stokharekethata = new STOK_HAREKETLERI_MDL();
                    STOKLAR_MDL stokdata = new STOKLAR_MDL();
                    STOKLAR stoklar = new STOKLAR();
                    IHRACAT_DOSYALARI dosyalar = new IHRACAT_DOSYALARI();
                    DEPOLAR depolar = new DEPOLAR();
                    REEL_DEPOLAR depotables = new REEL_DEPOLAR(cmd);
                    REEL_LOKASYON lokasyontables = new REEL_LOKASYON(cmd);
                    REEL_LOKASYONHAREKETLERI lokasyonhareketlerit = new REEL_LOKASYONHAREKETLERI(cmd);
                    REEL_PALETLER paletlert = new REEL_PALETLER(cmd);
                    REEL_PALETDETAY paletdetaylt = new REEL_PALETDETAY(cmd);
                    REEL_PALETINHAREKETLERI paletinhareketlert = new REEL_PALETINHAREKETLERI(cmd);
                    REEL_TOPLAMADETAY toplamadetayt = new REEL_TOPLAMADETAY(cmd);
                    REEL_TOPLANANSIPARISLER toplanansiparisleri = new REEL_TOPLANANSIPARISLER(cmd);
                    REEL_PACKING packing = new REEL_PACKING(cmd);
                    Params prm = new Params();
                    Params.Parametre p = new Params.Parametre();
                    BARKOD_TANIMLARI_MDL barkoddatamdl = new BARKOD_TANIMLARI_MDL();

                    // The depot comes from the header, not from the rows; ReadData must succeed or
                    // the call stops before anything is written.
                    int DepoNo = evrak.DepoNo.Tamsayi();
                    var depocek = depolar.ReadData(cmd,DepoNo, o.session.erp.erpversiyon,TeldaRia.enumarations.okumaTipi.DEPONours);
                    if (depocek.Basarili == false)
                    {
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Geçersiz Depo!" + Environment.NewLine + "Depo Seçiniz!";
                            return sonuc;
                        }
                    }

                    // Rejects only when rows are ticked and none of them is in the chosen depot.
                    // With nothing ticked the check passes, and one matching row is enough even if
                    // others belong to other depots. For example, ticked rows in depots 1 and 2
                    // with DepoNo 1 pass, while ticked rows all in depot 2 fail.
                    if (dsevrak.Where(x=> x.Sec == true &&  x.DepoNo == DepoNo).Count() == 0 && dsevrak.Where(x => x.Sec == true).Count() > 0)
                    {
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Seçili Depo  ile Siparisler Uyuşmamaktadır !";
                            return sonuc;
                        }
                    }

                    // A null or empty export code skips the lookup; a non-empty one must resolve
                    // to an IHRACAT_DOSYALARI row.
                    if (string.IsNullOrEmpty(evrak.IhracatKodu) == false)
                    {
                        cmd.CommandText = "select  top 1 * from IHRACAT_DOSYALARI With (nolock) where ihr_kodu=@IhracatKodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@IhracatKodu", evrak.IhracatKodu);

                        // When ReadData reports failure the call ends here, before any transaction
                        // is opened.
                        var angidata = dosyalar.ReadData(cmd, o.session.erp.erpversiyon);
                        if (angidata.Basarili == false)
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Geçersiz İhracat Kodu!" + Environment.NewLine + "İhracat Seçiniz!";
                            return sonuc;
                        }
                    }

                    // Edit branch: loads the existing packing header by Recno and overwrites its
                    // vehicle, driver, cost and export fields. The ticked rows are ignored and no
                    // order rows are created.
                    if (evrak.InvoiceNumberId > 0)
                    {
                        cmd.CommandText = "select top 1 * from REEL_PACKING WITH (NOLOCK) WHERE Recno=@Recno";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Recno", evrak.InvoiceNumberId);
                        if (packing.ReadData(cmd))
                        {
                            packing.AracGelisTarihi = evrak.AracGelisTarihi;
                            packing.SoforAd = evrak.SoforAd;
                            packing.SoforSoyad = evrak.SoforSoyad;
                            packing.SoforTc = evrak.SoforTc;
                            packing.Plaka = evrak.Plaka;
                            packing.Paletli = evrak.Paletli;
                            packing.Masraf = evrak.Masraf;
                            packing.IhracatKodu = evrak.IhracatKodu;
                            packing.Update(cmd);
                        }
                        else
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Invoice NumberId Tanımsız!";
                            return sonuc;
                        }

                        // Success on the edit path leaves Sonuc empty.
                        sonuc.Basarili = true;
                        sonuc.Sonuc = "";
                        return sonuc;
                    }

                    // On this path an invoice number may own only one REEL_PACKING row, so any
                    // existing row rejects the request; ToplamaEmriEkleLokal is the route for
                    // adding lines to it.
                    cmd.CommandText = "select Count(*) from REEL_PACKING WITH (NOLOCK) WHERE InvoiceNumber=@InvoiceNumber";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceNumber", evrak.InvoiceNumber);
                    var toplamaemrikontrol = cmd.ExecuteScalar().Tamsayi();
                    if (toplamaemrikontrol > 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Kayıtlı Invoice Number!" + Environment.NewLine;
                        return sonuc;
                    }

                    // All reads above ran outside the transaction. From here on every write shares
                    // trans, so the exit check below can undo the packing header and all orders
                    // inserted before it.
                    var trans = conn.BeginTransaction();
                    // SqlClient requires a command on a connection with an open local transaction
                    // to carry that transaction, so this assignment must come before the first
                    // write.
                    cmd.Transaction = trans;

                    packing.Temizle();


                    packing.InvoiceNumber = evrak.InvoiceNumber;
                    packing.AracGelisTarihi = evrak.AracGelisTarihi;
                    packing.SoforAd = evrak.SoforAd;
                    packing.SoforSoyad = evrak.SoforSoyad;
                    packing.SoforTc = evrak.SoforTc;
                    packing.Plaka = evrak.Plaka;
                    packing.Paletli = evrak.Paletli;
                    packing.Masraf = evrak.Masraf;
                    packing.IhracatKodu = evrak.IhracatKodu;

                    packing.Insert(cmd);



                    // Anonymous-type keys compare by value, so all ticked rows with the same
                    // carikod fall into one group; rows with a null carikod form their own group.
                    foreach (var item in dsevrak.Where(x => x.Sec == true).GroupBy(y => new { y.carikod }))
                    {
                        toplanansiparisleri.Temizle();
                        // Each customer group gets a fresh takipno from the
                        // TOPLANANSIPARISLER_takipno sequence, and the detail rows below link to
                        // the header through it.
                        toplanansiparisleri.takipno = Tools.GetSequence(cmd, "TOPLANANSIPARISLER_takipno", true).Tamsayi();
                        toplanansiparisleri.carikod = item.Key.carikod;
                        toplanansiparisleri.durum = 0;
                        toplanansiparisleri.userno = o.session.userid;
                        toplanansiparisleri.baslangictarihi = DateTime.Now;
                        toplanansiparisleri.sipseri = evrak.InvoiceNumber;
                        // Next sequence number within this invoice: with headers 1 and 2 already
                        // under the invoice, MAX+1 gives 3.
                        cmd.CommandText = "SELECT MAX(sipsira)+1 from REEL_TOPLANANSIPARISLER with (nolock) where sipseri=@seri ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", evrak.InvoiceNumber);
                        toplanansiparisleri.sipsira = cmd.ExecuteScalar().Tamsayi();
                        toplanansiparisleri.depo = DepoNo;
                        toplanansiparisleri.aciklama = evrak.InvoiceNumber;


                        toplanansiparisleri.Insert(cmd);

                        // The inner pass reuses the group key to pick that customer's ticked rows;
                        // each row becomes one detail line.
                        foreach (var itemet in dsevrak.Where(x => x.Sec == true && x.carikod == item.Key.carikod))
                        {
                            //ÇIKIŞ YAPILAN KUTU İÇERİĞİ Mİ KONTROLÜ
                            cmd.CommandText = "SELECT dbo.reelfn_288_CikisKontrol(@KutuBarkodu,@Depo)";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@KutuBarkodu", itemet.KutuBarkodu);
                            cmd.Parameters.AddWithValue("@Depo", DepoNo);
                            // A positive result aborts the whole request. The rollback discards
                            // the packing header and every header and detail inserted so far, for
                            // all customers.
                            var cikiskontrol = cmd.ExecuteScalar().Tamsayi();
                            if (cikiskontrol > 0)
                            {
                                trans.Rollback();
                                sonuc.Basarili = false;
                                sonuc.Sonuc = itemet.KutuBarkodu.getstring() + " Kutu İceriği Daha Önce Çikisi Yapılmıştır. Kontrol Ediniz.!" + Environment.NewLine;
                                return sonuc;
                            }

                            toplamadetayt.Temizle();
                            toplamadetayt.siparistipi = 0;

                            toplamadetayt.renk = 0;
                            toplamadetayt.beden = 0;
                            toplamadetayt.takipno = toplanansiparisleri.takipno;
                            toplamadetayt.createdate = DateTime.Now;
                            toplamadetayt.createuser = o.session.userid;
                            // sipguid is the order line's guid held as text, converted here for
                            // the sipuid column.
                            toplamadetayt.sipuid = itemet.sipguid.getguid();
                            toplamadetayt.stokkodu = itemet.stokkodu;
                            toplamadetayt.kutu = itemet.KutuBarkodu;
                            toplamadetayt.toplanan = 0;
                            // Each ticked row stands for one box entry, so the required quantity
                            // is 1 and nothing has been collected yet.
                            toplamadetayt.toplanmasigereken = 1;
                            toplamadetayt.lokasyon = string.Empty;
                            toplamadetayt.sepet = string.Empty;
                            toplamadetayt.birimno = 1;
                            toplamadetayt.Insert(cmd);
                        }
                    }
                    // Commit happens only after every row has passed the exit check. An exception
                    // before this point leaves trans uncommitted, and disposing the connection
                    // rolls it back.
                    trans.Commit();
                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {

                // Exceptions, including a failure of the rollback itself, come back as text in
                // Sonuc.
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }

        /// <summary>
        /// Adds ticked rows to an existing invoice; the API call sends dsevrak as its single JSON
        /// argument.
        /// </summary>
        public DefaultReturn ToplamaEmriEkle(List<mdl_288_ToplamaEmri.Srcsiparis> dsevrak, mdl_288_ToplamaEmri.Evrak evrak)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (o.session.localdencalis.getbool() == true)
            {
                sonuc = ToplamaEmriEkleLokal(dsevrak, evrak);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_288/ToplamaEmriEkle", new List<string> { dsevrak.tojson() }, session, GetType().ToString());
            }


            return sonuc;
        }

        /// <summary>
        /// Follows the same order-building steps as ToplamaEmriLokal, but for an invoice that may
        /// already have orders. No REEL_PACKING row is inserted, no transaction is opened, so each
        /// insert stands on its own, and no box exit check is made. The call is refused only for a
        /// sealed invoice.
        /// </summary>
        public DefaultReturn ToplamaEmriEkleLokal(List<mdl_288_ToplamaEmri.Srcsiparis> dsevrak, mdl_288_ToplamaEmri.Evrak evrak)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try

            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());




                    BARKOD_TANIMLARI barkoddata = new BARKOD_TANIMLARI();
                    SIPARISLER_MDL sipdata = new SIPARISLER_MDL();
                    STOK_HAREKETLERI_MDL stokharekethata = new STOK_HAREKETLERI_MDL();
                    STOKLAR_MDL stokdata = new STOKLAR_MDL();
                    STOKLAR stoklar = new STOKLAR();
                    DEPOLAR depolar = new DEPOLAR();
                    REEL_DEPOLAR depotables = new REEL_DEPOLAR(cmd);
                    REEL_LOKASYON lokasyontables = new REEL_LOKASYON(cmd);
                    REEL_LOKASYONHAREKETLERI lokasyonhareketlerit = new REEL_LOKASYONHAREKETLERI(cmd);
                    REEL_PALETLER paletlert = new REEL_PALETLER(cmd);
                    REEL_PALETDETAY paletdetaylt = new REEL_PALETDETAY(cmd);
                    REEL_PALETINHAREKETLERI paletinhareketlert = new REEL_PALETINHAREKETLERI(cmd);
                    REEL_TOPLAMADETAY toplamadetayt = new REEL_TOPLAMADETAY(cmd);
                    REEL_TOPLANANSIPARISLER toplanansiparisleri = new REEL_TOPLANANSIPARISLER(cmd);
                    REEL_PACKING packing = new REEL_PACKING(cmd);
                    Params prm = new Params();
                    Params.Parametre p = new Params.Parametre();
                    BARKOD_TANIMLARI_MDL barkoddatamdl = new BARKOD_TANIMLARI_MDL();

                    int DepoNo = evrak.DepoNo.Tamsayi();
                    var depocek = depolar.ReadData(cmd, DepoNo, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.DEPONours);
                    if (depocek.Basarili == false)
                    {
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Geçersiz Depo!" + Environment.NewLine + "Depo Seçiniz!";
                            return sonuc;
                        }
                    }

                    // Stricter than ToplamaEmriLokal: it also rejects when nothing is ticked,
                    // because zero ticked rows means zero matches.
                    if (dsevrak.Where(x => x.Sec == true && x.DepoNo == DepoNo).Count() == 0)
                    {
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Seçili Depo  ile Siparisler Uyuşmamaktadır !";
                            return sonuc;
                        }
                    }

                    // Muhur true marks a sealed invoice; an unsealed or missing packing row lets
                    // the addition proceed.
                    cmd.CommandText = "select Count(*) from REEL_PACKING WITH (NOLOCK) WHERE InvoiceNumber=@InvoiceNumber and Muhur=@Muhur";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceNumber", evrak.InvoiceNumber);
                    cmd.Parameters.AddWithValue("@Muhur", true);
                    var toplamaemrikontrol = cmd.ExecuteScalar().Tamsayi();
                    if (toplamaemrikontrol > 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Mühürlenmiş Invoice Number!" + Environment.NewLine;
                        return sonuc;
                    }

                    foreach (var item in dsevrak.Where(x => x.Sec == true).GroupBy(y => new { y.carikod }))
                    {
                        toplanansiparisleri.Temizle();
                        toplanansiparisleri.takipno = Tools.GetSequence(cmd, "TOPLANANSIPARISLER_takipno", true).Tamsayi();
                        toplanansiparisleri.carikod = item.Key.carikod;
                        toplanansiparisleri.durum = 0;
                        toplanansiparisleri.userno = o.session.userid;
                        toplanansiparisleri.baslangictarihi = DateTime.Now;
                        toplanansiparisleri.sipseri = evrak.InvoiceNumber;
                        cmd.CommandText = "SELECT MAX(sipsira)+1 from REEL_TOPLANANSIPARISLER with (nolock) where sipseri=@seri ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", evrak.InvoiceNumber);
                        // With no earlier header for this invoice MAX returns NULL, and a result
                        // of 0 is mapped to 1 below so numbering starts at 1. If headers 1 and 2
                        // exist, the new one gets 3.
                        toplanansiparisleri.sipsira = cmd.ExecuteScalar().Tamsayi();
                        if (toplanansiparisleri.sipsira == 0)
                        {
                            toplanansiparisleri.sipsira = 1;
                        }
                        toplanansiparisleri.depo = DepoNo;
                        toplanansiparisleri.aciklama = evrak.InvoiceNumber;


                        toplanansiparisleri.Insert(cmd);

                        // Same detail layout as in ToplamaEmriLokal: one row per ticked line, with
                        // toplanmasigereken 1 and toplanan 0.
                        foreach (var itemet in dsevrak.Where(x => x.Sec == true && x.carikod == item.Key.carikod))
                        {
                            toplamadetayt.Temizle();
                            toplamadetayt.siparistipi = 0;

                            toplamadetayt.renk = 0;
                            toplamadetayt.beden = 0;
                            toplamadetayt.takipno = toplanansiparisleri.takipno;
                            toplamadetayt.createdate = DateTime.Now;
                            toplamadetayt.createuser = o.session.userid;
                            toplamadetayt.sipuid = itemet.sipguid.getguid();
                            toplamadetayt.stokkodu = itemet.stokkodu;
                            toplamadetayt.kutu = itemet.KutuBarkodu;
                            toplamadetayt.toplanan = 0;
                            toplamadetayt.toplanmasigereken = 1;
                            toplamadetayt.lokasyon = string.Empty;
                            toplamadetayt.sepet = string.Empty;
                            toplamadetayt.birimno = 1;
                            toplamadetayt.Insert(cmd);
                        }
                    }
                    // Success carries no message.
                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {

                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }

        /// <summary>
        /// Cancels selected issued-order rows, locally or through the ToplamaEmriSil endpoint.
        /// </summary>
        public DefaultReturn ToplamaEmriSil(List<mdl_288_ToplamaEmri.VerilenToplamaEmri> dsverilenEmir)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (o.session.localdencalis.getbool() == true)
            {
                sonuc = ToplamaEmriSilLokal(dsverilenEmir);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_288/ToplamaEmriSil", new List<string> { dsverilenEmir.tojson() }, session, GetType().ToString());
            }


            return sonuc;
        }

        /// <summary>
        /// Removes the detail rows of the selected boxes after checking that the depot parameter
        /// resolves, that no chosen invoice is sealed, that every box is selected whole and that no
        /// header has durum 3. Checks and deletes run group by group with no transaction, so when a
        /// later group returns early, deletions already made for earlier groups remain.
        /// </summary>
        public DefaultReturn ToplamaEmriSilLokal(List<mdl_288_ToplamaEmri.VerilenToplamaEmri> dsverilenEmir)
        {
            DefaultReturn sonuc = new DefaultReturn();

            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());




                    BARKOD_TANIMLARI barkoddata = new BARKOD_TANIMLARI();
                    SIPARISLER_MDL sipdata = new SIPARISLER_MDL();
                    STOK_HAREKETLERI_MDL stokharekethata = new STOK_HAREKETLERI_MDL();
                    STOKLAR_MDL stokdata = new STOKLAR_MDL();
                    STOKLAR stoklar = new STOKLAR();
                    DEPOLAR depolar = new DEPOLAR();
                    REEL_DEPOLAR depotables = new REEL_DEPOLAR(cmd);
                    REEL_LOKASYON lokasyontables = new REEL_LOKASYON(cmd);
                    REEL_LOKASYONHAREKETLERI lokasyonhareketlerit = new REEL_LOKASYONHAREKETLERI(cmd);
                    REEL_PALETLER paletlert = new REEL_PALETLER(cmd);
                    REEL_PALETDETAY paletdetaylt = new REEL_PALETDETAY(cmd);
                    REEL_PALETINHAREKETLERI paletinhareketlert = new REEL_PALETINHAREKETLERI(cmd);
                    REEL_TOPLAMADETAY toplamadetayt = new REEL_TOPLAMADETAY(cmd);
                    REEL_TOPLANANSIPARISLER toplanansiparisleri = new REEL_TOPLANANSIPARISLER(cmd);
                    REEL_PACKING packing = new REEL_PACKING(cmd);
                    Params prm = new Params();
                    Params.Parametre p = new Params.Parametre();
                    BARKOD_TANIMLARI_MDL barkoddatamdl = new BARKOD_TANIMLARI_MDL();

                    // The depot is read from user parameter 288 DepoListesi rather than from the
                    // rows; it is validated but not used to filter the deletes.
                    p = prm.ParametreOku(o, 288,o.session.userid,0, TeldaRia.enumarations.ParametreNo.DepoListesi);
                    int DepoNo = p.sonuc.Tamsayi();
                    var depocek = depolar.ReadData(cmd, DepoNo, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.DEPONours);
                    if (depocek.Basarili == false)
                    {
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Geçersiz Depo!" + Environment.NewLine + "Depo Seçiniz!";
                            return sonuc;
                        }
                    }

                    // Rows with an empty invoice number skip the seal check, and one sealed
                    // invoice in the selection stops the whole call before any delete.
                    foreach (var item in dsverilenEmir.Where(x=> x.Sec == true && x.InvoiceNumber.getstring() != ""))
                    {
                        cmd.CommandText = "select Count(*) from REEL_PACKING WITH (NOLOCK) WHERE InvoiceNumber=@InvoiceNumber and Muhur=@Muhur";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@InvoiceNumber", item.InvoiceNumber);
                        cmd.Parameters.AddWithValue("@Muhur", true);
                        var toplamaemrikontrol = cmd.ExecuteScalar().Tamsayi();
                        if (toplamaemrikontrol > 0)
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Mühürlenmiş Invoice Number Emir İptal Edilemez  !" + Environment.NewLine;
                            return sonuc;
                        }
                    }


                    // Box completeness check: for each selected box code, any unselected row with
                    // the same Kutu rejects the call. For example, if box K1 has three serial rows
                    // and two are ticked, the one unselected K1 row is found and nothing is
                    // deleted.
                    foreach (var item in dsverilenEmir.Where(x => x.Sec == true).GroupBy(y => new { y.Kutu }))
                    {
                        int grupkontrol = dsverilenEmir.Where(x => x.Sec == false && x.Kutu == item.Key.Kutu).Count();
                        if (grupkontrol > 0)
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc =  item.Key.Kutu.getstring() +"Seçilen Kutu Ait Tüm Seriler Seçiniz !";
                            return sonuc;
                        }
                    }

                    // One pass per distinct box within an order number; ToplamaEmriNo is matched
                    // against takipno.
                    foreach (var item in dsverilenEmir.Where(x => x.Sec == true).GroupBy(y => new {y.Kutu, y.ToplamaEmriNo }))
                    {
                        cmd.CommandText = "select  TOP 1 * from REEL_TOPLANANSIPARISLER WITH (NOLOCK) where takipno=@takipno";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@takipno", item.Key.ToplamaEmriNo);
                        if (toplanansiparisleri.ReadData(cmd))
                        {
                            // durum 3 blocks the cancellation. A missing header skips this check,
                            // and the deletes below still proceed.
                            if (toplanansiparisleri.durum == 3)
                            {
                                sonuc.Basarili = false;
                                sonuc.Sonuc = "İlgili Toplama Emri İrsaliyesi Kesilmiş İptal Edilemez !";
                                return sonuc;
                            }
                        }

                        // The first detail row of the box decides the branch through its toplanan
                        // value.
                        cmd.CommandText = "SELECT top 1 * FROM REEL_TOPLAMADETAY WITH (NOLOCK) WHERE kutu=@kutu and takipno=@takipno";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@kutu", item.Key.Kutu);
                        cmd.Parameters.AddWithValue("@takipno", item.Key.ToplamaEmriNo);
                        if (toplamadetayt.ReadData(cmd))
                        {
                            // Collected box: the location-movement rows recorded for this box
                            // under this order are removed first, then the box's detail rows. On
                            // this branch the header's durum is left unchanged.
                            if (toplamadetayt.toplanan > 0)
                            {
                                cmd.CommandText = "delete  REEL_LOKASYONHAREKETLERI WHERE lsh_kutubarkodu = @kutu AND lsh_toplamatakipno =@takipno";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@kutu", item.Key.Kutu);
                                cmd.Parameters.AddWithValue("@takipno", item.Key.ToplamaEmriNo);
                                cmd.ExecuteNonQuery();

                                // The delete filters by kutu only, so detail rows for that box
                                // code are removed under any takipno.
                                cmd.CommandText = "DELETE REEL_TOPLAMADETAY WHERE kutu=@kutu";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@kutu", item.Key.Kutu);
                                cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                // Uncollected box: the same kutu-only delete, after which the
                                // header is closed if nothing remains under it.
                                cmd.CommandText = "DELETE REEL_TOPLAMADETAY WHERE kutu=@kutu";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@kutu", item.Key.Kutu);
                                cmd.ExecuteNonQuery();

                                // Counts the detail rows left under this takipno; the earlier
                                // @kutu parameter is still attached but this text does not use it.
                                cmd.CommandText = "select  count(*) from REEL_TOPLAMADETAY with (nolock) where  takipno=@takipno";
                                cmd.Parameters.AddWithValue("@takipno", item.Key.ToplamaEmriNo);
                                var detaykontrol = cmd.ExecuteScalar().Tamsayi();
                                // An order left with no detail rows gets durum 4; orders that
                                // still have boxes keep their status.
                                if (detaykontrol == 0)
                                {
                                    cmd.CommandText = "UPDATE  REEL_TOPLANANSIPARISLER SET durum=4 where takipno=@takipno";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@takipno", item.Key.ToplamaEmriNo);
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                    // Reached only when every group has passed its checks.
                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {

                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }
        /// <summary>
        /// Rebuilds the packing list for one invoice, locally or through the PackingList endpoint
        /// with the invoice number as its single argument.
        /// </summary>
        public DefaultReturn PackingListi(string InvoiceNumber)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (o.session.localdencalis.getbool() == true)
            {
                sonuc = PackingListiLokal(InvoiceNumber);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_288_SiparisPlanlama/PackingList", new List<string> { InvoiceNumber.getstring() }, session, GetType().ToString());
            }


            return sonuc;
        }
        /// <summary>
        /// Deletes the invoice's REEL_PACKINGLIST and REEL_PACKINGLISTDETAY rows and reads every
        /// serial in the boxes of the invoice's orders. For each stock code it groups boxes whose
        /// serial suffixes run on consecutively into one header, with one detail row per box. It
        /// then numbers the detail rows by BaslangicSeri as BoxNo and stamps each header with the
        /// BoxNo of its first and last box. No transaction wraps these steps.
        /// </summary>
        public DefaultReturn PackingListiLokal(string InvoiceNumber)

        {
            DefaultReturn sonuc = new DefaultReturn();
            try

            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    REEL_PACKINGLIST packingList = new REEL_PACKINGLIST(cmd);
                    REEL_PACKINGLISTDETAY packingListDetay = new REEL_PACKINGLISTDETAY(cmd);
                    REEL_PACKING packing = new REEL_PACKING(cmd);
                    // Old rows for the invoice are removed first, so a rerun starts from an empty
                    // list for the invoice.
                    cmd.CommandText = "DELETE  REEL_PACKINGLIST   WHERE InvoiceNumber=@InvoiceNumber";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceNumber", InvoiceNumber);
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "DELETE  REEL_PACKINGLISTDETAY   WHERE InvoiceNumber=@InvoiceNumber";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceNumber", InvoiceNumber);
                    cmd.ExecuteNonQuery();

                    // One row per serial: each detail row's kutu is joined to every
                    // REEL_KUTUICERIK row of that box. The rows are restricted to orders whose
                    // aciklama is the invoice and sorted by trimmed serial text.
                    cmd.CommandText = @"select D.stokkodu,kutu,TRIM(K.serino) AS serino,sipuid as sipguid,takipno from REEL_TOPLAMADETAY D WITH (NOLOCK)
inner join REEL_KUTUICERIK K WITH (NOLOCK) ON K.KutuBarkodu = kutu
where takipno in ((select  takipno from REEL_TOPLANANSIPARISLER WITH (NOLOCK) WHERE aciklama=@InvoiceNumber)) 
ORDER BY TRIM(K.serino) asc";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceNumber", InvoiceNumber);
                    // adapterpacking keeps cmd as its SelectCommand, so each later Fill runs
                    // whatever CommandText cmd holds at that moment.
                    SqlDataAdapter adapterpacking = new SqlDataAdapter(cmd);
                    DataTable dttables = new DataTable();
                    adapterpacking.Fill(dttables);
                    sonuc.Basarili = true;

                    if (sonuc.Basarili == true)
                    {
                        // Deserialization maps the query's aliases, serino and sipguid, onto
                        // PackingList members.
                        List<mdl_288_ToplamaEmri.PackingList> paket = Newtonsoft.Json.JsonConvert.DeserializeObject<List<mdl_288_ToplamaEmri.PackingList>>(dttables.tojson());

                       


                        // Each stock code is handled on its own, so serials of different stock
                        // codes never share a range.
                        foreach (var firstlist in paket.GroupBy(x => new { x.stokkodu }))
                        {
                            // aradakiserisayisi is the number of serial rows for this stock code;
                            // the first and last rows are picked by the text order of serino.
                            int aradakiserisayisi = paket.Where(x => x.stokkodu == firstlist.Key.stokkodu).Count();
                            var firstKize = paket.Where(x => x.stokkodu == firstlist.Key.stokkodu).OrderBy(y => y.serino).FirstOrDefault();
                            var lastboxSize = paket.Where(x => x.stokkodu == firstlist.Key.stokkodu).OrderByDescending(y => y.serino).FirstOrDefault();

                            // \d+$ keeps only the trailing digits, and a serial with no trailing
                            // digit gives an empty string. The block below runs unless the first
                            // suffix plus the row count equals the last suffix. Suffixes 1 to 5
                            // give 1+5=6 against 5, so the block runs. First 1, count 4 and last 5
                            // give 1+4=5, so that stock code gets no header or detail rows.
                            string tamsayifirstKize = Regex.Match(firstKize.serino.getstring(), @"\d+$").Value;
                            string tamsayilastboxSize = Regex.Match(lastboxSize.serino.getstring(), @"\d+$").Value;

                            //İlk miktar kutuları son miktar kontrolü yapar 
                            if (tamsayifirstKize.Tamsayi() + aradakiserisayisi != tamsayilastboxSize.Tamsayi())
                            {
                                // One KUTUBOX per distinct box of this stock code, built in the
                                // order the boxes first appear in the serial-sorted rows.
                                List<KUTUBOX> boxModels = new List<KUTUBOX>();


                                // Groups by kutu within one stock code, so a box holding serials
                                // of two stock codes yields one KUTUBOX under each.
                                foreach (var item in paket.Where(x => x.stokkodu == firstlist.Key.stokkodu).GroupBy(y => new { y.kutu }))
                                {
                                    var firstboxSize = paket.Where(x => x.stokkodu == firstlist.Key.stokkodu && x.kutu == item.Key.kutu).OrderBy(y => y.serino).FirstOrDefault();
                                    var lastboxSizekutu = paket.Where(x => x.stokkodu == firstlist.Key.stokkodu && x.kutu == item.Key.kutu).OrderByDescending(y => y.serino).FirstOrDefault();

                                    // Lowest and highest serial in the box by text order, reduced
                                    // to trailing digits.
                                    string minBoxSeriNo = Regex.Match(firstboxSize.serino.getstring(), @"\d+$").Value;
                                    string maxBoxSeriNo = Regex.Match(lastboxSizekutu.serino.getstring(), @"\d+$").Value;

                                    // KutuMiktar counts this box's serial rows and sipuid comes
                                    // from its first row. BasSeriNo and BitisSeriNo are the first
                                    // rows of the stock code whose serial ends with the min or max
                                    // suffix, which gives back the full serial text.
                                    boxModels.Add(new KUTUBOX
                                    {
                                        Grup = string.Empty,
                                        KutuBarkodu = item.Key.kutu,
                                        IlkSeriNo = minBoxSeriNo,
                                        IlkSeriNumarasi = minBoxSeriNo.Tamsayi(),
                                        SonSeriNo = maxBoxSeriNo,
                                        SonSeriNumarasi = maxBoxSeriNo.Tamsayi(),
                                        KutuMiktar = paket.Where(z => z.stokkodu == firstlist.Key.stokkodu && z.kutu == item.Key.kutu).Count(),
                                        sipuid = paket.Where(z => z.stokkodu == firstlist.Key.stokkodu && z.kutu == item.Key.kutu).Select(x => x.sipguid).First(),
                                        BasSeriNo = paket.Find(value => value.serino.EndsWith(minBoxSeriNo) && value.stokkodu == firstlist.Key.stokkodu).serino.getstring(),
                                        BitisSeriNo = paket.Find(value => value.serino.EndsWith(maxBoxSeriNo) && value.stokkodu == firstlist.Key.stokkodu).serino.getstring()

                                    });
                                }

                                // Group numbering: each box compares its last number with the next
                                // box's first, and a step of exactly 1 keeps the group, while any
                                // other gap closes the group after the current box. The last box
                                // instead compares with the previous box's last number. For
                                // example, boxes 1–10, 11–20 and 31–40 get groups 0, 0 and 2: the
                                // second box closes group 0 and moves the counter to 1, then the
                                // last box sees 20+1 ≠ 31 and moves it to 2.
                                int grupnosira = 0;
                                for (int i = 0; i < boxModels.Count; i++)
                                {
                                    // Single-box case: with i at 0, Oncekilerdensonuncu stays 0,
                                    // so a box starting at 1 gets group 0 and a box starting
                                    // anywhere else gets group 1.
                                    if (boxModels.Count == i + 1)
                                    {
                                        int gecerliSiralicek = boxModels[i].IlkSeriNumarasi;
                                        int Oncekilerdensonuncu=0;
                                        if (i != 0)
                                        {
                                            Oncekilerdensonuncu= boxModels[i - 1].SonSeriNumarasi;
                                        }


                                        if (Oncekilerdensonuncu + 1 == gecerliSiralicek)
                                        {
                                            boxModels[i].Grup = grupnosira.ToString();
                                        }
                                        else
                                        {
                                            grupnosira = grupnosira + 1;
                                            boxModels[i].Grup = grupnosira.ToString();
                                        }
                                    }
                                    else
                                    {
                                        int gecerliSiraid = boxModels[i].SonSeriNumarasi;
                                        int sonrakiSiraid = boxModels[i + 1].IlkSeriNumarasi;
                                        if (gecerliSiraid + 1 == sonrakiSiraid)
                                        {
                                            boxModels[i].Grup = grupnosira.ToString();
                                        }
                                        else
                                        {
                                            boxModels[i].Grup = grupnosira.ToString();
                                            grupnosira = grupnosira + 1;
                                        }
                                    }
                                }

                                // One REEL_PACKINGLIST header per group; the min and max boxes are
                                // picked by the text order of their suffixes.
                                foreach (var itemdata in boxModels.GroupBy(x => x.Grup))
                                {
                                    var minBox = boxModels.Where(x => x.Grup == itemdata.Key).OrderBy(value => value.IlkSeriNo).FirstOrDefault();
                                    var maxBox = boxModels.Where(x => x.Grup == itemdata.Key).OrderByDescending(value => value.SonSeriNo).FirstOrDefault();
                               

                                    packingList.Temizle();
                                    packingList.Stokkodu = firstlist.Key.stokkodu.getstring();
                               
                                    packingList.BaslangicSeri= minBox.IlkSeriNo.getstring();
                                    packingList.BitisSeri = maxBox.SonSeriNo.getstring();
                                    packingList.BaslangicSeriNo = minBox.BasSeriNo.getstring();
                                    packingList.BitisSeriNo = maxBox.BitisSeriNo.getstring();
                                    packingList.InvoiceNumber = InvoiceNumber;
                                    // Miktar totals the serial counts of the group's boxes; two
                                    // boxes of 10 give 20.
                                    packingList.Miktar = boxModels.Where(x => x.Grup.getstring() == itemdata.Key).Sum(r => r.KutuMiktar);
                                    // sonuc is replaced by the insert result. Its Sonuc becomes
                                    // ListId for the detail rows below, and the last such result
                                    // is what the method returns.
                                    sonuc = packingList.Insert(cmd);

                                    foreach (var boxdata in boxModels.Where(x =>x.Grup.getstring() == itemdata.Key))
                                    {
                                        packingListDetay.Temizle();
                                        // Links each detail row to the header just inserted
                                        // through that insert's Sonuc.
                                        packingListDetay.ListId = sonuc.Sonuc.Tamsayi();
                                        packingListDetay.Stokkodu = firstlist.Key.stokkodu.getstring();
                                        packingListDetay.InvoiceNumber = InvoiceNumber;
                                        packingListDetay.BaslangicSeri=boxdata.IlkSeriNo;
                                        packingListDetay.BitisSeri= boxdata.SonSeriNo;
                                        packingListDetay.BaslangicSeriNo = boxdata.BasSeriNo;
                                        packingListDetay.BitisSeriNo = boxdata.BitisSeriNo;
                                        packingListDetay.KutuBarkodu = boxdata.KutuBarkodu;
                                        packingListDetay.KutuMiktar = boxdata.KutuMiktar;
                                        packingListDetay.sipguid = boxdata.sipuid;
                                        packingListDetay.Insert(cmd);
                                    }
                               
                                }
                            }


                        }
                        // After all stock codes are done, the invoice's detail rows are numbered
                        // 1, 2, 3 in BaslangicSeri text order, and each number is written back as
                        // BoxNo.
                        cmd.CommandText = @"select  ROW_NUMBER() OVER(ORDER BY BaslangicSeri) AS Sira,* from REEL_PACKINGLISTDETAY WITH (nolock) where InvoiceNumber=@InvoiceNumber
order by  BaslangicSeri ASC";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@InvoiceNumber", InvoiceNumber);
                        DataTable sipdetaydt = new DataTable();
                        // Fill reuses adapterpacking, whose command is cmd, so it runs this query.
                        adapterpacking.Fill(sipdetaydt);
                        // One UPDATE per detail row, matched by Recno.
                        for (int j = 0; j < sipdetaydt.Rows.Count; j++)
                        {
                            cmd.CommandText = @"UPDATE REEL_PACKINGLISTDETAY SET BoxNo=@BoxNo where Recno=@Recno";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Recno", sipdetaydt.Rows[j]["Recno"].Tamsayi());
                            cmd.Parameters.AddWithValue("@BoxNo", sipdetaydt.Rows[j]["Sira"].Tamsayi());
                            cmd.ExecuteNonQuery();
                        }

                        cmd.CommandText = "select  * from  REEL_PACKINGLIST  WITH(NOLOCK) WHERE InvoiceNumber=@InvoiceNumber  order by BaslangicSeri asc";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@InvoiceNumber", InvoiceNumber);
                        DataTable packingdt = new DataTable();
                        adapterpacking.Fill(packingdt);
                        // Each header gets the BoxNo of the detail row that shares its stock code
                        // and BaslangicSeri, and of the one that shares its BitisSeri. A header
                        // spanning boxes numbered 4 to 6 gets BaslangicBoxNo 4 and BitisBoxNo 6.
                        for (int j = 0; j < packingdt.Rows.Count; j++)
                        {
                            int MinBox = 0;
                            int MaxBox = 0;

                            cmd.CommandText = "select  top 1 BoxNo from  REEL_PACKINGLISTDETAY WITH (NOLOCK) where  Stokkodu=@Stokkodu  and BaslangicSeri=@BaslangicSeri";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Stokkodu", packingdt.Rows[j]["Stokkodu"].getstring());
                            cmd.Parameters.AddWithValue("@BaslangicSeri", packingdt.Rows[j]["BaslangicSeri"].getstring());
    
                            MinBox = cmd.ExecuteScalar().Tamsayi();

                            cmd.CommandText = "select  top 1 BoxNo from  REEL_PACKINGLISTDETAY WITH (NOLOCK) where  Stokkodu=@Stokkodu  and BitisSeri=@BitisSeri";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Stokkodu", packingdt.Rows[j]["Stokkodu"].getstring());
                            cmd.Parameters.AddWithValue("@BitisSeri", packingdt.Rows[j]["BitisSeri"].getstring());
                            MaxBox = cmd.ExecuteScalar().Tamsayi();

                            cmd.CommandText = @"UPDATE REEL_PACKINGLIST SET BaslangicBoxNo=@MinBox,BitisBoxNo=@MaxBox where Recno=@Recno";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@MinBox",MinBox);
                            cmd.Parameters.AddWithValue("@MaxBox", MaxBox);
                            cmd.Parameters.AddWithValue("@Recno", packingdt.Rows[j]["Recno"].Tamsayi());
                            cmd.ExecuteNonQuery();
                        }


                    }
                }
            }
            catch (Exception ex)
            {
                // Failures come back as exception text, and rows written before the failure
                // remain.
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            // On success this is the result of the last header insert, or, when no header was
            // written, the Basarili true set after the read.
            return sonuc;
        }

    }
}
