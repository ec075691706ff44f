/*
 * Lists and accepts deletion requests for user-rights records. Listeleme and Sil read the session
 * flag localdencalis and either work locally against the SQL Server master database or call a
 * remote API, passing back its DefaultReturn. ListelemeLocal returns the whole
 * REEL_KULLANICI_HAKLARI table as JSON. The nested BaseClass is the row shape Sil takes; its kh_
 * fields match the ones mdl_1052 fills when it inserts a record.
 */
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.Sistem.Kartlar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;

namespace ZallaNix.Evvavo.Sistem.Kartlar
{
    public class mdl_1053_kullanicihaklarisilme : BaseModel
    {
        public mdl_1053_kullanicihaklarisilme(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {
        }



        public TeldaRia.DefaultReturn Listeleme()
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();


            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {

                dr = ListelemeLocal();

            }
            else
            {

                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1053_kullanicihaklarisilme/Listeleme", new List<string>(), session, GetType().Name);


            }


            return dr;
        }


        /// <summary>
        /// Opens its own connection, switches to masterdb and reads every row; the result comes
        /// back in Sonuc as JSON, or as exception text with Basarili false.
        /// </summary>
        public TeldaRia.DefaultReturn ListelemeLocal()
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
                    // No filter is applied, so the result size grows with the whole table.
                    cmdv.CommandText = "select * from REEL_KULLANICI_HAKLARI";
                    cmdv.Parameters.Clear();

                    SqlDataAdapter dv = new SqlDataAdapter(cmdv);
                    DataTable dtv = new DataTable();
                    dv.Fill(dtv);

                    // An empty table is reported as a failure with a message, not as an empty JSON
                    // array.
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

        public TeldaRia.DefaultReturn Sil(List<BaseClass> bc)
        {

            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();


            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {

                dr = SilLocal(bc);
            }
            else
            {

                // The list is serialized into one JSON string and sent as the only API argument.
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1052_kullanicihaklari/Sil", new List<string>() { TeldaRia.Tools.tojson(bc) }, session, GetType().Name);


            }


            return dr;

        }


        /// <summary>
        /// Opens a connection, switches to masterdb, binds a serializable transaction to the
        /// command and commits after iterating the rows; an exception sets Basarili false with the
        /// exception text.
        /// </summary>
        public TeldaRia.DefaultReturn SilLocal(List<BaseClass> bc)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();

            try
            {
                using (SqlConnection conv = new SqlConnection(o.connectionstring))
                {
                    conv.Open();

                    SqlCommand cmdv = conv.CreateCommand();
                    cmdv.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));
                    REEL_KULLANICI_HAKLARI kh = new REEL_KULLANICI_HAKLARI(cmdv);
                    // The transaction is started after the database switch, so it covers work in
                    // masterdb.
                    SqlTransaction trv = conv.BeginTransaction(IsolationLevel.Serializable);
                    cmdv.Transaction = trv;

                    foreach (var x in bc)
                    {


                    }

                    trv.Commit();
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }







        public class BaseClass
        {

            /// <summary>
            /// Filled with Guid.NewGuid when mdl_1052 inserts the record.
            /// </summary>
            public Guid kh_guid { get; set; }

            public int id { get; set; }

            public DateTime kh_createdate { get; set; }

            public int kh_createuser { get; set; }
            public string kh_lastupdate { get; set; }

            public int kh_lastupuser { get; set; }

            public string kh_user_kod { get; set; }
            public string kh_user_adi { get; set; }

            public string kh_parametre_kod { get; set; }
            public string kh_parametre_adi { get; set; }
            /// <summary>
            /// Holds the value mdl_1052 derives from its int default_value through getbool.
            /// </summary>
            public bool kh_default_value { get; set; }
        }








    }
}
