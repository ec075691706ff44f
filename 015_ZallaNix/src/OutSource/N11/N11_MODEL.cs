/*
 * Builds N11 request objects, calls the client classes for order lists, order detail, stock
 * updates and product lists, and imports an N11 order's customer and addresses into the ERP
 * database. Each request builder returns its object serialized as JSON in a DefaultReturn. The
 * matching Response method deserializes that JSON and hands it to the client class, and each chain
 * starts from Authentication and stops at the first result whose Basarili is false. SiparisOlustur
 * reads the active marketplace definition for credentials and skips order numbers already in
 * SIPARISLER. Otherwise it fetches the detail, finds or creates the customer, replaces its N11
 * addresses and checks that every ordered stock code exists.
 */
using Newtonsoft.Json;
using ReelClassLibrary.Entegrasyon.N11;
using ReelClassLibrary.MIKRO.Tables;
using STOKLAR = WelmeVia.MIKRO.Ortak.STOKLAR;
using ZallaNix.MIKRO.MDL;
using ReelOutSourceApp.N11.Siparis;
using ReelOutSourceApp.N11.Stok;
using DalleDex.Entegrasyon;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ZallaNix.OutSource.N11
{
    /// <summary>
    /// The session comes through BaseModel: o supplies the connection string and, through
    /// o.session, the ERP database name and version that SiparisOlustur uses.
    /// </summary>
    public class N11_MODEL : OrtakTanimlar.BaseModel
    {
        public N11_MODEL(Oturum o, SessionUser session) : base(o, session) { }

        #region Authentication Request

        /// <summary>
        /// Nothing is sent to the service here. The key and secret are only wrapped in an
        /// Authentication object and returned as JSON, which callers deserialize back into an
        /// object.
        /// </summary>
        public DefaultReturn Authentication(string Apikey, string ApiSecret)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                Authentication a = new Authentication();
                a.appKey = Apikey;
                a.appSecret = ApiSecret;
                ret.Basarili = true;
                ret.Sonuc = a.tojson();
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }

        #endregion

        #region Sipariş Servisleri

        /// <summary>
        /// Input for the detailed order list. The date strings are copied unchanged into
        /// OrderSearchPeriod, with no parsing or checking in this class.
        /// </summary>
        public class DetailedOrderList_Model
        {
            public string startDate { get; set; }
            public string endDate { get; set; }
            public string status { get; set; }
        }

        /// <summary>
        /// Like Authentication, this only packs the two date strings and returns them as JSON.
        /// </summary>
        public DefaultReturn OrderSearchPeriod(string startDate, string endDate)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                OrderSearchPeriod a = new OrderSearchPeriod();
                a.startDate = startDate;
                a.endDate = endDate;
                ret.Basarili = true;
                ret.Sonuc = a.tojson();
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Two builders are chained, and the first failed DefaultReturn is returned as it is. The
        /// request asks for page 0 with a page size of 500, so this call never requests a second
        /// page.
        /// </summary>
        public DefaultReturn DetailedOrderListRequest(DetailedOrderList_Model mdl, string Apikey, string ApiSecret)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                ret = Authentication(Apikey, ApiSecret);
                if (!ret.Basarili)
                {
                    return ret;
                }
                // The Authentication JSON is turned back into an object so that it can be embedded
                // in the order request.
                Authentication a = JsonConvert.DeserializeObject<Authentication>(ret.Sonuc);
                ret = OrderSearchPeriod(mdl.startDate, mdl.endDate);
                if (!ret.Basarili)
                {
                    return ret;
                }
                OrderSearchPeriod period = JsonConvert.DeserializeObject<OrderSearchPeriod>(ret.Sonuc);

                DetailedOrderListRequest dot = new DetailedOrderListRequest();
                dot.auth = new Authentication();
                dot.auth = a;
                dot.searchData = new OrderDataListRequest();
                dot.searchData.period = new OrderSearchPeriod();
                dot.searchData.period = period;
                dot.searchData.status = mdl.status;
                dot.pagingData = new PagingData();
                dot.pagingData.currentPage = 0;
                dot.pagingData.pageSize = 500;
                ret.Sonuc = dot.tojson();
                ret.Basarili = true;
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }

        /// <summary>
        /// The request JSON is read back into an object and passed to DetailedOrderList.OrderList,
        /// whose DefaultReturn becomes this method's result.
        /// </summary>
        public DefaultReturn DetailedOrderListResponse(DetailedOrderList_Model mdl, string Apikey, string ApiSecret)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                ret = DetailedOrderListRequest(mdl, Apikey, ApiSecret);
                if (!ret.Basarili)
                {
                    return ret;
                }

                DetailedOrderListRequest dot = JsonConvert.DeserializeObject<DetailedOrderListRequest>(ret.Sonuc);
                DetailedOrderList cls = new DetailedOrderList();
                ret = cls.OrderList(dot);
                
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Fetches one order by its N11 id. Sonuc is whatever SiparisDetayi returns, and
        /// SiparisOlustur deserializes it as OrderDetailData.
        /// </summary>
        public DefaultReturn OrderDetail(long N11ID,string Apikey, string ApiSecret)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                ret = Authentication(Apikey, ApiSecret);
                if (!ret.Basarili)
                {
                    return ret;
                }
                Authentication a = JsonConvert.DeserializeObject<Authentication>(ret.Sonuc);

                var orderReq = new OrderDataRequest();
                orderReq.id = N11ID;

                var orderDetData = new OrderDetailRequest();
                orderDetData.auth = a;
                orderDetData.orderRequest = orderReq;

                OrderDetail det = new OrderDetail();
                ret = det.SiparisDetayi(orderDetData);
            }
            catch (Exception ex)
            {
                ret.Sonuc = ex.ToString();
                ret.Basarili = false;
            }
            return ret;
        }

        /// <summary>
        /// Each step returns on the first failed DefaultReturn. Writes made before that point, such
        /// as a saved customer or deleted addresses, stay in the database when a later step fails.
        /// </summary>
        public DefaultReturn SiparisOlustur(DetailedOrderData data)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    // Switches to the ERP database named in the session, so the unqualified table
                    // names below resolve there.
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = conn.CreateCommand();
                    // A CommandTimeout of 0 lets every command run on this shared cmd without a
                    // time limit.
                    cmd.CommandTimeout = 0;


                    CARI_HESAPLAR_MDL MikroCariMdl = new CARI_HESAPLAR_MDL();
                    CARI_HESAP_ADRESLERI_MDL AdresMdl = new CARI_HESAP_ADRESLERI_MDL();
                    STOKLAR stk = new STOKLAR();
                    SIPARISLER_MDL siparisMdl = new SIPARISLER_MDL();

                    #region Pazaryeri Tanımı

                    // The definition is read through the shared cmd, and its apikullaniciadi and
                    // apisifre are the credentials later passed to OrderDetail.
                    REEL_PAZARYERITANIMLARI pazaryeritanimi = new REEL_PAZARYERITANIMLARI(cmd);
                    cmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where Aktifmi=@Aktifmi and pazaryeriId=@pazaryeriId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Aktifmi", true);
                    cmd.Parameters.AddWithValue("@pazaryeriId", 2);

                    // Only an active definition with this pazaryeriId is accepted. If ReadData
                    // finds none, the import stops before touching the order.
                    if (!pazaryeritanimi.ReadData(cmd))
                    {
                        ret.Basarili = false;
                        ret.Sonuc = "Pazaryeri Tanımı Gecersiz!";
                        return ret;
                    }
                    #endregion

                    #region Sip Tekrarı Kontrol
                    // Duplicate guard: the N11 orderNumber is compared with sip_belgeno, and any
                    // count above zero takes the else branch without calling the service.
                    cmd.CommandText = "select count(*) from SIPARISLER with(nolock) where sip_belgeno=@siparisno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@siparisno", data.orderNumber);
                    int siparisMevcutmu = 0;
                    siparisMevcutmu = cmd.ExecuteScalar().Tamsayi();

                    if (siparisMevcutmu == 0)  // Aktarılmamış Siparis 
                    {
                        // The detail is fetched by data.id, while the duplicate check above uses
                        // data.orderNumber.
                        var sonuc = OrderDetail(data.id,pazaryeritanimi.apikullaniciadi, pazaryeritanimi.apisifre);
                        if (!sonuc.Basarili)
                        {
                            return sonuc;
                        }

                        var siparis = JsonConvert.DeserializeObject<OrderDetailData>(sonuc.Sonuc);
                        var taxNumber = "";
                        // taxId is used when tcId is empty, otherwise tcId. For example, a buyer
                        // with both set is looked up by tcId, and that value is also stored as the
                        // customer's tax number.
                        if (string.IsNullOrEmpty(siparis.buyer.tcId))
                        {
                            #region Müşteri VergiNo kontrol
                            taxNumber = siparis.buyer.taxId.getstring();
                            sonuc = MikroCariMdl.VergiNoyaGoreCariKontrolu(o, taxNumber);
                            #endregion
                        }
                        else
                        {
                            taxNumber = siparis.buyer.tcId.getstring();
                            sonuc = MikroCariMdl.VergiNoyaGoreCariKontrolu(o, taxNumber);
                        }
                        // A failed lookup is treated as "customer not found", so a new account is
                        // built from the buyer and billing data and saved. Either way, sonuc then
                        // carries the customer JSON that is read below.
                        if (!sonuc.Basarili)
                        {
                            CARI_HESAPLAR musteri = new CARI_HESAPLAR();
                            string ktpcari = "120.01.05.";
                            int karakter = 5;
                            cmd.CommandText = "select dbo.reelfn_0_CariKodOlustur(@kod,@karakter)";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@kod", ktpcari);
                            cmd.Parameters.AddWithValue("@karakter", karakter);
                            musteri.cari_kod = "120.01.05.000001";
                            if (string.IsNullOrEmpty(musteri.cari_kod))
                            {
                                ret.Basarili = false;
                                ret.Sonuc = "Cari Kod Oluşturulamadı!";
                                return ret;
                            }
                            #region Müşteri Kayıt
                            // The N11 and REEL tags set on the customer are the same values the
                            // address cleanup below filters on.
                            musteri.cari_unvan1 = siparis.buyer.fullName;
                            musteri.cari_vdaire_no = taxNumber;
                            musteri.cari_vdaire_adi = siparis.buyer.taxOffice.getstring();
                            musteri.cari_EMail = siparis.buyer.email.getstring();
                            musteri.cari_special2 = "N11";
                            musteri.cari_special3 = "REEL";
                            musteri.cari_fatura_adres_no = 1;
                            musteri.cari_sevk_adres_no = 1;
                            musteri.cari_CepTel = siparis.billingAddress.gsm.getstring();
                            // CariKaydet runs on the shared cmd, and its failure result is
                            // returned unchanged.
                            sonuc = MikroCariMdl.CariKaydet(cmd, o, musteri);
                            if (!sonuc.Basarili)
                            {
                                return sonuc;
                            }
                            #endregion
                        }
                        // Both branches leave customer JSON in sonuc.Sonuc, so cari_kod here is
                        // either the existing account or the one just saved.
                        CARI_HESAPLAR cari = JsonConvert.DeserializeObject<CARI_HESAPLAR>(sonuc.Sonuc);

                        // Eski adres kayıtları Temizleme
                        cmd.CommandText = "delete from CARI_HESAP_ADRESLERI where adr_cari_kod=@carikod and adr_special2='N11' and adr_special3='REEL'";
                        // Only addresses tagged N11 and REEL are deleted for this customer, so
                        // other addresses stay. Fresh copies of the billing and shipping addresses
                        // are then added.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@carikod", cari.cari_kod);
                        cmd.ExecuteNonQuery();

                        var adresno = 1;
                        var sevkadres = 1;
                        #region Fatura Adresini Ekle

                        // The billing address number comes from AdresNoAl, not from the initial 1.
                        // It is asked again before the shipping row, after the billing row has
                        // been saved.
                        sonuc = AdresMdl.AdresNoAl(o, cari.cari_kod);
                        if (!sonuc.Basarili)
                        {
                            return sonuc;
                        }
                        adresno = sonuc.Sonuc.Tamsayi();
                        CARI_HESAP_ADRESLERI adr = new CARI_HESAP_ADRESLERI();
                        adr.adr_adres_no = adresno;
                        adr.adr_cari_kod = cari.cari_kod;

                        string adres = "";
                        string cadde = "";
                        string sokak = "";

                        adres = siparis.billingAddress.address.getstring();
                        // Addresses longer than 50 characters are cut at the last space within the
                        // first 50: cadde gets the text before it and sokak the rest. For example,
                        // if that space is at index 42, cadde is characters 0 to 41 and sokak
                        // starts at index 43. With no space there, the whole text goes to cadde.
                        if (adres.Length > 50 )
                        {
                            var son100 = adres.Substring(0, 50);
                            var x = son100.LastIndexOf(" ");
                            if (x != -1 )  //  " " Boşluk Karakteri varsa
                            {
                                cadde = adres.Substring(0, x);
                                sokak = adres.Substring(x + 1); 
                            }
                            else
                            {   // " " Boşluk Karakter Yoksa
                                cadde = adres;  
                                sokak = "";  
                            }
                        }
                        else // Adres 50 Karakterden Kısa ise
                        {
                            cadde = adres;
                            sokak = "";
                        }


                        adr.adr_cadde = cadde;
                        adr.adr_sokak = sokak;
                        adr.adr_il = siparis.billingAddress.city.getstring(); ;
                        adr.adr_ilce = siparis.billingAddress.district.getstring();
                        // The address holder's full name is kept in the note field.
                        adr.adr_ozel_not = siparis.billingAddress.fullName ;// aders adı ve soyadı;
                        adr.adr_tel_no1 = siparis.billingAddress.gsm.getstring();
                        adr.adr_posta_kodu = siparis.billingAddress.postalCode.getstring();
                        adr.adr_special2 = "N11";
                        adr.adr_special3 = "REEL";
                        sonuc = AdresMdl.AdresKaydet(cmd, o, adr);
                        if (!sonuc.Basarili)
                        {
                            return sonuc;
                        }
                        #endregion

                        #region Sevk Adresini Ekle
                        // A second number is requested for the shipping address once the billing
                        // row is stored.
                        sonuc = AdresMdl.AdresNoAl(o, cari.cari_kod);
                        if (!sonuc.Basarili)
                        {
                            return sonuc;
                        }

                        sevkadres = sonuc.Sonuc.Tamsayi();
                        CARI_HESAP_ADRESLERI _adr = new CARI_HESAP_ADRESLERI();
                        _adr.adr_adres_no = sevkadres;
                        _adr.adr_cari_kod = cari.cari_kod;


                        adres = "";
                        cadde = "";
                        sokak = "";

                        // The shipping text gets the same 50-character split as the billing
                        // address.
                        adres = siparis.shippingAddress.address.getstring();
                        if (adres.Length > 50)
                        {
                            var son100 = adres.Substring(0, 50); // cadde alanı
                            var x = son100.LastIndexOf(" ");
                            if (x != -1)  //  " " Boşluk Karakteri varsa
                            {
                                cadde = adres.Substring(0, x);
                                sokak = adres.Substring(x + 1);
                            }
                            else
                            {   // " " Boşluk Karakter Yoksa
                                cadde = adres;
                                sokak = "";
                            }
                        }
                        else // Adres 50 Karakterden Kısa ise
                        {
                            cadde = adres;
                            sokak = "";
                        }

                        _adr.adr_cadde = cadde;
                        _adr.adr_sokak = sokak;
                        _adr.adr_il = siparis.shippingAddress.city.getstring(); ;
                        _adr.adr_ilce = siparis.shippingAddress.district.getstring();
                        _adr.adr_ozel_not = siparis.shippingAddress.fullName; // aders adı ve soyadı;
                        _adr.adr_tel_no1 = siparis.shippingAddress.gsm.getstring();
                        _adr.adr_posta_kodu = siparis.shippingAddress.postalCode.getstring();
                        _adr.adr_special2 = "N11";
                        _adr.adr_special3 = "REEL";
                        sonuc = AdresMdl.AdresKaydet(cmd, o, _adr);
                        if (!sonuc.Basarili)
                        {
                            return sonuc;
                        }
                        #endregion                       

                        // Each item's productSellerCode must exist as a stock code, read by code
                        // for the session's ERP version, and stk is cleared before every read. The
                        // first missing code ends the import with that code in the message.
                        foreach (var bilgileri in siparis.itemList)
                        {
                            stk.Temizle();
                            sonuc = stk.ReadData(cmd, bilgileri.productSellerCode, this.o.session.erp.erpversiyon, okumaTipi.Kod);
                            if (!sonuc.Basarili)
                            {
                                sonuc.Sonuc = bilgileri.productSellerCode + " Kodlu Stok Bulunamadı!";
                                return sonuc;
                            }
                        }
                        // When all items pass, the last stock read becomes the result. An order
                        // with an empty itemList returns the shipping address save result instead.
                        ret = sonuc;
                    }
                    else // Aktarılmış Siparis 
                    {
                        // An order that was already imported is reported as success with a fixed
                        // message, not as an error.
                        ret.Basarili = true;
                        ret.Sonuc = "Sipariş Oluşturulmuş";
                    }

                    #endregion
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }

        #endregion

        #region Stok Servisleri

        #region UpdateStockByStockSellerCodeRequest - Satıcının kendi sistemindeki stok kodu ile stok güncelleme

        /// <summary>
        /// Builds a single-item stock update keyed by the seller's own stock code, with version 0.
        /// The quantity is the decimal's ToString text, so it follows the current culture's decimal
        /// separator.
        /// </summary>
        public DefaultReturn UpdateStockByStockSellerCode(string Stokkodu, decimal Miktar, string Apikey, string ApiSecret)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                ret = Authentication(Apikey, ApiSecret);
                if (!ret.Basarili)
                {
                    return ret;
                }
                Authentication a = JsonConvert.DeserializeObject<Authentication>(ret.Sonuc);

                var stockItem = new StockItemForUpdateStockWithSellerStockCode();
                stockItem.quantity = Miktar.ToString();
                stockItem.sellerStockCode = Stokkodu;
                stockItem.version = 0;

                var req = new UpdateStockByStockSellerCodeRequest();
                req.auth = new Authentication();
                req.auth = a;
                req.stockItems = new List<StockItemForUpdateStockWithSellerStockCode>();
                req.stockItems.Add(stockItem);
                ret.Sonuc = req.tojson();
                ret.Basarili = true;

            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }

        /// <summary>
        /// The built request is round-tripped through JSON, and whatever
        /// Product.UpdateStockByStockSellerCode reports is returned.
        /// </summary>
        public DefaultReturn UpdateStockByStockSellerCodeResponse(string Stokkodu, decimal Miktar, string Apikey, string ApiSecret)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                ret = UpdateStockByStockSellerCode(Stokkodu, Miktar, Apikey, ApiSecret);
                if (!ret.Basarili)
                {
                    return ret;
                }
                UpdateStockByStockSellerCodeRequest cls = JsonConvert.DeserializeObject<UpdateStockByStockSellerCodeRequest>(ret.Sonuc);
                ReelOutSourceApp.N11.Stok.Product product = new ReelOutSourceApp.N11.Stok.Product();
                ret = product.UpdateStockByStockSellerCode(cls);
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }

        #endregion



        #region GetProduct - Satıcı tarafında tanımlanmış ürünleri listelemek için kullanılan servis.

        /// <summary>
        /// Asks for page 0 of seller products with a page size of 500. This method never requests
        /// later pages.
        /// </summary>
        public DefaultReturn GetProduct(string Apikey, string ApiSecret)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                ret = Authentication(Apikey, ApiSecret);
                if (!ret.Basarili)
                {
                    return ret;
                }
                Authentication a = JsonConvert.DeserializeObject<Authentication>(ret.Sonuc);

                var prodReq = new GetProductListRequest();
                prodReq.auth = new Authentication();
                prodReq.auth = a;
                prodReq.pagingData = new PagingData();
                prodReq.pagingData.currentPage = 0;
                prodReq.pagingData.pageSize = 500;
                ret.Sonuc = prodReq.tojson();
                ret.Basarili = true;

            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }

        /// <summary>
        /// The deserialized list request goes to Product.ProductList, and its DefaultReturn is
        /// returned unchanged.
        /// </summary>
        public DefaultReturn GetProductResponse(string Apikey, string ApiSecret)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                ret = GetProduct(Apikey, ApiSecret);
                if (!ret.Basarili)
                {
                    return ret;
                }
                GetProductListRequest cls = JsonConvert.DeserializeObject<GetProductListRequest>(ret.Sonuc);
                ReelOutSourceApp.N11.Stok.Product product = new ReelOutSourceApp.N11.Stok.Product();
                ret = product.ProductList(cls);
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }

        #endregion

        #endregion

    }
}
