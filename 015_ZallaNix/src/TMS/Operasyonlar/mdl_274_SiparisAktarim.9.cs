/*
 * Withdraws a transport invoice and approves sales orders. SatinAlmaSiparisSil26 first refuses
 * when any linked ERP order line already has a delivered quantity. It then reads the invoice's
 * payments and details, and deletes each payment, detail, order link, integration map and linked
 * ERP order inside one transaction on a single connection and command. Each deleted row is first
 * copied into a matching _Log table. The connection switches between the source and ERP databases
 * as it goes, and the session's ERP version is switched temporarily around the ERP order calls.
 * SatisSiparisOnayla26 runs only when the session's local-work flag is set, and it creates one
 * order per item until the first failure.
 */
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using DalleDex.ADO;
using DalleDex.Logs;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Data;
using Newtonsoft.Json;
using Reel.Entities.Concrete;
using System.Data.SqlTypes;

namespace ZallaNix.TMS.Operasyonlar
{
    public partial class mdl_274_SiparisAktarim : BaseModel
    {
        /// <summary>
        /// Returns a DefaultReturn whose Basarili and Sonuc report the outcome. Nothing is written
        /// until every payment and detail has been read, and the transaction commits only after the
        /// invoice row itself is logged and deleted.
        /// </summary>
        public DefaultReturn SatinAlmaSiparisSil26(string kaynakVeritabani, string valtavoVeritabani, mdl_277_OdemeListesi.Invoice row)
        {
            DefaultReturn returndata = new DefaultReturn();
            try
            {
                // A single connection serves every step, so the reads, the log inserts and the
                // deletes in both databases all run through the same command and transaction.
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(kaynakVeritabani);

                    var cmd = conn.CreateCommand();
                    // A CommandTimeout of 0 means ADO.NET never times the command out, so long
                    // deletes are not cut short.
                    cmd.CommandTimeout = 0;

                    // Every entity helper is built on the same cmd. Because of this, each one sees
                    // whatever CommandText, parameters and Transaction were set on cmd just before
                    // its call.
                    var TMSDespatchInvoicePayments_Log = new TMSDespatchInvoicePayments_Log(cmd, false);
                    var TMSDespatchInvoicePayments = new TMSDespatchInvoicePayments(cmd, false);
                    var TMSDespatchInvoiceDetails = new TMSDespatchInvoiceDetails(cmd, false);
                    var TMSDespatchInvoiceDetails_Log = new TMSDespatchInvoiceDetails_Log(cmd, false);
                    var TMSDespatchInvoices = new TMSDespatchInvoices(cmd, false);
                    var TMSDespatchInvoices_Log = new TMSDespatchInvoices_Log(cmd, false);
                
                    var TMSDespatchIncomeExpenses = new TMSDespatchIncomeExpenses(cmd, false);
                    var IntegrationMaps = new IntegrationMaps(cmd, false);
                    var TMSDespatchInvoiceOrders = new TMSDespatchInvoiceOrders(cmd, false);

                    // One SIPARISLER instance is created here and reused for every mapped detail
                    // in the loop below.
                    SIPARISLER erpSiparisler = new SIPARISLER();

                    // Any closing bracket in the database names is doubled so that each name stays
                    // inside its square brackets. The LEFT JOINs keep details that have no
                    // integration map or ERP order, and ISNULL turns their missing values into 0
                    // or an all-zero GUID.
                    cmd.CommandText = @"SELECT 
TMSDespatchInvoices.Id AS TMSDespatchInvoiceId
,TMSDespatchInvoiceDetails.Id as TMSDespatchInvoiceDetailId
,TMSDespatchInvoiceDetails.TMSDespatchIncomeExpenseId AS TMSDespatchIncomeExpenseId
,ISNULL(sip_teslim_miktar, 0) as TeslimMiktari
,ISNULL(sip_Guid,'00000000-0000-0000-0000-000000000000') AS SipGuid
,ISNULL(IntegrationMaps.Id, 0) AS IntegrationMapId
FROM [" + kaynakVeritabani.Replace("]", "]]") + @"].dbo.TMSDespatchInvoices with(NOLOCK)
INNER JOIN [" + kaynakVeritabani.Replace("]", "]]") + @"].dbo.TMSDespatchInvoiceDetails with(NOLOCK) ON TMSDespatchInvoiceDetails.TMSDespatchInvoiceId = TMSDespatchInvoices.Id
LEFT JOIN [" + kaynakVeritabani.Replace("]", "]]") + @"].dbo.IntegrationMaps with(NOLOCK) ON IntegrationMaps.TableName = 'TMSDespatchInvoiceDetails' and IntegrationMaps.TableId = TMSDespatchInvoiceDetails.Id
LEFT JOIN [" + (valtavoVeritabani ?? string.Empty).Replace("]", "]]") + @"].dbo.SIPARISLER with(NOLOCK) ON sip_Guid = IntegrationMaps.ErpTableId
WHERE TMSDespatchInvoices.Id = @invoiceId";

                    // Because cmd is reused throughout, its parameters are cleared before each new
                    // query so that old values cannot carry over.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@invoiceId", row.TMSDespatchInvoiceId);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // Converting the DataTable to JSON and back maps each column onto the
                    // SATINALMAIPTAL property with the same name.
                    var TMSDespatchInvoiceDetailList = JsonConvert.DeserializeObject<List<SATINALMAIPTAL>>(dt.tojson());

                    // Example: a detail whose ERP order shows sip_teslim_miktar 5 blocks the whole
                    // withdrawal. A detail with no map reads as 0 and does not block it.
                    bool isInvoicedExist = TMSDespatchInvoiceDetailList.Any(x => x.TeslimMiktari > 0);
                    if (isInvoicedExist)
                    {
                        returndata.Basarili = false;
                        returndata.Sonuc = "Faturalanmış İşlemi Geri Çekemezsiniz!"+ Environment.NewLine+ "Muhasebeden İlgili Faturayı İptal Ettirip Tekrar Deneyiniz!";
                        return returndata;
                    }

                    // This query is unqualified, so it runs against kaynakVeritabani, the database
                    // selected on the connection after it opened.
                    cmd.CommandText = @"SELECT * FROM TMSDespatchInvoicePayments with(NOLOCK) where TMSDespatchInvoiceId=@invoiceId";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@invoiceId", row.TMSDespatchInvoiceId);

                    da = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    da.Fill(dt);

                    var TMSDespatchInvoicePaymentList = JsonConvert.DeserializeObject<List<TMSDespatchInvoicePayment>>(dt.tojson());

                    // The transaction starts only after both read queries, and every later command
                    // runs inside it. Each failure path below calls Rollback before returning.
                    SqlTransaction st = conn.BeginTransaction();
                    cmd.Transaction = st;

                    // For each payment, the row is first copied to the payment log with the
                    // current user and time as the deleter. It is then re-read by Id and deleted.
                    // Unlike the detail and invoice logs, this log keeps the payment's own
                    // IsActive value.
                    foreach (var dr in TMSDespatchInvoicePaymentList)
                    {
                        TMSDespatchInvoicePayments_Log.Id                               = dr.Id;
                        TMSDespatchInvoicePayments_Log.CreatedBy                         = dr.CreatedBy;
                        TMSDespatchInvoicePayments_Log.LastModifiedBy                   = dr.LastModifiedBy;
                        TMSDespatchInvoicePayments_Log.LastModifiedDate                 = dr.LastModifiedDate;
                        TMSDespatchInvoicePayments_Log.DeletedBy                        = o.session.userid;
                        TMSDespatchInvoicePayments_Log.DeletedDate                      = DateTime.Now;
                        TMSDespatchInvoicePayments_Log.IsActive                         = dr.IsActive;
                        TMSDespatchInvoicePayments_Log.TMSDespatchInvoiceId             = dr.TMSDespatchInvoiceId;
                        TMSDespatchInvoicePayments_Log.PaymentDate                      = dr.PaymentDate;
                        TMSDespatchInvoicePayments_Log.PaymentAmount                    = dr.PaymentAmount;
                        TMSDespatchInvoicePayments_Log.Approved                         = dr.Approved;

                        returndata = TMSDespatchInvoicePayments_Log.Insert(cmd);
                        if (!returndata.Basarili)
                        {
                            st.Rollback();
                            return returndata;
                        }

                        // The payment is re-read by Id inside the transaction before the delete.
                        cmd.CommandText = "select * from TMSDespatchInvoicePayments with(NOLOCK) where Id=@id";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@id", dr.Id);

                        if (!TMSDespatchInvoicePayments.ReadData(cmd))
                        {
                            st.Rollback();
                            returndata.Sonuc = "Ödeme Kaydı Bulunamadı!";
                            return returndata;
                        }

                        if (!TMSDespatchInvoicePayments.Delete(cmd, dr.Id))
                        {
                            st.Rollback();
                            returndata.Sonuc = "Ödeme Kaydı Silinemedi!";
                            return returndata;
                        }
                    }

                    // For each detail, the steps run in this order: the detail is logged, its
                    // order link is removed, the detail is deleted, its income-expense row is
                    // unlocked, and then, for mapped details, the map and the ERP order are
                    // deleted.
                    foreach (var dr in TMSDespatchInvoiceDetailList)
                    {
                        // The previous pass may have left the connection on the ERP database, so
                        // the source database is selected again at the start of every pass.
                        conn.ChangeDatabase(kaynakVeritabani);
                        cmd.CommandText = "select * from TMSDespatchInvoiceDetails with(NOLOCK) where Id=@TMSDespatchInvoiceDetailId";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@TMSDespatchInvoiceDetailId", dr.TMSDespatchInvoiceDetailId);

                        if (!TMSDespatchInvoiceDetails.ReadData(cmd))
                        {
                            st.Rollback();
                            returndata.Sonuc = "Fatura Sefer Detayı Bulunamadı!";
                            return returndata;
                        }

                        TMSDespatchInvoiceDetails_Log.Id                          = TMSDespatchInvoiceDetails.Id;
                        TMSDespatchInvoiceDetails_Log.CreatedBy                    = TMSDespatchInvoiceDetails.CreatedBy;
                        TMSDespatchInvoiceDetails_Log.CreatedDate                  = TMSDespatchInvoiceDetails.CreatedDate;
                        TMSDespatchInvoiceDetails_Log.LastModifiedBy              = TMSDespatchInvoiceDetails.LastModifiedBy;
                        TMSDespatchInvoiceDetails_Log.LastModifiedDate            = TMSDespatchInvoiceDetails.LastModifiedDate;
                        TMSDespatchInvoiceDetails_Log.DeletedBy                   = o.session.userid;
                        TMSDespatchInvoiceDetails_Log.DeletedDate                 = DateTime.Now;
                        TMSDespatchInvoiceDetails_Log.IsActive                    = false;
                        TMSDespatchInvoiceDetails_Log.TMSDespatchInvoiceId        = TMSDespatchInvoiceDetails.TMSDespatchInvoiceId;
                        TMSDespatchInvoiceDetails_Log.TMSDespatchId               = TMSDespatchInvoiceDetails.TMSDespatchId;
                        TMSDespatchInvoiceDetails_Log.TMSDespatchIncomeExpenseId  = TMSDespatchInvoiceDetails.TMSDespatchIncomeExpenseId;

                        returndata = TMSDespatchInvoiceDetails_Log.Insert(cmd);
                        if (!returndata.Basarili)
                        {
                            st.Rollback();
                            return returndata;
                        }

                        // IntegrationMapId is 0 when the LEFT JOIN found no map row. Only details
                        // above 0 have an order link and an ERP order to remove.
                        if (dr.IntegrationMapId > 0)
                        {
                            cmd.CommandText = @"select * from TMSDespatchInvoiceOrders with(NOLOCK) where TMSDespatchInvoiceId=@invoiceId and TMSDespatchInvoiceDetailId=@invoiceDetailId and 	IntegrationMapId=@integrationMapId";

                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@invoiceId", row.TMSDespatchInvoiceId);
                            cmd.Parameters.AddWithValue("@invoiceDetailId", dr.TMSDespatchInvoiceDetailId);
                            cmd.Parameters.AddWithValue("@integrationMapId", dr.IntegrationMapId);

                            if (!TMSDespatchInvoiceOrders.ReadData(cmd))
                            {
                                st.Rollback();
                                returndata.Sonuc = "TMSDespatchInvoiceOrders Detayı Bulunamadı!";
                                return returndata;
                            }

                            // The delete uses the Id that ReadData loaded, not a value taken from
                            // the first query.
                            if (!TMSDespatchInvoiceOrders.Delete(cmd, TMSDespatchInvoiceOrders.Id))
                            {
                                st.Rollback();
                                returndata.Sonuc = "TMSDespatchInvoiceOrders Silinemedi!";
                                return returndata;
                            }
                        }

                        if (!TMSDespatchInvoiceDetails.Delete(cmd, dr.TMSDespatchInvoiceDetailId))
                        {
                            st.Rollback();
                            returndata.Sonuc = "Fatura Sefer Detayı Silinemedi!";
                            return returndata;
                        }

                        // The income-expense row stays in place and is only released. IsLocked is
                        // set to false and OrderId to 0, so the row can be invoiced or ordered
                        // again.
                        cmd.CommandText = "select * from TMSDespatchIncomeExpenses where Id=@TMSDespatchIncomeExpenseId";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@TMSDespatchIncomeExpenseId", dr.TMSDespatchIncomeExpenseId);

                        if (!TMSDespatchIncomeExpenses.ReadData(cmd))
                        {
                            st.Rollback();
                            returndata.Sonuc = "TMSDespatchIncomeExpenses Bulunamadı!";
                            return returndata;
                        }
                        
                        TMSDespatchIncomeExpenses.IsLocked = false;
                        TMSDespatchIncomeExpenses.OrderId = 0;

                        returndata = TMSDespatchIncomeExpenses.Update(cmd);
                        if (!returndata.Basarili)
                        {
                            st.Rollback();
                            returndata.Sonuc = "TMSDespatchIncomeExpenses Güncellenemedi!";
                            return returndata;
                        }

                        // The map is deleted in the source database before the connection moves to
                        // the ERP database for the order itself.
                        if (dr.IntegrationMapId > 0)
                        {
                            if (!IntegrationMaps.Delete(cmd, dr.IntegrationMapId))
                            {
                                st.Rollback();
                                returndata.Sonuc = "IntegrationMaps Silinemedi!";
                                return returndata;
                            }

                            // The ERP order delete runs on the same connection and under the same
                            // transaction, so a later failure also rolls back the ERP change.
                            conn.ChangeDatabase(valtavoVeritabani);

                            // The session's ERP version is set to x18 only for this read and
                            // delete. Every exit from this block sets it back to MikroType, which
                            // means later code that reads the session sees MikroType again.
                            o.session.erp.erpversiyon = TeldaRia.enumarations.ErpVersions.x18;

                            cmd.CommandText = "select * from SIPARISLER with(NOLOCK) where sip_Guid=@sipGuid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sipGuid", dr.SipGuid);

                            // The ERP order is located by the sip_Guid that the first query
                            // collected for this detail.
                            returndata = erpSiparisler.ReadData(cmd, o.session.erp.erpversiyon);
                            if (!returndata.Basarili)
                            {
                                o.session.erp.erpversiyon = TeldaRia.enumarations.ErpVersions.MikroType;
                                st.Rollback();
                                returndata.Sonuc = "Sipariş Okunamadı!";
                                return returndata;
                            }

                            returndata = erpSiparisler.Delete(cmd, o.session.erp.erpversiyon);
                            if (!returndata.Basarili)
                            {
                                o.session.erp.erpversiyon = TeldaRia.enumarations.ErpVersions.MikroType;
                                st.Rollback();
                                returndata.Sonuc = "Sipariş Silinemedi!";
                                return returndata;
                            }

                            o.session.erp.erpversiyon = TeldaRia.enumarations.ErpVersions.MikroType;
                        }
                    }

                    // The last detail may have left the connection on the ERP database, so the
                    // source database is selected again before the invoice row is read.
                    conn.ChangeDatabase(kaynakVeritabani);

                    cmd.CommandText = "SELECT * FROM TMSDespatchInvoices with(NOLOCK) where Id=@invoiceId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@invoiceId", row.TMSDespatchInvoiceId);

                    if (!TMSDespatchInvoices.ReadData(cmd))
                    {
                        st.Rollback();
                        returndata.Sonuc = "Fatura Kaydı Bulunamadı!";
                        return returndata;
                    }

                    // The invoice log stores the full header, including totals, VAT and document
                    // number, together with the deleter and time. Its IsActive is set to false.
                    TMSDespatchInvoices_Log.Id                              = TMSDespatchInvoices.Id;
                    TMSDespatchInvoices_Log.CreatedBy                        = TMSDespatchInvoices.CreatedBy;
                    TMSDespatchInvoices_Log.CreatedDate                      = TMSDespatchInvoices.CreatedDate;
                    TMSDespatchInvoices_Log.LastModifiedBy                  = TMSDespatchInvoices.LastModifiedBy;
                    TMSDespatchInvoices_Log.LastModifiedDate                = TMSDespatchInvoices.LastModifiedDate;
                    TMSDespatchInvoices_Log.DeletedBy                       = o.session.userid;
                    TMSDespatchInvoices_Log.DeletedDate                     = DateTime.Now;
                    TMSDespatchInvoices_Log.IsActive                        = false;
                    TMSDespatchInvoices_Log.CurrentAccountId                = TMSDespatchInvoices.CurrentAccountId;
                    TMSDespatchInvoices_Log.InvoiceType                     = TMSDespatchInvoices.InvoiceType;
                    TMSDespatchInvoices_Log.DocumentDate                    = TMSDespatchInvoices.DocumentDate;
                    TMSDespatchInvoices_Log.DocumentNo                      = TMSDespatchInvoices.DocumentNo;
                    TMSDespatchInvoices_Log.TotalPrice                      = TMSDespatchInvoices.TotalPrice;
                    TMSDespatchInvoices_Log.VatRate                         = TMSDespatchInvoices.VatRate;
                    TMSDespatchInvoices_Log.VatPrice                        = TMSDespatchInvoices.VatPrice;
                    TMSDespatchInvoices_Log.NetPrice                        = TMSDespatchInvoices.NetPrice;

                    returndata = TMSDespatchInvoices_Log.Insert(cmd);
                    if (!returndata.Basarili)
                    {
                        st.Rollback();
                        return returndata;
                    }

                    // The invoice row is deleted last, after its payments, details and related
                    // rows.
                    if (!TMSDespatchInvoices.Delete(cmd, row.TMSDespatchInvoiceId))
                    {
                        st.Rollback();
                        returndata.Sonuc = "Fatura Kaydı Silinemedi!";
                        return returndata;
                    }

                    // The commit happens only here, after every step above has succeeded. If the
                    // payment and detail lists are both empty, only the invoice row is logged and
                    // deleted.
                    st.Commit();
                    returndata.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception is reported through Sonuc as its full ToString text, which
                // includes the stack trace.
                returndata.Basarili = false;
                returndata.Sonuc = ex.ToString();
            }
            return returndata;
        }

        /// <summary>
        /// Order creation runs only when the session's localdencalis flag reads as true. Otherwise
        /// the caller gets a failure asking for the VPN connection, and no items are processed.
        /// </summary>
        public DefaultReturn SatisSiparisOnayla26(string kaynakVeritabani, string valtavoVeritabani, List<IncomeListDto>
            data)
        {
            DefaultReturn returnData = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                returnData = SatisSiparisOnayla26Lokal(kaynakVeritabani, valtavoVeritabani, data);
            }
            else
            {
                returnData.Basarili = false;
                returnData.Sonuc = "VPN bağlantınızı aktif ediniz!";
                return returnData;
            }
            return returnData;
        }
        /// <summary>
        /// SatisSiparisOlustur26 is called once per item, in list order. The loop stops at the
        /// first failure, so items after the failing one are never attempted.
        /// </summary>
        private DefaultReturn SatisSiparisOnayla26Lokal(string kaynakVeritabani, string valtavoVeritabani, List<IncomeListDto> data)
        {
            DefaultReturn returnData = new DefaultReturn();
            try
            {
                bool siparisHatalari = false;
                string hatalar = string.Empty;

                // An empty list skips the loop entirely and returns success.
                foreach (var item in data)
                {
                    returnData = SatisSiparisOlustur26(kaynakVeritabani, valtavoVeritabani, item);
                    if (!returnData.Basarili)
                    {
                        siparisHatalari = true;
                        // Only the failing item's message is kept, and it becomes the Sonuc that
                        // is returned.
                        hatalar = returnData.Sonuc;
                        break;
                    }
                }

                if (siparisHatalari)
                {
                    returnData.Basarili = false;
                    returnData.Sonuc = hatalar;
                }
                else
                {
                    // On success, Sonuc is left as whatever the last SatisSiparisOlustur26 call
                    // set, and only Basarili is forced to true.
                    returnData.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // An exception thrown from any item ends the loop here and is reported the same
                // way as in the invoice withdrawal.
                returnData.Basarili = false;
                returnData.Sonuc = ex.ToString();
            }
            return returnData;
        }
    }
}
