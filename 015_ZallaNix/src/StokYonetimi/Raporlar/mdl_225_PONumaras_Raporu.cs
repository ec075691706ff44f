/*
 * Backs a report filtered by series, order and PO values, plus a detail query for one serial. Each
 * public method checks the session's localdencalis flag. It then either runs its Lokal
 * counterpart, which calls a stored procedure in the ERP database, or sends the same arguments as
 * strings to the matching remote api_225 endpoint. Local results are whole DataTables serialized
 * to JSON in Sonuc, with Basarili false and the exception text on any error. The nested Liste
 * class gives a row shape with display captions.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.StokYonetimi.Raporlar
{
    public class mdl_225_PONumarasıRaporu : BaseModel
    {
        public mdl_225_PONumarasıRaporu(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// DisplayName attributes give each column a readable caption. Quantities are decimal, the
        /// order date is a DateTime and the two print flags are booleans.
        /// </summary>
        public class Liste
        {            
            [System.ComponentModel.DisplayName("Serino")]
            public string Serino { get; set; }
            [System.ComponentModel.DisplayName("PO")]
            public string PO { get; set; }
            [System.ComponentModel.DisplayName("Stok Kodu")]
            public string StokKodu { get; set; }
            [System.ComponentModel.DisplayName("Stok Adı")]
            public string StokAdı { get; set; }
            [System.ComponentModel.DisplayName("Cari Unvan")]
            public string Cari { get; set; }
            [System.ComponentModel.DisplayName("Siparis Miktar")]
            public decimal SiparisMiktar { get; set; }
            [System.ComponentModel.DisplayName("Siparis Teslim Miktarı")]
            public decimal TeslimEdilenMiktar { get; set; }
            [System.ComponentModel.DisplayName("Kalan Miktar")]
            public decimal KalanMiktar { get; set; }
            [System.ComponentModel.DisplayName("Siparis Tarihi")]
            public DateTime SiparisTarihi { get; set; }
            [System.ComponentModel.DisplayName("Kutu Barkodu")]
            public string KutuBarkodu { get; set; }
            [System.ComponentModel.DisplayName("Durum")]
            public string Durum { get; set; }
            [System.ComponentModel.DisplayName("Urun Yazdırma")]
            public bool Urunyazdırıldımı { get; set; }
            [System.ComponentModel.DisplayName("Koli Yazdırılma")]
            public bool KoliYazdırıldımı { get; set; }
            [System.ComponentModel.DisplayName("SonOnayDurumu")]
            public string SonOnayDurumu { get; set; }
            [System.ComponentModel.DisplayName("SonOnaySaati")]
            public string SonOnaySaati { get; set; }
            [System.ComponentModel.DisplayName("SonDepartman")]
            public string SonDepartman { get; set; }
            [System.ComponentModel.DisplayName("Lokasyonu")]
            public string Lokasyonu { get; set; }

        }
        public DefaultReturn Listele(String Seri,String Sira, String PO)
        {
            DefaultReturn result = new DefaultReturn();

            // Remote arguments go by position in the order Seri, Sira, PO, each passed through
            // Tools.getstring first.
            if (Tools.getbool(o.session.localdencalis))
            {
                result = ListeleLokal(Seri,Sira,PO);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_225/Listele", new List<string>()
                {
                    Tools.getstring(Seri),
                    Tools.getstring(Sira),
                    Tools.getstring(PO),     
                },session, this.GetType().ToString());
            }
            return result;
        }

        public DefaultReturn ListeleLokal(String Seri, String Sira, String PO)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    // The database switch goes through cmd.Connection, which is the connection
                    // opened just above, so it has to come after Open.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // The procedure arguments are positional, so the order here must match the
                    // order in which the procedure declares its parameters.
                    cmd.CommandText = "exec reelsp_225_listele @userid,@seri,@sira,@po";

                    cmd.Parameters.Clear();
                    // The session user id goes first, ahead of the three filter values.
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@seri", Tools.getstring(Seri));
                    cmd.Parameters.AddWithValue("@sira", Tools.getstring(Sira));
                    cmd.Parameters.AddWithValue("@po", Tools.getstring(PO));


                    // The adapter runs the command on the already open connection, and Fill loads
                    // the first result set into the table.
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Success is set whenever Fill returns, even when no rows come back.
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                // Any failure while connecting, switching database or filling returns its full
                // exception text.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }


        public DefaultReturn Detay(String Serino)
        {
            DefaultReturn result = new DefaultReturn();

            // Same routing as Listele, but only the serial is sent to the remote Detay endpoint.
            if (Tools.getbool(o.session.localdencalis))
            {
                result = DetayLokal(Serino);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_225/Detay", new List<string>()
                {
                    Tools.getstring(Serino),

                },session, this.GetType().ToString());
            }
            return result;
        }

        public DefaultReturn DetayLokal(String Serino)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // Detail takes only the user id and one serial. An empty serial is still sent,
                    // and what it returns is up to the procedure.
                    cmd.CommandText = "exec reelsp_225_Detay @userid,@Serino";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Serino", Tools.getstring(Serino));

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
    }
}
