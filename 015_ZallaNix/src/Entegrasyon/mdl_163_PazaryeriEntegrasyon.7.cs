/*
 * Reads marketplace orders and turns them into one flat list of order lines for the user
 * interface, for N11, Amazon and Pazarama. Each public entry point either runs its "lokal" twin
 * against the ERP database or forwards to the matching API endpoint, depending on the session's
 * localdencalis flag. The local N11 path fetches new orders from the N11 service, matches each
 * line to an ERP stock card, flags lines already recorded in REEL_PAZARYERIAKTARILANSIPARISLER and
 * can hand untransferred lines to siparisaktar. The cancellation path closes ERP order lines that
 * N11 reports as fully cancelled and records each one so it is handled only once. The Amazon path
 * rebuilds the list only from orders already written to the ERP tables.
 */
using Newtonsoft.Json.Linq;
using RestSharp;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using Reel.Infrastructure.MarketPlaces;
using ReelClassLibrary;
using ZallaNix.OrtakTanimlar;
using DalleDex.Entegrasyon;
using DalleDex.Entegrasyon.Pazaryeri;
using WelmeVia.MIKRO.Ortak;
using TeldaRia;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;

namespace ZallaNix.Entegrasyon
{
    public partial class mdl_163_PazaryeriEntegrasyon : BaseModel
    {
        /// <summary>
        /// Entry point for the N11 order list; the dates and the auto-transfer flag are used only
        /// when the local path runs.
        /// </summary>
        public DefaultReturn N11Siparislistesi(DateTime ilk, DateTime son, bool OtomatikAktarim = false)
        {
            DefaultReturn sonuc = new DefaultReturn();



            // A true localdencalis runs the query directly on this machine's database connection;
            // otherwise the work is delegated to the server endpoint of the same name.
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = N11Siparislistesilokal(ilk, son, OtomatikAktarim);

            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/N11Siparislistesi", new List<string>(), session, this.GetType().ToString());
            }

            return sonuc;
        }

