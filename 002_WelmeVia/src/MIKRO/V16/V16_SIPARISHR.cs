/*
 * Holds one record as a flat set of public auto-properties, each tagged with a Description naming
 * a column type, with a length after the hyphen for strings. It inherits from MIKROBASE and has no
 * logic of its own, so every quantity, price, rate and total is stored exactly as set and none is
 * computed from another. Many money fields come twice, once under a KPB name or without suffix and
 * once under DVZ or a _DVZ suffix. Discounts are grouped by suffix into rate, amount and SNTUTAR
 * fields.
 */
using TeldaRia;
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    public class V16_SIPARISHR : MIKROBASE
    {
        [Description("int")]
        public int BLKODU { get; set; }

        [Description("int")]
        public int BLMASKODU { get; set; }

        [Description("int")]
        public int BLSTKODU { get; set; }

        [Description("nvarchar-15")]
        public String STOKKODU { get; set; }

        [Description("nvarchar-125")]
        public String STOK_ADI { get; set; }

        [Description("nvarchar-7")]
        public String BIRIMI { get; set; }

        [Description("nvarchar-7")]
        public String BIRIMI_2 { get; set; }

        /// <summary>
        /// MIKTARI and MIKTARI_2 line up with BIRIMI and BIRIMI_2 by suffix. BIRIM_CARPANI is a
        /// separate decimal, and nothing here applies it to turn one quantity into the other.
        /// </summary>
        [Description("float")]
        public decimal MIKTARI { get; set; }

        [Description("float")]
        public decimal MIKTARI_2 { get; set; }

        /// <summary>
        /// Five price fields under KPB_ (FIYATI, KDV_HARICFY, IND_FIYAT, ARA_TUTAR, IND_TUTAR)
        /// repeat in the same order under DVZ_ below. Each has its own setter, so changing a KPB
        /// value leaves its DVZ match as it was.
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
        /// The stated length is 2. Like every string length here, it is text only and is not
        /// enforced by the setter.
        /// </summary>
        [Description("nvarchar-2")]
        public String DOVIZ_BIRIMI { get; set; }

        [Description("float")]
        public decimal BIRIM_CARPANI { get; set; }

        /// <summary>
        /// Discount groups CARI, 1, 2 and 3 each hold three decimals in the order ORAN, TUTAR,
        /// SNTUTAR. STOK has ORAN and TUTAR here and its SNTUTAR further down. OZEL uses ISK_OZEL
        /// and ISK_SNTUTAR_OZEL and has no ORAN field.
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
        /// KDV_ORANI and KDV_TUTARI have no DVZ twin, unlike the KPB and DVZ total pairs that
        /// follow.
        /// </summary>
        [Description("float")]
        public decimal KDV_ORANI { get; set; }

        [Description("float")]
        public decimal KDV_TUTARI { get; set; }

        /// <summary>
        /// KPB_TOPLAM_TUTAR pairs with DVZ_TOPLAM_TUTAR, and KPB_KDVLI_TUTAR pairs with
        /// DVZ_KDVLI_TUTAR. Each is set on its own, and no sum over the discount or tax fields is
        /// done here.
        /// </summary>
        [Description("float")]
        public decimal KPB_TOPLAM_TUTAR { get; set; }

        [Description("float")]
        public decimal KPB_KDVLI_TUTAR { get; set; }

        [Description("float")]
        public decimal DVZ_TOPLAM_TUTAR { get; set; }

        [Description("float")]
        public decimal DVZ_KDVLI_TUTAR { get; set; }

        [Description("nvarchar-15")]
        public String MUH_KODU_GENEL { get; set; }

        [Description("nvarchar-10")]
        public String OZEL_KODU { get; set; }

        [Description("nvarchar-15")]
        public String EKBILGI_1 { get; set; }

        [Description("nvarchar-15")]
        public String EKBILGI_2 { get; set; }

        [Description("nvarchar-15")]
        public String EKBILGI_3 { get; set; }

        [Description("nvarchar-15")]
        public String EKBILGI_4 { get; set; }

        [Description("float")]
        public decimal ISK_SNTUTAR_STOK { get; set; }

        [Description("nvarchar-20")]
        public String PAZ_PERSONEL { get; set; }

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
        public String BARKODU { get; set; }

        [Description("int")]
        public int VADE_GUNU { get; set; }

        [Description("int")]
        public int BLHZMKODU { get; set; }

        /// <summary>
        /// The description gives zero after the hyphen, as GENEL_BLOB also does, where other string
        /// columns here give a positive length.
        /// </summary>
        [Description("nvarchar-0")]
        public String BIRIMLER { get; set; }

        [Description("int")]
        public int KPBDVZ { get; set; }

        [Description("nvarchar-15")]
        public String ANA_STOKKODU { get; set; }

        /// <summary>
        /// The _DVZ discount block mirrors only the amount fields: TUTAR and SNTUTAR for CARI, 1, 2
        /// and 3, plus STOK and OZEL. No ORAN field has a _DVZ twin.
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

        [Description("nvarchar-15")]
        public String DEPO_ADI { get; set; }

        /// <summary>
        /// MIKTARI_TESLIM, MIKTARI_IPTAL and MIKTARI_KALAN are stored as set. None is computed here
        /// from MIKTARI or from the others.
        /// </summary>
        [Description("float")]
        public decimal MIKTARI_TESLIM { get; set; }

        [Description("float")]
        public decimal MIKTARI_IPTAL { get; set; }

        [Description("float")]
        public decimal MIKTARI_KALAN { get; set; }

        [Description("int")]
        public int ASORTI_HRK { get; set; }

        [Description("float")]
        public decimal ASORTI_MIKTARI { get; set; }

        [Description("int")]
        public int KDV_DURUMU { get; set; }

        [Description("int")]
        public int SIRA_NO { get; set; }

        [Description("int")]
        public int BLMRPEMIRKODU { get; set; }

        [Description("float")]
        public decimal PAZ_ISC_TUTARI_DVZ { get; set; }

        [Description("float")]
        public decimal PAZ_URUN_TUTARI_DVZ { get; set; }

        /// <summary>
        /// DOVIZ_ALIS and DOVIZ_SATIS are plain decimals, and no other property in the class uses
        /// them.
        /// </summary>
        [Description("float")]
        public decimal DOVIZ_ALIS { get; set; }

        [Description("float")]
        public decimal DOVIZ_SATIS { get; set; }

        [Description("float")]
        public decimal PAZ_URUN_BF { get; set; }

        [Description("float")]
        public decimal KPB_FIYATI_2 { get; set; }

        [Description("int")]
        public int SERINO_KULLAN { get; set; }

        [Description("nvarchar-125")]
        public String STOK_ADI_YD { get; set; }

        [Description("float")]
        public decimal EK_DETAY_TUTARI { get; set; }

        [Description("nvarchar-2")]
        public String EK_DETAY_HESABI { get; set; }

        [Description("int")]
        public int BLEKOZELLIK_KODU { get; set; }

        [Description("float")]
        public decimal DVZ_FIYATI_2 { get; set; }

        [Description("int")]
        public int BLBURTKODU { get; set; }

        [Description("nvarchar-20")]
        public String OFFLINE_GUID { get; set; }

        [Description("int")]
        public int STOK_BLOKE { get; set; }

        [Description("int")]
        public int BLITHALATKODU { get; set; }

        /// <summary>
        /// This field is typed String and described as nvarchar-0, so whatever it holds is kept as
        /// text by this property.
        /// </summary>
        [Description("nvarchar-0")]
        public String GENEL_BLOB { get; set; }

        [Description("int")]
        public int DEPOZITO_BLSTKODU { get; set; }

        [Description("int")]
        public int DEPOZITO_BLMASTERKODU { get; set; }

        [Description("int")]
        public int BLPAKETKODU { get; set; }

        /// <summary>
        /// The constructor is empty, so strings start null, ints and decimals start at 0, and
        /// callers fill every field.
        /// </summary>
        public V16_SIPARISHR()
        {

        }


    }
}
