/*
 * Holds one row of yd_ prefixed columns: two Guids, two int ids, two datetimes, text fields and a
 * decimal, each tagged with a SQL type string. The constructor only forwards its SqlCommand to
 * GenerateTables.
 */
using ReelClassLibrary;
using ReelClassLibrary.ORTAK.ENUM;
using TeldaRia;
using DalleDex.Structure;
using System;
using System.Data.SqlClient;
using System.Web;
namespace DalleDex.SatisYonetimi.Operasyonlar
{
    public class REEL_OSR_YUKLEME_DENIZ : GenerateTables
    {
        public REEL_OSR_YUKLEME_DENIZ(SqlCommand km) : base(km) { }
		#region Properties

        [System.ComponentModel.Description("int*")]
        public int yd_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid yd_guid { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid yd_yuklemeevrakguid { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string yd_gemiadi { get; set; }
        /// <summary>
        /// yd_yuklemelimaniID and yd_varislimaniID are plain int, so an unset one reads as 0, and
        /// no lookup checks them.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int yd_yuklemelimaniID { get; set; }
        [System.ComponentModel.Description("int")]
        public int yd_varislimaniID { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime yd_kesinvaristarihi { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string yd_hatadi { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal yd_cbm { get; set; }
        /// <summary>
        /// nvarchar-MAX puts no length in the attribute, unlike the nvarchar-50 fields around it.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-MAX")]
        public string yd_ozetbeyanno { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime yd_ozetbeyantarihi { get; set; }

        #endregion
    }
}
