/*
 * Synchronizes marketplace data with the ERP database. Each public method without the lokal suffix
 * either runs its lokal counterpart in-process, when session.localdencalis is true, or sends the
 * same request to the remote API under session.apipath. Every lokal method opens a connection,
 * switches to the ERP database and reuses one SqlCommand for all its queries. Most of them load
 * the active REEL_PAZARYERITANIMLARI definition for a fixed pazaryeriId, fetch that marketplace's
 * product list with the stored credentials, and hand the list to a per-marketplace check method.
 * hepsiburadaiptalsiparislerlokal instead applies cancelled order lines to open SIPARISLER rows
 * and logs each one it applies, while UrunlistesiSilmelokal prunes day-old
 * REEL_PAZARYERIAKTIFSTOKLAR rows.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Text;

namespace ZallaNix.Entegrasyon
{
    public partial class mdl_163_PazaryeriEntegrasyon : BaseModel
    {

        /// <summary>
        /// Fetches up to 50 cancelled order lines for the merchant in the active definition with
        /// pazaryeriId 3. For each line not yet logged in REEL_HEPSIBURADA_IPTALSIPARISLER, it
        /// finds the ERP order line the order was imported as, closes it when the quantities match,
        /// and logs the cancellation. The log lets the method run repeatedly: a line already logged
        /// with the same order number, line id and cancel time is skipped. It returns the list as
        /// JSON on success, the response body on an HTTP error, or the exception text.
        /// </summary>
        public DefaultReturn hepsiburadaiptalsiparislerlokal()
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(this.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    // Switches from the connection string's initial database to the ERP database
                    // named in the session, so the unqualified table names below resolve there.
                    cmd.Connection.ChangeDatabase(Tools.getstring(this.session.erp.erpdbname));
                    // A CommandTimeout of 0 lets each query run without a time limit. This one
                    // command object carries every query in the method, which is why
                    // Parameters.Clear() comes before each new CommandText.
                    cmd.CommandTimeout = 0;

                    // siparislerr, paz and his are created once and reused for every item; each
                    // ReadData call below fills them from a matching row.
                    WelmeVia.MIKRO.Ortak.SIPARISLER siparislerr = new WelmeVia.MIKRO.Ortak.SIPARISLER();
                    DalleDex.Entegrasyon.REEL_PAZARYERITANIMLARI paz = new DalleDex.Entegrasyon.REEL_PAZARYERITANIMLARI(cmd);
                    DalleDex.Entegrasyon.Pazaryeri.REEL_HEPSIBURADA_IPTALSIPARISLER his = new DalleDex.Entegrasyon.Pazaryeri.REEL_HEPSIBURADA_IPTALSIPARISLER(cmd);
                    // with (nolock) reads without taking shared locks, so rows from uncommitted
                    // transactions can be returned.
                    cmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where Aktifmi=@Aktifmi and pazaryeriId=@pazaryeriId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Aktifmi", true);
                    cmd.Parameters.AddWithValue("@pazaryeriId", 3);
                    // When no definition is read, the method returns an error message before any
                    // HTTP call is made.
                    if (!paz.ReadData(cmd))
                    {
                        d.Basarili = false;
                        d.Sonuc = "Pazaryeri Tanımı Gecersiz!";
                        return d;
                    }
                    // The HttpClient is disposed when the using block ends, after all items are
                    // processed.
                    using (var httpClient = new System.Net.Http.HttpClient())
                    {
                        // Only the first page is requested, with offset 0 and limit 50, so at most
                        // 50 cancelled lines are handled per call.
                        var uri = "https://oms-external.hepsiburada.com/orders/merchantid/" + paz.MagazaSubeIdKod + "/cancelled?offset=0&limit=50";

                        httpClient.DefaultRequestHeaders.Add("User-Agent", "pririlia_dev");
                        // Basic authentication: the header is the Base64 of the ASCII bytes of
                        // MagazaSubeIdKod and apisifre joined by a colon, so the merchant id acts
                        // as the user name.
                        httpClient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.ASCII.GetBytes(paz.MagazaSubeIdKod + ":" + paz.apisifre)));

                        // .Result blocks the calling thread until the response arrives; the body
                        // read below also waits the same way.
                        var response = httpClient.GetAsync(
                            uri
                            ).Result;
                        if (response.IsSuccessStatusCode)
                        {
                            // Newtonsoft.Json deserializes the body into RootObject, and its items
                            // list drives the loop that follows.
                            mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.siparisiptal.RootObject list = Newtonsoft.Json.JsonConvert.DeserializeObject<mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.siparisiptal.RootObject>(
                           response.Content.ReadAsStringAsync().Result);
                            d.Basarili = true;
                            d.Sonuc = list.tojson();
                            foreach (var item in list.items)
                            {
                                // Duplicate check. CONVERT with style 120 turns both times into
                                // yyyy-mm-dd hh:mi:ss text, so they are compared to the whole
                                // second: a stored time and an incoming one that differ only in
                                // milliseconds count as the same cancellation.
                                cmd.CommandText = "select  top 1 *  from REEL_HEPSIBURADA_IPTALSIPARISLER with (nolock) where  orderNumber=@orderno and lineItemId=@lineId and  CONVERT(varchar,cancelDate,120)= CONVERT(varchar,@cancelDate,120)";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@orderno", item.orderNumber);
                                cmd.Parameters.AddWithValue("@lineId", item.lineItemId);
                                cmd.Parameters.AddWithValue("@cancelDate", item.cancelDate.getdate());
                                // A match means an earlier run already applied this cancellation,
                                // so it is left alone.
                                if (his.ReadData(cmd))
                                {

                                }
                                else
                                {
                                    // Maps the marketplace order number and line id to the ERP
                                    // order guid stored when the order was imported. The filter
                                    // uses the same value 3 as the definition query.
                                    cmd.CommandText = "select  sipguid from REEL_PAZARYERIAKTARILANSIPARISLER WITH (NOLOCK) WHERE pazaryeriNo=3 and orderno=@orderno and lineId=@lineId";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@orderno", item.orderNumber);
                                    cmd.Parameters.AddWithValue("@lineId", item.lineItemId);
                                    // getguid converts the scalar; ExecuteScalar yields null when
                                    // no row matches.
                                    Guid sip_GUID = cmd.ExecuteScalar().getguid();
                                    // Only an open line, with sip_kapat_fl = 0, is read, so a line
                                    // closed earlier is not closed a second time.
                                    cmd.CommandText = "select top 1 * from SIPARISLER WITH (NOLOCK) WHERE sip_Guid=@sip_Guid and sip_kapat_fl=0";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sip_Guid", sip_GUID);

                                    // The block runs when the read reports success or when
                                    // sip_miktar is above zero.
                                    if (siparislerr.ReadData(cmd, session.erp.erpversiyon).Basarili || siparislerr.sip_miktar > 0)
                                    {
                                        // Only an exact quantity match closes the line. For an
                                        // order line of 5, a cancelled quantity of 5 closes and
                                        // logs it. A cancelled quantity of 2 leaves both tables
                                        // unchanged, so the item is picked up again on the next
                                        // run.
                                        if (siparislerr.sip_miktar == item.quantity)
                                        {
                                            // Closing sets the flag, the last-update time and a
                                            // fixed closure reason code, and Update then writes
                                            // the row back.
                                            siparislerr.sip_kapat_fl = true;
                                            siparislerr.sip_lastup_date = DateTime.Now;
                                            siparislerr.sip_kapatmanedenkod = "K001";
                                            siparislerr.Update(cmd, this);
                                            // his is shared by all items, so Temizle() is called
                                            // before its fields are filled from the current item
                                            // for a new log row.
                                            his.Temizle();
                                            his.createdate = DateTime.Now;
                                            his.cancelDate = item.cancelDate;
                                            his.cancelledBy = item.cancelledBy;
                                            his.cancelReasonCode = item.cancelReasonCode;
                                            his.lineItemId = item.lineItemId;
                                            his.merchantId = item.merchantId;
                                            his.orderNumber = item.orderNumber;
                                            his.quantity = item.quantity;
                                            his.sku = item.sku;
                                            his.merchantSku = item.merchantSku;
                                            // This insert is what marks the cancellation as
                                            // handled for later runs. d takes the insert result
                                            // here, but d is set again after the loop, so the
                                            // caller gets the list JSON instead.
                                            d = his.Insert(cmd);
                                            if (d.Basarili)
                                            {

                                            }
                                        }
                                        else if (siparislerr.sip_miktar > item.quantity)
                                        {

                                        }
                                    }
                                }
                            }
                            // Reached after every item has been visited. d reports success with
                            // the whole list as JSON, whatever happened to individual items.
                            d.Basarili = true;
                            d.Sonuc = list.tojson();
                        }
                        else
                        {
                            // On a non-success status, the raw response body goes into Sonuc so
                            // the remote error text reaches the caller.
                            d.Basarili = false;
                            d.Sonuc = response.Content.ReadAsStringAsync().Result;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from SQL, HTTP or deserialization, is reported as a
                // failure with the full exception text, including the stack trace.
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }


        /// <summary>
        /// When session.localdencalis is true, the cleanup runs in-process through
        /// UrunlistesiSilmelokal. Otherwise the same operation is requested from the remote API
        /// path built on session.apipath, with an empty argument list.
        /// </summary>
        public DefaultReturn UrunlistesiSilme()
        {
            DefaultReturn d = new DefaultReturn();
            if (this.session.localdencalis.getbool())
            {
                d = this.UrunlistesiSilmelokal();

            }
            else
            {
                d = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_163_PazaryeriEntegrasyon/UrunlistesiSilme", new List<string>(), this.session, this.GetType().ToString());
            }
            return d;
        }

        /// <summary>
        /// Deletes REEL_PAZARYERIAKTIFSTOKLAR rows whose CreatedDate falls more than one day before
        /// the database server's current time.
        /// </summary>
        public DefaultReturn UrunlistesiSilmelokal()
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(this.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(this.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    DalleDex.Entegrasyon.REEL_PAZARYERITANIMLARI paz = new DalleDex.Entegrasyon.REEL_PAZARYERITANIMLARI(cmd);
                    DalleDex.Entegrasyon.Pazaryeri.REEL_PAZARYERIAKTIFSTOKLAR paza = new DalleDex.Entegrasyon.Pazaryeri.REEL_PAZARYERIAKTIFSTOKLAR(cmd);

                    // The cutoff is DATEADD(DAY,-1,GETDATE()) on the SQL Server clock: a row
                    // created 25 hours ago is deleted, while one created 23 hours ago is kept.
                    cmd.CommandText = "DELETE REEL_PAZARYERIAKTIFSTOKLAR  WHERE CreatedDate<DATEADD (DAY,-1, GETDATE())";
                    cmd.Parameters.Clear();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // Only the failure path sets Basarili and Sonuc here; on success d is returned as
                // constructed.
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
        /// <summary>
        /// Uses the same local-or-remote dispatch as UrunlistesiSilme, here for
        /// trendyolurunlistesilokal.
        /// </summary>
        public DefaultReturn trendyolurunlistesi()
        {
            DefaultReturn d = new DefaultReturn();
            if (this.session.localdencalis.getbool())
            {
                d = this.trendyolurunlistesilokal();

            }
            else
            {
                d = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_163_PazaryeriEntegrasyon/trendyolurunlistesi", new List<string>(), this.session, this.GetType().ToString());
            }
            return d;
        }

        /// <summary>
        /// Unlike the single-definition methods, this one goes through every active definition with
        /// pazaryeriId 1 in turn, fetching each one's product list and passing it on with that
        /// definition's MagazaSubeIdKod.
        /// </summary>
        public DefaultReturn trendyolurunlistesilokal()
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(this.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(this.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    DalleDex.Entegrasyon.REEL_PAZARYERITANIMLARI paz = new DalleDex.Entegrasyon.REEL_PAZARYERITANIMLARI(cmd);
                    cmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where  Aktifmi=@Aktifmi and pazaryeriId=@pazaryeriId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Aktifmi", true);
                    cmd.Parameters.AddWithValue("@pazaryeriId", 1);
                    // The active definitions are first buffered into a DataTable, which frees the
                    // shared command to reread each definition by id inside the loop.
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    for (int p = 0; p < dt.Rows.Count; p++)
                    {
                        // Rereads the full definition by its id into paz, so the credentials used
                        // below belong to the current row.
                        cmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where id=@pazaryeriId ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@pazaryeriId", Tools.Tamsayi(dt.Rows[p]["id"]));
                        // A failed read for any row returns at once, and the remaining rows are
                        // not processed.
                        if (!paz.ReadData(cmd))
                        {
                            d.Basarili = false;
                            d.Sonuc = "Pazaryeri Tanımı Gecersiz!";
                            return d;
                        }
                        Reel.Infrastructure.MarketPlaces.TrendyolService _excelReadService = new Reel.Infrastructure.MarketPlaces.TrendyolService();
                        // User = { ... } without new sets properties on the object the User getter
                        // already returns, so this relies on the DTO creating User itself.
                        var result = _excelReadService.GetAllProducts(new Reel.Entities.Dtos.MarketPlaces.GetAllProductParameterDto()
                        {
                            MarketPlaceType = Reel.Entities.Enums.MarketPlaceTypes.Trendyol,
                            User =
                            {
                                ApiKey = paz.apikullaniciadi,
                                ApiSecret = paz.apisifre,
                                MerchantId = paz.MagazaSubeIdKod
                            }
                        });
                        // A failed product fetch ends the whole method, skipping any remaining
                        // definitions.
                        if (!result.Success)
                        {
                            d.Basarili = false;
                            d.Sonuc = "Pazaryeri Tanımı Stok Listesi Hata!";
                            return d;
                        }
                        // MagazaSubeIdKod is converted to an integer with Tools.Tamsayi before it
                        // is passed along with the product list.
                        trendyolurunkontrolYeni(result.Data, Tools.Tamsayi(paz.MagazaSubeIdKod));
                        // d is overwritten on each pass, so with two definitions the caller sees
                        // only the second one's product JSON. With no active rows, d stays as
                        // constructed.
                        d.Basarili = true;
                        d.Sonuc = Tools.tojson(result.Data);
                    }
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
        /// <summary>
        /// Uses the same local-or-remote dispatch, here for hepsiburadaurunlistesilokal.
        /// </summary>
        public DefaultReturn hepsiburadaurunlistesi()
        {
            DefaultReturn d = new DefaultReturn();
            if (this.session.localdencalis.getbool())
            {
                d = this.hepsiburadaurunlistesilokal();

            }
            else
            {
                d = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_163_PazaryeriEntegrasyon/hepsiburadaurunlistesi", new List<string>(), this.session, this.GetType().ToString());
            }
            return d;
        }
        /// <summary>
        /// Reads the active definition with pazaryeriId 3, the same row
        /// hepsiburadaiptalsiparislerlokal uses. It fetches the product list with apikullaniciadi,
        /// apisifre and MagazaSubeIdKod, passes the list to hepsiburadaAktifurunkontrolv2 and
        /// returns it as JSON.
        /// </summary>
        public DefaultReturn hepsiburadaurunlistesilokal()
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(this.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(this.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    DalleDex.Entegrasyon.REEL_PAZARYERITANIMLARI paz = new DalleDex.Entegrasyon.REEL_PAZARYERITANIMLARI(cmd);
                    cmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where Aktifmi=@Aktifmi and pazaryeriId=@pazaryeriId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Aktifmi", true);
                    cmd.Parameters.AddWithValue("@pazaryeriId", 3);
                    if (!paz.ReadData(cmd))
                    {
                        d.Basarili = false;
                        d.Sonuc = "Pazaryeri Tanımı Gecersiz!";
                        return d;
                    }
                    Reel.Infrastructure.MarketPlaces.HepsiBuradaService _excelReadService = new Reel.Infrastructure.MarketPlaces.HepsiBuradaService();
                    var result = _excelReadService.GetAllProducts(new Reel.Entities.Dtos.MarketPlaces.GetAllProductParameterDto()
                    {
                        MarketPlaceType = Reel.Entities.Enums.MarketPlaceTypes.Hepsiburada,
                        User =
                        {
                            ApiKey = paz.apikullaniciadi,
                            ApiSecret = paz.apisifre,
                            MerchantId = paz.MagazaSubeIdKod
                        }
                    });
                    // A failed fetch returns a fixed message; the service's own error detail is
                    // not passed on in Sonuc.
                    if (!result.Success)
                    {
                        d.Basarili = false;
                        d.Sonuc = "Pazaryeri Tanımı Stok Listesi Hata!";
                        return d;
                    }

                    // The list is processed before the result is built, so an exception during
                    // processing is caught below and turns the whole call into a failure.
                    hepsiburadaAktifurunkontrolv2(result.Data);
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(result.Data);
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;

        }

        /// <summary>
        /// Uses the same local-or-remote dispatch, here for n11urunlistesilokal.
        /// </summary>
        public DefaultReturn n11urunlistesi()
        {
            DefaultReturn d = new DefaultReturn();
            if (this.session.localdencalis.getbool())
            {
                d = this.n11urunlistesilokal();

            }
            else
            {
                d = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_163_PazaryeriEntegrasyon/n11urunlistesi", new List<string>(), this.session, this.GetType().ToString());
            }
            return d;
        }
        /// <summary>
        /// Reads the active definition with pazaryeriId 2, fetches its product list, passes the
        /// list to n11Aktifurunkontrol and returns it as JSON.
        /// </summary>
        public DefaultReturn n11urunlistesilokal()
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(this.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(this.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    DalleDex.Entegrasyon.REEL_PAZARYERITANIMLARI paz = new DalleDex.Entegrasyon.REEL_PAZARYERITANIMLARI(cmd);
                    cmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where Aktifmi=@Aktifmi and pazaryeriId=@pazaryeriId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Aktifmi", true);
                    cmd.Parameters.AddWithValue("@pazaryeriId", 2);
                    if (!paz.ReadData(cmd))
                    {
                        d.Basarili = false;
                        d.Sonuc = "Pazaryeri Tanımı Gecersiz!";
                        return d;
                    }
                    Reel.Infrastructure.MarketPlaces.N11Service _excelReadService = new Reel.Infrastructure.MarketPlaces.N11Service();
                    // Here User is assigned a new UserDto, so this call does not rely on the DTO
                    // creating User. Only the API key and secret are set; MerchantId is left out.
                    var result = _excelReadService.GetAllProducts(new Reel.Entities.Dtos.MarketPlaces.GetAllProductParameterDto()
                    {
                        User = new Reel.Entities.Dtos.MarketPlaces.UserDto
                        {
                            ApiKey = paz.apikullaniciadi,
                            ApiSecret = paz.apisifre
                        },
                        MarketPlaceType = Reel.Entities.Enums.MarketPlaceTypes.N11
                    });
                    if (!result.Success)
                    {
                        d.Basarili = false;
                        d.Sonuc = "Pazaryeri Tanımı Stok Listesi Hata!";
                        return d;
                    }
                    n11Aktifurunkontrol(result.Data);
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(result.Data);
                }

            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;

        }
        /// <summary>
        /// Uses the same local-or-remote dispatch, here for amazonurunlistesilokal.
        /// </summary>
        public DefaultReturn amazonurunlistesi()
        {
            DefaultReturn d = new DefaultReturn();
            if (this.session.localdencalis.getbool())
            {
                d = this.amazonurunlistesilokal();

            }
            else
            {
                d = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_163_PazaryeriEntegrasyon/amazonurunlistesi", new List<string>(), this.session, this.GetType().ToString());
            }
            return d;
        }
        /// <summary>
        /// Only loads the active definition with pazaryeriId 6 and reports when it cannot be read.
        /// No product fetch follows, so on success d is returned as constructed.
        /// </summary>
        public DefaultReturn amazonurunlistesilokal()
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(this.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(this.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    DalleDex.Entegrasyon.REEL_PAZARYERITANIMLARI paz = new DalleDex.Entegrasyon.REEL_PAZARYERITANIMLARI(cmd);
                    cmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where Aktifmi=@Aktifmi and pazaryeriId=@pazaryeriId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Aktifmi", true);
                    cmd.Parameters.AddWithValue("@pazaryeriId", 6);
                    if (!paz.ReadData(cmd))
                    {
                        d.Basarili = false;
                        d.Sonuc = "Pazaryeri Tanımı Gecersiz!";
                        return d;
                    }
                    try
                    {
                    }
                    catch (Exception)
                    {

                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;

        }


        /// <summary>
        /// Uses the same local-or-remote dispatch, here for pazamaraurunlistesilokal.
        /// </summary>
        public DefaultReturn pazamaraurunlistesi()
        {
            DefaultReturn d = new DefaultReturn();
            if (this.session.localdencalis.getbool())
            {
                d = this.pazamaraurunlistesilokal();

            }
            else
            {
                d = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_163_PazaryeriEntegrasyon/pazamaraurunlistesi", new List<string>(), this.session, this.GetType().ToString());
            }
            return d;
        }
        /// <summary>
        /// Reads the active definition with pazaryeriId 13, fetches its product list, passes the
        /// list to pazaramaAktifurunkontrol and returns it as JSON.
        /// </summary>
        public DefaultReturn pazamaraurunlistesilokal()
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(this.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(this.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    DalleDex.Entegrasyon.REEL_PAZARYERITANIMLARI paz = new DalleDex.Entegrasyon.REEL_PAZARYERITANIMLARI(cmd);
                    cmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where Aktifmi=@Aktifmi and pazaryeriId=@pazaryeriId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Aktifmi", true);
                    cmd.Parameters.AddWithValue("@pazaryeriId", 13);
                    if (!paz.ReadData(cmd))
                    {
                        d.Basarili = false;
                        d.Sonuc = "Pazaryeri Tanımı Gecersiz!";
                        return d;
                    }
                    Reel.Infrastructure.MarketPlaces.PazaramaService _excelReadService = new Reel.Infrastructure.MarketPlaces.PazaramaService();
                    // This call fills ApiKey from paz.ApiKey, where the other product-list methods
                    // use paz.apikullaniciadi.
                    var result = _excelReadService.GetAllProducts(new Reel.Entities.Dtos.MarketPlaces.GetAllProductParameterDto()
                    {
                        User =
                        {
                            ApiKey = paz.ApiKey,
                            ApiSecret = paz.apisifre,
                            MerchantId = paz.MagazaSubeIdKod,
                        },
                        MarketPlaceType = Reel.Entities.Enums.MarketPlaceTypes.Pazarama
                    });
                    if (!result.Success)
                    {
                        d.Basarili = false;
                        d.Sonuc = "Pazaryeri Tanımı Stok Listesi Hata!";
                        return d;
                    }
                    pazaramaAktifurunkontrol(result.Data);
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(result.Data);
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }

        /// <summary>
        /// Uses the same local-or-remote dispatch, here for ideasofturunlistesilokal.
        /// </summary>
        public DefaultReturn ideasofturunlistesi()
        {
            DefaultReturn d = new DefaultReturn();
            if (this.session.localdencalis.getbool())
            {
                d = this.ideasofturunlistesilokal();

            }
            else
            {
                d = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_163_PazaryeriEntegrasyon/ideasofturunlistesi", new List<string>(), this.session, this.GetType().ToString());
            }
            return d;
        }

        /// <summary>
        /// Goes through every active definition with pazaryeriId 14. Each one needs an access token
        /// stored in REEL_IDEASOFT_TOKEN under its MagazaSubeIdKod, and the token is renewed once
        /// it has been expired for over an hour. The product list is then fetched and passed to
        /// ideasoftAktifurunkontrol with the store code as text.
        /// </summary>
        public DefaultReturn ideasofturunlistesilokal()
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(this.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(this.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    DalleDex.Entegrasyon.REEL_PAZARYERITANIMLARI paz = new DalleDex.Entegrasyon.REEL_PAZARYERITANIMLARI(cmd);
                    DalleDex.Entegrasyon.Pazaryeri.REEL_IDEASOFT_TOKEN idea = new DalleDex.Entegrasyon.Pazaryeri.REEL_IDEASOFT_TOKEN(cmd);
                    cmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where Aktifmi=@Aktifmi and pazaryeriId=@pazaryeriId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Aktifmi", true);
                    cmd.Parameters.AddWithValue("@pazaryeriId", 14);
                    // As in trendyolurunlistesilokal, the definitions are buffered first so the
                    // shared command can reread each one and then query its token.
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    for (int p = 0; p < dt.Rows.Count; p++)
                    {
                        cmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where id=@pazaryeriId ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@pazaryeriId", Tools.Tamsayi(dt.Rows[p]["id"]));
                        if (!paz.ReadData(cmd))
                        {
                            d.Basarili = false;
                            d.Sonuc = "Pazaryeri Tanımı Gecersiz!";
                            return d;
                        }
                        // Token rows are appended rather than updated, so top 1 with order by Id
                        // Desc picks the newest token stored for this store.
                        cmd.CommandText = "select top 1 * FROM REEL_IDEASOFT_TOKEN with (nolock) WHERE MagazaSubeIdKod=@MagazaSubeIdKod  order by Id Desc";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@MagazaSubeIdKod", paz.MagazaSubeIdKod);
                        // A store with no stored token ends the whole method, including any
                        // remaining definitions.
                        if (!idea.ReadData(cmd))
                        {
                            d.Basarili = false;
                            d.Sonuc = "Token Bulunamadı!";
                            return d;
                        }
                        Reel.Infrastructure.MarketPlaces.IdeaSoftService _excelReadService = new Reel.Infrastructure.MarketPlaces.IdeaSoftService();
                        // A renewal happens only when FinishDateTime is more than 60 minutes in
                        // the past. A token that expired 30 minutes ago is used as it is, one that
                        // expired 90 minutes ago is refreshed, and a token still in its valid
                        // period is never refreshed.
                        if (idea.FinishDateTime.getdate() < DateTime.Now.AddMinutes(-60))
                        {
                            // The refresh request carries the stored access and refresh tokens and
                            // the CanliApiYolu address. client_secret comes from MagazaSubeIdKod
                            // and client_id from ApiKey, the same mapping the product request uses
                            // below.
                            var result1 = _excelReadService.GetToken(new Reel.Entities.Dtos.MarketPlaces.IdeaSoftAuthDto
                            {
                                client_secret = paz.MagazaSubeIdKod,
                                client_id = paz.ApiKey,
                                accessToken = idea.AccessToken,
                                refresh_token = idea.RefreshToken,
                                webadresi = paz.CanliApiYolu
                            });
                            if (!result1.Success)
                            {
                                d.Basarili = false;
                                d.Sonuc = "IDEASOFT_TOKEN  Hata!";
                                return d;
                            }
                            // idea is cleared and refilled so that Insert writes a new row, which
                            // the top 1 query will pick up on the next run.
                            idea.Temizle();
                            idea.RefreshToken = result1.Data.refresh_token;
                            idea.AccessToken = result1.Data.access_token;
                            // FinishDateTime is the current time plus expires_in seconds; with
                            // expires_in of 3600, the new token is stamped to end one hour from
                            // now.
                            idea.FinishDateTime = DateTime.Now.AddSeconds(result1.Data.expires_in);
                            idea.StartDateTime = DateTime.Now;
                            idea.MagazaSubeIdKod = paz.MagazaSubeIdKod;
                            idea.Insert(cmd);
                        }
                        // idea now holds either the stored token or the refreshed one. The nested
                        // IdeaSoftAuth initializer writes into objects the DTO must already have
                        // created, as with User elsewhere.
                        var result = _excelReadService.GetAllProducts(new Reel.Entities.Dtos.MarketPlaces.GetAllProductParameterDto()
                        {
                            User =
                            {
                                IdeaSoftAuth =
                                {
                                    client_id = paz.ApiKey,
                                    client_secret = paz.MagazaSubeIdKod,
                                    accessToken = idea.AccessToken,
                                    refresh_token = idea.RefreshToken,
                                    webadresi = paz.CanliApiYolu
                                }
                            },
                            MarketPlaceType = Reel.Entities.Enums.MarketPlaceTypes.Ideasoft
                        });
                        if (!result.Success)
                        {
                            d.Basarili = false;
                            d.Sonuc = "Pazaryeri Tanımı Stok Listesi Hata!";
                            return d;
                        }
                        // MagazaSubeIdKod is passed as a string here. As in
                        // trendyolurunlistesilokal, d is overwritten for each definition, so the
                        // last one processed decides the returned JSON.
                        ideasoftAktifurunkontrol(result.Data, paz.MagazaSubeIdKod.ToString());
                        d.Basarili = true;
                        d.Sonuc = Tools.tojson(result.Data);
                    }
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }

    }
}
