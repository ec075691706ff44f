/*
 * Row shape that starts with the common audit block: a Guid, a starred int id, and creation and
 * last-update dates and users. Then come a code, a name, a start and end DateTime pair, and text
 * and ordering fields. Nothing checks that the start date precedes the end date, and every
 * property keeps its CLR default until it is assigned.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;
namespace DalleDex.Evvavo.Sistem.Kartlar
{
    public class REEL_AKADEMIK_YILLAR:GenerateTables
    {
        public REEL_AKADEMIK_YILLAR(SqlCommand km):base(km)
        {
        }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid akyil_guid { get; set; }
        [System.ComponentModel.Description("int*")]
        public int akyil_id { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime akyil_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int akyil_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime akyil_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int akyil_lastupuser { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string akyil_kod { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string akyil_adi { get; set; }
        /// <summary>
        /// Left unassigned, this and the other DateTime properties hold DateTime.MinValue, which is
        /// earlier than the SQL Server datetime type can store.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime akyil_akademikyilbaslangic { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime akyil_akademikyilbitis { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string akyil_projekodu { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string akyil_oncekiadamekiyil { get; set; }
        /// <summary>
        /// Plain int, so an unset value reads as 0 rather than null.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int akyil_sirano { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string akyil_sube { get; set; }
    }
}
