/*
 * Definition row with a name capped at nvarchar size 200, a bit flag, and brans, unite and konu
 * Guids. It shares names such as altkonu_guid and altkonu_konuguid with REEL_ALT_KONULAR but
 * differs in shape: it has altkonu_pasif and no sinif or ders Guid.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;
namespace DalleDex.Evvavo.TanitimKartlari
{
    public class REEL_ALTKONU_TANIMLARI:GenerateTables
    {
        public REEL_ALTKONU_TANIMLARI(SqlCommand km) : base(km)
        {
        }
        [System.ComponentModel.Description("int*")]
        public int altkonu_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid altkonu_guid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime altkonu_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int altkonu_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime altkonu_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int altkonu_lastupuser { get; set; }
        [System.ComponentModel.Description("nvarchar-200")]
        public string altkonu_adi { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid altkonu_bransguid { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid altkonu_uniteguid { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid altkonu_konuguid { get; set; }
        /// <summary>
        /// Stored as bit, and an unset bool is false.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool altkonu_pasif { get; set; }
    }
}
