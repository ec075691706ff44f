/*
 * Declares an empty class whose only member is a parameterless constructor; it holds no state and
 * does no work.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.ytools;
using System.Data.SqlClient;
using zallanix = ZallaNix.OrtakTanimlar.StaticClasses;

namespace ZallaNix.SatisYonetimi.Kartlar
{
    public class mdl_317_EIslemler
    {
        public mdl_317_EIslemler()
        {
        }
    }
}
