/*
 * Numbers the kinds of stock movement from 0 to 17 with display texts, plus one alias.
 * SIPARIS_ITHALAT shares 12 with ITHALATIHRACAT, so the two cannot be told apart once stored, and
 * a name read back from 12 may be either.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM.MikroERP
{
    public enum STOKHAREKETCINS
    {
        /// <summary>
        /// Values are written out explicitly, so reordering the members leaves stored numbers
        /// unchanged.
        /// </summary>
        [Description("Toptan")]
        TOPTAN = 0,
        [Description("Perakende")]
        PERAKENDE = 1,
        [Description("Dış Ticaret")]
        DISTICARET = 2,
        [Description("Stok Virman")]
        STOKVIRMAN = 3,
        [Description("Fire")]
        FIRE = 4,
        [Description("Sarf")]
        SARF = 5,
        [Description("Transfer")]
        TRANSFER = 6,
        [Description("Üretim")]
        URETIM = 7,
        [Description("Fason")]
        FASON = 8,
        [Description("Değer Farkı")]
        DEGERFARKI = 9,
        [Description("Sayım")]
        SAYIM = 10,
        [Description("Stok Devir")]
        STOKDEVIR = 11,
        [Description("İthalat/İhracat")]
        ITHALATIHRACAT = 12,
        [Description("Hal")]
        HAL = 13,
        [Description("Müstahsil")]
        MUSTAHSIL = 14,
        [Description("Müstahsil Değer Farkı")]
        MUSTAHSILDEGERFARKI = 15,
        [Description("Halden Alış")]
        HALDENALIS = 16,
        [Description("Gider Pusulası")]
        GIDERPUSULASI = 17,

        // The movement kind of an import order's goods receipt.
        [Description("İthalat/İhracat")]
        SIPARIS_ITHALAT = ITHALATIHRACAT,
    }
}
