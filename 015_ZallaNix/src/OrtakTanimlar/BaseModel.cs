/*
 * Base for model classes: keeps the Oturum and SessionUser passed in, for subclasses' connection
 * and session settings.
 */
using TeldaRia;
using TeldaRia.Utilities;
using System.Data.SqlClient;

namespace ZallaNix.OrtakTanimlar
{
    public class BaseModel
    {
        public Oturum o { get; set; }
        public SessionUser session { get; set; }
        public BaseModel(Oturum _o, SessionUser _session)
        {
            o = _o;
            session = _session;
        }
    }
}
