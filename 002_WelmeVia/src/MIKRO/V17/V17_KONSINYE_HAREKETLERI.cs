/*
 * Holds one record as a flat set of public auto-properties, each tagged with a Description string
 * that gives a SQL Server column type and, for text, a length such as "nvarchar-25". The class has
 * no logic of its own: it inherits from MIKROBASE and only carries values. Code that reads or
 * writes it therefore works through the property names and the attribute text, which reflection or
 * TypeDescriptor can read. Properties are named with a "kon_" prefix, broken by one run that uses
 * "kons_". Columns described as float are held as decimal and tinyint as byte, so the column type
 * is recorded by the attribute, not by the CLR type.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V17
{
    /// <summary>
    /// Every property is a plain get/set with no validation. A caller may assign any value its CLR
    /// type allows, and nothing here checks text lengths, trims strings or links related fields.
    /// </summary>
    public class V17_KONSINYE_HAREKETLERI : MIKROBASE
    {
		/// <summary>
		/// The constructor body is empty. A new instance therefore starts with strings null, Guid
		/// properties at Guid.Empty, DateTime properties at DateTime.MinValue, numbers at zero and
		/// flags false, until a caller sets them.
		/// </summary>
		public V17_KONSINYE_HAREKETLERI()
        {

        }
        /// <summary>
        /// Only this Guid carries "uniqueidentifier*" with a trailing asterisk. The other Guid
        /// properties here (kon_sip_uid, kon_karkon_uid, kon_irs_uid and kon_yetkili_uid) use plain
        /// "uniqueidentifier", so code that parses the Description text can tell this one apart by
        /// that mark.
        /// </summary>
        [Description("uniqueidentifier*")]
        public System.Guid kon_Guid { get; set; }
        [Description("int")]
        public Int32 kon_DBCno { get; set; }
        [Description("int")]
        public Int32 kon_SpecRecno { get; set; }
        [Description("bit")]
        public Boolean kon_iptal { get; set; }
        [Description("int")]
        public Int32 kon_fileid { get; set; }
        [Description("bit")]
        public Boolean kon_hidden { get; set; }
        [Description("bit")]
        public Boolean kon_kilitli { get; set; }
        [Description("bit")]
        public Boolean kon_degisti { get; set; }
        [Description("int")]
        public Int32 kon_checksum { get; set; }
        [Description("int")]
        public Int32 kon_create_user { get; set; }
        /// <summary>
        /// DateTime is a non-nullable value type, so a date that was never assigned reads as
        /// DateTime.MinValue rather than null. Code that needs to tell "unset" from a real date has
        /// to compare against that value.
        /// </summary>
        [Description("datetime")]
        public System.DateTime kon_create_date { get; set; }
        [Description("int")]
        public Int32 kon_lastup_user { get; set; }
        [Description("datetime")]
        public System.DateTime kon_lastup_date { get; set; }
        /// <summary>
        /// The number after the hyphen is the column length in characters, and string properties do
        /// not enforce it. For example, a 30-character value fits the 127 of kon_special1, yet the
        /// same value is also accepted by kon_VersionNo, whose attribute says nvarchar-10.
        /// </summary>
        [Description("nvarchar-127")]
        public string kon_special1 { get; set; }
        [Description("nvarchar-127")]
        public string kon_special2 { get; set; }
        [Description("nvarchar-127")]
        public string kon_special3 { get; set; }
        [Description("int")]
        public Int32 kon_MainProgramNo { get; set; }
        [Description("nvarchar-10")]
        public string kon_VersionNo { get; set; }
        [Description("nvarchar-10")]
        public string kon_MenuNo { get; set; }
        [Description("nvarchar-40")]
        public string kon_MikroSpecial1 { get; set; }
        [Description("nvarchar-40")]
        public string kon_MikroSpecial2 { get; set; }
        [Description("nvarchar-40")]
        public string kon_MikroSpecial3 { get; set; }
        /// <summary>
        /// tinyint maps to byte, and both cover 0 to 255. Any byte assigned here is already within
        /// the described column's range, with no conversion or overflow check needed.
        /// </summary>
        [Description("tinyint")]
        public byte kon_ExternalProgramType { get; set; }
        [Description("nvarchar-127")]
        public string kon_ExternalProgramId { get; set; }
        [Description("int")]
        public Int32 kon_Hash { get; set; }
        [Description("int")]
        public Int32 kon_firmano { get; set; }
        [Description("int")]
        public Int32 kon_subeno { get; set; }
        [Description("datetime")]
        public System.DateTime kon_tarih { get; set; }
        [Description("tinyint")]
        public byte kon_tip { get; set; }
        [Description("tinyint")]
        public byte kon_normal_iade { get; set; }
        [Description("nvarchar-20")]
        public string kon_evrakno_seri { get; set; }
        [Description("int")]
        public Int32 kon_evrakno_sira { get; set; }
        [Description("int")]
        public Int32 kon_satirno { get; set; }
        [Description("nvarchar-50")]
        public string kon_belge_no { get; set; }
        [Description("datetime")]
        public System.DateTime kon_belge_tarih { get; set; }
        [Description("nvarchar-25")]
        public string kon_stok_kod { get; set; }
        [Description("nvarchar-25")]
        public string kon_cari_kod { get; set; }
        [Description("nvarchar-25")]
        public string kon_satici_kod { get; set; }
        /// <summary>
        /// This is the first of many "float" columns exposed as decimal. A decimal keeps 28 to 29
        /// significant digits while a SQL float keeps about 15, so digits beyond that cannot
        /// survive a round trip through such a column.
        /// </summary>
        [Description("float")]
        public decimal kon_miktar { get; set; }
        [Description("float")]
        public decimal kon_faturalanan { get; set; }
        [Description("nvarchar-50")]
        public string kon_aciklama { get; set; }
        [Description("int")]
        public Int32 kon_giris_depo_no { get; set; }
        [Description("int")]
        public Int32 kon_cikis_depo_no { get; set; }
        [Description("datetime")]
        public System.DateTime kon_malkabul_tarih { get; set; }
        [Description("uniqueidentifier")]
        public System.Guid kon_sip_uid { get; set; }
        [Description("float")]
        public decimal kon_islemgoren { get; set; }
        [Description("uniqueidentifier")]
        public System.Guid kon_karkon_uid { get; set; }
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
        public Int32 kon_sevk_adresno { get; set; }
        [Description("nvarchar-25")]
        public string kon_cari_srm_merkez { get; set; }
        [Description("nvarchar-25")]
        public string kon_stok_srm_merkez { get; set; }
        /// <summary>
        /// Here the prefix changes from "kon_" to "kons_" for a long run of properties, and "kon_"
        /// returns at kon_cins. Any lookup that matches properties to columns by name has to use
        /// each spelling exactly as it stands.
        /// </summary>
        [Description("nvarchar-25")]
        public string kons_parti_kodu { get; set; }
        [Description("int")]
        public Int32 kons_lot_no { get; set; }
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
        public Int32 kons_odeme_op { get; set; }
        [Description("tinyint")]
        public byte kons_birim_pntr { get; set; }
        [Description("float")]
        public decimal kons_tutar { get; set; }
        /// <summary>
        /// The ten kons_isk_mas byte properties and the ten kons_sat_iskmas flags that follow form
        /// numbered series 1 to 10. Further down, kons_iskonto runs only 1 to 6 and kons_masraf 1
        /// to 4, so code that loops over these series by number needs a different upper bound for
        /// each.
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
        public Boolean kons_sat_iskmas1 { get; set; }
        [Description("bit")]
        public Boolean kons_sat_iskmas2 { get; set; }
        [Description("bit")]
        public Boolean kons_sat_iskmas3 { get; set; }
        [Description("bit")]
        public Boolean kons_sat_iskmas4 { get; set; }
        [Description("bit")]
        public Boolean kons_sat_iskmas5 { get; set; }
        [Description("bit")]
        public Boolean kons_sat_iskmas6 { get; set; }
        [Description("bit")]
        public Boolean kons_sat_iskmas7 { get; set; }
        [Description("bit")]
        public Boolean kons_sat_iskmas8 { get; set; }
        [Description("bit")]
        public Boolean kons_sat_iskmas9 { get; set; }
        [Description("bit")]
        public Boolean kons_sat_iskmas10 { get; set; }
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
        /// Each "_pntr" byte sits beside decimals with the same stem: vergi, masraf_vergi, otv and
        /// oiv. Three of these groups (vergi, otv and oiv) also have a "vergisiz_fl" flag. The
        /// class stores every one of these values independently and enforces no relation between a
        /// byte, its amounts and its flag.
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
        public Boolean kons_vergisiz_fl { get; set; }
        [Description("tinyint")]
        public byte kons_otv_pntr { get; set; }
        [Description("float")]
        public decimal kons_otv_vergi { get; set; }
        [Description("float")]
        public decimal kons_otvtutari { get; set; }
        [Description("bit")]
        public Boolean kons_otvvergisiz_fl { get; set; }
        [Description("tinyint")]
        public byte kons_oiv_pntr { get; set; }
        [Description("float")]
        public decimal kons_oiv_vergi { get; set; }
        [Description("bit")]
        public Boolean kons_oivvergisiz_fl { get; set; }
        [Description("int")]
        public Int32 kons_fiyat_liste_no { get; set; }
        [Description("tinyint")]
        public byte kon_cins { get; set; }
        [Description("tinyint")]
        public byte kon_evraktip { get; set; }
        [Description("nvarchar-25")]
        public string kon_gider_kodu { get; set; }
        /// <summary>
        /// kons_oivtutari is declared apart from the other kons_oiv properties, after the kon_
        /// fields. Access by name is unaffected, but a listing of properties in declaration order
        /// shows it here rather than beside kons_oiv_vergi.
        /// </summary>
        [Description("float")]
        public decimal kons_oivtutari { get; set; }
        [Description("uniqueidentifier")]
        public System.Guid kon_irs_uid { get; set; }
        [Description("uniqueidentifier")]
        public System.Guid kon_yetkili_uid { get; set; }
        [Description("int")]
        public Int32 kon_nakliyedeposu { get; set; }
        [Description("tinyint")]
        public byte kon_nakliyedurumu { get; set; }
        [Description("nvarchar-50")]
        public string kon_kunye_no { get; set; }
        [Description("tinyint")]
        public byte kon_eirs_senaryo { get; set; }
        [Description("tinyint")]
        public byte kon_eirs_tipi { get; set; }
        [Description("datetime")]
        public System.DateTime kon_teslim_tarihi { get; set; }
        /// <summary>
        /// This is the last property. The class declares no methods or overrides, so equality,
        /// copying and persistence behaviour come from MIKROBASE, from object, or from code outside
        /// the class.
        /// </summary>
        [Description("bit")]
        public Boolean kon_matbu_fl { get; set; }
    }
}
