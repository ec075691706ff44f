/*
 * Looks up machines in the ERP database for a session. One method reads a single machine by its
 * code and returns it as JSON. The other runs a search procedure for the current user. Both open
 * their own connection and switch to the ERP database named in the session. They report through a
 * DefaultReturn whose Basarili flag marks success and whose Sonuc holds JSON or a message, and any
 * exception is caught with its full text placed in Sonuc.
 */
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data;
using System.Data.SqlClient;
using static TeldaRia.Tools;

namespace ZallaNix.MIKRO.MDL
{
    public class MAKINALAR_MDL
    {
        public TeldaRia.DefaultReturn ReadData(Oturum o,string MakineKodu)
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            // An empty or null code is rejected before any connection is opened, so no database
            // round trip happens for it.
            if (string.IsNullOrEmpty(MakineKodu))
            {
                d.Basarili = false;
                d.Sonuc = "Makine Kodu Seçiniz!";
                return d;
            }
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // ChangeDatabase needs an open connection, so it must follow Open; the ERP
                    // database name comes from the session, not from the connection string.
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    MAKINALAR m = new MAKINALAR();
                    m.Temizle();
                    cmd.CommandText = "select * from MAKINALAR with(nolock) where mak_kod=@mak_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@mak_kod", MakineKodu);
                    // MAKINALAR.ReadData decides whether the row was found; a failure there
                    // becomes the invalid-machine message rather than an exception.
                    if (m.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        d.Basarili = true;
                        d.Sonuc = m.tojson();
                    }
                    else
                    {
                        d.Basarili = false;
                        d.Sonuc = "Geçersiz Makine!" + Environment.NewLine + "Makine No Seçiniz!";
                    }
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }

        public TeldaRia.DefaultReturn MakineKoduArama(Oturum o,string arama)
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_0_MakineKodArama @userno,@kodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userno", o.session.userid);
                    // The raw search text is passed through Tools.mysearch before it is bound; the
                    // session user id goes along with it, so results are scoped to the caller.
                    cmd.Parameters.AddWithValue("@kodu", TeldaRia.Tools.mysearch(arama));
                    DataTable tablo = new DataTable();
                    tablo.Load(cmd.ExecuteReader());
                    d.Basarili = true;
                    d.Sonuc = tablo.tojson();
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
    }
}
