/*
 * Declares an empty class with only a parameterless constructor; it holds no state and does no
 * work.
 */
using ReelClassLibrary.MIKRO.STOKLAR;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System.Data.SqlClient;

namespace ZallaNix.StokYonetimi.Kartlar
{
    public class mdl_115_markatanitimkarti
    {
        public mdl_115_markatanitimkarti()
        {

        }
    }

}
