/*
 * Builds per-marketplace stock and price send lists and pushes Trendyol stock quantities, as part
 * of a larger partial class. Each public wrapper reads the session's localdencalis flag. When it
 * is set, the wrapper calls the matching "lokal" method in-process; otherwise it forwards the call
 * to a remote API path through StaticClasses.GetApiSonuc2. Each lokal list method opens a SQL
 * connection, switches to the ERP database and runs a marketplace-specific stored procedure. It
 * maps the rows to fiyatstokliste and returns them as JSON in Sonuc; when OtomatikAktarim is true,
 * it also hands the rows marked sec to that marketplace's send method. The Trendyol update reads
 * the active definitions for marketplace 1, sends each store's lines in batches of at most 1000,
 * and writes log and batch records through the same command. Any exception is caught and returned
 * as Basarili false, with the exception text in Sonuc.
 */
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using TeldaRia;
using static TeldaRia.Tools;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using Reel.Infrastructure.MarketPlaces;
using ZallaNix.OrtakTanimlar;
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json.Linq;
using DalleDex.Structure;
using DalleDex.Entegrasyon.Pazaryeri;
using DalleDex.Entegrasyon;
using System.IO.Compression;

namespace ZallaNix.Entegrasyon
{
    public partial class mdl_163_PazaryeriEntegrasyon : BaseModel
    {
        #region Ikas
        /// <summary>
        /// Builds the Ikas list from reelsp_163_IkasStokGonderimListesi and, on automatic transfer,
        /// sends the selected rows. QueryResult reports only the list query. Whatever
        /// Ikasstokgonder returns is not merged into it, but an exception it throws reaches the
        /// catch below and replaces the success result.
        /// </summary>
        public DefaultReturn Ikasstokfiyatgonderimlistesilokal(bool OtomatikAktarim)
        {
            DefaultReturn QueryResult = new DefaultReturn();

            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    // The unqualified procedure name in CommandText is resolved in the ERP
                    // database named in the session, not in the database of the connection string.
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    // A timeout of 0 lets the procedure run with no time limit, which matters for
                    // large catalogues.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_163_IkasStokGonderimListesi";
                    cmd.Parameters.Clear();

                    // The reader rows are mapped onto the shared fiyatstokliste row type, which
                    // every list method in this file uses whatever the marketplace.
                    var dt = toTList<Hepsiburadaclas.fiyatstok.fiyatstokliste>(cmd.ExecuteReader());

                    QueryResult.Basarili = true;
                    // The full list, including rows with sec false, is returned so the caller can
                    // show every candidate line.
                    QueryResult.Sonuc = tojson(dt);

                    if (OtomatikAktarim)
                    {
                        // Only rows the procedure flagged with sec are sent. If none are flagged,
                        // an empty list is passed to the send method.
                        Ikasstokgonder(dt.Where(x => x.sec).ToList());
                    }

                }
            }
            catch (Exception e)
            {
                // e.ToString() includes the exception type and stack trace, so Sonuc carries
                // diagnostic text rather than a short message.
                QueryResult.Basarili = false;
                QueryResult.Sonuc = e.ToString();
            }

