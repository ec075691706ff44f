/*
 * Declares a thirteen-column row for GenerateTables, mostly nvarchar-max strings. It repeats the
 * subekodu, akademikyil, okulduzeykodu, sinifduzeykodu and sinifsubekodu columns that several
 * other Kartlar classes also carry under their own prefixes. The constructor forwards the
 * SqlCommand and does nothing else.
 */
using ReelClassLibrary;
using System.Collections; using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Kartlar
{
    public class REEL_DERS_TANITIM_KARTI : DalleDex.Structure.GenerateTables
    {
        public REEL_DERS_TANITIM_KARTI(SqlCommand km) : base(km)
        {

        }


        [Description("nvarchar-50*")]
        public string ders_guid { get; set; }

        [Description("nvarchar-max")]
        public string ders_subekodu { get; set; }

        [Description("nvarchar-max")]
        public string ders_akademikyil { get; set; }

        [Description("nvarchar-max")]
        public string ders_okulduzeykodu { get; set; }

        [Description("nvarchar-max")]
        public string ders_sinifduzeykodu { get; set; }

        [Description("nvarchar-max")]
        public string ders_sinifsubekodu { get; set; }

        /// <summary>
        /// This is the class's only bit column, and because a bool defaults to false, an unset
        /// value reads as false rather than null.
        /// </summary>
        [Description("bit")]
        public bool ders_kurvarmi { get; set; }

        [Description("nvarchar-max")]
        public string ders_branskodu { get; set; }

        [Description("nvarchar-max")]
        public string ders_bransadi { get; set; }

        [Description("nvarchar-max")]
        public string ders_diskaynakkodu { get; set; }

        [Description("nvarchar-max")]
        public string ders_kodu { get; set; }

        [Description("nvarchar-max")]
        public string ders_adi { get; set; }

        [Description("nvarchar-max")]
        public string ders_bitim_suresi { get; set; }
    }
}
