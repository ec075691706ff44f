/*
 * Declares a row shape of an asterisk-tagged id, five nvarchar-500 strings and three datetimes,
 * and passes its SqlCommand unchanged to the GenerateTables base constructor.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon.Pazaryeri
{
    public class REEL_TRENDYOL_IPTALSIPARISLER : GenerateTables
    {

        public REEL_TRENDYOL_IPTALSIPARISLER(SqlCommand km) : base(km) { }
        [Description("int*")] public int id { get; set; }
        [Description("nvarchar-500")] public String orderno { get; set; }
        [Description("nvarchar-500")] public String lineId { get; set; }
        [Description("nvarchar-500")] public String orderId { get; set; }
        [Description("nvarchar-500")] public String CustomerName { get; set; }
        [Description("nvarchar-500")] public String CargoTrackingNumber { get; set; }
        /// <summary>
        /// CancelDate, OrderDate and createdate are all non-nullable and read as DateTime.MinValue
        /// when unset.
        /// </summary>
        [Description("datetime")] public DateTime CancelDate { get; set; }
        [Description("datetime")] public DateTime OrderDate { get; set; }
        [Description("datetime")] public DateTime createdate { get; set; }
    }
}
