/*
 * Pulls orders from the TicimaxService and ShopifyService clients, turns each order line into one
 * SiparisListesi row, marks rows already recorded in REEL_PAZARYERIAKTARILANSIPARISLER as
 * transferred, and returns the whole list serialized to JSON in a DefaultReturn. Each local method
 * opens its own connection, switches to the session's ERP database, and loads the active
 * marketplace definition for a fixed id. It then calls the service with that definition's
 * credentials. When OtomatikAktarim is set, every row is pre-selected and the untransferred ones
 * are handed to siparisaktar before returning. Wrapper methods decide from a session flag whether
 * to run the local method or call a remote API path.
 */
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using DalleDex.Entegrasyon.Pazaryeri;
using TeldaRia;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Linq;
using System.Net.Mail;
using DalleDex.Entegrasyon;
using TeldaRia;
using DalleDex.Structure;
using DalleDex.Entegrasyon.Pazaryeri;
using WelmeVia.MIKRO.Ortak;
using Newtonsoft.Json.Linq;
using UblTr;
using System.Net.Http;
using System.Net.Http.Headers;
using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Infrastructure.MarketPlaces;
using Reel.Core.Utilities.Results;
using Reel.Entities.Enums;

namespace ZallaNix.Entegrasyon
{
    public partial class mdl_163_PazaryeriEntegrasyon : BaseModel
    {
        #region Ticimax

        /// <summary>
        /// Builds the order-line list for marketplace id 17 over a date window widened by a day on
        /// each side. On any exception it returns Basarili false with the exception text; a missing
        /// or inactive definition returns a fixed message instead.
        /// </summary>
        public DefaultReturn TicimaxSiparislistesilokal(DateTime ilkt, DateTime sont, bool OtomatikAktarim = false)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // All later queries, including the stock reads through stk, run on this
                    // command, so they target the ERP database named in the session rather than
                    // the connection string's default.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // A timeout of zero lets the service calls and table reads below run without a
                    // command time limit.
                    cmd.CommandTimeout = 0;
                    REEL_PAZARYERITANIMLARI tanim = new REEL_PAZARYERITANIMLARI(cmd);
                    REEL_PAZARYERIAKTARILANSIPARISLER aktarilanlar = new REEL_PAZARYERIAKTARILANSIPARISLER(cmd);
                    REEL_PAZARYERIAKTIFSTOKLAR stok = new REEL_PAZARYERIAKTIFSTOKLAR(cmd);
                    STOKLAR stk = new STOKLAR();
                    BARKOD_TANIMLARI barkod = new BARKOD_TANIMLARI();

                    // Only a definition with Aktifmi true and pazaryeriId 17 is accepted; ReadData
                    // returning false means no such row, and the method stops before any service
                    // call.
                    cmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where Aktifmi=@Aktifmi and pazaryeriId=@pazaryeriId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Aktifmi", true);
                    cmd.Parameters.AddWithValue("@pazaryeriId", 17);
                    if (!tanim.ReadData(cmd))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Pazaryeri Tanımı Gecersiz!";
                        return dr;
                    }
                    TicimaxService tc = new TicimaxService();

                    List<SiparisListesi> Siparisler = new List<SiparisListesi>();

                    GetAllProductParameterDto param = new GetAllProductParameterDto();
                    OrderListParameter a = new OrderListParameter();
                    // The window is widened to whole days: for ilkt on the 10th and sont on the
                    // 12th, StartDate becomes the 9th at 00:00 and EndDate the 13th at 00:00.
                    // Orders created near midnight on either end are then still included.
                    a.EndDate = sont.Date.AddDays(1);
                    a.StartDate = ilkt.Date.AddDays(-1);
                    param.MarketPlaceType = MarketPlaceTypes.Ticimax;
                    // Only the API key is taken from the definition for this service; param itself
                    // is used only as a holder for User.
                    param.User.ApiKey = tanim.apisifre;


                    var siparisler = tc.GetOrders(param.User, a);

