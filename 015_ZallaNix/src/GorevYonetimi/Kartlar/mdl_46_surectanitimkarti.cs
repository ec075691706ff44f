/*
 * Maintains the REEL_GOREV_SURECLERI table of task processes, each keyed by a process code.
 * Callers can save (insert or update), delete, list, or fetch one process. Each public method
 * checks the session flag localdencalis: when it is true, the matching Lokal method works on the
 * ERP database named in the session; otherwise the argument is forwarded, serialized with tojson
 * where it is an object, to an api_46_surectanitimkarti endpoint of the same action name. The
 * local methods open their own connection per call. They use the DalleDex record class
 * REEL_GOREV_SURECLERI to read, insert, update or delete a row, and they report every result,
 * including exceptions, in a DefaultReturn.
 */
using DalleDex.GorevYonetim.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using static TeldaRia.Utilities.Oturum;
using static TeldaRia.Tools;

namespace ZallaNix.GorevYonetimi.Kartlar
{
    public class mdl_46_surectanitimkarti : OrtakTanimlar.BaseModel
    {
        public mdl_46_surectanitimkarti(Utilities.Oturum o, Utilities.SessionUser session) : base(o, session) { }
        public DefaultReturn Kaydet(REEL_GOREV_SURECLERI data)
        {
            var d = new DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                d = KaydetLokal(data);
            }
            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_46_surectanitimkarti/Kaydet", new List<string> { tojson(data) }, session, GetType().Name);
            }
            return d;
        }

        /// <summary>
        /// Carries only the code and name that a caller supplies. Audit fields, the id and the guid
        /// are filled in by KaydetLokal on the DalleDex record of the same name, not taken from the
        /// caller.
        /// </summary>
        public class REEL_GOREV_SURECLERI
        {
            public string surec_kodu { get; set; }
            public string surec_adi { get; set; }
        }

        /// <summary>
        /// Upsert by surec_kodu: the row is read by that code, and the row found decides between
        /// Update and Insert. Concurrent saves of a new code can both miss the read and both
        /// insert, because no transaction or lock surrounds the read and the write here.
        /// </summary>
        public DefaultReturn KaydetLokal(REEL_GOREV_SURECLERI data)
        {
            var d = new DefaultReturn();
            try
            {
                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var com = con.CreateCommand();
                    com.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    var k = new DalleDex.GorevYonetim.Kartlar.REEL_GOREV_SURECLERI(com);
                    com.CommandText = "select * from REEL_GOREV_SURECLERI with(nolock) where surec_kodu=@kod";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@kod", getstring(data.surec_kodu));
                    // An existing row keeps its code, creation audit and guid; only the name and
                    // the last-update time and user change.
                    if (k.ReadData(com))
                    {
                        k.surec_adi = getstring(data.surec_adi);

                        k.surec_lastupdate = DateTime.Now;
                        k.surec_lastupuser = o.session.userid;
                        d = k.Update(com);
                        if (!d.Basarili) return d;
                    }
                    else
                    {
                        // A new row gets the creation and last-update stamps from the same
                        // DateTime.Now reads and a freshly generated guid.
                        k.surec_kodu = getstring(data.surec_kodu);
                        k.surec_adi = getstring(data.surec_adi);

                        k.surec_lastupdate = DateTime.Now;
                        k.surec_lastupuser = o.session.userid;
                        k.surec_createdate = DateTime.Now;
                        k.surec_createuser = o.session.userid;
                        k.surec_guid = Guid.NewGuid();
                        d = k.Insert(com);
                        if (!d.Basarili) return d;
                    }
                    // On success, d is the result returned by Update or Insert, with Basarili
                    // forced to true, so its Sonuc is whatever that call put there.
                    d.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }

        public DefaultReturn Sil(REEL_GOREV_SURECLERI data)
        {
            var d = new DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                d = SilLokal(data);
            }
            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_46_surectanitimkarti/Sil", new List<string> { tojson(data) }, session, GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Deletes the row with the given code by its surec_id, which is known only after ReadData
        /// has loaded the row. A missing row is reported as a failure, not as a no-op.
        /// </summary>
        public DefaultReturn SilLokal(REEL_GOREV_SURECLERI data)
        {
            var d = new DefaultReturn();
            try
            {
                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var com = con.CreateCommand();
                    com.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    var k = new DalleDex.GorevYonetim.Kartlar.REEL_GOREV_SURECLERI(com);
                    com.CommandText = "select * from REEL_GOREV_SURECLERI with(nolock) where surec_kodu=@kod";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@kod", getstring(data.surec_kodu));
                    if (k.ReadData(com))
                    {
                        // Delete reports only a boolean, so the failure text is taken from the
                        // record's hatamesaji.
                        if (!k.Delete(com, k.surec_id))
                        {
                            d.Basarili = false;
                            d.Sonuc = k.hatamesaji;
                            return d;
                        }
                    }
                    else
                    {
                        d.Basarili = false;
                        d.Sonuc = "Silinecek Kayıt Bulunamadı!";
                        return d;
                    }
                    d.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }

        public DefaultReturn Listele(string dbkod)
        {
            var d = new DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                d = ListeleLokal(dbkod);
            }
            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_46_surectanitimkarti/Listele", new List<string> { dbkod }, session, GetType().Name);
            }
            return d;
        }

        public DefaultReturn ListeleLokal(string dbkod)
        {
            var d = new DefaultReturn();
            try
            {
                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    var com = con.CreateCommand();
                    // The record object is created here, but the query is run through
                    // SqlDataAdapter, so rows go directly into the DataTable.
                    var k = new DalleDex.GorevYonetim.Kartlar.REEL_GOREV_SURECLERI(com);
                    com.CommandText = "select surec_kodu, surec_adi from REEL_GOREV_SURECLERI with(nolock) where (surec_kodu like @kod or @kod='')";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@kod", mysearch(dbkod));
                    SqlDataAdapter da = new SqlDataAdapter(com);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    d.Basarili = true;
                    d.Sonuc = tojson(dt);
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
        public DefaultReturn SurecGetir(string dbkod)
        {
            var d = new DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                d = SurecGetirLokal(dbkod);
            }
            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_46_surectanitimkarti/SurecGetir", new List<string> { dbkod }, session, GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Fetches a single process by its exact code and returns the whole loaded record object
        /// serialized as JSON.
        /// </summary>
        public DefaultReturn SurecGetirLokal(string dbkod)
        {
            var d = new DefaultReturn();
            try
            {
                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var com = con.CreateCommand();
                    com.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    var k = new DalleDex.GorevYonetim.Kartlar.REEL_GOREV_SURECLERI(com);
                    com.CommandText = "select * from REEL_GOREV_SURECLERI with(nolock) where surec_kodu=@kod";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@kod", getstring(dbkod));
                    if (k.ReadData(com))
                    {
                        d.Basarili = true;
                        d.Sonuc = tojson(k);
                    }
                    else
                    {
                        // Not-found is marked with Hatakodu Bilgi_Yok, which lets callers tell a
                        // missing process apart from an exception; the catch below leaves Hatakodu
                        // untouched.
                        d.Basarili = false;
                        d.Sonuc = "Görev Süreci Bulunamadı!";
                        d.Hatakodu = DefaultReturn.Hatakodlari.Bilgi_Yok;
                    }
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
                return d;
            }
            return d;
        }
    }
}
