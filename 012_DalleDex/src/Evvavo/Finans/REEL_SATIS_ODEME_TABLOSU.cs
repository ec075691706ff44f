/*
 * Declares the same flat record pattern as its neighbours, with a SqlCommand-only constructor
 * passed to Structure.GenerateTables and Description-tagged properties. It adds a nested
 * PozisyonDurumlari enum, the one piece with fixed values: five members numbered 0 to 4. Each
 * member carries its own Description text, separate from the column-type strings on the
 * properties.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Finans
{
    public class REEL_SATIS_ODEME_TABLOSU : Structure.GenerateTables
    {
        public REEL_SATIS_ODEME_TABLOSU(SqlCommand km) : base(km) { }
        /// <summary>
        /// The asterisked id is declared before so_guid here, whereas REEL_SATIS_ODEME_HAREKETLERI
        /// declares its Guid first.
        /// </summary>
        [Description("int*")]
        public int id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid so_guid { get; set; }
        [Description("datetime")]
        public DateTime so_createdate { get; set; }
        [Description("int")]
        public int so_createuser { get; set; }
        [Description("datetime")]
        public DateTime so_lastupdate { get; set; }
        [Description("int")]
        public int so_lastupuser { get; set; }
        [Description("nvarchar-max")]
        public string so_subekodu { get; set; }
        [Description("nvarchar-max")]
        public string so_akademikyilkodu { get; set; }
        [Description("int")]
        public int so_ogrenciid { get; set; }
        [Description("int")]
        public int so_ogrencikayitid { get; set; }
        [Description("datetime")]
        public DateTime so_tarih { get; set; }
        [Description("nvarchar-max")]
        public string so_aciklama { get; set; }
        [Description("float")]
        public decimal so_tutar { get; set; }
        [Description("float")]
        public decimal so_odenentutar { get; set; }
        [Description("int")]
        public int so_odemetipi { get; set; }
        [Description("int")]
        public int so_odemesozutipi { get; set; }
        [Description("datetime")]
        public DateTime so_odemesozutarihi { get; set; }
        [Description("datetime")]
        public DateTime so_vadetarihi { get; set; }
        /// <summary>
        /// Casting a PozisyonDurumlari member to int gives a number this field can hold; for
        /// example, (int)PozisyonDurumlari.Kapatildi is 3.
        /// </summary>
        [Description("int")]
        public int so_pozisyon { get; set; }
        [Description("int")]
        public int so_taksitsayisi { get; set; }
        [Description("int")]
        public int so_hizmetcharecno { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid so_chaguid { get; set; }

        /// <summary>
        /// The accessors sit on separate lines, but that makes no difference: this is an ordinary
        /// auto-property like the rest.
        /// </summary>
        [Description("nvarchar-max")]
        public string so_hizmetkodu {
            get;
            set;
        }


        /// <summary>
        /// Because the enum is nested, outside code names it
        /// REEL_SATIS_ODEME_TABLOSU.PozisyonDurumlari. A member's Description is read by
        /// reflection, e.g. typeof(PozisyonDurumlari).GetField("Odendi") followed by
        /// GetCustomAttribute&lt;DescriptionAttribute&gt;().
        /// </summary>
        public enum PozisyonDurumlari
        {
            /// <summary>
            /// The values are explicit, so reordering or inserting members does not change stored
            /// numbers. An int outside 0 to 4 still casts to the enum without error, but it matches
            /// no member and has no Description.
            /// </summary>
            [Description("Ödenmedi")]
            Odenmedi = 0,
            [Description("Kısmen Ödendi")]
            KismiOdeme = 1,
            [Description("Kısmen Odenip Kapatıldı")]
            KismiOdemeileKapatildi = 2,
            [Description("Kapatıldı")]
            Kapatildi = 3,
            [Description("Ödendi")]
            Odendi = 4,

        }
    }
}
