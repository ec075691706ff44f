/*
 * Defines a bank-limit model that also performs bank lookup. BankaAra reads the session's
 * localdencalis flag to choose a path. It either queries the ERP master database through
 * BankaAraLokal or sends the search code to the api_79 BankaAra endpoint. On the local path, the
 * DefaultReturn carries a JSON table of bank codes and names, or the exception text if the query
 * fails.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;


namespace ZallaNix.FinansYonetimi.Kartlar
{
    public class mdl_79_bankalimit : BaseModel
    {
        /// <summary>
        /// These are the limit kinds, and each one's Description holds its display label.
        /// </summary>
        public enum LimitTipi
        {
            [Description("Ana Limit")]
            Ana,
            [Description("Özel Limit")]
            Ozel,
            [Description("Akredatif Limit")]
            Akredatif,
            [Description("Teminat Limit")]
            Teminat,
        }

        public enum Doviz
        {
            [Description("TL")]
            TL,
            [Description("USD")]
            USD,
            [Description("EUR")]
            EUR
        }

        public mdl_79_bankalimit(Oturum o, SessionUser session) : base(o, session) { }      

        public DefaultReturn BankaAra(string kod)
        {
            DefaultReturn d = new DefaultReturn();
            // The local query runs only when the flag reads as true; otherwise the code is the
            // single argument sent to the API.
            if (Tools.getbool(o.session.localdencalis))
            {
                d = BankaAraLokal(kod);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_79/BankaAra", new List<string>() { kod}, session, GetType().Name);
            }
            return d;
        }

        public DefaultReturn BankaAraLokal(string kod)
        {
            DefaultReturn d = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    // Bank codes live in the ERP master database, so the connection switches to it
                    // first.
                    con.ChangeDatabase(o.session.erp.erpmasterdbname);

                    SqlCommand com = con.CreateCommand();
                    // A timeout of zero removes the time limit.
                    com.CommandTimeout = 0;
                    // An empty @kod matches every row, and grouping collapses duplicate code and
                    // name pairs.
                    com.CommandText = @"select bankkod_kod as [Banka Kodu], bankkod_bankadi as [Banka Adı] from YEREL_BANKA_KODLARI with(nolock) where (bankkod_kod like @kod or bankkod_bankadi like @kod or @kod='') group by bankkod_kod,bankkod_bankadi order by bankkod_kod";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@kod", Tools.mysearch(kod));

                    SqlDataAdapter adapter = new SqlDataAdapter(com);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);

                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                // The full exception text, including the stack trace, becomes the result.
                d.Sonuc = ex.ToString();
                return d;
            }
            return d;
        }
    }
}
