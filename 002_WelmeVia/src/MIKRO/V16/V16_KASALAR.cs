/*
 * Represents one row of a table as public properties, each tagged with its SQL Server column type
 * in a DescriptionAttribute. It carries no logic and derives from MIKROBASE.
 */
using System;
using System.ComponentModel;


namespace WelmeVia.MIKRO.V16
{
    public class V16_KASALAR : MIKROBASE
    {

        /// <summary>
        /// Nothing is initialized here, so strings start null, numbers zero and bools false until a
        /// caller or mapper assigns them.
        /// </summary>
        public V16_KASALAR()
        {

        }


        /// <summary>
        /// Starts the same sixteen-column opening block, with the same tags and order, as the other
        /// V16 classes in this document. Only this Guid has an asterisk in its tag.
        /// </summary>
        [Description("uniqueidentifier*")]
		public Guid kas_Guid { get; set; }

        [Description("int")]
		public int kas_DBCno { get; set; }

        [Description("int")]
		public int kas_SpecRecno { get; set; }

        [Description("bit")]
		public bool kas_iptal { get; set; }

        [Description("int")]
		public int kas_fileid { get; set; }

        [Description("bit")]
		public bool kas_hidden { get; set; }

        [Description("bit")]
		public bool kas_kilitli { get; set; }

        [Description("bit")]
		public bool kas_degisti { get; set; }

        [Description("int")]
		public int kas_checksum { get; set; }

        [Description("int")]
		public int kas_create_user { get; set; }

        [Description("datetime")]
		public DateTime kas_create_date { get; set; }

        [Description("int")]
		public int kas_lastup_user { get; set; }

        [Description("datetime")]
		public DateTime kas_lastup_date { get; set; }

        [Description("nvarchar-4")]
		public string kas_special1 { get; set; }

        [Description("nvarchar-4")]
		public string kas_special2 { get; set; }

        [Description("nvarchar-4")]
		public string kas_special3 { get; set; }

        /// <summary>
        /// kas_tip and kas_doviz_cinsi are tinyint columns held as byte, so their values range from
        /// 0 to 255.
        /// </summary>
        [Description("tinyint")]
		public byte kas_tip { get; set; }

        [Description("int")]
		public int kas_firma_no { get; set; }

        [Description("nvarchar-25")]
		public string kas_kod { get; set; }

        [Description("nvarchar-40")]
		public string kas_isim { get; set; }

        [Description("nvarchar-40")]
		public string kas_muh_kod { get; set; }

        [Description("tinyint")]
		public byte kas_doviz_cinsi { get; set; }

        [Description("nvarchar-25")]
		public string kas_bankakodu { get; set; }

        [Description("bit")]
		public bool kas_nakakincelenmesi { get; set; }

        [Description("nvarchar-40")]
		public string kas_ufrs_muh_kod { get; set; }

    }

}
