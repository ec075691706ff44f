/*
 * Row shape that repeats REEL_YILLIK_PLAN column for column under the ypd_ prefix, from subekodu
 * through kazanimkodu, then adds four text columns for degisiklik turu, adi, sebebi and suresi.
 * Like REEL_YILLIK_PLAN it has a string key of size 50 and no audit stamps. Of that class's
 * columns it lacks only isleme_suresi.
 */
using System.Data.SqlClient;
using DalleDex.Structure;
namespace DalleDex.Evvavo.YillikPlan
{
    public class REEL_YILLIK_PLAN_DEGISIKLIKLERI:GenerateTables
    {
        public REEL_YILLIK_PLAN_DEGISIKLIKLERI(SqlCommand km) : base(km)
        {
        }
        /// <summary>
        /// If a Guid's standard ToString() text is stored here, its 36 characters fit within the
        /// size of 50.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-50*")]
        public string ypd_guid { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string ypd_subekodu { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string ypd_akademikyil { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string ypd_okulduzeykodu { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string ypd_sinifduzeykodu { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string ypd_sinifsubekodu { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string ypd_derskodu { get; set; }
        [System.ComponentModel.Description("int")]
        public int ypd_isleme_sirasi { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string ypd_unitekodu { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string ypd_konukodu { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string ypd_altkonukodu { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string ypd_kazanimkodu { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string ypd_degisiklik_turu { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string ypd_degisiklik_adi { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string ypd_degisiklik_sebebi { get; set; }
        /// <summary>
        /// Text, like yp_isleme_suresi, so a numeric value here must be parsed before any
        /// comparison.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-max")]
        public string ypd_degisiklik_suresi { get; set; }
    }
}
