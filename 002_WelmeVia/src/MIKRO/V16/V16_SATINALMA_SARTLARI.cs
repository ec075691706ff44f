/*
 * Holds the values of one row as plain auto-properties, one per column, each tagged with a
 * System.ComponentModel.Description string that names a SQL Server column type and, for nvarchar,
 * a length after the dash. No code here reads, validates or links these properties, so lengths,
 * ranges and any relation between dates or amounts are left to whoever fills or reads an instance.
 * After a common block of sixteen columns, a seven-column pattern repeats six times under the isk
 * prefix and four times under the mas prefix, followed by a closing block of single columns.
 */
using System;

namespace WelmeVia.MIKRO.V16
{
    /// <summary>
    /// Adds only data to MIKROBASE: apart from the empty constructor, every member is an
    /// auto-property, and its Description text can be read at run time through reflection or
    /// TypeDescriptor as DescriptionAttribute.Description.
    /// </summary>
    public class V16_SATINALMA_SARTLARI : MIKROBASE
    {
        /// <summary>
        /// Assigns nothing, so a new instance holds CLR defaults until a caller sets the
        /// properties: 0 in numeric and byte columns, false in bit columns, null in every string
        /// and DateTime.MinValue in every datetime column.
        /// </summary>
        public V16_SATINALMA_SARTLARI()
        {

        }


