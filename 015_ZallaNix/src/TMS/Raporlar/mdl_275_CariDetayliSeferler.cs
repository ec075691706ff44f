/*
 * Looks up a current account's two title columns in the ERP master database and runs the
 * reelsp_275_Listele procedure for that account in the ERP company database. Both methods open and
 * close their own connection and return a DefaultReturn. On an exception, that result has Basarili
 * false and the exception text in Sonuc.
 */
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ReelClassLibrary.PririLia.TMS;
using ZallaNix.OrtakTanimlar;
using DalleDex.TMS;
using TeldaRia;
using TeldaRia.Utilities;


namespace ZallaNix.TMS.Raporlar
{
    /// <summary>
    /// Keeps the session context given at construction. Listele reads its connection string and
    /// database name from the field o, while CariSeferBul uses the Oturum passed to it, which hides
    /// that field inside the method.
    /// </summary>
    public class mdl_275_CariDetayliSeferler
    {
        private readonly Oturum o;
        private readonly SessionUser session;

        public mdl_275_CariDetayliSeferler(Oturum o, SessionUser session)
        {
            this.o = o;
            this.session = session;
        }

        public class CariSecimi
        {
            public int CurrentAccountId { get; set; }
        }

        /// <summary>
        /// Switches to the master database rather than the company database because CurrentAccounts
        /// is read there. The Id goes in as a parameter, and an Id with no row still reports
        /// Basarili true with the serialized empty table.
        /// </summary>
        public DefaultReturn CariSeferBul(Oturum o, int CurrentAccountId)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpmasterdbname);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "select Title,Title2 from CurrentAccounts where Id=@Id order by Id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Id", CurrentAccountId);
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Fails with a message, before any database work, when the id turns into an empty string.
        /// Otherwise the whole DefaultReturn, Basarili included, comes from Tools.Doldur running
        /// the stored procedure call.
        /// </summary>
        public DefaultReturn Listele(CariSecimi cari)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                if (String.IsNullOrEmpty(Tools.getstring(cari.CurrentAccountId)))
                {
                    dr.Basarili = false;
                    dr.Sonuc = "Cari Seçiniz!";
                    return dr;
                }

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    // A timeout of zero lets the procedure run with no time limit.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_275_Listele @CurrentAccountId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CurrentAccountId", cari.CurrentAccountId);
                    dr = Tools.Doldur(cmd, false);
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
