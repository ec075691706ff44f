/*
 * Declares thirteen string columns for GenerateTables: an nvarchar-50 column marked with an
 * asterisk, the five shared columns also found in REEL_DERS_TANITIM_KARTI, then sinifogrkodu,
 * derskodu and further text columns. The constructor passes the SqlCommand to the base and adds
 * nothing.
 */
using ReelClassLibrary;
using System.Collections; using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Kartlar
{
    public class REEL_KAYNAK_TANITIM_KARTI : DalleDex.Structure.GenerateTables
    {
        public REEL_KAYNAK_TANITIM_KARTI(SqlCommand km) : base(km)
        {

        }


        [Description("nvarchar-50*")]
        public string kaynak_guid { get; set; }

        [Description("nvarchar-max")]
        public string kaynak_subekodu { get; set; }

        [Description("nvarchar-max")]
        public string kaynak_akademikyil { get; set; }

        [Description("nvarchar-max")]
        public string kaynak_okulduzeykodu { get; set; }

        [Description("nvarchar-max")]
        public string kaynak_sinifduzeykodu { get; set; }

        [Description("nvarchar-max")]
        public string kaynak_sinifsubekodu { get; set; }

        [Description("nvarchar-max")]
        public string kaynak_sinifogrkodu { get; set; }

        [Description("nvarchar-max")]
        public string kaynak_derskodu { get; set; }

        [Description("nvarchar-max")]
        public string kaynak_kodu { get; set; }

        [Description("nvarchar-max")]
        public string kaynak_adi { get; set; }

        /// <summary>
        /// This column and the next two are nvarchar-max strings, so numeric use needs parsing, and
        /// this class does not block a non-numeric value.
        /// </summary>
        [Description("nvarchar-max")]
        public string kaynak_test_sayisi { get; set; }

        [Description("nvarchar-max")]
        public string kaynak_etkinlik_sayisi { get; set; }

        [Description("nvarchar-max")]
        public string kaynak_sira { get; set; }
    }
}
