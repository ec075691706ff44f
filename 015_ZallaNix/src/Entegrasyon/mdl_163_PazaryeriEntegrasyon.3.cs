/*
 * Fetches product lists from several online marketplaces and records any product not yet known in
 * the REEL_PAZARYERIAKTIFSTOKLAR table of the ERP database. Each public platform method checks a
 * session flag and either runs its local variant or forwards the request to a remote apireel
 * endpoint. A local variant reads the active marketplace definition from REEL_PAZARYERITANIMLARI,
 * obtains an access token where the platform needs one, calls the platform service's
 * GetAllProducts, hands the list to that platform's check method and returns the list as JSON in
 * Sonuc. The check methods load the codes already stored for their platform and insert one row per
 * product whose code is not among them, each on a connection it opens itself.
 */
using System.Collections.Generic;
using TeldaRia;
using System.Data;
using ReelClassLibrary;
using System.Data.SqlClient;
using System;
using ZallaNix.OrtakTanimlar;
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using DalleDex.Entegrasyon.Pazaryeri;
using DalleDex.Entegrasyon;
using static ZallaNix.OrtakTanimlar.StaticClasses;
using System.Dynamic;
using System.Linq;
using RestSharp;
using ZallaNix.Entegrasyon;
using Reel.Core.Utilities.Results;
using Reel.Infrastructure.MarketPlaces;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using System.Linq.Expressions;