                    if (!siparisler.Success)
                    {
                    }

                    // One SiparisListesi is produced per order line, so an order with three lines
                    // yields three rows sharing the same order-level fields and differing in
                    // lineId, stock and amounts.
                    foreach (var g in siparisler.Data)
                    {
                        foreach (var ord in g.OrderLines)
                        {
                            SiparisListesi a2 = new SiparisListesi();
                            a2.aktarildi = false;
                            // The address ids are random: the first four bytes of a fresh GUID
                            // read as an Int32 and made non-negative. They differ on every call,
                            // so they can't be used to match the same address across runs.
                            Int32 rdid1 = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0);
                            a2.gonderenfaturaadresid = Math.Abs(rdid1);

                            Int32 rdid2 = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0);
                            a2.gonderensevkadresid = Math.Abs(rdid2);

                            a2.gonderenMahalle = g.InvoiceDistrict.getstring();
                            a2.gonderenil = g.InvoiceCity.getstring();
                            a2.gonderenbolge = g.InvoiceCounty.getstring();
                            a2.aliciPostaKodu = g.InvoicePostalCode.getstring();

                            //fatura bölümü
                            a2.faturaadresitelefon = g.InvoicePhoneNumber.getstring();
                            // Alici is assigned again from DeliveryAddressName further down, so
                            // the delivery name is the value that remains.
                            a2.Alici = g.InvoiceFullName.getstring();
                            a2.gonderenadres = g.InvoiceAddress.getstring();
                            a2.gonderenadi = g.InvoiceFirstName.getstring();
                            a2.gonderensoyad = g.InvoiceLastName.getstring();
                            a2.gonderenvergidaire = g.InvoiceTaxOffice.getstring();
                            a2.gonderenisim = g.CustomerName.getstring();
                            a2.gonderenUlkeKodu = g.InvoiceCountry.getstring();

                            a2.aliciil = g.DeliveryAddressCity.getstring();
                            a2.bolge = g.DeliveryAddressCounty.getstring();
                            a2.Mahalle = g.DeliveryAddressDistrict.getstring();
                            // The delivery postal code is stored under the sender postal-code
                            // field, while the invoice postal code goes to aliciPostaKodu.
                            a2.gonderenPostaKodu = g.DeliveryAddressPostalCode;

                            //kargo bölümü
                            a2.sevkadresitelefon = g.DeliveryAddressPhoneNumber.getstring();
                            a2.AliciAdresi = g.DeliveryAddress.getstring();
                            a2.Alici = g.DeliveryAddressName.getstring();
                            a2.AliciAdi = g.InvoiceFullName.getstring();
                            a2.AliciSoyadi = g.InvoiceFullName.getstring();
                            a2.siparisNo = g.OrderNumber.getstring();
                            a2.sipid = Convert.ToInt64(g.OrderId);
                            a2.id = g.OrderId.ToString();
                            a2.birim = "";
                            a2.cargosirketi = g.CargoProviderName.getstring();
                            a2.EntegrasyonBilgisi = new List<object>();
                            // The full order object is kept as JSON so later steps can read
                            // service fields that aren't copied into named properties.
                            a2.EntegrasyonBilgisi.Add(g.tojson());
                            a2.Teslimtarihi = DateTime.Now.Date;

                            // A tax number counts as corporate only if it is non-empty and differs
                            // from the all-ones eleven-digit value; such orders carry the invoice
                            // full name as the company. Otherwise the identity number is used as
                            // the tax number.
                            if (g.InvoiceTaxNumber.getstring() != "" && g.InvoiceTaxNumber.getstring() != "11111111111")
                            {
                                a2.KurumsalFatura = true;
                                a2.gonderenvergino = g.InvoiceTaxNumber.getstring();
                                a2.KurumsalFirma = g.InvoiceFullName.getstring();

                            }
                            else
                            {
                                a2.gonderenvergino = g.InvoiceTurkishIdentityNumber.getstring();
                                // The customer id set here is reassigned for every row a few steps
                                // below, so the value after this branch comes from that later
                                // assignment.
                                a2.costermerid = g.CustomerId.getstring();

                            }

