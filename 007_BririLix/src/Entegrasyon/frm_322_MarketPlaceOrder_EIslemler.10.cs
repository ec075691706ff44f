/*
 * Loads export orders into the grid, retrying a failed load, and declares two data shapes: a draft
 * invoice's profile type and UUID, and the invoice link fields. ExportE_Invoice_HB stores the
 * fetched orders in _dataOrderListEIhracat and then refreshes the grid from that field, so the
 * order of those steps matters.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraSpreadsheet.Commands;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ReelClassLibrary;
using ZallaNix;
using TeldaRia;
using System;
using System.IO.Compression;
using System.Threading.Tasks;
using System.Transactions;
using System.Windows.Forms;

namespace BririLix.Entegrasyon
{
    public partial class frm_322_MarketPlaceOrder_EIslemler : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region E-İşlemler

        #region Hepsiburada

        private async Task ExportE_Invoice_HB()
        {
            var retryCounter = 5;
            var wait = 10000;

            // Attempts are numbered 1 to 5, so at most five loads with a ten-second pause between
            // failures.
            for (int i = 1; i <= retryCounter; i++)
            {
                try
                {
                    BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);

                    _dataOrderListEIhracat = await GetOrdersExport();

                    RefreshGridListExport();

                    break;
                }
                catch (Exception)
                {
                    // After the fifth failure the original exception is rethrown to the caller.
                    if (i == retryCounter) throw;
                    await Task.Delay(wait);
                }
                finally
                {
                    // Runs on every attempt, so the loading overlay is hidden during the delay and
                    // shown again on the next try.
                    BririLix.SharedForms.Loading.Close();
                }
            }
        }
        public class DraftInvoice
        {
            public Reel.Entities.Enums.EDocumentProfileIDTypes EDocumentProfileID { get; set; }
            public string UUID { get; set; }
        }

        public class HepsiBuradaInvoiceLinkParameter
        {
            /// <summary>
            /// Each property maps to a camelCase JSON key.
            /// </summary>
            [JsonProperty("arrangementDate")]
            public string ArrangementDate { get; set; }

            [JsonProperty("invoiceLink")]
            public string InvoiceLink { get; set; }

            [JsonProperty("rowNumber")]
            public string RowNumber { get; set; }

            [JsonProperty("serialNumber")]
            public string SerialNumber { get; set; }
        }
        #endregion

        #region Trendyol
        #endregion


        #endregion
    }
}
