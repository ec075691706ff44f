/*
 * Declares a row of typed properties over GenerateTables, built around a SqlCommand. Here the
 * asterisk is on UNIQUEIDENTIFIER rather than int. The class has no int id at all, so menu_guid is
 * the only marked column.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.SystemTables
{
    public class REEL_MENULER : GenerateTables
    {
        public REEL_MENULER(SqlCommand km) : base(km)
        {
        }

        [Description("UNIQUEIDENTIFIER*")]
        public Guid menu_guid { get; set; }
        [Description("datetime")]
        public DateTime menu_createdate { get; set; }
        [Description("int")]
        public int menu_createuser { get; set; }
        [Description("datetime")]
        public DateTime menu_lastupdate { get; set; }
        [Description("int")]
        public int menu_lastupuser { get; set; }
        [Description("nvarchar-500")]
        public string menu_moduladi { get; set; }
        [Description("int")]
        public int menu_menuno { get; set; }
        [Description("nvarchar-500")]
        public string menu_menuadi { get; set; }
        [Description("nvarchar-500")]
        public string menu_path { get; set; }
        /// <summary>
        /// menu_sirano is a plain int; nothing here keeps it unique or in sequence.
        /// </summary>
        [Description("int")]
        public int menu_sirano { get; set; }
    }
}
