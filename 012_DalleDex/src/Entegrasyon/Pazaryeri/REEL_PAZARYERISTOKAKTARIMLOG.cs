/*
 * Declares a row shape of stock code, int codes, a bool, two unbounded texts, a datetime and two
 * short strings, and passes its SqlCommand to the GenerateTables base constructor.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon.Pazaryeri
{
    public class REEL_PAZARYERISTOKAKTARIMLOG : GenerateTables
    {

        public REEL_PAZARYERISTOKAKTARIMLOG(SqlCommand km) : base(km) { }
        [Description("int*")] public int Id { get; set; }
        [Description("nvarchar-100")] public String stokkodu { get; set; }
        [Description("int")] public int pazaryeriId { get; set; }
        [Description("bit")] public bool basarilimi { get; set; }
        /// <summary>
        /// jdata and hata are the only properties here tagged nvarchar-Max, so they carry no fixed
        /// length in their tag. tipi and pazaryeriId are ints with no values defined in this class.
        /// </summary>
        [Description("nvarchar-Max")] public String jdata { get; set; }
        [Description("datetime")] public DateTime Tarih { get; set; }
        [Description("int")] public int tipi { get; set; }
        [Description("nvarchar-Max")] public String hata { get; set; }
        [Description("nvarchar-100")] public String MagazaSubeIdKod { get; set; }
        [Description("nvarchar-100")] public String batch { get; set; }
    }
}
