/*
 * How far a current account may move, from both buying and selling (0) through sales only,
 * purchases only and money only, to no movement (4).
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum HAREKET_TIP
    {
        [Description("Mal ve hizmet alınır ve satılır")]
        AlinirSatilir = 0,
        [Description("Mal ve hizmet sadece satılır")]
        SadeceSatilir = 1,
        [Description("Mal ve hizmet sadece alınır")]
        SadeceAlinir = 2,
        [Description("Sadece parasal hareket yapılır")]
        SadeceParasalHareket = 3,
        [Description("Cari hareket yapılmaz")]
        HareketYapilmaz = 4
    }
}
