/*
 * Besides its own Guid, this row carries four Guids (brans, unite, konu and altkonu) with the same
 * key type as REEL_BRANS_TANIMLARI, REEL_UNITE_TANIMLARI, REEL_KONU_TANIMLARI and
 * REEL_ALTKONU_TANIMLARI. Nothing in the class checks that those Guids belong together.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;
namespace DalleDex.Evvavo.TanitimKartlari
{
    public class REEL_KAZANIM_TANIMLARI:GenerateTables
    {
        public REEL_KAZANIM_TANIMLARI(SqlCommand km) : base(km)
        {
        }
        [System.ComponentModel.Description("int*")]
        public int kazanim_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid kazanim_guid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime kazanim_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int kazanim_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime kazanim_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int kazanim_lastupuser { get; set; }
        /// <summary>
        /// At nvarchar-500 this is the largest sized text column in the document. Every other sized
        /// column is 200 or less, and the rest are max.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-500")]
        public string kazanim_adi { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid kazanim_bransguid { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid kazanim_uniteguid { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid kazanim_konuguid { get; set; }
        /// <summary>
        /// Same type as altkonu_guid in REEL_ALTKONU_TANIMLARI.
        /// </summary>
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid kazanim_altkonuguid { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool kazanim_pasif { get; set; }
    }
}