namespace ZallaNix.Entegrasyon
{
    public partial class mdl_163_PazaryeriEntegrasyon:BaseModel
    {
        /// <summary>
        /// Records IdeaSoft products of one store that are missing from REEL_PAZARYERIAKTIFSTOKLAR.
        /// Only rows flagged IdeaSoft=1 whose IdeaSoftmagazaId equals MagazaKodu count as already
        /// known, so the same stock code can be stored once for each store.
        /// </summary>
        private void ideasoftAktifurunkontrol(List<Reel.Entities.Dtos.MarketPlaces.Product> l,string MagazaKodu)
        {
            DefaultReturn recstatus = new DefaultReturn();
            try
            {
                // A fresh connection is opened for this check alone, separate from any connection
                // the caller holds, and is disposed when the using block ends.
                using (SqlConnection conn = new SqlConnection(olustur.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd2 = conn.CreateCommand();
                    // Switches the connection to the ERP database named in the session, because
                    // the active-stock table is queried there and not in the database the
                    // connection string opens.
                    cmd2.Connection.ChangeDatabase(olustur.session.erp.erpdbname.getstring());
                    // A timeout of zero lets the command wait without limit, so a slow read or
                    // insert on a large table is not cut off by the default ADO.NET timeout.
                    cmd2.CommandTimeout = 0;
                    WelmeVia.MIKRO.Ortak.STOKLAR stk = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI brd = new WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI();
                    // The record object is built on cmd2 and reused for every insert below, so
                    // cmd2's text and parameters change under it as the method goes on.
                    REEL_PAZARYERIAKTIFSTOKLAR aktifstoklar = new REEL_PAZARYERIAKTIFSTOKLAR(cmd2);
                    // NOLOCK reads without taking shared locks, so rows from transactions that
                    // have not yet committed can count as already known.
                    cmd2.CommandText = "select distinct Stokkodu from REEL_PAZARYERIAKTIFSTOKLAR WITH (NOLOCK) WHERE IdeaSoft=1 and IdeaSoftmagazaId=@IdeaSoftmagazaId";
                    cmd2.Parameters.Clear();
                    cmd2.Parameters.AddWithValue("@IdeaSoftmagazaId", MagazaKodu);
                    SqlDataAdapter adtr = new SqlDataAdapter(cmd2);
                    DataTable tblbrdarama = new DataTable();
                    adtr.Fill(tblbrdarama);
                    // The Stokkodu column values are passed through tojson and deserialized into a
                    // List<string>, which is the list the filter below checks with Contains.
                    var stokkodulist = JsonConvert.DeserializeObject<List<string>>(tblbrdarama.Rows.OfType<DataRow>().Select(dr => (string)dr["Stokkodu"]).tojson());

                    // Keeps only products whose StockCode is not stored yet. With stored codes S1
                    // and S2 and incoming products S1, S3 and S3, listdiff holds S3 twice, because
                    // it is built once before any insert, so two rows are written for S3.
                    List<Reel.Entities.Dtos.MarketPlaces.Product> listdiff = l.Where(x => !stokkodulist.Contains(x.StockCode)).ToList();
                    foreach (Reel.Entities.Dtos.MarketPlaces.Product ls in listdiff)
                    {
                        // Temizle runs before each product because the one record object carries
                        // the previous product's values into the next pass otherwise.
                        aktifstoklar.Temizle();

                        aktifstoklar.Stokkodu = ls.StockCode;
                        aktifstoklar.Barkodu = ls.Code;
                        aktifstoklar.IdeaSoft = true;
                        aktifstoklar.CreatedDate = DateTime.Now;
                        // The product Id is converted with Tamsayi before it goes into IdeaSoftId.
                        aktifstoklar.IdeaSoftId = ls.Id.Tamsayi();
                        aktifstoklar.IdeaSoftmagazaId = MagazaKodu;
                        recstatus = aktifstoklar.Insert(cmd2);
                    }
                    recstatus.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // An exception on the connection, the query or any insert stops the remaining
                // products; rows inserted before it stay in the table, since no transaction wraps
                // the loop.
                recstatus.Basarili = false;
                recstatus.Sonuc = ex.ToString();
            }
         
        }
        /// <summary>
        /// Returns the Ticimax product list, either from the local method or from the remote API,
        /// depending on the session setting.
        /// </summary>
        public DefaultReturn ticimaxurunlistesi()
        {
            DefaultReturn recstatus = new DefaultReturn();
            // When localdencalis is true, the work runs in this process against the configured SQL
            // connection.
            if (olustur.session.localdencalis.getbool())
            {
                recstatus = ticimaxurunlistesilokal();
            }
            else
            {

                // Otherwise the request goes to the apireel endpoint named after this method, with
                // an empty parameter list, and the endpoint's result is returned as is.
                recstatus = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/ticimaxurunlistesi", new List<string>(), session, GetType().ToString());


            }
            return recstatus;

        }
        /// <summary>
        /// Reads the active Ticimax definition, fetches all products through TicimaxService,
        /// records new ones and returns the product list as JSON in Sonuc.
        /// </summary>
        public DefaultReturn ticimaxurunlistesilokal()
        {
            DefaultReturn recstatus = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(olustur.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd2 = conn.CreateCommand();
                    cmd2.Connection.ChangeDatabase(olustur.session.erp.erpdbname.getstring());
                    cmd2.CommandTimeout = 0;
                    REEL_PAZARYERITANIMLARI pazaryeri = new REEL_PAZARYERITANIMLARI(cmd2);

                    // Selects definitions that are active and whose pazaryeriId equals the integer
                    // value of MarketPlaceTypes.Ticimax.
                    cmd2.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where Aktifmi=@Aktifmi and pazaryeriId=@pazaryeriId ";
                    cmd2.Parameters.Clear();
                    cmd2.Parameters.AddWithValue("@Aktifmi", true);
                    cmd2.Parameters.AddWithValue("@pazaryeriId", (int)MarketPlaceTypes.Ticimax);
                    // If ReadData returns false, the method stops with an invalid-definition
                    // message before any service call is made.
                    if (!pazaryeri.ReadData(cmd2))
                    {
                        recstatus.Basarili = false;
                        recstatus.Sonuc = "Pazaryeri Tanımı Gecersiz!";
                        return recstatus;
                    }
                    TicimaxService ticimaxService = new TicimaxService();
                    GetAllProductParameterDto getAllProductParameterDto = new GetAllProductParameterDto();
                    getAllProductParameterDto.User = new UserDto();
                    // The definition's apisifre column, not its ApiKey column, is sent to Ticimax
                    // as the API key.
                    getAllProductParameterDto.User.ApiKey = pazaryeri.apisifre;
                    getAllProductParameterDto.MarketPlaceType = MarketPlaceTypes.Ticimax;
                    var islemlistele = ticimaxService.GetAllProducts(getAllProductParameterDto);
                    // A failed listing ends the method with a listing error, and no stock rows are
                    // written.
                    if (!islemlistele.Success)
                    {
                        recstatus.Basarili = false;
                        recstatus.Sonuc = "Pazaryeri Tanımı Stok Listesi Hata!";
                        return recstatus;
                    }
                    // Records the new products before the result is built, so any rows are in the
                    // table by the time the list is returned.
                    ticimaxAktifurunkontrol(islemlistele.Data);
                    recstatus.Basarili = true;
                    // On success Sonuc carries the full product list from the service as JSON, not
                    // only the products that were newly inserted.
                    recstatus.Sonuc = islemlistele.Data.tojson();
                }
            }
            catch (Exception ex)
            {
                recstatus.Basarili = false;
                recstatus.Sonuc = ex.ToString();
            }
            return recstatus;

        }

        /// <summary>
        /// Records Ticimax products missing from REEL_PAZARYERIAKTIFSTOKLAR. Unlike the IdeaSoft
        /// check, no store id narrows the lookup, so a stock code already flagged Ticimax=1 in any
        /// row counts as known.
        /// </summary>
        private void ticimaxAktifurunkontrol(List<Reel.Entities.Dtos.MarketPlaces.Product> l)
        {
            DefaultReturn recstatus = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(olustur.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd2 = conn.CreateCommand();
                    cmd2.Connection.ChangeDatabase(olustur.session.erp.erpdbname.getstring());
                    cmd2.CommandTimeout = 0;
                    WelmeVia.MIKRO.Ortak.STOKLAR stk = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI brd = new WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI();
                    REEL_PAZARYERIAKTIFSTOKLAR aktifstoklar = new REEL_PAZARYERIAKTIFSTOKLAR(cmd2);
                    // The query takes no parameters, so clearing them only removes anything left
                    // on cmd2 from earlier use.
                    cmd2.CommandText = "select distinct Stokkodu from REEL_PAZARYERIAKTIFSTOKLAR WITH (NOLOCK) WHERE Ticimax=1";
                    cmd2.Parameters.Clear();
                    SqlDataAdapter adtr = new SqlDataAdapter(cmd2);
                    DataTable tblbrdarama = new DataTable();
                    adtr.Fill(tblbrdarama);
                    var stokkodulist = JsonConvert.DeserializeObject<List<string>>(tblbrdarama.Rows.OfType<DataRow>().Select(dr => (string)dr["Stokkodu"]).tojson());

                    // Products are matched by StockCode. A product whose StockCode is already
                    // stored under Ticimax is skipped, even when its Id differs.
                    List<Reel.Entities.Dtos.MarketPlaces.Product> listdiff = l.Where(x => !stokkodulist.Contains(x.StockCode)).ToList();
                    foreach (Reel.Entities.Dtos.MarketPlaces.Product ls in listdiff)
                    {
                        aktifstoklar.Temizle();

                        aktifstoklar.Stokkodu = ls.StockCode;
                        aktifstoklar.Barkodu = ls.Code;
                        aktifstoklar.Ticimax = true;
                        aktifstoklar.CreatedDate = DateTime.Now;
                        // The Ticimax product Id goes through Tamsayi before it is stored in
                        // ticimaxId.
                        aktifstoklar.ticimaxId = ls.Id.Tamsayi();
                         recstatus = aktifstoklar.Insert(cmd2);
                    }
                    recstatus.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                recstatus.Basarili = false;
                recstatus.Sonuc = ex.ToString();
            }

        }
        /// <summary>
        /// Returns the Shopify product lists, locally or through the remote API, following the same
        /// session setting as the other platforms.
        /// </summary>
        public DefaultReturn Shopifylistesi()
        {
            DefaultReturn recstatus = new DefaultReturn();
            if (olustur.session.localdencalis.getbool())
            {
                recstatus = Shopifylistesilokal();
            }
            else
            {

                recstatus = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/Shopifylistesi", new List<string>(), session, GetType().ToString());


            }
            return recstatus;

        }
        /// <summary>
        /// Processes every active Shopify definition in turn: it reloads each one, obtains a token
        /// when needed, lists its products and records the new ones.
        /// </summary>
        public DefaultReturn Shopifylistesilokal()
        {
            DefaultReturn recstatus = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(olustur.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd2 = conn.CreateCommand();
                    cmd2.Connection.ChangeDatabase(olustur.session.erp.erpdbname.getstring());
                    cmd2.CommandTimeout = 0;
                    REEL_PAZARYERITANIMLARI pazaryeri = new REEL_PAZARYERITANIMLARI(cmd2);

                    cmd2.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where  Aktifmi=@Aktifmi and pazaryeriId=@pazaryeriId ";
                    cmd2.Parameters.Clear();                   
                    cmd2.Parameters.AddWithValue("@Aktifmi", true);
                    cmd2.Parameters.AddWithValue("@pazaryeriId",(int) MarketPlaceTypes.Shopify);
                    SqlDataAdapter adtr2 = new SqlDataAdapter(cmd2);
                    DataTable tblbrdarama = new DataTable();
                    // All active Shopify definitions are loaded into a table first, so several
                    // stores are handled in one call.
                    adtr2.Fill(tblbrdarama);
                    ShopifyService shopifyService = new ShopifyService();
                    // With no active Shopify definitions this loop never runs, and the freshly
                    // created status object is returned untouched.
                    for (int i = 0; i < tblbrdarama.Rows.Count; i++)
                    {
                        // The definition is re-read by its id into the shared pazaryeri object, so
                        // its fields hold the current store on each pass.
                        cmd2.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where id=@pazaryeriId ";
                        cmd2.Parameters.Clear();
                        cmd2.Parameters.AddWithValue("@pazaryeriId", tblbrdarama.Rows[i]["id"].Tamsayi());
                        // A definition that fails to load ends the whole method, and stores later
                        // in the table are not processed.
                        if (!pazaryeri.ReadData(cmd2))
                        {
                            recstatus.Basarili = false;
                            recstatus.Sonuc = "Pazaryeri Tanımı Gecersiz!";
                            return recstatus;
                        }
                        GetAllProductParameterDto getAllProductParameterDto = new GetAllProductParameterDto();
                        getAllProductParameterDto.User = new UserDto();
                        getAllProductParameterDto.User.ApiKey = pazaryeri.ApiKey;
                        // MagazaSubeIdKod is passed as the merchant id, and it is also used as the
                        // web address when a token is requested below.
                        getAllProductParameterDto.User.MerchantId = pazaryeri.MagazaSubeIdKod;
                        getAllProductParameterDto.MarketPlaceType = MarketPlaceTypes.Shopify;
                        var tokenkodu = pazaryeri.ApiKey;
                        // A key starting with "shpat" is used directly as the access token; any
                        // other key is exchanged for a token first. A null ApiKey throws here and
                        // is caught by the outer catch.
                        if(!pazaryeri.ApiKey.StartsWith("shpat"))
                        { 

                        // The Shopify token request reuses IdeaSoftAuthDto: apisifre is sent as
                        // the client secret, ApiKey as the client id and MagazaSubeIdKod as the
                        // web address.
                        IdeaSoftAuthDto ideaSoftAuthDto = new IdeaSoftAuthDto();
                        ideaSoftAuthDto.client_secret = pazaryeri.apisifre;
                        ideaSoftAuthDto. client_id = pazaryeri.ApiKey;
                        ideaSoftAuthDto.webadresi=pazaryeri.MagazaSubeIdKod;
                   
                        var shopifyttkn = shopifyService.GetToken(ideaSoftAuthDto);
                        // If no token can be obtained, the method stops for all stores, including
                        // those not yet processed.
                        if (!shopifyttkn.Success)
                        {
                            recstatus.Basarili = false;
                            recstatus.Sonuc = "Hata Shopify Token Alınamadı!";
                            return recstatus;
                        }
                        tokenkodu = shopifyttkn.Data.IdeaSoftAuth.accessToken.ToString();

                            // The obtained token replaces ApiKey on the in-memory definition and
                            // in the listing parameters; nothing in this method writes it back to
                            // the table.
                            pazaryeri.ApiKey = tokenkodu;
                            getAllProductParameterDto.User.ApiKey = pazaryeri.ApiKey; 
                        }

                        var islemlistele = shopifyService.GetAllProducts(getAllProductParameterDto);
                        // A listing failure for one store ends the method, even when earlier
                        // stores were already recorded.
                        if (!islemlistele.Success)
                        {
                            recstatus.Basarili = false;
                            recstatus.Sonuc = "Pazaryeri Tanımı Stok Listesi Hata!";
                            return recstatus;
                        }
                        ShopifyAktifurunkontrol(islemlistele.Data);
                        recstatus.Basarili = true;
                        // Sonuc is overwritten on each pass, so with two active stores the
                        // returned JSON holds only the second store's products, while both stores'
                        // new products have been recorded.
                        recstatus.Sonuc = islemlistele.Data.tojson();
                  
                    }
                }
            }
            catch (Exception ex)
            {
                recstatus.Basarili = false;
                recstatus.Sonuc = ex.ToString();
            }
            return recstatus;

        }
        /// <summary>
        /// Records Shopify products missing from REEL_PAZARYERIAKTIFSTOKLAR, matched by stock code
        /// across all Shopify rows, and keeps the product and variant ids as strings.
        /// </summary>
        private void ShopifyAktifurunkontrol(List<Reel.Entities.Dtos.MarketPlaces.Product> l)
        {
            DefaultReturn recstatus = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(olustur.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd2 = conn.CreateCommand();
                    cmd2.Connection.ChangeDatabase(olustur.session.erp.erpdbname.getstring());
                    cmd2.CommandTimeout = 0;
                    WelmeVia.MIKRO.Ortak.STOKLAR stk = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI brd = new WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI();
                    REEL_PAZARYERIAKTIFSTOKLAR aktifstoklar = new REEL_PAZARYERIAKTIFSTOKLAR(cmd2);
                    // ISNULL together with the non-empty condition keeps null and empty stock
                    // codes out of the known list, so the later cast to string never meets a
                    // database null.
                    cmd2.CommandText = "select distinct ISNULL(Stokkodu,'') AS Stokkodu from REEL_PAZARYERIAKTIFSTOKLAR WITH (NOLOCK) WHERE Shopify=1  and ISNULL(Stokkodu,'')<>''";
                    cmd2.Parameters.Clear();
                    SqlDataAdapter adtr = new SqlDataAdapter(cmd2);
                    DataTable tblbrdarama = new DataTable();
                    adtr.Fill(tblbrdarama);
                    var stokkodulist = JsonConvert.DeserializeObject<List<string>>(tblbrdarama.Rows.OfType<DataRow>().Select(dr => (string)dr["Stokkodu"]).tojson());
                    
                    List<Reel.Entities.Dtos.MarketPlaces.Product> listdiff = l.Where(x => !stokkodulist.Contains(x.StockCode)).ToList();
                    // Products whose StockCode or Code comes back empty from getstring are left
                    // out, so a product without a stock code or a barcode is never inserted.
                    foreach (Reel.Entities.Dtos.MarketPlaces.Product ls in listdiff.Where(x=>x.StockCode.getstring()!="" && x.Code.getstring()!=""))
                    {
                        aktifstoklar.Temizle();

                        aktifstoklar.Stokkodu = ls.StockCode;
                        aktifstoklar.Barkodu = ls.Code;
                        aktifstoklar.Shopify = true;
                        aktifstoklar.CreatedDate = DateTime.Now;
                        // Product and variant ids are stored with ToString, unlike the Ticimax and
                        // IdeaSoft ids, which go through Tamsayi.
                        aktifstoklar.ShopifyId = ls.Id.ToString();
                        aktifstoklar.ShopifyVariantId = ls.VariantId.ToString();
                        recstatus = aktifstoklar.Insert(cmd2);
                    }
                    recstatus.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                recstatus.Basarili = false;
                recstatus.Sonuc = ex.ToString();
            }

        }
        /// <summary>
        /// Returns the Ikas product list, locally or through the remote API, depending on the
        /// session setting.
        /// </summary>
        public DefaultReturn Ikaslistesi()
        {
            DefaultReturn recstatus = new DefaultReturn();
            if (olustur.session.localdencalis.getbool())
            {
                recstatus = Ikaslistesilokal();
            }
            else
            {

                recstatus = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/Ikaslistesi", new List<string>(), session, GetType().ToString());


            }
            return recstatus;

        }
        /// <summary>
        /// Reads the active Ikas definition, exchanges its credentials for an access token, lists
        /// all products with that token, records new ones and returns the list as JSON.
        /// </summary>
        public DefaultReturn Ikaslistesilokal()
        {
            DefaultReturn recstatus = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(olustur.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd2 = conn.CreateCommand();
                    cmd2.Connection.ChangeDatabase(olustur.session.erp.erpdbname.getstring());
                    cmd2.CommandTimeout = 0;
                    REEL_PAZARYERITANIMLARI pazaryeri = new REEL_PAZARYERITANIMLARI(cmd2);

                    cmd2.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where Aktifmi=@Aktifmi and pazaryeriId=@pazaryeriId ";
                    cmd2.Parameters.Clear();
                    cmd2.Parameters.AddWithValue("@Aktifmi", true);
                    cmd2.Parameters.AddWithValue("@pazaryeriId", (int)MarketPlaceTypes.Ikas);
                    if (!pazaryeri.ReadData(cmd2))
                    {
                        recstatus.Basarili = false;
                        recstatus.Sonuc = "Pazaryeri Tanımı Gecersiz!";
                        return recstatus;
                    }
                    IkasService ikasService = new IkasService();
                    GetOrderParameter getOrderPara=new GetOrderParameter();
                    IdeaSoftAuthDto ideaSoftAuthDto = new IdeaSoftAuthDto();
                    // For Ikas, MagazaSubeIdKod is sent as the client secret and ApiKey as the
                    // client id; this mapping differs from the Shopify request.
                    ideaSoftAuthDto.client_secret = pazaryeri.MagazaSubeIdKod;
                    ideaSoftAuthDto.client_id = pazaryeri.ApiKey;

                    var tkn = ikasService.GetToken(ideaSoftAuthDto);
                    // Without a token the method stops before any product listing is attempted.
                    if (!tkn.Success)
                    {
                        recstatus.Basarili = false;
                        recstatus.Sonuc = "IKAS_TOKEN  Hata!";
                        return recstatus;
                    }
                    GetAllProductParameterDto getAllProductParameterDto= new GetAllProductParameterDto();
                    getAllProductParameterDto.User=new UserDto();
                    // The token is passed through the IdeaSoftAuth member of the user object, and
                    // no ApiKey is set for Ikas.
                    getAllProductParameterDto.User.IdeaSoftAuth.accessToken = tkn.Data.access_token;
                    
                    getAllProductParameterDto.MarketPlaceType = MarketPlaceTypes.Ikas;            
                    var islemlistele = ikasService.GetAllProducts(getAllProductParameterDto);
                    if (!islemlistele.Success)
                    {
                        recstatus.Basarili = false;
                        recstatus.Sonuc = "Pazaryeri Tanımı Stok Listesi Hata!";
                        return recstatus;
                    }
                    // New Ikas products are recorded before the list is returned, in the same
                    // order as the other platforms.
                    IkasAktifurunkontrol(islemlistele.Data);
                    recstatus.Basarili = true;
                    recstatus.Sonuc = islemlistele.Data.tojson();
                }
            }
            catch (Exception ex)
            {
                recstatus.Basarili = false;
                recstatus.Sonuc = ex.ToString();
            }
            return recstatus;

        }
        /// <summary>
        /// Records Ikas products missing from REEL_PAZARYERIAKTIFSTOKLAR. Unlike the other checks,
        /// it matches products by barcode, so each Ikas variant with its own barcode gets its own
        /// row.
        /// </summary>
        private void IkasAktifurunkontrol(List<Reel.Entities.Dtos.MarketPlaces.Product> l)
        {
            DefaultReturn recstatus = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(olustur.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd2 = conn.CreateCommand();
                    cmd2.Connection.ChangeDatabase(olustur.session.erp.erpdbname.getstring());
                    cmd2.CommandTimeout = 0;
                    WelmeVia.MIKRO.Ortak.STOKLAR stk = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI brd = new WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI();
                    REEL_PAZARYERIAKTIFSTOKLAR aktifstoklar = new REEL_PAZARYERIAKTIFSTOKLAR(cmd2);
                    // Only barcodes of rows flagged Ikas=1 are loaded; rows for other platforms do
                    // not count as known here.
                    cmd2.CommandText = "select distinct Barkodu from REEL_PAZARYERIAKTIFSTOKLAR WITH (NOLOCK) WHERE Ikas=1";
                    cmd2.Parameters.Clear();
                    SqlDataAdapter adtr = new SqlDataAdapter(cmd2);
                    DataTable tblbrdarama = new DataTable();
                    adtr.Fill(tblbrdarama);
                    var stokkodulist = JsonConvert.DeserializeObject<List<string>>(tblbrdarama.Rows.OfType<DataRow>().Select(dr => (string)dr["Barkodu"]).tojson());

                    // Filters on Code, not StockCode: if barcode B1 is stored and the service
                    // returns B1 and B2 under one stock code, only B2 is inserted.
                    List<Reel.Entities.Dtos.MarketPlaces.Product> listdiff = l.Where(x => !stokkodulist.Contains(x.Code)).ToList();
                    foreach (Reel.Entities.Dtos.MarketPlaces.Product ls in listdiff)
                    {
                        aktifstoklar.Temizle();

                        aktifstoklar.Stokkodu = ls.StockCode;
                        aktifstoklar.Barkodu = ls.Code;
                        aktifstoklar.Ikas = true;
                        aktifstoklar.CreatedDate = DateTime.Now;
                        // Product, stock location and variant ids are all kept as strings, so one
                        // row holds the full Ikas identity of a variant.
                        aktifstoklar.IkasProductId = ls.Id.ToString();
                        aktifstoklar.IkasStockLocationId = ls.StockLocationId.ToString();
                        aktifstoklar.IkasVariantId = ls.VariantId.ToString();
                        recstatus = aktifstoklar.Insert(cmd2);
                    }
                    recstatus.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                recstatus.Basarili = false;
                recstatus.Sonuc = ex.ToString();
            }

        }