            return QueryResult;
        }
        #endregion
        #region Ticimax
        /// <summary>
        /// Ticimax entry point. OtomatikAktarim defaults to false, so a plain call only fetches the
        /// list and sends nothing.
        /// </summary>
        public DefaultReturn Ticimaxstokfiyatgonderimlistesi(bool OtomatikAktarim = false)
        {
            DefaultReturn QueryResult = new DefaultReturn();
            // localdencalis decides where the work runs: true runs the SQL here, false delegates
            // to the API server.
            if (getbool(o.session.localdencalis))
            {
                QueryResult = Ticimaxstokfiyatgonderimlistesilokal(OtomatikAktarim);
            }
            else
            {
                // The flag travels as a string in the argument list, so in remote mode any
                // automatic send happens on the server side.
                QueryResult = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/Ticimaxstokfiyatgonderimlistesi", new List<string> { getstring(OtomatikAktarim) }, session, GetType().ToString());
            }
            

            return QueryResult;
        }
        /// <summary>
        /// Same flow as the Ikas method, using reelsp_163_TicimaxStokGonderimListesi and
        /// Ticimaxstokgonder.
        /// </summary>
        public DefaultReturn Ticimaxstokfiyatgonderimlistesilokal(bool OtomatikAktarim)
        {
            DefaultReturn QueryResult = new DefaultReturn();

            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_163_TicimaxStokGonderimListesi";
                    cmd.Parameters.Clear();

                    var dt = toTList<Hepsiburadaclas.fiyatstok.fiyatstokliste>(cmd.ExecuteReader());
                    
                    QueryResult.Basarili = true;
                    QueryResult.Sonuc = tojson(dt);

                    if (OtomatikAktarim)
                    {
                        // The send runs inside the open connection's using block, so the
                        // connection stays open for the whole transfer.
                        Ticimaxstokgonder(dt.Where(x => x.sec).ToList());
                    }

                }
            }
            catch (Exception e)
            {
                QueryResult.Basarili = false;
                QueryResult.Sonuc = e.ToString();
            }

            return QueryResult;
        }
        #endregion
        #region Beymen
        /// <summary>
        /// Beymen entry point, with the same local/remote split as the other wrappers.
        /// </summary>
        public DefaultReturn Beymenstokfiyatgonderimlistesi(bool OtomatikAktarim = false)
        {
            DefaultReturn QueryResult = new DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                QueryResult = Beymenstokfiyatgonderimlistesilokal(OtomatikAktarim);
            }
            else
            {
                QueryResult = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/Beymenstokfiyatgonderimlistesi", new List<string> { getstring(OtomatikAktarim) }, session, GetType().ToString());
            }


            return QueryResult;
        }
        /// <summary>
        /// Reads the Beymen list from reelsp_163_BeymenStokGonderimListesi and passes the sec rows
        /// to Beymenstokgonder when OtomatikAktarim is true.
        /// </summary>
        public DefaultReturn Beymenstokfiyatgonderimlistesilokal(bool OtomatikAktarim)
        {
            DefaultReturn QueryResult = new DefaultReturn();

            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_163_BeymenStokGonderimListesi";
                    cmd.Parameters.Clear();

                    var dt = toTList<Hepsiburadaclas.fiyatstok.fiyatstokliste>(cmd.ExecuteReader());

                    QueryResult.Basarili = true;
                    QueryResult.Sonuc = tojson(dt);

                    if (OtomatikAktarim)
                    {
                        Beymenstokgonder(dt.Where(x => x.sec).ToList());
                    }

                }
            }
            catch (Exception e)
            {
                QueryResult.Basarili = false;
                QueryResult.Sonuc = e.ToString();
            }

            return QueryResult;
        }
        #endregion
        #region CicekSepeti
        /// <summary>
        /// ÇiçekSepeti entry point. The remote branch receives the OtomatikAktarim flag as its only
        /// argument.
        /// </summary>
        public DefaultReturn CicekSepetistokfiyatgonderimlistesi(bool OtomatikAktarim = false)
        {
            DefaultReturn QueryResult = new DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                QueryResult = CicekSepetistokfiyatgonderimlistesilokal(OtomatikAktarim);
            }
            else
            {
                QueryResult = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/CicekSepetistokfiyatgonderimlistesi", new List<string> { getstring(OtomatikAktarim) }, session, GetType().ToString());
            }


            return QueryResult;
        }
        /// <summary>
        /// Builds the ÇiçekSepeti list from its own stored procedure and uses the same sec filter
        /// before CicekSepetistokgonder.
        /// </summary>
        public DefaultReturn CicekSepetistokfiyatgonderimlistesilokal(bool OtomatikAktarim)
        {
            DefaultReturn QueryResult = new DefaultReturn();

            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_163_CicekSepetiStokGonderimListesi";
                    cmd.Parameters.Clear();

                    var dt = toTList<Hepsiburadaclas.fiyatstok.fiyatstokliste>(cmd.ExecuteReader());

                    QueryResult.Basarili = true;
                    QueryResult.Sonuc = tojson(dt);

                    if (OtomatikAktarim)
                    {
                        CicekSepetistokgonder(dt.Where(x => x.sec).ToList());
                    }

                }
            }
            catch (Exception e)
            {
                QueryResult.Basarili = false;
                QueryResult.Sonuc = e.ToString();
            }

            return QueryResult;
        }
        #endregion
        #region Koctas
        /// <summary>
        /// Koçtaş entry point. Its local method sends through Koctasstokgonder.
        /// </summary>
        public DefaultReturn koctasstokfiyatgonderimlistesi(bool OtomatikAktarim = false)
        {
            DefaultReturn QueryResult = new DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                QueryResult = koctasstokfiyatgonderimlistesilokal(OtomatikAktarim);
            }
            else
            {
                QueryResult = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/koctasstokfiyatgonderimlistesi", new List<string> { getstring(OtomatikAktarim) }, session, GetType().ToString());
            }


            return QueryResult;
        }
        /// <summary>
        /// Reads reelsp_163_KoctasStokGonderimListesi into the shared row type. On automatic
        /// transfer, the flagged rows go to Koctasstokgonder.
        /// </summary>
        public DefaultReturn koctasstokfiyatgonderimlistesilokal(bool OtomatikAktarim)
        {
            DefaultReturn QueryResult = new DefaultReturn();

            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_163_KoctasStokGonderimListesi";
                    cmd.Parameters.Clear();

                    var dt = toTList<Hepsiburadaclas.fiyatstok.fiyatstokliste>(cmd.ExecuteReader());

                    QueryResult.Basarili = true;
                    QueryResult.Sonuc = tojson(dt);

                    if (OtomatikAktarim)
                    {
                        Koctasstokgonder(dt.Where(x => x.sec).ToList());
                    }

                }
            }
            catch (Exception e)
            {
                QueryResult.Basarili = false;
                QueryResult.Sonuc = e.ToString();
            }

            return QueryResult;
        }
        #endregion
        #region Amazon
        /// <summary>
        /// Amazon entry point, with the same local/remote split as the other wrappers.
        /// </summary>
        public DefaultReturn AmazonStokfiyatgonderimlistesi(bool OtomatikAktarim = false)
        {
            DefaultReturn QueryResult = new DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                QueryResult = AmazonStokfiyatgonderimlistesilokal(OtomatikAktarim);
            }
            else
            {
                QueryResult = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/Amazonstokfiyatgonderimlistesi", new List<string> { getstring(OtomatikAktarim) }, session, GetType().ToString());
            }


            return QueryResult;
        }
        /// <summary>
        /// Reads the Amazon list from reelsp_163_AmazonStokGonderimListesi; on automatic transfer,
        /// the sec rows go to Amazonstokgonder.
        /// </summary>
        public DefaultReturn AmazonStokfiyatgonderimlistesilokal(bool OtomatikAktarim)
        {
            DefaultReturn QueryResult = new DefaultReturn();

            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_163_AmazonStokGonderimListesi";
                    cmd.Parameters.Clear();

                    var dt = toTList<Hepsiburadaclas.fiyatstok.fiyatstokliste>(cmd.ExecuteReader());

                    QueryResult.Basarili = true;
                    QueryResult.Sonuc = tojson(dt);

                    if (OtomatikAktarim)
                    {
                        Amazonstokgonder(dt.Where(x => x.sec).ToList());
                    }

                }
            }
            catch (Exception e)
            {
                QueryResult.Basarili = false;
                QueryResult.Sonuc = e.ToString();
            }

            return QueryResult;
        }
        #endregion
        #region HepsiBuradaStok
        /// <summary>
        /// Hepsiburada list entry point, which dispatches to the lokal method or the remote API.
        /// </summary>
        public DefaultReturn hepsiburadastokfiyatgonderimlistesi(bool OtomatikAktarim = false)
        {
            DefaultReturn QueryResult = new DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                QueryResult = hepsiburadastokfiyatgonderimlistesilokal(OtomatikAktarim);
            }
            else
            {
                QueryResult = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/hespsiburadastokfiyatgonderimlistesi", new List<string> { getstring(OtomatikAktarim) }, session, GetType().ToString());
            }


            return QueryResult;
        }

        /// <summary>
        /// Reads reelsp_163_HepsiBuradaStokGonderimListesi and, when OtomatikAktarim is true,
        /// passes the selected rows to hepsiburadastokgonder.
        /// </summary>
        public DefaultReturn hepsiburadastokfiyatgonderimlistesilokal(bool OtomatikAktarim)
        {
            DefaultReturn QueryResult = new DefaultReturn();

            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_163_HepsiBuradaStokGonderimListesi";
                    cmd.Parameters.Clear();

                    var dt = toTList<Hepsiburadaclas.fiyatstok.fiyatstokliste>(cmd.ExecuteReader());

                    QueryResult.Basarili = true;
                    QueryResult.Sonuc = tojson(dt);

                    if (OtomatikAktarim)
                    {
                        hepsiburadastokgonder(dt.Where(x => x.sec).ToList());
                    }

                }
            }
            catch (Exception e)
            {
                QueryResult.Basarili = false;
                QueryResult.Sonuc = e.ToString();
            }

            return QueryResult;
        }
        #endregion


        #region TRENDYOL

        /// <summary>
        /// Trendyol stock update entry point. In local mode it passes the supplied lines straight
        /// to the lokal method.
        /// </summary>
        public DefaultReturn trendyolfiyatstokguncelle(List<trendyol.fiyatstokline> ls)
        {
            DefaultReturn QueryResult = new DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                QueryResult = trendyolfiyatstokguncelleLokal(ls);
            }
            else
            {
                QueryResult = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/trendyolfiyatstokguncelle", new List<string> {   }, session, GetType().ToString());
            }


            return QueryResult;
        }

        /// <summary>
        /// Sends the quantity of each line to Trendyol, store by store. Each active definition row
        /// for marketplace 1 is one store account. Its MagazaSubeIdKod picks the lines whose
        /// magazaid matches and also serves as the merchant id sent to the service.
        /// </summary>
        public DefaultReturn trendyolfiyatstokguncelleLokal(List<trendyol.fiyatstokline> ls)
        {
            DefaultReturn QueryResult = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    // The three table wrappers share cmd: ayar loads a marketplace definition,
                    // pasa writes transfer log rows and pas writes batch records.
                    var ayar = new REEL_PAZARYERITANIMLARI(cmd);
                    var pasa = new REEL_PAZARYERISTOKAKTARIMLOG(cmd);
                    var pas = new REEL_TRENDYOLBATCH(cmd);

                    // Lists the active definitions for pazaryeriId 1, the same id written into
                    // every log row below. With no active rows, the loop never runs and the
                    // default QueryResult is returned.
                    cmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where pazaryeriId=@pazaryeriId  and Aktifmi=@Aktifmi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@pazaryeriId", 1);
                    cmd.Parameters.AddWithValue("@Aktifmi", true);
                    var da = new SqlDataAdapter(cmd);
                    var mdt = new DataTable();
                    da.Fill(mdt);
                    for (int satirson = 0; satirson < mdt.Rows.Count; satirson++)
                    {
                        // Each definition is reloaded by id through ayar.ReadData on the reused
                        // command. The parameters are cleared first so the earlier @Aktifmi value
                        // does not linger.
                        cmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where id=@pazaryeriId ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@pazaryeriId", Tamsayi(mdt.Rows[satirson]["id"]));

                        // If one definition cannot be read, the whole method stops; batches
                        // already sent for earlier stores stay sent and logged.
                        if (!ayar.ReadData(cmd))
                        {
                            QueryResult.Basarili = false;
                            QueryResult.Sonuc = "Tanımsız Pazaryeri Bulunamadı";
                            return QueryResult;
                        }
                        // The empty-list check sits inside the store loop, so it only fires once
                        // at least one active definition exists; it then fails on the first store.
                        if (ls.Count == 0)
                        {
                            QueryResult.Basarili = false;
                            QueryResult.Sonuc = "Deger Bulunamadı";
                            return QueryResult;
                        }
                        // Counts this store's lines. For example, 2500 matching lines give 2500 /
                        // 1000 + 1 = 3 passes of 1000, 1000 and 500 items.
                        var asjhvasdv = ls.Where(x => x.magazaid == Tamsayi(ayar.MagazaSubeIdKod)).Count();


                        // Integer division plus one means a count of 0 still makes one pass with
                        // an empty Items list. An exact multiple such as 2000 gives a third pass
                        // whose slice holds no items.
                        for (int i = 0; i < (asjhvasdv / 1000) + 1; i++)
                        {
                            var productupdatelistesi = new UpdateStockParameterDto()
                            {
                                Items = new List<UpdateStockDetail>()
                            };
                            // lssa is a deferred query, so the store filter and paging are
                            // evaluated again each time it is enumerated: here, in tojson and in
                            // ToList.
                            var lssa = ls.Where(x => x.magazaid == Tamsayi(ayar.MagazaSubeIdKod)).Skip(1000 * i).Take(1000);
                            foreach (var item in lssa)
                            {
                                productupdatelistesi.Items.Add(new UpdateStockDetail
                                {
                                    MarketPlaceStockId = item.barcode,
                                    Quantity = item.quantity
                                });
                            }
                            var t = new TrendyolService();
                            // The store's credentials are taken from the definition:
                            // apikullaniciadi becomes the API key, apisifre the secret, and the
                            // store code the merchant id.
                            productupdatelistesi.User.ApiKey = ayar.apikullaniciadi;
                            productupdatelistesi.User.ApiSecret = ayar.apisifre;
                            productupdatelistesi.User.MerchantId = ayar.MagazaSubeIdKod;
                            productupdatelistesi.MarketPlaceType = MarketPlaceTypes.trendyol;
                            // Each batch is a separate UpdateStocks call on a fresh
                            // TrendyolService instance.
                            var asdfas = t.UpdateStocks(productupdatelistesi);
                            // On a failed batch, a failure log row with the service message and
                            // the batch JSON is written, and the method returns at once. Later
                            // batches and stores are not attempted.
                            if (!asdfas.Success)
                            {
                                // Temizle resets the reused log object before it is filled, so no
                                // values from an earlier row carry over.
                                pasa.Temizle();
                                pasa.basarilimi = false;
                                pasa.hata = asdfas.Message.ToString();
                                pasa.jdata = tojson(lssa);
                                pasa.pazaryeriId = 1;
                                pasa.stokkodu = "";
                                pasa.MagazaSubeIdKod = ayar.MagazaSubeIdKod;
                                pasa.Tarih = DateTime.Now;
                                // tipi 3 is the log type this method writes for both failed and
                                // successful batches.
                                pasa.tipi = 3;
                                pasa.Insert(cmd);
                                QueryResult.Basarili = false;
                                QueryResult.Sonuc = asdfas.Message;
                                return QueryResult;
                            }
                            // Success is set after each batch, so the final result is true only if
                            // every batch in every store succeeded.
                            QueryResult.Basarili = true;

                            // The sent lines are recorded through the same command, given as a
                            // list so the deferred query is materialised once for that call.
                            TrendYolGonderilenStoklarKaydet(cmd, lssa.ToList());

                            // A batch record is written per successful call. It stores the store
                            // code in Aciklama and the service's Message text in batch, with an
                            // empty status.
                            pas.Temizle();
                            pas.Aciklama = ayar.MagazaSubeIdKod;
                            pas.batch = getstring(asdfas.Message);
                            pas.Durumu = "";
                            pas.Tarih = DateTime.Now;
                            pas.Insert(cmd);

                            // The success log keeps the whole service response as JSON, not the
                            // sent lines.
                            pasa.Temizle();
                            pasa.basarilimi = true;
                            pasa.jdata = tojson(asdfas);
                            pasa.pazaryeriId = 1;
                            pasa.stokkodu = "";
                            pasa.MagazaSubeIdKod = ayar.MagazaSubeIdKod;
                            pasa.Tarih = DateTime.Now;
                            pasa.tipi = 3;
                            pasa.Insert(cmd);
                        }


                    }



                }
            }
            catch (Exception e)
            {
                // An exception anywhere, including during logging, ends the run with the exception
                // text. Batches already accepted by the service are not undone.
                QueryResult.Basarili = false;
                QueryResult.Sonuc = e.ToString();
            }

            return QueryResult;
        }

        #endregion
        #region hepsiburadastokgonderme

        /// <summary>
        /// Hepsiburada stock and price send entry point. In local mode it passes the given list to
        /// hepsiburadastokfiyatgonderlokal.
        /// </summary>
        public DefaultReturn hepsiburadastokfiyatgonder(List<Hepsiburadaclas.fiyatstok.fiyatstokliste> li)
        {
            DefaultReturn QueryResult = new DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                QueryResult = hepsiburadastokfiyatgonderlokal(li);
            }
            else
            {
                QueryResult = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/hepsiburadastokfiyatgonder", new List<string> { }, session, GetType().ToString());
            }


            return QueryResult;
        }

        #endregion
    }
}
