/*
 * Declares a session-bound layout model whose save method takes a folder path, a menu number and a
 * list of view names and returns a DefaultReturn.
 */
using System.Collections.Generic;
using ZallaNix.OrtakTanimlar;
using TeldaRia.Utilities;
using TeldaRia;
using System.Data.SqlClient;

namespace ZallaNix.Sistem.Layouts
{
    public class mdlayouts : BaseModel
    {
        public mdlayouts(Oturum o, SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Request payload for GorunumKaydet; viewname holds several view names for one folder and
        /// menu.
        /// </summary>
        public class BaseClass {
            public string folderpath { get; set; }
            public int menuno { get; set; }

            public List<string> viewname { get; set; }
        }
        public DefaultReturn GorunumKaydet(BaseClass bc) {
            DefaultReturn result = new DefaultReturn();

            return result;
        }



    }
}
