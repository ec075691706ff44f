/*
 * Holds one row's worth of values as public auto-properties on a MIKROBASE subclass, each tagged
 * with a Description string in SQL Server type names. Apart from the shared leading block from
 * kon_RECno to kon_special3, most members come in runs: numbered groups of ten or fewer, pairs of
 * ints, and byte properties that sit next to decimal amounts. The class does no computation over
 * these. Any totals, rate conversions or pairing rules belong to whatever code fills or reads the
 * object. Every value-type property has a non-null default, so an unset field cannot be told apart
 * from one set to zero or false.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V14
{
    /// <summary>
    /// This is the largest class in the namespace. Reflection-based mapping over it walks well over
    /// a hundred properties, all public with both getter and setter.
    /// </summary>
    public class V14_KONSINYE_HAREKETLERI : MIKROBASE
    {
        /// <summary>
        /// The empty constructor leaves every numeric amount at 0m and every date at
        /// DateTime.MinValue. A zero quantity and a never-set quantity look the same.
        /// </summary>
        public V14_KONSINYE_HAREKETLERI() { }

        /// <summary>
        /// This is the only property tagged "int*" here; the other ints carry the plain "int" tag.
        /// </summary>
        [Description("int*")]
        public int kon_RECno {get;set;}

        [Description("int")]
        public int kon_RECid_DBCno {get;set;}

        [Description("int")]
        public int kon_RECid_RECno {get;set;}

        [Description("int")]
        public int kon_SpecRecno {get;set;}

        [Description("bit")]
        public bool kon_iptal {get;set;}

        [Description("int")]
        public int kon_fileid {get;set;}

        [Description("bit")]
        public bool kon_hidden {get;set;}

        [Description("bit")]
        public bool kon_kilitli {get;set;}

        [Description("bit")]
        public bool kon_degisti {get;set;}

        [Description("int")]
        public int kon_checksum {get;set;}

        [Description("int")]
        public int kon_create_user {get;set;}

        [Description("datetime")]
        public DateTime kon_create_date {get;set;}

        [Description("int")]
        public int kon_lastup_user {get;set;}

        [Description("datetime")]
        public DateTime kon_lastup_date {get;set;}

        [Description("nvarchar-4")]
        public string kon_special1 {get;set;}

        [Description("nvarchar-4")]
        public string kon_special2 {get;set;}

        [Description("nvarchar-4")]
        public string kon_special3 {get;set;}

        [Description("int")]
        public int kon_firmano {get;set;}

        [Description("int")]
        public int kon_subeno {get;set;}

        /// <summary>
        /// kon_tarih, kon_belge_tarih and kon_malkabul_tarih are independent DateTime values. The
        /// class does not require any order among them, and none can be null.
        /// </summary>
        [Description("datetime")]
        public DateTime kon_tarih {get;set;}

        [Description("tinyint")]
        public byte kon_tip {get;set;}

        [Description("tinyint")]
        public byte kon_normal_iade {get;set;}

        [Description("nvarchar-6")]
        public string kon_evrakno_seri {get;set;}

        [Description("int")]
        public int kon_evrakno_sira {get;set;}

        [Description("int")]
        public int kon_satirno {get;set;}

        [Description("nvarchar-20")]
        public string kon_belge_no {get;set;}

        [Description("datetime")]
        public DateTime kon_belge_tarih {get;set;}

        [Description("nvarchar-25")]
        public string kon_stok_kod {get;set;}

        [Description("nvarchar-25")]
        public string kon_cari_kod {get;set;}

        [Description("nvarchar-25")]
        public string kon_satici_kod {get;set;}

        /// <summary>
        /// The tag reads "float" but the property is decimal. The attribute is plain text that the
        /// compiler never checks against the property type, so code moving values between the two
        /// must convert double to decimal itself. That conversion throws OverflowException for
        /// values outside decimal's range.
        /// </summary>
        [Description("float")]
        public decimal kon_miktar {get;set;}

        [Description("float")]
        public decimal kon_faturalanan {get;set;}

        [Description("nvarchar-50")]
        public string kon_aciklama {get;set;}

        [Description("int")]
        public int kon_giris_depo_no {get;set;}

        [Description("int")]
        public int kon_cikis_depo_no {get;set;}

        [Description("datetime")]
        public DateTime kon_malkabul_tarih {get;set;}

        /// <summary>
        /// The RECid values appear as separate DBCno and RECno int pairs: the record's own pair,
        /// plus sip_, karkonRecId_, irs_ and yetkili_recid_. Each half is set on its own, and the
        /// class never checks that both halves are filled together.
        /// </summary>
        [Description("int")]
        public int kon_sip_RECid_DBCno {get;set;}

        [Description("int")]
        public int kon_sip_RECid_RECno {get;set;}

        [Description("float")]
        public decimal kon_islemgoren {get;set;}

        [Description("int")]
        public int kon_karkonRecId_DBCn {get;set;}

        [Description("int")]
        public int kon_karkonRecId_RECn {get;set;}

        [Description("float")]
        public decimal kon_netagirlik {get;set;}

        [Description("float")]
        public decimal kon_brutagirlik {get;set;}

        [Description("float")]
        public decimal kon_rehinmiktari {get;set;}

        [Description("float")]
        public decimal kon_rehinfiyati {get;set;}

        [Description("float")]
        public decimal kon_miktar2 {get;set;}

        [Description("float")]
        public decimal kon_islemgoren2 {get;set;}

        [Description("float")]
        public decimal kon_sandikmiktari {get;set;}

        [Description("float")]
        public decimal kon_sandikfiyati {get;set;}

        [Description("int")]
        public int kon_sevk_adresno {get;set;}

        [Description("nvarchar-25")]
        public string kon_cari_srm_merkez {get;set;}

        [Description("nvarchar-25")]
        public string kon_stok_srm_merkez {get;set;}

        /// <summary>
        /// From this property on, most names use the prefix kons_ instead of kon_, until kon_cins
        /// below switches back. Code that picks members by prefix must accept both forms, or it
        /// will skip this whole block.
        /// </summary>
        [Description("nvarchar-25")]
        public string kons_parti_kodu {get;set;}

        [Description("int")]
        public int kons_lot_no {get;set;}

        [Description("nvarchar-25")]
        public string kons_projekodu {get;set;}

        [Description("tinyint")]
        public byte kons_har_doviz_cinsi {get;set;}

        [Description("float")]
        public decimal kons_har_doviz_kuru {get;set;}

        [Description("float")]
        public decimal kons_alt_doviz_kuru {get;set;}

        [Description("tinyint")]
        public byte kons_stok_doviz_cinsi {get;set;}

        [Description("float")]
        public decimal kons_stok_doviz_kuru {get;set;}

        [Description("int")]
        public int kons_odeme_op {get;set;}

        [Description("tinyint")]
        public byte kons_birim_pntr {get;set;}

        [Description("float")]
        public decimal kons_tutar {get;set;}

        /// <summary>
        /// There are ten byte properties, kons_isk_mas1 through kons_isk_mas10, each limited to 0
        /// to 255. They are separate members, not an array.
        /// </summary>
        [Description("tinyint")]
        public byte kons_isk_mas1 {get;set;}

        [Description("tinyint")]
        public byte kons_isk_mas2 {get;set;}

        [Description("tinyint")]
        public byte kons_isk_mas3 {get;set;}

        [Description("tinyint")]
        public byte kons_isk_mas4 {get;set;}

        [Description("tinyint")]
        public byte kons_isk_mas5 {get;set;}

        [Description("tinyint")]
        public byte kons_isk_mas6 {get;set;}

        [Description("tinyint")]
        public byte kons_isk_mas7 {get;set;}

        [Description("tinyint")]
        public byte kons_isk_mas8 {get;set;}

        [Description("tinyint")]
        public byte kons_isk_mas9 {get;set;}

        [Description("tinyint")]
        public byte kons_isk_mas10 {get;set;}

        /// <summary>
        /// This is a second run of ten, matching the numbering of kons_isk_mas1 to 10 above, but as
        /// bools. Nothing links the Nth bool to the Nth byte.
        /// </summary>
        [Description("bit")]
        public bool kons_sat_iskmas1 {get;set;}

        [Description("bit")]
        public bool kons_sat_iskmas2 {get;set;}

        [Description("bit")]
        public bool kons_sat_iskmas3 {get;set;}

        [Description("bit")]
        public bool kons_sat_iskmas4 {get;set;}

        [Description("bit")]
        public bool kons_sat_iskmas5 {get;set;}

        [Description("bit")]
        public bool kons_sat_iskmas6 {get;set;}

        [Description("bit")]
        public bool kons_sat_iskmas7 {get;set;}

        [Description("bit")]
        public bool kons_sat_iskmas8 {get;set;}

        [Description("bit")]
        public bool kons_sat_iskmas9 {get;set;}

        [Description("bit")]
        public bool kons_sat_iskmas10 {get;set;}

        /// <summary>
        /// The numbered decimal groups differ in size: six kons_iskonto values and, after them,
        /// four kons_masraf values. Code that loops over them by index must use each group's own
        /// count.
        /// </summary>
        [Description("float")]
        public decimal kons_iskonto1 {get;set;}

        [Description("float")]
        public decimal kons_iskonto2 {get;set;}

        [Description("float")]
        public decimal kons_iskonto3 {get;set;}

        [Description("float")]
        public decimal kons_iskonto4 {get;set;}

        [Description("float")]
        public decimal kons_iskonto5 {get;set;}

        [Description("float")]
        public decimal kons_iskonto6 {get;set;}

        [Description("float")]
        public decimal kons_masraf1 {get;set;}

        [Description("float")]
        public decimal kons_masraf2 {get;set;}

        [Description("float")]
        public decimal kons_masraf3 {get;set;}

        [Description("float")]
        public decimal kons_masraf4 {get;set;}

        /// <summary>
        /// Each byte _pntr property here sits just before a decimal: vergi_pntr and vergi,
        /// masraf_vergi_pntr and masraf_vergi, otv_pntr and otv_vergi, oiv_pntr and oiv_vergi. The
        /// class only stores them side by side and does not relate the two values.
        /// </summary>
        [Description("tinyint")]
        public byte kons_vergi_pntr {get;set;}

        [Description("float")]
        public decimal kons_vergi {get;set;}

        [Description("tinyint")]
        public byte kons_masraf_vergi_pntr {get;set;}

        [Description("float")]
        public decimal kons_masraf_vergi {get;set;}

        [Description("bit")]
        public bool kons_vergisiz_fl {get;set;}

        [Description("tinyint")]
        public byte kons_otv_pntr {get;set;}

        [Description("float")]
        public decimal kons_otv_vergi {get;set;}

        [Description("float")]
        public decimal kons_otvtutari {get;set;}

        [Description("bit")]
        public bool kons_otvvergisiz_fl {get;set;}

        [Description("tinyint")]
        public byte kons_oiv_pntr {get;set;}

        [Description("float")]
        public decimal kons_oiv_vergi {get;set;}

        [Description("bit")]
        public bool kons_oivvergisiz_fl {get;set;}

        [Description("int")]
        public int kons_fiyat_liste_no {get;set;}

        /// <summary>
        /// The kon_ prefix resumes here after the kons_ block, so the last members of the class mix
        /// both prefixes.
        /// </summary>
        [Description("tinyint")]
        public byte kon_cins {get;set;}

        [Description("tinyint")]
        public byte kon_evraktip {get;set;}

        [Description("nvarchar-25")]
        public string kon_gider_kodu {get;set;}

        [Description("float")]
        public decimal kons_oivtutari {get;set;}

        /// <summary>
        /// These are another DBCno and RECno int pair, defaulting to 0 like the rest. A pair of
        /// zeros cannot be told apart from an unset pair.
        /// </summary>
        [Description("int")]
        public int kon_irs_RECid_DBCno {get;set;}

        [Description("int")]
        public int kon_irs_RECid_RECno {get;set;}

        [Description("int")]
        public int kon_yetkili_recid_dbcno {get;set;}

        [Description("int")]
        public int kon_yetkili_recid_recno {get;set;}

        [Description("int")]
        public int kon_nakliyedeposu {get;set;}

        [Description("tinyint")]
        public byte kon_nakliyedurumu {get;set;}
    }
}