                            a2.lineId = ord.ItemId.getstring();

                            // sec decides which rows the automatic transfer picks up; in manual
                            // mode every row starts unselected.
                            if (OtomatikAktarim)
                            {
                                a2.sec = true;
                            }
                            else
                            {
                                a2.sec = false;

                            }

                            stk.Temizle();
                            // ReadData replaces dr. When the SKU matches no stock, the SKU itself
                            // stands in for code and name so the row is still listed. The failure
                            // text written here is overwritten when the list is serialized at the
                            // end.
                            dr = stk.ReadData(cmd, ord.SKU, o.session.erp.erpversiyon, okumaTipi.StringKodluVeri);
                            if (!dr.Basarili)
                            {
                                dr.Sonuc = ord.SKU + " Kodlu Stok Bulunamadı!";
                                stk.sto_kod = ord.SKU;
                                stk.sto_isim = ord.SKU;
                            }
                            a2.stokadi = stk.sto_isim;
                            a2.stokkod = stk.sto_kod;

                            a2.code = stk.sto_kod;
                            a2.miktar = ord.Quantity.Tamsayi();
                            a2.productcode = ord.ProductCode.getstring();
                            a2.barkod = ord.Barcode.getstring();
                            a2.costermerid = g.CustomerId.getstring();

                            // A customer id of "0" is replaced by the customer's e-mail so the row
                            // still has an identifying value.
                            if (a2.costermerid == "0")
                            {
                                a2.costermerid = g.CustomerEmail.getstring();
                            }
                            a2.iletimMailAdresi = g.CustomerEmail.getstring();
                            a2.kargonumarasi = g.CargoTrackingNumber.getstring();
                            a2.SiparisSaati = g.CreatedDate.getstring().PadLeft(2, '0');
                            a2.SiparisTarihi = g.CreatedDate.getdate();
                            // Amounts are taken per order line, not per order, so summing
                            // ToplamTutar over rows of one order gives that order's line totals.
                            a2.ToplamTutar = ord.TotalPrice;
                            a2.vergi = ord.VatPrice;


