/*
 * Sends marketplace stock quantities for N11, Beymen, ÇiçekSepeti, Koçtaş and Ticimax through one
 * shared path. Each public wrapper passes the marketplace type and that service's UpdateStocks as
 * the send delegate. All of them except N11 also pass a save callback. StokGonder then either runs
 * StokGonderLokal in this process or forwards the call by method name to the remote API; Ticimax
 * always runs locally. The local path reads the active marketplace definition from the ERP
 * database, sends the list in pages and, after each page that succeeds, calls the save callback on
 * the same command.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using Reel.Infrastructure.MarketPlaces;
using DalleDex.Entegrasyon;
using TeldaRia;
using ZallaNix.OrtakTanimlar;
using fiyatstokliste = ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.fiyatstok.fiyatstokliste;

namespace ZallaNix.Entegrasyon
{
    /// <summary>
    /// Stock sends to N11, Beymen, ÇiçekSepeti, Koçtaş and Ticimax, as the Pazarama one: locally or
    /// through the remote endpoint, depending on the session setting.
    /// </summary>
    public partial class mdl_163_PazaryeriEntegrasyon
    {
        public DefaultReturn N11stokgonder(List<fiyatstokliste> li)
        {
            // N11 passes no save callback, so pages sent to it are not recorded by this code.
            return StokGonder("N11stokgonder", li, MarketPlaceTypes.N11, new N11Service().UpdateStocks, null);
        }

        public DefaultReturn Beymenstokgonder(List<fiyatstokliste> li)
        {
            return StokGonder("Beymenstokgonder", li, MarketPlaceTypes.Beymen, new BeymenService().UpdateStocks, BeymenStokGonderilenlerKaydet);
        }

        public DefaultReturn CicekSepetistokgonder(List<fiyatstokliste> li)
        {
            return StokGonder("CicekSepetistokgonder", li, MarketPlaceTypes.CicekSepeti, new CicekSepetiService().UpdateStocks, CicekSepetiStokGonderilenlerKaydet);
        }

        public DefaultReturn Koctasstokgonder(List<fiyatstokliste> li)
        {
            return StokGonder("Koctasstokgonder", li, MarketPlaceTypes.KocTas, new KoctasService().UpdateStocks, KoctasStokGonderilenlerKaydet);
        }

        public DefaultReturn Ticimaxstokgonderlokal(List<fiyatstokliste> li)
        {
            // Skips the localdencalis check and always sends from this process.
            return StokGonderLokal(li, MarketPlaceTypes.Ticimax, new TicimaxService().UpdateStocks, TicimaxStokGonderilenlerKaydet);
        }

        DefaultReturn StokGonder(string metot, List<fiyatstokliste> li, MarketPlaceTypes pazaryeri,
            Func<UpdateStockParameterDto, IDataResult<UpdateStockResponse>> gonder, Action<SqlCommand, List<fiyatstokliste>, string> kaydet)
        {
            // The remote endpoint is built from the metot string, so each wrapper's name must
            // match its API method.
            if (Tools.getbool(session.localdencalis))
                return StokGonderLokal(li, pazaryeri, gonder, kaydet);
            return StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/" + metot, new List<string> { }, session, GetType().ToString());
        }

        /// <summary>
        /// Sends stock in pages of 50, keyed by MerchantSku, with the active definition of the
        /// marketplace (its pazaryeriId is the marketplace's number). It stops at the first failed
        /// page; each sent page is saved with the service's message.
        /// </summary>
        DefaultReturn StokGonderLokal(List<fiyatstokliste> li, MarketPlaceTypes pazaryeri,
            Func<UpdateStockParameterDto, IDataResult<UpdateStockResponse>> gonder, Action<SqlCommand, List<fiyatstokliste>, string> kaydet)
        {
            var result = new DefaultReturn();
            try
            {
                // An empty list returns a failure before any connection is opened.
                if (li.Count == 0)
                {
                    result.Basarili = false;
                    result.Sonuc = "Deger Bulunamadı";
                    return result;
                }
                using (SqlConnection uzakconn = new SqlConnection(connectionstring))
                {
                    uzakconn.Open();
                    SqlCommand uzakcmd = uzakconn.CreateCommand();
                    // The command is switched to the ERP database named in the session.
                    // CommandTimeout 0 lets the definition query and every later command on it,
                    // including those run by the save callbacks, run with no time limit.
                    uzakcmd.Connection.ChangeDatabase(Tools.getstring(session.erp.erpdbname));
                    uzakcmd.CommandTimeout = 0;

                    REEL_PAZARYERITANIMLARI rppt = new REEL_PAZARYERITANIMLARI(uzakcmd);
                    uzakcmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where pazaryeriId=@pazaryeriId  and Aktifmi=@Aktifmi";
                    uzakcmd.Parameters.Clear();
                    uzakcmd.Parameters.AddWithValue("@pazaryeriId", (int)pazaryeri);
                    uzakcmd.Parameters.AddWithValue("@Aktifmi", true);
                    // ReadData returning false means there is no active definition row for this
                    // marketplace number, so nothing is sent.
                    if (!rppt.ReadData(uzakcmd))
                    {
                        result.Basarili = false;
                        result.Sonuc = "Pazaryeri Tanımı Gecersiz!";
                        return result;
                    }
                    // The page count is Count/50+1, which is one page more than needed when Count
                    // is a multiple of 50. For example, 120 items give pages of 50, 50 and 20,
                    // while 100 items give 50, 50 and an empty third page that the break ends.
                    for (var p = 0; p < li.Count / 50 + 1; p++)
                    {
                        var z = li.Skip(50 * p).Take(50).ToList();
                        if (z.Count == 0)
                            break;
                        UpdateStockParameterDto dto = new UpdateStockParameterDto();
                        dto.Items = z.Select(item => new UpdateStockDetail { MarketPlaceStockId = item.MerchantSku, Quantity = item.AvailableStock }).ToList();
                        // The credentials come from the definition row: ApiKey as the key,
                        // apisifre as the secret and MagazaSubeIdKod as the merchant id.
                        dto.User.ApiKey = rppt.ApiKey;
                        dto.User.ApiSecret = rppt.apisifre;
                        dto.User.MerchantId = rppt.MagazaSubeIdKod;
                        dto.MarketPlaceType = pazaryeri;
                        var updateStocksResult = gonder(dto);
                        // A failed page returns its message at once, while pages sent before it
                        // stay sent and are already saved.
                        if (!updateStocksResult.Success)
                        {
                            result.Basarili = false;
                            result.Sonuc = updateStocksResult.Message;
                            return result;
                        }
                        result.Basarili = true;
                        // Basarili is set after each page, but Sonuc is assigned only on failure.
                        kaydet?.Invoke(uzakcmd, z, Tools.getstring(updateStocksResult.Message));
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown by the save callback, ends the loop and
                // returns its full text.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
    }
}
