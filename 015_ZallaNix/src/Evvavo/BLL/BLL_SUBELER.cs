/*
 * Reads the code and name of every branch from the session's master database. It returns them as a
 * JSON list in a DefaultReturn, with any exception reported as text.
 */
using ReelClassLibrary.ORTAK.SISTEM;
using ReelClassLibrary.Evvavo.Kartlar;
using ReelClassLibrary.Evvavo.Sistem.Kartlar;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;
namespace ZallaNix.Evvavo.BLL
{
    public class BLL_SUBELER
    {
        public DefaultReturn Listele(Oturum o)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection scon = new SqlConnection(o.connectionstring))
                {
                    scon.Open();
                    SqlCommand cmd = scon.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    // Zero means no command timeout.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "SELECT sube_kod,sube_adi FROM REEL_SUBELER with(nolock)";

                    cmd.Parameters.Clear();
                    // The short branch type REEL_SUBELER_KISA is used, so the reply carries only
                    // code and name.
                    DATARETURN sonuc = ReelClassLibrary.Methods.Tools.ConvertToList<REEL_SUBELER_KISA>(cmd);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(sonuc.data);
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }
    }
}
