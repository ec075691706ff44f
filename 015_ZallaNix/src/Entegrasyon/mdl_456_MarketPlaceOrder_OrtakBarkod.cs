/*
 * Reads and updates marketplace order packages and their cargo, packing, label-printing and
 * stock-check data in an ERP SQL Server database. Most public methods are wrappers: when the
 * session flag localdencalis is set they call the matching "Lokal" method, which opens its own
 * connection, switches to the ERP database and runs a stored procedure, a scalar function or
 * inline SQL. Otherwise they forward the arguments as strings to an "apireel/api_456/..." endpoint
 * under session.apipath and return its DefaultReturn. Order reads arrive as one row per order line
 * and are regrouped by setting id, order id and package number into headers with line lists and
 * summed Desi and KG. The nested classes at the end are the row shapes that results are mapped
 * into by column name.
 */
using Newtonsoft.Json;

using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Infrastructure.MarketPlaces;

using WelmeVia.MIKRO.Ortak;

using ZallaNix.MIKRO.MDL;
using ReelClassLibrary;
using ZallaNix.OrtakTanimlar;
using JalmeRia;
using DalleDex.ADO;
using DalleDex.Entegrasyon;
using DalleDex.Structure;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Net.Http;
using System.Net.Http.Headers;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using Reel.Entities.Enums;
using System.Collections.Generic;
using System.Linq;

namespace ZallaNix.Entegrasyon
{
    /// <summary>
    /// Builds on BaseModel, which receives the o and session objects passed to the constructor; the
    /// methods below read the connection string, ERP database name, user id and the localdencalis
    /// flag from o.session, and the API base path from session.
    /// </summary>
    public class mdl_456_MarketPlaceOrder_OrtakBarkod : BaseModel
    {
        /// <summary>
        /// Passes both arguments straight to BaseModel; this class keeps no state of its own, so
        /// every call depends only on its arguments and on those two objects.
        /// </summary>
        public mdl_456_MarketPlaceOrder_OrtakBarkod(Oturum o, SessionUser session) : base(o, session)
        {
        }

        #region GetList


        /// <summary>
        /// Has no remote branch: it always queries the database directly. It returns one
        /// MarketPlaceOrderListDto per (MarketPlaceSettingId, OrderId, PackageNumber) group, with
        /// OrderLines holding that group's rows and SiparisDesi the sum of Desi × Quantity. On any
        /// exception it returns an ErrorDataResult whose message is the full exception text,
        /// including the stack trace.
        /// </summary>
        public IDataResult<List<MarketPlaceOrderListDto>> GetAllMarketPlaceOrderBolme(int itemSettingId)
        {
            try
            {
                // A new connection is opened for each call and disposed by the using block, so
                // nothing is shared between calls or threads.
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    // The connection string may point at another database; ChangeDatabase moves
                    // this connection to the ERP database named in the session before any command
                    // runs, and every object name below is resolved there.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // In ADO.NET a CommandTimeout of 0 means no time limit, so a slow procedure
                    // blocks the caller for as long as it runs rather than failing after the
                    // default 30 seconds.
                    cmd.CommandTimeout = 0;
                    // The procedure receives only the item setting id. Its result columns must
                    // match the property names of MarketPlaceOrderListViewDto, because the mapping
                    // below is by name.
                    cmd.CommandText = "exec reelsp_MarketPlaceOrder_456_Bolme @itemSettingId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@itemSettingId", itemSettingId);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Columns are mapped to DTO properties through a JSON round trip: the
                    // DataTable is serialized with the tojson extension, then Newtonsoft.Json
                    // deserializes it, matching property names without regard to case. A column
                    // that matches no property is dropped silently, and a property with no column
                    // keeps its default value.
                    List<MarketPlaceOrderListViewDto> result = JsonConvert.DeserializeObject<List<MarketPlaceOrderListViewDto>>(dt.tojson());

                    var a = new List<MarketPlaceOrderListDto>();
                    // Each result row is one order line, and the header columns are repeated on
                    // every line. Grouping by the three key fields gives one entry per package of
                    // an order. If the procedure returns no rows, there are no groups and an empty
                    // list is returned as a success.
                    foreach (var item in result.GroupBy(x => new
                    {
                        x.MarketPlaceSettingId,
                        x.OrderId,
                        x.PackageNumber,

                    }))
                    {
                        // Find returns the first row in list order with this key, which is also
                        // the first element of the group; the header fields are copied from that
                        // row alone, so any header value that differs on later lines of the same
                        // package is ignored.
                        var nn = result.Find(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId && x.PackageNumber == item.Key.PackageNumber);
                        // Only these header fields are copied. OrderId, CreatedDate,
                        // CargoCompanySettingId, Magaza and Mensei, which
                        // GetAllMarketPlaceOrderLokal does fill, stay at their defaults here.
                        // MarketPlaceType is cast to int because the target property is an int.
                        var b = new MarketPlaceOrderListDto()
                        {
                            OrderCreatedDate = nn.OrderCreatedDate,
                            AgreedDeliveryDate = nn.AgreedDeliveryDate,
                            CargoProviderName = nn.CargoProviderName,
                            CargoTrackingNumber = nn.CargoTrackingNumber,
                            CurrencyCode = nn.CurrencyCode,
                            CustomerEmail = nn.CustomerEmail,
                            CustomerId = nn.CustomerId,
                            CustomerName = nn.CustomerName,
                            DeliveryAddress = nn.DeliveryAddress,
                            DeliveryAddressCity = nn.DeliveryAddressCity,
                            DeliveryAddressCountry = nn.DeliveryAddressCountry,
                            DeliveryAddressCounty = nn.DeliveryAddressCounty,
                            DeliveryAddressDistrict = nn.DeliveryAddressDistrict,
                            DeliveryAddressEmail = nn.DeliveryAddressEmail,
                            DeliveryAddressId = nn.DeliveryAddressId,
                            DeliveryAddressName = nn.DeliveryAddressName,
                            DeliveryAddressPhoneNumber = nn.DeliveryAddressPhoneNumber,
                            DeliveryAddressPostalCode = nn.DeliveryAddressPostalCode,
                            InvoiceAddress = nn.InvoiceAddress,
                            InvoiceAddressId = nn.InvoiceAddressId,
                            InvoiceCity = nn.InvoiceCity,
                            InvoiceCountry = nn.InvoiceCounty,
                            InvoiceDistrict = nn.InvoiceDistrict,
                            InvoiceEmail = nn.InvoiceEmail,
                            InvoiceFullName = nn.InvoiceFullName,
                            InvoiceNumber = nn.InvoiceNumber,
                            InvoicePhoneNumber = nn.InvoicePhoneNumber,
                            InvoicePostalCode = nn.InvoicePostalCode,
                            PackageNumber = nn.PackageNumber,
                            OrderNumber = nn.OrderNumber,
                            MarketPlaceType = (int)nn.MarketPlaceType,
                            ApiKey = nn.ApiKey,
                            ApiSecret = nn.ApiSecret,
                            MerchantId = nn.MerchantId,
                            MarketPlaceSettingId = nn.MarketPlaceSettingId,
                            MicroExport = nn.MicroExport,
                            Title = nn.Title,
                            OrderLines = new List<MarketPlaceOrderLineListDto>()
                        };
                        // Desi total for the package, summed over its lines. It starts at zero for
                        // each group, so a package whose lines all have Desi 0 or null ends with
                        // SiparisDesi 0.
                        var Orderdesi = 0m;
                        // Rescans the whole list with the same three-part key as the GroupBy, so
                        // it yields exactly the group's rows in their original order. If the
                        // grouping key changes, the Find above and this filter must change with
                        // it.
                        foreach (var line in result.Where(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId && x.PackageNumber == item.Key.PackageNumber).ToList())
                        {
                            var b2 = new MarketPlaceOrderLineListDto()
                            {
                                ItemId = line.ItemId,
                                MerchantSku = line.MerchantSku,
                                Barcode = line.Barcode,
                                Discount = line.Discount,
                                MarketPlaceDiscount = line.MarketPlaceDiscount,
                                ProductCode = line.ProductCode,
                                ProductName = line.ProductName,
                                UnitPrice = line.UnitPrice,
                                ProductColor = line.ProductColor,
                                SKU = line.SKU,
                                VatRate = line.VatRate,
                                Quantity = line.Quantity,
                                ProductSize = line.ProductSize,
                                Depo = line.sto_yer_kod,
                                Paket = line.Paket,
                                Bölme = line.Bölme,
                                Bölünmez = line.Bölünmez,
                                Desi = line.Desi,
                            };
                            // Each line adds its Desi multiplied by its quantity. For example, a
                            // line with Desi 2.5 and Quantity 2 adds 5, and a line with Desi 1 and
                            // Quantity 3 adds 3, so the package total is 8. Desi is passed through
                            // Tools.getdeci before multiplying.
                            Orderdesi = Orderdesi + (Tools.getdeci(line.Desi) * line.Quantity);

                            b.OrderLines.Add(b2);
                        }
                        // The total is set once all lines are added, so it covers the whole
                        // package.
                        b.SiparisDesi = Orderdesi;
                        a.Add(b);
                    }
                    return new SuccessDataResult<List<MarketPlaceOrderListDto>>(a);
                }
            }
            catch (Exception ex)
            {
                // Errors are returned, not thrown. Callers must check Success, because Data is not
                // filled on this path.
                return new ErrorDataResult<List<MarketPlaceOrderListDto>>(ex.ToString());
            }
        }


        #endregion

        /// <summary>
        /// Chooses between the local update and the remote endpoint. On the local path the IResult
        /// is turned into a DefaultReturn: Message goes to Sonuc and Success to Basarili, so Sonuc
        /// is whatever message the result carries, and on error it is the exception text.
        /// </summary>
        public DefaultReturn UpdateMarketPlaceOrderCargoSenderNumberLink(MarketPlaceOrderUpsertDto entity)
        {
            var x = new DefaultReturn();


            // The session flag localdencalis decides the route; it is read again on every call, so
            // changing it in the session switches routes for later calls without rebuilding this
            // object.
            if (Tools.getbool(o.session.localdencalis))
            {
                var result = UpdateMarketPlaceOrderCargoSenderNumberLinkLokal(entity);
                x.Sonuc = Tools.getstring(result.Message);
                x.Basarili = result.Success;
            }
            else
            {
                // The remote route sends the whole entity as one JSON string in the argument list,
                // and the endpoint name matches this method's name. The class name goes along as
                // the last argument.
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_456/UpdateMarketPlaceOrderCargoSenderNumberLink", new List<string>() { entity.tojson() }, session, this.GetType().Name);
            }


            return x;
        }
        
        /// <summary>
        /// Sets CargoTrackingLink and CargoSenderNumber on the MarketPlaceOrders rows that match
        /// order number, setting id, marketplace type and package number, and stamps them with the
        /// session user and the client's current time. If no row matches, nothing changes and
        /// SuccessResult is still returned, because the affected row count is not checked.
        /// </summary>
        public IResult UpdateMarketPlaceOrderCargoSenderNumberLinkLokal(MarketPlaceOrderUpsertDto entity)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // The WHERE clause uses the same four-part key as the other MarketPlaceOrders
                    // updates in this class, so one package of one order on one marketplace
                    // setting is updated.
                    cmd.CommandText = $@"update  MarketPlaceOrders set  
	CargoTrackingLink=@CargoTrackingLink,
	CargoSenderNumber=@CargoSenderNumber,LastModifiedBy=@LastModifiedBy,LastModifiedDate=@LastModifiedDate where OrderNumber=@OrderNumber 
