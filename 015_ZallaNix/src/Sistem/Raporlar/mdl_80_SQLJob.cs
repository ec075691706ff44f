/*
 * Reads and edits SQL Server Agent job steps for reporting screens. Each public read has a
 * dispatcher (Listele, SorguListele) that checks the session's localdencalis flag and either runs
 * the matching ...Lokal method against SQL Server directly or forwards to the remote API through
 * StaticClasses.GetApiSonuc2. Every path returns a DefaultReturn whose Basarili flag marks success
 * and whose Sonuc holds either the JSON or text result or the full exception text. Kaydet always
 * works locally and writes to msdb's job step table. The nested classes describe the row shapes
 * the screens bind to.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System;
using TeldaRia.Utilities;
using TeldaRia;
using ZallaNix.OrtakTanimlar;
using System.ComponentModel;

namespace ZallaNix.Sistem.Raporlar
{
    public class mdl_80_SQLJob : BaseModel
    {
        public mdl_80_SQLJob(Oturum o, SessionUser session) : base(o, session) { }

        public DefaultReturn Listele()
        {
            DefaultReturn a = new DefaultReturn();
            // Tools.getbool decides the path, so a missing or unparsable flag takes whichever
            // branch getbool maps it to.
            if (Tools.getbool(o.session.localdencalis))
            {
                a = ListeleLokal();

            }
            else
            {
                // The API receives a single JSON-encoded empty string as its only argument list
                // entry.
                a = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_JOBListesi/", new List<string>() { Tools.tojson("") }, session, GetType().Name);
            }
            return a;
        }
        public DefaultReturn ListeleLokal()
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    // ChangeDatabase switches to the ERP database so the unqualified stored
                    // procedure reelsp_80_Listele resolves there.
                    cnn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cnn.CreateCommand();
                    // A CommandTimeout of 0 means ADO.NET waits indefinitely for the procedure.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_80_Listele";
                    cmd.Parameters.Clear();
                    SqlDataAdapter dt = new SqlDataAdapter(cmd);
                    DataTable dtGrid = new DataTable();
                    dt.Fill(dtGrid);
                    dr.Basarili = true;
                    // The whole filled table is serialized, so the column set comes from the
                    // procedure, not from DataSource.
                    dr.Sonuc = Tools.tojson(dtGrid);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                return dr;
            }

            return dr;

        }

        public DefaultReturn SorguListele(Guid Id)
        {
            DefaultReturn a = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                a = SorguListeleLokal(Id);

            }
            else
            {
                // Only the local branch uses Id; this call sends the same empty payload as
                // Listele.
                a = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_JOBListesi/", new List<string>() { Tools.tojson("") }, session, GetType().Name);
            }
            return a;
        }

        public DefaultReturn SorguListeleLokal(Guid Id)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    cnn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.CommandTimeout = 0;
                   // The table name is fully qualified to msdb, so the earlier ChangeDatabase does
                   // not affect which table is read; top 1 without ORDER BY returns an arbitrary
                   // step when a job has several.
                   cmd.CommandText =@"SELECT top 1  [sJSTP].command FROM  [msdb].[dbo].[sysjobsteps] AS [sJSTP] WHERE job_id=@Id";
                    cmd.Parameters.Clear();
                    
                    cmd.Parameters.AddWithValue("@Id", Id);
                    // If the job has no steps, ExecuteScalar returns null and ToString throws, so
                    // the catch reports Basarili false with the exception text.
                    string dtGrid=cmd.ExecuteScalar().ToString();
                    dr.Basarili = true;
                    dr.Sonuc = dtGrid;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                return dr;
            }

            return dr;

        }

        
        public DefaultReturn JobAdi(Oturum o, string arama)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {

            }
            catch (Exception)
            {
            }
            return dr;
        }

        public DefaultReturn Kaydet(Guid Id, string sorgu)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // The job's current step rows are read before the update, so the JSON returned
                    // is the state before the change.
                    cmd.CommandText = @"SELECT [sJSTP].job_id,[sJSTP].command FROM  [msdb].[dbo].[sysjobsteps] AS [sJSTP] WHERE job_id=@Id ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Id", Id);
                    DataTable dtJobName =new DataTable(); 
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dtJobName);
                    
                    // The filter is only job_id, so every step of the job receives the same
                    // command text; for a job with three steps, all three are overwritten.
                    cmd.CommandText = @"update [msdb].[dbo].[sysjobsteps] set command = @command WHERE job_id=@Id ";
                    // Parameters are cleared and re-added because the same command object is
                    // reused after the select.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Id", Id);
                    cmd.Parameters.AddWithValue("@command", sorgu);
                    
                    cmd.ExecuteNonQuery();
                    dr.Basarili = true;
                    // Success is reported once ExecuteNonQuery returns, even if zero rows matched
                    // the Id.
                    dr.Sonuc = Tools.tojson(dtJobName);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        public class Rapor
        {
            public string JobName { get; set; }
        }

        public class JobSorgu
        {
            public string command { get; set; }
        }

        /// <summary>
        /// Column shape for the job list grid; DisplayName attributes give the headers shown where
        /// the UI reads them, and unattributed properties show their own names.
        /// </summary>
        public class DataSource
        {
            public Guid JobId { get; set; }

            public string JobName { get; set; }

            public string AktifPasif { get; set; }

            public DateTime JobOlusturmaTarihi { get; set; }

            [DisplayName("Job Değiştirme Tarihi")]
            public DateTime JobDegistirmeTarihi { get; set; }

            [DisplayName("Adım No")]
            public int AdimNo { get; set; }

            [DisplayName("Açıklama")]
            public string Aciklama { get; set; }

            public string Database { get; set; }

            public string Tekrarlama { get; set; }

            [DisplayName("Zaman Aralığı")]
            public string ZamanAraligi { get; set; }

            [DisplayName("Kullanım BaşlangıçTarihi")]
            public DateTime KullanimBaslangicTarihi { get; set; }

            [DisplayName("Kullanım Bitiş Tarihi")]
            public DateTime KullanimBitisTarihi { get; set; }

            [DisplayName("Oluşturma Tarihi")]
            public DateTime OlusturmaTarihi { get; set; }

            [DisplayName("Değiştirme Tarihi")]
            public DateTime DegistirmeTarihi { get; set; }

            /// <summary>
            /// A non-nullable DateTime, so an absent value cannot be represented here as null.
            /// </summary>
            [DisplayName("Çalışma Zamanı")]
            public DateTime CalismaZamani { get; set; }

        }

    }
}
