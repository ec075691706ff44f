/*
 * Declares a BaseModel-derived class whose only member is a constructor passing the Oturum and
 * session through.
 */
using ReelClassLibrary.PririLia.TMS.Kartlar;
using ZallaNix.OrtakTanimlar;
using ZallaNix.Sistem.Kartlar;
using DalleDex.TMS.Kartlar;
using TeldaRia.Utilities;
using System.Data.SqlClient;

namespace ZallaNix.TMS.Kartlar
{
    public class mdl_aractipi : BaseModel
    {
        public mdl_aractipi(Oturum o, SessionUser session) : base(o, session) { }
       
    }
}
