/*
 * Holds one flat record as public auto-properties on a SELNETECBASE subclass, with no logic beyond
 * storage. Each property carries a System.ComponentModel Description attribute whose text names a
 * SQL Server style type: "int", "float", or "nvarchar-" followed by a number. Reflection can read
 * that type from the attribute, apart from the C# type. Properties marked "float" are held as C#
 * decimal. Many amounts come in parallel sets that differ only by a KPB_ or DVZ_ prefix or a _DVZ
 * suffix, and setting one never updates its counterpart.
 */
using System.ComponentModel;

namespace WelmeVia.SELNETEC.V16
{
    public class V16_FATURAHR:SELNETECBASE
    {
        /// <summary>
        /// Assigns nothing, so after construction every int and decimal property is 0 and every
        /// string property is null, not an empty string.
        /// </summary>
        public V16_FATURAHR()
        {
            
        }

        /// <summary>
        /// BLKODU and the other int properties are non-nullable, so a stored 0 cannot be told apart
        /// from a value that was never assigned.
        /// </summary>
        [Description("int")]
        public int BLKODU { get; set; }

        [Description("int")]
        public int BLFTKODU { get; set; }

        [Description("int")]
        public int BLSTKODU { get; set; }

        /// <summary>
        /// The number after "nvarchar-" is only attribute text: the setter checks nothing, so a
        /// STOKKODU longer than 15 characters is kept exactly as given.
        /// </summary>
        [Description("nvarchar-15")]
        public string STOKKODU { get; set; }

        [Description("nvarchar-125")]
        public string STOK_ADI { get; set; }

        [Description("nvarchar-7")]
        public string BIRIMI { get; set; }

        [Description("nvarchar-7")]
        public string BIRIMI_2 { get; set; }

        /// <summary>
        /// The attribute says float while the property is decimal, so anything that builds a column
        /// or parameter from the attribute text sees float, though the value here is a decimal.
        /// </summary>
        [Description("float")]
        public decimal MIKTARI { get; set; }

        [Description("float")]
        public decimal MIKTARI_2 { get; set; }

        /// <summary>
        /// These five KPB_ amounts (FIYATI, KDV_HARICFY, IND_FIYAT, ARA_TUTAR, IND_TUTAR) are
        /// mirrored one for one by the DVZ_ block below. No property computes one set from the
        /// other, so the caller must fill both.
        /// </summary>
        [Description("float")]
        public decimal KPB_FIYATI { get; set; }

        [Description("float")]
        public decimal KPB_KDV_HARICFY { get; set; }

        [Description("float")]
        public decimal KPB_IND_FIYAT { get; set; }

        [Description("float")]
        public decimal KPB_ARA_TUTAR { get; set; }

        [Description("float")]
        public decimal KPB_IND_TUTAR { get; set; }

        [Description("float")]
        public decimal DVZ_FIYATI { get; set; }

        [Description("float")]
        public decimal DVZ_KDV_HARICFY { get; set; }

        [Description("float")]
        public decimal DVZ_IND_FIYAT { get; set; }

        [Description("float")]
        public decimal DVZ_ARA_TUTAR { get; set; }

        [Description("float")]
        public decimal DVZ_IND_TUTAR { get; set; }

        /// <summary>
        /// DOVIZ_BIRIMI is declared nvarchar-2 here, while V16_HIZMET declares it nvarchar-3 and
        /// V16_KASAHR nvarchar-4, so the same name has no shared declared length across these
        /// classes.
        /// </summary>
        [Description("nvarchar-2")]
        public string DOVIZ_BIRIMI { get; set; }

        [Description("float")]
        public decimal BIRIM_CARPANI { get; set; }

        /// <summary>
        /// Discounts follow an ORAN, TUTAR, SNTUTAR naming triple for CARI, 1, 2 and 3. The STOK
        /// set has its SNTUTAR further down as ISK_SNTUTAR_STOK, and the OZEL set has only ISK_OZEL
        /// and ISK_SNTUTAR_OZEL.
        /// </summary>
        [Description("float")]
        public decimal ISK_ORAN_CARI { get; set; }

        [Description("float")]
        public decimal ISK_TUTAR_CARI { get; set; }

