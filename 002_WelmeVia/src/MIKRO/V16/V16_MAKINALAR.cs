/*
 * Represents one row of a table as tagged public properties. Each Description string names the SQL
 * Server type of the matching column, and the class adds no behaviour beyond deriving from
 * MIKROBASE.
 */
using System;
using System.ComponentModel;


namespace WelmeVia.MIKRO.V16
{
    public class V16_MAKINALAR : MIKROBASE
    {

        /// <summary>
        /// No fields are set here, so every property starts at its type default until assigned.
        /// </summary>
        public V16_MAKINALAR()
        {

        }


        /// <summary>
        /// Opens with the same sixteen-column block and tags as the other V16 classes shown,
        /// prefixed mak_.
        /// </summary>
        [Description("uniqueidentifier*")]
		public Guid mak_Guid { get; set; }

        [Description("int")]
		public int mak_DBCno { get; set; }

        [Description("int")]
		public int mak_SpecRecno { get; set; }

        [Description("bit")]
		public bool mak_iptal { get; set; }

        [Description("int")]
		public int mak_fileid { get; set; }

        [Description("bit")]
		public bool mak_hidden { get; set; }

        [Description("bit")]
		public bool mak_kilitli { get; set; }

        [Description("bit")]
		public bool mak_degisti { get; set; }

        [Description("int")]
		public int mak_checksum { get; set; }

        [Description("int")]
		public int mak_create_user { get; set; }

        [Description("datetime")]
		public DateTime mak_create_date { get; set; }

        [Description("int")]
		public int mak_lastup_user { get; set; }

        [Description("datetime")]
		public DateTime mak_lastup_date { get; set; }

        [Description("nvarchar-4")]
		public string mak_special1 { get; set; }

        [Description("nvarchar-4")]
		public string mak_special2 { get; set; }

        [Description("nvarchar-4")]
		public string mak_special3 { get; set; }

        [Description("nvarchar-25")]
		public string mak_kod { get; set; }

        [Description("nvarchar-40")]
		public string mak_ozel_isim { get; set; }

        [Description("nvarchar-25")]
		public string mak_grup_kod { get; set; }

        /// <summary>
        /// mak_altar and mak_sonbakim_tarih are non-nullable DateTime values, so an unset one holds
        /// DateTime.MinValue rather than NULL.
        /// </summary>
        [Description("datetime")]
		public DateTime mak_altar { get; set; }

        /// <summary>
        /// Six float columns here (mak_fiat, mak_bakim, mak_mesgul_sure, mak_topcal_sure,
        /// mak_masraf and mak_bek_sure) are decimal properties, while mak_bakim_sure is int.
        /// Filling them from a double needs a double-to-decimal conversion, which throws
        /// OverflowException for NaN or infinity.
        /// </summary>
        [Description("float")]
		public decimal mak_fiat { get; set; }

        [Description("float")]
		public decimal mak_bakim { get; set; }

        [Description("datetime")]
		public DateTime mak_sonbakim_tarih { get; set; }

        [Description("int")]
		public int mak_bakim_sure { get; set; }

        [Description("bit")]
		public bool mak_ariza { get; set; }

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
		public int mak_son_reserv { get; set; }

        [Description("float")]
		public decimal mak_bek_sure { get; set; }

        /// <summary>
        /// nvarchar-127 is the largest nvarchar tag in this class; as elsewhere, the setter accepts
        /// strings of any length.
        /// </summary>
        [Description("nvarchar-127")]
		public string mak_aciklama { get; set; }

    }

}
