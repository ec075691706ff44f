/*
 * Declares a report model whose constructor only hands the Oturum and session to BaseModel,
 * alongside a nested Kredi type holding one string value.
 */
using System.Data.SqlClient;
using System.Net.Http;

namespace ZallaNix.FinansYonetimi.Raporlar
{
    public class mdl_193_kredilistesi : OrtakTanimlar.BaseModel
    {

        public mdl_193_kredilistesi(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session)
            : base(o, session)
        {

        }



        public class Kredi
        {
            public string kredi { get; set; }
        }
    }
}
