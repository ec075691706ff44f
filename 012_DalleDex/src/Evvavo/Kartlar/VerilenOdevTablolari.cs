/*
 * Declares two record types for the Structure.GenerateTables base whose property lists match in
 * name, type and Description; only the class names differ. Each is keyed by an nvarchar-50*
 * string, holds its odev_ fields as nvarchar-max strings, and adds two bit flags and two datetime
 * values.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Kartlar
{
    /// <summary>
    /// Keep this class and REEL_VERILEN_ODEVLER_TABLOSU_OGRETMEN in step. A property added to only
    /// one of them has no same-named counterpart in the other, so code copying between them by
    /// property name finds no match for it.
    /// </summary>
    public class REEL_VERILEN_ODEVLER_TABLOSU_OGRENCI : Structure.GenerateTables
    {
        public REEL_VERILEN_ODEVLER_TABLOSU_OGRENCI(SqlCommand km) : base(km) { }
        [Description("nvarchar-50*")]
        public string guid { get; set; }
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
        [Description("nvarchar-max")]
        public string odev_kaynaksorusayisi { get; set; }
        [Description("nvarchar-max")]
        public string odev_kaynaksayfaaraligi { get; set; }
        /// <summary>
        /// odev_okundu and odev_silindi both start false on a new instance.
        /// </summary>
        [Description("bit")]
        public bool odev_okundu { get; set; }
        [Description("bit")]
        public bool odev_silindi { get; set; }
        /// <summary>
        /// Unset dates read as DateTime.MinValue, so a test such as odev_teslim_tarihi &lt;
        /// DateTime.Now is true for a record whose date was never assigned.
        /// </summary>
        [Description("datetime")]
        public DateTime odev_teslim_tarihi { get; set; }
        [Description("datetime")]
        public DateTime odev_verilis_tarihi { get; set; }
    }

    public class REEL_VERILEN_ODEVLER_TABLOSU_OGRETMEN : Structure.GenerateTables
    {
        public REEL_VERILEN_ODEVLER_TABLOSU_OGRETMEN(SqlCommand km) : base(km) { }
        [Description("nvarchar-50*")]
        public string guid { get; set; }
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
        [Description("nvarchar-max")]
        public string odev_kaynaksorusayisi { get; set; }
        [Description("nvarchar-max")]
        public string odev_kaynaksayfaaraligi { get; set; }
        /// <summary>
        /// These are the same two flags as in the OGRENCI class, also false until set. Nothing
        /// links a flag here to a row of that class.
        /// </summary>
        [Description("bit")]
        public bool odev_okundu { get; set; }
        [Description("bit")]
        public bool odev_silindi { get; set; }
        [Description("datetime")]
        public DateTime odev_teslim_tarihi { get; set; }
        [Description("datetime")]
        public DateTime odev_verilis_tarihi { get; set; }
    }
}
