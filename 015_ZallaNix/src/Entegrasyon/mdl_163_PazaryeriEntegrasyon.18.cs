/*
 * Pushes stock quantities, and for Shopify also prices, from the ERP database to the IdeaSoft,
 * Shopify and Ikas service classes, with a dispatcher for Ticimax as well. Each public send method
 * checks the session's localdencalis flag: when it is set, the matching ...lokal method runs
 * in-process, otherwise the call goes to a remote apireel endpoint. The local methods open a
 * connection and switch to the ERP database named in the session. They then load the marketplace
 * definition row for a fixed pazaryeriId, obtain credentials or a token, and send the input list
 * in fixed-size batches. Each accepted batch is passed with the response message to a ...Kaydet
 * method before the next batch is sent. The first failing lookup or batch stops the method and its
 * message is returned, and any exception is caught and returned as text in Sonuc.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using Newtonsoft.Json;
using Reel.Entities.Dtos;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using Reel.Infrastructure.MarketPlaces;
using ZallaNix.OrtakTanimlar;
using ZallaNix.Sistem;
using DalleDex.Entegrasyon;
using DalleDex.Entegrasyon.Pazaryeri;
using TeldaRia;
using RestSharp;
using FileMode = System.IO.FileMode;
using FontStyle = System.Drawing.FontStyle;
using Image = System.Drawing.Image;

namespace ZallaNix.Entegrasyon
{
    public partial class mdl_163_PazaryeriEntegrasyon : BaseModel
    {
        #region ideasoft

     

        /// <summary>
        /// Entry point for IdeaSoft stock sending: when the session's localdencalis flag is true it
        /// runs IdeaSoftstokgonderlokal against the database here, otherwise it calls the apireel
        /// endpoint through StaticClasses.GetApiSonuc2.
        /// </summary>
        public DefaultReturn IdeaSoftstokgonder(List<Hepsiburadaclas.fiyatstok.fiyatstokliste> li)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                sonuc = IdeaSoftstokgonderlokal(li);
            }
            else
            {
                // The remote call gets an empty string list as its parameter list, together with
                // the session and this type's name, and its DefaultReturn is returned as is.
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/IdeaSoftstokgonder",new List<string>(), session,GetType().ToString());
            }
            return sonuc;
        }
        
        /// <summary>
        /// Sends stock for every active IdeaSoft definition (pazaryeriId 14); per store it loads
        /// the definition, reuses or renews the stored token, and sends only the items whose Magaza
        /// equals that store's MagazaSubeIdKod, 50 per request.
        /// </summary>
        public DefaultReturn IdeaSoftstokgonderlokal(List<Hepsiburadaclas.fiyatstok.fiyatstokliste> li)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // Switches the open connection to the ERP database named in the session, so
                    // every query run through cmd below uses that database.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // With the standard SqlCommand a timeout of 0 means no time limit, so long
                    // reads and inserts are never cut off by the client.
                    cmd.CommandTimeout = 0;
                    // ayar, log and token are all built on the shared cmd, and each ReadData call
                    // below runs with whatever CommandText and parameters cmd holds at that
                    // moment, so both must be set just before each read.
                    REEL_PAZARYERITANIMLARI ayar = new REEL_PAZARYERITANIMLARI(cmd);
                    REEL_PAZARYERISTOKAKTARIMLOG log = new REEL_PAZARYERISTOKAKTARIMLOG(cmd);
                    REEL_IDEASOFT_TOKEN token = new REEL_IDEASOFT_TOKEN(cmd);

                    // Collects all active IdeaSoft definitions into dt, and each row is one store
                    // handled by the loop below; if none are active the loop does not run and the
                    // new DefaultReturn is returned with nothing set.
                    cmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where pazaryeriId=@pazaryeriId  and Aktifmi=@Aktifmi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@pazaryeriId", 14);
                    cmd.Parameters.AddWithValue("@Aktifmi", true);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();

                    da.Fill(dt);
                    for (int k = 0; k < dt.Rows.Count; k++)
                    {
                        // Reloads the full definition by its id into ayar, since dt only supplies
                        // the ids; a failed read stops the whole method and leaves stores already
                        // handled as they are.
                        cmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where id=@pazaryeriId ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@pazaryeriId", Tools.Tamsayi(dt.Rows[k]["id"]));
                        if ( !ayar.ReadData(cmd))
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Pazaryeri Tanımı Gecersiz!";
                            return sonuc;
                        }  
                       
                      
                        // Takes the newest token row for this store (highest Id), so a token
                        // inserted by an earlier renewal is the one read on the next run.
                        cmd.CommandText = "select top 1 * FROM REEL_IDEASOFT_TOKEN with (nolock) WHERE MagazaSubeIdKod=@MagazaSubeIdKod  order by Id Desc";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@MagazaSubeIdKod", ayar.MagazaSubeIdKod);
                        if ( !token.ReadData(cmd))
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Token Bulunamadı!";
                            return sonuc;
                        } 

                        IdeaSoftService servis = new IdeaSoftService();
                        // Renews only when FinishDateTime lies more than 60 minutes in the past:
                        // with FinishDateTime 09:00, a run at 10:30 compares against 09:30 and
                        // renews, while a run at 09:45 compares against 08:45 and reuses the
                        // stored token.
                        if (Tools.getdate(token.FinishDateTime) < DateTime.Now.AddMinutes(-60))
                        {
                            // The renewal request is built from the definition and the stored
                            // token, with MagazaSubeIdKod as client_secret, ApiKey as client_id
                            // and CanliApiYolu as the web address.
                            IdeaSoftAuthDto authData = new IdeaSoftAuthDto();
                            authData.client_secret = ayar.MagazaSubeIdKod;
                            authData.client_id = ayar.ApiKey;
                            authData.accessToken = token.AccessToken;
                            authData.refresh_token = token.RefreshToken;
                            authData.webadresi = ayar.CanliApiYolu;
                            // On a failed renewal the method stops with "IDEASOFT_TOKEN Hata!" and
                            // the stored token row is left unchanged.
                            var result = servis.GetToken(authData);
                            if (!result.Success)
                            {
                                sonuc.Basarili = false;
                                sonuc.Sonuc =  "IDEASOFT_TOKEN  Hata!";
                                return sonuc;
                            } 

                            // The token object is cleared and refilled, then inserted as a new row
                            // rather than updating the old one; the expiry is now plus expires_in
                            // seconds, so 3600 gives one hour.
                            token.Temizle();
                            token.RefreshToken = result.Data.refresh_token;
                            token.AccessToken = result.Data.access_token;
                            token.FinishDateTime = DateTime.Now.AddSeconds(result.Data.expires_in);
                            token.StartDateTime = DateTime.Now;
                            token.MagazaSubeIdKod = ayar.MagazaSubeIdKod;
                            token.Insert(cmd);
                        
                        }

                        // The empty check sits inside the store loop, after any token renewal, so
                        // an empty list still renews a stale token for the first store before the
                        // method returns a failure.
                        if (li.Count == 0)
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Deger Bulunamadı";
                            return sonuc;
                        }
                        // The batch count is the filtered item count divided by 50, plus one: 120
                        // items for this store give 120/50+1 = 3 passes of 50, 50 and 20 items.
                        // The filter is evaluated again on every loop test.
                        for (int i = 0;
                            i < li.Where(x=>x.Magaza==ayar.MagazaSubeIdKod.ToString()).Count()/50+1;
                            i++)
                        {
                            UpdateStockParameterDto stockParameter = new UpdateStockParameterDto();
                            stockParameter.Items =
                                new List<Reel.Entities.Dtos.MarketPlaces.UpdateStockDetail>();
                            // gonderilenList is a deferred query: it is enumerated here for the
                            // request and again by ToList for recording, which yields the same
                            // items as long as li is not changed in between.
                            var gonderilenList = li.Where(x=>x.Magaza==ayar.MagazaSubeIdKod.ToString()).Skip(50*i).Take(50);
                           
                            foreach (var item in gonderilenList)
                            {
                                stockParameter.Items.Add(new UpdateStockDetail()
                                {
                                    MarketPlaceStockId = item.Id,
                                    Quantity =item.AvailableStock,
                                });
                            }

                            // The credentials travel inside the request DTO, and the token fields
                            // carry the values read or renewed above for this store.
                            stockParameter.User.IdeaSoftAuth.client_id = ayar.ApiKey;
                            stockParameter.User.IdeaSoftAuth.client_secret = ayar.MagazaSubeIdKod;
                            stockParameter.User.IdeaSoftAuth.accessToken = token.AccessToken;
                            stockParameter.User.IdeaSoftAuth.refresh_token = token.RefreshToken;
                            stockParameter.User.IdeaSoftAuth.webadresi = ayar.CanliApiYolu;
                            stockParameter.MarketPlaceType = MarketPlaceTypes.Ideasoft;
                            IDataResult<UpdateStockResponse> result2 = servis.UpdateStocks(stockParameter);
                            // A rejected batch ends the method with the service message; batches
                            // and stores sent before it were already passed to the recording
                            // method and are not undone.
                            if (result2.Success == false)
                            {
                                sonuc.Basarili = false;
                                sonuc.Sonuc = result2.Message;

                                return sonuc;
                            }
                            else
                            {
                                sonuc.Basarili = true;
                                // Only successful batches are recorded, together with the
                                // service's message text.
                                IdeaSoftStokGonderilenlerKaydet(cmd, gonderilenList.ToList(), result2.Message.getstring());
                            }
                        }
                      
                       
                    }

                    
                }
               
            }
            catch (Exception e)
            {
                // Any exception, whether from SQL or a service call, comes back as its full
                // ToString text with Basarili false.
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;
        }

        #endregion
        #region shopify
        /// <summary>
        /// Shopify stock entry point, with the same choice on localdencalis between
        /// Shopifystokgonderlokal and the remote Shopifystokgonder endpoint.
        /// </summary>
        public DefaultReturn Shopifystokgonder(List<Hepsiburadaclas.fiyatstok.fiyatstokliste> li)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                sonuc = Shopifystokgonderlokal(li);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/Shopifystokgonder",new List<string>(), session,GetType().ToString());
            }
            return sonuc;
        }
       
        /// <summary>
        /// Sends stock to Shopify with the active definition for pazaryeriId 18; its ApiKey,
        /// MagazaSubeIdKod and DepoNo become the API key, merchant id and API secret of every
        /// request.
        /// </summary>
        public DefaultReturn Shopifystokgonderlokal(List<Hepsiburadaclas.fiyatstok.fiyatstokliste> li)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    REEL_PAZARYERITANIMLARI ayar = new REEL_PAZARYERITANIMLARI(cmd);
                    REEL_PAZARYERISTOKAKTARIMLOG log = new REEL_PAZARYERISTOKAKTARIMLOG(cmd);

                    cmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where pazaryeriId=@pazaryeriId  and Aktifmi=@Aktifmi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@pazaryeriId", 18);
                    cmd.Parameters.AddWithValue("@Aktifmi", true);
                    // ReadData loads the matching definition into ayar, and when it reports no row
                    // the method stops with "Deger Bulunamadı" before any request is made.
                    if ( !ayar.ReadData(cmd))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Deger Bulunamadı";
                        return sonuc;
                    } 

                    ShopifyService servis = new ShopifyService();
                    // Batches hold 500 items from the whole list, with no filtering by store: 1200
                    // items give 1200/500+1 = 3 passes of 500, 500 and 200, and an empty list
                    // still makes one pass with an empty Items list.
                    for (int i = 0;
                        i < li.Count() / 500 + 1;
                        i++)
                    {
                        UpdateStockParameterDto stockParameter = new UpdateStockParameterDto();
                        stockParameter.Items =
                            new List<Reel.Entities.Dtos.MarketPlaces.UpdateStockDetail>();
                        // Skip and Take pick batch i, so the third pass uses Skip(1000).Take(500).
                        var gonderilenList = li.Skip(500*i).Take(500);
                        foreach (var item in gonderilenList)
                        {
                            stockParameter.Items.Add(new UpdateStockDetail()
                            {
                                MarketPlaceStockId =item.Id,
                                Quantity = item.AvailableStock
                            });
                        }

                        stockParameter.MarketPlaceType = MarketPlaceTypes.Shopify;
                        stockParameter.User.ApiKey = ayar.ApiKey;
                        stockParameter.User.MerchantId = ayar.MagazaSubeIdKod;
                        stockParameter.User.ApiSecret = ayar.DepoNo.ToString();

                        IDataResult<UpdateStockResponse> result2 = servis.UpdateStocks(stockParameter);
                        // The first failing batch returns its message, and earlier batches stay
                        // sent and recorded.
                        if (result2.Success == false)
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = result2.Message;

                            return sonuc;
                        }
                        else
                        {
                            sonuc.Basarili = true;
                            // Accepted batches are recorded through ShopifyStokGonderilenlerKaydet
                            // with the response message.
                            ShopifyStokGonderilenlerKaydet(cmd, gonderilenList.ToList(), result2.Message.getstring());
                        }
                    }

                }
            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;
        }
        /// <summary>
        /// Shopify price entry point, with the same local-or-remote choice on localdencalis,
        /// targeting the ShopifyFiyatgonder endpoint remotely.
        /// </summary>
        public DefaultReturn ShopifyFiyatgonder(List<Hepsiburadaclas.fiyatstok.fiyatstokliste> li)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                sonuc = ShopifyFiyatgonderlokal(li);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/ShopifyFiyatgonder", new List<string>() , session,GetType().ToString());
            }
            return sonuc;
        }
       
        /// <summary>
        /// Follows the same flow as Shopifystokgonderlokal (definition 18, 500-item batches, stop
        /// on first failure), but each item carries the variant id and price and batches go to
        /// UpdateStockPrices.
        /// </summary>
        public DefaultReturn ShopifyFiyatgonderlokal(List<Hepsiburadaclas.fiyatstok.fiyatstokliste> li)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    REEL_PAZARYERITANIMLARI ayar = new REEL_PAZARYERITANIMLARI(cmd);
                    REEL_PAZARYERISTOKAKTARIMLOG log = new REEL_PAZARYERISTOKAKTARIMLOG(cmd);

                    cmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where pazaryeriId=@pazaryeriId  and Aktifmi=@Aktifmi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@pazaryeriId", 18);
                    cmd.Parameters.AddWithValue("@Aktifmi", true);
                    if ( !ayar.ReadData(cmd))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Deger Bulunamadı";
                        return sonuc;
                    }

                    ShopifyService servis = new ShopifyService();
                    for (int i = 0;
                        i < li.Count() / 500 + 1;
                        i++)
                    {
                        // Price updates use their own DTO type, where MarketPlaceStockVaryantId
                        // names the variant whose price is set alongside the stock id.
                        UpdateStockPriceParameterDto stockParameter = new UpdateStockPriceParameterDto();
                        stockParameter.Items =
                            new List<Reel.Entities.Dtos.MarketPlaces.UpdateStockPriceDetail>();
                        var gonderilenList = li.Skip(500*i).Take(500);
                        foreach (var item in gonderilenList)
                        {
                            stockParameter.Items.Add(new UpdateStockPriceDetail()
                            {
                                MarketPlaceStockId = item.Id,
                                MarketPlaceStockVaryantId = item.VaryantId,
                                Price = item.Price
                            });
                        }

                        stockParameter.MarketPlaceType = MarketPlaceTypes.Shopify;
                        stockParameter.User.ApiKey = ayar.ApiKey;
                        stockParameter.User.MerchantId = ayar.MagazaSubeIdKod;
                        stockParameter.User.ApiSecret = ayar.DepoNo.ToString();

                        IDataResult<UpdateStockPriceResponse> result2 = servis.UpdateStockPrices(stockParameter);
                        if (!result2.Success)
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = result2.Message;

                            return sonuc;
                        }
                        else
                        {
                            sonuc.Basarili = true;
                            // Price batches are recorded through the same Shopify stock recording
                            // method as stock batches.
                            ShopifyStokGonderilenlerKaydet(cmd, gonderilenList.ToList(), result2.Message.getstring());
                        }
                    }

                }
            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;
        }

        #endregion
        #region ikas
        /// <summary>
        /// Ikas stock entry point: runs Ikasstokgonderlokal when localdencalis is true, otherwise
        /// calls the endpoint named in the string below.
        /// </summary>
        public DefaultReturn Ikasstokgonder(List<Hepsiburadaclas.fiyatstok.fiyatstokliste> li)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                sonuc = Ikasstokgonderlokal(li);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/Shopifystokgonder", new List<string>() , session,GetType().ToString());
            }
            return sonuc;
        }
        
        /// <summary>
        /// Sends stock to Ikas with the active definition for pazaryeriId 20; a token is requested
        /// from IkasService on every call and used only for this run, without being saved to the
        /// database.
        /// </summary>
        public DefaultReturn Ikasstokgonderlokal(List<Hepsiburadaclas.fiyatstok.fiyatstokliste> li)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    REEL_PAZARYERITANIMLARI ayar = new REEL_PAZARYERITANIMLARI(cmd);
                    REEL_PAZARYERISTOKAKTARIMLOG log = new REEL_PAZARYERISTOKAKTARIMLOG(cmd);

                    cmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where pazaryeriId=@pazaryeriId  and Aktifmi=@Aktifmi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@pazaryeriId", 20);
                    cmd.Parameters.AddWithValue("@Aktifmi", true);
                    if ( !ayar.ReadData(cmd))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Deger Bulunamadı";
                        return sonuc;
                    }

                    IkasService servis = new IkasService();
                    GetOrderParameter gop = new GetOrderParameter();
                    // The token request reuses the IdeaSoft auth DTO, filled with MagazaSubeIdKod
                    // as client_secret and ApiKey as client_id; a failed request stops the method
                    // before any batch is sent.
                    var auth = new IdeaSoftAuthDto();
                    auth.client_secret = ayar.MagazaSubeIdKod;
                    auth.client_id = ayar.ApiKey;
                    var token = servis.GetToken(auth);
                    if (!token.Success)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "IKAS_TOKEN  Hata!";
                        return sonuc;
                    }
                    
                    // Batches hold 500 items as in the Shopify methods, and every request reuses
                    // the one token fetched above.
                    for (int i = 0;
                        i < li.Count() / 500 + 1;
                        i++)
                    {
                        UpdateStockParameterDto stockParameter = new UpdateStockParameterDto();
                        stockParameter.Items =
                            new List<Reel.Entities.Dtos.MarketPlaces.UpdateStockDetail>();
                       
                         var gonderilenList = li.Skip(500*i).Take(500);
                        foreach (var item in gonderilenList)
                        {
                            // Besides id and quantity, Ikas items carry the location and variant
                            // ids from the input row.
                            stockParameter.Items.Add(new UpdateStockDetail()
                            {
                                MarketPlaceStockId = item.Id,
                                MarketPlaceStockLokasyonId= item.LokasyonId,
                                MarketPlaceStockVaryantId= item.VaryantId,
                                Quantity = item.AvailableStock
                            });
                        }
                        // User is replaced by a fresh UserDto for each batch, and only the access
                        // token is set on it, so no other credential fields are filled here.
                        stockParameter.User = new UserDto();
                        stockParameter.User.IdeaSoftAuth.accessToken = token.Data.access_token;
                        stockParameter.MarketPlaceType = MarketPlaceTypes.Ikas;

                        IDataResult<UpdateStockResponse> result2 = servis.UpdateStocks(stockParameter);
                        if (!result2.Success)
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = result2.Message;

                            return sonuc;
                        }
                        else
                        {
                            sonuc.Basarili = true;
                            // Accepted batches are recorded through IkasStokGonderilenlerKaydet
                            // with the response message, before the next batch is sent.
                            IkasStokGonderilenlerKaydet(cmd, gonderilenList.ToList(), result2.Message.getstring());
                        }
                    }

                }

            }
            catch (Exception e)
            {
                // Exceptions are returned as their full text with Basarili false, as in the other
                // local methods.
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;
        }

        #endregion
        #region Ticimax
        /// <summary>
        /// Ticimax stock entry point, with the same choice on localdencalis between
        /// Ticimaxstokgonderlokal and the remote Ticimaxstokgonder endpoint.
        /// </summary>
        public DefaultReturn Ticimaxstokgonder(List<Hepsiburadaclas.fiyatstok.fiyatstokliste> li)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                sonuc = Ticimaxstokgonderlokal(li);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/Ticimaxstokgonder",new List<string>(), session,GetType().ToString());
            }
            return sonuc;
        }
        
        #endregion 
    }
}
