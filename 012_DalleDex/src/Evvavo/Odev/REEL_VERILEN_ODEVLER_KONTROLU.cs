/*
 * Declares fourteen columns for GenerateTables with the same head as REEL_VERILEN_ODEVLER: a Guid,
 * an asterisked int id, and create and last-update pairs. After the head come Guid references, an
 * int durum, a datetime and text columns.
 */
using ReelClassLibrary;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Odev
{
    public class REEL_VERILEN_ODEVLER_KONTROLU : DalleDex.Structure.GenerateTables
    {
        public REEL_VERILEN_ODEVLER_KONTROLU(SqlCommand km) : base(km)
        {

        }

        [Description("UNIQUEIDENTIFIER")]
        public Guid odev_kontrolu_guid { get; set; }

        [Description("int*")]
        public int odev_kontrolu_id { get; set; }

        [Description("datetime")]
        public DateTime odev_kontrolu_createdate { get; set; }

        [Description("int")]
        public int odev_kontrolu_createuser { get; set; }

        [Description("datetime")]
        public DateTime odev_kontrolu_lastupdate { get; set; }

        [Description("int")]
        public int odev_kontrolu_lastupuser { get; set; }

        /// <summary>
        /// This column and two later ones use the prefix odev_kontrol_, not odev_kontrolu_, so
        /// refer to each by its name as spelled.
        /// </summary>
        [Description("nvarchar-max")]
        public string odev_kontrol_subekodu { get; set; }

        [Description("nvarchar-max")]
        public string odev_kontrol_akademikyil { get; set; }

        /// <summary>
        /// A Guid, the same type as odev_guid in REEL_VERILEN_ODEVLER.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public Guid odev_kontrolu_odevguid { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid odev_kontrolu_ogrenciguid { get; set; }

        /// <summary>
        /// A plain int; this class places no range on it, and an unset value is 0.
        /// </summary>
        [Description("int")]
        public int odev_kontrolu_durum { get; set; }

        [Description("datetime")]
        public DateTime odev_kontrolu_teslimtarihi { get; set; }

        [Description("nvarchar-max")]
        public string odev_kontrol_aciklama { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid odev_kontrolu_sinifsubeguid { get; set; }
    }
}
