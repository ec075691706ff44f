/*
 * Declares a model with no members of its own beyond forwarding the session objects to BaseModel.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using JalmeRia;
using TeldaRia;
using TeldaRia.Utilities;
using System.Data.SqlClient;
using System.Net.Http;

namespace ZallaNix.WMS.Operasyon
{
    public class mdl_398 : BaseModel
    {
        public mdl_398(Oturum o, SessionUser session) : base(o, session) { }


    }
}
