/*
 * Order kinds numbered 0 to 9 in declaration order. They are followed by aliases that reuse those
 * numbers under other names, and by one value of its own, ALIS at 100.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum SIPARISCINS
    {
        [Description("Normal Sipariş")]
        NormalSiparis,
        [Description("Konsinye Sipariş")]
        KonsinyeSiparis,
        [Description("Proforma Sipariş")]
        ProformaSiparis,
        [Description("Dış Ticaret Siparişi")]
        DisTicaretSiparisi,
        [Description("Fason Siparişi")]
        FasonSiparisi,
        [Description("Dahili Sarf Siparişi")]
        DahiliSarfSiparisi,
        [Description("Depolar Arası Sipariş")]
        DepolarArasiSiparis,
        [Description("Satın Alma Talebi")]
        SatinAlmaTalebi,
        [Description("Üretim Talebi")]
        UretimTalebi,
        /// <summary>
        /// IsEmirleri is 9, the last value numbered by position; a kind inserted above it shifts
        /// every later number.
        /// </summary>
        [Description("İş Emirleri")]
        IsEmirleri,

        // The same members under the names the screens and modules use.
        [Description("Normal Sipariş")]
        NORMAL = NormalSiparis,
        /// <summary>
        /// TICARI also means 0 but, unlike the aliases around it, has no description attribute of
        /// its own.
        /// </summary>
        TICARI = NormalSiparis,
        [Description("Proforma Sipariş")]
        PROFORMA = ProformaSiparis,
        [Description("Normal Sipariş")]
        SATIS = NormalSiparis,
        [Description("Normal Sipariş")]
        SATISFATURASIGIRIS = NormalSiparis,
        [Description("Dış Ticaret Siparişi")]
        IHRACATSATIS = DisTicaretSiparisi,
        [Description("Dış Ticaret Siparişi")]
        YurtDisiSiparis = DisTicaretSiparisi,
        /// <summary>
        /// Ithalat shares the value 3 with IHRACATSATIS and YurtDisiSiparis, so import and export
        /// orders are not told apart by this value.
        /// </summary>
        [Description("Dış Ticaret Siparişi")]
        Ithalat = DisTicaretSiparisi,
        [Description("Normal Sipariş")]
        Siparis = NormalSiparis,
        [Description("Normal Sipariş")]
        MAL = NormalSiparis,
        /// <summary>
        /// Teklif shares ProformaSiparis's value 2.
        /// </summary>
        [Description("Proforma Sipariş")]
        Teklif = ProformaSiparis,
        /// <summary>
        /// Many names share 0, so Enum.ToString on a stored 0 may return any of them; compare
        /// values rather than names.
        /// </summary>
        [Description("Normal Sipariş")]
        MUSTERI_SIPARIS_EMRI = NormalSiparis,
        [Description("Dış Ticaret Siparişi")]
        ISINIR = DisTicaretSiparisi,
        // 247's purchase order (SIPARISTIPI.SIPARIS with ALIS): a value of its own, which SIPARISLER_MDL.EvrakKaydet stores
        // as a given order (sip_tip 1) of the normal kind.
        [Description("Normal Sipariş")]
        ALIS = 100
    }

}
