/*
 * Looks up departments in the session's ERP database. ReadData loads one department by code and
 * returns it as JSON. The two search methods run stored procedures and return their result tables
 * as JSON. Each method opens its own connection from the session's connection string and switches
 * to the ERP database before querying. It reports the outcome through DefaultReturn: Basarili
 * tells success, and Sonuc holds the JSON, a message or the exception text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using TeldaRia.Utilities;
using TeldaRia;
using WelmeVia.MIKRO.Ortak;

namespace ZallaNix.MIKRO.MDL
{
    public class DEPARTMANLAR_MDL
    {

        /// <summary>
        /// Returns the department whose pdp_kodu equals depkod, serialized into Sonuc.
        /// DEPARTMANLAR.ReadData decides whether a row was found; a miss gives Basarili false with
        /// "Geçersiz Departman!".
        /// </summary>
        public DefaultReturn ReadData(Oturum o,
       string depkod)
        {
            DefaultReturn dr = new DefaultReturn();

            // A null or empty code is rejected here, before any connection is opened.
            if(string.IsNullOrEmpty(depkod))
            {
                dr.Basarili = false;
                dr.Sonuc = "Departman Seçiniz";
                return dr;
            }

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();

                    // The query names no database, so the switch to the session's ERP database has
                    // to happen before it runs.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    DEPARTMANLAR depart = new DEPARTMANLAR();
                    depart.Temizle();
                    cmd.CommandText = "select * from DEPARTMANLAR with(nolock) where pdp_kodu=@pdp_kodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@pdp_kodu", depkod);

                    // Only the Basarili flag of the inner read is used; its Sonuc is dropped, and
                    // the object itself is serialized on success.
                    if (depart.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        dr.Basarili = true;
                        dr.Sonuc = Tools.tojson(depart);
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz Departman!";
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the connection, the database switch or the read, ends up
                // here with the full exception text in Sonuc.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }


            return dr;

        }

        /// <summary>
        /// Runs reelsp_0_DepartmanKodArama with the session's user id, the menu number and the
        /// search text after Tools.mysearch. It returns the whole result table as JSON; an empty
        /// table is still Basarili true.
        /// </summary>
        public DefaultReturn DepartmanKoduArama(Oturum o, int menuno,string arama)
        {

            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "EXEC reelsp_0_DepartmanKodArama @userid,@menuno,@arama";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@arama", Tools.mysearch(arama));

                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);

                }

            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Follows the same steps as DepartmanKoduArama, but calls reelsp_0_DepartmanIsmiArama, so
        /// only the procedure differs.
        /// </summary>
        public DefaultReturn DepartmanIsmiArama(Oturum o, int menuno, string arama)
        {

            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "EXEC reelsp_0_DepartmanIsmiArama @userid,@menuno,@arama";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@arama", Tools.mysearch(arama));

                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);

                }

            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }


    }
}
