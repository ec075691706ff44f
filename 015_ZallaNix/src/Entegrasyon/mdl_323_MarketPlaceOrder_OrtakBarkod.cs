/*
 * Reads and updates marketplace order, package, cargo and stock data in the session's ERP
 * database, mostly by calling stored procedures and scalar functions over short-lived
 * SqlConnection objects. Each database method opens a connection from o.connectionstring, switches
 * to o.session.erp.erpdbname, runs one command with no timeout, and either maps the rows into DTOs
 * or hands them back as JSON text. Many operations come as a pair: a wrapper checks the session's
 * localdencalis flag and either runs the matching ...Lokal method here or forwards to an api_323
 * route under session.apipath through GetApiSonuc2. Failures are caught inside each call and
 * returned as failed result objects carrying the exception text, so callers check Basarili or the
 * result type instead of catching exceptions.
 */
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Reel.Entities.Enums;
using System.ComponentModel.DataAnnotations;
using Reel.Infrastructure.MarketPlaces;
using UblTr.Common;

namespace ZallaNix.Entegrasyon
{
    /// <summary>
    /// Keeps no fields of its own; every method reads o.connectionstring, o.session.erp.erpdbname,
    /// o.session.userid, o.session.localdencalis or session.apipath, so those values decide which
    /// server, database, user and API a call touches. Each method opens and disposes its own
    /// connection, so calls do not share a transaction and can run in any order.
    /// </summary>
    public class mdl_323_MarketPlaceOrder_OrtakBarkod : OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Hands both arguments to the base model and adds nothing.
        /// </summary>
        public mdl_323_MarketPlaceOrder_OrtakBarkod(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {

        }

        /// <summary>
        /// Filter record for RaporLokal, SiparisLokal and DepoRaporLokal: they fill it from their
        /// arguments only to serialize it into the integration log row, while the procedures
        /// receive the same values as separate parameters.
        /// </summary>
        public class RaporList
        {
            public DateTime IlkTarih { get; set; }
            public DateTime SonTarih { get; set; }
            public string Barkod { get; set; }
        }

        public class DashboardFilters
        {
            public DateTime StartDate { get; set; }
            public DateTime EndDate { get; set; }
            public string Range { get; set; }
        }

        /// <summary>
        /// Returns the packages chosen by reelsp_MarketPlaceOrder_323_Bolme for one item setting,
        /// reshaped from one flat row per order line into one MarketPlaceOrderListDto per
        /// (MarketPlaceSettingId, OrderId, PackageNumber) with its lines under OrderLines. Unlike
        /// the other three builders in this class, it also copies the split fields BölünmeDesi and
        /// BölünmeTipi onto each line.
        /// </summary>
        public IDataResult<List<MarketPlaceOrderListDto>> GetAllMarketPlaceOrderBolme(int itemSettingId)
        {


            try
            {
                // The using block disposes, and so closes, the connection on every exit path,
                // including the return statements inside it and exceptions caught below.
                using (SqlConnection mySqlConnection = new SqlConnection(o.connectionstring))
                {
                    mySqlConnection.Open();

                    SqlCommand mySqlCommand = mySqlConnection.CreateCommand();
                    // Switches the open connection to the ERP database named in the session, so
                    // the procedure is resolved there rather than in the connection string's
                    // initial catalog.
                    mySqlCommand.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 makes ADO.NET wait indefinitely, so a slow procedure
                    // blocks this call instead of ending in a timeout error.
                    mySqlCommand.CommandTimeout = 0;
                    mySqlCommand.CommandText = "exec reelsp_MarketPlaceOrder_323_Bolme @itemSettingId";
                    mySqlCommand.Parameters.Clear();

                    // The value is bound by name to the @itemSettingId placeholder in the EXEC
                    // text; AddWithValue infers the SQL type from the int argument.
                    mySqlCommand.Parameters.AddWithValue("@itemSettingId", itemSettingId);

                    // Fill uses the connection that is already open and loads only the first
                    // result set of the procedure into dsSet.
                    SqlDataAdapter da = new SqlDataAdapter(mySqlCommand);
                    var dsSet = new DataTable();
                    da.Fill(dsSet);

                    // Rows travel DataTable → JSON text through tojson → typed list, so a column
                    // reaches a property only when the names match under Json.NET's default
                    // case-insensitive binding; extra columns are dropped and missing ones leave
                    // the property at its default.
                    var listSet = JsonConvert.DeserializeObject<List<MarketPlaceOrderListViewDto>>(TeldaRia.Tools.tojson(dsSet));
                    List<MarketPlaceOrderListDto> tempList = new List<MarketPlaceOrderListDto>();
                    // The key is the triple (MarketPlaceSettingId, OrderId, PackageNumber), so an
                    // order split into two packages becomes two entries. Example: rows keyed
                    // S/1/P1, S/1/P1, S/1/P2 give two groups, the first with two lines and the
                    // second with one; GroupBy keeps groups in the order their first rows appear.
                    foreach (var item in listSet.GroupBy(x => new { x.MarketPlaceSettingId, x.OrderId, x.PackageNumber }))
                    {
                        // Header values come from the first row with this key; rows of one package
                        // are expected to repeat the same order-level values, and where they
                        // differ only the first row's values survive.
                        var tempRow = listSet.Find(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId && x.PackageNumber == item.Key.PackageNumber);

                        var tempRow2 = new MarketPlaceOrderListDto();
                        tempRow2.OrderCreatedDate = tempRow.OrderCreatedDate;
                        tempRow2.AgreedDeliveryDate = tempRow.AgreedDeliveryDate;
                        tempRow2.CargoProviderName = tempRow.CargoProviderName;
                        tempRow2.CargoTrackingNumber = tempRow.CargoTrackingNumber;
                        tempRow2.CurrencyCode = tempRow.CurrencyCode;
                        tempRow2.CustomerEmail = tempRow.CustomerEmail;
                        tempRow2.CustomerId = tempRow.CustomerId;
                        tempRow2.CustomerName = tempRow.CustomerName;
                        tempRow2.DeliveryAddress = tempRow.DeliveryAddress;
                        tempRow2.DeliveryAddressCity = tempRow.DeliveryAddressCity;
                        tempRow2.DeliveryAddressCountry = tempRow.DeliveryAddressCountry;
                        tempRow2.DeliveryAddressCounty = tempRow.DeliveryAddressCounty;
                        tempRow2.DeliveryAddressDistrict = tempRow.DeliveryAddressDistrict;
                        tempRow2.DeliveryAddressEmail = tempRow.DeliveryAddressEmail;
                        tempRow2.DeliveryAddressId = tempRow.DeliveryAddressId;
                        tempRow2.DeliveryAddressName = tempRow.DeliveryAddressName;
                        tempRow2.DeliveryAddressPhoneNumber = tempRow.DeliveryAddressPhoneNumber;
                        tempRow2.DeliveryAddressPostalCode = tempRow.DeliveryAddressPostalCode;
                        tempRow2.InvoiceAddress = tempRow.InvoiceAddress;
                        tempRow2.InvoiceAddressId = tempRow.InvoiceAddressId;
                        tempRow2.InvoiceCity = tempRow.InvoiceCity;
                        tempRow2.InvoiceCountry = tempRow.InvoiceCounty;
                        tempRow2.InvoiceDistrict = tempRow.InvoiceDistrict;
                        tempRow2.InvoiceEmail = tempRow.InvoiceEmail;
                        tempRow2.InvoiceFullName = tempRow.InvoiceFullName;
                        tempRow2.InvoiceNumber = tempRow.InvoiceNumber;
                        tempRow2.InvoicePhoneNumber = tempRow.InvoicePhoneNumber;
                        tempRow2.InvoicePostalCode = tempRow.InvoicePostalCode;
                        tempRow2.PackageNumber = tempRow.PackageNumber;
                        tempRow2.OrderNumber = tempRow.OrderNumber;
                        // The view row's MarketPlaceType is cast to int for the list DTO.
                        tempRow2.MarketPlaceType = (int)tempRow.MarketPlaceType;
                        tempRow2.ApiKey = tempRow.ApiKey;
                        tempRow2.ApiSecret = tempRow.ApiSecret;
                        tempRow2.MerchantId = tempRow.MerchantId;
                        tempRow2.MarketPlaceSettingId = tempRow.MarketPlaceSettingId;
                        tempRow2.MicroExport = tempRow.MicroExport;
                        tempRow2.Title = tempRow.Title;

                        // Each header gets a fresh line list, so no two packages share one
                        // OrderLines instance.
                        tempRow2.OrderLines = new List<MarketPlaceOrderLineListDto>();
                        // Desi accumulates the package total as the sum of each line's desi times
                        // its quantity. Example: lines with desi 1.5 × 2 and 0.5 × 1 give 3.5.
                        decimal Desi = 0;
                        // Filters the full list again with the same three conditions rather than
                        // iterating the group; both yield the same rows in the same order, so the
                        // lines keep the procedure's row order.
                        foreach (var item2 in listSet.Where(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId && x.PackageNumber == item.Key.PackageNumber))
                        {
                            var tempRow3 = new MarketPlaceOrderLineListDto();
                            tempRow3.ItemId = item2.ItemId;
                            tempRow3.MerchantSku = item2.MerchantSku;

                            tempRow3.Barcode = item2.Barcode;
                            tempRow3.Discount = item2.Discount;
                            tempRow3.MarketPlaceDiscount = item2.MarketPlaceDiscount;

                            tempRow3.ProductCode = item2.ProductCode;

                            tempRow3.ProductName = item2.ProductName;
                            tempRow3.UnitPrice = item2.UnitPrice;
                            tempRow3.Discount = item2.Discount;
                            tempRow3.ProductColor = item2.ProductColor;
                            tempRow3.SKU = item2.SKU;
                            tempRow3.VatRate = item2.VatRate;
                            tempRow3.Quantity = item2.Quantity;
                            tempRow3.ProductSize = item2.ProductSize;
                            // The line's Depo is taken from the view column sto_yer_kod.
                            tempRow3.Depo = item2.sto_yer_kod;
                            tempRow3.Paket = item2.Paket;
                            // Bölme, Bölünmez and the two Bölünme fields are passed through
                            // unchanged; nothing in this method reads them.
                            tempRow3.Bölme = item2.Bölme;
                            tempRow3.Bölünmez = item2.Bölünmez;
                            tempRow3.BölünmeDesi = item2.BölünmeDesi;
                            tempRow3.BölünmeTipi = item2.BölünmeTipi;

                            // The line stores Desi as read, while the running total below uses the
                            // value returned by TeldaRia.Tools.getdeci.
                            tempRow3.Desi = item2.Desi;
                            // Only Desi times Quantity enters the total; BölünmeDesi plays no part
                            // in SiparisDesi in this builder.
                            Desi += (TeldaRia.Tools.getdeci(item2.Desi) * item2.Quantity);
                            tempRow2.OrderLines.Add(tempRow3);
                        }
                        // The header holds the package total, while each line keeps its own
                        // per-unit Desi.
                        tempRow2.SiparisDesi = Desi;
                        tempList.Add(tempRow2);

                    }


                    // The list of packages is returned inside a SuccessDataResult in the order
                    // their groups were first met.
                    return new SuccessDataResult<List<MarketPlaceOrderListDto>>(tempList);

                }
            }
            catch (Exception ex)
            {
                // Any failure, from opening the connection to a mapping error, comes back as an
                // ErrorDataResult whose message is the full exception text, stack trace included.
                return new ErrorDataResult<List<MarketPlaceOrderListDto>>(ex.ToString());
            }

        }

        /// <summary>
        /// Same flat-to-nested reshaping as GetAllMarketPlaceOrderBolme, but the rows come from
        /// reelsp_MarketPlaceOrder_323 for a date range and the session user id. The header also
        /// receives OrderId, CargoCompanySettingId, Magaza and Mensei, and lines get StokKisaIsmi
        /// instead of the split desi fields.
        /// </summary>
        public IDataResult<List<MarketPlaceOrderListDto>> GetAllMarketPlaceOrder(DateTime dtilkTarih, DateTime dtSonTarih)
        {


            try
            {
                using (SqlConnection mySqlConnection = new SqlConnection(o.connectionstring))
                {
                    mySqlConnection.Open();

                    SqlCommand mySqlCommand = mySqlConnection.CreateCommand();
                    // The database name goes through getstring here, as in the other IDataResult
                    // methods, whereas the DefaultReturn methods further down pass erpdbname
                    // directly.
                    mySqlCommand.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    mySqlCommand.CommandTimeout = 0;
                    mySqlCommand.CommandText = "exec reelsp_MarketPlaceOrder_323 @IlkTarih,@SonTarih,@UserId";
                    mySqlCommand.Parameters.Clear();

                    mySqlCommand.Parameters.AddWithValue("@IlkTarih", dtilkTarih);
                    mySqlCommand.Parameters.AddWithValue("@SonTarih", dtSonTarih);
                    // The session user id is the third argument of the EXEC, after the two dates.
                    mySqlCommand.Parameters.AddWithValue("@UserId", o.session.userid);

                    SqlDataAdapter da = new SqlDataAdapter(mySqlCommand);
                    var dsSet = new DataTable();
                    da.Fill(dsSet);

                    // Same conversion path as above: DataTable to JSON to
                    // MarketPlaceOrderListViewDto, binding by column name.
                    var listSet = JsonConvert.DeserializeObject<List<MarketPlaceOrderListViewDto>>(TeldaRia.Tools.tojson(dsSet));
                    List<MarketPlaceOrderListDto> tempList = new List<MarketPlaceOrderListDto>();
                    // The same triple key appears in GetAllMarketPlaceOrderBolme, CargoBarkodDetay
                    // and DepoSiparisLokal, so a change to how packages are identified has to be
                    // made in all four builders to keep their results consistent.
                    foreach (var item in listSet.GroupBy(x => new { x.MarketPlaceSettingId, x.OrderId, x.PackageNumber }))
                    {
                        // The first matching row supplies the header; Find cannot return null here
                        // because the key itself was taken from a row of the same list.
                        var tempRow = listSet.Find(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId && x.PackageNumber == item.Key.PackageNumber);

                        var tempRow2 = new MarketPlaceOrderListDto();
                        // OrderId is copied, so two packages of one order appear as separate
                        // entries that share this value and differ by PackageNumber.
                        tempRow2.OrderId = tempRow.OrderId;
                        tempRow2.OrderCreatedDate = tempRow.OrderCreatedDate;
                        tempRow2.AgreedDeliveryDate = tempRow.AgreedDeliveryDate;
                        tempRow2.CargoProviderName = tempRow.CargoProviderName;
                        tempRow2.CargoTrackingNumber = tempRow.CargoTrackingNumber;
                        tempRow2.CurrencyCode = tempRow.CurrencyCode;
                        tempRow2.CustomerEmail = tempRow.CustomerEmail;
                        tempRow2.CustomerId = tempRow.CustomerId;
                        tempRow2.CustomerName = tempRow.CustomerName;
                        tempRow2.DeliveryAddress = tempRow.DeliveryAddress;
                        tempRow2.DeliveryAddressCity = tempRow.DeliveryAddressCity;
                        tempRow2.DeliveryAddressCountry = tempRow.DeliveryAddressCountry;
                        tempRow2.DeliveryAddressCounty = tempRow.DeliveryAddressCounty;
                        tempRow2.DeliveryAddressDistrict = tempRow.DeliveryAddressDistrict;
                        tempRow2.DeliveryAddressEmail = tempRow.DeliveryAddressEmail;
                        tempRow2.DeliveryAddressId = tempRow.DeliveryAddressId;
                        tempRow2.DeliveryAddressName = tempRow.DeliveryAddressName;
                        tempRow2.DeliveryAddressPhoneNumber = tempRow.DeliveryAddressPhoneNumber;
                        tempRow2.DeliveryAddressPostalCode = tempRow.DeliveryAddressPostalCode;
                        tempRow2.InvoiceAddress = tempRow.InvoiceAddress;
                        tempRow2.InvoiceAddressId = tempRow.InvoiceAddressId;
                        tempRow2.InvoiceCity = tempRow.InvoiceCity;
                        tempRow2.InvoiceCountry = tempRow.InvoiceCounty;
                        tempRow2.InvoiceDistrict = tempRow.InvoiceDistrict;
                        tempRow2.InvoiceEmail = tempRow.InvoiceEmail;
                        tempRow2.InvoiceFullName = tempRow.InvoiceFullName;
                        tempRow2.InvoiceNumber = tempRow.InvoiceNumber;
                        tempRow2.InvoicePhoneNumber = tempRow.InvoicePhoneNumber;
                        tempRow2.InvoicePostalCode = tempRow.InvoicePostalCode;
                        tempRow2.PackageNumber = tempRow.PackageNumber;
                        tempRow2.OrderNumber = tempRow.OrderNumber;
                        tempRow2.MarketPlaceType = (int)tempRow.MarketPlaceType;
                        tempRow2.ApiKey = tempRow.ApiKey;
                        tempRow2.ApiSecret = tempRow.ApiSecret;
                        tempRow2.MerchantId = tempRow.MerchantId;
                        tempRow2.MarketPlaceSettingId = tempRow.MarketPlaceSettingId;
                        // CargoCompanySettingId, Magaza and Mensei are copied onto the header only
                        // by this builder and DepoSiparisLokal among the four.
                        tempRow2.CargoCompanySettingId = tempRow.CargoCompanySettingId;
                        tempRow2.Magaza = tempRow.Magaza;
                        tempRow2.MicroExport = tempRow.MicroExport;
                        tempRow2.Mensei = tempRow.Mensei;
                        tempRow2.Title = tempRow.Title;

                        // Lines are collected into a new list per header, as in the split variant.
                        tempRow2.OrderLines = new List<MarketPlaceOrderLineListDto>();
                        decimal Desi = 0;
                        foreach (var item2 in listSet.Where(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId && x.PackageNumber == item.Key.PackageNumber))
                        {
                            var tempRow3 = new MarketPlaceOrderLineListDto();
                            tempRow3.ItemId = item2.ItemId;
                            tempRow3.MerchantSku = item2.MerchantSku;
                            // StokKisaIsmi is copied onto lines here, as in CargoBarkodDetay and
                            // DepoSiparisLokal.
                            tempRow3.StokKisaIsmi = item2.StokKisaIsmi;

                            tempRow3.Barcode = item2.Barcode;
                            tempRow3.Discount = item2.Discount;
                            tempRow3.MarketPlaceDiscount = item2.MarketPlaceDiscount;

                            tempRow3.ProductCode = item2.ProductCode;

                            tempRow3.ProductName = item2.ProductName;
                            tempRow3.UnitPrice = item2.UnitPrice;
                            tempRow3.Discount = item2.Discount;
                            tempRow3.ProductColor = item2.ProductColor;
                            tempRow3.SKU = item2.SKU;
                            tempRow3.VatRate = item2.VatRate;
                            tempRow3.Quantity = item2.Quantity;
                            tempRow3.ProductSize = item2.ProductSize;
                            // Depo again comes from sto_yer_kod; BölünmeDesi and BölünmeTipi are
                            // not copied by this builder, so those line fields keep their
                            // defaults.
                            tempRow3.Depo = item2.sto_yer_kod;
                            tempRow3.Paket = item2.Paket;
                            tempRow3.Bölme = item2.Bölme;
                            tempRow3.Bölünmez = item2.Bölünmez;
                            tempRow3.Desi = item2.Desi;
                            // Example of the total: a single line with desi 2 and quantity 3 gives
                            // SiparisDesi 6; a package whose lines all have desi 0 gets a total of
                            // 0.
                            Desi += (TeldaRia.Tools.getdeci(item2.Desi) * item2.Quantity);
                            tempRow2.OrderLines.Add(tempRow3);
                        }
                        // The header total is set after all lines are added, so it always matches
                        // the lines in OrderLines.
                        tempRow2.SiparisDesi = Desi;
                        tempList.Add(tempRow2);

                    }


                    // The list inside the success result holds one entry per package found in the
                    // date range.
                    return new SuccessDataResult<List<MarketPlaceOrderListDto>>(tempList);

                }
            }
            catch (Exception ex)
            {
                // The error result carries ex.ToString(), so a caller sees the full exception text
                // rather than a short message.
                return new ErrorDataResult<List<MarketPlaceOrderListDto>>(ex.ToString());
            }

        }
        /// <summary>
        /// Groups detail rows of the type MarketPlaceOrderOrtakBarkod under Magaza, Cargo and Stok,
        /// with Satir as a line count.
        /// </summary>
        public class Ozet
        {
            public string Magaza { get; set; }
            public string Cargo { get; set; }
            public string Stok { get; set; }
            public int Satir { get; set; }

            /// <summary>
            /// Detay carries Display(Order = -1), the same marker the row classes below put on
            /// their secondary columns.
            /// </summary>
            [Display(Order = -1)]
            public List<MarketPlaceOrderOrtakBarkod> Detay { get; set; }
        }

        /// <summary>
        /// Lists cargo records for a date range from reelsp_MarketPlaceOrder_323_Cargo without
        /// grouping: each result row maps one-to-one onto a CargoPrintList by column name.
        /// </summary>
        public IDataResult<List<CargoPrintList>> PrintCargo(DateTime dtilkTarih, DateTime dtSonTarih)
        {

            try
            {
                using (SqlConnection mySqlConnection = new SqlConnection(o.connectionstring))
                {
                    mySqlConnection.Open();

                    SqlCommand mySqlCommand = mySqlConnection.CreateCommand();
                    // As in the other methods, the procedure is resolved in the session's ERP
                    // database after this switch.
                    mySqlCommand.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    mySqlCommand.CommandTimeout = 0;
                    // Only the two dates are passed; this procedure receives no user id.
                    mySqlCommand.CommandText = "EXEC reelsp_MarketPlaceOrder_323_Cargo @IlkTarih,@SonTarih";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@IlkTarih", dtilkTarih);
                    mySqlCommand.Parameters.AddWithValue("@SonTarih", dtSonTarih);
                    // The adapter fills only the first result set returned by the procedure.
                    SqlDataAdapter da = new SqlDataAdapter(mySqlCommand);
                    var dsSet = new DataTable();
                    da.Fill(dsSet);


                    // The deserialized list is returned as is, with no grouping, sorting or
                    // defaulting applied.
                    var list = JsonConvert.DeserializeObject<List<CargoPrintList>>(TeldaRia.Tools.tojson(dsSet));
                    return new SuccessDataResult<List<CargoPrintList>>(list);
                }
            }
            catch (Exception ex)
            {
                // Failures surface as an ErrorDataResult carrying the exception text.
                return new ErrorDataResult<List<CargoPrintList>>(ex.ToString());
            }

        }



        /// <summary>
        /// Row with a read-only OrderLineId, StokKodu, Stok and Miktar, and YeniMiktar as the one
        /// member without [Editable(false)]; DisplayName attributes supply the column headers.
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
            /// YeniMiktar is an int while Miktar is a decimal, so a fractional value cannot be held
            /// in YeniMiktar.
            /// </summary>
            [DisplayName("Paket Miktarı")]
            public int YeniMiktar { get; set; }

        }

