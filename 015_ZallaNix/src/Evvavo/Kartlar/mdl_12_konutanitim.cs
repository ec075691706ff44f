/*
 * Keeps the topic cards of a lesson unit: it lists them, reads one by guid, adds them singly or as
 * spreadsheet rows, renames and reorders them, and deletes them. Each public operation is a
 * dispatcher paired with a ...Local method. When the session flag localdencalis is true, the
 * dispatcher runs the Local method against SQL Server. Otherwise it calls the matching
 * apireelist/KonuTanitim endpoint. Every Local method opens its own connection, switches to the
 * session's master database and reports through DefaultReturn: Basarili is the outcome and Sonuc
 * holds JSON or a message. The writing methods reuse one command inside a serializable transaction
 * and keep konu_sira positions contiguous by renumbering the rows that stored procedures return.
 * Deletes and code changes cascade to the related tables that RelatedClasses.TabloIliskileri lists
 * for the card table.
 */
using ReelClassLibrary;
using ZallaNix.OrtakTanimlar;
using DalleDex;
using DalleDex.Evvavo.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.Evvavo.Kartlar
{
    /// <summary>
    /// Model for the topic card screen; each operation returns a DefaultReturn instead of throwing,
    /// because every Local method catches exceptions and puts their text in Sonuc.
    /// </summary>
    public class mdl_12_konutanitim:BaseModel
    {
        /// <summary>
        /// Hands the Oturum and SessionUser to BaseModel; the methods below read the connection
        /// string and localdencalis through o, and the branch code, academic year and API path
        /// through session.
        /// </summary>
        public mdl_12_konutanitim(Oturum o, SessionUser session):base(o,session) { }
        /// <summary>
        /// One topic as the caller sends it, with every value kept as text. konu_id carries the
        /// guid of an existing card and is used by delete, read-by-guid and update. konu_sira is
        /// the 1-based position inside the unit and is turned into a number with Tools.Tamsayi
        /// wherever the order is shifted.
        /// </summary>
        public class KonuTanitimKarti
        {
            public string konu_id { get; set; }
            public string konu_kodu { get; set; }
            public string konu_adi { get; set; }
            public string konu_sira { get; set; }
            public string konu_bitim_suresi { get; set; }
        }
        /// <summary>
        /// Request scope for the topic operations. The branch code and academic year are never
        /// taken from here; they always come from session.reelist. sinifsubevarmi is not read by
        /// any method shown.
        /// </summary>
        public class BaseClass
        {
            public string okulduzeykodu { get; set; }
            public string sinifduzeykodu { get; set; }
            public bool sinifsubevarmi { get; set; }
            public string sinifsubekodu { get; set; }
            public string derskodu { get; set; }
            public string unitekodu { get; set; }
            /// <summary>
            /// Topics to act on. KonuKaydetLocal and KonuSilLocal walk the whole list, while
            /// KonuGetirGuidLocal and KonuGuncelleLocal use only ds[0]. A null or empty list there
            /// throws, and the catch turns that into Basarili false with the exception text.
            /// </summary>
            public List<KonuTanitimKarti> ds { get; set; }
        }
        /// <summary>
        /// Returns the units for the given lesson, either locally or from the remote API. The
        /// remote call is given an empty list, so none of the fields in parameters go into that
        /// request from here.
        /// </summary>
        public DefaultReturn UniteDoldur(BaseClass parameters)
        {
            var result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis)) { result = UniteDoldurLocal(parameters); }
            else { result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/KonuTanitim/UniteDoldur", new List<string>(), session, GetType().Name); }
            return result;
        }
        /// <summary>
        /// Runs reelistsp_unitedoldur with the session's branch and year plus the school level,
        /// class level, class section and lesson codes from parameters. Each value is converted
        /// with ToString(), so a null scope field throws and comes back as Basarili false carrying
        /// the exception text.
        /// </summary>
        public DefaultReturn UniteDoldurLocal(BaseClass parameters)
        {
            var result = new DefaultReturn();
            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    // Every statement on this connection runs in the session's master database,
                    // not in the initial catalog of the connection string; the other Local methods
                    // do the same.
                    cn.ChangeDatabase(o.session.masterdb);
                    using (var cmd = cn.CreateCommand())
                    {
                        cmd.CommandText = "exec reelistsp_unitedoldur @sube_kodu,@akademikyil,@okul_duzey_kodu,@sinif_duzey_kodu,@sinif_sube_kodu,@ders_kodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sube_kodu", session.reelist.subekodu.ToString());
                        cmd.Parameters.AddWithValue("@akademikyil", session.reelist.akademikyil.ToString());
                        cmd.Parameters.AddWithValue("@okul_duzey_kodu", parameters.okulduzeykodu.ToString());
                        cmd.Parameters.AddWithValue("@sinif_duzey_kodu", parameters.sinifduzeykodu.ToString());
                        cmd.Parameters.AddWithValue("@sinif_sube_kodu", parameters.sinifsubekodu.ToString());
                        cmd.Parameters.AddWithValue("@ders_kodu", parameters.derskodu.ToString());
                        var da = new SqlDataAdapter(cmd);
                        var dt = new DataTable();
                        da.Fill(dt);
                        // An empty result is reported as a failure with a fixed "no data" message.
                        // KonuListeleLocal and KonuSirasiLocal, by contrast, return Basarili true
                        // with the JSON of an empty table.
                        if (dt.Rows.Count != 0)
                        {
                            result.Basarili = true;
                            result.Sonuc = Tools.tojson(dt);
                        }
                        else
                        {
                            result.Basarili = false;
                            result.Sonuc = "Veri Bulunmamaktadır!";
                        }
                        cn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                result.Sonuc = ex.ToString();
                result.Basarili = false;
            }
            return result;
        }
        /// <summary>
        /// Dispatcher for saving new topics; locally it inserts every item of parameters.ds into
        /// the unit given by parameters.
        /// </summary>
        public DefaultReturn KonuKaydet(BaseClass parameters)
        {
            var result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis)) { result = KonuKaydetLocal(parameters); }
            else { result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/KonuTanitim/KonuKaydet", new List<string>(), session, GetType().Name); }
            return result;
        }
        /// <summary>
        /// Inserts each topic of parameters.ds into the unit, making room at its position first.
        /// Each item is checked for an existing card with the same scope and konu_kodu. A new item
        /// shifts the topics at or after its konu_sira one place down and is then inserted. An
        /// Insert failure rolls back every earlier insert and shift. A duplicate only sets a
        /// failure message, and the loop goes on with the next item.
        /// </summary>
        public DefaultReturn KonuKaydetLocal(BaseClass parameters)
        {
            var result = new DefaultReturn();
            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    using (var cmd = cn.CreateCommand())
                    {
                        // A single card object is bound to cmd and reused for every item, so each
                        // field is assigned again before every Insert. Its type name is also used
                        // as the table name in the renumbering UPDATE statements, so the class
                        // name must match the table.
                        var REEL_KONU_TANITIM_KARTI = new REEL_KONU_TANITIM_KARTI(cmd);

                        var dt = new DataTable();
                        // The existence check, the shifting and the insert for all items share
                        // this serializable transaction. cmd.Transaction must be set, because
                        // SqlClient refuses to run a command without it on a connection that has a
                        // pending transaction.
                        SqlTransaction sqlTran = cn.BeginTransaction(IsolationLevel.Serializable);
                        cmd.Transaction = sqlTran;
                        foreach (var item in parameters.ds)
                        {
                            // The duplicate test uses the full scope: branch and year from the
                            // session, school level, class level, class section, lesson and unit
                            // from parameters, and the item's konu_kodu.
                            cmd.CommandText = "exec reelistsp_konukayitvarmi @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_kodu,@konu_kodu";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                            cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                            cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(parameters.okulduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(parameters.sinifduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(parameters.sinifsubekodu));
                            cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(parameters.derskodu));
                            cmd.Parameters.AddWithValue("@unite_kodu", Tools.getstring(parameters.unitekodu));
                            cmd.Parameters.AddWithValue("@konu_kodu", Tools.getstring(item.konu_kodu));

                            var da = new SqlDataAdapter(cmd);
                            // The same DataTable is reused for each item, so it is cleared first;
                            // otherwise rows found for an earlier item would count as a duplicate
                            // here.
                            dt.Clear();
                            da.Fill(dt);
                            if (dt.Rows.Count == 0)
                            {
                                // The procedure is given the new topic's position and returns the
                                // rows the loop below moves. Their guid must be in column 0.
                                cmd.CommandText = "exec reelistsp_konusirasorgusu @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_kodu,@konu_sirasi";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                                cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                                cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(parameters.okulduzeykodu));
                                cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(parameters.sinifduzeykodu));
                                cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(parameters.sinifsubekodu));
                                cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(parameters.derskodu));
                                cmd.Parameters.AddWithValue("@unite_kodu", Tools.getstring(parameters.unitekodu));
                                cmd.Parameters.AddWithValue("@konu_sirasi", Tools.getstring(item.konu_sira));
                                var dav = new SqlDataAdapter(cmd);
                                var dtbesishane = new System.Data.DataTable();
                                dav.Fill(dtbesishane);

                                // Every returned row is moved one place down, starting from the
                                // new position. With konu_sira "3" and two rows returned, the
                                // first row is set to 4, the second to 5, and the new topic then
                                // takes 3. A non-numeric konu_sira goes through Tools.Tamsayi
                                // before the arithmetic.
                                var konusiranumber = Tools.Tamsayi(item.konu_sira);
                                for (int i = 0; i < dtbesishane.Rows.Count; i++)
                                {
                                    cmd.CommandText = "update "+ REEL_KONU_TANITIM_KARTI.GetType().Name + " set konu_sira = @konu_sirayeni where konu_guid=@konu_guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@konu_guid", Tools.getstring(dtbesishane.Rows[i][0]));
                                    cmd.Parameters.AddWithValue("@konu_sirayeni", Tools.getstring(konusiranumber + 1 ));
                                    cmd.ExecuteNonQuery();
                                    konusiranumber = konusiranumber + 1;
                                }
                                // Each insert gets a fresh guid. The reused card object would
                                // otherwise keep the guid of the previous item.
                                REEL_KONU_TANITIM_KARTI.konu_guid = Tools.getstring(Guid.NewGuid());
                                REEL_KONU_TANITIM_KARTI.konu_subekodu = Tools.getstring(session.reelist.subekodu);
                                REEL_KONU_TANITIM_KARTI.konu_akademikyil = Tools.getstring(session.reelist.akademikyil);
                                REEL_KONU_TANITIM_KARTI.konu_okulduzeykodu = Tools.getstring(parameters.okulduzeykodu);
                                REEL_KONU_TANITIM_KARTI.konu_sinifduzeykodu = Tools.getstring(parameters.sinifduzeykodu);
                                REEL_KONU_TANITIM_KARTI.konu_sinifsubekodu = Tools.getstring(parameters.sinifsubekodu);
                                REEL_KONU_TANITIM_KARTI.konu_derskodu = Tools.getstring(parameters.derskodu);
                                REEL_KONU_TANITIM_KARTI.konu_unitekodu = Tools.getstring(parameters.unitekodu);
                                REEL_KONU_TANITIM_KARTI.konu_sira = Tools.getstring(item.konu_sira);
                                REEL_KONU_TANITIM_KARTI.konu_kodu = Tools.getstring(item.konu_kodu);
                                REEL_KONU_TANITIM_KARTI.konu_adi = Tools.getstring(item.konu_adi);
                                REEL_KONU_TANITIM_KARTI.konu_bitim_suresi = Tools.getstring(item.konu_bitim_suresi);
                                // Insert runs on the same command, so it joins the open
                                // transaction. Its DefaultReturn replaces result, which is why the
                                // success message is set only after the check.
                                result = REEL_KONU_TANITIM_KARTI.Insert(cmd);
                                if (!result.Basarili) {
                                    // One failed insert undoes all rows inserted and shifted for
                                    // earlier items in this call before returning.
                                    sqlTran.Rollback();
                                    result.Sonuc = "Kayıt Atarken Bir Hata Oluştu!";
                                    return result;
                                }
                                // Overwritten on every successful item, so after the loop result
                                // reflects the last item processed.
                                result.Sonuc = "Konular Başarıyla Eklenmiştir!";
                            }
                            else
                            {
                                // A duplicate does not stop the loop. The remaining items are
                                // still inserted and committed, and a later successful Insert
                                // replaces this message and the false flag.
                                result.Basarili = false;
                                result.Sonuc = "Konu Kodu:" + item.konu_kodu + " Konu Adi:" + item.konu_adi + " olan konu zaten mevcuttur.Lütfen kaydetmek istediğiniz konuları kontrol ediniz!";
                            }
                        }
                        // Reached after all items; this makes the shifts and inserts permanent. If
                        // an exception skips this line, disposing the connection rolls the open
                        // transaction back.
                        sqlTran.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                result.Sonuc = ex.ToString();
                result.Basarili = false;
            }
            return result;
        }
        /// <summary>
        /// One spreadsheet row. Unlike BaseClass it carries its own branch code and academic year,
        /// so the rows of one import can belong to different scopes.
        /// </summary>
        public class ExcellTableKonu
        {
            public string sube_kodu { get; set; }
            public string akademikyil { get; set; }
            public string okul_duzey_kodu { get; set; }
            public string sinif_duzey_kodu { get; set; }
            public string sinif_sube_kodu { get; set; }
            public string ders_kodu { get; set; }
            public string unite_kodu { get; set; }
            public string konu_sira { get; set; }
            public string konu_kodu { get; set; }
            public string konu_adi { get; set; }
            public string konu_bitim_suresi { get; set; }

        }
        /// <summary>
        /// Dispatcher for the spreadsheet import; the remote branch again sends an empty list.
        /// </summary>
        public DefaultReturn ExcellKonuKaydet(List<ExcellTableKonu> parameters)
        {
            var result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis)) { result = ExcellKonuKaydetLocal(parameters); }
            else { result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/KonuTanitim/ExcellKonuKaydet", new List<string>(), session, GetType().Name); }
            return result;
        }
        /// <summary>
        /// Imports spreadsheet rows all-or-nothing. Each row is checked for an existing card with
        /// the same scope and konu_kodu. The first duplicate or failed insert rolls back the whole
        /// import and returns, and only if every row is inserted does the transaction commit. No
        /// other topics are renumbered here; each card is stored with the konu_sira given in its
        /// row.
        /// </summary>
        public DefaultReturn ExcellKonuKaydetLocal(List<ExcellTableKonu> parameters)
        {
            var result = new DefaultReturn();
            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    using (var cmd = cn.CreateCommand())
                    {
                        var REEL_KONU_TANITIM_KARTI = new REEL_KONU_TANITIM_KARTI(cmd);
                        var dt = new DataTable();
                        SqlTransaction sqlTran = cn.BeginTransaction(IsolationLevel.Serializable);
                        cmd.Transaction = sqlTran;
                        foreach (var item in parameters)
                        {
                            // Same existence test as in KonuKaydetLocal, but every scope value,
                            // including branch and year, comes from the row itself.
                            cmd.CommandText = "exec reelistsp_konukayitvarmi @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_kodu,@konu_kodu";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(item.sube_kodu));
                            cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(item.akademikyil));
                            cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(item.okul_duzey_kodu));
                            cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(item.sinif_duzey_kodu));
                            cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(item.sinif_sube_kodu));
                            cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(item.ders_kodu));
                            cmd.Parameters.AddWithValue("@unite_kodu", Tools.getstring(item.unite_kodu));
                            cmd.Parameters.AddWithValue("@konu_kodu", Tools.getstring(item.konu_kodu));

                            var da = new SqlDataAdapter(cmd);
                            da.Fill(dt);
                            if (dt.Rows.Count == 0)
                            {
                                // Fresh guid per row; the remaining fields are copied from the row
                                // as given, because the card object is shared across rows.
                                REEL_KONU_TANITIM_KARTI.konu_guid = Tools.getstring(Guid.NewGuid());
                                REEL_KONU_TANITIM_KARTI.konu_subekodu = Tools.getstring(item.sube_kodu);
                                REEL_KONU_TANITIM_KARTI.konu_akademikyil = Tools.getstring(item.akademikyil);
                                REEL_KONU_TANITIM_KARTI.konu_okulduzeykodu = Tools.getstring(item.okul_duzey_kodu);
                                REEL_KONU_TANITIM_KARTI.konu_sinifduzeykodu = Tools.getstring(item.sinif_duzey_kodu);
                                REEL_KONU_TANITIM_KARTI.konu_sinifsubekodu = Tools.getstring(item.sinif_sube_kodu);
                                REEL_KONU_TANITIM_KARTI.konu_derskodu = Tools.getstring(item.ders_kodu);
                                REEL_KONU_TANITIM_KARTI.konu_unitekodu = Tools.getstring(item.unite_kodu);
                                REEL_KONU_TANITIM_KARTI.konu_sira = Tools.getstring(item.konu_sira);
                                REEL_KONU_TANITIM_KARTI.konu_kodu = Tools.getstring(item.konu_kodu);
                                REEL_KONU_TANITIM_KARTI.konu_adi = Tools.getstring(item.konu_adi);
                                REEL_KONU_TANITIM_KARTI.konu_bitim_suresi = Tools.getstring(item.konu_bitim_suresi);
                                // Runs inside the import transaction. A false Basarili aborts the
                                // import, undoing every row inserted before it.
                                result = REEL_KONU_TANITIM_KARTI.Insert(cmd);
                                if (!result.Basarili) { 
                                    sqlTran.Rollback();
                                    result.Sonuc = "Kayıt Atarken Bir Hata Oluştu!";
                                    return result; 
                                }
                                result.Sonuc = "Konular Başarıyla Eklenmiştir!";
                            }
                            else
                            {
                                // A single existing topic rejects the whole file. The message
                                // lists the row's scope codes and topic name so that row can be
                                // found in the spreadsheet.
                                sqlTran.Rollback();
                                result.Sonuc = "Sube Kodu=" + item.sube_kodu + " Akademik Yıl="+item.akademikyil
                                    + " Okul Düzey Kodu="+item.okul_duzey_kodu + " Sınıf Duzey Kodu=" + item.sinif_duzey_kodu 
                                    + " Ders Kodu=" + item.ders_kodu + " Unite Kodu=" + item.unite_kodu + " Konu Kodu=" + item.konu_kodu + " olan " + item.konu_adi  + " konusu zaten bulunmamaktadır. Aynı konu tekrar kayıt edilemez.";
                                result.Basarili = false;
                                return result;
                            }
                        }
                        // Commits only when every row was inserted; any exception before this
                        // leaves the transaction to be rolled back on dispose.
                        sqlTran.Commit();
                        cn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                result.Sonuc = ex.ToString();
                result.Basarili = false;
            }
            return result;
        }
        /// <summary>
        /// Dispatcher for listing the topics of a class scope.
        /// </summary>
        public DefaultReturn KonuListele(BaseClass parameters)
        {
            var result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis)) { result = KonuListeleLocal(parameters); }
            else { result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/KonuTanitim/KonuListele", new List<string>(), session, GetType().Name); }
            return result;
        }
        /// <summary>
        /// Runs reelistsp_konulistele with the session's branch and year and the school level,
        /// class level and class section codes. The lesson and unit codes are not passed, so the
        /// filter is wider than a single unit. The JSON result is returned with Basarili true even
        /// when it holds no rows.
        /// </summary>
        public DefaultReturn KonuListeleLocal(BaseClass parameters)
        {
            var result = new DefaultReturn();
            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    using (var cmd = cn.CreateCommand())
                    {
                        cmd.CommandText = "exec reelistsp_konulistele @sube_kodu,@akademikyil,@okul_duzey_kodu,@sinif_duzey_kodu,@sinif_sube_kodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sube_kodu", session.reelist.subekodu.ToString());
                        cmd.Parameters.AddWithValue("@akademikyil", session.reelist.akademikyil.ToString());
                        cmd.Parameters.AddWithValue("@okul_duzey_kodu", parameters.okulduzeykodu.ToString());
                        cmd.Parameters.AddWithValue("@sinif_duzey_kodu", parameters.sinifduzeykodu.ToString());
                        cmd.Parameters.AddWithValue("@sinif_sube_kodu", parameters.sinifsubekodu.ToString());
                        var da = new SqlDataAdapter(cmd);
                        var dt = new DataTable();
                        da.Fill(dt);
                        result.Basarili = true;
                        result.Sonuc = Tools.tojson(dt);
                        cn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                result.Sonuc = ex.ToString();
                result.Basarili = false;
            }
            return result;
        }
        /// <summary>
        /// Dispatcher for reading the topic order of one unit.
        /// </summary>
        public DefaultReturn KonuSirasi(BaseClass parameters)
        {
            var result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis)) { result = KonuSirasiLocal(parameters); }
            else { result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/KonuTanitim/KonuSirasi", new List<string>(), session, GetType().Name); }
            return result;
        }
        /// <summary>
        /// Runs reelistsp_konusirasi for the full scope down to lesson and unit and returns its
        /// rows as JSON. Basarili is true whenever the call does not throw, including for an empty
        /// result.
        /// </summary>
        public DefaultReturn KonuSirasiLocal(BaseClass parameters)
        {
            var result = new DefaultReturn();
            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    using (var cmd = cn.CreateCommand())
                    {
                        cmd.CommandText = "exec reelistsp_konusirasi  @sube_kodu,@akademikyil,@okul_duzey_kodu,@sinif_duzey_kodu,@sinif_sube_kodu,@ders_kodu,@unite_kodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sube_kodu", session.reelist.subekodu.ToString());
                        cmd.Parameters.AddWithValue("@akademikyil", session.reelist.akademikyil.ToString());
                        cmd.Parameters.AddWithValue("@okul_duzey_kodu", parameters.okulduzeykodu.ToString());
                        cmd.Parameters.AddWithValue("@sinif_duzey_kodu", parameters.sinifduzeykodu.ToString());
                        cmd.Parameters.AddWithValue("@sinif_sube_kodu", parameters.sinifsubekodu.ToString());
                        cmd.Parameters.AddWithValue("@ders_kodu", parameters.derskodu.ToString());
                        cmd.Parameters.AddWithValue("@unite_kodu", parameters.unitekodu.ToString());
                        var da = new SqlDataAdapter(cmd);
                        var dt = new DataTable();
                        da.Fill(dt);
                        result.Basarili = true;
                        result.Sonuc = Tools.tojson(dt);
                        cn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                result.Sonuc = ex.ToString();
                result.Basarili = false;
            }
            return result;
        }
        /// <summary>
        /// Dispatcher for deleting the topics listed in parameters.ds.
        /// </summary>
        public DefaultReturn KonuSil(BaseClass parameters)
        {
            var result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis)) { result = KonuSilLocal(parameters); }
            else { result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/KonuTanitim/KonuSil", new List<string>(), session, GetType().Name); }
            return result;
        }
        /// <summary>
        /// Deletes each topic in parameters.ds under one serializable transaction. Rows in related
        /// tables that point to the topic's konu_kodu are removed first. Then the topics after it
        /// move up one place, and the card itself is deleted. Any failed step rolls back the whole
        /// call.
        /// </summary>
        public DefaultReturn KonuSilLocal(BaseClass parameters)
        {
            var result = new DefaultReturn();
            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    using (var cmd = cn.CreateCommand())
                    {
                        var REEL_KONU_TANITIM_KARTI = new REEL_KONU_TANITIM_KARTI(cmd);
                        var dt = new DataTable();
                        SqlTransaction sqlTran = cn.BeginTransaction(IsolationLevel.Serializable);
                        cmd.Transaction = sqlTran;
                        // The relation rules list, for each master table, the related tables and
                        // their column names. Only rules whose master table name equals the card
                        // class's type name are kept, so the class name must match the configured
                        // master table.
                        var Kurallar = new RelatedClasses();
                        var kural = Kurallar.TabloIliskileri();
                        var lasttables = kural.FindAll(sx => sx.mastertablename == REEL_KONU_TANITIM_KARTI.GetType().Name);
                        foreach (var item in parameters.ds)
                        {
                            foreach (var item2 in lasttables)
                            {
                                REEL_KONU_TANITIM_KARTI.konu_guid = Tools.getstring(parameters.ds[0].konu_id);
                                // ReadData loads the stored card by guid into the object's fields.
                                // The level codes, konu_kodu and konu_sira used by the cascade
                                // query and by the renumbering further down come from this read.
                                REEL_KONU_TANITIM_KARTI.ReadData(cmd,REEL_KONU_TANITIM_KARTI.konu_guid);

                                // The table and column names are concatenated from the relation
                                // rule, not passed as parameters, so they must be valid
                                // identifiers in the master database. Only the values are
                                // parameterised.
                                cmd.CommandText = "select * from " + item2.relatedtablename + " where " +
                                    item2.relatedfileld_subekodu + "=@subekodu and " +
                                    item2.relatedfileld_akademikyil + "=@akademikyil and " +
                                    item2.relatedfileld_okulduzey + "=@okulduzey and " +
                                    item2.relatedfileld_sinifduzey + "=@sinifduzey and " +
                                    item2.relatedfileld_sinifsubeduzey + "=@sinifsubeduzey and " +
                                    item2.relatedfiledname + "=@fieldkodlast";
                                cmd.Parameters.Clear();

                                cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(session.reelist.subekodu));
                                cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                                cmd.Parameters.AddWithValue("@okulduzey", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_okulduzeykodu));
                                cmd.Parameters.AddWithValue("@sinifduzey", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_sinifduzeykodu));
                                cmd.Parameters.AddWithValue("@sinifsubeduzey", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_sinifsubekodu));
                                cmd.Parameters.AddWithValue("@fieldkodlast", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_kodu));
                                var da = new SqlDataAdapter(cmd);
                                var dt_lasttable = new DataTable();
                                da = new SqlDataAdapter(cmd);
                                da.Fill(dt_lasttable);
                                // A related table with no matching rows is skipped, so tables
                                // without references don't count as failures.
                                if (dt_lasttable.Rows.Count != 0)
                                {
                                    cmd.CommandText = "DELETE FROM " + item2.relatedtablename + " WHERE " + item2.relatedfiledname + "=@fieldkod and " +
                                        item2.relatedfileld_subekodu + "=@subekodu and " +
                                        item2.relatedfileld_akademikyil + "=@akademikyil and " +
                                        item2.relatedfileld_okulduzey + "=@okulduzey and " +
                                        item2.relatedfileld_sinifduzey + "=@sinifduzey and " +
                                        item2.relatedfileld_sinifsubeduzey + "=@sinifsubeduzey";
                                    cmd.Parameters.Clear();

                                    cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(session.reelist.subekodu));
                                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                                    cmd.Parameters.AddWithValue("@okulduzey", Tools.getstring(parameters.okulduzeykodu));
                                    cmd.Parameters.AddWithValue("@sinifduzey", Tools.getstring(parameters.sinifduzeykodu));
                                    cmd.Parameters.AddWithValue("@sinifsubeduzey", Tools.getstring(parameters.sinifsubekodu));
                                    cmd.Parameters.AddWithValue("@fieldkod", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_kodu));

                                    // The affected-row count is converted with Tools.getbool, so a
                                    // DELETE that matched nothing is treated as a failure and
                                    // rolls back everything done so far.
                                    result.Basarili = Tools.getbool(cmd.ExecuteNonQuery());
                                    if (!result.Basarili)
                                    {
                                        sqlTran.Rollback();
                                        result.Sonuc = "Konuyu Silerken Bir Hata Oluştu!";
                                        return result;
                                    }
                                }

                            }
                            // Closing the gap left by the deleted topic starts by asking the
                            // procedure for the rows from the deleted topic's stored konu_sira
                            // onward. Their guid must be in column 0.
                            cmd.CommandText = "exec reelistsp_konusirasorgusu @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_kodu,@konu_sirasi";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                            cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                            cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_okulduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_sinifduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_subekodu));
                            cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_derskodu));
                            cmd.Parameters.AddWithValue("@unite_kodu", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_unitekodu));
                            cmd.Parameters.AddWithValue("@konu_sirasi", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_sira));
                            var dav = new SqlDataAdapter(cmd);
                            var dtbesishane = new System.Data.DataTable();
                            dav.Fill(dtbesishane);

                            var konusiranumber = Tools.Tamsayi(REEL_KONU_TANITIM_KARTI.konu_sira);
                            // Row 0 is skipped and the rest are pulled up one place. Deleting the
                            // topic at position 2 with rows returned for positions 2, 3 and 4 sets
                            // the former 3 to 2 and the former 4 to 3. This relies on the deleted
                            // topic being the first row returned.
                            for (int i = 1; i < dtbesishane.Rows.Count; i++)
                            {
                                cmd.CommandText = "update " + REEL_KONU_TANITIM_KARTI.GetType().Name + " set konu_sira = @konu_sirayeni where konu_guid=@konu_guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@konu_guid", Tools.getstring(dtbesishane.Rows[i][0]));
                                cmd.Parameters.AddWithValue("@konu_sirayeni", Tools.getstring(konusiranumber));
                                cmd.ExecuteNonQuery();
                                konusiranumber = konusiranumber + 1;
                            }
                            // The card row is deleted by the current item's guid only after its
                            // dependents and the renumbering, all within the same transaction.
                            REEL_KONU_TANITIM_KARTI.konu_guid = Tools.getstring(item.konu_id);
                            // Delete returns a bool; false rolls back the cascades and renumbering
                            // already done in this call.
                            result.Basarili = REEL_KONU_TANITIM_KARTI.Delete(cmd, REEL_KONU_TANITIM_KARTI.konu_guid);
                            if (!result.Basarili)
                            {
                                sqlTran.Rollback();
                                result.Sonuc = "Konuyu Silerken Bir Hata Oluştu!";
                                return result;
                            }
                            // Overwritten per item; on reaching the commit, every item has passed
                            // its delete.
                            result.Sonuc = "Konu Başarıyla Silinmiştir!";
                        }
                        sqlTran.Commit();
                        cn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                result.Sonuc = ex.ToString();
                result.Basarili = false;
            }
            return result;
        }
        /// <summary>
        /// Dispatcher for reading a single topic card by its guid.
        /// </summary>
        public DefaultReturn KonuGetirGuid(BaseClass parameters)
        {
            var result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis)) { result = KonuGetirGuidLocal(parameters); }
            else { result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/KonuTanitim/KonuGetirGuid", new List<string>(), session, GetType().Name); }
            return result;
        }
        /// <summary>
        /// Selects the card whose konu_guid equals ds[0].konu_id and returns it as JSON. No match
        /// still gives Basarili true with an empty table. Here the table name is written out, not
        /// taken from the card type name.
        /// </summary>
        public DefaultReturn KonuGetirGuidLocal(BaseClass parameters)
        {
            var result = new DefaultReturn();
            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    using (var cmd = cn.CreateCommand())
                    {
                        cmd.CommandText = "select * from REEL_KONU_TANITIM_KARTI where konu_guid=@konu_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@konu_guid", Tools.getstring(parameters.ds[0].konu_id));
                        var da = new SqlDataAdapter(cmd);
                        var dt = new DataTable();
                        da.Fill(dt);
                        result.Basarili = true;
                        result.Sonuc = Tools.tojson(dt);
                        cn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                result.Sonuc = ex.ToString();
                result.Basarili = false;
            }
            return result;
        }
        /// <summary>
        /// Dispatcher for updating a topic; the remote branch passes an empty list.
        /// </summary>
        public DefaultReturn KonuGuncelle(BaseClass parameters)
        {
            var result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis)) { result = KonuGuncelleLocal(parameters); }
            else { result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/KonuTanitim/KonuGuncelle", new List<string>(), session, GetType().Name); }
            return result;
        }
        /// <summary>
        /// Updates the topic in ds[0] and handles three cases by first looking up the new
        /// konu_kodu. If no row has the code, related tables are moved from the old code to the new
        /// one, the order is shifted and the card is updated. If the only row with the code is this
        /// same card, just the order and fields are updated. If the code belongs to another card,
        /// or to more than one row, the change is refused.
        /// </summary>
        public DefaultReturn KonuGuncelleLocal(BaseClass parameters)
        {
            var result = new DefaultReturn();
            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    using (var cmd = cn.CreateCommand())
                    {
                        var REEL_KONU_TANITIM_KARTI = new REEL_KONU_TANITIM_KARTI(cmd);
                        // The lookup matches konu_kodu across the whole card table with no scope
                        // filter, so the same code under any other branch, year or unit also
                        // counts as taken. It runs before any transaction is opened.
                        cmd.CommandText = "Select * from REEL_KONU_TANITIM_KARTI where konu_kodu=@update_konu_kodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@update_konu_kodu", Tools.getstring(parameters.ds[0].konu_kodu));
                        var dtgetir = new DataTable();
                        var dagetir = new SqlDataAdapter(cmd);
                       
                        dagetir.Fill(dtgetir);
                        // The new code is unused, so the code itself is changing. The cascade,
                        // renumbering and update below run in one serializable transaction begun
                        // here.
                        if (dtgetir.Rows.Count == 0)
                        {
                            SqlTransaction sqlTran = cn.BeginTransaction(IsolationLevel.Serializable);
                            cmd.Transaction = sqlTran;
                            var Kurallar = new RelatedClasses();
                            var kural = Kurallar.TabloIliskileri();
                            var lasttables = kural.FindAll(sx => sx.mastertablename == REEL_KONU_TANITIM_KARTI.GetType().Name);
                            foreach (var item in lasttables)
                            {
                                REEL_KONU_TANITIM_KARTI.konu_guid = Tools.getstring(parameters.ds[0].konu_id);
                                // Loads the stored card, whose old konu_kodu, level codes and old
                                // konu_sira drive the related-table update and the reorder below.
                                REEL_KONU_TANITIM_KARTI.ReadData(cmd, REEL_KONU_TANITIM_KARTI.konu_guid);

                                cmd.CommandText = "select * from " + item.relatedtablename + " where " +
                                    item.relatedfileld_subekodu + "=@subekodu and " +
                                    item.relatedfileld_akademikyil + "=@akademikyil and " +
                                    item.relatedfileld_okulduzey + "=@okulduzey and " +
                                    item.relatedfileld_sinifduzey + "=@sinifduzey and " +
                                    item.relatedfileld_sinifsubeduzey + "=@sinifsubeduzey and " +
                                    item.relatedfiledname + "=@fieldkodlast";
                                cmd.Parameters.Clear();

                                cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(session.reelist.subekodu));
                                cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                                cmd.Parameters.AddWithValue("@okulduzey", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_okulduzeykodu));
                                cmd.Parameters.AddWithValue("@sinifduzey", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_sinifduzeykodu));
                                cmd.Parameters.AddWithValue("@sinifsubeduzey", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_sinifsubekodu));
                                cmd.Parameters.AddWithValue("@fieldkodlast", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_kodu));
                                var dalasttable = new SqlDataAdapter(cmd);
                                var dt_lasttable = new DataTable();
                                dalasttable = new SqlDataAdapter(cmd);
                                dalasttable.Fill(dt_lasttable);
                                if (dt_lasttable.Rows.Count != 0)
                                {
                                    // Rewrites the related column from the old code to the new
                                    // one, filtered by the same scope. As in the delete path,
                                    // table and column names come from the relation rule.
                                    cmd.CommandText = "update " + item.relatedtablename + " SET " + item.relatedfiledname + "=@fieldkodnew WHERE " +
                                        item.relatedfileld_subekodu + "=@subekodu and " +
                                        item.relatedfileld_akademikyil + "=@akademikyil and " +
                                        item.relatedfileld_okulduzey + "=@okulduzey and " +
                                        item.relatedfileld_sinifduzey + "=@sinifduzey and " +
                                        item.relatedfileld_sinifsubeduzey + "=@sinifsubeduzey and " +
                                        item.relatedfiledname + "=@fieldkodlast";
                                    cmd.Parameters.Clear();

                                    cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(session.reelist.subekodu));
                                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                                    cmd.Parameters.AddWithValue("@okulduzey", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_okulduzeykodu));
                                    cmd.Parameters.AddWithValue("@sinifduzey", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_sinifduzeykodu));
                                    cmd.Parameters.AddWithValue("@sinifsubeduzey", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_sinifsubekodu));
                                    cmd.Parameters.AddWithValue("@fieldkodlast", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_kodu));
                                    cmd.Parameters.AddWithValue("@fieldkodnew", Tools.getstring(parameters.ds[0].konu_kodu));
                                    // An update that touched no rows counts as a failure through
                                    // Tools.getbool and rolls back the related-table changes made
                                    // so far.
                                    result.Basarili = Tools.getbool(cmd.ExecuteNonQuery());
                                    if (!result.Basarili)
                                    {
                                        sqlTran.Rollback();
                                        result.Sonuc = "Dersi Güncellerken Bir Hata Oluştu!";
                                        return result;
                                    }
                                }
                            }
                            // Moving the topic to a later position. The procedure gets the old
                            // position as the lower bound and the new one as the upper, and
                            // returns the rows between them with the guid in column 0.
                            if (Tools.Tamsayi(REEL_KONU_TANITIM_KARTI.konu_sira) < Tools.Tamsayi(parameters.ds[0].konu_sira))
                            {
                                cmd.CommandText = "exec reelistsp_konusirasorgusu_guncelle @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_kodu,@konu_sirakucuk,@konu_sirabuyuk";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                                cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                                cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_okulduzeykodu));
                                cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_sinifduzeykodu));
                                cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_subekodu));
                                cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_derskodu));
                                cmd.Parameters.AddWithValue("@unite_kodu", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_unitekodu));
                                cmd.Parameters.AddWithValue("@konu_sirakucuk", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_sira));
                                cmd.Parameters.AddWithValue("@konu_sirabuyuk", Tools.getstring(parameters.ds[0].konu_sira));
                                var dav = new SqlDataAdapter(cmd);
                                var dtbesishane = new System.Data.DataTable();
                                dav.Fill(dtbesishane);

                                var konusiranumber = Tools.Tamsayi(REEL_KONU_TANITIM_KARTI.konu_sira);
                                // Row 0 is skipped and the rest move up one place. With old
                                // position 2, new position 5 and rows for 2 through 5, the former
                                // 3, 4 and 5 become 2, 3 and 4, and the Update below puts the
                                // edited topic at 5. This relies on the edited topic being the
                                // first row returned.
                                for (int i = 1; i < dtbesishane.Rows.Count; i++)
                                {
                                    cmd.CommandText = "update " + REEL_KONU_TANITIM_KARTI.GetType().Name + " set konu_sira = @konu_sirayeni where konu_guid=@konu_guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@konu_guid", Tools.getstring(dtbesishane.Rows[i][0]));
                                    cmd.Parameters.AddWithValue("@konu_sirayeni", Tools.getstring(konusiranumber));
                                    cmd.ExecuteNonQuery();
                                    konusiranumber = konusiranumber + 1;
                                }
                            }
                            else {
                                // Moving the topic earlier, or keeping it in place. The bounds are
                                // swapped: the new position is the lower one and the old position
                                // the upper.
                                cmd.CommandText = "exec reelistsp_konusirasorgusu_guncelle @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_kodu,@konu_sirakucuk,@konu_sirabuyuk";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                                cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                                cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_okulduzeykodu));
                                cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_sinifduzeykodu));
                                cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_subekodu));
                                cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_derskodu));
                                cmd.Parameters.AddWithValue("@unite_kodu", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_unitekodu));
                                cmd.Parameters.AddWithValue("@konu_sirakucuk", Tools.getstring(parameters.ds[0].konu_sira));
                                cmd.Parameters.AddWithValue("@konu_sirabuyuk", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_sira));
                                var dav = new SqlDataAdapter(cmd);
                                var dtbesishane = new System.Data.DataTable();
                                dav.Fill(dtbesishane);

                                var konusiranumber = Tools.Tamsayi(parameters.ds[0].konu_sira);
                                // The last row is skipped and the others move down one place. With
                                // old position 5, new position 2 and rows for 2 through 5, the
                                // former 2, 3 and 4 become 3, 4 and 5, and the edited topic takes
                                // 2. If both positions are equal and one row comes back, nothing
                                // is shifted.
                                for (int i = 0; i < dtbesishane.Rows.Count-1; i++)
                                {
                                    cmd.CommandText = "update " + REEL_KONU_TANITIM_KARTI.GetType().Name + " set konu_sira = @konu_sirayeni where konu_guid=@konu_guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@konu_guid", Tools.getstring(dtbesishane.Rows[i][0]));
                                    cmd.Parameters.AddWithValue("@konu_sirayeni", Tools.getstring(konusiranumber + 1));
                                    cmd.ExecuteNonQuery();
                                    konusiranumber = konusiranumber + 1;
                                }
                            }
                            // The card is read again by guid before editing. Only konu_kodu,
                            // konu_adi, konu_sira and konu_bitim_suresi are replaced; the scope
                            // fields keep their stored values.
                            cmd.CommandText = "select * from " + REEL_KONU_TANITIM_KARTI.GetType().Name + " where konu_guid=@konu_guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@konu_guid", Tools.getstring(parameters.ds[0].konu_id));
                            if (REEL_KONU_TANITIM_KARTI.ReadData(cmd))
                            {
                                REEL_KONU_TANITIM_KARTI.konu_kodu = Tools.getstring(parameters.ds[0].konu_kodu);
                                REEL_KONU_TANITIM_KARTI.konu_adi = Tools.getstring(parameters.ds[0].konu_adi);
                                REEL_KONU_TANITIM_KARTI.konu_sira = Tools.getstring(parameters.ds[0].konu_sira);
                                REEL_KONU_TANITIM_KARTI.konu_bitim_suresi = Tools.getstring(parameters.ds[0].konu_bitim_suresi);

                                // The Update runs on the transactional command. A failure rolls
                                // back the cascade and renumbering and returns the Update's own
                                // DefaultReturn.
                                result = REEL_KONU_TANITIM_KARTI.Update(cmd);
                                if (!result.Basarili)
                                {
                                    sqlTran.Rollback();
                                    return result;
                                }
                            }
                            // Commits the cascade, renumbering and update together; the shared
                            // success message is set after the if/else.
                            sqlTran.Commit();
                            cn.Close();
                        }
                        else if (dtgetir.Rows.Count == 1 && Tools.getstring(dtgetir.Rows[0]["konu_guid"]) == Tools.getstring(parameters.ds[0].konu_id))
                        {
                            REEL_KONU_TANITIM_KARTI.konu_guid = Tools.getstring(parameters.ds[0].konu_id);
                            // No transaction is started on this path, so each renumbering UPDATE
                            // and the final Update apply on their own as they execute.
                            REEL_KONU_TANITIM_KARTI.ReadData(cmd, REEL_KONU_TANITIM_KARTI.konu_guid);
                            if (Tools.Tamsayi(REEL_KONU_TANITIM_KARTI.konu_sira) < Tools.Tamsayi(parameters.ds[0].konu_sira))
                            {
                                cmd.CommandText = "exec reelistsp_konusirasorgusu_guncelle @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_kodu,@konu_sirakucuk,@konu_sirabuyuk";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                                cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                                cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_okulduzeykodu));
                                cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_sinifduzeykodu));
                                cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_subekodu));
                                cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_derskodu));
                                cmd.Parameters.AddWithValue("@unite_kodu", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_unitekodu));
                                cmd.Parameters.AddWithValue("@konu_sirakucuk", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_sira));
                                cmd.Parameters.AddWithValue("@konu_sirabuyuk", Tools.getstring(parameters.ds[0].konu_sira));
                                var dav = new SqlDataAdapter(cmd);
                                var dtbesishane = new System.Data.DataTable();
                                dav.Fill(dtbesishane);

                                var konusiranumber = Tools.Tamsayi(REEL_KONU_TANITIM_KARTI.konu_sira);
                                // Same later-position shift as in the first branch: row 0 is
                                // skipped and the rows after it take the old position upward, one
                                // by one.
                                for (int i = 1; i < dtbesishane.Rows.Count; i++)
                                {
                                    cmd.CommandText = "update " + REEL_KONU_TANITIM_KARTI.GetType().Name + " set konu_sira = @konu_sirayeni where konu_guid=@konu_guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@konu_guid", Tools.getstring(dtbesishane.Rows[i][0]));
                                    cmd.Parameters.AddWithValue("@konu_sirayeni", Tools.getstring(konusiranumber));
                                    cmd.ExecuteNonQuery();
                                    konusiranumber = konusiranumber + 1;
                                }
                            }
                            else
                            {
                                cmd.CommandText = "exec reelistsp_konusirasorgusu_guncelle @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_kodu,@konu_sirakucuk,@konu_sirabuyuk";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                                cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                                cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_okulduzeykodu));
                                cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_sinifduzeykodu));
                                cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_subekodu));
                                cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_derskodu));
                                cmd.Parameters.AddWithValue("@unite_kodu", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_unitekodu));
                                cmd.Parameters.AddWithValue("@konu_sirakucuk", Tools.getstring(parameters.ds[0].konu_sira));
                                cmd.Parameters.AddWithValue("@konu_sirabuyuk", Tools.getstring(REEL_KONU_TANITIM_KARTI.konu_sira));
                                var dav = new SqlDataAdapter(cmd);
                                var dtbesishane = new System.Data.DataTable();
                                dav.Fill(dtbesishane);

                                var konusiranumber = Tools.Tamsayi(parameters.ds[0].konu_sira);
                                // Same earlier-position shift as in the first branch: every row
                                // but the last moves down by one, starting just after the new
                                // position.
                                for (int i = 0; i < dtbesishane.Rows.Count-1; i++)
                                {
                                    cmd.CommandText = "update " + REEL_KONU_TANITIM_KARTI.GetType().Name + " set konu_sira = @konu_sirayeni where konu_guid=@konu_guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@konu_guid", Tools.getstring(dtbesishane.Rows[i][0]));
                                    cmd.Parameters.AddWithValue("@konu_sirayeni", Tools.getstring(konusiranumber+1));
                                    cmd.ExecuteNonQuery();
                                    konusiranumber = konusiranumber + 1;
                                }
                            }
                            cmd.CommandText = "select * from " + REEL_KONU_TANITIM_KARTI.GetType().Name + " where konu_guid=@konu_guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@konu_guid", Tools.getstring(parameters.ds[0].konu_id));
                            // Rereads the card and writes the edited fields. On failure the
                            // Update's result is returned; with no transaction here, any
                            // renumbering already done stays applied.
                            if (REEL_KONU_TANITIM_KARTI.ReadData(cmd))
                            {
                                REEL_KONU_TANITIM_KARTI.konu_kodu = Tools.getstring(parameters.ds[0].konu_kodu);
                                REEL_KONU_TANITIM_KARTI.konu_adi = Tools.getstring(parameters.ds[0].konu_adi);
                                REEL_KONU_TANITIM_KARTI.konu_sira = Tools.getstring(parameters.ds[0].konu_sira);
                                REEL_KONU_TANITIM_KARTI.konu_bitim_suresi = Tools.getstring(parameters.ds[0].konu_bitim_suresi);

                                result = REEL_KONU_TANITIM_KARTI.Update(cmd);
                                if (!result.Basarili)
                                {
                                    return result;
                                }
                            }
                        }
                        else
                        {
                            result.Sonuc = "Değiştirilmek İstenen Kod Veri Tabanında Mevcuttur.Aynı Kod İki Kere Verilemez!";
                            result.Basarili = false;
                            return result;
                        }
                        // Reached from either update path, after the code-change path committed or
                        // the same-code path finished without an early return.
                        result.Basarili = true;
                        result.Sonuc = "Konu Başarıyla Güncellenmiştir!";
                    }
                }
            }
            catch (Exception ex)
            {
                result.Sonuc = ex.ToString();
                result.Basarili = false;
            }
            return result;
        }
    }
}
