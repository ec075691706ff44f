/*
 * Declares a row of typed properties over GenerateTables, with a constructor that only forwards a
 * SqlCommand to the base. All four text columns are nvarchar-max.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.SystemTables
{
    public class REEL_FTP_BILGILERI : GenerateTables
    {
        public REEL_FTP_BILGILERI(SqlCommand km) : base(km)
        {
        }
        [Description("UNIQUEIDENTIFIER")]
        public Guid ftp_guid { get; set; }
        [Description("int*")]
        public int ftp_id { get; set; }
        [Description("datetime")]
        public DateTime ftp_createdate { get; set; }
        [Description("int")]
        public int ftp_createuser { get; set; }
        [Description("datetime")]
        public DateTime ftp_lastupdate { get; set; }
        [Description("int")]
        public int ftp_lastupuser { get; set; }
        [Description("nvarchar-max")]
        public string ftp_servername { get; set; }
        /// <summary>
        /// ftp_port is text, so a port value is not checked as a number here and has to be parsed
        /// wherever a number is needed.
        /// </summary>
        [Description("nvarchar-max")]
        public string ftp_port { get; set; }
        [Description("nvarchar-max")]
        public string ftp_kullaniciadi { get; set; }
        [Description("nvarchar-max")]
        public string ftp_sifre { get; set; }
    }
}
