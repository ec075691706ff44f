/*
 * Maintains department groups ("bolum") in the session's master database: it adds one after a
 * duplicate check, lists them all, and deletes one by GUID. Each public method uses the session's
 * localdencalis flag to choose between its ...Local twin and the BolumTanitim endpoint of the same
 * name under session.apipath. Local results and exception text are both returned in a
 * DefaultReturn.
 */
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.Evvavo.Kartlar
{
    public class mdl_1039_bolumgrubutanitim : BaseModel
    {
        /// <summary>
        /// bolum_guid is read only by deletion. Saving reads bolum_kodu and bolum_adi and generates
        /// its own GUID.
        /// </summary>
        public class BaseClass
        {
            public string bolum_guid { get; set; }
            public string bolum_kodu { get; set; }
            public string bolum_adi { get; set; }
        }
        public mdl_1039_bolumgrubutanitim(Oturum o, SessionUser session) : base(o, session)
        {

        }

        /// <summary>
        /// Adds a department locally or through the BolumKaydet endpoint, depending on
        /// localdencalis.
        /// </summary>
        public DefaultReturn BolumKaydet(mdl_1039_bolumgrubutanitim.BaseClass parameters)
        {
            DefaultReturn Dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis) == true)
            {
                Dr = BolumKaydetLocal(parameters);
            }
            else
            {
                Dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/BolumTanitim/BolumKaydet", new List<string> {  }, session, GetType().Name);
            }

            return Dr;

        }

        /// <summary>
        /// Runs the existence check and the insert on one command inside a single Serializable
        /// transaction, so both belong to the same unit of work. Example: if
        /// reelistsp_bolumkayitvarmi returns any row for the given code and name, Basarili is set
        /// false. The message then quotes both values, and the transaction commits with nothing
        /// written.
        /// </summary>
        public DefaultReturn BolumKaydetLocal(mdl_1039_bolumgrubutanitim.BaseClass parameters)
        {
            DefaultReturn Dr = new DefaultReturn();

            try
            {
                using (SqlConnection sqlcon = new SqlConnection(o.connectionstring))
                {
                    sqlcon.Open();
                    sqlcon.ChangeDatabase(o.session.masterdb);

                    SqlCommand sqlcmd = sqlcon.CreateCommand(); 
                    REEL_BOLUM_GRUBU rbolumgrubu = new REEL_BOLUM_GRUBU(sqlcmd);
                    DataTable dt = new DataTable();
                    // The command must reference the transaction before the check runs, because
                    // SqlClient rejects commands on a connection with a pending transaction that
                    // lack it.
                    SqlTransaction trans = sqlcon.BeginTransaction(System.Data.IsolationLevel.Serializable); sqlcmd.Transaction = trans;
                    
                    sqlcmd.CommandText = "exec reelistsp_bolumkayitvarmi @bolumkodu,@bolumadi";
                    sqlcmd.Parameters.Clear();
                    sqlcmd.Parameters.AddWithValue("@bolumkodu", Tools.getstring(parameters.bolum_kodu));
                    sqlcmd.Parameters.AddWithValue("@bolumadi", Tools.getstring(parameters.bolum_adi));
                    SqlDataAdapter sqlda = new SqlDataAdapter(sqlcmd);
                    sqlda.Fill(dt);

                    // An empty result means no matching department exists yet; any returned row
                    // blocks the insert.
                    if (dt.Rows.Count == 0)
                    {
                        rbolumgrubu.bolum_guid = Tools.getstring(Guid.NewGuid());
                        rbolumgrubu.bolum_kodu = Tools.getstring(parameters.bolum_kodu);
                        rbolumgrubu.bolum_adi = Tools.getstring(parameters.bolum_adi);

                        // Basarili comes from the Insert result itself. On success only Sonuc is
                        // overwritten with the confirmation text, and on failure the transaction
                        // is rolled back before returning.
                        Dr = rbolumgrubu.Insert(sqlcmd);
                        if (Dr.Basarili == false)
                        {
                            trans.Rollback();
                            Dr.Sonuc = rbolumgrubu.hatamesaji;
                            return Dr;
                        }

                        Dr.Sonuc = "Bölüm Başarıyla Eklenmiştir!";
                    }
                    else
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Bölüm Kodu:" + parameters.bolum_kodu + " Bölüm Adı:" + parameters.bolum_adi + " olan branş zaten mevcuttur.Lütfen kaydetmek istediğiniz branşı kontrol ediniz!";
                    }

                    // Commit also runs on the duplicate path, where the transaction holds only the
                    // check's read.
                    trans.Commit();
                }
            }
            catch (System.Exception Hata)
            {
                Dr.Sonuc = Hata.ToString();
                Dr.Basarili = false;
            }

            return Dr;
        }

        public DefaultReturn BolumListele()
        {
            DefaultReturn Dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis) == true)
            {
                Dr = BolumListeleLocal();
            }
            else
            {
                Dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/BolumTanitim/BolumListele", new List<string> { }, session, GetType().Name);
            }

            return Dr;
        }

        /// <summary>
        /// Unlike the teacher-swap lists, an empty result still counts as success here: Basarili is
        /// true and Sonuc holds the JSON made from the empty table.
        /// </summary>
        public DefaultReturn BolumListeleLocal()
        {
            DefaultReturn Dr = new DefaultReturn();
            try
            {
                using (SqlConnection sqlcon = new SqlConnection(o.connectionstring))
                {
                    sqlcon.Open();
                    sqlcon.ChangeDatabase(o.session.masterdb);

                    SqlCommand sqlcmd = sqlcon.CreateCommand();
                    REEL_BOLUM_GRUBU gubby = new REEL_BOLUM_GRUBU(sqlcmd);

                    sqlcmd.CommandText = "exec reelistsp_bolumlistele";
                    SqlDataAdapter sqlda = new SqlDataAdapter(sqlcmd);
                    DataTable dt = new DataTable();
                    sqlda.Fill(dt);

                    Dr.Basarili = true;
                    Dr.Sonuc = Tools.tojson(dt);

                    sqlcon.Close();
                }
            }
            catch (System.Exception Hata)
            {
                Dr.Sonuc = Hata.ToString();
                Dr.Basarili = false;
            }
            return Dr;
        }

        /// <summary>
        /// Deletes a department locally or through the BolumSil endpoint, depending on
        /// localdencalis.
        /// </summary>
        public DefaultReturn BolumSil(mdl_1039_bolumgrubutanitim.BaseClass parameters)
        { 
            DefaultReturn Dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                Dr = BolumSilLocal(parameters);
            }
            else
            {
                Dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/BolumTanitim/BolumSil", new List<string> { }, session, GetType().Name);
            }

            return Dr;
        }

        /// <summary>
        /// Deletes the department whose GUID is in bolum_guid by calling REEL_BOLUM_GRUBU.Delete
        /// outside any transaction. The boolean Delete returns alone decides success, and on false
        /// a fixed message is returned instead of the card's hatamesaji.
        /// </summary>
        public DefaultReturn BolumSilLocal(mdl_1039_bolumgrubutanitim.BaseClass parameters)
        {
            DefaultReturn Dr = new DefaultReturn();
            try
            {
                using (SqlConnection sqlcon = new SqlConnection(o.connectionstring))
                {
                    sqlcon.Open();
                    sqlcon.ChangeDatabase(o.session.masterdb);

                    SqlCommand sqlcmd = sqlcon.CreateCommand();
                    REEL_BOLUM_GRUBU gubby = new REEL_BOLUM_GRUBU(sqlcmd);

                    DataTable dt = new DataTable();
                  
                    // The GUID is copied exactly as received; Tools.getstring is applied only when
                    // it is passed to Delete.
                    gubby.bolum_guid = parameters.bolum_guid;

                    Dr.Basarili = gubby.Delete(sqlcmd, Tools.getstring(gubby.bolum_guid));
                    if (Dr.Basarili == false)
                    {
                        Dr.Sonuc = "Bölümü Silerken Bir Hata Oluştu!";
                        return Dr;
                    }

                    Dr.Sonuc = "Bölüm Başarıyla Silinmiştir!";

                    sqlcon.Close();
                }
            }
            catch (System.Exception Hata)
            {
                Dr.Sonuc = Hata.ToString();
                Dr.Basarili = false;
            }
            return Dr;
        }
    }
}
