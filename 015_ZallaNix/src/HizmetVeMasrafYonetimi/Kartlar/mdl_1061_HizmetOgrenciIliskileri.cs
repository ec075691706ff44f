/*
 * Links a service code to every combination of academic year, branch, school level and class
 * level, and fills the school-level and class-level lists that those combinations are picked from.
 * Each public entry point reads the session's localdencalis flag. When it is set, the entry point
 * runs the matching Local method against the master database. Otherwise it hands off to
 * StaticClasses.GetApiSonuc2 with a route under session.apipath. The inputs build on one another:
 * branches and years give school levels, school levels give class levels, and all four lists plus
 * the service code feed the save. Every method reports through a DefaultReturn whose Basarili flag
 * and Sonuc text carry a user message, a JSON table or the exception text.
 */
using ZallaNix.OrtakTanimlar;
using DalleDex.HizmetVeMasrafYonetimi.Kartlar;
using DalleDex.Structure;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.HizmetVeMasrafYonetimi.Kartlar
{
    /// <summary>
    /// Relies on two members passed through the base constructor: o supplies the connection string,
    /// master database name, user id and localdencalis flag, and session supplies the API base
    /// path.
    /// </summary>
    public class mdl_1061_HizmetOgrenciIliskileri: BaseModel
    {
        public mdl_1061_HizmetOgrenciIliskileri(Utilities.Oturum o, SessionUser session) : base(o, session) { }


        /// <summary>
        /// Routes the save either to KaydetLocal or to the api_1061/Kaydet route, depending on the
        /// session flag; either way the caller gets a DefaultReturn back.
        /// </summary>
        public DefaultReturn Kaydet(string hizmetkodu, List<string> subeler, List<string> akademikyillar, List<string> Okullar, List<string> Siniflar)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = KaydetLocal(hizmetkodu, subeler, akademikyillar, Okullar, Siniflar);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1061/Kaydet", new List<string>(), session, this.GetType().Name);
            } 
            return result;
        }

        /// <summary>
        /// Inserts one REEL_HIZMET_OGRENCI_ILISKILERI row per combination of the four lists, all
        /// inside a single serializable transaction, so either every row is stored or none is.
        /// </summary>
        public DefaultReturn KaydetLocal(string hizmetkodu, List<string> subeler, List<string> akademikyillar, List<string> Okullar, List<string> Siniflar)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand komut = cn.CreateCommand();
                    // The switch goes through the command's connection, so the table wrapper built
                    // on this command writes into the master database.
                    komut.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // A single wrapper instance is reused for every insert; its fields are
                    // overwritten on each pass before Insert is called.
                    REEL_HIZMET_OGRENCI_ILISKILERI tb = new REEL_HIZMET_OGRENCI_ILISKILERI(komut);
                   
                    // Assigning the transaction to the command is required: commands on a
                    // connection with an open transaction must be enlisted in it, or the inserts
                    // fail.
                    SqlTransaction trn = cn.BeginTransaction(IsolationLevel.Serializable); komut.Transaction = trn;

                    // The checks run in this order and stop at the first empty input, so only one
                    // message is returned even when several selections are missing.
                    if (hizmetkodu == "")
                    {
                        result.Basarili = false;
                        result.Sonuc = "Hizmet Seçiniz";
                        return result;
                    }
                    if (subeler.Count == 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Şube Seçiniz";
                        return result;
                    }
                    if (akademikyillar.Count == 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Akademik Yıl Seçiniz";
                        return result;
                    }
                    if (Okullar.Count == 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Okul Seçiniz";
                        return result;
                    }
                    if (Siniflar.Count == 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Sınıf Seçiniz";
                        return result;
                    }

                    // The loops form the full cross product. For example, 2 years, 3 branches, 1
                    // school level and 2 class levels produce 2*3*1*2 = 12 rows, each with the
                    // same service code.
                    for (int i = 0; i < akademikyillar.Count; i++)
                    {
                        for (int j = 0; j < subeler.Count; j++)
                        {
                            for (int k = 0; k < Okullar.Count; k++)
                            {
                                for (int l = 0; l < Siniflar.Count; l++)
                                {
                                    // Create and last-update stamps use the same clock reading
                                    // style and the session user, so a new row starts with
                                    // identical create and update data.
                                    tb.ho_createdate = Tools.getdate(System.DateTime.Now);
                                    tb.ho_createuser = Tools.Tamsayi(o.session.userid);
                                    tb.ho_lastupdate = Tools.getdate(System.DateTime.Now);
                                    tb.ho_lastupuser = Tools.Tamsayi(o.session.userid);
                                    tb.ho_hizmetkodu = Tools.getstring(hizmetkodu);
                                    tb.ho_akademikyil = Tools.getstring(akademikyillar[i]);
                                    tb.ho_subekodu = Tools.getstring(subeler[j]);
                                    tb.ho_okulduzeyi = Tools.getstring(Okullar[k]);
                                    tb.ho_sinifduzeyi = Tools.getstring(Siniflar[l]);
                                    // A fresh GUID per row keeps the rows distinct even though the
                                    // wrapper object is reused.
                                    tb.ho_guid = Guid.NewGuid();
                                    // result is replaced by each insert's outcome; the first
                                    // failure rolls back every row inserted so far and returns
                                    // that failure unchanged.
                                    result = tb.Insert(komut);
                                    if (!result.Basarili)
                                    {
                                        trn.Rollback();
                                        return result;
                                    }
                                }
                            }
                        }
                    }
                    

                    // After the loops result holds the last insert's outcome, which is successful
                    // here because any failure already returned.
                    if (!result.Basarili)
                    {
                        trn.Rollback();
                        return result;
                    }

                    // The success text replaces whatever message the last insert left in Sonuc,
                    // and is set before the commit.
                    result.Sonuc = "Kayıt Tamamlanmıştır ...";
                    trn.Commit();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the commit, ends up here with its full text in
                // Sonuc.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }

            return result;
        }

        /// <summary>
        /// Loads school levels for the chosen branches and years, either locally or through the
        /// api_1061/OkulDuzeyiDoldur route.
        /// </summary>
        public DefaultReturn OkulDuzeyiDoldur(List<string> subeler, List<string> akademikyillar)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = OkulDuzeyiDoldurLocal(subeler, akademikyillar);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1061/OkulDuzeyiDoldur",new List<string>(),session,this.GetType().Name);
            }
            return result;
        }



        /// <summary>
        /// Runs reelistsp_1061_Okulduzeyleri with the selections flattened into comma-separated
        /// strings and returns the rows as JSON.
        /// </summary>
        public DefaultReturn OkulDuzeyiDoldurLocal(List<string> subeler, List<string> akademikyillar)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    // Both checks run before any string building, which keeps the Remove call
                    // below from ever seeing an empty string.
                    if (subeler.Count == 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Şube Seçiniz";
                        return result;
                    }
                    if (akademikyillar.Count == 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Akademik Yıl Seçiniz";
                        return result;
                    }
                    string subelertext = "";
                    foreach (var item in subeler) { subelertext += item + ","; };
                    // Drops the trailing comma, so branches ["01","02"] become "01,02".
                    subelertext = subelertext.Remove(subelertext.Length - 1);
                    string akademikyillartext = "";
                    foreach (var item in akademikyillar) { akademikyillartext += item + ","; };

                    SqlCommand komut = cn.CreateCommand();
                    // A timeout of 0 lets the procedure run with no time limit.
                    komut.CommandTimeout = 0;
                    komut.CommandText = "exec reelistsp_1061_Okulduzeyleri @userid,@ns, @sube,@akademikyil";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@userid", Tools.Tamsayi(o.session.userid));
                    komut.Parameters.AddWithValue("@ns", "");
                    komut.Parameters.AddWithValue("@sube", Tools.getstring(subelertext));
                    komut.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyillartext));
                    SqlDataAdapter da = new SqlDataAdapter(komut);
                    DataTable tablo = new DataTable();
                    da.Fill(tablo);

                    // An empty result is reported as a failure with a "no data" message rather
                    // than as an empty JSON array.
                    if (tablo.Rows.Count != 0)
                    {
                        result.Basarili = true;
                        result.Sonuc = Tools.tojson(tablo);
                    }
                    else
                    {
                        result.Basarili = false;
                        result.Sonuc = "Veri Bulunmamaktadır!";
                    }

                    cn.Close();

                }
            }
            catch (Exception e)
            {
                result.Sonuc = e.ToString();
                result.Basarili = false;
            }

            return result;
        }

        /// <summary>
        /// Loads class levels for the chosen branches, years and school levels, locally or through
        /// the Sinavtanimlari/SinavSubeOkulSiniflariDoldur route.
        /// </summary>
        public DefaultReturn SinifDuzeyiDoldur(List<string> subeler, List<string> akademikyillar, List<string> Okullar )
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = SinifDuzeyiDoldurlocal(subeler, akademikyillar, Okullar);
            }
            else
            {      
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Sinavtanimlari/SinavSubeOkulSiniflariDoldur",new List<string>(), session, this.GetType().Name);
            }
            return result;
        }

        /// <summary>
        /// Same pattern as OkulDuzeyiDoldurLocal, with school levels added both as a required
        /// selection and as a procedure parameter.
        /// </summary>
        public DefaultReturn SinifDuzeyiDoldurlocal(List<string> subeler, List<string> akademikyillar, List<string> Okullar)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);

                    if (subeler.Count == 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Şube Seçiniz";
                        return result;
                    }
                    if (akademikyillar.Count == 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Akademik Yıl Seçiniz";
                        return result;
                    }
                    if (Okullar.Count == 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Okul Seçiniz";
                        return result;
                    }

                    string subelertext = "";
                    foreach (var item in subeler) { subelertext += item + ","; };
                    // Each Remove is safe only because the matching list was checked to be
                    // non-empty above.
                    subelertext = subelertext.Remove(subelertext.Length - 1);
                    string akademikyillartext = "";
                    foreach (var item in akademikyillar) { akademikyillartext += item + ","; };
                    string okullartexts = "";
                    foreach (var item in Okullar) { okullartexts += item + ","; };
                    okullartexts = okullartexts.Remove(okullartexts.Length - 1);

                    SqlCommand komut = cn.CreateCommand();
                    komut.CommandTimeout = 0;
                    // The parameter names here must match the ones used by
                    // reelistsp_1061_Siniflistesi, including the @akedemikyil spelling.
                    komut.CommandText = "exec reelistsp_1061_Siniflistesi @userid,@ns, @sube,@akedemikyil,@okulkodu";
                    komut.Parameters.Clear();                   
                    komut.Parameters.AddWithValue("@userid", Tools.Tamsayi(o.session.userid));
                    komut.Parameters.AddWithValue("@ns", "");
                    komut.Parameters.AddWithValue("@sube", Tools.getstring(subelertext));
                    komut.Parameters.AddWithValue("@akedemikyil", Tools.getstring(akademikyillartext));
                    komut.Parameters.AddWithValue("@okulkodu", Tools.getstring(okullartexts));
                    SqlDataAdapter da = new SqlDataAdapter(komut);
                    DataTable tablo = new DataTable();
                    da.Fill(tablo);

                    // As with school levels, zero rows gives Basarili false and a "no data"
                    // message.
                    if (tablo.Rows.Count != 0)
                    {
                        result.Basarili = true;
                        result.Sonuc = Tools.tojson(tablo);
                    }
                    else
                    {
                        result.Basarili = false;
                        result.Sonuc = "Veri Bulunmamaktadır!";
                    }

                    cn.Close();
                }
            }
            catch (Exception e)
            {
                result.Sonuc = e.ToString();
                result.Basarili = false;
            }

            return result;
        }

    }
}
