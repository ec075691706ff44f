/*
 * Holds a second record shape built the same way as V17_DEMIRBASLAR: a MIKROBASE subclass with
 * only auto-properties, each tagged with a Description string giving its SQL Server column type.
 * After the shared header block come amy_kod and amy_maliyil, then carried-amount triples and four
 * series each numbered 1 to 12, then their _ufrs counterparts and further triples. Nothing here
 * computes or cross-checks values. The numbered series and the plain-versus-_ufrs pairs stay
 * consistent only if the code that fills them keeps them so.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V17
{
    /// <summary>
    /// Declares only properties and no collections. Every numbered value is its own property rather
    /// than an array element.
    /// </summary>
    public class V17_DEMIRBAS_MALIYIL_TANIMLARI : MIKROBASE
    {
        /// <summary>
        /// The empty constructor leaves all 48 numbered flags false and all numbered quantities
        /// zero, so an instance that is not filled reads as every index being unset.
        /// </summary>
        public V17_DEMIRBAS_MALIYIL_TANIMLARI()
        {
        }

        /// <summary>
        /// As on dem_Guid, the Description ends in an asterisk, and it is the only one in this
        /// class that does.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid amy_Guid { get; set; }
        /// <summary>
        /// From here through amy_Hash, the names, types and lengths match the header block of
        /// V17_DEMIRBASLAR property for property, apart from the prefix.
        /// </summary>
        [Description("int")]
        public int amy_DBCno { get; set; }
        [Description("int")]
        public int amy_SpecRECno { get; set; }
        [Description("bit")]
        public bool amy_iptal { get; set; }
        [Description("int")]
        public int amy_fileid { get; set; }
        [Description("bit")]
        public bool amy_hidden { get; set; }
        [Description("bit")]
        public bool amy_kilitli { get; set; }
        [Description("bit")]
        public bool amy_degisti { get; set; }
        [Description("int")]
        public int amy_checksum { get; set; }
        [Description("int")]
        public int amy_create_user { get; set; }
        [Description("datetime")]
        public DateTime amy_create_date { get; set; }
        [Description("int")]
        public int amy_lastup_user { get; set; }
        [Description("datetime")]
        public DateTime amy_lastup_date { get; set; }
        [Description("nvarchar-127")]
        public string amy_special1 { get; set; }
        [Description("nvarchar-127")]
        public string amy_special2 { get; set; }
        [Description("nvarchar-127")]
        public string amy_special3 { get; set; }
        [Description("int")]
        public int amy_MainProgramNo { get; set; }
        [Description("nvarchar-10")]
        public string amy_VersionNo { get; set; }
        [Description("nvarchar-10")]
        public string amy_MenuNo { get; set; }
        [Description("nvarchar-40")]
        public string amy_MikroSpecial1 { get; set; }
        [Description("nvarchar-40")]
        public string amy_MikroSpecial2 { get; set; }
        [Description("nvarchar-40")]
        public string amy_MikroSpecial3 { get; set; }
        [Description("tinyint")]
        public byte amy_ExternalProgramType { get; set; }
        [Description("nvarchar-127")]
        public string amy_ExternalProgramId { get; set; }
        [Description("int")]
        public int amy_Hash { get; set; }
        [Description("nvarchar-25")]
        public string amy_kod { get; set; }
        /// <summary>
        /// amy_maliyil is a plain int. The class puts no range check on it, so zero or a negative
        /// number is accepted as readily as any other value.
        /// </summary>
        [Description("int")]
        public int amy_maliyil { get; set; }
        /// <summary>
        /// Carried amounts come as triples of base, _alt and _orj, all float-described decimals.
        /// amy_dvr_miktar stands alone without _alt or _orj variants.
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_birikmis_amortisman { get; set; }
        [Description("float")]
        public decimal amy_dvr_birikmis_amortisman_alt { get; set; }
        [Description("float")]
        public decimal amy_dvr_birikmis_amortisman_orj { get; set; }
        [Description("float")]
        public decimal amy_dvr_miktar { get; set; }
        [Description("float")]
        public decimal amy_dvr_bil_ak_dgr { get; set; }
        [Description("float")]
        public decimal amy_dvr_bil_ak_dgr_alt { get; set; }
        [Description("float")]
        public decimal amy_dvr_bil_ak_dgr_orj { get; set; }
        [Description("float")]
        public decimal amy_dvr_ydf { get; set; }
        [Description("float")]
        public decimal amy_dvr_ydf_alt { get; set; }
        [Description("float")]
        public decimal amy_dvr_ydf_orj { get; set; }
        [Description("float")]
        public decimal amy_dvr_sanal_brk_amortisman { get; set; }
        [Description("float")]
        public decimal amy_dvr_sanal_brk_amortisman_alt { get; set; }
        [Description("float")]
        public decimal amy_dvr_sanal_brk_amortisman_orj { get; set; }
        [Description("float")]
        public decimal amy_dvr_emlak_brk_amortisman { get; set; }
        [Description("float")]
        public decimal amy_dvr_emlak_brk_amortisman_alt { get; set; }
        [Description("float")]
        public decimal amy_dvr_emlak_brk_amortisman_orj { get; set; }
        /// <summary>
        /// The twelve flags are separate properties numbered 1 to 12. Code that picks one by number
        /// must map the number to a name, for example 3 to amy_yeniden_dgrlm_yok_fl3, through
        /// reflection or a switch, and an index of 0 or 13 matches no property.
        /// </summary>
        [Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl1 { get; set; }
        [Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl2 { get; set; }
        [Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl3 { get; set; }
        [Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl4 { get; set; }
        [Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl5 { get; set; }
        [Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl6 { get; set; }
        [Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl7 { get; set; }
        [Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl8 { get; set; }
        [Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl9 { get; set; }
        [Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl10 { get; set; }
        [Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl11 { get; set; }
        [Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl12 { get; set; }
        /// <summary>
        /// The quantities share the 1-to-12 numbering of the flag series. Each is a float-described
        /// decimal that starts at zero and has no sign check.
        /// </summary>
        [Description("float")]
        public decimal amy_satilan_miktar1 { get; set; }
        [Description("float")]
        public decimal amy_satilan_miktar2 { get; set; }
        [Description("float")]
        public decimal amy_satilan_miktar3 { get; set; }
        [Description("float")]
        public decimal amy_satilan_miktar4 { get; set; }
        [Description("float")]
        public decimal amy_satilan_miktar5 { get; set; }
        [Description("float")]
        public decimal amy_satilan_miktar6 { get; set; }
        [Description("float")]
        public decimal amy_satilan_miktar7 { get; set; }
        [Description("float")]
        public decimal amy_satilan_miktar8 { get; set; }
        [Description("float")]
        public decimal amy_satilan_miktar9 { get; set; }
        [Description("float")]
        public decimal amy_satilan_miktar10 { get; set; }
        [Description("float")]
        public decimal amy_satilan_miktar11 { get; set; }
        [Description("float")]
        public decimal amy_satilan_miktar12 { get; set; }
        /// <summary>
        /// A third numbered series of twelve bools, set independently of the other series with the
        /// same index.
        /// </summary>
        [Description("bit")]
        public bool amy_srmy_art1 { get; set; }
        [Description("bit")]
        public bool amy_srmy_art2 { get; set; }
        [Description("bit")]
        public bool amy_srmy_art3 { get; set; }
        [Description("bit")]
        public bool amy_srmy_art4 { get; set; }
        [Description("bit")]
        public bool amy_srmy_art5 { get; set; }
        [Description("bit")]
        public bool amy_srmy_art6 { get; set; }
        [Description("bit")]
        public bool amy_srmy_art7 { get; set; }
        [Description("bit")]
        public bool amy_srmy_art8 { get; set; }
        [Description("bit")]
        public bool amy_srmy_art9 { get; set; }
        [Description("bit")]
        public bool amy_srmy_art10 { get; set; }
        [Description("bit")]
        public bool amy_srmy_art11 { get; set; }
        [Description("bit")]
        public bool amy_srmy_art12 { get; set; }
        /// <summary>
        /// These _ufrs triples mirror four of the carried triples above: birikmis_amortisman,
        /// bil_ak_dgr, sanal_brk_amortisman and emlak_brk_amortisman. amy_dvr_ydf and
        /// amy_dvr_miktar have no _ufrs counterpart in this class.
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_birikmis_amortisman_ufrs { get; set; }
        [Description("float")]
        public decimal amy_dvr_birikmis_amortisman_alt_ufrs { get; set; }
        [Description("float")]
        public decimal amy_dvr_birikmis_amortisman_orj_ufrs { get; set; }
        [Description("float")]
        public decimal amy_dvr_bil_ak_dgr_ufrs { get; set; }
        [Description("float")]
        public decimal amy_dvr_bil_ak_dgr_alt_ufrs { get; set; }
        [Description("float")]
        public decimal amy_dvr_bil_ak_dgr_orj_ufrs { get; set; }
        [Description("float")]
        public decimal amy_dvr_sanal_brk_amortisman_ufrs { get; set; }
        [Description("float")]
        public decimal amy_dvr_sanal_brk_amortisman_alt_ufrs { get; set; }
        [Description("float")]
        public decimal amy_dvr_sanal_brk_amortisman_orj_ufrs { get; set; }
        [Description("float")]
        public decimal amy_dvr_emlak_brk_amortisman_ufrs { get; set; }
        [Description("float")]
        public decimal amy_dvr_emlak_brk_amortisman_alt_ufrs { get; set; }
        [Description("float")]
        public decimal amy_dvr_emlak_brk_amortisman_orj_ufrs { get; set; }
        /// <summary>
        /// The fourth numbered series of twelve bools, addressed by index in the same way as the
        /// earlier series.
        /// </summary>
        [Description("bit")]
        public bool amy_amortisman_hesaplanmasin_fl1 { get; set; }
        [Description("bit")]
        public bool amy_amortisman_hesaplanmasin_fl2 { get; set; }
        [Description("bit")]
        public bool amy_amortisman_hesaplanmasin_fl3 { get; set; }
        [Description("bit")]
        public bool amy_amortisman_hesaplanmasin_fl4 { get; set; }
        [Description("bit")]
        public bool amy_amortisman_hesaplanmasin_fl5 { get; set; }
        [Description("bit")]
        public bool amy_amortisman_hesaplanmasin_fl6 { get; set; }
        [Description("bit")]
        public bool amy_amortisman_hesaplanmasin_fl7 { get; set; }
        [Description("bit")]
        public bool amy_amortisman_hesaplanmasin_fl8 { get; set; }
        [Description("bit")]
        public bool amy_amortisman_hesaplanmasin_fl9 { get; set; }
        [Description("bit")]
        public bool amy_amortisman_hesaplanmasin_fl10 { get; set; }
        [Description("bit")]
        public bool amy_amortisman_hesaplanmasin_fl11 { get; set; }
        [Description("bit")]
        public bool amy_amortisman_hesaplanmasin_fl12 { get; set; }
        /// <summary>
        /// One triple of carried amounts followed by its _ufrs triple. The two sets are independent
        /// fields, and nothing makes one follow from the other.
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_hsplanmamis_amort { get; set; }
        [Description("float")]
        public decimal amy_dvr_hsplanmamis_amort_alt { get; set; }
        [Description("float")]
        public decimal amy_dvr_hsplanmamis_amort_orj { get; set; }
        [Description("float")]
        public decimal amy_dvr_hsplanmamis_amort_ufrs { get; set; }
        [Description("float")]
        public decimal amy_dvr_hsplanmamis_amort_alt_ufrs { get; set; }
        [Description("float")]
        public decimal amy_dvr_hsplanmamis_amort_orj_ufrs { get; set; }
        /// <summary>
        /// These six names match dem_yenileme_fonu_bedeli_* in V17_DEMIRBASLAR apart from the
        /// amy_dvr_ prefix: _ana, _alt and _orj, each plain and with _ufrs, all float-described
        /// decimals.
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_yenileme_fonu_bedeli_ana { get; set; }
        [Description("float")]
        public decimal amy_dvr_yenileme_fonu_bedeli_alt { get; set; }
        [Description("float")]
        public decimal amy_dvr_yenileme_fonu_bedeli_orj { get; set; }
        [Description("float")]
        public decimal amy_dvr_yenileme_fonu_bedeli_ana_ufrs { get; set; }
        [Description("float")]
        public decimal amy_dvr_yenileme_fonu_bedeli_alt_ufrs { get; set; }
        [Description("float")]
        public decimal amy_dvr_yenileme_fonu_bedeli_orj_ufrs { get; set; }
    }

}
