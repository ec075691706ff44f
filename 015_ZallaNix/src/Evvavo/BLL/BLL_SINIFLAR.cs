/*
 * Reads the guid, code and name of every class row from the session's master database. It returns
 * them as JSON through a DefaultReturn and reports any exception as text.
 */
using ReelClassLibrary.ORTAK.SISTEM;
using ReelClassLibrary.Evvavo.Sistem.Kartlar;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;
namespace ZallaNix.Evvavo.BLL
{
    public class BLL_SINIFLAR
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
                    // Zero disables the command timeout, so a slow query waits instead of failing.
                    cmd.CommandTimeout = 0;
                    // WITH(NOLOCK) reads without taking shared locks, so uncommitted rows from
                    // other transactions can appear in the result.
                    cmd.CommandText = "SELECT snf_guid, snf_kodu,snf_adi FROM REEL_SINIFLAR with(nolock)";

                    cmd.Parameters.Clear();
                    // Only the three selected columns are available for the REEL_SINIFLAR list, so
                    // any other fields of that type receive no database values.
                    DATARETURN sonuc = ReelClassLibrary.Methods.Tools.ConvertToList<REEL_SINIFLAR>(cmd);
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
