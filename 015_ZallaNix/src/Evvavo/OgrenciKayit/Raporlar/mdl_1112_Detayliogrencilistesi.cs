/*
 * Builds a detailed student list from text and GUID filters. Listele checks the session flag
 * localdencalis. When it is true, Listelelocal runs reelistsp_1112_Listele and returns the filled
 * table through Tools.tojson. Otherwise the result comes from the apireelist/api_1112/Listele
 * route. Success and failure come back in one DefaultReturn, with Basarili telling which, and any
 * exception text is stored in Sonuc.
 */
using Newtonsoft.Json.Linq;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Net.Http;

namespace ZallaNix.Evvavo.OgrenciKayit.Raporlar
{
    public class mdl_1112_Detayliogrencilistesi : OrtakTanimlar.BaseModel
    {
        public mdl_1112_Detayliogrencilistesi(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Dispatcher. The remote branch sends the route, the session and this class's name to
        /// StaticClasses.GetApiSonuc2.
        /// </summary>
        public DefaultReturn Listele(mdl_1112_Detayliogrencilistesi.BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = Listelelocal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1112/Listele", new System.Collections.Generic.List<string>(), session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Filter bag for this report. All members are strings. Listelelocal reads every member
        /// except sinifsubeguid.
        /// </summary>
        public class BaseClass
        {
            public string ogrencitcno { get; set; }
            public string ogrenciadi { get; set; }
            public string ogrencisoyadi { get; set; }
            public string ogrenciokulguid { get; set; }
            public string ogrencisinifguid { get; set; }
            public string ogrencialanguid { get; set; }
            public string akademikyilkodu { get; set; }
            public string subekodu { get; set; }
            public string sinifsubeguid { get; set; }
        }
        /// <summary>
        /// Opens a connection from o.connectionstring and switches to masterdb before running the
        /// procedure, because the exec text has no database prefix. The using block closes the
        /// connection on both the success path and the catch path.
        /// </summary>
        public DefaultReturn Listelelocal(mdl_1112_Detayliogrencilistesi.BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection Conn = new SqlConnection(o.connectionstring))
            {

                try
                {
                    Conn.Open();

                    SqlCommand Cmd = Conn.CreateCommand();
                    Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // Binds eight parameters by name. The six name and GUID filters go through
                    // Tools.mysearch, while the year and branch codes are bound as plain strings.
                    Cmd.CommandText = ("exec reelistsp_1112_Listele @ogrencitcno,@ogrenciadi,@ogrencisoyadi,@ogrenciokulguid,@ogrencisinifguid,@ogrencialanguid,@akademikyilkodu,@subekodu");
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@ogrencitcno", Tools.mysearch(Tools.getstring(bc.ogrencitcno)));
                    Cmd.Parameters.AddWithValue("@ogrenciadi", Tools.mysearch(Tools.getstring(bc.ogrenciadi)));
                    Cmd.Parameters.AddWithValue("@ogrencisoyadi", Tools.mysearch(Tools.getstring(bc.ogrencisoyadi)));
                    Cmd.Parameters.AddWithValue("@ogrenciokulguid", Tools.mysearch(Tools.getstring(bc.ogrenciokulguid)));
                    Cmd.Parameters.AddWithValue("@ogrencisinifguid", Tools.mysearch(Tools.getstring(bc.ogrencisinifguid)));
                    Cmd.Parameters.AddWithValue("@ogrencialanguid", Tools.mysearch(Tools.getstring(bc.ogrencialanguid)));
                    Cmd.Parameters.AddWithValue("@akademikyilkodu", Tools.getstring(Tools.getstring(bc.akademikyilkodu)));
                    Cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(Tools.getstring(bc.subekodu)));
                    SqlDataAdapter dt = new SqlDataAdapter(Cmd);
                    DataTable dtbl = new DataTable();
                    dt.Fill(dtbl);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dtbl);
                }
                catch (Exception ex)
                {
                    // The exception is not rethrown. Callers have to test Basarili, since Sonuc
                    // then holds ex.ToString() instead of table output.
                    dr.Basarili = false;
                    dr.Sonuc = ex.ToString();
                }
            }
            return dr;
        }
    }
}
