/*
 * Saves one exam score-calculation group definition, either through a remote API or by inserting a
 * row straight into the master database. Kaydet picks the path from the session's local-work flag,
 * while KaydetLocal fills a REEL_SINAV_PUAN_HESAP_TANIMLARI record from the parameters and session
 * and inserts it inside a serializable transaction. Both paths return a DefaultReturn whose Sonuc
 * holds a message or error text.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;

namespace ZallaNix.Evvavo.OlcmeDegerlendirme
{
    public class mdl_1032_sinavpuanhesaplama : BaseModel
    {
        public mdl_1032_sinavpuanhesaplama(Oturum o, SessionUser session) : base(o, session)
        {
        }
        public DefaultReturn Kaydet(BaseClass parameters)
        {
            var d = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                d = KaydetLocal(parameters);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Sinavpuanhesaplama/Kaydet", new List<string>(), session, this.GetType().Name);

            }
            return d;

        }

        public DefaultReturn KaydetLocal(BaseClass parameters)
        {
            var d = new DefaultReturn();



            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {

                    conn.Open();
                    // The switch happens before the command and table object are created, so the
                    // insert runs against the master database.
                    conn.ChangeDatabase(o.session.masterdb);
                    var cmd = conn.CreateCommand();

                    var tablo = new REEL_SINAV_PUAN_HESAP_TANIMLARI(cmd);

                    var dt = new System.Data.DataTable();


                    // The transaction must be attached to the command before Insert, because
                    // SqlClient rejects commands on a connection with a pending transaction unless
                    // they are enlisted.
                    var transaction = conn.BeginTransaction(System.Data.IsolationLevel.Serializable);
                    cmd.Transaction = transaction;

                    // A fresh Guid on every call means each save adds a new row instead of
                    // updating one.
                    tablo.guid = Guid.NewGuid();
                    tablo.puankodu = parameters.puankodu;
                    tablo.grupkodu = parameters.grupkodu;
                    tablo.grupyuzdesi = Tools.getdeci(parameters.grupyuzdesi);



                    tablo.createdate = Tools.getdate(DateTime.Now);
                    tablo.lastupdate = Tools.getdate(DateTime.Now);
                    tablo.createuser = Tools.Tamsayi(session.erp.erpuserno);
                    tablo.lastupuser = Tools.Tamsayi(session.erp.erpuserno);
                    // Branch and academic year come from the session, not from the matching
                    // BaseClass properties.
                    tablo.subekodu = Tools.getstring(session.reelist.subekodu);
                    tablo.akademikyilkodu = Tools.getstring(session.reelist.akademikyil);



                    d = tablo.Insert(cmd);
                    if (!d.Basarili)
                    {

                        // On a failed insert, the table's error message replaces whatever Sonuc
                        // Insert returned.
                        transaction.Rollback();
                        d.Sonuc = tablo.hatamesaji;
                        return d;
                    }

                    d.Sonuc = "Kaydınız Tamamlanmıştır ...";


                    transaction.Commit();
                }


            }
            catch (Exception ex)
            {

                // If an exception occurs, including one from Commit, the uncommitted transaction
                // is rolled back when the connection is disposed.
                d.Sonuc = ex.ToString();
                d.Basarili = false;
            }
       
        return d;

        }


        public  class BaseClass
        {
            public string subekodu { get; set; }
            public string akademikyilkodu { get; set; }
            public Guid grupkodu { get; set; }
            public Guid puankodu { get; set; }
            public decimal grupyuzdesi { get; set; }
        }
    }
}
