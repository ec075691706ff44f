/*
 * Carries one record as typed auto-properties with the "mak_" prefix, each tagged with a
 * Description that names its SQL column type, such as "nvarchar-25" or "datetime". It has no
 * methods of its own and inherits from MIKROBASE. Its first 25 properties, mak_Guid through
 * mak_Hash, follow the same sequence of suffixes and types as V17_KONSINYE_HAREKETLERI under a
 * different prefix.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V17
{
    public class V17_MAKINALAR : MIKROBASE
    {
		/// <summary>
		/// The empty constructor leaves every property at its CLR default: strings null, dates
		/// DateTime.MinValue, Guid.Empty, numbers zero and flags false.
		/// </summary>
		public V17_MAKINALAR()
        {

        }
        [Description("uniqueidentifier*")]
        public System.Guid mak_Guid { get; set; }
        [Description("int")]
        public Int32 mak_DBCno { get; set; }
        [Description("int")]
        public Int32 mak_SpecRecno { get; set; }
        [Description("bit")]
        public Boolean mak_iptal { get; set; }
        [Description("int")]
        public Int32 mak_fileid { get; set; }
        [Description("bit")]
        public Boolean mak_hidden { get; set; }
        [Description("bit")]
        public Boolean mak_kilitli { get; set; }
        [Description("bit")]
        public Boolean mak_degisti { get; set; }
        [Description("int")]
        public Int32 mak_checksum { get; set; }
        [Description("int")]
        public Int32 mak_create_user { get; set; }
        [Description("datetime")]
        public System.DateTime mak_create_date { get; set; }
        [Description("int")]
        public Int32 mak_lastup_user { get; set; }
        [Description("datetime")]
        public System.DateTime mak_lastup_date { get; set; }
        [Description("nvarchar-127")]
        public string mak_special1 { get; set; }
        [Description("nvarchar-127")]
        public string mak_special2 { get; set; }
        [Description("nvarchar-127")]
        public string mak_special3 { get; set; }
        [Description("int")]
        public Int32 mak_MainProgramNo { get; set; }
        [Description("nvarchar-10")]
        public string mak_VersionNo { get; set; }
        [Description("nvarchar-10")]
        public string mak_MenuNo { get; set; }
        [Description("nvarchar-40")]
        public string mak_MikroSpecial1 { get; set; }
        [Description("nvarchar-40")]
        public string mak_MikroSpecial2 { get; set; }
        [Description("nvarchar-40")]
        public string mak_MikroSpecial3 { get; set; }
        [Description("tinyint")]
        public byte mak_ExternalProgramType { get; set; }
        [Description("nvarchar-127")]
        public string mak_ExternalProgramId { get; set; }
        [Description("int")]
        public Int32 mak_Hash { get; set; }
        /// <summary>
        /// The columns specific to this record start here with mak_kod. As with every string
        /// property, the nvarchar length lives only in the attribute and is not checked on
        /// assignment.
        /// </summary>
        [Description("nvarchar-25")]
        public string mak_kod { get; set; }
        [Description("nvarchar-40")]
        public string mak_ozel_isim { get; set; }
        [Description("nvarchar-25")]
        public string mak_grup_kod { get; set; }
        [Description("datetime")]
        public System.DateTime mak_altar { get; set; }
        /// <summary>
        /// mak_fiat and the other "float" columns are held as decimal, so values moving to or from
        /// the column pass through a conversion between a binary double and decimal.
        /// </summary>
        [Description("float")]
        public decimal mak_fiat { get; set; }
        [Description("float")]
        public decimal mak_bakim { get; set; }
        [Description("datetime")]
        public System.DateTime mak_sonbakim_tarih { get; set; }
        /// <summary>
        /// mak_bakim_sure is an int, while the other "_sure" properties (mak_mesgul_sure,
        /// mak_topcal_sure and mak_bek_sure) are float held as decimal. Arithmetic that mixes them
        /// runs in decimal after an implicit int-to-decimal conversion, for example 3 + 2.5m gives
        /// 5.5m.
        /// </summary>
        [Description("int")]
        public Int32 mak_bakim_sure { get; set; }
        [Description("bit")]
        public Boolean mak_ariza { get; set; }
        [Description("float")]
        public decimal mak_mesgul_sure { get; set; }
        [Description("float")]
        public decimal mak_topcal_sure { get; set; }
        [Description("nvarchar-25")]
        public string mak_servis_kod { get; set; }
        [Description("nvarchar-25")]
        public string mak_atik_kod { get; set; }
        [Description("float")]
        public decimal mak_masraf { get; set; }
        [Description("int")]
        public Int32 mak_son_reserv { get; set; }
        [Description("float")]
        public decimal mak_bek_sure { get; set; }
        [Description("nvarchar-127")]
        public string mak_aciklama { get; set; }
    }
}
