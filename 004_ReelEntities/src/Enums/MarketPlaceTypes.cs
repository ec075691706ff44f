using System.ComponentModel;

namespace Reel.Entities.Enums
{
    /// <summary>
    /// Numbers are not contiguous: they follow TeldaRia's Pazaryerleri list, whose other entries
    /// (5, 8, 9, 11, 12) have no member here, and ManuelSiparis sits at 99. Keep existing values
    /// fixed, since stored numbers would map to a different marketplace if shifted.
    /// </summary>
    public enum MarketPlaceTypes
    {
        [Description("Seçiniz..")]
        Undefined = 0,
        [Description("Trendyol")]
        Trendyol = 1,
        [Description("N11")]
        N11 = 2,
        [Description("Hepsiburada")]
        Hepsiburada = 3,
        [Description("ÇicekSepeti")]
        CicekSepeti = 4,
        [Description("Amazon")]
        Amazon = 6,
        [Description("Morhipo")]
        Morhipo = 7,
        [Description("Gittigidiyor")]
        Gittigidiyor = 10,
        [Description("Pazarama")]
        Pazarama = 13,
        [Description("IdeaSoft")]
        IdeaSoft = 14,
        [Description("Beymen")]
        Beymen = 15,
        /// <summary>
        /// Member name contains a Turkish letter, unlike the ASCII spelling used for CicekSepeti.
        /// </summary>
        [Description("Koctaş")]
        Koctaş = 16,
        [Description("Ticimax")]
        Ticimax = 17,
        [Description("Shopify")]
        Shopify = 18,
        [Description("JalretoGlobal")]
        JalretoGlobal = 19,
        [Description("Ikas")]
        Ikas = 20,
        [Description("PTT AVM")]
        PTTAvm = 21,
        [Description("Privivik Eve Teslim")]
        PrivivikEveTeslim = 22,
        [Description("idefix")]
        Idefix = 23,
        [Description("Temu")]
        Temu = 24,
        [Description("ArtiTaksit")]
        ArtiTaksit = 25,
        [Description("Demo")]
        Demo = 26,
        [Description("Woocommerce")]
        Woocommerce = 27,
        [Description("Excel")]
        Excel = 28,
        [Description("Manuel Siparis")]
        ManuelSiparis = 99,

        // The same members under the names the modules use.
        [Description("Trendyol")]
        TrendYol = Trendyol,
        [Description("Gittigidiyor")]
        GittiGidiyor = Gittigidiyor,
        [Description("Trendyol")]
        trendyol = Trendyol,
        [Description("IdeaSoft")]
        Ideasoft = IdeaSoft,
        [Description("IdeaSoft")]
        ideaSoft = IdeaSoft,
        [Description("IdeaSoft")]
        IDEASOFT = IdeaSoft,
        [Description("Koctaş")]
        KocTas = Koctaş,
        [Description("Seçiniz..")]
        NULL = Undefined,
        [Description("Manuel Siparis")]
        OrtakBarkod = ManuelSiparis
    }
}
