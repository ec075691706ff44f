/*
 * Reads every course row from the session's master database along with the name of its linked
 * branch, and returns them as JSON inside a DefaultReturn. Each call opens its own connection,
 * which the using block closes. Any exception is caught and reported through Basarili and Sonuc
 * rather than thrown.
 */
using ReelClassLibrary.ORTAK.SISTEM;
using ReelClassLibrary.Evvavo.Kartlar;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;
namespace ZallaNix.Evvavo.BLL
{
    public class BLL_DERSLER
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
                    // A timeout of zero removes the limit, so a slow query waits instead of
                    // failing.
                    cmd.CommandTimeout = 0;
                    // The inner join drops any course whose ders_bransguid matches no
                    // REEL_BRANSLAR row. brans_adi is aliased to ders_bransadi so it carries the
                    // same ders_ prefix as the other columns.
                    cmd.CommandText = @"SELECT ders_id
                    ,ders_guid
                    ,ders_createdate
                    ,ders_createuser
                    ,ders_lastupdate
                    ,ders_lastupuser
                    ,ders_kodu
                    ,ders_adi
                    ,ders_sirano
                    ,ders_bransguid
                    ,ders_odevlendirilecek
                    ,brans_adi as ders_bransadi
                    FROM REEL_DERSLER WITH(NOLOCK)
                    INNER JOIN REEL_BRANSLAR WITH(NOLOCK) ON brans_guid = ders_bransguid";

                    cmd.Parameters.Clear();
                    DATARETURN sonuc = ReelClassLibrary.Methods.Tools.ConvertToList<REEL_DERSLER>(cmd);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(sonuc.data);
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                // The full exception text, stack trace included, becomes the result string.
                dr.Sonuc = e.ToString();
            }
            return dr;
        }
    }
}
