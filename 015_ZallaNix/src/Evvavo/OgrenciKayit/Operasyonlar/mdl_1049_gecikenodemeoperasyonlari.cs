/*
 * Records payment promises for overdue student payments and serves the lists a screen needs to
 * build them: students, banks, overdue payments and earlier payment talks. Every public method
 * checks the session's localdencalis flag and either runs its local counterpart against SQL Server
 * or calls the matching api_1049 endpoint through StaticClasses.GetApiSonuc2. Local methods open
 * their own connection, switch to the session's master database, then run a stored procedure or
 * insert rows. They return a DefaultReturn whose Sonuc holds the result table as JSON or a
 * message. List filters arrive as string lists and are joined into one comma-separated parameter,
 * and exceptions come back as a failed DefaultReturn carrying the exception text.
 */
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.Finans;
using DalleDex.Evvavo.OgrenciKayit;
using DalleDex.Evvavo.OlcmeDegerlendirme;
using DalleDex.Evvavo.Operasyonlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.Evvavo.OgrenciKayit.Operasyonlar
{
    /// <summary>
    /// Instances carry the Oturum and SessionUser passed to BaseModel; o supplies the connection
    /// string, master database name and user id used by every local query.
    /// </summary>
    public class mdl_1049_gecikenodemeoperasyonlari : BaseModel
    {
        public mdl_1049_gecikenodemeoperasyonlari(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// One payment chosen for a promise; odemeid and ogrencino are copied into the row inserted
        /// for it.
        /// </summary>
        public class Src
        {
            public int odemeid { get; set; }
            public int ogrencino { get; set; } 
        }

        public class Ogr
        {
            public int ogrencino { get; set; }
        }
        public class subeler
        {
            public string sube { get; set; }
        }
        public class akademikyil
        {
            public string ayil { get; set; }
        }
        public class GenelBase
        {
            public List<BaseClass> BaseClass { get; set; }
        }
        /// <summary>
        /// Header of one promise, shared by every row written for the payments in odemeler.
        /// odemetipi decides which extra checks apply: 1 needs taksitsayisi, 2 needs a vadetarihi
        /// other than today, and 3 needs both.
        /// </summary>
        public class BaseClass
        {
            public int ogrencino { get; set; }
            public DateTime taahhuttarihi { get; set; }
            public DateTime vadetarihi { get; set; }
            public int odemetipi { get; set; }
            public string aciklama { get; set; } 
            public int taksitsayisi { get; set; } 
            public string bankakodu { get; set; } 
            public List<Src> odemeler { get; set; }
        }
        /// <summary>
        /// Wraps the selected students; the overdue list and payment talk methods join their
        /// ogrencino values into one string.
        /// </summary>
        public class BaseClassOgr
        {
            public List<Ogr> ogrencino { get; set; } 
        }

        /// <summary>
        /// In remote mode the whole GenelBase is serialized to JSON and sent as the only argument;
        /// the local path receives the object itself.
        /// </summary>
        public DefaultReturn Kaydet(GenelBase bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = KaydetLocal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apievvavo/api_1049/Kaydet", new List<string> { bc.tojson() }, this.session, this.GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Writes one row per selected payment under a serializable transaction, so the promises in
        /// bc are saved together or not at all. A failed check or a failed Insert on any item rolls
        /// back the rows already written for earlier items.
        /// </summary>
        public DefaultReturn KaydetLocal(GenelBase bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    // One record object is reused for all rows and sends its commands through cmd,
                    // so cmd.Transaction must be set before the first Insert.
                    REEL_GECIKEN_ODEME_OPERASYONLARI GodOperasyonlar = new REEL_GECIKEN_ODEME_OPERASYONLARI(cmd);

                    // The transaction begins after ChangeDatabase, so every statement below runs
                    // in the master database chosen above.
                    SqlTransaction transaction =  con.BeginTransaction(System.Data.IsolationLevel.Serializable); 
                    cmd.Transaction = transaction;
                    
                    foreach (var item in bc.BaseClass)
                    {
                        // Checks run per item and in order; the first failing rule ends the whole
                        // call. Without this check, an item with no payments would write no rows.
                        if (item.odemeler.Count == 0)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Ödeme Sözüne Ait Öğrenci Ve Ödeme Seçmelisiniz";
                            transaction.Rollback();
                            return dr;
                        }
                        // Only null is rejected; an empty string passes this check.
                        if (item.aciklama == null)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Ödeme Sözüne Ait Açıklama Belirtmelisiniz";
                            transaction.Rollback();
                            return dr;
                        }
                        if (item.odemetipi == 1)
                        {
                            if (item.taksitsayisi == 0)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Kredi Kartına Ait Taksit Sayısı Belirtmelisiniz";
                                transaction.Rollback();
                                return dr;
                            }
                        }
                        if (item.odemetipi == 2)
                        {
                            // Compares the full DateTime with today at midnight. A vadetarihi that
                            // carries a time part is never equal and passes; only a value of
                            // exactly today at 00:00 is rejected.
                            if (item.vadetarihi == DateTime.Now.Date)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Çek' e Ait Vade Tarihi Belirtmelisiniz (Bugünden Farklı Olmalı)";
                                transaction.Rollback();
                                return dr;
                            }
                        }
                        if (item.odemetipi == 3)
                        {
                            if (item.vadetarihi == DateTime.Now.Date)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "KMH' a Ait Vade Tarihi Belirtmelisiniz (Bugünden Farklı Olmalı)";
                                transaction.Rollback();
                                return dr;
                            }
                            if (item.taksitsayisi == 0)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "KMH' a Ait Taksit Sayısı Belirtmelisiniz";
                                transaction.Rollback();
                                return dr;
                            }
                        }
                        // Header fields are set once per item and shared by all of its payment
                        // rows below; the create and update stamps both use the current time and
                        // the session user.
                        GodOperasyonlar.godeme_createdate = DateTime.Now.getdate();
                        GodOperasyonlar.godeme_createuser = o.session.userid.Tamsayi();
                        GodOperasyonlar.godeme_lastupdate = DateTime.Now.getdate();
                        GodOperasyonlar.godeme_lastupuser = o.session.userid.Tamsayi();
                        GodOperasyonlar.godeme_taahhuttarihi = item.taahhuttarihi.getdate();
                        GodOperasyonlar.godeme_vadetarihi = item.vadetarihi.getdate();
                        GodOperasyonlar.godeme_taksitsayisi = item.taksitsayisi.Tamsayi();
                        GodOperasyonlar.godeme_odemetipi = item.odemetipi.Tamsayi();
                        GodOperasyonlar.godeme_aciklama = item.aciklama.getstring();
                        GodOperasyonlar.godeme_kkartibankasi = item.bankakodu.getstring();
                        // Per payment only the id, the student number and a fresh guid change. For
                        // example, an item with payments 11 and 12 yields two rows with identical
                        // header data and different guids.
                        foreach (var item2 in item.odemeler)
                        {
                            GodOperasyonlar.godeme_odemeid = item2.odemeid.Tamsayi();
                            GodOperasyonlar.godeme_ogrencino = item2.ogrencino.Tamsayi();
                            GodOperasyonlar.godeme_guid = Guid.NewGuid();
                            // dr is replaced by each Insert result, so after the loop it holds the
                            // outcome of the last insert.
                            dr = GodOperasyonlar.Insert(cmd);
                            if (dr.Basarili == false)
                            {
                                transaction.Rollback();
                                return dr;
                            }
                        }
                    }
                    // With an empty BaseClass list no Insert runs and dr is still the freshly
                    // constructed value, so whether this rolls back or commits depends on its
                    // initial Basarili.
                    if (dr.Basarili == false)
                    {
                        transaction.Rollback();
                        return dr;
                    }
                    // Only Sonuc is set here; Basarili keeps the value from the last Insert.
                    dr.Sonuc = "Öğrenciye Ait Yeni Ödeme Sözü Alınmıştır ...";
                    transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() includes the exception type, message and stack trace, all returned
                // in Sonuc.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Remote mode posts an empty argument list; the filters are used only on the local path.
        /// </summary>
        public DefaultReturn Ogrenci_List(string ogrenciadi,string finansalsorumlu,string tcno,string anneadi,string babaadi, List<string> subeler, List<string> akademikyillar)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = Ogrenci_Listlocal(ogrenciadi.getstring(), finansalsorumlu.getstring(),tcno,anneadi,babaadi, subeler, akademikyillar);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apievvavo/api_1049/Ogrenci_List", new List<string> { }, this.session, this.GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Runs evvavosp_1049_geciken_ogrenci_listesi with the user id, the joined branch and year
        /// lists and the free-text filters, and returns the rows as JSON in Sonuc.
        /// </summary>
        public DefaultReturn Ogrenci_Listlocal(string ogrenciadi, string finansalsorumlu, string tcno, string anneadi, string babaadi, List<string> subeler, List<string> akademikyillar)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    // Both emptiness checks must stay before the joins, because Remove(Length - 1)
                    // on an empty string throws. A null list throws here instead and comes back
                    // through the catch.
                    if (subeler.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Şube Seçiniz";
                        return dr;
                    }
                    if (akademikyillar.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Akademik Yıl Seçiniz";
                        return dr;
                    }
                    // Joins the values with commas and drops the trailing one, so ["A","B"]
                    // becomes "A,B," and then "A,B"; the stored procedure receives this single
                    // string.
                    string subelerr = "";
                    foreach (var item in subeler)
                    {
                        subelerr += item + ",";
                    }
                    subelerr = subelerr.Remove(subelerr.Length - 1); 

                    string akademikyill = "";
                    foreach (var item in akademikyillar)
                    {
                        akademikyill += item + ",";
                    }
                    akademikyill = akademikyill.Remove(akademikyill.Length - 1);
                     
                    // A timeout of zero removes the limit, so a slow search waits until the
                    // procedure finishes.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec evvavosp_1049_geciken_ogrenci_listesi @userid,@sube,@akademikyil, @ogrenciadi, @finansalsorumlu,@tcno,@anneadi,@babaadi";
                    cmd.Parameters.Clear();
                    // Every filter is bound as a parameter rather than written into the command
                    // text.
                    cmd.Parameters.AddWithValue("@userid", o.session.userid.Tamsayi());
                    cmd.Parameters.AddWithValue("@sube", subelerr.getstring());
                    cmd.Parameters.AddWithValue("@akademikyil", akademikyill.getstring());
                    cmd.Parameters.AddWithValue("@ogrenciadi", ogrenciadi.getstring());
                    cmd.Parameters.AddWithValue("@finansalsorumlu", finansalsorumlu.getstring());
                    cmd.Parameters.AddWithValue("@tcno", tcno.getstring());
                    cmd.Parameters.AddWithValue("@anneadi", anneadi.getstring());
                    cmd.Parameters.AddWithValue("@babaadi", babaadi.getstring());
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dr.Basarili = true;
                    dr.Sonuc = dt.tojson();
                }
                catch (Exception ex)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ex.ToString();
                }
            }
            return dr;
        }

        /// <summary>
        /// Returns the table produced by evvavosp_1049_bankalistesi; it takes no filters.
        /// </summary>
        public DefaultReturn Banka_List()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = Banka_ListLocal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apievvavo/api_1049/Banka_List", new List<string> { }, this.session, this.GetType().Name);
            }
            return dr;
        }

        public DefaultReturn Banka_ListLocal()
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    cmd.CommandText = "exec evvavosp_1049_bankalistesi";
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dr.Basarili = true;
                    dr.Sonuc = dt.tojson();
                }
                catch (Exception ex)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ex.ToString();
                }
            }
            return dr;
        }

        /// <summary>
        /// Remote mode sends no student numbers; only the local path uses ogr.
        /// </summary>
        public DefaultReturn Geciken_Odemeler_Listesi(BaseClassOgr ogr)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = Geciken_Odemeler_Listesilocal(ogr);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apievvavo/api_1049/Geciken_Odemeler_Listesi", new List<string> { }, this.session, this.GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Returns overdue payment rows for the chosen students from
        /// reeilstsp_1048_GecikmeTakip_Evvavo.
        /// </summary>
        public DefaultReturn Geciken_Odemeler_Listesilocal(BaseClassOgr Ogr)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    // Builds "101,102" from students 101 and 102. Nothing guards against an empty
                    // list: the string stays empty, Remove(-1) throws ArgumentOutOfRangeException,
                    // and the catch returns that as a failure.
                    string ogrencinolar = "";
                    foreach (var item in Ogr.ogrencino)
                    {
                        ogrencinolar += item.ogrencino + ",";
                    }
                    ogrencinolar = ogrencinolar.Remove(ogrencinolar.Length - 1);

                    cmd.CommandText = "exec reeilstsp_1048_GecikmeTakip_Evvavo @ogrencino";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ogrencino", ogrencinolar.getstring());
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dr.Basarili = true;
                    dr.Sonuc = dt.tojson();
                }
                catch (Exception ex)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ex.ToString();
                }
            }
            return dr;
        }

        public DefaultReturn Ogrenciye_Ait_Odeme_Gorusmeleri(BaseClassOgr Ogr,List<string> subeler, List<string> akademikyillar)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = Ogrenciye_Ait_Odeme_Gorusmelerilocal(Ogr,subeler, akademikyillar);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apievvavo/api_1049/Ogrenciye_Ait_Odeme_Gorusmeleri", new List<string> { }, this.session, this.GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Returns earlier payment talks for the chosen students, limited by the branch and year
        /// lists and the session user.
        /// </summary>
        public DefaultReturn Ogrenciye_Ait_Odeme_Gorusmelerilocal (BaseClassOgr Ogr, List<string> subeler, List<string> akademikyillar)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    // Uses the same join for all three lists; an empty list makes Remove throw,
                    // and the catch turns that into a failed result.
                    string ogrencinolar = "";
                    foreach (var item in Ogr.ogrencino)
                    {
                        ogrencinolar += item.ogrencino + ",";
                    }
                    ogrencinolar = ogrencinolar.Remove(ogrencinolar.Length - 1);
                    string subelerr = "";
                    foreach (var item in subeler)
                    {
                        subelerr += item + ",";
                    }
                    subelerr = subelerr.Remove(subelerr.Length - 1);

                    string akademikyill = "";
                    foreach (var item in akademikyillar)
                    {
                        akademikyill += item + ",";
                    }
                    akademikyill = akademikyill.Remove(akademikyill.Length - 1);

                    cmd.CommandText = "exec reeilstsp_1049_Ogrenciye_Ait_Odeme_Gorusmeleri  @ogrencino,@userid,@sube,@akademikyil";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ogrencino", ogrencinolar.getstring());
                    cmd.Parameters.AddWithValue("@userid", o.session.userid.Tamsayi());
                    // Unlike the other values, these two are bound without getstring.
                    cmd.Parameters.AddWithValue("@sube", subelerr);
                    cmd.Parameters.AddWithValue("@akademikyil", akademikyill);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dr.Basarili = true;
                    dr.Sonuc = dt.tojson();
                }
                catch (Exception ex)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ex.ToString();
                }
            }
            return dr;
        }
    }
}
