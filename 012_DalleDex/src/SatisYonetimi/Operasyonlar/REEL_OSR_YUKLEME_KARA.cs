/*
 * Holds one row of yk_ prefixed columns, mostly nvarchar-50 strings plus two Guids, one int and
 * two datetimes. It only stores values and hands its SqlCommand to GenerateTables.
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
    public class REEL_OSR_YUKLEME_KARA : GenerateTables
    {
        public REEL_OSR_YUKLEME_KARA(SqlCommand km) : base(km) { }
		#region Properties

        [System.ComponentModel.Description("int*")]
        public int yk_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid yk_guid { get; set; }
        /// <summary>
        /// yk_yuklemeevrakguid has the same name pattern as yd_yuklemeevrakguid in
        /// REEL_OSR_YUKLEME_DENIZ, and neither class checks the value against any row.
        /// </summary>
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid yk_yuklemeevrakguid { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string yk_cikisulkekodu { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string yk_postakodu { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string yk_aracplaka { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string yk_gumrukkodu { get; set; }
        /// <summary>
        /// yk_surucutc is the one int among the yk_ text fields. It holds values from
        /// -2,147,483,648 to 2,147,483,647 and cannot keep leading zeros.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int yk_surucutc { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string yk_surucuadsoyad { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string yk_surucucep { get; set; }
        /// <summary>
        /// yk_rampagirissaati and yk_rampacikissaati are non-nullable and independent. Nothing here
        /// orders them, and each is DateTime.MinValue until set.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime yk_rampagirissaati { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime yk_rampacikissaati { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string yk_rampa { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string yk_yuktipi { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string yk_aractipi { get; set; }

        #endregion
    }
}
