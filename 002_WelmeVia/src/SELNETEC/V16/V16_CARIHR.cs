/*
 * Holds one record as public auto-properties on V16_CARIHR, a SELNETECBASE subclass, with no
 * methods or logic. Each property is tagged with a Description text in the same two shapes
 * V16_CARI uses: a bare int, float or datetime, or nvarchar with a dash and a length. Values are
 * stored exactly as assigned. Nothing checks them against the tags or links this class's int
 * properties, such as BLKODU and BLCRKODU, to any other object. Several names and tags also appear
 * on V16_CARI, for example SILINDI, KAYDEDEN, SUBE_KODU and OFFLINE_GUID, but the two classes
 * share no code beyond their common base.
 */
using System;


namespace WelmeVia.SELNETEC.V16
{
    public class V16_CARIHR : SELNETECBASE 
    {
        /// <summary>
        /// Only the implicit base constructor runs. Until assigned, Strings read null, ints and
        /// decimals read 0, and each of the five DateTime properties reads DateTime.MinValue.
        /// </summary>
        public V16_CARIHR()
        {
        }

        [System.ComponentModel.Description("int")]
        public int BLKODU { get; set; }
        [System.ComponentModel.Description("int")]
        public int BLCRKODU { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public String OZEL_KODU { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public String EVRAK_NO { get; set; }
        /// <summary>
        /// TARIHI and VADESI are separate DateTime values. Nothing here keeps VADESI on or after
        /// TARIHI, so any order between them is for the caller to keep.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime TARIHI { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime VADESI { get; set; }

        [System.ComponentModel.Description("int")]
        public int MUH_DURUM { get; set; }
        [System.ComponentModel.Description("nvarchar-15")]
        public String MUH_HESKODU { get; set; }
        [System.ComponentModel.Description("int")]
        public int DOVIZ_KULLAN { get; set; }
        /// <summary>
        /// DOVIZ_ALIS and DOVIZ_SATIS are tagged float but typed decimal, as is every float-tagged
        /// property in this class. The attribute text does not change the stored type, and no
        /// conversion happens here.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal DOVIZ_ALIS { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal DOVIZ_SATIS { get; set; }
        [System.ComponentModel.Description("int")]
        public int KPBDVZ { get; set; }
        /// <summary>
        /// Tagged nvarchar-2, while V16_CARI's DOVIZ_BIRIMI is tagged nvarchar-3. Each class
        /// carries its own tag, and a string longer than either is still stored unchanged.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-2")]
        public String DOVIZ_BIRIMI { get; set; }
        [System.ComponentModel.Description("int")]
        public int DOVIZ_HES_ISLE { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public String ACIKLAMA { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public String KASA_ADI { get; set; }
        [System.ComponentModel.Description("nvarchar-35")]
        public String BANKA_ADI { get; set; }
        [System.ComponentModel.Description("nvarchar-12")]
        public String KKARTI_DETAY { get; set; }
        [System.ComponentModel.Description("nvarchar-15")]
        public String ENTEGRASYON { get; set; }
        /// <summary>
        /// KPB_BTUT, KPB_ATUT, DVZ_BTUT and DVZ_ATUT are four independent decimals. The class keeps
        /// no relation between them, such as a rate taken from DOVIZ_ALIS or DOVIZ_SATIS, so any
        /// value derived from another must be computed before it is set.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal KPB_BTUT { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal KPB_ATUT { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal DVZ_BTUT { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal DVZ_ATUT { get; set; }
        [System.ComponentModel.Description("int")]
        public int BLTRANSFERKODU { get; set; }
        [System.ComponentModel.Description("int")]
        public int TEMINAT_BLKODU { get; set; }
        [System.ComponentModel.Description("int")]
        public int SILINDI { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String KAYDEDEN { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String DEGISTIREN { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime DEGISTIRME_TARIHI { get; set; }
        [System.ComponentModel.Description("int")]
        public int ISLEM_TURU { get; set; }
        [System.ComponentModel.Description("int")]
        public int BLBNHSKODU { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public String POS_DETAY { get; set; }
        [System.ComponentModel.Description("int")]
        public int CEK_ODENDI { get; set; }
        [System.ComponentModel.Description("int")]
        public int GM_ENTEGRASYON { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal PROVIZYON_TUTARI { get; set; }
        [System.ComponentModel.Description("nvarchar-15")]
        public String MAKBUZNO { get; set; }
        [System.ComponentModel.Description("int")]
        public int FATURA_DURUMU { get; set; }
        [System.ComponentModel.Description("int")]
        public int BONUS_MIKTARI { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal BANKA_ISLEM_UCRETI { get; set; }
        /// <summary>
        /// DVZ_BTUT2, DVZ_ATUT2, DOVIZ_SATIS2, DOVIZ_ALIS2 and DOVIZ_BIRIMI2 repeat names above
        /// with a 2 suffix and the same tags. They store their own values, so changing one set
        /// leaves the other untouched.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal DVZ_BTUT2 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal DVZ_ATUT2 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal DOVIZ_SATIS2 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal DOVIZ_ALIS2 { get; set; }
        [System.ComponentModel.Description("nvarchar-2")]
        public String DOVIZ_BIRIMI2 { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime POS_VADE_TARIHI { get; set; }
        [System.ComponentModel.Description("int")]
        public int KP_DEVIR { get; set; }
        [System.ComponentModel.Description("nvarchar-15")]
        public String SUBE_KODU { get; set; }
        [System.ComponentModel.Description("int")]
        public int TAKSIT_SAYISI { get; set; }
        [System.ComponentModel.Description("int")]
        public int OFFLINE_DURUM { get; set; }
        [System.ComponentModel.Description("int")]
        public int KK_VADE_ERTELEME { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String SOURCE_APP { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime KAYIT_TARIHI { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public String OZEL_KODU2 { get; set; }
        [System.ComponentModel.Description("nvarchar-15")]
        public String EDF_BELGE_TURU { get; set; }
        [System.ComponentModel.Description("nvarchar-15")]
        public String EDF_BELGE_TURU_DIG { get; set; }
        [System.ComponentModel.Description("nvarchar-17")]
        public String ENT_GRUBU { get; set; }
        [System.ComponentModel.Description("nvarchar-17")]
        public String ENT_ARA_GRUBU { get; set; }
        [System.ComponentModel.Description("nvarchar-17")]
        public String ENT_ALT_GRUBU { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public String OFFLINE_GUID { get; set; }
        [System.ComponentModel.Description("int")]
        public int BLITHALATKODU { get; set; }

    }
}
