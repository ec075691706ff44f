/*
 * Holds one record as a flat set of public auto-properties. Each property carries a Description
 * whose text names a column type; for strings a length follows the hyphen, as in nvarchar-15. The
 * class inherits from MIKROBASE and adds no logic, so every value is stored exactly as set and no
 * field is derived from another. Many amount fields come twice, once plain or under KPB and once
 * with a _DVZ suffix. Discount fields are grouped by a shared suffix, so a change to one field
 * usually has a matching field to consider.
 */
using TeldaRia;
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    public class V16_SIPARIS : MIKROBASE
    {
        /// <summary>
        /// The Description text is data stored on the property through
        /// System.ComponentModel.DescriptionAttribute. Code that maps columns has to read it by
        /// reflection or TypeDescriptor, because nothing in this class reads it.
        /// </summary>
        [Description("int")]
        public int BLKODU { get; set; }

        [Description("int")]
        public int SIPARIS_TURU { get; set; }

        [Description("int")]
        public int BLCRKODU { get; set; }

        /// <summary>
        /// For string columns the number after the hyphen is the only length given, and the setter
        /// does not check it. A 20-character value is accepted here even though the text reads
        /// nvarchar-15.
        /// </summary>
        [Description("nvarchar-15")]
        public String CARIKODU { get; set; }

        [Description("nvarchar-125")]
        public String TICARI_UNVANI { get; set; }

        [Description("nvarchar-50")]
        public String ADI_SOYADI { get; set; }

        [Description("nvarchar-10")]
        public String VERGI_NO { get; set; }

        [Description("nvarchar-10")]
        public String VERGI_DAIRESI { get; set; }

        [Description("nvarchar-10")]
        public String TEL1 { get; set; }

        [Description("nvarchar-10")]
        public String FAKS { get; set; }

        [Description("nvarchar-125")]
        public String ADRESI { get; set; }

        [Description("nvarchar-12")]
        public String ILI { get; set; }

        [Description("nvarchar-12")]
        public String ILCESI { get; set; }

        [Description("nvarchar-10")]
        public String OZEL_KODU { get; set; }

        [Description("int")]
        public int KUL_STOK_FIYATI { get; set; }

        [Description("nvarchar-15")]
        public String SIPARIS_NO { get; set; }

        /// <summary>
        /// DateTime is a value type, so these date fields can never be null. One that is never
        /// assigned reads as DateTime.MinValue rather than as an absent value.
        /// </summary>
        [Description("datetime")]
        public DateTime TARIHI { get; set; }

        [Description("datetime")]
        public DateTime VADESI { get; set; }

        [Description("datetime")]
        public DateTime MUH_EVRAK_TARIHI { get; set; }

        [Description("nvarchar-15")]
        public String MUH_EVRAK_NO { get; set; }

        [Description("nvarchar-17")]
        public String GRUBU { get; set; }

        [Description("nvarchar-50")]
        public String ACIKLAMA { get; set; }

        [Description("int")]
        public int KDV_DURUMU { get; set; }

        /// <summary>
        /// This property is described as float but declared decimal, and the same holds for every
        /// float column in this class. The attribute text therefore cannot be taken as the C# type
        /// name.
        /// </summary>
        [Description("float")]
        public decimal KDV_ORANI { get; set; }

        [Description("nvarchar-25")]
        public String EKBILGI_1 { get; set; }

        [Description("nvarchar-25")]
        public String EKBILGI_2 { get; set; }

        /// <summary>
        /// Discount fields form groups by suffix. CARI, 1, 2 and 3 each have an int ISK_KUL, a rate
        /// ISK_ORAN and an amount ISK_TUTAR. STOK and OZEL have ISK_KUL and ISK_TUTAR but no rate.
        /// ALT has one rate and two amounts, ALT1 and ALT2.
        /// </summary>
        [Description("int")]
        public int ISK_KUL_CARI { get; set; }

        [Description("float")]
        public decimal ISK_ORAN_CARI { get; set; }

        [Description("float")]
        public decimal ISK_TUTAR_CARI { get; set; }

        [Description("int")]
        public int ISK_KUL_1 { get; set; }

        [Description("float")]
        public decimal ISK_ORAN_1 { get; set; }

        [Description("float")]
        public decimal ISK_TUTAR_1 { get; set; }

        [Description("int")]
        public int ISK_KUL_2 { get; set; }

        [Description("float")]
        public decimal ISK_ORAN_2 { get; set; }

        [Description("float")]
        public decimal ISK_TUTAR_2 { get; set; }

        [Description("int")]
        public int ISK_KUL_3 { get; set; }

        [Description("float")]
        public decimal ISK_ORAN_3 { get; set; }

        [Description("float")]
        public decimal ISK_TUTAR_3 { get; set; }

        [Description("int")]
        public int ISK_KUL_STOK { get; set; }

        [Description("float")]
        public decimal ISK_TUTAR_STOK { get; set; }

        [Description("int")]
        public int ISK_KUL_OZEL { get; set; }

        [Description("float")]
        public decimal ISK_TUTAR_OZEL { get; set; }

        [Description("int")]
        public int ISK_KUL_ALT { get; set; }

        [Description("float")]
        public decimal ISK_ORAN_ALT { get; set; }

        [Description("float")]
        public decimal ISK_TUTAR_ALT1 { get; set; }

        [Description("float")]
        public decimal ISK_TUTAR_ALT2 { get; set; }

        [Description("int")]
        public int DOVIZ_KULLAN { get; set; }

        [Description("nvarchar-2")]
        public String DOVIZ_BIRIMI { get; set; }

        [Description("int")]
        public int KPBDVZ { get; set; }

        [Description("int")]
        public int PAZ_DURUMU { get; set; }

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

        [Description("nvarchar-125")]
        public String SEVK_ADRESI { get; set; }

        [Description("nvarchar-12")]
        public String SEVK_ILI { get; set; }

        [Description("nvarchar-12")]
        public String SEVK_ILCESI { get; set; }

        [Description("datetime")]
        public DateTime SEVK_TARIHI { get; set; }

        /// <summary>
        /// There are six _KPB totals: ALT, ISK, ARA, YUVARLAMA, KDV and GENEL. Each is a plain
        /// stored value with no link to the discount fields or to the others, so setting one leaves
        /// its _DVZ twin and every other total unchanged.
        /// </summary>
        [Description("float")]
        public decimal TOPLAM_ALT_KPB { get; set; }

        [Description("float")]
        public decimal TOPLAM_ISK_KPB { get; set; }

        [Description("float")]
        public decimal TOPLAM_ARA_KPB { get; set; }

        [Description("float")]
        public decimal YUVARLAMA_KPB { get; set; }

        [Description("float")]
        public decimal TOPLAM_KDV_KPB { get; set; }

        [Description("float")]
        public decimal TOPLAM_GENEL_KPB { get; set; }

        [Description("float")]
        public decimal MIKTAR1_TOPLAM { get; set; }

        [Description("float")]
        public decimal MIKTAR2_TOPLAM { get; set; }

        /// <summary>
        /// These are the same six totals as the _KPB group above, in the same order, with the _DVZ
        /// suffix.
        /// </summary>
        [Description("float")]
        public decimal TOPLAM_ALT_DVZ { get; set; }

        [Description("float")]
        public decimal TOPLAM_ISK_DVZ { get; set; }

        [Description("float")]
        public decimal TOPLAM_ARA_DVZ { get; set; }

        [Description("float")]
        public decimal YUVARLAMA_DVZ { get; set; }

        [Description("float")]
        public decimal TOPLAM_KDV_DVZ { get; set; }

        [Description("float")]
        public decimal TOPLAM_GENEL_DVZ { get; set; }

        [Description("float")]
        public decimal TOPLAM_ISK_STOK { get; set; }

        [Description("float")]
        public decimal TOPLAM_ISK_FAT { get; set; }

        [Description("float")]
        public decimal TOPLAM_ISK_YUZDESI { get; set; }

        [Description("datetime")]
        public DateTime DEGISTIRME_TARIHI { get; set; }

        [Description("nvarchar-10")]
        public String KAYDEDEN { get; set; }

        [Description("nvarchar-10")]
        public String DEGISTIREN { get; set; }

        [Description("int")]
        public int VADE_DURUMU { get; set; }

        [Description("int")]
        public int ORTALAMA_VADE { get; set; }

        [Description("int")]
        public int SILINDI { get; set; }

        [Description("int")]
        public int SIPARIS_DURUMU { get; set; }

        [Description("datetime")]
        public DateTime TESLIM_TARIHI { get; set; }

        [Description("nvarchar-15")]
        public String TEKLIF_NO { get; set; }

        [Description("int")]
        public int STOK_BLOKE { get; set; }

        [Description("float")]
        public decimal BLFIRSATKODU { get; set; }

        /// <summary>
        /// The text gives zero after the hyphen, where every other string column in this class has
        /// a positive length, so any reader of that number has to handle zero as its own case.
        /// </summary>
        [Description("nvarchar-0")]
        public String ACIKLAMA_2 { get; set; }

        [Description("nvarchar-15")]
        public String SUBE_KODU { get; set; }

        [Description("nvarchar-12")]
        public String ULKESI { get; set; }

        [Description("nvarchar-12")]
        public String SEVK_ULKESI { get; set; }

        [Description("nvarchar-125")]
        public String ADRESI_FATURA { get; set; }

        [Description("nvarchar-12")]
        public String ILI_FATURA { get; set; }

        [Description("nvarchar-12")]
        public String ILCESI_FATURA { get; set; }

        [Description("nvarchar-12")]
        public String ULKESI_FATURA { get; set; }

        /// <summary>
        /// Every ISK_TUTAR field above has a _DVZ twin here: CARI, 1, 2, 3, STOK, OZEL, ALT1 and
        /// ALT2, eight in all. None of the ISK_ORAN rates has one.
        /// </summary>
        [Description("float")]
        public decimal ISK_TUTAR_CARI_DVZ { get; set; }

        [Description("float")]
        public decimal ISK_TUTAR_1_DVZ { get; set; }

        [Description("float")]
        public decimal ISK_TUTAR_2_DVZ { get; set; }

        [Description("float")]
        public decimal ISK_TUTAR_3_DVZ { get; set; }

        [Description("float")]
        public decimal ISK_TUTAR_STOK_DVZ { get; set; }

        [Description("float")]
        public decimal ISK_TUTAR_OZEL_DVZ { get; set; }

        [Description("float")]
        public decimal ISK_TUTAR_ALT1_DVZ { get; set; }

        [Description("float")]
        public decimal ISK_TUTAR_ALT2_DVZ { get; set; }

        /// <summary>
        /// TOPLAM_ISK_STOK and TOPLAM_ISK_FAT get _DVZ twins, but TOPLAM_ISK_YUZDESI does not.
        /// </summary>
        [Description("float")]
        public decimal TOPLAM_ISK_STOK_DVZ { get; set; }

        [Description("float")]
        public decimal TOPLAM_ISK_FAT_DVZ { get; set; }

        /// <summary>
        /// PAZ_URUN_TUTARI and PAZ_ISC_TUTARI get _DVZ twins; the two PAZ rate fields,
        /// PAZ_URUN_ORANI and PAZ_ISC_ORANI, do not.
        /// </summary>
        [Description("float")]
        public decimal PAZ_URUN_TUTARI_DVZ { get; set; }

        [Description("float")]
        public decimal PAZ_ISC_TUTARI_DVZ { get; set; }

        [Description("int")]
        public int YAZDIRILDI { get; set; }

        [Description("datetime")]
        public DateTime TARIHI2 { get; set; }

        [Description("int")]
        public int ONODEMELI_SATIS { get; set; }

        [Description("int")]
        public int OFFLINE_DURUM { get; set; }

        [Description("int")]
        public int BLSERVISARACKODU { get; set; }

        [Description("nvarchar-10")]
        public String SOURCE_APP { get; set; }

        [Description("int")]
        public int YUVARLAMA_KULLAN { get; set; }

        [Description("nvarchar-10")]
        public String CEP_TEL { get; set; }

        [Description("datetime")]
        public DateTime KAYIT_TARIHI { get; set; }

        [Description("int")]
        public int BLKAMPANYAKODU { get; set; }

        [Description("nvarchar-10")]
        public String KARGO_FIRMASI { get; set; }

        [Description("nvarchar-10")]
        public String KARGO_NO { get; set; }

        [Description("int")]
        public int SEVK_BLKODU { get; set; }

        [Description("nvarchar-15")]
        public String SEVK_TANIMI { get; set; }

        [Description("nvarchar-50")]
        public String SEVK_YETKILISI { get; set; }

        [Description("nvarchar-10")]
        public String SEVK_TEL { get; set; }

        [Description("int")]
        public int EFATURA_ETICARET { get; set; }

        [Description("nvarchar-50")]
        public String EFATURA_SITE_ADI { get; set; }

        /// <summary>
        /// The stated length is 5, shorter than most string columns here. A longer value is still
        /// accepted by the property but exceeds what its description gives.
        /// </summary>
        [Description("nvarchar-5")]
        public String EFATURA_TFIRMA_VKN { get; set; }

        [Description("nvarchar-125")]
        public String EFATURA_TFIRMA_ADI { get; set; }

        [Description("nvarchar-20")]
        public String OFFLINE_GUID { get; set; }

        [Description("nvarchar-2")]
        public String EFATURA_ODEME_TURU { get; set; }

        [Description("nvarchar-25")]
        public String EFATURA_ODEME_TURU_DIGER { get; set; }

        [Description("nvarchar-37")]
        public String EFATURA_ARACI_FIRMA { get; set; }

        [Description("int")]
        public int BLITHALATKODU { get; set; }

        [Description("datetime")]
        public DateTime KARGO_TARIHI { get; set; }

        [Description("int")]
        public int BELGE_ONAY_DURUMU { get; set; }

        [Description("nvarchar-100")]
        public String BELGE_ONAY_KULLANICI { get; set; }

        [Description("int")]
        public int VIRMAN_BLCRKODU { get; set; }

        [Description("nvarchar-30")]
        public String E_MAIL { get; set; }

        /// <summary>
        /// The constructor is empty, so every string starts null, every int and decimal starts at 0
        /// and every DateTime starts at DateTime.MinValue. A new instance carries only what callers
        /// set.
        /// </summary>
        public V16_SIPARIS()
        {

        }


    }
}
