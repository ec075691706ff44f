/*
 * Holds one row of a table as public auto-properties with the sfiyat_ prefix, each tagged with its
 * column type text in a DescriptionAttribute. The tag-to-type mapping is the same as in the
 * stock-movement class, so "float" is decimal, "tinyint" is byte and "nvarchar-N" is string, and
 * there is no validation.
 */
using System;
using System.ComponentModel;
using TeldaRia;


namespace WelmeVia.MIKRO.V14
{
    public class V14_STOK_SATIS_FIYAT_LISTELERI:MIKROBASE
    {
        /// <summary>
        /// The constructor assigns nothing, so properties start as 0, false, null or
        /// DateTime.MinValue according to their type.
        /// </summary>
        public V14_STOK_SATIS_FIYAT_LISTELERI()
        {

        }

		/// <summary>
		/// Only this property is tagged "int*" rather than "int".
		/// </summary>
		[Description("int*")]
		public int sfiyat_RECno{ get; set; }

		[Description("int")]
		public int sfiyat_RECid_DBCno{ get; set; }

		[Description("int")]
		public int sfiyat_RECid_RECno{ get; set; }

		[Description("int")]
		public int sfiyat_SpecRECno{ get; set; }

		[Description("bit")]
		public bool sfiyat_iptal{ get; set; }

		[Description("int")]
		public int sfiyat_fileid{ get; set; }

		[Description("bit")]
		public bool sfiyat_hidden{ get; set; }

		[Description("bit")]
		public bool sfiyat_kilitli{ get; set; }

		[Description("bit")]
		public bool sfiyat_degisti{ get; set; }

		[Description("int")]
		public int sfiyat_checksum{ get; set; }

		[Description("int")]
		public int sfiyat_create_user{ get; set; }

		[Description("datetime")]
		public DateTime sfiyat_create_date{ get; set; }

		[Description("int")]
		public int sfiyat_lastup_user{ get; set; }

		[Description("datetime")]
		public DateTime sfiyat_lastup_date{ get; set; }

		[Description("nvarchar-4")]
		public string sfiyat_special1{ get; set; }

		[Description("nvarchar-4")]
		public string sfiyat_special2{ get; set; }

		[Description("nvarchar-4")]
		public string sfiyat_special3{ get; set; }

		/// <summary>
		/// This property carries the same "nvarchar-25" tag as sth_stok_kod in the stock-movement
		/// class. Nothing in code links the two.
		/// </summary>
		[Description("nvarchar-25")]
		public string sfiyat_stokkod{ get; set; }

		[Description("int")]
		public int sfiyat_listesirano{ get; set; }

		[Description("int")]
		public int sfiyat_deposirano{ get; set; }

		[Description("int")]
		public int sfiyat_odemeplan{ get; set; }

		[Description("float")]
		public decimal sfiyat_fiyati{ get; set; }

		/// <summary>
		/// sfiyat_doviz is a byte, 0 to 255, and is separate from the decimal sfiyat_fiyati it sits
		/// beside.
		/// </summary>
		[Description("tinyint")]
		public byte sfiyat_doviz{ get; set; }

		[Description("nvarchar-4")]
		public string sfiyat_iskontokod{ get; set; }

		[Description("tinyint")]
		public byte sfiyat_deg_nedeni{ get; set; }

		[Description("float")]
		public decimal sfiyat_primyuzdesi{ get; set; }

		[Description("nvarchar-4")]
		public string sfiyat_kampanyakod{ get; set; }


	}
}