				/// <summary>
				/// The asterisk is part of the Description text and appears only on this
				/// uniqueidentifier column, not on Sas_ProSas_uid further down, so an exact match
				/// against the bare type name "uniqueidentifier" does not find this one.
				/// </summary>
				[System.ComponentModel.Description("uniqueidentifier*")]
				public Guid sas_Guid { get; set; }
								
				
				/// <summary>
				/// SQL Server int and C# int are both 32-bit signed, so values from -2147483648 to
				/// 2147483647 fit on both sides without conversion.
				/// </summary>
				[System.ComponentModel.Description("int")]
				public int sas_DBCno { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int sas_SpecRECno { get; set; }
								
				
				/// <summary>
				/// Each bit column maps to bool, and a fresh instance reports false for all six
				/// flags in this class until they are assigned.
				/// </summary>
				[System.ComponentModel.Description("bit")]
				public bool sas_iptal { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int sas_fileid { get; set; }
								
				
				[System.ComponentModel.Description("bit")]
				public bool sas_hidden { get; set; }
								
				
				[System.ComponentModel.Description("bit")]
				public bool sas_kilitli { get; set; }
								
				
				[System.ComponentModel.Description("bit")]
				public bool sas_degisti { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int sas_checksum { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int sas_create_user { get; set; }
								
				
				/// <summary>
				/// DateTime.MinValue, the default here, lies before the earliest value a SQL Server
				/// datetime column accepts, so an unset date is not a storable datetime as it
				/// stands.
				/// </summary>
				[System.ComponentModel.Description("datetime")]
				public DateTime sas_create_date { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int sas_lastup_user { get; set; }
								
				
				[System.ComponentModel.Description("datetime")]
				public DateTime sas_lastup_date { get; set; }
								
				
				/// <summary>
				/// The number after the dash is the declared length, but the auto-property enforces
				/// nothing: a five-character string assigned here is kept whole, and only a
				/// consumer that honours the length would reject or shorten it.
				/// </summary>
				[System.ComponentModel.Description("nvarchar-4")]
				public string sas_special1 { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-4")]
				public string sas_special2 { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-4")]
				public string sas_special3 { get; set; }
								
				
				/// <summary>
				/// Two 25-character text columns, which start as null like every string property in
				/// the class.
				/// </summary>
				[System.ComponentModel.Description("nvarchar-25")]
				public string sas_stok_kod { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-25")]
				public string sas_cari_kod { get; set; }
								
				
				/// <summary>
				/// This 20-character text column and the int column after it share the evrak_no
				/// prefix, yet the class keeps them as separate properties and nothing combines or
				/// checks them together.
				/// </summary>
				[System.ComponentModel.Description("nvarchar-20")]
				public string sas_evrak_no_seri { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int sas_evrak_no_sira { get; set; }
								
				
				[System.ComponentModel.Description("datetime")]
				public DateTime sas_evrak_tarih { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int sas_satir_no { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-50")]
				public string sas_belge_no { get; set; }
								
				
				[System.ComponentModel.Description("datetime")]
				public DateTime sas_belge_tarih { get; set; }
								
				
				/// <summary>
				/// The Description says float, a double-precision SQL type, while the property is
				/// decimal. Decimal holds about 28 significant digits up to roughly 7.9e28, so a
				/// float beyond that range has no decimal equivalent, and any conversion into this
				/// property has to handle that case.
				/// </summary>
				[System.ComponentModel.Description("float")]
				public decimal sas_asgari_miktar { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int sas_teslim_sure { get; set; }
								
				
				/// <summary>
				/// Nothing here compares this date with sas_bitis_tarih, so an instance can hold a
				/// later value here than there, or leave either one at DateTime.MinValue.
				/// </summary>
				[System.ComponentModel.Description("datetime")]
				public DateTime sas_basla_tarih { get; set; }
								
				
				[System.ComponentModel.Description("datetime")]
				public DateTime sas_bitis_tarih { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_brut_fiyat { get; set; }
								
				
				/// <summary>
				/// First of six isk groups, each made of seven properties in a fixed order: an
				/// nvarchar-20 text (acik), three tinyint bytes (uyg, durum, vergi) and three
				/// float-typed decimals (kriter, yuzde, miktar). Group n carries suffix n, so
				/// sas_isk_yuzde3 belongs to the third group, and adding a group means repeating
				/// all seven with the next suffix.
				/// </summary>
				[System.ComponentModel.Description("nvarchar-20")]
				public string sas_isk_acik1 { get; set; }
								
				
				/// <summary>
				/// tinyint and byte both span 0 to 255. The value 256 needs a cast to reach this
				/// property; the cast wraps it to 0 in an unchecked context and throws
				/// OverflowException in a checked one.
				/// </summary>
				[System.ComponentModel.Description("tinyint")]
				public byte sas_isk_uyg1 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_isk_durum1 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_isk_vergi1 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_isk_kriter1 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_isk_yuzde1 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_isk_miktar1 { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-20")]
				public string sas_isk_acik2 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_isk_uyg2 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_isk_durum2 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_isk_vergi2 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_isk_kriter2 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_isk_yuzde2 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_isk_miktar2 { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-20")]
				public string sas_isk_acik3 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_isk_uyg3 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_isk_durum3 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_isk_vergi3 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_isk_kriter3 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_isk_yuzde3 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_isk_miktar3 { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-20")]
				public string sas_isk_acik4 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_isk_uyg4 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_isk_durum4 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_isk_vergi4 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_isk_kriter4 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_isk_yuzde4 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_isk_miktar4 { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-20")]
				public string sas_isk_acik5 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_isk_uyg5 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_isk_durum5 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_isk_vergi5 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_isk_kriter5 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_isk_yuzde5 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_isk_miktar5 { get; set; }
								
				
				/// <summary>
				/// Sixth and last isk group; there is no sas_isk_acik7.
				/// </summary>
				[System.ComponentModel.Description("nvarchar-20")]
				public string sas_isk_acik6 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_isk_uyg6 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_isk_durum6 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_isk_vergi6 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_isk_kriter6 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_isk_yuzde6 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_isk_miktar6 { get; set; }
								
				
				/// <summary>
				/// First of four mas groups, using the same seven-property order as the isk groups:
				/// acik, uyg, durum, vergi, kriter, yuzde, miktar. Suffixes here run only from 1 to
				/// 4, so the mas side has no fifth or sixth group to match isk.
				/// </summary>
				[System.ComponentModel.Description("nvarchar-20")]
				public string sas_mas_acik1 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_mas_uyg1 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_mas_durum1 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_mas_vergi1 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_mas_kriter1 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_mas_yuzde1 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_mas_miktar1 { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-20")]
				public string sas_mas_acik2 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_mas_uyg2 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_mas_durum2 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_mas_vergi2 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_mas_kriter2 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_mas_yuzde2 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_mas_miktar2 { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-20")]
				public string sas_mas_acik3 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_mas_uyg3 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_mas_durum3 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_mas_vergi3 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_mas_kriter3 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_mas_yuzde3 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_mas_miktar3 { get; set; }
								
				
				/// <summary>
				/// Fourth and last mas group; the closing block of single columns starts after it.
				/// </summary>
				[System.ComponentModel.Description("nvarchar-20")]
				public string sas_mas_acik4 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_mas_uyg4 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_mas_durum4 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_mas_vergi4 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_mas_kriter4 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_mas_yuzde4 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_mas_miktar4 { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int sas_odeme_plan { get; set; }
								
				
				/// <summary>
				/// These four float-typed decimals sit side by side, but the class computes none of
				/// them from the others, so changing one leaves the rest as they were.
				/// </summary>
				[System.ComponentModel.Description("float")]
				public decimal sas_net_alis_kdvli { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_kar_oran { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_net_satis_kdvli { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_satis_fiyat { get; set; }
								
				
				/// <summary>
				/// Two tinyint columns kept as byte, so each takes only 0 to 255.
				/// </summary>
				[System.ComponentModel.Description("tinyint")]
				public byte sas_doviz_cinsi { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_evrtipi { get; set; }
								
				
				/// <summary>
				/// A 40-character text column, the longest nvarchar length in this class after the
				/// 50-character sas_belge_no.
				/// </summary>
				[System.ComponentModel.Description("nvarchar-40")]
				public string sas_aciklama { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int sas_depo_no { get; set; }
								
				
				[System.ComponentModel.Description("bit")]
				public bool sas_maliyette_kullan_fl { get; set; }
								
				
				/// <summary>
				/// No code here ties these two float-typed decimals to sas_maliyette_kullan_fl, so
				/// each keeps its value whatever that flag holds.
				/// </summary>
				[System.ComponentModel.Description("float")]
				public decimal sas_ilave_maliyet_tutari { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_ilave_maliyet_yuzdesi { get; set; }
								
				
				/// <summary>
				/// The capital S in this name and the next is part of the identifier. C# and
				/// default reflection lookups are case-sensitive, so sas_Kesinlesti_fl does not
				/// name this property.
				/// </summary>
				[System.ComponentModel.Description("bit")]
				public bool Sas_Kesinlesti_fl { get; set; }
								
				
				/// <summary>
				/// A plain uniqueidentifier, without the asterisk that sas_Guid carries.
				/// </summary>
				[System.ComponentModel.Description("uniqueidentifier")]
				public Guid Sas_ProSas_uid { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_miktar_tip { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sas_miktar { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-25")]
				public string sas_proje_kodu { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-25")]
				public string sas_srmmrk_kodu { get; set; }
				

    } 
}
