/*
 * Fetches the sales targets and profitability rates stored for one customer code. The session's
 * localdencalis flag chooses the path: when it is set, the data is read from the database
 * directly; otherwise the code is forwarded to a remote endpoint. The local path checks the firm
 * through mdl_25_firmatanitimkarti.FirmaGetir, queries the targets table and maps the rows onto
 * SATISHEDEFLERI. Both paths return a DefaultReturn whose Sonuc holds either JSON or the exception
 * text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.FinansYonetimi.REELFINANS.Evraklar
{
    public class mdl_60_cirohedefkar : OrtakTanimlar.BaseModel
    {
        public mdl_60_cirohedefkar(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session)
            : base(o, session)
        {

        }
        /// <summary>
        /// Only the path is chosen here; whatever DefaultReturn the local method or GetApiSonuc2
        /// produces is returned unchanged.
        /// </summary>
        public TeldaRia.DefaultReturn Listele(string carikod)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                dr = ListeleLokal(carikod);

            }
            else
            {
                // The remote call takes its arguments as a list of strings, so carikod is its
                // single element.
                List<string> param = new List<string> { carikod };
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_25_firmatanitimkarti/OdemeVadesiKaydet", param, session, this.GetType().Name);
            }


            return dr;
        }
        /// <summary>
        /// Any exception, whether from the connection, the database switch, the firm lookup or the
        /// query, ends in Basarili false with the full exception text in Sonuc.
        /// </summary>
        public TeldaRia.DefaultReturn ListeleLokal(string carikod)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    // The targets table is read from the session's master database, not the one
                    // named in the connection string.
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));

                    REELFINANS.Kartlar.mdl_25_firmatanitimkarti firma = new REELFINANS.Kartlar.mdl_25_firmatanitimkarti(o, o.session);
                    // dr is reused: a failed firm lookup is returned as it is and the query never
                    // runs, while on success its Sonuc is overwritten further down.
                    dr = firma.FirmaGetir(carikod);
                    if (!dr.Basarili) { return dr; }

                    DalleDex.Finans.REELFINANS.Kartlar.REEL_FINANS_SATIS_HEDEFLERI REEL_FINANS_SATIS_HEDEFLERI = new DalleDex.Finans.REELFINANS.Kartlar.REEL_FINANS_SATIS_HEDEFLERI(cmd);

                    // with(nolock) reads without taking shared locks. Ordering by group, year and
                    // month keeps each group's months together and in time order.
                    cmd.CommandText = "select * from REEL_FINANS_SATIS_HEDEFLERI with(nolock) where sh_carikod=@cari order by sh_anagrupkodu,sh_yil,sh_ay";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@cari", carikod);
                    SqlDataAdapter adt = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adt.Fill(dt);


                    List<SATISHEDEFLERI> lst = new List<SATISHEDEFLERI>();
                    // The JSON round trip maps columns onto SATISHEDEFLERI properties by matching
                    // names. Selected columns with no matching property are dropped before the
                    // final serialization.
                    lst = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SATISHEDEFLERI>>(TeldaRia.Tools.tojson(dt));
                    dr.Basarili = true;
                    dr.Sonuc = TeldaRia.Tools.tojson(lst);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }
        public class SATISHEDEFLERI
        {
            public Guid sh_guid { get; set; }

            [DisplayName("Ana Grup Kodu")]
            public string sh_anagrupkodu { get; set; }


            [DisplayName("Ana Grup Adı")]
            public string sh_anagrupadi { get; set; }


            [DisplayName("Yıl")]
            public int sh_yil { get; set; }

            /// <summary>
            /// Derived from sh_ay on each read and never stored, so it always follows the numeric
            /// month.
            /// </summary>
            [DisplayName("Ay")]
            public string ayismi => TeldaRia.Tools.AyIsmi(sh_ay);
            public int sh_ay { get; set; }


            [DisplayName("Satış Hedefi")]
            public decimal sh_satishedefi { get; set; }

            [DisplayName("Karlılık Oranı")]
            public decimal sh_karlilikorani { get; set; }
        }
    }
}
