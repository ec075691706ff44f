/*
 * Declares an asterisk-tagged Id, a batch string, a DateTime Tarih and two texts Durumu and
 * Aciklama, and passes its SqlCommand unchanged to the GenerateTables base constructor.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon.Pazaryeri
{
    public class REEL_TRENDYOLBATCH : GenerateTables
    {

        public REEL_TRENDYOLBATCH(SqlCommand km) : base(km) { }
        [Description("int*")] public int Id { get; set; }
        [Description("nvarchar-500")] public String batch { get; set; }
        public DateTime Tarih { get; set; }
        [Description("nvarchar-500")] public String Durumu { get; set; }
        public String Aciklama { get; set; }
    }
}