                            Siparisler.Add(a2);

                        }
                    }

                    // Every previously transferred line for marketplace 17 is read in one query
                    // and matched in memory. The lookup ignores the date window, so the table size
                    // grows with all past transfers.
                    cmd.CommandText = "select lineId,orderno,seri,sira from REEL_PAZARYERIAKTARILANSIPARISLER with (nolock) where pazaryeriNo=@pazaryeriNo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@pazaryeriNo", 17);
                    var a3 = new SqlDataAdapter(cmd);
                    var d2 = new DataTable();
                    a3.Fill(d2);
                    foreach (DataRow item in d2.Rows)
                    {
                        // A row matches on both order number and line id. If several transfer
                        // records match the same row, the last one read sets the ERP series and
                        // number. For seri "A" and sira 5 the row shows "A-5".
                        foreach (var item2 in Siparisler.Where(x => x.siparisNo == item["orderno"].getstring() && x.lineId == item["lineId"].getstring()).ToList())
                        {
                            item2.aktarildi = true;
                            item2.MikroSiparisBilgisi = item["seri"].getstring() + "-" + item["sira"].getstring();
                            item2.MikroSeri = item["seri"].getstring();
                            item2.MikroSira = item["sira"].Tamsayi();

                        }
                    }
                    // Only rows that are selected and not yet transferred are sent, so running
                    // again over the same window doesn't resend lines already recorded.
                    if (OtomatikAktarim)
                    {
                        var OtomatikAktarilacaklar = Siparisler.Where(x => x.sec == true && x.aktarildi == false).Select(x => x.siparisNo).ToList();
                        if (Siparisler.Where(x => x.sec == true && x.aktarildi == false).ToList().Count() > 0)
                        {
                            // siparisaktar receives the marketplace id and the definition's id
                            // along with the rows to transfer.
                            siparisaktar(Siparisler.Where(x => x.sec == true && x.aktarildi == false).ToList(), 17, tanim.id);
                        }

                    }
                    // Success is reported whenever the method reaches here, even if some stock
                    // reads failed. Sonuc carries the full row list, transferred or not.
                    dr.Basarili = true;
                    dr.Sonuc = Siparisler.tojson();
                }
            }
            catch (Exception exc)
            {
                dr.Basarili = false;
                dr.Sonuc = exc.ToString();
            }
            return dr;
        }

        #endregion
        #region Shopify

        /// <summary>
        /// Runs the local Shopify method when the session's localdencalis flag is true. Otherwise
        /// it posts to the remote API path with an empty argument list and returns whatever
        /// DefaultReturn that call yields.
        /// </summary>
        public DefaultReturn ShopifySiparislistesi(DateTime ilk, DateTime son, bool OtomatikAktarim = false)
        {
            DefaultReturn dr = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                dr = ShopifySiparislistesilokal(ilk, son, OtomatikAktarim);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/ShopifySiparislistesi", new List<string>(), session, GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// Same flow as the Ticimax method but for marketplace id 18, with a different field
        /// mapping and a barcode-based stock lookup. The date parameters don't set the service
        /// window here.
        /// </summary>
        public DefaultReturn ShopifySiparislistesilokal(DateTime ilkt, DateTime sont, bool OtomatikAktarim = false)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    REEL_PAZARYERITANIMLARI tanim = new REEL_PAZARYERITANIMLARI(cmd);
                    REEL_PAZARYERIAKTARILANSIPARISLER aktarilanlar = new REEL_PAZARYERIAKTARILANSIPARISLER(cmd);
                    REEL_PAZARYERIAKTIFSTOKLAR stok = new REEL_PAZARYERIAKTIFSTOKLAR(cmd);
                    STOKLAR stk = new STOKLAR();
                    BARKOD_TANIMLARI barkod = new BARKOD_TANIMLARI();

                    cmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where Aktifmi=@Aktifmi and pazaryeriId=@pazaryeriId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Aktifmi", true);
                    // The definition must be active and have pazaryeriId 18; otherwise the method
                    // stops with the fixed invalid-definition message.
                    cmd.Parameters.AddWithValue("@pazaryeriId", 18);
                    if (!tanim.ReadData(cmd))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Pazaryeri Tanımı Gecersiz!";
                        return dr;
                    }
                    ShopifyService tc = new ShopifyService();

                    List<SiparisListesi> Siparisler = new List<SiparisListesi>();

                    GetAllProductParameterDto param = new GetAllProductParameterDto();
                    OrderListParameter a = new OrderListParameter();
                    // The window comes from the clock, not from ilkt and sont: it starts 24 hours
                    // before now and ends at 00:00 of the next day.
                    a.EndDate = DateTime.Now.Date.AddDays(1);
                    a.StartDate = DateTime.Now.AddDays(-1);
                    param.MarketPlaceType = MarketPlaceTypes.Shopify;
                    param.User.ApiKey = tanim.ApiKey;
                    // This service needs both the API key and the store identifier from the
                    // definition, sent as MerchantId.
                    param.User.MerchantId = tanim.MagazaSubeIdKod;

                    var siparisler = tc.GetOrders(param.User, a);

                    if (!siparisler.Success)
                    {
                    }

                    foreach (var g in siparisler.Data)
                    {
                        foreach (var ord in g.OrderLines)
                        {
                            SiparisListesi a2 = new SiparisListesi();
                            a2.aktarildi = false;
                            // Name fields all carry the invoice full name, and the recipient
                            // address, city and county come from the invoice address. The sender
                            // fields further down use the delivery address.
                            a2.AliciAdi = g.InvoiceFullName.getstring();
                            a2.AliciSoyadi = g.InvoiceFullName.getstring();
                            a2.Alici = g.InvoiceFullName.getstring();
                            a2.AliciAdresi = g.InvoiceAddress.getstring();
                            a2.aliciil = g.InvoiceCity.getstring();
                            a2.bolge = g.InvoiceCounty.getstring();
                            a2.sevkadresitelefon = g.DeliveryAddressPhoneNumber.getstring();
                            a2.faturaadresitelefon = g.InvoicePhoneNumber.getstring();
                            Int32 rdid1 = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0);
                            a2.gonderenfaturaadresid = Math.Abs(rdid1);

                            Int32 rdid2 = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0);
                            a2.gonderensevkadresid = Math.Abs(rdid2);


                            a2.siparisNo = g.OrderNumber.getstring();
                            a2.sipid = Convert.ToInt64(g.OrderId);
                            a2.id = g.OrderId.ToString();
                            a2.birim = "";
                            a2.cargosirketi = g.CargoProviderName.getstring();
                            a2.EntegrasyonBilgisi = new List<object>();
                            a2.EntegrasyonBilgisi.Add(g.tojson());
                            a2.gonderenadres = g.DeliveryAddress.getstring();
                            a2.gonderenbolge = g.DeliveryAddressCounty.getstring();
                            a2.gonderenil = g.DeliveryAddressCity.getstring();
                            a2.gonderenisim = g.CustomerName.getstring();
                            // Order date and time set here are reassigned from CreatedDate further
                            // down, so those later values are the ones returned.
                            a2.SiparisTarihi = g.OrderDate.Date;
                            a2.SiparisSaati = g.OrderDate.getstring().PadLeft(2, '0');
                            a2.gonderenadi = g.InvoiceFirstName.getstring();
                            a2.gonderensoyad = g.InvoiceLastName.getstring();
                            a2.gonderenvergidaire = g.InvoiceTaxOffice.getstring();
                            a2.Mahalle = g.DeliveryAddressDistrict.getstring();
                            a2.Teslimtarihi = DateTime.Now.Date;

                            // Unlike the Ticimax mapping, any non-empty tax number marks the
                            // invoice as corporate.
                            if (g.InvoiceTaxNumber.getstring() != "")
                            {
                                a2.KurumsalFatura = true;
                                a2.gonderenvergino = g.InvoiceTaxNumber.getstring();
                                a2.KurumsalFirma = g.InvoiceFullName.getstring();
                            }
                            else
                            {
                                a2.gonderenvergino = g.InvoiceTurkishIdentityNumber.getstring();
                                a2.costermerid = g.CustomerId.getstring();

                            }
                            a2.gonderenUlkeKodu = g.DeliveryAddressCountry.getstring();
                            a2.gonderenMahalle = g.DeliveryAddressDistrict.getstring();
                            a2.gonderenPostaKodu = g.DeliveryAddressPostalCode.getstring();
                            a2.lineId = ord.ItemId.getstring();

                            if (OtomatikAktarim)
                            {
                                a2.sec = true;
                            }
                            else
                            {
                                a2.sec = false;

                            }
                            // For ERP version 5 the SKU is used directly as both barcode and stock
                            // code, with no database lookup, and stokadi and code stay unset.
                            // Other versions treat the SKU as a barcode and resolve it to a stock
                            // code first.
                            if (o.session.erp.erpversiyon.Tamsayi() == 5)
                            {
                                a2.barkod = ord.SKU;
                                a2.stokkod = ord.SKU;
                            }
                            else
                            {
                                // The stock code is the first one found for this barcode. The
                                // stock record is then read by that code, and on failure the SKU
                                // stands in for code and name as in the Ticimax mapping.
                                cmd.CommandText = "select top 1 bar_stokkodu from BARKOD_TANIMLARI WITH (NOLOCK) where bar_kodu=@barkodu";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@barkodu", ord.SKU);
                                a2.stokkod = cmd.ExecuteScalar().getstring();
                                a2.barkod = ord.SKU;
                                stk.Temizle();
                                dr = stk.ReadData(cmd, a2.stokkod, o.session.erp.erpversiyon, okumaTipi.StringKodluVeri);
                                if (!dr.Basarili)
                                {
                                    dr.Sonuc = ord.SKU + " Kodlu Stok Bulunamadı!";
                                    stk.sto_kod = ord.SKU;
                                    stk.sto_isim = ord.SKU;
                                }
                                a2.stokadi = stk.sto_isim;
                                a2.stokkod = stk.sto_kod;

                                a2.code = stk.sto_kod;
                            }

                            a2.miktar = ord.Quantity.Tamsayi();
                            a2.productcode = ord.ProductCode.getstring();

                            // As in the Ticimax mapping, the customer id is set for every row
                            // here, with the e-mail used when the id is "0".
                            a2.costermerid = g.CustomerId.getstring();

                            if (a2.costermerid == "0")
                            {
                                a2.costermerid = g.CustomerEmail.getstring();
                            }
                            a2.iletimMailAdresi = g.CustomerEmail.getstring();
                            a2.kargonumarasi = g.CargoTrackingNumber.getstring();
                            a2.SiparisSaati = g.CreatedDate.getstring().PadLeft(2, '0');
                            a2.SiparisTarihi = g.CreatedDate.getdate();
                            a2.ToplamTutar = ord.TotalPrice;
                            a2.vergi = ord.VatPrice;

                            Siparisler.Add(a2);

                        }
                    }

                    // Transfer records for marketplace 18 are matched to rows by order number and
                    // line id, exactly as for 17.
                    cmd.CommandText = "select lineId,orderno,seri,sira from REEL_PAZARYERIAKTARILANSIPARISLER with (nolock) where pazaryeriNo=@pazaryeriNo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@pazaryeriNo", 18);
                    var a3 = new SqlDataAdapter(cmd);
                    var d2 = new DataTable();
                    a3.Fill(d2);
                    foreach (DataRow item in d2.Rows)
                    {
                        foreach (var item2 in Siparisler.Where(x => x.siparisNo == item["orderno"].getstring() && x.lineId == item["lineId"].getstring()).ToList())
                        {
                            item2.aktarildi = true;
                            item2.MikroSiparisBilgisi = item["seri"].getstring() + "-" + item["sira"].getstring();
                            item2.MikroSeri = item["seri"].getstring();
                            item2.MikroSira = item["sira"].Tamsayi();

                        }
                    }
                    if (OtomatikAktarim)
                    {
                        var OtomatikAktarilacaklar = Siparisler.Where(x => x.sec == true && x.aktarildi == false).Select(x => x.siparisNo).ToList();
                        if (Siparisler.Where(x => x.sec == true && x.aktarildi == false).ToList().Count() > 0)
                        {
                            // Besides being selected and untransferred, a row must have a
                            // non-empty cargo tracking number to be sent, so orders not yet given
                            // to a carrier wait for a later run.
                            siparisaktar(Siparisler.Where(x => x.sec == true && x.aktarildi == false && x.kargonumarasi.getstring() != "").ToList(), 18, tanim.id);
                        }

                    }
                    // As in the Ticimax method, success and the serialized list are returned
                    // regardless of earlier stock-read failures.
                    dr.Basarili = true;
                    dr.Sonuc = Siparisler.tojson();
                }
            }
            catch (Exception exc)
            {
                dr.Basarili = false;
                dr.Sonuc = exc.ToString();
            }
            return dr;
        }


        #endregion

        /// <summary>
        /// Chooses between the local BeymenSiparislistesilokal call and the remote API path using
        /// the same session flag as the Shopify wrapper. The remote call also sends an empty
        /// argument list.
        /// </summary>
        public DefaultReturn BeymenSiparislistesi(DateTime ilk, DateTime son, bool OtomatikAktarim = false)
        {
            DefaultReturn dr = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                dr = BeymenSiparislistesilokal(ilk, son, OtomatikAktarim);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/BeymenSiparislistesi", new List<string>(), session, GetType().ToString());
            }
            return dr;
        }
    }
}
