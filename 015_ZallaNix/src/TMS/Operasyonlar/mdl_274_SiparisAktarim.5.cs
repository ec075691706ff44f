/*
 * Cancels purchase invoices and their linked ERP orders, lists orders from the ERP database, and
 * adds type rows to current accounts. SatinAlmaOnayIptal and the three Add...CurrentAccount
 * methods read the session's localdencalis flag. If it is set, they call their Lokal twin here; if
 * not, they pass their arguments to the matching apireel/api_274 endpoint. Each Lokal method opens
 * its own connection, switches to the session's ERP database, and runs every statement through one
 * SqlCommand whose text and parameters are reset before each step. The cancel methods refuse to
 * run when any linked order has a TeslimMiktari above zero, and they do their deletes inside one
 * transaction that is rolled back at the first failed step. Results come back in Basarili and
 * Sonuc: table data as JSON, or the exception text.
 */
using Newtonsoft.Json;
using Reel.Entities.Concrete;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using DalleDex.ADO;
using DalleDex.Logs;
using DalleDex.Structure;
using TeldaRia;
using TeldaRia.Utilities;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.TMS.Operasyonlar
{
    public partial class mdl_274_SiparisAktarim : BaseModel
    {
        /// <summary>
        /// Runs reelsp_277_GetAllOrders for the given date range and returns its rows as one JSON
        /// string in Sonuc. Both dates are sent as typed parameters, so no date-to-string
        /// formatting is involved; how the bounds are treated is decided by the procedure.
        /// </summary>
        public DefaultReturn AcikSiparisleriListeleLokal(DateTime startDate,DateTime endDate)
        {
            DefaultReturn rtn = new DefaultReturn();
            try
            {
                // The connection is created per call and disposed by the using block, so nothing
                // opened here outlives the method.
                using (SqlConnection sqlCon = new SqlConnection(o.connectionstring))
                {
                    sqlCon.Open();
                    // Every statement below runs in the ERP database named by the session, not in
                    // the database the connection string points to.
                    sqlCon.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    SqlCommand cmd = sqlCon.CreateCommand();
                    // In ADO.NET a CommandTimeout of 0 means the call waits for the procedure with
                    // no time limit.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_277_GetAllOrders @startDate, @endDate";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@startDate", startDate);
                    cmd.Parameters.AddWithValue("@endDate", endDate);
                    SqlDataAdapter sqlda = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // Fill runs on the already open connection and leaves it open for the using
                    // block to dispose.
                    sqlda.Fill(dt);
                    rtn.Basarili = true;
                    rtn.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a failed connect or an error raised by the procedure, is
                // returned as Basarili false with the full exception text in Sonuc instead of
                // being thrown.
                rtn.Basarili = false;
                rtn.Sonuc = ex.ToString();
            }
            return rtn;
        }

        /// <summary>
        /// Runs reelsp_EskiKodlar with no parameters and returns its rows as JSON. There is no
        /// try/catch here, so a connection or SQL error is thrown to the caller instead of being
        /// returned in Sonuc.
        /// </summary>
        public DefaultReturn GetListeOld320()
        {
            DefaultReturn rtn = new DefaultReturn();
            using (SqlConnection sqlCon = new SqlConnection(o.connectionstring))
            {
                sqlCon.Open();
                sqlCon.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                SqlCommand cmd = sqlCon.CreateCommand();
                cmd.CommandTimeout = 0;
                cmd.CommandText = "exec reelsp_EskiKodlar";
                cmd.Parameters.Clear();
                SqlDataAdapter sqlda = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                sqlda.Fill(dt);
                rtn.Basarili = true;
                rtn.Sonuc = Tools.tojson(dt);
            }
            return rtn;
        }

        /// <summary>
        /// Chooses between the local SQL path and the remote API for cancelling a purchase invoice.
        /// When localdencalis is true the work runs in this process. Otherwise the row is
        /// serialised to JSON and sent as the only argument to the SatinAlmaOnayIptal endpoint, and
        /// the DefaultReturn it produces is returned as is.
        /// </summary>
        public DefaultReturn SatinAlmaOnayIptal(mdl_277_OdemeListesi.Invoice row)
        {
            DefaultReturn rtn = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                rtn = SatinAlmaOnayIptalLokal(row);
            }
            else
            {
                // The URL is session.apipath followed by the fixed route; the session and this
                // class's runtime type name are passed along with the argument list.
                rtn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_274/SatinAlmaOnayIptal", new List<string>() { Tools.tojson(row) }, session, this.GetType().Name);
            }
            return rtn;
        }

        /// <summary>
        /// Deletes the purchase invoice given by row.TMSDespatchInvoiceId, along with its payments,
        /// detail lines, order links, integration maps and linked ERP orders. Before each payment,
        /// detail line and the invoice header is deleted, a copy is written to its log table. Only
        /// TMSDespatchInvoiceId is read from row.
        /// </summary>
        public DefaultReturn SatinAlmaOnayIptalLokal(mdl_277_OdemeListesi.Invoice row)
        {
            DefaultReturn rtn = new DefaultReturn();
            try
            {
                using (SqlConnection sqlCon = new SqlConnection(o.connectionstring))
                {
                    sqlCon.Open();
                    sqlCon.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    SqlCommand cmd = sqlCon.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // All entity helpers are handed the same cmd on each call. Each step must
                    // therefore set CommandText and parameters before use, and setting
                    // cmd.Transaction later puts their statements inside the transaction.
                    TMSDespatchInvoicePayments_Log tMSDespatchInvoicePayment_Log = new TMSDespatchInvoicePayments_Log(cmd, false);
                    TMSDespatchInvoicePayments tMSDespatchInvoicePayment = new TMSDespatchInvoicePayments(cmd, false);
                    TMSDespatchInvoiceDetails tMSDespatchInvoiceDetails = new TMSDespatchInvoiceDetails(cmd, false);
                    TMSDespatchInvoiceDetails_Log tMSDespatchInvoiceDetails_Log = new TMSDespatchInvoiceDetails_Log(cmd, false);
                    TMSDespatchInvoices tMSDespatchInvoices = new TMSDespatchInvoices(cmd, false);
                    TMSDespatchInvoices_Log tMSDespatchInvoices_Log = new TMSDespatchInvoices_Log(cmd, false);
                    TMSDespatchIncomeExpenses tMSDespatchIncomeExpense = new TMSDespatchIncomeExpenses(cmd, false);
                    IntegrationMaps integrationMaps = new IntegrationMaps(cmd, false);
                    TMSDespatchInvoiceOrders tMSDespatchInvoiceOrders = new TMSDespatchInvoiceOrders(cmd, false);
                    // SIPARISLER is built without the command; it receives cmd and the session's
                    // ERP version on each ReadData and Delete call.
                    SIPARISLER siparis = new SIPARISLER();
                    // Returns one row per invoice detail line. The INNER JOIN yields no rows for
                    // an invoice without details. The LEFT JOINs keep lines that have no
                    // integration map or no matching order, and ISNULL turns the missing map id
                    // and TeslimMiktari into 0. The column aliases are the names the JSON
                    // round-trip below maps onto SATINALMAIPTAL.
                    cmd.CommandText = @"SELECT 
TMSDespatchInvoices.Id AS TMSDespatchInvoiceId
,TMSDespatchInvoiceDetails.Id as TMSDespatchInvoiceDetailId
,TMSDespatchInvoiceDetails.TMSDespatchIncomeExpenseId AS TMSDespatchIncomeExpenseId
,ISNULL(sip_teslim_miktar, 0) as TeslimMiktari
,ISNULL(sip_Guid,'00000000-0000-0000-0000-000000000000') AS SipGuid
,ISNULL(IntegrationMaps.Id, 0) AS IntegrationMapId
FROM TMSDespatchInvoices with(NOLOCK)
INNER JOIN TMSDespatchInvoiceDetails with(NOLOCK) ON TMSDespatchInvoiceDetails.TMSDespatchInvoiceId = TMSDespatchInvoices.Id
LEFT JOIN IntegrationMaps with(NOLOCK) ON IntegrationMaps.TableName = 'TMSDespatchInvoiceDetails' and IntegrationMaps.TableId = TMSDespatchInvoiceDetails.Id
LEFT JOIN SIPARISLER with(NOLOCK) ON sip_Guid = IntegrationMaps.ErpTableId
WHERE TMSDespatchInvoices.Id = @invoiceId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@invoiceId", row.TMSDespatchInvoiceId);
                    SqlDataAdapter ad = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    ad.Fill(dt);
                    // The DataTable is turned into JSON and back to get a typed list; a detail
                    // line without a map arrives with IntegrationMapId 0.
                    var result = JsonConvert.DeserializeObject<List<SATINALMAIPTAL>>(Tools.tojson(dt));

                    // A single linked order with TeslimMiktari above zero blocks the whole
                    // cancellation. For example, two detail lines whose orders show 0 and 5 make
                    // any true, and the method returns the message below. The check runs before
                    // the transaction begins, so nothing has changed when it returns.
                    bool any = result.Any(x => x.TeslimMiktari > decimal.Zero);
                    if (any)
                    {
                        rtn.Basarili = false;
                        rtn.Sonuc = "Faturalanmış İşlemi Geri Çekemezsiniz!" + Environment.NewLine + "Muhasebeden İlgili Faturayı İptal Ettirip Tekrar Deneyiniz!";
                        return rtn;
                    }

                    // Payments are loaded before the transaction starts; the resulting list drives
                    // the payment loop below.
                    cmd.CommandText = "SELECT * FROM TMSDespatchInvoicePayments with(NOLOCK) where TMSDespatchInvoiceId=@invoiceId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@invoiceId", row.TMSDespatchInvoiceId);
                    ad = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    ad.Fill(dt);
                    // Each payment row becomes a TMSDespatchInvoicePayment whose fields are copied
                    // into the log entity in the loop.
                    var odemeler = JsonConvert.DeserializeObject<List<TMSDespatchInvoicePayment>>(Tools.tojson(dt));

                    // From here on, every early return rolls back first, so the invoice is either
                    // fully removed or left as it was. If an exception is thrown, the using block
                    // disposes the connection, which ends the uncommitted transaction without
                    // applying it.
                    SqlTransaction sqlTransaction = sqlCon.BeginTransaction();
                    cmd.Transaction = sqlTransaction;

                    // For each payment, a log copy is inserted, then the row is re-read by Id and
                    // deleted. Because the log insert comes first, a failed delete rolls the log
                    // row back with it.
                    foreach (var odeme in odemeler)
                    {
                        tMSDespatchInvoicePayment_Log.Id = odeme.Id;
                        tMSDespatchInvoicePayment_Log.CreatedBy = odeme.CreatedBy;
                        tMSDespatchInvoicePayment_Log.LastModifiedBy = odeme.LastModifiedBy;
                        tMSDespatchInvoicePayment_Log.LastModifiedDate = odeme.LastModifiedDate;
                        // DeletedBy and DeletedDate record the current user and the local time of
                        // this cancellation; the remaining fields copy the payment as it was.
                        tMSDespatchInvoicePayment_Log.DeletedBy = Oturum.o.session.userid;
                        tMSDespatchInvoicePayment_Log.DeletedDate = DateTime.Now;
                        tMSDespatchInvoicePayment_Log.IsActive = odeme.IsActive;
                        tMSDespatchInvoicePayment_Log.TMSDespatchInvoiceId = odeme.TMSDespatchInvoiceId;
                        tMSDespatchInvoicePayment_Log.PaymentDate = odeme.PaymentDate;
                        tMSDespatchInvoicePayment_Log.PaymentAmount = odeme.PaymentAmount;
                        tMSDespatchInvoicePayment_Log.Approved = odeme.Approved;
                        // rtn takes the insert's own result, so a failed insert returns that
                        // result's message unchanged.
                        rtn = tMSDespatchInvoicePayment_Log.Insert(cmd);
                        if (!rtn.Basarili)
                        {
                            sqlTransaction.Rollback();
                            return rtn;
                        }

                        // The payment is re-read inside the transaction so the entity holds the
                        // current row before Delete is called with the same id.
                        cmd.CommandText = "select * from TMSDespatchInvoicePayments with(NOLOCK) where Id=@id";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@id", odeme.Id);
                        if (!tMSDespatchInvoicePayment.ReadData(cmd))
                        {
                            sqlTransaction.Rollback();
                            rtn.Sonuc = "Ödeme Kaydı Bulunamadı!";
                            return rtn;
                        }

                        if (!tMSDespatchInvoicePayment.Delete(cmd, odeme.Id))
                        {
                            sqlTransaction.Rollback();
                            rtn.Sonuc = "Ödeme Kaydı Silinemedi!";
                            return rtn;
                        }
                    }

                    // Each detail line is handled in a fixed order: read and log the detail,
                    // remove its order link if mapped, delete the detail, release its
                    // TMSDespatchIncomeExpenses row, then remove the map and the ERP order. The
                    // entity objects are reused across iterations, so each pass overwrites the
                    // values loaded by the previous one.
                    foreach (var item in result)
                    {

                        cmd.CommandText = "select * from TMSDespatchInvoiceDetails with(NOLOCK) where Id=@TMSDespatchInvoiceDetailId";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@TMSDespatchInvoiceDetailId", item.TMSDespatchInvoiceDetailId);
                        // A detail listed by the first query but not found now stops the whole
                        // cancellation with a rollback.
                        if (!tMSDespatchInvoiceDetails.ReadData(cmd))
                        {
                            sqlTransaction.Rollback();
                            rtn.Sonuc = "Fatura Sefer Detayı Bulunamadı!";
                            return rtn;
                        }
                        // The log copy takes its values from the freshly read entity, not from the
                        // first query's result.
                        tMSDespatchInvoiceDetails_Log.Id = tMSDespatchInvoiceDetails.Id;
                        tMSDespatchInvoiceDetails_Log.CreatedBy = tMSDespatchInvoiceDetails.CreatedBy;
                        tMSDespatchInvoiceDetails_Log.CreatedDate = tMSDespatchInvoiceDetails.CreatedDate;
                        tMSDespatchInvoiceDetails_Log.LastModifiedBy = tMSDespatchInvoiceDetails.LastModifiedBy;
                        tMSDespatchInvoiceDetails_Log.LastModifiedDate = tMSDespatchInvoiceDetails.LastModifiedDate;
                        tMSDespatchInvoiceDetails_Log.DeletedBy = o.session.userid;
                        tMSDespatchInvoiceDetails_Log.DeletedDate = DateTime.Now;
                        // The detail log row is always written with IsActive false, whereas the
                        // payment log copies IsActive from the payment.
                        tMSDespatchInvoiceDetails_Log.IsActive = false;
                        tMSDespatchInvoiceDetails_Log.TMSDespatchInvoiceId = tMSDespatchInvoiceDetails.TMSDespatchInvoiceId;
                        tMSDespatchInvoiceDetails_Log.TMSDespatchId = tMSDespatchInvoiceDetails.TMSDespatchId;
                        tMSDespatchInvoiceDetails_Log.TMSDespatchIncomeExpenseId = tMSDespatchInvoiceDetails.TMSDespatchIncomeExpenseId;
                        rtn = tMSDespatchInvoiceDetails_Log.Insert(cmd);
                        if (!rtn.Basarili)
                        {
                            sqlTransaction.Rollback();
                            return rtn;
                        }

                        // Only mapped lines have a TMSDespatchInvoiceOrders link to remove; lines
                        // with IntegrationMapId 0 go straight to deleting the detail.
                        if (item.IntegrationMapId > 0)
                        {
                            // The link is looked up by invoice, detail and map together, and the
                            // Id of the row found is what Delete receives.
                            cmd.CommandText = "select * from TMSDespatchInvoiceOrders with(NOLOCK) where TMSDespatchInvoiceId=@invoiceId and TMSDespatchInvoiceDetailId=@invoiceDetailId and 	IntegrationMapId=@integrationMapId";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@invoiceId", row.TMSDespatchInvoiceId);
                            cmd.Parameters.AddWithValue("@invoiceDetailId", item.TMSDespatchInvoiceDetailId);
                            cmd.Parameters.AddWithValue("@integrationMapId", item.IntegrationMapId);
                            if (!tMSDespatchInvoiceOrders.ReadData(cmd))
                            {
                                sqlTransaction.Rollback();
                                rtn.Sonuc = "TMSDespatchInvoiceOrders Detayı Bulunamadı!";
                                return rtn;
                            }

                            if (!tMSDespatchInvoiceOrders.Delete(cmd, tMSDespatchInvoiceOrders.Id))
                            {
                                sqlTransaction.Rollback();
                                rtn.Sonuc = "TMSDespatchInvoiceOrders Silinemedi!";
                                return rtn;
                            }
                        }


                        // The detail is deleted by the id from the first query, after its log row
                        // and order link have been handled.
                        if (!tMSDespatchInvoiceDetails.Delete(cmd, item.TMSDespatchInvoiceDetailId))
                        {
                            sqlTransaction.Rollback();
                            rtn.Sonuc = "Fatura Sefer Detayı Silinemedi!";
                            return rtn;
                        }

                        // The TMSDespatchIncomeExpenses row the detail pointed to is kept, not
                        // deleted; it is reloaded here so it can be updated.
                        cmd.CommandText = "select * from TMSDespatchIncomeExpenses where Id=@TMSDespatchIncomeExpenseId";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@TMSDespatchIncomeExpenseId", item.TMSDespatchIncomeExpenseId);
                        if (!tMSDespatchIncomeExpense.ReadData(cmd))
                        {
                            sqlTransaction.Rollback();
                            rtn.Sonuc = "TMSDespatchIncomeExpenses Bulunamadı!";
                            return rtn;
                        }

                        // Clearing IsLocked and setting OrderId to 0 detaches the row from the
                        // cancelled invoice while leaving it in the table.
                        tMSDespatchIncomeExpense.IsLocked = false;
                        tMSDespatchIncomeExpense.OrderId = 0;
                        rtn = tMSDespatchIncomeExpense.Update(cmd);
                        if (!rtn.Basarili)
                        {
                            sqlTransaction.Rollback();
                            rtn.Sonuc = "TMSDespatchIncomeExpenses Güncellenemedi!";
                            return rtn;
                        }

                        // For mapped lines, the integration map is deleted first. The ERP order it
                        // pointed to is then read by SipGuid and deleted through SIPARISLER.
                        if (item.IntegrationMapId > 0)
                        {
                            // The map is removed by the id that came out of the first query's LEFT
                            // JOIN.
                            if (!integrationMaps.Delete(cmd, item.IntegrationMapId))
                            {
                                sqlTransaction.Rollback();
                                rtn.Sonuc = "IntegrationMaps Silinemedi!";
                                return rtn;
                            }


                            cmd.CommandText = "select * from SIPARISLER with(NOLOCK) where sip_Guid=@sipGuid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sipGuid", item.SipGuid);
                            // Unlike the boolean ReadData of the other entities, SIPARISLER
                            // returns a DefaultReturn, so rtn is replaced and checked.
                            rtn = siparis.ReadData(cmd, o.session.erp.erpversiyon);
                            if (!rtn.Basarili)
                            {
                                sqlTransaction.Rollback();
                                rtn.Sonuc = "Sipariş Okunamadı!";
                                return rtn;
                            }

                            // Delete acts on the order row just loaded by ReadData.
                            rtn = siparis.Delete(cmd, o.session.erp.erpversiyon);
                            if (!rtn.Basarili)
                            {
                                sqlTransaction.Rollback();
                                rtn.Sonuc = "Sipariş Silinemedi!";
                                return rtn;
                            }
                        }

                    }

                    // The header is handled last, after every payment and detail under it is gone;
                    // its log copy keeps the totals, VAT figures and document data.
                    cmd.CommandText = "SELECT * FROM TMSDespatchInvoices with(NOLOCK) where Id=@invoiceId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@invoiceId", row.TMSDespatchInvoiceId);
                    if (!tMSDespatchInvoices.ReadData(cmd))
                    {
                        sqlTransaction.Rollback();
                        rtn.Sonuc = "Fatura Kaydı Bulunamadı!";
                        return rtn;
                    }
                    tMSDespatchInvoices_Log.Id = tMSDespatchInvoices.Id;
                    tMSDespatchInvoices_Log.CreatedBy = tMSDespatchInvoices.CreatedBy;
                    tMSDespatchInvoices_Log.CreatedDate = tMSDespatchInvoices.CreatedDate;
                    tMSDespatchInvoices_Log.LastModifiedBy = tMSDespatchInvoices.LastModifiedBy;
                    tMSDespatchInvoices_Log.LastModifiedDate = tMSDespatchInvoices.LastModifiedDate;
                    tMSDespatchInvoices_Log.DeletedBy = o.session.userid;
                    tMSDespatchInvoices_Log.DeletedDate = DateTime.Now;
                    tMSDespatchInvoices_Log.IsActive = false;
                    tMSDespatchInvoices_Log.CurrentAccountId = tMSDespatchInvoices.CurrentAccountId;
                    tMSDespatchInvoices_Log.InvoiceType = tMSDespatchInvoices.InvoiceType;
                    tMSDespatchInvoices_Log.DocumentDate = tMSDespatchInvoices.DocumentDate;
                    tMSDespatchInvoices_Log.DocumentNo = tMSDespatchInvoices.DocumentNo;
                    tMSDespatchInvoices_Log.TotalPrice = tMSDespatchInvoices.TotalPrice;
                    tMSDespatchInvoices_Log.VatRate = tMSDespatchInvoices.VatRate;
                    tMSDespatchInvoices_Log.VatPrice = tMSDespatchInvoices.VatPrice;
                    tMSDespatchInvoices_Log.NetPrice = tMSDespatchInvoices.NetPrice;
                    // As with payments and details, the header's log insert comes before its
                    // delete inside the same transaction.
                    rtn = tMSDespatchInvoices_Log.Insert(cmd);
                    if (!rtn.Basarili)
                    {
                        sqlTransaction.Rollback();
                        return rtn;
                    }

                    // Deleted by the id passed in, which is the same row just read, since the read
                    // used that id.
                    if (!tMSDespatchInvoices.Delete(cmd, row.TMSDespatchInvoiceId))
                    {
                        sqlTransaction.Rollback();
                        rtn.Sonuc = "Fatura Kaydı Silinemedi!";
                        return rtn;
                    }
                    // Commit makes all the deletes, the update and the log inserts permanent
                    // together; it is reached only when every step above succeeded.
                    sqlTransaction.Commit();
                    rtn.Basarili = true;
                }
            }
            catch (Exception Sx)
            {
                rtn.Basarili = false;
                // The exception text replaces whatever result an earlier step had left in rtn.
                rtn.Sonuc = Sx.ToString();
            }
            return rtn;
        }

        /// <summary>
        /// Runs the same TeslimMiktari check and detail query as SatinAlmaOnayIptalLokal, but
        /// removes only the order-side records of mapped lines: the TMSDespatchInvoiceOrders link,
        /// the integration map and the ERP order. Payments, detail lines, TMSDespatchIncomeExpenses
        /// and the invoice header are left in place, and no log rows are written.
        /// </summary>
        public DefaultReturn SatinAlmaSiparisptalLokal(mdl_277_OdemeListesi.Invoice row)
        {
            DefaultReturn rtn = new DefaultReturn();
            try
            {
                using (SqlConnection sqlCon = new SqlConnection(o.connectionstring))
                {
                    sqlCon.Open();
                    sqlCon.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    SqlCommand cmd = sqlCon.CreateCommand();
                    cmd.CommandTimeout = 0;
                    TMSDespatchInvoicePayments_Log tMSDespatchInvoicePayment_Log = new TMSDespatchInvoicePayments_Log(cmd, false);
                    TMSDespatchInvoicePayments tMSDespatchInvoicePayment = new TMSDespatchInvoicePayments(cmd, false);
                    TMSDespatchInvoices tMSDespatchInvoices = new TMSDespatchInvoices(cmd, false);
                    TMSDespatchInvoices_Log tMSDespatchInvoices_Log = new TMSDespatchInvoices_Log(cmd, false);
                    TMSDespatchIncomeExpenses tMSDespatchIncomeExpense = new TMSDespatchIncomeExpenses(cmd, false);
                    IntegrationMaps integrationMaps = new IntegrationMaps(cmd, false);
                    TMSDespatchInvoiceOrders tMSDespatchInvoiceOrders = new TMSDespatchInvoiceOrders(cmd, false);
                    SIPARISLER siparis = new SIPARISLER();
                    cmd.CommandText = @"SELECT 
TMSDespatchInvoices.Id AS TMSDespatchInvoiceId
,TMSDespatchInvoiceDetails.Id as TMSDespatchInvoiceDetailId
,TMSDespatchInvoiceDetails.TMSDespatchIncomeExpenseId AS TMSDespatchIncomeExpenseId
,ISNULL(sip_teslim_miktar, 0) as TeslimMiktari
,ISNULL(sip_Guid,'00000000-0000-0000-0000-000000000000') AS SipGuid
,ISNULL(IntegrationMaps.Id, 0) AS IntegrationMapId
FROM TMSDespatchInvoices with(NOLOCK)
INNER JOIN TMSDespatchInvoiceDetails with(NOLOCK) ON TMSDespatchInvoiceDetails.TMSDespatchInvoiceId = TMSDespatchInvoices.Id
LEFT JOIN IntegrationMaps with(NOLOCK) ON IntegrationMaps.TableName = 'TMSDespatchInvoiceDetails' and IntegrationMaps.TableId = TMSDespatchInvoiceDetails.Id
LEFT JOIN SIPARISLER with(NOLOCK) ON sip_Guid = IntegrationMaps.ErpTableId
WHERE TMSDespatchInvoices.Id = @invoiceId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@invoiceId", row.TMSDespatchInvoiceId);
                    SqlDataAdapter ad = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    ad.Fill(dt);
                    var result = JsonConvert.DeserializeObject<List<SATINALMAIPTAL>>(Tools.tojson(dt));

                    // A single linked order with TeslimMiktari above zero stops the method before
                    // the transaction begins, so nothing is changed.
                    bool any = result.Any(x => x.TeslimMiktari > decimal.Zero);
                    if (any)
                    {
                        rtn.Basarili = false;
                        rtn.Sonuc = "Faturalanmış İşlemi Geri Çekemezsiniz!" + Environment.NewLine + "Muhasebeden İlgili Faturayı İptal Ettirip Tekrar Deneyiniz!";
                        return rtn;
                    }

                    // If no line is mapped, or the invoice has no details, the loop does nothing;
                    // an empty transaction is committed and the call reports success.
                    SqlTransaction sqlTransaction = sqlCon.BeginTransaction();
                    cmd.Transaction = sqlTransaction;

                    foreach (var item in result)
                    {
                        // Unmapped lines have nothing to remove here. For mapped lines the delete
                        // order is link, then map, then ERP order, all inside the one transaction.
                        if (item.IntegrationMapId > 0)
                        {
                            // The link is found by invoice, detail and map together, and its own
                            // Id is then used for the delete.
                            cmd.CommandText = "select * from TMSDespatchInvoiceOrders with(NOLOCK) where TMSDespatchInvoiceId=@invoiceId and TMSDespatchInvoiceDetailId=@invoiceDetailId and 	IntegrationMapId=@integrationMapId";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@invoiceId", row.TMSDespatchInvoiceId);
                            cmd.Parameters.AddWithValue("@invoiceDetailId", item.TMSDespatchInvoiceDetailId);
                            cmd.Parameters.AddWithValue("@integrationMapId", item.IntegrationMapId);
                            if (!tMSDespatchInvoiceOrders.ReadData(cmd))
                            {
                                sqlTransaction.Rollback();
                                rtn.Sonuc = "TMSDespatchInvoiceOrders Detayı Bulunamadı!";
                                return rtn;
                            }

                            if (!tMSDespatchInvoiceOrders.Delete(cmd, tMSDespatchInvoiceOrders.Id))
                            {
                                sqlTransaction.Rollback();
                                rtn.Sonuc = "TMSDespatchInvoiceOrders Silinemedi!";
                                return rtn;
                            }

                            if (!integrationMaps.Delete(cmd, item.IntegrationMapId))
                            {
                                sqlTransaction.Rollback();
                                rtn.Sonuc = "IntegrationMaps Silinemedi!";
                                return rtn;
                            }

                            cmd.CommandText = "select * from SIPARISLER with(NOLOCK) where sip_Guid=@sipGuid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sipGuid", item.SipGuid);
                            // The ERP order is loaded by SipGuid so that the following Delete acts
                            // on that row, with the session's ERP version passed to both calls.
                            rtn = siparis.ReadData(cmd, o.session.erp.erpversiyon);
                            if (!rtn.Basarili)
                            {
                                sqlTransaction.Rollback();
                                rtn.Sonuc = "Sipariş Okunamadı!";
                                return rtn;
                            }

                            rtn = siparis.Delete(cmd, o.session.erp.erpversiyon);
                            if (!rtn.Basarili)
                            {
                                sqlTransaction.Rollback();
                                rtn.Sonuc = "Sipariş Silinemedi!";
                                return rtn;
                            }
                        }

                    }
                    // Commit is reached only when every mapped line's three deletes succeeded.
                    sqlTransaction.Commit();
                    rtn.Basarili = true;
                }
            }
            catch (Exception Sx)
            {
                rtn.Basarili = false;
                rtn.Sonuc = Sx.ToString();
            }
            return rtn;
        }

        /// <summary>
        /// Dispatches to AddDeliveryCurrentAccountLokal when localdencalis is set; otherwise it
        /// calls the AddDeliveryCurrentAccount endpoint, sending the id in its string form.
        /// </summary>
        public DefaultReturn AddDeliveryCurrentAccount(int currentAccountId)
        {
            DefaultReturn rtn = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                rtn = AddDeliveryCurrentAccountLokal(currentAccountId);
            }
            else
            {
                rtn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_274/AddDeliveryCurrentAccount", new List<string>() { currentAccountId.ToString() }, session, this.GetType().Name);
            }
            return rtn;
        }

        /// <summary>
        /// Adds a CurrentAccountTypes row with TypeId 10 for an existing current account. It
        /// returns a failure message if the account is not found or if a row with that account and
        /// TypeId already exists, so a repeat call does not add a second row. The check and the
        /// insert are separate statements with no transaction around them.
        /// </summary>
        public DefaultReturn AddDeliveryCurrentAccountLokal(int currentAccountId)
        {
            DefaultReturn rtn = new DefaultReturn();
            try
            {
                using (SqlConnection sqlCon = new SqlConnection(o.connectionstring))
                {
                    sqlCon.Open();
                    sqlCon.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    SqlCommand cmd = sqlCon.CreateCommand();
                    CurrentAccounts currentAccounts = new CurrentAccounts(cmd, false);
                    CurrentAccountTypes currentAccountTypes = new CurrentAccountTypes(cmd, false);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "SELECT * FROM CurrentAccounts with(NOLOCK) where Id=@currentAccountId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@currentAccountId", currentAccountId);
                    // A missing account stops the method before any type row is looked up or
                    // inserted.
                    if (!currentAccounts.ReadData(cmd))
                    {
                        rtn.Basarili = false;
                        rtn.Sonuc = "Cari Bulunamadı!";
                        return rtn;
                    }

                    // The pair of CurrentAccountId and TypeId is what counts as a duplicate.
                    cmd.CommandText = "select * from CurrentAccountTypes with(NOLOCK) WHERE CurrentAccountId=@currentAccountId and TypeId=@typeId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@currentAccountId", currentAccountId);
                    cmd.Parameters.AddWithValue("@typeId", 10);
                    // Here a successful read means the row already exists, which is the failure
                    // case; when the read finds nothing, the same entity is filled in below and
                    // inserted as the new row.
                    if (currentAccountTypes.ReadData(cmd))
                    {
                        rtn.Basarili = false;
                        rtn.Sonuc = "Cariye ait teslim firması bulunmaktadır!";
                        return rtn;
                    }
                    // CreatedBy and CreatedDate come from the session user and the local clock.
                    currentAccountTypes.CreatedBy = o.session.userid;
                    currentAccountTypes.CreatedDate = DateTime.Now;
                    currentAccountTypes.IsActive = true;
                    currentAccountTypes.CurrentAccountId = currentAccountId;
                    currentAccountTypes.TypeId = 10;
                    // The insert's DefaultReturn becomes the result, including its message when it
                    // fails.
                    rtn = currentAccountTypes.Insert(cmd);
                    if (!rtn.Basarili)
                    {
                        rtn.Basarili = false;
                        return rtn;
                    }
                    rtn.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // A failed connect or insert error is returned as text in Sonuc instead of being
                // thrown.
                rtn.Basarili = false;
                rtn.Sonuc = ex.ToString();
            }
            return rtn;
        }

        /// <summary>
        /// Dispatches to AddCustomerCurrentAccountLokal when localdencalis is set; otherwise it
        /// calls the AddCustomerCurrentAccount endpoint with the id as a string.
        /// </summary>
        public DefaultReturn AddCustomerCurrentAccount(int currentAccountId)
        {
            DefaultReturn rtn = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                rtn = AddCustomerCurrentAccountLokal(currentAccountId);
            }
            else
            {
                rtn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_274/AddCustomerCurrentAccount", new List<string>() { currentAccountId.ToString() }, session, this.GetType().Name);
            }
            return rtn;
        }

        /// <summary>
        /// Same steps as AddDeliveryCurrentAccountLokal, with TypeId 1 in both the existence check
        /// and the new row; an account that already has a TypeId 1 row is rejected with a message.
        /// </summary>
        public DefaultReturn AddCustomerCurrentAccountLokal(int currentAccountId)
        {
            DefaultReturn rtn = new DefaultReturn();
            try
            {
                using (SqlConnection sqlCon = new SqlConnection(o.connectionstring))
                {
                    sqlCon.Open();
                    sqlCon.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    SqlCommand cmd = sqlCon.CreateCommand();
                    CurrentAccounts currentAccounts = new CurrentAccounts(cmd, false);
                    CurrentAccountTypes currentAccountTypes = new CurrentAccountTypes(cmd, false);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "SELECT * FROM CurrentAccounts with(NOLOCK) where Id=@currentAccountId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@currentAccountId", currentAccountId);
                    if (!currentAccounts.ReadData(cmd))
                    {
                        rtn.Basarili = false;
                        rtn.Sonuc = "Cari Bulunamadı!";
                        return rtn;
                    }

                    cmd.CommandText = "select * from CurrentAccountTypes with(NOLOCK) WHERE CurrentAccountId=@currentAccountId and TypeId=@typeId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@currentAccountId", currentAccountId);
                    // This TypeId must match the one set on the new row below; otherwise the
                    // duplicate check would look for a different row than the one inserted.
                    cmd.Parameters.AddWithValue("@typeId", 1);
                    if (currentAccountTypes.ReadData(cmd))
                    {
                        rtn.Basarili = false;
                        rtn.Sonuc = "Cariye ait Musteri firması bulunmaktadır!";
                        return rtn;
                    }
                    currentAccountTypes.CreatedBy = o.session.userid;
                    currentAccountTypes.CreatedDate = DateTime.Now;
                    currentAccountTypes.IsActive = true;
                    currentAccountTypes.CurrentAccountId = currentAccountId;
                    currentAccountTypes.TypeId = 1;
                    rtn = currentAccountTypes.Insert(cmd);
                    if (!rtn.Basarili)
                    {
                        rtn.Basarili = false;
                        return rtn;
                    }
                    rtn.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                rtn.Basarili = false;
                rtn.Sonuc = ex.ToString();
            }
            return rtn;
        }


        /// <summary>
        /// Dispatches to AddSupplierCurrentAccountLokal when localdencalis is set; otherwise it
        /// calls the AddSupplierCurrentAccount endpoint with the id as a string, returning
        /// whichever result comes back.
        /// </summary>
        public DefaultReturn AddSupplierCurrentAccount(int currentAccountId)
        {
            DefaultReturn rtn = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                rtn = AddSupplierCurrentAccountLokal(currentAccountId);
            }
            else
            {
                rtn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_274/AddSupplierCurrentAccount", new List<string>() { currentAccountId.ToString() }, session, this.GetType().Name);
            }
            return rtn;
        }
    }
}
