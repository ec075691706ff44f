/*
 * Declares twenty-eight columns for GenerateTables, starting with the same head as
 * REEL_DEVAMSIZLIK_TURLERI: a UNIQUEIDENTIFIER Guid, an int id carrying the asterisk, and
 * datetime/int pairs for creation and last update. Unlike the Kartlar classes, which hold codes as
 * text, most references here are Guid columns. The rest are int columns, datetimes, bit flags and
 * a few text columns.
 */
using ReelClassLibrary;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Odev
{
    public class REEL_VERILEN_ODEVLER : DalleDex.Structure.GenerateTables
    {
        public REEL_VERILEN_ODEVLER(SqlCommand km) : base(km)
        {

        }

        [Description("UNIQUEIDENTIFIER")]
        public Guid odev_guid { get; set; }

        [Description("int*")]
        public int odev_id { get; set; }

        [Description("datetime")]
        public DateTime odev_createdate { get; set; }

        [Description("int")]
        public int odev_createuser { get; set; }

        [Description("datetime")]
        public DateTime odev_lastupdate { get; set; }

        [Description("int")]
        public int odev_lastupuser { get; set; }

        [Description("nvarchar-max")]
        public string odev_subekodu { get; set; }

        [Description("nvarchar-max")]
        public string odev_akademikyil { get; set; }

        [Description("nvarchar-max")]
        public string odev_kaynakadi { get; set; }

        /// <summary>
        /// C# property names are case-sensitive, and this one and the next use a capital K after
        /// the prefix.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public Guid odev_Kaynakdagitimozetguid { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid odev_Kaynakdetayguid { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid odev_bransguid { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid odev_dersguid { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid odev_okulduzeyguid { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid odev_sinifduzeyguid { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid odev_sinifsubeguid { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid odev_ogretmenguid { get; set; }

        [Description("int")]
        public int odev_toplamsorusayisi { get; set; }

        /// <summary>
        /// This and the next are int columns, and this class does not require the first to be at
        /// most the second, so a row with 10 and 5 is kept as given.
        /// </summary>
        [Description("int")]
        public int odev_sayfabaslangic { get; set; }

        [Description("int")]
        public int odev_sayfabitis { get; set; }

        /// <summary>
        /// nvarchar-100 allows text of up to 100 characters, unlike the nvarchar-max columns.
        /// </summary>
        [Description("nvarchar-100")]
        public string odev_testno { get; set; }

        [Description("bit")]
        public bool odev_kontroledilmedi { get; set; }

        /// <summary>
        /// An unset DateTime is DateTime.MinValue, not null, so a row with no value set here still
        /// carries a date.
        /// </summary>
        [Description("datetime")]
        public DateTime odev_kontroltarihi { get; set; }

        [Description("nvarchar-max")]
        public string odev_aciklama { get; set; }

        [Description("datetime")]
        public DateTime odev_teslimtarihi { get; set; }

        [Description("bit")]
        public bool odev_iptal { get; set; }

        [Description("bit")]
        public bool odev_tarih_durumu { get; set; }

        [Description("nvarchar-100")]
        public string odev_bolum_no { get; set; }
    }
}
