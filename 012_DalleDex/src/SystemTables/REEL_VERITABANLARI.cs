/*
 * Defines one record as public auto-properties, each tagged with a Description string that names a
 * SQL Server data type, with a length after the hyphen for nvarchar. The constructor only passes
 * its SqlCommand to the GenerateTables base. The class holds values and adds no checks, so
 * anything a caller sets is kept as given.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.SystemTables
{
    public class REEL_VERITABANLARI : GenerateTables
    {
        public REEL_VERITABANLARI(SqlCommand km) : base(km) { }
        /// <summary>
        /// db_guid is the only property here whose description ends in an asterisk.
        /// </summary>
        [Description("UNIQUEIDENTIFIER*")]      public Guid db_guid { get; set; }
        /// <summary>
        /// DateTime is a non-nullable value type, so an unset date property holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        [Description("datetime")]               public DateTime db_createdate { get; set; }
        [Description("int")]                    public int db_createuser { get; set; } 
        [Description("datetime")]               public DateTime db_lastupdate { get; set; }
        [Description("int")]                    public int db_lastupuser { get; set; } 
        [Description("nvarchar-50")]            public string db_kod { get; set; }
        [Description("nvarchar-150")]           public string db_isim { get; set; }
        [Description("nvarchar-150")]           public string db_master { get; set; }
        /// <summary>
        /// db_erpversiyon, db_erpfirmano and db_erpsubeno are plain ints with no range check, so
        /// zero or negative values are stored as given.
        /// </summary>
        [Description("int")]                    public int db_erpversiyon { get; set; }
        [Description("nvarchar-150")]           public string db_erpmasterdbname { get; set; }
        [Description("nvarchar-150")]           public string db_erpdbname { get; set; }
        [Description("int")]                    public int db_erpfirmano { get; set; }
        [Description("int")]                    public int db_erpsubeno { get; set; }
        [Description("int")]                    public int db_alternatifdoviz { get; set; }
        [Description("int")]                    public int db_kurhesapsekli { get; set; }
        /// <summary>
        /// Five string properties share the nvarchar-250 description, a length stated only in the
        /// attribute.
        /// </summary>
        [Description("nvarchar-250")]           public string db_subekodu { get; set; }
        [Description("nvarchar-250")]           public string db_akademikyil { get; set; }
        [Description("nvarchar-250")]           public string db_smstitle { get; set; }
        [Description("nvarchar-250")]           public string db_smsuser { get; set; }
        [Description("nvarchar-250")]           public string db_smspassword { get; set; }
        /// <summary>
        /// bit pairs with bool, so a newly built instance has db_pasif false until it is set.
        /// </summary>
        [Description("bit")]                    public bool db_pasif { get; set; }
    }
}
