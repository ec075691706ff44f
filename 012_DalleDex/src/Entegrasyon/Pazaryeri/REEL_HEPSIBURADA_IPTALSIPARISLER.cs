/*
 * Declares a row shape of string, int and datetime properties, each tagged with a SQL Server type
 * name, and passes its SqlCommand unchanged to the GenerateTables base constructor.
 * REEL_N11_IPTALSIPARISLER declares an identical set of properties.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon.Pazaryeri
{
    public class REEL_HEPSIBURADA_IPTALSIPARISLER : GenerateTables
    {

        public REEL_HEPSIBURADA_IPTALSIPARISLER(SqlCommand km) : base(km) { }
        [Description("int*")] public int id { get; set; }
        [Description("datetime")] public DateTime createdate { get; set; }
        [Description("nvarchar-500")] public String orderNumber { get; set; }
        [Description("nvarchar-500")] public String lineItemId { get; set; }
        [Description("nvarchar-500")] public String packednumber { get; set; }
        /// <summary>
        /// cancelDate is nullable, unlike createdate, so it can stay null. quantity is a plain int
        /// and reads 0 when unset.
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
