/*
 * Declares a row shape of an id, dates, customer and cargo strings, line codes and amounts, plus
 * three free-text fields. Properties carry SQL Server type names in their Description text, and
 * the SqlCommand passes unchanged to the GenerateTables base constructor.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon.Pazaryeri
{
    public class REEL_TRENDYOL_IADESIPARISLER : GenerateTables
    {

        public REEL_TRENDYOL_IADESIPARISLER(SqlCommand km) : base(km) { }
        [Description("int*")] public int id { get; set; }
        [Description("datetime")] public DateTime createdate { get; set; }
        public Guid IadeId { get; set; }
        [Description("nvarchar-500")] public String orderno { get; set; }
        /// <summary>
        /// ordernoDate and claimsDate are non-nullable, so an unknown date cannot be null and falls
        /// back to DateTime.MinValue, which is below the SQL Server datetime range.
        /// </summary>
        [Description("datetime")] public DateTime ordernoDate { get; set; }
        [Description("datetime")] public DateTime claimsDate { get; set; }
        [Description("nvarchar-500")] public String customerFirstName { get; set; }
        [Description("nvarchar-500")] public String customerLastName { get; set; }
        [Description("nvarchar-500")] public String cargoTrackingNumber { get; set; }
        [Description("nvarchar-500")] public String cargoTrackingLink { get; set; }
        [Description("nvarchar-500")] public String cargoSenderNumber { get; set; }
        [Description("nvarchar-500")] public String cargoProviderName { get; set; }
        [Description("nvarchar-500")] public String orderShipmentPackageId { get; set; }
        [Description("nvarchar-500")] public String lineId { get; set; }
        [Description("nvarchar-500")] public String barcode { get; set; }
        [Description("nvarchar-500")] public String merchantSku { get; set; }
        /// <summary>
        /// price is a decimal while vatBaseAmount is an int. A value like 10.75 fits price, but
        /// vatBaseAmount can hold only whole numbers, so any fraction must be dealt with before
        /// assignment.
        /// </summary>
        [Description("float")] public decimal price { get; set; }
        [Description("int")] public int vatBaseAmount { get; set; }
        /// <summary>
        /// IadeSebebi, IadeNotu and IadeDurumu are free nvarchar-500 strings, and this class
        /// defines no set of allowed values for them.
        /// </summary>
        [Description("nvarchar-500")] public String IadeSebebi { get; set; }
        [Description("nvarchar-500")] public String IadeNotu { get; set; }
        [Description("nvarchar-500")] public String IadeDurumu { get; set; }


    }
}
