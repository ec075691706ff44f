/*
 * Loads marketplace orders for a date range from the ERP database and shapes them into order
 * objects with nested lines. GetAllMarketPlaceOrder runs a stored procedure that returns one flat
 * row per line. It maps the rows through JSON onto view DTOs, then groups them by setting, order
 * and package. Each group becomes one MarketPlaceOrderListDto whose header comes from its first
 * row and whose lines come from all its rows. The nested Ozet and MarketPlaceOrderOrtakBarkod
 * classes are attribute-decorated record shapes that hold order and line fields together in one
 * object.
 */
using Newtonsoft.Json;
using RestSharp;
using Reel.Core.Utilities.Results;
using Reel.Entities;
using Reel.Entities.Dtos.MarketPlaces;
using ZallaNix.OrtakTanimlar;
using DormeVo;
using DalleDex;
using TeldaRia;
using TeldaRia.Utilities;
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
    /// Declares no fields of its own. It reads the connection string and the session's ERP database
    /// name through the o instance handed to BaseModel.
    /// </summary>
    public class mdl_442_SiparisAnaliz : BaseModel
    {
        /// <summary>
        /// Passes both arguments straight to BaseModel and sets up nothing else, so o must already
        /// carry a usable connection string and session before any query runs.
        /// </summary>
        public mdl_442_SiparisAnaliz(Oturum o, SessionUser session)
            : base(o, session)
        {
        }


        /// <summary>
        /// Returns one entry per distinct (MarketPlaceSettingId, OrderId, PackageNumber) found in
        /// the procedure's rows. Any exception raised in the try block becomes an error result
        /// instead of reaching the caller. How dtilkTarih and dtSonTarih bound the range is decided
        /// inside the stored procedure.
        /// </summary>
        public IDataResult<List<MarketPlaceOrderListDto>> GetAllMarketPlaceOrder(DateTime dtilkTarih, DateTime dtSonTarih)
        {
            try
            {                
                // The using block closes the connection on every exit, including the return inside
                // it and a thrown exception.
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();

                    // Switches the open connection to the database named in the session, so the
                    // procedure name resolves there rather than in the connection string's default
                    // database. This call needs an open connection, which is why Open comes first.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // A CommandTimeout of 0 means no time limit, so a wide date range may run as
                    // long as the server needs.
                    cmd.CommandTimeout = 0;
                    // The dates go in as named, typed parameters rather than being formatted into
                    // the SQL text.
                    cmd.CommandText = "exec reelsp_MarketPlaceOrder_442 @IlkTarih,@SonTarih";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@IlkTarih", dtilkTarih);
                    cmd.Parameters.AddWithValue("@SonTarih", dtSonTarih);


                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    // The connection is already open, so Fill uses it as is and leaves it open.
                    // Every result row is read into dt in one pass.
                    da.Fill(dt);

                    // Passes the table through JSON with the tojson extension so Json.NET can map
                    // columns onto MarketPlaceOrderListViewDto properties by name. Each element is
                    // one row carrying both header and line columns.
                    var datas = JsonConvert.DeserializeObject<List<MarketPlaceOrderListViewDto>>(dt.tojson());
                    List<MarketPlaceOrderListDto> result = new List<MarketPlaceOrderListDto>();                   

                    // GroupBy keeps the order in which keys first appear, so result follows the
                    // procedure's row order. Example: rows keyed (1,A,P1), (1,A,P1), (1,A,P2) give
                    // two entries, the first with two lines and the second with one. One OrderId
                    // split across packages therefore yields separate entries.
                    foreach (var item in datas.GroupBy(x => new { x.MarketPlaceSettingId, x.OrderId, x.PackageNumber}))
                    {
                        // Find returns the first row in the list matching the key, which is the
                        // same row that opens the group. Header fields such as addresses and cargo
                        // data are taken from it, and differing values on later rows of the group
                        // are not used.
                        var ordermain = datas.Find(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId   && x.PackageNumber == item.Key.PackageNumber);

                        var _MarketPlaceOrderListDto = new MarketPlaceOrderListDto();

                        _MarketPlaceOrderListDto.OrderCreatedDate = ordermain.OrderCreatedDate;
                        _MarketPlaceOrderListDto.AgreedDeliveryDate = ordermain.AgreedDeliveryDate;
                        _MarketPlaceOrderListDto.CargoProviderName = ordermain.CargoProviderName;
                        _MarketPlaceOrderListDto.CargoTrackingNumber = ordermain.CargoTrackingNumber;
                        _MarketPlaceOrderListDto.CurrencyCode = ordermain.CurrencyCode;
                        _MarketPlaceOrderListDto.CustomerEmail = ordermain.CustomerEmail;
                        _MarketPlaceOrderListDto.CustomerId = ordermain.CustomerId;
                        _MarketPlaceOrderListDto.CustomerName = ordermain.CustomerName;
                        _MarketPlaceOrderListDto.DeliveryAddress = ordermain.DeliveryAddress;
                        _MarketPlaceOrderListDto.DeliveryAddressCity = ordermain.DeliveryAddressCity;
                        _MarketPlaceOrderListDto.DeliveryAddressCountry = ordermain.DeliveryAddressCountry;
                        _MarketPlaceOrderListDto.DeliveryAddressCounty = ordermain.DeliveryAddressCounty;
                        _MarketPlaceOrderListDto.DeliveryAddressDistrict = ordermain.DeliveryAddressDistrict;
                        _MarketPlaceOrderListDto.DeliveryAddressEmail = ordermain.DeliveryAddressEmail;
                        _MarketPlaceOrderListDto.DeliveryAddressId = ordermain.DeliveryAddressId;
                        _MarketPlaceOrderListDto.DeliveryAddressName = ordermain.DeliveryAddressName;
                        _MarketPlaceOrderListDto.DeliveryAddressPhoneNumber = ordermain.DeliveryAddressPhoneNumber;
                        _MarketPlaceOrderListDto.DeliveryAddressPostalCode = ordermain.DeliveryAddressPostalCode;
                        _MarketPlaceOrderListDto.InvoiceAddress = ordermain.InvoiceAddress;
                        _MarketPlaceOrderListDto.InvoiceAddressId = ordermain.InvoiceAddressId;
                        _MarketPlaceOrderListDto.InvoiceCity = ordermain.InvoiceCity;
                        _MarketPlaceOrderListDto.InvoiceCountry = ordermain.InvoiceCounty;
                        _MarketPlaceOrderListDto.InvoiceDistrict = ordermain.InvoiceDistrict;
                        _MarketPlaceOrderListDto.InvoiceEmail = ordermain.InvoiceEmail;
                        _MarketPlaceOrderListDto.InvoiceFullName = ordermain.InvoiceFullName;
                        _MarketPlaceOrderListDto.InvoiceNumber = ordermain.InvoiceNumber;
                        _MarketPlaceOrderListDto.InvoicePhoneNumber = ordermain.InvoicePhoneNumber;
                        _MarketPlaceOrderListDto.InvoicePostalCode = ordermain.InvoicePostalCode;
                        _MarketPlaceOrderListDto.PackageNumber = ordermain.PackageNumber;
                        _MarketPlaceOrderListDto.OrderNumber = ordermain.OrderNumber;
                        _MarketPlaceOrderListDto.MarketPlaceType = (int)ordermain.MarketPlaceType;
                        _MarketPlaceOrderListDto.ApiKey = ordermain.ApiKey;
                        _MarketPlaceOrderListDto.ApiSecret = ordermain.ApiSecret;
                        _MarketPlaceOrderListDto.MerchantId = ordermain.MerchantId;
                        _MarketPlaceOrderListDto.MarketPlaceSettingId = ordermain.MarketPlaceSettingId;
                        _MarketPlaceOrderListDto.CargoCompanySettingId = ordermain.CargoCompanySettingId;                        
                        // The list DTO's Magaza is filled from the row's Pazaryeri column, not
                        // from a column of the same name.
                        _MarketPlaceOrderListDto.Magaza = ordermain.Pazaryeri;
                        _MarketPlaceOrderListDto.MicroExport = ordermain.MicroExport;
                        _MarketPlaceOrderListDto.Mensei = ordermain.Mensei;
                        _MarketPlaceOrderListDto.Title= ordermain.Title;

                        // OrderLines starts empty and is filled below. Every group holds at least
                        // one row, so each entry leaves the loop with at least one line.
                        _MarketPlaceOrderListDto.OrderLines = new List<MarketPlaceOrderLineListDto>();

                        // Per-package running total; it restarts at zero for each group.
                        decimal SiparisDesi = default;

                        // Rescans all rows for the same three-part key, yielding the group's rows
                        // in list order. Each row becomes one MarketPlaceOrderLineListDto, with
                        // Depo taken from the sto_yer_kod column.
                        foreach (var itemdetay in datas.Where(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId && x.PackageNumber == item.Key.PackageNumber))
                        {
                            var lines = new MarketPlaceOrderLineListDto
                            {
                                ItemId = itemdetay.ItemId,
                                MerchantSku = itemdetay.MerchantSku,
                                StokKisaIsmi=itemdetay.StokKisaIsmi,
                                Barcode = itemdetay.Barcode,
                                Discount=itemdetay.Discount,
                                MarketPlaceDiscount = itemdetay.MarketPlaceDiscount,
                                ProductCode = itemdetay.ProductCode,
                                ProductName = itemdetay.ProductName,
                                UnitPrice = itemdetay.UnitPrice,
                                ProductColor = itemdetay.ProductColor,
                                SKU = itemdetay.SKU,
                                VatRate = itemdetay.VatRate,
                                Quantity = itemdetay.Quantity,
                                ProductSize = itemdetay.ProductSize,   
                                Depo=itemdetay.sto_yer_kod,
                                Paket=itemdetay.Paket,
                                Bölme=itemdetay.Bölme,
                                Bölünmez=itemdetay.Bölünmez,
                                Desi=itemdetay.Desi,
                            };
                            // Adds Desi times Quantity for each line, using getdeci on Desi.
                            // Example: lines with Desi 1.5 × Quantity 2 and Desi 0.5 × Quantity 1
                            // give 3.0 + 0.5 = 3.5.
                            SiparisDesi += (itemdetay.Desi.getdeci() * itemdetay.Quantity);
                            _MarketPlaceOrderListDto.OrderLines.Add(lines);
                        }
                        // Written only after every line has been added, so the value covers the
                        // whole package.
                        _MarketPlaceOrderListDto.SiparisDesi = SiparisDesi;

                        result.Add(_MarketPlaceOrderListDto);

                    }

                    // Returned from inside the using block; the connection closes after the result
                    // object is built.
                    return new SuccessDataResult<List<MarketPlaceOrderListDto>>(result);
                }
            }

            catch (Exception ex)
            {
                // ex.ToString() carries the exception type, message and stack trace into the error
                // result. Entries built before the failure are discarded.
                return new ErrorDataResult<List<MarketPlaceOrderListDto>>(ex.ToString());
            }              
        }




        /// <summary>
        /// Summary record pairing a Pazaryeri and Stok with a Satir count and a Detay list. This
        /// class does not derive Satir from Detay, so whoever fills it sets both.
        /// </summary>
        public class Ozet
        {
            public string Pazaryeri { get; set; }
            public string Stok { get; set; }
            public int Satir { get; set; }
            /// <summary>
            /// Gives Detay a display order of -1, the same value used on many properties below.
            /// What that value does is up to the code that reads the attribute.
            /// </summary>
            [Display(Order = -1)]
            public List<MarketPlaceOrderOrtakBarkod> Detay { get; set; }
        }

        /// <summary>
        /// Flat record joining order header, delivery and invoice data with one line's product
        /// data, plus a selection flag and result fields. One instance stands for one order line
        /// together with its order.
        /// </summary>
        public class MarketPlaceOrderOrtakBarkod
        {
            /// <summary>
            /// Plain selection flag with no attributes; nothing in this class sets it.
            /// </summary>
            public bool sec { get; set; }
            public DateTime OrderCreatedDate { get; set; }
            /// <summary>
            /// The HH:mm format drops the date part, so a time of five past two in the afternoon
            /// shows as 14:05. OrderCreatedDate above carries no format attribute.
            /// </summary>
            [DisplayName("Siparis Saati")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "HH:mm")]
            public DateTime OrderCreatedDatetime { get; set; }
            public string TerminSüresi { get; set; }
            /// <summary>
            /// dd.MM.yyyy HH:mm shows day, month, year and 24-hour time together.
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
            /// PaketMi is marked not editable. Nothing in this class ties it to Paket or
            /// PaketQuantity, so whoever fills the record sets the three together.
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
            /// Pazaryeri here is the MarketPlaceTypes enum, while MarketPlaceType further down is a
            /// byte. They are separate properties and this class does not keep them in step.
            /// </summary>
            public Reel.Entities.Enums.MarketPlaceTypes Pazaryeri { get; set; }
            [DisplayName("Desi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal Desi { get; set; }
            /// <summary>
            /// Desi and SiparisDesi both use N2, so 3.5 shows as 3.50 with the culture's separator.
            /// SiparisDesi is stored as given and is not computed here from Desi and Quantity.
            /// </summary>
            [DisplayName("Siparis Desi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal SiparisDesi { get; set; }
            /// <summary>
            /// From here on most properties carry Display(Order = -1). The exceptions are
            /// CargoTrackingNumber, CargoProviderName, and MicroExport through Sonuc at the end,
            /// which keep the default order.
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
            /// <summary>
            /// ApiKey, ApiSecret and MerchantId sit on every line record, so each record carries
            /// its own copy of the marketplace setting values.
            /// </summary>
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
            public bool MicroExport  { get; set; }
            public string Magaza { get; set; }
            public string Firma { get; set; }
            /// <summary>
            /// Basarili and Sonuc hold an outcome flag and message per record. Both start as false
            /// and null until something sets them.
            /// </summary>
            public bool Basarili { get; set; }
            public string Sonuc { get; set; }
        }
    }
}
