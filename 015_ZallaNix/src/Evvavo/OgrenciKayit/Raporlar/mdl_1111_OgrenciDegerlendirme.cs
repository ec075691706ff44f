/*
 * Lists student evaluation rows for the logged-in user, filtered by a survey, a class level, a
 * class branch, a lesson and a virtual-class flag. Listele uses the session flag localdencalis to
 * choose between running reelistsp_1111_Listele here through Listelelocal and calling the
 * api_1111/Listele route. Listelelocal returns a message only for teacher accounts, and it takes
 * the academic year and branch code from session.reelist, not from the caller.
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
    public class mdl_1111_OgrenciDegerlendirme : OrtakTanimlar.BaseModel
    {
        public mdl_1111_OgrenciDegerlendirme(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// The survey is passed as a string while the other filters are already Guid values.
        /// Listelelocal converts all of them with Tools.getguid anyway.
        /// </summary>
        public DefaultReturn Listele(string anket,Guid sinifduzey,Guid sinifsube,Guid dersguid,bool sanalsinifmi)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = Listelelocal(anket,sinifduzey,sinifsube,dersguid,sanalsinifmi);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1111/Listele", new System.Collections.Generic.List<string>(), session, this.GetType().Name);
            }
            return dr;
        }
        public DefaultReturn Listelelocal(string anket, Guid sinifduzey, Guid sinifsube, Guid dersguid,bool sanalsinifmi)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection Conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    Conn.Open();

                    SqlCommand Cmd = Conn.CreateCommand();
                    Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // This check runs after Open and ChangeDatabase, so a connection failure is
                    // reported through the catch before the user type is looked at. Returning from
                    // inside the using block still disposes Conn.
                    if (session.kullanicitipi != TeldaRia.enumarations.KullaniciTipleri.ogretmen)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Öğretmen Kullanıcı İli Giriş Yapmalısınız";
                        return dr;
                    }
                    Cmd.CommandText = ("exec reelistsp_1111_Listele @anket,@userid,@akademikyil,@sube,@sinifduzey,@sinifsube,@dersguid,@sanalsinifmi");
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@anket", Tools.getguid(anket));
                    Cmd.Parameters.AddWithValue("@userid", Tools.Tamsayi(session.userid));
                    // The year and branch come from session.reelist, so the results follow the
                    // session's current selection, and no argument can change them.
                    Cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    Cmd.Parameters.AddWithValue("@sube", Tools.getstring(session.reelist.subekodu));
                    Cmd.Parameters.AddWithValue("@sinifduzey", Tools.getguid(sinifduzey));
                    Cmd.Parameters.AddWithValue("@sinifsube", Tools.getguid(sinifsube));
                    Cmd.Parameters.AddWithValue("@dersguid", Tools.getguid(dersguid));
                    // The sanalsinifmi flag is passed on unchanged to the procedure's
                    // @sanalsinifmi parameter.
                    Cmd.Parameters.AddWithValue("@sanalsinifmi", Tools.getbool(sanalsinifmi));
                    SqlDataAdapter dt = new SqlDataAdapter(Cmd);
                    DataTable dtbl = new DataTable();
                    dt.Fill(dtbl);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dtbl);
                }
                catch (Exception ex)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ex.ToString();
                }
            }
            return dr;
        }
    }
}
