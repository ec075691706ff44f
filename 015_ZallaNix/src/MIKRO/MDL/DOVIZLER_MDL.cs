/*
 * Lists the currencies defined in the ERP master database as DOVIZLER objects serialized to JSON.
 * It either queries KUR_ISIMLERI directly or, when the session does not work locally, calls a
 * remote API endpoint and returns that endpoint's DefaultReturn unchanged.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.MIKRO.MDL
{
    public class DOVIZLER_MDL
    {
        public DefaultReturn DovizListesi(Oturum o)
        {
            DefaultReturn r = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                r = DovizListesiLocal(o);
            }
            else
            {
                // The API endpoint takes no arguments, hence the empty list.
                r = StaticClasses.GetApiSonuc2(o.session.apipath + "apireel/api_137_StokKarti/DovizListesi", new System.Collections.Generic.List<string>(), o.session, GetType().ToString());
            }
            return r;
        }
        public DefaultReturn DovizListesiLocal(Oturum o)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {

                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    // Currency names are read from the master database (erpmasterdbname), not from
                    // the ERP database that the other readers switch to.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpmasterdbname));
                    cmd.CommandText = "select Kur_No,Kur_sembol,Kur_adi from KUR_ISIMLERI order by Kur_No";
                    cmd.Parameters.Clear();
                    DataTable dt = new DataTable();

                    dt.Load(cmd.ExecuteReader());
                    ReelClassLibrary.MIKRO.ORTAK.DOVIZLER ent = null;
                    System.Collections.Generic.List<ReelClassLibrary.MIKRO.ORTAK.DOVIZLER> dovizListesi = new System.Collections.Generic.List<ReelClassLibrary.MIKRO.ORTAK.DOVIZLER>();
                    // Each row is mapped by hand, so Kur_No, Kur_sembol and Kur_adi become
                    // DovizNo, DovizSembolu and DovizAdi. The ORDER BY keeps the list sorted by
                    // currency number. An empty table produces an empty list, and Basarili is
                    // still true.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        ent = new ReelClassLibrary.MIKRO.ORTAK.DOVIZLER();
                        ent.DovizNo = Tools.Tamsayi(dt.Rows[i]["Kur_No"]);
                        ent.DovizSembolu = Tools.getstring(dt.Rows[i]["Kur_sembol"]);
                        ent.DovizAdi = Tools.getstring(dt.Rows[i]["Kur_adi"]);
                        dovizListesi.Add(ent);
                    }

                    r.Basarili = true;
                    r.Sonuc = Tools.tojson(dovizListesi);
                }
            }
            catch (Exception e)
            {
                r.Basarili = false;
                r.Sonuc = e.ToString();
            }
            return r;
        }
    }
}
