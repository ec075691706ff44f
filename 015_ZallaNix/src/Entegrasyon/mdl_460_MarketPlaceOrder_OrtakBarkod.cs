/*
 * Reads marketplace orders, package lists, stock movements and cargo print rows from the ERP
 * database through stored procedures and scalar functions, and writes cargo results, status,
 * package-split and warehouse changes back to MarketPlaceOrders tables. Each database method opens
 * its own SqlConnection, switches to the session's ERP database and runs its commands with no
 * timeout, so no connection or transaction is shared between calls. Flat order rows are grouped by
 * setting, order and package into order DTOs with a summed desi. Most DefaultReturn methods come
 * in pairs: the public one checks the session's localdencalis flag and either runs its Lokal twin
 * or calls a remote API route.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using TeldaRia.Utilities;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using System.Data.SqlClient;
using Newtonsoft.Json;
using DalleDex.ADO;
using DalleDex.Entegrasyon;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using Reel.Infrastructure.MarketPlaces;

namespace ZallaNix.Entegrasyon
{
    /// <summary>
    /// The class declares no fields of its own; every method reads the connection string, ERP
    /// database name, user id and localdencalis flag through o and o.session, and the remote API
    /// base path through session. Results come back in two shapes: IDataResult or IResult from the
    /// Reel result types, or DefaultReturn with Basarili and Sonuc. In both shapes, errors are
    /// caught and returned, not thrown.
    /// </summary>
    public class mdl_460_MarketPlaceOrder_OrtakBarkod : BaseModel
    {
        /// <summary>
        /// Both arguments go to BaseModel unchanged and the constructor adds nothing, so o and
        /// session used by every method must be set up by the base class.
        /// </summary>
        public mdl_460_MarketPlaceOrder_OrtakBarkod(Oturum o, SessionUser session) : base(o, session)
        {
        }

        #region (+) select
        /// <summary>
        /// Tüm Pazaryeri Siparislerini Moleden Çekmek İçin Kullanılmaktadır.
        /// </summary>
        /// <returns>Tüm Pazaryeri Siparisleri</returns>
        public IDataResult<List<MarketPlaceOrderListDto>> GetAllMarketPlaceOrderBolme(int itemSettingId)
        {
            // Any exception is caught below and returned as an ErrorDataResult carrying the
            // exception text. This covers opening the connection, running the procedure and
            // mapping a row. Callers must check the result instead of expecting a throw.
            try
            {
                // The using block closes the connection on every exit path, including the return
                // inside it and exceptions that jump to the catch.
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // Switching to the session's ERP database makes the unqualified procedure name
                    // below resolve there, not in the default database of the connection string.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // Zero disables the ADO.NET command timeout, so a slow procedure blocks this
                    // call until it finishes instead of failing after the default 30 seconds.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_MarketPlaceOrder_323_Bolme @itemSettingId";
                    cmd.Parameters.Clear();
                    // The procedure's only input is itemSettingId. Which rows come back is decided
                    // entirely inside the procedure.
                    cmd.Parameters.AddWithValue("@itemSettingId", itemSettingId);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // Fill uses the already open connection and leaves it open, and the using
                    // block closes it afterwards.
                    adp.Fill(dt);

                    // The table is turned into JSON and deserialized, so values land on
                    // MarketPlaceOrderListViewDto properties whose names match the JSON keys.
                    // Json.NET skips keys with no matching property and leaves properties with no
                    // key at their defaults.
                    var data = JsonConvert.DeserializeObject<List<MarketPlaceOrderListViewDto>>(dt.tojson());
                    var orders = new List<MarketPlaceOrderListDto>();
                    // Each distinct (MarketPlaceSettingId, OrderId, PackageNumber) triple becomes
                    // one order. Two packages of one order stay separate, and the same OrderId
                    // under two settings never merges. Example: rows (1,A,P1), (1,A,P1), (1,A,P2)
                    // give two orders, the first with two lines and the second with one.
                    foreach (var item in data.GroupBy(x => new { x.MarketPlaceSettingId, x.OrderId, x.PackageNumber }))
                    {
                        // Header fields come from the first row in list order that matches the
                        // key. If rows of one package disagree on a header column, the earliest
                        // row wins.
                        var order = data.Find(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId && x.PackageNumber == item.Key.PackageNumber);
                        var orderDto = new MarketPlaceOrderListDto();
                        // This mapping does not copy OrderId, CargoCompanySettingId, Magaza,
                        // Pazaryeri or Mensei, which GetAllMarketPlaceOrder does copy. Those
                        // properties keep the defaults of a new MarketPlaceOrderListDto.
                        orderDto.OrderCreatedDate = order.OrderCreatedDate;
                        orderDto.AgreedDeliveryDate = order.AgreedDeliveryDate;
                        orderDto.CargoProviderName = order.CargoProviderName;
                        orderDto.CargoTrackingNumber = order.CargoTrackingNumber;
                        orderDto.CurrencyCode = order.CurrencyCode;
                        orderDto.CustomerEmail = order.CustomerEmail;
                        orderDto.CustomerId = order.CustomerId;
                        orderDto.CustomerName = order.CustomerName;
                        orderDto.DeliveryAddress = order.DeliveryAddress;
                        orderDto.DeliveryAddressCity = order.DeliveryAddressCity;
                        orderDto.DeliveryAddressCountry = order.DeliveryAddressCountry;
                        orderDto.DeliveryAddressCounty = order.DeliveryAddressCounty;
                        orderDto.DeliveryAddressDistrict = order.DeliveryAddressDistrict;
                        orderDto.DeliveryAddressEmail = order.DeliveryAddressEmail;
                        orderDto.DeliveryAddressId = order.DeliveryAddressId;
                        orderDto.DeliveryAddressName = order.DeliveryAddressName;
                        orderDto.DeliveryAddressPhoneNumber = order.DeliveryAddressPhoneNumber;
                        orderDto.DeliveryAddressPostalCode = order.DeliveryAddressPostalCode;
                        orderDto.InvoiceAddress = order.InvoiceAddress;
                        orderDto.InvoiceAddressId = order.InvoiceAddressId;
                        orderDto.InvoiceCity = order.InvoiceCity;
                        orderDto.InvoiceCountry = order.InvoiceCounty;
                        orderDto.InvoiceDistrict = order.InvoiceDistrict;
                        orderDto.InvoiceEmail = order.InvoiceEmail;
                        orderDto.InvoiceFullName = order.InvoiceFullName;
                        orderDto.InvoiceNumber = order.InvoiceNumber;
                        orderDto.InvoicePhoneNumber = order.InvoicePhoneNumber;
                        orderDto.InvoicePostalCode = order.InvoicePostalCode;
                        orderDto.PackageNumber = order.PackageNumber;
                        orderDto.OrderNumber = order.OrderNumber;
                        // The view's MarketPlaceType is cast to int, so the list DTO carries the
                        // numeric value of the enum member, not its name.
                        orderDto.MarketPlaceType = (int)order.MarketPlaceType;
                        // The API key, secret and merchant id of the marketplace setting are
                        // copied onto every order DTO built from that setting's rows.
                        orderDto.ApiKey = order.ApiKey;
                        orderDto.ApiSecret = order.ApiSecret;
                        orderDto.MerchantId = order.MerchantId;
                        orderDto.MarketPlaceSettingId = order.MarketPlaceSettingId;
                        orderDto.MicroExport = order.MicroExport;
                        orderDto.Title = order.Title;
                        orderDto.OrderLines = new List<MarketPlaceOrderLineListDto>();
                        // Order desi is the sum over lines of unit desi times quantity. Example:
                        // lines with Desi 1.5 × Quantity 2 and Desi 0.5 × Quantity 4 give 3 + 2 =
                        // 5. getdeci converts Desi before the multiplication.
                        decimal ToplamDesi = 0;
                        // The line loop filters the whole list again with the same key. It
                        // therefore visits exactly the rows of the current group, in their
                        // original order, and each row becomes one line.
                        foreach (var listdet in data.Where(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId && x.PackageNumber == item.Key.PackageNumber))
                        {
                            var listDetay = new MarketPlaceOrderLineListDto();
                            listDetay.ItemId = listdet.ItemId;
                            listDetay.MerchantSku = listdet.MerchantSku;
                            listDetay.Barcode = listdet.Barcode;
                            listDetay.Discount = listdet.Discount;
                            listDetay.MarketPlaceDiscount = listdet.MarketPlaceDiscount;
                            listDetay.ProductCode = listdet.ProductCode;
                            listDetay.ProductName = listdet.ProductName;
                            listDetay.UnitPrice = listdet.UnitPrice;
                            listDetay.Discount = listdet.Discount;
                            listDetay.ProductColor = listdet.ProductColor;
                            listDetay.SKU = listdet.SKU;
                            listDetay.VatRate = listdet.VatRate;
                            listDetay.Quantity = listdet.Quantity;
                            listDetay.ProductSize = listdet.ProductSize;
                            // Depo is filled from the view's sto_yer_kod column, not from a
                            // property named Depo.
                            listDetay.Depo = listdet.sto_yer_kod;
                            listDetay.Paket = listdet.Paket;
                            // Only this reader also copies BölünmeDesi and BölünmeTipi. The other
                            // order readers in this class copy Bölme and Bölünmez alone.
                            listDetay.Bölme = listdet.Bölme;
                            listDetay.Bölünmez = listdet.Bölünmez;
                            listDetay.BölünmeDesi = listdet.BölünmeDesi;
                            listDetay.BölünmeTipi = listdet.BölünmeTipi;
                            listDetay.Desi = listdet.Desi;
                            ToplamDesi += listdet.Desi.getdeci() * listdet.Quantity;
                            orderDto.OrderLines.Add(listDetay);
                        }
                        // SiparisDesi is set once after the line loop, so it matches exactly the
                        // lines added to this order.
                        orderDto.SiparisDesi = ToplamDesi;
                        orders.Add(orderDto);
                    }
                    // An empty row list yields no groups, and the call then succeeds with an empty
                    // order list.
                    var siparisler = new SuccessDataResult<List<MarketPlaceOrderListDto>>(orders);
                    return siparisler;
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() includes the exception type and stack trace, so the error message
                // is longer than ex.Message.
                var sonuc = new ErrorDataResult<List<MarketPlaceOrderListDto>>(ex.ToString());
                return sonuc;
            }
        }
        /// <summary>
        /// Tüm Pazaryeri Siparislerini Çekmek İçin Kullanılmaktadır.
        /// </summary>
        /// <returns>Tüm Pazaryeri Siparisleri</returns>
        public IDataResult<List<MarketPlaceOrderListDto>> GetAllMarketPlaceOrder(DateTime dtilkTarih, DateTime dtSonTarih, bool Termin)
        {
            // The date range, the Termin flag and the session user id are passed to
            // reelsp_MarketPlaceOrder_460. All filtering by those values happens inside the
            // procedure, and this method only reshapes the returned rows into orders with lines.
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // Parameters are bound by name, so the order of the AddWithValue calls below
                    // need not match the order in the EXEC text.
                    cmd.CommandText = "exec reelsp_MarketPlaceOrder_460 @IlkTarih,@SonTarih,@UserId,@Termin";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@IlkTarih", dtilkTarih);
                    cmd.Parameters.AddWithValue("@SonTarih", dtSonTarih);
                    // AddWithValue infers the SQL type from the CLR type, so Termin is sent as bit
                    // and both dates as datetime.
                    cmd.Parameters.AddWithValue("@Termin", Termin);
                    // The session user id goes in as @UserId. The split reader above sends no
                    // user.
                    cmd.Parameters.AddWithValue("@UserId", o.session.userid);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);

                    var data = JsonConvert.DeserializeObject<List<MarketPlaceOrderListViewDto>>(dt.tojson());
                    var orders = new List<MarketPlaceOrderListDto>();
                    // The grouping key is the same as in the split reader: one order DTO per
                    // setting, order and package. Header fields come from the first matching row.
                    foreach (var item in data.GroupBy(x => new { x.MarketPlaceSettingId, x.OrderId, x.PackageNumber }))
                    {
                        var order = data.Find(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId && x.PackageNumber == item.Key.PackageNumber);
                        var orderDto = new MarketPlaceOrderListDto();
                        // This variant also fills OrderId, CargoCompanySettingId, Magaza,
                        // Pazaryeri and Mensei, which the split reader leaves unset.
                        orderDto.OrderId = order.OrderId;
                        orderDto.OrderCreatedDate = order.OrderCreatedDate;
                        orderDto.AgreedDeliveryDate = order.AgreedDeliveryDate;
                        orderDto.CargoProviderName = order.CargoProviderName;
                        orderDto.CargoTrackingNumber = order.CargoTrackingNumber;
                        orderDto.CurrencyCode = order.CurrencyCode;
                        orderDto.CustomerEmail = order.CustomerEmail;
                        orderDto.CustomerId = order.CustomerId;
                        orderDto.CustomerName = order.CustomerName;
                        orderDto.DeliveryAddress = order.DeliveryAddress;
                        orderDto.DeliveryAddressCity = order.DeliveryAddressCity;
                        orderDto.DeliveryAddressCountry = order.DeliveryAddressCountry;
                        orderDto.DeliveryAddressCounty = order.DeliveryAddressCounty;
                        orderDto.DeliveryAddressDistrict = order.DeliveryAddressDistrict;
                        orderDto.DeliveryAddressEmail = order.DeliveryAddressEmail;
                        orderDto.DeliveryAddressId = order.DeliveryAddressId;
                        orderDto.DeliveryAddressName = order.DeliveryAddressName;
                        orderDto.DeliveryAddressPhoneNumber = order.DeliveryAddressPhoneNumber;
                        orderDto.DeliveryAddressPostalCode = order.DeliveryAddressPostalCode;
                        orderDto.InvoiceAddress = order.InvoiceAddress;
                        orderDto.InvoiceAddressId = order.InvoiceAddressId;
                        orderDto.InvoiceCity = order.InvoiceCity;
                        orderDto.InvoiceCountry = order.InvoiceCounty;
                        orderDto.InvoiceDistrict = order.InvoiceDistrict;
                        orderDto.InvoiceEmail = order.InvoiceEmail;
                        orderDto.InvoiceFullName = order.InvoiceFullName;
                        orderDto.InvoiceNumber = order.InvoiceNumber;
                        orderDto.InvoicePhoneNumber = order.InvoicePhoneNumber;
                        orderDto.InvoicePostalCode = order.InvoicePostalCode;
                        orderDto.PackageNumber = order.PackageNumber;
                        orderDto.OrderNumber = order.OrderNumber;
                        orderDto.MarketPlaceType = (int)order.MarketPlaceType;
                        orderDto.ApiKey = order.ApiKey;
                        orderDto.ApiSecret = order.ApiSecret;
                        orderDto.MerchantId = order.MerchantId;
                        orderDto.MarketPlaceSettingId = order.MarketPlaceSettingId;
                        orderDto.CargoCompanySettingId = order.CargoCompanySettingId;
                        orderDto.Magaza = order.Magaza;
                        orderDto.Pazaryeri = order.Pazaryeri;
                        orderDto.MicroExport = order.MicroExport;
                        orderDto.Mensei = order.Mensei;
                        orderDto.Title = order.Title;
                        orderDto.OrderLines = new List<MarketPlaceOrderLineListDto>();
                        decimal ToplamDesi = 0;
                        foreach (var listdet in data.Where(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId && x.PackageNumber == item.Key.PackageNumber))
                        {
                            var listDetay = new MarketPlaceOrderLineListDto();
                            listDetay.ItemId = listdet.ItemId;
                            listDetay.MerchantSku = listdet.MerchantSku;
                            // StokKisaIsmi is copied onto each line here. The split reader does
                            // not copy it.
                            listDetay.StokKisaIsmi = listdet.StokKisaIsmi;
                            listDetay.Barcode = listdet.Barcode;
                            listDetay.Discount = listdet.Discount;
                            listDetay.MarketPlaceDiscount = listdet.MarketPlaceDiscount;
                            listDetay.ProductCode = listdet.ProductCode;
                            listDetay.ProductName = listdet.ProductName;
                            listDetay.UnitPrice = listdet.UnitPrice;
                            listDetay.Discount = listdet.Discount;
                            listDetay.ProductColor = listdet.ProductColor;
                            listDetay.SKU = listdet.SKU;
                            listDetay.VatRate = listdet.VatRate;
                            listDetay.Quantity = listdet.Quantity;
                            listDetay.ProductSize = listdet.ProductSize;
                            listDetay.Depo = listdet.sto_yer_kod;
                            listDetay.Paket = listdet.Paket;
                            listDetay.Bölme = listdet.Bölme;
                            listDetay.Bölünmez = listdet.Bölünmez;
                            listDetay.Desi = listdet.Desi;
                            // Each line adds Desi × Quantity to the running total. Example: Desi 2
                            // and Quantity 3 add 6 to ToplamDesi.
                            ToplamDesi += listdet.Desi.getdeci() * listdet.Quantity;
                            orderDto.OrderLines.Add(listDetay);
                        }
                        orderDto.SiparisDesi = ToplamDesi;
                        orders.Add(orderDto);
                    }
                    // The success result wraps the grouped orders. An empty procedure result gives
                    // an empty list, not an error.
                    var siparisler = new SuccessDataResult<List<MarketPlaceOrderListDto>>(orders);
                    return siparisler;
                }
            }
            catch (Exception ex)
            {
                var sonuc = new ErrorDataResult<List<MarketPlaceOrderListDto>>(ex.ToString());
                return sonuc;
            }
        }

        /// <summary>
        /// Yazdır Ekranı
        /// </summary>
        /// <returns>Tüm Cargo Yazdırma Siparisleri</returns>
        public IDataResult<List<CargoPrintList>> PrintCargo(DateTime dtilkTarih, DateTime dtSonTarih)
        {
            // The procedure's rows are returned as they come, deserialized straight into
            // CargoPrintList with no grouping, one entry per row. Errors come back as an
            // ErrorDataResult with the exception text.
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // Only the two dates go to reelsp_MarketPlaceOrder_323_Cargo. No user or
                    // setting filter is applied from this side.
                    cmd.CommandText = "EXEC reelsp_MarketPlaceOrder_323_Cargo @IlkTarih,@SonTarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@IlkTarih", dtilkTarih);
                    cmd.Parameters.AddWithValue("@SonTarih", dtSonTarih);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);

                    // CargoPrintList property names must match the JSON keys produced from the
                    // table. Json.NET matches them case-insensitively by default.
                    var data = JsonConvert.DeserializeObject<List<CargoPrintList>>(dt.tojson());
                    var sonuc = new SuccessDataResult<List<CargoPrintList>>(data);
                    return sonuc;
                }
            }
            catch (Exception ex)
            {
                var sonuc = new ErrorDataResult<List<CargoPrintList>>(ex.ToString());
                return sonuc;
            }
        }
        /// <summary>
        /// Paket Listesini dönderir
        /// </summary>
        /// <returns>Tüm PaketList</returns>
        public IDataResult<List<PaketList>> PaketListe(string Barkod, decimal Miktar)
        {
            // reelsp_MarketPlaceOrder_323_PaketList receives a barcode and a quantity, and its
            // rows are reduced to one PaketList entry per stock code.
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_MarketPlaceOrder_323_PaketList @Barkod,@Miktar";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Barkod", Barkod);
                    cmd.Parameters.AddWithValue("@Miktar", Miktar);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);
                    var data = JsonConvert.DeserializeObject<List<PaketList>>(dt.tojson());
                    var paketler = new List<PaketList>();
                    // Grouping by Stokkodu alone collapses rows that share a stock code. If two
                    // package rows name the same stock, only the first row's package code, name,
                    // barcode and quantities survive.
                    foreach (var item in data.GroupBy(x => new { x.Stokkodu }))
                    {
                        var paket = data.Find(x => x.Stokkodu == item.Key.Stokkodu);
                        var paketDto = new PaketList();

                        paketDto.Stokkodu = item.Key.Stokkodu;
                        // Each value is taken from the first row of the group and passed through
                        // getdeci or getstring before it is stored on the new entry.
                        paketDto.DepodakiMiktar = paket.DepodakiMiktar.getdeci();
                        paketDto.PaketAdi = paket.PaketAdi.getstring();
                        paketDto.PaketBarkodu = paket.PaketBarkodu.getstring();
                        paketDto.PaketKodu = paket.PaketKodu.getstring();
                        paketDto.VerilecekMiktar = paket.VerilecekMiktar.getdeci();
                        // VerilenMiktar always starts at zero whatever the procedure returned. It
                        // is the only PaketList property not marked Editable(false).
                        paketDto.VerilenMiktar = 0;

                        paketler.Add(paketDto);
                    }
                    var sonuc = new SuccessDataResult<List<PaketList>>(paketler);

                    return sonuc;
                }
            }
            catch (Exception ex)
            {
                var sonuc = new ErrorDataResult<List<PaketList>>(ex.ToString());
                return sonuc;
            }
        }
        /// <summary>
        /// Stok Çıkış Yapılan Stokları dönderir
        /// </summary>
        /// <returns>Tüm StokÇıkış</returns>
        public IDataResult<List<StokCikis>> CikisYapilanStoklar(DateTime dtilkTarih, DateTime dtSonTarih)
        {
            // The two dates go to reelsp_MarketPlaceOrder_323_CikisYapilanStoklar, and its rows
            // map one to one onto StokCikis without grouping or totals.
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "EXEC reelsp_MarketPlaceOrder_323_CikisYapilanStoklar @IlkTarih,@SonTarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@IlkTarih", dtilkTarih);
                    cmd.Parameters.AddWithValue("@SonTarih", dtSonTarih);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);

                    var data = JsonConvert.DeserializeObject<List<StokCikis>>(dt.tojson());
                    var sonuc = new SuccessDataResult<List<StokCikis>>(data);
                    return sonuc;
                }
            }
            catch (Exception ex)
            {
                var sonuc = new ErrorDataResult<List<StokCikis>>(ex.ToString());
                return sonuc;
            }
        }
        /// <summary>
        ///  Stok Çıkış Yapacakları dönderir
        /// </summary>
        /// <returns>Tüm StokYapçaklar</returns>
        public IDataResult<List<StokCikisYapcaklar>> CikisYapacakStoklar()
        {
            // No arguments are sent, so the selection is decided wholly by
            // reelsp_MarketPlaceOrder_323_CikisYapacakStoklar. Its rows map one to one onto
            // StokCikisYapcaklar.
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "EXEC reelsp_MarketPlaceOrder_323_CikisYapacakStoklar ";
                    cmd.Parameters.Clear();
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);

                    var data = JsonConvert.DeserializeObject<List<StokCikisYapcaklar>>(dt.tojson());
                    var sonuc = new SuccessDataResult<List<StokCikisYapcaklar>>(data);
                    return sonuc;
                }
            }
            catch (Exception ex)
            {
                var sonuc = new ErrorDataResult<List<StokCikisYapcaklar>>(ex.ToString());
                return sonuc;
            }
        }
        #endregion

        #region (+) add
        /// <summary>
        /// Pazaryeri siparis oluşturma
        /// </summary>
        public IResult AddMarketPlaceOrder(MarketPlaceOrdersCargoResultsUpsertDto entity)
        {
            // Inserts one cargo result for a marketplace setting, marketplace type, order number
            // and package number. If a row for that key already exists, the call fails and the
            // stored row is left unchanged.
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // The count uses the same four-part key that identifies an order package
                    // elsewhere in this class. NOLOCK reads without taking shared locks.
                    cmd.CommandText = "select  COUNT(*) from MarketPlaceOrdersCargoResults WITH (NOLOCK) WHERE MarketPlaceSettingId=@MarketPlaceSettingId and  MarketPlaceType=@MarketPlaceType and OrderNumber=@OrderNumber and PackageNumber=@PackageNumber  ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@MarketPlaceSettingId", entity.MarketPlaceSettingId.Tamsayi());
                    cmd.Parameters.AddWithValue("@MarketPlaceType", entity.MarketPlaceType.getbyte());
                    cmd.Parameters.AddWithValue("@OrderNumber", entity.MarketPlaceOrder.OrderNumber.getstring());
                    cmd.Parameters.AddWithValue("@PackageNumber", entity.MarketPlaceOrder.PackageNumber.getstring());
                    // Tamsayi converts the scalar count to int. Any positive count means a row
                    // exists and the method returns an ErrorResult before building the record.
                    int x = cmd.ExecuteScalar().Tamsayi();
                    if (x > 0)
                    {
                        return new ErrorResult("Daha Önce Kayıtlı Cargo Kodu Kontrol Ediniz.");
                    }
                    MarketPlaceOrdersCargoResults mrp = new MarketPlaceOrdersCargoResults(cmd, false);
                    // Fields are assigned only after Temizle, so each property set below replaces
                    // whatever value Temizle left in it.
                    mrp.Temizle();
                    mrp.PackageNumber = entity.MarketPlaceOrder.PackageNumber.getstringtrimupper();
                    mrp.CreatedBy = o.session.userid;
                    mrp.CreatedDate = DateTime.Now;
                    mrp.IsActive = true;
                    // A new row carries the session user and current time as creator, with
                    // LastModifiedBy and LastModifiedDate explicitly null.
                    mrp.LastModifiedBy = null;
                    mrp.LastModifiedDate = null;
                    mrp.MarketPlaceSettingId = entity.MarketPlaceSettingId.Tamsayi();
                    mrp.CargoCompanySettingId = entity.CargoCompanySettingId.Tamsayi();
                    mrp.MarketPlaceType = entity.MarketPlaceType.getbyte();
                    mrp.OrderNumber = entity.MarketPlaceOrder.OrderNumber.getstringtrimupper();
                    // Barcodes must hold at least one entry. An empty list throws an index
                    // exception, which the outer catch returns as an ErrorResult, and nothing is
                    // inserted. Only the first barcode's piece number and value are stored.
                    mrp.BarcodesPieceNumber = entity.CargoBarkod.Barcodes[0].PieceNumber.Tamsayi();
                    mrp.ShipmentId = entity.CargoBarkod.ShipmentId.getstring();
                    mrp.ReferenceId = entity.CargoBarkod.ReferenceId.getstring();
                    mrp.InvoiceId = entity.CargoBarkod.InvoiceId.getstring();
                    mrp.KargoDesi = entity.Desi.getdeci();
                    // IsSuccess is always written as true by this method, and entity.Message is
                    // stored as text next to it.
                    mrp.IsSuccess = true;
                    mrp.Message = entity.Message.getstring();
                    // The entity's Yazdirilan text is stored as BarcodesValueYazilan, separately
                    // from the cargo barcode value below.
                    mrp.BarcodesValueYazilan = entity.Yazdirilan.getstring();
                    mrp.BarcodesValue = entity.CargoBarkod.Barcodes[0].Value;
                    // Insert receives the same command, so it runs on the same open connection and
                    // ERP database as the duplicate check above.
                    DefaultReturn dr = mrp.Insert(cmd);
                    // A failed Insert is reported with the record's own Sonuc message, not with an
                    // exception.
                    if (!dr.Basarili)
                    {
                        return new ErrorResult(dr.Sonuc);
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
        /// Pazaryeri siparişleri cargo bilgisi güncelleme
        /// </summary>
        public IResult UpdateMarketPlaceOrderCargoStatu(MarketPlaceOrderUpsertDto entity)
        {
            // Overwrites cargo provider name, tracking link, sender number and Statu on the
            // MarketPlaceOrders rows matching the four-part key. The session user and the current
            // time are stamped as the last modifier.
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    // The WHERE clause uses order number, setting id, marketplace type and package
                    // number, the same key the cargo result insert checks.
                    cmd.CommandText = "update  MarketPlaceOrders set  CargoProviderName=@CargoProviderName,	CargoTrackingLink=@CargoTrackingLink,	CargoSenderNumber=@CargoSenderNumber, Statu=@Statu,LastModifiedBy=@LastModifiedBy,LastModifiedDate=@LastModifiedDate where OrderNumber=@OrderNumber " +
                        "and MarketPlaceSettingId = @MarketPlaceSettingId and MarketPlaceType =@MarketPlaceType and PackageNumber = @PackageNumber ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@OrderNumber", entity.MarketPlaceOrder.OrderNumber);
                    cmd.Parameters.AddWithValue("@MarketPlaceSettingId", entity.MarketPlaceSettingId);
                    // entity.MarketPlaceType is an enum, and AddWithValue sends its underlying
                    // integer value.
                    cmd.Parameters.AddWithValue("@MarketPlaceType", entity.MarketPlaceType);
                    cmd.Parameters.AddWithValue("@PackageNumber", entity.MarketPlaceOrder.PackageNumber);
                    cmd.Parameters.AddWithValue("@LastModifiedBy", Tools.Tamsayi(o.session.userid));
                    cmd.Parameters.AddWithValue("@LastModifiedDate", DateTime.Now);
                    cmd.Parameters.AddWithValue("@CargoProviderName", entity.MarketPlaceOrder.CargoProviderName.getstring());
                    cmd.Parameters.AddWithValue("@CargoTrackingLink", entity.MarketPlaceOrder.CargoTrackingLink.getstring());
                    cmd.Parameters.AddWithValue("@CargoSenderNumber", entity.MarketPlaceOrder.CargoSenderNumber.getstring());
                    cmd.Parameters.AddWithValue("@Statu", entity.MarketPlaceOrder.Statu.getstring());
                    // The affected-row count is not read. A key that matches no row still returns
                    // SuccessResult.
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
        /// Pazaryeri siparişlerinde paketi bölünen siparişi pasife alır
        /// </summary>
        public IResult UpdateMarketPlaceOrderPackageSplit(MarketPlaceOrderUpsertDto entity)
        {
            // Marks a package as split by deactivating its MarketPlaceOrders row, but only for
            // some marketplace types.
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // Only Trendyol and GittiGidiyor orders are updated. For any other marketplace
                    // type no SQL runs, and the method still returns SuccessResult.
                    if (entity.MarketPlaceType == MarketPlaceTypes.Trendyol || entity.MarketPlaceType == MarketPlaceTypes.GittiGidiyor)
                    {
                        // The row gets IsActive=0, the current time as CancelDate and the literal
                        // status PackageSplit. Cargo fields and the modifier stamp are left
                        // unchanged.
                        cmd.CommandText = "update  MarketPlaceOrders set IsActive=0,CancelDate=@CancelDate,Statu=@Statu where OrderNumber=@OrderNumber " +
                   "and MarketPlaceSettingId = @MarketPlaceSettingId and MarketPlaceType =@MarketPlaceType and PackageNumber = @PackageNumber ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@OrderNumber", entity.MarketPlaceOrder.OrderNumber);
                        cmd.Parameters.AddWithValue("@MarketPlaceSettingId", entity.MarketPlaceSettingId);
                        cmd.Parameters.AddWithValue("@MarketPlaceType", entity.MarketPlaceType);
                        cmd.Parameters.AddWithValue("@PackageNumber", entity.MarketPlaceOrder.PackageNumber);
                        cmd.Parameters.AddWithValue("@CancelDate", DateTime.Now);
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
        /// When the session's localdencalis flag is set, the stock movement is written directly
        /// through PaketIcerikOlusturLokal. Otherwise the call goes to the
        /// apireel/api_323/PaketIcerikOlustur route through GetApiSonuc2, and its DefaultReturn is
        /// passed back unchanged.
        /// </summary>
        public DefaultReturn PaketIcerikOlustur(bool Paket, string Stok, decimal Miktar, string Barkod, string Cargo, string Order, string PaketNumber, string EvrakSeri)
        {
            DefaultReturn dr = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                dr = PaketIcerikOlusturLokal(Paket, Stok, Miktar, Barkod, Cargo, Order, PaketNumber, EvrakSeri);

            }
            else
            {
                // GetApiSonuc2 receives the full route built from session.apipath, an argument
                // list, the session and this class's name.
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/PaketIcerikOlustur", new List<string>
                {

                }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Records the package content as a stock movement by running
        /// reelsp_MarketPlaceOrder_323_StokHareketIsle with all eight inputs plus the session user
        /// id.
        /// </summary>
        public DefaultReturn PaketIcerikOlusturLokal(bool Paket, string Stok, decimal Miktar, string Barkod, string Cargo, string Order, string PaketNumber, string EvrakSeri)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // The inner try catches failures of the procedure itself and returns at once
                    // with ex.getstring(). The outer catch only sees failures while opening or
                    // switching the connection, and those return ex.ToString().
                    try
                    {

                        cmd.CommandText = "exec reelsp_MarketPlaceOrder_323_StokHareketIsle @Paket,@Stok,@Miktar,@Barkod,@Cargo,@Order,@PaketNumber,@EvrakSeri,@UserId";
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
                        dr.Basarili = false;
                        dr.Sonuc = ex.getstring();
                        return dr;
                    }
                    // Control reaches here only if ExecuteNonQuery did not throw. Success carries
                    // an empty Sonuc.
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
        /// Returns print data for one package, either locally through YazdirLokal or from the
        /// apireel/api_323/Yazdir route, depending on the session's localdencalis flag.
        /// </summary>
        public DefaultReturn Yazdir(string OrderNumber, string PaketNumber, int MarketPlaceSettingId)
        {
            DefaultReturn dr = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                dr = YazdirLokal(OrderNumber, PaketNumber, MarketPlaceSettingId);

            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/Yazdir", new List<string>
                {

                }, session, this.GetType().Name);
            }
            return dr;
        }
        public DefaultReturn YazdirLokal(string OrderNumber, string PaketNumber, int MarketPlaceSettingId)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // Order number, package number and setting id identify the package, and the
                    // session user id is sent as @userid.
                    cmd.CommandText = "exec reelsp_323_yazdirBarkod @userid,@OrderNumber,@PaketNumber,@MarketPlaceSettingId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@OrderNumber", OrderNumber);
                    cmd.Parameters.AddWithValue("@PaketNumber", PaketNumber);
                    cmd.Parameters.AddWithValue("@MarketPlaceSettingId", MarketPlaceSettingId);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    // A DataSet instead of a DataTable keeps every result set the procedure
                    // returns. All of them are serialized into Sonuc for the caller to parse.
                    DataSet ds = new DataSet();
                    adp.Fill(ds);
                    dr.Basarili = true;
                    dr.Sonuc = ds.tojson();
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
        /// Pazaryeri siparişleri depo güncelleme
        /// </summary>
        public IResult UpdateMarketPlaceOrderWarehouse(MarketPlaceOrderUpsertDto entity)
        {
            // Sets Warehouse on the matching order row and, in the same statement, deactivates it
            // with IsActive=0. The session user and the current time are stamped as the last
            // modifier.
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "update  MarketPlaceOrders set IsActive=0,Warehouse=@Warehouse,LastModifiedBy=@LastModifiedBy,LastModifiedDate=@LastModifiedDate where OrderNumber=@OrderNumber " +
                        "and MarketPlaceSettingId = @MarketPlaceSettingId and MarketPlaceType =@MarketPlaceType and PackageNumber = @PackageNumber ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@OrderNumber", entity.MarketPlaceOrder.OrderNumber);
                    cmd.Parameters.AddWithValue("@MarketPlaceSettingId", entity.MarketPlaceSettingId);
                    cmd.Parameters.AddWithValue("@MarketPlaceType", entity.MarketPlaceType);
                    cmd.Parameters.AddWithValue("@PackageNumber", entity.MarketPlaceOrder.PackageNumber);
                    cmd.Parameters.AddWithValue("@LastModifiedBy", Tools.Tamsayi(o.session.userid));
                    cmd.Parameters.AddWithValue("@LastModifiedDate", DateTime.Now);
                    // Warehouse goes through Tools.Tamsayi, so the column receives an integer
                    // whatever type the DTO holds.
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
        public IDataResult<List<MarketPlaceOrderListDto>> CargoBarkodDetay(string OrderNumber, string PaketNumber, int MarketPlaceSettingId, string Barkod)
        {
            // Passes order, package, setting and barcode to reelsp_323_CargoBarkodDetay and
            // reshapes the rows with the same grouping as the other order readers. Like the split
            // reader, this mapping does not copy OrderId or CargoCompanySettingId.
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_323_CargoBarkodDetay @userid,@OrderNumber,@PaketNumber,@MarketPlaceSettingId,@Barkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@OrderNumber", OrderNumber);
                    cmd.Parameters.AddWithValue("@PaketNumber", PaketNumber);
                    cmd.Parameters.AddWithValue("@MarketPlaceSettingId", MarketPlaceSettingId);
                    cmd.Parameters.AddWithValue("@Barkod", Barkod);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);

                    var data = JsonConvert.DeserializeObject<List<MarketPlaceOrderListViewDto>>(dt.tojson());
                    var orders = new List<MarketPlaceOrderListDto>();
                    // One order DTO is built per (MarketPlaceSettingId, OrderId, PackageNumber).
                    // Example: if the procedure returns three lines of one package, the list holds
                    // a single order with three lines.
                    foreach (var item in data.GroupBy(x => new { x.MarketPlaceSettingId, x.OrderId, x.PackageNumber }))
                    {
                        var order = data.Find(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId && x.PackageNumber == item.Key.PackageNumber);
                        var orderDto = new MarketPlaceOrderListDto();
                        orderDto.OrderCreatedDate = order.OrderCreatedDate;
                        orderDto.AgreedDeliveryDate = order.AgreedDeliveryDate;
                        orderDto.CargoProviderName = order.CargoProviderName;
                        orderDto.CargoTrackingNumber = order.CargoTrackingNumber;
                        orderDto.CurrencyCode = order.CurrencyCode;
                        orderDto.CustomerEmail = order.CustomerEmail;
                        orderDto.CustomerId = order.CustomerId;
                        orderDto.CustomerName = order.CustomerName;
                        orderDto.DeliveryAddress = order.DeliveryAddress;
                        orderDto.DeliveryAddressCity = order.DeliveryAddressCity;
                        orderDto.DeliveryAddressCountry = order.DeliveryAddressCountry;
                        orderDto.DeliveryAddressCounty = order.DeliveryAddressCounty;
                        orderDto.DeliveryAddressDistrict = order.DeliveryAddressDistrict;
                        orderDto.DeliveryAddressEmail = order.DeliveryAddressEmail;
                        orderDto.DeliveryAddressId = order.DeliveryAddressId;
                        orderDto.DeliveryAddressName = order.DeliveryAddressName;
                        orderDto.DeliveryAddressPhoneNumber = order.DeliveryAddressPhoneNumber;
                        orderDto.DeliveryAddressPostalCode = order.DeliveryAddressPostalCode;
                        orderDto.InvoiceAddress = order.InvoiceAddress;
                        orderDto.InvoiceAddressId = order.InvoiceAddressId;
                        orderDto.InvoiceCity = order.InvoiceCity;
                        orderDto.InvoiceCountry = order.InvoiceCounty;
                        orderDto.InvoiceDistrict = order.InvoiceDistrict;
                        orderDto.InvoiceEmail = order.InvoiceEmail;
                        orderDto.InvoiceFullName = order.InvoiceFullName;
                        orderDto.InvoiceNumber = order.InvoiceNumber;
                        orderDto.InvoicePhoneNumber = order.InvoicePhoneNumber;
                        orderDto.InvoicePostalCode = order.InvoicePostalCode;
                        orderDto.PackageNumber = order.PackageNumber;
                        orderDto.OrderNumber = order.OrderNumber;
                        orderDto.MarketPlaceType = (int)order.MarketPlaceType;
                        orderDto.ApiKey = order.ApiKey;
                        orderDto.ApiSecret = order.ApiSecret;
                        orderDto.MerchantId = order.MerchantId;
                        orderDto.MarketPlaceSettingId = order.MarketPlaceSettingId;
                        orderDto.MicroExport = order.MicroExport;
                        orderDto.Title = order.Title;
                        orderDto.OrderLines = new List<MarketPlaceOrderLineListDto>();
                        // ToplamDesi restarts at zero for each order, so desi from one package
                        // never leaks into the next.
                        decimal ToplamDesi = 0;
                        foreach (var listdet in data.Where(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId && x.PackageNumber == item.Key.PackageNumber))
                        {
                            var listDetay = new MarketPlaceOrderLineListDto();
                            listDetay.ItemId = listdet.ItemId;
                            listDetay.MerchantSku = listdet.MerchantSku;
                            listDetay.StokKisaIsmi = listdet.StokKisaIsmi;
                            listDetay.Barcode = listdet.Barcode;
                            listDetay.Discount = listdet.Discount;
                            listDetay.MarketPlaceDiscount = listdet.MarketPlaceDiscount;
                            listDetay.ProductCode = listdet.ProductCode;
                            listDetay.ProductName = listdet.ProductName;
                            listDetay.UnitPrice = listdet.UnitPrice;
                            listDetay.Discount = listdet.Discount;
                            listDetay.ProductColor = listdet.ProductColor;
                            listDetay.SKU = listdet.SKU;
                            listDetay.VatRate = listdet.VatRate;
                            listDetay.Quantity = listdet.Quantity;
                            listDetay.ProductSize = listdet.ProductSize;
                            listDetay.Depo = listdet.sto_yer_kod;
                            listDetay.Paket = listdet.Paket;
                            listDetay.Bölme = listdet.Bölme;
                            listDetay.Bölünmez = listdet.Bölünmez;
                            listDetay.Desi = listdet.Desi;
                            ToplamDesi += listdet.Desi.getdeci() * listdet.Quantity;
                            orderDto.OrderLines.Add(listDetay);
                        }
                        orderDto.SiparisDesi = ToplamDesi;
                        orders.Add(orderDto);
                    }
                    var sonuc = new SuccessDataResult<List<MarketPlaceOrderListDto>>(orders);
                    return sonuc;
                }
            }
            catch (Exception ex)
            {
                var sonuc = new ErrorDataResult<List<MarketPlaceOrderListDto>>(ex.ToString());
                return sonuc;
            }
        }


        /// <summary>
        /// Checks whether enough stock exists before an item or package is consumed. Depending on
        /// the session's localdencalis flag it runs locally or calls the
        /// apireel/api_323/MiktarKontrol route.
        /// </summary>
        public DefaultReturn MiktarKontrol(string MerchantSku, string ProductName, bool Paketmi, string Paket, string Barkod, decimal Miktar, decimal PaketMiktar)
        {
            DefaultReturn dr = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                dr = MiktarKontrolLokal(MerchantSku, ProductName, Paketmi, Paket, Barkod, Miktar, PaketMiktar);

            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/MiktarKontrol", new List<string>
                {

                }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Succeeds with an empty Sonuc when stock covers the amount. Otherwise it fails with a
        /// message naming the available amount, the requested amount, the package or barcode, the
        /// stock code and the product name.
        /// </summary>
        public DefaultReturn MiktarKontrolLokal(string MerchantSku, string ProductName, bool Paketmi, string Paket, string Barkod, decimal Miktar, decimal PaketMiktar)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // reelfn_323_DepodakiMiktar receives the barcode, package code, package flag,
                    // a literal 0 and the database server's current time. Its scalar result is
                    // treated as the quantity available.
                    cmd.CommandText = "select  dbo.reelfn_323_DepodakiMiktar(@Barkod,@Paket,@Paketmi,0,GETDATE())";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Barkod", Barkod.getstring());
                    cmd.Parameters.AddWithValue("@Paket", Paket.getstring());
                    cmd.Parameters.AddWithValue("@Paketmi", Paketmi.getbool());
                    decimal Miktar2 = cmd.ExecuteScalar().getdeci();
                    // Harcanacak is the amount to be consumed: PaketMiktar when Paketmi is true,
                    // Miktar otherwise. The unused value of the pair plays no part in the check.
                    decimal Harcanacak = 0;
                    if (Paketmi)
                    {
                        Harcanacak = PaketMiktar;
                    }
                    else
                    {
                        Harcanacak = Miktar;
                    }
                    // The check fails when the available amount is zero or less, or smaller than
                    // the amount to consume. Example: available 5 and consume 3 leaves 2 and
                    // passes. Available 2 and consume 3 gives -1 and fails. Available 0 fails even
                    // when the amount to consume is 0.
                    if (Miktar2 <= 0 || Miktar2 - Harcanacak < 0)
                    {
                        dr.Basarili = false;
                        if (Paketmi)
                        {
                            // For packages the message names the package code, and for single
                            // items the barcode, each followed by the stock code and, on a new
                            // line, the product name.
                            dr.Sonuc = String.Format("Depodaki Miktar Yetersiz {0} . Harcanacak Miktar {1}  Stok  Miktarını Kontrol Ediniz. \n", Miktar2, Harcanacak) + Paket.getstring() + "Stok :" + MerchantSku + "\n" + ProductName;
                        }
                        else
                        {
                            dr.Sonuc = String.Format("Depodaki Miktar Yetersiz {0} . Harcanacak Miktar {1}  Stok  Miktarını Kontrol Ediniz. \n", Miktar2, Harcanacak) + Barkod + "Stok :" + MerchantSku + "\n" + ProductName;
                        }

                        return dr;
                    }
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
        /// Checks that a barcode is defined in the ERP, either locally through BarkodKontrolLokal
        /// or through the apireel/api_323/BarkodKontrol route.
        /// </summary>
        public DefaultReturn BarkodKontrol(string MerchantSku, string ProductName, bool Paketmi, string Paket, string Barkod, decimal Miktar, decimal PaketMiktar)
        {
            DefaultReturn dr = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                dr = BarkodKontrolLokal(MerchantSku, ProductName, Paketmi, Paket, Barkod, Miktar, PaketMiktar);

            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/BarkodKontrol", new List<string>
                {

                }, session, this.GetType().Name);
            }
            return dr;
        }
        public DefaultReturn BarkodKontrolLokal(string MerchantSku, string ProductName, bool Paketmi, string Paket, string Barkod, decimal Miktar, decimal PaketMiktar)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // BARKOD_TANIMLARI.ReadData runs the barcode query on this command for the
                    // session's ERP version, and its DefaultReturn decides whether a definition
                    // exists.
                    WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI btn = new WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI();
                    cmd.CommandText = "Select * from BARKOD_TANIMLARI with (NOLOCK) where bar_kodu = @barkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@barkod", Barkod.getstring());
                    dr = btn.ReadData(cmd, o.session.erp.erpversiyon);
                    // On success the reader's message is cleared. On failure Basarili stays as
                    // ReadData left it, and only the message is replaced with a notice naming the
                    // barcode, stock code and product name.
                    if (dr.Basarili)
                    {
                        dr.Basarili = true;
                        dr.Sonuc = "";
                    }
                    else
                    {
                        dr.Sonuc = "Barkod Tanımı Yok Kontrol Ediniz.  \n Barkod Numarası :" + Barkod.getstring() + "\n   Stok :" + MerchantSku + "\n" + ProductName;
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
        /// Runs TESTLokal when the session's localdencalis flag is set, and otherwise delegates to
        /// a remote API route.
        /// </summary>
        public DefaultReturn TEST()
        {
            DefaultReturn dr = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                dr = TESTLokal();

            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/BarkodKontrol", new List<string>
                {

                }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Re-sends invoice links to Trendyol. For each invoice row selected by a fixed query, it
        /// asks the service to remove the shipment package's current invoice link, then sends a new
        /// link built from the row.
        /// </summary>
        public DefaultReturn TESTLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // The query joins MarketPlaceInvoices to MarketPlaceOrders on
                    // MarketPlaceOrderId. For each invoice it returns a path column, ETTN, order
                    // and package numbers, customer id, e-document id and invoice date.
                    cmd.CommandText = "select  'https://api.shop.example/EInvoices/' as path,ETTN,OrderNumber,PackageNumber,CustomerId,EDocumentId,InvoiceDate from MarketPlaceInvoices left join MarketPlaceOrders on MarketPlaceOrderId = MarketPlaceOrders.Id where  InvoiceDate='2026-03-23 00:00:00.0000000'  and EDocumentId like 'MAE2026000012804%' ";
                    cmd.Parameters.Clear();
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);
                    // Rows are processed one after another. A PackageNumber or CustomerId that
                    // cannot be parsed as Int64 throws, and the outer catch stops the remaining
                    // rows and sets Basarili false with the exception text.
                    for (int i = 0; i < dt.Rows.Count.Tamsayi(); i++)
                    {

                        var ta = new TrendyolAuth();
                        ta.SupplierId = "YOUR_SUPPLIER_ID";
                        ta.ApiKey = "YOUR_API_KEY";
                        ta.ApiSecret = "YOUR_API_SECRET";
                        var invoiceDetail = new TrendyolRemoveInvoiceLink();
                        // The removal request identifies the invoice by shipment package id and
                        // customer id, both parsed from the row's text.
                        invoiceDetail.ShipmentPackageId = Convert.ToInt64(dt.Rows[i]["PackageNumber"].ToString());
                        invoiceDetail.CustomerId = Convert.ToInt64(dt.Rows[i]["CustomerId"].ToString());

                        var ma = new MarketPlaceAuth();
                        ma.TrendyolAuth = ta;
                        ma.MarketPlaceType = MarketPlaceTypes.Trendyol;

                        var myTrendyol = new TrendyolService();

                        var myMarketResult = new RemoveInvoiceLinkRequest
                        {
                            MarketPlaceType = MarketPlaceTypes.Trendyol,
                            TrendyolAuth = ta,
                            Trendyol = invoiceDetail,
                        };
                        // For every row the removal call is made before the send call for the same
                        // package.
                        IResult removeResult = myTrendyol.RemoveInvoiceLink(myMarketResult);
                        var ta2 = new TrendyolAuth();
                        ta2.SupplierId = "YOUR_SUPPLIER_ID";
                        ta2.ApiKey = "YOUR_API_KEY";
                        ta2.ApiSecret = "YOUR_API_SECRET";
                        var sendTrendyolInvoice = new TrendyolSendInvoiceLink();
                        // The link is the row's path followed by its ETTN and ".pdf". Example:
                        // path P and ETTN E give P + E + ".pdf".
                        sendTrendyolInvoice.InvoiceLink = dt.Rows[i]["path"].ToString() + dt.Rows[i]["ETTN"].ToString() + ".pdf";
                        sendTrendyolInvoice.ShipmentPackageId = Convert.ToInt64(dt.Rows[i]["PackageNumber"].ToString());
                        // InvoiceDateTime keeps only the date part of InvoiceDate, and
                        // InvoiceNumber is the row's EDocumentId.
                        sendTrendyolInvoice.InvoiceDateTime = dt.Rows[i]["InvoiceDate"].getdate().Date;
                        sendTrendyolInvoice.InvoiceNumber = dt.Rows[i]["EDocumentId"].ToString();

                        var ma2 = new MarketPlaceAuth();
                        ma2.TrendyolAuth = ta2;
                        ma2.MarketPlaceType = MarketPlaceTypes.Trendyol;
                        var myTrendyol2 = new TrendyolService();

                        var myMarketResult2 = new SendInvoiceLinkRequest
                        {
                            MarketPlaceType = MarketPlaceTypes.Trendyol,
                            TrendyolAuth = ta2,
                            Trendyol = sendTrendyolInvoice,
                        };
                        IDataResult<SendInvoiceLinkResponse> sendResult = myTrendyol2.SendInvoiceLink(myMarketResult2);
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
        /// Starts the marketplace price and stock check, either locally through
        /// PazaryeriFiyatKontrolLokal or through the apireel/api_323/PazaryeriFiyatKontrol route.
        /// </summary>
        public DefaultReturn PazaryeriFiyatKontrol()
        {
            DefaultReturn dr = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                dr = PazaryeriFiyatKontrolLokal();

            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/PazaryeriFiyatKontrol", new List<string>
                {

                }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Runs reelsp_MarketPlaceOrder_N11StokKontrol without parameters and returns its first
        /// result table as JSON in Sonuc.
        /// </summary>
        public DefaultReturn PazaryeriFiyatKontrolLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "exec reelsp_MarketPlaceOrder_N11StokKontrol";
                    cmd.Parameters.Clear();
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);
                    dr.Basarili = true;
                    dr.Sonuc = dt.tojson();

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
        /// Hands the figures of one stock to PazaryeriFiyatKontrolMailLokal, or to the
        /// apireel/api_323/PazaryeriFiyatKontrolMail route, depending on the session flag.
        /// </summary>
        public DefaultReturn PazaryeriFiyatKontrolMail(string Stokkodu, string Stok, decimal SatisFiyati, decimal Maliyet, decimal KarOrani, decimal Kargo, decimal Desi, decimal Komisyon)
        {
            DefaultReturn dr = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                dr = PazaryeriFiyatKontrolMailLokal(Stokkodu, Stok, SatisFiyati, Maliyet, KarOrani, Kargo, Desi, Komisyon);

            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/PazaryeriFiyatKontrolMail", new List<string>
                {

                }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Passes Stokkodu, Stok, SatisFiyati, Maliyet, KarOrani, Kargo, Desi and Komisyon to
        /// reelsp_MarketPlaceOrder_FiyatStokKontrolMail. On success only Basarili is set, and Sonuc
        /// is not assigned.
        /// </summary>
        public DefaultReturn PazaryeriFiyatKontrolMailLokal(string Stokkodu, string Stok, decimal SatisFiyati, decimal Maliyet, decimal KarOrani, decimal Kargo, decimal Desi, decimal Komisyon)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_MarketPlaceOrder_FiyatStokKontrolMail @Stokkodu,@Stok,@SatisFiyati,@Maliyet,@KarOrani,@Kargo,@Desi,@Komisyon";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Stokkodu", Stokkodu);
                    cmd.Parameters.AddWithValue("@Stok", Stok);
                    cmd.Parameters.AddWithValue("@SatisFiyati", SatisFiyati);
                    cmd.Parameters.AddWithValue("@Maliyet", Maliyet);
                    cmd.Parameters.AddWithValue("@KarOrani", KarOrani);
                    cmd.Parameters.AddWithValue("@Kargo", Kargo);
                    cmd.Parameters.AddWithValue("@Desi", Desi);
                    cmd.Parameters.AddWithValue("@Komisyon", Komisyon);
                    cmd.ExecuteNonQuery();
                    dr.Basarili = true;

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
        /// Gets the desi for a shipment line, either locally through DesiKontrolLokal or through
        /// the apireel/api_323/DesiKontrol route.
        /// </summary>
        public DefaultReturn DesiKontrol(string OrderNumber, string PackageNumber, string CargoTrackingNumber, string Stok, decimal Miktar, string Barkod)
        {
            DefaultReturn dr = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                dr = DesiKontrolLokal(OrderNumber, PackageNumber, CargoTrackingNumber, Stok, Miktar, Barkod);

            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/DesiKontrol", new List<string>
                {

                }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Succeeds only when reelfn_323_Desi returns a positive value. The value itself is
        /// returned as text in Sonuc.
        /// </summary>
        public DefaultReturn DesiKontrolLokal(string OrderNumber, string PackageNumber, string CargoTrackingNumber, string Stok, decimal Miktar, string Barkod)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // The scalar function receives order number, package number, cargo tracking
                    // number, stock, quantity and barcode, each normalised through getstring or
                    // getdeci.
                    cmd.CommandText = "select  dbo.reelfn_323_Desi(@OrderNumber,@PackageNumber,@CargoTrackingNumber,@Stok,@Miktar,@Barkod)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@OrderNumber", OrderNumber.getstring());
                    cmd.Parameters.AddWithValue("@PackageNumber", PackageNumber.getstring());
                    cmd.Parameters.AddWithValue("@CargoTrackingNumber", CargoTrackingNumber.getstring());
                    cmd.Parameters.AddWithValue("@Stok", Stok.getstring());
                    cmd.Parameters.AddWithValue("@Miktar", Miktar.getdeci());
                    cmd.Parameters.AddWithValue("@Barkod", Barkod.getstring());
                    decimal Miktar2 = cmd.ExecuteScalar().getdeci();
                    // Zero or less fails with a message naming the order number, stock and
                    // quantity. A positive result succeeds, and Sonuc carries that number as text.
                    // Example: a result of 2.5 gives Basarili true and Sonuc holding the text of
                    // 2.5.
                    if (Miktar2 <= 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = String.Format("Desi Miktarı Sıfır . Siparis Numarası {0}  Gönderilcek  Ürün  {1} Miktar  {2} Kontrol Ediniz", OrderNumber, Stok, Miktar);
                    }
                    else
                    {
                        dr.Basarili = true;
                        dr.Sonuc = Miktar2.getstring();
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
        /// Asks for a PTT barcode for one package, locally through PttBarkodVerLokal when the
        /// session's localdencalis flag is set.
        /// </summary>
        public DefaultReturn PttBarkodVer(string OrderNumber, string PackageNumber, string CargoTrackingNumber, int MarketPlaceSettingId)
        {
            DefaultReturn dr = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                dr = PttBarkodVerLokal(OrderNumber, PackageNumber, CargoTrackingNumber, MarketPlaceSettingId);

            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/DesiKontrol", new List<string>
                {

                }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Runs reelsp_323_PttBarkodVer for order, package, tracking number and setting, and
        /// returns the issued barcode text in Sonuc.
        /// </summary>
        public DefaultReturn PttBarkodVerLokal(string OrderNumber, string PackageNumber, string CargoTrackingNumber, int MarketPlaceSettingId)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_323_PttBarkodVer @OrderNumber,@PackageNumber,@CargoTrackingNumber,@MarketPlaceSettingId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@OrderNumber", OrderNumber.getstring());
                    cmd.Parameters.AddWithValue("@PackageNumber", PackageNumber.getstring());
                    cmd.Parameters.AddWithValue("@CargoTrackingNumber", CargoTrackingNumber.getstring());
                    // MarketPlaceSettingId is bound as a string through getstring, so SQL Server
                    // converts it to the procedure's parameter type.
                    cmd.Parameters.AddWithValue("@MarketPlaceSettingId", MarketPlaceSettingId.getstring());
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);

                    // Only the Barkod column of the first row is read. A procedure that returns no
                    // rows makes Rows[0] throw, and the catch reports the exception text instead.
                    // A DBNull value turns into an empty string through ToString and counts as no
                    // barcode.
                    string barkod = dt.Rows[0]["Barkod"].ToString();
                    if (barkod == string.Empty)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Barkod Numarası Verilememektedir PTT";
                    }
                    else
                    {
                        dr.Basarili = true;
                        dr.Sonuc = barkod.getstring();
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
        /// Checks whether a package's cargo barcode was printed before, locally through
        /// YazdirKontrolLokal or through the apireel/api_323/YazdirKontrol route.
        /// </summary>
        public DefaultReturn YazdirKontrol(string CargoNumber, string OrderNumber, string PaketNumber, int MarketPlaceSettingId)
        {
            DefaultReturn dr = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                dr = YazdirKontrolLokal(CargoNumber, OrderNumber, PaketNumber, MarketPlaceSettingId);

            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/YazdirKontrol", new List<string>
                {

                }, session, this.GetType().Name);
            }
            return dr;
        }
        public DefaultReturn YazdirKontrolLokal(string CargoNumber, string OrderNumber, string PaketNumber, int MarketPlaceSettingId)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // The procedure receives the session user, cargo number, order number, package
                    // number and setting id, and must return at least one row with a Sonuc column.
                    cmd.CommandText = "exec reelsp_323_yazdirKontolBarkod @userid,@CargoNumber,@OrderNumber,@PaketNumber,@MarketPlaceSettingId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@CargoNumber", CargoNumber);
                    cmd.Parameters.AddWithValue("@OrderNumber", OrderNumber);
                    cmd.Parameters.AddWithValue("@PaketNumber", PaketNumber);
                    cmd.Parameters.AddWithValue("@MarketPlaceSettingId", MarketPlaceSettingId);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);

                    // A true Sonuc in the first row fails the check with a message naming the
                    // cargo number. A false value lets the caller continue, with an empty Sonuc.
                    // An empty result throws at Rows[0] and is reported through the catch.
                    if (dt.Rows[0]["Sonuc"].getbool())
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Daha Önce Yazdirilmiş Kontrol Ediniz. Cargo Number " + CargoNumber;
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
        /// Gets print data for a product label, locally through YazdirUrunLokal or through the
        /// apireel/api_323/YazdirUrun route.
        /// </summary>
        public DefaultReturn YazdirUrun(string Stok, int Miktar)
        {
            DefaultReturn dr = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                dr = YazdirUrunLokal(Stok, Miktar);

            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/YazdirUrun", new List<string>
                {

                }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Miktar is an int here, unlike the decimal quantities elsewhere in this class. Every
        /// result set of reelsp_323_UrunYazdir is returned as DataSet JSON in Sonuc.
        /// </summary>
        public DefaultReturn YazdirUrunLokal(string Stok, int Miktar)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_323_UrunYazdir @userid,@Stok,@Miktar";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Stok", Stok);
                    cmd.Parameters.AddWithValue("@Miktar", Miktar);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    adp.Fill(ds);
                    dr.Basarili = true;
                    dr.Sonuc = ds.tojson();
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
        /// Unlike the parameterless dispatchers, this one forwards the two dates and the barcode as
        /// strings in the remote call's argument list.
        /// </summary>
        public DefaultReturn Rapor(DateTime IlkTarih, DateTime SonTarih, string Barkod)
        {
            DefaultReturn dr = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                dr = RaporLokal(IlkTarih, SonTarih, Barkod);

            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/Rapor", new List<string>
                {
                    IlkTarih.getstring(),
                    SonTarih.getstring(),
                    Barkod.getstring()

                }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Runs the report procedure, then writes a REEL_ENTEGRASYON log row before returning all
        /// result sets as JSON.
        /// </summary>
        public DefaultReturn RaporLokal(DateTime IlkTarih, DateTime SonTarih, string Barkod)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // RaporList collects the request parameters so they can be stored as JSON in
                    // the log row's ent_icerik.
                    RaporList rl = new RaporList();
                    rl.Barkod = Barkod;
                    rl.IlkTarih = IlkTarih;
                    rl.SonTarih = SonTarih;
                    cmd.CommandText = "exec reelsp_MarketPlaceOrder_Rapor @IlkTarih,@SonTarih,@Barkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@IlkTarih", IlkTarih);
                    cmd.Parameters.AddWithValue("@SonTarih", SonTarih);
                    cmd.Parameters.AddWithValue("@Barkod", Barkod);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    adp.Fill(ds);
                    // The log row is written only after Fill succeeds, on the same command. A
                    // failing report query throws first and leaves no log entry.
                    REEL_ENTEGRASYON re = new REEL_ENTEGRASYON(cmd);
                    re.Temizle();
                    re.CreatedDate = DateTime.Now;
                    // ent_metot records which method produced the entry. Here it is Rapor, and the
                    // other logging methods use their own names.
                    re.ent_metot = "Rapor";
                    re.ent_icerik = rl.tojson();
                    DefaultReturn dr2 = re.Insert(cmd);
                    dr.Basarili = true;
                    dr.Sonuc = ds.tojson();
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
        /// Returns the warehouse order list, either from DepoSiparisLokal or from a remote API
        /// route, depending on the session's localdencalis flag.
        /// </summary>
        public DefaultReturn DepoSiparis()
        {
            DefaultReturn dr = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                dr = DepoSiparisLokal();

            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/Siparis", new List<string>
                {

                }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Runs reelsp_MarketPlaceOrder_DepoSiparis without inputs and groups its rows into orders
        /// with lines. It writes a log entry and returns the orders as JSON in Sonuc.
        /// </summary>
        public DefaultReturn DepoSiparisLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {

                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_MarketPlaceOrder_DepoSiparis";
                    cmd.Parameters.Clear();
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);

                    var data = JsonConvert.DeserializeObject<List<MarketPlaceOrderListViewDto>>(dt.tojson());
                    var orders = new List<MarketPlaceOrderListDto>();
                    // Grouping is by setting, order and package, as in the IDataResult readers.
                    // Each group's header comes from its first row in list order.
                    foreach (var item in data.GroupBy(x => new { x.MarketPlaceSettingId, x.OrderId, x.PackageNumber }))
                    {
                        var order = data.Find(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId && x.PackageNumber == item.Key.PackageNumber);
                        var orderDto = new MarketPlaceOrderListDto();
                        orderDto.OrderCreatedDate = order.OrderCreatedDate;
                        orderDto.AgreedDeliveryDate = order.AgreedDeliveryDate;
                        orderDto.CargoProviderName = order.CargoProviderName;
                        orderDto.CargoTrackingNumber = order.CargoTrackingNumber;
                        orderDto.CurrencyCode = order.CurrencyCode;
                        orderDto.CustomerEmail = order.CustomerEmail;
                        orderDto.CustomerId = order.CustomerId;
                        orderDto.CustomerName = order.CustomerName;
                        orderDto.DeliveryAddress = order.DeliveryAddress;
                        orderDto.DeliveryAddressCity = order.DeliveryAddressCity;
                        orderDto.DeliveryAddressCountry = order.DeliveryAddressCountry;
                        orderDto.DeliveryAddressCounty = order.DeliveryAddressCounty;
                        orderDto.DeliveryAddressDistrict = order.DeliveryAddressDistrict;
                        orderDto.DeliveryAddressEmail = order.DeliveryAddressEmail;
                        orderDto.DeliveryAddressId = order.DeliveryAddressId;
                        orderDto.DeliveryAddressName = order.DeliveryAddressName;
                        orderDto.DeliveryAddressPhoneNumber = order.DeliveryAddressPhoneNumber;
                        orderDto.DeliveryAddressPostalCode = order.DeliveryAddressPostalCode;
                        orderDto.InvoiceAddress = order.InvoiceAddress;
                        orderDto.InvoiceAddressId = order.InvoiceAddressId;
                        orderDto.InvoiceCity = order.InvoiceCity;
                        orderDto.InvoiceCountry = order.InvoiceCounty;
                        orderDto.InvoiceDistrict = order.InvoiceDistrict;
                        orderDto.InvoiceEmail = order.InvoiceEmail;
                        orderDto.InvoiceFullName = order.InvoiceFullName;
                        orderDto.InvoiceNumber = order.InvoiceNumber;
                        orderDto.InvoicePhoneNumber = order.InvoicePhoneNumber;
                        orderDto.InvoicePostalCode = order.InvoicePostalCode;
                        orderDto.PackageNumber = order.PackageNumber;
                        orderDto.OrderNumber = order.OrderNumber;
                        orderDto.MarketPlaceType = (int)order.MarketPlaceType;
                        orderDto.ApiKey = order.ApiKey;
                        orderDto.ApiSecret = order.ApiSecret;
                        orderDto.MerchantId = order.MerchantId;
                        orderDto.MarketPlaceSettingId = order.MarketPlaceSettingId;
                        // This reader fills CargoCompanySettingId, Magaza and Mensei but, unlike
                        // GetAllMarketPlaceOrder, not Pazaryeri or OrderId.
                        orderDto.CargoCompanySettingId = order.CargoCompanySettingId;
                        orderDto.Magaza = order.Magaza;
                        orderDto.MicroExport = order.MicroExport;
                        orderDto.Mensei = order.Mensei;
                        orderDto.Title = order.Title;
                        orderDto.OrderLines = new List<MarketPlaceOrderLineListDto>();
                        decimal ToplamDesi = 0;
                        foreach (var listdet in data.Where(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId && x.PackageNumber == item.Key.PackageNumber))
                        {
                            var listDetay = new MarketPlaceOrderLineListDto();
                            listDetay.ItemId = listdet.ItemId;
                            listDetay.MerchantSku = listdet.MerchantSku;
                            listDetay.StokKisaIsmi = listdet.StokKisaIsmi;
                            listDetay.Barcode = listdet.Barcode;
                            listDetay.Discount = listdet.Discount;
                            listDetay.MarketPlaceDiscount = listdet.MarketPlaceDiscount;
                            listDetay.ProductCode = listdet.ProductCode;
                            listDetay.ProductName = listdet.ProductName;
                            listDetay.UnitPrice = listdet.UnitPrice;
                            listDetay.Discount = listdet.Discount;
                            listDetay.ProductColor = listdet.ProductColor;
                            listDetay.SKU = listdet.SKU;
                            listDetay.VatRate = listdet.VatRate;
                            listDetay.Quantity = listdet.Quantity;
                            listDetay.ProductSize = listdet.ProductSize;
                            listDetay.Depo = listdet.sto_yer_kod;
                            listDetay.Paket = listdet.Paket;
                            listDetay.Bölme = listdet.Bölme;
                            listDetay.Bölünmez = listdet.Bölünmez;
                            listDetay.Desi = listdet.Desi;
                            // Example: lines with Desi 1 × Quantity 3 and Desi 2.5 × Quantity 2
                            // give SiparisDesi 3 + 5 = 8.
                            ToplamDesi += listdet.Desi.getdeci() * listdet.Quantity;
                            orderDto.OrderLines.Add(listDetay);
                        }
                        orderDto.SiparisDesi = ToplamDesi;
                        orders.Add(orderDto);
                    }
                    // The log row records only the method name and time. No ent_icerik is set
                    // because the method takes no inputs.
                    REEL_ENTEGRASYON re = new REEL_ENTEGRASYON(cmd);
                    re.Temizle();
                    re.CreatedDate = DateTime.Now;
                    re.ent_metot = "DepoSiparis";
                    DefaultReturn dr2 = re.Insert(cmd);
                    dr.Basarili = true;
                    // Sonuc holds the grouped orders serialized as JSON, not the raw procedure
                    // rows.
                    dr.Sonuc = orders.tojson();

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
        /// Forwards the date range and barcode either to SiparisLokal or, as strings, to the
        /// apireel/api_323/Siparis route.
        /// </summary>
        public DefaultReturn Siparis(DateTime IlkTarih, DateTime SonTarih, string Barkod)
        {
            DefaultReturn dr = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                dr = SiparisLokal(IlkTarih, SonTarih, Barkod);

            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/Siparis", new List<string>
                {
                    IlkTarih.getstring(),
                    SonTarih.getstring(),
                    Barkod.getstring()

                }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Runs reelsp_MarketPlaceOrder_Cargo_Rapor for the date range and barcode. It logs the
        /// request under Siparis and returns every result set as JSON.
        /// </summary>
        public DefaultReturn SiparisLokal(DateTime IlkTarih, DateTime SonTarih, string Barkod)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    RaporList rl = new RaporList();
                    rl.Barkod = Barkod;
                    rl.IlkTarih = IlkTarih;
                    rl.SonTarih = SonTarih;
                    cmd.CommandText = "exec reelsp_MarketPlaceOrder_Cargo_Rapor @IlkTarih,@SonTarih,@Barkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@IlkTarih", IlkTarih);
                    cmd.Parameters.AddWithValue("@SonTarih", SonTarih);
                    cmd.Parameters.AddWithValue("@Barkod", Barkod);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    adp.Fill(ds);
                    // As in RaporLokal, the log row is inserted only after the query has filled
                    // the DataSet, using the same command and connection.
                    REEL_ENTEGRASYON re = new REEL_ENTEGRASYON(cmd);
                    re.Temizle();
                    re.CreatedDate = DateTime.Now;
                    re.ent_metot = "Siparis";
                    re.ent_icerik = rl.tojson();
                    DefaultReturn dr2 = re.Insert(cmd);
                    dr.Basarili = true;
                    dr.Sonuc = ds.tojson();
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
        /// Forwards the date range and barcode either to DepoRaporLokal or, as strings, to the
        /// apireel/api_323/DepoRapor route.
        /// </summary>
        public DefaultReturn DepoRapor(DateTime IlkTarih, DateTime SonTarih, string Barkod)
        {
            DefaultReturn dr = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                dr = DepoRaporLokal(IlkTarih, SonTarih, Barkod);

            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/DepoRapor", new List<string>
                {
                    IlkTarih.getstring(),
                    SonTarih.getstring(),
                    Barkod.getstring()

                }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Runs reelsp_MarketPlaceOrder_DepoRapor, logs the request parameters under DepoRapor, and
        /// returns every result set as JSON in Sonuc.
        /// </summary>
        public DefaultReturn DepoRaporLokal(DateTime IlkTarih, DateTime SonTarih, string Barkod)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    RaporList rl = new RaporList();
                    rl.Barkod = Barkod;
                    rl.IlkTarih = IlkTarih;
                    rl.SonTarih = SonTarih;
                    cmd.CommandText = "exec reelsp_MarketPlaceOrder_DepoRapor @IlkTarih,@SonTarih,@Barkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@IlkTarih", IlkTarih);
                    cmd.Parameters.AddWithValue("@SonTarih", SonTarih);
                    cmd.Parameters.AddWithValue("@Barkod", Barkod);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    adp.Fill(ds);
                    REEL_ENTEGRASYON re = new REEL_ENTEGRASYON(cmd);
                    re.Temizle();
                    re.CreatedDate = DateTime.Now;
                    re.ent_metot = "DepoRapor";
                    re.ent_icerik = rl.tojson();
                    DefaultReturn dr2 = re.Insert(cmd);
                    dr.Basarili = true;
                    dr.Sonuc = ds.tojson();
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
        /// This dispatcher targets the api_460 route instead of api_323. It passes the cargo number
        /// and tracking number as strings.
        /// </summary>
        public DefaultReturn KargoDetayHareket(string CargoNumber, string CargoTracking)
        {
            DefaultReturn dr = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                dr = KargoDetayHareketLokal(CargoNumber, CargoTracking);

            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_460/KargoDetayHareket", new List<string>
                {
                    CargoNumber.getstring(),
                    CargoTracking.getstring()
                }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Returns the cargo movement rows from reelsp_460_KargoHareketDetay for the session user,
        /// cargo number and tracking number, as table JSON in Sonuc.
        /// </summary>
        public DefaultReturn KargoDetayHareketLokal(string CargoNumber, string CargoTracking)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_460_KargoHareketDetay @userid,@CargoNumber,@CargoTracking";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@CargoNumber", CargoNumber);
                    cmd.Parameters.AddWithValue("@CargoTracking", CargoTracking);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);
                    dr.Basarili = true;
                    dr.Sonuc = dt.tojson();
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        #endregion

        #region (+) SubModel(Gönderi Modeli Gibi İşlemler)
        /// <summary>
        /// RaporLokal, SiparisLokal and DepoRaporLokal fill it with their request parameters and
        /// serialize it into the REEL_ENTEGRASYON log.
        /// </summary>
        public class RaporList
        {
            public DateTime IlkTarih { get; set; }
            public DateTime SonTarih { get; set; }
            public string Barkod { get; set; }
        }
        /// <summary>
        /// Summary row with Magaza, Pazaryeri, Cargo and Stok text fields, a read-only Satir count
        /// and its detail lines in Detay.
        /// </summary>
        public class Ozet
        {
            public string Magaza { get; set; }
            public string Pazaryeri { get; set; }
            public string Cargo { get; set; }
            public string Stok { get; set; }
            /// <summary>
            /// N0 formats Satir as a whole number with group separators and no decimals.
            /// </summary>
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N0")]
            [DisplayName("Satir")]
            public int Satir { get; set; }
            [Display(Order = -1)]
            public List<MarketPlaceOrderOrtakBarkod> Detay { get; set; }
        }
        /// <summary>
        /// Package line with a read-only OrderLineId, stock code, stock and decimal Miktar.
        /// YeniMiktar, the only editable field, is held as int.
        /// </summary>
        public class Paket
        {
            [Editable(false)]
            [Display(Order = -1)]
            [DisplayName("OrderLineId")]
            public string OrderLineId { get; set; }
            [Editable(false)]
            [DisplayName("Stok Kodu")]
            public string StokKodu { get; set; }
            [Editable(false)]
            [DisplayName("Stok")]
            public string Stok { get; set; }
            [Editable(false)]
            [DisplayName("Miktar")]
            public decimal Miktar { get; set; }
            [DisplayName("Paket Miktarı")]
            public int YeniMiktar { get; set; }
        }
        /// <summary>
        /// Deserialization target of CikisYapilanStoklar. Every field is marked read-only, and
        /// values arrive only where the procedure's column names match these property names.
        /// </summary>
        public class StokCikis
        {
            [DisplayName("Stok Kodu")]
            [Editable(false)]
            public string StokKodu { get; set; }
            [DisplayName("Stok ")]
            [Editable(false)]
            public string Stok { get; set; }
            [DisplayName("Barkodu")]
            [Editable(false)]
            public string Barkodu { get; set; }
            [DisplayName("Kategori")]
            [Editable(false)]
            public string Kategori { get; set; }
            [DisplayName("Model")]
            [Editable(false)]
            public string Model { get; set; }
            [DisplayName("Miktar")]
            [Editable(false)]
            public decimal Miktar { get; set; }

        }
        /// <summary>
        /// PaketListe first deserializes procedure rows into this type, then builds fresh
        /// instances, one per stock code, with VerilenMiktar reset to zero.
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
        /// Read-only stock code, stock name and quantity.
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
        /// Deserialization target of CikisYapacakStoklar. IhtiyacMiktar, DepodakiMiktar and
        /// KalanMiktar are taken as the procedure returns them, and nothing here computes one from
        /// the others.
        /// </summary>
        public class StokCikisYapcaklar
        {
            [DisplayName("Firma")]
            [Editable(false)]
            public string Firma { get; set; }
            [DisplayName("Stok")]
            [Editable(false)]
            public string StokKodu { get; set; }
            [DisplayName("Stok Adi")]
            [Editable(false)]
            public string Stok { get; set; }
            [DisplayName("Kategori")]
            [Editable(false)]
            public string Kategori { get; set; }
            [DisplayName("Model")]
            [Editable(false)]
            public string Model { get; set; }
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
        /// Holds order-level fields (customer, delivery and invoice address, cargo, marketplace
        /// credentials) and line-level fields (SKU, package, quantity, price, desi) in one object.
        /// It also carries per-row Basarili and Sonuc.
        /// </summary>
        public class MarketPlaceOrderOrtakBarkod
        {
            public bool sec { get; set; }
            public DateTime OrderCreatedDate { get; set; }
            /// <summary>
            /// OrderCreatedDatetime is shown as hours and minutes only, while AgreedDeliveryDate
            /// shows both date and time.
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
            [Editable(false)]
            [DisplayName("Paket Mi")]
            public bool PaketMi { get; set; }
            /// <summary>
            /// Paket and PaketQuantity hold the package code and package quantity. PaketMi is
            /// read-only and marks whether the line is a package.
            /// </summary>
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
            /// Pazaryeri is the MarketPlaceTypes enum, while MarketPlaceType further down is the
            /// raw byte. Nothing in this class keeps the two in step.
            /// </summary>
            public MarketPlaceTypes Pazaryeri { get; set; }
            [Editable(false)]
            [DisplayName("Desi")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal Desi { get; set; }
            /// <summary>
            /// Desi and SiparisDesi are both read-only and formatted to two decimals.
            /// </summary>
            [Editable(false)]
            [DisplayName("Siparis Desi")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal SiparisDesi { get; set; }

            /// <summary>
            /// Display(Order = -1) only adds a negative order hint to the DataAnnotations metadata.
            /// The class itself does not act on it.
            /// </summary>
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
            public string Barcode { get; set; }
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
            public string FirmaAdres { get; set; }
            public string Firmail { get; set; }
            public string Firmailce { get; set; }
            /// <summary>
            /// Basarili and Sonuc let each row carry its own outcome and message, with the same
            /// field names DefaultReturn uses.
            /// </summary>
            public bool Basarili { get; set; }
            public string Sonuc { get; set; }

        }
        /// <summary>
        /// Deserialization target of PrintCargo, one entry per procedure row. The timestamp fields
        /// for vehicle delivery, status update and printing are strings, so they keep the text the
        /// procedure returns.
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
            /// AracTeslim comes with its time, the user who delivered and a description in the
            /// fields that follow.
            /// </summary>
            public bool AracTeslim { get; set; }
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
            /// <summary>
            /// UrunBilgisi is a read-only product summary string, and TekliSiparis is a plain flag
            /// with no attributes.
            /// </summary>
            [DisplayName("Ürün Bilgisi")]
            [Editable(false)]
            public string UrunBilgisi { get; set; }
            public bool TekliSiparis { get; set; }
            /// <summary>
            /// The order date and time and the CreatedDate fields are read-only and carry display
            /// names and the negative order hint. OrderCreatedDatetime formats to hours and
            /// minutes.
            /// </summary>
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
        /// Holds order-level fields and SiparisDesi once, with the lines as
        /// MarketPlaceOrderOrtakBarkodCokluDetay in Detay. MarketPlaceOrderOrtakBarkod instead puts
        /// order and line fields in a single object.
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
            [Editable(false)]
            [DisplayName("Siparis Desi")]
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
            public bool Basarili { get; set; }
            public string Sonuc { get; set; }
            /// <summary>
            /// Detay holds the lines that MarketPlaceOrderOrtakBarkod would otherwise flatten into
            /// its own fields.
            /// </summary>
            public List<MarketPlaceOrderOrtakBarkodCokluDetay> Detay { get; set; }
        }

        /// <summary>
        /// Line of a Coklu order: SKU, product, quantity, price, discount and VAT fields, a
        /// read-only Desi formatted to two decimals, and PaketMi.
        /// </summary>
        public class MarketPlaceOrderOrtakBarkodCokluDetay
        {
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
            [Editable(false)]
            [DisplayName("Desi")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal Desi { get; set; }
            public bool PaketMi { get; set; }
        }
        #endregion
    }
}
