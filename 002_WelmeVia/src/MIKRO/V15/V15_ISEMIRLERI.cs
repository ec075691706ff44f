/*
 * Carries one row of typed columns as public auto-properties, each labelled by a Description tag.
 * The tag gives the column type name and, for strings, a maximum length. After the same kind of
 * header block as the sibling classes, it holds a long run of 40-character string members, order
 * reference fields, several dates and byte-valued members. None of these is validated or linked to
 * another in code. Unset values stay at C# defaults, so a caller must assign every date and string
 * it means to store.
 */
using System;

namespace WelmeVia.MIKRO.V15
{
    /// <summary>
    /// No constructor or logic: a new instance has every int at 0, every bool false, every string
    /// null and every date at DateTime.MinValue.
    /// </summary>
    public class V15_ISEMIRLERI : MIKROBASE
    {

        //--------ALANLAR--------

        [System.ComponentModel.Description("int*")]
        public int is_RECno { get; set; }

        /// <summary>
        /// is_RECid_DBCno and is_RECid_RECno are independent ints.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int is_RECid_DBCno { get; set; }

        [System.ComponentModel.Description("int")]
        public int is_RECid_RECno { get; set; }

        /// <summary>
        /// Spelled is_SpecRecNo here, with different casing from the SpecRECno used elsewhere;
        /// name-based lookups must keep it exact.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int is_SpecRecNo { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool is_iptal { get; set; }

        [System.ComponentModel.Description("int")]
        public int is_fileid { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool is_hidden { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool is_kilitli { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool is_degisti { get; set; }

        [System.ComponentModel.Description("int")]
        public int is_checksum { get; set; }

        [System.ComponentModel.Description("int")]
        public int is_create_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime is_create_date { get; set; }

        [System.ComponentModel.Description("int")]
        public int is_lastup_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime is_lastup_date { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string is_special1 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string is_special2 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string is_special3 { get; set; }

        /// <summary>
        /// is_firmano and is_subeno are plain ints, and nothing here restricts their range.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int is_firmano { get; set; }

        [System.ComponentModel.Description("int")]
        public int is_subeno { get; set; }

        /// <summary>
        /// is_Kod is tagged 25 characters and is_Ismi 80, but neither setter trims or rejects
        /// longer text or null.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string is_Kod { get; set; }

        [System.ComponentModel.Description("nvarchar-80")]
        public string is_Ismi { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool is_Fason_Fl { get; set; }

        /// <summary>
        /// is_IsemriTipi is a byte, so it holds 0 to 255; no set of allowed values is defined here.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte is_IsemriTipi { get; set; }

        /// <summary>
        /// Four start, close and plan dates follow, all non-nullable. An order with no close date
        /// yet can only hold DateTime.MinValue or some chosen value here, not null.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime is_BaslangicTarihi { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime is_KapanisTarihi { get; set; }

        /// <summary>
        /// Each of the many nvarchar-40 members is an independent string with no shared store.
        /// Filling one leaves the rest null.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string is_StokBirikMuhKod { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string is_HizmetBirikMuhKod { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string is_StokYansitMuhKod { get; set; }

        /// <summary>
        /// Spelled is_HizmetYansitMuhKo, ending in Ko, as are is_MakineMalYanMuhKo and
        /// is_ElemanMalYanMuhKo, while neighbours end in Kod. Code matching names must use these
        /// exact forms.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string is_HizmetYansitMuhKo { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string is_yarimamul_birikim_muhkodu { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string is_yarimamul_yansitma_muhkodu { get; set; }

        /// <summary>
        /// The five is_GenMalYanMuhKod_ and five is_GenUrtMalYanMuhKod_ members are numbered
        /// properties, not collections, so a sixth entry would need a new property and a new tag.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string is_GenMalYanMuhKod_1 { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string is_GenMalYanMuhKod_2 { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string is_GenMalYanMuhKod_3 { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string is_GenMalYanMuhKod_4 { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string is_GenMalYanMuhKod_5 { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string is_MakineMalYanMuhKo { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string is_ElemanMalYanMuhKo { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string is_YariMamulMuhKod { get; set; }

        /// <summary>
        /// is_SiparisNo_Seri (6 characters), is_SiparisNo_Sira and is_SipSatirno are separate
        /// members; nothing here joins them into one value.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-6")]
        public string is_SiparisNo_Seri { get; set; }

        [System.ComponentModel.Description("int")]
        public int is_SiparisNo_Sira { get; set; }

        [System.ComponentModel.Description("int")]
        public int is_SipSatirno { get; set; }

        /// <summary>
        /// is_SipSafha is tagged nvarchar-1, yet any string length is accepted, so "AB" passes the
        /// setter unchanged.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-1")]
        public string is_SipSafha { get; set; }

        [System.ComponentModel.Description("int")]
        public int is_SipBatchId { get; set; }

        /// <summary>
        /// is_EmriDurumu is a byte with no defined set of values here; only 0 to 255 fit.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte is_EmriDurumu { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime is_Emri_AktiflesmeTarihi { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime is_Emri_PlanBaslamaTarihi { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime is_Emri_PlanBitisTarihi { get; set; }

        /// <summary>
        /// The _1 to _5 numbering matches the is_GenMalYanMuhKod_ series above, but each member is
        /// set on its own.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string is_GenUrtMalYanMuhKod_1 { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string is_GenUrtMalYanMuhKod_2 { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string is_GenUrtMalYanMuhKod_3 { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string is_GenUrtMalYanMuhKod_4 { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string is_GenUrtMalYanMuhKod_5 { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string is_Muhgrup_kodu { get; set; }

        /// <summary>
        /// is_BagliOlduguIsemri shares the 25-character tag of is_Kod, though no code here checks
        /// it against any is_Kod value.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string is_BagliOlduguIsemri { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte is_BaglantiTipi { get; set; }

        /// <summary>
        /// is_Baglanti_RECID_DBCNO and is_Baglanti_RECID_RECNO use upper-case RECID/DBCNO/RECNO,
        /// unlike is_RECid_* above, and are set independently.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int is_Baglanti_RECID_DBCNO { get; set; }

        [System.ComponentModel.Description("int")]
        public int is_Baglanti_RECID_RECNO { get; set; }

        [System.ComponentModel.Description("int")]
        public int is_OnaylayanKulNo { get; set; }

        /// <summary>
        /// is_Onayli_fl and is_OnaylayanKulNo are not kept in step by code, so either can change
        /// without the other.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool is_Onayli_fl { get; set; }

        /// <summary>
        /// is_Onceligi is a byte; ordering by it compares 0 to 255 numerically.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte is_Onceligi { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string is_SorumlulukMerkezi { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string is_ProjeKodu { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string is_Aciklama { get; set; }

        /// <summary>
        /// is_KaynakPlanlamaTerminTarihi is another non-nullable date that defaults to
        /// DateTime.MinValue when unset.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime is_KaynakPlanlamaTerminTarihi { get; set; }



    }
}
