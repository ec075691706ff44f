/*
 * Keeps the REEL_UNITE_TANITIM_KARTI rows of a subekodu, akademikyil and class scope: it lists
 * courses and units, reads one unit by guid, adds units from a form or from imported rows, deletes
 * them and updates them. Each public method checks the session's localdencalis flag. When the flag
 * is true it runs its Local counterpart against the master database; otherwise it calls the
 * matching apievvavo/UniteTanitim route through StaticClasses.GetApiSonuc2. Every Local method
 * opens its own SqlConnection, switches to session.masterdb, and returns a DefaultReturn: Basarili
 * holds success, and Sonuc holds a JSON table, a message or the exception text. Writes reuse one
 * command inside a serializable transaction, and adding, deleting or moving a unit rewrites the
 * unite_sira of sibling rows returned by the ordering procedures.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.Evvavo.Kartlar
{
    /// <summary>
    /// The fields o and session are handed to the base constructor, and every method here reads
    /// them. o supplies the connection string, masterdb and the localdencalis flag; session
    /// supplies evvavo.subekodu, evvavo.akademikyil and apipath.
    /// </summary>
    public class mdl_11_unitetanitim : BaseModel
    {
        public mdl_11_unitetanitim(Oturum o, SessionUser session)
                : base(o, session)
        {

        }

        /// <summary>
        /// Chooses between the local database query and the remote route, and returns whichever
        /// DefaultReturn that path produced. Only the local path reads parameters; the remote call
        /// is built from the route, an empty string list, the session and this class's type name.
        /// </summary>
        public TeldaRia.DefaultReturn DersDoldur(BaseClass parameters)
        {
            var basarisonuc = new TeldaRia.DefaultReturn();
            // The flag is read through Tools.getbool rather than used directly, so any value that
            // helper accepts as true selects the local database path.
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                basarisonuc = DersDoldurLocal(parameters);
            }
            else
            {
                // The route suffix matches the method name; the same pattern repeats in every
                // dispatcher in this class.
                basarisonuc = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/UniteTanitim/DersDoldur", new List<string>(), this.session, this.GetType().Name);
            }
            return basarisonuc;
        }

        /// <summary>
        /// Runs evvavosp_dersdoldur for the session's subekodu and akademikyil plus the three class
        /// codes from parameters, and returns the rows as JSON. An empty result is reported as a
        /// failure with a message instead of an empty table.
        /// </summary>
        public TeldaRia.DefaultReturn DersDoldurLocal(BaseClass parameters)
        {
            var basarisonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(this.o.connectionstring))
                {
                    con.Open();
                    // The connection string's default database is replaced by session.masterdb, so
                    // the procedure names and tables used below must exist in that database.
                    con.ChangeDatabase(this.o.session.masterdb);
                    var cmd = con.CreateCommand();
                    cmd.CommandText = "exec evvavosp_dersdoldur @sube_kodu,@akademikyil,@okul_duzey_kodu,@sinif_duzey_kodu,@sinif_sube_kodu";
                    cmd.Parameters.Clear();

                    // Values are converted with ToString, so a null session or parameter field
                    // throws here; the catch below turns that into Basarili false with the
                    // exception text in Sonuc.
                    cmd.Parameters.AddWithValue("@sube_kodu", this.session.evvavo.subekodu.ToString());
                    cmd.Parameters.AddWithValue("@akademikyil", this.session.evvavo.akademikyil.ToString());
                    cmd.Parameters.AddWithValue("@okul_duzey_kodu", parameters.okulduzeykodu.ToString());
                    cmd.Parameters.AddWithValue("@sinif_duzey_kodu", parameters.sinifduzeykodu.ToString());
                    cmd.Parameters.AddWithValue("@sinif_sube_kodu", parameters.sinifsubekodu.ToString());
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable ds = new DataTable();
                    da.Fill(ds);
                    // Zero rows is treated as "no data" and marked unsuccessful, so callers cannot
                    // tell an empty course list from an error by Basarili alone and must read
                    // Sonuc.
                    if (ds.Rows.Count != 0)
                    {
                        basarisonuc.Basarili = true;
                        // Tools.tojson serialises the whole DataTable, so the JSON shape follows
                        // whatever columns the procedure returns.
                        basarisonuc.Sonuc = TeldaRia.Tools.tojson(ds);
                    }
                    else
                    {
                        basarisonuc.Basarili = false;
                        basarisonuc.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                // Sonuc receives the full exception text, stack trace included, instead of a user
                // message.
                basarisonuc.Sonuc = ex.ToString();
                basarisonuc.Basarili = false;
            }
            return basarisonuc;
        }

        /// <summary>
        /// One unit entry as sent by the client; instances travel in BaseClass.ds. All fields are
        /// strings, and numbers such as unite_sira are parsed only when the ordering logic needs
        /// them.
        /// </summary>
        public class UniteTanitimKarti
        {
            /// <summary>
            /// Carries the unit's guid; the delete, read and update paths compare it with the
            /// unite_guid column.
            /// </summary>
            public string unite_id { get; set; }
            public string unite_kodu { get; set; }
            public string unite_adi { get; set; }
            /// <summary>
            /// The position within the course; Tools.Tamsayi turns it into an int for the
            /// renumbering arithmetic.
            /// </summary>
            public string unite_sira { get; set; }
            public string unite_bitim_suresi { get; set; }
        }

        /// <summary>
        /// Request shape shared by every operation except the imported-row save. The class codes
        /// set the scope, and ds carries the unit entries.
        /// </summary>
        public class BaseClass
        {
            public string okulduzeykodu { get; set; }
            public string sinifduzeykodu { get; set; }
            public bool sinifsubevarmi { get; set; }
            public string sinifsubekodu { get; set; }
            public string derskodu { get; set; }
            /// <summary>
            /// UniteKaydetLocal and UniteSilLocal walk every entry in ds; the read-by-guid and
            /// update paths use only ds[0], so ds must hold at least one item there.
            /// </summary>
            public List<UniteTanitimKarti> ds { get; set; }
        }

        /// <summary>
        /// Dispatcher for saving the units in parameters.ds; see UniteKaydetLocal for the local
        /// behaviour.
        /// </summary>
        public TeldaRia.DefaultReturn UniteKaydet(BaseClass parameters)
        {
            var basarisonuc = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                basarisonuc = UniteKaydetLocal(parameters);
            }
            else
            {
                basarisonuc = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/UniteTanitim/UniteKaydet", new List<string>(), this.session, this.GetType().Name);
            }
            return basarisonuc;
        }

        /// <summary>
        /// Adds each unit in parameters.ds under the session's subekodu and akademikyil and the
        /// request's class and course codes. Before each insert it shifts later units down by one
        /// position. Everything runs in one transaction that is committed after the loop.
        /// </summary>
        public TeldaRia.DefaultReturn UniteKaydetLocal(BaseClass parameters)
        {
            var basarisonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(this.o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(this.o.session.masterdb);
                    var cmd = con.CreateCommand();
                    // A single record object is bound to the shared command and refilled for each
                    // entry, so every field is reassigned before each Insert.
                    var tb = new DalleDex.Evvavo.Kartlar.REEL_UNITE_TANITIM_KARTI(cmd);
                    DataTable dt = new DataTable();

                    // Serializable isolation keeps the existence checks and position queries
                    // consistent with the inserts and updates that follow within this transaction.
                    SqlTransaction _sqlTran = con.BeginTransaction(System.Data.IsolationLevel.Serializable);

                    // SqlCommand refuses to execute on a connection with a pending local
                    // transaction unless its Transaction property is set, so this assignment must
                    // come before any command runs.
                    cmd.Transaction = _sqlTran;
                    // A null ds throws here and ends in the catch; an empty ds skips the loop,
                    // commits nothing and returns a DefaultReturn whose fields were never set.
                    foreach (var list in parameters.ds)
                    {
                        // Asks whether a unit with this unite_kodu already exists for the same
                        // scope and course; any returned row means the entry is not inserted.
                        cmd.CommandText = "exec evvavosp_unitekayitvarmi @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_kodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sube_kodu", TeldaRia.Tools.getstring(session.evvavo.subekodu));
                        cmd.Parameters.AddWithValue("@akademikyil", TeldaRia.Tools.getstring(session.evvavo.akademikyil));
                        cmd.Parameters.AddWithValue("@okulduzey_kodu", TeldaRia.Tools.getstring(parameters.okulduzeykodu));
                        cmd.Parameters.AddWithValue("@sinifduzey_kodu", TeldaRia.Tools.getstring(parameters.sinifduzeykodu));
                        cmd.Parameters.AddWithValue("@sinifsube_kodu", TeldaRia.Tools.getstring(parameters.sinifsubekodu));
                        cmd.Parameters.AddWithValue("@ders_kodu", TeldaRia.Tools.getstring(parameters.derskodu));
                        cmd.Parameters.AddWithValue("@unite_kodu", TeldaRia.Tools.getstring(list.unite_kodu));
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        da.Fill(dt);
                        if (dt.Rows.Count == 0)
                        {
                            // Fetches the rows that must make room for the new unit at unite_sira.
                            // The procedure's first column must be the unite_guid, because the
                            // loop below reads column 0 as the key.
                            cmd.CommandText = "exec evvavosp_unitesirasorgusu @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_sirasi";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sube_kodu", TeldaRia.Tools.getstring(session.evvavo.subekodu));
                            cmd.Parameters.AddWithValue("@akademikyil", TeldaRia.Tools.getstring(session.evvavo.akademikyil));
                            cmd.Parameters.AddWithValue("@okulduzey_kodu", TeldaRia.Tools.getstring(parameters.okulduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifduzey_kodu", TeldaRia.Tools.getstring(parameters.sinifduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifsube_kodu", TeldaRia.Tools.getstring(parameters.sinifsubekodu));
                            cmd.Parameters.AddWithValue("@ders_kodu", TeldaRia.Tools.getstring(parameters.derskodu));
                            cmd.Parameters.AddWithValue("@unite_sirasi", TeldaRia.Tools.getstring(list.unite_sira));
                            var sirada = new SqlDataAdapter(cmd);
                            var sirada2 = new DataTable();
                            sirada.Fill(sirada2);
                            // Tamsayi parses the requested position; the loop below hands out
                            // positions starting one above it.
                            int siragelen = TeldaRia.Tools.Tamsayi(list.unite_sira);

                            // Row i receives the requested position plus i plus one. For example,
                            // inserting at position 3 with two returned rows sets the first to 4
                            // and the second to 5, which frees position 3 for the new unit.
                            for (int i = 0; i < sirada2.Rows.Count; i++)
                            {
                                cmd.CommandText = "update REEL_UNITE_TANITIM_KARTI set   unite_sira = @unite_sirayeni where unite_guid=@unite_guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@unite_guid", TeldaRia.Tools.getstring(sirada2.Rows[i][0]));
                                cmd.Parameters.AddWithValue("@unite_sirayeni", TeldaRia.Tools.getstring(siragelen + 1));
                                cmd.ExecuteNonQuery();
                                siragelen++;
                            }
                            // A fresh guid is generated per inserted unit, so two entries with the
                            // same unite_kodu in one request would still receive distinct keys if
                            // both passed the existence check.
                            tb.unite_guid = TeldaRia.Tools.getstring(Guid.NewGuid());
                            tb.unite_subekodu = TeldaRia.Tools.getstring(session.evvavo.subekodu);
                            tb.unite_akademikyil = TeldaRia.Tools.getstring(session.evvavo.akademikyil);
                            tb.unite_okulduzeykodu = TeldaRia.Tools.getstring(parameters.okulduzeykodu);
                            tb.unite_sinifduzeykodu = TeldaRia.Tools.getstring(parameters.sinifduzeykodu);
                            tb.unite_sinifsubekodu = TeldaRia.Tools.getstring(parameters.sinifsubekodu);
                            tb.unite_derskodu = TeldaRia.Tools.getstring(parameters.derskodu);
                            tb.unite_sira = TeldaRia.Tools.getstring(list.unite_sira);
                            tb.unite_kodu = TeldaRia.Tools.getstring(list.unite_kodu);
                            tb.unite_adi = TeldaRia.Tools.getstring(list.unite_adi);
                            tb.unite_bitim_suresi = TeldaRia.Tools.getstring(list.unite_bitim_suresi);
                            // Insert runs through the shared command and therefore inside the
                            // transaction; its DefaultReturn becomes this method's result.
                            basarisonuc = tb.Insert(cmd);
                            if (basarisonuc.Basarili == false)
                            {
                                // A failed insert undoes every insert and renumbering done so far
                                // in this call, and the record's own error message replaces Sonuc.
                                _sqlTran.Rollback();
                                basarisonuc.Sonuc = tb.hatamesaji;
                                return basarisonuc;
                            }
                            // Sonuc is overwritten for each successful entry, so the final message
                            // reflects the last entry processed.
                            basarisonuc.Sonuc = "Üniteler Başarıyla Eklenmiştir!";
                        }
                        else
                        {
                            // An existing unit marks the result as failed but the loop goes on to
                            // the next entry, and the transaction is still committed after the
                            // loop, keeping any other entries that were inserted.
                            basarisonuc.Basarili = false;
                            basarisonuc.Sonuc = "Ünite Kodu:" + list.unite_kodu + " Ünite Adi:" + list.unite_adi + " olan unite zaten mevcuttur.Lütfen kaydetmek istediğiniz üniteleri kontrol ediniz!";

                        }
                    }
                    // Commit is reached only when no Insert failed; earlier rollbacks return
                    // before this point.
                    _sqlTran.Commit();
                }
            }
            catch (Exception ex)
            {
                // An exception leaves the transaction uncommitted; disposing the SqlConnection at
                // the end of the using block rolls it back.
                basarisonuc.Sonuc = ex.ToString();
                basarisonuc.Basarili = false;
            }
            return basarisonuc;
        }

        /// <summary>
        /// One imported row. Unlike BaseClass, each row carries its own subekodu, akademikyil and
        /// class codes, so one call can add units for several scopes.
        /// </summary>
        public class ExcellTableUnite
        {
            public string sube_kodu { get; set; }
            public string akademikyil { get; set; }
            public string okul_duzey_kodu { get; set; }
            public string sinif_duzey_kodu { get; set; }
            public string sinif_sube_kodu { get; set; }
            public string ders_kodu { get; set; }
            public string unite_sira { get; set; }
            public string unite_kodu { get; set; }
            public string unite_adi { get; set; }
            public string unite_bitim_suresi { get; set; }
        }

        /// <summary>
        /// Dispatcher for the imported-row save; see ExcellUniteKaydetLocal.
        /// </summary>
        public TeldaRia.DefaultReturn ExcellUniteKaydet(List<ExcellTableUnite> parameters)
        {
            var basarisonuc = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                basarisonuc = ExcellUniteKaydetLocal(parameters);
            }
            else
            {
                basarisonuc = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/UniteTanitim/ExcellUniteKaydet", new List<string>(), this.session, this.GetType().Name);
            }
            return basarisonuc;
        }

        /// <summary>
        /// Inserts every imported row as a new unit at the position it states, without shifting
        /// other units. The call is all-or-nothing: an existing unit or a failed insert rolls back
        /// the whole batch.
        /// </summary>
        public TeldaRia.DefaultReturn ExcellUniteKaydetLocal(List<ExcellTableUnite> parameters)
        {
            var basarisonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(this.o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(this.o.session.masterdb);
                    var cmd = con.CreateCommand();
                    var tb = new DalleDex.Evvavo.Kartlar.REEL_UNITE_TANITIM_KARTI(cmd);
                    DataTable dt = new DataTable();

                    SqlTransaction _sqlTran = con.BeginTransaction(System.Data.IsolationLevel.Serializable);

                    cmd.Transaction = _sqlTran;
                    // A null list throws and is caught; an empty list commits an empty transaction
                    // and returns an unset DefaultReturn.
                    foreach (var list in parameters)
                    {
                        cmd.CommandText = "exec evvavosp_unitekayitvarmi @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_kodu";
                        cmd.Parameters.Clear();
                        // The scope comes from the row itself and not from the session, unlike
                        // UniteKaydetLocal.
                        cmd.Parameters.AddWithValue("@sube_kodu", TeldaRia.Tools.getstring(list.sube_kodu));
                        cmd.Parameters.AddWithValue("@akademikyil", TeldaRia.Tools.getstring(list.akademikyil));
                        cmd.Parameters.AddWithValue("@okulduzey_kodu", TeldaRia.Tools.getstring(list.okul_duzey_kodu));
                        cmd.Parameters.AddWithValue("@sinifduzey_kodu", TeldaRia.Tools.getstring(list.sinif_duzey_kodu));
                        cmd.Parameters.AddWithValue("@sinifsube_kodu", TeldaRia.Tools.getstring(list.sinif_sube_kodu));
                        cmd.Parameters.AddWithValue("@ders_kodu", TeldaRia.Tools.getstring(list.ders_kodu));
                        cmd.Parameters.AddWithValue("@unite_kodu", TeldaRia.Tools.getstring(list.unite_kodu));
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        da.Fill(dt);
                        // With no existing match the row is inserted exactly as given, including
                        // its unite_sira, so positions may collide with units already stored.
                        if (dt.Rows.Count == 0)
                        {
                            tb.unite_guid = TeldaRia.Tools.getstring(Guid.NewGuid());
                            tb.unite_subekodu = TeldaRia.Tools.getstring(list.sube_kodu);
                            tb.unite_akademikyil = TeldaRia.Tools.getstring(list.akademikyil);
                            tb.unite_okulduzeykodu = TeldaRia.Tools.getstring(list.okul_duzey_kodu);
                            tb.unite_sinifduzeykodu = TeldaRia.Tools.getstring(list.sinif_duzey_kodu);
                            tb.unite_sinifsubekodu = TeldaRia.Tools.getstring(list.sinif_sube_kodu);
                            tb.unite_derskodu = TeldaRia.Tools.getstring(list.ders_kodu);
                            tb.unite_sira = TeldaRia.Tools.getstring(list.unite_sira);
                            tb.unite_kodu = TeldaRia.Tools.getstring(list.unite_kodu);
                            tb.unite_adi = TeldaRia.Tools.getstring(list.unite_adi);
                            tb.unite_bitim_suresi = TeldaRia.Tools.getstring(list.unite_bitim_suresi);
                            // Each insert runs on the shared command inside the transaction, and
                            // its result is returned unchanged when it fails.
                            basarisonuc = tb.Insert(cmd);
                            if (basarisonuc.Basarili == false)
                            {
                                _sqlTran.Rollback();
                                basarisonuc.Sonuc = tb.hatamesaji;
                                return basarisonuc;
                            }
                            basarisonuc.Sonuc = "Üniteler Başarıyla Eklenmiştir!";
                        }
                        else
                        {
                            // A duplicate aborts the whole import: every row inserted earlier in
                            // this call is rolled back, and the message names the offending row's
                            // codes.
                            _sqlTran.Rollback();
                            basarisonuc.Sonuc = "Sube Kodu=" + list.sube_kodu + " Akademik Yıl=" + list.akademikyil + " Okul Düzey Kodu=" + list.okul_duzey_kodu + " Sınıf Duzey Kodu=" + list.sinif_duzey_kodu + " Ders Kodu=" + list.ders_kodu + " Unite Kodu=" + list.unite_kodu  +" olan "+list.unite_adi+ " unitesi zaten bulunmamaktadır. Aynı unite tekrar kayıt edilemez." ;
                            basarisonuc.Basarili = false;
                            return basarisonuc;
                        }
                    }
                    // Reached only when every row was inserted, so the commit keeps either the
                    // full batch or nothing.
                    _sqlTran.Commit();
                }
            }
            catch (Exception ex)
            {
                basarisonuc.Sonuc = ex.ToString();
                basarisonuc.Basarili = false;
            }
            return basarisonuc;
        }


        /// <summary>
        /// Dispatcher for listing the units of the request's class scope.
        /// </summary>
        public TeldaRia.DefaultReturn UniteListele(BaseClass parameters)
        {
            var basarisonuc = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                basarisonuc = UniteListeleLocal(parameters);
            }
            else
            {
                basarisonuc = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/UniteTanitim/UniteListele", new List<string>(), this.session, this.GetType().Name);
            }
            return basarisonuc;
        }

        /// <summary>
        /// Runs evvavosp_unitelistele for the session and class codes and returns the rows as JSON.
        /// </summary>
        public TeldaRia.DefaultReturn UniteListeleLocal(BaseClass parameters)
        {
            var basarisonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(this.o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(this.o.session.masterdb);
                    var cmd = con.CreateCommand();
                    cmd.CommandText = "exec evvavosp_unitelistele @sube_kodu,@akademikyil,@okul_duzey_kodu,@sinif_duzey_kodu,@sinif_sube_kodu";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@sube_kodu", this.session.evvavo.subekodu.ToString());
                    cmd.Parameters.AddWithValue("@akademikyil", this.session.evvavo.akademikyil.ToString());
                    cmd.Parameters.AddWithValue("@okul_duzey_kodu", parameters.okulduzeykodu.ToString());
                    cmd.Parameters.AddWithValue("@sinif_duzey_kodu", parameters.sinifduzeykodu.ToString());
                    cmd.Parameters.AddWithValue("@sinif_sube_kodu", parameters.sinifsubekodu.ToString());
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable ds = new DataTable();
                    da.Fill(ds);
                    // Unlike DersDoldurLocal, an empty result still reports success and yields an
                    // empty JSON table.
                    basarisonuc.Basarili = true;
                    basarisonuc.Sonuc = TeldaRia.Tools.tojson(ds);
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                basarisonuc.Sonuc = ex.ToString();
                basarisonuc.Basarili = false;
            }
            return basarisonuc;
        }

        /// <summary>
        /// Dispatcher for fetching the unit ordering of one course.
        /// </summary>
        public TeldaRia.DefaultReturn UniteSirasi(BaseClass parameters)
        {
            var basarisonuc = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                basarisonuc = UniteSirasiLocal(parameters);
            }
            else
            {
                basarisonuc = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/UniteTanitim/UniteSirasi", new List<string>(), this.session, this.GetType().Name);
            }
            return basarisonuc;
        }

        /// <summary>
        /// Same as the listing query but also passes derskodu, so the procedure receives six keys.
        /// Null fields throw in ToString and end in the catch.
        /// </summary>
        public TeldaRia.DefaultReturn UniteSirasiLocal(BaseClass parameters)
        {
            var basarisonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(this.o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(this.o.session.masterdb);
                    var cmd = con.CreateCommand();
                    cmd.CommandText = "exec evvavosp_unitesirasi  @sube_kodu,@akademikyil,@okul_duzey_kodu,@sinif_duzey_kodu,@sinif_sube_kodu,@ders_kodu";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@sube_kodu", this.session.evvavo.subekodu.ToString());
                    cmd.Parameters.AddWithValue("@akademikyil", this.session.evvavo.akademikyil.ToString());
                    cmd.Parameters.AddWithValue("@okul_duzey_kodu", parameters.okulduzeykodu.ToString());
                    cmd.Parameters.AddWithValue("@sinif_duzey_kodu", parameters.sinifduzeykodu.ToString());
                    cmd.Parameters.AddWithValue("@sinif_sube_kodu", parameters.sinifsubekodu.ToString());
                    cmd.Parameters.AddWithValue("@ders_kodu", parameters.derskodu.ToString());
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable ds = new DataTable();
                    da.Fill(ds);
                    basarisonuc.Basarili = true;
                    basarisonuc.Sonuc = TeldaRia.Tools.tojson(ds);
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                basarisonuc.Sonuc = ex.ToString();
                basarisonuc.Basarili = false;
            }
            return basarisonuc;
        }
        /// <summary>
        /// Dispatcher for deleting the units in parameters.ds.
        /// </summary>
        public TeldaRia.DefaultReturn UniteSil(BaseClass parameters)
        {
            var basarisonuc = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                basarisonuc = UniteSilLocal(parameters);
            }
            else
            {
                basarisonuc = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/UniteTanitim/UniteSil", new List<string>(), this.session, this.GetType().Name);
            }
            return basarisonuc;
        }

        /// <summary>
        /// Deletes each unit in parameters.ds in one transaction. For each unit it first removes
        /// the rows in related tables that refer to the unit's code, then renumbers the following
        /// units, then deletes the card itself. Any failed step rolls back the whole call.
        /// </summary>
        public TeldaRia.DefaultReturn UniteSilLocal(BaseClass parameters)
        {
            var basarisonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(this.o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(this.o.session.masterdb);
                    var cmd = con.CreateCommand();
                    var tb = new DalleDex.Evvavo.Kartlar.REEL_UNITE_TANITIM_KARTI(cmd);
                    DataTable dt = new DataTable();

                    SqlTransaction _sqlTran = con.BeginTransaction(System.Data.IsolationLevel.Serializable);

                    cmd.Transaction = _sqlTran;
                    // TabloIliskileri supplies relation descriptions; each one names a related
                    // table and the column names holding the scope codes and the referencing code.
                    var res = new ZallaNix.OrtakTanimlar.RelatedClasses();
                    var relationData = res.TabloIliskileri();
                    foreach (var list in parameters.ds)
                    {
                        // Only relations whose mastertablename equals the record class's type name
                        // are used, so the relation data must spell that name exactly.
                        var relat = relationData.FindAll(sx => sx.mastertablename == tb.GetType().Name);
                        foreach (var list2 in relat)
                        {
                            // The card loaded for every relation is the one whose guid is
                            // ds[0].unite_id, and ReadData fills tb with its codes and position.
                            tb.unite_guid = Tools.getstring(parameters.ds[0].unite_id);
                            tb.ReadData(cmd, tb.unite_guid);



                            // Table and column names come from the relation data and are
                            // concatenated into the SQL text; only the values are bound as
                            // parameters.
                            cmd.CommandText = "select * from " + list2.relatedtablename + " where " + list2.relatedfileld_subekodu + "=@subekodu and "
                                + list2.relatedfileld_akademikyil + "=@akademikyil and "
                                + list2.relatedfileld_okulduzey + "=@okulduzey and "
                                + list2.relatedfileld_sinifduzey + "=@sinifduzey and "
                                + list2.relatedfileld_sinifsubeduzey + "=@sinifsubeduzey and "
                                + list2.relatedfiledname + "=@fieldkodlast";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(session.evvavo.subekodu));
                            cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.evvavo.akademikyil));
                            cmd.Parameters.AddWithValue("@okulduzey", Tools.getstring(tb.unite_okulduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifduzey", Tools.getstring(tb.unite_sinifduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifsubeduzey", Tools.getstring(tb.unite_sinifsubekodu));
                            cmd.Parameters.AddWithValue("@fieldkodlast", Tools.getstring(tb.unite_kodu));
                            var cmda = new SqlDataAdapter(cmd);
                            var dt2 = new DataTable();
                            cmda = new SqlDataAdapter(cmd);
                            cmda.Fill(dt2);

                            // The delete runs only when the select found referencing rows, so a
                            // relation with no matches is skipped without touching the result.
                            if (dt2.Rows.Count != 0)
                            {
                                // Removes every row in the related table that matches the unit
                                // code and the scope.
                                cmd.CommandText = "DELETE FROM " + list2.relatedtablename + " WHERE " + list2.relatedfiledname + "=@fieldkod and "
                                + list2.relatedfileld_subekodu + "=@subekodu and "
                                + list2.relatedfileld_akademikyil + "=@akademikyil and "
                                + list2.relatedfileld_okulduzey + "=@okulduzey and "
                                + list2.relatedfileld_sinifduzey + "=@sinifduzey and "
                                + list2.relatedfileld_sinifsubeduzey + "=@sinifsubeduzey";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(session.evvavo.subekodu));
                                cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.evvavo.akademikyil));
                                cmd.Parameters.AddWithValue("@okulduzey", Tools.getstring(parameters.okulduzeykodu));
                                cmd.Parameters.AddWithValue("@sinifduzey", Tools.getstring(parameters.sinifduzeykodu));
                                cmd.Parameters.AddWithValue("@sinifsubeduzey", Tools.getstring(parameters.sinifsubekodu));
                                cmd.Parameters.AddWithValue("@fieldkod", Tools.getstring(tb.unite_kodu));
                                // The affected-row count is turned into a bool; zero deleted rows
                                // counts as failure and rolls everything back.
                                basarisonuc.Basarili = Tools.getbool(cmd.ExecuteNonQuery());
                                if (basarisonuc.Basarili == false)
                                {
                                    _sqlTran.Rollback();
                                    basarisonuc.Sonuc = "Ünite Silerken Bir Hata Oluştu!";
                                    return basarisonuc;
                                }

                            }

                        }

                        // Fetches the units to renumber around the deleted unit's position, using
                        // the values ReadData loaded into tb.
                        cmd.CommandText = "exec evvavosp_unitesirasorgusu @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_sirasi";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sube_kodu", TeldaRia.Tools.getstring(session.evvavo.subekodu));
                        cmd.Parameters.AddWithValue("@akademikyil", TeldaRia.Tools.getstring(session.evvavo.akademikyil));
                        cmd.Parameters.AddWithValue("@okulduzey_kodu", TeldaRia.Tools.getstring(tb.unite_okulduzeykodu));
                        cmd.Parameters.AddWithValue("@sinifduzey_kodu", TeldaRia.Tools.getstring(tb.unite_sinifduzeykodu));
                        cmd.Parameters.AddWithValue("@sinifsube_kodu", TeldaRia.Tools.getstring(tb.unite_subekodu));
                        cmd.Parameters.AddWithValue("@ders_kodu", TeldaRia.Tools.getstring(tb.unite_derskodu));
                        cmd.Parameters.AddWithValue("@unite_sirasi", TeldaRia.Tools.getstring(tb.unite_sira));
                        var sirada = new SqlDataAdapter(cmd);
                        var sirada2 = new DataTable();
                        sirada.Fill(sirada2);
                        // Numbering restarts at the deleted unit's own position.
                        int siragelen = TeldaRia.Tools.Tamsayi(tb.unite_sira);

                        // The first returned row is skipped, and row i gets the old position plus
                        // i minus one. For example, deleting at position 2 with three rows
                        // returned sets row 1 to 2 and row 2 to 3.
                        for (int i = 1; i < sirada2.Rows.Count; i++)
                        {
                            cmd.CommandText = "update REEL_UNITE_TANITIM_KARTI set   unite_sira = @unite_sirayeni where unite_guid=@unite_guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@unite_guid", TeldaRia.Tools.getstring(sirada2.Rows[i][0]));
                            cmd.Parameters.AddWithValue("@unite_sirayeni", TeldaRia.Tools.getstring(siragelen));
                            cmd.ExecuteNonQuery();
                            siragelen++;
                        }
                        // The card actually deleted is the current list entry's guid.
                        tb.unite_guid = Tools.getstring(list.unite_id);
                        // Delete returns a bool that becomes Basarili directly; false rolls back
                        // the related deletions and renumbering too.
                        basarisonuc.Basarili = tb.Delete(cmd, TeldaRia.Tools.getstring(tb.unite_guid));
                        if (basarisonuc.Basarili == false)
                        {
                            _sqlTran.Rollback();
                            basarisonuc.Sonuc = "Uniteyi Silerken Bir Hata Oluştu!";
                            return basarisonuc;
                        }
                        // Overwritten per entry; after the loop it holds the last success message.
                        basarisonuc.Sonuc = "Ünite Başarıyla Silinmiştir!";

                    }

                    // Commits only after every entry's related rows, renumbering and card deletion
                    // succeeded.
                    _sqlTran.Commit();
                    con.Close();

                }
            }
            catch (Exception ex)
            {
                basarisonuc.Sonuc = ex.ToString();
                basarisonuc.Basarili = false;
            }
            return basarisonuc;
        }

        /// <summary>
        /// Dispatcher for reading one unit card by guid.
        /// </summary>
        public TeldaRia.DefaultReturn UniteGetirGuid(BaseClass parameters)
        {
            var basarisonuc = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                basarisonuc = UniteGetirGuidLocal(parameters);
            }
            else
            {
                basarisonuc = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/UniteTanitim/UniteGetirGuid", new List<string>(), this.session, this.GetType().Name);
            }
            return basarisonuc;
        }
        /// <summary>
        /// Returns the REEL_UNITE_TANITIM_KARTI row whose unite_guid equals ds[0].unite_id, as
        /// JSON.
        /// </summary>
        public TeldaRia.DefaultReturn UniteGetirGuidLocal(BaseClass parameters)
        {
            var basarisonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(this.o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(this.o.session.masterdb);
                    var cmd = con.CreateCommand();
                    cmd.CommandText = "select * from REEL_UNITE_TANITIM_KARTI where unite_guid=@unite_guid";
                    cmd.Parameters.Clear();
                    // A null or empty ds throws here and is reported through the catch; an unknown
                    // guid returns success with an empty JSON table.
                    cmd.Parameters.AddWithValue("@unite_guid", Tools.getstring(parameters.ds[0].unite_id));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable ds = new DataTable();
                    da.Fill(ds);
                    // Success is set without checking the row count, so callers must inspect the
                    // JSON to know whether the guid was found.
                    basarisonuc.Basarili = true;
                    basarisonuc.Sonuc = TeldaRia.Tools.tojson(ds);
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                basarisonuc.Sonuc = ex.ToString();
                basarisonuc.Basarili = false;
            }
            return basarisonuc;
        }


        public TeldaRia.DefaultReturn UniteGuncelle(BaseClass parameters)
        {
            var basarisonuc = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                basarisonuc = UniteGuncelleLocal(parameters);
            }
            else
            {
                basarisonuc = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/UniteTanitim/UniteGuncelle", new List<string>(), this.session, this.GetType().Name);
            }
            return basarisonuc;
        }
        /// <summary>
        /// Updates the unit in ds[0]. It first checks whether the requested unite_kodu is already
        /// in use. If the code is free, the new code is pushed into related tables inside a
        /// transaction; if the code belongs to this same unit, only the position and fields change;
        /// any other match is rejected.
        /// </summary>
        public TeldaRia.DefaultReturn UniteGuncelleLocal(BaseClass parameters)
        {
            var basarisonuc = new TeldaRia.DefaultReturn();
            try
            { 
                using (SqlConnection con = new SqlConnection(this.o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(this.o.session.masterdb);
                    var cmd = con.CreateCommand();
                    var tb = new DalleDex.Evvavo.Kartlar.REEL_UNITE_TANITIM_KARTI(cmd);
                    // The lookup filters only by unite_kodu, not by subekodu, year or class, so
                    // any card anywhere in the table with that code counts.
                    cmd.CommandText = "Select * from REEL_UNITE_TANITIM_KARTI where unite_kodu=@update_unitekodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@update_unitekodu", Tools.getstring(parameters.ds[0].unite_kodu));
                    var dt = new DataTable();
                    var da = new SqlDataAdapter(cmd);
                    da.Fill(dt);
                    // No row means the code is changing to an unused value, so related tables must
                    // be rewritten from the old code to the new one.
                    if (dt.Rows.Count == 0)
                    {
                        // The transaction is opened only in this branch; the same-code branch
                        // below runs its statements without one.
                        SqlTransaction _sqlTran = con.BeginTransaction(System.Data.IsolationLevel.Serializable);
                        cmd.Transaction = _sqlTran;
                        var res = new ZallaNix.OrtakTanimlar.RelatedClasses();
                        var relationData = res.TabloIliskileri();
                        // Only relations whose master table name matches the record class's type
                        // name take part in the code rewrite.
                        var relat = relationData.FindAll(sx => sx.mastertablename == tb.GetType().Name);
                        foreach (var list in relat)
                        {
                            // tb is read inside this loop, so its old code, position and scope,
                            // used by the rest of this branch, come from this read.
                            tb.unite_guid = Tools.getstring(parameters.ds[0].unite_id);
                            tb.ReadData(cmd, tb.unite_guid);

                            cmd.CommandText = "select * from " + list.relatedtablename + " where " + list.relatedfileld_subekodu + "=@subekodu and "
                                + list.relatedfileld_akademikyil + "=@akademikyil and "
                                + list.relatedfileld_okulduzey + "=@okulduzey and "
                                + list.relatedfileld_sinifduzey + "=@sinifduzey and "
                                + list.relatedfileld_sinifsubeduzey + "=@sinifsubeduzey and "
                                + list.relatedfiledname + "=@fieldkodlast";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(session.evvavo.subekodu));
                            cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.evvavo.akademikyil));
                            cmd.Parameters.AddWithValue("@okulduzey", Tools.getstring(tb.unite_okulduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifduzey", Tools.getstring(tb.unite_sinifduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifsubeduzey", Tools.getstring(tb.unite_sinifsubekodu));
                            cmd.Parameters.AddWithValue("@fieldkodlast", Tools.getstring(tb.unite_kodu));
                            var cmda = new SqlDataAdapter(cmd);
                            var dt2 = new DataTable();
                            cmda = new SqlDataAdapter(cmd);
                            cmda.Fill(dt2);

                            // The update runs only when referencing rows exist, so zero-row
                            // relations never trigger the failure check below.
                            if (dt2.Rows.Count != 0)
                            {
                                // Replaces the old code with the new one in each matching related
                                // row; the old code is still in tb.unite_kodu because the card
                                // itself is updated only later.
                                cmd.CommandText = "update " + list.relatedtablename + " SET " + list.relatedfiledname + "=@fieldkodnew WHERE " + list.relatedfileld_subekodu + "=@subekodu and "
                                    + list.relatedfileld_akademikyil + "=@akademikyil and "
                                    + list.relatedfileld_okulduzey + "=@okulduzey and "
                                    + list.relatedfileld_sinifduzey + "=@sinifduzey and "
                                    + list.relatedfileld_sinifsubeduzey + "=@sinifsubeduzey and "
                                    + list.relatedfiledname + "=@fieldkodlast";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(session.evvavo.subekodu));
                                cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.evvavo.akademikyil));
                                cmd.Parameters.AddWithValue("@okulduzey", Tools.getstring(tb.unite_okulduzeykodu));
                                cmd.Parameters.AddWithValue("@sinifduzey", Tools.getstring(tb.unite_sinifduzeykodu));
                                cmd.Parameters.AddWithValue("@sinifsubeduzey", Tools.getstring(tb.unite_sinifsubekodu));
                                cmd.Parameters.AddWithValue("@fieldkodlast", Tools.getstring(tb.unite_kodu));
                                cmd.Parameters.AddWithValue("@fieldkodnew", Tools.getstring(parameters.ds[0].unite_kodu));
                                // Zero affected rows is read as failure and rolls back every
                                // related change made so far.
                                basarisonuc.Basarili = Tools.getbool(cmd.ExecuteNonQuery());
                                if (basarisonuc.Basarili == false)
                                {
                                    _sqlTran.Rollback();
                                    basarisonuc.Sonuc = "Dersi Güncellerken Bir Hata Oluştu!";
                                    return basarisonuc;
                                }

                            }

                        }

                        // Moving the unit to a later position: the units between the old and new
                        // position each move up by one.
                        if (Tools.Tamsayi(tb.unite_sira)< Tools.Tamsayi(parameters.ds[0].unite_sira))
                        {
                            // The procedure receives the old position as the lower bound and the
                            // new one as the upper bound.
                            cmd.CommandText = "exec evvavosp_unitesirasorgusu_guncelle @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_sirasikucuk,@unite_sirabuyuk";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sube_kodu", TeldaRia.Tools.getstring(session.evvavo.subekodu));
                            cmd.Parameters.AddWithValue("@akademikyil", TeldaRia.Tools.getstring(session.evvavo.akademikyil));
                            cmd.Parameters.AddWithValue("@okulduzey_kodu", TeldaRia.Tools.getstring(tb.unite_okulduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifduzey_kodu", TeldaRia.Tools.getstring(tb.unite_sinifduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifsube_kodu", TeldaRia.Tools.getstring(tb.unite_subekodu));
                            cmd.Parameters.AddWithValue("@ders_kodu", TeldaRia.Tools.getstring(tb.unite_derskodu));
                            cmd.Parameters.AddWithValue("@unite_sirasikucuk", TeldaRia.Tools.getstring(tb.unite_sira));
                            cmd.Parameters.AddWithValue("@unite_sirabuyuk", TeldaRia.Tools.getstring(parameters.ds[0].unite_sira));
                            var sirada = new SqlDataAdapter(cmd);
                            var sirada2 = new DataTable();
                            sirada.Fill(sirada2);
                            // Numbering starts at the unit's old position.
                            var siragelen =     TeldaRia.Tools.Tamsayi(tb.unite_sira);

                            // Row 0 is skipped and row i gets old position plus i minus one. For
                            // example, moving from 2 to 5 with four rows returned sets rows 1 to 3
                            // to 2, 3 and 4, leaving 5 for the edited unit.
                            for (int i = 1; i < sirada2.Rows.Count; i++)
                            {
                                cmd.CommandText = "update REEL_UNITE_TANITIM_KARTI set   unite_sira = @unite_sirayeni where unite_guid=@unite_guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@unite_guid", TeldaRia.Tools.getstring(sirada2.Rows[i][0]));
                                cmd.Parameters.AddWithValue("@unite_sirayeni", TeldaRia.Tools.getstring(siragelen));
                                cmd.ExecuteNonQuery();
                                siragelen++;
                            }
                        }
                        else
                        {
                            // Moving to an earlier position, or staying in place, reverses the
                            // bounds so the new position is the lower bound.
                            cmd.CommandText = "exec evvavosp_unitesirasorgusu_guncelle @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_sirasikucuk,@unite_sirabuyuk";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sube_kodu", TeldaRia.Tools.getstring(session.evvavo.subekodu));
                            cmd.Parameters.AddWithValue("@akademikyil", TeldaRia.Tools.getstring(session.evvavo.akademikyil));
                            cmd.Parameters.AddWithValue("@okulduzey_kodu", TeldaRia.Tools.getstring(tb.unite_okulduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifduzey_kodu", TeldaRia.Tools.getstring(tb.unite_sinifduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifsube_kodu", TeldaRia.Tools.getstring(tb.unite_subekodu));
                            cmd.Parameters.AddWithValue("@ders_kodu", TeldaRia.Tools.getstring(tb.unite_derskodu));
                            cmd.Parameters.AddWithValue("@unite_sirasikucuk", TeldaRia.Tools.getstring(parameters.ds[0].unite_sira));
                            cmd.Parameters.AddWithValue("@unite_sirabuyuk", TeldaRia.Tools.getstring(tb.unite_sira));
                            var sirada = new SqlDataAdapter(cmd);
                            var sirada2 = new DataTable();
                            sirada.Fill(sirada2);
                            // Numbering starts one above the new position.
                            var siragelen =   TeldaRia.Tools.Tamsayi(parameters.ds[0].unite_sira);

                            // Every row except the last gets new position plus i plus one. For
                            // example, moving from 5 to 2 with four rows returned sets rows 0 to 2
                            // to 3, 4 and 5; when old and new are equal, the same loop still runs
                            // over whatever the procedure returns.
                            for (int i = 0; i < sirada2.Rows.Count-1; i++)
                            {
                                cmd.CommandText = "update REEL_UNITE_TANITIM_KARTI set   unite_sira = @unite_sirayeni where unite_guid=@unite_guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@unite_guid", TeldaRia.Tools.getstring(sirada2.Rows[i][0]));
                                cmd.Parameters.AddWithValue("@unite_sirayeni", TeldaRia.Tools.getstring(siragelen+1));
                                cmd.ExecuteNonQuery();
                                siragelen++;
                            }
                        }
                        // Re-reads the card by guid through the command so the update starts from
                        // its current stored values.
                        cmd.CommandText = "select * from " + tb.GetType().Name + " where unite_guid=@unite_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@unite_guid", Tools.getstring(parameters.ds[0].unite_id));
                        // This ReadData overload runs the prepared select; when it finds nothing,
                        // no update is made but the transaction still commits and the method
                        // reports success.
                        if (tb.ReadData(cmd))
                        {
                            // Only the code, name, position and bitim_suresi change; the scope and
                            // course fields keep their stored values.
                            tb.unite_kodu = Tools.getstring(parameters.ds[0].unite_kodu);
                            tb.unite_adi = Tools.getstring(parameters.ds[0].unite_adi);
                            tb.unite_sira = Tools.getstring(parameters.ds[0].unite_sira);
                            tb.unite_bitim_suresi = Tools.getstring(parameters.ds[0].unite_bitim_suresi);
                            // Update runs on the transactional command, and a failure rolls back
                            // the related rewrites and renumbering.
                            basarisonuc = tb.Update(cmd);
                            if (basarisonuc.Basarili == false)
                            {
                                _sqlTran.Rollback();
                                return basarisonuc;
                            }
                        }
                        _sqlTran.Commit();
                        con.Close();
                    }
                    else if (dt.Rows.Count == 1 && TeldaRia.Tools.getstring(dt.Rows[0]["unite_guid"]) == TeldaRia.Tools.getstring(parameters.ds[0].unite_id))
                    {
                        // Reached when exactly one card already has the requested code and it is
                        // this unit, so the code stays the same and only the position and fields
                        // change.
                        tb.unite_guid = TeldaRia.Tools.getstring(parameters.ds[0].unite_id);
                        // Loads the current card so its old position and scope drive the
                        // renumbering below.
                        tb.ReadData(cmd, tb.unite_guid);


                        // Same renumbering as the code-change branch: a later position shifts the
                        // rows in between up by one, starting at the old position and skipping row
                        // 0.
                        if (Tools.Tamsayi(tb.unite_sira) < Tools.Tamsayi(parameters.ds[0].unite_sira))
                        {
                            cmd.CommandText = "exec evvavosp_unitesirasorgusu_guncelle @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_sirasikucuk,@unite_sirabuyuk";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sube_kodu", TeldaRia.Tools.getstring(session.evvavo.subekodu));
                            cmd.Parameters.AddWithValue("@akademikyil", TeldaRia.Tools.getstring(session.evvavo.akademikyil));
                            cmd.Parameters.AddWithValue("@okulduzey_kodu", TeldaRia.Tools.getstring(tb.unite_okulduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifduzey_kodu", TeldaRia.Tools.getstring(tb.unite_sinifduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifsube_kodu", TeldaRia.Tools.getstring(tb.unite_subekodu));
                            cmd.Parameters.AddWithValue("@ders_kodu", TeldaRia.Tools.getstring(tb.unite_derskodu));
                            cmd.Parameters.AddWithValue("@unite_sirasikucuk", TeldaRia.Tools.getstring(tb.unite_sira));
                            cmd.Parameters.AddWithValue("@unite_sirabuyuk", TeldaRia.Tools.getstring(parameters.ds[0].unite_sira));
                            var sirada = new SqlDataAdapter(cmd);
                            var sirada2 = new DataTable();
                            sirada.Fill(sirada2);
                            var siragelen = TeldaRia.Tools.Tamsayi(tb.unite_sira);

                            for (int i = 1; i < sirada2.Rows.Count; i++)
                            {
                                cmd.CommandText = "update REEL_UNITE_TANITIM_KARTI set   unite_sira = @unite_sirayeni where unite_guid=@unite_guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@unite_guid", TeldaRia.Tools.getstring(sirada2.Rows[i][0]));
                                cmd.Parameters.AddWithValue("@unite_sirayeni", TeldaRia.Tools.getstring(siragelen));
                                cmd.ExecuteNonQuery();
                                siragelen++;
                            }
                        }
                        else
                        {
                            // An earlier or equal position numbers every row except the last from
                            // the new position plus one.
                            cmd.CommandText = "exec evvavosp_unitesirasorgusu_guncelle @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_sirasikucuk,@unite_sirabuyuk";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sube_kodu", TeldaRia.Tools.getstring(session.evvavo.subekodu));
                            cmd.Parameters.AddWithValue("@akademikyil", TeldaRia.Tools.getstring(session.evvavo.akademikyil));
                            cmd.Parameters.AddWithValue("@okulduzey_kodu", TeldaRia.Tools.getstring(tb.unite_okulduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifduzey_kodu", TeldaRia.Tools.getstring(tb.unite_sinifduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifsube_kodu", TeldaRia.Tools.getstring(tb.unite_subekodu));
                            cmd.Parameters.AddWithValue("@ders_kodu", TeldaRia.Tools.getstring(tb.unite_derskodu));
                            cmd.Parameters.AddWithValue("@unite_sirasikucuk", TeldaRia.Tools.getstring(parameters.ds[0].unite_sira));
                            cmd.Parameters.AddWithValue("@unite_sirabuyuk", TeldaRia.Tools.getstring(tb.unite_sira));
                            var sirada = new SqlDataAdapter(cmd);
                            var sirada2 = new DataTable();
                            sirada.Fill(sirada2);
                            var siragelen = TeldaRia.Tools.Tamsayi(parameters.ds[0].unite_sira);

                            for (int i = 0; i < sirada2.Rows.Count - 1; i++)
                            {
                                cmd.CommandText = "update REEL_UNITE_TANITIM_KARTI set   unite_sira = @unite_sirayeni where unite_guid=@unite_guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@unite_guid", TeldaRia.Tools.getstring(sirada2.Rows[i][0]));
                                cmd.Parameters.AddWithValue("@unite_sirayeni", TeldaRia.Tools.getstring(siragelen + 1));
                                cmd.ExecuteNonQuery();
                                siragelen++;
                            }
                        }
                        // Re-reads the card and applies the submitted code, name, position and
                        // bitim_suresi.
                        cmd.CommandText = "select * from " + tb.GetType().Name + " where unite_guid=@unite_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@unite_guid", Tools.getstring(parameters.ds[0].unite_id));
                        if (tb.ReadData(cmd))
                        {
                            tb.unite_kodu = Tools.getstring(parameters.ds[0].unite_kodu);
                            tb.unite_adi = Tools.getstring(parameters.ds[0].unite_adi);
                            tb.unite_sira = Tools.getstring(parameters.ds[0].unite_sira);
                            tb.unite_bitim_suresi = Tools.getstring(parameters.ds[0].unite_bitim_suresi); 
                            // No transaction exists on this path, so a failed Update returns its
                            // result and leaves the renumbering already written in place.
                            basarisonuc = tb.Update(cmd);
                            if (basarisonuc.Basarili == false)
                            { 
                                return basarisonuc;
                            }
                        }
                    }
                    else
                    { 
                        // Any other match means the requested code belongs to a different card, so
                        // nothing is changed and the call fails with a message.
                        basarisonuc.Sonuc = "Değiştirilmek İstenen Kod Veri Tabanında Mevcuttur.Aynı Kod İki Kere Verilemez!";
                        basarisonuc.Basarili=false;
                        return basarisonuc;
                    }
                    // Both update paths that did not return early end here with success, whichever
                    // branch ran.
                    basarisonuc.Basarili = true;
                    basarisonuc.Sonuc = "Ünite Başarıyla Güncellenmiştir!";
                }
            }
            catch (Exception ex)
            {
                // The code-change branch may still hold an open transaction when an exception
                // lands here; disposing the connection rolls it back.
                basarisonuc.Sonuc = ex.ToString();
                basarisonuc.Basarili = false;
            }
            return basarisonuc;
        }

    }
}
