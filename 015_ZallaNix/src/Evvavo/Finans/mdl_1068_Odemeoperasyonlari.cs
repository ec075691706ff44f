/*
 * Reads payment data in two ways: a payment list for one student number, and a payment-detail list
 * filtered only by the user. Each public method checks the session's localdencalis flag. When it
 * is set, the method runs its local twin, which switches to the ERP database and fills a DataTable
 * from a stored procedure. Otherwise it calls the matching api_1068 endpoint through GetApiSonuc2.
 * The local methods return the rows as JSON in Sonuc with Basarili true, or the exception text
 * with Basarili false.
 */
using ZallaNix.OrtakTanimlar;
using DalleDex;
using TeldaRia;
using TeldaRia.Utilities;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ReelClassLibrary;
namespace ZallaNix.Evvavo.Finans
{
    public class mdl_1068_Odemeoperasyonlari : BaseModel
    {
        public mdl_1068_Odemeoperasyonlari(Oturum o, SessionUser session) : base(o, session)
        {
        }
        public DefaultReturn Listele(string ogrencino)
        {
            DefaultReturn sonuc = new DefaultReturn();
            // The remote branch sends an empty argument list, so ogrencino is passed to the
            // database only on the local path.
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = Listelelocal(ogrencino);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1068/Listele", new List<string>() { }, session, this.GetType().Name);
            }
            return sonuc;
        }

        public DefaultReturn Listelelocal(string ogrencino)
        {
            DefaultReturn sonuc = new DefaultReturn();
            using (var con = new SqlConnection(o.connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    // ChangeDatabase needs the connection already open; the procedure is then
                    // resolved in the ERP database named by the session.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    
                    // A CommandTimeout of 0 removes the time limit for the procedure.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec evvavosp_1068_Odemeleri_Listele @ns,@ctrl, @userid,@ogrencino";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", "");
                    cmd.Parameters.AddWithValue("@ctrl", Tools.getstring(GetType()));
                    cmd.Parameters.AddWithValue("@userid", Tools.Tamsayi(o.session.userid));
                    // The student number goes through Tools.Tamsayi, so @ogrencino is sent as an
                    // integer, not as the raw string.
                    cmd.Parameters.AddWithValue("@ogrencino", Tools.Tamsayi(ogrencino));
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);
                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    sonuc.Basarili = false;
                    sonuc.Sonuc = ex.ToString();
                }
            }
            return sonuc;
        }


        public DefaultReturn DetailList()
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = DetailListlocal();
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1068/DetailList", new List<string>() { }, session, this.GetType().Name);
            }
            return sonuc;
        }

        public DefaultReturn DetailListlocal()
        {
            DefaultReturn sonuc = new DefaultReturn();
            using (var con = new SqlConnection(o.connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    cmd.CommandTimeout = 0;
                    // Same connection and error handling as Listelelocal, with one fewer
                    // parameter.
                    cmd.CommandText = "exec evvavosp_1068_Odeme_Detaylarini_Listele @ns,@ctrl, @userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", "");
                    cmd.Parameters.AddWithValue("@ctrl", Tools.getstring(GetType()));
                    cmd.Parameters.AddWithValue("@userid", Tools.Tamsayi(o.session.userid));
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);
                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    // Errors come back as text in Sonuc instead of propagating to the caller.
                    sonuc.Basarili = false;
                    sonuc.Sonuc = ex.ToString();
                }
            }
            return sonuc;
        }
    }
}
