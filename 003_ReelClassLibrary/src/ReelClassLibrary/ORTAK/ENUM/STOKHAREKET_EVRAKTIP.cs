/*
 * Stock document types numbered 0 to 17 in declaration order, then aliases for those numbers.
 * After them come two types pinned at 18 and 19, with one alias each.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum STOKHAREKET_EVRAKTIP
    {
        [Description("Depo Çıkış Fişi")]
        DepoCikisFisi,
        [Description("Çıkış İrsaliyesi")]
        CikisIrsaliyesi,
        [Description("Depo Transfer Fişi")]
        DepoTransferFisi,
        [Description("Giriş Faturası")]
        GirisFaturasi,
        /// <summary>
        /// ÇikisFaturasi starts with a Turkish letter, which C# allows in identifiers; its value is
        /// 4.
        /// </summary>
        [Description("Çıkış Faturası")]
        ÇikisFaturasi,
        [Description("Stoklara İthalat Masraf Yansıtma Dekontu")]
        StoklaraIthalatMasrafYansitmaDekontu,
        [Description("Stok Virman Fişi")]
        StokVirmanFisi,
        [Description("Üretim Fişi")]
        UretimFisi,
        [Description("İlave Enflasyon Maliyet Fişi")]
        IlaveEnflasyonMaliyetFisi,
        [Description("Stoklara İlave Maliyet Yedirme Fişi")]
        StoklaraIlaveMaliyetYedirmeFisi,
        [Description("Antrepolardan Mal Millileştirme Fişi")]
        AntrepolardanMalMillilestirmeFisi,
        [Description("Antrepolar Arası Transfer Fişi")]
        AntrepolarArasiTransferFisi,
        [Description("Depo Giriş Fişi")]
        DepoGirisFisi,
        [Description("Giriş İrsaliyesi")]
        GirisIrsaliyesi,
        [Description("Fason Giriş Çıkış Fişi")]
        FasonGirisCikisFisi,
        [Description("Depolar Arası Satış Fişi")]
        DepolarArasiSatisFisi,
        [Description("Stok Gider Pusulası Fişi")]
        StokGiderPusulasiFisi,
        /// <summary>
        /// DepolarArasiNakliyeFisi is 17. NORMAL is set explicitly to 18, so a member inserted
        /// above would collide with it.
        /// </summary>
        [Description("Depolar Arası Nakliye Fişi")]
        DepolarArasiNakliyeFisi,

        // The same members under the names the screens and modules use.
        [Description("Giriş İrsaliyesi")]
        MAL_ALIM_IRSALIYESI = GirisIrsaliyesi,
        [Description("Stok Virman Fişi")]
        STOKVIRMAN = StokVirmanFisi,
        [Description("Stok Virman Fişi")]
        STOK_VIRMANI = StokVirmanFisi,
        [Description("Stok Virman Fişi")]
        VIRMAMAN = StokVirmanFisi,
        [Description("Depolar Arası Nakliye Fişi")]
        NAKLIYE_HAREKETI = DepolarArasiNakliyeFisi,
        [Description("Çıkış İrsaliyesi")]
        IRSALIYE = CikisIrsaliyesi,
        [Description("Çıkış İrsaliyesi")]
        STOK_IRSALIYE_EVRAK_TIPI = CikisIrsaliyesi,
        /// <summary>
        /// DEPOLAR_ARASI_SEVK_IRSALIYESI is 2 here, while the same name in STOKHAREKET_CINS is 6
        /// (Transfer); the two enums are not interchangeable by number.
        /// </summary>
        [Description("Depo Transfer Fişi")]
        DEPOLAR_ARASI_SEVK_IRSALIYESI = DepoTransferFisi,
        /// <summary>
        /// SIPARIS maps to the inter-warehouse freight slip, 17, not to an order document.
        /// </summary>
        [Description("Depolar Arası Nakliye Fişi")]
        SIPARIS = DepolarArasiNakliyeFisi,
        [Description("Stok Virman Fişi")]
        Depolar_arasi_Virman_Fisi = StokVirmanFisi,
        // The sample (numune) and missing/surplus documents: nothing in the code gives their stored
        // numbers, so they follow the last; each screen and the header control it uses name the
        // same type under two names.
        NORMAL = 18,
        /// <summary>
        /// Neither NORMAL nor NORMAL_EVRAK has a description attribute.
        /// </summary>
        NORMAL_EVRAK = NORMAL,
        EKSIKFAZLA = 19,
        /// <summary>
        /// ENVANTER and EKSIKFAZLA both mean 19, and neither has a description attribute.
        /// </summary>
        ENVANTER = EKSIKFAZLA
    }
}
