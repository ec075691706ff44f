/*
 * Row shape that puts the starred int id before the Guid, followed by the audit stamps, a code, a
 * name and an ordering number. Each column type is given as Description text beside a matching CLR
 * type.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;
namespace DalleDex.Evvavo.Sistem.Kartlar
{
    public class REEL_ALANLAR:GenerateTables
    {
        public REEL_ALANLAR(SqlCommand km):base(km)
        {
        }
        /// <summary>
        /// As in every other class here with an int id, the star sits on that int id.
        /// </summary>
        [System.ComponentModel.Description("int*")]
        public int alan_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid alan_guid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime alan_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int alan_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime alan_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int alan_lastupuser { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string alan_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string alan_adi { get; set; }
        [System.ComponentModel.Description("int")]
        public int alan_sirano { get; set; }
    }
}
