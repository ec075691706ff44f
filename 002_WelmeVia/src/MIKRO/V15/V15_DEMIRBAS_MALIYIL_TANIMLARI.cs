using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V15
{
    /// <summary>
    /// One instance is one row of the per-year fixed-asset table, prefixed amy_, with amy_maliyil
    /// holding the year as an int and amy_kod a string of at most 25 characters by its description.
    /// Nothing in this class links it to a fixed-asset row or prevents two rows with the same code
    /// and year. The dvr amounts come in groups of three, plain, _alt and _orj, and the ufrs block
    /// at the end repeats that pattern, but the class never checks the three against one another.
    /// The twelve numbered columns in each of the yeniden_dgrlm_yok_fl, satilan_miktar and srmy_art
    /// series are separate properties, not an array: code that loops over them has to build the
    /// names from 1 to 12, and a thirteenth would need its own column. All float columns are held
    /// as decimal, and the date columns start at DateTime.MinValue, outside the SQL datetime range,
    /// until the caller sets them.
    /// </summary>
    public class V15_DEMIRBAS_MALIYIL_TANIMLARI:MIKROBASE
    {
        /// <summary>
        /// Nothing is set here, so every amount is 0, every flag false, every string null and every
        /// date DateTime.MinValue until the caller assigns it.
        /// </summary>
        public V15_DEMIRBAS_MALIYIL_TANIMLARI()
        {

        }
        /// <summary>
        /// int*
        /// </summary>
        [Description("int*")]
        public int amy_RECno { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int amy_RECid_DBCno { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int amy_RECid_RECno { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int amy_SpecRECno { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool amy_iptal { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int amy_fileid { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool amy_hidden { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool amy_kilitli { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool amy_degisti { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int amy_checksum { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int amy_create_user { get; set; }
        /// <summary>
        /// datetime
        /// </summary>
        [Description("datetime")]
        public DateTime amy_create_date { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int amy_lastup_user { get; set; }
        /// <summary>
        /// datetime
        /// </summary>
        [Description("datetime")]
        public DateTime amy_lastup_date { get; set; }
        /// <summary>
        /// nvarchar-4
        /// </summary>
        [Description("nvarchar-4")]
        public string amy_special1 { get; set; }
        /// <summary>
        /// nvarchar-4
        /// </summary>
        [Description("nvarchar-4")]
        public string amy_special2 { get; set; }
        /// <summary>
        /// nvarchar-4
        /// </summary>
        [Description("nvarchar-4")]
        public string amy_special3 { get; set; }
        /// <summary>
        /// nvarchar-25
        /// </summary>
        [Description("nvarchar-25")]
        public string amy_kod { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int amy_maliyil { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_birikmis_amortisman { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_birikmis_amortisman_alt { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_birikmis_amortisman_orj { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_miktar { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_bil_ak_dgr { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_bil_ak_dgr_alt { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_bil_ak_dgr_orj { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_ydf { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_ydf_alt { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_ydf_orj { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_sanal_brk_amortisman { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_sanal_brk_amortisman_alt { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_sanal_brk_amortisman_orj { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_emlak_brk_amortisman { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_emlak_brk_amortisman_alt { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_emlak_brk_amortisman_orj { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl1 { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl2 { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl3 { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl4 { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl5 { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl6 { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl7 { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl8 { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl9 { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl10 { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl11 { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool amy_yeniden_dgrlm_yok_fl12 { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_satilan_miktar1 { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_satilan_miktar2 { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_satilan_miktar3 { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_satilan_miktar4 { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_satilan_miktar5 { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_satilan_miktar6 { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_satilan_miktar7 { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_satilan_miktar8 { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_satilan_miktar9 { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_satilan_miktar10 { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_satilan_miktar11 { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_satilan_miktar12 { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool amy_srmy_art1 { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool amy_srmy_art2 { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool amy_srmy_art3 { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool amy_srmy_art4 { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool amy_srmy_art5 { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool amy_srmy_art6 { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool amy_srmy_art7 { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool amy_srmy_art8 { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool amy_srmy_art9 { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool amy_srmy_art10 { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool amy_srmy_art11 { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool amy_srmy_art12 { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_birikmis_amortisman_ufrs { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_birikmis_amortisman_alt_ufrs { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_birikmis_amortisman_orj_ufrs { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_bil_ak_dgr_ufrs { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_bil_ak_dgr_alt_ufrs { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_bil_ak_dgr_orj_ufrs { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_sanal_brk_amortisman_ufrs { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_sanal_brk_amortisman_alt_ufrs { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_sanal_brk_amortisman_orj_ufrs { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_emlak_brk_amortisman_ufrs { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_emlak_brk_amortisman_alt_ufrs { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal amy_dvr_emlak_brk_amortisman_orj_ufrs { get; set; }
    }
}
