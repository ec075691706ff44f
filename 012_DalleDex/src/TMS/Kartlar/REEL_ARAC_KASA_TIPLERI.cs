/*
 * Declares a row of typed properties over GenerateTables, built around a SqlCommand handed to the
 * base constructor. It holds an asterisk-marked int id, a Guid, one nvarchar-250 text column
 * declared as System.String, and date and user pairs for creation and last update.
 */
using DalleDex.Structure;
using System;
using System.Data.SqlClient;
using System.ComponentModel;

namespace DalleDex.TMS.Kartlar
{
    public class REEL_ARAC_KASA_TIPLERI : GenerateTables
    {
        public REEL_ARAC_KASA_TIPLERI(SqlCommand km) : base(km)
        {
        }
        [Description("int*")]
        public int arac_kasaid { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid arac_guid { get; set; }
        [Description("nvarchar-250")]
        public System.String arac_kasaaciklama { get; set; }
        [Description("datetime")]
        public DateTime arac_createdate { get; set; }
        [Description("int")]
        public int arac_createuser { get; set; }
        [Description("datetime")]
        public DateTime arac_lastupdate { get; set; }
        [Description("int")]
        public int arac_lastupuser { get; set; }
    }
}
