/*
 * Represents one row of a table, with its columns laid out as public properties each tagged with
 * its SQL Server type through a DescriptionAttribute. The class holds data only and derives from
 * MIKROBASE, so any reading, writing or validation happens in code that consumes these names and
 * tags. It mixes two name prefixes, kon_ and kons_. Every float column is typed as C# decimal, so
 * moving a value between column and property needs a conversion between double and decimal.
 */
using System;
using System.ComponentModel;


namespace WelmeVia.MIKRO.V16
{
    public class V16_KONSINYE_HAREKETLERI : MIKROBASE
    {

        /// <summary>
        /// The empty constructor leaves every property at its type default: null strings, zero
        /// numbers and false bools.
        /// </summary>
        public V16_KONSINYE_HAREKETLERI()
        {

        }


        /// <summary>
        /// kon_Guid through kon_special3 form the same sixteen-column opening block as the other
        /// V16 classes shown. The asterisk tag is on this property alone, while kon_sip_uid,
        /// kon_karkon_uid, kon_irs_uid and kon_yetkili_uid carry a plain uniqueidentifier tag.
        /// </summary>
        [Description("uniqueidentifier*")]
		public Guid kon_Guid { get; set; }

        [Description("int")]
		public int kon_DBCno { get; set; }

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

        [Description("bit")]
		public bool kon_degisti { get; set; }

        [Description("int")]
		public int kon_checksum { get; set; }

        [Description("int")]
		public int kon_create_user { get; set; }

        [Description("datetime")]
		public DateTime kon_create_date { get; set; }

        [Description("int")]
		public int kon_lastup_user { get; set; }

        [Description("datetime")]
		public DateTime kon_lastup_date { get; set; }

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

        /// <summary>
        /// As a non-nullable DateTime, kon_tarih cannot represent a database NULL, and an
        /// unassigned value stays DateTime.MinValue.
        /// </summary>
        [Description("datetime")]
		public DateTime kon_tarih { get; set; }

        [Description("tinyint")]
		public byte kon_tip { get; set; }

        [Description("tinyint")]
		public byte kon_normal_iade { get; set; }

        /// <summary>
        /// kon_evrakno_seri, kon_evrakno_sira and kon_satirno are three independent columns;
        /// nothing in this class combines them into a single value.
        /// </summary>
        [Description("nvarchar-20")]
		public string kon_evrakno_seri { get; set; }

        [Description("int")]
		public int kon_evrakno_sira { get; set; }

        [Description("int")]
		public int kon_satirno { get; set; }

        [Description("nvarchar-50")]
		public string kon_belge_no { get; set; }

        [Description("datetime")]
		public DateTime kon_belge_tarih { get; set; }

        [Description("nvarchar-25")]
		public string kon_stok_kod { get; set; }

        [Description("nvarchar-25")]
		public string kon_cari_kod { get; set; }

        [Description("nvarchar-25")]
		public string kon_satici_kod { get; set; }

        /// <summary>
        /// SQL Server float is an 8-byte binary floating type, while this property is decimal. In
        /// C#, converting a double to decimal throws OverflowException for NaN, infinities or
        /// magnitudes beyond about 7.9e28, and a decimal turned back into a double may lose digits.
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
		public DateTime kon_malkabul_tarih { get; set; }

        /// <summary>
        /// As a non-nullable Guid, kon_sip_uid cannot represent a database NULL; the same holds for
        /// the other plain uniqueidentifier properties below.
        /// </summary>
        [Description("uniqueidentifier")]
		public Guid kon_sip_uid { get; set; }

        [Description("float")]
		public decimal kon_islemgoren { get; set; }

        [Description("uniqueidentifier")]
		public Guid kon_karkon_uid { get; set; }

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
        /// From kons_parti_kodu on, most properties use the kons_ prefix instead of kon_, so a
        /// search by the kon_ prefix alone misses them.
        /// </summary>
        [Description("nvarchar-25")]
		public string kons_parti_kodu { get; set; }

        [Description("int")]
		public int kons_lot_no { get; set; }

        [Description("nvarchar-25")]
		public string kons_projekodu { get; set; }

        /// <summary>
        /// kons_har_doviz_cinsi is a byte followed by two decimal columns, and
        /// kons_stok_doviz_cinsi a byte followed by one. No code here links a byte to the decimals
        /// after it.
        /// </summary>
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
        /// Ten byte properties, kons_isk_mas1 to kons_isk_mas10, are followed by ten bool
        /// properties, kons_sat_iskmas1 to kons_sat_iskmas10, then six kons_iskonto and four
        /// kons_masraf decimals. Because the counts differ, index 8 for example has a byte and a
        /// bool but no kons_iskonto8 or kons_masraf8.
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
        /// Each _pntr byte here is followed by a decimal: kons_vergi_pntr by kons_vergi,
        /// kons_masraf_vergi_pntr by kons_masraf_vergi, kons_otv_pntr by kons_otv_vergi, and
        /// kons_oiv_pntr by kons_oiv_vergi. Three bool _fl columns sit among these pairs.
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

        /// <summary>
        /// The kon_ prefix returns from kon_cins onward, apart from kons_oivtutari, which sits here
        /// rather than beside kons_oiv_vergi.
        /// </summary>
        [Description("tinyint")]
		public byte kon_cins { get; set; }

        [Description("tinyint")]
		public byte kon_evraktip { get; set; }

        [Description("nvarchar-25")]
		public string kon_gider_kodu { get; set; }

        [Description("float")]
		public decimal kons_oivtutari { get; set; }

        [Description("uniqueidentifier")]
		public Guid kon_irs_uid { get; set; }

        [Description("uniqueidentifier")]
		public Guid kon_yetkili_uid { get; set; }

        [Description("int")]
		public int kon_nakliyedeposu { get; set; }

        [Description("tinyint")]
		public byte kon_nakliyedurumu { get; set; }

        [Description("nvarchar-50")]
		public string kon_kunye_no { get; set; }

        /// <summary>
        /// kon_eirs_senaryo and kon_eirs_tipi are tinyint codes held as byte; this class defines no
        /// meaning for their values.
        /// </summary>
        [Description("tinyint")]
		public byte kon_eirs_senaryo { get; set; }

        [Description("tinyint")]
		public byte kon_eirs_tipi { get; set; }

        /// <summary>
        /// kon_teslim_tarihi, like kon_tarih, kon_belge_tarih and kon_malkabul_tarih, has no NULL
        /// state, and an unassigned value stays DateTime.MinValue.
        /// </summary>
        [Description("datetime")]
		public DateTime kon_teslim_tarihi { get; set; }

        /// <summary>
        /// Bools default to false, so an instance that never assigns kon_matbu_fl reports false
        /// rather than an unknown state.
        /// </summary>
        [Description("bit")]
		public bool kon_matbu_fl { get; set; }

    }

}
