/*
 * Declares a row shape of nvarchar-500 strings and two datetimes, each tagged in its Description
 * text, with the SqlCommand passed unchanged to the GenerateTables base constructor.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon.Pazaryeri
{
    public class REEL_N11BATCH : GenerateTables
    {

        public REEL_N11BATCH(SqlCommand km) : base(km) { }
        [Description("int*")] public int Id { get; set; }
        /// <summary>
        /// batchId and batch are separate strings. Tarih and LastTarih are non-nullable, and if
        /// unset they hold DateTime.MinValue, which is below the SQL Server datetime range.
        /// </summary>
        [Description("nvarchar-500")] public String batchId { get; set; }
        [Description("nvarchar-500")] public String batch { get; set; }
        [Description("datetime")] public DateTime Tarih { get; set; }
        [Description("nvarchar-500")] public String type { get; set; }
        [Description("nvarchar-500")] public String Durumu { get; set; }
        [Description("nvarchar-500")] public String Aciklama { get; set; }
        [Description("datetime")] public DateTime LastTarih { get; set; }
        [Description("nvarchar-500")] public String Sonuc { get; set; }
    }
}
