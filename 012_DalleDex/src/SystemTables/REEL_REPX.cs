/*
 * Defines one record as public auto-properties, each tagged with a Description string naming a SQL
 * Server data type. Its constructor hands the SqlCommand to the GenerateTables base and does
 * nothing else.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.SystemTables
{
    public class REEL_REPX : GenerateTables
    {
        public REEL_REPX(SqlCommand km) : base(km) { }
        /// <summary>
        /// repx_guid is the only property whose description ends in an asterisk, here on a
        /// UNIQUEIDENTIFIER.
        /// </summary>
        [Description("UNIQUEIDENTIFIER*")]  public Guid repx_guid { get; set; }
        [Description("datetime")]           public DateTime repx_createdate { get; set; }
        [Description("int")]                public int repx_createuser { get; set; } 
        [Description("datetime")]           public DateTime repx_lastupdate { get; set; }
        [Description("int")]                public int repx_lastupuser { get; set; } 
        [Description("nvarchar-50")]        public string repx_sirketkodu { get; set; }
        [Description("int")]                public int repx_menuno { get; set; }
        /// <summary>
        /// nvarchar-MAX puts the MAX keyword in place of a numeric length after the hyphen.
        /// </summary>
        [Description("nvarchar-MAX")]       public string repx_printname { get; set; }
        [Description("nvarchar-MAX")]       public string repx_formname { get; set; } 
        [Description("nvarchar-4001")]      public string repx_data { get; set; }
        [Description("nvarchar-4002")]      public byte[] repx_bdata { get; set; }
    }
}
