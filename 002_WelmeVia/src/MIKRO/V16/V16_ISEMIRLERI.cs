/*
 * Describes one row of is_ columns as a flat set of settable properties. Each property is tagged
 * with a Description holding its SQL Server type and, for nvarchar, its length. After the common
 * sixteen opening fields come dates, long runs of nvarchar-40 code fields, order references and
 * approval and link fields. The class has no methods, so any ordering of dates, matching of codes
 * or consistency between fields must be handled by the code that fills or reads it.
 */
using WelmeVia.MIKRO.V16;
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    public class V16_ISEMIRLERI : MIKROBASE
    {
        public V16_ISEMIRLERI() { }

        /// <summary>
        /// Only this Guid carries the asterisk in its Description. is_Baglanti_uid further down
        /// does not.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid is_Guid { get; set; }

        [Description("int")]
        public int is_DBCno { get; set; }

        [Description("int")]
        public int is_SpecRecNo { get; set; }

        [Description("bit")]
        public bool is_iptal { get; set; }

        [Description("int")]
        public int is_fileid { get; set; }

        [Description("bit")]
        public bool is_hidden { get; set; }

        [Description("bit")]
        public bool is_kilitli { get; set; }

        [Description("bit")]
        public bool is_degisti { get; set; }

        [Description("int")]
        public int is_checksum { get; set; }

        [Description("int")]
        public int is_create_user { get; set; }

        [Description("datetime")]
        public DateTime is_create_date { get; set; }

        [Description("int")]
        public int is_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime is_lastup_date { get; set; }

        [Description("nvarchar-4")]
        public String is_special1 { get; set; }

        [Description("nvarchar-4")]
        public String is_special2 { get; set; }

        [Description("nvarchar-4")]
        public String is_special3 { get; set; }

        [Description("int")]
        public int is_firmano { get; set; }

        [Description("int")]
        public int is_subeno { get; set; }

        [Description("nvarchar-25")]
        public String is_Kod { get; set; }

        [Description("nvarchar-80")]
        public String is_Ismi { get; set; }

        /// <summary>
        /// This flag is false until set, like every bit-described property here.
        /// </summary>
        [Description("bit")]
        public bool is_Fason_Fl { get; set; }

        [Description("tinyint")]
        public byte is_IsemriTipi { get; set; }

        /// <summary>
        /// Nothing checks that KapanisTarihi comes after BaslangicTarihi. The same holds for the
        /// plan start and end pair further down.
        /// </summary>
        [Description("datetime")]
        public DateTime is_BaslangicTarihi { get; set; }

        [Description("datetime")]
        public DateTime is_KapanisTarihi { get; set; }

        [Description("nvarchar-40")]
        public String is_StokBirikMuhKod { get; set; }

        [Description("nvarchar-40")]
        public String is_HizmetBirikMuhKod { get; set; }

        [Description("nvarchar-40")]
        public String is_StokYansitMuhKod { get; set; }

        /// <summary>
        /// This name ends in MuhKo rather than MuhKod, as do is_MakineMalYanMuhKo and
        /// is_ElemanMalYanMuhKo. All three are described as nvarchar-40, like the other code
        /// fields.
        /// </summary>
        [Description("nvarchar-40")]
        public String is_HizmetYansitMuhKo { get; set; }

        [Description("nvarchar-40")]
        public String is_yarimamul_birikim_muhkodu { get; set; }

        [Description("nvarchar-40")]
        public String is_yarimamul_yansitma_muhkodu { get; set; }

        /// <summary>
        /// The five numbered slots _1 to _5 are separate properties, not an array, and
        /// GenUrtMalYanMuhKod_1 to _5 repeat the pattern later. Code that walks them has to name
        /// each one.
        /// </summary>
        [Description("nvarchar-40")]
        public String is_GenMalYanMuhKod_1 { get; set; }

        [Description("nvarchar-40")]
        public String is_GenMalYanMuhKod_2 { get; set; }

        [Description("nvarchar-40")]
        public String is_GenMalYanMuhKod_3 { get; set; }

        [Description("nvarchar-40")]
        public String is_GenMalYanMuhKod_4 { get; set; }

        [Description("nvarchar-40")]
        public String is_GenMalYanMuhKod_5 { get; set; }

        [Description("nvarchar-40")]
        public String is_MakineMalYanMuhKo { get; set; }

        [Description("nvarchar-40")]
        public String is_ElemanMalYanMuhKo { get; set; }

        [Description("nvarchar-40")]
        public String is_YariMamulMuhKod { get; set; }

        /// <summary>
        /// The order series, sequence, line, stage and batch fields are separate scalars, and no
        /// link between them is enforced here.
        /// </summary>
        [Description("nvarchar-20")]
        public String is_SiparisNo_Seri { get; set; }

        [Description("int")]
        public int is_SiparisNo_Sira { get; set; }

        [Description("int")]
        public int is_SipSatirno { get; set; }

        /// <summary>
        /// nvarchar-1 allows a single character, but the property is a string and accepts any
        /// length or null.
        /// </summary>
        [Description("nvarchar-1")]
        public String is_SipSafha { get; set; }

        [Description("int")]
        public int is_SipBatchId { get; set; }

        /// <summary>
        /// The tinyint fields here, including is_IsemriTipi, is_BaglantiTipi and is_Onceligi, are
        /// bytes ranging from 0 to 255.
        /// </summary>
        [Description("tinyint")]
        public byte is_EmriDurumu { get; set; }

        [Description("datetime")]
        public DateTime is_Emri_AktiflesmeTarihi { get; set; }

        [Description("datetime")]
        public DateTime is_Emri_PlanBaslamaTarihi { get; set; }

        [Description("datetime")]
        public DateTime is_Emri_PlanBitisTarihi { get; set; }

        [Description("nvarchar-40")]
        public String is_GenUrtMalYanMuhKod_1 { get; set; }

        [Description("nvarchar-40")]
        public String is_GenUrtMalYanMuhKod_2 { get; set; }

        [Description("nvarchar-40")]
        public String is_GenUrtMalYanMuhKod_3 { get; set; }

        [Description("nvarchar-40")]
        public String is_GenUrtMalYanMuhKod_4 { get; set; }

        [Description("nvarchar-40")]
        public String is_GenUrtMalYanMuhKod_5 { get; set; }

        [Description("nvarchar-25")]
        public String is_Muhgrup_kodu { get; set; }

        [Description("nvarchar-25")]
        public String is_BagliOlduguIsemri { get; set; }

        [Description("tinyint")]
        public byte is_BaglantiTipi { get; set; }

        /// <summary>
        /// This is plain uniqueidentifier without the asterisk, and it reads Guid.Empty when no
        /// link is set.
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid is_Baglanti_uid { get; set; }

        [Description("int")]
        public int is_OnaylayanKulNo { get; set; }

        /// <summary>
        /// is_Onayli_fl and is_OnaylayanKulNo are set independently, and neither changes the other.
        /// </summary>
        [Description("bit")]
        public bool is_Onayli_fl { get; set; }

        [Description("tinyint")]
        public byte is_Onceligi { get; set; }

        [Description("nvarchar-25")]
        public String is_SorumlulukMerkezi { get; set; }

        [Description("nvarchar-25")]
        public String is_ProjeKodu { get; set; }

        [Description("nvarchar-40")]
        public String is_Aciklama { get; set; }

        /// <summary>
        /// Like every date here, this holds DateTime.MinValue until assigned.
        /// </summary>
        [Description("datetime")]
        public DateTime is_KaynakPlanlamaTerminTarihi { get; set; }

    }
}
