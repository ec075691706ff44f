/*
 * Holds one row of typed columns as public auto-properties, each tagged with a column type name
 * through Description. Most of the class is decimal members tagged float. They fall into five
 * groups, each one miktar member plus three numbered members, and then two triples suffixed _Ana,
 * _Alt and _Orj. No member is derived from another. Every float-tagged decimal must be converted
 * from the double that ADO.NET yields for SQL float.
 */
using System;

namespace WelmeVia.MIKRO.V15
{
    /// <summary>
    /// Instances carry no behaviour; every member starts at its C# default until assigned.
    /// </summary>
    public class V15_ISEMRI_MALZEME_DURUMLARI : MIKROBASE
    {

        //--------ALANLAR--------

        [System.ComponentModel.Description("int*")]
        public int ish_RECno { get; set; }

        [System.ComponentModel.Description("int")]
        public int ish_RECid_DBCno { get; set; }

        [System.ComponentModel.Description("int")]
        public int ish_RECid_RECno { get; set; }

        [System.ComponentModel.Description("int")]
        public int ish_SpecRecNo { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool ish_iptal { get; set; }

        [System.ComponentModel.Description("int")]
        public int ish_fileid { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool ish_hidden { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool ish_kilitli { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool ish_degisti { get; set; }

        [System.ComponentModel.Description("int")]
        public int ish_checksum { get; set; }

        [System.ComponentModel.Description("int")]
        public int ish_create_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime ish_create_date { get; set; }

        [System.ComponentModel.Description("int")]
        public int ish_lastup_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime ish_lastup_date { get; set; }

        /// <summary>
        /// Here the three short strings are named ish_ozelkod1 to ish_ozelkod3, not special1 to
        /// special3 as in the sibling classes. Matching by name must follow this spelling.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string ish_ozelkod1 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string ish_ozelkod2 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string ish_ozelkod3 { get; set; }

        /// <summary>
        /// ish_stok_hizm_gider is a byte (0 to 255) and ish_stokhizm_gid_kod a separate
        /// 25-character string; neither is checked against the other.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte ish_stok_hizm_gider { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ish_stokhizm_gid_kod { get; set; }

        /// <summary>
        /// ish_isemri carries the same 25-character tag as is_Kod in the is_ class, but nothing
        /// here looks it up or validates it.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string ish_isemri { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ish_fasoncu { get; set; }

        /// <summary>
        /// No total or check is computed across the groups. For example, setting ish_sevk_miktar to
        /// 10 and ish_iade_miktar to 3 leaves no 7 in any member.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal ish_sevk_miktar { get; set; }

        /// <summary>
        /// deger0, deger1 and deger2 are three independent decimals; setting deger0 does not fill
        /// the other two.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal ish_sevk_deger0 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ish_sevk_deger1 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ish_sevk_deger2 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ish_iade_miktar { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ish_iade_deger0 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ish_iade_deger1 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ish_iade_deger2 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ish_tuket_miktar { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ish_tuket_deger0 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ish_tuket_deger1 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ish_tuket_deger2 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ish_uret_miktar { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ish_uret_deger0 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ish_uret_deger1 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ish_uret_deger2 { get; set; }

        /// <summary>
        /// The uretiade group abbreviates its value members to ish_uretiade_deg0 to deg2 rather
        /// than deger, so name-based code must use that form.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal ish_uretiade_miktar { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ish_uretiade_deg0 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ish_uretiade_deg1 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ish_uretiade_deg2 { get; set; }

        /// <summary>
        /// ish_plan_sevkmiktar and ish_planuretim are plain decimals with no link to the actual
        /// sevk or uret amounts above.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal ish_plan_sevkmiktar { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ish_planuretim { get; set; }

        /// <summary>
        /// The _Ana, _Alt and _Orj members of each triple are separate values, and no conversion
        /// between them happens in this class.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal ish_GenelUretimMaliyeti_Ana { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ish_GenelUretimMaliyeti_Alt { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ish_GenelUretimMaliyeti_Orj { get; set; }

        /// <summary>
        /// The DirektIscilikMaliyeti triple follows the same three-suffix pattern and is equally
        /// unlinked.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal ish_DirektIscilikMaliyeti_Ana { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ish_DirektIscilikMaliyeti_Alt { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ish_DirektIscilikMaliyeti_Orj { get; set; }



    }
}
