/*
 * Serves a report-card screen with three lists: exam sessions, branches, and the rows for one
 * chosen exam. Each public method checks the session's localdencalis flag and either runs the
 * matching ...Lokal method or asks the remote API through GetApiSonuc2. Each Lokal method opens
 * its own connection, switches to the session's master database and runs one query or procedure.
 * It returns a DefaultReturn whose Basarili flag says whether Sonuc holds the rows as JSON or an
 * error text. The nested classes describe the row shapes that the JSON carries.
 */
namespace ZallaNix.Evvavo.OlcmeDegerlendirme.Operasyon
{
    using DalleDex.Evvavo.OlcmeDegerlendirme;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Takes the Oturum and SessionUser through the base model, which exposes them here as o and
    /// session. Every query reads its connection string, database name, branch code and academic
    /// year from those two objects.
    /// </summary>
    public class mdl_1133_karneyazdir : ZallaNix.OrtakTanimlar.BaseModel
    {
        public mdl_1133_karneyazdir(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session)
            : base(o, session)
        {
        }

        /// <summary>
        /// Callers get the same DefaultReturn shape from either branch, so they do not need to know
        /// whether the data came from SQL or from the API.
        /// </summary>
        public TeldaRia.DefaultReturn SinavListesi()
        {
            TeldaRia.DefaultReturn response = new TeldaRia.DefaultReturn();
            // getbool turns the stored flag into a bool. When it is true the database is queried
            // directly; otherwise the API path is built from session.apipath with an empty
            // parameter list.
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
                response = SinavListesiLokal();
            else
                response = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1123/OturumDetay", new List<string>(), session, GetType().Name);
            return response;
        }

        /// <summary>
        /// Lists every exam session for the current branch and academic year, one row per session
        /// of each exam.
        /// </summary>
        public TeldaRia.DefaultReturn SinavListesiLokal()
        {
            TeldaRia.DefaultReturn response = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection db = new SqlConnection(o.connectionstring))
                {
                    db.Open();
                    // The connection string does not pick the database by itself, so the command
                    // must run after switching to the master database.
                    db.ChangeDatabase(o.session.masterdb);
                    SqlCommand command = db.CreateCommand();
                    // The inner join drops exams that have no session rows. Results come newest
                    // exam date first, and rows with the same date follow in session-number order.
                    command.CommandText = "select  dbo.reelistfn_0_SinavTurAdi(snv_tipguid) as snv_turu,snv_adi,snv_tarih,oturum_adi,oturum_onlinetarih,snv_guid from REEL_SINAV_TANIMI with(nolock)\r\nINNER JOIN REEL_SINAV_OTURUMBILGILERI with(nolock) on oturum_sinavguid = snv_guid\r\nwhere snv_subekodu = @subekodu and snv_akademikyil = @akademikyil\r\norder by snv_tarih desc, oturum_no";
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
                // ex.ToString() includes the exception type and stack trace, so Sonuc carries more
                // than the message alone.
                response.Basarili = false;
                response.Sonuc = ex.ToString();
            }
            return response;
        }

        /// <summary>
        /// Works like SinavListesi but for the branch list, with no filter on the current branch.
        /// </summary>
        public TeldaRia.DefaultReturn SubeListesi()
        {
            TeldaRia.DefaultReturn response = new TeldaRia.DefaultReturn();

            if (TeldaRia.Tools.getbool(o.session.localdencalis))
                response = SubeListesiLokal();
            else
                response = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/TumSubeleriListele", new List<string>(), session, GetType().Name);

            return response;
        }

        /// <summary>
        /// Here the try sits inside the using block, so the connection is disposed whether the
        /// query succeeds, reports failure or throws.
        /// </summary>
        public TeldaRia.DefaultReturn SubeListesiLokal()
        {
            TeldaRia.DefaultReturn response = new TeldaRia.DefaultReturn();

            using (SqlConnection db = new SqlConnection(o.connectionstring))
            {
                try
                {
                    db.Open();
                    SqlCommand command = db.CreateCommand();
                    command.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));
                    command.CommandText = "select sube_kod,sube_adi from REEL_SUBELER with(nolock) order by sube_kod";
                    command.Parameters.Clear();
                    // GetDataTable reports failure through succeed and errormessage instead of
                    // throwing, so that result is checked on its own before the JSON is built.
                    TeldaRia.CommonControls.DATATABLEDONUS DTResult = TeldaRia.Tools.GetDataTable(command);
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
        /// The remote branch sends no exam id, and only the local branch uses sinavguid.
        /// </summary>
        public TeldaRia.DefaultReturn Listele(Guid sinavguid)
        {
            TeldaRia.DefaultReturn response = new TeldaRia.DefaultReturn();

            if (TeldaRia.Tools.getbool(o.session.localdencalis))
                response = ListeleLokal(sinavguid);
            else
                response = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/TumSubeleriListele", new List<string>(), session, GetType().Name);

            return response;
        }

        /// <summary>
        /// Checks first that the exam exists, then runs reelsp_1133_listele for it within the
        /// session's academic year.
        /// </summary>
        public TeldaRia.DefaultReturn ListeleLokal(Guid sinavguid)
        {
            TeldaRia.DefaultReturn response = new TeldaRia.DefaultReturn();

            using (SqlConnection db = new SqlConnection(o.connectionstring))
            {
                try
                {
                    db.Open();
                    SqlCommand command = db.CreateCommand();

                    command.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));

                    REEL_SINAV_TANIMI sinavtanimi = new REEL_SINAV_TANIMI(command);
                    command.CommandText = "select * from REEL_SINAV_TANIMI with(nolock) where snv_guid=@guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@guid", sinavguid);
                    // When ReadData returns false the method stops with "Sınav Kaydı Bulunamadı!"
                    // and the listing procedure never runs for an unknown exam.
                    if (!sinavtanimi.ReadData(command))
                    {
                        response.Basarili = false;
                        response.Sonuc = "Sınav Kaydı Bulunamadı!";
                        return response;
                    }

                    command.CommandText = "exec reelsp_1133_listele @akademikyil, @sinavguid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@akademikyil", o.session.reelist.akademikyil);
                    command.Parameters.AddWithValue("@sinavguid", sinavguid);
                    TeldaRia.CommonControls.DATATABLEDONUS DTResult = TeldaRia.Tools.GetDataTable(command);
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

        #region CLASSES

        /// <summary>
        /// Row shape of the branch list, with property names matching the query's sube_kod and
        /// sube_adi columns.
        /// </summary>
        public class SUBELISTESI
        {
            [DisplayName("Şube Kodu")]
            public string sube_kod { get; set; }
            [DisplayName("Şube Adı")]
            public string sube_adi { get; set; }
        }

        /// <summary>
        /// Matches the six columns of SinavListesiLokal, so deserialising that JSON fills every
        /// property.
        /// </summary>
        public class SINAVLISTESI
        {
            [DisplayName("Sınav ID")]
            [Editable(false)]
            [Display(Order = -1)]
            public Guid snv_guid { get; set; }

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

        public class DATA
        {
            /// <summary>
            /// sec is the only DATA property not marked Editable(false), so it is the one value a
            /// grid user can change, such as ticking rows.
            /// </summary>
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
        /// The two print modes are a class-section list and a student list. Each has a Turkish
        /// Description for display.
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
