/*
 * Small row shape holding the shared audit block (a Guid, a starred int id, and creation and
 * update stamps) plus two unbounded text columns. The constructor only passes its SqlCommand to
 * GenerateTables.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;
namespace DalleDex.Evvavo.Sistem.Kartlar
{
    public class REEL_AKTARIM_KONTROL:GenerateTables
    {
        public REEL_AKTARIM_KONTROL(SqlCommand km):base(km)
        {
        }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid aktarim_kontrol_guid { get; set; }
        [System.ComponentModel.Description("int*")]
        public int aktarim_kontrol_id { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime aktarim_kontrol_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int aktarim_kontrol_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime aktarim_kontrol_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int aktarim_kontrol_lastupuser { get; set; }
        /// <summary>
        /// Both text columns are nvarchar-max and the properties are plain strings, so no length
        /// limit applies on this side.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-max")]
        public string aktarim_kontrol_kod { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string aktarim_kontrol_tip { get; set; }
    }
}
