/*
 * Holds one row of a table as public auto-properties with the sfl_ prefix, each tagged with its
 * column type text in a DescriptionAttribute using the same mapping as the other classes. Several
 * settings come as a tinyint _uygulama selector next to a fixed value, such as sfl_doviz_uygulama
 * with sfl_sabit_doviz or sfl_iskonto_uygulama with sfl_sabit_iskonto. The class stores each half
 * on its own and does not enforce how they relate.
 */
using System;
using System.ComponentModel;
using TeldaRia;

namespace WelmeVia.MIKRO.V14
{
    public class V14_STOK_SATIS_FIYAT_LISTE_TANIMLARI:MIKROBASE
    {
        /// <summary>
        /// The constructor does nothing, so every property holds its type's default until a caller
        /// sets it.
        /// </summary>
        public V14_STOK_SATIS_FIYAT_LISTE_TANIMLARI()
        {

        }

		/// <summary>
		/// As in the other two classes, only the first property is tagged "int*".
		/// </summary>
		[Description("int*")]
		public int sfl_RECno{ get; set; }

		[Description("int")]
		public int sfl_RECid_DBCno{ get; set; }

		[Description("int")]
		public int sfl_RECid_RECno{ get; set; }

		[Description("int")]
		public int sfl_SpecRECno{ get; set; }

		[Description("bit")]
		public bool sfl_iptal{ get; set; }

		[Description("int")]
		public int sfl_fileid{ get; set; }

		[Description("bit")]
		public bool sfl_hidden{ get; set; }

		[Description("bit")]
		public bool sfl_kilitli{ get; set; }

		[Description("bit")]
		public bool sfl_degisti{ get; set; }

		[Description("int")]
		public int sfl_checksum{ get; set; }

		[Description("int")]
		public int sfl_create_user{ get; set; }

		[Description("datetime")]
		public DateTime sfl_create_date{ get; set; }

		[Description("int")]
		public int sfl_lastup_user{ get; set; }

		[Description("datetime")]
		public DateTime sfl_lastup_date{ get; set; }

		[Description("nvarchar-4")]
		public string sfl_special1{ get; set; }

		[Description("nvarchar-4")]
		public string sfl_special2{ get; set; }

		[Description("nvarchar-4")]
		public string sfl_special3{ get; set; }

		[Description("int")]
		public int sfl_sirano{ get; set; }

		[Description("nvarchar-50")]
		public string sfl_aciklama{ get; set; }

		[Description("tinyint")]
		public byte sfl_fiyatuygulama{ get; set; }

		/// <summary>
		/// sfl_fiyatformul and sfl_odeplformul are stored as plain strings and are never parsed or
		/// checked here, even though the tag says nvarchar-50.
		/// </summary>
		[Description("nvarchar-50")]
		public string sfl_fiyatformul{ get; set; }

		[Description("tinyint")]
		public byte sfl_odepluygulama{ get; set; }

		[Description("nvarchar-50")]
		public string sfl_odeplformul{ get; set; }

		[Description("int")]
		public int sfl_sabit_odeme_plani{ get; set; }

		[Description("bit")]
		public bool sfl_kdvdahil{ get; set; }

		/// <summary>
		/// sfl_ilktarih and sfl_sontarih are independent DateTime values that default to
		/// DateTime.MinValue. No code here requires sfl_ilktarih to be on or before sfl_sontarih.
		/// </summary>
		[Description("datetime")]
		public DateTime sfl_ilktarih{ get; set; }

		[Description("datetime")]
		public DateTime sfl_sontarih{ get; set; }

		[Description("int")]
		public int sfl_yerineuygulanacakfiyat{ get; set; }

		[Description("tinyint")]
		public byte sfl_kurhesaplamasekli{ get; set; }

		[Description("tinyint")]
		public byte sfl_doviz_uygulama{ get; set; }

		[Description("tinyint")]
		public byte sfl_sabit_doviz{ get; set; }

		[Description("tinyint")]
		public byte sfl_iskonto_uygulama{ get; set; }

		[Description("nvarchar-4")]
		public string sfl_sabit_iskonto{ get; set; }

		/// <summary>
		/// sfl_sabit_kur is tagged "float" but held as decimal, so a double source is subject to
		/// the same OverflowException on NaN or infinity.
		/// </summary>
		[Description("float")]
		public decimal sfl_sabit_kur{ get; set; }

		[Description("tinyint")]
		public byte sfl_kampanya_uygulama{ get; set; }

		[Description("nvarchar-4")]
		public string sfl_sabit_kampanya{ get; set; }

		[Description("bit")]
		public bool sfl_kampanya_vade_gozardi{ get; set; }

		[Description("bit")]
		public bool sfl_kampanya_iskonto_gozardi{ get; set; }

		/// <summary>
		/// sfl_otvdahil and sfl_oivdahil are bool flags stored on their own, separate from
		/// sfl_kdvdahil above, and all three default to false.
		/// </summary>
		[Description("bit")]
		public bool sfl_otvdahil{ get; set; }

		[Description("bit")]
		public bool sfl_oivdahil{ get; set; }


	}
}
