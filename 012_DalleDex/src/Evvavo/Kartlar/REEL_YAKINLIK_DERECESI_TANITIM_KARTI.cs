/*
 * Declares a small record for the Structure.GenerateTables base. Its asterisked key yd_guid is a
 * string described as nvarchar-50*, not a Guid, so this class does not check its length or format.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Kartlar
{
    public class REEL_YAKINLIK_DERECESI_TANITIM_KARTI : Structure.GenerateTables
    {
        public REEL_YAKINLIK_DERECESI_TANITIM_KARTI(SqlCommand km) : base(km) { }
        [Description("nvarchar-50*")]
        public string yd_guid { get; set; }
        [Description("datetime")]
        public DateTime yd_createdate { get; set; }
        [Description("int")]
        public int yd_createuser { get; set; }
        [Description("datetime")]
        public DateTime yd_lastupdate { get; set; }
        [Description("int")]
        public int yd_lastupuser { get; set; }
        [Description("nvarchar-50")]
        public string yd_subekodu { get; set; }
        [Description("nvarchar-50")]
        public string yd_akademikyilkodu { get; set; }
        [Description("nvarchar-50")]
        public string yd_aciklama { get; set; }
        /// <summary>
        /// This is the one bit property here, and it starts false on a new instance.
        /// </summary>
        [Description("bit")]
        public bool yd_duzenlemeyapilabilir { get; set; }
    }
}
