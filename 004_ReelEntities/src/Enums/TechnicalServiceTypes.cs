/*
 * Names the kind of technical service job (repair, maintenance, check, like-for-like exchange,
 * exchange for another product, or out of stock), numbered 1 to 6 with 0 unset.
 */
using System.ComponentModel;

namespace Reel.Entities.Enums
{
    public enum TechnicalServiceTypes
    {
        [Description("Seçiniz..")]
        Undefined = 0,
        [Description("Tamir")]
        Tamir = 1,
        [Description("Bakım")]
        Bakim = 2,
        [Description("Kontrol")]
        Kontrol = 3,
        [Description("Birebir Değişim")]
        BirebirDegisim = 4,
        [Description("Farklı Ürün Değişimi")]
        FarkliUrunDegisimi = 5,
        [Description("Stok Yok")]
        StokYok = 6
    }

 
}
