/*
 * Lists the sections of one class level for a given branch code and the session's current academic
 * year. It returns the section guid, name, virtual-class flag, code and course guid as JSON.
 * Failures come back as exception text instead of being thrown.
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
    public class BLL_SINIF_SUBELERI
    {
        /// <summary>
        /// Three filters must all match: the branch code, the class-level guid, and the academic
        /// year taken from the session rather than from a parameter.
        /// </summary>
        public DefaultReturn SinifDuzeyineGöreListele(Oturum o, string subekodu, Guid sinifduzeyguid)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection scon = new SqlConnection(o.connectionstring))
                {
                    scon.Open();
                    SqlCommand cmd = scon.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    // All three values are passed as parameters, not concatenated into the SQL
                    // text. A null subekodu would make AddWithValue fail when the command runs.
                    cmd.CommandText = @"SELECT snfsube_guid, snfsube_adi,snfsube_sanalsinifmi,snfsube_kodu,snfsube_dersguid FROM REEL_SINIIF_SUBELERI with(nolock) 
where  snfsube_sube = @subekodu and snfsube_akademikyil=@akademikyil and snfsube_sinifduzeyguid=@sinifduzeyi";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@subekodu", subekodu);
                    // The academic year comes from the logged-in session's evvavo settings. The
                    // same call can therefore return different rows for different sessions.
                    cmd.Parameters.AddWithValue("@akademikyil", o.session.evvavo.akademikyil);
                    cmd.Parameters.AddWithValue("@sinifduzeyi", sinifduzeyguid);
                    DATARETURN sonuc = ReelClassLibrary.Methods.Tools.ConvertToList<REEL_SINIF_SUBELERI>(cmd);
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
