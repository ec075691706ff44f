using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum OTVUygulamaTipleri
    {
        /// <summary>
        /// Yok has no Description. Odd values 1, 3 and 5 are by amount, and even values 2, 4 and 6
        /// are by percentage.
        /// </summary>
        Yok = 0,

        [Description("Alışta tutardan")]
        Alistatutardan = 1,

        [Description("Alışta yüzdeyle")]
        Alistayuzdeyle = 2,

        [Description("Satışta tutardan")]
        Satistatutardan = 3,

        [Description("Satışta yüzdeyle")]
        Satistayuzdeyle = 4,

        /// <summary>
        /// Values 5 and 6 apply on both purchase and sale.
        /// </summary>
        [Description("Alış ve satışta tutardan")]
        Alisvesatistatutardan = 5,

        [Description("Alış ve satışta yüzdeyle")]
        Alisvesatistayuzdeyle = 6,

        // The same members under the names the stock module uses: Carpan applies on purchases,
        // Pesin on sales, Karisik on both; Miktar types are by amount per unit, Tutar types by
        // percentage.
        [Description("Alışta tutardan")]
        CarpanMiktar = Alistatutardan,
        [Description("Alışta yüzdeyle")]
        CarpanTutar = Alistayuzdeyle,
        [Description("Satışta tutardan")]
        PesinMiktar = Satistatutardan,
        [Description("Satışta yüzdeyle")]
        PesinTutar = Satistayuzdeyle,
        [Description("Alış ve satışta tutardan")]
        KarisikMiktar = Alisvesatistatutardan,
        [Description("Alış ve satışta yüzdeyle")]
        KarisikTutar = Alisvesatistayuzdeyle,
        Uygulanmiyor = Yok,
        OTVYok = Yok,
        Otv_Uygulanmaz = Yok,
        Islemez = Yok,
        // The stock card screens name the members below; nothing in the code gives their stored
        // numbers, so they follow on from the last one.
        Tutar = 7,
        Oran = 8,
        Orana_Göre = 9,
        ReferansPankurUygulanan = 10,
        ReferansPankartUygulanan = 11,
        ReferansPankurDara = 12,
        ReferansPankartDara = 13
    }

}
