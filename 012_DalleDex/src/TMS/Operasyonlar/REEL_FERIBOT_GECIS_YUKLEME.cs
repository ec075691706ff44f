/*
 * Declares a row of typed properties over GenerateTables, built around a SqlCommand passed to the
 * base constructor. Every text column is bounded at 50. The single amount is a decimal, and there
 * are three datetime columns in all.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;

namespace DalleDex.TMS.Operasyonlar
{
    public class REEL_FERIBOT_GECIS_YUKLEME : GenerateTables
    {
        public REEL_FERIBOT_GECIS_YUKLEME(SqlCommand km) : base(km)
        {
        }
        [Description("int*")]
        public int fgecis_yukeleme_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid fgecis_guid { get; set; }
        [Description("datetime")]
        public DateTime fgecis_createdate { get; set; }
        [Description("int")]
        public int fgecis_createuser { get; set; }
        [Description("datetime")]
        public DateTime fgecis_lastupdate { get; set; }
        [Description("int")]
        public int fgecis_lastupuser { get; set; }
        [Description("nvarchar-50")]
        public string fgecis_varisyeri { get; set; }
        [Description("nvarchar-50")]
        public string fgecidokumanno { get; set; }
        /// <summary>
        /// fgecis_varistarihi is a non-nullable DateTime, so it always has a value,
        /// DateTime.MinValue if it is never set.
        /// </summary>
        [Description("datetime")]
        public DateTime fgecis_varistarihi { get; set; }
        [Description("nvarchar-50")]
        public string fgecis_gecisturu { get; set; }
        [Description("nvarchar-50")]
        public string fgecis_plaka { get; set; }
        [Description("nvarchar-50")]
        public string fgecis_aractur { get; set; }
        /// <summary>
        /// fgecis_tutar is a decimal whose Description gives no precision or scale.
        /// </summary>
        [Description("decimal")]
        public decimal fgecis_tutar { get; set; }
    }
}
