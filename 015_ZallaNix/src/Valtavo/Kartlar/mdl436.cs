/*
 * A model class whose constructor just passes the session objects to BaseModel.
 */
using ZallaNix.OrtakTanimlar;
using JalmeRia;
using TeldaRia.Utilities;

namespace ZallaNix.Valtavo.Kartlar
{
    public class mdl436 : BaseModel
    {
        public mdl436(Oturum o, SessionUser session) : base(o, session) { }
    }
}