        /// <summary>
        /// Returns the Beymen product list, locally or through the remote API, depending on the
        /// session setting.
        /// </summary>
        public DefaultReturn Beymenurunlistesi()
        {
            DefaultReturn recstatus = new DefaultReturn();
            if (olustur.session.localdencalis.getbool())
            {
                recstatus = Beymenurunlistesilokal();
            }
            else
            {

                recstatus = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/Beymenurunlistesi", new List<string>(), session, GetType().ToString());


            }
            return recstatus;

        }
        /// <summary>
        /// Reads the active Beymen definition, lists its products with the stored key and secret,
        /// hands them to BeymenAktifurunkontrol and returns the list as JSON.
        /// </summary>
        public DefaultReturn Beymenurunlistesilokal()
        {
            DefaultReturn recstatus = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(olustur.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd2 = conn.CreateCommand();
                    cmd2.Connection.ChangeDatabase(olustur.session.erp.erpdbname.getstring());
                    cmd2.CommandTimeout = 0;
                    REEL_PAZARYERITANIMLARI pazaryeri = new REEL_PAZARYERITANIMLARI(cmd2);

                    cmd2.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where Aktifmi=@Aktifmi and pazaryeriId=@pazaryeriId ";
                    cmd2.Parameters.Clear();
                    cmd2.Parameters.AddWithValue("@Aktifmi", true);
                    cmd2.Parameters.AddWithValue("@pazaryeriId", (int)MarketPlaceTypes.Beymen);
                    if (!pazaryeri.ReadData(cmd2))
                    {
                        recstatus.Basarili = false;
                        recstatus.Sonuc = "Pazaryeri Tanımı Gecersiz!";
                        return recstatus;
                    }
                    BeymenService beymenService=new BeymenService();
                    GetAllProductParameterDto getAllProductParameterDto= new GetAllProductParameterDto();
                    getAllProductParameterDto.MarketPlaceType = MarketPlaceTypes.Beymen;
                    // Beymen takes the definition's ApiKey as the key and its apisifre as the
                    // secret, with no token request before the listing.
                    getAllProductParameterDto.User.ApiKey = pazaryeri.ApiKey;
                    getAllProductParameterDto.User.ApiSecret = pazaryeri.apisifre;

                    var islemlistele = beymenService.GetAllProducts(getAllProductParameterDto);
                    if (!islemlistele.Success)
                    {
                        recstatus.Basarili = false;
                        recstatus.Sonuc = "Pazaryeri Tanımı Stok Listesi Hata!";
                        return recstatus;
                    }
                    // The product list is recorded before the result is built, the same order the
                    // other platforms follow.
                    BeymenAktifurunkontrol(islemlistele.Data);
                    recstatus.Basarili = true;
                    // On success Sonuc holds the full Beymen product list as JSON, the same shape
                    // the other platforms return.
                    recstatus.Sonuc = islemlistele.Data.tojson();
                }
            }
            catch (Exception ex)
            {
                recstatus.Basarili = false;
                recstatus.Sonuc = ex.ToString();
            }
            return recstatus;

        }
    }
}
