/*
 * Reads payment and stock report data and stores order payment matches, either through a remote
 * API or directly against the ERP SQL Server database. Each public entry point checks the
 * session's localdencalis flag and either calls its Lokal twin or passes the argument as JSON to
 * StaticClasses.GetApiSonuc2. Each Lokal method opens its own connection and switches to the ERP
 * database. It then writes a REEL_OBDEVIA_ENTEGRASYON log row outside any transaction, does the
 * work inside a transaction, and records success or the error text on that log row. The nested
 * classes are JSON shapes for requests and replies, and most are only declared here.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;

namespace ZallaNix.Entegrasyon
{
    public partial class mdl_ObdeVia : BaseModel
    {
        public void KargoGonderildi()
        {

        }
        /// <summary>
        /// Address with its own merchantAddressId and invoice flag; CreateShippingAddressDto
        /// carries a list of these, and each may hold a RepresentativeDto.
        /// </summary>
        public class AddressDto
        {
            public int merchantAddressId { get; set; }
            public bool isInvoiceAddress { get; set; }
            public string city { get; set; }
            public int plateCode { get; set; }
            public string district { get; set; }
            public string avenue { set; get; }
            public string street { get; set; }
            public string postal_code { get; set; }
            public string address { get; set; }
            public RepresentativeDto Representative { get; set; }
        }
        /// <summary>
        /// Same address fields as AddressDto minus the id, the invoice flag and the representative;
        /// CargoAddCurrentAccountDto uses it as its invoice address.
        /// </summary>
        public class CargoAddressDto
        {
            public string city { get; set; }
            public int plateCode { get; set; }
            public string district { get; set; }
            public string avenue { set; get; }
            public string street { get; set; }
            public string postal_code { get; set; }
            public string address { get; set; }
        }
        public class RepresentativeDto
        {
            public string id { get; set; }
            public string firstName { get; set; }
            public string lastName { get; set; }
            public string email { get; set; }
        }
        /// <summary>
        /// Account-creation payload that nests one AddressDto as invoiceAddress and a list of
        /// MerchantUserDto; merchantId is an int here, while the order and update payloads carry it
        /// as a string.
        /// </summary>
        public class AddCurrentAccountDto
        {
            public int merchantId { get; set; }
            public string taxNumber { get; set; }
            public string taxOfficeCode { get; set; }
            public string taxOfficeName { get; set; }
            public string citizenNumber { get; set; }
            public string companyType { get; set; }
            public string companyName { get; set; }
            public string firstname { get; set; }
            public string lastname { get; set; }
            public string kepEmail { get; set; }
            public string tradeRegistrationNumber { get; set; }
            public string webSite { get; set; }
            public string email { get; set; }
            public string phoneNumber { get; set; }
            public string mersisNumber { get; set; }
            public string cargoVKN { get; set; }
            public bool isActive { get; set; }
            public bool smsConfirmation { get; set; }
            public string paymentExpCode120 { get; set; }
            public string paymentExpCode320 { get; set; }
            public AddressDto invoiceAddress { get; set; }
            public List<MerchantUserDto> merchantUsers { get; set; }
        }
        /// <summary>
        /// Smaller account payload keyed by merchantShipperId, with a single paymentExpCode instead
        /// of the 120/320 pair and a CargoAddressDto that has no id or representative.
        /// </summary>
        public class CargoAddCurrentAccountDto
        {
            public int merchantShipperId { get; set; }
            public string taxNumber { get; set; }
            public string taxOfficeName { get; set; }
            public string citizenNumber { get; set; }
            public string companyName { get; set; }
            public string firstname { get; set; }
            public string lastname { get; set; }
            public string email { get; set; }
            public string phoneNumber { get; set; }
            public bool isActive { get; set; }
            public string paymentExpCode { get; set; }
            public CargoAddressDto invoiceAddress { get; set; }
        }
        public class MerchantUserDto
        {
            public int merchantUserId { get; set; }
            public string firstName { get; set; }
            public string lastName { get; set; }
            public string identityNumber { get; set; }
            public string title { get; set; }
            public string phone { get; set; }
            public string email { get; set; }
        }
        /// <summary>
        /// One order line; the product sits nested as a Product object, and warehouseNumber is
        /// nullable so a line can carry no warehouse at all.
        /// </summary>
        public class OrderDetail
        {
            public int orderLineId { get; set; }
            public int quantity { get; set; }
            public decimal price { get; set; }
            public decimal vat { get; set; }
            public decimal serviceFeePrice { get; set; }
            public decimal serviceFeeRatio { get; set; }
            public decimal bankCommission { get; set; }
            public Product product { get; set; }
            public string plateNumber { get; set; }
            public string cancelCode { get; set; }
            public Nullable<int> warehouseNumber { get; set; }
        }
        public class Payment
        {
            public string bankName { get; set; }
            public string type { get; set; }
            public int dbsReferansNumber { get; set; }
            public string dbsSorumlulukMerkeziKodu { get; set; }
            public string transactionId { get; set; }
            public string posType { get; set; }
            public string erpBankCode { get; set; }
            public string installment { get; set; }
            public decimal bankCommission { get; set; }
            public string maskedCCNumber { get; set; }
        }
        public class Product
        {
            public int productId { get; set; }
            public string mainCategory { get; set; }
            public string subCategory { get; set; }
            public string name { get; set; }
            public string code { get; set; }
            public string brandName { get; set; }
            public string modelName { get; set; }
            public string dot { get; set; }
            public string season { get; set; }
        }
        /// <summary>
        /// Order payload with header totals with and without VAT, one Payment, the lines in
        /// orderDetail and an optional representative; merchantId is a string and shippingAddressId
        /// an int, as in UpdateOrderDto.
        /// </summary>
        public class CreateOrderDto
        {
            public string merchantId { get; set; }
            public int orderId { get; set; }
            public decimal totalPrice { get; set; }
            public decimal totalPriceWithVAT { get; set; }
            public DateTime orderDate { get; set; }
            public string currency { get; set; }
            public string orderStatus { get; set; }
            public int shippingAddressId { get; set; }
            /// <summary>
            /// bankCommission appears both here for the whole payment and on each OrderDetail line.
            /// </summary>
            public Payment payment { get; set; }
            public List<OrderDetail> orderDetail { get; set; }
            public RepresentativeDto Representative { get; set; }
        }
        public class CompanyInfoDto
        {
            public string taxNumber { get; set; }
        }
        /// <summary>
        /// Pairs a merchantId with a list of AddressDto, so several addresses travel in one
        /// request.
        /// </summary>
        public class CreateShippingAddressDto
        {
            public string merchantId { get; set; }
            public List<AddressDto> Addresses { get; set; }
        }
        /// <summary>
        /// Same four string properties as RepresentativeDto; nothing in this file converts between
        /// the two, and the other payloads here reference RepresentativeDto.
        /// </summary>
        public class Representative
        {
            public string id { get; set; }
            public string firstName { get; set; }
            public string lastName { get; set; }
            public string email { get; set; }
        }
        /// <summary>
        /// Account update payload; isActive is an int here, unlike the bool flags in the
        /// account-creation payloads, and users come as UserDto with an int id.
        /// </summary>
        public class UpdateAccountDto
        {
            public string merchantId { get; set; }
            public string paymentExpCode120 { get; set; }
            public string paymentExpCode320 { get; set; }
            public string paymentExpCode340 { get; set; }
            public string taxOfficeName { get; set; }
            public string taxOfficeCode { get; set; }
            public string email { get; set; }
            public string phoneNumber { get; set; }
            public int isActive { get; set; }
            public List<UserDto> user { get; set; }
        }
        /// <summary>
        /// Single-line order update where orderLineId is a string and quantity a decimal, unlike
        /// the int fields of OrderDetail; ProGuid is the same Guid type that ProformaTutar carries.
        /// </summary>
        public class UpdateOrderDto
        {
            public string orderLineId { get; set; }
            public string orderStatus { get; set; }
            public string merchantId { get; set; }
            public int shippingAddressId { get; set; }
            public decimal quantity { get; set; }
            public decimal purchasePrice { get; set; }
            public decimal purchaseCommission { get; set; }
            public decimal purchaseRatio { get; set; }
            public Guid ProGuid { get; set; }
            public RepresentativeDto Representative { get; set; }
        }

        public class UserDto
        {
            public int id { get; set; }
            public string firstName { get; set; }
            public string lastName { get; set; }
            /// <summary>
            /// Typed as object so the property accepts a string, a number or null without a type
            /// mismatch.
            /// </summary>
            public object identityNumber { get; set; }
            public string title { get; set; }
            public string phone { get; set; }
        }
        public class GetPaymentTrasferByCurrentAccountDto
        {
            public string CurrentAccountErpKod { get; set; }
        }
        /// <summary>
        /// Row shape for GetPaymentLokal, which converts reelsp_GetPayment results into this type
        /// through JSON. Column names must match these property names for values to land;
        /// Newtonsoft matches names case-insensitively and skips columns that have no property.
        /// </summary>
        public class PaymentDto
        {
            public int payment_id { get; set; }
            public Guid chaguid { get; set; }
            public string carikodu { get; set; }
            public string referansNumber { get; set; }
            public string TCNumber { get; set; }
            public string FullName { get; set; }
            /// <summary>
            /// float keeps about seven significant digits, so for example 123456.78 is held as
            /// 123456.78125.
            /// </summary>
            public float Amount { get; set; }
            public string Explanation { get; set; }
            public string SenderBankCode { get; set; }
            public string SenderBankName { get; set; }
            public string SenderBankIBAN { get; set; }
            public string FirmBankCode { get; set; }
            public string FirmBankName { get; set; }
            public string FirmBankIBAN { get; set; }
            public string FunctionCode1 { get; set; }
            public DateTime PaymentDate { get; set; }
            public string AccountCurrencyCode { get; set; }
            public string VoucherNumber { get; set; }
        }
        /// <summary>
        /// Input to OrderPaymentReturn: one order id with the payment transactions to be matched to
        /// it.
        /// </summary>
        public class OrderPaymentDto
        {
            public int OrderId { get; set; }
            public List<OrderPaymentDetail> OrderPaymentList { get; set; }
        }
        public class OrderPaymentDetail
        {
            /// <summary>
            /// ChaGuid and Amount become os_chaGuid and os_tutar of one REEL_ODEME_ESLEME insert
            /// each.
            /// </summary>
            public Guid ChaGuid { get; set; }
            public float Amount { get; set; }
        }
        /// <summary>
        /// Routes to GetPaymentLokal when the session is set to work locally; otherwise sends the
        /// request as a single JSON string to the GetPayment API path and returns the DefaultReturn
        /// that call yields.
        /// </summary>
        public DefaultReturn GetPayment(GetPaymentTrasferByCurrentAccountDto _GetPaymentTrasferByCurrentAccount)
        {
            DefaultReturn dr = new DefaultReturn();
            // Only a value that getbool reads as true takes the local path; anything else goes to
            // the remote API.
            if (o.session.localdencalis.getbool() == true)
            {
                dr = GetPaymentLokal(_GetPaymentTrasferByCurrentAccount);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_ObdeVia/GetPayment",
                    new List<string> { _GetPaymentTrasferByCurrentAccount.tojson() },
                    session, GetType().ToString());
            }
            return dr;
        }
        /// <summary>
        /// Logs the call, runs reelsp_GetPayment for the given account code and returns the rows as
        /// a JSON list of PaymentDto in Sonuc. A failure inside the transaction leaves
        /// ex.getstring() in Sonuc. A failure before it, such as opening the connection, switching
        /// database or writing the log, reaches the outer handler and leaves ex.ToString().
        /// </summary>
        public DefaultReturn GetPaymentLokal(GetPaymentTrasferByCurrentAccountDto _GetPaymentTrasferByCurrentAccount)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                // The connection belongs to this method and the using block closes it on every
                // path, including the early return from the inner catch.
                using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    System.Data.SqlClient.SqlCommand com = conn.CreateCommand();
                    // Every later statement, including the log table and the stored procedure,
                    // runs in the database named by session.erp.erpdbname rather than the one in
                    // the connection string.
                    com.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());

                    // Zero lifts the command time limit, so a slow procedure waits instead of
                    // failing with a timeout.
                    com.CommandTimeout = 0;
                    var CARI_HESAPLAR = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                    var STOK_HAREKETLERI = new WelmeVia.MIKRO.Ortak.STOK_HAREKETLERI();
                    var CARI_HESAP_ADRESLERI = new WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI();
                    var STOKLAR = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    var PROFORMA_SIPARISLER = new WelmeVia.MIKRO.Ortak.PROFORMA_SIPARISLER();
                    var PARTILOT = new WelmeVia.MIKRO.Ortak.PARTILOT();
                    var STOK_MARKALARI = new WelmeVia.MIKRO.Ortak.STOK_MARKALARI();
                    var STOK_MODEL_TANIMLARI = new WelmeVia.MIKRO.Ortak.STOK_MODEL_TANIMLARI();
                    var STOK_MUHASEBE_GRUPLARI = new WelmeVia.MIKRO.Ortak.STOK_MUHASEBE_GRUPLARI();
                    var STOK_ANA_GRUPLARI = new WelmeVia.MIKRO.Ortak.STOK_ANA_GRUPLARI();
                    var STOK_ALT_GRUPLARI = new WelmeVia.MIKRO.Ortak.STOK_ALT_GRUPLARI();
                    var EVRAK_ACIKLAMALARI = new WelmeVia.MIKRO.Ortak.EVRAK_ACIKLAMALARI();
                    var SIPARISLER = new WelmeVia.MIKRO.Ortak.SIPARISLER();


                    var REEL_CARI_HESAPLAR = new DalleDex.SatisYonetimi.Kartlar.REEL_CARI_HESAPLAR(com);


                    var entegrasyon = new DalleDex.Entegrasyon.REEL_OBDEVIA_ENTEGRASYON(com);

                    entegrasyon.Temizle();

                    entegrasyon.CreatedDate = DateTime.Now;
                    entegrasyon.ent_metot = "GetPaymentTrasferByCurrentAccount";
                    entegrasyon.ent_icerik = _GetPaymentTrasferByCurrentAccount.tojson();
                    // The log row is written before BeginTransaction, so it commits on its own and
                    // survives a later rollback; ent_metot and ent_icerik record the call name and
                    // the request JSON.
                    DefaultReturn drkayit = entegrasyon.Insert(com);

                    // Reloads the new log record by the Id that Insert returned in drkayit.Sonuc
                    // before ent_Basarili and ent_sonuc are set on it; the parameters are cleared
                    // first because one command object is reused for every statement.
                    com.CommandText = "select * from REEL_OBDEVIA_ENTEGRASYON WITH (NOLOCK) WHERE Id=@Id";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@Id", drkayit.Sonuc);
                    entegrasyon.ReadData(com);


                    // The command must be given the transaction, since SqlClient rejects commands
                    // on a connection with a pending local transaction unless they are enlisted in
                    // it.
                    System.Data.SqlClient.SqlTransaction transaction = com.Connection.BeginTransaction();
                    com.Transaction = transaction;
                    try
                    {
                        List<PaymentDto> lstResult = new List<PaymentDto>();

                        // Rows come back through ExecuteReader into a DataTable so they can be
                        // turned into JSON with the table's tojson extension.
                        com.CommandText = "exec reelsp_GetPayment @carikodu ";
                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@carikodu", _GetPaymentTrasferByCurrentAccount.CurrentAccountErpKod);

                        DataTable dt = new DataTable();
                        dt.Load(com.ExecuteReader());

                        // Set before the conversion; if the conversion below throws, the catch
                        // sets it back to false.
                        dr.Basarili = true;


                        // Round-trips the table through JSON to get typed PaymentDto objects, then
                        // serializes the list again for Sonuc, so callers receive only the
                        // PaymentDto fields rather than every column.
                        lstResult = JsonConvert.DeserializeObject<List<PaymentDto>>(dt.tojson());
                        dr.Sonuc = lstResult.tojson();


                        // The result is committed first, and then the same JSON is written to
                        // ent_sonuc on the log row.
                        transaction.Commit();

                        entegrasyon.ent_Basarili = true;
                        entegrasyon.ent_sonuc = lstResult.tojson();
                        entegrasyon.Update(com);

                    }
                    catch (Exception ex)
                    {
                        // Rolls back the work, then marks the log row failed with the exception
                        // text followed by the literal Genel; the log row was inserted outside the
                        // transaction, so it remains.
                        transaction.Rollback();



                        entegrasyon.ent_Basarili = false;
                        entegrasyon.ent_sonuc = ex.getstring() + "Genel";
                        entegrasyon.Update(com);


                        dr.Sonuc = ex.getstring();
                        dr.Basarili = false;

                        // Returning here skips the dr.Basarili = true after the block, so the
                        // caller sees the failure.
                        return dr;
                    }

                    dr.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                // Covers failures outside the inner try and uses the full ToString text rather
                // than getstring.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }


        /// <summary>
        /// Routes to GetReportLokal when working locally; otherwise calls the GetReport API path
        /// with an empty argument list, since the report takes no input.
        /// </summary>
        public DefaultReturn GetReport()
        {
            DefaultReturn dr = new DefaultReturn();
            if (o.session.localdencalis.getbool() == true)
            {
                dr = GetReportLokal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_ObdeVia/GetReport",
                    new List<string> { },
                    session, GetType().ToString());
            }
            return dr;
        }
        /// <summary>
        /// Same log-then-transaction flow as GetPaymentLokal, but it reads every row of
        /// Tum_Stok_Hareket with no filter and logs no request content.
        /// </summary>
        public DefaultReturn GetReportLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    System.Data.SqlClient.SqlCommand com = conn.CreateCommand();
                    com.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());

                    com.CommandTimeout = 0;
                    var CARI_HESAPLAR = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                    var CARI_HESAP_ADRESLERI = new WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI();
                    var STOKLAR = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    var PROFORMA_SIPARISLER = new WelmeVia.MIKRO.Ortak.PROFORMA_SIPARISLER();
                    var PARTILOT = new WelmeVia.MIKRO.Ortak.PARTILOT();
                    var STOK_MARKALARI = new WelmeVia.MIKRO.Ortak.STOK_MARKALARI();
                    var STOK_MODEL_TANIMLARI = new WelmeVia.MIKRO.Ortak.STOK_MODEL_TANIMLARI();
                    var STOK_MUHASEBE_GRUPLARI = new WelmeVia.MIKRO.Ortak.STOK_MUHASEBE_GRUPLARI();
                    var STOK_ANA_GRUPLARI = new WelmeVia.MIKRO.Ortak.STOK_ANA_GRUPLARI();
                    var STOK_ALT_GRUPLARI = new WelmeVia.MIKRO.Ortak.STOK_ALT_GRUPLARI();
                    var EVRAK_ACIKLAMALARI = new WelmeVia.MIKRO.Ortak.EVRAK_ACIKLAMALARI();
                    var SIPARISLER = new WelmeVia.MIKRO.Ortak.SIPARISLER();
                    var STOK_HAREKETLERI = new WelmeVia.MIKRO.Ortak.STOK_HAREKETLERI();


                    var REEL_CARI_HESAPLAR = new DalleDex.SatisYonetimi.Kartlar.REEL_CARI_HESAPLAR(com);


                    var entegrasyon = new DalleDex.Entegrasyon.REEL_OBDEVIA_ENTEGRASYON(com);

                    entegrasyon.Temizle();

                    entegrasyon.CreatedDate = DateTime.Now;
                    entegrasyon.ent_metot = "GetReport";
                    DefaultReturn drkayit = entegrasyon.Insert(com);

                    com.CommandText = "select * from REEL_OBDEVIA_ENTEGRASYON WITH (NOLOCK) WHERE Id=@Id";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@Id", drkayit.Sonuc);
                    entegrasyon.ReadData(com);



                    System.Data.SqlClient.SqlTransaction transaction = com.Connection.BeginTransaction();
                    com.Transaction = transaction;
                    try
                    {
                        // There is no WHERE clause, so the whole result is loaded into memory and
                        // then serialized twice, once for Sonuc and once for ent_sonuc on the log
                        // row.
                        com.CommandText = "SELECT * FROM Tum_Stok_Hareket ";
                        com.Parameters.Clear();

                        DataTable dt = new DataTable();
                        dt.Load(com.ExecuteReader());

                        dr.Basarili = true;


                        // Converting back into an untyped DataTable keeps every column;
                        // Newtonsoft's DataTable converter infers each column type from the JSON
                        // values rather than copying the SQL types.
                        DataTable rpt = JsonConvert.DeserializeObject<DataTable>(dt.tojson());
                        dr.Sonuc = rpt.tojson();

                        transaction.Commit();

                        entegrasyon.ent_Basarili = true;
                        entegrasyon.ent_sonuc = rpt.tojson();
                        entegrasyon.Update(com);
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();



                        entegrasyon.ent_Basarili = false;
                        entegrasyon.ent_sonuc = ex.getstring() + "Genel";
                        entegrasyon.Update(com);


                        dr.Sonuc = ex.getstring();
                        dr.Basarili = false;

                        return dr;
                    }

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
        /// Routes to OrderPaymentReturnLokal when working locally; otherwise posts the list as one
        /// JSON string to the OrderPayment API path. Both the API path and the log use the name
        /// OrderPayment rather than the method name.
        /// </summary>
        public DefaultReturn OrderPaymentReturn(List<OrderPaymentDto> _OrderPayment)
        {
            DefaultReturn dr = new DefaultReturn();
            if (o.session.localdencalis.getbool() == true)
            {
                dr = OrderPaymentReturnLokal(_OrderPayment);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_ObdeVia/OrderPayment",
                    new List<string> { _OrderPayment.tojson() },
                    session, GetType().ToString());
            }
            return dr;
        }
        /// <summary>
        /// Stores order-to-payment matches by inserting each listed payment transaction of each
        /// order as a REEL_ODEME_ESLEME record inside one transaction, so either all inserts of the
        /// call commit or none do. On success Sonuc is left unset and only Basarili is true.
        /// </summary>
        public DefaultReturn OrderPaymentReturnLokal(List<OrderPaymentDto> _OrderPayment)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    System.Data.SqlClient.SqlCommand com = conn.CreateCommand();
                    com.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());

                    com.CommandTimeout = 0;
                    var CARI_HESAPLAR = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                    var STOK_HAREKETLERI = new WelmeVia.MIKRO.Ortak.STOK_HAREKETLERI();
                    var CARI_HESAP_ADRESLERI = new WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI();
                    var STOKLAR = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    var PROFORMA_SIPARISLER = new WelmeVia.MIKRO.Ortak.PROFORMA_SIPARISLER();
                    var PARTILOT = new WelmeVia.MIKRO.Ortak.PARTILOT();
                    var STOK_MARKALARI = new WelmeVia.MIKRO.Ortak.STOK_MARKALARI();
                    var STOK_MODEL_TANIMLARI = new WelmeVia.MIKRO.Ortak.STOK_MODEL_TANIMLARI();
                    var STOK_MUHASEBE_GRUPLARI = new WelmeVia.MIKRO.Ortak.STOK_MUHASEBE_GRUPLARI();
                    var STOK_ANA_GRUPLARI = new WelmeVia.MIKRO.Ortak.STOK_ANA_GRUPLARI();
                    var STOK_ALT_GRUPLARI = new WelmeVia.MIKRO.Ortak.STOK_ALT_GRUPLARI();
                    var EVRAK_ACIKLAMALARI = new WelmeVia.MIKRO.Ortak.EVRAK_ACIKLAMALARI();
                    var SIPARISLER = new WelmeVia.MIKRO.Ortak.SIPARISLER();


                    var REEL_CARI_HESAPLAR = new DalleDex.SatisYonetimi.Kartlar.REEL_CARI_HESAPLAR(com);


                    var entegrasyon = new DalleDex.Entegrasyon.REEL_OBDEVIA_ENTEGRASYON(com);

                    entegrasyon.Temizle();

                    entegrasyon.CreatedDate = DateTime.Now;
                    entegrasyon.ent_metot = "OrderPayment";
                    entegrasyon.ent_icerik = _OrderPayment.tojson();
                    // The whole request list is logged as JSON before any insert runs.
                    DefaultReturn drkayit = entegrasyon.Insert(com);

                    com.CommandText = "select * from REEL_OBDEVIA_ENTEGRASYON WITH (NOLOCK) WHERE Id=@Id";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@Id", drkayit.Sonuc);
                    entegrasyon.ReadData(com);


                    System.Data.SqlClient.SqlTransaction transaction = com.Connection.BeginTransaction();
                    com.Transaction = transaction;
                    try
                    {

                        // An empty outer list commits nothing and still reports success; a null
                        // OrderPaymentList on any item throws inside the try, and the rollback
                        // then undoes the inserts made for earlier items.
                        foreach (var item in _OrderPayment)
                        {
                            // One record object per order: its order id, creation time, guid and
                            // creating ERP user are set once and shared by every payment row of
                            // that order.
                            var os = new DalleDex.Finans.REELFINANS.REEL_ODEME_ESLEME(com);
                            os.Temizle();
                            os.os_createdate = DateTime.Now;
                            os.os_orderid = item.OrderId;
                            // The guid is generated once per order, not per payment, so every
                            // Insert for this order uses the same os_guid. For an order with two
                            // payments, both inserts carry one guid and differ only in os_chaGuid
                            // and os_tutar.
                            os.os_guid = Guid.NewGuid();
                            os.os_createuser = o.session.erp.erpuserno;

                            foreach (var item2 in item.OrderPaymentList)
                            {
                                os.os_chaGuid = item2.ChaGuid;
                                // The float amount is turned into a decimal through getdeci before
                                // it is stored.
                                os.os_tutar = item2.Amount.getdeci();
                                os.Insert(com);
                            }
                        }

                        transaction.Commit();




                        // Unlike the other Lokal methods, no result text is written here;
                        // ent_sonuc keeps the value that was read back.
                        entegrasyon.ent_Basarili = true;
                        entegrasyon.Update(com);

                    }
                    catch (Exception ex)
                    {
                        // The rollback undoes every payment insert made by this call, including
                        // those for orders that had finished before the failure.
                        transaction.Rollback();



                        entegrasyon.ent_Basarili = false;
                        entegrasyon.ent_sonuc = ex.getstring() + "Genel";
                        entegrasyon.Update(com);


                        dr.Sonuc = ex.getstring();
                        dr.Basarili = false;

                        return dr;
                    }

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
        /// Splits a commission amount into a net part and a tax part. Both parts are computed from
        /// Komisyon on each read, so only Komisyon and ProTutar hold values.
        /// </summary>
        public class ProformaTutar
        {
            public Guid ProGuid { get; set; }
            public decimal ProTutar { get; set; }
            public decimal Komisyon { get; set; }
            public decimal KDVHaricKomisyon
            {
                get
                {
                    decimal result = 0;
                    // Divides by 1.20 and rounds to two decimals with Math.Round's default
                    // banker's rounding. For Komisyon 10, 10 / 1.20 = 8.3333 gives 8.33. For 0.15,
                    // the exact midpoint 0.125 rounds to even and gives 0.12.
                    result = Math.Round(Komisyon / 1.20m, 2);
                    return result;
                }
            }
            /// <summary>
            /// Taken as the remainder, so the net part plus this always adds back to Komisyon
            /// exactly: 10 splits into 8.33 + 1.67, and 0.15 into 0.12 + 0.03.
            /// </summary>
            public decimal KDV { get { return Komisyon - KDVHaricKomisyon; } }
        }
        /// <summary>
        /// Wallet movement for one order; Iade is a bool here but a string in WalletReturn.
        /// </summary>
        public class Wallet
        {
            public string merchantId { get; set; }
            public int OrderId { get; set; }
            public float Amount { get; set; }
            public bool Iade { get; set; }
        }
        /// <summary>
        /// Reply to a wallet movement with the document series and number, the remaining Bakiye,
        /// and the HTTP status flag and body; amounts are float as in Wallet.
        /// </summary>
        public class WalletReturn
        {
            public string merchantId { get; set; }
            public float Amount { get; set; }
            public string evrakseri { get; set; }
            public int evraksira { get; set; }
            public string description { get; set; }
            public string Iade { get; set; }
            public float Bakiye { get; set; }
            public bool HttpStatu { get; set; }
            public string HttpContent { get; set; }
        }
        /// <summary>
        /// Maps a merchant to three account codes whose suffixes match the paymentExpCode fields of
        /// UpdateAccountDto.
        /// </summary>
        public class CurrentAccountList
        {
            public string merchantId { get; set; }
            public string CurrentAccount120 { get; set; }
            public string CurrentAccount320 { get; set; }
            public string CurrentAccount340 { get; set; }
        }
        /// <summary>
        /// Carries only a merchantId, as a string like the order and update payloads.
        /// </summary>
        public class MerchantDto
        {
            public string merchantId { get; set; }
        }
    }
}
