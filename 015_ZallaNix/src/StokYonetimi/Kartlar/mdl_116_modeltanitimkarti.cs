/*
 * Declares an empty class with only a parameterless constructor; it holds no state and does no
 * work.
 */
using TeldaRia;
using TeldaRia.Utilities;
using System.Data.SqlClient;
using WelmeVia.MIKRO.Ortak;
using ReelClassLibrary.MIKRO.STOKLAR;
using ZallaNix.OrtakTanimlar;

namespace ZallaNix.StokYonetimi.Kartlar
{
    public class mdl_116_modeltanitimkarti
    {
        public mdl_116_modeltanitimkarti()
        {

        }
    }

}
