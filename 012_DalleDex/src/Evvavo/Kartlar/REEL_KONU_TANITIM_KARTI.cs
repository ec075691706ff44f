/*
 * Declares twelve string columns for GenerateTables with the layout of REEL_ALT_KONU_TANITIM_KARTI
 * minus that class's konukodu column: an nvarchar-50 column with an asterisk, the five shared
 * columns, derskodu, unitekodu, and then sira, kodu, adi and bitim_suresi.
 */
using ReelClassLibrary;
using System.Collections; using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Kartlar
{
    public class REEL_KONU_TANITIM_KARTI : DalleDex.Structure.GenerateTables
    {
        public REEL_KONU_TANITIM_KARTI(SqlCommand km) : base(km)
        {

        }


        /// <summary>
        /// This is the only column with an explicit length, 50, and the only one with the asterisk.
        /// </summary>
        [Description("nvarchar-50*")]
        public string konu_guid { get; set; }

        [Description("nvarchar-max")]
        public string konu_subekodu { get; set; }

        [Description("nvarchar-max")]
        public string konu_akademikyil { get; set; }

        [Description("nvarchar-max")]
        public string konu_okulduzeykodu { get; set; }

        [Description("nvarchar-max")]
        public string konu_sinifduzeykodu { get; set; }

        [Description("nvarchar-max")]
        public string konu_sinifsubekodu { get; set; }

        [Description("nvarchar-max")]
        public string konu_derskodu { get; set; }

        [Description("nvarchar-max")]
        public string konu_unitekodu { get; set; }

        /// <summary>
        /// Held as text, so ordering by this column compares strings, and "10" sorts before "9".
        /// </summary>
        [Description("nvarchar-max")]
        public string konu_sira { get; set; }

        [Description("nvarchar-max")]
        public string konu_kodu { get; set; }

        [Description("nvarchar-max")]
        public string konu_adi { get; set; }

        [Description("nvarchar-max")]
        public string konu_bitim_suresi { get; set; }
    }
}
