/*
 * Reads, checks and updates marketplace order, package and cargo-label data in an ERP SQL Server
 * database, using stored procedures, scalar functions and direct UPDATE and INSERT statements on
 * the MarketPlaceOrders and MarketPlaceOrdersCargoResults tables. Many operations come in pairs. A
 * wrapper reads the session's localdencalis flag and either calls its Lokal twin in this process
 * or forwards the call to an api_414 endpoint through GetApiSonuc2. The Lokal method opens a
 * connection, switches to the session's erpdbname database and does the work. Results come back as
 * DataTables or DataSets, are turned into JSON with Tools.tojson, and are either returned as text
 * in a DefaultReturn or deserialized into the nested DTO classes. Three readers fold flat
 * order-line rows into one header per settings id, order id and package number, summing line Desi
 * (and in one reader KG) times Quantity. Exceptions are caught and returned as unsuccessful
 * results carrying the exception text, not rethrown.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Infrastructure.MarketPlaces;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.Entegrasyon
{
    /// <summary>
    /// Declares no fields of its own. The connection string, session values and API path come from
    /// members supplied by OrtakTanimlar.BaseModel, so an instance only works after the base
    /// constructor has received a usable session.
    /// </summary>
    public class mdl_414_MarketPlaceOrder_OrtakBarkod : OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Hands both arguments to the base model and does nothing else, so all state the methods
        /// read below is set up by the base class.
        /// </summary>
        public mdl_414_MarketPlaceOrder_OrtakBarkod(Utilities.Oturum o, Utilities.SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Always returns a DefaultReturn, whichever mode runs. In local mode the IResult from the
        /// Lokal method is mapped by hand: Success becomes Basarili and the message, passed through
        /// Tools.getstring, becomes Sonuc. In remote mode the whole DTO is serialized to JSON and
        /// sent as the only argument of the api_414 call, so the endpoint must accept that JSON
        /// shape.
        /// </summary>
        public DefaultReturn UpdateMarketPlaceOrderCargoSenderNumberLink(MarketPlaceOrderUpsertDto entity)
        {
            DefaultReturn dr = new DefaultReturn();
            // The localdencalis flag, read through Tools.getbool, chooses the mode here and in
            // every wrapper below. True means the database is reached directly from this process;
            // false means the work is done behind the API.
            if (Tools.getbool(o.session.localdencalis))
            {
                var result = UpdateMarketPlaceOrderCargoSenderNumberLinkLokal(entity);
                // Tools.getstring is applied to the message because SuccessResult is built without
                // one, so Sonuc gets that helper's value for a missing message.
                dr.Sonuc = Tools.getstring(result.Message);
                dr.Basarili = result.Success;
            }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_414/UpdateMarketPlaceOrderCargoSenderNumberLink", new List<string> { Tools.tojson(entity) }, session, GetType().Name);
            }
            return dr;

        }
        /// <summary>
        /// Writes the cargo tracking link and sender number onto the MarketPlaceOrders rows that
        /// match all four key columns: order number, settings id, marketplace type and package
        /// number. Null link or sender values are written as whatever Tools.getstring gives for
        /// null, not as database NULL. The affected-row count is not read, so a key that matches no
        /// row still returns SuccessResult. Any SQL or connection error comes back as an
        /// ErrorResult holding the full exception text.
        /// </summary>
        public Reel.Core.Utilities.Results.IResult UpdateMarketPlaceOrderCargoSenderNumberLinkLokal(MarketPlaceOrderUpsertDto entity)
        {

            try
            {
                // The using block disposes the connection on every exit path, including the return
                // inside it and the jump to the catch, so no connection is left open.
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    SqlCommand cmd = Con.CreateCommand();
                    // Switches the open connection to the database named by erpdbname, so the
                    // UPDATE runs there and not in the connection string's default database. This
                    // call must come after Open and before execution.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 tells ADO.NET to wait with no limit, so a blocked
                    // statement holds up the caller instead of timing out.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "update  MarketPlaceOrders set  " +
                    "	CargoTrackingLink=@CargoTrackingLink," +
                    "	CargoSenderNumber=@CargoSenderNumber,LastModifiedBy=@LastModifiedBy,LastModifiedDate=@LastModifiedDate where OrderNumber=@OrderNumber " +
                    " and MarketPlaceSettingId = @MarketPlaceSettingId and MarketPlaceType =@MarketPlaceType and PackageNumber = @PackageNumber ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@OrderNumber", entity.MarketPlaceOrder.OrderNumber);
                    cmd.Parameters.AddWithValue("@MarketPlaceSettingId", entity.MarketPlaceSettingId);
                    cmd.Parameters.AddWithValue("@MarketPlaceType", entity.MarketPlaceType);
                    cmd.Parameters.AddWithValue("@PackageNumber", entity.MarketPlaceOrder.PackageNumber);
                    // LastModifiedBy is the session user id converted with Tools.Tamsayi.
                    // LastModifiedDate is the local clock of this process, not the database
                    // server's clock.
                    cmd.Parameters.AddWithValue("@LastModifiedBy", Tools.Tamsayi(o.session.userid));
                    cmd.Parameters.AddWithValue("@LastModifiedDate", DateTime.Now);
                    cmd.Parameters.AddWithValue("@CargoTrackingLink", Tools.getstring(entity.MarketPlaceOrder.CargoTrackingLink));
                    cmd.Parameters.AddWithValue("@CargoSenderNumber", Tools.getstring(entity.MarketPlaceOrder.CargoSenderNumber));
                    cmd.ExecuteNonQuery();
                    return new Reel.Core.Utilities.Results.SuccessResult();
                }
            }
            catch (Exception ex)
            {

                return new Reel.Core.Utilities.Results.ErrorResult(ex.ToString());
            }
        }
        /// <summary>
        /// Runs reelsp_MarketPlaceOrder_414_Bolme for one itemSettingId and reshapes its flat rows
        /// into order headers with nested lines. No local/API wrapper exists for this reader, so it
        /// always needs a direct database connection. Column names must match
        /// MarketPlaceOrderListViewDto property names to be filled; Json.NET matches names
        /// case-insensitively and leaves unmatched properties at their defaults.
        /// </summary>
        public IDataResult<List<MarketPlaceOrderListDto>> GetAllMarketPlaceOrderBolme(int itemSettingId)
        {

            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    SqlCommand cmd = Con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_MarketPlaceOrder_414_Bolme @itemSettingId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@itemSettingId", itemSettingId);
                    // The adapter runs on the connection that is already open, so Fill neither
                    // opens nor closes it, and the using block above stays in charge of closing
                    // it.
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable tbl = new DataTable();
                    da.Fill(tbl);
                    // The DataTable goes through a JSON round trip: Tools.tojson writes it out and
                    // Json.NET reads it back as typed objects. A value Json.NET cannot convert to
                    // its property type throws, and the catch then turns the whole call into an
                    // ErrorDataResult, so one bad row fails the whole batch.
                    List<MarketPlaceOrderListViewDto> data = Newtonsoft.Json.JsonConvert.DeserializeObject<List<MarketPlaceOrderListViewDto>>(Tools.tojson(tbl));
                    List<MarketPlaceOrderListDto> list = new List<MarketPlaceOrderListDto>();
                    // Groups rows by the composite key of settings id, order id and package
                    // number. GroupBy keeps the order in which each key first appears, so headers
                    // come out in the procedure's row order. One order split over two packages
                    // gives two headers; the same order id under two settings ids also gives two.
                    foreach (var item in data.GroupBy(x => new { x.MarketPlaceSettingId, x.OrderId, x.PackageNumber }))
                    {
                        // List.Find returns the first row with the same key, so every header field
                        // is copied from that row. If later rows of the same package carry
                        // different header values, those values are ignored.
                        var list2 = data.Find(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId && x.PackageNumber == item.Key.PackageNumber);
                        MarketPlaceOrderListDto entity = new MarketPlaceOrderListDto();
                        entity.OrderCreatedDate = list2.OrderCreatedDate;
                        entity.AgreedDeliveryDate = list2.AgreedDeliveryDate;
                        entity.CargoProviderName = list2.CargoProviderName;
                        entity.CargoTrackingNumber = list2.CargoTrackingNumber;
                        entity.CurrencyCode = list2.CurrencyCode;
                        entity.CustomerEmail = list2.CustomerEmail;
                        entity.CustomerId = list2.CustomerId;
                        entity.CustomerName = list2.CustomerName;
                        entity.DeliveryAddress = list2.DeliveryAddress;
                        entity.DeliveryAddressCity = list2.DeliveryAddressCity;
                        entity.DeliveryAddressCountry = list2.DeliveryAddressCountry;
                        entity.DeliveryAddressCounty = list2.DeliveryAddressCounty;
                        entity.DeliveryAddressDistrict = list2.DeliveryAddressDistrict;
                        entity.DeliveryAddressEmail = list2.DeliveryAddressEmail;
                        entity.DeliveryAddressId = list2.DeliveryAddressId;
                        entity.DeliveryAddressName = list2.DeliveryAddressName;
                        entity.DeliveryAddressPhoneNumber = list2.DeliveryAddressPhoneNumber;
                        entity.DeliveryAddressPostalCode = list2.DeliveryAddressPostalCode;
                        entity.InvoiceAddress = list2.InvoiceAddress;
                        entity.InvoiceAddressId = list2.InvoiceAddressId;
                        entity.InvoiceCity = list2.InvoiceCity;
                        entity.InvoiceCountry = list2.InvoiceCounty;
                        entity.InvoiceDistrict = list2.InvoiceDistrict;
                        entity.InvoiceEmail = list2.InvoiceEmail;
                        entity.InvoiceFullName = list2.InvoiceFullName;
                        entity.InvoiceNumber = list2.InvoiceNumber;
                        entity.InvoicePhoneNumber = list2.InvoicePhoneNumber;
                        entity.InvoicePostalCode = list2.InvoicePostalCode;

                        entity.PackageNumber = list2.PackageNumber;
                        entity.OrderNumber = list2.OrderNumber;
                        entity.MarketPlaceType = (int)list2.MarketPlaceType;
                        // API key, secret and merchant id are copied onto each header, so every
                        // returned package carries the credentials of its settings id.
                        entity.ApiKey = list2.ApiKey;
                        entity.ApiSecret = list2.ApiSecret;
                        entity.MerchantId = list2.MerchantId;
                        entity.MarketPlaceSettingId = list2.MarketPlaceSettingId;
                        entity.MicroExport = list2.MicroExport;
                        entity.Title = list2.Title;
                        // OrderLines is created fresh for each header before the inner loop, so
                        // lines never leak from one package into another.
                        entity.OrderLines = new List<MarketPlaceOrderLineListDto>();
                        // sipdesi adds up Desi times Quantity over the package's lines. Example: a
                        // line with Desi 2.5 and Quantity 2 plus a line with Desi 1.0 and Quantity
                        // 3 gives 5.0 + 3.0 = 8.0 for SiparisDesi.
                        decimal sipdesi = 0;
                        // Scans the full row list again with the same three-part key instead of
                        // reusing the group, so it yields the group's rows in their original
                        // order. The work grows with rows times groups.
                        foreach (var item2 in data.Where(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId && x.PackageNumber == item.Key.PackageNumber))
                        {
                            MarketPlaceOrderLineListDto detay = new MarketPlaceOrderLineListDto();
                            detay.ItemId = item2.ItemId;
                            detay.MerchantSku = item2.MerchantSku;
                            detay.Barcode = item2.Barcode;
                            detay.Discount = item2.Discount;
                            detay.MarketPlaceDiscount = item2.MarketPlaceDiscount;
                            detay.ProductCode = item2.ProductCode;
                            detay.ProductName = item2.ProductName;
                            detay.UnitPrice = item2.UnitPrice;
                            detay.Discount = item2.Discount;
                            detay.ProductColor = item2.ProductColor;
                            detay.SKU = item2.SKU;
                            detay.VatRate = item2.VatRate;
                            detay.Quantity = item2.Quantity;
                            detay.ProductSize = item2.ProductSize;
                            detay.Depo = item2.sto_yer_kod;
                            detay.Paket = item2.Paket;
                            detay.Bölme = item2.Bölme;
                            detay.Bölünmez = item2.Bölünmez;
                            detay.Desi = item2.Desi;
                            // Tools.getdeci turns the line's Desi into a decimal before the
                            // multiply; Quantity is used as it is.
                            sipdesi += Tools.getdeci(item2.Desi) * item2.Quantity;
                            entity.OrderLines.Add(detay);
                        }
                        // The total is stored only after every line is added, so SiparisDesi
                        // always matches the lines in OrderLines.
                        entity.SiparisDesi = sipdesi;
                        list.Add(entity);

                    }
                    // An empty row set yields an empty list inside a success result; it is not
                    // treated as an error.
                    return new SuccessDataResult<List<MarketPlaceOrderListDto>>(list);

                }


            }
            catch (Exception ex)
            {

                // The result carries only the exception text, and no partial list is returned,
                // even if some headers were built before the failure.
                return new ErrorDataResult<List<MarketPlaceOrderListDto>>(ex.ToString());

            }


        }
        /// <summary>
        /// In remote mode all four arguments are sent as strings in this order: order number,
        /// package number, cargo tracking number, settings id. The integer settings id is also sent
        /// as text, so the endpoint must read the values by position and convert the last one back.
        /// </summary>
        public DefaultReturn PttBarkodVer(string OrderNumber,string PackageNumber, string CargoTrackingNumber, int MarketPlaceSettingId)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = PttBarkodVerLokal(OrderNumber, PackageNumber, CargoTrackingNumber, MarketPlaceSettingId);
            }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_414/PttBarkodVer", new List<string> { Tools.getstring(OrderNumber), Tools.getstring(PackageNumber), Tools.getstring(CargoTrackingNumber), Tools.getstring(MarketPlaceSettingId) }, session, GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Asks reelsp_414_PttBarkodVer for a barcode for one package and reads only the Barkod
        /// column of the first row. A non-empty value sets Basarili true and puts the barcode in
        /// Sonuc. An empty value, or a database NULL (DBNull.ToString gives an empty string), sets
        /// Basarili false with a fixed message. No rows at all makes Rows[0] throw, and the catch
        /// reports the exception text.
        /// </summary>
        public DefaultReturn PttBarkodVerLokal(string OrderNumber,string PackageNumber, string CargoTrackingNumber, int MarketPlaceSettingId)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    // Unlike the IResult methods, this method calls ChangeDatabase on the
                    // connection itself and passes erpdbname without Tools.getstring. A null name
                    // throws here and comes back through the catch as a failure.
                    Con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = Con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_414_PttBarkodVer @OrderNumber,@PackageNumber,@CargoTrackingNumber,@MarketPlaceSettingId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@OrderNumber", Tools.getstring(OrderNumber));
                    cmd.Parameters.AddWithValue("@PackageNumber", Tools.getstring(PackageNumber));
                    cmd.Parameters.AddWithValue("@CargoTrackingNumber", Tools.getstring(CargoTrackingNumber));
                    // The settings id is sent as a string parameter, so SQL Server converts it to
                    // whatever type the procedure declares for it.
                    cmd.Parameters.AddWithValue("@MarketPlaceSettingId", Tools.getstring(MarketPlaceSettingId));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable tbl = new DataTable();
                    da.Fill(tbl);
                    string barkod = tbl.Rows[0]["Barkod"].ToString();

                    if (barkod == string.Empty)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Barkod Numarası Verilememektedir PTT";

                    }
                    else
                    {
                        dr.Basarili = true;
                        dr.Sonuc = Tools.getstring(barkod);
                    }

                }


            }
            catch (Exception ex)
            {

                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;

        }
        /// <summary>
        /// In local mode only result.Data is serialized into Sonuc, and Success is copied to
        /// Basarili. The result's message is not copied, so on failure the caller sees Basarili
        /// false while Sonuc holds the serialized Data, not the exception text.
        /// </summary>
        public DefaultReturn GetAllMarketPlaceOrder(DateTime dtilkTarih, DateTime dtSonTarih, string Arama)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {

                var result = GetAllMarketPlaceOrderLokal(dtilkTarih, dtSonTarih, Arama);
                dr.Sonuc = Tools.tojson(result.Data);
                dr.Basarili = result.Success;
            }
            else
            {
                // Dates are sent as text produced by Tools.getstring, so the endpoint has to parse
                // whatever format that helper writes.
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_414/GetAllMarketPlaceOrder", new List<string> { Tools.getstring(dtilkTarih), Tools.getstring(dtSonTarih), Tools.getstring(Arama) }, session, GetType().Name);
            }
            return dr;
        }
        public IDataResult<List<MarketPlaceOrderListDto>> GetAllMarketPlaceOrderLokal(DateTime dtilkTarih, DateTime dtSonTarih, string Arama)
        {

            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    SqlCommand cmd = Con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_MarketPlaceOrder_414 @IlkTarih,@SonTarih,@UserId,@Arama";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@IlkTarih", dtilkTarih);
                    cmd.Parameters.AddWithValue("@SonTarih", dtSonTarih);
                    // The session user id is sent here as it stands, not converted with
                    // Tools.Tamsayi as in the update methods.
                    cmd.Parameters.AddWithValue("@UserId", o.session.userid);
                    cmd.Parameters.AddWithValue("@Arama", Arama);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable tbl = new DataTable();
                    da.Fill(tbl);
                    // Deserializes through Json.NET exactly like the Bolme reader, so a row whose
                    // values don't convert fails the whole list.
                    List<MarketPlaceOrderListViewDto> data = Newtonsoft.Json.JsonConvert.DeserializeObject<List<MarketPlaceOrderListViewDto>>(Tools.tojson(tbl));
                    List<MarketPlaceOrderListDto> list = new List<MarketPlaceOrderListDto>();
                    foreach (var item in data.GroupBy(x => new { x.MarketPlaceSettingId, x.OrderId, x.PackageNumber }))
                    {
                        // The header is taken from the first row of the group. Header fields that
                        // differ between lines of the same package are resolved in favour of that
                        // row.
                        var list2 = data.Find(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId && x.PackageNumber == item.Key.PackageNumber);
                        MarketPlaceOrderListDto entity = new MarketPlaceOrderListDto();
                        entity.OrderId = list2.OrderId;
                        entity.OrderCreatedDate = list2.OrderCreatedDate;
                        entity.CreatedDate = list2.CreatedDate;
                        entity.AgreedDeliveryDate = list2.AgreedDeliveryDate;
                        entity.CargoProviderName = list2.CargoProviderName;
                        entity.CargoTrackingNumber = list2.CargoTrackingNumber;
                        entity.CurrencyCode = list2.CurrencyCode;
                        entity.CustomerEmail = list2.CustomerEmail;
                        entity.CustomerId = list2.CustomerId;
                        entity.CustomerName = list2.CustomerName;
                        entity.DeliveryAddress = list2.DeliveryAddress;
                        entity.DeliveryAddressCity = list2.DeliveryAddressCity;
                        entity.DeliveryAddressCountry = list2.DeliveryAddressCountry;
                        entity.DeliveryAddressCounty = list2.DeliveryAddressCounty;
                        entity.DeliveryAddressDistrict = list2.DeliveryAddressDistrict;
                        entity.DeliveryAddressEmail = list2.DeliveryAddressEmail;
                        entity.DeliveryAddressId = list2.DeliveryAddressId;
                        entity.DeliveryAddressName = list2.DeliveryAddressName;
                        entity.DeliveryAddressPhoneNumber = list2.DeliveryAddressPhoneNumber;
                        entity.DeliveryAddressPostalCode = list2.DeliveryAddressPostalCode;
                        entity.InvoiceAddress = list2.InvoiceAddress;
                        entity.InvoiceAddressId = list2.InvoiceAddressId;
                        entity.InvoiceCity = list2.InvoiceCity;
                        entity.InvoiceCountry = list2.InvoiceCounty;
                        entity.InvoiceDistrict = list2.InvoiceDistrict;
                        entity.InvoiceEmail = list2.InvoiceEmail;
                        entity.InvoiceFullName = list2.InvoiceFullName;
                        entity.InvoiceNumber = list2.InvoiceNumber;
                        entity.InvoicePhoneNumber = list2.InvoicePhoneNumber;
                        entity.InvoicePostalCode = list2.InvoicePostalCode;

                        entity.PackageNumber = list2.PackageNumber;
                        entity.OrderNumber = list2.OrderNumber;
                        entity.MarketPlaceType = (int)list2.MarketPlaceType;
                        entity.ApiKey = list2.ApiKey;
                        entity.ApiSecret = list2.ApiSecret;
                        entity.MerchantId = list2.MerchantId;
                        entity.MarketPlaceSettingId = list2.MarketPlaceSettingId;
                        entity.CargoCompanySettingId = list2.CargoCompanySettingId;
                        entity.Magaza = list2.Magaza;
                        entity.MicroExport = list2.MicroExport;
                        entity.Mensei = list2.Mensei;
                        entity.Title = list2.Title;
                        entity.OrderLines = new List<MarketPlaceOrderLineListDto>();
                        decimal sipdesi = 0;
                        // sipKG is summed next to sipdesi: each line adds KG times Quantity.
                        // Example: KG 0.4 with Quantity 5 adds 2.0, and a second line with KG 1.5
                        // and Quantity 1 brings SiparisKG to 3.5.
                        decimal sipKG = 0;
                        foreach (var item2 in data.Where(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId && x.PackageNumber == item.Key.PackageNumber))
                        {
                            MarketPlaceOrderLineListDto detay = new MarketPlaceOrderLineListDto();
                            detay.ItemId = item2.ItemId;
                            detay.MerchantSku = item2.MerchantSku;
                            detay.StokKisaIsmi = item2.StokKisaIsmi;
                            detay.Barcode = item2.Barcode;
                            detay.Discount = item2.Discount;
                            detay.MarketPlaceDiscount = item2.MarketPlaceDiscount;
                            detay.ProductCode = item2.ProductCode;
                            detay.ProductName = item2.ProductName;
                            detay.UnitPrice = item2.UnitPrice;
                            detay.Discount = item2.Discount;
                            detay.ProductColor = item2.ProductColor;
                            detay.SKU = item2.SKU;
                            detay.VatRate = item2.VatRate;
                            detay.Quantity = item2.Quantity;
                            detay.ProductSize = item2.ProductSize;
                            detay.Depo = item2.sto_yer_kod;
                            detay.Paket = item2.Paket;
                            detay.Bölme = item2.Bölme;
                            detay.Bölünmez = item2.Bölünmez;
                            detay.Desi = item2.Desi;
                            sipdesi += Tools.getdeci(item2.Desi) * item2.Quantity;
                            // KG also goes through Tools.getdeci. Unlike Desi, it is only summed
                            // and is not copied onto the line DTO.
                            sipKG += Tools.getdeci(item2.KG) * item2.Quantity; 
                            entity.OrderLines.Add(detay);
                        }
                        // Both totals are written once the inner loop ends, so they cover exactly
                        // the lines added to this header.
                        entity.SiparisDesi = sipdesi;
                        entity.SiparisKG= sipKG;
                        list.Add(entity);

                    }
                    return new SuccessDataResult<List<MarketPlaceOrderListDto>>(list);

                }


            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<MarketPlaceOrderListDto>>(ex.ToString());

            }


        }
        /// <summary>
        /// Returns cargo-print rows from reelsp_MarketPlaceOrder_414_Cargo for a date range, mapped
        /// one to one onto CargoPrintList through the JSON round trip with no grouping. There is no
        /// local/API switch, so this needs a direct database connection in every mode.
        /// </summary>
        public IDataResult<List<CargoPrintList>> PrintCargo(DateTime dtilkTarih, DateTime dtSonTarih)
        {
            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {


                    Con.Open();
                    SqlCommand cmd = Con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "EXEC reelsp_MarketPlaceOrder_414_Cargo @IlkTarih,@SonTarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@IlkTarih", dtilkTarih);
                    cmd.Parameters.AddWithValue("@SonTarih", dtSonTarih);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable tbl = new DataTable();
                    da.Fill(tbl);
                    // Each DataTable row becomes one CargoPrintList. Columns with no matching
                    // property are dropped, and properties with no matching column keep their
                    // defaults.
                    List<CargoPrintList> list = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CargoPrintList>>(Tools.tojson(tbl));
                    return new SuccessDataResult<List<CargoPrintList>>(list);

                }

            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<CargoPrintList>>(ex.ToString());
            }

        }
        /// <summary>
        /// Maps rows the same way as PrintCargo, but the procedure takes no parameters, so which
        /// rows come back is decided entirely on the database side.
        /// </summary>
        public IDataResult<List<CargoPrintList>> PrintCargoBarcano()
        {
            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {


                    Con.Open();
                    SqlCommand cmd = Con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "EXEC reelsp_MarketPlaceOrder_414_CargoBarcona ";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable tbl = new DataTable();
                    da.Fill(tbl);
                    List<CargoPrintList> list = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CargoPrintList>>(Tools.tojson(tbl));
                    return new SuccessDataResult<List<CargoPrintList>>(list);

                }

            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<CargoPrintList>>(ex.ToString());
            }

        }
        /// <summary>
        /// Runs reelsp_MarketPlaceOrder_414_PaketList for a barcode and a quantity and returns one
        /// PaketList per distinct Stokkodu. Each entry's values come from the first row with that
        /// stock code; later rows with the same code are dropped, not summed. Example: rows (A,
        /// 10), (A, 4), (B, 2) in VerilecekMiktar give two entries, A with 10 and B with 2.
        /// </summary>
        public IDataResult<List<PaketList>> PaketListe(string Barkod, decimal Miktar)
        {
            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    SqlCommand cmd = Con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_MarketPlaceOrder_414_PaketList @Barkod,@Miktar";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Barkod", Barkod);
                    cmd.Parameters.AddWithValue("@Miktar", Miktar);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable tbl = new DataTable();
                    da.Fill(tbl);
                    List<PaketList> data = Newtonsoft.Json.JsonConvert.DeserializeObject<List<PaketList>>(Tools.tojson(tbl));
                    List<PaketList> list = new List<PaketList>();
                    // Grouping on an anonymous type with a single member groups by Stokkodu alone.
                    // A null stock code forms its own group, and Find still matches it because ==
                    // treats two nulls as equal.
                    foreach (var item in data.GroupBy(x=>new {x.Stokkodu}))
                    {
                        var list2 = data.Find(x => x.Stokkodu == item.Key.Stokkodu);
                        PaketList entity= new PaketList();
                        entity.Stokkodu = item.Key.Stokkodu;
                        entity.DepodakiMiktar = Tools.getdeci(list2.DepodakiMiktar);
                        entity.PaketAdi = Tools.getstring(list2.PaketAdi);
                        entity.PaketBarkodu= Tools.getstring(list2.PaketBarkodu);
                        entity.PaketKodu = Tools.getstring(list2.PaketKodu);
                        entity.VerilecekMiktar = Tools.getdeci(list2.VerilecekMiktar);
                        // VerilenMiktar is set to 0 on every entry, whatever value the procedure
                        // returned for it.
                        entity.VerilenMiktar= 0;
                        list.Add(entity);
                        
                    }
                    // The result list is new, not the deserialized one, so the caller gets only
                    // the reduced set with one entry per stock code.
                    return new SuccessDataResult<List<PaketList>>(list);

                }

            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<PaketList>>(ex.ToString());
            }

        }
        /// <summary>
        /// Lists StokCikis rows for a date range straight from the procedure, with no grouping and
        /// no local/API wrapper.
        /// </summary>
        public IDataResult<List<StokCikis>> CikisYapilanStoklar(DateTime dtilkTarih, DateTime dtSonTarih)
        {
            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {


                    Con.Open();
                    SqlCommand cmd = Con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "EXEC reelsp_MarketPlaceOrder_414_CikisYapilanStoklar @IlkTarih,@SonTarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@IlkTarih", dtilkTarih);
                    cmd.Parameters.AddWithValue("@SonTarih", dtSonTarih);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable tbl = new DataTable();
                    da.Fill(tbl);
                    List<StokCikis> list = Newtonsoft.Json.JsonConvert.DeserializeObject<List<StokCikis>>(Tools.tojson(tbl));
                    return new SuccessDataResult<List<StokCikis>>(list);

                }

            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<StokCikis>>(ex.ToString());
            }

        }
        /// <summary>
        /// Parameterless reader that fills StokCikisYapcaklar. The three quantity columns are taken
        /// as given; nothing here recomputes KalanMiktar from the other two.
        /// </summary>
        public IDataResult<List<StokCikisYapcaklar>> CikisYapacakStoklar()
        {
            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {


                    Con.Open();
                    SqlCommand cmd = Con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "EXEC reelsp_MarketPlaceOrder_414_CikisYapacakStoklar ";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable tbl = new DataTable();
                    da.Fill(tbl);
                    List<StokCikisYapcaklar> list = Newtonsoft.Json.JsonConvert.DeserializeObject<List<StokCikisYapcaklar>>(Tools.tojson(tbl));
                    return new SuccessDataResult<List<StokCikisYapcaklar>>(list);

                }

            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<StokCikisYapcaklar>>(ex.ToString());
            }

        }
        /// <summary>
        /// Stores one cargo-label result per package in MarketPlaceOrdersCargoResults. It first
        /// counts existing rows for the same settings id, marketplace type, order number and
        /// package number. If any exist, it returns an ErrorResult with a fixed message, so a
        /// second call for the same package is refused instead of inserting another row. The count
        /// reads WITH (NOLOCK), so it also counts rows other sessions have not yet committed.
        /// </summary>
        public Reel.Core.Utilities.Results.IResult AddMarketPlaceOrder(MarketPlaceOrdersCargoResultsUpsertDto entity)
        {

            try
            {

                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {

                    Con.Open();
                    SqlCommand cmd = Con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "select  COUNT(*) from MarketPlaceOrdersCargoResults WITH (NOLOCK) WHERE MarketPlaceSettingId=@MarketPlaceSettingId and " +
                        " MarketPlaceType=@MarketPlaceType and OrderNumber=@OrderNumber and PackageNumber=@PackageNumber  ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@MarketPlaceSettingId", Tools.Tamsayi(entity.MarketPlaceSettingId));
                    cmd.Parameters.AddWithValue("@MarketPlaceType", Tools.getbyte(entity.MarketPlaceType));
                    cmd.Parameters.AddWithValue("@OrderNumber", Tools.getstring(entity.MarketPlaceOrder.OrderNumber));
                    cmd.Parameters.AddWithValue("@PackageNumber", Tools.getstring(entity.MarketPlaceOrder.PackageNumber));

                    // ExecuteScalar returns the COUNT(*) value, and Tools.Tamsayi turns it into an
                    // int for the greater-than-zero test.
                    int SayiKontrol = Tools.Tamsayi(cmd.ExecuteScalar());
                    if (SayiKontrol > 0)
                    {
                        return new Reel.Core.Utilities.Results.ErrorResult("Daha Önce Kayıtlı Cargo Kodu Kontrol Ediniz.");
                    }
                    // The table object receives the same command, so its Insert runs on the
                    // connection and database that are already open. The false argument is passed
                    // as it stands.
                    DalleDex.ADO.MarketPlaceOrdersCargoResults tb = new DalleDex.ADO.MarketPlaceOrdersCargoResults(cmd, false);
                    // Temizle runs before any field is set, so every assignment below starts from
                    // the object's reset state and unset columns keep their reset values.
                    tb.Temizle();
                    // Order and package numbers are stored through Tools.getstringtrimupper, which
                    // shapes the text before it is saved.
                    tb.PackageNumber = Tools.getstringtrimupper(entity.MarketPlaceOrder.PackageNumber);
                    tb.CreatedBy = o.session.userid;
                    tb.CreatedDate = DateTime.Now;
                    tb.IsActive = true;
                    // Both modification columns are set to null explicitly, so a new row starts
                    // with no modification stamp.
                    tb.LastModifiedBy = null;
                    tb.LastModifiedDate = null;
                    tb.MarketPlaceSettingId = Tools.Tamsayi(entity.MarketPlaceSettingId);
                    tb.CargoCompanySettingId = Tools.Tamsayi(entity.CargoCompanySettingId);
                    tb.MarketPlaceType = Tools.getbyte(entity.MarketPlaceType);
                    tb.OrderNumber = Tools.getstringtrimupper(entity.MarketPlaceOrder.OrderNumber);
                    // Only the first entry of CargoBarkod.Barcodes is stored, for both its
                    // PieceNumber and its Value. An empty or null Barcodes list throws here, and
                    // the catch returns the exception as an ErrorResult with nothing inserted.
                    tb.BarcodesPieceNumber = Tools.Tamsayi(entity.CargoBarkod.Barcodes[0].PieceNumber);
                    tb.ShipmentId = Tools.getstring(entity.CargoBarkod.ShipmentId);
                    tb.ReferenceId = Tools.getstring(entity.CargoBarkod.ReferenceId);
                    tb.InvoiceId = Tools.getstring(entity.CargoBarkod.InvoiceId);
                    // KargoDesi comes from the DTO's Desi through Tools.getdeci; it is not
                    // recomputed from order lines here.
                    tb.KargoDesi = Tools.getdeci(entity.Desi);
                    // IsSuccess is written as true on every row this method inserts, because the
                    // failure paths return before reaching this point.
                    tb.IsSuccess = true;
                    tb.Message = Tools.getstring(entity.Message);
                    // BarcodesValueYazilan stores the DTO's Yazdirilan text, while BarcodesValue
                    // just below stores the raw barcode value.
                    tb.BarcodesValueYazilan = Tools.getstring(entity.Yazdirilan);
                    tb.BarcodesValue = entity.CargoBarkod.Barcodes[0].Value;
                    // Insert reports its outcome as a DefaultReturn. A false Basarili is turned
                    // into an ErrorResult carrying its Sonuc text; otherwise the method reports
                    // success.
                    var sonuc = tb.Insert(cmd);
                    if (sonuc.Basarili == false)
                    {
                        return new Reel.Core.Utilities.Results.ErrorResult(sonuc.Sonuc);

                    }

                    return new Reel.Core.Utilities.Results.SuccessResult();

                }


            }
            catch (Exception ex)
            {

                return new Reel.Core.Utilities.Results.ErrorResult(ex.ToString());
            }
        }
        /// <summary>
        /// Sets the four AracTeslim columns on cargo-result rows identified by ReferenceId and
        /// ShipmentId together. The DTO values go to AddWithValue unconverted, so a null property
        /// leaves its parameter without a value and SQL Server rejects the statement, which the
        /// catch returns as an ErrorResult. A pair that matches no row still returns SuccessResult,
        /// because the affected-row count is not read.
        /// </summary>
        public Reel.Core.Utilities.Results.IResult UpdateMarketPlaceOrder(MarketPlaceOrdersCargoResultsUpdateDto entity)
        {

            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    SqlCommand cmd = Con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "update  MarketPlaceOrdersCargoResults set AracTeslim=@AracTeslim,AracTeslimTarihi=@AracTeslimTarihi,AracTeslimEdenKullanici=@AracTeslimEdenKullanici,AracTeslimAciklamasi=@AracTeslimAciklamasi where ReferenceId=@ReferenceId and ShipmentId=@ShipmentId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@AracTeslim", entity.AracTeslim);
                    cmd.Parameters.AddWithValue("@AracTeslimTarihi", entity.AracTeslimTarihi);
                    cmd.Parameters.AddWithValue("@AracTeslimEdenKullanici", entity.AracTeslimEdenKullanici);
                    cmd.Parameters.AddWithValue("@AracTeslimAciklamasi", entity.AracTeslimAciklamasi);
                    cmd.Parameters.AddWithValue("@ReferenceId", entity.ReferenceId);
                    cmd.Parameters.AddWithValue("@ShipmentId", entity.ShipmentId);
                    cmd.ExecuteNonQuery();
                    return new Reel.Core.Utilities.Results.SuccessResult();

                }


            }
            catch (Exception ex)
            {

                return new Reel.Core.Utilities.Results.ErrorResult(ex.ToString());
            }
        }
        /// <summary>
        /// Only for the Trendyol member of MarketPlaceTypes, this marks the matching
        /// MarketPlaceOrders rows inactive, stamps CancelDate with the local time and sets Statu to
        /// the literal PackageSplit. For any other marketplace type no statement runs, yet
        /// SuccessResult is still returned, so the two cases look the same to the caller.
        /// </summary>
        public Reel.Core.Utilities.Results.IResult UpdateMarketPlaceOrderPackageSplit(MarketPlaceOrderUpsertDto entity)
        {
            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    SqlCommand cmd = Con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    // The comparison is on the enum value carried in the DTO, so an unset type
                    // defaults to the enum's zero member and takes the no-op path unless that
                    // member is the one tested.
                    if (entity.MarketPlaceType == Reel.Entities.Enums.MarketPlaceTypes.Trendyol)
                    {
                        cmd.CommandText = "update  MarketPlaceOrders set IsActive=0,CancelDate=@CancelDate,Statu=@Statu where OrderNumber=@OrderNumber " +
                        " and MarketPlaceSettingId = @MarketPlaceSettingId and MarketPlaceType =@MarketPlaceType and PackageNumber = @PackageNumber ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@OrderNumber", entity.MarketPlaceOrder.OrderNumber);
                        cmd.Parameters.AddWithValue("@MarketPlaceSettingId", entity.MarketPlaceSettingId);
                        cmd.Parameters.AddWithValue("@MarketPlaceType", entity.MarketPlaceType);
                        cmd.Parameters.AddWithValue("@PackageNumber", entity.MarketPlaceOrder.PackageNumber);
                        cmd.Parameters.AddWithValue("@CancelDate", DateTime.Now);
                        cmd.Parameters.AddWithValue("@Statu", "PackageSplit");
                        cmd.ExecuteNonQuery();
                    }

                    return new Reel.Core.Utilities.Results.SuccessResult();

                }


            }
            catch (Exception ex)
            {

                return new Reel.Core.Utilities.Results.ErrorResult(ex.ToString());
            }
        }
        /// <summary>
        /// Sets Warehouse on the matching MarketPlaceOrders rows and, in the same statement, sets
        /// IsActive to 0, so this update also deactivates the row. LastModifiedBy and
        /// LastModifiedDate are stamped from the session user and the local clock.
        /// </summary>
        public Reel.Core.Utilities.Results.IResult UpdateMarketPlaceOrderWarehouse(MarketPlaceOrderUpsertDto entity)
        {
            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    SqlCommand cmd = Con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "update  MarketPlaceOrders set IsActive=0,Warehouse=@Warehouse,LastModifiedBy=@LastModifiedBy,LastModifiedDate=@LastModifiedDate where OrderNumber=@OrderNumber " +
                    " and MarketPlaceSettingId = @MarketPlaceSettingId and MarketPlaceType =@MarketPlaceType and PackageNumber = @PackageNumber ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@OrderNumber", entity.MarketPlaceOrder.OrderNumber);
                    cmd.Parameters.AddWithValue("@MarketPlaceSettingId", entity.MarketPlaceSettingId);
                    cmd.Parameters.AddWithValue("@MarketPlaceType", entity.MarketPlaceType);
                    cmd.Parameters.AddWithValue("@PackageNumber", entity.MarketPlaceOrder.PackageNumber);
                    cmd.Parameters.AddWithValue("@LastModifiedBy", Tools.Tamsayi(o.session.userid));
                    cmd.Parameters.AddWithValue("@LastModifiedDate", DateTime.Now);
                    // Warehouse goes through Tools.Tamsayi, so the column always receives an int,
                    // even if the DTO carries it in another form.
                    cmd.Parameters.AddWithValue("@Warehouse", Tools.Tamsayi(entity.MarketPlaceOrder.Warehouse));
                    cmd.ExecuteNonQuery();

                    return new Reel.Core.Utilities.Results.SuccessResult();

                }


            }
            catch (Exception ex)
            {

                return new Reel.Core.Utilities.Results.ErrorResult(ex.ToString());
            }
        }
        /// <summary>
        /// Overwrites provider name, tracking link, sender number and Statu in one UPDATE on the
        /// four-column key. Each text value goes through Tools.getstring, so null DTO fields are
        /// written as that helper's value for null instead of leaving the column unchanged. It
        /// writes the same link and sender columns as the first update in the class, plus two more.
        /// </summary>
        public Reel.Core.Utilities.Results.IResult UpdateMarketPlaceOrderCargoStatu(MarketPlaceOrderUpsertDto entity)
        {
            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    SqlCommand cmd = Con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "update  MarketPlaceOrders set  CargoProviderName=@CargoProviderName,	CargoTrackingLink=@CargoTrackingLink,	CargoSenderNumber=@CargoSenderNumber, Statu=@Statu,LastModifiedBy=@LastModifiedBy,LastModifiedDate=@LastModifiedDate where OrderNumber=@OrderNumber " +
                    " and MarketPlaceSettingId = @MarketPlaceSettingId and MarketPlaceType =@MarketPlaceType and PackageNumber = @PackageNumber ";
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
                    return new Reel.Core.Utilities.Results.SuccessResult();

                }


            }
            catch (Exception ex)
            {

                return new Reel.Core.Utilities.Results.ErrorResult(ex.ToString());
            }
        }
        /// <summary>
        /// In local mode all eight arguments go to PaketIcerikOlusturLokal in the same order.
        /// </summary>
        public DefaultReturn PaketIcerikOlustur(bool Paket, string Stok, decimal Miktar, string Barkod, string Cargo, string Order, string PaketNumber, string EvrakSeri)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {

                dr = PaketIcerikOlusturLokal(Paket, Stok, Miktar, Barkod, Cargo, Order, PaketNumber, EvrakSeri);
            }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_414/PaketIcerikOlustur", new List<string> { }, session, GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Runs reelsp_MarketPlaceOrder_414_StokHareketIsle with the package flag, stock, quantity,
        /// barcode, cargo, order, package number, document series and session user. An error from
        /// the procedure is caught by the inner try and returned at once with Tools.getstring of
        /// the exception. Errors while opening the connection or switching database reach the outer
        /// catch, which uses ex.ToString instead. On success Sonuc is an empty string.
        /// </summary>
        public DefaultReturn PaketIcerikOlusturLokal(bool Paket, string Stok, decimal Miktar, string Barkod, string Cargo, string Order, string PaketNumber, string EvrakSeri)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    Con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = Con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    try
                    {
                        cmd.CommandText = "exec reelsp_MarketPlaceOrder_414_StokHareketIsle @Paket,@Stok,@Miktar,@Barkod,@Cargo,@Order,@PaketNumber,@EvrakSeri,@UserId";
                        // Parameters are added in a different order from the EXEC text. This works
                        // because SqlClient matches parameters by name, not by position.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Stok", Stok);
                        cmd.Parameters.AddWithValue("@Miktar", Miktar);
                        cmd.Parameters.AddWithValue("@Barkod", Barkod);
                        cmd.Parameters.AddWithValue("@Cargo", Cargo);
                        cmd.Parameters.AddWithValue("@Order", Order);
                        cmd.Parameters.AddWithValue("@PaketNumber", PaketNumber);
                        cmd.Parameters.AddWithValue("@EvrakSeri", EvrakSeri);
                        // The bool Paket is sent to SQL Server as a bit parameter, which
                        // AddWithValue infers from the .NET type.
                        cmd.Parameters.AddWithValue("@Paket", Paket);
                        cmd.Parameters.AddWithValue("@UserId", o.session.userid);
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = Tools.getstring(ex);

                        return dr;
                    }
                    // Success is set only after ExecuteNonQuery returns without throwing. The
                    // procedure's row count or return value is not read.
                    dr.Basarili = true;
                    dr.Sonuc = "";
                }


            }
            catch (Exception ex)
            {

                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;

        }

        /// <summary>
        /// In local mode order number, package number, settings id, barcode and package text go to
        /// PaketYazdirLokal.
        /// </summary>
        public DefaultReturn PaketYazdir(string OrderNumber, string PaketNumber, int MarketPlaceSettingId, string Barkod, string Paket)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {

                dr = PaketYazdirLokal(OrderNumber, PaketNumber, MarketPlaceSettingId, Barkod, Paket);
            }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_414/PaketYazdir", new List<string> { }, session, GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Runs reelsp_414_yazdirPaket and returns every result set it produces. Basarili is true
        /// whenever the call does not throw, even when no rows come back. Paket goes through
        /// Tools.getstring, but the other strings are passed raw, so a null among them makes SQL
        /// Server reject the call and the catch reports it.
        /// </summary>
        public DefaultReturn PaketYazdirLokal(string OrderNumber, string PaketNumber, int MarketPlaceSettingId, string Barkod, string Paket)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    Con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = Con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_414_yazdirPaket @userid,@OrderNumber,@PaketNumber,@MarketPlaceSettingId,@Barkod,@Paket";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Paket", Tools.getstring(Paket));
                    cmd.Parameters.AddWithValue("@Barkod", Barkod);
                    cmd.Parameters.AddWithValue("@OrderNumber", OrderNumber);
                    cmd.Parameters.AddWithValue("@PaketNumber", PaketNumber);
                    cmd.Parameters.AddWithValue("@MarketPlaceSettingId", MarketPlaceSettingId);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    // A DataSet is used so that Fill adds one table per result set, named Table,
                    // Table1 and so on. All of them are serialized together, so the caller must
                    // know the procedure's table order.
                    DataSet tbl = new DataSet();
                    da.Fill(tbl);
                    dr.Basarili = true;
                    // The whole DataSet is turned into JSON text in Sonuc; nothing here checks or
                    // reshapes its contents.
                    dr.Sonuc = Tools.tojson(tbl);
                }


            }
            catch (Exception ex)
            {

                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;

        }

        /// <summary>
        /// In local mode order number, package number and settings id go to YazdirLokal.
        /// </summary>
        public DefaultReturn Yazdir(string OrderNumber, string PaketNumber, int MarketPlaceSettingId)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {

                dr = YazdirLokal(OrderNumber, PaketNumber, MarketPlaceSettingId);
            }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_414/Yazdir", new List<string> { }, session, GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Same shape as PaketYazdirLokal for reelsp_414_yazdirBarkod, keyed by user, order number,
        /// package number and settings id. It returns all result sets as JSON and reports success
        /// whenever nothing throws.
        /// </summary>
        public DefaultReturn YazdirLokal(string OrderNumber, string PaketNumber, int MarketPlaceSettingId)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    Con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = Con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_414_yazdirBarkod @userid,@OrderNumber,@PaketNumber,@MarketPlaceSettingId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@OrderNumber", OrderNumber);
                    cmd.Parameters.AddWithValue("@PaketNumber", PaketNumber);
                    cmd.Parameters.AddWithValue("@MarketPlaceSettingId", MarketPlaceSettingId);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet tbl = new DataSet();
                    da.Fill(tbl);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(tbl);
                }


            }
            catch (Exception ex)
            {

                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;

        }

        /// <summary>
        /// Detail reader for one package's cargo barcode. It runs reelsp_414_CargoBarkodDetay with
        /// the user, order number, package number, settings id and barcode, then folds the rows
        /// exactly as the Bolme reader does, including StokKisaIsmi on lines. It does not sum KG or
        /// copy the extra header fields of GetAllMarketPlaceOrderLokal. Each distinct settings id,
        /// order id and package number the procedure returns still becomes its own header.
        /// </summary>
        public IDataResult<List<MarketPlaceOrderListDto>> CargoBarkodDetay(string OrderNumber,string PaketNumber, int MarketPlaceSettingId,string Barkod)
        {

            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    SqlCommand cmd = Con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_414_CargoBarkodDetay @userid,@OrderNumber,@PaketNumber,@MarketPlaceSettingId,@Barkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@OrderNumber", OrderNumber);
                    cmd.Parameters.AddWithValue("@PaketNumber", PaketNumber);
                    cmd.Parameters.AddWithValue("@MarketPlaceSettingId", MarketPlaceSettingId);
                    cmd.Parameters.AddWithValue("@Barkod", Barkod);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable tbl = new DataTable();
                    da.Fill(tbl);
                    List<MarketPlaceOrderListViewDto> data = Newtonsoft.Json.JsonConvert.DeserializeObject<List<MarketPlaceOrderListViewDto>>(Tools.tojson(tbl));
                    List<MarketPlaceOrderListDto> list = new List<MarketPlaceOrderListDto>();
                    foreach (var item in data.GroupBy(x => new { x.MarketPlaceSettingId, x.OrderId, x.PackageNumber }))
                    {
                        // As in the other readers, the first row of the group supplies all header
                        // values.
                        var list2 = data.Find(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId && x.PackageNumber == item.Key.PackageNumber);
                        MarketPlaceOrderListDto entity = new MarketPlaceOrderListDto();
                        entity.OrderCreatedDate = list2.OrderCreatedDate;
                        entity.AgreedDeliveryDate = list2.AgreedDeliveryDate;
                        entity.CargoProviderName = list2.CargoProviderName;
                        entity.CargoTrackingNumber = list2.CargoTrackingNumber;
                        entity.CurrencyCode = list2.CurrencyCode;
                        entity.CustomerEmail = list2.CustomerEmail;
                        entity.CustomerId = list2.CustomerId;
                        entity.CustomerName = list2.CustomerName;
                        entity.DeliveryAddress = list2.DeliveryAddress;
                        entity.DeliveryAddressCity = list2.DeliveryAddressCity;
                        entity.DeliveryAddressCountry = list2.DeliveryAddressCountry;
                        entity.DeliveryAddressCounty = list2.DeliveryAddressCounty;
                        entity.DeliveryAddressDistrict = list2.DeliveryAddressDistrict;
                        entity.DeliveryAddressEmail = list2.DeliveryAddressEmail;
                        entity.DeliveryAddressId = list2.DeliveryAddressId;
                        entity.DeliveryAddressName = list2.DeliveryAddressName;
                        entity.DeliveryAddressPhoneNumber = list2.DeliveryAddressPhoneNumber;
                        entity.DeliveryAddressPostalCode = list2.DeliveryAddressPostalCode;
                        entity.InvoiceAddress = list2.InvoiceAddress;
                        entity.InvoiceAddressId = list2.InvoiceAddressId;
                        entity.InvoiceCity = list2.InvoiceCity;
                        entity.InvoiceCountry = list2.InvoiceCounty;
                        entity.InvoiceDistrict = list2.InvoiceDistrict;
                        entity.InvoiceEmail = list2.InvoiceEmail;
                        entity.InvoiceFullName = list2.InvoiceFullName;
                        entity.InvoiceNumber = list2.InvoiceNumber;
                        entity.InvoicePhoneNumber = list2.InvoicePhoneNumber;
                        entity.InvoicePostalCode = list2.InvoicePostalCode;

                        entity.PackageNumber = list2.PackageNumber;
                        entity.OrderNumber = list2.OrderNumber;
                        entity.MarketPlaceType = (int)list2.MarketPlaceType;
                        entity.ApiKey = list2.ApiKey;
                        entity.ApiSecret = list2.ApiSecret;
                        entity.MerchantId = list2.MerchantId;
                        entity.MarketPlaceSettingId = list2.MarketPlaceSettingId;
                        entity.MicroExport = list2.MicroExport;
                        entity.Title = list2.Title;
                        entity.OrderLines = new List<MarketPlaceOrderLineListDto>();
                        // Only Desi is summed here, so SiparisSKG stays at its default on every
                        // header this reader returns.
                        decimal sipdesi = 0;
                        foreach (var item2 in data.Where(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId && x.PackageNumber == item.Key.PackageNumber))
                        {
                            MarketPlaceOrderLineListDto detay = new MarketPlaceOrderLineListDto();
                            detay.ItemId = item2.ItemId;
                            detay.MerchantSku = item2.MerchantSku;
                            detay.StokKisaIsmi = item2.StokKisaIsmi;
                            detay.Barcode = item2.Barcode;
                            detay.Discount = item2.Discount;
                            detay.MarketPlaceDiscount = item2.MarketPlaceDiscount;
                            detay.ProductCode = item2.ProductCode;
                            detay.ProductName = item2.ProductName;
                            detay.UnitPrice = item2.UnitPrice;
                            detay.Discount = item2.Discount;
                            detay.ProductColor = item2.ProductColor;
                            detay.SKU = item2.SKU;
                            detay.VatRate = item2.VatRate;
                            detay.Quantity = item2.Quantity;
                            detay.ProductSize = item2.ProductSize;
                            detay.Depo = item2.sto_yer_kod;
                            detay.Paket = item2.Paket;
                            detay.Bölme = item2.Bölme;
                            detay.Bölünmez = item2.Bölünmez;
                            detay.Desi = item2.Desi;
                            sipdesi += Tools.getdeci(item2.Desi) * item2.Quantity;
                            entity.OrderLines.Add(detay);
                        }
                        entity.SiparisDesi = sipdesi;
                        list.Add(entity);

                    }
                    return new SuccessDataResult<List<MarketPlaceOrderListDto>>(list);

                }


            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<MarketPlaceOrderListDto>>(ex.ToString());

            }


        }

        /// <summary>
        /// In local mode all seven arguments go to MiktarKontrolLokal.
        /// </summary>
        public DefaultReturn MiktarKontrol(string MerchantSku,string ProductName,bool Paketmi,string Paket, string Barkod, decimal Miktar, decimal PaketMiktar)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {

                dr = MiktarKontrolLokal(MerchantSku,ProductName, Paketmi, Paket, Barkod, Miktar, PaketMiktar);
            }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_414/MiktarKontrol", new List<string> { }, session, GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Reads one decimal from reelfn_414_DepodakiMiktar for the barcode, package code and
        /// package flag, with a literal 0 and the server's current time as the last two arguments,
        /// and compares it with the requested amount. On success Sonuc is empty. On failure it
        /// holds a message with both numbers followed by the package code or barcode, MerchantSku
        /// and ProductName.
        /// </summary>
        public DefaultReturn MiktarKontrolLokal(string MerchantSku, string ProductName, bool Paketmi, string Paket, string Barkod, decimal Miktar, decimal PaketMiktar)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    Con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = Con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "select  dbo.reelfn_414_DepodakiMiktar(@Barkod,@Paket,@Paketmi,0,GETDATE())";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Barkod", Tools.getstring(Barkod));
                    cmd.Parameters.AddWithValue("@Paket", Tools.getstring(Paket));
                    cmd.Parameters.AddWithValue("@Paketmi", Tools.getbool(Paketmi));
                    // Tools.getdeci converts the scalar to a decimal for the comparison below.
                    var dbdegil= Tools.getdeci(cmd.ExecuteScalar());
                    decimal sonucdeger;
                    sonucdeger=0;
                    // The requested amount is PaketMiktar when Paketmi is set and Miktar
                    // otherwise; the other argument plays no part in the check.
                    if (Paketmi)
                    {
                        sonucdeger = PaketMiktar;
                    }
                    else
                    {
                        sonucdeger= Miktar;
                    }
                    // Fails when the stored amount is zero or less, or smaller than the requested
                    // amount. Examples: 10 available and 4 requested passes; 5 available and 5
                    // requested passes, since 5 - 5 is not below 0; 3 available and 4 requested
                    // fails, since 3 - 4 < 0; 0 available and 0 requested fails on the first test
                    // even though nothing is asked for.
                    if (dbdegil<= 0 || dbdegil - sonucdeger < 0)
                    {
                        dr.Basarili = false;
                        // The failure text names the package code when a package is checked and
                        // the barcode otherwise, so the message points at the item that was
                        // actually counted.
                        if(Paketmi)
                        {
                            dr.Sonuc = string.Format("Depodaki Miktar Yetersiz {0} . Harcanacak Miktar {1}  Stok  Miktarını Kontrol Ediniz. \n", dbdegil, sonucdeger) + Tools.getstring(Paket) + "Stok :" + MerchantSku + "\n" + ProductName;
                        }
                        else
                        {
                            dr.Sonuc = string.Format("Depodaki Miktar Yetersiz {0} . Harcanacak Miktar {1}  Stok  Miktarını Kontrol Ediniz. \n", dbdegil, sonucdeger) + Barkod + "Stok :" + MerchantSku + "\n" + ProductName;
                        }
                        
                    }
                    else
                    {
                        dr.Basarili = true;
                        dr.Sonuc = "";
                    }

                }


            }
            catch (Exception ex)
            {

                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;

        }
        /// <summary>
        /// In local mode all seven arguments go to BarkodKontrolLokal.
        /// </summary>
        public DefaultReturn BarkodKontrol(string MerchantSku,string ProductName, bool Paketmi, string Paket, string Barkod, decimal Miktar, decimal PaketMiktar)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {

                dr = BarkodKontrolLokal(MerchantSku,ProductName, Paketmi, Paket, Barkod, Miktar, PaketMiktar);
            }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_414/BarkodKontrol", new List<string> { }, session, GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Checks that a barcode exists in BARKOD_TANIMLARI. It uses the ReadData method of
        /// WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI with the session's erpversiyon and takes that
        /// method's DefaultReturn as its own result. Only Barkod affects the lookup; MerchantSku
        /// and ProductName appear only in the failure message.
        /// </summary>
        public DefaultReturn BarkodKontrolLokal(string MerchantSku,string ProductName, bool Paketmi, string Paket, string Barkod, decimal Miktar, decimal PaketMiktar)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    Con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = Con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI entity = new WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI();

                    // The select reads WITH (NOLOCK), so it also sees barcode rows that are not
                    // yet committed.
                    cmd.CommandText = "Select * from BARKOD_TANIMLARI with (NOLOCK) where bar_kodu = @barkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@barkod", Tools.getstring(Barkod));
                    dr = entity.ReadData(cmd, o.session.erp.erpversiyon);
                    // When ReadData succeeds, Sonuc is blanked, so the caller gets only the
                    // success flag and not whatever ReadData put there.
                    if(dr.Basarili)
                    {
                        dr.Basarili = true;
                        dr.Sonuc = "";
                    }
                    else
                    {
                        // On failure Basarili keeps the false value from ReadData, and Sonuc is
                        // replaced by a fixed message followed by the barcode, MerchantSku and
                        // ProductName.
                        dr.Sonuc = "Barkod Tanımı Yok Kontrol Ediniz.  \n Barkod Numarası :" +Tools.getstring(Barkod)+"\n   Stok :"+MerchantSku+"\n" +ProductName;
                    }
                    

                }


            }
            catch (Exception ex)
            {

                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;

        }

        /// <summary>
        /// In local mode it runs TESTLokal; otherwise it calls the endpoint given in the URL below.
        /// </summary>
        public DefaultReturn TEST()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {

                dr = TESTLokal();
            }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_414/BarkodKontrol", new List<string> { }, session, GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Selects invoice rows joined to their orders, filtered by a fixed invoice date and a
        /// fixed EDocumentId prefix, and sends each one's invoice link through
        /// TrendyolService.SendInvoiceLink. The response of each call is not read, so on success
        /// the method returns the DefaultReturn as it was constructed.
        /// </summary>
        public DefaultReturn TESTLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    Con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = Con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "select  'https://api.einvoice-host.example/EInvoices/' as path,ETTN,OrderNumber,PackageNumber,EDocumentId,InvoiceDate from MarketPlaceInvoices left join MarketPlaceOrders on MarketPlaceOrderId = MarketPlaceOrders.Id where  InvoiceDate='2025-02-27 00:00:00.0000000' and EDocumentId like 'EVA%' ";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable tbl = new DataTable();
                    da.Fill(tbl);
                    // Tools.Tamsayi of Rows.Count is simply the number of rows; with zero rows no
                    // request is sent.
                    for (int i = 0; i < Tools.Tamsayi(tbl.Rows.Count); i++)
                    {
                        // The auth, link and request objects are built anew for every row, so
                        // nothing carries over between sends.
                        TrendyolAuth auth = new TrendyolAuth();
                        auth.SupplierId = "SUPPLIER_ID";
                        auth.ApiKey = "API_KEY";
                        auth.ApiSecret = "API_SECRET";
                        TrendyolSendInvoiceLink invoiceLink = new TrendyolSendInvoiceLink();
                        // The link text joins the row's path column, its ETTN value and a .pdf
                        // suffix, with no separator added between them.
                        invoiceLink.InvoiceLink = tbl.Rows[i]["path"].ToString() + tbl.Rows[i]["ETTN"].ToString() + ".pdf";
                        // PackageNumber must parse as a 64-bit integer. Convert.ToInt64 throws on
                        // any other text, and the outer catch then ends the loop, so later rows
                        // are not sent while earlier sends remain done.
                        invoiceLink.ShipmentPackageId = Convert.ToInt64(tbl.Rows[i]["PackageNumber"].ToString());
                        // InvoiceDateTime keeps only the date part of InvoiceDate, so the time of
                        // day is dropped.
                        invoiceLink.InvoiceDateTime = Tools.getdate(tbl.Rows[i]["InvoiceDate"]).Date;
                        invoiceLink.InvoiceNumber = tbl.Rows[i]["EDocumentId"].ToString();
                        MarketPlaceAuth marketPlaceAuth = new MarketPlaceAuth();
                        marketPlaceAuth.TrendyolAuth = auth;
                        marketPlaceAuth.MarketPlaceType = Reel.Entities.Enums.MarketPlaceTypes.Trendyol;
                        TrendyolService service = new TrendyolService();
                        SendInvoiceLinkRequest request = new SendInvoiceLinkRequest();
                        request.MarketPlaceType = Reel.Entities.Enums.MarketPlaceTypes.Trendyol;
                        request.TrendyolAuth = auth;
                        request.Trendyol = invoiceLink;
                        var response = service.SendInvoiceLink(request);
                    }
                }


            }
            catch (Exception ex)
            {

                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;

        }

        /// <summary>
        /// In local mode all six arguments go to DesiKontrolLokal.
        /// </summary>
        public DefaultReturn DesiKontrol(string OrderNumber,string PackageNumber, string CargoTrackingNumber, string Stok, decimal Miktar,string Barkod)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {

                dr = DesiKontrolLokal(OrderNumber,PackageNumber, CargoTrackingNumber, Stok, Miktar,Barkod);
            }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_414/DesiKontrol", new List<string> { }, session, GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Asks reelfn_414_Desi for a value for the given stock and quantity within one order,
        /// package and tracking number. A result of zero or less fails, with a message naming the
        /// order, stock and quantity. A positive result succeeds and returns the value as text in
        /// Sonuc, so callers have to parse it back from the string.
        /// </summary>
        public DefaultReturn DesiKontrolLokal(string OrderNumber,string PackageNumber, string CargoTrackingNumber, string Stok, decimal Miktar, string Barkod)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    Con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = Con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "select  dbo.reelfn_414_Desi(@OrderNumber,@PackageNumber,@CargoTrackingNumber,@Stok,@Miktar,@Barkod)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@OrderNumber", Tools.getstring(OrderNumber));
                    cmd.Parameters.AddWithValue("@PackageNumber", Tools.getstring(PackageNumber));
                    cmd.Parameters.AddWithValue("@CargoTrackingNumber", Tools.getstring(CargoTrackingNumber));
                    cmd.Parameters.AddWithValue("@Stok", Tools.getstring(Stok));
                    // Miktar is already a decimal; passing it through Tools.getdeci leaves the
                    // value unchanged.
                    cmd.Parameters.AddWithValue("@Miktar", Tools.getdeci(Miktar));
                    cmd.Parameters.AddWithValue("@Barkod", Tools.getstring(Barkod));
                    decimal desi = Tools.getdeci(cmd.ExecuteScalar());
                    if (desi <= 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = String.Format("Desi Miktarı Sıfır . Siparis Numarası {0}  Gönderilcek  Ürün  {1} Miktar  {2} Kontrol Ediniz", OrderNumber, Stok, Miktar);
                    }
                    else
                    {
                        dr.Basarili = true;
                        dr.Sonuc = Tools.getstring(desi);
                    }

                }


            }
            catch (Exception ex)
            {

                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;

        }
        /// <summary>
        /// In local mode cargo number, order number, package number and settings id go to
        /// YazdirKontrolLokal.
        /// </summary>
        public DefaultReturn YazdirKontrol(string CargoNumber,string OrderNumber, string PaketNumber, int MarketPlaceSettingId)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {

                dr = YazdirKontrolLokal(CargoNumber,OrderNumber, PaketNumber, MarketPlaceSettingId);
            }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_414/YazdirKontrol", new List<string> { }, session, GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Asks reelsp_414_yazdirKontolBarkod whether the cargo number was already printed. A true
        /// Sonuc column in the first row makes this a failure whose message names CargoNumber;
        /// false lets the caller continue with an empty Sonuc. No row at all throws on Rows[0] and
        /// comes back as a failure with the exception text, so an empty result also stops the
        /// caller.
        /// </summary>
        public DefaultReturn YazdirKontrolLokal(string CargoNumber,string OrderNumber, string PaketNumber, int MarketPlaceSettingId)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    Con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = Con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_414_yazdirKontolBarkod @userid,@CargoNumber,@OrderNumber,@PaketNumber,@MarketPlaceSettingId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@CargoNumber", CargoNumber);
                    cmd.Parameters.AddWithValue("@OrderNumber", OrderNumber);
                    cmd.Parameters.AddWithValue("@PaketNumber", PaketNumber);
                    cmd.Parameters.AddWithValue("@MarketPlaceSettingId", MarketPlaceSettingId);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable tbl = new DataTable();
                    da.Fill(tbl);
                    if (Tools.getbool(tbl.Rows[0]["Sonuc"]))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Daha Önce Yazdirilmiş Kontrol Ediniz. Cargo Number "+CargoNumber;
                    }
                    else
                    {
                        dr.Basarili = true;
                        dr.Sonuc = "";
                    }
                    
                }


            }
            catch (Exception ex)
            {

                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;

        }

        /// <summary>
        /// Miktar is an int here, unlike the decimal quantities used elsewhere in the class.
        /// </summary>
        public DefaultReturn YazdirUrun(string Stok , int Miktar)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {

                dr = YazdirUrunLokal(Stok, Miktar);
            }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_414/YazdirUrun", new List<string> { }, session, GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Runs reelsp_414_UrunYazdir for one stock code and count and returns all its result sets
        /// as JSON. Success means only that nothing threw.
        /// </summary>
        public DefaultReturn YazdirUrunLokal(string Stok, int Miktar)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    Con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = Con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_414_UrunYazdir @userid,@Stok,@Miktar";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Stok", Stok);
                    cmd.Parameters.AddWithValue("@Miktar", Miktar);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet tbl = new DataSet();
                    da.Fill(tbl);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(tbl);
                }


            }
            catch (Exception ex)
            {

                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// In remote mode the two dates and the barcode are sent as text, in that order.
        /// </summary>
        public DefaultReturn Rapor(DateTime IlkTarih, DateTime SonTarih, string Barkod )
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {

                dr = RaporLokal(IlkTarih,SonTarih, Barkod);
            }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_414/Rapor", new List<string> { Tools.getstring(IlkTarih), Tools.getstring(SonTarih), Tools.getstring(Barkod) }, session, GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Fills a DataSet from reelsp_MarketPlaceOrder_Rapor and also writes a log row to
        /// REEL_ENTEGRASYON, with ent_metot set to Rapor and ent_icerik holding the request inputs
        /// as JSON. The log insert runs after the report query on the same command, so a report
        /// query that throws is never logged. An exception from the insert fails the whole call
        /// even though the data was already read. A DefaultReturn from Insert that reports failure
        /// does not change the result.
        /// </summary>
        public DefaultReturn RaporLokal(DateTime IlkTarih, DateTime SonTarih, string Barkod)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    Con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = Con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // RaporList is filled only so the three inputs can be serialized into the log
                    // entry; it plays no part in the query.
                    RaporList entity = new RaporList();
                    entity.Barkod = Barkod;
                    entity.IlkTarih = IlkTarih;
                    entity.SonTarih = SonTarih;
                    cmd.CommandText = "exec reelsp_MarketPlaceOrder_Rapor @IlkTarih,@SonTarih,@Barkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@IlkTarih", IlkTarih);
                    cmd.Parameters.AddWithValue("@SonTarih", SonTarih);
                    cmd.Parameters.AddWithValue("@Barkod", Barkod);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet tbl = new DataSet();
                    da.Fill(tbl);

                    // The log object receives the same command. Temizle resets it before
                    // CreatedDate, ent_metot and ent_icerik are set, and every other column keeps
                    // its reset value.
                    DalleDex.Entegrasyon.REEL_ENTEGRASYON entity2 = new DalleDex.Entegrasyon.REEL_ENTEGRASYON(cmd);
                    entity2.Temizle();
                    entity2.CreatedDate = DateTime.Now;
                    entity2.ent_metot = "Rapor";
                    entity2.ent_icerik = Tools.tojson(entity);
                    var tb = entity2.Insert(cmd);

                    dr.Basarili = true;
                    // Sonuc holds every result set of the report as JSON, as in the print methods.
                    dr.Sonuc = Tools.tojson(tbl);
                }


            }
            catch (Exception ex)
            {

                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// In remote mode the two dates and the barcode are sent as text, in that order.
        /// </summary>
        public DefaultReturn Siparis(DateTime IlkTarih, DateTime SonTarih, string Barkod)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SiparisLokal(IlkTarih, SonTarih, Barkod);
            }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_414/Siparis", new List<string> { Tools.getstring(IlkTarih), Tools.getstring(SonTarih), Tools.getstring(Barkod) }, session, GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Follows the same steps as RaporLokal against reelsp_MarketPlaceOrder_Cargo_Rapor and
        /// writes its log row with ent_metot set to Siparis. The same order rules apply: query
        /// first, log second, and the log insert can fail the call.
        /// </summary>
        public DefaultReturn SiparisLokal(DateTime IlkTarih, DateTime SonTarih, string Barkod)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    Con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = Con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    RaporList entity = new RaporList();
                    entity.Barkod = Barkod;
                    entity.IlkTarih = IlkTarih;
                    entity.SonTarih = SonTarih;
                    cmd.CommandText = "exec reelsp_MarketPlaceOrder_Cargo_Rapor @IlkTarih,@SonTarih,@Barkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@IlkTarih", IlkTarih);
                    cmd.Parameters.AddWithValue("@SonTarih", SonTarih);
                    cmd.Parameters.AddWithValue("@Barkod", Barkod);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet tbl = new DataSet();
                    da.Fill(tbl);

                    DalleDex.Entegrasyon.REEL_ENTEGRASYON entity2 = new DalleDex.Entegrasyon.REEL_ENTEGRASYON(cmd);
                    entity2.Temizle();
                    entity2.CreatedDate = DateTime.Now;
                    entity2.ent_metot = "Siparis";
                    entity2.ent_icerik = Tools.tojson(entity);
                    var tb = entity2.Insert(cmd);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(tbl);
                }


            }
            catch (Exception ex)
            {

                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        /// <summary>
        /// In remote mode the two dates and the barcode are sent as text, in that order.
        /// </summary>
        public DefaultReturn DepoRapor(DateTime IlkTarih, DateTime SonTarih, string Barkod)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {

                dr = DepoRaporLokal(IlkTarih, SonTarih, Barkod);
            }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_414/DepoRapor", new List<string> { Tools.getstring(IlkTarih), Tools.getstring(SonTarih), Tools.getstring(Barkod) }, session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Follows the same steps as RaporLokal against reelsp_MarketPlaceOrder_DepoRapor and
        /// writes its log row with ent_metot set to DepoRapor.
        /// </summary>
        public DefaultReturn DepoRaporLokal(DateTime IlkTarih, DateTime SonTarih, string Barkod)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    Con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = Con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    RaporList entity = new RaporList();
                    entity.Barkod = Barkod;
                    entity.IlkTarih = IlkTarih;
                    entity.SonTarih = SonTarih;
                    cmd.CommandText = "exec reelsp_MarketPlaceOrder_DepoRapor @IlkTarih,@SonTarih,@Barkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@IlkTarih", IlkTarih);
                    cmd.Parameters.AddWithValue("@SonTarih", SonTarih);
                    cmd.Parameters.AddWithValue("@Barkod", Barkod);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet tbl = new DataSet();
                    da.Fill(tbl);
                    DalleDex.Entegrasyon.REEL_ENTEGRASYON entity2 = new DalleDex.Entegrasyon.REEL_ENTEGRASYON(cmd);
                    entity2.Temizle();
                    entity2.CreatedDate = DateTime.Now;
                    entity2.ent_metot = "DepoRapor";
                    entity2.ent_icerik = Tools.tojson(entity);
                    var tb = entity2.Insert(cmd);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(tbl);
                }


            }
            catch (Exception ex)
            {

                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Remote mode calls api_Depo instead of api_414, and passes GetType().ToString(), the
        /// namespace-qualified type name, where the other wrappers pass GetType().Name.
        /// </summary>
        public DefaultReturn DepoReadData(int DepoNo)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = DepoReadDataLokal(DepoNo);
            }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_Depo/DepoReadData", new List<string> { Tools.getstring(DepoNo) }, session, GetType().ToString());
            }
            return dr;
        }
        /// <summary>
        /// Opens no connection itself. It returns whatever DEPOLAR_MDL.ReadData returns for the
        /// given number, so any error handling is inside that method.
        /// </summary>
        public DefaultReturn DepoReadDataLokal(int DepoNo)
        {
            DefaultReturn dr = new DefaultReturn();
            MIKRO.MDL.DEPOLAR_MDL depo = new MIKRO.MDL.DEPOLAR_MDL();
            dr = depo.ReadData(o, DepoNo);
            return dr;
        }
        /// <summary>
        /// Holds the three report inputs; the report methods serialize it as the JSON payload of
        /// their log row.
        /// </summary>
        public class RaporList
        {
            public DateTime IlkTarih { get; set; }
            public DateTime SonTarih { get; set; }
            public string Barkod { get; set; }
        }
        /// <summary>
        /// Bundles a store, cargo and stock text with an int Satir and a nested Detay list of
        /// MarketPlaceOrderOrtakBarkod rows. Display(Order = -1) gives Detay a negative display
        /// order.
        /// </summary>
        public class Ozet
        {
            public string Magaza { get; set; }
            public string Cargo { get; set; }
            public string Stok { get; set; }
            public int Satir { get; set; }

            [Display(Order = -1)]
            public List<MarketPlaceOrderOrtakBarkod> Detay { get; set; }

        }
        /// <summary>
        /// Editable(false) marks OrderLineId, StokKodu, Stok and Miktar read-only. YeniMiktar, an
        /// int while Miktar is a decimal, is the only property without that marking.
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
            [DisplayName("Paket Miktarı")]
            public int YeniMiktar { get; set; }

        }

        /// <summary>
        /// Target of the JSON mapping in CikisYapilanStoklar. Property names must match the
        /// procedure's column names, up to letter case, for values to be filled.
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
        /// Target of the mapping in CikisYapacakStoklar. Every property carries Editable(false) and
        /// a DisplayName caption.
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
        /// Returned by PaketListe. VerilenMiktar is the one property without Editable(false), and
        /// PaketListe sets it to 0 on every entry.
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
            [DisplayName("Verilen Miktar")]
            public decimal VerilenMiktar { get; set; }

        }

        /// <summary>
        /// Three read-only columns with DisplayName captions: stock code, stock text and a decimal
        /// Miktar.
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
        /// Flat per-line row that mixes order header, line, address, invoice and credential fields
        /// with display metadata. Properties marked Display(Order = -1) get a negative display
        /// order, DisplayFormat strings give date, time and N2 number patterns, and Editable(false)
        /// marks read-only columns. It carries both an enum-typed Pazaryeri and a byte
        /// MarketPlaceType.
        /// </summary>
        public class MarketPlaceOrderOrtakBarkod
        {
            public bool sec { get; set; }
            [DisplayName("Siparis Tarihi")]
            [Editable(false)]
            public DateTime OrderCreatedDate { get; set; }
            /// <summary>
            /// OrderCreatedDatetime is a separate DateTime whose format shows only hours and
            /// minutes, while OrderCreatedDate above has no format set.
            /// </summary>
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
            public String ProductColor { get; set; }
            public String ProductSize { get; set; }
            [DisplayName("Barkod")]
            [Editable(false)]
            public String Barcode { get; set; }
            public String CustomerName { get; set; }
            public String DeliveryAddress { get; set; }
            public String DeliveryAddressCity { get; set; }
            public String DeliveryAddressCountry { get; set; }
            public String DeliveryAddressDistrict { get; set; }
            public String DeliveryAddressCounty { get; set; }
            public Reel.Entities.Enums.MarketPlaceTypes Pazaryeri { get; set; }
            /// <summary>
            /// The N2 format shows two decimal places, so a Desi of 2.456 displays as 2.46 while
            /// the stored value keeps its full precision.
            /// </summary>
            [DisplayName("Desi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal Desi { get; set; }
            [DisplayName("Siparis Desi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal SiparisDesi { get; set; }
            [DisplayName("Kg")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal Kg { get; set; }
            [DisplayName("Siparis KG")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal SiparisKG { get; set; }

            [Display(Order = -1)]
            public String DeliveryAddressPostalCode { get; set; }
            [Display(Order = -1)]
            public String DeliveryAddressPhoneNumber { get; set; }
            [Display(Order = -1)]
            public String DeliveryAddressName { get; set; }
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
            public String CustomerId { get; set; }
            [Display(Order = -1)]
            public String CustomerEmail { get; set; }
            [Display(Order = -1)]
            public string InvoiceTurkishIdentityNumber { get; set; }
            [Display(Order = -1)]
            public string InvoiceTaxNumber { get; set; }
            [Display(Order = -1)]
            public string InvoiceTaxOffice { get; set; }
            [Display(Order = -1)]
            public String InvoiceAddressId { get; set; }
            [Display(Order = -1)]
            public string InvoiceAddress { get; set; }
            [Display(Order = -1)]
            public string InvoiceEmail { get; set; }
            [Display(Order = -1)]
            public string InvoiceFullName { get; set; }
            [Display(Order = -1)]
            public String InvoiceCountry { get; set; }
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
            public String DeliveryAddressId { get; set; }
            [Display(Order = -1)]
            public String DeliveryAddressEmail { get; set; }
            public string CargoTrackingNumber { get; set; }
            public string CargoProviderName { get; set; }
            [Display(Order = -1)]
            public String CurrencyCode { get; set; }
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
            /// Row-level Basarili and Sonuc let each row carry its own outcome text next to its
            /// data.
            /// </summary>
            public bool Basarili { get; set; }
            public string Sonuc { get; set; }
        }
        /// <summary>
        /// Filled by PrintCargo and PrintCargoBarcano from procedure columns. Several time columns
        /// are typed as String while carrying a date DisplayFormat; a format pattern has no effect
        /// on a plain string, so those values display as the procedure sends them.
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
            public String BarcodesValue { get; set; }
            [Display(Order = -1)]
            public int MarketPlaceSettingId { get; set; }
            [Display(Order = -1)]
            public byte MarketPlaceType { get; set; }
            public string Magaza { get; set; }
            public string Pazaryeri { get; set; }
            public string Kargo { get; set; }
            public string Yazdiran { get; set; }
            public bool AracTeslim { get; set; }
            [DisplayName("Arac Teslim Saati")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm:ss")]
            public String AracTeslimTarih { get; set; }
            public String AracTeslimEdenKullanici { get; set; }
            public String AracTeslimAciklamasi { get; set; }
            [DisplayName("Yazdirilma Saati")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm:ss")]
            public String YazdirilmaSaati { get; set; }
            public string Statu { get; set; }
            [DisplayName("Statu Güncelleme Saati")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm:ss")]
            public String StatuGuncellemeSaati { get; set; }
            [DisplayName("Teslim Süresi")]
            public string TeslimSüresi { get; set; }
            [Display(Order = -1)]
            public string OrderId { get; set; }
            [Display(Order = -1)]
            public String DeliveryAddress { get; set; }
            [Display(Order = -1)]
            public String DeliveryAddressCity { get; set; }
            [Display(Order = -1)]
            public String DeliveryAddressCounty { get; set; }
            [Display(Order = -1)]
            public String DeliveryAddressPhoneNumber { get; set; }
            [Display(Order = -1)]
            public String DeliveryAddressName { get; set; }
            [Display(Order = -1)]
            public String CustomerName { get; set; }
            [Display(Order = -1)]
            public string InvoiceFullName { get; set; }
            [DisplayName("Ürün Bilgisi")]
            [Editable(false)]
            public String UrunBilgisi { get; set; }
            /// <summary>
            /// TekliSiparis is a plain bool column with no display attributes, so it keeps the
            /// default display settings.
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
        /// Header-level form of MarketPlaceOrderOrtakBarkod. Line fields move into the Detay list
        /// of MarketPlaceOrderOrtakBarkodCokluDetay, and package totals appear as SiparisDesi and
        /// SiparisKg with the N2 format.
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
            public String CustomerName { get; set; }
            public String DeliveryAddress { get; set; }
            public String DeliveryAddressCity { get; set; }
            public String DeliveryAddressCountry { get; set; }
            public String DeliveryAddressDistrict { get; set; }
            public String DeliveryAddressCounty { get; set; }
            public Reel.Entities.Enums.MarketPlaceTypes Pazaryeri { get; set; }
            [DisplayName("Siparis Desi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal SiparisDesi { get; set; }
            [DisplayName("Siparis Kg")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal SiparisKg { get; set; }
            [Display(Order = -1)]
            public String DeliveryAddressPostalCode { get; set; }
            [Display(Order = -1)]
            public String DeliveryAddressPhoneNumber { get; set; }
            [Display(Order = -1)]
            public String DeliveryAddressName { get; set; }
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
            public String CustomerId { get; set; }
            [Display(Order = -1)]
            public String CustomerEmail { get; set; }
            [Display(Order = -1)]
            public string InvoiceTurkishIdentityNumber { get; set; }
            [Display(Order = -1)]
            public string InvoiceTaxNumber { get; set; }
            [Display(Order = -1)]
            public string InvoiceTaxOffice { get; set; }
            [Display(Order = -1)]
            public String InvoiceAddressId { get; set; }
            [Display(Order = -1)]
            public string InvoiceAddress { get; set; }
            [Display(Order = -1)]
            public string InvoiceEmail { get; set; }
            [Display(Order = -1)]
            public string InvoiceFullName { get; set; }
            [Display(Order = -1)]
            public String InvoiceCountry { get; set; }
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
            public String DeliveryAddressId { get; set; }
            [Display(Order = -1)]
            public String DeliveryAddressEmail { get; set; }
            public string CargoTrackingNumber { get; set; }
            [Display(Order = -1)]
            public String CurrencyCode { get; set; }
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
            public bool Basarili { get; set; }
            public string Sonuc { get; set; }

            /// <summary>
            /// Detay has no display attributes, so it keeps the default display settings, unlike
            /// the Detay list in Ozet.
            /// </summary>
            public List<MarketPlaceOrderOrtakBarkodCokluDetay> Detay { get; set; }
        }
        /// <summary>
        /// Per-line part of the header form above. It carries the product, price and VAT fields and
        /// Desi and Kg shown with N2. OrderId, ItemId, ProductCode and the price fields get a
        /// negative display order, and PaketMi has no attributes.
        /// </summary>
        public class MarketPlaceOrderOrtakBarkodCokluDetay
        {

            [Display(Order = -1)]
            public string OrderId { get; set; }
            public String Barcode { get; set; }
            public string StokKisaIsmi { get; set; }
            public string MerchantSku { get; set; }
            public string SKU { get; set; }
            public string ProductName { get; set; }
            public decimal Quantity { get; set; }
            public String ProductColor { get; set; }
            public String ProductSize { get; set; }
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
            [DisplayName("Kg")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal Kg { get; set; }

            public bool PaketMi { get; set; }
        }
    }


}