and MarketPlaceSettingId = @MarketPlaceSettingId and MarketPlaceType =@MarketPlaceType and PackageNumber = @PackageNumber ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@OrderNumber", entity.MarketPlaceOrder.OrderNumber);
                    cmd.Parameters.AddWithValue("@MarketPlaceSettingId", entity.MarketPlaceSettingId);
                    cmd.Parameters.AddWithValue("@MarketPlaceType", entity.MarketPlaceType);
                    cmd.Parameters.AddWithValue("@PackageNumber", entity.MarketPlaceOrder.PackageNumber);
                    cmd.Parameters.AddWithValue("@LastModifiedBy", Tools.Tamsayi(o.session.userid));
                    // The timestamp comes from DateTime.Now on the machine that runs this code,
                    // not from the database server clock.
                    cmd.Parameters.AddWithValue("@LastModifiedDate", DateTime.Now);
                    cmd.Parameters.AddWithValue("@CargoTrackingLink", Tools.getstring(entity.MarketPlaceOrder.CargoTrackingLink));
                    cmd.Parameters.AddWithValue("@CargoSenderNumber", Tools.getstring(entity.MarketPlaceOrder.CargoSenderNumber));
                    // The row count returned by ExecuteNonQuery is discarded, so zero matching
                    // rows does not count as a failure.
                    cmd.ExecuteNonQuery();
                    return new SuccessResult();
                }
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Wrapper for the tracking-number update, with the same local-or-remote routing and the
        /// same Message-to-Sonuc mapping as UpdateMarketPlaceOrderCargoSenderNumberLink.
        /// </summary>
        public DefaultReturn UpdateMarketPlaceOrderCargoTrackingNumber(MarketPlaceOrderUpsertDto entity)
        {
            var x = new DefaultReturn();


            if (Tools.getbool(o.session.localdencalis))
            {
                var result = UpdateMarketPlaceOrderCargoTrackingNumberLokal(entity);
                x.Sonuc = Tools.getstring(result.Message);
                x.Basarili = result.Success;
            }
            else
            {
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_456/UpdateMarketPlaceOrderCargoTrackingNumber", new List<string>() { entity.tojson() }, session, this.GetType().Name);
            }


            return x;
        }

        /// <summary>
        /// Writes the cargo tracking number and provider name for one package. When MicroExport is
        /// set on the order, it also overwrites every delivery address field from the entity.
        /// Either way it returns SuccessResult even if no row matched.
        /// </summary>
        public IResult UpdateMarketPlaceOrderCargoTrackingNumberLokal(MarketPlaceOrderUpsertDto entity)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // MicroExport chooses the statement. For such orders, the delivery address the
                    // caller sends replaces the stored one together with the tracking data; for
                    // other orders, the stored address is left as it is.
                    if (entity.MarketPlaceOrder.MicroExport)
                    {
                        // Unlike the other updates in this class, LastModifiedBy is set to the
                        // literal 1 and LastModifiedDate to the server's GETDATE(), not to the
                        // session user and the client time.
                        cmd.CommandText = $@"update  MarketPlaceOrders set CargoTrackingNumber=@CargoTrackingNumber,CargoProviderName=@CargoProviderName ,
DeliveryAddressId=@DeliveryAddressId ,
DeliveryAddress=@DeliveryAddress ,
DeliveryAddressEmail=@DeliveryAddressEmail ,
DeliveryAddressName=@DeliveryAddressName ,
DeliveryAddressCountry=@DeliveryAddressCountry ,
DeliveryAddressPhoneNumber=@DeliveryAddressPhoneNumber ,
DeliveryAddressCity=@DeliveryAddressCity ,
DeliveryAddressCounty=@DeliveryAddressCounty ,
DeliveryAddressDistrict=@DeliveryAddressDistrict ,
DeliveryAddressPostalCode=@DeliveryAddressPostalCode 

,LastModifiedBy=1,LastModifiedDate=Getdate()
where OrderNumber=@OrderNumber 
and MarketPlaceSettingId = @MarketPlaceSettingId 
and MarketPlaceType = @MarketPlaceType 
and PackageNumber = @PackageNumber ";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@OrderNumber", entity.MarketPlaceOrder.OrderNumber);
                        cmd.Parameters.AddWithValue("@MarketPlaceSettingId", entity.MarketPlaceSettingId);
                        cmd.Parameters.AddWithValue("@MarketPlaceType", entity.MarketPlaceType);
                        cmd.Parameters.AddWithValue("@PackageNumber", entity.MarketPlaceOrder.PackageNumber);

                        cmd.Parameters.AddWithValue("@CargoTrackingNumber", entity.MarketPlaceOrder.CargoTrackingNumber);
                        cmd.Parameters.AddWithValue("@CargoProviderName", entity.MarketPlaceOrder.CargoProviderName);
                        cmd.Parameters.AddWithValue("@DeliveryAddressId", entity.MarketPlaceOrder.DeliveryAddressId);
                        cmd.Parameters.AddWithValue("@DeliveryAddress", Tools.getstring(entity.MarketPlaceOrder.DeliveryAddress));
                        cmd.Parameters.AddWithValue("@DeliveryAddressEmail", Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressEmail));
                        cmd.Parameters.AddWithValue("@DeliveryAddressName", Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressName));
                        cmd.Parameters.AddWithValue("@DeliveryAddressCountry", Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressCountry));
                        cmd.Parameters.AddWithValue("@DeliveryAddressPhoneNumber", Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressPhoneNumber));
                        cmd.Parameters.AddWithValue("@DeliveryAddressCity", Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressCity));
                        cmd.Parameters.AddWithValue("@DeliveryAddressCounty", Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressCounty));
                        cmd.Parameters.AddWithValue("@DeliveryAddressDistrict", Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressDistrict));
                        cmd.Parameters.AddWithValue("@DeliveryAddressPostalCode", Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressPostalCode));
                    }
                    else
                    {
                        // Plain variant: only tracking number and provider name change, with the
                        // same fixed LastModifiedBy and server-side timestamp as the export
                        // branch.
                        cmd.CommandText = $@"update  MarketPlaceOrders set CargoTrackingNumber=@CargoTrackingNumber,CargoProviderName=@CargoProviderName,LastModifiedBy=1,LastModifiedDate=Getdate() where OrderNumber=@OrderNumber 
and MarketPlaceSettingId = @MarketPlaceSettingId and MarketPlaceType =@MarketPlaceType and PackageNumber = @PackageNumber ";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@OrderNumber", entity.MarketPlaceOrder.OrderNumber);
                        cmd.Parameters.AddWithValue("@MarketPlaceSettingId", entity.MarketPlaceSettingId);
                        cmd.Parameters.AddWithValue("@MarketPlaceType", entity.MarketPlaceType);
                        cmd.Parameters.AddWithValue("@PackageNumber", entity.MarketPlaceOrder.PackageNumber);
                        cmd.Parameters.AddWithValue("@CargoTrackingNumber", entity.MarketPlaceOrder.CargoTrackingNumber);
                        cmd.Parameters.AddWithValue("@CargoProviderName", entity.MarketPlaceOrder.CargoProviderName);
                    }
                    cmd.ExecuteNonQuery();
                    return new SuccessResult();
                }
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Order list for a date range and a search text. The local path serializes the grouped
        /// list into Sonuc with Tools.tojson, so both routes give the caller JSON in Sonuc. If the
        /// local query fails, Data is not filled and Basarili is false.
        /// </summary>
        public DefaultReturn GetAllMarketPlaceOrder(DateTime dtilkTarih, DateTime dtSonTarih, string Arama)
        {
            var x = new DefaultReturn();


            if (Tools.getbool(o.session.localdencalis))
            {
                var result = GetAllMarketPlaceOrderLokal(dtilkTarih, dtSonTarih, Arama);
                // Sonuc carries the serialized Data, not Message, so on failure it does not hold
                // the exception text from the local query.
                x.Sonuc = Tools.tojson(result.Data);
                x.Basarili = result.Success;
            }
            else
            {
                // Dates and the search text are sent as strings made by Tools.getstring, in the
                // same order as the local parameters.
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_456/GetAllMarketPlaceOrder", new List<string>() { Tools.getstring(dtilkTarih), Tools.getstring(dtSonTarih), Tools.getstring(Arama) }, session, this.GetType().Name);
            }


            return x;
        }

        /// <summary>
        /// Same grouping as GetAllMarketPlaceOrderBolme, with more header fields (OrderId,
        /// CreatedDate, CargoCompanySettingId, Magaza, Mensei), StokKisaIsmi and KG on each line,
        /// and a second total, SiparisKG.
        /// </summary>
        public IDataResult<List<MarketPlaceOrderListDto>> GetAllMarketPlaceOrderLokal(DateTime dtilkTarih, DateTime dtSonTarih, string Arama)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // Named parameters are bound by name, so the order of the AddWithValue calls
                    // below does not matter; only the names in this text must match them.
                    cmd.CommandText = "exec reelsp_MarketPlaceOrder_456 @IlkTarih,@SonTarih,@UserId,@Arama";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@IlkTarih", dtilkTarih);
                    cmd.Parameters.AddWithValue("@SonTarih", dtSonTarih);
                    // The session user id goes to the procedure, so the rows returned can depend
                    // on who is logged in.
                    cmd.Parameters.AddWithValue("@UserId", o.session.userid);
                    cmd.Parameters.AddWithValue("@Arama", Arama);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Same name-based JSON round trip as in GetAllMarketPlaceOrderBolme: columns
                    // the DTO lacks are dropped without warning.
                    List<MarketPlaceOrderListViewDto> result = JsonConvert.DeserializeObject<List<MarketPlaceOrderListViewDto>>(dt.tojson());

                    var a = new List<MarketPlaceOrderListDto>();
                    // Groups lines into packages by setting id, order id and package number; the
                    // header comes from the first line of each group.
                    foreach (var item in result.GroupBy(x => new
                    {
                        x.MarketPlaceSettingId,
                        x.OrderId,
                        x.PackageNumber,

                    }))
                    {
                        var nn = result.Find(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId && x.PackageNumber == item.Key.PackageNumber);
                        // Besides the shared header fields, this builder copies OrderId,
                        // CreatedDate, CargoCompanySettingId, Magaza and Mensei, which the other
                        // two grouped readers leave at their defaults.
                        var b = new MarketPlaceOrderListDto()
                        {
                            OrderId = nn.OrderId,
                            OrderCreatedDate = nn.OrderCreatedDate,
                            CreatedDate = nn.CreatedDate,
                            AgreedDeliveryDate = nn.AgreedDeliveryDate,
                            CargoProviderName = nn.CargoProviderName,
                            CargoTrackingNumber = nn.CargoTrackingNumber,
                            CurrencyCode = nn.CurrencyCode,
                            CustomerEmail = nn.CustomerEmail,
                            CustomerId = nn.CustomerId,
                            CustomerName = nn.CustomerName,
                            DeliveryAddress = nn.DeliveryAddress,
                            DeliveryAddressCity = nn.DeliveryAddressCity,
                            DeliveryAddressCountry = nn.DeliveryAddressCountry,
                            DeliveryAddressCounty = nn.DeliveryAddressCounty,
                            DeliveryAddressDistrict = nn.DeliveryAddressDistrict,
                            DeliveryAddressEmail = nn.DeliveryAddressEmail,
                            DeliveryAddressId = nn.DeliveryAddressId,
                            DeliveryAddressName = nn.DeliveryAddressName,
                            DeliveryAddressPhoneNumber = nn.DeliveryAddressPhoneNumber,
                            DeliveryAddressPostalCode = nn.DeliveryAddressPostalCode,
                            InvoiceAddress = nn.InvoiceAddress,
                            InvoiceAddressId = nn.InvoiceAddressId,
                            InvoiceCity = nn.InvoiceCity,
                            InvoiceCountry = nn.InvoiceCounty,
                            InvoiceDistrict = nn.InvoiceDistrict,
                            InvoiceEmail = nn.InvoiceEmail,
                            InvoiceFullName = nn.InvoiceFullName,
                            InvoiceNumber = nn.InvoiceNumber,
                            InvoicePhoneNumber = nn.InvoicePhoneNumber,
                            InvoicePostalCode = nn.InvoicePostalCode,
                            PackageNumber = nn.PackageNumber,
                            OrderNumber = nn.OrderNumber,
                            MarketPlaceType = (int)nn.MarketPlaceType,
                            ApiKey = nn.ApiKey,
                            ApiSecret = nn.ApiSecret,
                            MerchantId = nn.MerchantId,
                            MarketPlaceSettingId = nn.MarketPlaceSettingId,
                            CargoCompanySettingId = nn.CargoCompanySettingId,
                            Magaza = nn.Magaza,
                            MicroExport = nn.MicroExport,
                            Mensei = nn.Mensei,
                            Title = nn.Title,
                            OrderLines = new List<MarketPlaceOrderLineListDto>()
                        };
                        // Two running totals per package: Desi and KG, each weighted by line
                        // quantity.
                        var Orderdesi = 0m;
                        var OrderKG = 0m;
                        // Takes the same rows as the current group, in list order; keep this
                        // filter in step with the GroupBy key.
                        foreach (var line in result.Where(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId && x.PackageNumber == item.Key.PackageNumber).ToList())
                        {
                            var b2 = new MarketPlaceOrderLineListDto()
                            {
                                ItemId = line.ItemId,
                                MerchantSku = line.MerchantSku,
                                StokKisaIsmi = line.StokKisaIsmi,
                                Barcode = line.Barcode,
                                Discount = line.Discount,
                                MarketPlaceDiscount = line.MarketPlaceDiscount,
                                ProductCode = line.ProductCode,
                                ProductName = line.ProductName,
                                UnitPrice = line.UnitPrice,
                                ProductColor = line.ProductColor,
                                SKU = line.SKU,
                                VatRate = line.VatRate,
                                Quantity = line.Quantity,
                                ProductSize = line.ProductSize,
                                Depo = line.sto_yer_kod,
                                Paket = line.Paket,
                                Bölme = line.Bölme,
                                Bölünmez = line.Bölünmez,
                                Desi = line.Desi,
                                KG = line.KG,
                            };
                            // For example, lines (Desi 3, KG 1.2, Quantity 2) and (Desi 0.5, KG
                            // 0.4, Quantity 4) give SiparisDesi 3×2 + 0.5×4 = 8 and SiparisKG
                            // 1.2×2 + 0.4×4 = 4.
                            Orderdesi = Orderdesi + (Tools.getdeci(line.Desi) * line.Quantity);
                            OrderKG = OrderKG + (Tools.getdeci(line.KG) * line.Quantity);

                            b.OrderLines.Add(b2);
                        }
                        b.SiparisDesi = Orderdesi;
                        // Both totals are written after the loop, so each covers every line of the
                        // package.
                        b.SiparisKG = OrderKG;
                        a.Add(b);
                    }
                    return new SuccessDataResult<List<MarketPlaceOrderListDto>>(a);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<MarketPlaceOrderListDto>>(ex.ToString());
            }
        }

        /// <summary>
        /// Lists the active cargo company settings. The remote endpoint name is
        /// CargoCompanySettings, not the method name.
        /// </summary>
        public DefaultReturn GetAllCargoCompanySettings()
        {
            var x = new DefaultReturn();


            if (Tools.getbool(o.session.localdencalis))
            {
                var result = GetAllCargoCompanySettingsLokal();
                x.Sonuc = Tools.tojson(result.Data);
                x.Basarili = result.Success;
            }
            else
            {
                // No arguments are sent; the list is empty, not null.
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_456/CargoCompanySettings", new List<string>() { }, session, this.GetType().Name);
            }


            return x;
        }

        /// <summary>
        /// Reads all active rows of CargoCompanySettings into the CargoCompanySettingsList type
        /// nested in mdl_314_MarketPlaceOrders, again by column-name matching.
        /// </summary>
        public IDataResult<List<mdl_314_MarketPlaceOrders.CargoCompanySettingsList>> GetAllCargoCompanySettingsLokal()
        {
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // WITH (NOLOCK) reads without taking shared locks, so rows that other
                    // transactions have not yet committed can appear in the result. SELECT * means
                    // any column added to the table is returned, and it is dropped if the DTO has
                    // no matching property.
                    cmd.CommandText = "SELECT * FROM CargoCompanySettings With (nolock) where IsActive=1";

                    cmd.Parameters.Clear();

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // The list is returned without grouping or filtering, in the order the server
                    // returns the rows.
                    List<mdl_314_MarketPlaceOrders.CargoCompanySettingsList> result = JsonConvert.DeserializeObject<List<mdl_314_MarketPlaceOrders.CargoCompanySettingsList>>(dt.tojson());


                    return new SuccessDataResult<List<mdl_314_MarketPlaceOrders.CargoCompanySettingsList>>(result);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<mdl_314_MarketPlaceOrders.CargoCompanySettingsList>>(ex.ToString());
            }
        }

        /// <summary>
        /// Cargo print list for a date range; the local result is serialized into Sonuc as JSON.
        /// </summary>
        public DefaultReturn PrintCargo(DateTime dtilkTarih, DateTime dtSonTarih)
        {
            var x = new DefaultReturn();


            if (Tools.getbool(o.session.localdencalis))
            {
                var result = PrintCargoLokal(dtilkTarih, dtSonTarih);
                x.Sonuc = Tools.tojson(result.Data);
                x.Basarili = result.Success;
            }
            else
            {
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_456/PrintCargo", new List<string>() { Tools.getstring(dtilkTarih), Tools.getstring(dtSonTarih) }, session, this.GetType().Name);
            }


            return x;
        }


        /// <summary>
        /// Runs the cargo procedure for the given dates and maps each row straight to
        /// CargoPrintList, one entry per row, with no grouping.
        /// </summary>
        public IDataResult<List<CargoPrintList>> PrintCargoLokal(DateTime dtilkTarih, DateTime dtSonTarih)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // The two dates are bound as DateTime parameters, so no string date format is
                    // involved on the local path.
                    cmd.CommandText = "EXEC reelsp_MarketPlaceOrder_456_Cargo @IlkTarih,@SonTarih";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@IlkTarih", dtilkTarih);
                    cmd.Parameters.AddWithValue("@SonTarih", dtSonTarih);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // CargoPrintList declares the AracTeslim columns that UpdateMarketPlaceOrder
                    // writes, so rows read here can show the handover state set through that
                    // method, provided the procedure returns those columns.
                    List<CargoPrintList> result = JsonConvert.DeserializeObject<List<CargoPrintList>>(dt.tojson());


                    return new SuccessDataResult<List<CargoPrintList>>(result);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<CargoPrintList>>(ex.ToString());
            }
        }

        /// <summary>
        /// Has no local-or-remote routing: it always runs its parameterless procedure against the
        /// database and maps the rows to CargoPrintList, like PrintCargoLokal.
        /// </summary>
        public IDataResult<List<CargoPrintList>> PrintCargoBarcano()
        {
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // Takes no parameters, so Parameters.Clear below only keeps the pattern of the
                    // other methods.
                    cmd.CommandText = "EXEC reelsp_MarketPlaceOrder_456_CargoBarcona ";

                    cmd.Parameters.Clear();

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<CargoPrintList> result = JsonConvert.DeserializeObject<List<CargoPrintList>>(dt.tojson());


                    return new SuccessDataResult<List<CargoPrintList>>(result);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<CargoPrintList>>(ex.ToString());
            }
        }

        /// <summary>
        /// Packaging list for a barcode and quantity. Rows are collapsed to one PaketList per
        /// Stokkodu, and VerilenMiktar starts at zero on every entry. Always runs locally.
        /// </summary>
        public IDataResult<List<PaketList>> PaketListe(string Barkod, decimal Miktar)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // The procedure receives the barcode and the requested quantity; which
                    // packages and amounts it returns is decided in SQL.
                    cmd.CommandText = "exec reelsp_MarketPlaceOrder_456_PaketList @Barkod,@Miktar";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Barkod", Barkod);
                    cmd.Parameters.AddWithValue("@Miktar", Miktar);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<PaketList> result = JsonConvert.DeserializeObject<List<PaketList>>(dt.tojson());

                    var a = new List<PaketList>();
                    // Groups by stock code only. If the procedure returns several rows for one
                    // stock code, only the first one's values are kept.
                    foreach (var item in result.GroupBy(x => new
                    {
                        x.Stokkodu,

                    }))
                    {
                        // The first row with this stock code supplies every other field. For
                        // example, rows (A, DepodakiMiktar 10), (A, 4), (B, 2) become two entries:
                        // A with 10 and B with 2.
                        var nn = result.Find(x => x.Stokkodu == item.Key.Stokkodu);
                        // Numbers pass through Tools.getdeci and texts through Tools.getstring
                        // before they are stored. VerilenMiktar is set to 0 so that the only
                        // editable column of PaketList starts empty for the user to fill.
                        var b = new PaketList()
                        {
                            Stokkodu = item.Key.Stokkodu,
                            DepodakiMiktar = Tools.getdeci(nn.DepodakiMiktar),
                            PaketAdi = Tools.getstring(nn.PaketAdi),
                            PaketBarkodu = Tools.getstring(nn.PaketBarkodu),
                            PaketKodu = Tools.getstring(nn.PaketKodu),
                            VerilecekMiktar = Tools.getdeci(nn.VerilecekMiktar),
                            VerilenMiktar = 0,
                        };
                        a.Add(b);
                    }
                    return new SuccessDataResult<List<PaketList>>(a);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<PaketList>>(ex.ToString());
            }
        }

        /// <summary>
        /// Stock movements out for a date range, mapped row by row to StokCikis by column name.
        /// Always runs locally.
        /// </summary>
        public IDataResult<List<StokCikis>> CikisYapilanStoklar(DateTime dtilkTarih, DateTime dtSonTarih)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "EXEC reelsp_MarketPlaceOrder_456_CikisYapilanStoklar @IlkTarih,@SonTarih";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@IlkTarih", dtilkTarih);
                    cmd.Parameters.AddWithValue("@SonTarih", dtSonTarih);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Only StokKodu, Barkodu, Miktar and Firma are kept; any other column the
                    // procedure returns is dropped.
                    List<StokCikis> result = JsonConvert.DeserializeObject<List<StokCikis>>(dt.tojson());


                    return new SuccessDataResult<List<StokCikis>>(result);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<StokCikis>>(ex.ToString());
            }
        }

        /// <summary>
        /// Stocks still waiting to go out, mapped to StokCikisYapcaklar. It has no parameters and
        /// always runs locally.
        /// </summary>
        public IDataResult<List<StokCikisYapcaklar>> CikisYapacakStoklar()
        {
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "EXEC reelsp_MarketPlaceOrder_456_CikisYapacakStoklar ";

                    cmd.Parameters.Clear();

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<StokCikisYapcaklar> result = JsonConvert.DeserializeObject<List<StokCikisYapcaklar>>(dt.tojson());


                    return new SuccessDataResult<List<StokCikisYapcaklar>>(result);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<StokCikisYapcaklar>>(ex.ToString());
            }
        }

        /// <summary>
        /// Records a cargo result for a package. The local path returns the duplicate-check or
        /// insert message in Sonuc, or an empty text on success, depending on what SuccessResult
        /// carries.
        /// </summary>
        public DefaultReturn MarketPlaceOrdersCargoResultsAdd(MarketPlaceOrdersCargoResultsUpsertDto entity)
        {
            var x = new DefaultReturn();


            if (Tools.getbool(o.session.localdencalis))
            {
                var result = MarketPlaceOrdersCargoResultsAddLokal(entity);
                x.Sonuc = Tools.getstring(result.Message);
                x.Basarili = result.Success;
            }
            else
            {
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_456/MarketPlaceOrdersCargoResultsAdd", new List<string>() { entity.tojson() }, session, this.GetType().Name);
            }


            return x;
        }

        /// <summary>
        /// Rejects a second cargo result for the same setting id, marketplace type, order number
        /// and package number; otherwise it inserts one MarketPlaceOrdersCargoResults row built
        /// from the entity and its first cargo barcode.
        /// </summary>
        public IResult MarketPlaceOrdersCargoResultsAddLokal(MarketPlaceOrdersCargoResultsUpsertDto entity)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // Counts existing results with the same four-part key. The same command object
                    // is reused for the insert below, with its parameters cleared first.
                    cmd.CommandText = "select  COUNT(*) from MarketPlaceOrdersCargoResults WITH (NOLOCK) WHERE MarketPlaceSettingId=@MarketPlaceSettingId and  MarketPlaceType=@MarketPlaceType and OrderNumber=@OrderNumber and PackageNumber=@PackageNumber  ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@MarketPlaceSettingId", Tools.Tamsayi(entity.MarketPlaceSettingId));
                    cmd.Parameters.AddWithValue("@MarketPlaceType", Tools.getbyte(entity.MarketPlaceType));
                    cmd.Parameters.AddWithValue("@OrderNumber", Tools.getstring(entity.MarketPlaceOrder.OrderNumber));
                    cmd.Parameters.AddWithValue("@PackageNumber", Tools.getstring(entity.MarketPlaceOrder.PackageNumber));

                    // ExecuteScalar returns the COUNT(*) value, which is converted with
                    // Tools.Tamsayi.
                    var sayi = Tools.Tamsayi(cmd.ExecuteScalar());
                    // Any existing row stops the insert, and the Turkish message is returned as an
                    // error. The caller sees Basarili false with that text, not an exception.
                    if (sayi > 0)
                    {
                        return new ErrorResult("Daha Önce Kayıtlı Cargo Kodu Kontrol Ediniz.");
                    }

                    // The entity is built over the same command and connection, so its insert runs
                    // on the connection already switched to the ERP database.
                    var result = new MarketPlaceOrdersCargoResults(cmd, false);
                    result.Temizle();
                    result.PackageNumber = Tools.getstringtrimupper(entity.MarketPlaceOrder.PackageNumber);
                    result.CreatedBy = o.session.userid;
                    result.CreatedDate = DateTime.Now;
                    result.IsActive = true;
                    result.LastModifiedBy = null;
                    result.LastModifiedDate = null;
                    result.MarketPlaceSettingId = Tools.Tamsayi(entity.MarketPlaceSettingId);
                    result.CargoCompanySettingId = Tools.Tamsayi(entity.CargoCompanySettingId);
                    result.MarketPlaceType = Tools.getbyte(entity.MarketPlaceType);
                    result.OrderNumber = Tools.getstringtrimupper(entity.MarketPlaceOrder.OrderNumber);
                    // Only the first barcode of the cargo response is stored, as PieceNumber here
                    // and Value below. An empty Barcodes list throws at this index, and the outer
                    // catch turns that into an ErrorResult with the exception text.
                    result.BarcodesPieceNumber = Tools.Tamsayi(entity.CargoBarkod.Barcodes[0].PieceNumber);
                    result.ShipmentId = Tools.getstring(entity.CargoBarkod.ShipmentId);
                    result.ReferenceId = Tools.getstring(entity.CargoBarkod.ReferenceId);
                    result.InvoiceId = Tools.getstring(entity.CargoBarkod.InvoiceId);
                    result.KargoDesi = Tools.getdeci(entity.Desi);
                    result.IsSuccess = true;
                    result.Message = Tools.getstring(entity.Message);
                    result.BarcodesValueYazilan = Tools.getstring(entity.Yazdirilan);

                    // BarcodesValue is stored as given, without Tools.getstring, unlike the
                    // neighbouring string fields.
                    result.BarcodesValue = entity.CargoBarkod.Barcodes[0].Value;
                    // The insert reports through Basarili and Sonuc; a failed insert is turned
                    // into an ErrorResult with its Sonuc text, not thrown.
                    var insert = result.Insert(cmd);
                    if (!insert.Basarili)
                    {
                        return new ErrorResult(insert.Sonuc);
                    }

                    return new SuccessResult();
                }
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }
        /// <summary>
        /// Records a label reprint for a package, with the same routing and Message-to-Sonuc
        /// mapping as MarketPlaceOrdersCargoResultsAdd.
        /// </summary>
        public DefaultReturn AddMarketPlaceOrdersPrintLabelAgain(MarketPlaceOrdersCargoResultsUpsertDto entity)
        {
            var x = new DefaultReturn();


            if (Tools.getbool(o.session.localdencalis))
            {
                var result = AddMarketPlaceOrdersPrintLabelAgainLokal(entity);
                x.Sonuc = Tools.getstring(result.Message);
                x.Basarili = result.Success;
            }
            else
            {
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_456/AddMarketPlaceOrdersPrintLabelAgain", new List<string>() { entity.tojson() }, session, this.GetType().Name);
            }


            return x;
        }

        /// <summary>
        /// Inserts one MarketPlaceOrdersPrintLabelAgains row for every call. There is no duplicate
        /// check, so each reprint adds a row.
        /// </summary>
        public IResult AddMarketPlaceOrdersPrintLabelAgainLokal(MarketPlaceOrdersCargoResultsUpsertDto entity)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // Built on the open command, like the cargo result entity, so the insert runs
                    // in the ERP database.
                    var result = new MarketPlaceOrdersPrintLabelAgains(cmd, false);
                    result.Temizle();
                    result.CreatedBy = o.session.userid;
                    result.CreatedDate = DateTime.Now;
                    result.IsActive = true;
                    result.LastModifiedBy = null;
                    result.LastModifiedDate = null;
                    result.MarketPlaceSettingId = Tools.Tamsayi(entity.MarketPlaceSettingId);
                    result.MarketPlaceType = Tools.getbyte(entity.MarketPlaceType);
                    result.OrderNumber = Tools.getstringtrimupper(entity.MarketPlaceOrder.OrderNumber);
                    result.PackageNumber = Tools.getstringtrimupper(entity.MarketPlaceOrder.PackageNumber);
                    // ReferenceId is taken from the order's CargoTrackingNumber, not from a cargo
                    // response.
                    result.ReferenceId = Tools.getstring(entity.MarketPlaceOrder.CargoTrackingNumber);
                    var insert = result.Insert(cmd);
                    if (!insert.Basarili)
                    {
                        return new ErrorResult(insert.Sonuc);
                    }

                    return new SuccessResult();
                }
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }


        /// <summary>
        /// Sets the AracTeslim fields on every MarketPlaceOrdersCargoResults row that matches both
        /// ReferenceId and ShipmentId. It always runs locally and returns success even if nothing
        /// matched.
        /// </summary>
        public IResult UpdateMarketPlaceOrder(MarketPlaceOrdersCargoResultsUpdateDto entity)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // Entity values are bound as they are, without Tools conversions, so null
                    // properties reach AddWithValue unchanged.
                    cmd.CommandText = $@"update  MarketPlaceOrdersCargoResults set AracTeslim=@AracTeslim,AracTeslimTarihi=@AracTeslimTarihi,AracTeslimEdenKullanici=@AracTeslimEdenKullanici,AracTeslimAciklamasi=@AracTeslimAciklamasi where ReferenceId=@ReferenceId and ShipmentId=@ShipmentId";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@AracTeslim", entity.AracTeslim);
                    cmd.Parameters.AddWithValue("@AracTeslimTarihi", entity.AracTeslimTarihi);
                    cmd.Parameters.AddWithValue("@AracTeslimEdenKullanici", entity.AracTeslimEdenKullanici);
                    cmd.Parameters.AddWithValue("@AracTeslimAciklamasi", entity.AracTeslimAciklamasi);
                    cmd.Parameters.AddWithValue("@ReferenceId", entity.ReferenceId);
                    cmd.Parameters.AddWithValue("@ShipmentId", entity.ShipmentId);
                    cmd.ExecuteNonQuery();
                    return new SuccessResult();
                }
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Marks a package as split only for the one marketplace type tested below; for every other
        /// type it does nothing and still returns SuccessResult.
        /// </summary>
        public IResult UpdateMarketPlaceOrderPackageSplit(MarketPlaceOrderUpsertDto entity)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // The update runs only when MarketPlaceType equals this enum value; the
                    // SuccessResult after the block is reached on both branches.
                    if (entity.MarketPlaceType == Reel.Entities.Enums.MarketPlaceTypes.Trendyol)
                    {
                        cmd.CommandText = $@"update  MarketPlaceOrders set IsActive=0,CancelDate=@CancelDate,Statu=@Statu where OrderNumber=@OrderNumber 
and MarketPlaceSettingId = @MarketPlaceSettingId and MarketPlaceType =@MarketPlaceType and PackageNumber = @PackageNumber ";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@OrderNumber", entity.MarketPlaceOrder.OrderNumber);
                        cmd.Parameters.AddWithValue("@MarketPlaceSettingId", entity.MarketPlaceSettingId);
                        cmd.Parameters.AddWithValue("@MarketPlaceType", entity.MarketPlaceType);
                        cmd.Parameters.AddWithValue("@PackageNumber", entity.MarketPlaceOrder.PackageNumber);
                        cmd.Parameters.AddWithValue("@CancelDate", DateTime.Now);
                        // The row is deactivated (IsActive=0), given CancelDate as the client's
                        // current time, and its Statu is set to the literal "PackageSplit".
                        cmd.Parameters.AddWithValue("@Statu", "PackageSplit");
                        cmd.ExecuteNonQuery();
                    }
                    return new SuccessResult();
                }
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Moves a package to a warehouse and deactivates its row in the same statement. It always
        /// runs locally.
        /// </summary>
        public IResult UpdateMarketPlaceOrderWarehouse(MarketPlaceOrderUpsertDto entity)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // IsActive=0 is part of this update, so after a warehouse change the row
                    // counts as inactive to any query that filters on IsActive.
                    cmd.CommandText = $@"update  MarketPlaceOrders set IsActive=0,Warehouse=@Warehouse,LastModifiedBy=@LastModifiedBy,LastModifiedDate=@LastModifiedDate where OrderNumber=@OrderNumber 
