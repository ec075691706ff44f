/*
 * Describes one table row as a GenerateTables subclass. Its only constructor passes a SqlCommand
 * to the base. Each public property carries a DescriptionAttribute text that gives a SQL type,
 * sometimes with a hyphenated length, and only anket_id has a trailing star.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Anket
{
    public class REEL_ANKETLER : GenerateTables
    {
        #region [ Constructure ]
        public REEL_ANKETLER(SqlCommand km) : base(km) { }
        #endregion

        #region [ Public Properties ]
        [Description("int*")] public int anket_id { get; set; }
        [Description("UNIQUEIDENTIFIER")] public Guid anket_guid { get; set; }
        /// <summary>
        /// A DateTime left unset holds DateTime.MinValue, year 1, which is below the 1753 lower
        /// bound of SQL Server datetime, so set this and the other DateTime members before the row
        /// is stored.
        /// </summary>
        [Description("datetime")] public DateTime anket_createdate { get; set; }
        [Description("int")] public int anket_createuser { get; set; }
        [Description("datetime")] public DateTime anket_lastupdate { get; set; }
        [Description("int")] public int anket_lastupuser { get; set; }
        /// <summary>
        /// In "nvarchar-250" the part after the hyphen is the length, 250 here and 150 on
        /// anket_baslik below.
        /// </summary>
        [Description("nvarchar-250")] public string anket_adi { get; set; }
        [Description("nvarchar-150")] public string anket_baslik { get; set; }
        [Description("datetime")] public DateTime anket_baslangic { get; set; }
        [Description("datetime")] public DateTime anket_bitis { get; set; }
        [Description("bit")] public bool anket_aktif { get; set; }
        [Description("bit")] public bool anket_kilitli { get; set; }
        #endregion

        #region [ Sub Class Blocks ]
        #endregion
    }
}