        [Description("float")]
        public decimal ISK_SNTUTAR_CARI { get; set; }

        [Description("float")]
        public decimal ISK_ORAN_1 { get; set; }

        [Description("float")]
        public decimal ISK_TUTAR_1 { get; set; }

        [Description("float")]
        public decimal ISK_SNTUTAR_1 { get; set; }

        [Description("float")]
        public decimal ISK_ORAN_2 { get; set; }

        [Description("float")]
        public decimal ISK_TUTAR_2 { get; set; }

        [Description("float")]
        public decimal ISK_SNTUTAR_2 { get; set; }

        [Description("float")]
        public decimal ISK_ORAN_3 { get; set; }

        [Description("float")]
        public decimal ISK_TUTAR_3 { get; set; }

        [Description("float")]
        public decimal ISK_SNTUTAR_3 { get; set; }

        [Description("float")]
        public decimal ISK_ORAN_STOK { get; set; }

        [Description("float")]
        public decimal ISK_TUTAR_STOK { get; set; }

        [Description("float")]
        public decimal ISK_OZEL { get; set; }

        [Description("float")]
        public decimal ISK_SNTUTAR_OZEL { get; set; }

        [Description("float")]
        public decimal ISK_ARATUTAR { get; set; }

        /// <summary>
        /// OTV_ORANI, OTV_TUTARI and OTVLI_TOPLAM are stored independently; nothing here derives
        /// the amount or the total from the rate.
        /// </summary>
        [Description("float")]
        public decimal OTV_ORANI { get; set; }

        [Description("float")]
        public decimal OTV_TUTARI { get; set; }

        [Description("float")]
        public decimal OTVLI_TOPLAM { get; set; }

        /// <summary>
        /// KDV_TUTARI is likewise not derived from KDV_ORANI: setting KDV_ORANI to 18 leaves
        /// KDV_TUTARI at 0 until it is assigned.
        /// </summary>
        [Description("float")]
        public decimal KDV_ORANI { get; set; }

        [Description("float")]
        public decimal KDV_TUTARI { get; set; }

        [Description("float")]
        public decimal KPB_TOPLAM_TUTAR { get; set; }

        [Description("float")]
        public decimal KPB_KDVLI_TUTAR { get; set; }

        [Description("float")]
        public decimal DVZ_TOPLAM_TUTAR { get; set; }

        [Description("float")]
        public decimal DVZ_KDVLI_TUTAR { get; set; }

        [Description("nvarchar-15")]
        public string DEPO_ADI { get; set; }

        [Description("nvarchar-15")]
        public string MUH_KODU_GENEL { get; set; }

        [Description("nvarchar-10")]
        public string OZEL_KODU { get; set; }

        [Description("nvarchar-15")]
        public string EKBILGI_1 { get; set; }

        [Description("nvarchar-15")]
        public string EKBILGI_2 { get; set; }

        [Description("nvarchar-15")]
        public string EKBILGI_3 { get; set; }

        [Description("nvarchar-15")]
        public string EKBILGI_4 { get; set; }

        /// <summary>
        /// ISK_SNTUTAR_STOK completes the STOK discount set begun by ISK_ORAN_STOK and
        /// ISK_TUTAR_STOK, even though it sits after the EKBILGI properties.
        /// </summary>
        [Description("float")]
        public decimal ISK_SNTUTAR_STOK { get; set; }

        [Description("nvarchar-20")]
        public string PAZ_PERSONEL { get; set; }

        [Description("int")]
        public int PAZ_PERS_BLKODU { get; set; }

        [Description("float")]
        public decimal PAZ_URUN_TUTARI { get; set; }

        [Description("float")]
        public decimal PAZ_URUN_ORANI { get; set; }

        [Description("float")]
        public decimal PAZ_ISC_ORANI { get; set; }


        [Description("float")]
        public decimal PAZ_ISC_TUTARI { get; set; }

        [Description("nvarchar-50")]
        public string BARKODU { get; set; }

        [Description("int")]
        public int VADE_GUNU { get; set; }


        [Description("float")]
        public decimal OTV_BIRIMI { get; set; }

        [Description("float")]
        public decimal OIV_ORANI { get; set; }

