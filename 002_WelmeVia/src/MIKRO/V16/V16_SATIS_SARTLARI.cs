/*
 * Holds one row as auto-properties tagged with Description strings that name SQL Server column
 * types, with an nvarchar length after the dash, and carries no logic that reads or checks them.
 * The layout mirrors V16_SATINALMA_SARTLARI under the sat_ prefix: the same sixteen common
 * columns, six seven-property det_isk groups and four det_mas groups, then a shorter closing
 * block. Several names differ from their counterparts there, so values cannot be copied between
 * the two classes by swapping the prefix alone.
 */
using System;

namespace WelmeVia.MIKRO.V16
{
    /// <summary>
    /// Declares only an empty constructor and auto-properties on top of MIKROBASE.
    /// </summary>
    public class V16_SATIS_SARTLARI : MIKROBASE
    {
        /// <summary>
        /// Assigns nothing, so a new instance holds CLR defaults: 0 in numbers and bytes, false in
        /// flags, null in strings and DateTime.MinValue in dates.
        /// </summary>
        public V16_SATIS_SARTLARI()
        {

        }


				/// <summary>
				/// The asterisk is part of the Description string and appears on no other property
				/// in this class, so an exact comparison with "uniqueidentifier" does not match it.
				/// </summary>
				[System.ComponentModel.Description("uniqueidentifier*")]
				public Guid sat_Guid { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int sat_DBCno { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int sat_SpecRECno { get; set; }
								
				
				/// <summary>
				/// bit maps to bool, and all four flags in this class start false.
				/// </summary>
				[System.ComponentModel.Description("bit")]
				public bool sat_iptal { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int sat_fileid { get; set; }
								
				
				[System.ComponentModel.Description("bit")]
				public bool sat_hidden { get; set; }
								
				
				[System.ComponentModel.Description("bit")]
				public bool sat_kilitli { get; set; }
								
				
				[System.ComponentModel.Description("bit")]
				public bool sat_degisti { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int sat_checksum { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int sat_create_user { get; set; }
								
				
				/// <summary>
				/// The default DateTime.MinValue lies before the earliest value SQL Server datetime
				/// accepts, so an unset date cannot be stored as it stands.
				/// </summary>
				[System.ComponentModel.Description("datetime")]
				public DateTime sat_create_date { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int sat_lastup_user { get; set; }
								
				
				[System.ComponentModel.Description("datetime")]
				public DateTime sat_lastup_date { get; set; }
								
				
				/// <summary>
				/// The length after the dash is only text in the attribute; the property accepts a
				/// string of any length, so a five-character value is kept whole.
				/// </summary>
				[System.ComponentModel.Description("nvarchar-4")]
				public string sat_special1 { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-4")]
				public string sat_special2 { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-4")]
				public string sat_special3 { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-25")]
				public string sat_stok_kod { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-25")]
				public string sat_cari_kod { get; set; }
								
				
				/// <summary>
				/// V16_SATINALMA_SARTLARI spells this pair sas_evrak_no_seri and sas_evrak_no_sira,
				/// and likewise uses sas_satir_no, sas_belge_no and sas_teslim_sure where this
				/// class has sat_satirno, sat_belgeno and sat_teslimat_sure. Code copying between
				/// the two cannot match these by suffix alone.
				/// </summary>
				[System.ComponentModel.Description("nvarchar-20")]
				public string sat_evrakno_seri { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int sat_evrakno_sira { get; set; }
								
				
				[System.ComponentModel.Description("datetime")]
				public DateTime sat_evrak_tarih { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int sat_satirno { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-50")]
				public string sat_belgeno { get; set; }
								
				
				[System.ComponentModel.Description("datetime")]
				public DateTime sat_belge_tarih { get; set; }
								
				
				/// <summary>
				/// The Description says float while the property is decimal. Decimal reaches only
				/// about 7.9e28 with 28 significant digits, so a float outside that range has no
				/// decimal value.
				/// </summary>
				[System.ComponentModel.Description("float")]
				public decimal sat_asgari_miktar { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int sat_teslimat_sure { get; set; }
								
				
				/// <summary>
				/// Nothing compares this date with sat_bitis_tarih, so any combination of the two,
				/// including both left at DateTime.MinValue, can be held.
				/// </summary>
				[System.ComponentModel.Description("datetime")]
				public DateTime sat_basla_tarih { get; set; }
								
				
				[System.ComponentModel.Description("datetime")]
				public DateTime sat_bitis_tarih { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_brut_fiyat { get; set; }
								
				
				/// <summary>
				/// First of six det_isk groups, each with seven properties in a fixed order:
				/// nvarchar-20 acik, tinyint uyg, durum and vergi, then float-typed kriter, yuzde
				/// and miktar. Group n uses suffix n, so sat_det_isk_miktar4 is the last member of
				/// the fourth group.
				/// </summary>
				[System.ComponentModel.Description("nvarchar-20")]
				public string sat_det_isk_acik1 { get; set; }
								
				
				/// <summary>
				/// byte and tinyint both span 0 to 255. A cast of 300 lands on 44 when unchecked
				/// and throws OverflowException when checked.
				/// </summary>
				[System.ComponentModel.Description("tinyint")]
				public byte sat_det_isk_uyg1 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sat_det_isk_durum1 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sat_det_isk_vergi1 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_det_isk_kriter1 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_det_isk_yuzde1 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_det_isk_miktar1 { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-20")]
				public string sat_det_isk_acik2 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sat_det_isk_uyg2 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sat_det_isk_durum2 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sat_det_isk_vergi2 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_det_isk_kriter2 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_det_isk_yuzde2 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_det_isk_miktar2 { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-20")]
				public string sat_det_isk_acik3 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sat_det_isk_uyg3 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sat_det_isk_durum3 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sat_det_isk_vergi3 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_det_isk_kriter3 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_det_isk_yuzde3 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_det_isk_miktar3 { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-20")]
				public string sat_det_isk_acik4 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sat_det_isk_uyg4 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sat_det_isk_durum4 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sat_det_isk_vergi4 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_det_isk_kriter4 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_det_isk_yuzde4 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_det_isk_miktar4 { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-20")]
				public string sat_det_isk_acik5 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sat_det_isk_uyg5 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sat_det_isk_durum5 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sat_det_isk_vergi5 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_det_isk_kriter5 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_det_isk_yuzde5 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_det_isk_miktar5 { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-20")]
				public string sat_det_isk_acik6 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sat_det_isk_uyg6 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sat_det_isk_durum6 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sat_det_isk_vergi6 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_det_isk_kriter6 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_det_isk_yuzde6 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_det_isk_miktar6 { get; set; }
								
				
				/// <summary>
				/// First of four det_mas groups, keeping the det_isk order, with suffixes 1 to 4
				/// only. The vergi member of each group breaks the sat_ prefix used by its six
				/// siblings.
				/// </summary>
				[System.ComponentModel.Description("nvarchar-20")]
				public string sat_det_mas_acik1 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sat_det_mas_uyg1 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sat_det_mas_durum1 { get; set; }
								
				
				/// <summary>
				/// Starts with sas_ although every other member of this group starts with sat_. The
				/// same holds for sas_det_mas_vergi2 to 4, so a name built as "sat_det_mas_vergi"
				/// plus a number finds none of them.
				/// </summary>
				[System.ComponentModel.Description("tinyint")]
				public byte sas_det_mas_vergi1 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_det_mas_kriter1 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_det_mas_yuzde1 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_det_mas_miktar1 { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-20")]
				public string sat_det_mas_acik2 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sat_det_mas_uyg2 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sat_det_mas_durum2 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_det_mas_vergi2 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_det_mas_kriter2 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_det_mas_yuzde2 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_det_mas_miktar2 { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-20")]
				public string sat_det_mas_acik3 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sat_det_mas_uyg3 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sat_det_mas_durum3 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_det_mas_vergi3 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_det_mas_kriter3 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_det_mas_yuzde3 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_det_mas_miktar3 { get; set; }
								
				
				/// <summary>
				/// Fourth and last det_mas group.
				/// </summary>
				[System.ComponentModel.Description("nvarchar-20")]
				public string sat_det_mas_acik4 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sat_det_mas_uyg4 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sat_det_mas_durum4 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte sas_det_mas_vergi4 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_det_mas_kriter4 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_det_mas_yuzde4 { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_det_mas_miktar4 { get; set; }
								
				
				/// <summary>
				/// Closing block of single columns. Compared with V16_SATINALMA_SARTLARI, it adds
				/// sat_fiyat_liste_no but lacks the run from sas_net_alis_kdvli to sas_satis_fiyat,
				/// sas_evrtipi, sas_aciklama, the maliyet columns, the Kesinlesti flag and the
				/// second uniqueidentifier.
				/// </summary>
				[System.ComponentModel.Description("int")]
				public int sat_odeme_plan { get; set; }
								
				
				/// <summary>
				/// tinyint kept as byte, so it holds 0 to 255.
				/// </summary>
				[System.ComponentModel.Description("tinyint")]
				public byte sat_doviz_cinsi { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int sat_depo_no { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int sat_fiyat_liste_no { get; set; }
								
				
				/// <summary>
				/// A byte and a float-typed decimal that no code here ties together.
				/// </summary>
				[System.ComponentModel.Description("tinyint")]
				public byte sat_miktar_tip { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal sat_miktar { get; set; }
								
				
				/// <summary>
				/// The last two columns are 25-character text and start as null like the other
				/// strings.
				/// </summary>
				[System.ComponentModel.Description("nvarchar-25")]
				public string sat_proje_kodu { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-25")]
				public string sat_srmmrk_kodu { get; set; }
				

    } 
}
