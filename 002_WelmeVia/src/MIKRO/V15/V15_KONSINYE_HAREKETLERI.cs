/*
 * Carries one kon_/kons_ record as a flat set of auto-properties on a MIKROBASE subclass, with
 * each Description attribute naming a type string apart from the C# type. Members tagged float are
 * declared decimal, bit maps to bool and tinyint to byte. Nothing checks lengths, ranges or
 * relations between fields, so any consistency between paired values is left to whoever fills the
 * object.
 */
using WelmeVia.MIKRO;
using System;
using System.ComponentModel;
namespace WelmeVia.MIKRO.V15
{
	public class V15_KONSINYE_HAREKETLERI : MIKROBASE
	{
		/// <summary>
		/// Beyond the implicit call to MIKROBASE's parameterless constructor nothing runs, so every
		/// property starts at its CLR default.
		/// </summary>
		public V15_KONSINYE_HAREKETLERI()
		{
		}

#pragma warning restore 1591

		/// <summary>
		/// kon_RECno alone carries the int* Description; the other int properties say plain int.
		/// </summary>
		[Description("int*")]
		public int kon_RECno { get; set; }
		/// <summary>
		/// kon_RECid_DBCno and kon_RECid_RECno are two independent ints with no link kept between
		/// them, and the same DBCno/RECno pairing recurs below for the sip, irs, yetkili and karkon
		/// fields.
		/// </summary>
		[Description("int")]
		public int kon_RECid_DBCno { get; set; }
		[Description("int")]
		public int kon_RECid_RECno { get; set; }
		[Description("int")]
		public int kon_SpecRecno { get; set; }
		[Description("bit")]
		public bool kon_iptal { get; set; }
		[Description("int")]
		public int kon_fileid { get; set; }
		[Description("bit")]
		public bool kon_hidden { get; set; }
		[Description("bit")]
		public bool kon_kilitli { get; set; }
		/// <summary>
		/// kon_degisti is a stored flag only; setting other properties does not set it, and
		/// kon_checksum below is likewise never recomputed here.
		/// </summary>
		[Description("bit")]
		public bool kon_degisti { get; set; }
		[Description("int")]
		public int kon_checksum { get; set; }
		[Description("int")]
		public int kon_create_user { get; set; }
		[Description("datetime")]
		public System.DateTime kon_create_date { get; set; }
		[Description("int")]
		public int kon_lastup_user { get; set; }
		[Description("datetime")]
		public System.DateTime kon_lastup_date { get; set; }
		/// <summary>
		/// The three special strings share the nvarchar-4 tag, but because the setters are
		/// automatic a string of any length can be assigned.
		/// </summary>
		[Description("nvarchar-4")]
		public string kon_special1 { get; set; }
		[Description("nvarchar-4")]
		public string kon_special2 { get; set; }
		[Description("nvarchar-4")]
		public string kon_special3 { get; set; }
		[Description("int")]
		public int kon_firmano { get; set; }
		[Description("int")]
		public int kon_subeno { get; set; }
		[Description("datetime")]
		public System.DateTime kon_tarih { get; set; }
		/// <summary>
		/// tinyint-tagged fields such as kon_tip and kon_normal_iade are bytes holding 0 to 255;
		/// assigning an int needs an explicit cast, and an unchecked cast of 256 yields 0.
		/// </summary>
		[Description("tinyint")]
		public byte kon_tip { get; set; }
		[Description("tinyint")]
		public byte kon_normal_iade { get; set; }
		[Description("nvarchar-6")]
		public string kon_evrakno_seri { get; set; }
		[Description("int")]
		public int kon_evrakno_sira { get; set; }
		[Description("int")]
		public int kon_satirno { get; set; }
		[Description("nvarchar-20")]
		public string kon_belge_no { get; set; }
		/// <summary>
		/// kon_belge_tarih, like kon_tarih and kon_malkabul_tarih, cannot be null; an unset value
		/// reads as DateTime.MinValue.
		/// </summary>
		[Description("datetime")]
		public System.DateTime kon_belge_tarih { get; set; }
		[Description("nvarchar-25")]
		public string kon_stok_kod { get; set; }
		[Description("nvarchar-25")]
		public string kon_cari_kod { get; set; }
		[Description("nvarchar-25")]
		public string kon_satici_kod { get; set; }
		/// <summary>
		/// kon_miktar and the other float-tagged members are decimal, so a double must be converted
		/// first, and that conversion throws OverflowException for magnitudes beyond about 7.9e28.
		/// </summary>
		[Description("float")]
		public decimal kon_miktar { get; set; }
		[Description("float")]
		public decimal kon_faturalanan { get; set; }
		[Description("nvarchar-50")]
		public string kon_aciklama { get; set; }
		[Description("int")]
		public int kon_giris_depo_no { get; set; }
		[Description("int")]
		public int kon_cikis_depo_no { get; set; }
		[Description("datetime")]
		public System.DateTime kon_malkabul_tarih { get; set; }
		[Description("int")]
		public int kon_sip_RECid_DBCno { get; set; }
		[Description("int")]
		public int kon_sip_RECid_RECno { get; set; }
		[Description("float")]
		public decimal kon_islemgoren { get; set; }
		[Description("int")]
		public int kon_karkonRecId_DBCn { get; set; }
		[Description("int")]
		public int kon_karkonRecId_RECn { get; set; }
		[Description("float")]
		public decimal kon_netagirlik { get; set; }
		[Description("float")]
		public decimal kon_brutagirlik { get; set; }
		[Description("float")]
		public decimal kon_rehinmiktari { get; set; }
		[Description("float")]
		public decimal kon_rehinfiyati { get; set; }
		[Description("float")]
		public decimal kon_miktar2 { get; set; }
		[Description("float")]
		public decimal kon_islemgoren2 { get; set; }
		[Description("float")]
		public decimal kon_sandikmiktari { get; set; }
		[Description("float")]
		public decimal kon_sandikfiyati { get; set; }
		[Description("int")]
		public int kon_sevk_adresno { get; set; }
		[Description("nvarchar-25")]
		public string kon_cari_srm_merkez { get; set; }
		[Description("nvarchar-25")]
		public string kon_stok_srm_merkez { get; set; }
		/// <summary>
		/// From kons_parti_kodu on, most names switch to the kons_ prefix while kon_cins,
		/// kon_evraktip, kon_gider_kodu and the later kon_ fields keep the old one, so a search by
		/// a single prefix misses part of the record.
		/// </summary>
		[Description("nvarchar-25")]
		public string kons_parti_kodu { get; set; }
		[Description("int")]
		public int kons_lot_no { get; set; }
		[Description("nvarchar-25")]
		public string kons_projekodu { get; set; }
		[Description("tinyint")]
		public byte kons_har_doviz_cinsi { get; set; }
		[Description("float")]
		public decimal kons_har_doviz_kuru { get; set; }
		[Description("float")]
		public decimal kons_alt_doviz_kuru { get; set; }
		[Description("tinyint")]
		public byte kons_stok_doviz_cinsi { get; set; }
		[Description("float")]
		public decimal kons_stok_doviz_kuru { get; set; }
		[Description("int")]
		public int kons_odeme_op { get; set; }
		[Description("tinyint")]
		public byte kons_birim_pntr { get; set; }
		[Description("float")]
		public decimal kons_tutar { get; set; }
		/// <summary>
		/// The ten kons_isk_mas bytes and the ten kons_sat_iskmas flags line up by suffix 1 to 10,
		/// but no relation between each pair is enforced.
		/// </summary>
		[Description("tinyint")]
		public byte kons_isk_mas1 { get; set; }
		[Description("tinyint")]
		public byte kons_isk_mas2 { get; set; }
		[Description("tinyint")]
		public byte kons_isk_mas3 { get; set; }
		[Description("tinyint")]
		public byte kons_isk_mas4 { get; set; }
		[Description("tinyint")]
		public byte kons_isk_mas5 { get; set; }
		[Description("tinyint")]
		public byte kons_isk_mas6 { get; set; }
		[Description("tinyint")]
		public byte kons_isk_mas7 { get; set; }
		[Description("tinyint")]
		public byte kons_isk_mas8 { get; set; }
		[Description("tinyint")]
		public byte kons_isk_mas9 { get; set; }
		[Description("tinyint")]
		public byte kons_isk_mas10 { get; set; }
		[Description("bit")]
		public bool kons_sat_iskmas1 { get; set; }
		[Description("bit")]
		public bool kons_sat_iskmas2 { get; set; }
		[Description("bit")]
		public bool kons_sat_iskmas3 { get; set; }
		[Description("bit")]
		public bool kons_sat_iskmas4 { get; set; }
		[Description("bit")]
		public bool kons_sat_iskmas5 { get; set; }
		[Description("bit")]
		public bool kons_sat_iskmas6 { get; set; }
		[Description("bit")]
		public bool kons_sat_iskmas7 { get; set; }
		[Description("bit")]
		public bool kons_sat_iskmas8 { get; set; }
		[Description("bit")]
		public bool kons_sat_iskmas9 { get; set; }
		[Description("bit")]
		public bool kons_sat_iskmas10 { get; set; }
		/// <summary>
		/// The six kons_iskonto and four kons_masraf values are independent decimals; no total is
		/// derived from them here, including kons_tutar above.
		/// </summary>
		[Description("float")]
		public decimal kons_iskonto1 { get; set; }
		[Description("float")]
		public decimal kons_iskonto2 { get; set; }
		[Description("float")]
		public decimal kons_iskonto3 { get; set; }
		[Description("float")]
		public decimal kons_iskonto4 { get; set; }
		[Description("float")]
		public decimal kons_iskonto5 { get; set; }
		[Description("float")]
		public decimal kons_iskonto6 { get; set; }
		[Description("float")]
		public decimal kons_masraf1 { get; set; }
		[Description("float")]
		public decimal kons_masraf2 { get; set; }
		[Description("float")]
		public decimal kons_masraf3 { get; set; }
		[Description("float")]
		public decimal kons_masraf4 { get; set; }
		/// <summary>
		/// Each _pntr byte (vergi, masraf_vergi, otv, oiv) sits beside a decimal value and, for
		/// three of them, a vergisiz_fl flag; setting a flag leaves the value untouched.
		/// </summary>
		[Description("tinyint")]
		public byte kons_vergi_pntr { get; set; }
		[Description("float")]
		public decimal kons_vergi { get; set; }
		[Description("tinyint")]
		public byte kons_masraf_vergi_pntr { get; set; }
		[Description("float")]
		public decimal kons_masraf_vergi { get; set; }
		[Description("bit")]
		public bool kons_vergisiz_fl { get; set; }
		[Description("tinyint")]
		public byte kons_otv_pntr { get; set; }
		[Description("float")]
		public decimal kons_otv_vergi { get; set; }
		[Description("float")]
		public decimal kons_otvtutari { get; set; }
		[Description("bit")]
		public bool kons_otvvergisiz_fl { get; set; }
		[Description("tinyint")]
		public byte kons_oiv_pntr { get; set; }
		[Description("float")]
		public decimal kons_oiv_vergi { get; set; }
		[Description("bit")]
		public bool kons_oivvergisiz_fl { get; set; }
		[Description("int")]
		public int kons_fiyat_liste_no { get; set; }
		[Description("tinyint")]
		public byte kon_cins { get; set; }
		[Description("tinyint")]
		public byte kon_evraktip { get; set; }
		[Description("nvarchar-25")]
		public string kon_gider_kodu { get; set; }
		[Description("float")]
		public decimal kons_oivtutari { get; set; }
		[Description("int")]
		public int kon_irs_RECid_DBCno { get; set; }
		[Description("int")]
		public int kon_irs_RECid_RECno { get; set; }
		[Description("int")]
		public int kon_yetkili_recid_dbcno { get; set; }
		[Description("int")]
		public int kon_yetkili_recid_recno { get; set; }
		[Description("int")]
		public int kon_nakliyedeposu { get; set; }
		/// <summary>
		/// kon_nakliyedurumu is a byte like the other tinyint fields, and no meaning is attached to
		/// its values here.
		/// </summary>
		[Description("tinyint")]
		public byte kon_nakliyedurumu { get; set; }


	}
}
