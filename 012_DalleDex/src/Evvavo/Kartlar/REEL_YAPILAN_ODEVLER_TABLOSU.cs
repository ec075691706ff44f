/*
 * Declares a record for the Structure.GenerateTables base that shares guid, the odev_ text columns
 * and odev_verilis_tarihi with the two REEL_VERILEN_ODEVLER_TABLOSU classes. In place of their
 * odev_okundu, odev_silindi and odev_teslim_tarihi, it adds odev_verilen_guid, odev_yapıldı,
 * odev_yapıldı_aciklama and odev_kontrol_tarihi.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Kartlar
{
    public class REEL_YAPILAN_ODEVLER_TABLOSU : Structure.GenerateTables
    {
        public REEL_YAPILAN_ODEVLER_TABLOSU(SqlCommand km) : base(km) { }
        [Description("nvarchar-50*")]
        public string guid { get; set; }
        /// <summary>
        /// This is a string with the same nvarchar-50 Description as the guid keys of the
        /// REEL_VERILEN_ODEVLER_TABLOSU classes, so a value taken from their guid fits the same
        /// declared width.
        /// </summary>
        [Description("nvarchar-50")]
        public string odev_verilen_guid { get; set; }
        [Description("nvarchar-max")]
        public string odev_sube_kodu { get; set; }
        [Description("nvarchar-max")]
        public string odev_akademikyil { get; set; }
        [Description("nvarchar-max")]
        public string odev_okulduzeykodu { get; set; }
        [Description("nvarchar-max")]
        public string odev_sinifduzeykodu { get; set; }
        [Description("nvarchar-max")]
        public string odev_sinifsubekodu { get; set; }
        [Description("nvarchar-max")]
        public string odev_sinifogrkodu { get; set; }
        [Description("nvarchar-max")]
        public string odev_derskodu { get; set; }
        [Description("nvarchar-max")]
        public string odev_kaynakkodu { get; set; }
        [Description("nvarchar-max")]
        public string odev_kaynaktest { get; set; }
        /// <summary>
        /// Counts and page ranges are strings, so code that needs a number must parse them first.
        /// As text, "12" sorts before "9".
        /// </summary>
        [Description("nvarchar-max")]
        public string odev_kaynaksorusayisi { get; set; }
        [Description("nvarchar-max")]
        public string odev_kaynaksayfaaraligi { get; set; }
        /// <summary>
        /// The name contains the non-ASCII letter ı. Any text matched against it by name must use
        /// that same character.
        /// </summary>
        [Description("bit")]
        public bool odev_yapıldı { get; set; }
        [Description("nvarchar-max")]
        public string odev_yapıldı_aciklama { get; set; }
        [Description("datetime")]
        public DateTime odev_verilis_tarihi { get; set; }
        [Description("datetime")]
        public DateTime odev_kontrol_tarihi { get; set; }

    }
}
