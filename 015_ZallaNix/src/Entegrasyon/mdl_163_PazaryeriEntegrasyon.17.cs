/*
 * Sends stock and price lists to marketplace services and records each attempt in the ERP
 * database. Each public entry point either runs its local variant or calls the remote API route of
 * the same name, depending on session.localdencalis. Every local variant opens a new SQL
 * connection and switches it to the ERP database named in the session. It then loads the active
 * marketplace definition row for a fixed pazaryeriId and rejects an empty input list before any
 * external call. The Hepsiburada variants send data either as a raw XML upload over HttpClient or
 * as paged UpdateStocks requests, and write batch ids and log rows through the same SqlCommand;
 * the Pazarama variant sends pages of 50 rows and records each accepted page.
 */
using System;
using System.Collections.Generic;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using Reel.Infrastructure.MarketPlaces;

using Reel.Infrastructure;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using System.Linq;
using RestSharp;
using ZallaNix.Entegrasyon;
using System.Net;
using System.Net.Http;
using System.IO;
using System.IO.Compression;
using System.Xml.Serialization;
using System.Xml;
using DalleDex.Entegrasyon;
using DalleDex.Entegrasyon.Pazaryeri;
using System.Data.SqlClient;
namespace ZallaNix.Entegrasyon
{
    public partial class mdl_163_PazaryeriEntegrasyon : BaseModel
    {
        /// <summary>
        /// Uploads the whole list as one XML inventory document to the merchant endpoint from the
        /// definition row, then records the returned batch id and a log row. Basarili is true only
        /// when the HTTP status is a success code. On a failure status Sonuc holds the response
        /// body, and on any exception it holds the exception text.
        /// </summary>
        public DefaultReturn hepsiburadastokfiyatgonderlokal(List<Hepsiburadaclas.fiyatstok.fiyatstokliste> li)
        {
            var result = new DefaultReturn();

            try
            {
                using (SqlConnection uzakconn = new SqlConnection(connectionstring))
                {
                    uzakconn.Open();
                    SqlCommand uzakcmd = uzakconn.CreateCommand();
                    // The connection string opens the server, and ChangeDatabase then points the
                    // shared command at the ERP database taken from the session. Every later query
                    // and Insert made through uzakcmd runs in that database.
                    uzakcmd.Connection.ChangeDatabase(Tools.getstring(session.erp.erpdbname));
                    // A timeout of zero means the command never times out, so a slow insert keeps
                    // waiting instead of throwing.
                    uzakcmd.CommandTimeout = 0;

                    // The three table objects are built on uzakcmd, and every Insert below is
                    // given that same command, so they all share this one connection.
                    REEL_PAZARYERITANIMLARI rppt = new REEL_PAZARYERITANIMLARI(uzakcmd);
                    REEL_PAZARYERISTOKAKTARIMLOG logtable = new REEL_PAZARYERISTOKAKTARIMLOG(uzakcmd);
                    REEL_HEPSIBURADABATCH batch = new REEL_HEPSIBURADABATCH(uzakcmd);
                    // Loads the active definition row for pazaryeriId 3 into rppt. Its
                    // MagazaSubeIdKod, apisifre and pazaryeriId supply the URL, the credentials
                    // and the log values below. The nolock hint lets the read go ahead without
                    // waiting for locks held by other transactions.
                    uzakcmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where pazaryeriId=@pazaryeriId  and Aktifmi=@Aktifmi";
                    uzakcmd.Parameters.Clear();
                    uzakcmd.Parameters.AddWithValue("@pazaryeriId", 3);
                    uzakcmd.Parameters.AddWithValue("@Aktifmi", true);
                    if (!rppt.ReadData(uzakcmd))
                    { }
                    // An empty list stops here with a failure message. This happens after the
                    // definition read but before any HTTP call or log insert.
                    if(li.Count==0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Deger Bulunamadı";
                        return result;
                    }
                    using (HttpClient httpClient = new HttpClient())
                    {
                        // The merchant id from the definition row goes into the path. When the
                        // loaded row's pazaryeriId is 12, the alternate host on the next line
                        // replaces this one.
                        string path = "https://listing-external.hepsiburada.com/listings/merchantid/" + rppt.MagazaSubeIdKod + "/inventory-uploads";
                        if (rppt.pazaryeriId == 12)
                        {
                            path = "https://listing-external-sit.hepsiexpress.com/listings/merchantid/" + rppt.MagazaSubeIdKod + "/inventory-uploads";
                        }
                        httpClient.DefaultRequestHeaders.Add("User-Agent", "pririlia_dev");
                        // Uses Basic authentication: the ASCII bytes of MagazaSubeIdKod, a colon
                        // and apisifre, encoded as Base64. For example, a merchant id m and a
                        // secret s produce the Base64 form of "m:s".
                        httpClient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic", Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(rppt.MagazaSubeIdKod + ":" + rppt.apisifre)));
                        XmlSerializer serializer =  new XmlSerializer(typeof(Hepsiburadaclas.fiyatstok.listings));
                        var xtr = "";
                        Hepsiburadaclas.fiyatstok.listings ls = new Hepsiburadaclas.fiyatstok.listings();
                        ls.ls = new List<Hepsiburadaclas.fiyatstok.listing>();
                        // Copies each input row field by field into the listing type that the
                        // XmlSerializer expects. Rows keep their input order, and duplicates are
                        // not merged.
                        ls.ls.AddRange(li.Select(x => new Hepsiburadaclas.fiyatstok.listing
                        {
                            AvailableStock = x.AvailableStock,
                            DispatchTime = x.DispatchTime,
                            HepsiburadaSku = x.HepsiburadaSku,
                            MaximumPurchasableQuantity = x.MaximumPurchasableQuantity,
                            MerchantSku = x.MerchantSku,
                            Price = x.Price,
                            ProductName = x.ProductName
                        }).ToList());
                        using (var memoryStream = new MemoryStream())
                        {
                            using (var writer = XmlWriter.Create(memoryStream))
                            {
                          
                                serializer.Serialize(writer, ls);                              
                                byte[] bt = memoryStream.ToArray();
                                // The serialized bytes are read back as UTF-8 text, and every <ls>
                                // and </ls> tag is removed. As a result the listing elements sit
                                // directly inside the listings root, with no ls wrapper element
                                // around them.
                                xtr = System.Text.Encoding.UTF8.GetString(bt.ToArray()).Replace("</ls>", "").Replace("<ls>", "");
                            }
                        }
                        var httpContent = new StringContent(xtr, System.Text.Encoding.UTF8, "application/xml");
                        // Blocks on the async post through .Result so the method stays
                        // synchronous. A network failure shows up as an exception, which the catch
                        // at the end handles.
                        var response = httpClient.PostAsync(path, httpContent).Result;
                        if (response.IsSuccessStatusCode)
                        {
                            // The body of a successful response is parsed as JSON that holds the
                            // upload's batch id. That id is stored as a new batch row with the
                            // current time and empty Aciklama and Durumu.
                            var pm = JsonConvert.DeserializeObject <Hepsiburadaclas.batchId> (response.Content.ReadAsStringAsync().Result);
                            batch.Temizle();
                            batch.Aciklama = "";
                            batch.batch =Tools.getstring(pm.id);
                            batch.Durumu = "";
                            batch.Tarih = DateTime.Now;
                            batch.Insert(uzakcmd);
                            // Both branches write the same success log row: tipi 3, the listings
                            // as JSON and an empty stokkodu. They differ only in pazaryeriId, and
                            // only the non-12 branch also passes the sent listings to
                            // HepsiBuradaGonderilenlerKaydet.
                            if (rppt.pazaryeriId == 12)
                            {
                                logtable.Temizle();
                                logtable.basarilimi = true;
                                logtable.jdata = Tools.tojson(ls.ls);
                                logtable.pazaryeriId = 12;
                                logtable.stokkodu = "";
                                logtable.Tarih = DateTime.Now;
                                logtable.tipi = 3;
                                logtable.Insert(uzakcmd);
                            }
                            else
                            {
                                logtable.Temizle();
                                logtable.basarilimi = true;
                                logtable.jdata = Tools.tojson(ls.ls);
                                logtable.pazaryeriId = 3;
                                logtable.stokkodu = "";
                                logtable.Tarih = DateTime.Now;
                                logtable.tipi = 3;
                                logtable.Insert(uzakcmd);
                                HepsiBuradaGonderilenlerKaydet(uzakcmd, ls.ls);
                            }
                            result.Basarili = true;
                        }
                        else
                        {
                            // A non-success status still writes a log row with basarilimi false
                            // and the same listings JSON. The response body is then returned in
                            // Sonuc, and no batch row is written.
                            logtable.Temizle();
                            logtable.basarilimi = false;
                            logtable.jdata = Tools.tojson(ls.ls);
                            if(rppt.pazaryeriId==12)
                            {
                                logtable.pazaryeriId = 12;
                            }
                            else
                            {
                                logtable.pazaryeriId = 3;
                            }
                            logtable.stokkodu = "";
                            logtable.Tarih = DateTime.Now;
                            logtable.tipi = 3;
                            logtable.Insert(uzakcmd);

                            result.Sonuc = response.Content.ReadAsStringAsync().Result;
                            result.Basarili = false;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception from the connection, serialization, HTTP call or inserts ends up
                // here, so the caller receives a DefaultReturn instead of a thrown error. Rows
                // inserted before the exception stay written, since no transaction wraps them.
                result.Basarili = false;
                result.Sonuc = ex.ToString();

            }
            return result;
        }
        /// <summary>
        /// Chooses where the stock update runs. When session.localdencalis reads as true, the local
        /// method works on li directly. Otherwise the route
        /// api_163_PazaryeriEntegrasyon/hepsiburadastokgonder under session.apipath is called with
        /// an empty parameter list, and its DefaultReturn is passed back.
        /// </summary>
        public DefaultReturn hepsiburadastokgonder(List<Hepsiburadaclas.fiyatstok.fiyatstokliste> li)
        {
            var result = new DefaultReturn();
            if (Tools.getbool(session.localdencalis))
            {
                result = hepsiburadastokgonderlokal(li);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/hepsiburadastokgonder", new List<string> {  }, session, GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Sends stock quantities through HepsiBuradaService.UpdateStocks in pages of at most 5000
        /// input rows. Within a page, the first row of each MerchantSku goes in the main request,
        /// and later rows with the same MerchantSku go in follow-up requests. Each request writes
        /// either a failure log row, or a batch row plus a success log row. A failure does not stop
        /// the loop, so Basarili reflects the last request made. Sonuc is set only on failure, so a
        /// later success keeps an earlier failure message.
        /// </summary>
        public DefaultReturn hepsiburadastokgonderlokal(List<Hepsiburadaclas.fiyatstok.fiyatstokliste> li)
        {
            var result = new DefaultReturn();
            try
            {
                using (SqlConnection uzakconn = new SqlConnection(connectionstring))
                {
                    uzakconn.Open();
                    SqlCommand uzakcmd = uzakconn.CreateCommand();
                    uzakcmd.Connection.ChangeDatabase(Tools.getstring(session.erp.erpdbname));
                    uzakcmd.CommandTimeout = 0;

                    REEL_PAZARYERITANIMLARI rppt = new REEL_PAZARYERITANIMLARI(uzakcmd);
                    REEL_PAZARYERISTOKAKTARIMLOG logtable = new REEL_PAZARYERISTOKAKTARIMLOG(uzakcmd);
                    REEL_HEPSIBURADABATCH batch = new REEL_HEPSIBURADABATCH(uzakcmd);
                    uzakcmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where pazaryeriId=@pazaryeriId  and Aktifmi=@Aktifmi";
                    uzakcmd.Parameters.Clear();
                    uzakcmd.Parameters.AddWithValue("@pazaryeriId", 3);
                    uzakcmd.Parameters.AddWithValue("@Aktifmi", true);
                    if (!rppt.ReadData(uzakcmd))
                    { }
                    if (li.Count == 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Deger Bulunamadı";
                        return result;
                    }

                    // items2 collects the second row of each MerchantSku group, and items3
                    // collects every row after the second. Both lists are created once, before the
                    // page loop.
                    List<UpdateStockDetail> items2 = new List<UpdateStockDetail>();
                    List<UpdateStockDetail> items3 = new List<UpdateStockDetail>();

                    // The page count is integer division plus one. For example, 12000 rows give
                    // 12000/5000 + 1 = 3 pages (rows 0-4999, 5000-9999 and 10000-11999), and 3000
                    // rows give one page. With exactly 5000 rows, p runs 0 and 1, and the second
                    // Skip/Take yields no rows, so dto.Items is sent empty.
                    for (var p = 0; p < li.Count() / 5000 + 1; p++)
                    {
                        UpdateStockParameterDto dto = new UpdateStockParameterDto();
                        dto.Items = new List<UpdateStockDetail>();
                        // Grouping happens only within the page. A MerchantSku that appears in two
                        // pages therefore lands in the main request of both pages.
                        var z = li.Skip(5000 * p).Take(5000).GroupBy(x => x.MerchantSku);
                        foreach (var it in z)
                        {
                            // Example: a MerchantSku with rows r1, r2, r3 and r4 puts r1 in
                            // dto.Items, r2 in items2, and r3 and r4 in items3. Each entry takes
                            // the row's HepsiburadaSku as MarketPlaceStockId and its
                            // AvailableStock as Quantity. So dto.Items and items2 hold at most one
                            // entry per MerchantSku from a page, while items3 can hold several.
                            var det = it.ToList();
                            dto.Items.Add(new UpdateStockDetail()
                            {
                                MarketPlaceStockId = det[0].HepsiburadaSku,
                                Quantity = det[0].AvailableStock
                            });
                            if(det.Count>1)
                            {
                                items2.Add(new UpdateStockDetail()
                                {
                                    MarketPlaceStockId = det[1].HepsiburadaSku,
                                    Quantity = det[1].AvailableStock
                                });
                            }
                            if (det.Count > 2)
                            {
                                foreach (var zi in det.Skip(2))
                                {
                                    items3.Add(new UpdateStockDetail()
                                    {
                                        MarketPlaceStockId = zi.HepsiburadaSku,
                                        Quantity = zi.AvailableStock
                                    });
                                }
                            }
                        }
                        // Credentials come from the definition row: apikullaniciadi as ApiKey,
                        // apisifre as ApiSecret and MagazaSubeIdKod as MerchantId. The same
                        // service instance and dto object are reused for this page's items2 and
                        // items3 requests.
                        HepsiBuradaService hepsiburadaservice = new HepsiBuradaService();
                        dto.User.ApiKey = rppt.apikullaniciadi;
                        dto.User.ApiSecret = rppt.apisifre;
                        dto.User.MerchantId = rppt.MagazaSubeIdKod;
                        dto.MarketPlaceType = MarketPlaceTypes.Hepsiburada;
                        var updateStocksResult = hepsiburadaservice.UpdateStocks(dto);
                        
                        // On failure the items just sent are logged with basarilimi false, and the
                        // service message goes into Sonuc. Nothing is written to the batch table.
                        if (!updateStocksResult.Success)
                        {
                            logtable.Temizle();
                            logtable.basarilimi = false;
                            logtable.jdata = Tools.tojson(dto.Items);
                            if (rppt.pazaryeriId == 12)
                            {
                                logtable.pazaryeriId = 12;
                            }
                            else
                            {
                                logtable.pazaryeriId = 3;
                            }
                            logtable.stokkodu = "";
                            logtable.Tarih = DateTime.Now;
                            logtable.tipi = 3;
                            logtable.Insert(uzakcmd);

                            result.Sonuc = updateStocksResult.Message.ToString();
                            result.Basarili = false;
                        }
                        else
                        {
                            batch.Temizle();
                            batch.Aciklama = "";
                            // The Data.Id of a successful result becomes the batch key, giving one
                            // batch row per accepted request.
                            batch.batch = updateStocksResult.Data.Id.ToString();
                            batch.Durumu = "";
                            batch.Tarih = DateTime.Now;
                            batch.Insert(uzakcmd);
                            if (rppt.pazaryeriId == 12)
                            {
                                logtable.Temizle();
                                logtable.basarilimi = true;
                                logtable.jdata = Tools.tojson(dto.Items);
                                logtable.pazaryeriId = 12;
                                logtable.stokkodu = "";
                                logtable.Tarih = DateTime.Now;
                                logtable.tipi = 3;
                                logtable.Insert(uzakcmd);
                            }
                            else
                            {
                                logtable.Temizle();
                                logtable.basarilimi = true;
                                logtable.jdata = Tools.tojson(dto.Items);
                                logtable.pazaryeriId = 3;
                                logtable.stokkodu = "";
                                logtable.Tarih = DateTime.Now;
                                logtable.tipi = 3;
                                logtable.Insert(uzakcmd);
                                // After each accepted request, unless pazaryeriId is 12, the whole
                                // input list li is passed to HepsiBuradaStokGonderilenlerKaydet
                                // rather than dto.Items. A page with follow-up requests therefore
                                // passes li more than once.
                                HepsiBuradaStokGonderilenlerKaydet(uzakcmd, li);
                            }
                            result.Basarili = true;
                        }
                        
                        if (items2.Count() > 0)
                        {
                            // dto.Items is cleared and refilled in place, so the log JSON written
                            // after this call holds the items2 entries. The credentials and
                            // marketplace type are set again on the same dto.
                            dto.Items.Clear();
                            dto.Items.AddRange(items2);
                            dto.User.ApiKey = rppt.apikullaniciadi;
                            dto.User.ApiSecret = rppt.apisifre;
                            dto.User.MerchantId = rppt.MagazaSubeIdKod;
                            dto.MarketPlaceType = MarketPlaceTypes.Hepsiburada;
                            updateStocksResult = hepsiburadaservice.UpdateStocks(dto);

                            if (!updateStocksResult.Success)
                            {
                                logtable.Temizle();
                                logtable.basarilimi = false;
                                logtable.jdata = Tools.tojson(dto.Items);
                                if (rppt.pazaryeriId == 12)
                                {
                                    logtable.pazaryeriId = 12;
                                }
                                else
                                {
                                    logtable.pazaryeriId = 3;
                                }
                                logtable.stokkodu = "";
                                logtable.Tarih = DateTime.Now;
                                logtable.tipi = 3;
                                logtable.Insert(uzakcmd);

                                result.Sonuc = updateStocksResult.Message.ToString();
                                result.Basarili = false;
                            }
                            else
                            {
                                batch.Temizle();
                                batch.Aciklama = "";
                                batch.batch = updateStocksResult.Data.Id.ToString();
                                batch.Durumu = "";
                                batch.Tarih = DateTime.Now;
                                batch.Insert(uzakcmd);
                                if (rppt.pazaryeriId == 12)
                                {
                                    logtable.Temizle();
                                    logtable.basarilimi = true;
                                    logtable.jdata = Tools.tojson(dto.Items);
                                    logtable.pazaryeriId = 12;
                                    logtable.stokkodu = "";
                                    logtable.Tarih = DateTime.Now;
                                    logtable.tipi = 3;
                                    logtable.Insert(uzakcmd);
                                }
                                else
                                {
                                    logtable.Temizle();
                                    logtable.basarilimi = true;
                                    logtable.jdata = Tools.tojson(dto.Items);
                                    logtable.pazaryeriId = 3;
                                    logtable.stokkodu = "";
                                    logtable.Tarih = DateTime.Now;
                                    logtable.tipi = 3;
                                    logtable.Insert(uzakcmd);
                                    HepsiBuradaStokGonderilenlerKaydet(uzakcmd, li);
                                }
                                result.Basarili = true;
                            }
                        }
                        // This third request of the page carries rows beyond the second of their
                        // MerchantSku. It uses the same log, batch and result handling as the two
                        // requests above.
                        if (items3.Count() > 0)
                        {
                            dto.Items.Clear();
                            dto.Items.AddRange(items3);
                            dto.User.ApiKey = rppt.apikullaniciadi;
                            dto.User.ApiSecret = rppt.apisifre;
                            dto.User.MerchantId = rppt.MagazaSubeIdKod;
                            dto.MarketPlaceType = MarketPlaceTypes.Hepsiburada;
                            updateStocksResult = hepsiburadaservice.UpdateStocks(dto);

                            if (!updateStocksResult.Success)
                            {
                                logtable.Temizle();
                                logtable.basarilimi = false;
                                logtable.jdata = Tools.tojson(dto.Items);
                                if (rppt.pazaryeriId == 12)
                                {
                                    logtable.pazaryeriId = 12;
                                }
                                else
                                {
                                    logtable.pazaryeriId = 3;
                                }
                                logtable.stokkodu = "";
                                logtable.Tarih = DateTime.Now;
                                logtable.tipi = 3;
                                logtable.Insert(uzakcmd);

                                result.Sonuc = updateStocksResult.Message.ToString();
                                result.Basarili = false;
                            }
                            else
                            {
                                batch.Temizle();
                                batch.Aciklama = "";
                                batch.batch = updateStocksResult.Data.Id.ToString();
                                batch.Durumu = "";
                                batch.Tarih = DateTime.Now;
                                batch.Insert(uzakcmd);
                                if (rppt.pazaryeriId == 12)
                                {
                                    logtable.Temizle();
                                    logtable.basarilimi = true;
                                    logtable.jdata = Tools.tojson(dto.Items);
                                    logtable.pazaryeriId = 12;
                                    logtable.stokkodu = "";
                                    logtable.Tarih = DateTime.Now;
                                    logtable.tipi = 3;
                                    logtable.Insert(uzakcmd);
                                }
                                else
                                {
                                    logtable.Temizle();
                                    logtable.basarilimi = true;
                                    logtable.jdata = Tools.tojson(dto.Items);
                                    logtable.pazaryeriId = 3;
                                    logtable.stokkodu = "";
                                    logtable.Tarih = DateTime.Now;
                                    logtable.tipi = 3;
                                    logtable.Insert(uzakcmd);
                                    HepsiBuradaStokGonderilenlerKaydet(uzakcmd, li);
                                }
                                result.Basarili = true;
                            }
                        }
                       }//for
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the whole loop, so later pages are not sent, while batch and
                // log rows from earlier pages remain.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
        /// <summary>
        /// Dispatches the same way as hepsiburadastokgonder, using the remote Pazaramastokgonder
        /// route when the session is not set to work locally.
        /// </summary>
        public DefaultReturn Pazaramastokgonder(List<Hepsiburadaclas.fiyatstok.fiyatstokliste> li)
        {
            var result = new DefaultReturn();
            if (Tools.getbool(session.localdencalis))
            {
                result = Pazaramastokgonderlokal(li);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/Pazaramastokgonder", new List<string> { }, session, GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Sends stock in pages of 50 rows with no grouping and stops at the first rejected page.
        /// Pages accepted before that point have already been recorded through
        /// PazaramaStokGonderilenlerKaydet.
        /// </summary>
        public DefaultReturn Pazaramastokgonderlokal(List<Hepsiburadaclas.fiyatstok.fiyatstokliste> li)
        {
            var result = new DefaultReturn();
            try
            {
                using (SqlConnection uzakconn = new SqlConnection(connectionstring))
                {
                    uzakconn.Open();
                    SqlCommand uzakcmd = uzakconn.CreateCommand();
                    uzakcmd.Connection.ChangeDatabase(Tools.getstring(session.erp.erpdbname));
                    uzakcmd.CommandTimeout = 0;

                    REEL_PAZARYERITANIMLARI rppt = new REEL_PAZARYERITANIMLARI(uzakcmd);
                    REEL_PAZARYERISTOKAKTARIMLOG logtable = new REEL_PAZARYERISTOKAKTARIMLOG(uzakcmd);
                    uzakcmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where pazaryeriId=@pazaryeriId  and Aktifmi=@Aktifmi";
                    uzakcmd.Parameters.Clear();
                    // Reads the active definition row for pazaryeriId 13 instead of 3.
                    uzakcmd.Parameters.AddWithValue("@pazaryeriId", 13);
                    uzakcmd.Parameters.AddWithValue("@Aktifmi", true);
                    if (!rppt.ReadData(uzakcmd))
                    { }
                    if (li.Count == 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Deger Bulunamadı";
                        return result;
                    }
                    // Uses the same integer-division paging as above with a page size of 50. For
                    // example, 120 rows give 120/50 + 1 = 3 pages of 50, 50 and 20 rows.
                    for (var p = 0; p < li.Count() / 50 + 1; p++)
                    {
                        UpdateStockParameterDto dto = new UpdateStockParameterDto();
                        dto.Items = new List<UpdateStockDetail>();
                        // z is a deferred Skip/Take query. It is enumerated here to build the
                        // request and again by z.ToList() when the page is recorded, both times
                        // over the same unchanged li.
                        var z = li.Skip(50 * p).Take(50);

                        foreach (var item in z)
                        {
                            // Here each item is identified by MerchantSku, not by HepsiburadaSku
                            // as in the Hepsiburada requests.
                            dto.Items.Add(new UpdateStockDetail()
                            {
                                MarketPlaceStockId = item.MerchantSku,
                                Quantity = item.AvailableStock
                            });

                        }
                        PazaramaService hepsiburadaservice = new PazaramaService();
                        // ApiKey comes from rppt.ApiKey here, whereas the Hepsiburada requests use
                        // apikullaniciadi.
                        dto.User.ApiKey = rppt.ApiKey;
                        dto.User.ApiSecret = rppt.apisifre;
                        dto.User.MerchantId = rppt.MagazaSubeIdKod;
                        dto.MarketPlaceType = MarketPlaceTypes.Pazarama;
                        var updateStocksResult = hepsiburadaservice.UpdateStocks(dto);
                        // A failed page returns at once with the service message, and no log row
                        // is written on this path.
                        if (!updateStocksResult.Success)
                        {
                            result.Basarili = false;
                            result.Sonuc = updateStocksResult.Message;
                            return result;
                        }
                        else
                        {
                            result.Basarili = true;
                            // The page's rows are recorded together with the Message text of the
                            // successful result.
                            PazaramaStokGonderilenlerKaydet(uzakcmd, z.ToList(), Tools.getstring(updateStocksResult.Message));
                        }
                    }
                        }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }

        /// <summary>
        /// Dispatches the same way as the two methods above, to Amazonstokgonderlokal or to the
        /// remote Amazonstokgonder route.
        /// </summary>
        public DefaultReturn Amazonstokgonder(List<Hepsiburadaclas.fiyatstok.fiyatstokliste> li)
        {
            var result = new DefaultReturn();
            if (Tools.getbool(session.localdencalis))
            {
                result = Amazonstokgonderlokal(li);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/Amazonstokgonder", new List<string> { }, session, GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Loads the active definition row for pazaryeriId 6 and checks the list for emptiness. Any
        /// non-empty list then gets Basarili true; the code here makes no external call and writes
        /// no rows.
        /// </summary>
        public DefaultReturn Amazonstokgonderlokal(List<Hepsiburadaclas.fiyatstok.fiyatstokliste> li)
        {
            var result = new DefaultReturn();
            try
            {
                using (SqlConnection uzakconn = new SqlConnection(connectionstring))
                {
                    uzakconn.Open();
                    SqlCommand uzakcmd = uzakconn.CreateCommand();
                    uzakcmd.Connection.ChangeDatabase(Tools.getstring(session.erp.erpdbname));
                    uzakcmd.CommandTimeout = 0;

                    REEL_PAZARYERITANIMLARI rppt = new REEL_PAZARYERITANIMLARI(uzakcmd);
                    REEL_PAZARYERISTOKAKTARIMLOG logtable = new REEL_PAZARYERISTOKAKTARIMLOG(uzakcmd);
                    uzakcmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where pazaryeriId=@pazaryeriId  and Aktifmi=@Aktifmi";
                    uzakcmd.Parameters.Clear();
                    uzakcmd.Parameters.AddWithValue("@pazaryeriId",6);
                    uzakcmd.Parameters.AddWithValue("@Aktifmi", true);
                    if (!rppt.ReadData(uzakcmd))
                    { }
                    if (li.Count == 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Deger Bulunamadı";
                        return result;
                    }

                    result.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
    }
}
