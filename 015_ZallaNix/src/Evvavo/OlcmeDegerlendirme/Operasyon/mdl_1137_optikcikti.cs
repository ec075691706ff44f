/*
 * Gives an optical-output screen its list of exam sessions. When the session's localdencalis flag
 * is true, a query on the master database for the current branch and academic year returns the
 * list as JSON. Otherwise the list comes from the remote API. SINAVLISTESI describes one row of
 * that list.
 */
namespace ZallaNix.Evvavo.OlcmeDegerlendirme.Operasyon
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Reads the connection, database name, branch and year from the o and session objects held by
    /// the base model.
    /// </summary>
    public class mdl_1137_optikcikti : ZallaNix.OrtakTanimlar.BaseModel
    {
        public mdl_1137_optikcikti(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session)
            : base(o, session)
        {
        }

        /// <summary>
        /// The API call sends an empty parameter list. The local call filters by the session's
        /// branch and year.
        /// </summary>
        public TeldaRia.DefaultReturn SinavListesi()
        {
            TeldaRia.DefaultReturn response = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
                response = SinavListesiLokal();
            else
                response = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1123/OturumDetay", new System.Collections.Generic.List<string>(), session, GetType().Name);
            return response;
        }

        /// <summary>
        /// Opens a connection, switches to the master database, fills a DataTable and returns it as
        /// JSON. Any exception returns Basarili false with the exception text.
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
                    // Returns one row per session, with oturum_guid so each session can be told
                    // apart. Newest exams come first, and sessions of the same date follow in
                    // number order.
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

        #region CLASSES

        /// <summary>
        /// Property names match the query's columns, so the JSON rows map onto this class field by
        /// field.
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

        #endregion

    }
}
