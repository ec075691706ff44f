/*
 * Row shape with a string key, two text codes, a start and end DateTime pair and a text field.
 * Nothing checks that the dates are set or that they are in order.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;
namespace DalleDex.Evvavo.YillikPlan
{
    public class REEL_YILLIK_PLAN_BASLANGICLARI:GenerateTables
    {
        public REEL_YILLIK_PLAN_BASLANGICLARI(SqlCommand km) : base(km)
        {
        }
        [System.ComponentModel.Description("nvarchar-50*")]
        public string ypb_guid { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string ypb_subekodu { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string ypb_akademikyil { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime ypb_baslangictarihi { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime ypb_bitistarihi { get; set; }
        /// <summary>
        /// Text, not int, so any number stored here must be parsed before use.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-max")]
        public string ypb_gecikme_hafta { get; set; }
    }
}
