/*
 * Declares a row shape of an asterisk-tagged id, nvarchar-500 texts, a datetime and a decimal
 * amount, and hands its SqlCommand to the GenerateTables base constructor.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon.Pazaryeri
{
    public class REEL_TRENDYOLMUHASEBE : GenerateTables
    {
        public REEL_TRENDYOLMUHASEBE(SqlCommand km) : base(km) { }
        [Description("int*")] public int id { get; set; }
        [Description("nvarchar-500")] public String faturano { get; set; }
        [Description("datetime")] public DateTime islemtarihi { get; set; }
        [Description("nvarchar-500")] public String islem { get; set; }
        [Description("nvarchar-500")] public String aciklama { get; set; }
        /// <summary>
        /// tutar is a decimal, so an amount such as 12.34 keeps its exact fractional digits in
        /// memory.
        /// </summary>
        [Description("float")] public decimal tutar { get; set; }
        [Description("nvarchar-500")] public String saticiid { get; set; }


    }
}
