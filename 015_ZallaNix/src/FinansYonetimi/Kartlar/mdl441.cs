/*
 * Declares a BaseModel subclass whose only member is a constructor that forwards its arguments.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System.Data.SqlClient;

namespace ZallaNix.FinansYonetimi.Kartlar
{
    public class mdl441 : BaseModel
    {
        public mdl441(Oturum o, SessionUser session) : base(o, session) { }        
    }
}
