/*
 * Pulls marketplace orders over HTTP into order-list rows, and offers a definitions read and an
 * order-transfer entry point that each run locally or through a remote API depending on the
 * session. The local order fetch reads the active definition row with pazaryeriId 4 through one
 * SqlCommand. It uses that row's branch id, API key and base path to post paged filter requests.
 * Each returned order item is mapped to a SiparisListesi, and the list goes back as JSON in
 * DefaultReturn.Sonuc. Errors are not thrown to the caller; they come back as Basarili false with
 * a message or the exception text.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using DalleDex;
using DalleDex.Entegrasyon;
using DalleDex.Entegrasyon.Pazaryeri;
using DalleDex.Structure;
using TeldaRia;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Text;

namespace ZallaNix.Entegrasyon
{
    public partial class mdl_163_PazaryeriEntegrasyon : BaseModel
    {
        /// <summary>
        /// Gathers the orders created between ilkt and the end of sont's day. The result is a
        /// DefaultReturn whose Sonuc holds the serialized SiparisListesi list on success, or a
        /// message or exception text otherwise.
        /// </summary>
        public DefaultReturn ciceksepetilisteleLokal(DateTime ilkt, DateTime sont, bool OtomatikAktarim = false)
        {
            DefaultReturn dfr = new DefaultReturn();

            try
            {
                using (SqlConnection sql = new SqlConnection(connectionstring))
                {
                    sql.Open();

                    SqlCommand cmd = sql.CreateCommand();
                    // The database is switched before the definition objects are built on this
                    // command, so their queries run against the ERP database named in the session.
                    cmd.Connection.ChangeDatabase(session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;

                    REEL_PAZARYERITANIMLARI Tanimlar = new REEL_PAZARYERITANIMLARI(cmd);
                    REEL_PAZARYERIAKTARILANSIPARISLER AktarilanSiparisler = new REEL_PAZARYERIAKTARILANSIPARISLER(cmd);

                    // Only an active definition row for marketplace id 4 is read. If ReadData
                    // finds none, the method returns early with a failure message and makes no
                    // HTTP call.
                    cmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where Aktifmi=@Aktifmi and pazaryeriId=@pazaryeriId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Aktifmi", 1);
                    cmd.Parameters.AddWithValue("@pazaryeriId", 4);

                    if (!Tanimlar.ReadData(cmd))
                    {
                        dfr.Basarili = false;
                        dfr.Sonuc = "Pazaryeri Tanımı Gecersiz!";

                        return dfr;
                    }

                    List<idAd> lstidad = new List<idAd>();
                    List<SiparisListesi> lst = new List<SiparisListesi>();
                    bool basarisiz = false;


                    // Pages are requested from index 0 with 50 items each, up to 500 pages, so at
                    // most 25,000 items. The loop normally ends earlier through the count check
                    // below.
                    for (int i = 0; i < 500; i++)
                    {
                        // A new HttpClient is created for every page, so the API key header is
                        // added once per client and never duplicated.
                        using (var client = new HttpClient())
                        {
                            var acller = new ciceksepeti.filtregetorder()
                            {
                                startDate = ilkt,
                                endDate = sont.Date.AddHours(23).AddMinutes(59),
                            };
                            acller.branchIdList.Add(Tanimlar.MagazaSubeIdKod.Tamsayi());
                            acller.page = i;
                            acller.pageSize = 50;

                            var stringContent = new StringContent(JsonConvert.SerializeObject(acller), Encoding.UTF8, "application/json");

                            client.DefaultRequestHeaders.Add("x-api-key", Tanimlar.ApiKey);

                            // Calling .Result blocks until the response arrives, which keeps the
                            // method synchronous.
                            var cvp = client.PostAsync(Tanimlar.CanliApiYolu + "/api/v1/Order/GetOrders", stringContent).Result;

                            if (cvp.IsSuccessStatusCode)
                            {
                                var gelen = JsonConvert.DeserializeObject<ciceksepeti.RootObject>(cvp.Content.ReadAsStringAsync().Result);

                                // A missing body or order list marks the call failed and skips to
                                // the next page without stopping. On the first page lst is still
                                // empty, so only later pages set basarisiz.
                                if (gelen == null || gelen.supplierOrderListWithBranch == null)
                                {
                                    dfr.Basarili = false;

                                    if ((lst.Count() > 0 && i == 0) || i > 0)
                                    {
                                        basarisiz = true;
                                    }


                                    continue;
                                }
                                foreach (var item in gelen.supplierOrderListWithBranch)
                                {
                                    var qw = new SiparisListesi()
                                    {
                                        aktarildi = false,
                                        AliciAdi = item.receiverName.getstring(),
                                        AliciAdresi = item.receiverAddress.getstring(),
                                        aliciil = item.receiverCity.getstring(),
                                        birim = item.quantityUnit.getstring(),
                                        bolge = item.receiverRegion.getstring(),
                                        cargosirketi = item.cargoCompany.getstring(),
                                        code = item.productCode.getstring(),
                                        EntegrasyonBilgisi = new List<object>()
                                    };

                                    // The raw API item is kept alongside the mapped fields, so
                                    // later steps can read values that are not copied into
                                    // SiparisListesi.
                                    qw.EntegrasyonBilgisi.Add(item);

                                    qw.gonderenadres = item.senderAddress.getstring();
                                    qw.gonderenbolge = item.senderRegion.getstring();
                                    qw.gonderenil = item.senderCity.getstring();
                                    qw.gonderenisim = item.senderName.getstring();
                                    qw.gonderenvergidaire = item.senderTaxOfficeName.getstring();
                                    qw.gonderenvergino = item.senderTaxNumber.getstring();
                                    qw.iskonto = item.discount.getdeci();
                                    qw.kargonumarasi = item.cargoNumber.getstring();
                                    qw.Kargotakiplink = item.shipmentTrackingUrl.getstring();
                                    qw.miktar = item.quantity.getdeci();
                                    qw.OdemeTipi = item.orderPaymentType.getstring();
                                    qw.productcode = item.productCode.getstring();
                                    qw.sec = false;
                                    qw.SiparisSaati = item.orderCreateTime.getstring();
                                    qw.SiparisTarihi = item.orderCreateDate.getdate();
                                    qw.sipid = item.orderItemId;
                                    qw.stokadi = item.name.getstring();
                                    qw.stokkod = item.code.getstring();
                                    qw.siparisDurumu = item.orderProductStatus.getstring();
                                    qw.ToplamTutar = item.totalPrice.getdeci();
                                    qw.vergi = item.tax.getdeci();

                                    // Only delivery type 1 uses the requested delivery date. Any
                                    // other type takes the order date as the delivery date.
                                    if (item.deliveryType.Tamsayi() == 1)
                                    {
                                        // A value longer than ten characters is cut to its first
                                        // ten, the date part of a timestamp, before parsing. If
                                        // that parse throws, the order date is used instead.
                                        if (item.requestedDeliveryDate.getstring().Length > 10)
                                        {
                                            try
                                            {
                                                qw.Teslimtarihi = item.requestedDeliveryDate.Substring(0, 10).getdate();
                                            }
                                            catch (Exception)
                                            {
                                                qw.Teslimtarihi = qw.SiparisTarihi;
                                            }
                                        }
                                        else
                                        {
                                            qw.Teslimtarihi = item.requestedDeliveryDate.getdate();
                                        }
                                    }
                                    else
                                    {
                                        qw.Teslimtarihi = qw.SiparisTarihi;
                                    }

                                    lst.Add(qw);

                                    lstidad.Add(new idAd() { id = item.productId.Tamsayi(), name = item.code.getstring() });

                                }

                                // Paging stops once the total reported by the API is covered. For
                                // example, with orderListCount 120, pages 0 and 1 give 100 items
                                // and page 2 gives 20. That makes 120, so the loop breaks.
                                if (gelen.orderListCount <= lst.Count)
                                {
                                    break;
                                }
                            }
                            else
                            {
                                // A non-success status records the response body and lets the loop
                                // go on to the next page.
                                dfr.Basarili = false;

                                dfr.Sonuc = cvp.Content.ReadAsStringAsync().Result;
                            }



                        }
                    }

                    // If no item was collected on any page, the result is a failure with a "no
                    // data" message, whatever errors were stored earlier.
                    if (lst.Count() == 0)
                    {
                        dfr.Basarili = false;
                        dfr.Sonuc = "Veri Bulunamadı";
                        return dfr;
                    }

                    // Basarili is set to true here, which replaces a false left by a failed page.
                    // Only basarisiz can turn it back to false.
                    dfr.Basarili = true;
                    dfr.Sonuc = lst.tojson();

                    if (basarisiz)
                    {
                        // Sonuc still holds the JSON of the items gathered, so a caller sees
                        // partial data marked as failed.
                        dfr.Basarili = false;
                    }

                }
            }
            catch (Exception hata)
            {
                // Any exception, including HTTP, JSON or SQL errors raised through .Result or
                // ReadData, ends up here as its full text.
                dfr.Basarili = false;
                dfr.Sonuc = hata.ToString();
            }

            return dfr;

        }

        /// <summary>
        /// Reads the marketplace definitions. session.localdencalis decides between reading the
        /// table directly and calling the matching remote API route with an empty parameter list.
        /// </summary>
        public DefaultReturn TanımAyarlari()
        {
            DefaultReturn dfr = new DefaultReturn();

            if (session.localdencalis.getbool())
            {
                dfr = TanımAyarlarilokal();
            }
            else
            {
                dfr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/TanımAyarlari", new List<string>(), session, GetType().ToString());
            }

            return dfr;
        }

        /// <summary>
        /// Fills a DataTable with every row of REEL_PAZARYERITANIMLARI, active or not, for all
        /// marketplaces. It returns the table as JSON. The nolock hint lets the read proceed
        /// without waiting on locks held by other transactions.
        /// </summary>
        public DefaultReturn TanımAyarlarilokal()
        {
            DefaultReturn dfr = new DefaultReturn();

            try
            {
                using (SqlConnection sql = new SqlConnection(connectionstring))
                {
                    sql.Open();

                    SqlCommand cmd = sql.CreateCommand();
                    cmd.Connection.ChangeDatabase(session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;

                    REEL_PAZARYERITANIMLARI Tanimlar = new REEL_PAZARYERITANIMLARI(cmd);
                    REEL_PAZARYERIAKTARILANSIPARISLER AktarilanSiparisler = new REEL_PAZARYERIAKTARILANSIPARISLER(cmd);

                    cmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) ";


                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();

                    // The command is run by the adapter, which opens no new connection here
                    // because this one is already open.
                    da.Fill(dt);

                    dfr.Basarili = true;

                    if (!dfr.Basarili)
                    {
                        return dfr;
                    }
                    dfr.Sonuc = dt.tojson();

                    dfr.Basarili = true;

                }
            }
            catch (Exception hata)
            {
                // A query or connection failure returns the exception text with Basarili false.
                dfr.Basarili = false;
                dfr.Sonuc = hata.ToString();
            }

            return dfr;
        }

        /// <summary>
        /// Hands the selected orders to the transfer logic. Locally it calls siparisaktarLokal with
        /// the list, marketplace id and store id. Otherwise it calls the siparisaktar API route
        /// through GetApiSonuc2, passing the session and this type's name.
        /// </summary>
        public DefaultReturn siparisaktar(List<SiparisListesi> aktarilacak, int pazaryeri, int MagazaId)
        {
            DefaultReturn dfr = new DefaultReturn();

            if (session.localdencalis.getbool())
            {
                dfr = siparisaktarLokal(aktarilacak, pazaryeri, MagazaId);
            }
            else
            {
                dfr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/siparisaktar", new List<string>(), session, GetType().ToString());
            }

            return dfr;
        }
    }
}
