/*
 * Defines one record as public auto-properties, each tagged with a Description string that names a
 * SQL Server data type. The SqlCommand it is built with goes straight to the GenerateTables base
 * constructor, and the class adds no logic of its own.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.StokYonetimi.Kartlar
{
    public class REEL_GEKAPLAR : GenerateTables
    {
        public REEL_GEKAPLAR(SqlCommand km) : base(km) { }
        /// <summary>
        /// gp_id is the only property here whose description carries a trailing asterisk.
        /// </summary>
        [Description("int*")]                       public int gp_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]           public Guid gp_guid { get; set; }
        [Description("datetime")]                   public DateTime gp_createdate { get; set; }
        [Description("int")]                        public int gp_createuser { get; set; } 
        [Description("datetime")]                   public DateTime gp_lastupdate { get; set; }
        [Description("int")]                        public int gp_lastupuser { get; set; } 
        /// <summary>
        /// A length such as 100 is only declared in the attribute; the setter still accepts a
        /// longer string.
        /// </summary>
        [Description("nvarchar-100")]               public string gp_kod { get; set; }
        [Description("nvarchar-100")]               public string gp_grup { get; set; }
        [Description("nvarchar-100")]               public string gp_urun { get; set; }
        [Description("float")]                      public decimal gp_tutar { get; set; }
        [Description("nvarchar-25")]                public string gp_birim { get; set; }
    }
}
