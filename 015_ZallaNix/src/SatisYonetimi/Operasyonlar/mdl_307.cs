/*
 * Turns EDI sales orders, stored as JSON text in the REEL_EDI table of the ERP database, into
 * display rows that pair each order with a customer, stock items and any existing ERP order.
 * Listele and GetAll either run their Local variant against SQL Server or send the dates to the
 * remote API, depending on the session's localdencalis flag. ListeleLocal queries the database
 * separately for each detail line, while GetAllLocal loads customers, orders and barcodes once and
 * matches them in memory. Each public method returns a DefaultReturn whose Sonuc holds JSON on
 * success or the exception text on failure.
 */
using Newtonsoft.Json;
using Reel.Core;
using Reel.Entities.Enums;
using ReelClassLibrary.ORTAK.SISTEM;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using DalleDex.EDI;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.SatisYonetimi.Operasyonlar
{
    /// <summary>
    /// The nested classes below serve three roles: the JSON shape of a stored EDI file
    /// (SalesOrderModel, SalesOrderDetailModel), the rows handed back to the caller (EDISiparis,
    /// EDISiparisDetay), and typed copies of lookup query results.
    /// </summary>
    public class mdl_307 : BaseModel
    {
        public mdl_307(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// On the remote path the three arguments are sent as strings in the order first date, last
        /// date, status, so the receiving endpoint depends on that order. An exception raised while
        /// dispatching becomes Basarili = false with ex.ToString(), which includes the stack trace.
        /// </summary>
        public DefaultReturn Listele(DateTime IlkTarih, DateTime SonTarih, int Statu)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                if (Tools.getbool(o.session.localdencalis))
                {
                    sonuc = ListeleLocal(IlkTarih, SonTarih, Statu);
                }
                else
                {
                    sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_307/Listele", new List<string>()
                    {
                        Tools.getstring(IlkTarih),
                        Tools.getstring(SonTarih),
                        Tools.getstring(Statu)
                    }, session, GetType().Name);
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
        /// Builds one EDISiparis per detail line of every stored EDI order. An order with three
        /// lines yields three rows that share header fields, and each row carries a single
        /// EDISiparisDetay. The customer, barcode and existing-order checks are separate round
        /// trips for each line, all made through the one command object.
        /// </summary>
        public DefaultReturn ListeleLocal(DateTime IlkTarih, DateTime SonTarih, int Statu)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                CARI_HESAP_ADRESLERI CA = new CARI_HESAP_ADRESLERI();
                BARKOD_TANIMLARI BT = new BARKOD_TANIMLARI();
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    // The connection's default database is switched to the ERP database named in
                    // the session, because every table and dbo function used below is queried
                    // without a database prefix.
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    // A value of 0 makes SqlCommand wait without a time limit, and this applies to
                    // every later query that reuses this command.
                    cmd.CommandTimeout = 0;
                    // Every REEL_EDI row is read. NOLOCK reads without taking shared locks, so
                    // rows that another transaction has not yet committed may be seen.
                    cmd.CommandText = "SELECT DosyaIcerik,OlusturulmaZamani,DosyaYolu FROM REEL_EDI WITH(NOLOCK)";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    List<SalesOrder> orderModels = new List<SalesOrder>();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        SalesOrder order = new SalesOrder();
                        order.CreatedDate = Tools.getdate(dt.Rows[i]["OlusturulmaZamani"]);
                        order.FileName = Tools.getstring(dt.Rows[i]["DosyaYolu"]);
                        order.SalesOrderModel = new SalesOrderModel();
                        // DosyaIcerik must be JSON whose property names match SalesOrderModel;
                        // renaming a property there stops that field from being filled. The empty
                        // model created on the line above is replaced by the deserialized one.
                        order.SalesOrderModel = JsonConvert.DeserializeObject<SalesOrderModel>(Tools.getstring(dt.Rows[i]["DosyaIcerik"]));
                        orderModels.Add(order);
                    }
                    List<EDISiparis> liste = new List<EDISiparis>();
                    foreach (var order in orderModels)
                    {
                        var siparisHeader = order.SalesOrderModel;
                        foreach (var siparisDetay in siparisHeader.Details)
                        {
                            EDISiparis itm = new EDISiparis();
                            // The receiver code from the EDI header is looked up in adr_ozel_not
                            // of the customer address table. Customer code, address number and
                            // title are set only when ReadData reports success; otherwise they
                            // keep their defaults.
                            cmd.CommandText = "select * from CARI_HESAP_ADRESLERI with(nolock) where adr_ozel_not=@code";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@code", siparisHeader.RecieverCode);
                            if (CA.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {
                                itm.CariKod = CA.adr_cari_kod;
                                itm.AdresNo = CA.adr_adres_no;
                                // The customer title comes from the database function
                                // fn_CarininIsminiBul, called with 0 as its first argument and the
                                // found customer code.
                                cmd.CommandText = "select dbo.fn_CarininIsminiBul(0,@carikod)";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@carikod", itm.CariKod);
                                itm.CariUnvan = Tools.getstring(cmd.ExecuteScalar());
                            }
                            itm.CreatedDate = order.CreatedDate;
                            itm.FileName = order.FileName;
                            itm.SiparisTarihi = siparisHeader.OrderDate;
                            // SipBelgeNo must be set before the EvrakSeri and EvrakSira checks
                            // further down, because both properties are computed from it each time
                            // they are read.
                            itm.SipBelgeNo = Tools.GetLast(siparisHeader.OrderId, 10);
                            itm.TeslimTarihi = siparisDetay.DeliveryDate;

                            EDISiparisDetay det = new EDISiparisDetay();
                            // Unlike GetAllLocal, this method uses the product id as it is,
                            // leading zeros included, when matching it against bar_kodu.
                            det.Barkod = siparisDetay.ProductId;
                            cmd.CommandText = "select * from BARKOD_TANIMLARI with(NOLOCK) where bar_kodu=@barkod";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@barkod", det.Barkod);
                            if (BT.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {
                                det.StokKodu = BT.bar_stokkodu;
                            }
                            det.BirimFiyat = siparisDetay.TotalNetOrderAmount;
                            det.Miktar = siparisDetay.TotalOrderQuantity;
                            itm.SiparisDetay.Add(det);
                            // Counts orders with sip_tip 0 whose series and sequence equal those
                            // split out of SipBelgeNo. For example, a 10-character belge number
                            // gives a 3-character series and passes 7 to Tools.GetLast for the
                            // sequence. Any count above zero marks the row as already present in
                            // the ERP.
                            cmd.CommandText = "select COUNT(*) from SIPARISLER with(NOLOCK) where sip_tip=0 and sip_evrakno_seri=@evrakSeri and sip_evrakno_sira=@evrakSira";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@evrakSeri", itm.EvrakSeri);
                            cmd.Parameters.AddWithValue("@evrakSira", Tools.Tamsayi(itm.EvrakSira));
                            int sayisi = Tools.Tamsayi(cmd.ExecuteScalar());
                            if (sayisi > 0)
                            {
                                itm.MikroEvrak = true;
                            }
                            liste.Add(itm);
                        }
                    }
                    // Basarili is set only after every order and line has been processed, so a
                    // failure inside the loops returns the exception text instead of a partial
                    // list.
                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(liste);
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
        /// Uses the same local-or-remote dispatch as Listele, but the remote path sends only the
        /// two dates as strings, first date then last date.
        /// </summary>
        public DefaultReturn GetAll(DateTime IlkTarih, DateTime SonTarih)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                if (Tools.getbool(o.session.localdencalis))
                {
                    sonuc = GetAllLocal(IlkTarih, SonTarih);
                }
                else
                {
                    sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_307/Listele", new List<string>()
                    {
                        Tools.getstring(IlkTarih),
                        Tools.getstring(SonTarih)
                    }, session, GetType().Name);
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
        /// Builds one EDISiparis per stored EDI order in the date range, with one EDISiparisDetay
        /// per order line. Three lookup lists are loaded up front with one query each, so matching
        /// inside the loop needs no further database round trips. List.Find returns the first
        /// match, so duplicate codes resolve to whichever row the query returned first.
        /// </summary>
        public DefaultReturn GetAllLocal(DateTime IlkTarih, DateTime SonTarih)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                CARI_HESAP_ADRESLERI CA = new CARI_HESAP_ADRESLERI();
                BARKOD_TANIMLARI BT = new BARKOD_TANIMLARI();
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // The GLN lookup holds customer addresses whose customer code starts with
                    // 120.01 and whose adr_ozel_not is non-empty. The column aliases must equal
                    // the GLNModel property names, because rows reach GLNModel through a JSON
                    // round trip.
                    cmd.CommandText = @"select 
adr_cari_kod as CariKod
,dbo.fn_BolgeIsmi(cari_bolge_kodu) as CariUnvan
,cari_bolge_kodu as BolgeKodu
,adr_adres_no as AdresNo
,adr_ozel_not as GLNKod from CARI_HESAP_ADRESLERI with(nolock)
INNER JOIN CARI_HESAPLAR with(nolock) on cari_kod = adr_cari_kod
where adr_cari_kod like '120.01%' and adr_ozel_not != ''";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<GLNModel> glns = JsonConvert.DeserializeObject<List<GLNModel>>(Tools.tojson(dt));

                    // Selects ERP sales orders (sip_tip 0) that have a belge number and an order
                    // date inside the range. GROUP BY leaves one row per series, sequence and
                    // belge number even when an order has many lines. ERP orders dated outside the
                    // range are not loaded, so an EDI row that matches only those keeps MikroEvrak
                    // false.
                    cmd.CommandText = @"select sip_evrakno_seri as EvrakSeri,sip_evrakno_sira as EvrakSira,sip_belgeno as BelgeNo from SIPARISLER with(NOLOCK) where sip_tip=0 and sip_belgeno!='' and sip_tarih between @ilktarih and @sontarih GROUP by sip_evrakno_seri,sip_evrakno_sira,sip_belgeno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ilktarih", IlkTarih);
                    cmd.Parameters.AddWithValue("@sontarih", SonTarih);
                    da = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    da.Fill(dt);
                    List<MikroSiparisEvrak> sipevrs = JsonConvert.DeserializeObject<List<MikroSiparisEvrak>>(Tools.tojson(dt));

                    // Barcode-to-stock rows come from the stored procedure reelsp_307_BarcodeList.
                    // Its column names must match the StokBarkod properties for the JSON round
                    // trip to fill them.
                    cmd.CommandText = @"exec reelsp_307_BarcodeList";
                    cmd.Parameters.Clear();
                    da = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    da.Fill(dt);
                    List<StokBarkod> barkodlars = JsonConvert.DeserializeObject<List<StokBarkod>>(Tools.tojson(dt));

                    List<SalesOrder> orderModels = new List<SalesOrder>();
                    // The date filter applies dbo.fn_DatePart to OlusturulmaZamani before
                    // comparing it with the two parameters.
                    cmd.CommandText = "SELECT OlusturulmaZamani,DosyaYolu,DosyaIcerik FROM REEL_EDI WITH(NOLOCK) where dbo.fn_DatePart(OlusturulmaZamani) between @ilktarih and @sontarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ilktarih", IlkTarih);
                    cmd.Parameters.AddWithValue("@sontarih", SonTarih);
                    da = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    da.Fill(dt);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        SalesOrder order = new SalesOrder();
                        order.CreatedDate = Tools.getdate(dt.Rows[i]["OlusturulmaZamani"]);
                        order.FileName = Tools.getstring(dt.Rows[i]["DosyaYolu"]);
                        order.SalesOrderModel = new SalesOrderModel();
                        order.SalesOrderModel = JsonConvert.DeserializeObject<SalesOrderModel>(Tools.getstring(dt.Rows[i]["DosyaIcerik"]));
                        orderModels.Add(order);
                    }
                    List<EDISiparis> liste = new List<EDISiparis>();
                    // cariExist is reassigned in both branches for every order, so no value
                    // carries over from the previous order.
                    bool cariExist = false;
                    // Orders are processed in ascending CreatedDate, which is therefore the order
                    // of the returned list.
                    foreach (var order in orderModels.OrderBy(x=>x.CreatedDate))
                    {
                        var siparisHeader = order.SalesOrderModel;
                        // The GLN match is plain string equality between the header's RecieverCode
                        // and adr_ozel_not.
                        GLNModel gln = glns.Find(x => x.GLNKod == siparisHeader.RecieverCode);
                        EDISiparis itm = new EDISiparis();                        

                        itm.CreatedDate = order.CreatedDate;
                        itm.FileName = order.FileName;                        

                        // With no matching address, the raw receiver code is shown in both CariKod
                        // and GLN. CariUnvan, AdresNo and BolgeKodu stay at their defaults, and
                        // CariExist ends up false.
                        if (gln == null)
                        {
                            cariExist = false;
                            itm.CariKod = siparisHeader.RecieverCode;
                            itm.GLN = siparisHeader.RecieverCode;
                        }
                        else
                        {
                            cariExist = true;
                            itm.CariKod = gln.CariKod;
                            itm.CariUnvan = gln.CariUnvan;
                            itm.AdresNo = gln.AdresNo;
                            itm.GLN = gln.GLNKod;
                            itm.BolgeKodu = gln.BolgeKodu;
                        }

                        itm.SiparisTarihi = siparisHeader.OrderDate;
                        itm.SipBelgeNo = Tools.GetLast(siparisHeader.OrderId, 10);

                        itm.SiparisDetay = new List<EDISiparisDetay>();
                        bool barkodExist = false;

                        foreach (var siparisDetay in siparisHeader.Details)
                        {
                            barkodExist = false;
                            EDISiparisDetay det = new EDISiparisDetay();
                            // Leading zeros are stripped before matching; for example, a ProductId
                            // of 000123 is matched as 123. The stored procedure's Barkod values
                            // must therefore also lack leading zeros to be found. A null ProductId
                            // throws here and fails the whole call.
                            det.Barkod = siparisDetay.ProductId.TrimStart('0');
                            StokBarkod barkod = barkodlars.Find(x => x.Barkod == det.Barkod);
                            // Both branches copy price, quantity and delivery date from the EDI
                            // line; only the stock fields and BarkodExist depend on the match.
                            // When no match is found, the stock fields are empty strings and
                            // Katsayi2 is 0, which makes Miktar2 zero.
                            if (barkod == null)
                            {
                                barkodExist = false;
                                det.StokKodu = string.Empty;
                                det.StokIsmi = string.Empty;
                                det.Birim1 = string.Empty;
                                det.Birim2 = string.Empty;
                                det.Katsayi2 = 0;
                                det.BirimFiyat = siparisDetay.TotalNetOrderAmount;
                                det.Miktar = siparisDetay.TotalOrderQuantity;
                                det.TeslimTarihi = siparisDetay.DeliveryDate;
                            }
                            else
                            {
                                barkodExist = true;
                                det.StokKodu = barkod.StokKodu;
                                det.StokIsmi = barkod.StokIsmi;
                                det.Birim1 = barkod.Birim1;
                                det.Birim2 = barkod.Birim2;
                                det.Katsayi2 = barkod.Katsayi2;
                                det.BirimFiyat = siparisDetay.TotalNetOrderAmount;
                                det.Miktar = siparisDetay.TotalOrderQuantity;
                                det.TeslimTarihi = siparisDetay.DeliveryDate;
                            }
                            det.BarkodExist = barkodExist;

                            itm.SiparisDetay.Add(det);
                        }
                        // The header delivery date is taken from the first detail line. An order
                        // with no details makes First() throw, and the catch turns the whole call
                        // into a failure.
                        itm.TeslimTarihi = itm.SiparisDetay.First().TeslimTarihi;

                        // An ERP order counts as present when its sip_belgeno equals SipBelgeNo
                        // exactly.
                        var evr = sipevrs.Find(x => x.BelgeNo == itm.SipBelgeNo);
                        if (evr != null)
                        {
                            itm.MikroEvrak = true;
                        }
                        
                        itm.CariExist = cariExist;                        
                        liste.Add(itm);
                    }
                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(liste);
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
        /// Lists stock accounting groups ordered by code. Inside this method the Oturum parameter
        /// hides the model's own o, so the connection string and database name come from the
        /// argument.
        /// </summary>
        public DefaultReturn KategoriListele(Oturum o)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"SELECT stmuh_kod AS [Code],stmuh_ismi as [Name] FROM STOK_MUHASEBE_GRUPLARI with(nolock) order by stmuh_kod asc";
                    cmd.Parameters.Clear();
                    // ConvertToList fills Kategori from the Code and Name column aliases, and only
                    // its data member goes into Sonuc.
                    DATARETURN list = ReelClassLibrary.Methods.Tools.ConvertToList<Kategori>(cmd);
                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(list.data);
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
        /// Defines the shape of the JSON stored in REEL_EDI.DosyaIcerik. Property names, including
        /// RecieverCode and ReciverTown, must stay as they are for stored files to deserialize. The
        /// DataAnnotations attributes carry display labels and ordering and play no part in
        /// Newtonsoft deserialization.
        /// </summary>
        public class SalesOrderModel
        {
            public SalesOrderModel()
            {
                // Details starts as an empty list, so JSON without a Details property still leaves
                // a list to iterate.
                Details = new List<SalesOrderDetailModel>();
            }

            [Display(Order = -1)]
            [DisplayName("Sipariş No")]
            [Editable(false)]
            public string OrderId { get; set; }

            [DisplayName("Sipariş No")]
            [Display(Order = 0)]
            [Editable(false)]
            public string OrderSourceCodeId { get; set; }

            [Display(Order = -1)]
            [DisplayName("Entegrasyon Tipi")]
            [Editable(false)]
            public EDIIntegrationTypes IntegrationType { get; set; }

            [DisplayName("Sipariş Tarihi")]
            public DateTime OrderDate { get; set; }

            [DisplayName("CariKodu")]
            [Editable(false)]
            public string CustomerCode { get; set; }

            [Display(Order = -1)]
            [DisplayName("Satın Almacı ID")]
            [Editable(false)]
            public string ProductPurchaserId { get; set; }

            [DisplayName("Satın Almacı Adı")]
            [Editable(false)]
            public string ProductPurchaserDesc { get; set; }

            [DisplayName("Yorum")]
            public string CommentPurchaser { get; set; }

            [Display(Order = -1)]
            [DisplayName("Teslim Alan ID")]
            [Editable(false)]
            public int RecieverId { get; set; }

            [DisplayName("Teslim Noktası İl")]
            [Editable(false)]
            public string RecieverCity { get; set; }

            [DisplayName("Teslim Noktası İlçe")]
            [Editable(false)]
            public string ReciverTown { get; set; }

            /// <summary>
            /// This is the key both local methods match against adr_ozel_not to find the customer.
            /// </summary>
            [DisplayName("Teslim Noktası Kod")]
            [Editable(false)]
            public string RecieverCode { get; set; }

            [DisplayName("Teslimat Adresi")]
            [Editable(false)]
            public string RecieverAddress { get; set; }

            [Display(Order = -1)]
            [DisplayName("Teslimat Noktası Tipi ID")]
            [Editable(false)]
            public string RecieverType { get; set; }

            [DisplayName("Teslimat Noktası Tipi")]
            [Editable(false)]
            public string RecieverTypeName { get; set; }

            [DisplayName("Teslimat Noktası Telefon")]
            [Editable(false)]
            public string RecieverPhone { get; set; }

            [DisplayName("Teslimat Noktası Fax")]
            [Editable(false)]
            public string RecieverFax { get; set; }

            [Browsable(false)]
            public string EdiFileName { get; set; }

            public List<SalesOrderDetailModel> Details { get; set; }
        }

        public class SalesOrderDetailModel
        {
            [Display(Order = -1)]
            [DisplayName("Sipariş No")]
            [Editable(false)]
            public string OrderId { get; set; }

            [DisplayName("Teslim Edileceği Tarih")]
            public DateTime DeliveryDate { get; set; }

            /// <summary>
            /// Both local methods match this field against barcodes; GetAllLocal strips its leading
            /// zeros first.
            /// </summary>
            [Display(Order = -1)]
            [DisplayName("Ürün")]
            [Editable(false)]
            public string ProductId { get; set; }

            [DisplayName("Ürün Cari Kodu")]
            [Editable(false)]
            public string ProductCode { get; set; }

            [DisplayName("Ürün Kodu")]
            [Editable(false)]
            public string ProductSupplierCode { get; set; }

            [DisplayName("Ürün İsmi")]
            [Editable(false)]
            public string ProductName { get; set; }

            [DisplayName("Ürün Barkodu")]
            [Editable(false)]
            public string ProductBarcode { get; set; }

            /// <summary>
            /// Both local methods copy this into EDISiparisDetay.Miktar.
            /// </summary>
            [DisplayName("Toplam Sipariş Miktarı")]
            [Editable(false)]
            public decimal TotalOrderQuantity { get; set; }

            [DisplayName("Onaylanan Sipariş Miktarı")]
            [Editable(false)]
            public decimal TotalApprovedOrderQuantity { get; set; }

            /// <summary>
            /// Both local methods copy this unchanged into EDISiparisDetay.BirimFiyat.
            /// </summary>
            [DisplayName("Net Sipariş Tutarı")]
            [Editable(false)]
            public decimal TotalNetOrderAmount { get; set; }

            [DisplayName("Toplam İskonto")]
            [Editable(false)]
            public decimal TotalDiscount { get; set; }

            [DisplayName("Min Sipariş Miktarı")]
            [Editable(false)]
            public decimal MinOrderQuantity { get; set; }

            [DisplayName("Max Sipariş Miktarı")]
            [Editable(false)]
            public decimal MaxOrderQuantity { get; set; }

            [DisplayName("Koli Miktarı")]
            [Editable(false)]
            public decimal ProductSim { get; set; }

            [DisplayName("Birim Adı")]
            [Editable(false)]
            public string UnitName { get; set; }
        }

        /// <summary>
        /// Pairs a deserialized EDI order with the file path and creation time from its REEL_EDI
        /// row.
        /// </summary>
        public class SalesOrder
        {
            public string FileName { get; set; }
            public DateTime CreatedDate { get; set; }
            public SalesOrderModel SalesOrderModel { get; set; }
        }

        /// <summary>
        /// Represents one result row: header fields come from the EDI order and the matched
        /// customer, and SiparisDetay holds its lines.
        /// </summary>
        public class EDISiparis
        {
            public EDISiparis()
            {
                SiparisDetay = new List<EDISiparisDetay>();
            }

            [DisplayName("Seç")]
            public bool Sec { get; set; }

            [DisplayName("Sipariş Geliş Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime CreatedDate { get; set; }

            [DisplayName("EDI Dosya Adı")]
            [Editable(false)]
            [Display(Order = -1)]
            public string FileName { get; set; }

            [DisplayName("GLN Kodu")]
            [Editable(false)]
            [Display(Order = -1)]
            public string GLN { get; set; }

            [DisplayName("Bölge Kodu")]
            [Editable(false)]
            public string BolgeKodu { get; set; }

            [DisplayName("Cari Kod")]
            [Editable(false)]
            public string CariKod { get; set; }

            [DisplayName("Cari Unvan")]
            [Editable(false)]
            public string CariUnvan { get; set; }

            [DisplayName("Sevk Adres No")]
            [Editable(false)]
            public int AdresNo { get; set; }

            [DisplayName("Sipariş Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime SiparisTarihi { get; set; }

            [DisplayName("Teslim Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime TeslimTarihi { get; set; }

            /// <summary>
            /// EvrakSeri is the first three characters of SipBelgeNo; for example, ABC1234567 gives
            /// ABC. A belge number of three or fewer characters gives an empty series, and reading
            /// the property while SipBelgeNo is null throws.
            /// </summary>
            [DisplayName("Evrak Seri")]
            [Editable(false)]
            public string EvrakSeri
            {
                get
                {
                    string EvrakSeri = string.Empty;
                    if (SipBelgeNo.Length > 3)
                    {
                        EvrakSeri = SipBelgeNo.Substring(0, 3);
                    }
                    return EvrakSeri;
                }
            }

            [DisplayName("Evrak Sıra")]
            [Editable(false)]
            public string EvrakSira
            {
                get
                {
                    string EvrakSira = string.Empty;
                    EvrakSira = Tools.GetLast(SipBelgeNo, SipBelgeNo.Length - 3);
                    return EvrakSira;
                }
            }

            [DisplayName("Sipariş Belge No")]
            [Editable(false)]
            public string SipBelgeNo { get; set; }

            [DisplayName("Cari")]
            [Editable(false)]
            [Display(Order = -1)]
            public bool CariExist { get; set; }

            [DisplayName("Stok")]
            [Editable(false)]
            [Display(Order = -1)]
            public bool BarkodExist
            {
                get
                {
                    bool sonuc = true;
                    if (SiparisDetay.Any(x => !x.BarkodExist))
                    {
                        sonuc = false;
                    }
                    return sonuc;
                }
            }

            [DisplayName("Başarılı")]
            [Editable(false)]
            public bool Success
            {
                get
                {
                    bool sonuc = false;
                    if (CariExist && BarkodExist)
                    {
                        sonuc = true;
                    }
                    return sonuc;
                }
            }

            [DisplayName("Mikro")]
            [Editable(false)]
            public bool MikroEvrak { get; set; }

            public List<EDISiparisDetay> SiparisDetay { get; set; }
        }

        public class EDISiparisDetay
        {
            [DisplayName("Teslim Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime TeslimTarihi { get; set; }

            [DisplayName("Privivik Barkod")]
            [Editable(false)]
            public string Barkod { get; set; }

            [DisplayName("Valtavo Stok Kodu")]
            [Editable(false)]
            public string StokKodu { get; set; }

            [DisplayName("Valtavo Stok İsmi")]
            [Editable(false)]
            public string StokIsmi { get; set; }

            [DisplayName("Miktar-1")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal Miktar { get; set; }

            [DisplayName("Birim-1")]
            [Editable(false)]
            public string Birim1 { get; set; }

            [DisplayName("Miktar-2")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal Miktar2
            {
                get
                {
                    decimal miktar = 0;
                    if (Katsayi2 < 0)
                    {
                        miktar = Miktar / Math.Abs(Katsayi2);
                    }
                    return miktar;
                }
            }

            [DisplayName("Birim-2")]
            [Editable(false)]
            public string Birim2 { get; set; }

            [DisplayName("Birim Fiyat")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal BirimFiyat { get; set; }

            /// <summary>
            /// GetAllLocal sets this for each line, and EDISiparis.BarkodExist and Success read it.
            /// </summary>
            [DisplayName("Stok")]
            [Editable(false)]
            [Display(Order = -1)]
            public bool BarkodExist { get; set; }

            [DisplayName("Katsayi-2")]
            [Editable(false)]
            [Display(Order = -1)]
            public decimal Katsayi2 { get; set; }
        }

        /// <summary>
        /// Holds a typed copy of one row from the customer-address query in GetAllLocal, filled by
        /// matching column aliases.
        /// </summary>
        public class GLNModel
        {
            public string CariKod { get; set; }
            public string CariUnvan { get; set; }
            public string BolgeKodu { get; set; }
            public int AdresNo { get; set; }
            public string GLNKod { get; set; }
        }

        /// <summary>
        /// Holds one row of the grouped SIPARISLER query; only BelgeNo is used for matching.
        /// </summary>
        public class MikroSiparisEvrak
        {
            public string EvrakSeri { get; set; }
            public int EvrakSira { get; set; }
            public string BelgeNo { get; set; }
        }

        /// <summary>
        /// Holds one row from reelsp_307_BarcodeList; Barkod is the match key, and the other fields
        /// are copied onto the detail line.
        /// </summary>
        public class StokBarkod
        {
            public string StokKodu { get; set; }
            public string StokIsmi { get; set; }
            public string Birim1 { get; set; }
            public string Birim2 { get; set; }
            public decimal Katsayi2 { get; set; }
            public string Barkod { get; set; }
        }

        public class Kategori
        {
            /// <summary>
            /// Joins code and name with a hyphen; for example, Code 01 and Name X give 01-X.
            /// </summary>
            public string DisplayText { get {
                    return Code + "-" + Name;
                } }
            public string Code { get; set; }
            public string Name { get; set; }
        }
    }
}