        [Description("float")]
        public decimal OIV_TUTARI { get; set; }

        [Description("int")]
        public int BLHZMKODU { get; set; }

        /// <summary>
        /// The attribute suffix here is 0, unlike the positive numbers on the other string
        /// properties; GENEL_BLOB below carries the same suffix.
        /// </summary>
        [Description("nvarchar-0")]
        public string BIRIMLER { get; set; }

        [Description("int")]
        public int KPBDVZ { get; set; }

        [Description("nvarchar-15")]
        public string ANA_STOKKODU { get; set; }

        [Description("float")]
        public decimal KPB_FIYATI_2 { get; set; }

        /// <summary>
        /// This _DVZ block mirrors the ISK_TUTAR and ISK_SNTUTAR properties for CARI, 1, 2, 3, STOK
        /// and OZEL. No ISK_ORAN property and no ISK_ARATUTAR has a _DVZ counterpart.
        /// </summary>
        [Description("float")]
        public decimal ISK_TUTAR_CARI_DVZ { get; set; }

        [Description("float")]
        public decimal ISK_SNTUTAR_CARI_DVZ { get; set; }

        [Description("float")]
        public decimal ISK_TUTAR_1_DVZ { get; set; }

        [Description("float")]
        public decimal ISK_SNTUTAR_1_DVZ { get; set; }

        [Description("float")]
        public decimal ISK_TUTAR_2_DVZ { get; set; }

        [Description("float")]
        public decimal ISK_SNTUTAR_2_DVZ { get; set; }

        [Description("float")]
        public decimal ISK_TUTAR_3_DVZ { get; set; }

        [Description("float")]
        public decimal ISK_SNTUTAR_3_DVZ { get; set; }

        [Description("float")]
        public decimal ISK_TUTAR_STOK_DVZ { get; set; }

        [Description("float")]
        public decimal ISK_OZEL_DVZ { get; set; }

        [Description("float")]
        public decimal ISK_SNTUTAR_OZEL_DVZ { get; set; }

        [Description("float")]
        public decimal ISK_SNTUTAR_STOK_DVZ { get; set; }

        [Description("int")]
        public int SIPTESLIM2 { get; set; }

        [Description("int")]
        public int ASORTI_HRK { get; set; }

        [Description("float")]
        public decimal ASORTI_MIKTARI { get; set; }

        [Description("int")]
        public int KDV_DURUMU { get; set; }

        [Description("int")]
        public int SIRA_NO { get; set; }

        /// <summary>
        /// The _DVZ counterparts of OTV_TUTARI, OTVLI_TOPLAM, PAZ_ISC_TUTARI, OTV_BIRIMI,
        /// OIV_TUTARI and PAZ_URUN_TUTARI are grouped here, away from the amounts they pair with,
        /// and each is set independently.
        /// </summary>
        [Description("float")]
        public decimal OTV_TUTARI_DVZ { get; set; }

        [Description("float")]
        public decimal OTVLI_TOPLAM_DVZ { get; set; }

        [Description("float")]
        public decimal PAZ_ISC_TUTARI_DVZ { get; set; }

        [Description("float")]
        public decimal OTV_BIRIMI_DVZ { get; set; }

        [Description("float")]
        public decimal OIV_TUTARI_DVZ { get; set; }

        [Description("float")]
        public decimal PAZ_URUN_TUTARI_DVZ { get; set; }

        /// <summary>
        /// TEVKIFAT_ORANI_1 and TEVKIFAT_ORANI_2 are ints, unlike the decimal ORAN properties, so
        /// they hold only whole numbers and a fractional rate cannot be stored in them.
        /// </summary>
        [Description("int")]
        public int TEVKIFAT_ORANI_1 { get; set; }

        [Description("int")]
        public int TEVKIFAT_ORANI_2 { get; set; }

        [Description("nvarchar-15")]
        public string EVRAK_NO { get; set; }

        /// <summary>
        /// These two share their names with the rate pair in V16_FATURA_KUR; nothing in either
        /// class copies values between them.
        /// </summary>
        [Description("float")]
        public decimal DOVIZ_ALIS { get; set; }

        [Description("float")]
        public decimal DOVIZ_SATIS { get; set; }

