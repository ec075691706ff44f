/*
 * Row shape keyed by a string of size 50 rather than a Guid. Every reference (subekodu,
 * akademikyil, the duzey codes, ders, unite, konu, altkonu and kazanim) is held as free text code
 * instead of the Guids the definition rows use. It has no create or update stamps.
 */
using System.Data.SqlClient;
using DalleDex.Structure;

namespace DalleDex.Evvavo.YillikPlan
{
    public class REEL_YILLIK_PLAN:GenerateTables
    {
        public REEL_YILLIK_PLAN(SqlCommand km) : base(km)
        {
        }
        [System.ComponentModel.Description("nvarchar-50*")]
        public string yp_guid { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string yp_subekodu { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string yp_akademikyil { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string yp_okulduzeykodu { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string yp_sinifduzeykodu { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string yp_sinifsubekodu { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string yp_derskodu { get; set; }
        /// <summary>
        /// The only numeric column here, so an unset value reads as 0.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int yp_isleme_sirasi { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string yp_unitekodu { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string yp_konukodu { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string yp_altkonukodu { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string yp_kazanimkodu { get; set; }
        /// <summary>
        /// Held as text even though yp_isleme_sirasi beside it is an int, so any arithmetic on it
        /// needs parsing first.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-max")]
        public string yp_isleme_suresi { get; set; }
    }
}