and MarketPlaceSettingId = @MarketPlaceSettingId and MarketPlaceType =@MarketPlaceType and PackageNumber = @PackageNumber ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@OrderNumber", entity.MarketPlaceOrder.OrderNumber);
                    cmd.Parameters.AddWithValue("@MarketPlaceSettingId", entity.MarketPlaceSettingId);
                    cmd.Parameters.AddWithValue("@MarketPlaceType", entity.MarketPlaceType);
                    cmd.Parameters.AddWithValue("@PackageNumber", entity.MarketPlaceOrder.PackageNumber);
                    cmd.Parameters.AddWithValue("@LastModifiedBy", Tools.Tamsayi(o.session.userid));
                    cmd.Parameters.AddWithValue("@LastModifiedDate", DateTime.Now);
                    cmd.Parameters.AddWithValue("@Warehouse", Tools.Tamsayi(entity.MarketPlaceOrder.Warehouse));
                    cmd.ExecuteNonQuery();
                    return new SuccessResult();
                }
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }
        /// <summary>
        /// Writes cargo provider, tracking link, sender number and Statu for one package, stamped
        /// with the session user and the client time. It always runs locally.
        /// </summary>
        public IResult UpdateMarketPlaceOrderCargoStatu(MarketPlaceOrderUpsertDto entity)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // All four text values are taken from the entity and passed through
                    // Tools.getstring.
                    cmd.CommandText = $@"update  MarketPlaceOrders set  CargoProviderName=@CargoProviderName,
	CargoTrackingLink=@CargoTrackingLink,
	CargoSenderNumber=@CargoSenderNumber, Statu=@Statu,LastModifiedBy=@LastModifiedBy,LastModifiedDate=@LastModifiedDate where OrderNumber=@OrderNumber 
