/*
 * Copies orders from the source database into the ERP tables over one shared connection.
 * NebimSiparisler reads every order line for a fixed date range through a stored procedure. It
 * then switches the connection to the ERP database, keeps lines whose process code is WS or S, and
 * groups them by order header. Each group is written in its own transaction: orders that already
 * have a mapping are skipped, the customer and its addresses are found or created, the order lines
 * are inserted, the mapping is recorded and a REEL_TOPLANANSIPARISLER row is added. Customer and
 * address details come from the source database over short-lived second connections outside that
 * transaction, and the static reader helpers turn database nulls into defaults.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.Sistem.Operasyonlar
{
    public partial class mdlMikroTransfer : BaseModel
    {
        #region Sipariş

        /// <summary>
        /// Returns SuccessResult when every selected order group is either skipped or committed.
        /// Any exception is caught at the end and returned as an ErrorResult carrying the full
        /// exception text, whether it comes from the source read, the database switch or a single
        /// order. Processing stops at the failing order. Groups committed before it stay committed,
        /// so a rerun depends on the mapping check to skip them.
        /// </summary>
        public Reel.Core.Utilities.Results.IResult NebimSiparisler()
        {

            try
            {
                WelmeVia.MIKRO.Ortak.SIPARISLER Siparisler = new WelmeVia.MIKRO.Ortak.SIPARISLER();
                // This one connection serves the source read and then every ERP write.
                // Transactions are opened on it per order further down.
                using (SqlConnection connection = new SqlConnection(mdlReel.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    // The source procedure lives in the JALTETRO database. The same open
                    // connection is later switched to the ERP database, so the reader has to be
                    // fully drained and closed before the switch.
                    command.Connection.ChangeDatabase("JALTETRO");
                    // A CommandTimeout of 0 removes the ADO.NET client-side limit, so a long
                    // date-range read is never cut off by the client.
                    command.CommandTimeout = 0;
                    command.CommandText = "exec sp_PririLia_GetOrdersByDateRange @orderType,@startDate,@endDate";
                    command.Parameters.Clear();
                    // The procedure receives an order type of 1 and a fixed start and end date.
                    // Changing the import window means changing these two date values.
                    command.Parameters.Add("@orderType", System.Data.SqlDbType.Int).Value = 1;
                    command.Parameters.Add("@startDate", System.Data.SqlDbType.DateTime).Value = new DateTime(2026, 1, 1);
                    command.Parameters.Add("@endDate", System.Data.SqlDbType.DateTime).Value = new DateTime(2026, 12, 31);


                    // Every line of every order lands in this flat list first, one DTO per result
                    // row. A three-line order therefore yields three entries that share the same
                    // OrderHeaderID and header columns.
                    var rows = new List<NebimOrderDto>();

                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Null columns become null strings, 0 or 0m through the helpers below.
                            // SortOrder is stored in SatirNo and later decides line order within
                            // an order. A column name missing from the result set makes the reader
                            // indexer throw, which aborts the whole run.
                            rows.Add(new NebimOrderDto
                            {
                                OrderHeaderID = GetString(reader, "OrderHeaderID"),
                                OrderNumber = GetString(reader, "OrderNumber"),
                                ProcessCode = GetString(reader, "ProcessCode"),
                                DocumentNumber = GetString(reader, "DocumentNumber"),

                                OrderDate = GetDateTime(reader, "OrderDate"),
                                CurrAccCode = GetString(reader, "CurrAccCode"),
                                CurrAccTypeCode = GetString(reader, "CurrAccTypeCode"),

                                GrossAmount = GetDecimal(reader, "GrossAmount"),
                                DiscountAmount = GetDecimal(reader, "DiscountAmount"),
                                TaxAmount = GetDecimal(reader, "TaxAmount"),
                                GrandTotal = GetDecimal(reader, "GrandTotal"),

                                OrderItemCount = GetInt(reader, "OrderItemCount"),
                                ItemCode = GetString(reader, "ItemCode"),
                                OrderLineID = GetString(reader, "OrderLineID"),
                                ColorCode = GetString(reader, "ColorCode"),
                                ItemDim1Code = GetString(reader, "ItemDim1Code"),

                                UnitId = GetString(reader, "UnitId"),
                                UnitPrice = GetDecimal(reader, "UnitPrice"),

                                LDiscount1 = GetDecimal(reader, "LDiscount1"),
                                LDiscount2 = GetDecimal(reader, "LDiscount2"),
                                LDiscount3 = GetDecimal(reader, "LDiscount3"),
                                LDiscount4 = GetDecimal(reader, "LDiscount4"),
                                LDiscount5 = GetDecimal(reader, "LDiscount5"),

                                TDiscount1 = GetDecimal(reader, "TDiscount1"),
                                TDiscount2 = GetDecimal(reader, "TDiscount2"),
                                TDiscount3 = GetDecimal(reader, "TDiscount3"),
                                TDiscount4 = GetDecimal(reader, "TDiscount4"),
                                TDiscount5 = GetDecimal(reader, "TDiscount5"),

                                TaxRate = GetDecimal(reader, "TaxRate"),
                                ExpQnty = GetDecimal(reader, "ExpQnty"),
                                EntQnty = GetDecimal(reader, "EntQnty"),
                                WHCode = GetString(reader, "WHCode"),

                                ShippingPostalAddressID = GetString(reader, "ShippingPostalAddressID"),
                                BillingPostalAddressID = GetString(reader, "BillingPostalAddressID"),

                                SatirNo = GetInt(reader, "SortOrder"),
                            });
                        }
                    }
                    // The ERP database name comes from the session. Every later command on this
                    // connection runs against it, including the mapping lookup, customer, address
                    // and order writes.
                    command.Connection.ChangeDatabase(TeldaRia.Tools.getstring(ZallaNix.OrtakTanimlar.mdlReel.session.erp.erpdbname));

                    // Only lines whose ProcessCode equals WS or S are imported. The comparison is
                    // case-sensitive, and a null code is dropped.
                    string[] processCodes = new[] { "WS", "S" };

                    // Grouping by OrderHeaderID gives one group per order. Header values are later
                    // taken from the group's first line only, so differing header columns on later
                    // lines are ignored.
                    var headers = rows
                        .Where(x => processCodes.Contains(x.ProcessCode))
                        .GroupBy(x => x.OrderHeaderID);


                    foreach (var header in headers)
                    {
                        // Each order gets its own transaction, so a failure rolls back only that
                        // order's customer, address, order, mapping and REEL_TOPLANANSIPARISLER
                        // writes. The reads from the source database use separate connections and
                        // are not part of this transaction.
                        using (SqlTransaction transaction = connection.BeginTransaction())
                        {
                            try
                            {
                                // The first line of the group is the first matching row the
                                // procedure returned for that header.
                                var orderHeader = header.First();

                                // WMS tarafında sipariş daha önce alınmış mı?
                                var existingOrder = GetWmsOrderId(connection, transaction, orderHeader.OrderHeaderID);
                                // A mapping row already exists for this external id, so the order
                                // was imported earlier. Rolling back the still-empty transaction
                                // and moving on lets reruns over the same date range skip it.
                                if (existingOrder != null)
                                {
                                    transaction.Rollback();
                                    continue;
                                }

                                // Kontroller
                                var customerCode = GetOrCreateCustomerAsync(connection, transaction, orderHeader);

                                // Runs after the customer step and attaches addresses to the same
                                // CurrAccCode. The returned number is written into sip_adresno of
                                // every order line.
                                var addressNo = UpsertAddress(
                                   connection,
                                   transaction,
                                   orderHeader
                                );

                                // All lines of the group are passed in, and each becomes one
                                // SIPARISLER row. The Guid of the first inserted row identifies
                                // the order for the mapping and for the REEL_TOPLANANSIPARISLER
                                // entry.
                                var sipGuid = InsertOrder(
                                    connection,
                                    transaction,
                                    header.ToList(),
                                    addressNo
                                );

                                // The mapping is written in the same transaction as the order
                                // rows, so after a commit both exist together. This is what the
                                // duplicate check at the top of the loop relies on.
                                InsertOrderErpMapping(
                                    connection: connection,
                                    transaction: transaction,
                                    sipGuid: sipGuid,
                                    externalOrderId: orderHeader.OrderHeaderID,
                                    externalOrderNumber: orderHeader.OrderNumber,
                                    externalOrderType: orderHeader.ProcessCode,
                                    externalOrderDate: orderHeader.OrderDate
                                    );
                                // This step reads the order back by sipGuid, so it has to follow
                                // InsertOrder on the same transaction.
                                InsertReelToplananSiparis(
                                    connection: connection,
                                    transaction: transaction,
                                    sipGuid: sipGuid
                                    );
                                // Commits only after every step for this order has succeeded. Any
                                // exception before this point goes to the catch below.
                                transaction.Commit();
                            }
                            catch
                            {
                                // Undoes this order and rethrows. That leaves the foreach, so
                                // later groups are not attempted, and control reaches the outer
                                // catch.
                                transaction.Rollback();
                                throw;
                            }
                        }
                    }
                }

                return new Reel.Core.Utilities.Results.SuccessResult();
            }
            catch (Exception hata)
            {
                // hata.ToString() includes the exception type, message and stack trace, so the
                // caller receives the full diagnostic text.
                return new Reel.Core.Utilities.Results.ErrorResult(hata.ToString());
            }
        }
        #endregion
        /// <summary>
        /// Inserts one OrderErpMappings row that links the ERP order Guid to the external id,
        /// number, type and date, and returns the new identity value. The ErpType and
        /// ErpCompanyCode literals are the same ones GetWmsOrderId filters on.
        /// </summary>
        public long InsertOrderErpMapping(
    SqlConnection connection,
    SqlTransaction transaction,
    Guid sipGuid,
    string externalOrderId,
    string externalOrderNumber,
    string externalOrderType,
    DateTime externalOrderDate)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.Transaction = transaction;

                // SCOPE_IDENTITY in the same batch returns the identity produced by this INSERT
                // and not one produced by a trigger. LastSyncDate takes the server clock.
                cmd.CommandText = @"
INSERT INTO OrderErpMappings
(
    ErpType,
    ErpCompanyCode,
    WmsOrderId,
    ExternalOrderId,
    ExternalOrderNumber,
    ExternalOrderType,
    ExternalOrderDate,
    LastSyncDate
)
VALUES
(
    @ErpType,
    @ErpCompanyCode,
    @WmsOrderId,
    @ExternalOrderId,
    @ExternalOrderNumber,
    @ExternalOrderType,
    @ExternalOrderDate,
    SYSDATETIME()
);

SELECT CAST(SCOPE_IDENTITY() AS BIGINT);";

                cmd.CommandTimeout = 30;

                // These two literals must stay identical to those in GetWmsOrderId. If they
                // differ, imported orders would not be found there and would be imported again.
                cmd.Parameters.Add("@ErpType", System.Data.SqlDbType.NVarChar, 30).Value = "NEBIMV3";
                cmd.Parameters.Add("@ErpCompanyCode", System.Data.SqlDbType.NVarChar, 50).Value = "JALTETRO";
                cmd.Parameters.Add("@WmsOrderId", System.Data.SqlDbType.UniqueIdentifier).Value = sipGuid;
                cmd.Parameters.Add("@ExternalOrderId", System.Data.SqlDbType.NVarChar, 100).Value = externalOrderId;
                cmd.Parameters.Add("@ExternalOrderNumber", System.Data.SqlDbType.NVarChar, 100).Value = externalOrderNumber;
                cmd.Parameters.Add("@ExternalOrderType", System.Data.SqlDbType.NVarChar, 100).Value = externalOrderType;
                cmd.Parameters.Add("@ExternalOrderDate", System.Data.SqlDbType.DateTime2).Value = (object)externalOrderDate ?? DBNull.Value;


                var result = cmd.ExecuteScalar();
                // ExecuteScalar returns the identity cast to BIGINT. Convert.ToInt64 throws
                // InvalidCastException if DBNull comes back.
                return Convert.ToInt64(result);
            }
        }

        /// <summary>
        /// Adds a REEL_TOPLANANSIPARISLER row for one ERP order. It draws the next takipno from a
        /// sequence, reads the order row by its Guid, and copies series, sequence number, customer
        /// code and depot from it. The remaining columns get fixed starting values and the session
        /// user.
        /// </summary>
        public void InsertReelToplananSiparis(
            SqlConnection connection,
            SqlTransaction transaction,
            Guid sipGuid)
        {
            WelmeVia.MIKRO.Ortak.SIPARISLER Siparisler = new WelmeVia.MIKRO.Ortak.SIPARISLER();

            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.Transaction = transaction;

                // The sequence name is built from the current database name; a database called
                // ERP01, for example, uses sq_ERP01_TOPLANANSIPARISLER_takipno. Each ERP database
                // therefore needs its own sequence, and the connection must already point at the
                // ERP database.
                cmd.CommandText = "Select next value for sq_" + cmd.Connection.Database + "_TOPLANANSIPARISLER_takipno";
                cmd.Parameters.Clear();
                // SQL Server sequence values are not returned on rollback, so an order that fails
                // later still consumes a takipno and leaves a gap.
                int takipno = TeldaRia.Tools.Tamsayi(cmd.ExecuteScalar());
                cmd.CommandText = "select * from SIPARISLER with(nolock) where sip_Guid=@sipGuid";
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@sipGuid", System.Data.SqlDbType.UniqueIdentifier).Value = sipGuid;
                // ReadData fills Siparisler from the query. When the Guid is not found or the read
                // fails, no row is inserted and no exception is raised.
                if (Siparisler.ReadData(cmd, mdlReel.session.erp.erpversiyon).Basarili)
                {
                    cmd.CommandText = @"
INSERT INTO [dbo].[REEL_TOPLANANSIPARISLER]
           ([takipno]
           ,[sipseri]
           ,[sipsira]
           ,[siparistipi]
           ,[userno]
           ,[baslangictarihi]
           ,[durum]
           ,[carikod]
           ,[aciklama]
           ,[depo]
           ,[toplamaemriverenuserno]
           ,[lastuser]
           ,[lastdate]
           ,[toplamaNoktasi]
           ,[kapatildi]
           ,[kapatmasebebi]
           ,[toplamatipi])
     VALUES
           (@takipno
           ,@sipseri
           ,@sipsira
           ,@siparistipi
           ,@userno
           ,GETDATE()
           ,0--<durum, tinyint,>
           ,@carikod
           ,@aciklama
           ,@depo
           ,@toplamaemriverenuserno
           ,@lastuser
           ,@lastdate
           ,@toplamaNoktasi
           ,@kapatildi
           ,@kapatmasebebi
           ,@toplamatipi
		   )";
                    cmd.CommandTimeout = 30;
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("@takipno", System.Data.SqlDbType.Int).Value = takipno;
                    // Series and sequence come from the order just read back, so they equal the
                    // OrderNumber and the constant 1 that InsertOrder wrote.
                    cmd.Parameters.Add("@sipseri", System.Data.SqlDbType.NVarChar, 25).Value = Siparisler.sip_evrakno_seri;
                    cmd.Parameters.Add("@sipsira", System.Data.SqlDbType.Int).Value = Siparisler.sip_evrakno_sira;
                    cmd.Parameters.Add("@siparistipi", System.Data.SqlDbType.Int).Value = 0;
                    // userno takes the session user id. The ERP create and update users elsewhere
                    // come from session.erp.erpuserno instead.
                    cmd.Parameters.Add("@userno", System.Data.SqlDbType.Int).Value = mdlReel.session.userid;
                    cmd.Parameters.Add("@carikod", System.Data.SqlDbType.NVarChar, 25).Value = Siparisler.sip_musteri_kod;
                    cmd.Parameters.Add("@aciklama", System.Data.SqlDbType.NVarChar, 150).Value = string.Empty;
                    cmd.Parameters.Add("@depo", System.Data.SqlDbType.Int).Value = Siparisler.sip_depono;
                    cmd.Parameters.Add("@toplamaemriverenuserno", System.Data.SqlDbType.Int).Value = 0;
                    cmd.Parameters.Add("@lastuser", System.Data.SqlDbType.Int).Value = 0;
                    cmd.Parameters.Add("@lastdate", System.Data.SqlDbType.DateTime).Value = new DateTime(1899, 12, 31);
                    cmd.Parameters.Add("@toplamaNoktasi", System.Data.SqlDbType.NVarChar, 150).Value = string.Empty;
                    cmd.Parameters.Add("@kapatildi", System.Data.SqlDbType.Bit).Value = false;
                    cmd.Parameters.Add("@kapatmasebebi", System.Data.SqlDbType.NVarChar, 250).Value = string.Empty;
                    cmd.Parameters.Add("@toplamatipi", System.Data.SqlDbType.Int).Value = 0;
                    var result = cmd.ExecuteScalar();
                }
            }
        }

        /// <summary>
        /// Finds the WMS order Guid for an external order id under the fixed type and company
        /// codes. It returns null when no mapping exists, which NebimSiparisler treats as not yet
        /// imported. TOP 1 keeps the result to a single value even if several mappings share the
        /// id.
        /// </summary>
        public Guid? GetWmsOrderId(
    SqlConnection connection,
    SqlTransaction transaction,
    string externalOrderId)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.Transaction = transaction;
                cmd.CommandText = @"SELECT TOP 1 WmsOrderId
FROM OrderErpMappings WITH (NOLOCK)
WHERE ErpCompanyCode = @ErpCompanyCode
  AND ErpType = @ErpType
  AND ExternalOrderId = @ExternalOrderId";
                cmd.CommandTimeout = 30;

                cmd.Parameters.Add("@ErpType", System.Data.SqlDbType.NVarChar, 30).Value = "NEBIMV3";
                cmd.Parameters.Add("@ErpCompanyCode", System.Data.SqlDbType.NVarChar, 50).Value = "JALTETRO";
                cmd.Parameters.Add("@ExternalOrderId", System.Data.SqlDbType.NVarChar, 100).Value = externalOrderId;

                var result = cmd.ExecuteScalar();

                // ExecuteScalar returns null when no row matches and DBNull when the row holds a
                // null; both mean no mapping.
                if (result == null || result == DBNull.Value)
                    return null;

                // The unboxing cast needs the column to be uniqueidentifier; any other type throws
                // InvalidCastException.
                return (Guid)result;
            }
        }

        /// <summary>
        /// Makes sure a CARI_HESAPLAR row exists for the order's CurrAccCode and returns that code.
        /// An existing row ends the method at once. Otherwise the name, office code, tax office
        /// code and e-invoice flag are read from the source database, and a new row is inserted
        /// with the order transaction attached.
        /// </summary>
        private string GetOrCreateCustomerAsync(SqlConnection connection, SqlTransaction transaction,
            mdlMikroTransfer.NebimOrderDto order)
        {
            WelmeVia.MIKRO.Ortak.CARI_HESAPLAR CariHesaplar = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.Transaction = transaction;
                cmd.CommandText = @"select * from CARI_HESAPLAR with(NOLOCK) where cari_kod=@cariKod";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@cariKod", order.CurrAccCode);
                TeldaRia.DefaultReturn dR = CariHesaplar.ReadData(cmd, mdlReel.session.erp.erpversiyon);
                // A successful read is taken to mean the customer exists. The code is returned
                // unchanged, so the caller receives the same value on either path.
                if (dR.Basarili)
                {
                    return order.CurrAccCode;
                }
            }
            string unvan = null;
            string grupkodu = null;
            string vdkodu = null;
            bool eFatura = false;

            // Points a second connection at the source database. The main connection is bound to
            // the ERP database and carries an open transaction, so this read runs separately and
            // does not join that transaction.
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(mdlReel.connectionstring)
            {
                InitialCatalog = "JALTETRO"
            };

            using (SqlConnection conmikro = new SqlConnection(builder.ConnectionString))
            {
                conmikro.Open();

                using (SqlCommand cmdmikro = conmikro.CreateCommand())
                {
                    cmdmikro.CommandText = @"
EXEC dbo.sp_PririLia_GetCurrAcc
    @CurrAccTypeCode,
    @CurrAccCode";
                    // CurrAccTypeCode is text in the DTO, and Convert.ToByte needs a numeric
                    // string from 0 to 255: "3" becomes 3 and null becomes 0. Any other text
                    // throws FormatException or OverflowException, which aborts this order.
                    cmdmikro.Parameters.Add("@CurrAccTypeCode", System.Data.SqlDbType.TinyInt).Value = Convert.ToByte(order.CurrAccTypeCode);
                    cmdmikro.Parameters.Add("@CurrAccCode", System.Data.SqlDbType.NVarChar, 30).Value = order.CurrAccCode;
                    using (SqlDataReader reader = cmdmikro.ExecuteReader())
                    {
                        // Only the first returned row is used. No row means the customer cannot be
                        // built, and the exception rolls back the order's transaction.
                        if (!reader.Read())
                        {
                            throw new Exception("ERP üzerinde cari bulunamadı. Cari Kodu: " + order.CurrAccCode);
                        }
                        unvan = GetString(reader, "CurrAccDescription");
                        grupkodu = GetString(reader, "OfficeCode");
                        vdkodu = GetString(reader, "TaxOfficeCode");
                        eFatura = GetBool(reader, "IsSubjectToEInvoice");
                    }
                }
            }

            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.Transaction = transaction;
                // The record gets the source values plus the session ERP user as creator and last
                // updater. cari_sektor_kodu keeps the raw CurrAccTypeCode text.
                CariHesaplar.cari_fileid = (short)31;
                CariHesaplar.cari_create_user = mdlReel.session.erp.erpuserno;
                CariHesaplar.cari_create_date = DateTime.Now;
                CariHesaplar.cari_lastup_user = mdlReel.session.erp.erpuserno;
                CariHesaplar.cari_lastup_date = DateTime.Now;
                CariHesaplar.cari_kod = order.CurrAccCode;
                CariHesaplar.cari_sektor_kodu = order.CurrAccTypeCode;
                CariHesaplar.cari_unvan1 = unvan;
                CariHesaplar.cari_grup_kodu = grupkodu;
                CariHesaplar.cari_vergidairekodu = vdkodu;
                CariHesaplar.cari_efatura_fl = eFatura;
                CariHesaplar.cari_kod = order.CurrAccCode;
                CariHesaplar.cari_Guid = Guid.NewGuid();
                // Insert receives cmd, which has the order transaction attached. A failed insert
                // becomes an exception that carries the library's Sonuc text.
                TeldaRia.DefaultReturn dR = CariHesaplar.Insert(cmd, this);
                if (!dR.Basarili)
                {
                    throw new Exception("Cari oluşturulamadı. Cari: " + order.CurrAccCode + ". Hata: " + dR.Sonuc);
                }
            }
            return order.CurrAccCode;

        }

        /// <summary>
        /// Creates or updates the billing and shipping addresses of the order's customer in
        /// CARI_HESAP_ADRESLERI. Existing rows are matched through the source address id stored in
        /// adr_ozel_not. Each address is handled only when its id parses as a Guid, and its details
        /// come from the source database. A matched row is updated, while an unmatched one gets the
        /// next free adr_adres_no for the customer. The result is the number held by the shipping
        /// record object.
        /// </summary>
        private int UpsertAddress(
    SqlConnection connection,
    SqlTransaction transaction,
    mdlMikroTransfer.NebimOrderDto order)
        {
            //Fatura Adresi
            WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI CariHesapAdresleri = new WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI();
            //Sevk Adresi
            WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI CariHesapAdresleri2 = new WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI();
            // Uses the same kind of separate source connection as GetOrCreateCustomerAsync. All
            // source reads finish and the connection closes before any ERP write below.
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(mdlReel.connectionstring)
            {
                InitialCatalog = "JALTETRO"
            };

            // These stay empty when the matching address id is missing or is not a Guid.
            string faturaIlce = string.Empty;
            string faturaIl = string.Empty;
            string faturaUlke = string.Empty;
            string faturaPostaKodu = string.Empty;
            string faturaCadde = string.Empty;
            string sevkIlce = string.Empty;
            string sevkIl = string.Empty;
            string sevkUlke = string.Empty;
            string sevkPostaKodu = string.Empty;
            string sevkCadde = string.Empty;
            Guid? billingAddressGuid = null;
            Guid? shippingAddressGuid = null;
            using (SqlConnection conmikro = new SqlConnection(builder.ConnectionString))
            {
                conmikro.Open();

                using (SqlCommand cmdmikro = conmikro.CreateCommand())
                {
                    // Guid.TryParse returns false for null, empty or malformed text. In that case
                    // billingAddressGuid stays null and the billing address is skipped entirely,
                    // both the source read and the ERP write.
                    if (Guid.TryParse(order.BillingPostalAddressID, out Guid faturaGuid))
                    {
                        billingAddressGuid = faturaGuid;
                    }
                    if (billingAddressGuid.HasValue)
                    {
                        cmdmikro.CommandText = @"exec dbo.sp_PririLia_GetPostalAddress @PostalAddressID";
                        cmdmikro.Parameters.Clear();
                        cmdmikro.Parameters.Add("@PostalAddressID", System.Data.SqlDbType.UniqueIdentifier).Value = Guid.Parse(order.BillingPostalAddressID);
                        using (SqlDataReader reader = cmdmikro.ExecuteReader())
                        {
                            // A valid id that the procedure does not return is treated as an error
                            // and aborts the order rather than being skipped.
                            if (!reader.Read())
                            {
                                throw new Exception("Nebimde Fatura adresi bulunamadı. Adres Id: " + order.BillingPostalAddressID);
                            }
                            faturaIlce = GetString(reader, "DistrictDescription");
                            faturaIl = GetString(reader, "CityDescription");
                            faturaUlke = GetString(reader, "CountryDescription");
                            faturaPostaKodu = GetString(reader, "ZipCode");
                            faturaCadde = GetString(reader, "Address");
                        }
                    }

                    if (Guid.TryParse(order.ShippingPostalAddressID, out Guid sevkGuid))
                    {
                        shippingAddressGuid = sevkGuid;
                    }
                    if (shippingAddressGuid.HasValue)
                    {
                        cmdmikro.CommandText = @"exec dbo.sp_PririLia_GetPostalAddress @PostalAddressID";
                        cmdmikro.Parameters.Clear();
                        cmdmikro.Parameters.Add("@PostalAddressID", System.Data.SqlDbType.UniqueIdentifier).Value = Guid.Parse(order.ShippingPostalAddressID);
                        using (SqlDataReader reader = cmdmikro.ExecuteReader())
                        {
                            if (!reader.Read())
                            {
                                throw new Exception("Nebimde teslimat adresi bulunamadı. Adres Id: " + order.ShippingPostalAddressID);
                            }
                            sevkIlce = GetString(reader, "DistrictDescription");
                            sevkIl = GetString(reader, "CityDescription");
                            sevkUlke = GetString(reader, "CountryDescription");
                            sevkPostaKodu = GetString(reader, "ZipCode");
                            sevkCadde = GetString(reader, "Address");
                        }
                    }
                }
            }

            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.Transaction = transaction;

                if (billingAddressGuid != null)
                {
                    // Because the source address id is stored in adr_ozel_not, this lookup finds a
                    // row created by any earlier import of the same address, even one made for a
                    // different order.
                    cmd.CommandText = @"select * from CARI_HESAP_ADRESLERI with(NOLOCK) where adr_ozel_not=@BillingPostalAddressID";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@BillingPostalAddressID", order.BillingPostalAddressID);
                    var result = CariHesapAdresleri.ReadData(cmd, mdlReel.session.erp.erpversiyon);
                    if (result.Basarili)
                    {

                        // Only street, postal code, district, city, country and the last-update
                        // stamp are refreshed. The existing row's address number and customer link
                        // are kept.
                        CariHesapAdresleri.adr_lastup_user = mdlReel.session.erp.erpuserno;
                        CariHesapAdresleri.adr_lastup_date = DateTime.Now;
                        // adr_cadde is limited to 50 characters here: a 65-character street is cut
                        // to its first 50, while a 40-character one is kept whole.
                        if (TeldaRia.Tools.getstring(faturaCadde).Length > 50)
                        {
                            CariHesapAdresleri.adr_cadde = TeldaRia.Tools.getstring(faturaCadde).Substring(0, 50);
                        }
                        else
                        {
                            CariHesapAdresleri.adr_cadde = TeldaRia.Tools.getstring(faturaCadde);
                        }
                        CariHesapAdresleri.adr_posta_kodu = TeldaRia.Tools.getstring(faturaPostaKodu);
                        CariHesapAdresleri.adr_ilce = TeldaRia.Tools.getstring(faturaIlce);
                        CariHesapAdresleri.adr_il = TeldaRia.Tools.getstring(faturaIl);
                        CariHesapAdresleri.adr_ulke = TeldaRia.Tools.getstring(faturaUlke);
                        result = CariHesapAdresleri.Update(cmd, this);
                        if (!result.Basarili)
                        {
                            throw new Exception("Fatura Adresi güncellenemedi. Cari: " + order.CurrAccCode + ". Hata: " + result.Sonuc);
                        }
                    }
                    else
                    {
                        // The next number per customer is the current maximum plus one, or 1 when
                        // the customer has no addresses; existing numbers 1 and 3 give 4.
                        cmd.CommandText = "select isnull(max(adr_adres_no),0) + 1 from CARI_HESAP_ADRESLERI with(nolock) where adr_cari_kod=@carikod";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@carikod", order.CurrAccCode);
                        int adrAdresNo = TeldaRia.Tools.Tamsayi(cmd.ExecuteScalar());
                        CariHesapAdresleri.adr_fileid = (short)32;
                        CariHesapAdresleri.adr_create_user = mdlReel.session.erp.erpuserno;
                        CariHesapAdresleri.adr_create_date = DateTime.Now;
                        CariHesapAdresleri.adr_lastup_user = mdlReel.session.erp.erpuserno;
                        CariHesapAdresleri.adr_lastup_date = DateTime.Now;
                        CariHesapAdresleri.adr_cari_kod = order.CurrAccCode;
                        CariHesapAdresleri.adr_adres_no = adrAdresNo;
                        if (TeldaRia.Tools.getstring(faturaCadde).Length>50)
                        {
                            CariHesapAdresleri.adr_cadde = TeldaRia.Tools.getstring(faturaCadde).Substring(0, 50);
                        }
                        else
                        {
                            CariHesapAdresleri.adr_cadde = TeldaRia.Tools.getstring(faturaCadde);
                        }
                        CariHesapAdresleri.adr_posta_kodu = TeldaRia.Tools.getstring(faturaPostaKodu);
                        CariHesapAdresleri.adr_ilce = TeldaRia.Tools.getstring(faturaIlce);
                        CariHesapAdresleri.adr_il = TeldaRia.Tools.getstring(faturaIl);
                        CariHesapAdresleri.adr_ulke = TeldaRia.Tools.getstring(faturaUlke);
                        // Storing the source id here lets the lookup above match this row on the
                        // next import.
                        CariHesapAdresleri.adr_ozel_not = order.BillingPostalAddressID;
                        CariHesapAdresleri.adr_Guid = Guid.NewGuid();
                        result = CariHesapAdresleri.Insert(cmd, this);
                        if (!result.Basarili)
                        {
                            throw new Exception("Fatura Adresş oluşturulamadı. Cari: " + order.CurrAccCode + ". Hata: " + result.Sonuc);
                        }
                    }
                }
                // The shipping address goes through the same steps with its own record object, so
                // billing and shipping can resolve to different rows.
                if (shippingAddressGuid != null)
                {
                    cmd.CommandText = @"select * from CARI_HESAP_ADRESLERI with(NOLOCK) where adr_ozel_not=@ShippingPostalAddressID";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ShippingPostalAddressID", order.ShippingPostalAddressID);
                    var result = CariHesapAdresleri2.ReadData(cmd, mdlReel.session.erp.erpversiyon);
                    if (result.Basarili)
                    {

                        CariHesapAdresleri2.adr_lastup_user = mdlReel.session.erp.erpuserno;
                        CariHesapAdresleri2.adr_lastup_date = DateTime.Now;
                        if (TeldaRia.Tools.getstring(sevkCadde).Length > 50)
                        {
                            CariHesapAdresleri2.adr_cadde = TeldaRia.Tools.getstring(sevkCadde).Substring(0, 50);
                        }
                        else
                        {
                            CariHesapAdresleri2.adr_cadde = TeldaRia.Tools.getstring(sevkCadde);
                        }
                        CariHesapAdresleri2.adr_posta_kodu = TeldaRia.Tools.getstring(sevkPostaKodu);
                        CariHesapAdresleri2.adr_ilce = TeldaRia.Tools.getstring(sevkIlce);
                        CariHesapAdresleri2.adr_il = TeldaRia.Tools.getstring(sevkIl);
                        CariHesapAdresleri2.adr_ulke = TeldaRia.Tools.getstring(sevkUlke);
                        result = CariHesapAdresleri2.Update(cmd, this);
                        if (!result.Basarili)
                        {
                            throw new Exception("Sevk Adresi güncellenemedi. Cari: " + order.CurrAccCode + ". Hata: " + result.Sonuc);
                        }
                    }
                    else
                    {
                        cmd.CommandText = "select isnull(max(adr_adres_no),0) + 1 from CARI_HESAP_ADRESLERI with(nolock) where adr_cari_kod=@carikod";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@carikod", order.CurrAccCode);
                        int adrAdresNo = TeldaRia.Tools.Tamsayi(cmd.ExecuteScalar());
                        CariHesapAdresleri2.adr_fileid = (short)32;
                        CariHesapAdresleri2.adr_create_user = mdlReel.session.erp.erpuserno;
                        CariHesapAdresleri2.adr_create_date = DateTime.Now;
                        CariHesapAdresleri2.adr_lastup_user = mdlReel.session.erp.erpuserno;
                        CariHesapAdresleri2.adr_lastup_date = DateTime.Now;
                        CariHesapAdresleri2.adr_cari_kod = order.CurrAccCode;
                        CariHesapAdresleri2.adr_adres_no = adrAdresNo;
                        // The same 50-character limit applies to the shipping street.
                        if (TeldaRia.Tools.getstring(sevkCadde).Length > 50)
                        {
                            CariHesapAdresleri2.adr_cadde = TeldaRia.Tools.getstring(sevkCadde).Substring(0, 50);
                        }
                        else
                        {
                            CariHesapAdresleri2.adr_cadde = TeldaRia.Tools.getstring(sevkCadde);
                        }
                        CariHesapAdresleri2.adr_posta_kodu = TeldaRia.Tools.getstring(sevkPostaKodu);
                        CariHesapAdresleri2.adr_ilce = TeldaRia.Tools.getstring(sevkIlce);
                        CariHesapAdresleri2.adr_il = TeldaRia.Tools.getstring(sevkIl);
                        CariHesapAdresleri2.adr_ulke = TeldaRia.Tools.getstring(sevkUlke);
                        CariHesapAdresleri2.adr_ozel_not = order.ShippingPostalAddressID;
                        CariHesapAdresleri2.adr_Guid = Guid.NewGuid();
                        result = CariHesapAdresleri2.Insert(cmd, this);
                        if (!result.Basarili)
                        {
                            throw new Exception("Sevk Adresi oluşturulamadı. Cari: " + order.CurrAccCode + ". Hata: " + result.Sonuc);
                        }
                    }
                }
            }
            // InsertOrder writes this number into sip_adresno of every line of the order.
            return CariHesapAdresleri2.adr_adres_no;
        }

        /// <summary>
        /// Writes one SIPARISLER row per order line and reuses a single record object for all of
        /// them. Header columns are set once from the first line, and only the per-line columns
        /// change inside the loop. Returns the Guid of the first inserted line, which serves as the
        /// order's identity in the mapping and in REEL_TOPLANANSIPARISLER.
        /// </summary>
        private Guid InsertOrder(
    SqlConnection connection,
    SqlTransaction transaction,
    List<NebimOrderDto> orderList,
    int adresNo)
        {
            WelmeVia.MIKRO.Ortak.SIPARISLER Siparisler = new WelmeVia.MIKRO.Ortak.SIPARISLER();
            // An empty list never reaches the return, because First() below throws
            // InvalidOperationException. Any returned value is therefore a real line Guid.
            Guid headerSipGuid = Guid.Empty;

            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.Transaction = transaction;

                // Header bilgisi aynı satırlardan alınacak
                var order = orderList.First();

                Siparisler.Temizle();
                Siparisler.sip_fileid = 21;
                Siparisler.sip_create_user = mdlReel.session.erp.erpuserno;
                Siparisler.sip_create_date = System.DateTime.Now;
                Siparisler.sip_lastup_user = mdlReel.session.erp.erpuserno;
                Siparisler.sip_lastup_date = System.DateTime.Now;
                Siparisler.sip_firmano = TeldaRia.Tools.Tamsayi(mdlReel.session.erp.erpfirmano);
                Siparisler.sip_subeno = TeldaRia.Tools.Tamsayi(mdlReel.session.erp.erpsubeno);
                Siparisler.sip_tarih = order.OrderDate;
                Siparisler.sip_tip = 0;
                Siparisler.sip_cins = 0;
                // The external OrderNumber becomes the document series and the sequence is fixed
                // at 1. InsertReelToplananSiparis later copies both values from the row it reads
                // back.
                Siparisler.sip_evrakno_seri = order.OrderNumber;
                Siparisler.sip_evrakno_sira = 1;
                Siparisler.sip_belgeno = TeldaRia.Tools.getstring(order.DocumentNumber);
                Siparisler.sip_belge_tarih = order.OrderDate;
                Siparisler.sip_satici_kod = string.Empty;
                Siparisler.sip_musteri_kod = order.CurrAccCode;
                Siparisler.sip_adresno = adresNo;
                Siparisler.sip_teslimturu = string.Empty;
                Siparisler.sip_harekettipi = 0;
                Siparisler.sip_teslim_tarih = order.OrderDate;
                Siparisler.sip_depono = 1;

                int line = 0;

                // Lines are written in SatirNo order and numbered from 0. SortOrder values 5, 2
                // and 9 are written in the order 2, 5, 9 and get sip_satirno 0, 1 and 2.
                foreach (var row in orderList.OrderBy(x => x.SatirNo))
                {
                    Siparisler.sip_satirno = line;
                    Siparisler.sip_stok_kod = TeldaRia.Tools.getstring(row.ItemCode);
                    Siparisler.sip_b_fiyat = TeldaRia.Tools.getdeci(row.UnitPrice);
                    // The quantity is the open remainder: expected 10 with 4 entered gives 6. If
                    // entered exceeds expected, the negative result is written as it is.
                    Siparisler.sip_miktar = TeldaRia.Tools.getdeci(row.ExpQnty) - TeldaRia.Tools.getdeci(row.EntQnty);
                    Siparisler.sip_birim_pntr = 1;
                    Siparisler.sip_cagrilabilir_fl = true;
                    // Keeps the source OrderLineID on each ERP line.
                    Siparisler.sip_aciklama2 = TeldaRia.Tools.getstring(row.OrderLineID);
                    // The same object is inserted repeatedly, so every line needs a fresh Guid.
                    // The first one is remembered as the order's Guid.
                    Siparisler.sip_Guid = Guid.NewGuid();
                    if (line == 0)
                    {
                        headerSipGuid = Siparisler.sip_Guid;
                    }
                    // A failed line insert throws. The caller then rolls back the transaction,
                    // which also covers the lines already written for this order.
                    var result = Siparisler.Insert(cmd, this);
                    if (!result.Basarili)
                    {
                        throw new Exception("Sipariş Kayıt HatasıOrderNo: " + order.OrderNumber + ". Hata: " + result.Sonuc);
                    }
                    line++;
                }
            }

            return headerSipGuid;
        }



        // ---------------------------------
        // YARDIMCI FONKSİYONLAR
        // ---------------------------------
        private static bool GetBool(SqlDataReader reader, string column)
        {
            // A null column reads as false. Otherwise Convert.ToBoolean accepts bit values,
            // numbers, and "True" or "False" text.
            return reader[column] != DBNull.Value && Convert.ToBoolean(reader[column]);
        }
        private static string GetString(SqlDataReader reader, string column)
        {
            // A database null becomes a C# null rather than an empty string.
            return reader[column] == DBNull.Value
                ? null
                : reader[column].ToString();
        }

        private static decimal GetDecimal(SqlDataReader reader, string column)
        {
            // A null amount reads as 0m, so a missing discount or price counts as zero.
            return reader[column] == DBNull.Value
                ? 0m
                : Convert.ToDecimal(reader[column]);
        }

        private static int GetInt(SqlDataReader reader, string column)
        {
            // A null count reads as 0. Convert.ToInt32 throws on values outside the int range.
            return reader[column] == DBNull.Value
                ? 0
                : Convert.ToInt32(reader[column]);
        }

        private static Guid GetGuid(SqlDataReader reader, string column)
        {
            // A null column reads as Guid.Empty. Otherwise the unboxing cast needs a
            // uniqueidentifier column.
            return reader[column] == DBNull.Value
                ? Guid.Empty
                : (Guid)reader[column];
        }

    }
}
