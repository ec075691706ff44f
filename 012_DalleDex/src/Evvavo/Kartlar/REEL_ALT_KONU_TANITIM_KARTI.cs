/*
 * Declares one table's row shape for the GenerateTables base: each public property is a column,
 * and its Description string names the SQL type, here nvarchar with a length of 50 or max. The
 * constructor only hands the SqlCommand to the base class, and the properties hold no logic and
 * start as null until set.
 */
using ReelClassLibrary;
using System.Collections; using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Kartlar
{
    public class REEL_ALT_KONU_TANITIM_KARTI : DalleDex.Structure.GenerateTables
    {
        public REEL_ALT_KONU_TANITIM_KARTI(SqlCommand km) : base(km)
        {

        }


        /// <summary>
        /// In this class only this column has an asterisk after its type, which sets it apart from
        /// the nvarchar-max columns below.
        /// </summary>
        [Description("nvarchar-50*")]
        public string altkonu_guid { get; set; }

        [Description("nvarchar-max")]
        public string altkonu_subekodu { get; set; }

        [Description("nvarchar-max")]
        public string altkonu_akademikyil { get; set; }

        [Description("nvarchar-max")]
        public string altkonu_okulduzeykodu { get; set; }

        [Description("nvarchar-max")]
        public string altkonu_sinifduzeykodu { get; set; }

        [Description("nvarchar-max")]
        public string altkonu_sinifsubekodu { get; set; }

        [Description("nvarchar-max")]
        public string altkonu_derskodu { get; set; }

        [Description("nvarchar-max")]
        public string altkonu_unitekodu { get; set; }

        [Description("nvarchar-max")]
        public string altkonu_konukodu { get; set; }

        [Description("nvarchar-max")]
        public string altkonu_sira { get; set; }

        [Description("nvarchar-max")]
        public string altkonu_kodu { get; set; }

        [Description("nvarchar-max")]
        public string altkonu_adi { get; set; }

        [Description("nvarchar-max")]
        public string altkonu_bitim_suresi { get; set; }
    }
}