        /// <summary>
        /// Returns the N11 order lines as JSON in Sonuc, one SiparisListesi per order line, so an
        /// order with three lines yields three entries that share the header fields. Any exception
        /// ends in the catch below with Basarili false and the exception text in Sonuc.
        /// </summary>
        public DefaultReturn N11Siparislistesilokal(DateTime ilkt, DateTime sont, bool OtomatikAktarim = false)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection myconn = new SqlConnection(o.connectionstring))
                {
                    myconn.Open();
                    SqlCommand mycomm = myconn.CreateCommand();
                    // All later queries, including the ERP tables STOKLAR, BARKOD_TANIMLARI and
                    // the transfer log, run in the ERP database named in the session, so the
                    // switch must happen before the first command.
                    mycomm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of 0 lets the command wait without limit, since one run can issue
                    // several lookups per order line.
                    mycomm.CommandTimeout = 0;
                    // myApiKeys, the two table helpers and mystok all share the one command
                    // object, so each query below resets CommandText and Parameters before
                    // running.
                    REEL_PAZARYERITANIMLARI myApiKeys = new REEL_PAZARYERITANIMLARI(mycomm);
                    REEL_PAZARYERIAKTARILANSIPARISLER myaktarimlar = new REEL_PAZARYERIAKTARILANSIPARISLER(mycomm);
                    REEL_PAZARYERIAKTIFSTOKLAR myPazaryerificon = new REEL_PAZARYERIAKTIFSTOKLAR(mycomm);
                    STOKLAR mystok = new STOKLAR();

                    //apibilgilerini ve pazaryeri adını aldık
                    mycomm.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where Aktifmi=@Aktifmi and pazaryeriId=@pazaryeriId ";
                    mycomm.Parameters.Clear();
                    mycomm.Parameters.AddWithValue("@Aktifmi", 1);
                    mycomm.Parameters.AddWithValue("@pazaryeriId", 2);

                    // ReadData fills myApiKeys from the first matching row; with no active
                    // definition for marketplace number 2 the method stops here and returns the
                    // error text.
                    if (!myApiKeys.ReadData(mycomm))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Pazaryeri Tanımı Gecersiz!";
                        return sonuc;
                    }

                    N11Service mypazar = new N11Service();
                    List<SiparisListesi> mysiparisler = new List<SiparisListesi>();


                    GetAllProductParameterDto productparameter = new GetAllProductParameterDto();
                    OrderListParameter parameter = new OrderListParameter();
                    // The window runs from exactly 24 hours ago up to midnight at the start of
                    // tomorrow; called at 15:30, it covers 15:30 of the previous day to 00:00 of
                    // the next day, about 32.5 hours.
                    parameter.EndDate = DateTime.Now.Date.AddDays(1);
                    parameter.StartDate = DateTime.Now.AddDays(-1);

                    productparameter.MarketPlaceType = MarketPlaceTypes.N11;
                    // The credentials go through productparameter.User, which is the only part of
                    // productparameter passed to GetOrders below.
                    productparameter.User.ApiKey = myApiKeys.apikullaniciadi;
                    productparameter.User.ApiSecret = myApiKeys.apisifre;


                    // Only orders in the New_ status are requested, so orders that moved on to
                    // other statuses do not appear in this list.
                    parameter.Status = MarketPlaceStatuTypes.New_;

                    IDataResult<List<MarketPlaceOrder>> sonuc2 = mypazar.GetOrders(productparameter.User, parameter);

                    foreach (var siparisitem in sonuc2.Data)
                    {
                        foreach (MarketPlaceOrderLine siparissatiri in siparisitem.OrderLines)
                        {
                            var mysiparis = new SiparisListesi();
                            mysiparis.aktarildi = false;
                            mysiparis.AliciAdi = Tools.getstring(siparisitem.InvoiceFullName);
                            mysiparis.AliciSoyadi = Tools.getstring(siparisitem.InvoiceFullName);
                            mysiparis.Alici = Tools.getstring(siparisitem.InvoiceFullName);
                            mysiparis.AliciAdresi = Tools.getstring(siparisitem.DeliveryAddress);
                            mysiparis.aliciil = Tools.getstring(siparisitem.InvoiceCity);
                            mysiparis.bolge = Tools.getstring(siparisitem.InvoiceDistrict);
                            mysiparis.sevkadresitelefon = Tools.getstring(siparisitem.DeliveryAddressPhoneNumber);
                            mysiparis.faturaadresitelefon = Tools.getstring(siparisitem.InvoicePhoneNumber);
                            mysiparis.gonderensevkadresid = Tools.Tamsayi(siparisitem.DeliveryAddressId);
                            // The invoice address id is filled with a random positive number taken
                            // from the first four bytes of a new GUID, so it differs on every run
                            // for the same order.
                            byte[] myguid = Guid.NewGuid().ToByteArray();
                            int myi = System.BitConverter.ToInt32(myguid, 0);
                            mysiparis.gonderenfaturaadresid = Math.Abs(myi);
                            mysiparis.siparisNo = Tools.getstring(siparisitem.OrderNumber);
                            mysiparis.sipid = Convert.ToInt64(siparisitem.OrderId);
                            // sipid and id both come from the marketplace order id, one as a
                            // number and one as text; siparisNo carries the order number used for
                            // matching below.
                            mysiparis.id = siparisitem.OrderId.ToString();
                            mysiparis.birim = "";
                            mysiparis.cargosirketi = Tools.getstring(siparisitem.CargoProviderName);
                            // The full marketplace order is kept as JSON so later steps can read
                            // fields that are not copied into SiparisListesi.
                            mysiparis.EntegrasyonBilgisi = new List<object>() { Tools.tojson(siparisitem) };
                            mysiparis.gonderenadres = Tools.getstring(siparisitem.DeliveryAddress);
                            mysiparis.gonderenbolge = Tools.getstring(siparisitem.DeliveryAddressDistrict);
                            mysiparis.gonderenil = Tools.getstring(siparisitem.DeliveryAddressCity);
                            mysiparis.gonderenisim = Tools.getstring(siparisitem.CustomerName);
                            mysiparis.gonderenadi = Tools.getstring(siparisitem.InvoiceFirstName);
                            mysiparis.gonderensoyad = Tools.getstring(siparisitem.InvoiceLastName);
                            mysiparis.gonderenvergidaire = Tools.getstring(siparisitem.InvoiceTaxOffice);
                            mysiparis.Mahalle = Tools.getstring(siparisitem.InvoiceDistrict);
                            mysiparis.Teslimtarihi = DateTime.Now.Date;
                            // A non-empty tax number marks a corporate invoice and puts the tax
                            // number into gonderenvergino; otherwise the personal identity number
                            // goes there instead.
                            if (Tools.getstring(siparisitem.InvoiceTaxNumber) != "")
                            {
                                mysiparis.KurumsalFatura = true;
                                mysiparis.gonderenvergino = Tools.getstring(siparisitem.InvoiceTaxNumber);
                                mysiparis.KurumsalFirma = Tools.getstring(siparisitem.InvoiceFullName);
                            }
                            else
                            {
                                mysiparis.gonderenvergino = Tools.getstring(siparisitem.InvoiceTurkishIdentityNumber);
                                mysiparis.costermerid = Tools.getstring(siparisitem.CustomerId);
                            }
                            mysiparis.gonderenUlkeKodu = Tools.getstring(siparisitem.DeliveryAddressCountry);
                            mysiparis.gonderenMahalle = Tools.getstring(siparisitem.DeliveryAddressDistrict);
                            mysiparis.gonderenPostaKodu = Tools.getstring(siparisitem.DeliveryAddressPostalCode);
                            mysiparis.lineId = Tools.getstring(siparissatiri.ItemId);
                            // In automatic mode every line starts selected, so every line not yet
                            // transferred becomes a candidate for siparisaktar further down.
                            if (OtomatikAktarim)
                            {
                                mysiparis.sec = true;
                            }
                            else
                            {
                                mysiparis.sec = false;
                            }
                            // mystok is reused for every line, so it is cleared first to keep
                            // values from the previous line out of this one.
                            mystok.Temizle();

                            // The stock card is looked up first by the line's SKU; sonuc is
                            // overwritten here and is set to success again only at the end of the
                            // method.
                            sonuc = mystok.ReadData(mycomm, siparissatiri.SKU, o.session.erp.erpversiyon);
                            if (!sonuc.Basarili)
                            {
                                // When the SKU is not a stock code, the line barcode is mapped to
                                // a stock code through BARKOD_TANIMLARI and the stock read is
                                // retried with that code.
                                mycomm.CommandText = "select top 1 bar_stokkodu from BARKOD_TANIMLARI WITH (NOLOCK) where bar_kodu=@bar_kodu";
                                mycomm.Parameters.Clear();
                                mycomm.Parameters.AddWithValue("@bar_kodu", siparissatiri.Barcode);
                                var StokKod = Tools.getstring(mycomm.ExecuteScalar());
                                sonuc = mystok.ReadData(mycomm, StokKod, o.session.erp.erpversiyon);
                                if (!sonuc.Basarili)
                                {
                                    // If neither the SKU nor the barcode finds a stock card, the
                                    // whole call returns this message and the lines collected so
                                    // far are not returned.
                                    sonuc.Sonuc = "" + siparissatiri.SKU + " Kodlu Stok Bulunamadı!";
                                    return sonuc;
                                }
                            }
                            mysiparis.stokadi = mystok.sto_isim;
                            mysiparis.stokkod = mystok.sto_kod;
                            mysiparis.code = mystok.sto_kod;
                            mysiparis.miktar = Tools.Tamsayi(siparissatiri.Quantity);
                            mysiparis.productcode = Tools.getstring(siparissatiri.ProductCode);
                            // If the stock code equals the line's barcode, the first barcode
                            // defined for that stock code is looked up and used; otherwise the
                            // barcode sent by the marketplace is kept as it is.
                            if (mystok.sto_kod == Tools.getstring(siparissatiri.Barcode))
                            {
                                mycomm.CommandText = "select top 1 bar_kodu from BARKOD_TANIMLARI WITH (NOLOCK) where bar_stokkodu=@stokkodu";
                                mycomm.Parameters.Clear();
                                mycomm.Parameters.AddWithValue("@stokkodu", mystok.sto_kod);
                                mysiparis.barkod = Tools.getstring(mycomm.ExecuteScalar());
                            }
                            else {
                                mysiparis.barkod = Tools.getstring(siparissatiri.Barcode);
                            }

                            mysiparis.costermerid = Tools.getstring(siparisitem.CustomerId);
                            mysiparis.iletimMailAdresi = Tools.getstring(siparisitem.CustomerEmail);
                            mysiparis.kargonumarasi = Tools.getstring(siparisitem.CargoTrackingNumber);
                            // PadLeft only adds a leading zero to a string shorter than two
                            // characters; longer date strings pass through unchanged.
                            mysiparis.SiparisSaati = Tools.getstring(siparisitem.CreatedDate).PadLeft(2, '0');
                            mysiparis.SiparisTarihi = Tools.getdate(siparisitem.CreatedDate);
                            // Amounts are taken per line, so ToplamTutar and vergi hold the line
                            // totals and not the order totals.
                            mysiparis.ToplamTutar = siparissatiri.TotalPrice;
                            mysiparis.vergi = siparissatiri.VatPrice;
                            mysiparisler.Add(mysiparis);
                        }
                    }

                    // Loads every N11 line already written to the ERP (marketplace number 2) so
                    // that lines in the new list can be flagged as transferred.
                    mycomm.CommandText = "select lineId,orderno,seri,sira from REEL_PAZARYERIAKTARILANSIPARISLER with (nolock) where pazaryeriNo=@pazaryeriNo";
                    mycomm.Parameters.Clear();
                    mycomm.Parameters.AddWithValue("@pazaryeriNo", 2);
                    SqlDataAdapter ad = new SqlDataAdapter(mycomm);
                    DataTable dt = new DataTable();
                    ad.Fill(dt);
                    foreach (DataRow item in dt.Rows)
                    {
                        // Matching needs both the order number and the line id, so a transferred
                        // line does not mark other lines of the same order; each table row is
                        // checked against the whole list.
                        foreach (var x in mysiparisler.Where(x=>x.siparisNo==Tools.getstring(item["orderno"]) && x.lineId==Tools.getstring(item["lineId"])).ToList())
                        {
                            x.aktarildi = true;
                            // MikroSiparisBilgisi joins the ERP document series and sequence with
                            // a dash; series "A" and sequence 15 give "A-15".
                            x.MikroSiparisBilgisi = Tools.getstring(item["seri"]) + "-" + Tools.getstring(item["sira"]);
                            x.MikroSeri = Tools.getstring(item["seri"]);
                            x.MikroSira = Tools.Tamsayi(item["sira"]);
                        }
                    }

                    if (OtomatikAktarim)
                    {
                        var sec = mysiparisler;

                        // The check counts selected, untransferred lines without looking at the
                        // cargo number, so the list passed on can still be empty when none of them
                        // has a tracking number yet.
                        if (sec.Where(x => x.sec == true && x.aktarildi == false).ToList().Count > 0)
                        {
                            // Only lines with a cargo tracking number are sent, together with
                            // marketplace number 2 and the id of the definition row read above.
                            siparisaktar(sec.Where(x => x.sec == true && x.aktarildi == false && Tools.getstring(x.kargonumarasi) != "").ToList(), 2, myApiKeys.id);
                        }
                    }

                    sonuc.Basarili = true;
                    // The returned JSON holds every line, transferred or not, so the caller can
                    // show both states.
                    sonuc.Sonuc = Tools.tojson(mysiparisler);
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
        /// Entry point for handling N11 cancellations; local or remote execution follows the same
        /// localdencalis rule as the order list.
        /// </summary>
        public DefaultReturn N11iptalsiparisler()
        {
            DefaultReturn sonuc = new DefaultReturn();



            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = N11iptalsiparislerlokal();

            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/N11iptalsiparisler", new List<string>(), session, this.GetType().ToString());
            }

            return sonuc;
        }

        /// <summary>
        /// For each cancelled N11 line not yet recorded, this closes the matching ERP order line
        /// when the whole quantity was cancelled and stores a record in REEL_N11_IPTALSIPARISLER.
        /// The return value is the result of the last insert, or the initial object when nothing
        /// was inserted.
        /// </summary>
        public DefaultReturn N11iptalsiparislerlokal()
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection myconn = new SqlConnection(o.connectionstring))
                {
                    myconn.Open();
                    SqlCommand mycomm = myconn.CreateCommand();
                    mycomm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    mycomm.CommandTimeout = 0;
                    SIPARISLER mysiparis = new SIPARISLER();
                    REEL_PAZARYERITANIMLARI myApiKeys = new REEL_PAZARYERITANIMLARI(mycomm);
                    REEL_N11_IPTALSIPARISLER myPazaryerificon = new REEL_N11_IPTALSIPARISLER(mycomm);

                    //apibilgilerini ve pazaryeri adını aldık
                    mycomm.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where Aktifmi=@Aktifmi and pazaryeriId=@pazaryeriId ";
                    mycomm.Parameters.Clear();
                    // Here the active flag is sent as a boolean, while the other lookups in this
                    // class send 1.
                    mycomm.Parameters.AddWithValue("@Aktifmi", true);
                    mycomm.Parameters.AddWithValue("@pazaryeriId", 2);
                    if (!myApiKeys.ReadData(mycomm))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Pazaryeri Tanımı Gecersiz!";
                        return sonuc;
                    }

                    N11Service mypazar = new N11Service();

                    GetCancelledOrderParameter cancelOrderParameter = new GetCancelledOrderParameter();
                    cancelOrderParameter.User = new UserDto();
                    // Start and end are both today's midnight, so the request window is today's
                    // date.
                    cancelOrderParameter.EndDate = DateTime.Now.Date;
                    cancelOrderParameter.StartDate = DateTime.Now.Date;
                    cancelOrderParameter.MarketPlaceType = MarketPlaceTypes.N11;
                    cancelOrderParameter.User.ApiKey = myApiKeys.apikullaniciadi;
                    cancelOrderParameter.User.ApiSecret = myApiKeys.apisifre;
                    // Unlike the order list, the cancellation request also carries the store or
                    // branch id from the definition row as the merchant id.
                    cancelOrderParameter.User.MerchantId = myApiKeys.MagazaSubeIdKod;
                    IDataResult<List<MarketPlaceOrder>> sonuc2 = mypazar.GetCancelledOrders(cancelOrderParameter);

                    foreach (var siparisitem in sonuc2.Data )
                    {
                        foreach (MarketPlaceOrderLine siparissatiri in siparisitem.OrderLines)
                        {
                            // CONVERT style 120 turns both dates into yyyy-mm-dd hh:mi:ss text, so
                            // the cancel dates are compared to the second and fractions are
                            // ignored.
                            mycomm.CommandText = "select  top 1 *  from REEL_N11_IPTALSIPARISLER with (nolock) where " +
                                " orderNumber=@orderno and lineItemId=@lineId and " +
                                " CONVERT(varchar,cancelDate,120)= CONVERT(varchar,@cancelDate,120)";
                            mycomm.Parameters.Clear();
                            mycomm.Parameters.AddWithValue("@orderno", siparisitem.OrderNumber);
                            mycomm.Parameters.AddWithValue("@lineId", siparissatiri.ItemId);
                            mycomm.Parameters.AddWithValue("@cancelDate", Tools.getdate(siparisitem.CancelDate));
                            // A found record means this cancellation was already handled on an
                            // earlier run, and the line is skipped.
                            if (!myPazaryerificon.ReadData(mycomm)) {
                                // Finds the ERP order guid that was stored when this order line
                                // was transferred; the ERP order row is then read by that guid.
                                mycomm.CommandText = "select  sipguid from REEL_PAZARYERIAKTARILANSIPARISLER WITH (NOLOCK) WHERE pazaryeriNo=2 and orderno=@orderno and lineId=@lineId";
                                mycomm.Parameters.Clear();
                                mycomm.Parameters.AddWithValue("@orderno", siparisitem.OrderNumber);
                                mycomm.Parameters.AddWithValue("@lineId", siparissatiri.ItemId);
                                var siguid = Tools.getguid(mycomm.ExecuteScalar());
                                mycomm.CommandText = "select top 1 * from SIPARISLER WITH (NOLOCK) WHERE sip_Guid=@sip_Guid";
                                mycomm.Parameters.Clear();
                                mycomm.Parameters.AddWithValue("@sip_Guid", siguid);
                                mysiparis.ReadData(mycomm, o.session.erp.erpversiyon);
                                // Only a cancellation for the full ordered quantity closes the
                                // line; a partial cancellation changes nothing and is not
                                // recorded, so it is checked again on every run.
                                if (mysiparis.sip_miktar == siparissatiri.Quantity)
                                {
                                    // The line is closed with reason code K001 and a fresh
                                    // last-update date before Update writes it back.
                                    mysiparis.sip_kapat_fl = true;
                                    mysiparis.sip_lastup_date = DateTime.Now;
                                    mysiparis.sip_kapatmanedenkod = "K001";
                                    mysiparis.Update(mycomm, o);

                                    // Writing the cancellation record after the update is what
                                    // stops the same cancellation from being processed again on
                                    // the next run.
                                    myPazaryerificon.Temizle();
                                    myPazaryerificon.createdate = DateTime.Now;
                                    myPazaryerificon.cancelDate = siparisitem.CancelDate;
                                    myPazaryerificon.lineItemId = siparissatiri.ItemId;
                                    myPazaryerificon.merchantId = myApiKeys.MagazaSubeIdKod;
                                    myPazaryerificon.orderNumber = siparisitem.OrderNumber;
                                    myPazaryerificon.quantity = Tools.Tamsayi(siparissatiri.Quantity);
                                    myPazaryerificon.sku = siparissatiri.SKU;
                                    myPazaryerificon.merchantSku = siparissatiri.MerchantSku;
                                    sonuc = myPazaryerificon.Insert(mycomm);
                                }

                            }


                        }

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
        /// Entry point for the Amazon order list; local or remote execution follows the same
        /// localdencalis rule.
        /// </summary>
        public DefaultReturn AmazonSiparislistesi(DateTime ilk, DateTime son, bool OtomatikAktarim = false)
        {
            DefaultReturn sonuc = new DefaultReturn();



            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = AmazonSiparislistesilokal(ilk, son, OtomatikAktarim);

            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/AmazonSiparislistesi", new List<string>(), session, this.GetType().ToString());
            }

            return sonuc;
        }

        /// <summary>
        /// Does not call Amazon. It rebuilds the list from orders already written to the ERP for
        /// marketplace number 6, after checking that an active definition for that number exists.
        /// </summary>
        public DefaultReturn AmazonSiparislistesilokal(DateTime ilkt, DateTime sont, bool OtomatikAktarim = false)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection myconn = new SqlConnection(o.connectionstring))
                {
                    myconn.Open();
                    SqlCommand mycomm = myconn.CreateCommand();
                    mycomm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    mycomm.CommandTimeout = 0;
                    REEL_PAZARYERITANIMLARI myApiKeys = new REEL_PAZARYERITANIMLARI(mycomm);
                    REEL_PAZARYERIAKTARILANSIPARISLER myaktarimlar = new REEL_PAZARYERIAKTARILANSIPARISLER(mycomm);
                    REEL_PAZARYERIAKTIFSTOKLAR myPazaryerificon = new REEL_PAZARYERIAKTIFSTOKLAR(mycomm);
                    STOKLAR mystok = new STOKLAR();

                    //apibilgilerini ve pazaryeri adını aldık
                    mycomm.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where Aktifmi=@Aktifmi and pazaryeriId=@pazaryeriId ";
                    mycomm.Parameters.Clear();
                    mycomm.Parameters.AddWithValue("@Aktifmi", 1);
                    mycomm.Parameters.AddWithValue("@pazaryeriId", 6);
                    if (!myApiKeys.ReadData(mycomm))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Pazaryeri Tanımı Gecersiz!";
                        return sonuc;
                    }

                    try
                    {
                        List<SiparisListesi> mysiparisler = new List<SiparisListesi>();

                        // The inner joins keep only transfer rows whose ERP order and customer
                        // still exist; the left join keeps rows that have no matching address, and
                        // their address columns come back empty.
                        mycomm.CommandText = "select * from REEL_PAZARYERIAKTARILANSIPARISLER with (nolock) " +
                            "inner join SIPARISLER with (nolock) ON sip_Guid=sipguid " +
                            "inner join CARI_HESAPLAR with (nolock) on cari_kod=sip_musteri_kod " +
                            "left join CARI_HESAP_ADRESLERI with (nolock) on adr_cari_kod=cari_kod and adr_adres_no=sip_adresno " +
                            " where pazaryeriNo=@pazaryeriNo";
                        mycomm.Parameters.Clear();
                        mycomm.Parameters.AddWithValue("@pazaryeriNo", 6);
                        SqlDataAdapter ad = new SqlDataAdapter(mycomm);
                        DataTable dt = new DataTable();
                        ad.Fill(dt);
                        // Each joined row gives one list entry, so an order line written once in
                        // the ERP appears once here.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            var mysiparis = new SiparisListesi();

                            // Only rows whose ERP order sits in depot 8100 are shown as
                            // transferred; rows in other depots keep the default value.
                            if (Tools.Tamsayi(dt.Rows[i]["sip_depono"]) == 8100)
                            {
                                mysiparis.aktarildi = true;
                            }
                            mysiparis.siparisNo = Tools.getstring(dt.Rows[i]["orderno"]);
                            mysiparis.lineId = Tools.getstring(dt.Rows[i]["lineId"]);
                            mysiparis.sec = false;
                      
                            mystok.Temizle();

                            // The stock is read by the code stored on the ERP order; a missing
                            // stock card ends the whole call with this message.
                            sonuc = mystok.ReadData(mycomm, Tools.getstring(dt.Rows[i]["sip_stok_kod"]), o.session.erp.erpversiyon);
                            if (!sonuc.Basarili)
                            {
               
                                    sonuc.Sonuc = "" + Tools.getstring(dt.Rows[i]["sip_stok_kod"]) + " Kodlu Stok Bulunamadı!";
                                    return sonuc;
                             
                            }
                            mysiparis.stokadi = mystok.sto_isim;
                            mysiparis.stokkod = mystok.sto_kod;
                            mysiparis.code = mystok.sto_kod;
                            mysiparis.miktar = Tools.Tamsayi(dt.Rows[i]["sip_miktar"]);
                            // The mail field is filled from the cari_Portal_PW column of the
                            // customer record.
                            mysiparis.iletimMailAdresi =Tools.getstring(dt.Rows[i]["cari_Portal_PW"]);
               
                            mysiparis.MikroSiparisBilgisi = Tools.getstring(dt.Rows[i]["sip_evrakno_seri"]) + "-" + Tools.getstring(dt.Rows[i]["sip_evrakno_sira"]);
                            mysiparis.MikroSeri = Tools.getstring(dt.Rows[i]["sip_evrakno_seri"]);
                            mysiparis.MikroSira = Tools.Tamsayi(dt.Rows[i]["sip_evrakno_sira"]);
                            mysiparis.SiparisTarihi = Tools.getdate(dt.Rows[i]["sip_tarih"]);
                            mysiparis.gonderenadi = Tools.getstring(dt.Rows[i]["adr_il"]);
                            mysiparis.gonderenPostaKodu = Tools.getstring(dt.Rows[i]["adr_posta_kodu"]);
                            mysiparis.gonderenMahalle =Tools.getstring(dt.Rows[i]["adr_ilce"]);
                            // The street, neighbourhood and street-name columns are joined with no
                            // separator, so "X Cad." and "Y Mah." become "X Cad.Y Mah.".
                            mysiparis.gonderenadres = Tools.getstring(dt.Rows[i]["adr_cadde"])+ Tools.getstring(dt.Rows[i]["adr_mahalle"]) + Tools.getstring(dt.Rows[i]["adr_sokak"]);
                            mysiparis.gonderenbolge = Tools.getstring(dt.Rows[i]["adr_mahalle"]);
                            // The total adds the stored amount and tax; an amount of 100 with tax
                            // 18 gives 118.
                            mysiparis.ToplamTutar = Tools.getdeci(dt.Rows[i]["sip_tutar"])+ Tools.getdeci(dt.Rows[i]["sip_vergi"]);
                            mysiparis.vergi = Tools.getdeci(dt.Rows[i]["sip_vergi"]);

                            mysiparisler.Add(mysiparis);
                        }

                        sonuc.Basarili = true;
                        sonuc.Sonuc = Tools.tojson(mysiparisler);


                    }
                    catch (Exception)
                    {
                        // The inner handler rethrows, so any error lands in the outer catch and
                        // comes back as Basarili false with the exception text.
                        throw;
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
        /// Entry point for the Pazarama order list, using the same dispatch as the N11 and Amazon
        /// methods; the local worker is defined elsewhere in this class.
        /// </summary>
        public DefaultReturn PazaramaSiparislistesi(DateTime ilk, DateTime son, bool OtomatikAktarim = false)
        {
            DefaultReturn sonuc = new DefaultReturn();



            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = PazaramaSiparislistesilokal(ilk, son, OtomatikAktarim);

            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/PazaramaSiparislistesi", new List<string>(), session, this.GetType().ToString());
            }

            return sonuc;
        }
    }
}
