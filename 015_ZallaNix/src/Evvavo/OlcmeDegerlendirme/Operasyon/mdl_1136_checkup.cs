/*
 * Backs a check-up screen that lists exam sessions, turns the sessions a user picks into student
 * rows, and produces print and report data for them. SinavListesi and SinifDuzeyliSinavListesi
 * choose between local SQL and the API by the localdencalis flag. The same holds for Listele.
 * Yazdir and GetReport have no such switch and always query the database directly. Every method
 * that takes several session ids joins them into one semicolon-separated string for a stored
 * procedure. Yazdir alone returns a DATASETDONUS with a whole DataSet; the other methods return
 * JSON in a DefaultReturn. Every method opens and disposes its own connection, and only o and
 * session are shared between them.
 */
namespace ZallaNix.Evvavo.OlcmeDegerlendirme.Operasyon
{
    using static TeldaRia.CommonControls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;

    /// <summary>
    /// Gets o and session from the base model; all branch, year and database values below come from
    /// them.
    /// </summary>
    public class mdl_1136_checkup : ZallaNix.OrtakTanimlar.BaseModel
    {
        public mdl_1136_checkup(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Switches on the session flag: the local query runs, or the API is called with an empty
        /// parameter list.
        /// </summary>
        public TeldaRia.DefaultReturn SinavListesi()
        {
            TeldaRia.DefaultReturn response = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
                response = SinavListesiLokal();
            else
                response = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1123/OturumDetay", new List<string>(), session, GetType().Name);
            return response;
        }

        /// <summary>
        /// Same query as the report-card session list but with oturum_guid added, so each row can
        /// identify its session for Listele, Yazdir and GetReport.
        /// </summary>
        public TeldaRia.DefaultReturn SinavListesiLokal()
        {
            TeldaRia.DefaultReturn response = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection db = new SqlConnection(o.connectionstring))
                {
                    db.Open();
                    db.ChangeDatabase(o.session.masterdb);
                    SqlCommand command = db.CreateCommand();
                    // The result is filtered by branch and year, sorted newest date first, and
                    // sessions of one date are ordered by number. The inner join leaves out exams
                    // that have no sessions.
                    command.CommandText = @"select  
dbo.reelistfn_0_SinavTurAdi(snv_tipguid) as snv_turu
,snv_adi
,snv_tarih
,oturum_adi
,oturum_onlinetarih
,snv_guid
,oturum_guid 
from REEL_SINAV_TANIMI with(nolock) 
INNER JOIN REEL_SINAV_OTURUMBILGILERI with(nolock)
on oturum_sinavguid = snv_guid
where snv_subekodu = @subekodu and snv_akademikyil = @akademikyil
order by snv_tarih desc, oturum_no";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@subekodu", session.reelist.subekodu);
                    command.Parameters.AddWithValue("@akademikyil", session.reelist.akademikyil);
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);

