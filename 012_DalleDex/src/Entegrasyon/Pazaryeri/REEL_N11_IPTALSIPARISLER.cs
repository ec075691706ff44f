/*
 * Declares the same row shape as REEL_HEPSIBURADA_IPTALSIPARISLER: an asterisk-tagged id,
 * nvarchar-500 strings, two datetimes and an int quantity. The SqlCommand passes unchanged to the
 * GenerateTables base constructor.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon.Pazaryeri
{
    public class REEL_N11_IPTALSIPARISLER : GenerateTables
    {

        public REEL_N11_IPTALSIPARISLER(SqlCommand km) : base(km) { }
        [Description("int*")] public int id { get; set; }
        [Description("datetime")] public DateTime createdate { get; set; }
        [Description("nvarchar-500")] public String orderNumber { get; set; }
        [Description("nvarchar-500")] public String lineItemId { get; set; }
        [Description("nvarchar-500")] public String packednumber { get; set; }
        /// <summary>
        /// cancelDate is the only nullable property here, so a row can leave it null, while
        /// createdate falls back to DateTime.MinValue.
        /// </summary>
        [Description("datetime")] public DateTime? cancelDate { get; set; }
        [Description("nvarchar-500")] public String cancelledBy { get; set; }
        [Description("nvarchar-500")] public String cancelReasonCode { get; set; }
        [Description("nvarchar-500")] public String merchantId { get; set; }
        [Description("int")] public int quantity { get; set; }
        [Description("nvarchar-500")] public String sku { get; set; }
        [Description("nvarchar-500")] public String merchantSku { get; set; }
    }
}
