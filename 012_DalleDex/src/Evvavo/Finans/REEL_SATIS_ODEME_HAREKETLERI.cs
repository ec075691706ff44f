/*
 * Declares a flat record for the Structure.GenerateTables base: Description-tagged properties and
 * a constructor that takes only a SqlCommand. Its columns match REEL_SATIS_ODEME_TABLOSU one for
 * one under a soh_ prefix instead of so_. The exceptions are soh_chatahsilatrecno and
 * soh_odemetablosuguid, which stand where that class has so_hizmetcharecno and so_hizmetkodu.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Finans
{
    public class REEL_SATIS_ODEME_HAREKETLERI : Structure.GenerateTables
    {
        public REEL_SATIS_ODEME_HAREKETLERI(SqlCommand km) : base(km) { }
        [Description("UNIQUEIDENTIFIER")]
        public Guid soh_guid { get; set; }
        /// <summary>
        /// This is the one asterisked member, and it is named id with no soh_ prefix, unlike every
        /// other property here.
        /// </summary>
        [Description("int*")]
        public int id { get; set; }
        [Description("datetime")]
        public DateTime soh_createdate { get; set; }
        [Description("int")]
        public int soh_createuser { get; set; }
        [Description("datetime")]
        public DateTime soh_lastupdate { get; set; }
        [Description("int")]
        public int soh_lastupuser { get; set; }
        [Description("nvarchar-max")]
        public string soh_subekodu { get; set; }
        [Description("nvarchar-max")]
        public string soh_akademikyilkodu { get; set; }
        [Description("int")]
        public int soh_ogrenciid { get; set; }
        [Description("int")]
        public int soh_ogrencikayitid { get; set; }
        [Description("datetime")]
        public DateTime soh_tarih { get; set; }
        [Description("nvarchar-max")]
        public string soh_aciklama { get; set; }
        /// <summary>
        /// soh_tutar and soh_odenentutar are decimal, so C# arithmetic on them is exact in base
        /// ten. For example, 100.10 minus 40.05 gives 60.05 with no drift.
        /// </summary>
        [Description("float")]
        public decimal soh_tutar { get; set; }
        [Description("float")]
        public decimal soh_odenentutar { get; set; }
        [Description("int")]
        public int soh_odemetipi { get; set; }
        [Description("int")]
        public int soh_odemesozutipi { get; set; }
        [Description("datetime")]
        public DateTime soh_odemesozutarihi { get; set; }
        [Description("datetime")]
        public DateTime soh_vadetarihi { get; set; }
        /// <summary>
        /// soh_pozisyon is a plain int. The PozisyonDurumlari enum nested in
        /// REEL_SATIS_ODEME_TABLOSU defines values 0 to 4, but nothing here ties this field to it.
        /// </summary>
        [Description("int")]
        public int soh_pozisyon { get; set; }
        [Description("int")]
        public int soh_taksitsayisi { get; set; }
        [Description("int")]
        public int soh_chatahsilatrecno { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid soh_chaguid { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid soh_odemetablosuguid { get; set; }
    }
}