        /// <summary>
        /// Row type returned by PaketListe; every member except VerilenMiktar is marked
        /// [Editable(false)].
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
            /// VerilenMiktar is the only member of PaketList without [Editable(false)]; PaketListe
            /// sets it to 0 on each row it builds.
            /// </summary>
            [DisplayName("Verilen Miktar")]
            public decimal VerilenMiktar { get; set; }

        }

        /// <summary>
        /// Read-only detail row with Stokkodu, Stok and Miktar, each marked [Editable(false)].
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
        /// Calls reelsp_MarketPlaceOrder_323_PaketList with a barcode and a quantity and collapses
        /// the rows to one PaketList per Stokkodu, taking every value for a stock code from the
        /// first row that carries it.
        /// </summary>
        public IDataResult<List<PaketList>> PaketListe(string Barkod, decimal Miktar)
        {

            try
            {
                using (SqlConnection mySqlConnection = new SqlConnection(o.connectionstring))
                {
                    mySqlConnection.Open();

                    SqlCommand mySqlCommand = mySqlConnection.CreateCommand();
                    mySqlCommand.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    mySqlCommand.CommandTimeout = 0;
                    // Both arguments are bound by name; Miktar goes in as a decimal parameter.
                    mySqlCommand.CommandText = "exec reelsp_MarketPlaceOrder_323_PaketList @Barkod,@Miktar";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@Barkod", Barkod);
                    mySqlCommand.Parameters.AddWithValue("@Miktar", Miktar);

                    SqlDataAdapter da = new SqlDataAdapter(mySqlCommand);
                    var dsSet = new DataTable();
                    da.Fill(dsSet);


                    // The intermediate list uses PaketList itself as the row type, so procedure
                    // columns must carry its property names to be read.
                    var list = JsonConvert.DeserializeObject<List<PaketList>>(TeldaRia.Tools.tojson(dsSet));
                    List<PaketList> templist = new List<PaketList>();
                    // Example: rows with (Stokkodu, DepodakiMiktar) of (S1, 10), (S1, 12) and (S2,
                    // 5) yield two entries, S1 with 10 and S2 with 5; the second S1 row
                    // contributes nothing.
                    foreach (var item in list.GroupBy(x => new { x.Stokkodu }).ToList())
                    {
                        // Find returns the first row with the same Stokkodu, the same row that
                        // opened this group.
                        var liste1 = list.Find(x => x.Stokkodu == item.Key.Stokkodu);
                        PaketList paketList = new PaketList();
                        paketList.Stokkodu = item.Key.Stokkodu;
                        // Numeric values pass through getdeci and text values through getstring
                        // before assignment; Stokkodu is taken from the group key instead.
                        paketList.DepodakiMiktar = TeldaRia.Tools.getdeci(liste1.DepodakiMiktar);
                        paketList.PaketAdi = TeldaRia.Tools.getstring(liste1.PaketAdi);

                        paketList.PaketBarkodu = TeldaRia.Tools.getstring(liste1.PaketBarkodu);
                        paketList.PaketKodu = TeldaRia.Tools.getstring(liste1.PaketKodu);
                        paketList.VerilecekMiktar = TeldaRia.Tools.getdeci(liste1.VerilecekMiktar);
                        // VerilenMiktar is set to 0 on every entry regardless of any value in the
                        // procedure's rows.
                        paketList.VerilenMiktar = 0;
                        templist.Add(paketList);
                    }
                    // Entries come back in the order each stock code first appears in the
                    // procedure output.
                    return new SuccessDataResult<List<PaketList>>(templist);
                }
            }
            catch (Exception ex)
            {
                // A failure returns an ErrorDataResult with the full exception text instead of a
                // list.
                return new ErrorDataResult<List<PaketList>>(ex.ToString());
            }

        }


        /// <summary>
        /// Row type of CikisYapilanStoklar; its three read-only members are filled by name from the
        /// procedure's StokKodu, Barkodu and Miktar columns.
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

        }


        /// <summary>
        /// Returns the rows of reelsp_MarketPlaceOrder_323_CikisYapilanStoklar for a date range as
        /// StokCikis objects, with no further processing.
        /// </summary>
        public IDataResult<List<StokCikis>> CikisYapilanStoklar(DateTime dtilkTarih, DateTime dtSonTarih)
        {

            try
            {
                using (SqlConnection mySqlConnection = new SqlConnection(o.connectionstring))
                {
                    mySqlConnection.Open();

                    SqlCommand mySqlCommand = mySqlConnection.CreateCommand();
                    mySqlCommand.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    mySqlCommand.CommandTimeout = 0;
                    // The two dates are the only inputs; the session user is not passed.
                    mySqlCommand.CommandText = "EXEC reelsp_MarketPlaceOrder_323_CikisYapilanStoklar @IlkTarih,@SonTarih";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@IlkTarih", dtilkTarih);
                    mySqlCommand.Parameters.AddWithValue("@SonTarih", dtSonTarih);
                    SqlDataAdapter da = new SqlDataAdapter(mySqlCommand);
                    var dsSet = new DataTable();
                    da.Fill(dsSet);

                    // Columns are bound to StokCikis members by name through the JSON round trip,
                    // as elsewhere in this class.
                    var list = JsonConvert.DeserializeObject<List<StokCikis>>(TeldaRia.Tools.tojson(dsSet));
                    return new SuccessDataResult<List<StokCikis>>(list);
                }
            }
            catch (Exception ex)
            {
                // Errors come back as an ErrorDataResult holding ex.ToString().
                return new ErrorDataResult<List<StokCikis>>(ex.ToString());
            }

        }


        /// <summary>
        /// Row type of CikisYapacakStoklar with Firma, StokKodu and three quantity members, each
        /// marked [Editable(false)].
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
            /// <summary>
            /// KalanMiktar is read from the procedure as is; this class never derives it from
            /// IhtiyacMiktar and DepodakiMiktar.
            /// </summary>
            [DisplayName("Kalan Miktar")]
            [Editable(false)]
            public decimal KalanMiktar { get; set; }
        }


        /// <summary>
        /// Runs reelsp_MarketPlaceOrder_323_CikisYapacakStoklar with no parameters, so the result
        /// depends only on database state at the time of the call.
        /// </summary>
        public IDataResult<List<StokCikisYapcaklar>> CikisYapacakStoklar()
        {

            try
            {
                using (SqlConnection mySqlConnection = new SqlConnection(o.connectionstring))
                {
                    mySqlConnection.Open();

                    SqlCommand mySqlCommand = mySqlConnection.CreateCommand();
                    mySqlCommand.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    mySqlCommand.CommandTimeout = 0;
                    // The command carries no parameters; Clear on the next line leaves the
                    // collection empty.
                    mySqlCommand.CommandText = "EXEC reelsp_MarketPlaceOrder_323_CikisYapacakStoklar ";
                    mySqlCommand.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(mySqlCommand);
                    var dsSet = new DataTable();
                    da.Fill(dsSet);

                    // Rows map by column name onto StokCikisYapcaklar and are returned unchanged.
                    var list = JsonConvert.DeserializeObject<List<StokCikisYapcaklar>>(TeldaRia.Tools.tojson(dsSet));
                    return new SuccessDataResult<List<StokCikisYapcaklar>>(list);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<StokCikisYapcaklar>>(ex.ToString());
            }

        }


        /// <summary>
        /// Stores one package's cargo result in MarketPlaceOrdersCargoResults, refusing a second
        /// row for the same MarketPlaceSettingId, MarketPlaceType, OrderNumber and PackageNumber.
        /// The existence check and the insert run on one connection and one command object, one
        /// after the other.
        /// </summary>
        public Reel.Core.Utilities.Results.IResult AddMarketPlaceOrder(MarketPlaceOrdersCargoResultsUpsertDto entity)
        {
            try
            {
                using (SqlConnection mySqlConnection = new SqlConnection(o.connectionstring))
                {
                    mySqlConnection.Open();

                    SqlCommand mySqlCommand = mySqlConnection.CreateCommand();
                    mySqlCommand.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    mySqlCommand.CommandTimeout = 0;
                    // The check reads with NOLOCK and counts rows matching all four key values; a
                    // count above zero stops the insert.
                    mySqlCommand.CommandText = "select  COUNT(*) from MarketPlaceOrdersCargoResults WITH (NOLOCK) WHERE MarketPlaceSettingId=@MarketPlaceSettingId and  MarketPlaceType=@MarketPlaceType and OrderNumber=@OrderNumber and PackageNumber=@PackageNumber  ";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@MarketPlaceSettingId", TeldaRia.Tools.Tamsayi(entity.MarketPlaceSettingId));
                    mySqlCommand.Parameters.AddWithValue("@MarketPlaceType", TeldaRia.Tools.getbyte(entity.MarketPlaceType));
                    mySqlCommand.Parameters.AddWithValue("@OrderNumber", TeldaRia.Tools.getstring(entity.MarketPlaceOrder.OrderNumber));
                    mySqlCommand.Parameters.AddWithValue("@PackageNumber", TeldaRia.Tools.getstring(entity.MarketPlaceOrder.PackageNumber));
                    // The scalar COUNT(*) is converted with Tamsayi before the comparison.
                    var dsCount = TeldaRia.Tools.Tamsayi(mySqlCommand.ExecuteScalar());
                    if (dsCount > 0)
                    {
                        // Returns before any insert when the key already exists; the caller
                        // receives an ErrorResult rather than an exception.
                        return new Reel.Core.Utilities.Results.ErrorResult("Daha Önce Kayıtlı Cargo Kodu Kontrol Ediniz.");
                    }


                    // The ADO wrapper receives the same command, so it works on the connection
                    // already switched to the ERP database.
                    DalleDex.ADO.MarketPlaceOrdersCargoResults marketPlaceOrdersCargoResults = new DalleDex.ADO.MarketPlaceOrdersCargoResults(mySqlCommand, false);
                    // Temizle is called before any field is assigned below.
                    marketPlaceOrdersCargoResults.Temizle();




                    // Order and package numbers are stored through getstringtrimupper, while the
                    // existence check above binds them through getstring.
                    marketPlaceOrdersCargoResults.PackageNumber = TeldaRia.Tools.getstringtrimupper(entity.MarketPlaceOrder.PackageNumber);
                    // CreatedBy is the session user and CreatedDate the local clock of the machine
                    // running this code via DateTime.Now.
                    marketPlaceOrdersCargoResults.CreatedBy = o.session.userid;
                    marketPlaceOrdersCargoResults.CreatedDate = DateTime.Now;
                    marketPlaceOrdersCargoResults.IsActive = true;
                    // Modification fields start as null on a new row.
                    marketPlaceOrdersCargoResults.LastModifiedBy = null;
                    marketPlaceOrdersCargoResults.LastModifiedDate = null;
                    // Both setting ids go through Tamsayi and the marketplace type through
                    // getbyte, matching the conversions used in the existence check.
                    marketPlaceOrdersCargoResults.MarketPlaceSettingId = TeldaRia.Tools.Tamsayi(entity.MarketPlaceSettingId);
                    marketPlaceOrdersCargoResults.CargoCompanySettingId = TeldaRia.Tools.Tamsayi(entity.CargoCompanySettingId);
                    marketPlaceOrdersCargoResults.MarketPlaceType = TeldaRia.Tools.getbyte(entity.MarketPlaceType);
                    marketPlaceOrdersCargoResults.OrderNumber = TeldaRia.Tools.getstringtrimupper(entity.MarketPlaceOrder.OrderNumber);
                    // Only the first entry of CargoBarkod.Barcodes is read; if that list is empty
                    // or null this line throws, and the catch below returns an ErrorResult with
                    // nothing inserted.
                    marketPlaceOrdersCargoResults.BarcodesPieceNumber = TeldaRia.Tools.Tamsayi(entity.CargoBarkod.Barcodes[0].PieceNumber);
                    marketPlaceOrdersCargoResults.ShipmentId = TeldaRia.Tools.getstring(entity.CargoBarkod.ShipmentId);
                    marketPlaceOrdersCargoResults.ReferenceId = TeldaRia.Tools.getstring(entity.CargoBarkod.ReferenceId);
                    marketPlaceOrdersCargoResults.InvoiceId = TeldaRia.Tools.getstring(entity.CargoBarkod.InvoiceId);
                    // The entity's Desi is stored as KargoDesi after getdeci.
                    marketPlaceOrdersCargoResults.KargoDesi = TeldaRia.Tools.getdeci(entity.Desi);
                    // IsSuccess is written as true on every row this method inserts, whatever
                    // entity.Message contains.
                    marketPlaceOrdersCargoResults.IsSuccess = true;
                    marketPlaceOrdersCargoResults.Message = TeldaRia.Tools.getstring(entity.Message);
                    // BarcodesValueYazilan takes entity.Yazdirilan, while BarcodesValue below
                    // takes the first barcode's Value without getstring.
                    marketPlaceOrdersCargoResults.BarcodesValueYazilan = TeldaRia.Tools.getstring(entity.Yazdirilan);
                    marketPlaceOrdersCargoResults.BarcodesValue = entity.CargoBarkod.Barcodes[0].Value;
                    // Insert reports its outcome through a returned object; when Basarili is false
                    // its Sonuc text becomes the ErrorResult message.
                    var result = marketPlaceOrdersCargoResults.Insert(mySqlCommand);
                    if (!result.Basarili)
                    {
                        return new Reel.Core.Utilities.Results.ErrorResult(result.Sonuc);
                    }

                    // Success carries no data; a caller that needs the stored row has to read it
                    // back.
                    return new Reel.Core.Utilities.Results.SuccessResult();
                }
            }
            catch (Exception ex)
            {
                // Exceptions from either the check or the insert end here as an ErrorResult with
                // the full exception text.
                return new Reel.Core.Utilities.Results.ErrorResult(ex.ToString());
            }





        }


        /// <summary>
        /// Writes cargo provider, tracking link, sender number and status onto the
        /// MarketPlaceOrders row matched by OrderNumber, MarketPlaceSettingId, MarketPlaceType and
        /// PackageNumber, and stamps LastModifiedBy and LastModifiedDate.
        /// </summary>
        public Reel.Core.Utilities.Results.IResult UpdateMarketPlaceOrderCargoStatu(MarketPlaceOrderUpsertDto entity)
        {
            try
            {
                using (SqlConnection mySqlConnection = new SqlConnection(o.connectionstring))
                {
                    mySqlConnection.Open();

                    SqlCommand mySqlCommand = mySqlConnection.CreateCommand();
                    mySqlCommand.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    mySqlCommand.CommandTimeout = 0;
                    // The WHERE clause uses the same four key columns as the duplicate check in
                    // AddMarketPlaceOrder.
                    mySqlCommand.CommandText = "update  MarketPlaceOrders set  CargoProviderName=@CargoProviderName,\tCargoTrackingLink=@CargoTrackingLink,\tCargoSenderNumber=@CargoSenderNumber, Statu=@Statu,LastModifiedBy=@LastModifiedBy,LastModifiedDate=@LastModifiedDate where OrderNumber=@OrderNumber \r\nand MarketPlaceSettingId = @MarketPlaceSettingId and MarketPlaceType =@MarketPlaceType and PackageNumber = @PackageNumber ";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@OrderNumber", entity.MarketPlaceOrder.OrderNumber);
                    mySqlCommand.Parameters.AddWithValue("@MarketPlaceSettingId", entity.MarketPlaceSettingId);
                    mySqlCommand.Parameters.AddWithValue("@MarketPlaceType", entity.MarketPlaceType);
                    mySqlCommand.Parameters.AddWithValue("@PackageNumber", entity.MarketPlaceOrder.PackageNumber);
                    // The modifier is the session user converted with Tamsayi.
                    mySqlCommand.Parameters.AddWithValue("@LastModifiedBy", TeldaRia.Tools.Tamsayi(o.session.userid));
                    // LastModifiedDate uses the local clock through DateTime.Now.
                    mySqlCommand.Parameters.AddWithValue("@LastModifiedDate", DateTime.Now);


                    mySqlCommand.Parameters.AddWithValue("@CargoProviderName", TeldaRia.Tools.getstring(entity.MarketPlaceOrder.CargoProviderName));
                    mySqlCommand.Parameters.AddWithValue("@CargoTrackingLink", TeldaRia.Tools.getstring(entity.MarketPlaceOrder.CargoTrackingLink));
                    mySqlCommand.Parameters.AddWithValue("@CargoSenderNumber", TeldaRia.Tools.getstring(entity.MarketPlaceOrder.CargoSenderNumber));
                    mySqlCommand.Parameters.AddWithValue("@Statu", TeldaRia.Tools.getstring(entity.MarketPlaceOrder.Statu));
                    // The affected-row count is not read, so an update that matches no row still
                    // ends in SuccessResult.
                    mySqlCommand.ExecuteNonQuery();

                    return new Reel.Core.Utilities.Results.SuccessResult();
                }
            }
            catch (Exception ex)
            {
                // A failed update returns an ErrorResult with the exception text.
                return new Reel.Core.Utilities.Results.ErrorResult(ex.ToString());
            }

        }

        /// <summary>
        /// Marks a package row as split: for MarketPlaceTypes.Trendyol it sets IsActive to 0,
        /// CancelDate to now and Statu to PackageSplit on the row matched by the usual four key
        /// columns.
        /// </summary>
        public Reel.Core.Utilities.Results.IResult UpdateMarketPlaceOrderPackageSplit(MarketPlaceOrderUpsertDto entity)
        {
            try
            {
                using (SqlConnection mySqlConnection = new SqlConnection(o.connectionstring))
                {
                    mySqlConnection.Open();

                    SqlCommand mySqlCommand = mySqlConnection.CreateCommand();
                    mySqlCommand.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    mySqlCommand.CommandTimeout = 0;
                    // For any other marketplace type no statement runs: the connection is opened,
                    // switched and closed, and SuccessResult is returned without touching data.
                    if (entity.MarketPlaceType == MarketPlaceTypes.Trendyol)
                    {
                        // The update does not touch LastModifiedBy or LastModifiedDate; CancelDate
                        // holds the change time instead.
                        mySqlCommand.CommandText = "update  MarketPlaceOrders set IsActive=0,CancelDate=@CancelDate,Statu=@Statu where OrderNumber=@OrderNumber \r\nand MarketPlaceSettingId = @MarketPlaceSettingId and MarketPlaceType =@MarketPlaceType and PackageNumber = @PackageNumber ";
                        mySqlCommand.Parameters.Clear();
                        mySqlCommand.Parameters.AddWithValue("@OrderNumber", entity.MarketPlaceOrder.OrderNumber);
                        mySqlCommand.Parameters.AddWithValue("@MarketPlaceSettingId", entity.MarketPlaceSettingId);
                        mySqlCommand.Parameters.AddWithValue("@MarketPlaceType", entity.MarketPlaceType);
                        mySqlCommand.Parameters.AddWithValue("@PackageNumber", entity.MarketPlaceOrder.PackageNumber);
                        // CancelDate is the local clock at the moment of the call.
                        mySqlCommand.Parameters.AddWithValue("@CancelDate", DateTime.Now);
                        mySqlCommand.Parameters.AddWithValue("@Statu", "PackageSplit");
                        mySqlCommand.ExecuteNonQuery();
                    }



                    // Reached on both paths, so success does not tell the caller whether a row was
                    // changed.
                    return new Reel.Core.Utilities.Results.SuccessResult();
                }
            }
            catch (Exception ex)
            {
                return new Reel.Core.Utilities.Results.ErrorResult(ex.ToString());
            }

        }

        /// <summary>
        /// Runs PaketIcerikOlusturLokal when the session's localdencalis flag is true; otherwise it
        /// calls the api_323/PaketIcerikOlustur route under session.apipath through GetApiSonuc2,
        /// passing the session and this class's name. Every wrapper in this class follows the same
        /// shape.
        /// </summary>
        public TeldaRia.DefaultReturn PaketIcerikOlustur(bool Paket, string Stok, decimal Miktar, string Barkod, string Cargo, string Order, string PaketNumber, string EvrakSeri)
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            // getbool turns the session flag into the branch decision.
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                Sonuc = PaketIcerikOlusturLokal(Paket, Stok, Miktar, Barkod, Cargo, Order, PaketNumber, EvrakSeri);
            }
            else
            {

                // The route is built by appending a fixed path to session.apipath.
                Sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/PaketIcerikOlustur", new List<string>(), this.session, this.GetType().Name);
            }
            return Sonuc;
        }
        /// <summary>
        /// Runs reelsp_MarketPlaceOrder_323_StokHareketIsle with the package flag, stock, quantity,
        /// barcode, cargo, order, package number, document series and session user, and returns
        /// Basarili true with an empty Sonuc once the procedure completes.
        /// </summary>
        public TeldaRia.DefaultReturn PaketIcerikOlusturLokal(bool Paket, string Stok, decimal Miktar, string Barkod, string Cargo, string Order, string PaketNumber, string EvrakSeri)
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection mySqlConnection = new SqlConnection(o.connectionstring))
                {
                    mySqlConnection.Open();

                    // The database name is passed to ChangeDatabase directly here, without
                    // getstring.
                    mySqlConnection.ChangeDatabase(o.session.erp.erpdbname);


                    SqlCommand mySqlCommand = mySqlConnection.CreateCommand();
                    mySqlCommand.CommandTimeout = 0;
                    // The inner try separates procedure failures from connection failures: a
                    // failing EXEC returns getstring(ex) as the message, while errors while
                    // opening or switching the connection fall to the outer catch and return
                    // ex.ToString().
                    try
                    {
                        mySqlCommand.CommandText = "exec reelsp_MarketPlaceOrder_323_StokHareketIsle @Paket,@Stok,@Miktar,@Barkod,@Cargo,@Order,@PaketNumber,@EvrakSeri,@UserId";
                        mySqlCommand.Parameters.Clear();
                        mySqlCommand.Parameters.AddWithValue("@Stok", Stok);
                        mySqlCommand.Parameters.AddWithValue("@Miktar", Miktar);
                        mySqlCommand.Parameters.AddWithValue("@Barkod", Barkod);
                        mySqlCommand.Parameters.AddWithValue("@Cargo", Cargo);
                        mySqlCommand.Parameters.AddWithValue("@Order", Order);
                        mySqlCommand.Parameters.AddWithValue("@PaketNumber", PaketNumber);
                        mySqlCommand.Parameters.AddWithValue("@EvrakSeri", EvrakSeri);
                        // Parameters are matched by name, so @Paket being added last does not
                        // conflict with its first position in the EXEC list.
                        mySqlCommand.Parameters.AddWithValue("@Paket", Paket);
                        mySqlCommand.Parameters.AddWithValue("@UserId", o.session.userid);
                        // No result set is read; success only means ExecuteNonQuery did not throw.
                        mySqlCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // Returning from inside the using block still disposes the connection.
                        Sonuc.Basarili = false;
                        Sonuc.Sonuc = TeldaRia.Tools.getstring(ex);
                        return Sonuc;
                    }
                    // The success values are set only after the inner try completes without an
                    // exception.
                    Sonuc.Basarili = true;
                    Sonuc.Sonuc = "";
                }


            }
            catch (Exception ex)
            {
                Sonuc.Basarili = false;
                Sonuc.Sonuc = ex.ToString();
            }
            return Sonuc;
        }

        /// <summary>
        /// Chooses between YazdirLokal and the api_323/Yazdir route according to the localdencalis
        /// flag.
        /// </summary>
        public TeldaRia.DefaultReturn Yazdir(string OrderNumber, string PaketNumber, int MarketPlaceSettingId)
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                Sonuc = YazdirLokal(OrderNumber, PaketNumber, MarketPlaceSettingId);
            }
            else
            {

                Sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/Yazdir", new List<string>(), this.session, this.GetType().Name);
            }
            return Sonuc;
        }
        /// <summary>
        /// Fetches the output of reelsp_323_yazdirBarkod for one order, package and marketplace
        /// setting, with the session user, and returns the whole DataSet as JSON in Sonuc.
        /// </summary>
        public TeldaRia.DefaultReturn YazdirLokal(string OrderNumber, string PaketNumber, int MarketPlaceSettingId)
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection mySqlConnection = new SqlConnection(o.connectionstring))
                {
                    mySqlConnection.Open();

                    // The connection switches to the ERP database before the command is created,
                    // so the command inherits that database.
                    mySqlConnection.ChangeDatabase(o.session.erp.erpdbname);


                    SqlCommand mySqlCommand = mySqlConnection.CreateCommand();
                    mySqlCommand.CommandTimeout = 0;
                    // The session user is the first argument, followed by the order, package and
                    // setting identifiers.
                    mySqlCommand.CommandText = "exec reelsp_323_yazdirBarkod @userid,@OrderNumber,@PaketNumber,@MarketPlaceSettingId";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@userid", o.session.userid);
                    mySqlCommand.Parameters.AddWithValue("@OrderNumber", OrderNumber);
                    mySqlCommand.Parameters.AddWithValue("@PaketNumber", PaketNumber);
                    mySqlCommand.Parameters.AddWithValue("@MarketPlaceSettingId", MarketPlaceSettingId);

                    SqlDataAdapter da = new SqlDataAdapter(mySqlCommand);
                    da.SelectCommand = mySqlCommand;
                    // A DataSet rather than a DataTable is filled, so every result set the
                    // procedure returns is kept as its own table.
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    Sonuc.Basarili = true;
                    // Sonuc carries all tables serialized by tojson; callers read the print data
                    // from that text.
                    Sonuc.Sonuc = TeldaRia.Tools.tojson(ds);
                }


            }
            catch (Exception ex)
            {
                Sonuc.Basarili = false;
                Sonuc.Sonuc = ex.ToString();
            }
            return Sonuc;
        }
        /// <summary>
        /// Sets Warehouse on the package row matched by OrderNumber, MarketPlaceSettingId,
        /// MarketPlaceType and PackageNumber, and in the same statement sets IsActive to 0 and
        /// stamps LastModifiedBy and LastModifiedDate.
        /// </summary>
        public Reel.Core.Utilities.Results.IResult UpdateMarketPlaceOrderWarehouse(MarketPlaceOrderUpsertDto entity)
        {
            try
            {
                using (SqlConnection mySqlConnection = new SqlConnection(o.connectionstring))
                {
                    mySqlConnection.Open();

                    SqlCommand mySqlCommand = mySqlConnection.CreateCommand();
                    mySqlCommand.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    mySqlCommand.CommandTimeout = 0;
                    // One UPDATE writes all these columns, so the warehouse change and the
                    // deactivation happen together.
                    mySqlCommand.CommandText = "update  MarketPlaceOrders set IsActive=0,Warehouse=@Warehouse,LastModifiedBy=@LastModifiedBy,LastModifiedDate=@LastModifiedDate where OrderNumber=@OrderNumber \r\nand MarketPlaceSettingId = @MarketPlaceSettingId and MarketPlaceType =@MarketPlaceType and PackageNumber = @PackageNumber ";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@OrderNumber", entity.MarketPlaceOrder.OrderNumber);
                    mySqlCommand.Parameters.AddWithValue("@MarketPlaceSettingId", entity.MarketPlaceSettingId);
                    mySqlCommand.Parameters.AddWithValue("@MarketPlaceType", entity.MarketPlaceType);
                    mySqlCommand.Parameters.AddWithValue("@PackageNumber", entity.MarketPlaceOrder.PackageNumber);
                    mySqlCommand.Parameters.AddWithValue("@LastModifiedBy", TeldaRia.Tools.Tamsayi(o.session.userid));
                    mySqlCommand.Parameters.AddWithValue("@LastModifiedDate", DateTime.Now);
                    // Warehouse goes through Tamsayi, the same conversion used for the modifier
                    // id.
                    mySqlCommand.Parameters.AddWithValue("@Warehouse", TeldaRia.Tools.Tamsayi(entity.MarketPlaceOrder.Warehouse));

                    // As in UpdateMarketPlaceOrderCargoStatu, the number of affected rows is not
                    // checked.
                    mySqlCommand.ExecuteNonQuery();

                    return new Reel.Core.Utilities.Results.SuccessResult();
                }
            }
            catch (Exception ex)
            {
                return new Reel.Core.Utilities.Results.ErrorResult(ex.ToString());
            }

        }

        /// <summary>
        /// Looks up packages through reelsp_323_CargoBarkodDetay by order number, package number,
        /// marketplace setting and barcode, with the session user, and reshapes the rows with the
        /// same grouping as the other builders. The result is always a list, even when the
        /// arguments point to a single package.
        /// </summary>
        public IDataResult<List<MarketPlaceOrderListDto>> CargoBarkodDetay(string OrderNumber, string PaketNumber, int MarketPlaceSettingId,string Barkod)
        {


            try
            {
                using (SqlConnection mySqlConnection = new SqlConnection(o.connectionstring))
                {
                    mySqlConnection.Open();

                    SqlCommand mySqlCommand = mySqlConnection.CreateCommand();
                    mySqlCommand.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    mySqlCommand.CommandTimeout = 0;
                    // The session user comes first in the EXEC list, followed by the four
                    // arguments of this method.
                    mySqlCommand.CommandText = "exec reelsp_323_CargoBarkodDetay @userid,@OrderNumber,@PaketNumber,@MarketPlaceSettingId,@Barkod";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@userid", o.session.userid);
                    mySqlCommand.Parameters.AddWithValue("@OrderNumber", OrderNumber);
                    mySqlCommand.Parameters.AddWithValue("@PaketNumber", PaketNumber);
                    mySqlCommand.Parameters.AddWithValue("@MarketPlaceSettingId", MarketPlaceSettingId);
                    // The barcode is bound as given, with no getstring conversion.
                    mySqlCommand.Parameters.AddWithValue("@Barkod", Barkod);
                    SqlDataAdapter da = new SqlDataAdapter(mySqlCommand);
                    var dsSet = new DataTable();
                    da.Fill(dsSet);

                    var listSet = JsonConvert.DeserializeObject<List<MarketPlaceOrderListViewDto>>(TeldaRia.Tools.tojson(dsSet));
                    List<MarketPlaceOrderListDto> tempList = new List<MarketPlaceOrderListDto>();
                    // Same triple key as the other builders; rows for different packages in the
                    // result become separate entries.
                    foreach (var item in listSet.GroupBy(x => new { x.MarketPlaceSettingId, x.OrderId, x.PackageNumber }))
                    {
                        var tempRow = listSet.Find(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId && x.PackageNumber == item.Key.PackageNumber);

                        var tempRow2 = new MarketPlaceOrderListDto();
                        tempRow2.OrderCreatedDate = tempRow.OrderCreatedDate;
                        tempRow2.AgreedDeliveryDate = tempRow.AgreedDeliveryDate;
                        tempRow2.CargoProviderName = tempRow.CargoProviderName;
                        tempRow2.CargoTrackingNumber = tempRow.CargoTrackingNumber;
                        tempRow2.CurrencyCode = tempRow.CurrencyCode;
                        tempRow2.CustomerEmail = tempRow.CustomerEmail;
                        tempRow2.CustomerId = tempRow.CustomerId;
                        tempRow2.CustomerName = tempRow.CustomerName;
                        tempRow2.DeliveryAddress = tempRow.DeliveryAddress;
                        tempRow2.DeliveryAddressCity = tempRow.DeliveryAddressCity;
                        tempRow2.DeliveryAddressCountry = tempRow.DeliveryAddressCountry;
                        tempRow2.DeliveryAddressCounty = tempRow.DeliveryAddressCounty;
                        tempRow2.DeliveryAddressDistrict = tempRow.DeliveryAddressDistrict;
                        tempRow2.DeliveryAddressEmail = tempRow.DeliveryAddressEmail;
                        tempRow2.DeliveryAddressId = tempRow.DeliveryAddressId;
                        tempRow2.DeliveryAddressName = tempRow.DeliveryAddressName;
                        tempRow2.DeliveryAddressPhoneNumber = tempRow.DeliveryAddressPhoneNumber;
                        tempRow2.DeliveryAddressPostalCode = tempRow.DeliveryAddressPostalCode;
                        tempRow2.InvoiceAddress = tempRow.InvoiceAddress;
                        tempRow2.InvoiceAddressId = tempRow.InvoiceAddressId;
                        tempRow2.InvoiceCity = tempRow.InvoiceCity;
                        tempRow2.InvoiceCountry = tempRow.InvoiceCounty;
                        tempRow2.InvoiceDistrict = tempRow.InvoiceDistrict;
                        tempRow2.InvoiceEmail = tempRow.InvoiceEmail;
                        tempRow2.InvoiceFullName = tempRow.InvoiceFullName;
                        tempRow2.InvoiceNumber = tempRow.InvoiceNumber;
                        tempRow2.InvoicePhoneNumber = tempRow.InvoicePhoneNumber;
                        tempRow2.InvoicePostalCode = tempRow.InvoicePostalCode;
                        tempRow2.PackageNumber = tempRow.PackageNumber;
                        tempRow2.OrderNumber = tempRow.OrderNumber;
                        tempRow2.MarketPlaceType = (int)tempRow.MarketPlaceType;
                        tempRow2.ApiKey = tempRow.ApiKey;
                        tempRow2.ApiSecret = tempRow.ApiSecret;
                        tempRow2.MerchantId = tempRow.MerchantId;
                        tempRow2.MarketPlaceSettingId = tempRow.MarketPlaceSettingId;
                        tempRow2.MicroExport = tempRow.MicroExport;
                        tempRow2.Title = tempRow.Title;

                        tempRow2.OrderLines = new List<MarketPlaceOrderLineListDto>();
                        decimal Desi = 0;
                        foreach (var item2 in listSet.Where(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId && x.PackageNumber == item.Key.PackageNumber))
                        {
                            var tempRow3 = new MarketPlaceOrderLineListDto();
                            tempRow3.ItemId = item2.ItemId;
                            tempRow3.MerchantSku = item2.MerchantSku;
                            // Lines carry StokKisaIsmi here, as in GetAllMarketPlaceOrder, while
                            // the header copies the same set of fields as the split variant.
                            tempRow3.StokKisaIsmi = item2.StokKisaIsmi;

                            tempRow3.Barcode = item2.Barcode;
                            tempRow3.Discount = item2.Discount;
                            tempRow3.MarketPlaceDiscount = item2.MarketPlaceDiscount;

                            tempRow3.ProductCode = item2.ProductCode;

                            tempRow3.ProductName = item2.ProductName;
                            tempRow3.UnitPrice = item2.UnitPrice;
                            tempRow3.Discount = item2.Discount;
                            tempRow3.ProductColor = item2.ProductColor;
                            tempRow3.SKU = item2.SKU;
                            tempRow3.VatRate = item2.VatRate;
                            tempRow3.Quantity = item2.Quantity;
                            tempRow3.ProductSize = item2.ProductSize;
                            tempRow3.Depo = item2.sto_yer_kod;
                            tempRow3.Paket = item2.Paket;
                            tempRow3.Bölme = item2.Bölme;
                            tempRow3.Bölünmez = item2.Bölünmez;
                            tempRow3.Desi = item2.Desi;
                            // The package total is built as in the other builders, desi times
                            // quantity summed over the lines.
                            Desi += (TeldaRia.Tools.getdeci(item2.Desi) * item2.Quantity);
                            tempRow2.OrderLines.Add(tempRow3);
                        }
                        tempRow2.SiparisDesi = Desi;
                        tempList.Add(tempRow2);

                    }


                    // The packages found come back in a SuccessDataResult, in first-appearance
                    // order.
                    return new SuccessDataResult<List<MarketPlaceOrderListDto>>(tempList);

                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<MarketPlaceOrderListDto>>(ex.ToString());
            }

        }

        /// <summary>
        /// Chooses between MiktarKontrolLokal and the api_323/MiktarKontrol route according to the
        /// localdencalis flag.
        /// </summary>
        public TeldaRia.DefaultReturn MiktarKontrol(string MerchantSku, string ProductName, bool Paketmi, string Paket, string Barkod, decimal Miktar, decimal PaketMiktar)
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                Sonuc = MiktarKontrolLokal(MerchantSku, ProductName, Paketmi, Paket, Barkod, Miktar, PaketMiktar);
            }
            else
            {

                Sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/MiktarKontrol", new List<string>(), this.session, this.GetType().Name);
            }
            return Sonuc;
        }
        /// <summary>
        /// Checks whether the depot holds enough stock before consumption. The available quantity
        /// comes from the scalar function reelfn_323_DepodakiMiktar, and the amount to consume is
        /// PaketMiktar when Paketmi is true, otherwise Miktar.
        /// </summary>
        public TeldaRia.DefaultReturn MiktarKontrolLokal(string MerchantSku, string ProductName, bool Paketmi, string Paket, string Barkod, decimal Miktar, decimal PaketMiktar)
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection mySqlConnection = new SqlConnection(o.connectionstring))
                {
                    mySqlConnection.Open();

                    mySqlConnection.ChangeDatabase(o.session.erp.erpdbname);


                    SqlCommand mySqlCommand = mySqlConnection.CreateCommand();
                    mySqlCommand.CommandTimeout = 0;
                    // The function receives the barcode, the package code, the package flag, a
                    // literal 0 and GETDATE(), so the current time is taken on the database
                    // server.
                    mySqlCommand.CommandText = "select  dbo.reelfn_323_DepodakiMiktar(@Barkod,@Paket,@Paketmi,0,GETDATE())";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@Barkod", TeldaRia.Tools.getstring(Barkod));
                    mySqlCommand.Parameters.AddWithValue("@Paket", TeldaRia.Tools.getstring(Paket));
                    mySqlCommand.Parameters.AddWithValue("@Paketmi", TeldaRia.Tools.getbool(Paketmi));
                    // The scalar result goes through getdeci before the comparison.
                    decimal DepodakiMiktar = TeldaRia.Tools.getdeci(mySqlCommand.ExecuteScalar());
                    decimal HarcanacakMiktar = 0;
                    // Paketmi picks which of the two requested amounts is checked; the other
                    // amount is ignored.
                    if (Paketmi)
                    {
                        HarcanacakMiktar = PaketMiktar;
                    }
                    else
                    {
                        HarcanacakMiktar = Miktar;
                    }

                    // Fails when the depot quantity is zero or negative, or when consuming would
                    // take it below zero. Example: depot 5 and need 5 gives 0 and passes; depot 2
                    // and need 3 gives -1 and fails; depot 0 fails even when the need is 0.
                    if (DepodakiMiktar <= 0 || DepodakiMiktar - HarcanacakMiktar < 0)
                    {
                        Sonuc.Basarili = false;
                        if (Paketmi)
                        {
                            // The message names the package code when a package is consumed and
                            // the barcode otherwise, followed by MerchantSku and ProductName.
                            Sonuc.Sonuc = string.Format("Depodaki Miktar Yetersiz {0} . Harcanacak Miktar {1}  Stok  Miktarını Kontrol Ediniz. \n", DepodakiMiktar, HarcanacakMiktar) + TeldaRia.Tools.getstring(Paket) + "Stok :" + MerchantSku + "\n" + ProductName;
                        }
                        else
                        {
                            Sonuc.Sonuc = string.Format("Depodaki Miktar Yetersiz {0} . Harcanacak Miktar {1}  Stok  Miktarını Kontrol Ediniz. \n", DepodakiMiktar, HarcanacakMiktar) + Barkod + "Stok :" + MerchantSku + "\n" + ProductName;
                        }
                    }
                    else
                    {
                        // A passing check leaves Sonuc empty, so callers test Basarili only.
                        Sonuc.Basarili = true;
                        Sonuc.Sonuc = "";
                    }
                }


            }
            catch (Exception ex)
            {
                // A database error also comes back as Basarili false, carrying the exception text
                // instead of a quantity message.
                Sonuc.Basarili = false;
                Sonuc.Sonuc = ex.ToString();
            }
            return Sonuc;
        }

        /// <summary>
        /// Chooses between BarkodKontrolLokal and a remote route according to the localdencalis
        /// flag.
        /// </summary>
        public TeldaRia.DefaultReturn BarkodKontrol(string MerchantSku, string ProductName, bool Paketmi, string Paket, string Barkod, decimal Miktar, decimal PaketMiktar)
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                Sonuc = BarkodKontrolLokal(MerchantSku, ProductName, Paketmi, Paket, Barkod, Miktar, PaketMiktar);
            }
            else
            {

                Sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/BarkodKontrol", new List<string>(), this.session, this.GetType().Name);
            }
            return Sonuc;
        }
        /// <summary>
        /// Confirms that a barcode exists in BARKOD_TANIMLARI by having the BARKOD_TANIMLARI
        /// wrapper read the row whose bar_kodu equals the given barcode, using the session's ERP
        /// version.
        /// </summary>
        public TeldaRia.DefaultReturn BarkodKontrolLokal(string MerchantSku, string ProductName, bool Paketmi, string Paket, string Barkod, decimal Miktar, decimal PaketMiktar)
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection mySqlConnection = new SqlConnection(o.connectionstring))
                {
                    mySqlConnection.Open();

                    mySqlConnection.ChangeDatabase(o.session.erp.erpdbname);


                    SqlCommand mySqlCommand = mySqlConnection.CreateCommand();
                    mySqlCommand.CommandTimeout = 0;
                    // The wrapper object is created before the command text is set; it only uses
                    // the command when ReadData is called.
                    WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI barkodTanimlari = new WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI();
                    // The lookup reads with NOLOCK on the bar_kodu column.
                    mySqlCommand.CommandText = "Select * from BARKOD_TANIMLARI with (NOLOCK) where bar_kodu = @barkod";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@barkod", TeldaRia.Tools.getstring(Barkod));
                    // The DefaultReturn from ReadData becomes this method's result object, and its
                    // Basarili decides the outcome.
                    Sonuc = barkodTanimlari.ReadData(mySqlCommand, o.session.erp.erpversiyon);
                    if (Sonuc.Basarili)
                    {
                        // On success any message from ReadData is cleared, so callers see an empty
                        // Sonuc.
                        Sonuc.Basarili = true;
                        Sonuc.Sonuc = "";
                    }
                    else
                    {
                        // Basarili is already false in this branch; only the message is replaced
                        // with one naming the barcode, MerchantSku and ProductName.
                        Sonuc.Sonuc = "Barkod Tanımı Yok Kontrol Ediniz.  \n Barkod Numarası :" + TeldaRia.Tools.getstring(Barkod) + "\n   Stok :" + MerchantSku + "\n" + ProductName;
                    }
                }


            }
            catch (Exception ex)
            {
                Sonuc.Basarili = false;
                Sonuc.Sonuc = ex.ToString();
            }
            return Sonuc;
        }

        public TeldaRia.DefaultReturn TEST()
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                Sonuc = TESTLokal();
            }
            else
            {

                Sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/BarkodKontrol", new List<string>(), this.session, this.GetType().Name);
            }
            return Sonuc;
        }
        public TeldaRia.DefaultReturn TESTLokal()
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection mySqlConnection = new SqlConnection(o.connectionstring))
                {
                    mySqlConnection.Open();

                    mySqlConnection.ChangeDatabase(o.session.erp.erpdbname);


                    SqlCommand mySqlCommand = mySqlConnection.CreateCommand();
                    mySqlCommand.CommandTimeout = 0;
                    mySqlCommand.CommandText = "select  'https://api.store.example/EInvoices/' as path,ETTN,OrderNumber,PackageNumber,CustomerId,EDocumentId,InvoiceDate from MarketPlaceInvoices left join MarketPlaceOrders on MarketPlaceOrderId = MarketPlaceOrders.Id where  InvoiceDate='2026-03-23 00:00:00.0000000'  and EDocumentId like 'MAE2026000012804%' ";
                    mySqlCommand.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(mySqlCommand);
                    var dsSet = new DataTable();
                    da.Fill(dsSet);

                    for (int i = 0; i < TeldaRia.Tools.Tamsayi(dsSet.Rows.Count); i++)
                    {
                        TrendyolAuth removeAuth = new TrendyolAuth();
                        removeAuth.SupplierId = "<SUPPLIER_ID>";
                        removeAuth.ApiKey = "<API_KEY>";
                        removeAuth.ApiSecret = "<API_SECRET>";

                        TrendyolRemoveInvoiceLink removeLink = new TrendyolRemoveInvoiceLink();
                        removeLink.ShipmentPackageId = Convert.ToInt64(dsSet.Rows[i]["PackageNumber"].ToString());
                        removeLink.CustomerId = Convert.ToInt64(dsSet.Rows[i]["CustomerId"].ToString());

                        TrendyolService removeService = new TrendyolService();
                        RemoveInvoiceLinkRequest removeRequest = new RemoveInvoiceLinkRequest();
                        removeRequest.MarketPlaceType = MarketPlaceTypes.Trendyol;
                        removeRequest.TrendyolAuth = removeAuth;
                        removeRequest.Trendyol = removeLink;
                        removeService.RemoveInvoiceLink(removeRequest);

                        TrendyolAuth sendAuth = new TrendyolAuth();
                        sendAuth.SupplierId = "<SUPPLIER_ID>";
                        sendAuth.ApiKey = "<API_KEY>";
                        sendAuth.ApiSecret = "<API_SECRET>";

                        TrendyolSendInvoiceLink sendLink = new TrendyolSendInvoiceLink();
                        sendLink.InvoiceLink = dsSet.Rows[i]["path"].ToString() + dsSet.Rows[i]["ETTN"].ToString() + ".pdf";
                        sendLink.ShipmentPackageId = Convert.ToInt64(dsSet.Rows[i]["PackageNumber"].ToString());
                        sendLink.InvoiceDateTime = TeldaRia.Tools.getdate(dsSet.Rows[i]["InvoiceDate"]).Date;
                        sendLink.InvoiceNumber = dsSet.Rows[i]["EDocumentId"].ToString();

                        TrendyolService sendService = new TrendyolService();
                        SendInvoiceLinkRequest sendRequest = new SendInvoiceLinkRequest();
                        sendRequest.MarketPlaceType = MarketPlaceTypes.Trendyol;
                        sendRequest.TrendyolAuth = sendAuth;
                        sendRequest.Trendyol = sendLink;
                        sendService.SendInvoiceLink(sendRequest);
                    }
                }


            }
            catch (Exception ex)
            {
                Sonuc.Basarili = false;
                Sonuc.Sonuc = ex.ToString();
            }
            return Sonuc;
        }

        /// <summary>
        /// Chooses between PazaryeriFiyatKontrolLokal and the api_323/PazaryeriFiyatKontrol route
        /// according to the localdencalis flag.
        /// </summary>
        public TeldaRia.DefaultReturn PazaryeriFiyatKontrol()
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                Sonuc = PazaryeriFiyatKontrolLokal();
            }
            else
            {

                Sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/PazaryeriFiyatKontrol", new List<string>(), this.session, this.GetType().Name);
            }
            return Sonuc;
        }
        /// <summary>
        /// Runs the parameterless stock-check procedure named in the command and returns its first
        /// result set as JSON in Sonuc.
        /// </summary>
        public TeldaRia.DefaultReturn PazaryeriFiyatKontrolLokal()
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection mySqlConnection = new SqlConnection(o.connectionstring))
                {
                    mySqlConnection.Open();

                    mySqlConnection.ChangeDatabase(o.session.erp.erpdbname);


                    SqlCommand mySqlCommand = mySqlConnection.CreateCommand();
                    mySqlCommand.CommandTimeout = 0;
                    // No parameters are bound; Clear on the next line leaves the collection empty.
                    mySqlCommand.CommandText = "exec reelsp_MarketPlaceOrder_N11StokKontrol";
                    mySqlCommand.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(mySqlCommand);
                    var dsSet = new DataTable();
                    da.Fill(dsSet);
                    Sonuc.Basarili = true;
                    // Only the first result set is serialized, since a DataTable is filled here
                    // rather than a DataSet.
                    Sonuc.Sonuc = TeldaRia.Tools.tojson(dsSet);
                }


            }
            catch (Exception ex)
            {
                Sonuc.Basarili = false;
                Sonuc.Sonuc = ex.ToString();
            }
            return Sonuc;
        }

        /// <summary>
        /// Chooses between PazaryeriFiyatKontrolMailLokal and the api_323/PazaryeriFiyatKontrolMail
        /// route according to the localdencalis flag.
        /// </summary>
        public TeldaRia.DefaultReturn PazaryeriFiyatKontrolMail(string Stokkodu, string Stok, decimal SatisFiyati, decimal Maliyet, decimal KarOrani, decimal Kargo, decimal Desi, decimal Komisyon)
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                Sonuc = PazaryeriFiyatKontrolMailLokal(Stokkodu, Stok, SatisFiyati, Maliyet, KarOrani, Kargo, Desi, Komisyon);
            }
            else
            {

                Sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/PazaryeriFiyatKontrolMail", new List<string>(), this.session, this.GetType().Name);
            }
            return Sonuc;
        }
        /// <summary>
        /// Hands Stokkodu, Stok, SatisFiyati, Maliyet, KarOrani, Kargo, Desi and Komisyon for one
        /// stock to reelsp_MarketPlaceOrder_FiyatStokKontrolMail.
        /// </summary>
        public TeldaRia.DefaultReturn PazaryeriFiyatKontrolMailLokal(string Stokkodu, string Stok, decimal SatisFiyati, decimal Maliyet, decimal KarOrani, decimal Kargo, decimal Desi, decimal Komisyon)
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection mySqlConnection = new SqlConnection(o.connectionstring))
                {
                    mySqlConnection.Open();

                    mySqlConnection.ChangeDatabase(o.session.erp.erpdbname);


                    SqlCommand mySqlCommand = mySqlConnection.CreateCommand();
                    mySqlCommand.CommandTimeout = 0;
                    // The eight values are bound by name in the same order as the EXEC list.
                    mySqlCommand.CommandText = "exec reelsp_MarketPlaceOrder_FiyatStokKontrolMail @Stokkodu,@Stok,@SatisFiyati,@Maliyet,@KarOrani,@Kargo,@Desi,@Komisyon";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@Stokkodu", Stokkodu);
                    mySqlCommand.Parameters.AddWithValue("@Stok", Stok);
                    mySqlCommand.Parameters.AddWithValue("@SatisFiyati", SatisFiyati);
                    mySqlCommand.Parameters.AddWithValue("@Maliyet", Maliyet);
                    mySqlCommand.Parameters.AddWithValue("@KarOrani", KarOrani);
                    mySqlCommand.Parameters.AddWithValue("@Kargo", Kargo);
                    mySqlCommand.Parameters.AddWithValue("@Desi", Desi);
                    mySqlCommand.Parameters.AddWithValue("@Komisyon", Komisyon);
                    // No result is read, so success only means the procedure ran without an
                    // exception.
                    mySqlCommand.ExecuteNonQuery();
                    Sonuc.Basarili = true;
                }


            }
            catch (Exception ex)
            {
                Sonuc.Basarili = false;
                Sonuc.Sonuc = ex.ToString();
            }
            return Sonuc;
        }

        /// <summary>
        /// Chooses between DesiKontrolLokal and the api_323/DesiKontrol route according to the
        /// localdencalis flag.
        /// </summary>
        public TeldaRia.DefaultReturn DesiKontrol(string OrderNumber, string PackageNumber, string CargoTrackingNumber, string Stok, decimal Miktar, string Barkod)
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                Sonuc = DesiKontrolLokal(OrderNumber, PackageNumber, CargoTrackingNumber, Stok, Miktar, Barkod);
            }
            else
            {

                Sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/DesiKontrol", new List<string>(), this.session, this.GetType().Name);
            }
            return Sonuc;
        }
        /// <summary>
        /// Asks the scalar function reelfn_323_Desi for the desi of a stock and quantity within an
        /// order package, and treats a result that is not positive as an error.
        /// </summary>
        public TeldaRia.DefaultReturn DesiKontrolLokal(string OrderNumber, string PackageNumber, string CargoTrackingNumber, string Stok, decimal Miktar, string Barkod)
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection mySqlConnection = new SqlConnection(o.connectionstring))
                {
                    mySqlConnection.Open();

                    mySqlConnection.ChangeDatabase(o.session.erp.erpdbname);


                    SqlCommand mySqlCommand = mySqlConnection.CreateCommand();
                    mySqlCommand.CommandTimeout = 0;
                    // Six values go to the function: order, package, cargo tracking number, stock,
                    // quantity and barcode.
                    mySqlCommand.CommandText = "select  dbo.reelfn_323_Desi(@OrderNumber,@PackageNumber,@CargoTrackingNumber,@Stok,@Miktar,@Barkod)";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@OrderNumber", TeldaRia.Tools.getstring(OrderNumber));
                    mySqlCommand.Parameters.AddWithValue("@PackageNumber", TeldaRia.Tools.getstring(PackageNumber));
                    mySqlCommand.Parameters.AddWithValue("@CargoTrackingNumber", TeldaRia.Tools.getstring(CargoTrackingNumber));
                    mySqlCommand.Parameters.AddWithValue("@Stok", TeldaRia.Tools.getstring(Stok));
                    mySqlCommand.Parameters.AddWithValue("@Miktar", TeldaRia.Tools.getdeci(Miktar));
                    mySqlCommand.Parameters.AddWithValue("@Barkod", TeldaRia.Tools.getstring(Barkod));
                    // The scalar result goes through getdeci before the check below.
                    decimal Desi = TeldaRia.Tools.getdeci(mySqlCommand.ExecuteScalar());
                    // A desi of 0 or below fails with a message naming the order, the stock and
                    // the quantity. Example: a result of 0 fails, while 2.5 passes and returns 2.5
                    // as text in Sonuc.
                    if (Desi <= 0)
                    {
                        Sonuc.Basarili = false;
                        Sonuc.Sonuc = string.Format("Desi Miktarı Sıfır . Siparis Numarası {0}  Gönderilcek  Ürün  {1} Miktar  {2} Kontrol Ediniz", OrderNumber, Stok, Miktar);
                    }
                    else
                    {
                        Sonuc.Basarili = true;
                        // The desi is returned as text through getstring, so a caller has to parse
                        // it back into a number.
                        Sonuc.Sonuc = TeldaRia.Tools.getstring(Desi);
                    }
                }


            }
            catch (Exception ex)
            {
                Sonuc.Basarili = false;
                Sonuc.Sonuc = ex.ToString();
            }
            return Sonuc;
        }

        /// <summary>
        /// Chooses between PttBarkodVerLokal and a remote route according to the localdencalis
        /// flag.
        /// </summary>
        public TeldaRia.DefaultReturn PttBarkodVer(string OrderNumber, string PackageNumber, string CargoTrackingNumber, int MarketPlaceSettingId)
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                Sonuc = PttBarkodVerLokal(OrderNumber, PackageNumber, CargoTrackingNumber, MarketPlaceSettingId);
            }
            else
            {

                Sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/DesiKontrol", new List<string>(), this.session, this.GetType().Name);
            }
            return Sonuc;
        }
        /// <summary>
        /// Obtains a barcode for one package from reelsp_323_PttBarkodVer by reading the Barkod
        /// column of the first returned row.
        /// </summary>
        public TeldaRia.DefaultReturn PttBarkodVerLokal(string OrderNumber, string PackageNumber, string CargoTrackingNumber, int MarketPlaceSettingId)
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection mySqlConnection = new SqlConnection(o.connectionstring))
                {
                    mySqlConnection.Open();

                    mySqlConnection.ChangeDatabase(o.session.erp.erpdbname);


                    SqlCommand mySqlCommand = mySqlConnection.CreateCommand();
                    mySqlCommand.CommandTimeout = 0;
                    // The EXEC passes order, package, cargo tracking number and setting id by
                    // name.
                    mySqlCommand.CommandText = "exec reelsp_323_PttBarkodVer @OrderNumber,@PackageNumber,@CargoTrackingNumber,@MarketPlaceSettingId";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@OrderNumber", TeldaRia.Tools.getstring(OrderNumber));
                    mySqlCommand.Parameters.AddWithValue("@PackageNumber", TeldaRia.Tools.getstring(PackageNumber));
                    mySqlCommand.Parameters.AddWithValue("@CargoTrackingNumber", TeldaRia.Tools.getstring(CargoTrackingNumber));
                    // MarketPlaceSettingId is bound as text through getstring, while YazdirLokal
                    // and YazdirKontrolLokal bind the same value as an int.
                    mySqlCommand.Parameters.AddWithValue("@MarketPlaceSettingId", TeldaRia.Tools.getstring(MarketPlaceSettingId));
                    SqlDataAdapter da = new SqlDataAdapter(mySqlCommand);
                    var dsSet = new DataTable();
                    da.Fill(dsSet);
                    // Rows[0] requires at least one row; an empty result throws
                    // IndexOutOfRangeException, which the catch turns into a failure carrying the
                    // exception text. A DBNull Barkod turns into an empty string through ToString
                    // and takes the failure branch below.
                    string Barkod = dsSet.Rows[0]["Barkod"].ToString();
                    // An empty barcode means the procedure produced none, so Basarili is false
                    // with a fixed message.
                    if (Barkod == string.Empty)
                    {
                        Sonuc.Basarili = false;
                        Sonuc.Sonuc = "Barkod Numarası Verilememektedir PTT";
                    }
                    else
                    {
                        Sonuc.Basarili = true;
                        Sonuc.Sonuc = TeldaRia.Tools.getstring(Barkod);
                    }
                }


            }
            catch (Exception ex)
            {
                Sonuc.Basarili = false;
                Sonuc.Sonuc = ex.ToString();
            }
            return Sonuc;
        }

        /// <summary>
        /// Chooses between YazdirKontrolLokal and the api_323/YazdirKontrol route according to the
        /// localdencalis flag.
        /// </summary>
        public TeldaRia.DefaultReturn YazdirKontrol(string CargoNumber, string OrderNumber, string PaketNumber, int MarketPlaceSettingId)
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                Sonuc = YazdirKontrolLokal(CargoNumber, OrderNumber, PaketNumber, MarketPlaceSettingId);
            }
            else
            {

                Sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/YazdirKontrol", new List<string>(), this.session, this.GetType().Name);
            }
            return Sonuc;
        }
        /// <summary>
        /// Asks reelsp_323_yazdirKontolBarkod about a cargo number within an order package, with
        /// the session user, and reads a Sonuc flag from the first returned row.
        /// </summary>
        public TeldaRia.DefaultReturn YazdirKontrolLokal(string CargoNumber, string OrderNumber, string PaketNumber, int MarketPlaceSettingId)
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection mySqlConnection = new SqlConnection(o.connectionstring))
                {
                    mySqlConnection.Open();

                    mySqlConnection.ChangeDatabase(o.session.erp.erpdbname);


                    SqlCommand mySqlCommand = mySqlConnection.CreateCommand();
                    mySqlCommand.CommandTimeout = 0;
                    // The session user comes first, followed by the cargo, order, package and
                    // setting identifiers.
                    mySqlCommand.CommandText = "exec reelsp_323_yazdirKontolBarkod @userid,@CargoNumber,@OrderNumber,@PaketNumber,@MarketPlaceSettingId";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@userid", o.session.userid);
                    mySqlCommand.Parameters.AddWithValue("@CargoNumber", CargoNumber);
                    mySqlCommand.Parameters.AddWithValue("@OrderNumber", OrderNumber);
                    mySqlCommand.Parameters.AddWithValue("@PaketNumber", PaketNumber);
                    mySqlCommand.Parameters.AddWithValue("@MarketPlaceSettingId", MarketPlaceSettingId);
                    SqlDataAdapter da = new SqlDataAdapter(mySqlCommand);
                    var dsSet = new DataTable();
                    da.Fill(dsSet);
                    // The meaning is inverted: a true flag from the procedure makes this check
                    // fail with a message that includes CargoNumber, and a false flag lets it pass
                    // with an empty message. An empty result throws on Rows[0] and comes back as a
                    // failure carrying the exception text.
                    if (TeldaRia.Tools.getbool(dsSet.Rows[0]["Sonuc"]))
                    {
                        Sonuc.Basarili = false;
                        Sonuc.Sonuc = "Daha Önce Yazdirilmiş Kontrol Ediniz. Cargo Number " + CargoNumber;
                    }
                    else
                    {
                        Sonuc.Basarili = true;
                        Sonuc.Sonuc = "";
                    }
                }


            }
            catch (Exception ex)
            {
                Sonuc.Basarili = false;
                Sonuc.Sonuc = ex.ToString();
            }
            return Sonuc;
        }

        /// <summary>
        /// Chooses between YazdirUrunLokal and the api_323/YazdirUrun route according to the
        /// localdencalis flag.
        /// </summary>
        public TeldaRia.DefaultReturn YazdirUrun(string Stok, int Miktar)
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                Sonuc = YazdirUrunLokal(Stok, Miktar);
            }
            else
            {

                Sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/YazdirUrun", new List<string>(), this.session, this.GetType().Name);
            }
            return Sonuc;
        }
        /// <summary>
        /// Returns the output of reelsp_323_UrunYazdir for a stock and an integer count, with the
        /// session user, as a JSON DataSet that keeps every result table.
        /// </summary>
        public TeldaRia.DefaultReturn YazdirUrunLokal(string Stok, int Miktar)
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection mySqlConnection = new SqlConnection(o.connectionstring))
                {
                    mySqlConnection.Open();

                    mySqlConnection.ChangeDatabase(o.session.erp.erpdbname);


                    SqlCommand mySqlCommand = mySqlConnection.CreateCommand();
                    mySqlCommand.CommandTimeout = 0;
                    mySqlCommand.CommandText = "exec reelsp_323_UrunYazdir @userid,@Stok,@Miktar";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@userid", o.session.userid);
                    mySqlCommand.Parameters.AddWithValue("@Stok", Stok);
                    // Miktar is an int here, so the procedure receives a whole-number count.
                    mySqlCommand.Parameters.AddWithValue("@Miktar", Miktar);
                    SqlDataAdapter da = new SqlDataAdapter(mySqlCommand);
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    Sonuc.Basarili = true;
                    // Sonuc carries every result table serialized together.
                    Sonuc.Sonuc = TeldaRia.Tools.tojson(ds);
                }


            }
            catch (Exception ex)
            {
                Sonuc.Basarili = false;
                Sonuc.Sonuc = ex.ToString();
            }
            return Sonuc;
        }

        /// <summary>
        /// Chooses between RaporLokal and the api_323/Rapor route according to the localdencalis
        /// flag.
        /// </summary>
        public TeldaRia.DefaultReturn Rapor(DateTime IlkTarih, DateTime SonTarih, string Barkod)
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                Sonuc = RaporLokal(IlkTarih, SonTarih, Barkod);
            }
            else
            {

                // The remote branch sends the three arguments converted with getstring, in the
                // order IlkTarih, SonTarih, Barkod.
                Sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/Rapor", new List<string>() { TeldaRia.Tools.getstring(IlkTarih), TeldaRia.Tools.getstring(SonTarih), TeldaRia.Tools.getstring(Barkod) }, this.session, this.GetType().Name);
            }
            return Sonuc;
        }
        /// <summary>
        /// Runs reelsp_MarketPlaceOrder_Rapor, then writes an integration log row through
        /// REEL_ENTEGRASYON with the method name Rapor and the filter as JSON, and finally returns
        /// the report DataSet as JSON.
        /// </summary>
        public TeldaRia.DefaultReturn RaporLokal(DateTime IlkTarih, DateTime SonTarih, string Barkod)
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection mySqlConnection = new SqlConnection(o.connectionstring))
                {
                    mySqlConnection.Open();

                    mySqlConnection.ChangeDatabase(o.session.erp.erpdbname);


                    SqlCommand mySqlCommand = mySqlConnection.CreateCommand();
                    mySqlCommand.CommandTimeout = 0;
                    // raporList only carries the filter into the log row; the procedure receives
                    // the same values as separate parameters.
                    RaporList raporList = new RaporList();
                    raporList.Barkod = Barkod;
                    raporList.IlkTarih = IlkTarih;
                    raporList.SonTarih = SonTarih;
                    // The three values are bound by name just below, and the report is read before
                    // the log row is written.
                    mySqlCommand.CommandText = "exec reelsp_MarketPlaceOrder_Rapor @IlkTarih,@SonTarih,@Barkod";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@IlkTarih", IlkTarih);
                    mySqlCommand.Parameters.AddWithValue("@SonTarih", SonTarih);
                    mySqlCommand.Parameters.AddWithValue("@Barkod", Barkod);
                    SqlDataAdapter da = new SqlDataAdapter(mySqlCommand);
                    DataSet ds = new DataSet();
                    da.Fill(ds);

                    // The log insert runs on the same command after the report has been loaded, so
                    // an exception from it fails the whole call even though the report data was
                    // already read.
                    DalleDex.Entegrasyon.REEL_ENTEGRASYON entegrasyon = new DalleDex.Entegrasyon.REEL_ENTEGRASYON(mySqlCommand);
                    entegrasyon.Temizle();
                    entegrasyon.CreatedDate = DateTime.Now;
                    entegrasyon.ent_metot = "Rapor";
                    // ent_icerik holds the serialized filter, IlkTarih, SonTarih and Barkod.
                    entegrasyon.ent_icerik = TeldaRia.Tools.tojson(raporList);
                    entegrasyon.Insert(mySqlCommand);

                    Sonuc.Basarili = true;
                    // Sonuc carries every report table serialized by tojson.
                    Sonuc.Sonuc = TeldaRia.Tools.tojson(ds);
                }


            }
            catch (Exception ex)
            {
                Sonuc.Basarili = false;
                Sonuc.Sonuc = ex.ToString();
            }
            return Sonuc;
        }

        /// <summary>
        /// Chooses between DepoSiparisLokal and a remote route according to the localdencalis flag.
        /// </summary>
        public TeldaRia.DefaultReturn DepoSiparis()
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                Sonuc = DepoSiparisLokal();
            }
            else
            {

                Sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/Siparis", new List<string>(), this.session, this.GetType().Name);
            }
            return Sonuc;
        }
        /// <summary>
        /// Builds the same nested package list as GetAllMarketPlaceOrder from
        /// reelsp_MarketPlaceOrder_DepoSiparis, which takes no filter, writes a DepoSiparis log
        /// row, and returns the list as JSON text in Sonuc rather than as a typed result.
        /// </summary>
        public TeldaRia.DefaultReturn DepoSiparisLokal()
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection mySqlConnection = new SqlConnection(o.connectionstring))
                {
                    mySqlConnection.Open();

                    mySqlConnection.ChangeDatabase(o.session.erp.erpdbname);


                    SqlCommand mySqlCommand = mySqlConnection.CreateCommand();
                    mySqlCommand.CommandTimeout = 0;
                    // The procedure is called without parameters, so the set of packages depends
                    // only on database state.
                    mySqlCommand.CommandText = "exec reelsp_MarketPlaceOrder_DepoSiparis";
                    mySqlCommand.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(mySqlCommand);
                    var dsSet = new DataTable();
                    da.Fill(dsSet);

                    // Rows pass through the same DataTable to JSON to MarketPlaceOrderListViewDto
                    // conversion as the typed builders.
                    var listSet = JsonConvert.DeserializeObject<List<MarketPlaceOrderListViewDto>>(TeldaRia.Tools.tojson(dsSet));
                    List<MarketPlaceOrderListDto> tempList = new List<MarketPlaceOrderListDto>();
                    // Same triple grouping key; the header copies CargoCompanySettingId, Magaza
                    // and Mensei, as GetAllMarketPlaceOrder does.
                    foreach (var item in listSet.GroupBy(x => new { x.MarketPlaceSettingId, x.OrderId, x.PackageNumber }))
                    {
                        var tempRow = listSet.Find(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId && x.PackageNumber == item.Key.PackageNumber);

                        var tempRow2 = new MarketPlaceOrderListDto();
                        tempRow2.OrderCreatedDate = tempRow.OrderCreatedDate;
                        tempRow2.AgreedDeliveryDate = tempRow.AgreedDeliveryDate;
                        tempRow2.CargoProviderName = tempRow.CargoProviderName;
                        tempRow2.CargoTrackingNumber = tempRow.CargoTrackingNumber;
                        tempRow2.CurrencyCode = tempRow.CurrencyCode;
                        tempRow2.CustomerEmail = tempRow.CustomerEmail;
                        tempRow2.CustomerId = tempRow.CustomerId;
                        tempRow2.CustomerName = tempRow.CustomerName;
                        tempRow2.DeliveryAddress = tempRow.DeliveryAddress;
                        tempRow2.DeliveryAddressCity = tempRow.DeliveryAddressCity;
                        tempRow2.DeliveryAddressCountry = tempRow.DeliveryAddressCountry;
                        tempRow2.DeliveryAddressCounty = tempRow.DeliveryAddressCounty;
                        tempRow2.DeliveryAddressDistrict = tempRow.DeliveryAddressDistrict;
                        tempRow2.DeliveryAddressEmail = tempRow.DeliveryAddressEmail;
                        tempRow2.DeliveryAddressId = tempRow.DeliveryAddressId;
                        tempRow2.DeliveryAddressName = tempRow.DeliveryAddressName;
                        tempRow2.DeliveryAddressPhoneNumber = tempRow.DeliveryAddressPhoneNumber;
                        tempRow2.DeliveryAddressPostalCode = tempRow.DeliveryAddressPostalCode;
                        tempRow2.InvoiceAddress = tempRow.InvoiceAddress;
                        tempRow2.InvoiceAddressId = tempRow.InvoiceAddressId;
                        tempRow2.InvoiceCity = tempRow.InvoiceCity;
                        tempRow2.InvoiceCountry = tempRow.InvoiceCounty;
                        tempRow2.InvoiceDistrict = tempRow.InvoiceDistrict;
                        tempRow2.InvoiceEmail = tempRow.InvoiceEmail;
                        tempRow2.InvoiceFullName = tempRow.InvoiceFullName;
                        tempRow2.InvoiceNumber = tempRow.InvoiceNumber;
                        tempRow2.InvoicePhoneNumber = tempRow.InvoicePhoneNumber;
                        tempRow2.InvoicePostalCode = tempRow.InvoicePostalCode;
                        tempRow2.PackageNumber = tempRow.PackageNumber;
                        tempRow2.OrderNumber = tempRow.OrderNumber;
                        tempRow2.MarketPlaceType = (int)tempRow.MarketPlaceType;
                        tempRow2.ApiKey = tempRow.ApiKey;
                        tempRow2.ApiSecret = tempRow.ApiSecret;
                        tempRow2.MerchantId = tempRow.MerchantId;
                        tempRow2.MarketPlaceSettingId = tempRow.MarketPlaceSettingId;
                        tempRow2.CargoCompanySettingId = tempRow.CargoCompanySettingId;
                        tempRow2.Magaza = tempRow.Magaza;
                        tempRow2.MicroExport = tempRow.MicroExport;
                        tempRow2.Mensei = tempRow.Mensei;
                        tempRow2.Title = tempRow.Title;

                        tempRow2.OrderLines = new List<MarketPlaceOrderLineListDto>();
                        decimal Desi = 0;
                        foreach (var item2 in listSet.Where(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId && x.PackageNumber == item.Key.PackageNumber))
                        {
                            var tempRow3 = new MarketPlaceOrderLineListDto();
                            tempRow3.ItemId = item2.ItemId;
                            tempRow3.MerchantSku = item2.MerchantSku;
                            tempRow3.StokKisaIsmi = item2.StokKisaIsmi;

                            tempRow3.Barcode = item2.Barcode;
                            tempRow3.Discount = item2.Discount;
                            tempRow3.MarketPlaceDiscount = item2.MarketPlaceDiscount;

                            tempRow3.ProductCode = item2.ProductCode;

                            tempRow3.ProductName = item2.ProductName;
                            tempRow3.UnitPrice = item2.UnitPrice;
                            tempRow3.Discount = item2.Discount;
                            tempRow3.ProductColor = item2.ProductColor;
                            tempRow3.SKU = item2.SKU;
                            tempRow3.VatRate = item2.VatRate;
                            tempRow3.Quantity = item2.Quantity;
                            tempRow3.ProductSize = item2.ProductSize;
                            tempRow3.Depo = item2.sto_yer_kod;
                            tempRow3.Paket = item2.Paket;
                            tempRow3.Bölme = item2.Bölme;
                            tempRow3.Bölünmez = item2.Bölünmez;
                            tempRow3.Desi = item2.Desi;
                            Desi += (TeldaRia.Tools.getdeci(item2.Desi) * item2.Quantity);
                            tempRow2.OrderLines.Add(tempRow3);
                        }
                        tempRow2.SiparisDesi = Desi;
                        tempList.Add(tempRow2);

                    }

                    // The log row is written after the list is built and before the result is
                    // returned, on the same command object.
                    DalleDex.Entegrasyon.REEL_ENTEGRASYON entegrasyon = new DalleDex.Entegrasyon.REEL_ENTEGRASYON(mySqlCommand);
                    entegrasyon.Temizle();
                    entegrasyon.CreatedDate = DateTime.Now;
                    // No ent_icerik is set, because this call has no filter to record.
                    entegrasyon.ent_metot = "DepoSiparis";
                    entegrasyon.Insert(mySqlCommand);

                    Sonuc.Basarili = true;
                    // The nested list, with OrderLines and SiparisDesi, is serialized by tojson
                    // into Sonuc.
                    Sonuc.Sonuc = TeldaRia.Tools.tojson(tempList);
                }


            }
            catch (Exception ex)
            {
                Sonuc.Basarili = false;
                Sonuc.Sonuc = ex.ToString();
            }
            return Sonuc;
        }

        /// <summary>
        /// Chooses between SiparisLokal and a remote route according to the localdencalis flag,
        /// passing the three arguments as strings on the remote path.
        /// </summary>
        public TeldaRia.DefaultReturn Siparis(DateTime IlkTarih, DateTime SonTarih, string Barkod)
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                Sonuc = SiparisLokal(IlkTarih, SonTarih, Barkod);
            }
            else
            {

                Sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/Siparis", new List<string>() { TeldaRia.Tools.getstring(IlkTarih), TeldaRia.Tools.getstring(SonTarih), TeldaRia.Tools.getstring(Barkod) }, this.session, this.GetType().Name);
            }
            return Sonuc;
        }
        /// <summary>
        /// Follows the same steps as RaporLokal, but against reelsp_MarketPlaceOrder_Cargo_Rapor
        /// and logged under the method name Siparis.
        /// </summary>
        public TeldaRia.DefaultReturn SiparisLokal(DateTime IlkTarih, DateTime SonTarih, string Barkod)
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection mySqlConnection = new SqlConnection(o.connectionstring))
                {
                    mySqlConnection.Open();

                    mySqlConnection.ChangeDatabase(o.session.erp.erpdbname);


                    SqlCommand mySqlCommand = mySqlConnection.CreateCommand();
                    mySqlCommand.CommandTimeout = 0;
                    RaporList raporList = new RaporList();
                    raporList.Barkod = Barkod;
                    raporList.IlkTarih = IlkTarih;
                    raporList.SonTarih = SonTarih;
                    // Only the procedure name differs from RaporLokal; the parameters are the same
                    // three.
                    mySqlCommand.CommandText = "exec reelsp_MarketPlaceOrder_Cargo_Rapor @IlkTarih,@SonTarih,@Barkod";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@IlkTarih", IlkTarih);
                    mySqlCommand.Parameters.AddWithValue("@SonTarih", SonTarih);
                    mySqlCommand.Parameters.AddWithValue("@Barkod", Barkod);
                    SqlDataAdapter da = new SqlDataAdapter(mySqlCommand);
                    DataSet ds = new DataSet();
                    da.Fill(ds);

                    DalleDex.Entegrasyon.REEL_ENTEGRASYON entegrasyon = new DalleDex.Entegrasyon.REEL_ENTEGRASYON(mySqlCommand);
                    entegrasyon.Temizle();
                    entegrasyon.CreatedDate = DateTime.Now;
                    // The log row's method name lets these calls be told apart from Rapor and
                    // DepoRapor calls in the integration table.
                    entegrasyon.ent_metot = "Siparis";
                    entegrasyon.ent_icerik = TeldaRia.Tools.tojson(raporList);
                    entegrasyon.Insert(mySqlCommand);

                    Sonuc.Basarili = true;
                    Sonuc.Sonuc = TeldaRia.Tools.tojson(ds);
                }


            }
            catch (Exception ex)
            {
                Sonuc.Basarili = false;
                Sonuc.Sonuc = ex.ToString();
            }
            return Sonuc;
        }

        /// <summary>
        /// Chooses between DepoRaporLokal and the api_323/DepoRapor route according to the
        /// localdencalis flag.
        /// </summary>
        public TeldaRia.DefaultReturn DepoRapor(DateTime IlkTarih, DateTime SonTarih, string Barkod)
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                Sonuc = DepoRaporLokal(IlkTarih, SonTarih, Barkod);
            }
            else
            {

                Sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/DepoRapor", new List<string>() { TeldaRia.Tools.getstring(IlkTarih), TeldaRia.Tools.getstring(SonTarih), TeldaRia.Tools.getstring(Barkod) }, this.session, this.GetType().Name);
            }
            return Sonuc;
        }
        /// <summary>
        /// Follows the same steps as RaporLokal, but against reelsp_MarketPlaceOrder_DepoRapor and
        /// logged under the method name DepoRapor.
        /// </summary>
        public TeldaRia.DefaultReturn DepoRaporLokal(DateTime IlkTarih, DateTime SonTarih, string Barkod)
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection mySqlConnection = new SqlConnection(o.connectionstring))
                {
                    mySqlConnection.Open();

                    mySqlConnection.ChangeDatabase(o.session.erp.erpdbname);


                    SqlCommand mySqlCommand = mySqlConnection.CreateCommand();
                    mySqlCommand.CommandTimeout = 0;
                    RaporList raporList = new RaporList();
                    raporList.Barkod = Barkod;
                    raporList.IlkTarih = IlkTarih;
                    raporList.SonTarih = SonTarih;
                    // The same three filter values go to this procedure.
                    mySqlCommand.CommandText = "exec reelsp_MarketPlaceOrder_DepoRapor @IlkTarih,@SonTarih,@Barkod";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@IlkTarih", IlkTarih);
                    mySqlCommand.Parameters.AddWithValue("@SonTarih", SonTarih);
                    mySqlCommand.Parameters.AddWithValue("@Barkod", Barkod);
                    SqlDataAdapter da = new SqlDataAdapter(mySqlCommand);
                    DataSet ds = new DataSet();
                    da.Fill(ds);

                    DalleDex.Entegrasyon.REEL_ENTEGRASYON entegrasyon = new DalleDex.Entegrasyon.REEL_ENTEGRASYON(mySqlCommand);
                    entegrasyon.Temizle();
                    entegrasyon.CreatedDate = DateTime.Now;
                    // The log method name DepoRapor distinguishes these rows from the other report
                    // calls.
                    entegrasyon.ent_metot = "DepoRapor";
                    entegrasyon.ent_icerik = TeldaRia.Tools.tojson(raporList);
                    entegrasyon.Insert(mySqlCommand);

                    Sonuc.Basarili = true;
                    Sonuc.Sonuc = TeldaRia.Tools.tojson(ds);
                }


            }
            catch (Exception ex)
            {
                Sonuc.Basarili = false;
                Sonuc.Sonuc = ex.ToString();
            }
            return Sonuc;
        }

        /// <summary>
        /// Dashboard wrappers send StartDate, EndDate and RangeName as strings on the remote path;
        /// locally they hand a fixed EXEC text to DashboardSorgu.
        /// </summary>
        public TeldaRia.DefaultReturn GetDashboardCards(DateTime StartDate, DateTime EndDate, string RangeName)
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                Sonuc = GetDashboardCardsLokal(StartDate, EndDate, RangeName);
            }
            else
            {

                // The remote arguments keep the order StartDate, EndDate, RangeName.
                Sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/GetDashboardCards", new List<string>() { TeldaRia.Tools.getstring(StartDate), TeldaRia.Tools.getstring(EndDate), TeldaRia.Tools.getstring(RangeName) }, this.session, this.GetType().Name);
            }
            return Sonuc;
        }
        /// <summary>
        /// Passes the fixed EXEC of reelsp_web_GetDashboardCards to DashboardSorgu, which binds the
        /// three named parameters.
        /// </summary>
        public TeldaRia.DefaultReturn GetDashboardCardsLokal(DateTime StartDate, DateTime EndDate, string RangeName)
        {
            return DashboardSorgu("exec reelsp_web_GetDashboardCards @StartDate,@EndDate,@RangeName", StartDate, EndDate, RangeName);
        }

        /// <summary>
        /// Chooses between GetMarketplacePerformanceLokal and its remote route according to the
        /// localdencalis flag.
        /// </summary>
        public TeldaRia.DefaultReturn GetMarketplacePerformance(DateTime StartDate, DateTime EndDate, string RangeName)
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                Sonuc = GetMarketplacePerformanceLokal(StartDate, EndDate, RangeName);
            }
            else
            {

                Sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/GetMarketplacePerformance", new List<string>() { TeldaRia.Tools.getstring(StartDate), TeldaRia.Tools.getstring(EndDate), TeldaRia.Tools.getstring(RangeName) }, this.session, this.GetType().Name);
            }
            return Sonuc;
        }
        /// <summary>
        /// Passes the fixed EXEC of reelsp_web_GetMarketplacePerformance to DashboardSorgu.
        /// </summary>
        public TeldaRia.DefaultReturn GetMarketplacePerformanceLokal(DateTime StartDate, DateTime EndDate, string RangeName)
        {
            return DashboardSorgu("exec reelsp_web_GetMarketplacePerformance @StartDate,@EndDate,@RangeName", StartDate, EndDate, RangeName);
        }

        /// <summary>
        /// Chooses between GetSalesTrendLokal and a remote route according to the localdencalis
        /// flag.
        /// </summary>
        public TeldaRia.DefaultReturn GetSalesTrend(DateTime StartDate, DateTime EndDate, string RangeName)
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                Sonuc = GetSalesTrendLokal(StartDate, EndDate, RangeName);
            }
            else
            {

                Sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/GetDataSalesTrend", new List<string>() { TeldaRia.Tools.getstring(StartDate), TeldaRia.Tools.getstring(EndDate), TeldaRia.Tools.getstring(RangeName) }, this.session, this.GetType().Name);
            }
            return Sonuc;
        }
        /// <summary>
        /// Passes the fixed EXEC of reelsp_web_GetSalesTrend to DashboardSorgu.
        /// </summary>
        public TeldaRia.DefaultReturn GetSalesTrendLokal(DateTime StartDate, DateTime EndDate, string RangeName)
        {
            return DashboardSorgu("exec reelsp_web_GetSalesTrend @StartDate,@EndDate,@RangeName", StartDate, EndDate, RangeName);
        }

        /// <summary>
        /// Chooses between GetSalesLokal and a remote route according to the localdencalis flag.
        /// </summary>
        public TeldaRia.DefaultReturn GetSales(DateTime StartDate, DateTime EndDate, string RangeName)
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                Sonuc = GetSalesLokal(StartDate, EndDate, RangeName);
            }
            else
            {

                Sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/GetDataSalesTrend", new List<string>() { TeldaRia.Tools.getstring(StartDate), TeldaRia.Tools.getstring(EndDate), TeldaRia.Tools.getstring(RangeName) }, this.session, this.GetType().Name);
            }
            return Sonuc;
        }
        /// <summary>
        /// Passes the fixed EXEC of reelsp_web_GetSales to DashboardSorgu.
        /// </summary>
        public TeldaRia.DefaultReturn GetSalesLokal(DateTime StartDate, DateTime EndDate, string RangeName)
        {
            return DashboardSorgu("exec reelsp_web_GetSales @StartDate,@EndDate,@RangeName", StartDate, EndDate, RangeName);
        }

        /// <summary>
        /// Chooses between GetLastestLokal and a remote route according to the localdencalis flag;
        /// no arguments are involved.
        /// </summary>
        public TeldaRia.DefaultReturn GetLastest()
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                Sonuc = GetLastestLokal();
            }
            else
            {

                Sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/GetDataSalesTrend", new List<string>(), this.session, this.GetType().Name);
            }
            return Sonuc;
        }
        /// <summary>
        /// Runs reelsp_web_GetLastest with no parameters and returns every result table as JSON,
        /// without going through DashboardSorgu because there are no dates to bind.
        /// </summary>
        public TeldaRia.DefaultReturn GetLastestLokal()
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection mySqlConnection = new SqlConnection(o.connectionstring))
                {
                    mySqlConnection.Open();

                    mySqlConnection.ChangeDatabase(o.session.erp.erpdbname);


                    SqlCommand mySqlCommand = mySqlConnection.CreateCommand();
                    mySqlCommand.CommandTimeout = 0;
                    mySqlCommand.CommandText = "exec reelsp_web_GetLastest";
                    mySqlCommand.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(mySqlCommand);
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    Sonuc.Basarili = true;
                    Sonuc.Sonuc = TeldaRia.Tools.tojson(ds);
                }


            }
            catch (Exception ex)
            {
                Sonuc.Basarili = false;
                Sonuc.Sonuc = ex.ToString();
            }
            return Sonuc;
        }

        /// <summary>
        /// Chooses between GetBestSellerLokal and the api_323/GetBestSeller route according to the
        /// localdencalis flag.
        /// </summary>
        public TeldaRia.DefaultReturn GetBestSeller(DateTime StartDate, DateTime EndDate, string RangeName)
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                Sonuc = GetBestSellerLokal(StartDate, EndDate, RangeName);
            }
            else
            {

                Sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/GetBestSeller", new List<string>() { TeldaRia.Tools.getstring(StartDate), TeldaRia.Tools.getstring(EndDate), TeldaRia.Tools.getstring(RangeName) }, this.session, this.GetType().Name);
            }
            return Sonuc;
        }
        /// <summary>
        /// Passes the fixed EXEC of reelsp_web_GetBestSeller to DashboardSorgu.
        /// </summary>
        public TeldaRia.DefaultReturn GetBestSellerLokal(DateTime StartDate, DateTime EndDate, string RangeName)
        {
            return DashboardSorgu("exec reelsp_web_GetBestSeller @StartDate,@EndDate,@RangeName", StartDate, EndDate, RangeName);
        }

        private TeldaRia.DefaultReturn DashboardSorgu(string Sorgu, DateTime StartDate, DateTime EndDate, string RangeName)
        {
            TeldaRia.DefaultReturn Sonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection mySqlConnection = new SqlConnection(o.connectionstring))
                {
                    mySqlConnection.Open();

                    mySqlConnection.ChangeDatabase(o.session.erp.erpdbname);


                    SqlCommand mySqlCommand = mySqlConnection.CreateCommand();
                    mySqlCommand.CommandTimeout = 0;
                    // The command text is used exactly as received.
                    mySqlCommand.CommandText = Sorgu;
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@StartDate", StartDate);
                    mySqlCommand.Parameters.AddWithValue("@EndDate", EndDate);
                    // A null RangeName makes AddWithValue create a parameter with no value, which
                    // SQL Server rejects for a procedure that expects it; the catch then returns
                    // that error as a failure.
                    mySqlCommand.Parameters.AddWithValue("@RangeName", RangeName);
                    SqlDataAdapter da = new SqlDataAdapter(mySqlCommand);
                    DataSet ds = new DataSet();
                    // Filling a DataSet keeps every result set of the dashboard procedure.
                    da.Fill(ds);
                    Sonuc.Basarili = true;
                    Sonuc.Sonuc = TeldaRia.Tools.tojson(ds);
                }


            }
            catch (Exception ex)
            {
                Sonuc.Basarili = false;
                Sonuc.Sonuc = ex.ToString();
            }
            return Sonuc;
        }


        /// <summary>
        /// Flat row that combines order header fields with one line's product fields, plus per-row
        /// Basarili and Sonuc members; Ozet.Detay holds lists of it. Members marked Display(Order =
        /// -1) sit beside unmarked ones such as OrderNumber, MerchantSku, ProductName and Quantity.
        /// </summary>
        public class MarketPlaceOrderOrtakBarkod
        {
            public bool sec { get; set; }
            public DateTime OrderCreatedDate { get; set; }

            /// <summary>
            /// The HH:mm pattern shows only the time part of OrderCreatedDatetime, while
            /// OrderCreatedDate above has no format attribute.
            /// </summary>
            [DisplayName("Siparis Saati")]
            [Editable(false)]

            [DisplayFormat(DataFormatString = "HH:mm")]
            public DateTime OrderCreatedDatetime { get; set; }
            public string TerminSüresi { get; set; }

            /// <summary>
            /// The dd.MM.yyyy HH:mm pattern shows both the date and the time of AgreedDeliveryDate.
            /// </summary>
            [DisplayName("Kargoya Verilme Saati")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime AgreedDeliveryDate { get; set; }
            public string OrderNumber { get; set; }
            public string PackageNumber { get; set; }

            public string MerchantSku { get; set; }
            public string StokKisaIsmi { get; set; }
            public string SKU { get; set; }

            /// <summary>
            /// PaketMi is read-only here, while Paket and PaketQuantity below have display names
            /// but no [Editable(false)].
            /// </summary>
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
            public string CustomerName { get; set; }
            public string DeliveryAddress { get; set; }
            public string DeliveryAddressCity { get; set; }
            public string DeliveryAddressCountry { get; set; }
            public string DeliveryAddressDistrict { get; set; }
            public string DeliveryAddressCounty { get; set; }
            /// <summary>
            /// Pazaryeri is typed as the MarketPlaceTypes enum, while MarketPlaceType further down
            /// holds a byte.
            /// </summary>
            public MarketPlaceTypes Pazaryeri { get; set; }

            /// <summary>
            /// Desi is the line value and SiparisDesi the package total, both shown with the N2
            /// format, which gives two decimals. Example: 3.5 is shown with two decimal places.
            /// </summary>
            [DisplayName("Desi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal Desi { get; set; }

            [DisplayName("Siparis Desi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal SiparisDesi { get; set; }


            [Display(Order = -1)]
            public string DeliveryAddressPostalCode { get; set; }
            [Display(Order = -1)]
            public string DeliveryAddressPhoneNumber { get; set; }
            [Display(Order = -1)]
            public string DeliveryAddressName { get; set; }
            /// <summary>
            /// From here on, most members are marked Display(Order = -1), covering ids, audit
            /// fields, invoice and address details.
            /// </summary>
            [Display(Order = -1)]
            public int Id { get; set; }
            [Display(Order = -1)]
            public int CreatedBy { get; set; }
            [Display(Order = -1)]
            public DateTime CreatedDate { get; set; }
            [Display(Order = -1)]
            public Nullable<int> LastModifiedBy { get; set; }
            [Display(Order = -1)]
            public Nullable<DateTime> LastModifiedDate { get; set; }
            [Display(Order = -1)]
            public Nullable<int> DeletedBy { get; set; }
            [Display(Order = -1)]
            public Nullable<DateTime> DeletedDate { get; set; }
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
            /// <summary>
            /// CargoTrackingNumber and CargoProviderName carry no Display(Order = -1), unlike most
            /// of their neighbours.
            /// </summary>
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
            public string Barcode { get; set; }
            /// <summary>
            /// SatirSayisi is an int line count kept on the row itself.
            /// </summary>
            [Display(Order = -1)]
            public int SatirSayisi { get; set; }
            [Display(Order = -1)]
            public string Yer { get; set; }

            [Display(Order = -1)]
            public string Mensei { get; set; }
            /// <summary>
            /// MicroExport, Magaza and the Firma members carry no display attributes.
            /// </summary>
            public bool MicroExport { get; set; }
            public string Magaza { get; set; }
            public string Firma { get; set; }
            public string FirmaAdres { get; set; }
            public string Firmail { get; set; }
            public string Firmailce { get; set; }

            /// <summary>
            /// Basarili and Sonuc give each row its own success flag and message, with the same
            /// names as the DefaultReturn members used above.
            /// </summary>
            public bool Basarili { get; set; }

            public string Sonuc { get; set; }



            /// <summary>
            /// CargoCompanySettingId, ApiKey, ApiSecret and MerchantId sit on every row, as they do
            /// on the MarketPlaceOrderListDto headers built by the builders above.
            /// </summary>
            [Display(Order = -1)]
            public int CargoCompanySettingId { get; set; }
            [Display(Order = -1)]
            public string ApiKey { get; set; }
            [Display(Order = -1)]
            public string ApiSecret { get; set; }
            [Display(Order = -1)]
            public string MerchantId { get; set; }

        }

        /// <summary>
        /// Row type of PrintCargo, filled by column name from reelsp_MarketPlaceOrder_323_Cargo.
        /// ReferenceId, InvoiceId, ShipmentId, Message and BarcodesValue share their names with the
        /// cargo result fields that AddMarketPlaceOrder writes.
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
            /// <summary>
            /// BarcodesValue and the three members after it are marked Display(Order = -1), while
            /// the identifiers above are not.
            /// </summary>
            [Display(Order = -1)]
            public string BarcodesValue { get; set; }
            [Display(Order = -1)]
            public int MarketPlaceSettingId { get; set; }
            [Display(Order = -1)]
            public byte MarketPlaceType { get; set; }
            [Display(Order = -1)]
            public string Magaza { get; set; }
            /// <summary>
            /// Pazaryeri is a string here, unlike the enum-typed Pazaryeri of the order row
            /// classes.
            /// </summary>
            public string Pazaryeri { get; set; }
            public string Kargo { get; set; }
            public string Yazdiran { get; set; }
            /// <summary>
            /// TekliSiparis is a plain bool with no attributes; PrintCargo fills it from a column
            /// of the same name when the procedure returns one.
            /// </summary>
            public bool TekliSiparis { get; set; }
        }

        /// <summary>
        /// Header form of MarketPlaceOrderOrtakBarkod: it keeps order, address, invoice and cargo
        /// members plus SiparisDesi and moves the product members into the Detay list of
        /// MarketPlaceOrderOrtakBarkodCokluDetay items.
        /// </summary>
        public class MarketPlaceOrderOrtakBarkodCoklu
        {
            public bool sec { get; set; }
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

            /// <summary>
            /// Only the package total appears on this header; per-line Desi lives in the detail
            /// rows.
            /// </summary>
            [DisplayName("Siparis Desi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal SiparisDesi { get; set; }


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
            public DateTime CreatedDate { get; set; }
            [Display(Order = -1)]
            public Nullable<int> LastModifiedBy { get; set; }
            [Display(Order = -1)]
            public Nullable<DateTime> LastModifiedDate { get; set; }
            [Display(Order = -1)]
            public Nullable<int> DeletedBy { get; set; }
            [Display(Order = -1)]
            public Nullable<DateTime> DeletedDate { get; set; }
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
            /// <summary>
            /// MicroExport, Magaza, Firma and the result pair Basarili and Sonuc follow the same
            /// layout as in MarketPlaceOrderOrtakBarkod.
            /// </summary>
            public bool MicroExport { get; set; }
            public string Magaza { get; set; }
            public string Firma { get; set; }
            public bool Basarili { get; set; }

            public string Sonuc { get; set; }


            /// <summary>
            /// Detay has no initializer, so a new instance holds null here until a list is
            /// assigned.
            /// </summary>
            public List<MarketPlaceOrderOrtakBarkodCokluDetay> Detay { get; set; }
        }

        /// <summary>
        /// Line part for MarketPlaceOrderOrtakBarkodCoklu.Detay, with product, quantity, price
        /// members, the line Desi and OrderId.
        /// </summary>
        public class MarketPlaceOrderOrtakBarkodCokluDetay
        {

            /// <summary>
            /// OrderId and Barcode are both marked Display(Order = -1), while StokKisaIsmi,
            /// MerchantSku, SKU, ProductName and Quantity are unmarked.
            /// </summary>
            [Display(Order = -1)]
            public string OrderId { get; set; }

            [Display(Order = -1)]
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

            /// <summary>
            /// Desi uses the same N2 format and read-only marking as on the flat row class.
            /// </summary>
            [DisplayName("Desi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal Desi { get; set; }

            /// <summary>
            /// PaketMi has no DisplayName or [Editable(false)] here, unlike the member of the same
            /// name on MarketPlaceOrderOrtakBarkod.
            /// </summary>
            public bool PaketMi { get; set; }
        }
    }
}