and MarketPlaceSettingId = @MarketPlaceSettingId and MarketPlaceType =@MarketPlaceType and PackageNumber = @PackageNumber ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@OrderNumber", entity.MarketPlaceOrder.OrderNumber);
                    cmd.Parameters.AddWithValue("@MarketPlaceSettingId", entity.MarketPlaceSettingId);
                    cmd.Parameters.AddWithValue("@MarketPlaceType", entity.MarketPlaceType);
                    cmd.Parameters.AddWithValue("@PackageNumber", entity.MarketPlaceOrder.PackageNumber);
                    cmd.Parameters.AddWithValue("@LastModifiedBy", Tools.Tamsayi(o.session.userid));
                    cmd.Parameters.AddWithValue("@LastModifiedDate", DateTime.Now);
                    cmd.Parameters.AddWithValue("@CargoProviderName", Tools.getstring(entity.MarketPlaceOrder.CargoProviderName));
                    cmd.Parameters.AddWithValue("@CargoTrackingLink", Tools.getstring(entity.MarketPlaceOrder.CargoTrackingLink));
                    cmd.Parameters.AddWithValue("@CargoSenderNumber", Tools.getstring(entity.MarketPlaceOrder.CargoSenderNumber));
                    cmd.Parameters.AddWithValue("@Statu", Tools.getstring(entity.MarketPlaceOrder.Statu));
                    cmd.ExecuteNonQuery();
                    return new SuccessResult();
                }
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Posts a packing content line through the stock movement procedure. The local result is
        /// returned directly, not converted from an IResult.
        /// </summary>
        public DefaultReturn PaketIcerikOlustur(bool Paket, string Stok, decimal Miktar, string Barkod, string Cargo, string Order, string PaketNumber, string EvrakSeri)
        {
            var x = new DefaultReturn();


            if (Tools.getbool(o.session.localdencalis))
            {
                x = PaketIcerikOlusturLokal(Paket, Stok, Miktar, Barkod, Cargo, Order, PaketNumber, EvrakSeri);
            }
            else
            {
                // All eight arguments are sent as strings in the order of the parameters; the bool
                // and decimal values are converted with Tools.getstring.
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_456/PaketIcerikOlustur", new List<string>() { Tools.getstring(Paket), Tools.getstring(Stok), Tools.getstring(Miktar), Tools.getstring(Barkod), Tools.getstring(Cargo), Tools.getstring(Order), Tools.getstring(PaketNumber), Tools.getstring(EvrakSeri) }, session, this.GetType().Name);
            }


            return x;
        }
        /// <summary>
        /// Two catch layers: the inner one covers only the procedure call and returns its exception
        /// converted with Tools.getstring, while the outer one covers opening the connection and
        /// the database switch and returns ex.ToString().
        /// </summary>
        public DefaultReturn PaketIcerikOlusturLokal(bool Paket, string Stok, decimal Miktar, string Barkod, string Cargo, string Order, string PaketNumber, string EvrakSeri)
        {
            var x = new DefaultReturn();
            try
            {
                using (SqlConnection cons = new SqlConnection(o.connectionstring))
                {
                    cons.Open();
                    cons.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cons.CreateCommand();
                    cmd.CommandTimeout = 0;

                    // On success Basarili is true and Sonuc is an empty string; no data comes back
                    // from the procedure.
                    try
                    {
                        cmd.CommandText = $@"exec reelsp_MarketPlaceOrder_456_StokHareketIsle @Paket,@Stok,@Miktar,@Barkod,@Cargo,@Order,@PaketNumber,@EvrakSeri,@UserId";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Stok", Stok);
                        cmd.Parameters.AddWithValue("@Miktar", Miktar);
                        cmd.Parameters.AddWithValue("@Barkod", Barkod);
                        cmd.Parameters.AddWithValue("@Cargo", Cargo);
                        cmd.Parameters.AddWithValue("@Order", Order);
                        cmd.Parameters.AddWithValue("@PaketNumber", PaketNumber);
                        cmd.Parameters.AddWithValue("@EvrakSeri", EvrakSeri);
                        cmd.Parameters.AddWithValue("@Paket", Paket);
                        cmd.Parameters.AddWithValue("@UserId", o.session.userid);
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // Returning here skips the success assignment below, so a failed procedure
                        // never reports success.
                        x.Basarili = false;
                        x.Sonuc = Tools.getstring(ex);
                        return x;
                    }
                    // Reached only when ExecuteNonQuery did not throw.
                    x.Basarili = true;
                    x.Sonuc = "";
                }
            }
            catch (Exception ex)
            {
                // Failures before the command runs, such as an open or ChangeDatabase error, end
                // up here.
                x.Basarili = false;
                x.Sonuc = ex.ToString();
            }
            return x;
        }

        /// <summary>
        /// Package print data. The local route passes all five arguments; the remote call below
        /// sends an empty argument list.
        /// </summary>
        public DefaultReturn PaketYazdir(string OrderNumber, string PaketNumber, int MarketPlaceSettingId, string Barkod, string Paket)
        {
            var x = new DefaultReturn();


            if (Tools.getbool(o.session.localdencalis))
            {
                x = PaketYazdirLokal(OrderNumber, PaketNumber, MarketPlaceSettingId, Barkod, Paket);
            }
            else
            {
                // The argument list is empty, so none of this method's parameters reach the
                // endpoint.
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_456/PaketYazdir", new List<string>() { }, session, this.GetType().Name);
            }


            return x;
        }

        /// <summary>
        /// Returns the whole DataSet of the package print procedure as JSON in Sonuc, with Basarili
        /// true whenever no exception occurs, including when the procedure returns no rows.
        /// </summary>
        public DefaultReturn PaketYazdirLokal(string OrderNumber, string PaketNumber, int MarketPlaceSettingId, string Barkod, string Paket)
        {
            var x = new DefaultReturn();
            try
            {
                using (SqlConnection cons = new SqlConnection(o.connectionstring))
                {
                    cons.Open();
                    cons.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cons.CreateCommand();
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = $@"exec reelsp_456_yazdirPaket @userid,@OrderNumber,@PaketNumber,@MarketPlaceSettingId,@Barkod,@Paket";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Paket", Tools.getstring(Paket));
                    cmd.Parameters.AddWithValue("@Barkod", Barkod);
                    cmd.Parameters.AddWithValue("@OrderNumber", OrderNumber);
                    cmd.Parameters.AddWithValue("@PaketNumber", PaketNumber);
                    cmd.Parameters.AddWithValue("@MarketPlaceSettingId", MarketPlaceSettingId);
                    // Fill into a DataSet keeps every result set the procedure returns, while Fill
                    // into a DataTable keeps only the first; the printing side receives them all.
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    x.Basarili = true;
                    // Sonuc holds the serialized DataSet, not a message; callers must parse it.
                    x.Sonuc = ds.tojson();
                }
            }
            catch (Exception ex)
            {
                x.Basarili = false;
                x.Sonuc = ex.ToString();
            }
            return x;
        }

        /// <summary>
        /// Barcode print data for one package, routed locally or remotely with the three key values
        /// as strings.
        /// </summary>
        public DefaultReturn Yazdir(string OrderNumber, string PaketNumber, int MarketPlaceSettingId)
        {
            var x = new DefaultReturn();


            if (Tools.getbool(o.session.localdencalis))
            {
                x = YazdirLokal(OrderNumber, PaketNumber, MarketPlaceSettingId);
            }
            else
            {
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_456/Yazdir", new List<string>() { Tools.getstring(OrderNumber), Tools.getstring(PaketNumber), Tools.getstring(MarketPlaceSettingId) }, session, this.GetType().Name);
            }


            return x;
        }

        /// <summary>
        /// Same pattern as PaketYazdirLokal without the barcode and package arguments: it runs the
        /// barcode print procedure and returns every result set as JSON.
        /// </summary>
        public DefaultReturn YazdirLokal(string OrderNumber, string PaketNumber, int MarketPlaceSettingId)
        {
            var x = new DefaultReturn();
            try
            {
                using (SqlConnection cons = new SqlConnection(o.connectionstring))
                {
                    cons.Open();
                    cons.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cons.CreateCommand();
                    cmd.CommandTimeout = 0;

                    // The user id is passed first, so what the procedure does can depend on the
                    // session user.
                    cmd.CommandText = $@"exec reelsp_456_yazdirBarkod @userid,@OrderNumber,@PaketNumber,@MarketPlaceSettingId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@OrderNumber", OrderNumber);
                    cmd.Parameters.AddWithValue("@PaketNumber", PaketNumber);
                    cmd.Parameters.AddWithValue("@MarketPlaceSettingId", MarketPlaceSettingId);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    x.Basarili = true;
                    x.Sonuc = ds.tojson();
                }
            }
            catch (Exception ex)
            {
                x.Basarili = false;
                x.Sonuc = ex.ToString();
            }
            return x;
        }

        /// <summary>
        /// Cargo movement detail for a cargo number and tracking number, with both sent as strings
        /// on the remote route.
        /// </summary>
        public DefaultReturn KargoDetayHareket(string CargoNumber, string CargoTracking)
        {
            var x = new DefaultReturn();


            if (Tools.getbool(o.session.localdencalis))
            {
                x = KargoDetayHareketLokal(CargoNumber, CargoTracking);
            }
            else
            {
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_456/KargoDetayHareket", new List<string>() { Tools.getstring(CargoNumber), Tools.getstring(CargoTracking) }, session, this.GetType().Name);
            }


            return x;
        }

        /// <summary>
        /// Unlike the print methods, it fills a DataTable, so only the first result set of the
        /// procedure reaches the caller.
        /// </summary>
        public DefaultReturn KargoDetayHareketLokal(string CargoNumber, string CargoTracking)
        {
            var x = new DefaultReturn();
            try
            {
                using (SqlConnection cons = new SqlConnection(o.connectionstring))
                {
                    cons.Open();
                    cons.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cons.CreateCommand();
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = $@"exec reelsp_456_KargoHareketDetay @userid,@CargoNumber,@CargoTracking";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@CargoNumber", CargoNumber);
                    cmd.Parameters.AddWithValue("@CargoTracking", CargoTracking);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    // An empty result still returns Basarili true, with the JSON of an empty table
                    // in Sonuc.
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    x.Basarili = true;
                    x.Sonuc = dt.tojson();
                }
            }
            catch (Exception ex)
            {
                x.Basarili = false;
                x.Sonuc = ex.ToString();
            }
            return x;
        }

        /// <summary>
        /// Grouped order detail for one package and barcode; the local data is serialized into
        /// Sonuc.
        /// </summary>
        public DefaultReturn CargoBarkodDetay(string OrderNumber, string PaketNumber, int MarketPlaceSettingId, string Barkod)
        {
            var x = new DefaultReturn();


            if (Tools.getbool(o.session.localdencalis))
            {
                var result = CargoBarkodDetayLokal(OrderNumber, PaketNumber, MarketPlaceSettingId, Barkod);
                x.Sonuc = Tools.tojson(result.Data);
                x.Basarili = result.Success;
            }
            else
            {
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_456/CargoBarkodDetay", new List<string>() { Tools.getstring(OrderNumber), Tools.getstring(PaketNumber), Tools.getstring(MarketPlaceSettingId), Tools.getstring(Barkod) }, session, this.GetType().Name);
            }
            return x;
        }

        /// <summary>
        /// Same grouping and Desi total as GetAllMarketPlaceOrderBolme, but the rows come from the
        /// barcode detail procedure for one order and package, and each line also carries
        /// StokKisaIsmi.
        /// </summary>
        public IDataResult<List<MarketPlaceOrderListDto>> CargoBarkodDetayLokal(string OrderNumber, string PaketNumber, int MarketPlaceSettingId, string Barkod)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_456_CargoBarkodDetay @userid,@OrderNumber,@PaketNumber,@MarketPlaceSettingId,@Barkod";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@OrderNumber", OrderNumber);
                    cmd.Parameters.AddWithValue("@PaketNumber", PaketNumber);
                    cmd.Parameters.AddWithValue("@MarketPlaceSettingId", MarketPlaceSettingId);
                    cmd.Parameters.AddWithValue("@Barkod", Barkod);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Columns map to MarketPlaceOrderListViewDto by name, as in the other grouped
                    // readers.
                    List<MarketPlaceOrderListViewDto> result = JsonConvert.DeserializeObject<List<MarketPlaceOrderListViewDto>>(dt.tojson());

                    var a = new List<MarketPlaceOrderListDto>();
                    foreach (var item in result.GroupBy(x => new
                    {
                        x.MarketPlaceSettingId,
                        x.OrderId,
                        x.PackageNumber,

                    }))
                    {
                        var nn = result.Find(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId && x.PackageNumber == item.Key.PackageNumber);
                        // Copies the same header fields as GetAllMarketPlaceOrderBolme; OrderId,
                        // CargoCompanySettingId and Magaza stay at their defaults.
                        var b = new MarketPlaceOrderListDto()
                        {
                            OrderCreatedDate = nn.OrderCreatedDate,
                            AgreedDeliveryDate = nn.AgreedDeliveryDate,
                            CargoProviderName = nn.CargoProviderName,
                            CargoTrackingNumber = nn.CargoTrackingNumber,
                            CurrencyCode = nn.CurrencyCode,
                            CustomerEmail = nn.CustomerEmail,
                            CustomerId = nn.CustomerId,
                            CustomerName = nn.CustomerName,
                            DeliveryAddress = nn.DeliveryAddress,
                            DeliveryAddressCity = nn.DeliveryAddressCity,
                            DeliveryAddressCountry = nn.DeliveryAddressCountry,
                            DeliveryAddressCounty = nn.DeliveryAddressCounty,
                            DeliveryAddressDistrict = nn.DeliveryAddressDistrict,
                            DeliveryAddressEmail = nn.DeliveryAddressEmail,
                            DeliveryAddressId = nn.DeliveryAddressId,
                            DeliveryAddressName = nn.DeliveryAddressName,
                            DeliveryAddressPhoneNumber = nn.DeliveryAddressPhoneNumber,
                            DeliveryAddressPostalCode = nn.DeliveryAddressPostalCode,
                            InvoiceAddress = nn.InvoiceAddress,
                            InvoiceAddressId = nn.InvoiceAddressId,
                            InvoiceCity = nn.InvoiceCity,
                            InvoiceCountry = nn.InvoiceCounty,
                            InvoiceDistrict = nn.InvoiceDistrict,
                            InvoiceEmail = nn.InvoiceEmail,
                            InvoiceFullName = nn.InvoiceFullName,
                            InvoiceNumber = nn.InvoiceNumber,
                            InvoicePhoneNumber = nn.InvoicePhoneNumber,
                            InvoicePostalCode = nn.InvoicePostalCode,
                            PackageNumber = nn.PackageNumber,
                            OrderNumber = nn.OrderNumber,
                            MarketPlaceType = (int)nn.MarketPlaceType,
                            ApiKey = nn.ApiKey,
                            ApiSecret = nn.ApiSecret,
                            MerchantId = nn.MerchantId,
                            MarketPlaceSettingId = nn.MarketPlaceSettingId,
                            MicroExport = nn.MicroExport,
                            Title = nn.Title,
                            OrderLines = new List<MarketPlaceOrderLineListDto>()
                        };
                        // Only SiparisDesi is computed here; KG is not copied to the lines and
                        // SiparisKG is not set.
                        var Orderdesi = 0m;
                        foreach (var line in result.Where(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId && x.PackageNumber == item.Key.PackageNumber).ToList())
                        {
                            var b2 = new MarketPlaceOrderLineListDto()
                            {
                                ItemId = line.ItemId,
                                MerchantSku = line.MerchantSku,
                                StokKisaIsmi = line.StokKisaIsmi,
                                Barcode = line.Barcode,
                                Discount = line.Discount,
                                MarketPlaceDiscount = line.MarketPlaceDiscount,
                                ProductCode = line.ProductCode,
                                ProductName = line.ProductName,
                                UnitPrice = line.UnitPrice,
                                ProductColor = line.ProductColor,
                                SKU = line.SKU,
                                VatRate = line.VatRate,
                                Quantity = line.Quantity,
                                ProductSize = line.ProductSize,
                                Depo = line.sto_yer_kod,
                                Paket = line.Paket,
                                Bölme = line.Bölme,
                                Bölünmez = line.Bölünmez,
                                Desi = line.Desi,
                            };
                            Orderdesi = Orderdesi + (Tools.getdeci(line.Desi) * line.Quantity);

                            b.OrderLines.Add(b2);
                        }
                        b.SiparisDesi = Orderdesi;
                        a.Add(b);
                    }
                    return new SuccessDataResult<List<MarketPlaceOrderListDto>>(a);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<MarketPlaceOrderListDto>>(ex.ToString());
            }
        }

        /// <summary>
        /// Checks that enough stock is on hand for a line. The remote call sends no arguments, so
        /// only the local route uses the parameters.
        /// </summary>
        public DefaultReturn MiktarKontrol(string MerchantSku, string ProductName, bool Paketmi, string Paket, string Barkod, decimal Miktar, decimal PaketMiktar)
        {
            var x = new DefaultReturn();


            if (Tools.getbool(o.session.localdencalis))
            {
                x = MiktarKontrolLokal(MerchantSku, ProductName, Paketmi, Paket, Barkod, Miktar, PaketMiktar);
            }
            else
            {
                // The argument list is empty, so none of the seven parameters reach the endpoint.
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_456/MiktarKontrol", new List<string>() { }, session, this.GetType().Name);
            }


            return x;
        }

        /// <summary>
        /// Asks the scalar function for the quantity on hand and compares it with the package
        /// quantity when Paketmi is true, or with the line quantity otherwise.
        /// </summary>
        public DefaultReturn MiktarKontrolLokal(string MerchantSku, string ProductName, bool Paketmi, string Paket, string Barkod, decimal Miktar, decimal PaketMiktar)
        {
            var x = new DefaultReturn();
            try
            {
                using (SqlConnection cons = new SqlConnection(o.connectionstring))
                {
                    cons.Open();
                    cons.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cons.CreateCommand();
                    cmd.CommandTimeout = 0;

                    // The fourth argument is the literal 0 and the date is the server's GETDATE(),
                    // so the stock figure is as of the moment of the query.
                    cmd.CommandText = $@"select  dbo.reelfn_456_DepodakiMiktar(@Barkod,@Paket,@Paketmi,0,GETDATE())";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Barkod", Tools.getstring(Barkod));
                    cmd.Parameters.AddWithValue("@Paket", Tools.getstring(Paket));
                    cmd.Parameters.AddWithValue("@Paketmi", Tools.getbool(Paketmi));

                    // The scalar result passes through Tools.getdeci before the comparison.
                    var xx = Tools.getdeci(cmd.ExecuteScalar());
                    decimal gelen;
                    gelen = 0;
                    // Chooses which requested amount to test: PaketMiktar for package lines,
                    // Miktar for single items.
                    if (Paketmi)
                    {
                        gelen = PaketMiktar;
                    }
                    else
                    {
                        gelen = Miktar;
                    }
                    // Fails when stock is zero or negative, or smaller than the requested amount.
                    // For example, stock 5 with request 3 passes, stock 5 with request 7 fails,
                    // and stock 0 with request 0 fails because of the first test.
                    if (xx <= 0 || (xx - gelen) < 0)
                    {
                        x.Basarili = false;
                        if (Paketmi)
                        {
                            // The message shows both numbers, followed by the package code for
                            // package lines or the barcode for single items, then the stock code
                            // and product name.
                            x.Sonuc = String.Format("Depodaki Miktar Yetersiz {0} . Harcanacak Miktar {1}  Stok  Miktarını Kontrol Ediniz. \n", xx, gelen) + Tools.getstring(Paket) + "Stok :" + MerchantSku + "\n" + ProductName;
                        }
                        else
                        {
                            x.Sonuc = String.Format("Depodaki Miktar Yetersiz {0} . Harcanacak Miktar {1}  Stok  Miktarını Kontrol Ediniz. \n", xx, gelen) + Barkod + "Stok :" + MerchantSku + "\n" + ProductName;
                        }

                    }
                    else
                    {
                        x.Basarili = true;
                        x.Sonuc = "";
                    }
                }
            }
            catch (Exception ex)
            {
                x.Basarili = false;
                x.Sonuc = ex.ToString();
            }
            return x;
        }


        /// <summary>
        /// Checks that a barcode is defined. Like MiktarKontrol, it sends an empty argument list on
        /// the remote route.
        /// </summary>
        public DefaultReturn BarkodKontrol(string MerchantSku, string ProductName, bool Paketmi, string Paket, string Barkod, decimal Miktar, decimal PaketMiktar)
        {
            var x = new DefaultReturn();


            if (Tools.getbool(o.session.localdencalis))
            {
                x = BarkodKontrolLokal(MerchantSku, ProductName, Paketmi, Paket, Barkod, Miktar, PaketMiktar);
            }
            else
            {
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_456/BarkodKontrol", new List<string>() { }, session, this.GetType().Name);
            }


            return x;
        }

        /// <summary>
        /// Looks up the barcode in BARKOD_TANIMLARI through the entity's ReadData, and only
        /// replaces Sonuc: an empty string when found, or a message naming barcode, stock and
        /// product when not found.
        /// </summary>
        public DefaultReturn BarkodKontrolLokal(string MerchantSku, string ProductName, bool Paketmi, string Paket, string Barkod, decimal Miktar, decimal PaketMiktar)
        {
            var x = new DefaultReturn();
            try
            {
                using (SqlConnection cons = new SqlConnection(o.connectionstring))
                {
                    cons.Open();
                    cons.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cons.CreateCommand();
                    cmd.CommandTimeout = 0;
                    var b = new BARKOD_TANIMLARI();

                    // WITH (NOLOCK) reads without shared locks, so a barcode that another
                    // transaction has not yet committed can still be found.
                    cmd.CommandText = $@"Select * from BARKOD_TANIMLARI with (NOLOCK) where bar_kodu = @barkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@barkod", Tools.getstring(Barkod));
                    // x is replaced by the ReadData result, so Basarili on the failure path is
                    // whatever ReadData reported.
                    x = b.ReadData(cmd, o.session.erp.erpversiyon);
                    // When found, Sonuc is cleared so callers get an empty text on success rather
                    // than the read data.
                    if (x.Basarili)
                    {
                        x.Basarili = true;
                        x.Sonuc = "";
                    }
                    else
                    {
                        // Only Sonuc changes on this path; Basarili keeps the value from ReadData.
                        x.Sonuc = "Barkod Tanımı Yok Kontrol Ediniz.  \n Barkod Numarası :" + Tools.getstring(Barkod) + "\n   Stok :" + MerchantSku + "\n" + ProductName;
                    }
                }
            }
            catch (Exception ex)
            {
                x.Basarili = false;
                x.Sonuc = ex.ToString();
            }
            return x;
        }


        /// <summary>
        /// Gets a barcode number for a package from the database, routed locally or remotely with
        /// all four values as strings.
        /// </summary>
        public DefaultReturn PttBarkodVer(string OrderNumber, string PackageNumber, string CargoTrackingNumber,int MarketPlaceSettingId)
        {
            var x = new DefaultReturn();


            if (Tools.getbool(o.session.localdencalis))
            {
                x = PttBarkodVerLokal(OrderNumber,PackageNumber, CargoTrackingNumber, MarketPlaceSettingId);
            }
            else
            {
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_456/PttBarkodVer", new List<string>() {Tools.getstring(OrderNumber), Tools.getstring(PackageNumber), Tools.getstring(CargoTrackingNumber), Tools.getstring(MarketPlaceSettingId) }, session, this.GetType().Name);
            }


            return x;
        }

        /// <summary>
        /// Reads the Barkod column of the first row the procedure returns: an empty value means
        /// failure with a fixed message, and any other value is returned in Sonuc with Basarili
        /// true.
        /// </summary>
        public DefaultReturn PttBarkodVerLokal(string OrderNumber, string PackageNumber, string CargoTrackingNumber, int MarketPlaceSettingId)
        {
            var x = new DefaultReturn();
            try
            {
                using (SqlConnection cons = new SqlConnection(o.connectionstring))
                {
                    cons.Open();
                    cons.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cons.CreateCommand();
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = $@"exec reelsp_456_PttBarkodVer @OrderNumber,@PackageNumber,@CargoTrackingNumber,@MarketPlaceSettingId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@OrderNumber", Tools.getstring(OrderNumber));
                    cmd.Parameters.AddWithValue("@PackageNumber", Tools.getstring(PackageNumber));
                    cmd.Parameters.AddWithValue("@CargoTrackingNumber", Tools.getstring(CargoTrackingNumber));
                    // The setting id is sent as a string made by Tools.getstring, not as an int.
                    cmd.Parameters.AddWithValue("@MarketPlaceSettingId", Tools.getstring(MarketPlaceSettingId));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // If the procedure returns no rows, Rows[0] throws and the outer catch returns
                    // the exception text. A DBNull value gives an empty string through ToString
                    // and so takes the failure branch.
                    var barkod = dt.Rows[0]["Barkod"].ToString();
                    // Only an exactly empty string fails; a value of spaces counts as a barcode.
                    if (barkod == string.Empty)
                    {
                        x.Basarili = false;
                        x.Sonuc = "Barkod Numarası Verilememektedir PTT";
                    }
                    else
                    {
                        x.Basarili = true;
                        x.Sonuc = Tools.getstring(barkod);
                    }

                }
            }
            catch (Exception ex)
            {
                x.Basarili = false;
                x.Sonuc = ex.ToString();
            }
            return x;
        }


        /// <summary>
        /// Routes to TESTLokal locally; the remote route calls the BarkodKontrol endpoint with no
        /// arguments.
        /// </summary>
        public DefaultReturn TEST()
        {
            var x = new DefaultReturn();


            if (Tools.getbool(o.session.localdencalis))
            {
                x = TESTLokal();
            }
            else
            {
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_456/BarkodKontrol", new List<string>() { }, session, this.GetType().Name);
            }


            return x;
        }

        /// <summary>
        /// Reads invoice rows joined to their orders under fixed literal filters, and for each row
        /// builds an invoice link request and sends it through the marketplace service class
        /// constructed in the loop. The service responses are not inspected, and Basarili is set
        /// only in the catch.
        /// </summary>
        public DefaultReturn TESTLokal()
        {
            var x = new DefaultReturn();
            try
            {
                using (SqlConnection cons = new SqlConnection(o.connectionstring))
                {
                    cons.Open();
                    cons.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cons.CreateCommand();
                    cmd.CommandTimeout = 0;

                    // The path column is a literal in the SELECT, and each row's ETTN is appended
                    // to it below to form the link.
                    cmd.CommandText = $@"select  'https://api.norlevia.com/EInvoices/' as path,ETTN,OrderNumber,PackageNumber,EDocumentId,InvoiceDate from MarketPlaceInvoices left join MarketPlaceOrders on MarketPlaceOrderId = MarketPlaceOrders.Id where  InvoiceDate='2025-02-27 00:00:00.0000000' and EDocumentId like 'EVA%' ";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // One request is sent per row, in table order; an exception on any row ends
                    // the loop and leaves later rows unsent.
                    for (var i = 0; i < dt.Rows.Count.Tamsayi(); i++)
                    {

                        var TrendyolAuth = new TrendyolAuth();
                        TrendyolAuth.SupplierId = @"YOUR_SUPPLIER_ID";
                        TrendyolAuth.ApiKey = @"YOUR_API_KEY";
                        TrendyolAuth.ApiSecret = @"YOUR_API_SECRET";

                        var sendinvoicelink = new TrendyolSendInvoiceLink();
                        // The link is the path column, then the ETTN, then ".pdf".
                        sendinvoicelink.InvoiceLink = dt.Rows[i]["path"].ToString() + dt.Rows[i]["ETTN"].ToString() + ".pdf";
                        // PackageNumber must parse as a 64-bit integer; a non-numeric value throws
                        // a FormatException, which the outer catch reports.
                        sendinvoicelink.ShipmentPackageId = Convert.ToInt64(dt.Rows[i]["PackageNumber"].ToString());
                        // Only the date part of InvoiceDate is sent, with the time of day dropped.
                        sendinvoicelink.InvoiceDateTime = dt.Rows[i]["InvoiceDate"].getdate().Date;
                        sendinvoicelink.InvoiceNumber = dt.Rows[i]["EDocumentId"].ToString();

                        var marketplaceauth = new MarketPlaceAuth();
                        marketplaceauth.TrendyolAuth = TrendyolAuth;
                        marketplaceauth.MarketPlaceType = MarketPlaceTypes.Trendyol;

                        var auth = new TrendyolService();

                        var sendinvoicelinkresponserequest = new SendInvoiceLinkRequest();
                        sendinvoicelinkresponserequest.MarketPlaceType = MarketPlaceTypes.Trendyol;
                        sendinvoicelinkresponserequest.TrendyolAuth = TrendyolAuth;
                        sendinvoicelinkresponserequest.Trendyol = sendinvoicelink;

                        // The response is assigned but never read, so a rejected request does not
                        // change the result of this method.
                        var sendinvoicelinkresponse = auth.SendInvoiceLink(sendinvoicelinkresponserequest);


                    }


                }
            }
            catch (Exception ex)
            {
                // The only place where this method sets Basarili and Sonuc; on the normal path the
                // DefaultReturn is returned as it was constructed.
                x.Basarili = false;
                x.Sonuc = ex.ToString();
            }
            return x;
        }

        /// <summary>
        /// Gets the Desi for a package line; the remote call sends no arguments.
        /// </summary>
        public DefaultReturn DesiKontrol(string OrderNumber, string PackageNumber, string CargoTrackingNumber, string Stok, decimal Miktar, string Barkod)
        {
            var x = new DefaultReturn();


            if (Tools.getbool(o.session.localdencalis))
            {
                x = DesiKontrolLokal(OrderNumber, PackageNumber, CargoTrackingNumber, Stok, Miktar, Barkod);
            }
            else
            {
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_456/DesiKontrol", new List<string>() { }, session, this.GetType().Name);
            }


            return x;
        }

        /// <summary>
        /// Returns the value of the scalar function reelfn_456_Desi as a string in Sonuc when it is
        /// positive; zero or a negative value fails with a message naming the order, stock and
        /// quantity.
        /// </summary>
        public DefaultReturn DesiKontrolLokal(string OrderNumber, string PackageNumber, string CargoTrackingNumber, string Stok, decimal Miktar, string Barkod)
        {
            var x = new DefaultReturn();
            try
            {
                using (SqlConnection cons = new SqlConnection(o.connectionstring))
                {
                    cons.Open();
                    cons.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cons.CreateCommand();
                    cmd.CommandTimeout = 0;

                    // The six parameters must match the function's parameter order, because a
                    // scalar function call binds arguments by position, not by name.
                    cmd.CommandText = $@"select  dbo.reelfn_456_Desi(@OrderNumber,@PackageNumber,@CargoTrackingNumber,@Stok,@Miktar,@Barkod)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@OrderNumber", Tools.getstring(OrderNumber));
                    cmd.Parameters.AddWithValue("@PackageNumber", Tools.getstring(PackageNumber));
                    cmd.Parameters.AddWithValue("@CargoTrackingNumber", Tools.getstring(CargoTrackingNumber));
                    cmd.Parameters.AddWithValue("@Stok", Tools.getstring(Stok));
                    cmd.Parameters.AddWithValue("@Miktar", Tools.getdeci(Miktar));
                    cmd.Parameters.AddWithValue("@Barkod", Tools.getstring(Barkod));

                    // The scalar result passes through Tools.getdeci before the comparison.
                    var xx = Tools.getdeci(cmd.ExecuteScalar());

                    // For example, 0 fails, while 1.5 succeeds with Sonuc set to the result of
                    // Tools.getstring(1.5).
                    if (xx <= 0)
                    {
                        x.Basarili = false;
                        x.Sonuc = String.Format("Desi Miktarı Sıfır . Siparis Numarası {0}  Gönderilcek  Ürün  {1} Miktar  {2} Kontrol Ediniz", OrderNumber, Stok, Miktar);

                    }
                    else
                    {
                        x.Basarili = true;
                        x.Sonuc = Tools.getstring(xx);
                    }
                }
            }
            catch (Exception ex)
            {
                x.Basarili = false;
                x.Sonuc = ex.ToString();
            }
            return x;
        }

        /// <summary>
        /// Checks whether a cargo label was already printed, sending all four values as strings on
        /// the remote route.
        /// </summary>
        public DefaultReturn YazdirKontrol(string CargoNumber, string OrderNumber, string PaketNumber, int MarketPlaceSettingId)
        {
            var x = new DefaultReturn();


            if (Tools.getbool(o.session.localdencalis))
            {
                x = YazdirKontrolLokal(CargoNumber, OrderNumber, PaketNumber, MarketPlaceSettingId);
            }
            else
            {
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_456/YazdirKontrol", new List<string>() { Tools.getstring(CargoNumber), Tools.getstring(OrderNumber), Tools.getstring(PaketNumber), Tools.getstring(MarketPlaceSettingId) }, session, this.GetType().Name);
            }


            return x;
        }

        /// <summary>
        /// Reads the Sonuc column of the first row: true means already printed, which is reported
        /// as a failure naming the cargo number; false means the caller may print.
        /// </summary>
        public DefaultReturn YazdirKontrolLokal(string CargoNumber, string OrderNumber, string PaketNumber, int MarketPlaceSettingId)
        {
            var x = new DefaultReturn();
            try
            {
                using (SqlConnection cons = new SqlConnection(o.connectionstring))
                {
                    cons.Open();
                    cons.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cons.CreateCommand();
                    cmd.CommandTimeout = 0;

                    // The procedure also receives the user id, so its answer can depend on the
                    // session user.
                    cmd.CommandText = $@"exec reelsp_456_yazdirKontolBarkod @userid,@CargoNumber,@OrderNumber,@PaketNumber,@MarketPlaceSettingId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@CargoNumber", CargoNumber);
                    cmd.Parameters.AddWithValue("@OrderNumber", OrderNumber);
                    cmd.Parameters.AddWithValue("@PaketNumber", PaketNumber);
                    cmd.Parameters.AddWithValue("@MarketPlaceSettingId", MarketPlaceSettingId);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // No rows makes Rows[0] throw, and the catch turns that into a failure with
                    // the exception text, so the caller is not told to go ahead.
                    if (Tools.getbool(dt.Rows[0]["Sonuc"]))
                    {
                        x.Basarili = false;
                        x.Sonuc = "Daha Önce Yazdirilmiş Kontrol Ediniz. Cargo Number " + CargoNumber;
                    }
                    else
                    {
                        x.Basarili = true;
                        x.Sonuc = "";
                    }

                }
            }
            catch (Exception ex)
            {
                x.Basarili = false;
                x.Sonuc = ex.ToString();
            }
            return x;
        }


        /// <summary>
        /// Product print data for a stock code and quantity; the remote call sends no arguments.
        /// </summary>
        public DefaultReturn YazdirUrun(string Stok, int Miktar)
        {
            var x = new DefaultReturn();


            if (Tools.getbool(o.session.localdencalis))
            {
                x = YazdirUrunLokal(Stok, Miktar);
            }
            else
            {
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_456/YazdirUrun", new List<string>() { }, session, this.GetType().Name);
            }


            return x;
        }

        /// <summary>
        /// Returns every result set of the product print procedure as JSON, with Basarili true
        /// whenever the call does not throw.
        /// </summary>
        public DefaultReturn YazdirUrunLokal(string Stok, int Miktar)
        {
            var x = new DefaultReturn();
            try
            {
                using (SqlConnection cons = new SqlConnection(o.connectionstring))
                {
                    cons.Open();
                    cons.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cons.CreateCommand();
                    cmd.CommandTimeout = 0;

                    // The quantity is an int here, while the other quantity parameters in this
                    // class are decimals.
                    cmd.CommandText = $@"exec reelsp_456_UrunYazdir @userid,@Stok,@Miktar";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Stok", Stok);
                    cmd.Parameters.AddWithValue("@Miktar", Miktar);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    x.Basarili = true;
                    x.Sonuc = ds.tojson();
                }
            }
            catch (Exception ex)
            {
                x.Basarili = false;
                x.Sonuc = ex.ToString();
            }
            return x;
        }

        /// <summary>
        /// Report for a date range and barcode. Both routes return the serialized result in Sonuc.
        /// </summary>
        public DefaultReturn Rapor(DateTime IlkTarih, DateTime SonTarih, string Barkod)
        {
            var x = new DefaultReturn();


            if (Tools.getbool(o.session.localdencalis))
            {
                x = RaporLokal(IlkTarih, SonTarih, Barkod);
            }
            else
            {
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_456/Rapor", new List<string>() { Tools.getstring(IlkTarih), Tools.getstring(SonTarih), Tools.getstring(Barkod) }, session, this.GetType().Name);
            }


            return x;
        }

        /// <summary>
        /// Runs the report procedure, returns all its result sets as JSON, and then writes a
        /// REEL_ENTEGRASYON row recording the method name and the parameters used.
        /// </summary>
        public DefaultReturn RaporLokal(DateTime IlkTarih, DateTime SonTarih, string Barkod)
        {
            var x = new DefaultReturn();
            try
            {
                using (SqlConnection cons = new SqlConnection(o.connectionstring))
                {
                    cons.Open();
                    cons.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cons.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // The parameters are kept in a RaporList so they can be logged as JSON after
                    // the query.
                    var json = new RaporList
                    {
                        Barkod = Barkod,
                        IlkTarih = IlkTarih,
                        SonTarih = SonTarih,
                    };
                    cmd.CommandText = $@"exec reelsp_MarketPlaceOrder_Rapor @IlkTarih,@SonTarih,@Barkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@IlkTarih", IlkTarih);
                    cmd.Parameters.AddWithValue("@SonTarih", SonTarih);
                    cmd.Parameters.AddWithValue("@Barkod", Barkod);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    // The log row is written only after Fill succeeds, so a failed report leaves
                    // no log entry.
                    var g = new REEL_ENTEGRASYON(cmd);
                    g.Temizle();
                    g.CreatedDate = DateTime.Now;
                    g.ent_metot = "Rapor";
                    g.ent_icerik = json.tojson();
                    // The insert result is not checked: Basarili is set to true even if logging
                    // fails.
                    var insert = g.Insert(cmd);
                    x.Basarili = true;
                    x.Sonuc = ds.tojson();
                }
            }
            catch (Exception ex)
            {
                x.Basarili = false;
                x.Sonuc = ex.ToString();
            }
            return x;
        }

        /// <summary>
        /// Cargo-side order report for a date range and barcode, with the same shape and routing as
        /// Rapor.
        /// </summary>
        public DefaultReturn Siparis(DateTime IlkTarih, DateTime SonTarih, string Barkod)
        {
            var x = new DefaultReturn();


            if (Tools.getbool(o.session.localdencalis))
            {
                x = SiparisLokal(IlkTarih, SonTarih, Barkod);
            }
            else
            {
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_456/Siparis", new List<string>() { Tools.getstring(IlkTarih), Tools.getstring(SonTarih), Tools.getstring(Barkod) }, session, this.GetType().Name);
            }


            return x;
        }

        /// <summary>
        /// Same steps as RaporLokal, with the cargo report procedure and ent_metot set to
        /// "Siparis".
        /// </summary>
        public DefaultReturn SiparisLokal(DateTime IlkTarih, DateTime SonTarih, string Barkod)
        {
            var x = new DefaultReturn();
            try
            {
                using (SqlConnection cons = new SqlConnection(o.connectionstring))
                {
                    cons.Open();
                    cons.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cons.CreateCommand();
                    cmd.CommandTimeout = 0;
                    var json = new RaporList
                    {
                        Barkod = Barkod,
                        IlkTarih = IlkTarih,
                        SonTarih = SonTarih,
                    };
                    // The parameters are the same three as in Rapor; only the procedure name
                    // differs.
                    cmd.CommandText = $@"exec reelsp_MarketPlaceOrder_Cargo_Rapor @IlkTarih,@SonTarih,@Barkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@IlkTarih", IlkTarih);
                    cmd.Parameters.AddWithValue("@SonTarih", SonTarih);
                    cmd.Parameters.AddWithValue("@Barkod", Barkod);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    var g = new REEL_ENTEGRASYON(cmd);
                    g.Temizle();
                    g.CreatedDate = DateTime.Now;
                    g.ent_metot = "Siparis";
                    g.ent_icerik = json.tojson();
                    var insert = g.Insert(cmd);
                    x.Basarili = true;
                    x.Sonuc = ds.tojson();
                }
            }
            catch (Exception ex)
            {
                x.Basarili = false;
                x.Sonuc = ex.ToString();
            }
            return x;
        }

        /// <summary>
        /// Warehouse report for a date range and barcode, with the same shape and routing as Rapor.
        /// </summary>
        public DefaultReturn DepoRapor(DateTime IlkTarih, DateTime SonTarih, string Barkod)
        {
            var x = new DefaultReturn();


            if (Tools.getbool(o.session.localdencalis))
            {
                x = DepoRaporLokal(IlkTarih, SonTarih, Barkod);
            }
            else
            {
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_456/DepoRapor", new List<string>() { Tools.getstring(IlkTarih), Tools.getstring(SonTarih), Tools.getstring(Barkod) }, session, this.GetType().Name);
            }


            return x;
        }

        /// <summary>
        /// Same steps as RaporLokal, with the warehouse report procedure and ent_metot set to
        /// "DepoRapor"; the logging insert result is discarded here too.
        /// </summary>
        public DefaultReturn DepoRaporLokal(DateTime IlkTarih, DateTime SonTarih, string Barkod)
        {
            var x = new DefaultReturn();
            try
            {
                using (SqlConnection cons = new SqlConnection(o.connectionstring))
                {
                    cons.Open();
                    cons.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cons.CreateCommand();
                    cmd.CommandTimeout = 0;

                    var json = new RaporList
                    {
                        Barkod = Barkod,
                        IlkTarih = IlkTarih,
                        SonTarih = SonTarih,
                    };

                    // The report runs before the log insert, so a failed report leaves no log row.
                    cmd.CommandText = $@"exec reelsp_MarketPlaceOrder_DepoRapor @IlkTarih,@SonTarih,@Barkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@IlkTarih", IlkTarih);
                    cmd.Parameters.AddWithValue("@SonTarih", SonTarih);
                    cmd.Parameters.AddWithValue("@Barkod", Barkod);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    var g = new REEL_ENTEGRASYON(cmd);
                    g.Temizle();
                    g.CreatedDate = DateTime.Now;
                    g.ent_metot = "DepoRapor";
                    g.ent_icerik = json.tojson();
                    var insert = g.Insert(cmd);
                    x.Basarili = true;
                    x.Sonuc = ds.tojson();
                }
            }
            catch (Exception ex)
            {
                x.Basarili = false;
                x.Sonuc = ex.ToString();
            }
            return x;
        }



        /// <summary>
        /// Reads one warehouse by number; unlike the other wrappers, its remote route goes to the
        /// api_Depo endpoint group.
        /// </summary>
        public DefaultReturn DepoReadData(int DepoNo)
        {
            var x = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                x = DepoReadDataLokal(DepoNo);
            }
            else
            {
                // Sends this.GetType().ToString(), the full type name with its namespace, while
                // the other wrappers send GetType().Name.
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_Depo/DepoReadData", new List<string>() { Tools.getstring(DepoNo) }, session, this.GetType().ToString());
            }
            return x;
        }

        /// <summary>
        /// Delegates to DEPOLAR_MDL.ReadData with o and the warehouse number, and returns its
        /// DefaultReturn unchanged.
        /// </summary>
        public DefaultReturn DepoReadDataLokal(int DepoNo)
        {
            var x = new DefaultReturn();
            var depolar_mdl = new DEPOLAR_MDL();
            // The first DefaultReturn created above is replaced, so only ReadData's result reaches
            // the caller.
            x = depolar_mdl.ReadData(o, DepoNo);
            return x;
        }
        #region Model
        /// <summary>
        /// Holds the report parameters; the report methods serialize it into ent_icerik for the log
        /// row.
        /// </summary>
        public class RaporList
        {
            public DateTime IlkTarih { get; set; }
            public DateTime SonTarih { get; set; }
            public string Barkod { get; set; }
        }

        /// <summary>
        /// Summary row that carries its detail lines in Detay. Display(Order = -1) is set on the
        /// list property only.
        /// </summary>
        public class Ozet
        {
            public string Magaza { get; set; }
            public string Cargo { get; set; }
            public string Stok { get; set; }
            public int Satir { get; set; }
            /// <summary>
            /// The detail lines use MarketPlaceOrderOrtakBarkod, the flat one-row-per-line shape
            /// declared below.
            /// </summary>
            [Display(Order = -1)]
            public List<MarketPlaceOrderOrtakBarkod> Detay { get; set; }
        }
        /// <summary>
        /// Package line row. YeniMiktar is the only property without Editable(false), so it is the
        /// one value meant to be entered.
        /// </summary>
        public class Paket
        {
            [DisplayName("OrderLineId")]
            [Editable(false)]
            [Display(Order = -1)]
            public string OrderLineId { get; set; }
            [DisplayName("Stok Kodu")]
            [Editable(false)]
            public string StokKodu { get; set; }
            [DisplayName("Stok")]
            [Editable(false)]
            public string Stok { get; set; }
            [DisplayName("Miktar")]
            [Editable(false)]
            public decimal Miktar { get; set; }
            /// <summary>
            /// Declared as int, while Miktar is decimal, so only whole package quantities fit here.
            /// </summary>
            [DisplayName("Paket Miktarı")]
            public int YeniMiktar { get; set; }
        }

        /// <summary>
        /// Row shape for CikisYapilanStoklar; procedure columns map to these four properties by
        /// name.
        /// </summary>
        public class StokCikis
        {
            [DisplayName("Stok Kodu")]
            [Editable(false)]
            public string StokKodu { get; set; }
            [DisplayName("Barkodu")]
            [Editable(false)]
            public string Barkodu { get; set; }
            [DisplayName("Miktar")]
            [Editable(false)]
            public decimal Miktar { get; set; }
            [DisplayName("Firma")]
            [Editable(false)]
            public string Firma { get; set; }
        }

        /// <summary>
        /// Row shape for CikisYapacakStoklar: need, on-hand and remaining quantity per firm and
        /// stock, all read-only and filled from procedure columns.
        /// </summary>
        public class StokCikisYapcaklar
        {
            [DisplayName("Firma")]
            [Editable(false)]
            public string Firma { get; set; }
            [DisplayName("Stok")]
            [Editable(false)]
            public string StokKodu { get; set; }
            [DisplayName("İhtiyac Miktar")]
            [Editable(false)]
            public decimal IhtiyacMiktar { get; set; }
            [DisplayName("Depodaki Miktar")]
            [Editable(false)]
            public decimal DepodakiMiktar { get; set; }
            [DisplayName("Kalan Miktar")]
            [Editable(false)]
            public decimal KalanMiktar { get; set; }
        }

        /// <summary>
        /// Row shape built by PaketListe, one per stock code. All properties but VerilenMiktar are
        /// marked Editable(false).
        /// </summary>
        public class PaketList
        {
            [DisplayName("Paket Kodu")]
            [Editable(false)]
            public string PaketKodu { get; set; }
            [DisplayName("Paket Adı")]
            [Editable(false)]
            public string PaketAdi { get; set; }
            [DisplayName("Stok Kodu ")]
            [Editable(false)]
            public string Stokkodu { get; set; }
            [DisplayName("Paket Barkodu")]
            [Editable(false)]
            public string PaketBarkodu { get; set; }
            [DisplayName("Depodaki Miktar")]
            [Editable(false)]
            public decimal DepodakiMiktar { get; set; }
            [DisplayName("Verilecek Miktarı")]
            [Editable(false)]
            public decimal VerilecekMiktar { get; set; }
            /// <summary>
            /// PaketListe sets this to 0; it is the only editable property, to be filled in
            /// afterwards.
            /// </summary>
            [DisplayName("Verilen Miktar")]
            public decimal VerilenMiktar { get; set; }
        }
        /// <summary>
        /// Stock code, name and quantity row with all three properties marked read-only.
        /// </summary>
        public class PaketListDetay
        {
            [DisplayName("Stok Kodu")]
            [Editable(false)]
            public string Stokkodu { get; set; }
            [DisplayName("Stok Adı")]
            [Editable(false)]
            public string Stok { get; set; }
            [DisplayName("Miktar")]
            [Editable(false)]
            public decimal Miktar { get; set; }
        }
        /// <summary>
        /// Flat row for one order line that also repeats the package header fields, the package
        /// totals SiparisDesi and SiparisKG, and per-row Basarili and Sonuc fields for an outcome.
        /// </summary>
        public class MarketPlaceOrderOrtakBarkod
        {
            /// <summary>
            /// Selection flag, held on the row beside the order data.
            /// </summary>
            public bool sec { get; set; }
            [DisplayName("Siparis Tarihi")]
            [Editable(false)]
            public DateTime OrderCreatedDate { get; set; }
            [DisplayName("Siparis Saati")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "HH:mm")]
            public DateTime OrderCreatedDatetime { get; set; }
            public string TerminSüresi { get; set; }
            [DisplayName("Kargoya Verilme Saati")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime AgreedDeliveryDate { get; set; }
            public string OrderNumber { get; set; }
            public string PackageNumber { get; set; }
            public string MerchantSku { get; set; }
            public string StokKisaIsmi { get; set; }
            public string SKU { get; set; }
            [DisplayName("Paket Mi")]
            [Editable(false)]
            public bool PaketMi { get; set; }
            [DisplayName("SKU PAKET")]
            public string Paket { get; set; }
            [DisplayName("SKU PAKET MİKTAR")]
            public decimal PaketQuantity { get; set; }
            public string ProductName { get; set; }
            public decimal Quantity { get; set; }
            public string ProductColor { get; set; }
            public string ProductSize { get; set; }
            [DisplayName("Barkod")]
            [Editable(false)]
            public string Barcode { get; set; }
            public string CustomerName { get; set; }
            public string DeliveryAddress { get; set; }
            public string DeliveryAddressCity { get; set; }
            public string DeliveryAddressCountry { get; set; }
            public string DeliveryAddressDistrict { get; set; }
            public string DeliveryAddressCounty { get; set; }
            public MarketPlaceTypes Pazaryeri { get; set; }
            [DisplayName("Desi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal Desi { get; set; }
            /// <summary>
            /// Package total, next to the per-line Desi above. In the grouped DTOs this total is
            /// the sum of Desi × Quantity over the package.
            /// </summary>
            [DisplayName("Siparis Desi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal SiparisDesi { get; set; }
            [DisplayName("KG")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal KG { get; set; }
            [DisplayName("Siparis KG")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal SiparisKG { get; set; }
            [Display(Order = -1)]
            public string DeliveryAddressPostalCode { get; set; }
            [Display(Order = -1)]
            public string DeliveryAddressPhoneNumber { get; set; }
            [Display(Order = -1)]
            public string DeliveryAddressName { get; set; }
            [Display(Order = -1)]
            public int Id { get; set; }
            [Display(Order = -1)]
            public int CreatedBy { get; set; }
            [Display(Order = -1)]
            [DisplayName("Aktarim Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime CreatedDate { get; set; }
            [Display(Order = -1)]
            public int? LastModifiedBy { get; set; }
            [Display(Order = -1)]
            public DateTime? LastModifiedDate { get; set; }
            [Display(Order = -1)]
            public int? DeletedBy { get; set; }
            [Display(Order = -1)]
            public DateTime? DeletedDate { get; set; }
            [Display(Order = -1)]
            public bool IsActive { get; set; }
            [Display(Order = -1)]
            public int MarketPlaceSettingId { get; set; }
            [Display(Order = -1)]
            public byte MarketPlaceType { get; set; }
            [Display(Order = -1)]
            public string OrderId { get; set; }
            [Display(Order = -1)]
            public DateTime OrderLastModifiedDate { get; set; }
            [Display(Order = -1)]
            public string PaymentStatus { get; set; }
            [Display(Order = -1)]
            public string CustomerId { get; set; }
            [Display(Order = -1)]
            public string CustomerEmail { get; set; }
            [Display(Order = -1)]
            public string InvoiceTurkishIdentityNumber { get; set; }
            [Display(Order = -1)]
            public string InvoiceTaxNumber { get; set; }
            [Display(Order = -1)]
            public string InvoiceTaxOffice { get; set; }
            [Display(Order = -1)]
            public string InvoiceAddressId { get; set; }
            [Display(Order = -1)]
            public string InvoiceAddress { get; set; }
            [Display(Order = -1)]
            public string InvoiceEmail { get; set; }
            [Display(Order = -1)]
            public string InvoiceFullName { get; set; }
            [Display(Order = -1)]
            public string InvoiceCountry { get; set; }
            [Display(Order = -1)]
            public string InvoicePhoneNumber { get; set; }
            [Display(Order = -1)]
            public string InvoiceCity { get; set; }
            [Display(Order = -1)]
            public string InvoiceCounty { get; set; }
            [Display(Order = -1)]
            public string InvoiceDistrict { get; set; }
            [Display(Order = -1)]
            public string InvoicePostalCode { get; set; }
            [Display(Order = -1)]
            public string DeliveryAddressId { get; set; }
            [Display(Order = -1)]
            public string DeliveryAddressEmail { get; set; }
            public string CargoTrackingNumber { get; set; }
            public string CargoProviderName { get; set; }
            [Display(Order = -1)]
            public string CurrencyCode { get; set; }
            [Display(Order = -1)]
            public string Statu { get; set; }
            [Display(Order = -1)]
            public decimal TotalPrice { get; set; }
            [Display(Order = -1)]
            public decimal TotalVatPrice { get; set; }
            [Display(Order = -1)]
            public decimal TotalDiscount { get; set; }
            [Display(Order = -1)]
            public bool InvoiceLink { get; set; }
            [Display(Order = -1)]
            public byte InvoiceType { get; set; }
            [Display(Order = -1)]
            public string InvoiceNumber { get; set; }
            [Display(Order = -1)]
            public string ItemId { get; set; }
            [Display(Order = -1)]
            public string ProductCode { get; set; }
            [Display(Order = -1)]
            public decimal UnitPrice { get; set; }
            [Display(Order = -1)]
            public decimal Discount { get; set; }
            [Display(Order = -1)]
            public decimal MarketPlaceDiscount { get; set; }
            [Display(Order = -1)]
            public decimal VatRate { get; set; }
            [Display(Order = -1)]
            public decimal VatPrice { get; set; }
            [Display(Order = -1)]
            public string ApiKey { get; set; }
            [Display(Order = -1)]
            public string ApiSecret { get; set; }
            [Display(Order = -1)]
            public string MerchantId { get; set; }
            [Display(Order = -1)]
            public int CargoCompanySettingId { get; set; }
            [Display(Order = -1)]
            public int SatirSayisi { get; set; }
            [Display(Order = -1)]
            public string Yer { get; set; }
            [Display(Order = -1)]
            public string Mensei { get; set; }
            public bool MicroExport { get; set; }
            public string Magaza { get; set; }
            public string Firma { get; set; }
            /// <summary>
            /// Outcome fields on each row, with the same names as the DefaultReturn fields, so a
            /// result can be kept per line.
            /// </summary>
            public bool Basarili { get; set; }
            public string Sonuc { get; set; }
        }


        /// <summary>
        /// Row shape filled by PrintCargoLokal and PrintCargoBarcano by column name. It holds the
        /// cargo result identifiers, print and status times, and the AracTeslim handover fields.
        /// </summary>
        public class CargoPrintList
        {
            public bool sec { get; set; }

            public string OrderNumber { get; set; }

            public string PackageNumber { get; set; }

            public string ReferenceId { get; set; }

            public string InvoiceId { get; set; }

            public string ShipmentId { get; set; }
            
            public string Message { get; set; }

            [Display(Order = -1)]
            public string BarcodesValue { get; set; }

            [Display(Order = -1)]
            public int MarketPlaceSettingId { get; set; }

            [Display(Order = -1)]
            public byte MarketPlaceType { get; set; }

            public string Magaza { get; set; }

            public string Pazaryeri { get; set; }

            public string Kargo { get; set; }

            public string Yazdiran { get; set; }

            /// <summary>
            /// Maps to the AracTeslim column that UpdateMarketPlaceOrder writes; the time property
            /// below is named AracTeslimTarih, while the column that method writes is
            /// AracTeslimTarihi.
            /// </summary>
            public bool AracTeslim { get; set; }

            /// <summary>
            /// The times in this class are strings with DisplayFormat attributes; what reaches the
            /// user is the text the procedure returns.
            /// </summary>
            [DisplayName("Arac Teslim Saati")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm:ss")]
            public string AracTeslimTarih { get; set; }

            public string AracTeslimEdenKullanici { get; set; }
            public string AracTeslimAciklamasi { get; set; }
            public string Statu { get; set; }

            [DisplayName("Statu Güncelleme Saati")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm:ss")]
            public string StatuGuncellemeSaati { get; set; }

            [DisplayName("Yazdirilma Saati")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm:ss")]
            public string YazdirilmaSaati { get; set; }


            [DisplayName("Teslim Süresi")]
            public string TeslimSüresi { get; set; }

            [Display(Order = -1)]
            public string OrderId { get; set; }

            [Display(Order = -1)]
            public string DeliveryAddress { get; set; }

            [Display(Order = -1)]
            public string DeliveryAddressCity { get; set; }

            [Display(Order = -1)]
            public string DeliveryAddressCounty { get; set; }

            [Display(Order = -1)]
            public string DeliveryAddressPhoneNumber { get; set; }

            [Display(Order = -1)]
            public string DeliveryAddressName { get; set; }

            [Display(Order = -1)]
            public string CustomerName { get; set; }
            [Display(Order = -1)]
            public string InvoiceFullName { get; set; }

            [DisplayName("Ürün Bilgisi")]
            [Editable(false)]
            public string UrunBilgisi { get; set; }
            /// <summary>
            /// Flag read from the print procedure's row, next to the product summary text in
            /// UrunBilgisi.
            /// </summary>
            public bool TekliSiparis { get; set; }

            [Display(Order = -1)]
            [DisplayName("Siparis Tarihi")]
            [Editable(false)]
            public DateTime OrderCreatedDate { get; set; }

            [Display(Order = -1)]
            [DisplayName("Siparis Saati")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "HH:mm")]
            public DateTime OrderCreatedDatetime { get; set; }

            [Display(Order = -1)]
            [DisplayName("Aktarim Tarihi")]
            [Editable(false)]
            public DateTime CreatedDate { get; set; }

        }


        /// <summary>
        /// Package header row with its lines in Detay, the nested form of
        /// MarketPlaceOrderOrtakBarkod: the fields shared by a package appear once here and the
        /// line fields move to MarketPlaceOrderOrtakBarkodCokluDetay.
        /// </summary>
        public class MarketPlaceOrderOrtakBarkodCoklu
        {
            public bool sec { get; set; }

            [DisplayName("Siparis Tarihi")]
            [Editable(false)]
            public DateTime OrderCreatedDate { get; set; }

            [DisplayName("Siparis Saati")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "HH:mm")]
            public DateTime OrderCreatedDatetime { get; set; }

            public string TerminSüresi { get; set; }

            [DisplayName("Kargoya Verilme Saati")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime AgreedDeliveryDate { get; set; }

            public string OrderNumber { get; set; }
            public string PackageNumber { get; set; }
            public string CargoProviderName { get; set; }
            public string CustomerName { get; set; }
            public string DeliveryAddress { get; set; }
            public string DeliveryAddressCity { get; set; }
            public string DeliveryAddressCountry { get; set; }
            public string DeliveryAddressDistrict { get; set; }
            public string DeliveryAddressCounty { get; set; }
            public MarketPlaceTypes Pazaryeri { get; set; }

            [DisplayName("Siparis Desi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal SiparisDesi { get; set; }

            /// <summary>
            /// Spelled SiparisKg here and SiparisKG elsewhere. Newtonsoft.Json matches property
            /// names without regard to case when deserializing, so either spelling in JSON fills
            /// it.
            /// </summary>
            [DisplayName("Siparis Kg")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal SiparisKg { get; set; }

            [Display(Order = -1)]
            public string DeliveryAddressPostalCode { get; set; }
            [Display(Order = -1)]
            public string DeliveryAddressPhoneNumber { get; set; }
            [Display(Order = -1)]
            public string DeliveryAddressName { get; set; }

            [Display(Order = -1)]
            public int Id { get; set; }

            [Display(Order = -1)]
            public int CreatedBy { get; set; }

            [Display(Order = -1)]
            [DisplayName("Aktarim Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime CreatedDate { get; set; }

            [Display(Order = -1)]
            public int? LastModifiedBy { get; set; }

            [Display(Order = -1)]
            public DateTime? LastModifiedDate { get; set; }

            [Display(Order = -1)]
            public int? DeletedBy { get; set; }

            [Display(Order = -1)]
            public DateTime? DeletedDate { get; set; }

            [Display(Order = -1)]
            public bool IsActive { get; set; }

            [Display(Order = -1)]
            public int MarketPlaceSettingId { get; set; }

            [Display(Order = -1)]
            public int CargoCompanySettingId { get; set; }

            [Display(Order = -1)]
            public byte MarketPlaceType { get; set; }

            [Display(Order = -1)]
            public DateTime OrderLastModifiedDate { get; set; }

            [Display(Order = -1)]
            public string PaymentStatus { get; set; }

            [Display(Order = -1)]
            public string CustomerId { get; set; }

            [Display(Order = -1)]
            public string CustomerEmail { get; set; }

            [Display(Order = -1)]
            public string InvoiceTurkishIdentityNumber { get; set; }

            [Display(Order = -1)]
            public string InvoiceTaxNumber { get; set; }

            [Display(Order = -1)]
            public string InvoiceTaxOffice { get; set; }

            [Display(Order = -1)]
            public string InvoiceAddressId { get; set; }

            [Display(Order = -1)]
            public string InvoiceAddress { get; set; }

            [Display(Order = -1)]
            public string InvoiceEmail { get; set; }

            [Display(Order = -1)]
            public string InvoiceFullName { get; set; }

            [Display(Order = -1)]
            public string InvoiceCountry { get; set; }

            [Display(Order = -1)]
            public string InvoicePhoneNumber { get; set; }

            [Display(Order = -1)]
            public string InvoiceCity { get; set; }

            [Display(Order = -1)]
            public string InvoiceCounty { get; set; }

            [Display(Order = -1)]
            public string InvoiceDistrict { get; set; }

            [Display(Order = -1)]
            public string InvoicePostalCode { get; set; }

            [Display(Order = -1)]
            public string DeliveryAddressId { get; set; }

            [Display(Order = -1)]
            public string DeliveryAddressEmail { get; set; }

            public string CargoTrackingNumber { get; set; }

            [Display(Order = -1)]
            public string CurrencyCode { get; set; }

            [Display(Order = -1)]
            public string Statu { get; set; }

            [Display(Order = -1)]
            public decimal TotalPrice { get; set; }

            [Display(Order = -1)]
            public decimal TotalVatPrice { get; set; }

            [Display(Order = -1)]
            public decimal TotalDiscount { get; set; }

            [Display(Order = -1)]
            public bool InvoiceLink { get; set; }

            [Display(Order = -1)]
            public byte InvoiceType { get; set; }

            [Display(Order = -1)]
            public string InvoiceNumber { get; set; }

            [Display(Order = -1)]
            public string ApiKey { get; set; }

            [Display(Order = -1)]
            public string ApiSecret { get; set; }

            [Display(Order = -1)]
            public string MerchantId { get; set; }

            [Display(Order = -1)]
            public int SatirSayisi { get; set; }
            public bool MicroExport { get; set; }
            public string Magaza { get; set; }
            public string Firma { get; set; }
            public bool Basarili { set; get; }
            public string Sonuc { set; get; }

            /// <summary>
            /// The lines of this package; an order with several lines gives one header with several
            /// entries here.
            /// </summary>
            public List<MarketPlaceOrderOrtakBarkodCokluDetay> Detay { get; set; }
        }


        /// <summary>
        /// Line part of the nested package row: product, quantity, price and discount values, Desi
        /// and KG for one line.
        /// </summary>
        public class MarketPlaceOrderOrtakBarkodCokluDetay
        {
            [Display(Order = -1)]
            public string OrderId { get; set; }
            public string Barcode { get; set; }
            public string StokKisaIsmi { get; set; }

            public string MerchantSku { get; set; }
            public string SKU { get; set; }

            public string ProductName { get; set; }
            public decimal Quantity { get; set; }
            public string ProductColor { get; set; }
            public string ProductSize { get; set; }



            [Display(Order = -1)]
            public string ItemId { get; set; }

            [Display(Order = -1)]
            public string ProductCode { get; set; }


            [Display(Order = -1)]
            public decimal UnitPrice { get; set; }

            [Display(Order = -1)]
            public decimal Discount { get; set; }

            [Display(Order = -1)]
            public decimal MarketPlaceDiscount { get; set; }
            [Display(Order = -1)]
            public decimal VatRate { get; set; }

            [Display(Order = -1)]
            public decimal VatPrice { get; set; }

            [DisplayName("Desi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal Desi { get; set; }

            [DisplayName("KG")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal KG { get; set; }

            /// <summary>
            /// Marks whether this line is a package, matching PaketMi on the flat
            /// MarketPlaceOrderOrtakBarkod row.
            /// </summary>
            public bool PaketMi { set; get; }

        }
        #endregion

    }
}
