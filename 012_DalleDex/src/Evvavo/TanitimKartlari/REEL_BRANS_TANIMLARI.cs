/*
 * Definition row that, unlike the konu, unite, kazanim and altkonu cards, carries no other Guid.
 * It holds only the audit block, a code of nvarchar size 25, a name of size 100 and a bit flag.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;
namespace DalleDex.Evvavo.TanitimKartlari
{
    public class REEL_BRANS_TANIMLARI:GenerateTables
    {
        public REEL_BRANS_TANIMLARI(SqlCommand km) : base(km)
        {
        }
        [System.ComponentModel.Description("int*")]
        public int brans_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid brans_guid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime brans_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int brans_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime brans_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int brans_lastupuser { get; set; }
        /// <summary>
        /// Together with ders_kodu, nvarchar-25 is the smallest sized text column in this document.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string brans_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-100")]
        public string brans_adi { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool brans_pasif { get; set; }
    }
}
