/*
 * Declares a small row shape: an asterisk-tagged Id, a batch string, a datetime and two
 * nvarchar-500 texts. It passes its SqlCommand to the GenerateTables base constructor.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon.Pazaryeri
{
    public class REEL_HEPSIBURADABATCH : GenerateTables
    {

        public REEL_HEPSIBURADABATCH(SqlCommand km) : base(km) { }
        [Description("int*")] public int Id { get; set; }
        [Description("nvarchar-500")] public String batch { get; set; }
        /// <summary>
        /// If Tarih is left unset it holds DateTime.MinValue, which lies below the range of the SQL
        /// Server datetime type.
        /// </summary>
        [Description("datetime")] public DateTime Tarih { get; set; }
        [Description("nvarchar-500")] public String Durumu { get; set; }
        [Description("nvarchar-500")] public String Aciklama { get; set; }
    }
}
