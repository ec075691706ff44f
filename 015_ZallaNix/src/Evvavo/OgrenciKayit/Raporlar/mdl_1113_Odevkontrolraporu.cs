/*
 * Produces a homework-check report for chosen lessons, class branches and students within a date
 * range. Listele uses the session flag localdencalis to choose between Listelelocal and the
 * apireelist/api_1113/Listele route. Listelelocal returns a message when any of the three
 * selection lists is empty. Otherwise it joins each list into one comma-separated string and runs
 * reelistsp_1113_Listele with no command timeout. It returns the table through Tools.tojson, or
 * the exception text with Basarili false.
 */
using Newtonsoft.Json.Linq;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Net.Http;

namespace ZallaNix.Evvavo.OgrenciKayit.Raporlar
{
    public class mdl_1113_Odevkontrolraporu : OrtakTanimlar.BaseModel
    {
        public mdl_1113_Odevkontrolraporu(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {
        }
        public DefaultReturn Listele(mdl_1113_Odevkontrolraporu.BaseClass bc, List<string> dersler, List<string> sinifsube, List<string> ogrenci, DateTime itarih, DateTime starih)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = Listelelocal(bc,dersler,sinifsube,ogrenci,itarih,starih);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1113/Listele", new List<string>(), session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Holds the single-value filters. The multi-select lists are passed to the methods as
        /// separate arguments.
        /// </summary>
        public class BaseClass
        {
            public string akademikyilkodu { get; set; }
            public string subekodu { get; set; }
            public string sinifguid { get; set; }
        }
        public DefaultReturn Listelelocal(mdl_1113_Odevkontrolraporu.BaseClass bc, List<string> dersler, List<string> sinifsube, List<string> ogrenci, DateTime itarih, DateTime starih)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection Conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    Conn.Open();

                    SqlCommand Cmd = Conn.CreateCommand();
                    Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // The lists are checked in the order sinifsube, dersler, ogrenci, so only the
                    // message for the first empty one comes back. These checks also keep the
                    // Remove calls below from seeing an empty string. A null list throws here and
                    // is returned through the catch.
                    if (sinifsube.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Şube Seçmelisiniz";
                        return dr;
                    }
                    if (dersler.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Ders Seçmelisiniz";
                        return dr;
                    }
                    if (ogrenci.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Öğrenci Seçmelisiniz";
                        return dr;
                    }
                    // For dersler ["a","b"] the loop builds "a,b," and the Remove drops the last
                    // comma to leave "a,b". That string is bound as @dersguid.
                    string c = "";
                    foreach (string i in dersler)
                    {
                        c = c + i + ",";
                    }
                    c = c.Remove(c.Length - 1);

                    string d = "";
                    foreach (string i in sinifsube)
                    {
                        d = d + i + ",";
                    }
                    d = d.Remove(d.Length - 1);
 
                    string e = "";
                    foreach (string i in ogrenci)
                    {
                        e = e + i + ",";
                    }
                    e = e.Remove(e.Length - 1);
                    Cmd.CommandText = ("exec reelistsp_1113_Listele @subekodu,@akademikyilkodu,@sinifguid,@dersguid,@sinifsube,@ogrenci,@itarih,@starih");
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(bc.subekodu));
                    Cmd.Parameters.AddWithValue("@akademikyilkodu", Tools.getstring(bc.akademikyilkodu));
                    Cmd.Parameters.AddWithValue("@sinifguid", Tools.getguid(bc.sinifguid));
                    Cmd.Parameters.AddWithValue("@dersguid", Tools.getstring(c));
                    Cmd.Parameters.AddWithValue("@sinifsube", Tools.getstring(d));
                    Cmd.Parameters.AddWithValue("@ogrenci", Tools.getstring(e));
                    // Both dates go through Tools.getdate before binding, and the procedure gets
                    // them as two separate parameters.
                    Cmd.Parameters.AddWithValue("@itarih", Tools.getdate(itarih));
                    Cmd.Parameters.AddWithValue("@starih", Tools.getdate(starih));
                    // A CommandTimeout of 0 removes the ADO.NET time limit, which is 30 seconds by
                    // default, so a long report waits until the procedure finishes instead of
                    // failing with a timeout.
                    Cmd.CommandTimeout = 0;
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
