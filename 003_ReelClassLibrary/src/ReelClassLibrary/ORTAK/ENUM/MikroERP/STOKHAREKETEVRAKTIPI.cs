/*
 * Lists stock movement document types with display texts. Members take implicit values in
 * declaration order. Two order-module names alias existing types, so a document type is identified
 * by its number, and both names of a pair read back the same.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM.MikroERP
{
    public enum STOKHAREKETEVRAKTIPI
    {
        /// <summary>
        /// DEPOCIKISFISI is 0 and each following member is one more, so GIRISIRSALIYESI is 13,
        /// URETIMFISI is 7 and STOKTANDEMIRBASAVIRMANDEKONTU is 18. Inserting a member shifts every
        /// later number.
        /// </summary>
        [Description("Depo Çıkış Fişi")]
        DEPOCIKISFISI,
        [Description("Çıkış İrsaliyesi")]
        CIKISIRSALIYESI,
        [Description("Depolar Arası Sevk Fişi")]
        DEPOLARARASISEVKFISI,
        [Description("Giriş Faturası")]
        GIRISFATURASI,
        [Description("Çıkış Faturası")]
        CIKISFATURASI,
        [Description("İthalat Masrafları Dağıtım Dekontu")]
        ITHALATMASRAFLARIDAGITIMDEKONTU,
        [Description("Stok Virman Fişi")]
        STOKVIRMANFISI,
        [Description("Üretim Fişi")]
        URETIMFISI,
        [Description("İlave Enflasyon Maliyet Fişi")]
        ILAVEENFLASYONMALIYETFISI,
        [Description("Stoklara İlave Maliyet Yedirme Fişi")]
        STOKLARAILAVEMALIYETYEDIRMEFISI,
        [Description("Antrepolardan Mal Millileştirme Fişi")]
        ANTREPOLARDANMALMILLILESTIRMEFISI,
        [Description("Antrepolar Arası Transfer Fişi")]
        ANTREPOLARARASITRANSFERFISI,
        [Description("Depo Giriş Fişi")]
        DEPOGIRISFISI,
        [Description("Giriş İrsaliyesi")]
        GIRISIRSALIYESI,
        [Description("Fason Fişi")]
        FASONFISI,
        [Description("Depolar Arası Satış Fişi")]
        DEPOLARARASISATISFISI,
        [Description("Gider Pusulası Fişi")]
        GIDERPUSULASIFISI,
        [Description("Depolar Arası Nakliye Fişi")]
        DEPOLARARASINAKLIYEFISI,
        /// <summary>
        /// New types belong after this last member, because adding one anywhere earlier would
        /// renumber the members that follow.
        /// </summary>
        [Description("Stoktan Demirbaşa Virman Dekontu")]
        STOKTANDEMIRBASAVIRMANDEKONTU,

        // The names the order modules use: an order's goods receipt is written as an incoming
        // dispatch note, and the order numbers are drawn under type 7 as the other order
        // modules draw them.
        [Description("Giriş İrsaliyesi")]
        SIPARIS = GIRISIRSALIYESI,
        /// <summary>
        /// SATISTEKLIF equals 7, so it carries the production slip's text, and a value set through
        /// it is found as URETIMFISI.
        /// </summary>
        [Description("Üretim Fişi")]
        SATISTEKLIF = URETIMFISI
    }
}
