/*
 * A model class whose constructor just passes the session objects to BaseModel.
 */
using ZallaNix.OrtakTanimlar;
using JalmeRia;
using TeldaRia.Utilities;

namespace ZallaNix.Valtavo.Kartlar
{
    public class mdl437 : BaseModel
    {
        public  mdl437(Oturum o, SessionUser session) : base(o, session) { }
    }
}
