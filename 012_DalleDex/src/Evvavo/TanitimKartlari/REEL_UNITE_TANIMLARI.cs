/*
 * Definition row holding a name of size 150, a bit flag and a single unite_bransguid. The konu,
 * altkonu and kazanim rows each carry a Guid named after unite of the same type as unite_guid.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;
namespace DalleDex.Evvavo.TanitimKartlari
{
    public class REEL_UNITE_TANIMLARI:GenerateTables
    {
        public REEL_UNITE_TANIMLARI(SqlCommand km) : base(km)
        {
        }
        /// <summary>
        /// The star suffix sits on this int id. unite_guid below is a separate Guid column.
        /// </summary>
        [System.ComponentModel.Description("int*")]
        public int unite_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid unite_guid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime unite_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int unite_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime unite_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int unite_lastupuser { get; set; }
        [System.ComponentModel.Description("nvarchar-150")]
        public string unite_adi { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid unite_bransguid { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool unite_pasif { get; set; }
    }
}
