/*
 * Defines a data holder with no logic of its own: one public auto-property per column, each set
 * and read by outside code through a class derived from MIKROBASE. Every property carries a
 * Description attribute whose text names a SQL column type, and for nvarchar a length after the
 * dash. Code that reads these attributes sees the intended column type, while the property itself
 * shows the CLR type. The columns run as follows: a sixteen-column header shared with the other
 * classes in this document, a code and an int year, then repeated groups of decimal triplets and
 * four twelve-slot series.
 */
namespace WelmeVia.MIKRO.V16
{
    public class V16_DEMIRBAS_MALIYIL_TANIMLARI : MIKROBASE
    {
        /// <summary>
        /// The constructor assigns nothing, so a new instance starts with CLR defaults: bools
        /// false, ints and decimals 0, strings null, and DateTime properties at DateTime.MinValue.
        /// </summary>
        public V16_DEMIRBAS_MALIYIL_TANIMLARI()
        {
        }

        /// <summary>
        /// Starts the sixteen header properties that every class here repeats in the same order
        /// under its own prefix. Only this Guid column has the asterisk in its attribute text,
        /// which lets attribute-reading code tell it apart from a plain uniqueidentifier column.
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier*")]
        public System.Guid amy_Guid { get; set; }
        [System.ComponentModel.Description("int")]
        public int amy_DBCno { get; set; }
        [System.ComponentModel.Description("int")]
        public int amy_SpecRECno { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_iptal { get; set; }
        [System.ComponentModel.Description("int")]
        public int amy_fileid { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_hidden { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_kilitli { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_degisti { get; set; }
        [System.ComponentModel.Description("int")]
        public int amy_checksum { get; set; }
        [System.ComponentModel.Description("int")]
        public int amy_create_user { get; set; }
        /// <summary>
        /// DateTime here is not nullable. An unset value stays at DateTime.MinValue, which is
        /// earlier than the smallest value a SQL Server datetime column accepts, so it must be set
        /// before it goes to such a column.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime amy_create_date { get; set; }
        [System.ComponentModel.Description("int")]
        public int amy_lastup_user { get; set; }
        [System.ComponentModel.Description("datetime")]
        public System.DateTime amy_lastup_date { get; set; }
        /// <summary>
        /// The nvarchar-4 length appears only in the attribute text. The property itself accepts
        /// and holds a string of any length, or null.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string amy_special1 { get; set; }
        [System.ComponentModel.Description("nvarchar-4")]
        public string amy_special2 { get; set; }
        [System.ComponentModel.Description("nvarchar-4")]
        public string amy_special3 { get; set; }
        /// <summary>
        /// amy_kod is the only string after the header, and amy_maliyil is a plain int. Neither one
        /// is checked or derived inside the class.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string amy_kod { get; set; }
        [System.ComponentModel.Description("int")]
        public int amy_maliyil { get; set; }
        /// <summary>
        /// Each "float" column is held as decimal. SQL float is a double, so values are converted
        /// between double and decimal whenever they move. decimal keeps more exact digits but has a
        /// far smaller range, about ±7.9e28, and converting a double beyond that range throws
        /// OverflowException. Most amounts here come in threes: a base name, then _alt, then _orj.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_birikmis_amortisman { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_birikmis_amortisman_alt { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_birikmis_amortisman_orj { get; set; }
        /// <summary>
        /// amy_dvr_miktar stands alone. It has no _alt or _orj variant and no _ufrs counterpart
        /// later in the class.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_miktar { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_bil_ak_dgr { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_bil_ak_dgr_alt { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_bil_ak_dgr_orj { get; set; }
        /// <summary>
        /// The ydf triplet follows the same base/_alt/_orj pattern. Unlike the amortisman and
        /// bil_ak_dgr groups, it has no _ufrs copy below.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_ydf { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_ydf_alt { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_ydf_orj { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_sanal_brk_amortisman { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_sanal_brk_amortisman_alt { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_sanal_brk_amortisman_orj { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_emlak_brk_amortisman { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_emlak_brk_amortisman_alt { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_emlak_brk_amortisman_orj { get; set; }
        /// <summary>
        /// Starts the first of four series that each hold exactly twelve members, numbered fl1 to
        /// fl12 here. They are separate properties, not an array, so code that walks them by index
        /// has to build or list the names. For example, index 7 gives amy_yeniden_dgrlm_yok_fl7.
        /// Setting one leaves the other eleven untouched.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl1 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl2 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl3 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl4 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl5 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl6 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl7 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl8 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl9 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl10 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl11 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl12 { get; set; }
        /// <summary>
        /// Twelve decimals numbered 1 to 12, the same numbering as the flag series around them.
        /// Nothing in the class links amy_satilan_miktar3 to the third flag of any series; any such
        /// pairing lives in the calling code.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal amy_satilan_miktar1 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_satilan_miktar2 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_satilan_miktar3 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_satilan_miktar4 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_satilan_miktar5 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_satilan_miktar6 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_satilan_miktar7 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_satilan_miktar8 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_satilan_miktar9 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_satilan_miktar10 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_satilan_miktar11 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_satilan_miktar12 { get; set; }
        /// <summary>
        /// Third twelve-slot series, again separate bools from 1 to 12 that default to false.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool amy_srmy_art1 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_srmy_art2 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_srmy_art3 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_srmy_art4 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_srmy_art5 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_srmy_art6 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_srmy_art7 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_srmy_art8 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_srmy_art9 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_srmy_art10 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_srmy_art11 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_srmy_art12 { get; set; }
        /// <summary>
        /// The _ufrs group repeats four of the earlier triplets with the suffix placed last:
        /// birikmis_amortisman, bil_ak_dgr, sanal_brk_amortisman and emlak_brk_amortisman. For
        /// example, amy_dvr_birikmis_amortisman_alt becomes amy_dvr_birikmis_amortisman_alt_ufrs.
        /// Code that derives one name from the other must add the suffix at the end, not after the
        /// base.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_birikmis_amortisman_ufrs { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_birikmis_amortisman_alt_ufrs { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_birikmis_amortisman_orj_ufrs { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_bil_ak_dgr_ufrs { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_bil_ak_dgr_alt_ufrs { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_bil_ak_dgr_orj_ufrs { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_sanal_brk_amortisman_ufrs { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_sanal_brk_amortisman_alt_ufrs { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_sanal_brk_amortisman_orj_ufrs { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_emlak_brk_amortisman_ufrs { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_emlak_brk_amortisman_alt_ufrs { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_emlak_brk_amortisman_orj_ufrs { get; set; }
        /// <summary>
        /// Fourth and last twelve-slot bool series, numbered fl1 to fl12 like the first.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool amy_amortisman_hesaplanmasin_fl1 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_amortisman_hesaplanmasin_fl2 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_amortisman_hesaplanmasin_fl3 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_amortisman_hesaplanmasin_fl4 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_amortisman_hesaplanmasin_fl5 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_amortisman_hesaplanmasin_fl6 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_amortisman_hesaplanmasin_fl7 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_amortisman_hesaplanmasin_fl8 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_amortisman_hesaplanmasin_fl9 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_amortisman_hesaplanmasin_fl10 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_amortisman_hesaplanmasin_fl11 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool amy_amortisman_hesaplanmasin_fl12 { get; set; }
        /// <summary>
        /// This group is spelled amort rather than amortisman. It carries all six variants in one
        /// run: base, _alt, _orj, then the same three with _ufrs.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_hsplanmamis_amort { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_hsplanmamis_amort_alt { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_hsplanmamis_amort_orj { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_hsplanmamis_amort_ufrs { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_hsplanmamis_amort_alt_ufrs { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_hsplanmamis_amort_orj_ufrs { get; set; }
        /// <summary>
        /// This group names its base variant _ana instead of leaving it bare. Code that builds
        /// names by adding _alt or _orj to a base name gets this group wrong unless it handles
        /// _ana.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_yenileme_fonu_bedeli_ana { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_yenileme_fonu_bedeli_alt { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_yenileme_fonu_bedeli_orj { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_yenileme_fonu_bedeli_ana_ufrs { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_yenileme_fonu_bedeli_alt_ufrs { get; set; }
        /// <summary>
        /// Last property. The class holds no totals or checks across these columns, so every value
        /// stays exactly as the caller set it.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal amy_dvr_yenileme_fonu_bedeli_orj_ufrs { get; set; }
    }
}
