/*
 * Sends order status changes and stock and price lists from the ERP database to marketplace
 * integrations. Each wrapper method either runs its work in-process or forwards it to a remote API
 * route. When Tools.getbool of o.session.localdencalis is true, the wrapper calls its matching
 * Lokal method; otherwise StaticClasses.GetApiSonuc2 calls the route of the same name under
 * session.apipath. Two order methods load the active REEL_PAZARYERITANIMLARI settings row and send
 * one package update per SiparisListesi item, with status Picking or Shipped. The stock methods
 * run a stored procedure, return its rows as JSON in Sonuc, and, when OtomatikAktarim is set, pass
 * the rows marked sec to a send method.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using Reel.Infrastructure.MarketPlaces;
using ZallaNix.OrtakTanimlar;
using DalleDex.Entegrasyon;
using TeldaRia;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using static ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas;
using static ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.fiyatstok;
using static ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.trendyol;

namespace ZallaNix.Entegrasyon
{
    public partial class mdl_163_PazaryeriEntegrasyon
    {



        /// <summary>
        ///siparişlerin trendyolda tedarik edilemediğini bidirmek için
        /// </summary>


        public DefaultReturn trendyoltedarikedilemiyor(List<SiparisListesi> aktarilacak)
        {


            DefaultReturn c = new DefaultReturn();
            // Chooses the execution path: with localdencalis true the work runs here over a SQL
            // connection, otherwise the remote route with this method's name performs it.
            if (Tools.getbool(o.session.localdencalis))
            {
                c = trendyoltedarikedilemiyorLokal(aktarilacak);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/trendyoltedarikedilemiyor", new List<string>(), session, GetType().ToString());
            }
            return c;
        }

        /// <summary>
        /// Opens the ERP database and loads the active settings row for pazaryeriId 1 into ayar.
        /// Basarili depends only on the connection and the settings query finishing without an
        /// exception.
        /// </summary>
        public DefaultReturn trendyoltedarikedilemiyorLokal(List<SiparisListesi> aktarilacak)
        {

            DefaultReturn r = new DefaultReturn();
            try
            {
                // The using block disposes the connection on normal exit and on exception, before
                // the catch below runs.
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    // Switches the open connection to the database named by
                    // o.session.erp.erpdbname, so the unqualified table and procedure names below
                    // resolve there.
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 removes the ADO.NET time limit, so a slow query keeps
                    // waiting instead of failing after the default 30 seconds.
                    comm.CommandTimeout = 0;

                    // ayar is built on the same command object, and ReadData receives comm only
                    // after CommandText and parameters are set, so those assignments must come
                    // before the ReadData call.
                    REEL_PAZARYERITANIMLARI ayar = new REEL_PAZARYERITANIMLARI(comm);

                    // with (nolock) reads without taking shared locks, so the query does not wait
                    // on writers, but it can see uncommitted rows.
                    comm.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where pazaryeriId=@pazaryeriId  and Aktifmi=@Aktifmi";
                    // Clearing first leaves only @pazaryeriId and @Aktifmi bound, even if comm
                    // already carries parameters.
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@pazaryeriId", 1);
                    comm.Parameters.AddWithValue("@Aktifmi", true);

                    if (ayar.ReadData(comm) == false)
                    {


                    }
                    r.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() puts the exception type, message and stack trace into Sonuc for
                // the caller.
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;
        }



        /// <summary>
        ///siparişlerin trendyol toplanabildirimi yapmak için
        /// </summary>


        public DefaultReturn trendyoltoplamabildirimi(List<SiparisListesi> aktarilacak)
        {


            DefaultReturn c = new DefaultReturn();
            // Same local-or-remote choice as the other wrappers; in the local path the items in
            // aktarilacak reach the Lokal method directly.
            if (Tools.getbool(o.session.localdencalis))
            {
                c = trendyoltoplamabildirimiLokal(aktarilacak);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/trendyoltoplamabildirimi", new List<string>(), session, GetType().ToString());
            }
            return c;
        }

        /// <summary>
        /// Loads the active settings row for pazaryeriId 1, then sends a package update with status
        /// Picking through MarketPlaceManagementService for each order line.
        /// </summary>
        public DefaultReturn trendyoltoplamabildirimiLokal(List<SiparisListesi> aktarilacak)
        {

            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;

                    REEL_PAZARYERITANIMLARI ayar = new REEL_PAZARYERITANIMLARI(comm);

                    comm.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where pazaryeriId=@pazaryeriId  and Aktifmi=@Aktifmi";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@pazaryeriId", 1);
                    comm.Parameters.AddWithValue("@Aktifmi", true);

                    if (ayar.ReadData(comm) == false)
                    {


                    }


                    // Makes one UpdatedPackage call per item, and items that share a sipid are not
                    // grouped. For example, an order with three lines produces three calls with
                    // the same PackageNumber, each carrying one PickingLine.
                    foreach (var item in aktarilacak)
                    {
                        HepsiBuradaService hepsiBuradaService = new HepsiBuradaService();
                        TrendyolService trendyolService = new TrendyolService();
                        N11Service n11Service = new N11Service();
                        PazaramaService pazaramaService = new PazaramaService();
                        IdeaSoftService ideaSoftService = new IdeaSoftService();
                        CicekSepetiService cicekSepetiService = new CicekSepetiService();
                        ShopifyService shopifyService = new ShopifyService();
                        IkasService ikasService = new IkasService();
                        IdefixService idefixService = new IdefixService();
                        KoctasService koctasService = new KoctasService();
                        PttAvmService pttAvmService = new PttAvmService();

                        // A new set of all eleven service objects, and a
                        // MarketPlaceManagementService built from them, is created for every item
                        // in the loop.
                        MarketPlaceManagementService managementService = new MarketPlaceManagementService(hepsiBuradaService, trendyolService, n11Service, pazaramaService, ideaSoftService, cicekSepetiService, shopifyService, ikasService, idefixService, koctasService, pttAvmService);



                        UpdatePackageParameterDto drUpdatePackageParameterDto = new UpdatePackageParameterDto();
                        // Credentials come from the settings row: apikullaniciadi becomes ApiKey,
                        // apisifre becomes ApiSecret and MagazaSubeIdKod becomes MerchantId. Every
                        // item in the batch shares them.
                        drUpdatePackageParameterDto.User = new UserDto
                        {
                            ApiKey = ayar.apikullaniciadi,
                            ApiSecret = ayar.apisifre,
                            MerchantId = ayar.MagazaSubeIdKod,

                        };
                        // The DTO is tagged with MarketPlaceTypes.Trendyol and handed to the
                        // management service together with all eleven services.
                        drUpdatePackageParameterDto.MarketPlaceType = MarketPlaceTypes.Trendyol;
                        drUpdatePackageParameterDto.PackageNumber = item.sipid.ToString();
                        drUpdatePackageParameterDto.Details = new List<PickingLine>();
                        // Status is the enum member's name as text, so the value placed in the DTO
                        // is "Picking".
                        drUpdatePackageParameterDto.Status = MarketPlaceStatuTypes.Picking.ToString();

                        PickingLine pickingLine = new PickingLine();
                        // Convert.ToInt64 normalises lineId to a whole-number string, so 98765
                        // gives "98765". A value it cannot convert throws, and the catch below
                        // ends the whole batch.
                        pickingLine.LineId = Convert.ToInt64(item.lineId).ToString();
                        // For a fractional decimal or double miktar, the cast drops the fraction
                        // toward zero, so 2.9 is sent as a quantity of 2.
                        pickingLine.Quantity = (int)item.miktar;
                        drUpdatePackageParameterDto.Details.Add(pickingLine);
                        // An exception here leaves the loop. Earlier items have already been sent,
                        // later ones are skipped, and the catch sets Basarili false with the
                        // exception text.
                        managementService.UpdatedPackage(drUpdatePackageParameterDto);


                    }
                    // Basarili is set once every item has gone through UpdatedPackage without an
                    // exception being thrown.
                    r.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;
        }





        /// <summary>
        ///siparişlerin trendyol fatura bildirimi yapmak için
        /// </summary>


        public DefaultReturn trendyolfaturabildirimi(List<SiparisListesi> aktarilacak)
        {


            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                // The local path gets the item list directly and builds a Shipped update for each
                // line.
                c = trendyolfaturabildirimiLokal(aktarilacak);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/trendyolfaturabildirimi", new List<string>(), session, GetType().ToString());
            }
            return c;
        }

        /// <summary>
        /// Follows the same steps as trendyoltoplamabildirimiLokal: settings row, then one
        /// single-line package update per item. The only difference is that the status sent is
        /// Shipped.
        /// </summary>
        public DefaultReturn trendyolfaturabildirimiLokal(List<SiparisListesi> aktarilacak)
        {

            DefaultReturn r = new DefaultReturn();
            try
            {
                // The connection, database switch and unlimited timeout match the other Lokal
                // methods, so the settings query runs against the ERP database.
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;

                    REEL_PAZARYERITANIMLARI ayar = new REEL_PAZARYERITANIMLARI(comm);

                    comm.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where pazaryeriId=@pazaryeriId  and Aktifmi=@Aktifmi";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@pazaryeriId", 1);
                    comm.Parameters.AddWithValue("@Aktifmi", true);

                    if (ayar.ReadData(comm) == false)
                    {


                    }


                    foreach (var item in aktarilacak)
                    {
                        HepsiBuradaService hepsiBuradaService = new HepsiBuradaService();
                        TrendyolService trendyolService = new TrendyolService();
                        N11Service n11Service = new N11Service();
                        PazaramaService pazaramaService = new PazaramaService();
                        IdeaSoftService ideaSoftService = new IdeaSoftService();
                        CicekSepetiService cicekSepetiService = new CicekSepetiService();
                        ShopifyService shopifyService = new ShopifyService();
                        IkasService ikasService = new IkasService();
                        IdefixService idefixService = new IdefixService();
                        KoctasService koctasService = new KoctasService();
                        PttAvmService pttAvmService = new PttAvmService();

                        MarketPlaceManagementService managementService = new MarketPlaceManagementService(hepsiBuradaService, trendyolService, n11Service, pazaramaService, ideaSoftService, cicekSepetiService, shopifyService, ikasService, idefixService, koctasService, pttAvmService);



                        UpdatePackageParameterDto drUpdatePackageParameterDto = new UpdatePackageParameterDto();
                        drUpdatePackageParameterDto.User = new UserDto
                        {
                            ApiKey = ayar.apikullaniciadi,
                            ApiSecret = ayar.apisifre,
                            MerchantId = ayar.MagazaSubeIdKod,

                        };
                        drUpdatePackageParameterDto.MarketPlaceType = MarketPlaceTypes.Trendyol;
                        drUpdatePackageParameterDto.PackageNumber = item.sipid.ToString();
                        drUpdatePackageParameterDto.Details = new List<PickingLine>();
                        // Shipped.ToString() yields the text "Shipped", which replaces the Picking
                        // status used in the picking notification.
                        drUpdatePackageParameterDto.Status = MarketPlaceStatuTypes.Shipped.ToString();

                        PickingLine pickingLine = new PickingLine();
                        pickingLine.LineId = Convert.ToInt64(item.lineId).ToString();
                        pickingLine.Quantity = (int)item.miktar;
                        drUpdatePackageParameterDto.Details.Add(pickingLine);
                        // A failure for one item stops the loop. Packages already updated in this
                        // batch stay updated, because nothing is rolled back.
                        managementService.UpdatedPackage(drUpdatePackageParameterDto);


                    }
                    r.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;
        }




        /// <summary>
        ///Trendyol toplu stok fiyat güncelleme
        /// </summary>

        public DefaultReturn trendyolstokfiyatguncellemelistesi(bool OtomatikAktarim = false)
        {


            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = trendyolstokfiyatguncellemelistesiLokal(OtomatikAktarim);
            }
            else
            {
                // OtomatikAktarim goes to the remote route as text produced by Tools.getstring, as
                // the only element of the parameter list.
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/trendyolstokfiyatguncellemelistesi", new List<string> { Tools.getstring(OtomatikAktarim) }, session, GetType().ToString());
            }
            return c;
        }

        /// <summary>
        /// Runs the stock list procedure, returns every row as JSON in Sonuc, and, if
        /// OtomatikAktarim is true, sends the selected rows on at once.
        /// </summary>
        public DefaultReturn trendyolstokfiyatguncellemelistesiLokal(bool OtomatikAktarim)
        {

            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;


                    // The stored procedure is run without parameters; its result set alone decides
                    // which rows come back.
                    comm.CommandText = "exec reelsp_163_TrendyolStokGonderimListesi";
                    comm.Parameters.Clear();



                    // Tools.toTList maps the reader's rows to fiyatstokline objects, while the
                    // other marketplace lists in this class map to fiyatstokliste.
                    var liste = Tools.toTList<fiyatstokline>(comm.ExecuteReader());
                    r.Basarili = true;

                    // Sonuc receives the full list, including rows with sec false, before any
                    // sending, so callers can show every candidate row.
                    r.Sonuc = Tools.tojson(liste);
                    if (OtomatikAktarim)
                    {
                        // Only rows with sec true are passed on. With five rows of which two are
                        // marked, trendyolfiyatstokguncelle receives those two. If it throws, the
                        // catch replaces the JSON with the exception text and sets Basarili false.
                        trendyolfiyatstokguncelle(liste.Where(x => x.sec).ToList());
                    }



                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;
        }


        /// <summary>
        ///N11 toplu stok fiyat güncelleme
        /// </summary>

        public DefaultReturn N11stokfiyatgonderimlistesi(bool OtomatikAktarim = false)
        {


            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                // Local execution runs the N11 procedure directly; the remote branch sends
                // OtomatikAktarim as text to the route of the same name.
                c = N11stokfiyatgonderimlistesilokal(OtomatikAktarim);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/N11stokfiyatgonderimlistesi", new List<string> { Tools.getstring(OtomatikAktarim) }, session, GetType().ToString());
            }
            return c;
        }

        public DefaultReturn N11stokfiyatgonderimlistesilokal(bool OtomatikAktarim)
        {

            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;


                    // The N11 list comes from its own procedure, and its rows map to
                    // fiyatstokliste.
                    comm.CommandText = "exec reelsp_163_N11StokGonderimListesi";
                    comm.Parameters.Clear();



                    var liste = Tools.toTList<fiyatstokliste>(comm.ExecuteReader());
                    r.Basarili = true;

                    r.Sonuc = Tools.tojson(liste);
                    if (OtomatikAktarim)
                    {
                        // The filtered list can be empty, and N11stokgonder is still called with
                        // it in that case.
                        N11stokgonder(liste.Where(x => x.sec).ToList());
                    }



                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;
        }




        /// <summary>
        ///Pazarama toplu stok fiyat güncelleme
        /// </summary>

        public DefaultReturn Pazaramastokfiyatgonderimlistesi(bool OtomatikAktarim = false)
        {


            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = Pazaramastokfiyatgonderimlistesilokal(OtomatikAktarim);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/Pazaramastokfiyatgonderimlistesi", new List<string> { Tools.getstring(OtomatikAktarim) }, session, GetType().ToString());
            }
            return c;
        }

        /// <summary>
        /// Follows the same pattern as the other stock lists: procedure rows are serialised into
        /// Sonuc first, then the marked rows are sent when OtomatikAktarim is set.
        /// </summary>
        public DefaultReturn Pazaramastokfiyatgonderimlistesilokal(bool OtomatikAktarim)
        {

            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;


                    comm.CommandText = "exec reelsp_163_PazaramaStokGonderimListesi";
                    comm.Parameters.Clear();

                    var liste = Tools.toTList<fiyatstokliste>(comm.ExecuteReader());
                    r.Basarili = true;

                    r.Sonuc = Tools.tojson(liste);
                    if (OtomatikAktarim)
                    {
                        // Pazaramastokgonder gets only rows marked sec, and an empty selection is
                        // passed on as an empty list.
                        Pazaramastokgonder(liste.Where(x => x.sec).ToList());
                    }

                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;
        }

        /// <summary>
        /// IdeaSoft toplu stok fiyat güncelleme
        /// </summary>
        public DefaultReturn IdeaSoftstokfiyatgonderimlistesi(bool OtomatikAktarim = false)
        {


            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = IdeaSoftstokfiyatgonderimlistesilokal(OtomatikAktarim);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/IdeaSoftstokfiyatgonderimlistesi", new List<string> { Tools.getstring(OtomatikAktarim) }, session, GetType().ToString());
            }
            return c;
        }

        /// <summary>
        /// The IdeaSoft variant of the stock list, with the same order of steps: procedure, JSON
        /// into Sonuc, then an optional send.
        /// </summary>
        public DefaultReturn IdeaSoftstokfiyatgonderimlistesilokal(bool OtomatikAktarim)
        {

            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;


                    comm.CommandText = "exec reelsp_163_IdeaSoftStokGonderimListesi";
                    comm.Parameters.Clear();


                    var liste = Tools.toTList<fiyatstokliste>(comm.ExecuteReader());
                    r.Basarili = true;

                    r.Sonuc = Tools.tojson(liste);
                    if (OtomatikAktarim)
                    {
                        // If the send throws, the catch overwrites the JSON already placed in
                        // Sonuc with the exception text.
                        IdeaSoftstokgonder(liste.Where(x => x.sec).ToList());
                    }



                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;
        }




        /// <summary>
        /// shopify toplu stok fiyat güncelleme
        /// </summary>

        public DefaultReturn Shopifystokfiyatgonderimlistesi(bool OtomatikAktarim = false)
        {


            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = Shopifystokfiyatgonderimlistesilokal(OtomatikAktarim);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/Shopifystokfiyatgonderimlistesi", new List<string> { Tools.getstring(OtomatikAktarim) }, session, GetType().ToString());
            }
            return c;
        }

        /// <summary>
        /// The Shopify variant of the stock list. Unlike the others, it sends nothing when no row
        /// is selected.
        /// </summary>
        public DefaultReturn Shopifystokfiyatgonderimlistesilokal(bool OtomatikAktarim)
        {

            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;


                    comm.CommandText = "exec reelsp_163_ShopifyStokGonderimListesi";
                    comm.Parameters.Clear();


                    var liste = Tools.toTList<fiyatstokliste>(comm.ExecuteReader());
                    r.Basarili = true;

                    r.Sonuc = Tools.tojson(liste);
                    if (OtomatikAktarim)
                    {
                        // Shopifystokgonder is called only when at least one row has sec true, so
                        // a list with nothing marked makes no send call and still returns Basarili
                        // true with the JSON.
                        if (liste.Where(x => x.sec).ToList().Count() > 0)
                        {
                            Shopifystokgonder(liste.Where(x => x.sec).ToList());
                        }
                        
                    }



                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;
        }




        /// <summary>
        ///ikas toplu stok fiyat güncelleme
        /// </summary>

        public DefaultReturn Ikasstokfiyatgonderimlistesi(bool OtomatikAktarim = false)
        {


            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                // With localdencalis true the Ikas list is built in-process; otherwise the remote
                // route receives OtomatikAktarim as text.
                c = Ikasstokfiyatgonderimlistesilokal(OtomatikAktarim);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/Ikasstokfiyatgonderimlistesi", new List<string> { Tools.getstring(OtomatikAktarim) }, session, GetType().ToString());
            }
            return c;
        }
    }
}
