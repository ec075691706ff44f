/*
 * Manages user-rights records: it offers the parameter kinds (branch and academic year), lists
 * users, fetches a parameter's values and saves user/parameter rights rows. Parameters, Kaydet,
 * Kullanicilar and ParametreGetir each read the session flag localdencalis and either run a local
 * method against the SQL Server master database or call the matching remote API under
 * session.apipath. Every method returns a DefaultReturn whose Basarili marks success and whose
 * Sonuc carries JSON data, a message or exception text. Saving checks and inserts all rows inside
 * one serializable transaction, so a rejected row undoes the earlier ones.
 */
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.Sistem.Kartlar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace ZallaNix.Evvavo.Sistem.Kartlar
{
    public class mdl_1052_kullanicihaklari:BaseModel
    {
        public mdl_1052_kullanicihaklari(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {

        }


        /// <summary>
        /// Builds the fixed list of parameter kinds for the local path; each tablename is the key
        /// that ParametreGetirLokal switches on, and the list always succeeds, returned in Sonuc as
        /// JSON.
        /// </summary>
        private TeldaRia.DefaultReturn Parametreler()
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();

            List<Parametre> Parametreler = new List<Parametre>();

            Parametreler.Add(new Parametre() { adi = "Şube", tablename = "REEL_SUBELER" });

            Parametreler.Add(new Parametre() { adi = "Akademik Yıl", tablename = "REEL_AKADEMIK_YILLAR" });

            dr.Basarili = true;

            dr.Sonuc = TeldaRia.Tools.tojson(Parametreler);


            return dr;
        }

        public class Parametre
        {
            public string tablename { get; set; }

            public string adi { get; set; }
        }


        //*******************************************************

        public TeldaRia.DefaultReturn Parameters()
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();


            // getbool turns the session value into the local-or-remote choice; the same check
            // guards every dispatching method in this class.
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {

                dr = Parametreler();

            }
            else
            {

                // The remote endpoint name is built from the class number and method name, and
                // GetType().Name is passed along with the session.
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1052_kullanicihaklari/Parameters",new List<string>(), session,GetType().Name);


            }


            return dr;
        }

        //*******************************************************


        public class BaseClass
        {
            public int user_id { get; set; }
            public string user_kod { get; set; }

            public string user_adi { get; set; }

            public string parametre_kod{ get; set; }

            public string parametre_adi { get; set; }

            public string tablename { get; set; }

            /// <summary>
            /// Stored as an int here but converted with getbool into kh_default_value when
            /// KaydetLocal inserts the row.
            /// </summary>
            public int default_value { get; set; }
        }

        //*******************************************************



        public TeldaRia.DefaultReturn Kaydet(List<BaseClass> bc)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();


            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {

                dr = KaydetLocal(bc);
            }
            else
            {

                // The whole list is serialized as one JSON string and sent as the single API
                // argument.
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1052_kullanicihaklari/Kaydet", new List<string>() { TeldaRia.Tools.tojson(bc) }, session, GetType().Name);


            }


            return dr;
        }


        /// <summary>
        /// For each row it runs reelistsp_1052_kayitvarmi to look for an existing record and
        /// inserts only when none is found; one duplicate rolls back the whole batch, so with three
        /// rows where the second exists, the first insert is undone and the third is never tried.
        /// </summary>
        public TeldaRia.DefaultReturn KaydetLocal(List<BaseClass> bc)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();

            try
            {
                using (SqlConnection conv = new SqlConnection(o.connectionstring))
                {
                    conv.Open();

                    SqlCommand cmdv = conv.CreateCommand();
                    // The database is switched before the transaction begins, so the transaction
                    // and every command run against masterdb.
                    cmdv.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));
                    // One record object, bound to the shared command, is reused for every row in
                    // the loop.
                    REEL_KULLANICI_HAKLARI kh = new REEL_KULLANICI_HAKLARI(cmdv);
                    // Serializable isolation keeps range locks until commit, so the existence
                    // check and the insert after it see a consistent table while other saves run.
                    SqlTransaction trv = conv.BeginTransaction(IsolationLevel.Serializable);
                    cmdv.Transaction = trv;


                    foreach (var x in bc)
                    {
                        // A timeout of 0 removes the command time limit.
                        cmdv.CommandTimeout = 0;
                        cmdv.CommandText = "exec reelistsp_1052_kayitvarmi @ns,@ctrl,@userid,@userkod,@parametrekod";
                        // The command is shared by the check and by Insert, so parameters are
                        // cleared before each row's check.
                        cmdv.Parameters.Clear();
                        cmdv.Parameters.AddWithValue("@ns", TeldaRia.Tools.getstring(GetType()));
                        cmdv.Parameters.AddWithValue("@ctrl", "");
                        // @userid is the signed-in session user, while @userkod and @parametrekod
                        // come from the row being saved.
                        cmdv.Parameters.AddWithValue("@userid", TeldaRia.Tools.Tamsayi(o.session.userid));
                        cmdv.Parameters.AddWithValue("@userkod", TeldaRia.Tools.getstring(x.user_kod));
                        cmdv.Parameters.AddWithValue("@parametrekod", TeldaRia.Tools.getstring(x.parametre_kod));

                        SqlDataAdapter dv = new SqlDataAdapter(cmdv);
                        DataTable dtv = new DataTable();
                        dv.Fill(dtv);


                        // Zero rows from the check means no matching record exists yet.
                        if (dtv.Rows.Count == 0)
                        {
                            kh.kh_createdate = TeldaRia.Tools.getdate(DateTime.Now);
                            // Audit fields take the user id from session.reelist, not from the
                            // row.
                            kh.kh_createuser = TeldaRia.Tools.Tamsayi(o.session.reelist.userid);
                            kh.kh_lastupdate = TeldaRia.Tools.getdate(DateTime.Now);
                            kh.kh_lastupuser = TeldaRia.Tools.Tamsayi(o.session.reelist.userid);
                            kh.kh_guid = Guid.NewGuid();

                            kh.kh_default_value = TeldaRia.Tools.getbool(x.default_value);
                      

                            // dr takes the Insert result, including its Basarili, and only Sonuc
                            // is overwritten with the success text; after several rows dr reflects
                            // the last insert.
                            dr = kh.Insert(cmdv);

                            dr.Sonuc = "Kayıt Başarıyla Tamamlanmıştır.";
                        }
                        else
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Kullanıcı Adı:" + x.user_adi + ", Parametre: " + x.parametre_adi + "  Olan Satır Zaten Bulunmaktadır. Lütfen Satırı Silip Tekrar Kayıt Ediniz!";
                            // Rollback happens before the early return; the using block then
                            // disposes the connection.
                            trv.Rollback();
                            return dr;
                        }
                    }
                    // Commit runs only after every row passed its check; an empty list commits
                    // nothing and returns the DefaultReturn as constructed.
                    trv.Commit();
                }
            }
            catch (Exception e)
            {
                // On any exception the transaction is left uncommitted and Sonuc carries the full
                // exception text.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }

        //*******************************************************


        public TeldaRia.DefaultReturn Kullanicilar()
        {

            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();


            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {

                dr = KullanicilarLocal();

            }
            else
            {

                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1052_kullanicihaklari/Kullanicilar", new List<string>(), session, GetType().Name);


            }


            return dr;
        }



        /// <summary>
        /// Runs reelistsp_1052_kullanicilar for the session user and returns the rows as JSON; an
        /// empty result is reported as a failure with a message rather than an empty list.
        /// </summary>
        public TeldaRia.DefaultReturn KullanicilarLocal()
        {

            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();


            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);

                    SqlCommand cmdv = con.CreateCommand();

                    cmdv.CommandTimeout = 0;
                    cmdv.CommandText = "exec reelistsp_1052_kullanicilar @ns,@ctrl,@userid";
                    cmdv.Parameters.Clear();
                    // Parameters are matched by name, so their order here does not have to follow
                    // the placeholder order in the command text.
                    cmdv.Parameters.AddWithValue("@userid", TeldaRia.Tools.Tamsayi(o.session.userid));
                    cmdv.Parameters.AddWithValue("@ns", TeldaRia.Tools.getstring(GetType()));
                    cmdv.Parameters.AddWithValue("@ctrl", "");


                    SqlDataAdapter dv = new SqlDataAdapter(cmdv);
                    DataTable dtv = new DataTable();
                    dv.Fill(dtv);

                    if (dtv.Rows.Count > 0)
                    {
                        dr.Basarili = true;
                        dr.Sonuc = TeldaRia.Tools.tojson(dtv);
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Veri Bulunmamaktadır!";
                    }

                    con.Close();
                }
            }
            catch (Exception e)
            {
                dr.Sonuc = e.ToString();
                dr.Basarili = false;
            }
                       

            return dr;
        }


        //*******************************************************


        public TeldaRia.DefaultReturn ParametreGetir(string parametre)
        {

            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();


            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {

                dr = ParametreGetirLokal(parametre);

            }
            else
            {

                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1052_kullanicihaklari/ParametreGetir", new List<string>(), session, GetType().Name);


            }


            return dr;
        }


        /// <summary>
        /// Switches on a tablename from Parametreler; REEL_SUBELER delegates to the branch module
        /// with the same session and returns its code/name list, and a value matching no case
        /// returns the DefaultReturn as constructed.
        /// </summary>
        public TeldaRia.DefaultReturn ParametreGetirLokal(string parametre)
        {

            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();

            switch (parametre)
            {
                case "REEL_SUBELER":

                    mdl_1063_subetanimlari sube = new mdl_1063_subetanimlari(o, session);

                    dr = sube.SubeListesiKoduAdi();


                    break;
                case "REEL_AKADEMIK_YILLAR":




                    break;
            }

            return dr;
        }













    }

}
