/*
 * Definition row with a name of size 200, a bit flag and two Guids, konu_bransguid and
 * konu_uniteguid. REEL_KAZANIM_TANIMLARI and REEL_ALTKONU_TANIMLARI each carry a Guid of the same
 * type named after konu.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;
namespace DalleDex.Evvavo.TanitimKartlari
{
    public class REEL_KONU_TANIMLARI:GenerateTables
    {
        public REEL_KONU_TANIMLARI(SqlCommand km) : base(km)
        {
        }
        [System.ComponentModel.Description("int*")]
        public int konu_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid konu_guid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime konu_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int konu_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime konu_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int konu_lastupuser { get; set; }
        /// <summary>
        /// The size 200 here equals altkonu_adi, while unite_adi is 150.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-200")]
        public string konu_adi { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid konu_bransguid { get; set; }
        /// <summary>
        /// Same UNIQUEIDENTIFIER type as unite_guid in REEL_UNITE_TANIMLARI. An unset value is
        /// Guid.Empty.
        /// </summary>
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid konu_uniteguid { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool konu_pasif { get; set; }
    }
}
