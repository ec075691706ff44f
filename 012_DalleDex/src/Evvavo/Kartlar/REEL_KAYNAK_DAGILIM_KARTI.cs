/*
 * Declares sixteen string columns for GenerateTables: an nvarchar-50 column with an asterisk, the
 * same five shared columns as the other Kartlar classes, and then code columns whose names echo
 * other classes, such as derskodu, kaynakkodu, unitekodu, konukodu, altkonukodu and kazanimkodu.
 */
using ReelClassLibrary;
using System.Collections; using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Kartlar
{
    public class REEL_KAYNAK_DAGILIM_KARTI : DalleDex.Structure.GenerateTables
    {
        public REEL_KAYNAK_DAGILIM_KARTI(SqlCommand km) : base(km)
        {

        }


        [Description("nvarchar-50*")]
        public string kaynak_dagilim_guid { get; set; }

        [Description("nvarchar-max")]
        public string kaynak_dagilim_subekodu { get; set; }

        [Description("nvarchar-max")]
        public string kaynak_dagilim_akademikyil { get; set; }

        [Description("nvarchar-max")]
        public string kaynak_dagilim_okulduzeykodu { get; set; }

        [Description("nvarchar-max")]
        public string kaynak_dagilim_sinifduzeykodu { get; set; }

        [Description("nvarchar-max")]
        public string kaynak_dagilim_sinifsubekodu { get; set; }

        [Description("nvarchar-max")]
        public string kaynak_dagilim_sinifogrkodu { get; set; }

        [Description("nvarchar-max")]
        public string kaynak_dagilim_derskodu { get; set; }

        [Description("nvarchar-max")]
        public string kaynak_dagilim_kaynakkodu { get; set; }

        [Description("nvarchar-max")]
        public string kaynak_dagilim_test { get; set; }

        /// <summary>
        /// Stored as nvarchar-max text rather than int, so any sum or comparison must parse the
        /// string first, and a value that is not a number is not rejected here.
        /// </summary>
        [Description("nvarchar-max")]
        public string kaynak_dagilim_soru_sayisi { get; set; }

        /// <summary>
        /// A single text column, whereas REEL_VERILEN_ODEVLER has two int columns, sayfabaslangic
        /// and sayfabitis, under similar names.
        /// </summary>
        [Description("nvarchar-max")]
        public string kaynak_dagilim_sayfa_araligi { get; set; }

        [Description("nvarchar-max")]
        public string kaynak_dagilim_unitekodu { get; set; }

        [Description("nvarchar-max")]
        public string kaynak_dagilim_konukodu { get; set; }

        [Description("nvarchar-max")]
        public string kaynak_dagilim_altkonukodu { get; set; }

        [Description("nvarchar-max")]
        public string kaynak_dagilim_kazanimkodu { get; set; }
    }
}
