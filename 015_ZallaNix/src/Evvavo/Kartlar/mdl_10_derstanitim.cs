/*
 * Manages lesson definition rows: it fills the school-level, class-level and class-section
 * pickers, and it adds, lists, reads, deletes, updates and bulk-imports lessons. Every public
 * method checks the session flag localdencalis. When the flag is true it runs the matching
 * Local/Lokal method against SQL Server. Otherwise it calls the remote apireelist/DersTanitim
 * endpoint through StaticClasses.GetApiSonuc2. Each Local method opens its own connection,
 * switches to masterdb and limits every query to the session's subekodu and akademikyil (the bulk
 * import takes these from each row instead). Results come back as a DefaultReturn whose Basarili
 * flag and Sonuc text carry JSON, a message or exception text. Writes run in serializable
 * transactions, and deletes and code changes spread to the child tables listed by
 * RelatedClasses.TabloIliskileri.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using DalleDex.Evvavo.Kartlar;

namespace ZallaNix.Evvavo.Kartlar
{
    /// <summary>
    /// Model for lesson definition rows. The constructor hands o and session to BaseModel. The
    /// methods read o.connectionstring, o.session.masterdb and o.session.localdencalis from o, and
    /// apipath and reelist from session.
    /// </summary>
    public class mdl_10_derstanitim : BaseModel
    {
        /// <summary>
        /// Request shape shared by most methods. The three level codes pick the school level, class
        /// level and class section, and ds carries the lesson rows to act on.
        /// </summary>
        public class BaseClass
        {
            public string okulduzeykodu { get; set; }
            public string sinifduzeykodu { get; set; }
            public bool sinifsubevarmi { get; set; }
            public string sinifsubekodu { get; set; }
            /// <summary>
            /// DersKaydetLocal and DersSilLocal loop over every entry. DersGetirGuidLocal and
            /// DersGuncelleLocal read only ds[0], so an empty or null list there throws. That
            /// exception is caught and returned as failure text.
            /// </summary>
            public List<DersTanitimKarti> ds { get; set; }

        }
        /// <summary>
        /// One lesson as exchanged with the caller, all in text. ders_id holds the stored
        /// ders_guid, and ders_kurvarmi is turned into a bool by Tools.getbool only when it is
        /// written.
        /// </summary>
        public class DersTanitimKarti
        {
            public string ders_id { get; set; }
            public string ders_kurvarmi { get; set; }
            public string ders_diskaynakkodu { get; set; }
            public string ders_branskodu { get; set; }
            public string ders_branskadi { get; set; }
            public string ders_kodu { get; set; }
            public string ders_adi { get; set; }
            public string ders_bitim_suresi { get; set; }


        }
        /// <summary>
        /// Flat text row that combines the lesson columns with columns for the unite, konu,
        /// altkonu, kazanim and kaynak levels.
        /// </summary>
        public class ExcellTable
        {
            public string sube_kodu { get; set; }
            public string akademikyil { get; set; }
            public string okul_duzey_kodu { get; set; }
            public string sinif_duzey_kodu { get; set; }
            public string sinif_sube_kodu { get; set; }
            public string sinif_ogr_kodu { get; set; }
            public string diskaynak_kodu { get; set; }
            public string ders_branskodu { get; set; }
            public string ders_branskadi { get; set; }
            public string ders_kodu { get; set; }
            public string ders_adi { get; set; }
            public string ders_kurvarmi { get; set; }
            public string ders_bitim_suresi { get; set; }
            public string unite_kodu { get; set; }
            public string unite_sira { get; set; }
            public string unite_adi { get; set; }
            public string unite_bitim_suresi { get; set; }
            public string konu_kodu { get; set; }
            public string konu_sira { get; set; }
            public string konu_adi { get; set; }
            public string konu_bitim_suresi { get; set; }
            public string altkonu_kodu { get; set; }
            public string altkonu_sira { get; set; }
            public string altkonu_adi { get; set; }
            public string altkonu_bitim_suresi { get; set; }
            public string kazanim_sira { get; set; }
            public string kazanim_kodu { get; set; }
            public string kazanim_adi { get; set; }
            public string kazanim_bitim_suresi { get; set; }
            public string kazanim_aciklama { get; set; }
            public string kaynak_kodu { get; set; }
            public string kaynak_adi { get; set; }
            public string kaynak_test_sayisi { get; set; }
            public string kaynak_test_adi { get; set; }
            public string kaynak_odev_teslim_suresi { get; set; }
            public string kaynak_soru_sayisi { get; set; }
        }
        /// <summary>
        /// One row of a bulk import. Unlike BaseClass it carries its own sube_kodu and akademikyil,
        /// and ExcellDersKaydetLocal uses these instead of the session values, so rows in one batch
        /// may target different branches or years.
        /// </summary>
        public class ExcellTableDers
        {
            public string sube_kodu { get; set; }
            public string akademikyil { get; set; }
            public string okul_duzey_kodu { get; set; }
            public string sinif_duzey_kodu { get; set; }
            public string sinif_sube_kodu { get; set; }
            public string ders_kurvarmi { get; set; }
            public string ders_branskodu { get; set; }
            public string ders_branskadi { get; set; }
            public string diskaynak_kodu { get; set; }
            public string ders_kodu { get; set; }
            public string ders_adi { get; set; }
            public string ders_bitim_suresi { get; set; }
        }
        public mdl_10_derstanitim(Oturum o, SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// Every public method below follows this dispatch. If the localdencalis flag is true, the
        /// local query runs. Otherwise the named endpoint is called with an empty argument list
        /// plus the class name, and its DefaultReturn is returned as is.
        /// </summary>
        public DefaultReturn OkulDuzeyDoldur()
        {
            DefaultReturn x = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                x = OkulDuzeyDoldurLokal();
            }
            else
            {
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/DersTanitim/OkulDuzeyDoldur", new List<string>() { }, session, GetType().Name);
            }
            return x;
        }
        /// <summary>
        /// Runs reelistsp_okulduzeydoldur for the session branch and year and returns the school
        /// levels as JSON. This is the first step of the level cascade that feeds SinifDuzeyDoldur
        /// and SinifSubeDoldur.
        /// </summary>
        public DefaultReturn OkulDuzeyDoldurLokal()
        {
            DefaultReturn x = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    // The stored procedures and the REEL_DERS_TANITIM_KARTI table are reached in
                    // masterdb. Every local method switches to it right after opening, before any
                    // command is built.
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    // A timeout of 0 lets the procedure run without limit. The other commands in
                    // this class keep the ADO.NET default of 30 seconds.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelistsp_okulduzeydoldur @sube_kodu,@akademikyil";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil) );

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // An empty result set is reported as a failure with a "no data" message rather
                    // than as an empty JSON array, so callers must check Basarili before parsing
                    // Sonuc.
                    if (dt.Rows.Count > 0)
                    {
                        x.Basarili = true;
                        x.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        x.Basarili = false;
                        x.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    // The using block would also close the connection. This explicit Close only
                    // runs on the success path.
                    cn.Close();
                }
            }
            catch (Exception ex)
            {
                // Any SQL or conversion error ends here. The caller gets the full exception text
                // in Sonuc with Basarili false, and nothing is thrown past this method.
                x.Sonuc = ex.ToString();
                x.Basarili = false;
            }
            return x;
        }
        /// <summary>
        /// Second step of the level cascade. parameters.okulduzeykodu must already hold a value
        /// chosen from OkulDuzeyDoldur's result.
        /// </summary>
        public DefaultReturn SinifDuzeyDoldur(BaseClass parameters)
        {
            DefaultReturn x = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                x = SinifDuzeyDoldurLokal(parameters);
            }
            else
            {
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/DersTanitim/SinifDuzeyDoldur", new List<string>() { }, session, GetType().Name);
            }
            return x;
        }
        /// <summary>
        /// Same pattern as OkulDuzeyDoldurLokal, but the procedure is also filtered by the chosen
        /// school level. An empty result again counts as failure.
        /// </summary>
        public DefaultReturn SinifDuzeyDoldurLokal(BaseClass parameters)
        {
            DefaultReturn x = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandText = "exec reelistsp_sinifduzeydoldur @sube_kodu,@akademikyil,@okul_duzey_kodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    // A null okulduzeykodu goes through Tools.getstring like every other value in
                    // this class before it becomes a parameter.
                    cmd.Parameters.AddWithValue("@okul_duzey_kodu", Tools.getstring(parameters.okulduzeykodu));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        x.Basarili = true;
                        x.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        x.Basarili = false;
                        x.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    cn.Close();
                }

            }
            catch (Exception ex)
            {
                x.Sonuc = ex.ToString();
                x.Basarili = false;
            }
            return x;
        }
        /// <summary>
        /// Third step of the cascade. It needs both okulduzeykodu and sinifduzeykodu set.
        /// </summary>
        public DefaultReturn SinifSubeDoldur(BaseClass parameters)
        {
            DefaultReturn x = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                x = SinifSubeDoldurLocal(parameters);
            }
            else
            {
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/DersTanitim/SinifSubeDoldur", new List<string>() { }, session, GetType().Name);
            }
            return x;
        }
        /// <summary>
        /// Lists the class sections for the chosen school level and class level through
        /// reelistsp_sinifsubedoldur. No rows means failure with the "no data" message.
        /// </summary>
        public DefaultReturn SinifSubeDoldurLocal(BaseClass parameters)
        {
            DefaultReturn x = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandText = "exec reelistsp_sinifsubedoldur @sube_kodu,@akademikyil,@okul_duzey_kodu,@sinif_duzey_kodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyil",Tools.getstring(session.reelist.akademikyil));
                    cmd.Parameters.AddWithValue("@okul_duzey_kodu", Tools.getstring(parameters.okulduzeykodu));
                    cmd.Parameters.AddWithValue("@sinif_duzey_kodu", Tools.getstring(parameters.sinifduzeykodu));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        x.Basarili = true;
                        x.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        x.Basarili = false;
                        x.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    cn.Close();
                }

            }
            catch (Exception ex)
            {
                x.Sonuc = ex.ToString();
                x.Basarili = false;
            }
            return x;
        }
        /// <summary>
        /// Adds the lessons in parameters.ds under the chosen levels, locally or through the
        /// DersKaydet endpoint.
        /// </summary>
        public DefaultReturn DersKaydet(BaseClass parameters)
        {
            DefaultReturn x = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                x = DersKaydetLocal(parameters);
            }
            else
            {
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/DersTanitim/DersKaydet", new List<string>() { }, session, GetType().Name);
            }
            return x;
        }
        /// <summary>
        /// Inserts each lesson in ds that does not yet exist for the session branch, year and the
        /// three level codes. All checks and inserts share one serializable transaction that is
        /// committed once at the end.
        /// </summary>
        public DefaultReturn DersKaydetLocal(BaseClass parameters)
        {
            DefaultReturn x = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    // One table object is bound to cmd and reused for every row. Each field that
                    // Insert writes is set again before each insert, so earlier rows do not leak
                    // into later ones.
                    REEL_DERS_TANITIM_KARTI table = new REEL_DERS_TANITIM_KARTI(cmd);
                    DataTable dtexist = new DataTable();
                    // Serializable isolation keeps the ranges read by the existence check locked
                    // until commit, so another session cannot insert the same lesson between the
                    // check and the insert.
                    SqlTransaction sq = cn.BeginTransaction(IsolationLevel.Serializable);
                    cmd.Transaction = sq;
                    foreach (DersTanitimKarti d in parameters.ds)
                    {
                        // reelistsp_derskayitvarmi is keyed by branch, year, school level, class
                        // level, class section and ders_kodu. Any row it returns counts as
                        // "already exists".
                        cmd.CommandText = "exec reelistsp_derskayitvarmi @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                        cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                        cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(parameters.okulduzeykodu));
                        cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(parameters.sinifduzeykodu));
                        cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(parameters.sinifsubekodu));
                        cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(d.ders_kodu));
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // dtexist is reused across iterations. Clearing it first means only the
                        // current lesson's check decides the branch below.
                        dtexist.Clear();
                        da.Fill(dtexist);
                        if (dtexist.Rows.Count == 0)
                        {
                            // A fresh GUID is given to each inserted lesson. DersGetirGuid,
                            // DersSil and DersGuncelle later find the row by this value, passed
                            // back as ders_id.
                            table.ders_guid = Tools.getstring(Guid.NewGuid());
                            table.ders_subekodu = Tools.getstring(session.reelist.subekodu);
                            table.ders_akademikyil = Tools.getstring(session.reelist.akademikyil);
                            table.ders_okulduzeykodu = Tools.getstring(parameters.okulduzeykodu);
                            table.ders_sinifduzeykodu = Tools.getstring(parameters.sinifduzeykodu);
                            table.ders_sinifsubekodu = Tools.getstring(parameters.sinifsubekodu);
                            table.ders_kurvarmi = Tools.getbool(d.ders_kurvarmi);
                            table.ders_branskodu = Tools.getstring(d.ders_branskodu);
                            table.ders_bransadi = Tools.getstring(d.ders_branskadi);
                            table.ders_diskaynakkodu = Tools.getstring(d.ders_diskaynakkodu);
                            table.ders_kodu = Tools.getstring(d.ders_kodu);
                            table.ders_adi = Tools.getstring(d.ders_adi);
                            table.ders_bitim_suresi = Tools.getstring(d.ders_bitim_suresi);

                            // Insert's own DefaultReturn replaces x. On failure the whole
                            // transaction is rolled back and every earlier insert in this call is
                            // undone.
                            x = table.Insert(cmd);
                            if (!x.Basarili)
                            {
                                sq.Rollback();
                                return x;
                            }
                            x.Sonuc = "Dersler Başarıyla Eklenmiştir!";
                        }
                        else
                        {
                            // A duplicate only records a failure message, and the loop goes on.
                            // For rows A (new), B (existing), C (new), A and C are inserted and
                            // committed, and x ends with C's success message. If the duplicate is
                            // the last row, x reports failure even though earlier inserts were
                            // committed.
                            x.Basarili = false;
                            x.Sonuc = "Dış Kaynak Kodu:" + d.ders_diskaynakkodu + " Ders Kodu:" + d.ders_kodu + " Ders Adi:" + d.ders_adi + " olan ders zaten mevcuttur.Lütfen kaydetmek istediğiniz dersleri kontrol ediniz!";
                        }
                    }
                    // The commit runs even when ds is empty. In that case x stays the default
                    // DefaultReturn.
                    sq.Commit();
                }
            }
            catch (Exception ex)
            {
                x.Sonuc = ex.ToString();
                x.Basarili = false;
            }
            return x;
        }
        /// <summary>
        /// Lists the lessons stored under the chosen school level, class level and class section.
        /// </summary>
        public DefaultReturn DersListele(BaseClass parameters)
        {
            DefaultReturn x = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                x = DersListeleLocal(parameters);
            }
            else
            {
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/DersTanitim/DersListele", new List<string>() { }, session, GetType().Name);
            }
            return x;
        }
        /// <summary>
        /// Unlike the level fill methods, an empty result is still a success here and Sonuc holds
        /// an empty JSON table.
        /// </summary>
        public DefaultReturn DersListeleLocal(BaseClass parameters)
        {
            DefaultReturn x = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandText = "exec reelistsp_derslistele @sube_kodu,@akademikyil,@okul_duzey_kodu,@sinif_duzey_kodu,@sinif_sube_kodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    cmd.Parameters.AddWithValue("@okul_duzey_kodu", Tools.getstring(parameters.okulduzeykodu));
                    cmd.Parameters.AddWithValue("@sinif_duzey_kodu", Tools.getstring(parameters.sinifduzeykodu));
                    cmd.Parameters.AddWithValue("@sinif_sube_kodu", Tools.getstring(parameters.sinifsubekodu));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    x.Basarili = true;
                    x.Sonuc =Tools.tojson(dt);
                    cn.Close();
                }
            }
            catch (Exception ex)
            {
                x.Sonuc = ex.ToString();
                x.Basarili = false;
            }
            return x;
        }
        /// <summary>
        /// Deletes the lessons in parameters.ds together with their rows in related tables.
        /// </summary>
        public DefaultReturn DersSil(BaseClass parameters)
        {
            DefaultReturn x = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                x = DersSilLocal(parameters);
            }
            else
            {
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/DersTanitim/DersSil", new List<string>() { }, session, GetType().Name);
            }
            return x;
        }

        /// <summary>
        /// For each lesson, child rows in every related table are removed first and then the lesson
        /// row itself. All of it runs in one serializable transaction, so any failure rolls back
        /// the whole batch.
        /// </summary>
        public DefaultReturn DersSilLocal(BaseClass parameters)
        {
            DefaultReturn x = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    REEL_DERS_TANITIM_KARTI table = new REEL_DERS_TANITIM_KARTI(cmd);
                    DataTable dtexist = new DataTable();
                    SqlTransaction sq = cn.BeginTransaction(IsolationLevel.Serializable);
                    cmd.Transaction = sq;

                    // TabloIliskileri returns relation entries. Each entry names a related table
                    // and its columns for branch, year, the three levels and the lesson code.
                    RelatedClasses rc = new RelatedClasses();
                    List<RelatedClasses.RelatedTables> lrt = rc.TabloIliskileri();
                    foreach (DersTanitimKarti d in parameters.ds)
                    {
                        // Keeps only the relations whose master table name equals this table
                        // class's name, so just the tables that point at lesson rows are visited.
                        List<RelatedClasses.RelatedTables> cizilecek_tablolar = lrt.FindAll(sx => sx.mastertablename == table.GetType().Name);
                        foreach (RelatedClasses.RelatedTables drow in cizilecek_tablolar)
                        {
                            // ReadData loads the stored lesson by guid into table. This supplies
                            // the stored level codes and ders_kodu that the child lookup below
                            // matches on.
                            table.ders_guid = Tools.getstring(parameters.ds[0].ders_id);
                            table.ReadData(cmd, table.ders_guid);
                            // Table and column names from the relation entry are pasted into the
                            // SQL text, while all values go in as parameters. This select only
                            // decides whether a DELETE is needed.
                            cmd.CommandText = "select * from " + drow.relatedtablename + " where " + drow.relatedfileld_subekodu + "=@subekodu and " + drow.relatedfileld_akademikyil + "=@akademikyil and " + drow.relatedfileld_okulduzey + "=@okulduzey and " + drow.relatedfileld_sinifduzey + "=@sinifduzey and " + drow.relatedfileld_sinifsubeduzey + "=@sinifsubeduzey and " + drow.relatedfiledname + "=@fieldkodlast";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(session.reelist.subekodu));
                            cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                            cmd.Parameters.AddWithValue("@okulduzey", Tools.getstring(table.ders_okulduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifduzey", Tools.getstring(table.ders_sinifduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifsubeduzey", Tools.getstring(table.ders_sinifsubekodu));
                            cmd.Parameters.AddWithValue("@fieldkodlast", Tools.getstring(table.ders_kodu));
                            SqlDataAdapter da = new SqlDataAdapter(cmd);
                            DataTable dt = new DataTable();
                            da = new SqlDataAdapter(cmd);
                            da.Fill(dt);
                            // The DELETE is skipped when no child rows match, because its
                            // affected-row count of 0 would otherwise be read as failure below.
                            if (dt.Rows.Count != 0)
                            {
                                // The scope of this DELETE uses the level codes from parameters,
                                // while the select above used the codes read from the stored row.
                                cmd.CommandText = "DELETE FROM " + drow.relatedtablename + " WHERE " + drow.relatedfiledname + "=@fieldkod and " + drow.relatedfileld_subekodu + "=@subekodu and " + drow.relatedfileld_akademikyil + "=@akademikyil and " + drow.relatedfileld_okulduzey + "=@okulduzey and " + drow.relatedfileld_sinifduzey + "=@sinifduzey and " + drow.relatedfileld_sinifsubeduzey + "=@sinifsubeduzey";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(session.reelist.subekodu));
                                cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                                cmd.Parameters.AddWithValue("@okulduzey", Tools.getstring(parameters.okulduzeykodu));
                                cmd.Parameters.AddWithValue("@sinifduzey", Tools.getstring(parameters.sinifduzeykodu));
                                cmd.Parameters.AddWithValue("@sinifsubeduzey", Tools.getstring(parameters.sinifsubekodu));
                                cmd.Parameters.AddWithValue("@fieldkod", Tools.getstring(table.ders_kodu));
                                // ExecuteNonQuery returns the affected row count, which
                                // Tools.getbool turns into the success flag. If the flag is false,
                                // the transaction is rolled back and a fixed error message is
                                // returned.
                                x.Basarili = Tools.getbool(cmd.ExecuteNonQuery());
                                if (!x.Basarili)
                                {
                                    sq.Rollback();
                                    x.Sonuc = "Dersi Silerken Bir Hata Oluştu!";
                                    return x;
                                }
                            }
                        }
                        // After the children, the lesson row is deleted by its own ders_id through
                        // table.Delete, which returns a bool.
                        table.ders_guid = Tools.getstring(d.ders_id);
                        x.Basarili = table.Delete(cmd, Tools.getstring(table.ders_guid));
                        if (!x.Basarili)
                        {
                            sq.Rollback();
                            x.Sonuc = "Dersi Silerken Bir Hata Oluştu!";
                            return x;
                        }
                        x.Sonuc = "Ders Başarıyla Silinmiştir!";
                    }
                    // The commit runs only after every lesson and its children have been deleted
                    // without a failure.
                    sq.Commit();
                    cn.Close();
                }
            }
            catch (Exception ex)
            {
                x.Sonuc = ex.ToString();
                x.Basarili = false;
            }
            return x;
        }
        /// <summary>
        /// Fetches one lesson row by its guid, locally or through the DersGetirGuid endpoint.
        /// </summary>
        public DefaultReturn DersGetirGuid(BaseClass parameters)
        {
            DefaultReturn x = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                x = DersGetirGuidLocal(parameters);
            }
            else
            {
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/DersTanitim/DersGetirGuid", new List<string>() { }, session, GetType().Name);
            }
            return x;
        }

        /// <summary>
        /// Selects the REEL_DERS_TANITIM_KARTI row whose ders_guid equals ds[0].ders_id. A missing
        /// row still returns success with an empty JSON table.
        /// </summary>
        public DefaultReturn DersGetirGuidLocal(BaseClass parameters)
        {
            DefaultReturn x = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandText = "select * from REEL_DERS_TANITIM_KARTI where ders_guid=@ders_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ders_guid", Tools.getstring(parameters.ds[0].ders_id));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    x.Basarili = true;
                    x.Sonuc = Tools.tojson(dt);
                    cn.Close();
                }
            }
            catch (Exception ex)
            {
                x.Sonuc = ex.ToString();
                x.Basarili = false;
            }
            return x;
        }

        /// <summary>
        /// Updates the code, name and bitim_suresi of the lesson in ds[0], locally or through the
        /// DersGuncelle endpoint.
        /// </summary>
        public DefaultReturn DersGuncelle(BaseClass parameters)
        {
            DefaultReturn x = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                x = DersGuncelleLocal(parameters);
            }
            else
            {
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/DersTanitim/DersGuncelle", new List<string>() { }, session, GetType().Name);
            }
            return x;
        }

        /// <summary>
        /// First looks for stored lessons that already use the new code, then takes one of three
        /// paths: the code changes and spreads to child tables, the code stays the same and only
        /// this row is updated, or a conflict is reported.
        /// </summary>
        public DefaultReturn DersGuncelleLocal(BaseClass parameters)
        {
            DefaultReturn x = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    REEL_DERS_TANITIM_KARTI table = new REEL_DERS_TANITIM_KARTI(cmd);
                    
                    // The clash check covers branch, year, school level and class level but not
                    // class section, so the same code in another section of the same class level
                    // also counts as taken.
                    cmd.CommandText = "select * from REEL_DERS_TANITIM_KARTI where ders_subekodu=@sube_kodu and ders_akademikyil=@akademik_yil and ders_okulduzeykodu=@okulduzey and ders_sinifduzeykodu=@sinifduzey and ders_kodu=@update_ders_kodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    cmd.Parameters.AddWithValue("@akademik_yil", Tools.getstring(session.reelist.akademikyil));
                    cmd.Parameters.AddWithValue("@okulduzey", Tools.getstring(parameters.okulduzeykodu));
                    cmd.Parameters.AddWithValue("@sinifduzey", Tools.getstring(parameters.sinifduzeykodu));
                    cmd.Parameters.AddWithValue("@update_ders_kodu", Tools.getstring(parameters.ds[0].ders_kodu));
                    DataTable dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt);
                    // No row means the new code is unused, so the lesson is being given a new code
                    // and every child table must follow it.
                    if (dt.Rows.Count == 0) // Girilen Yeni Ders Kodu Daha Önce Girilmiş Değil
                    {
                        // A transaction is opened only on this path, because it changes several
                        // tables that must succeed or fail together.
                        SqlTransaction sq = cn.BeginTransaction(IsolationLevel.Serializable);
                        cmd.Transaction = sq;

                        RelatedClasses rc = new RelatedClasses();
                        List<RelatedClasses.RelatedTables> lrt = rc.TabloIliskileri();
                        List<RelatedClasses.RelatedTables> cizilecek_tablolar = lrt.FindAll(sx => sx.mastertablename == table.GetType().Name);
                        // For each related table, the stored row (still holding the old code) is
                        // reloaded and matching child rows are switched to the new code. For
                        // example, stored code MAT renamed to MAT2 turns MAT into MAT2 in child
                        // rows with the same branch, year and levels.
                        foreach (RelatedClasses.RelatedTables drow in cizilecek_tablolar)
                        {
                            table.ders_guid = Tools.getstring(parameters.ds[0].ders_id);
                            table.ReadData(cmd, table.ders_guid);
                            cmd.CommandText = "select * from " + drow.relatedtablename + " where " + drow.relatedfileld_subekodu + "=@subekodu and " + drow.relatedfileld_akademikyil + "=@akademikyil and " + drow.relatedfileld_okulduzey + "=@okulduzey and " + drow.relatedfileld_sinifduzey + "=@sinifduzey and " + drow.relatedfileld_sinifsubeduzey + "=@sinifsubeduzey and " + drow.relatedfiledname + "=@fieldkodlast";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(session.reelist.subekodu));
                            cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                            cmd.Parameters.AddWithValue("@okulduzey", Tools.getstring(table.ders_okulduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifduzey", Tools.getstring(table.ders_sinifduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifsubeduzey", Tools.getstring(table.ders_sinifsubekodu));
                            cmd.Parameters.AddWithValue("@fieldkodlast", Tools.getstring(table.ders_kodu));
                            SqlDataAdapter da2 = new SqlDataAdapter(cmd);
                            DataTable dt2 = new DataTable();
                            da2 = new SqlDataAdapter(cmd);
                            da2.Fill(dt2);
                            // Tables with no matching child rows are skipped, since an UPDATE
                            // affecting 0 rows would be turned into a failure and a rollback.
                            if (dt2.Rows.Count > 0) // Seçilen Dersin Bağlı Tablolarda Kayıtları Güncelleniyor
                            {
                                cmd.CommandText = "update " + drow.relatedtablename + " SET " + drow.relatedfiledname + "=@fieldkodnew WHERE " + drow.relatedfileld_subekodu + "=@subekodu and " + drow.relatedfileld_akademikyil + "=@akademikyil and " + drow.relatedfileld_okulduzey + "=@okulduzey and " + drow.relatedfileld_sinifduzey + "=@sinifduzey and " + drow.relatedfileld_sinifsubeduzey + "=@sinifsubeduzey and " + drow.relatedfiledname + "=@fieldkodlast";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(session.reelist.subekodu));
                                cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                                cmd.Parameters.AddWithValue("@okulduzey", Tools.getstring(table.ders_okulduzeykodu));
                                cmd.Parameters.AddWithValue("@sinifduzey", Tools.getstring(table.ders_sinifduzeykodu));
                                cmd.Parameters.AddWithValue("@sinifsubeduzey", Tools.getstring(table.ders_sinifsubekodu));
                                cmd.Parameters.AddWithValue("@fieldkodlast", Tools.getstring(table.ders_kodu));
                                cmd.Parameters.AddWithValue("@fieldkodnew", Tools.getstring(parameters.ds[0].ders_kodu));
                                // As in the delete path, the affected row count goes through
                                // Tools.getbool. A false result rolls back every child update made
                                // so far.
                                x.Basarili = Tools.getbool(cmd.ExecuteNonQuery());
                                if (!x.Basarili)
                                {
                                    sq.Rollback();
                                    x.Sonuc = "Dersi Güncellerken Bir Hata Oluştu!";
                                    return x;
                                }
                            }
                        }
                        //keyi değişik olan dersi update ediyoruz

                        cmd.CommandText = "select * from " + table.GetType().Name + " where ders_guid=@ders_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ders_guid", Tools.getstring(parameters.ds[0].ders_id));
                        // The row is read again by guid. Only ders_kodu, ders_adi and
                        // ders_bitim_suresi are overwritten, and all other columns keep their
                        // stored values for Update.
                        if (table.ReadData(cmd))
                        {
                            table.ders_kodu = Tools.getstring(parameters.ds[0].ders_kodu);
                            table.ders_adi = Tools.getstring(parameters.ds[0].ders_adi);
                            table.ders_bitim_suresi = Tools.getstring(parameters.ds[0].ders_bitim_suresi);
                            // If ReadData finds no row, no update happens, yet the transaction
                            // still commits and success is reported.
                            x = table.Update(cmd);
                            if (!x.Basarili)
                            {
                                sq.Rollback();
                                return x;
                            }
                        }
                        sq.Commit();
                        cn.Close();
                    }
                    else if (dt.Rows.Count == 1 && Tools.getstring(dt.Rows[0]["ders_guid"]) == Tools.getstring(parameters.ds[0].ders_id))
                    {
                        //keyi değişik olmayan dersi güncelle
                        cmd.CommandText = "select * from " + table.GetType().Name + " where ders_guid=@ders_guid";
                        // This path runs when exactly one row holds the new code and that row is
                        // the lesson itself. Since the code is unchanged, no child table needs
                        // touching and no transaction is opened.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ders_guid", Tools.getstring(parameters.ds[0].ders_id));
                        if (table.ReadData(cmd))
                        {
                            table.ders_kodu = Tools.getstring(parameters.ds[0].ders_kodu);
                            table.ders_adi = Tools.getstring(parameters.ds[0].ders_adi);
                            table.ders_bitim_suresi = Tools.getstring(parameters.ds[0].ders_bitim_suresi);
                            // A failed Update returns its own DefaultReturn directly. Otherwise
                            // control falls through to the shared success message below.
                            x = table.Update(cmd);
                            if (!x.Basarili)
                            {
                                return x;
                            }
                        }
                    }
                    else
                    {
                        // Reached when the new code belongs to a different lesson or to more than
                        // one row, so no change is written.
                        x.Sonuc = "Değiştirilmek İstenen Kod Veri Tabanında Mevcuttur.Aynı Kod İki Kere Verilemez!";
                        x.Basarili = false;
                        return x;
                    }

                    // Both update paths end here, so the success message replaces whatever Update
                    // put in Sonuc.
                    x.Basarili = true;
                    x.Sonuc = "Ders Başarıyla Güncellenmiştir!";
                }
            }
            catch (Exception ex)
            {
                x.Sonuc = ex.ToString();
                x.Basarili = false;
            }
            return x;
        }

        /// <summary>
        /// Bulk-imports lesson rows, locally or through the ExcellDersKaydet endpoint.
        /// </summary>
        public DefaultReturn ExcellDersKaydet(List<ExcellTableDers> parameters)
        {
            DefaultReturn x = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                x = ExcellDersKaydetLocal(parameters);
            }
            else
            {
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/DersTanitim/ExcellDersKaydet", new List<string>() { }, session, GetType().Name);
            }
            return x;
        }
        /// <summary>
        /// Inserts every imported row inside one serializable transaction. Unlike DersKaydetLocal,
        /// a single existing lesson aborts and rolls back the entire import.
        /// </summary>
        public DefaultReturn ExcellDersKaydetLocal(List<ExcellTableDers> parameters)
        {
            DefaultReturn x = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    REEL_DERS_TANITIM_KARTI table = new REEL_DERS_TANITIM_KARTI(cmd);
                    DataTable dtexist = new DataTable();
                    SqlTransaction sq = cn.BeginTransaction(IsolationLevel.Serializable);
                    cmd.Transaction = sq;
                    // Each row is checked and inserted with its own branch, year and level codes,
                    // not the session values.
                    foreach (ExcellTableDers d in parameters)
                    {
                        cmd.CommandText = "exec reelistsp_derskayitvarmi @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(d.sube_kodu));
                        cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(d.akademikyil));
                        cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(d.okul_duzey_kodu));
                        cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(d.sinif_duzey_kodu));
                        cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(d.sinif_sube_kodu));
                        cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(d.ders_kodu));
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        da.Fill(dtexist);
                        // For three rows where the third already exists, the first two inserts are
                        // rolled back and only the message about the third is returned.
                        if (dtexist.Rows.Count == 0)
                        {
                            // Each imported lesson gets a new GUID as its ders_guid, as in
                            // DersKaydetLocal.
                            table.ders_guid = Tools.getstring(Guid.NewGuid());
                            table.ders_subekodu = Tools.getstring(d.sube_kodu);
                            table.ders_akademikyil = Tools.getstring(d.akademikyil);
                            table.ders_okulduzeykodu = Tools.getstring(d.okul_duzey_kodu);
                            table.ders_sinifduzeykodu = Tools.getstring(d.sinif_duzey_kodu);
                            table.ders_sinifsubekodu = Tools.getstring(d.sinif_sube_kodu);
                            table.ders_kurvarmi = Tools.getbool(d.ders_kurvarmi);
                            table.ders_diskaynakkodu = Tools.getstring(d.diskaynak_kodu);
                            table.ders_kodu = Tools.getstring(d.ders_kodu);
                            table.ders_adi = Tools.getstring(d.ders_adi);
                            table.ders_bitim_suresi = Tools.getstring(d.ders_bitim_suresi);
                            // A failed insert rolls back every row inserted so far in this import
                            // and returns Insert's result.
                            x = table.Insert(cmd);
                            if (!x.Basarili)
                            {
                                sq.Rollback();
                                return x;
                            }
                            x.Sonuc = "Dersler Başarıyla Eklenmiştir!";
                        }
                        else
                        {
                            // The rollback here, before returning, undoes all earlier inserts of
                            // this batch, so the import is all or nothing.
                            sq.Rollback();
                            x.Sonuc = "Sube Kodu=" + d.sube_kodu + " Akademik Yıl=" + d.akademikyil + " Okul Düzey Kodu=" + d.okul_duzey_kodu + " Sınıf Duzey Kodu=" + d.sinif_duzey_kodu + " Ders Kodu=" + d.ders_kodu + " olan " + d.ders_adi + " dersi zaten bulunmamaktadır. Aynı ders tekrar kayıt edilemez.";
                            x.Basarili = false;
                            return x;
                        }
                    }
                    // The commit is reached only when every row was new and inserted. With an
                    // empty list nothing is written and x stays the default.
                    sq.Commit();
                }
            }
            catch (Exception ex)
            {
                x.Sonuc = ex.ToString();
                x.Basarili = false;
            }
            return x;
        }

    }
}
