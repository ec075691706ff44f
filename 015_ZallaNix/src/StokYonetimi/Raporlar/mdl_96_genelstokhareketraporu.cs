/*
 * Produces the general stock movement report for one stock code between two dates. The session's
 * localdencalis flag decides the route. When set, Listelelokal runs
 * reelsp_96_GenelStokHareketRaporu on SQL Server and Tools.Doldur builds the result. Otherwise the
 * request object is posted as JSON to the remote API.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using ZallaNix.OrtakTanimlar;
using TeldaRia;

namespace ZallaNix.StokYonetimi.Raporlar
{
    public class mdl_96_genelstokhareketraporu : BaseModel
    {
        public mdl_96_genelstokhareketraporu(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {
        }

        #region [İş Metodları]

        public DefaultReturn Listele(GenelStokhareket stokhareket)
        {
            var x = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                x = Listelelokal(stokhareket);
            }
            else
            {
                // The whole GenelStokhareket object goes to the remote API, including Depo and
                // Srmmerkezi, which the local query does not pass.
                List<string> parameters = new List<string>() { (TeldaRia.Tools.tojson(stokhareket)) };
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_96_genelstokhareketraporu/Listele", parameters, session, GetType().Name);
            }

            return x;
        }
        public DefaultReturn Listelelokal(GenelStokhareket stokhareket)
        {
            var x = new DefaultReturn();
            try
            {

                using (SqlConnection Baglanti = new SqlConnection(o.connectionstring))
                {
                    Baglanti.Open();
                    Baglanti.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = Baglanti.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // Named binding lets @stok be added first even though it is the third
                    // argument. The dates are passed as given, time of day included, unlike the
                    // warehouse report methods that cut them to the day.
                    cmd.CommandText = "exec reelsp_96_GenelStokHareketRaporu @ilktarih,@sontarih,@stok";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@stok", stokhareket.Stokkod);
                    cmd.Parameters.AddWithValue("@ilktarih", stokhareket.Ilktarih);
                    cmd.Parameters.AddWithValue("@sontarih", stokhareket.Sontarih);
                    x = Tools.Doldur(cmd);
                }


                return x;
            }

            catch (Exception ex)
            {
                // Any failure, from opening the connection to running the procedure, is returned
                // as Basarili false with the exception text.
                x.Basarili = false;
                x.Sonuc = ex.ToString();
                return x;
            }

        }
        #endregion

        #region [Model Sınıfları]

        /// <summary>
        /// Filter for the general stock movement report. Only Ilktarih, Sontarih and Stokkod reach
        /// the local procedure.
        /// </summary>
        public class GenelStokhareket
        {
            public DateTime Ilktarih { get; set; }
            public DateTime Sontarih { get; set; }
            public string Stokkod { get; set; }
            public string Depo { get; set; }
            public string Srmmerkezi { get; set; }

        }

       

        #endregion



    }
}
