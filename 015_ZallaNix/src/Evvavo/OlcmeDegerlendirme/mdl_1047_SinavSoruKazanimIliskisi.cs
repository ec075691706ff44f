/*
 * Links exam questions to curriculum entries and lists those links. An entry is a course, unit,
 * topic, subtopic and outcome code. As in mdl_1046, each public method checks localdencalis and
 * either runs its Local twin against the session's master database or forwards to an api_1047
 * route. The two list methods run stored procedures and return the rows as JSON, with an empty
 * result reported as failure. Kaydet takes a KaydetBase of Src items and writes one
 * REEL_SINAV_SORU_KAZANIMLARI row per item. Saving is all or nothing: each item is checked for an
 * existing link, and a duplicate or insert failure stops the loop before the single commit.
 */
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.OlcmeDegerlendirme;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
namespace ZallaNix.Evvavo.OlcmeDegerlendirme
{

    /// <summary>
    /// Uses o and session from BaseModel for the connection string, master database name and
    /// current user, branch and academic year.
    /// </summary>
    public class mdl_1047_SinavSoruKazanimIliskisi : BaseModel
    {
        public mdl_1047_SinavSoruKazanimIliskisi(Oturum o, SessionUser session) : base(o, session)
        {
        }

        #region  Public Functions

        public DefaultReturn DerseGoreSoruList(Guid sinavguid, Guid dersguid)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = DerseGoreSoruListLocal(sinavguid, dersguid);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1047_SinavSoruKazanimIliskisi/DerseGoreSoruList", new List<string> { }, session, this.GetType().Name);
            }
            return d;
        }

        /// <summary>
        /// Returns the question rows of one course in one exam, produced by
        /// reelsp_sinavderscevaplist.
        /// </summary>
        public DefaultReturn DerseGoreSoruListLocal(Guid sinavguid, Guid dersguid)
        {

            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cm = cn.CreateCommand();
                    // A CommandTimeout of 0 removes the time limit, so a slow procedure is not cut
                    // off at the default 30 seconds.
                    cm.CommandTimeout = 0;
                    cm.CommandText = "exec reelsp_sinavderscevaplist @sinavguid, @dersguid";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@sinavguid", sinavguid);
                    cm.Parameters.AddWithValue("@dersguid", dersguid);

                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // No rows gives Basarili false with a no-data message, the same shape as an
                    // exception result apart from the text.
                    if (dt.Rows.Count > 0)
                    {
                        d.Basarili = true;
                        d.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        d.Basarili = false;
                        d.Sonuc = "Veri Bulunmamaktadır!";
                    }

                }
            }
            catch (Exception x)
            {
                d.Sonuc = x.ToString();
                d.Basarili = false;
            }
            return d;
        }



        public DefaultReturn KazanimList(Guid sinavguid, string dersguid, string ns)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = KazanimListLocal(sinavguid, dersguid, ns);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1047_SinavSoruKazanimIliskisi/KazanimList", new List<string> { }, session, this.GetType().Name);
            }
            return d;
        }


        /// <summary>
        /// Lists curriculum entries for an exam, filtered by the current user, ns, the course value
        /// and the session's academic year.
        /// </summary>
        public DefaultReturn KazanimListLocal(Guid sinavguid, string dersguid, string ns)
        {

            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cm = cn.CreateCommand();
                    cm.CommandTimeout = 0;
                    // The exec passes these parameters positionally, so their order here must
                    // match the procedure's parameter list; reordering them changes which argument
                    // each value fills.
                    cm.CommandText = "exec reelistsp_sinavkazanimlist @userid,@ns,@sinavguid,@ders,@akademikyil";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@userid", o.session.userid);
                    cm.Parameters.AddWithValue("@ns", ns);
                    cm.Parameters.AddWithValue("@sinavguid", sinavguid);
                    // Here dersguid is a string and is passed to @ders as given, unlike the Guid
                    // used by DerseGoreSoruListLocal.
                    cm.Parameters.AddWithValue("@ders", dersguid);
                    cm.Parameters.AddWithValue("@akademikyil", Tools.getstring(o.session.reelist.akademikyil));

                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        d.Basarili = true;
                        d.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        d.Basarili = false;
                        d.Sonuc = "Veri Bulunmamaktadır!";
                    }

                }
            }
            catch (Exception x)
            {
                d.Sonuc = x.ToString();
                d.Basarili = false;
            }
            return d;
        }




        public DefaultReturn Kaydet(KaydetBase parameters, Guid sinav, Guid ders)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = KaydetLocal(parameters, sinav, ders);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1047_SinavSoruKazanimIliskisi/Kaydet", new List<string> { }, session, this.GetType().Name);
            }
            return d;
        }

        /// <summary>
        /// Checks and inserts every item of parameters.kazanimlist in one serializable transaction
        /// on a single command.
        /// </summary>
        public DefaultReturn KaydetLocal(KaydetBase parameters, Guid sinav, Guid ders)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cm = cn.CreateCommand();
                    // One entity object serves every item; each field is reassigned on every pass,
                    // so no value carries over between items.
                    REEL_SINAV_SORU_KAZANIMLARI x = new REEL_SINAV_SORU_KAZANIMLARI(cm);
                    // With the check procedure run on this same enlisted command, the rows it
                    // reads stay locked until commit, so a parallel save cannot add the same link
                    // between the check and the insert.
                    SqlTransaction myTrans = cn.BeginTransaction(IsolationLevel.Serializable);
                    cm.Transaction = myTrans;

                    // A null list throws here and ends in the catch as a failure with the
                    // exception text. An empty list inserts nothing, sets a failure message, and
                    // the commit below still runs on the empty transaction.
                    if (parameters.kazanimlist.Count > 0)
                    {
                        foreach (Src item in parameters.kazanimlist)
                        {
                            // Parameters are cleared before each check because the same command
                            // object is handed to Insert after it.
                            cm.CommandText = "exec reelistsp_soruyaaitkazanimkontrol @sinavguid,@derskodu,@unitekodu,@konukodu,@altkonukodu,@kazanimkodu,@soruno,@subekodu,@akademikyilkodu";
                            cm.Parameters.Clear();
                            cm.Parameters.AddWithValue("@sinavguid", sinav);
                            cm.Parameters.AddWithValue("@derskodu", Tools.getstring(item.subeders_sys_kodu));
                            cm.Parameters.AddWithValue("@unitekodu", Tools.getstring(item.unite_kodu));
                            cm.Parameters.AddWithValue("@konukodu", Tools.getstring(item.konu_kodu));
                            cm.Parameters.AddWithValue("@altkonukodu", Tools.getstring(item.altkonu_kodu));
                            cm.Parameters.AddWithValue("@kazanimkodu", Tools.getstring(item.kazanim_kodu));
                            cm.Parameters.AddWithValue("@soruno", Tools.Tamsayi(item.soruno));
                            cm.Parameters.AddWithValue("@subekodu", Tools.getstring(o.session.reelist.subekodu));
                            cm.Parameters.AddWithValue("@akademikyilkodu", Tools.getstring(o.session.reelist.akademikyil));
                            DataTable dt = new DataTable();

                            SqlDataAdapter da = new SqlDataAdapter(cm);
                            da.Fill(dt);
                            // Any returned row means the link already exists; for soruno 7 the
                            // message begins "7 ' Nolu". Returning here leaves the transaction
                            // uncommitted, and disposing the connection at the end of the using
                            // block rolls it back, discarding items inserted earlier in the loop.
                            if (dt.Rows.Count > 0)
                            {
                                d.Basarili = false;
                                d.Sonuc = Tools.Tamsayi(item.soruno) + " ' Nolu Soruya Ait Seçtiğiniz Kazanım Veya Konu Bilgileri Daha Önce Tanımlanmıştır ...";
                                return d;
                            }

                            x.guid = Guid.NewGuid();
                            x.soruno = item.soruno;
                            x.derskodu = Tools.getstring(item.subeders_sys_kodu);
                            x.unitekodu = Tools.getstring(item.unite_kodu);
                            x.konukodu = Tools.getstring(item.konu_kodu);
                            x.altkonukodu = Tools.getstring(item.altkonu_kodu);
                            x.kazanimkodu = Tools.getstring(item.kazanim_kodu);
                            x.createdate = Tools.getdate(DateTime.Now);
                            x.lastupdate = Tools.getdate(DateTime.Now);
                            x.createuser = Tools.Tamsayi(session.erp.erpuserno);
                            x.lastupuser = Tools.Tamsayi(session.erp.erpuserno);
                            x.subekodu = Tools.getstring(session.reelist.subekodu);
                            x.akademikyilkodu = Tools.getstring(session.reelist.akademikyil);
                            // Exam and course guids come from the method arguments and apply to
                            // every item, while the course code comes from each item.
                            x.sinavguid = sinav;
                            x.dersguid = ders;
                            d = x.Insert(cm);
                            // A failed insert rolls back every earlier item in the loop and
                            // returns the entity's hatamesaji as Sonuc.
                            if (!d.Basarili)
                            {
                                myTrans.Rollback();
                                d.Sonuc = x.hatamesaji;
                                return d;
                            }
                            // Sonuc is overwritten after each item, so a fully successful save
                            // returns the last insert's result with this message.
                            d.Sonuc = "İşlem Başarılı";
                        }
                    }
                    else
                    {
                        d.Basarili = false;
                        d.Sonuc = "Soruya Ait Kaydedilecek Kazanım Bulunamadı ...";
                    }
                    // Commit runs for both branches; in the empty-list case it commits nothing and
                    // the failure result stays in d.
                    myTrans.Commit();
                }
            }
            catch (Exception x)
            {
                d.Sonuc = x.ToString();
                d.Basarili = false;
            }

            return d;
        }
        #endregion

        #region  Private Functions

        /// <summary>
        /// One question-to-entry link as sent by the caller; KaydetLocal reads every property.
        /// soruno is the question number, used both in the duplicate check and in its message.
        /// </summary>
        public class Src
        {
            public string subeders_sys_kodu { get; set; }
            public string unite_kodu { get; set; }
            public string konu_kodu { get; set; }
            public string altkonu_kodu { get; set; }
            public string kazanim_kodu { get; set; }
            public int soruno { get; set; }
        }

        /// <summary>
        /// Wrapper for the items that KaydetLocal saves; a null kazanimlist makes that save fail
        /// with the exception text.
        /// </summary>
        public class KaydetBase
        {
            public List<Src> kazanimlist { get; set; }
        }
        #endregion
    }
}
