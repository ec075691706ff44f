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
        Alisvesatistayuzdeyle = 6
    }

}
