/*
 * Reads and writes marketplace orders in SQL Server through plain ADO.NET. Every method except Get
 * opens its own connection, switches it to the application database and disposes it on return, so
 * no connection or state is shared between calls. Single-order reads and writes go through the
 * MarketPlaceOrders record class. The list methods fill a DataTable, turn it into flat row DTOs
 * through JSON, and regroup those rows into one DTO per order with nested lines. Import, cancel,
 * warehouse approval and cargo recording interact through MarketPlaceOrdersCargoResults: a row
 * written by CargoKaydet later blocks CancelImportOrders and DepoOrderApproved for the same order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.ViewModels.MarketPlaceOrderViewModels;
using DalleDex.ADO;
using TeldaRia;
using MarketPlaceOrder = Reel.Entities.Concrete.MarketPlaceOrder;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Implements IMarketPlaceOrderDal with no fields, so an instance can be reused freely.
    /// Failures are reported in two ways. Add, Update and GetById throw Exception with a message.
    /// The import, cancel, approval, cargo and stock methods return an ErrorResult instead.
    /// </summary>
    public class AdoMarketPlaceOrderDal : IMarketPlaceOrderDal
    {
        /// <summary>
        /// Inserts a new order header built from the entity and returns it re-read through
        /// ToEntityModel. The stored row gets a fresh Id, the current local time as CreatedDate and
        /// IsActive set to true, whatever the entity held for those. Order lines are not written
        /// here.
        /// </summary>
        public MarketPlaceOrder Add(MarketPlaceOrder entity)
        {
            // This placeholder is replaced on success. On failure the method throws before
            // reaching the return.
            var result = new MarketPlaceOrder();
            // The connection is opened from the shared connection string and then pointed at the
            // database that SqlDataAccess.ApplicationDb() names. Every query below runs against
            // that database, not the connection string's default.
            using (var baglanti = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglanti.Open();
                var komut = baglanti.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // In ADO.NET a CommandTimeout of 0 means the command waits without limit, so a
                // slow or blocked statement never times out here.
                komut.CommandTimeout = 0;

                // The record object is bound to the same command, and Insert reuses that command
                // to write the row.
                var kayit = new MarketPlaceOrders(komut, false);
                kayit.CreatedBy = entity.CreatedBy;
                // DateTime.Now is the application server's local time, not the database server's
                // clock.
                kayit.CreatedDate = DateTime.Now;
                kayit.IsActive = true;
                kayit.MarketPlaceSettingId = entity.MarketPlaceSettingId;
                kayit.MarketPlaceType = entity.MarketPlaceType;
                kayit.OrderId = entity.OrderId;
                kayit.OrderNumber = entity.OrderNumber;
                kayit.OrderDate = entity.OrderDate;
                kayit.OrderCreatedDate = entity.OrderCreatedDate;
                kayit.OrderLastModifiedDate = entity.OrderLastModifiedDate;
                kayit.AgreedDeliveryDate = entity.AgreedDeliveryDate;
                kayit.CancelDate = entity.CancelDate;
                kayit.PackageNumber = entity.PackageNumber;
                kayit.PaymentStatus = entity.PaymentStatus;
                kayit.CustomerId = entity.CustomerId;
                kayit.CustomerName = entity.CustomerName;
                kayit.CustomerEmail = entity.CustomerEmail;
                kayit.InvoiceTurkishIdentityNumber = entity.InvoiceTurkishIdentityNumber;
                kayit.InvoiceTaxNumber = entity.InvoiceTaxNumber;
                kayit.InvoiceTaxOffice = entity.InvoiceTaxOffice;
                kayit.InvoiceAddressId = entity.InvoiceAddressId;
                kayit.InvoiceAddress = entity.InvoiceAddress;
                kayit.InvoiceEmail = entity.InvoiceEmail;
                kayit.InvoiceFirstName = entity.InvoiceFirstName;
                kayit.InvoiceLastName = entity.InvoiceLastName;
                kayit.InvoiceFullName = entity.InvoiceFullName;
                kayit.InvoiceCountry = entity.InvoiceCountry;
                kayit.InvoicePhoneNumber = entity.InvoicePhoneNumber;
                kayit.InvoiceCity = entity.InvoiceCity;
                kayit.InvoiceCounty = entity.InvoiceCounty;
                kayit.InvoiceDistrict = entity.InvoiceDistrict;
                kayit.InvoicePostalCode = entity.InvoicePostalCode;
                kayit.DeliveryAddressId = entity.DeliveryAddressId;
                kayit.DeliveryAddress = entity.DeliveryAddress;
                kayit.DeliveryAddressEmail = entity.DeliveryAddressEmail;
                kayit.DeliveryAddressName = entity.DeliveryAddressName;
                kayit.DeliveryAddressCountry = entity.DeliveryAddressCountry;
                kayit.DeliveryAddressPhoneNumber = entity.DeliveryAddressPhoneNumber;
                kayit.DeliveryAddressCity = entity.DeliveryAddressCity;
                kayit.DeliveryAddressCounty = entity.DeliveryAddressCounty;
                kayit.DeliveryAddressDistrict = entity.DeliveryAddressDistrict;
                kayit.DeliveryAddressPostalCode = entity.DeliveryAddressPostalCode;
                kayit.CargoTrackingNumber = entity.CargoTrackingNumber;
                kayit.CargoProviderName = entity.CargoProviderName;
                kayit.CargoTrackingLink = entity.CargoTrackingLink;
                kayit.CargoSenderNumber = entity.CargoSenderNumber;
                kayit.CurrencyCode = entity.CurrencyCode;
                kayit.Statu = entity.Statu;
                kayit.TotalPrice = entity.TotalPrice;
                kayit.TotalVatPrice = entity.TotalVatPrice;
                kayit.TotalDiscount = entity.TotalDiscount;
                kayit.MicroExport = entity.MicroExport;
                kayit.InvoiceType = entity.InvoiceType;
                // Insert reports through Basarili and Sonuc. On success Sonuc is parsed as the new
                // row's Id; on failure Sonuc carries the message text.
                var sonuc = kayit.Insert(komut);
                // A failed insert becomes a thrown Exception carrying the returned message, so
                // callers must catch rather than check a result.
                if (!sonuc.Basarili) { throw new Exception(sonuc.Sonuc); }
                // The generated Id is copied back before conversion, so the returned entity
                // carries the database key. Example: Sonuc "57" gives Id 57.
                kayit.Id = Tools.Tamsayi(sonuc.Sonuc);
                result = kayit.ToEntityModel(kayit);
            }
            return result;
        }

        /// <summary>
        /// Expression-based lookup is not offered by this class. Any call throws
        /// NotSupportedException, so callers must use GetById or the list methods.
        /// </summary>
        public MarketPlaceOrder Get(System.Linq.Expressions.Expression<Func<MarketPlaceOrder, bool>> filter)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Loads the existing row by entity.Id, overwrites the order fields with the entity's
        /// values, and writes it back. CreatedBy, CreatedDate and IsActive are not assigned, so
        /// they keep whatever ReadData loaded from the stored row. Throws when the Id does not
        /// exist or the update fails.
        /// </summary>
        public MarketPlaceOrder Update(MarketPlaceOrder entity)
        {
            var result = new MarketPlaceOrder();
            using (var baglanti = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglanti.Open();
                var komut = baglanti.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;
                var kayit = new MarketPlaceOrders(komut, false);
                // with(nolock) reads without taking shared locks in SQL Server, so the row may
                // reflect uncommitted changes from another session.
                komut.CommandText = "select * from MarketPlaceOrders with(nolock) where Id=@id";
                komut.Parameters.Clear();
                komut.Parameters.AddWithValue("@id", entity.Id);
                // ReadData fills kayit from the query and returns false when nothing matched.
                // Loading first ensures the later Update targets an existing row and keeps the
                // fields this method does not set.
                var kontrol = kayit.ReadData(komut);
                // A missing Id throws with the NoRecordsFound message instead of inserting a new
                // row.
                if (!kontrol)
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                kayit.LastModifiedBy = entity.LastModifiedBy;
                // LastModifiedDate is stamped with local time on every update, even when no other
                // field changed.
                kayit.LastModifiedDate = DateTime.Now;
                kayit.MarketPlaceSettingId = entity.MarketPlaceSettingId;
                kayit.MarketPlaceType = entity.MarketPlaceType;
                kayit.OrderId = entity.OrderId;
                kayit.OrderNumber = entity.OrderNumber;
                kayit.OrderDate = entity.OrderDate;
                kayit.OrderCreatedDate = entity.OrderCreatedDate;
                kayit.OrderLastModifiedDate = entity.OrderLastModifiedDate;
                kayit.AgreedDeliveryDate = entity.AgreedDeliveryDate;
                kayit.CancelDate = entity.CancelDate;
                kayit.PackageNumber = entity.PackageNumber;
                kayit.PaymentStatus = entity.PaymentStatus;
                kayit.CustomerId = entity.CustomerId;
                kayit.CustomerName = entity.CustomerName;
                kayit.CustomerEmail = entity.CustomerEmail;
                kayit.InvoiceTurkishIdentityNumber = entity.InvoiceTurkishIdentityNumber;
                kayit.InvoiceTaxNumber = entity.InvoiceTaxNumber;
                kayit.InvoiceTaxOffice = entity.InvoiceTaxOffice;
                kayit.InvoiceAddressId = entity.InvoiceAddressId;
                kayit.InvoiceAddress = entity.InvoiceAddress;
                kayit.InvoiceEmail = entity.InvoiceEmail;
                kayit.InvoiceFirstName = entity.InvoiceFirstName;
                kayit.InvoiceLastName = entity.InvoiceLastName;
                kayit.InvoiceFullName = entity.InvoiceFullName;
                kayit.InvoiceCountry = entity.InvoiceCountry;
                kayit.InvoicePhoneNumber = entity.InvoicePhoneNumber;
                kayit.InvoiceCity = entity.InvoiceCity;
                kayit.InvoiceCounty = entity.InvoiceCounty;
                kayit.InvoiceDistrict = entity.InvoiceDistrict;
                kayit.InvoicePostalCode = entity.InvoicePostalCode;
                kayit.DeliveryAddressId = entity.DeliveryAddressId;
                kayit.DeliveryAddress = entity.DeliveryAddress;
                kayit.DeliveryAddressEmail = entity.DeliveryAddressEmail;
                kayit.DeliveryAddressName = entity.DeliveryAddressName;
                kayit.DeliveryAddressCountry = entity.DeliveryAddressCountry;
                kayit.DeliveryAddressPhoneNumber = entity.DeliveryAddressPhoneNumber;
                kayit.DeliveryAddressCity = entity.DeliveryAddressCity;
                kayit.DeliveryAddressCounty = entity.DeliveryAddressCounty;
                kayit.DeliveryAddressDistrict = entity.DeliveryAddressDistrict;
                kayit.DeliveryAddressPostalCode = entity.DeliveryAddressPostalCode;
                kayit.CargoTrackingNumber = entity.CargoTrackingNumber;
                kayit.CargoProviderName = entity.CargoProviderName;
                kayit.CargoTrackingLink = entity.CargoTrackingLink;
                kayit.CargoSenderNumber = entity.CargoSenderNumber;
                kayit.CurrencyCode = entity.CurrencyCode;
                kayit.Statu = entity.Statu;
                kayit.TotalPrice = entity.TotalPrice;
                kayit.TotalVatPrice = entity.TotalVatPrice;
                kayit.TotalDiscount = entity.TotalDiscount;
                kayit.MicroExport = entity.MicroExport;
                kayit.InvoiceType = entity.InvoiceType;
                // Update runs on the same command whose text and parameters were set for the read
                // above. The record class is expected to set its own statement.
                var sonuc = kayit.Update(komut);
                if (!sonuc.Basarili) { throw new Exception(sonuc.Sonuc); }
                // The returned entity reflects the values just written plus the columns kept from
                // the read.
                result = kayit.ToEntityModel(kayit);
            }
            return result;
        }

        /// <summary>
        /// Returns every row with IsActive = 1, ordered by Id and mapped to view models.
        /// Soft-deleted rows, such as orders cancelled by CancelImportOrders, are excluded. An
        /// empty table yields an empty list.
        /// </summary>
        public IList<MarketPlaceOrderViewModel> GetAll(System.Linq.Expressions.Expression<Func<MarketPlaceOrder, bool>> filter = null)
        {
            var result = new List<MarketPlaceOrderViewModel>();
            using (var baglanti = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglanti.Open();
                var komut = baglanti.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;
                var kayit = new MarketPlaceOrders(komut, false);
                // Ordering by Id keeps the list in insertion order of the generated keys.
                komut.CommandText = "select * from MarketPlaceOrders with(nolock) where IsActive=1 order by Id";
                komut.Parameters.Clear();
                // SqlDataAdapter.Fill opens no extra connection here. It uses the already open one
                // and loads all rows into memory at once.
                SqlDataAdapter da = new SqlDataAdapter(komut);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // The table is converted to JSON by Tools.tojson and deserialized, so view-model
                // properties are filled by matching column names. With Json.NET defaults, columns
                // without a matching property are ignored.
                result = JsonConvert.DeserializeObject<List<MarketPlaceOrderViewModel>>(Tools.tojson(dt));
            }
            return result;
        }

        /// <summary>
        /// Physically removes the order header row by Id, unlike CancelImportOrders, which only
        /// marks rows inactive. Returns an ErrorResult when no row matched and a SuccessResult
        /// otherwise.
        /// </summary>
        public IResult Delete(int id)
        {
            using (var con = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                con.Open();
                var komut = con.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;
                var kayit = new MarketPlaceOrders(komut, false);
                // The statement touches only MarketPlaceOrders. Related line and cargo rows are
                // not removed by this code.
                komut.CommandText = "delete from MarketPlaceOrders where Id=@id";
                komut.Parameters.Clear();
                komut.Parameters.AddWithValue("@id", id);
                // ExecuteNonQuery returns the number of affected rows. Since Id is compared by
                // equality, the count is 0 for a missing Id.
                int n = komut.ExecuteNonQuery();
                // Zero affected rows is reported as an error result rather than an exception, in
                // contrast to GetById.
                if (n == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }

        /// <summary>
        /// Loads one order by Id and converts it to the entity model. A missing Id throws with the
        /// NoRecordsFound message, so callers cannot get an empty entity back.
        /// </summary>
        public MarketPlaceOrder GetById(int id)
        {
            var result = new MarketPlaceOrder();
            using (var baglanti = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglanti.Open();
                var komut = baglanti.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;
                var kayit = new MarketPlaceOrders(komut, false);
                komut.CommandText = "select * from MarketPlaceOrders with(nolock) where Id=@id";
                komut.Parameters.Clear();
                komut.Parameters.AddWithValue("@id", id);

                // ReadData returns false when the query produced no row. That is the only
                // not-found signal used here.
                var kontrol = kayit.ReadData(komut);
                if (!kontrol)
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                result = kayit.ToEntityModel(kayit);
            }
            return result;
        }

        /// <summary>
        /// Lists active orders whose OrderCreatedDate, as passed through dbo.fn_DatePart, lies
        /// between StartDate and EndDate. Each result carries header data, the marketplace
        /// setting's company data, and one nested line per order line. Orders that have no lines,
        /// or whose setting row is missing, drop out because both joins are inner joins.
        /// </summary>
        public List<MarketPlaceOrderListDto> GetOrders(OrderListParameter parametre)
        {
            var result = new List<MarketPlaceOrderListDto>();
            using (var baglanti = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglanti.Open();
                var komut = baglanti.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;
                var kayit = new MarketPlaceOrders(komut, false);
                // The join produces one row per order line, with header and setting columns
                // repeated on each. Because both the order and line records carry a TotalPrice,
                // the alias exposes the line's own total as ItemTotalPrice for the line DTO to
                // read.
                komut.CommandText = @"select  *,MarketPlaceOrderLines.TotalPrice as ItemTotalPrice from MarketPlaceOrders with(NOLOCK) 
        inner join MarketPlaceSettings with(nolock) on MarketPlaceSettings.Id = MarketPlaceOrders.MarketPlaceSettingId
        inner join MarketPlaceOrderLines with(nolock) ON MarketPlaceOrderLines.MarketPlaceOrderId = MarketPlaceOrders.Id
        where  MarketPlaceOrders.IsActive = 1  and dbo.fn_DatePart(OrderCreatedDate) between @IlkTarih and @SonTarih";
                komut.Parameters.Clear();
                // SQL BETWEEN is inclusive at both ends, so orders on StartDate and on EndDate are
                // both included.
                komut.Parameters.AddWithValue("@IlkTarih", parametre.StartDate);
                komut.Parameters.AddWithValue("@SonTarih", parametre.EndDate);

                SqlDataAdapter da = new SqlDataAdapter(komut);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // Each deserialized element is one joined row, that is one order line with its
                // repeated header and setting columns.
                var data = JsonConvert.DeserializeObject<List<MarketPlaceOrderListViewDto>>(Tools.tojson(dt));
                // Rows are grouped by the pair of setting Id and marketplace OrderId, so the same
                // OrderId under two different settings yields two separate orders. Example: five
                // rows for order A (3 lines) and order B (2 lines) give two DTOs with 3 and 2
                // OrderLines.
                foreach (var item in data.GroupBy(x => new { x.MarketPlaceSettingId, x.OrderId }))
                {
                    // Find scans the whole list from the start and returns the first row with this
                    // key, the same row that leads the group. All header fields are taken from
                    // that one row, so differing header values on later rows of the same order are
                    // not seen.
                    var u_ = data.Find(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId);
                    var siparisL = new MarketPlaceOrderListDto();
                    siparisL.OrderCreatedDate = u_.OrderCreatedDate;
                    siparisL.OrderDate = u_.OrderDate;
                    siparisL.AgreedDeliveryDate = u_.AgreedDeliveryDate;
                    siparisL.CargoProviderName = u_.CargoProviderName;
                    siparisL.CargoTrackingNumber = u_.CargoTrackingNumber;
                    siparisL.CurrencyCode = u_.CurrencyCode;
                    siparisL.CustomerEmail = u_.CustomerEmail;
                    siparisL.CustomerId = u_.CustomerId;
                    siparisL.CustomerName = u_.CustomerName;
                    siparisL.DeliveryAddress = u_.DeliveryAddress;
                    siparisL.DeliveryAddressCity = u_.DeliveryAddressCity;
                    siparisL.DeliveryAddressCountry = u_.DeliveryAddressCountry;
                    siparisL.DeliveryAddressCounty = u_.DeliveryAddressCounty;
                    siparisL.DeliveryAddressDistrict = u_.DeliveryAddressDistrict;
                    siparisL.DeliveryAddressEmail = u_.DeliveryAddressEmail;
                    siparisL.DeliveryAddressId = u_.DeliveryAddressId;
                    siparisL.DeliveryAddressName = u_.DeliveryAddressName;
                    siparisL.DeliveryAddressPhoneNumber = u_.DeliveryAddressPhoneNumber;
                    siparisL.DeliveryAddressPostalCode = u_.DeliveryAddressPostalCode;
                    siparisL.InvoiceAddress = u_.InvoiceAddress;
                    siparisL.InvoiceAddressId = u_.InvoiceAddressId;
                    siparisL.InvoiceCity = u_.InvoiceCity;
                    siparisL.InvoiceCountry = u_.InvoiceCounty;
                    siparisL.InvoiceDistrict = u_.InvoiceDistrict;
                    siparisL.InvoiceEmail = u_.InvoiceEmail;
                    siparisL.InvoiceFullName = u_.InvoiceFullName;
                    siparisL.InvoiceTurkishIdentityNumber = u_.InvoiceTurkishIdentityNumber;
                    siparisL.InvoiceTaxNumber = u_.InvoiceTaxNumber;
                    siparisL.InvoiceTaxOffice = u_.InvoiceTaxOffice;
                    siparisL.InvoiceType = u_.InvoiceType;
                    siparisL.InvoiceNumber = u_.InvoiceNumber;
                    siparisL.InvoicePhoneNumber = u_.InvoicePhoneNumber;
                    siparisL.InvoicePostalCode = u_.InvoicePostalCode;
                    siparisL.PackageNumber = u_.PackageNumber;
                    siparisL.OrderNumber = u_.OrderNumber;
                    siparisL.MarketPlaceType = (int)u_.MarketPlaceType;
                    siparisL.ApiKey = u_.ApiKey;
                    siparisL.ApiSecret = u_.ApiSecret;
                    siparisL.MerchantId = u_.MerchantId;
                    siparisL.MarketPlaceSettingId = u_.MarketPlaceSettingId;
                    siparisL.TaxNumber = u_.TaxNumber;
                    siparisL.TaxOffice = u_.TaxOffice;
                    siparisL.Title = u_.Title;
                    siparisL.MersisNumber = u_.MersisNumber;
                    siparisL.CommercialNumber = u_.CommercialNumber;
                    siparisL.Country = u_.Country;
                    siparisL.City = u_.City;
                    siparisL.County = u_.County;
                    siparisL.Address = u_.Address;
                    siparisL.PostalCode = u_.PostalCode;
                    siparisL.Email = u_.Email;
                    // The line list is created fresh per order so lines never leak between groups.
                    siparisL.OrderLines = new List<MarketPlaceOrderLineListDto>();
                    // This re-filters the full list instead of iterating the group itself. It
                    // yields the same rows in the same order, at the cost of scanning all rows
                    // once per order.
                    foreach (var s in data.Where(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId))
                    {
                        var urun = new MarketPlaceOrderLineListDto();
                        urun.ItemId = s.ItemId;
                        urun.MerchantSku = s.MerchantSku;
                        urun.Barcode = s.Barcode;
                        urun.Discount = s.Discount;
                        urun.MarketPlaceDiscount = s.MarketPlaceDiscount;
                        urun.ProductCode = s.ProductCode;
                        urun.ProductName = s.ProductName;
                        urun.UnitPrice = s.UnitPrice;
                        // The line total comes from the ItemTotalPrice alias, not from the
                        // header's TotalPrice column.
                        urun.TotalPrice = s.ItemTotalPrice;
                        urun.Discount = s.Discount;
                        urun.ProductColor = s.ProductColor;
                        urun.SKU = s.SKU;
                        urun.VatRate = s.VatRate;
                        urun.Quantity = s.Quantity;
                        urun.VatPrice = s.VatPrice;
                        urun.ProductSize = s.ProductSize;
                        siparisL.OrderLines.Add(urun);
                    }
                    // Orders are added in the order their first row appears in the query result,
                    // since GroupBy keeps first-appearance order.
                    result.Add(siparisL);
                }

            }
            return result;
        }

        /// <summary>
        /// Builds the invoice work list from the reelsp_MarketPlaceOrder_322_GetInvoiceOrders
        /// procedure, filtered by date range, MikroExport flag and invoice type. Orders are grouped
        /// like GetOrders. In addition, each order carries its Id, status, company, e-document and
        /// invoice fields, and totals recomputed from its lines instead of copied from the header.
        /// </summary>
        public List<MarketPlaceOrderListDto> GetInvoiceOrders(OrderInvoiceListParameter parametre)
        {
            var result = new List<MarketPlaceOrderListDto>();
            using (var baglanti = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglanti.Open();
                var komut = baglanti.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;
                var kayit = new MarketPlaceOrders(komut, false);
                // Parameters are passed by position in the EXEC text and bound by name below. The
                // procedure must return at least the columns the row DTO groups and sums on:
                // MarketPlaceSettingId, OrderId, ItemTotalPrice, VatPrice and Discount.
                komut.CommandText = "EXEC reelsp_MarketPlaceOrder_322_GetInvoiceOrders @IlkTarih,@SonTarih,@MikroExport,@InvoiceType";
                komut.Parameters.Clear();
                komut.Parameters.AddWithValue("@IlkTarih", parametre.StartDate);
                komut.Parameters.AddWithValue("@SonTarih", parametre.EndDate);
                komut.Parameters.AddWithValue("@MikroExport", parametre.MikroExport);
                komut.Parameters.AddWithValue("@InvoiceType", parametre.InvoiceType);


                SqlDataAdapter da = new SqlDataAdapter(komut);
                DataTable dt = new DataTable();
                da.Fill(dt);
                var data = JsonConvert.DeserializeObject<List<MarketPlaceOrderListViewDto>>(Tools.tojson(dt));
                // Same grouping key as GetOrders: one output order per (MarketPlaceSettingId,
                // OrderId) pair.
                foreach (var item in data.GroupBy(x => new { x.MarketPlaceSettingId, x.OrderId }))
                {
                    var u_ = data.Find(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId);
                    var siparisL = new MarketPlaceOrderListDto();
                    // The database Id is taken from the group's first row. It is present here so
                    // callers can refer back to the stored order.
                    siparisL.Id = u_.Id;
                    siparisL.OrderCreatedDate = u_.OrderCreatedDate;
                    siparisL.OrderDate = u_.OrderDate;
                    siparisL.OrderId = u_.OrderId;
                    siparisL.AgreedDeliveryDate = u_.AgreedDeliveryDate;
                    siparisL.CargoProviderName = u_.CargoProviderName;
                    siparisL.CargoTrackingNumber = u_.CargoTrackingNumber;
                    siparisL.CurrencyCode = u_.CurrencyCode;
                    siparisL.CustomerEmail = u_.CustomerEmail;
                    siparisL.CustomerId = u_.CustomerId;
                    siparisL.Statu = u_.Statu;
                    siparisL.CustomerName = u_.CustomerName;
                    siparisL.DeliveryAddress = u_.DeliveryAddress;
                    siparisL.DeliveryAddressCity = u_.DeliveryAddressCity;
                    siparisL.DeliveryAddressCountry = u_.DeliveryAddressCountry;
                    siparisL.DeliveryAddressCounty = u_.DeliveryAddressCounty;
                    siparisL.DeliveryAddressDistrict = u_.DeliveryAddressDistrict;
                    siparisL.DeliveryAddressEmail = u_.DeliveryAddressEmail;
                    siparisL.DeliveryAddressId = u_.DeliveryAddressId;
                    siparisL.DeliveryAddressName = u_.DeliveryAddressName;
                    siparisL.DeliveryAddressPhoneNumber = u_.DeliveryAddressPhoneNumber;
                    siparisL.DeliveryAddressPostalCode = u_.DeliveryAddressPostalCode;
                    siparisL.InvoiceAddress = u_.InvoiceAddress;
                    siparisL.InvoiceAddressId = u_.InvoiceAddressId;
                    siparisL.InvoiceCity = u_.InvoiceCity;
                    siparisL.InvoiceCountry = u_.InvoiceCounty;
                    siparisL.InvoiceDistrict = u_.InvoiceDistrict;
                    siparisL.InvoiceEmail = u_.InvoiceEmail;
                    siparisL.InvoiceFullName = u_.InvoiceFullName;
                    siparisL.InvoiceTurkishIdentityNumber = u_.InvoiceTurkishIdentityNumber;
                    siparisL.InvoiceTaxNumber = u_.InvoiceTaxNumber;
                    siparisL.InvoiceTaxOffice = u_.InvoiceTaxOffice;
                    siparisL.InvoiceType = u_.InvoiceType;
                    siparisL.InvoiceNumber = u_.InvoiceNumber;
                    siparisL.InvoicePhoneNumber = u_.InvoicePhoneNumber;
                    siparisL.InvoicePostalCode = u_.InvoicePostalCode;
                    siparisL.PackageNumber = u_.PackageNumber;
                    siparisL.OrderNumber = u_.OrderNumber;
                    siparisL.MarketPlaceType = (int)u_.MarketPlaceType;
                    siparisL.ApiKey = u_.ApiKey;
                    siparisL.ApiSecret = u_.ApiSecret;
                    siparisL.MerchantId = u_.MerchantId;
                    siparisL.MarketPlaceSettingId = u_.MarketPlaceSettingId;
                    siparisL.TaxNumber = u_.TaxNumber;
                    siparisL.TaxOffice = u_.TaxOffice;
                    siparisL.Title = u_.Title;
                    siparisL.FirstName = u_.FirstName;
                    siparisL.FamilyName = u_.FamilyName;
                    siparisL.MersisNumber = u_.MersisNumber;
                    siparisL.CommercialNumber = u_.CommercialNumber;
                    siparisL.Country = u_.Country;
                    siparisL.City = u_.City;
                    siparisL.County = u_.County;
                    siparisL.Address = u_.Address;
                    siparisL.PostalCode = u_.PostalCode;
                    siparisL.Email = u_.Email;
                    siparisL.CompanyId = u_.CompanyId;
                    siparisL.BranchId = u_.BranchId;
                    siparisL.MicroExport = u_.MicroExport;
                    siparisL.NesApiKey = u_.NesApiKey;
                    siparisL.Username = u_.Username;
                    siparisL.Password = u_.Password;
                    siparisL.EASerialNumber = u_.EASerialNumber;
                    siparisL.EFSerialNumber = u_.EFSerialNumber;
                    siparisL.EAMICROSerialNumber = u_.EAMICROSerialNumber;
                    siparisL.eDocumentConnectorType = u_.IntegratorCompanyType;
                    siparisL.MNG = u_.MNG;
                    siparisL.IdeaSoftAccessToken = u_.IdeaSoftAccessToken;
                    siparisL.IdeaSoftRefreshToken = u_.IdeaSoftRefreshToken;
                    siparisL.Iban = u_.Iban;
                    siparisL.XlstDosyaYolu = u_.XlstDosyaYolu;
                    siparisL.EDocumentId = u_.EDocumentId;
                    siparisL.InvoiceDate = u_.InvoiceDate;
                    siparisL.ETTN = u_.ETTN;
                    siparisL.IsSend = u_.InvoicesIsSend;
                    siparisL.IsSuccess = u_.InvoicesIsSuccess;
                    // The header total is the sum of the group's line totals, not a stored header
                    // value. Example: lines of 100.00 and 49.90 give TotalPrice 149.90. The sum is
                    // passed through Tools.getdeci before assignment.
                    siparisL.TotalPrice = Tools.getdeci(data.Where(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId).Sum(x => x.ItemTotalPrice));
                    // VAT total is summed the same way over each line's VatPrice, so it changes
                    // when lines change, not when the header's TotalVatPrice does.
                    siparisL.TotalVatPrice = Tools.getdeci(data.Where(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId).Sum(x => x.VatPrice));
                    // TotalDiscount is the sum of line Discount values. MarketPlaceDiscount is not
                    // included in this total.
                    siparisL.TotalDiscount = Tools.getdeci(data.Where(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId).Sum(x => x.Discount));
                    siparisL.SenderAlias = u_.SenderAlias;
                    siparisL.OrderLines = new List<MarketPlaceOrderLineListDto>();
                    // Lines are collected after the totals, from the same filtered rows, so
                    // OrderLines and the three totals always describe the same set of rows.
                    foreach (var s in data.Where(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId))
                    {
                        var urun = new MarketPlaceOrderLineListDto();
                        urun.ItemId = s.ItemId;
                        urun.MerchantSku = s.MerchantSku;
                        urun.Barcode = s.Barcode;
                        urun.Discount = s.Discount;
                        urun.MarketPlaceDiscount = s.MarketPlaceDiscount;
                        urun.ProductCode = s.ProductCode;
                        urun.ProductName = s.ProductName;
                        urun.UnitPrice = s.UnitPrice;
                        urun.TotalPrice = s.ItemTotalPrice;
                        urun.Statu = s.Statu;
                        urun.Discount = s.Discount;
                        urun.ProductColor = s.ProductColor;
                        urun.SKU = s.SKU;
                        urun.VatRate = s.VatRate;
                        urun.Quantity = s.Quantity;
                        urun.VatPrice = s.VatPrice;
                        urun.ProductSize = s.ProductSize;
                        siparisL.OrderLines.Add(urun);
                    }
                    result.Add(siparisL);
                }

            }
            return result;
        }

        /// <summary>
        /// Builds the list of orders whose invoices need cancelling, using the
        /// reelsp_MarketPlaceOrder_322_GetInvoiceOrdersCancel procedure with only a date range.
        /// Grouping and line mapping match GetInvoiceOrders, but the result type is
        /// MarketPlaceInvoicesCancelOrderListDto and no discount total is computed.
        /// </summary>
        public List<MarketPlaceInvoicesCancelOrderListDto> GetInvoiceCancelOrders(OrderInvoiceListParameter parametre)
        {
            var result = new List<MarketPlaceInvoicesCancelOrderListDto>();
            using (var baglanti = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglanti.Open();
                var komut = baglanti.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;
                var kayit = new MarketPlaceOrders(komut, false);
                // Only the two date parameters are sent. The OrderInvoiceListParameter's
                // MikroExport and InvoiceType values play no part in this query.
                komut.CommandText = "EXEC reelsp_MarketPlaceOrder_322_GetInvoiceOrdersCancel @IlkTarih,@SonTarih";
                komut.Parameters.Clear();
                komut.Parameters.AddWithValue("@IlkTarih", parametre.StartDate);
                komut.Parameters.AddWithValue("@SonTarih", parametre.EndDate);

                SqlDataAdapter da = new SqlDataAdapter(komut);
                DataTable dt = new DataTable();
                da.Fill(dt);
                var data = JsonConvert.DeserializeObject<List<MarketPlaceOrderListViewDto>>(Tools.tojson(dt));
                // One output entry per (MarketPlaceSettingId, OrderId) pair, with header fields
                // taken from the first matching row.
                foreach (var item in data.GroupBy(x => new { x.MarketPlaceSettingId, x.OrderId }))
                {
                    var u_ = data.Find(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId);
                    var siparisL = new MarketPlaceInvoicesCancelOrderListDto();
                    siparisL.Id = u_.Id;
                    siparisL.OrderDate = u_.OrderDate;
                    siparisL.OrderCreatedDate = u_.OrderCreatedDate;
                    siparisL.OrderId = u_.OrderId;
                    siparisL.AgreedDeliveryDate = u_.AgreedDeliveryDate;
                    siparisL.CargoProviderName = u_.CargoProviderName;
                    siparisL.CargoTrackingNumber = u_.CargoTrackingNumber;
                    siparisL.CurrencyCode = u_.CurrencyCode;
                    siparisL.CustomerEmail = u_.CustomerEmail;
                    siparisL.CustomerId = u_.CustomerId;
                    siparisL.Statu = u_.Statu;
                    siparisL.CustomerName = u_.CustomerName;
                    siparisL.DeliveryAddress = u_.DeliveryAddress;
                    siparisL.DeliveryAddressCity = u_.DeliveryAddressCity;
                    siparisL.DeliveryAddressCountry = u_.DeliveryAddressCountry;
                    siparisL.DeliveryAddressCounty = u_.DeliveryAddressCounty;
                    siparisL.DeliveryAddressDistrict = u_.DeliveryAddressDistrict;
                    siparisL.DeliveryAddressEmail = u_.DeliveryAddressEmail;
                    siparisL.DeliveryAddressId = u_.DeliveryAddressId;
                    siparisL.DeliveryAddressName = u_.DeliveryAddressName;
                    siparisL.DeliveryAddressPhoneNumber = u_.DeliveryAddressPhoneNumber;
                    siparisL.DeliveryAddressPostalCode = u_.DeliveryAddressPostalCode;
                    siparisL.InvoiceAddress = u_.InvoiceAddress;
                    siparisL.InvoiceAddressId = u_.InvoiceAddressId;
                    siparisL.InvoiceCity = u_.InvoiceCity;
                    siparisL.InvoiceCountry = u_.InvoiceCounty;
                    siparisL.InvoiceDistrict = u_.InvoiceDistrict;
                    siparisL.InvoiceEmail = u_.InvoiceEmail;
                    siparisL.InvoiceFullName = u_.InvoiceFullName;
                    siparisL.InvoiceTurkishIdentityNumber = u_.InvoiceTurkishIdentityNumber;
                    siparisL.InvoiceTaxNumber = u_.InvoiceTaxNumber;
                    siparisL.InvoiceTaxOffice = u_.InvoiceTaxOffice;
                    siparisL.InvoiceType = u_.InvoiceType;
                    siparisL.InvoiceNumber = u_.InvoiceNumber;
                    siparisL.InvoicePhoneNumber = u_.InvoicePhoneNumber;
                    siparisL.InvoicePostalCode = u_.InvoicePostalCode;
                    siparisL.PackageNumber = u_.PackageNumber;
                    siparisL.OrderNumber = u_.OrderNumber;
                    siparisL.MarketPlaceType = (int)u_.MarketPlaceType;
                    siparisL.ApiKey = u_.ApiKey;
                    siparisL.ApiSecret = u_.ApiSecret;
                    siparisL.MerchantId = u_.MerchantId;
                    siparisL.MarketPlaceSettingId = u_.MarketPlaceSettingId;
                    siparisL.TaxNumber = u_.TaxNumber;
                    siparisL.TaxOffice = u_.TaxOffice;
                    siparisL.Title = u_.Title;
                    siparisL.FirstName = u_.FirstName;
                    siparisL.FamilyName = u_.FamilyName;
                    siparisL.MersisNumber = u_.MersisNumber;
                    siparisL.CommercialNumber = u_.CommercialNumber;
                    siparisL.Country = u_.Country;
                    siparisL.City = u_.City;
                    siparisL.County = u_.County;
                    siparisL.Address = u_.Address;
                    siparisL.PostalCode = u_.PostalCode;
                    siparisL.Email = u_.Email;
                    siparisL.CompanyId = u_.CompanyId;
                    siparisL.BranchId = u_.BranchId;
                    siparisL.MicroExport = u_.MicroExport;
                    siparisL.NesApiKey = u_.NesApiKey;
                    siparisL.Username = u_.Username;
                    siparisL.Password = u_.Password;
                    siparisL.EASerialNumber = u_.EASerialNumber;
                    siparisL.EFSerialNumber = u_.EFSerialNumber;
                    siparisL.EAMICROSerialNumber = u_.EAMICROSerialNumber;
                    siparisL.eDocumentConnectorType = u_.IntegratorCompanyType;
                    siparisL.MNG = u_.MNG;
                    siparisL.IdeaSoftAccessToken = u_.IdeaSoftAccessToken;
                    siparisL.IdeaSoftRefreshToken = u_.IdeaSoftRefreshToken;
                    siparisL.Iban = u_.Iban;
                    siparisL.XlstDosyaYolu = u_.XlstDosyaYolu;
                    siparisL.EDocumentId = u_.EDocumentId;
                    siparisL.InvoiceDate = u_.InvoiceDate;
                    siparisL.ETTN = u_.ETTN;
                    siparisL.IsSend = u_.InvoicesIsSend;
                    siparisL.IsSuccess = u_.InvoicesIsSuccess;
                    // As in GetInvoiceOrders, TotalPrice and TotalVatPrice are recomputed from the
                    // group's line rows. Example: line VAT of 18.00 and 9.00 gives TotalVatPrice
                    // 27.00.
                    siparisL.TotalPrice = Tools.getdeci(data.Where(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId).Sum(x => x.ItemTotalPrice));
                    siparisL.TotalVatPrice = Tools.getdeci(data.Where(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId).Sum(x => x.VatPrice));
                    siparisL.SenderAlias = u_.SenderAlias;
                    siparisL.OrderLines = new List<MarketPlaceOrderLineListDto>();
                    foreach (var s in data.Where(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId))
                    {
                        var urun = new MarketPlaceOrderLineListDto();
                        urun.ItemId = s.ItemId;
                        urun.MerchantSku = s.MerchantSku;
                        urun.Barcode = s.Barcode;
                        urun.Discount = s.Discount;
                        urun.MarketPlaceDiscount = s.MarketPlaceDiscount;
                        urun.ProductCode = s.ProductCode;
                        urun.ProductName = s.ProductName;
                        urun.UnitPrice = s.UnitPrice;
                        urun.TotalPrice = s.ItemTotalPrice;
                        urun.Statu = s.Statu;
                        urun.Discount = s.Discount;
                        urun.ProductColor = s.ProductColor;
                        urun.SKU = s.SKU;
                        urun.VatRate = s.VatRate;
                        urun.Quantity = s.Quantity;
                        urun.VatPrice = s.VatPrice;
                        urun.ProductSize = s.ProductSize;
                        siparisL.OrderLines.Add(urun);
                    }
                    result.Add(siparisL);
                }

            }
            return result;
        }

        /// <summary>
        /// Imports one order, typically from a spreadsheet, as three kinds of row. The steps are:
        /// the order header, then one line row per OrderLines entry, then a single cargo packet
        /// row. Duplicates are rejected when an order with the same setting Id, marketplace type,
        /// OrderNumber and PackageNumber already exists. Each step returns an ErrorResult with the
        /// insert's message on failure, and the method returns at the first failure.
        /// </summary>
        public IResult AddExcelImportOrders(MarketPlaceOrderUpsertDto entity)
        {
            using (var baglanti = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglanti.Open();
                var komut = baglanti.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;
                // The duplicate check counts all rows, active or not. An order cancelled by
                // CancelImportOrders (IsActive = 0) therefore still blocks a re-import with the
                // same four keys.
                komut.CommandText = @"select  COUNT(*) from MarketPlaceOrders WITH (NOLOCK) WHERE MarketPlaceSettingId=@MarketPlaceSettingId and  MarketPlaceType=@MarketPlaceType and OrderNumber=@OrderNumber and PackageNumber=@PackageNumber  ";
                komut.Parameters.Clear();
                komut.Parameters.AddWithValue("@MarketPlaceSettingId", Tools.Tamsayi(entity.MarketPlaceSettingId));
                komut.Parameters.AddWithValue("@MarketPlaceType", Tools.getbyte(entity.MarketPlaceType));
                komut.Parameters.AddWithValue("@OrderNumber", Tools.getstring(entity.MarketPlaceOrder.OrderNumber));
                komut.Parameters.AddWithValue("@PackageNumber", Tools.getstring(entity.MarketPlaceOrder.PackageNumber));

                // ExecuteScalar returns the COUNT(*) value, which Tools.Tamsayi turns into an int
                // for the comparison.
                int b = Tools.Tamsayi(komut.ExecuteScalar());
                // Any existing match stops the import before anything is written. Nothing is
                // inserted for a duplicate.
                if (b > 0)
                {
                    return new ErrorResult("Kayitli Siparisler Tekrar Aktarılamaz!");
                }
                // The record is built on the same command used for the check. Temizle is called
                // before any field is assigned.
                var kayit = new MarketPlaceOrders(komut, false);
                kayit.Temizle();
                kayit.CargoProviderName = Tools.getstring(entity.MarketPlaceOrder.CargoProviderName);
                kayit.CargoTrackingNumber = Tools.getstring(entity.MarketPlaceOrder.CargoTrackingNumber);
                kayit.CurrencyCode = Tools.getstring(entity.MarketPlaceOrder.CurrencyCode);
                kayit.CustomerEmail = Tools.getstring(entity.MarketPlaceOrder.CustomerEmail);
                kayit.CustomerId = Tools.getstring(entity.MarketPlaceOrder.CustomerId);
                kayit.CustomerName = Tools.getstring(entity.MarketPlaceOrder.CustomerName);
                kayit.DeliveryAddress = Tools.getstring(entity.MarketPlaceOrder.DeliveryAddress);
                kayit.DeliveryAddressCity = Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressCity);
                kayit.DeliveryAddressCountry = Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressCountry);
                kayit.DeliveryAddressCounty = Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressCounty);
                kayit.DeliveryAddressDistrict = Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressDistrict);
                kayit.DeliveryAddressEmail = Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressEmail);
                kayit.DeliveryAddressId = Tools.getstringtrimupper(entity.MarketPlaceOrder.DeliveryAddressId);
                kayit.DeliveryAddressName = Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressName);
                kayit.DeliveryAddressPhoneNumber = Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressPhoneNumber);
                kayit.DeliveryAddressPostalCode = Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressPostalCode);
                kayit.InvoiceAddressId = Tools.getstringtrimupper(entity.MarketPlaceOrder.InvoiceAddressId);
                kayit.InvoiceAddress = Tools.getstringtrimupper(entity.MarketPlaceOrder.InvoiceAddress);
                kayit.InvoiceCity = Tools.getstringtrimupper(entity.MarketPlaceOrder.InvoiceCity);
                kayit.InvoiceCountry = Tools.getstringtrimupper(entity.MarketPlaceOrder.InvoiceCountry);
                kayit.InvoiceCounty = Tools.getstringtrimupper(entity.MarketPlaceOrder.InvoiceCounty);
                kayit.InvoiceDistrict = Tools.getstringtrimupper(entity.MarketPlaceOrder.InvoiceDistrict);
                // ToLower is applied last, so the stored invoice email is lower case regardless of
                // what the helper returns.
                kayit.InvoiceEmail = Tools.getstringtrimupper(entity.MarketPlaceOrder.InvoiceEmail).ToLower();
                kayit.InvoiceFullName = Tools.getstringtrimupper(entity.MarketPlaceOrder.InvoiceFullName);
                kayit.InvoicePhoneNumber = Tools.getstringtrimupper(entity.MarketPlaceOrder.InvoicePhoneNumber);
                kayit.InvoicePostalCode = Tools.getstringtrimupper(entity.MarketPlaceOrder.InvoicePostalCode);
                kayit.InvoiceTaxNumber = Tools.getstringtrimupper(entity.MarketPlaceOrder.InvoiceTaxNumber);
                kayit.TotalVatPrice = Tools.getdeci(entity.MarketPlaceOrder.TotalVatPrice);
                kayit.TotalPrice = Tools.getdeci(entity.MarketPlaceOrder.TotalPrice);
                kayit.TotalDiscount = Tools.getdeci(entity.MarketPlaceOrder.TotalDiscount);
                kayit.Statu = Tools.getstringtrimupper(entity.MarketPlaceOrder.Statu);
                kayit.PaymentStatus = Tools.getstringtrimupper(entity.MarketPlaceOrder.PaymentStatus);
                kayit.PackageNumber = Tools.getstringtrimupper(entity.MarketPlaceOrder.PackageNumber);
                kayit.CreatedBy = entity.MarketPlaceOrder.CreatedBy;
                kayit.CreatedDate = DateTime.Now;
                kayit.InvoiceTurkishIdentityNumber = Tools.getstringtrimupper(entity.MarketPlaceOrder.InvoiceTurkishIdentityNumber);
                kayit.IsActive = true;
                kayit.LastModifiedBy = null;
                kayit.LastModifiedDate = null;
                kayit.MarketPlaceSettingId = Tools.Tamsayi(entity.MarketPlaceSettingId);
                kayit.MarketPlaceType = Tools.getbyte(entity.MarketPlaceType);
                kayit.InvoiceType = Tools.getbyte(entity.MarketPlaceOrder.InvoiceType);
                // OrderCreatedDate keeps the imported CreatedDate in full. The row's own
                // CreatedDate below is set to the import time instead.
                kayit.OrderCreatedDate = Tools.getdate(entity.MarketPlaceOrder.CreatedDate);
                // DateTime.Date truncates to midnight. Example: a CreatedDate of 14:30 on a given
                // day is stored as OrderDate 00:00 on that same day.
                kayit.OrderDate = Tools.getdate(entity.MarketPlaceOrder.CreatedDate).Date;
                kayit.OrderId = Tools.getstring(entity.MarketPlaceOrder.OrderId);
                kayit.InvoiceTaxOffice = Tools.getstringtrimupper(entity.MarketPlaceOrder.InvoiceTaxOffice);
                kayit.OrderLastModifiedDate = Tools.getdate(entity.MarketPlaceOrder.LastModifiedDate);
                kayit.OrderNumber = Tools.getstringtrimupper(entity.MarketPlaceOrder.OrderNumber);
                kayit.AgreedDeliveryDate = Tools.getdate(entity.MarketPlaceOrder.AgreedDeliveryDate);
                kayit.InvoiceFirstName = Tools.getstringtrimupper(entity.MarketPlaceOrder.InvoiceFirstName);
                kayit.InvoiceLastName = Tools.getstringtrimupper(entity.MarketPlaceOrder.InvoiceLastName);
                kayit.CargoSenderNumber = Tools.getstringtrimupper(entity.MarketPlaceOrder.CargoSenderNumber);
                kayit.CargoTrackingLink = Tools.getstringtrimupper(entity.MarketPlaceOrder.CargoTrackingLink);
                kayit.MicroExport = Tools.getbool(entity.MarketPlaceOrder.MicroExport);
                kayit.Warehouse = Tools.Tamsayi(entity.MarketPlaceOrder.Warehouse);
                kayit.Description = Tools.getstringtrimupper(entity.MarketPlaceOrder.Description);
                // The header must be inserted first because its new Id, returned in sonuc.Sonuc,
                // becomes the foreign key of every line and of the cargo packet row.
                var sonuc = kayit.Insert(komut);
                if (!sonuc.Basarili)
                {
                    return new ErrorResult(Tools.getstring(sonuc.Sonuc) + " Siparis Eklenemedi");
                }
                // Each line is inserted separately. The loop returns on the first failed line, and
                // the lines after it are not attempted.
                foreach (var line in entity.MarketPlaceOrder.OrderLines)
                {
                    var lkayit = new MarketPlaceOrderLines(komut, false);
                    lkayit.Temizle();
                    lkayit.Barcode = Tools.getstring(line.Barcode);
                    lkayit.Discount = Tools.getdeci(line.Discount);
                    lkayit.ItemId = Tools.getstring(line.ItemId);
                    lkayit.MarketPlaceDiscount = Tools.getdeci(line.MarketPlaceDiscount);
                    // Links the line to the header just inserted, by parsing the Id from the
                    // header insert's result.
                    lkayit.MarketPlaceOrderId = Tools.Tamsayi(sonuc.Sonuc);
                    lkayit.MerchantSku = Tools.getstring(line.MerchantSku);
                    lkayit.ProductCode = Tools.getstring(line.ProductCode);
                    lkayit.ProductColor = Tools.getstring(line.ProductColor);
                    lkayit.ProductName = Tools.getstring(line.ProductName);
                    lkayit.ProductSize = Tools.getstring(line.ProductSize);
                    lkayit.Quantity = Tools.getdeci(line.Quantity);
                    lkayit.SKU = Tools.getstring(line.SKU);
                    lkayit.Statu = Tools.getstring(line.Statu);
                    lkayit.TotalPrice = line.TotalPrice;
                    // UnitPrice is filled from the line's price without VAT. TotalPrice, VatPrice
                    // and VatRate are copied as given.
                    lkayit.UnitPrice = Tools.getdeci(line.UnitPriceWithOutVat);
                    lkayit.VatPrice = line.VatPrice;
                    lkayit.VatRate = line.VatRate;
                    lkayit.CreatedBy = entity.MarketPlaceOrder.CreatedBy;
                    lkayit.CreatedDate = DateTime.Now;
                    lkayit.LastModifiedBy = null;
                    lkayit.LastModifiedDate = null;
                    var sonuc2 = lkayit.Insert(komut);
                    if (!sonuc2.Basarili)
                    {
                        return new ErrorResult(Tools.getstring(sonuc2.Sonuc) + " Siparis Detay Eklenemedi");
                    }
                }
                // One cargo packet row is written per imported order. It carries the header's
                // tracking number and CargoCompanySettingsId 0.
                var kayitcp = new MarketPlaceOrderCargoPackets(komut, false);
                kayitcp.CargoCompanySettingsId = 0;
                kayitcp.MarketPlaceOrderId = Tools.Tamsayi(sonuc.Sonuc);
                kayitcp.CargoTrackingNumber = Tools.getstring(entity.MarketPlaceOrder.CargoTrackingNumber);
                // The packet row is created inactive. This method never activates it.
                kayitcp.IsActive = false;
                kayitcp.LastModifiedBy = null;
                kayitcp.LastModifiedDate = null;
                kayitcp.CreatedBy = entity.MarketPlaceOrder.CreatedBy;
                kayitcp.CreatedDate = DateTime.Now;
                var sonuc3 = kayitcp.Insert(komut);
                if (!sonuc3.Basarili)
                {
                    return new ErrorResult(Tools.getstring(sonuc3.Sonuc) + " Siparis Kargo Eklenemedi");
                }


            }





            // Reached only when the header, every line and the cargo packet were all inserted.
            return new SuccessResult();
        }

        /// <summary>
        /// Cancels an imported order by marking every matching MarketPlaceOrders row inactive with
        /// status "Cancelled". This is refused when MarketPlaceOrdersCargoResults already holds a
        /// successful result (IsSuccess = 1) for the same order number, package number, marketplace
        /// type and setting Id.
        /// </summary>
        public IResult CancelImportOrders(MarketPlaceOrderUpsertDto entity)
        {
            using (var baglanti = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglanti.Open();
                var komut = baglanti.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;
                // A CargoKaydet call stores a row with IsSuccess = 1. After one for the same four
                // keys, this count is at least 1 and the cancellation is refused.
                komut.CommandText = @"select  COUNT(*) from MarketPlaceOrdersCargoResults with (nolock) where OrderNumber=@OrderNumber
and PackageNumber = @PackageNumber  and MarketPlaceType = @MarketPlaceType and MarketPlaceSettingId = @MarketPlaceSettingId
and IsSuccess = 1";
                komut.Parameters.Clear();
                komut.Parameters.AddWithValue("@OrderNumber", entity.MarketPlaceOrder.OrderNumber);
                komut.Parameters.AddWithValue("@PackageNumber", entity.MarketPlaceOrder.PackageNumber);
                komut.Parameters.AddWithValue("@MarketPlaceType", entity.MarketPlaceType);
                komut.Parameters.AddWithValue("@MarketPlaceSettingId", entity.MarketPlaceSettingId);
                // COUNT(*) comes back through ExecuteScalar and is converted to int by
                // Tools.Tamsayi.
                int b = Tools.Tamsayi(komut.ExecuteScalar());
                // Only an order with no successful cargo result may be cancelled.
                if (b == 0)
                {
                    // The update can touch several rows if more than one order shares the four
                    // keys. If it touches none, the method still returns success. LastModifiedDate
                    // uses the database server's GETDATE(), while CancelDate comes from the
                    // application's DateTime.Now, so the two clocks can differ.
                    komut.CommandText = @"update  MarketPlaceOrders set IsActive=0,CancelDate=@CancelDate,Statu=@Statu,LastModifiedBy=1,LastModifiedDate=Getdate() where OrderNumber=@OrderNumber 
and MarketPlaceSettingId = @MarketPlaceSettingId and MarketPlaceType =@MarketPlaceType and PackageNumber = @PackageNumber ";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@OrderNumber", entity.MarketPlaceOrder.OrderNumber);
                    komut.Parameters.AddWithValue("@MarketPlaceSettingId", entity.MarketPlaceSettingId);
                    komut.Parameters.AddWithValue("@MarketPlaceType", entity.MarketPlaceType);
                    komut.Parameters.AddWithValue("@PackageNumber", entity.MarketPlaceOrder.PackageNumber);
                    komut.Parameters.AddWithValue("@CancelDate", DateTime.Now);
                    // The status is set to the literal "Cancelled". Rows updated here also leave
                    // GetAll and the IsActive = 1 filters of the other queries.
                    komut.Parameters.AddWithValue("@Statu", "Cancelled");
                    komut.ExecuteNonQuery();
                }
                else
                {
                    // An order with a successful cargo result is left untouched and an error
                    // result is returned.
                    return new ErrorResult("Siparis Yazdirilmiştir. İptal Edilemez");
                }

            }

            return new SuccessResult();
        }

        /// <summary>
        /// Returns the orders that the reelsp_MarketPlaceOrder_322_DepoOrders procedure selects,
        /// grouped into one DTO per (MarketPlaceSettingId, OrderId) pair. Each DTO has its lines
        /// nested. The procedure takes no parameters, so the selection rules live entirely in the
        /// database.
        /// </summary>
        public List<MarketPlaceOrderListDto> GetDepoOrders()
        {
            var result = new List<MarketPlaceOrderListDto>();
            using (var baglanti = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglanti.Open();
                var komut = baglanti.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;
                var kayit = new MarketPlaceOrders(komut, false);
                // The procedure's result must contain the grouping columns and the line columns
                // read below. Missing columns leave the matching DTO properties at their defaults.
                komut.CommandText = "exec reelsp_MarketPlaceOrder_322_DepoOrders";
                komut.Parameters.Clear();
                SqlDataAdapter da = new SqlDataAdapter(komut);
                DataTable dt = new DataTable();
                da.Fill(dt);
                var data = JsonConvert.DeserializeObject<List<MarketPlaceOrderListViewDto>>(Tools.tojson(dt));
                // Grouping and header selection work as in GetOrders: the first row for each key
                // supplies the header fields.
                foreach (var item in data.GroupBy(x => new { x.MarketPlaceSettingId, x.OrderId }))
                {
                    var u_ = data.Find(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId);
                    var siparisL = new MarketPlaceOrderListDto();
                    siparisL.Id = u_.Id;
                    siparisL.OrderId = u_.OrderId;
                    siparisL.OrderCreatedDate = u_.OrderCreatedDate;
                    siparisL.OrderDate = u_.OrderDate;
                    siparisL.AgreedDeliveryDate = u_.AgreedDeliveryDate;
                    siparisL.CargoProviderName = u_.CargoProviderName;
                    siparisL.CargoTrackingNumber = u_.CargoTrackingNumber;
                    siparisL.CurrencyCode = u_.CurrencyCode;
                    siparisL.CustomerEmail = u_.CustomerEmail;
                    siparisL.CustomerId = u_.CustomerId;
                    siparisL.CustomerName = u_.CustomerName;
                    siparisL.DeliveryAddress = u_.DeliveryAddress;
                    siparisL.DeliveryAddressCity = u_.DeliveryAddressCity;
                    siparisL.DeliveryAddressCountry = u_.DeliveryAddressCountry;
                    siparisL.DeliveryAddressCounty = u_.DeliveryAddressCounty;
                    siparisL.DeliveryAddressDistrict = u_.DeliveryAddressDistrict;
                    siparisL.DeliveryAddressEmail = u_.DeliveryAddressEmail;
                    siparisL.DeliveryAddressId = u_.DeliveryAddressId;
                    siparisL.DeliveryAddressName = u_.DeliveryAddressName;
                    siparisL.DeliveryAddressPhoneNumber = u_.DeliveryAddressPhoneNumber;
                    siparisL.DeliveryAddressPostalCode = u_.DeliveryAddressPostalCode;
                    siparisL.InvoiceAddress = u_.InvoiceAddress;
                    siparisL.InvoiceAddressId = u_.InvoiceAddressId;
                    siparisL.InvoiceCity = u_.InvoiceCity;
                    siparisL.InvoiceCounty = u_.InvoiceCounty;
                    siparisL.InvoiceDistrict = u_.InvoiceDistrict;
                    siparisL.InvoiceEmail = u_.InvoiceEmail;
                    siparisL.InvoiceFullName = u_.InvoiceFullName;
                    siparisL.InvoiceTurkishIdentityNumber = u_.InvoiceTurkishIdentityNumber;
                    siparisL.InvoiceTaxNumber = u_.InvoiceTaxNumber;
                    siparisL.InvoiceTaxOffice = u_.InvoiceTaxOffice;
                    siparisL.Statu = u_.Statu;
                    siparisL.InvoiceType = u_.InvoiceType;
                    siparisL.InvoiceNumber = u_.InvoiceNumber;
                    siparisL.InvoicePhoneNumber = u_.InvoicePhoneNumber;
                    siparisL.InvoicePostalCode = u_.InvoicePostalCode;
                    siparisL.PackageNumber = u_.PackageNumber;
                    siparisL.OrderNumber = u_.OrderNumber;
                    siparisL.MarketPlaceType = (int)u_.MarketPlaceType;
                    siparisL.ApiKey = u_.ApiKey;
                    siparisL.ApiSecret = u_.ApiSecret;
                    siparisL.MerchantId = u_.MerchantId;
                    siparisL.MarketPlaceSettingId = u_.MarketPlaceSettingId;
                    siparisL.TaxNumber = u_.TaxNumber;
                    siparisL.TaxOffice = u_.TaxOffice;
                    siparisL.Title = u_.Title;
                    siparisL.MersisNumber = u_.MersisNumber;
                    siparisL.CommercialNumber = u_.CommercialNumber;
                    siparisL.Country = u_.Country;
                    siparisL.City = u_.City;
                    siparisL.County = u_.County;
                    siparisL.Address = u_.Address;
                    siparisL.PostalCode = u_.PostalCode;
                    siparisL.Email = u_.Email;
                    siparisL.OrderLines = new List<MarketPlaceOrderLineListDto>();
                    foreach (var s in data.Where(x => x.MarketPlaceSettingId == item.Key.MarketPlaceSettingId && x.OrderId == item.Key.OrderId))
                    {
                        var urun = new MarketPlaceOrderLineListDto();
                        urun.ItemId = s.ItemId;
                        // Each line also records its parent's database Id, copied from the header
                        // just built, so callers can tie a line back to its stored order.
                        urun.MarketPlaceOrderId = siparisL.Id;
                        urun.MerchantSku = s.MerchantSku;
                        urun.Barcode = s.Barcode;
                        urun.Discount = s.Discount;
                        urun.MarketPlaceDiscount = s.MarketPlaceDiscount;
                        urun.ProductCode = s.ProductCode;
                        urun.ProductName = s.ProductName;
                        urun.UnitPrice = s.UnitPrice;
                        urun.TotalPrice = s.ItemTotalPrice;
                        urun.Discount = s.Discount;
                        urun.ProductColor = s.ProductColor;
                        urun.SKU = s.SKU;
                        urun.VatRate = s.VatRate;
                        urun.Quantity = s.Quantity;
                        urun.VatPrice = s.VatPrice;
                        urun.ProductSize = s.ProductSize;
                        siparisL.OrderLines.Add(urun);
                    }
                    result.Add(siparisL);
                }
            }
            return result;
        }

        /// <summary>
        /// Checks whether an order may be approved for warehouse dispatch, without changing any
        /// data. Three checks run in order, and the first failing one decides the error result.
        /// First, the order must exist. Second, it must be active and carry the fixed Warehouse
        /// value 34002. Third, no cargo result may already match its order number, package number
        /// and tracking number.
        /// </summary>
        public IResult DepoOrderApproved(int MarketPlaceOrderId)
        {
            using (var baglanti = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglanti.Open();
                var komut = baglanti.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;
                var kayit = new MarketPlaceOrders(komut, false);
                komut.CommandText = "select  * from MarketPlaceOrders with (nolock) where  Id=@MarketPlaceOrderId";
                komut.Parameters.Clear();
                komut.Parameters.AddWithValue("@MarketPlaceOrderId", MarketPlaceOrderId);
                // ReadData loads the stored row into kayit. Its OrderNumber, PackageNumber and
                // CargoTrackingNumber feed the third check.
                var kontrol = kayit.ReadData(komut);
                if (!kontrol)
                {
                    return new ErrorResult("Siparis Bulunamadı");
                }
                // The same Id is queried again with the extra filters. A count of 0 means the row
                // exists but is inactive or has a different Warehouse value.
                komut.CommandText = "select  Count(*) from MarketPlaceOrders with (nolock)  where Warehouse=34002 AND  Id=@MarketPlaceOrderId AND IsActive=1";
                komut.Parameters.Clear();
                komut.Parameters.AddWithValue("@MarketPlaceOrderId", MarketPlaceOrderId);
                int b = Tools.Tamsayi(komut.ExecuteScalar());
                if (b == 0)
                {
                    return new ErrorResult("Siparis Aktif Değil veya Bu Siparis Size Ait Değil");
                }
                // ReferenceId is compared with the order's CargoTrackingNumber. That is the same
                // value CargoKaydet stores as ReferenceId, so an order recorded there with its
                // tracking number fails this check.
                komut.CommandText = "select  Count(*) from MarketPlaceOrdersCargoResults with (nolock)  where OrderNumber=@OrderNumber AND  PackageNumber=@PackageNumber AND ReferenceId=@ReferenceId";
                komut.Parameters.Clear();
                komut.Parameters.AddWithValue("@OrderNumber", kayit.OrderNumber);
                komut.Parameters.AddWithValue("@PackageNumber", kayit.PackageNumber);
                komut.Parameters.AddWithValue("@ReferenceId", kayit.CargoTrackingNumber);
                int b2 = Tools.Tamsayi(komut.ExecuteScalar());
                // Any matching cargo result blocks approval. MarketPlaceType, setting Id and
                // IsSuccess are not part of this match.
                if (b2 > 0)
                {
                    return new ErrorResult("Daha Önce Yazdırılmış Siparis  Tekrar Gonderezsiniz.");
                }

            }
            // Success here only means every check passed. No status is written by this method.
            return new SuccessResult();
        }

        /// <summary>
        /// Writes one log entry through the reelsp_EntegrasyonKayit procedure and returns a
        /// SuccessResult after the procedure runs. Database errors are not caught and reach the
        /// caller as exceptions.
        /// </summary>
        public IResult HataKaydet(int MarketPlaceOrderId, bool Basarli, string HataMesajı)
        {
            using (var baglanti = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglanti.Open();
                var komut = baglanti.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;
                // The four values are passed by position in the EXEC text and bound by name below.
                komut.CommandText = "exec reelsp_EntegrasyonKayit @Metod,@Icerik,@Basarili,@Sonuc";
                komut.Parameters.Clear();
                // The method name is fixed, so every entry written here is tagged with
                // DepoOrderApproved whatever the caller is. The content is just the order Id as
                // text.
                komut.Parameters.AddWithValue("@Metod", "DepoOrderApproved");
                komut.Parameters.AddWithValue("@Icerik", MarketPlaceOrderId.ToString());
                komut.Parameters.AddWithValue("@Basarili", Basarli);
                komut.Parameters.AddWithValue("@Sonuc", HataMesajı);
                komut.ExecuteNonQuery();
            }
            // The result does not reflect the Basarli flag passed in. That flag is only stored in
            // the log.
            return new SuccessResult();
        }

        /// <summary>
        /// Records a cargo result for an order, unless one already exists for the same setting Id,
        /// marketplace type, order number and package number. The row is stored with IsSuccess =
        /// true and the tracking number as ReferenceId. From then on CancelImportOrders refuses to
        /// cancel the order and DepoOrderApproved refuses to approve it again.
        /// </summary>
        public IResult CargoKaydet(int MarketPlaceSettingId, int MarketPlaceType, string OrderNumber, string PackageNumber, string CargoTrackingNumber, int UserId)
        {
            using (var baglanti = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglanti.Open();
                var komut = baglanti.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;
                // The duplicate check uses the raw OrderNumber and PackageNumber. The inserted row
                // stores them after Tools.getstringtrimupper.
                komut.CommandText = @"select  COUNT(*) from MarketPlaceOrdersCargoResults WITH (NOLOCK) WHERE MarketPlaceSettingId=@MarketPlaceSettingId and  MarketPlaceType=@MarketPlaceType and OrderNumber=@OrderNumber and PackageNumber=@PackageNumber  ";
                komut.Parameters.Clear();
                komut.Parameters.AddWithValue("@MarketPlaceSettingId", MarketPlaceSettingId);
                komut.Parameters.AddWithValue("@MarketPlaceType", MarketPlaceType);
                komut.Parameters.AddWithValue("@OrderNumber", OrderNumber);
                komut.Parameters.AddWithValue("@PackageNumber", PackageNumber);
                int b = Tools.Tamsayi(komut.ExecuteScalar());
                // An existing result for these keys returns an error result and nothing is
                // written.
                if (b > 0)
                {
                    return new ErrorResult("Daha Önce Kayıtlı Cargo Kodu Kontrol Ediniz.");
                }
                var kayit = new MarketPlaceOrdersCargoResults(komut, false);
                kayit.Temizle();
                kayit.PackageNumber = Tools.getstringtrimupper(PackageNumber);
                kayit.CreatedBy = UserId;
                kayit.CreatedDate = DateTime.Now;
                kayit.IsActive = true;
                kayit.LastModifiedBy = null;
                kayit.LastModifiedDate = null;
                kayit.MarketPlaceSettingId = MarketPlaceSettingId;
                kayit.MarketPlaceType = MarketPlaceType;
                kayit.OrderNumber = Tools.getstringtrimupper(OrderNumber);
                // The remaining cargo fields are initialised to zero or empty strings, so this row
                // carries only the keys, the tracking reference and the success flag.
                kayit.BarcodesPieceNumber = 0;
                kayit.ShipmentId = string.Empty;
                // ReferenceId holds the tracking number. DepoOrderApproved matches on exactly this
                // column.
                kayit.ReferenceId = CargoTrackingNumber;
                kayit.InvoiceId = string.Empty;
                kayit.KargoDesi = 0m;
                // IsSuccess = true is what makes CancelImportOrders count this row as a completed
                // cargo result.
                kayit.IsSuccess = true;
                kayit.Message = string.Empty;
                kayit.BarcodesValueYazilan = string.Empty;
                kayit.BarcodesValue = string.Empty;
                var sonuc = kayit.Insert(komut);
                if (!sonuc.Basarili)
                {
                    return new ErrorResult(sonuc.Sonuc);
                }
            }
            return new SuccessResult();
        }

        /// <summary>
        /// Posts a stock movement through the reelsp_MarketPlaceOrder_323_StokHareketIsle procedure
        /// with the given stock code, quantity, barcode, cargo, order, package and document series
        /// values. Any exception from running the procedure becomes an ErrorResult with a fixed
        /// message, and the original exception text is not returned. Failures to open or switch the
        /// connection happen before the try block and still propagate as exceptions.
        /// </summary>
        public IResult StokIsle(bool Paket, string Stok, decimal Miktar, string Barkod, string Cargo, string Order, string PaketNumber, string EvrakSeri, int UserId)
        {
            using (var baglanti = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglanti.Open();
                var komut = baglanti.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;
                // Only the command setup and execution are inside the try block. The connection
                // work above it is not covered.
                try
                {
                    // The EXEC text fixes the positional order. Parameters bind by name, so the
                    // order of the AddWithValue calls below does not matter.
                    komut.CommandText = @"exec reelsp_MarketPlaceOrder_323_StokHareketIsle @Paket,@Stok,@Miktar,@Barkod,@Cargo,@Order,@PaketNumber,@EvrakSeri,@UserId";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@Stok", Stok);
                    komut.Parameters.AddWithValue("@Miktar", Miktar);
                    komut.Parameters.AddWithValue("@Barkod", Barkod);
                    komut.Parameters.AddWithValue("@Cargo", Cargo);
                    komut.Parameters.AddWithValue("@Order", Order);
                    komut.Parameters.AddWithValue("@PaketNumber", PaketNumber);
                    komut.Parameters.AddWithValue("@EvrakSeri", EvrakSeri);
                    // The bool is sent through AddWithValue, which infers the SQL type from the
                    // .NET value; for a bool that is bit.
                    komut.Parameters.AddWithValue("@Paket", Paket);
                    komut.Parameters.AddWithValue("@UserId", UserId);

                    komut.ExecuteNonQuery();
                    return new SuccessResult();
                }
                catch (Exception)
                {
                    // The same message is returned for every failure, whatever the procedure or
                    // driver reported.
                    return new ErrorResult("Stok Hareketi İşlenemedi.");
                }
            }
        }
    }
}
