/*
 * Serves a fixed-asset list and the attachment value stored for assets left with a customer
 * account. Listele and HTTPDosyaYolu choose a path by the session's localdencalis flag, and in the
 * remote branch each posts an empty argument list. Locally, the list comes from a stored procedure
 * called with only @ns, @ctrl and the user id. HTTPDosyaYoluLokal first confirms the account code
 * through CARI_HESAPLAR_MDL, then reads a single value from a database function and returns it as
 * text.
 */
using System.Data.SqlClient;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;

namespace ZallaNix.StokYonetimi.Raporlar
{
    public class mdl_61_demirbaslistesi : BaseModel
    {
        public mdl_61_demirbaslistesi(Oturum o, SessionUser session) : base(o, session)
        {
        }
        public DefaultReturn Listele()
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = ListeleLokal();
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_51_depolararasikonsinyenakliyekabulfisi/EvrakNoGetir", new List<string>(),session, this.GetType().ToString());
            }
            return result;
        }
        public DefaultReturn ListeleLokal()
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // The list takes no filter; its only inputs are the class name, an empty @ctrl
                    // and the session user id.
                    cmd.CommandText = "exec reelsp_61_listele @ns,@ctrl,@userid";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // Fill loads the first result set on the open connection, and success is set
                    // even when no rows come back.
                    da.Fill(dt);
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }



        public DefaultReturn HTTPDosyaYolu(string carikod)
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = HTTPDosyaYoluLokal(carikod);

            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_51_depolararasikonsinyenakliyekabulfisi/EvrakNoGetir", new List<string>(), session, this.GetType().ToString());
            }
            return result;
        }

        public DefaultReturn HTTPDosyaYoluLokal(string carikod)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // The account lookup takes the whole Oturum and the code, and its
                    // DefaultReturn becomes this method's result object.
                    ZallaNix.MIKRO.MDL.CARI_HESAPLAR_MDL chss = new ZallaNix.MIKRO.MDL.CARI_HESAPLAR_MDL();
                    result = chss.ReadData(o,carikod);
                    // On failure the lookup's own message is replaced with a prompt to choose the
                    // account the asset was left with.
                    if (result.Basarili == false)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Demirbaş Bırakılan Cari Seçiniz!";
                        return result;
                    }

                    // The function returns one value per account code, read through the same
                    // command after the account check.
                    cmd.CommandText = "select dbo.reelfn_61_demirbasdosyaeki(@cari)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@cari", carikod);

                    // ExecuteScalar returns the first column of the first row. An empty string
                    // after Tools.getstring is reported as no contract found for the asset.
                    string dosyaveri = Tools.getstring(cmd.ExecuteScalar());

                    if (string.IsNullOrEmpty(dosyaveri))
                    {
                        result.Basarili = false;
                        result.Sonuc = "Demirbaşa Ait Sözleşme Bulunamadı!";
                        return result;
                    }
                    result.Basarili = true;
                    // The function is executed again here, and that second result becomes Sonuc.
                    result.Sonuc = Tools.getstring(cmd.ExecuteScalar());
                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
    }
}
