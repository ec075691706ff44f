/*
 * Kinds of stock movement numbered 0 to 17 in declaration order, from wholesale to expense slip.
 * They are followed by aliases that reuse those numbers under the names the screens use.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum STOKHAREKET_CINS
    {
        [Description("Toptan")]
        Toptan,
        [Description("Perakende")]
        Perakende,
        [Description("Dış Ticaret")]
        DisTicaret,
        [Description("Stok Virman")]
        StokVirman,
        [Description("Fire")]
        Fire,
        [Description("Sarf")]
        Sarf,
        [Description("Transfer")]
        Transfer,
        [Description("Üretim")]
        Uretim,
        [Description("Fason")]
        Fason,
        [Description("Değer Farkı")]
        DegerFarki,
        /// <summary>
        /// Sayım is 10 and keeps a Turkish letter in its name; DUZENLEME and ENVANTER_FAZLASI
        /// further down also resolve to it.
        /// </summary>
        [Description("Sayım")]
        Sayım,
        [Description("Stok Açılış")]
        StokAcilis,
        /// <summary>
        /// IthalaIhracat is 12; ISINIR is another name for it.
        /// </summary>
        [Description("İthalat-İhracat")]
        IthalaIhracat,
        [Description("Hal")]
        Hal,
        [Description("Müstahsil")]
        Mustahsil,
        [Description("Müstahsil Değer Fark")]
        MustahsilDegerFark,
        [Description("Kabzımal ")]
        Kabzimal,
        /// <summary>
        /// GiderPusulasi is 17, the last member numbered by position; inserting a kind above it
        /// shifts the aliases' targets too.
        /// </summary>
        [Description("Gider Pusulası")]
        GiderPusulasi,

        // The same members under the names the screens and modules use.
        [Description("Stok Virman")]
        Virman = StokVirman,
        [Description("Stok Virman")]
        STOK_VIRMAN_FISI = StokVirman,
        [Description("Sarf")]
        SARF_CIKIS = Sarf,
        [Description("Toptan")]
        SIPARISDEN_GIRIS = Toptan,
        /// <summary>
        /// CIKIS shares Toptan's 0 with SIPARISDEN_GIRIS, so this value alone does not carry the
        /// direction of the movement.
        /// </summary>
        [Description("Toptan")]
        CIKIS = Toptan,
        [Description("Toptan")]
        STOK_CIKIS_IRSALIYESI = Toptan,
        [Description("İthalat-İhracat")]
        ISINIR = IthalaIhracat,
        [Description("Transfer")]
        DEPOLAR_ARASI_SEVK_IRSALIYESI = Transfer,
        [Description("Transfer")]
        STOKHAREKETCINS_TRANSFER = Transfer,
        [Description("Stok Virman")]
        VIRMA = StokVirman,
        // A sales invoice is a wholesale one; the sample screen and its header control name the
        // same kind under two names.
        [Description("Toptan")]
        FATURA_SATIS = Toptan,
        /// <summary>
        /// NUMUNE_ÇIKIŞI points at another alias, which C# allows; it still resolves to Toptan, 0.
        /// </summary>
        [Description("Toptan")]
        NUMUNE_ÇIKIŞI = FATURA_SATIS,
        // Missing/surplus products are a stock count adjustment.
        [Description("Sayım")]
        DUZENLEME = Sayım,
        [Description("Sayım")]
        ENVANTER_FAZLASI = Sayım
    }
}
