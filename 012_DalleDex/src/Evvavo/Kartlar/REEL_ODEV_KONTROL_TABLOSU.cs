/*
 * Declares sixteen columns for GenerateTables. Besides the nvarchar-50 column with the asterisk,
 * it has two more columns capped at 50 characters, the shared columns under the odev_kontrol_
 * prefix, kaynak columns similar to those in REEL_KAYNAK_DAGILIM_KARTI, one int column and free
 * text.
 */
using ReelClassLibrary;
using System.Collections; using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Kartlar
{
    public class REEL_ODEV_KONTROL_TABLOSU : DalleDex.Structure.GenerateTables
    {
        public REEL_ODEV_KONTROL_TABLOSU(SqlCommand km) : base(km)
        {

        }


        [Description("nvarchar-50*")]
        public string odev_kontrol_guid { get; set; }

        /// <summary>
        /// This is nvarchar-50 without the asterisk: the same length as the first column but not
        /// marked like it. The value is a string, whereas REEL_VERILEN_ODEVLER holds its guid as a
        /// Guid.
        /// </summary>
        [Description("nvarchar-50")]
        public string odev_kontrol_verilen_guid { get; set; }

        [Description("nvarchar-50")]
        public string odev_kontrol_ogretmen_verilen_guid { get; set; }

        /// <summary>
        /// Written sube_kodu with an underscore, unlike subekodu in the other Kartlar classes.
        /// </summary>
        [Description("nvarchar-max")]
        public string odev_kontrol_sube_kodu { get; set; }

        [Description("nvarchar-max")]
        public string odev_kontrol_akademikyil { get; set; }

        [Description("nvarchar-max")]
        public string odev_kontrol_okulduzeykodu { get; set; }

        [Description("nvarchar-max")]
        public string odev_kontrol_sinifduzeykodu { get; set; }

        [Description("nvarchar-max")]
        public string odev_kontrol_sinifsubekodu { get; set; }

        [Description("nvarchar-max")]
        public string odev_kontrol_sinifogrkodu { get; set; }

        [Description("nvarchar-max")]
        public string odev_kontrol_derskodu { get; set; }

        [Description("nvarchar-max")]
        public string odev_kontrol_kaynakkodu { get; set; }

        [Description("nvarchar-max")]
        public string odev_kontrol_kaynaktest { get; set; }

        [Description("nvarchar-max")]
        public string odev_kontrol_kaynaksorusayisi { get; set; }

        [Description("nvarchar-max")]
        public string odev_kontrol_kaynaksayfaaraligi { get; set; }

        /// <summary>
        /// This is the only int column, and an unset value is 0.
        /// </summary>
        [Description("int")]
        public int odev_kontrol_tipi { get; set; }

        [Description("nvarchar-max")]
        public string odev_kontrol_aciklama { get; set; }
    }
}
