/*
 * Defines one record as public auto-properties, each tagged with a Description string that names a
 * SQL Server data type. The constructor only forwards its SqlCommand to the GenerateTables base,
 * and no setter validates its input.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.SystemTables
{
    public class REEL_PRINTFORMS : GenerateTables
    {
        public REEL_PRINTFORMS(SqlCommand km) : base(km) { }
        /// <summary>
        /// print_id is the only property here whose description ends in an asterisk.
        /// </summary>
        [Description("int*")]           public int print_id { get; set; }
        [Description("datetime")]       public DateTime print_createdate { get; set; }
        [Description("int")]            public int print_createuser { get; set; } 
        [Description("datetime")]       public DateTime print_lastupdate { get; set; }
        [Description("int")]            public int print_lastupuser { get; set; } 
        [Description("int")]            public int print_menuno { get; set; }
        /// <summary>
        /// print_name, print_varsayilanform and print_varsayilanyazici share the nvarchar-500
        /// description, a limit stated in the attribute and not checked by the setter.
        /// </summary>
        [Description("nvarchar-500")]   public string print_name { get; set; }
        [Description("int")]            public int print_kullanicino { get; set; }
        /// <summary>
        /// bit pairs with bool, so an unset print_tasarlayabilirmi reads false.
        /// </summary>
        [Description("bit")]            public bool print_tasarlayabilirmi { get; set; }
        [Description("nvarchar-500")]   public string print_varsayilanform { get; set; }
        [Description("nvarchar-500")]   public string print_varsayilanyazici { get; set; }
        [Description("int")]            public int print_formsecimi { get; set; }
        [Description("int")]            public int print_yazdirmatipi { get; set; }
        [Description("int")]            public int print_yazicisecimi { get; set; }
    }
}
