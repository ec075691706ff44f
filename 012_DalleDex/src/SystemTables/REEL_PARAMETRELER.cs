/*
 * Declares a row of typed properties over GenerateTables, built around a SqlCommand. Like
 * REEL_MENULER, it marks its Guid with the asterisk and has no int id. Each row has separate
 * string, int, datetime, decimal and bool value columns, and this class does nothing to choose
 * which one applies.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.SystemTables
{
    public class REEL_PARAMETRELER : GenerateTables
    {
        public REEL_PARAMETRELER(SqlCommand km) : base(km)
        {
        }

        [Description("UNIQUEIDENTIFIER*")]
        public Guid prm_guid { get; set; }
        [Description("datetime")]
        public DateTime prm_createdate { get; set; }
        [Description("int")]
        public int prm_createuser { get; set; }
        [Description("datetime")]
        public DateTime prm_lastupdate { get; set; }
        [Description("int")]
        public int prm_lastupuser { get; set; }
        [Description("int")]
        public int prm_menuno { get; set; }
        [Description("int")]
        public int prm_parametreno { get; set; }
        /// <summary>
        /// prm_grupmu is a bool placed next to the int prm_userorgrupid; the class does not tie the
        /// two together.
        /// </summary>
        [Description("bit")]
        public bool prm_grupmu { get; set; }
        [Description("int")]
        public int prm_userorgrupid { get; set; }
        [Description("nvarchar-max")]
        public string prm_ipucu { get; set; }
        [Description("int")]
        public int prm_edittype { get; set; }
        [Description("int")]
        public int prm_parametretipi { get; set; }
        [Description("nvarchar-max")]
        public string prm_stringvalue { get; set; }
        [Description("int")]
        public int prm_intvalue { get; set; }
        /// <summary>
        /// prm_datetimevalue cannot be null. A row whose value sits in another column still holds a
        /// DateTime here, DateTime.MinValue unless it is set.
        /// </summary>
        [Description("datetime")]
        public DateTime prm_datetimevalue { get; set; }
        [Description("float")]
        public decimal prm_decimalvalue { get; set; }
        [Description("bit")]
        public bool prm_boolvalue { get; set; }
    }
}
