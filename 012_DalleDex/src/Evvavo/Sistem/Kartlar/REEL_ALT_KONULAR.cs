/*
 * Row shape whose distinctive part is a run of Guid columns for unite, konu, sinif, ders and
 * brans. Each is typed UNIQUEIDENTIFIER like the row's own altkonu_guid and sits next to text
 * code, name and academic-year fields. Guid properties default to Guid.Empty, not null.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;
namespace DalleDex.Evvavo.Sistem.Kartlar
{
    public class REEL_ALT_KONULAR:GenerateTables
    {
        public REEL_ALT_KONULAR(SqlCommand km):base(km)
        {
        }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid altkonu_guid { get; set; }
        [System.ComponentModel.Description("int*")]
        public int altkonu_id { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime altkonu_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int altkonu_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime altkonu_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int altkonu_lastupuser { get; set; }
        /// <summary>
        /// The academic year is held here as free text, not as a Guid or an id.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-max")]
        public string altkonu_akademikyil { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string altkonu_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string altkonu_adi { get; set; }
        /// <summary>
        /// Same UNIQUEIDENTIFIER type as unite_guid in REEL_UNITE_TANIMLARI, so either value can be
        /// compared with or stored in the other without conversion.
        /// </summary>
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid altkonu_uniteguid { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid altkonu_konuguid { get; set; }
        [System.ComponentModel.Description("int")]
        public int altkonu_sirano { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid altkonu_sinifguid { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid altkonu_dersguid { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid altkonu_bransguid { get; set; }
    }
}
