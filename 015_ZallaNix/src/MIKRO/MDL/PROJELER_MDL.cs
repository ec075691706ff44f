/*
 * Looks up ERP projects for a session: searches by code, name or linked stock code, fetches a
 * project's name, and reads a full project record. Each public method opens its own SqlConnection
 * from o.connectionstring and switches it to the database named in o.session.erp.erpdbname. It
 * then runs a stored procedure, a query or a PROJELER read, and packs the outcome into a
 * DefaultReturn. On success Basarili is true and Sonuc holds JSON or a plain name; on any
 * exception Basarili is false and Sonuc holds ex.ToString(), so callers must check Basarili before
 * using Sonuc.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.ComponentModel;
using TeldaRia;
using WelmeVia.MIKRO.Ortak;
using TeldaRia.Utilities;
namespace ZallaNix.MIKRO.MDL
{
    public class PROJELER_MDL
    {

        /// <summary>
        /// Row shape for Arama's result: when the table is read back through JSON into this type,
        /// only the pro_kodu and pro_adi values are kept.
        /// </summary>
        public class ARAMA
        {
            [DisplayName("Proje Kodu")]
            public string pro_kodu { get; set; }
            [DisplayName("Proje İsmi")]
            public string pro_adi { get; set; }
        }

        /// <summary>
        /// Binds ns, ctrl, menuno, carikod, the session user and the hint (after Tools.mysearch) to
        /// the search procedure. The resulting table is turned into JSON, read back as a list of
        /// ARAMA and serialized again, so Sonuc carries only the two project fields per row.
        /// </summary>
        public DefaultReturn Arama(Oturum o, string ns, string ctrl, int menuno, string carikod, string ipucu)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand q = conn.CreateCommand();
                    // ChangeDatabase needs the connection opened just above; without this switch
                    // the command would run in the connection string's default database.
                    q.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    q.CommandText = "exec reelsp_0_ProjeKoduAra @ns,@ctrl,@userid,@menuno,@carikod,@kod";
                    q.Parameters.Clear();
                    q.Parameters.AddWithValue("@ns", ns);
                    q.Parameters.AddWithValue("@ctrl", ctrl);

                    q.Parameters.AddWithValue("@userid", o.session.userid);
                    q.Parameters.AddWithValue("@menuno", menuno);
                    q.Parameters.AddWithValue("@carikod", carikod);
                    q.Parameters.AddWithValue("@kod", Tools.mysearch(ipucu));
                    DataTable dt = new DataTable();
                    // Only the first result set returned by the procedure is loaded into the
                    // table.
                    dt.Load(q.ExecuteReader());
                    // This round trip through JSON is what trims the procedure's columns down to
                    // the ARAMA properties.
                    var model = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<ARAMA>>(Tools.tojson(dt));
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(model);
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
        /// Asks PROJELER.ReadData to load the project by code for the session's ERP version. On
        /// success Sonuc is the bare project name rather than JSON.
        /// </summary>
        public DefaultReturn ProjeAdi(Oturum o, string  projekodu)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand q = conn.CreateCommand();
                    q.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    PROJELER project = new PROJELER();
                    
                    string sonuc = "";
                    // Only the inner result's Basarili flag is used; its Sonuc is dropped, and on
                    // failure a fixed message asking the user to choose a project takes its place.
                    if (project.ReadData(q, projekodu, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.projekodu).Basarili == true)
                    {
                        sonuc = project.pro_adi;
                        dr.Basarili = true;
                        dr.Sonuc = sonuc;
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz Proje Kodu!" + Environment.NewLine + "Proje Seçiniz!";
                    }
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
        /// Builds the SELECT by project code itself and hands the prepared command to
        /// PROJELER.ReadData, which fills the project object. On success Sonuc is that whole object
        /// as JSON.
        /// </summary>
        public DefaultReturn ReadData(Oturum o, string projekodu)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand q = conn.CreateCommand();
                    q.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    PROJELER project = new PROJELER();

                    q.CommandText = "select * from PROJELER with(nolock) where pro_kodu=@proje";
                    q.Parameters.Clear();
                    q.Parameters.AddWithValue("@proje", projekodu);
                    // The inner result replaces dr, so on failure only its Sonuc is overwritten
                    // with the fixed message. The early return inside the using block still
                    // disposes the connection.
                    dr = project.ReadData(q, o.session.erp.erpversiyon);
                    if (dr.Basarili == false)
                    {
                        dr.Sonuc = "Geçersiz Proje Kodu!" + Environment.NewLine + "Proje Seçiniz!";
                        return dr;
                    }

                    dr.Basarili = true;
                    dr.Sonuc = TeldaRia.Tools.tojson(project);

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
        /// Binds the session user, menu number, account code and the search text (after
        /// Tools.mysearch) to the code search procedure. The table is returned as JSON without
        /// reshaping, so its columns are whatever the procedure yields.
        /// </summary>
        public DefaultReturn ProjeKoduArama(Oturum o, int menuno, string carikod, string arama)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand q = conn.CreateCommand();
                    q.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    q.CommandText = "exec reelsp_0_ProjeKoduAra @userid,@menuno,@carikod,@arama";
                    q.Parameters.Clear();
                    q.Parameters.AddWithValue("@userid", o.session.userid);
                    q.Parameters.AddWithValue("@menuno", menuno);
                    q.Parameters.AddWithValue("@carikod", carikod);
                    q.Parameters.AddWithValue("@arama", Tools.mysearch(arama));

                    DataTable dt = new DataTable();
                    dt.Load(q.ExecuteReader());
                    dr.Basarili = true;
                    dr.Sonuc = TeldaRia.Tools.tojson(dt);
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
        /// Follows the same steps as ProjeKoduArama but calls the name search procedure; an empty
        /// result still gives Basarili true with an empty table in Sonuc.
        /// </summary>
        public DefaultReturn ProjeAdiArama(Oturum o, int menuno, string carikod, string arama)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand q = conn.CreateCommand();
                    q.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    q.CommandText = "exec reelsp_0_ProjeAdiAra @userid,@menuno,@carikod,@arama";
                    q.Parameters.Clear();
                    q.Parameters.AddWithValue("@userid", o.session.userid);
                    q.Parameters.AddWithValue("@menuno", menuno);
                    q.Parameters.AddWithValue("@carikod", carikod);
                    q.Parameters.AddWithValue("@arama", Tools.mysearch(arama));

                    DataTable dt = new DataTable();
                    dt.Load(q.ExecuteReader());
                    dr.Basarili = true;
                    dr.Sonuc = TeldaRia.Tools.tojson(dt);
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
        /// Lists the projects linked to one stock code in REEL_PROJE_STOKLARI, resolving each row's
        /// name through dbo.fn_ProjeIsmi.
        /// </summary>
        public DefaultReturn ProjeAdiStokaGoreArama(Oturum o, int menuno, string stokKodu)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand q = conn.CreateCommand();
                    q.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // The aliases "Proje Kodu" and "Proje Adı" become the table's column names, so
                    // these rows do not use the pro_kodu/pro_adi names produced by Arama.
                    q.CommandText = "select ps_projekodu as [Proje Kodu],dbo.fn_ProjeIsmi(ps_projekodu) as [Proje Adı]  from REEL_PROJE_STOKLARI with(NOLOCK) where ps_stokkodu=@stokKodu";
                    q.Parameters.Clear();
                    q.Parameters.AddWithValue("@stokKodu", stokKodu);

                    DataTable dt = new DataTable();
                    dt.Load(q.ExecuteReader());
                    dr.Basarili = true;
                    dr.Sonuc = TeldaRia.Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                // The full exception text, not a user message, is what callers receive here.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
    }
}