                    response.Basarili = true;
                    response.Sonuc = TeldaRia.Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                response.Basarili = false;
                response.Sonuc = ex.ToString();
            }
            return response;
        }

        /// <summary>
        /// Only the local branch passes the chosen session ids on. The API call carries no
        /// parameters.
        /// </summary>
        public TeldaRia.DefaultReturn Listele(List<Guid> oturumguid)
        {
            TeldaRia.DefaultReturn response = new TeldaRia.DefaultReturn();

            if (TeldaRia.Tools.getbool(o.session.localdencalis))
                response = ListeleLokal(oturumguid);
            else
                response = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/TumSubeleriListele", new List<string>(), session, GetType().Name);

            return response;
        }

        /// <summary>
        /// Gives the student rows for the chosen sessions, computed by reelsp_1136_listele within
        /// the session's academic year.
        /// </summary>
        public TeldaRia.DefaultReturn ListeleLokal(List<Guid> oturumguid)
        {
            TeldaRia.DefaultReturn response = new TeldaRia.DefaultReturn();

            using (SqlConnection db = new SqlConnection(o.connectionstring))
            {
                try
                {
                    db.Open();
                    SqlCommand command = db.CreateCommand();

                    command.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));

                    // Two ids give "id1;id2;" in the loop, and the trailing semicolon is then cut,
                    // leaving "id1;id2" for the procedure to split. Duplicate ids are kept here.
                    string guidliste = "";
                    foreach (var guid in oturumguid)
                    {
                        guidliste += guid.ToString() + ";";
                    }
                    // With an empty list the string stays "", so Remove(-1) throws
                    // ArgumentOutOfRangeException. The catch turns that into a failed response.
                    guidliste = guidliste.Remove(guidliste.Length - 1);

                    command.CommandText = "exec reelsp_1136_listele @akademikyil, @oturumguidlist";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@akademikyil", o.session.reelist.akademikyil);
                    command.Parameters.AddWithValue("@oturumguidlist", guidliste);
                    DATATABLEDONUS DTResult = TeldaRia.Tools.GetDataTable(command);
                    if (!DTResult.succeed)
                    {
                        response.Basarili = false;
                        response.Sonuc = DTResult.errormessage;
                        return response;
                    }
                    response.Basarili = true;
                    response.Sonuc = TeldaRia.Tools.tojson(DTResult.dataTable);
                }
                catch (Exception ex)
                {
                    response.Basarili = false;
                    response.Sonuc = ex.ToString();
                }
            }
            return response;
        }

        /// <summary>
        /// Builds print data for one student across the chosen sessions. Errors come back in
        /// errormessage with dataSet set to null rather than as thrown exceptions.
        /// </summary>
        public DATASETDONUS Yazdir(List<Guid> oturumGuid, Guid ogrenciguid)
        {
            DATASETDONUS response = new DATASETDONUS();
            try
            {
                using (SqlConnection db = new SqlConnection(o.connectionstring))
                {
                    db.Open();
                    SqlCommand command = db.CreateCommand();

                    command.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));

                    string guidliste = "";
                    foreach (var item in oturumGuid)
                    {
                        guidliste += item.ToString() + ";";
                    }
                    guidliste = guidliste.Remove(guidliste.Length - 1);

                    // A timeout of 0 lets the procedure run with no time limit, because ADO.NET
                    // otherwise stops a command after 30 seconds.
                    command.CommandTimeout = 0;
                    command.CommandText = "exec reelsp_1136_yazdir @akademikyil, @oturumguidlist, @ogrenciguid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@akademikyil", o.session.reelist.akademikyil);
                    command.Parameters.AddWithValue("@oturumguidlist", guidliste);
                    command.Parameters.AddWithValue("@ogrenciguid", ogrenciguid);
                    // Filling a DataSet instead of a DataTable keeps every result set the
                    // procedure returns, each in its own table.
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataSet ds = new DataSet();
                    adapter.Fill(ds);
                    response.succeed = true;
                    response.dataSet = ds;
                }
            }
            catch (Exception ex)
            {
                // A caller must check succeed before reading dataSet, since it is null on this
                // path.
                response.succeed = false;
                response.dataSet = null;
                response.errormessage = ex.ToString();
            }
            return response;
        }

        /// <summary>
        /// Runs the report procedure for the chosen sessions with no timeout and returns its first
        /// result as JSON.
        /// </summary>
        public TeldaRia.DefaultReturn GetReport(List<Guid> oturumGuid)
        {
            TeldaRia.DefaultReturn response = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection db = new SqlConnection(o.connectionstring))
                {
                    db.Open();
                    SqlCommand command = db.CreateCommand();

                    command.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));

                    string guidliste = "";
                    // Distinct removes repeated ids before joining, so [a, a, b] becomes "a;b". An
                    // empty list still throws in Remove and is reported as failure.
                    foreach (var item in oturumGuid.Distinct())
                    {
                        guidliste += item.ToString() + ";";
                    }
                    guidliste = guidliste.Remove(guidliste.Length - 1);

                    command.CommandTimeout = 0;
                    command.CommandText = "exec reelsp_1136_rapor @akademikyil, @oturumguidlist";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@akademikyil", o.session.reelist.akademikyil);
                    command.Parameters.AddWithValue("@oturumguidlist", guidliste);
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);
                    response.Basarili = true;
                    response.Sonuc = TeldaRia.Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                response.Basarili = false;
                response.Sonuc = ex.ToString();
            }
            return response;
        }

        /// <summary>
        /// A second session list grouped by class level, with the same local-or-API switch as
        /// SinavListesi.
        /// </summary>
        public TeldaRia.DefaultReturn SinifDuzeyliSinavListesi()
        {
            TeldaRia.DefaultReturn response = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
                response = SinifDuzeyliSinavListesiLokal();
            else
                response = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1123/OturumDetay", new List<string>(), session, GetType().Name);
            return response;
        }

        /// <summary>
        /// The procedure gets the branch code and academic year, like the plain session list, but
        /// its columns are not given here.
        /// </summary>
        public TeldaRia.DefaultReturn SinifDuzeyliSinavListesiLokal()
        {
            TeldaRia.DefaultReturn response = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection db = new SqlConnection(o.connectionstring))
                {
                    db.Open();
                    db.ChangeDatabase(o.session.masterdb);
                    SqlCommand command = db.CreateCommand();
                    command.CommandText = "exec reelsp_1136_SinifDuzeyliSinavListesi @subekodu,@akademikyil";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@subekodu", session.reelist.subekodu);
                    command.Parameters.AddWithValue("@akademikyil", session.reelist.akademikyil);
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);

                    response.Basarili = true;
                    response.Sonuc = TeldaRia.Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                response.Basarili = false;
                response.Sonuc = ex.ToString();
            }
            return response;
        }

        #region CLASSES
        /// <summary>
        /// Row shape for SinavListesiLokal, including oturum_guid, which supplies the ids passed to
        /// Listele, Yazdir and GetReport.
        /// </summary>
        public class SINAVLISTESI
        {
            [DisplayName("Sınav ID")]
            [Editable(false)]
            [Display(Order = -1)]
            public Guid snv_guid { get; set; }
            [DisplayName("Oturum ID")]
            [Editable(false)]
            [Display(Order = -1)]
            public Guid oturum_guid { get; set; }
            [DisplayName("Sınav Türü")]
            [Editable(false)]
            public string snv_turu { get; set; }

            [DisplayName("Sınav Adı")]
            [Editable(false)]
            public string snv_adi { get; set; }

            [DisplayName("Sınav Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime snv_tarih { get; set; }

            [DisplayName("Oturum Adı")]
            [Editable(false)]
            public string oturum_adi { get; set; }

            [DisplayName("Oturum Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy hh:mm")]
            public DateTime oturum_onlinetarih { get; set; }
        }

        /// <summary>
        /// Student row shape. sec is the only editable property and can mark rows in a grid.
        /// </summary>
        public class DATA
        {
            [DisplayName("Seç")]
            public bool sec { get; set; }

            [DisplayName("Şube Kodu")]
            [Editable(false)]
            [Display(Order = -1)]
            public string subekodu { get; set; }

            [DisplayName("Şube")]
            [Editable(false)]
            public string subeadi { get; set; }

            [DisplayName("Okul Düzeyi")]
            [Editable(false)]
            public string okulduzeyadi { get; set; }

            [DisplayName("Sınıf Düzeyi")]
            [Editable(false)]
            public string sinifduzeyadi { get; set; }

            [DisplayName("Sınıf Şube ID")]
            [Editable(false)]
            [Display(Order = -1)]
            public Guid sinifsubeguid { get; set; }

            [DisplayName("Sınıf Şube")]
            [Editable(false)]
            public string snfsubeadi { get; set; }

            [DisplayName("Öğrenci ID")]
            [Editable(false)]
            [Display(Order = -1)]
            public Guid ogrenciguid { get; set; }

            [DisplayName("Öğrenci TC No")]
            [Editable(false)]
            public string tcno { get; set; }

            [DisplayName("Öğrenci Adı")]
            [Editable(false)]
            public string adi { get; set; }

            [DisplayName("Öğrenci Soyadı")]
            [Editable(false)]
            public string soyadi { get; set; }
        }

        #region ENUMS

        /// <summary>
        /// Print modes with Turkish descriptions for a class-section list or a student list.
        /// </summary>
        public enum YazdirmaTipi
        {
            [Description("Sınıf Şube Listesi")]
            SinifSubeListesi,
            [Description("Öğrenci Listesi")]
            OgrenciListesi,
        }

        #endregion ENUMS
        #endregion
    }
}
