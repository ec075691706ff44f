/*
 * Declares a report model that only passes its session objects on to BaseModel and adds no
 * behavior of its own.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System.Data.SqlClient;

namespace ZallaNix.StokYonetimi.Raporlar
{
    public class mdl_255:BaseModel
    {
        public mdl_255(Oturum o, SessionUser session) : base(o, session)
        {
        }




    }
}
