/*
 * Fetches rows from reelistsp_veliogrencigetir for a given veli_tc, either directly or through the
 * remote Veli API, chosen by the session's localdencalis flag. The local path combines the
 * session's branch code and academic year with the caller's veli_tc. It returns the rows as JSON
 * in a DefaultReturn, or Basarili false with a message when no rows come back or an exception is
 * thrown.
 */
using ReelClassLibrary;
using ZallaNix.OrtakTanimlar;
using ReelOutSourceApp;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.Evvavo.Veli
{
    public class mdl_1023_veli : BaseModel
    {
        public class BaseClass
        {
            public string veli_tc { get; set; }


        }

        public mdl_1023_veli(Oturum o, SessionUser session) : base(o, session) { }

        public DefaultReturn OgrenciListele(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();

            // A true localdencalis runs the query locally; otherwise the request goes to
            // session.apipath plus this route with an empty argument list.
            if (Tools.getbool(o.session.localdencalis))
                result = OgrenciListeleLokal(parameters);
            else
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Veli/OgrenciListele", new List<string>(), session, this.GetType().Name);

            return result;
        }
        public DefaultReturn OgrenciListeleLokal(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection reelistconn = new SqlConnection(o.connectionstring))
                {
                    reelistconn.Open();
                    reelistconn.ChangeDatabase(o.session.masterdb);

                    SqlCommand command = reelistconn.CreateCommand();
                    // Zero disables the command timeout, so a slow procedure call waits
                    // indefinitely.
                    command.CommandTimeout = 0;
                    command.CommandText = "exec reelistsp_veliogrencigetir @sube_kodu,@akademikyil,@ogrenciid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@sube_kodu", Tools.getstring((object)session.reelist.subekodu));
                    command.Parameters.AddWithValue("@akademikyil", Tools.getstring((object)session.reelist.akademikyil));
                    // veli_tc is sent as the @ogrenciid argument; it is the only filter that comes
                    // from the request rather than the session.
                    command.Parameters.AddWithValue("@ogrenciid", Tools.getstring((object)parameters.veli_tc));

                    SqlDataAdapter da = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // No matching rows yields Basarili false with the no-data message, not an
                    // empty JSON result.
                    if (dt.Rows.Count != 0)
                    {
                        result.Basarili = true;
                        result.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        result.Basarili = false;
                        result.Sonuc = "Veri Bulunmamaktadır!";
                    }

                    reelistconn.Close();
                }
            }
            catch (Exception e)
            {
                // The full exception text, including the stack trace, is returned to the caller in
                // Sonuc.
                result.Sonuc = e.ToString();
                result.Basarili = false;
            }

            return result;
        }
    }
}
