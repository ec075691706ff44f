/*
 * Carries one row of typed columns as public auto-properties, each labelled by a Description tag
 * giving a column type and, for strings, a length. After the same kind of header as the sibling
 * classes, it holds codes, byte-valued choices and dates, then ten numbered 40-character strings
 * and ten numbered byte members. No member is computed from or validated against another. Unset
 * values keep C# defaults, and a date left unset holds DateTime.MinValue.
 */
using System;

namespace WelmeVia.MIKRO.V15
{
    /// <summary>
    /// No constructor or logic, so each member is read and written directly.
    /// </summary>
    public class V15_ITHALAT_DOSYALARI : MIKROBASE
    {

        //--------ALANLAR--------

        [System.ComponentModel.Description("int*")]
        public int ith_RECno { get; set; }

        [System.ComponentModel.Description("int")]
        public int ith_RECid_DBCno { get; set; }

        [System.ComponentModel.Description("int")]
        public int ith_RECid_RECno { get; set; }

        [System.ComponentModel.Description("int")]
        public int ith_SpecRecNo { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool ith_iptal { get; set; }

        [System.ComponentModel.Description("int")]
        public int ith_fileid { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool ith_hidden { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool ith_kilitli { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool ith_degisti { get; set; }

        [System.ComponentModel.Description("int")]
        public int ith_checksum { get; set; }

        [System.ComponentModel.Description("int")]
        public int ith_create_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime ith_create_date { get; set; }

        [System.ComponentModel.Description("int")]
        public int ith_lastup_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime ith_lastup_date { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string ith_special1 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string ith_special2 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string ith_special3 { get; set; }

        /// <summary>
        /// ith_firmano and ith_subeno are independent ints with no range check.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int ith_firmano { get; set; }

        [System.ComponentModel.Description("int")]
        public int ith_subeno { get; set; }

        /// <summary>
        /// ith_kodu is tagged 25 characters and ith_ismi 40; longer strings or null pass through
        /// unchanged.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string ith_kodu { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string ith_ismi { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ith_satici { get; set; }

        /// <summary>
        /// ith_ulketipi, ith_teslimsekli, ith_odemesekli, ith_carigrupno and ith_dovizcinsi are
        /// bytes, each limited to 0 to 255 with no named values defined here.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte ith_ulketipi { get; set; }

        /// <summary>
        /// ith_ulkekodu and ith_gumrukkodu are tagged 4 characters, but a longer code such as a
        /// 6-character string is still accepted by the setter.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string ith_ulkekodu { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string ith_gumrukkodu { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte ith_teslimsekli { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte ith_odemesekli { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte ith_carigrupno { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte ith_dovizcinsi { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ith_Araci_Banka { get; set; }

        /// <summary>
        /// ith_GGB_tarihi is a non-nullable DateTime, so a missing date can only be shown as
        /// DateTime.MinValue or another chosen value, and the datetime type cannot store
        /// DateTime.MinValue.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime ith_GGB_tarihi { get; set; }

        /// <summary>
        /// ith_GGB_no is tagged 30 characters, longer than the 25 used for most codes here.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-30")]
        public string ith_GGB_no { get; set; }

        /// <summary>
        /// ith_tasimasekli is a byte like the other choice members, and ith_vasitano below is
        /// tagged 20 characters.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte ith_tasimasekli { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string ith_vasitano { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ith_nakliyeci { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ith_gumrukmusaviri { get; set; }

        /// <summary>
        /// ith_MuhKodu_1 to ith_MuhKodu_10 are ten separate numbered properties, not a list, so
        /// indexing them needs each name written out.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string ith_MuhKodu_1 { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string ith_MuhKodu_2 { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string ith_MuhKodu_3 { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string ith_MuhKodu_4 { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string ith_MuhKodu_5 { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string ith_MuhKodu_6 { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string ith_MuhKodu_7 { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string ith_MuhKodu_8 { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string ith_MuhKodu_9 { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string ith_MuhKodu_10 { get; set; }

        /// <summary>
        /// The ten byte members pair by number with the ten ith_MuhKodu_ strings only by naming;
        /// nothing in code links ith_MalDagitimSekli3 to ith_MuhKodu_3.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte ith_MalDagitimSekli1 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte ith_MalDagitimSekli2 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte ith_MalDagitimSekli3 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte ith_MalDagitimSekli4 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte ith_MalDagitimSekli5 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte ith_MalDagitimSekli6 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte ith_MalDagitimSekli7 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte ith_MalDagitimSekli8 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte ith_MalDagitimSekli9 { get; set; }

        /// <summary>
        /// The tenth member is named ith_MalDagitimSek10, shortened from the pattern of the first
        /// nine, so loops that build the name from ith_MalDagitimSekli plus a number will not reach
        /// it.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte ith_MalDagitimSek10 { get; set; }

        /// <summary>
        /// ith_MuhGrupKodu is tagged 25 characters and ith_MalBedeliMuhKodu 40, matching the
        /// lengths used for similar members elsewhere in the class.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string ith_MuhGrupKodu { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string ith_MalBedeliMuhKodu { get; set; }

        /// <summary>
        /// ith_Mense_ulketipi and ith_Mense_ulkekodu repeat the byte-plus-4-character shape of
        /// ith_ulketipi and ith_ulkekodu but are set independently of them.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte ith_Mense_ulketipi { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string ith_Mense_ulkekodu { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ith_Araci_CariKodu { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ith_Akreditif { get; set; }

        /// <summary>
        /// ith_kilitli_fl is a separate bool from ith_kilitli in the header, so the two can hold
        /// different values and no code keeps them equal.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool ith_kilitli_fl { get; set; }



    }
}