        [Description("int")]
        public int KDV_85_KULLAN { get; set; }

        [Description("float")]
        public decimal PAZ_URUN_BF { get; set; }

        [Description("float")]
        public decimal EK_MALIYET_KPB { get; set; }

        [Description("int")]
        public int SERINO_KULLAN { get; set; }

        [Description("float")]
        public decimal BONUS_ORANI { get; set; }

        [Description("float")]
        public decimal BONUS_TUTARI { get; set; }

        [Description("float")]
        public decimal BONUS_BRFYT { get; set; }


        [Description("nvarchar-125")]
        public string STOK_ADI_YD { get; set; }

        [Description("nvarchar-15")]
        public string MASRAF_MERKEZI { get; set; }

        [Description("float")]
        public decimal DVZ_FIYATI_2 { get; set; }

        /// <summary>
        /// The PRM set and the BONUS discount set further down have only TUTAR and SNTUTAR, each
        /// with a _DVZ twin, and no ORAN property of their own; BONUS_ORANI above is a separate
        /// value.
        /// </summary>
        [Description("float")]
        public decimal ISK_TUTAR_PRM { get; set; }

        [Description("float")]
        public decimal ISK_SNTUTAR_PRM { get; set; }

        [Description("float")]
        public decimal ISK_TUTAR_PRM_DVZ { get; set; }

        [Description("float")]
        public decimal ISK_SNTUTAR_PRM_DVZ { get; set; }

        [Description("nvarchar-2")]
        public string TEVKIFAT_KODU { get; set; }

        [Description("nvarchar-2")]
        public string ISTISNA_KODU { get; set; }

        [Description("float")]
        public decimal ISK_TUTAR_BONUS { get; set; }

        [Description("float")]
        public decimal ISK_SNTUTAR_BONUS { get; set; }

        [Description("float")]
        public decimal ISK_TUTAR_BONUS_DVZ { get; set; }

        [Description("float")]
        public decimal ISK_SNTUTAR_BONUS_DVZ { get; set; }


        [Description("nvarchar-20")]
        public string OFFLINE_GUID { get; set; }

        [Description("nvarchar-2")]
        public string EFATURA_TESLIM_SARTI { get; set; }


        [Description("nvarchar-15")]
        public string EFATURA_TESLIM_ULKE { get; set; }


        [Description("nvarchar-15")]
        public string EFATURA_TESLIM_IL { get; set; }

        [Description("nvarchar-15")]
        public string EFATURA_TESLIM_ILCE { get; set; }

        [Description("nvarchar-2")]
        public string EFATURA_TASIMA_KAP_CINSI { get; set; }

        [Description("nvarchar-10")]
        public string EFATURA_TASIMA_KAP_NOSU { get; set; }

        /// <summary>
        /// EFATURA_TASIMA_KAP_ADEDI is the only EFATURA_ property held as a decimal. The others are
        /// strings, except EFATURA_OZEL_MATRAH_KODU, which is an int.
        /// </summary>
        [Description("float")]
        public decimal EFATURA_TASIMA_KAP_ADEDI { get; set; }

        [Description("nvarchar-2")]
        public string EFATURA_TASIMA_SEKLI { get; set; }

        [Description("int")]
        public int BLITHALATKODU { get; set; }

        [Description("nvarchar-0")]
        public string GENEL_BLOB { get; set; }

        [Description("int")]
        public int DEPOZITO_BLSTKODU { get; set; }

        [Description("int")]
        public int DEPOZITO_BLMASTERKODU { get; set; }

        /// <summary>
        /// KAYNAKFH_BLKODU is a string declared nvarchar-12, while BLKODU and PAZ_PERS_BLKODU are
        /// ints, so it cannot be compared with them without a conversion.
        /// </summary>
        [Description("nvarchar-12")]
        public string KAYNAKFH_BLKODU { get; set; }

        [Description("float")]
        public decimal EK_MALIYET_DVZ { get; set; }

        [Description("int")]
        public int BLPAKETKODU { get; set; }

        [Description("int")]
        public int BLDMHRKODU { get; set; }

        [Description("int")]
        public int EFATURA_OZEL_MATRAH_KODU { get; set; }


    }
}
