/*
 * Keeps track of which class section each student's school-level record points to, through its
 * ogrdzy_sinifsubeguid field, and reads section rosters back as JSON or as printable HTML. It also
 * maintains a separate table of virtual-class memberships. Most public operations come in pairs:
 * the plain method reads o.session.localdencalis and either calls its local twin or posts to a
 * matching route under session.apipath + apireelist/api_1096/ through StaticClasses.GetApiSonuc2.
 * Each local method opens its own SqlConnection, switches to the database named by
 * o.session.masterdb, and reports through a DefaultReturn, where Basarili marks success and Sonuc
 * carries a message, a JSON table or an HTML page. Record objects such as
 * REEL_OKULSINIFDUZEYBILGILERI are handed the method's single SqlCommand right after its
 * CommandText and parameters are set. SanalSinifOgrenciListesi and the list-based Kaydet overload
 * have no local/remote switch and always use the database directly.
 */
using DalleDex.Structure;
using TeldaRia;
using TeldaRia.Utilities;
using DalleDex;
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.OlcmeDegerlendirme;
using DalleDex.Evvavo.OgrenciKayit;
using DalleDex.Evvavo.Sistem.Kartlar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ZallaNix.Evvavo.OgrenciKayit.Operasyonlar
{
    /// <summary>
    /// Declares no fields of its own, so each method can be called on its own without any earlier
    /// call preparing state.
    /// </summary>
    public class mdl_1096_ogrencisubeatama : BaseModel
    {
        /// <summary>
        /// Both arguments go to BaseModel. The methods below read the connection string and session
        /// settings through its o and session members.
        /// </summary>
        public mdl_1096_ogrencisubeatama(Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// One entry of the assignment list BaseClass.ds. KaydetLokal reads only ogrdzy_guid, to
        /// find the level record it points at the chosen section. TumSubeOgrencileriniBosaltLocal
        /// reads only ogr_guid, to find the student.
        /// </summary>
        public class Src
        {
            public Guid ogr_guid { get; set; }
            public Guid ogrdzy_guid { get; set; }

        }
        /// <summary>
        /// Has the same shape as Src but is used for releases. KaydetLokal looks up each
        /// ogrdzy_guid in this list and writes Guid.Empty into that record's section.
        /// </summary>
        public class SrcGeri
        {
            public Guid ogr_guid { get; set; }
            public Guid ogrdzy_guid { get; set; }

        }
        /// <summary>
        /// Request body for the Kaydet family. KaydetLokal needs both lists to be non-null, because
        /// it reads Count on each of them. A null list throws and ends in the catch block with
        /// Basarili false.
        /// </summary>
        public class BaseClass
        {
            public List<Src> ds { get; set; }
            public List<SrcGeri> dskaldir { get; set; }

        }
        /// <summary>
        /// Entry point for assigning and releasing sections. When localdencalis converts to true,
        /// the work runs through KaydetLokal. Otherwise bc is serialized with Tools.tojson and sent
        /// as the single element of the argument list to the api_1096/Kaydet route. The
        /// DefaultReturn that comes back is returned unchanged.
        /// </summary>
        public DefaultReturn Kaydet(BaseClass bc, string subekodu, string akademikyilkodu, string sinifsubeguid)
        {
            DefaultReturn dRet = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dRet = KaydetLokal(bc, subekodu, akademikyilkodu, sinifsubeguid);
            }
            else
            {
                dRet = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireelist/api_1096/Kaydet", new List<string>() {Tools.tojson(bc)} , session, GetType().Name);
            }
            return dRet;

        }
        /// <summary>
        /// Applies every assignment in bc.ds and then every release in bc.dskaldir inside one
        /// ReadCommitted transaction, so either all listed level records change or none do. The
        /// first record that cannot be read or updated rolls back the whole batch and returns at
        /// once. The transaction is committed only when both loops finish.
        /// </summary>
        public DefaultReturn KaydetLokal(BaseClass bc, string subekodu, string akademikyilkodu, string sinifsubeguid)
        {
            DefaultReturn dRet = new DefaultReturn();

            // Catches any exception, including one from a SQL call or from a null list in bc, and
            // returns its full text in Sonuc with Basarili false.
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // Every query in this method runs against the master database named in the
                    // session, not the connection string's default catalog.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_OGRENCILER OGR = new REEL_OGRENCILER(cmd);
                    // OGRDZY's ReadData and Update are passed this same cmd. Assigning
                    // cmd.Transaction further down is therefore enough to enlist every read and
                    // update in the batch.
                    REEL_OKULSINIFDUZEYBILGILERI OGRDZY = new REEL_OKULSINIFDUZEYBILGILERI(cmd);



                    OGR.Temizle();

                    // Rejects a call with nothing to do before any transaction exists, so this
                    // path needs no rollback. If ds is non-empty, the && skips dskaldir here, but
                    // the check at the second loop still reads dskaldir.Count.
                    if (bc.ds.Count == 0 && bc.dskaldir.Count == 0)
                    {
                        dRet.Basarili = false;
                        dRet.Sonuc = "Şube Atamak İstediğiniz Veya Kaldırmak İstediğiniz Öğrenciyi Seçmelisiniz ...";
                        return dRet;
                    }

                    // One ReadCommitted transaction spans both loops. If an exception escapes
                    // after this point, the catch block neither commits nor rolls back, and the
                    // transaction ends uncommitted with the disposed connection.
                    SqlTransaction ts = cn.BeginTransaction(IsolationLevel.ReadCommitted);
                    // SqlClient refuses to execute a command on a connection that has a pending
                    // local transaction unless the command carries that transaction. This
                    // assignment must therefore come before the first query.
                    cmd.Transaction = ts;

                    if (bc.ds.Count > 0)
                    {
                        foreach (Src ds in bc.ds)
                        {


                            // The level record is looked up by its own key ogrdzy_guid, not by
                            // student. with(nolock) reads it without taking shared locks, even
                            // inside the transaction.
                            cmd.CommandText = "select * from REEL_OKULSINIFDUZEYBILGILERI with(nolock) where ogrdzy_guid=@ogrdzy_guid ";
                            // cmd is reused on every pass, so the parameter from the previous pass
                            // is removed before the new one is added.
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ogrdzy_guid", Tools.getguid(ds.ogrdzy_guid));


                            // If ReadData finds no matching level record, the whole batch is
                            // abandoned rather than that entry being skipped.
                            if (OGRDZY.ReadData(cmd))
                            {
                                OGRDZY.ogrdzy_lastupdate=DateTime.Now;
                                OGRDZY.ogrdzy_lastupuser = o.session.userid;
                                // Every record in ds receives the same section: the sinifsubeguid
                                // argument converted with Tools.getguid.
                                OGRDZY.ogrdzy_sinifsubeguid = Tools.getguid(sinifsubeguid);

                                // dRet is replaced by each Update result, so a failure message
                                // from the record object survives and is prefixed below.
                                dRet = OGRDZY.Update(cmd);
                                if (!dRet.Basarili)
                                {
                                    // The rollback also undoes the updates already made for
                                    // earlier entries in this call, not just the failing one.
                                    ts.Rollback();
                                    dRet.Sonuc = "Kaydetme Hatası: " + dRet.Sonuc;
                                    return dRet;
                                }
                            }
                            else
                            {
                                ts.Rollback();
                                dRet.Basarili = false;
                                dRet.Sonuc = "Öğrenci Okul Sınıf Düzeyi Bulunamadı ...";
                                return dRet;
                            }
                        }
                    }
                    // Releases run after all assignments. If the same ogrdzy_guid appears in both
                    // lists, the record is first given sinifsubeguid and then cleared here, so the
                    // release wins. For example, ds=[X] with dskaldir=[X] leaves X holding
                    // Guid.Empty after the commit.
                    if (bc.dskaldir.Count > 0)
                    {
                        foreach (SrcGeri ds in bc.dskaldir)
                        {
                            cmd.CommandText = "select * from REEL_OKULSINIFDUZEYBILGILERI with(nolock) where ogrdzy_guid=@ogrdzy_guid ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ogrdzy_guid", Tools.getguid(ds.ogrdzy_guid));

                            if (OGRDZY.ReadData(cmd))
                            {
                                OGRDZY.ogrdzy_lastupdate = DateTime.Now;
                                OGRDZY.ogrdzy_lastupuser = o.session.userid;
                                // A release writes Guid.Empty through the same conversion. The
                                // level record is kept; only its section link is cleared.
                                OGRDZY.ogrdzy_sinifsubeguid = Tools.getguid(Guid.Empty);

                                dRet = OGRDZY.Update(cmd);
                                if (!dRet.Basarili)
                                {
                                    ts.Rollback();
                                    dRet.Sonuc = "Kaydetme Hatası: " + dRet.Sonuc;
                                    return dRet;
                                }
                            }
                            else
                            {
                                ts.Rollback();
                                dRet.Basarili = false;
                                dRet.Sonuc = "Öğrenci Okul Sınıf Düzeyi Bulunamadı ...";
                                return dRet;
                            }
                        }
                    }

                    // Sonuc and Basarili are set before Commit. If Commit throws, the catch block
                    // overwrites both with the exception.
                    dRet.Sonuc = "Kayıt Başarılı";
                    dRet.Basarili = true;
                    ts.Commit();
                }
            }
            catch (Exception ex)
            {
                // Sonuc receives ex.ToString(), which includes the exception type and stack trace,
                // not just the message.
                dRet.Basarili = false;
                dRet.Sonuc = ex.ToString();
            }
            return dRet;
        }
        /// <summary>
        /// Chooses between Listelelocal and the api_1096/Listele route by the session's
        /// localdencalis flag. The remote call is made with an empty argument list.
        /// </summary>
        public DefaultReturn Listele(string okulduzeyguid, string sinifduzeyguid, string akademikyilkodu, string subekodu, string sinifsubeguid)
        {
            DefaultReturn dRet = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dRet = Listelelocal( okulduzeyguid,  sinifduzeyguid,  akademikyilkodu,  subekodu, sinifsubeguid);
            }
            else
            {
                dRet = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireelist/api_1096/Listele", new List<string>(), session, GetType().Name);
            }
            return dRet;
        }
        /// <summary>
        /// Returns, as a JSON table, the students that reelistsp_1096_ogrencilist yields for the
        /// given year, branch code, school level, grade level and section. A blank sinifsubeguid is
        /// refused, and an empty result is reported as a failure rather than as an empty table.
        /// </summary>
        public DefaultReturn Listelelocal(string okulduzeyguid, string sinifduzeyguid, string akademikyilkodu, string subekodu, string sinifsubeguid)
        {
            DefaultReturn dRet = new DefaultReturn();
            // Here the try sits inside the using block, so the connection is disposed only after
            // the catch block has built its message.
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // The section check runs after the connection is already open. It tests only
                    // whether the text is blank; any non-blank string passes and is then converted
                    // by Tools.getguid.
                    if (string.IsNullOrEmpty(Tools.getstring(sinifsubeguid)))
                    {
                        dRet.Basarili = false;
                        dRet.Sonuc = "Sınıf Şubesi Seçiniz Seçiniz";
                        return dRet;
                    }

                    // Parameters are bound by position in the exec text, so their order here must
                    // match the procedure's own parameter order: year, branch code, school level,
                    // grade level, section.
                    cmd.CommandText = @"exec reelistsp_1096_ogrencilist @akademikyil,@subekodu,@okulduzeyguid,@sinifduzeyguid,@sinifsubeguid";
                    cmd.Parameters.Clear();
                    // Year and branch code are sent as strings. The three identifiers go through
                    // Tools.getguid.
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyilkodu));
                    cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(subekodu));
                    cmd.Parameters.AddWithValue("@okulduzeyguid", Tools.getguid(okulduzeyguid));
                    cmd.Parameters.AddWithValue("@sinifduzeyguid", Tools.getguid(sinifduzeyguid));
                    cmd.Parameters.AddWithValue("@sinifsubeguid", Tools.getguid(sinifsubeguid));

                    // Fill leaves an already open connection open, so the same connection stays
                    // usable afterwards.
                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    System.Data.DataTable dt = new System.Data.DataTable();
                    da.Fill(dt);

                    // No rows is treated as a failure with a message, so a successful return from
                    // this method never carries an empty table.
                    if (dt.Rows.Count == 0)
                    {
                        dRet.Basarili = false;
                        dRet.Sonuc = "Öğrenci Bulunamadı. ";
                        return dRet;
                    }



                    dRet.Basarili = true;
                    // The whole DataTable is serialized with Tools.tojson, so the JSON keys are
                    // the column names of the procedure's result set.
                    dRet.Sonuc = Tools.tojson(dt);


                }
                catch (Exception ex)
                {
                    // SQL Server reports a missing table or view with a message beginning "Invalid
                    // object name". That case is given a fixed message and the
                    // VeritabaniBulunamadi code, so callers can tell it apart from other errors.
                    string str = ex.Message;
                    bool isTableExist = str.StartsWith("Invalid object name");
                    if (isTableExist == true)
                    {
                        dRet.Sonuc = "Öğrenci Tanımlamalısınız ...";
                        dRet.Basarili = false;
                        dRet.Hatakodu = DefaultReturn.Hatakodlari.VeritabaniBulunamadi;
                    }
                    else
                    {
                        // Any other error returns the full exception text.
                        dRet.Basarili = false;
                        dRet.Sonuc = ex.ToString();
                    }
                }
            }
            return dRet;
        }
        /// <summary>
        /// Dispatcher for the virtual-class student list. The local path is
        /// SanalOgrencileriSinifListelelocal; the remote path posts to
        /// api_1096/SanalOgrencileriSinifListele with an empty argument list.
        /// </summary>
        public DefaultReturn SanalOgrencileriSinifListele(string okulduzeyguid, string sinifduzeyguid, string akademikyilkodu, string subekodu, string sinifsubeguid)
        {
            DefaultReturn dRet = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dRet = SanalOgrencileriSinifListelelocal(okulduzeyguid, sinifduzeyguid, akademikyilkodu, subekodu, sinifsubeguid);
            }
            else
            {
                dRet = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireelist/api_1096/SanalOgrencileriSinifListele", new List<string>(), session, GetType().Name);
            }
            return dRet;

        }
        /// <summary>
        /// Lists students for a virtual class. Unlike Listelelocal, its sinifsubeguid argument is
        /// matched against the section name column snfsube_adi among rows flagged
        /// snfsube_sanalsinifmi=1. The guid found there is what the procedure receives.
        /// </summary>
        public DefaultReturn SanalOgrencileriSinifListelelocal(string okulduzeyguid, string sinifduzeyguid, string akademikyilkodu, string subekodu, string sinifsubeguid)
        {
            DefaultReturn dRet = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // Blank input is refused before the name lookup runs.
                    if (string.IsNullOrEmpty(Tools.getstring(sinifsubeguid)))
                    {
                        dRet.Basarili = false;
                        dRet.Sonuc = "Sınıf Şubesi Seçiniz Seçiniz";
                        return dRet;
                    }

                    // top 1 has no ORDER BY. If several virtual sections share the same name, SQL
                    // Server may return any one of them.
                    cmd.CommandText = @"select top 1 snfsube_guid from REEL_SINIIF_SUBELERI with(nolock) where snfsube_sanalsinifmi=1 and snfsube_adi=@snfsubeadi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@snfsubeadi", Tools.getstring(sinifsubeguid));
                    // ExecuteScalar returns the first column of the first row, or null when no
                    // virtual section has that name. Its text form is kept in ss for the procedure
                    // call.
                    string ss= Tools.getstring(cmd.ExecuteScalar());

                    cmd.CommandText = @"exec reelistsp_1096_SanalSinifogrencilist @akademikyil,@subekodu,@okulduzeyguid,@sinifduzeyguid,@sinifsubeguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyilkodu));
                    cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(subekodu));
                    cmd.Parameters.AddWithValue("@okulduzeyguid", Tools.getguid(okulduzeyguid));
                    cmd.Parameters.AddWithValue("@sinifduzeyguid", Tools.getguid(sinifduzeyguid));
                    // The looked-up guid replaces the caller's value. The other four parameters
                    // are passed exactly as in Listelelocal.
                    cmd.Parameters.AddWithValue("@sinifsubeguid", Tools.getguid(ss));

                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    System.Data.DataTable dt = new System.Data.DataTable();
                    da.Fill(dt);

                    // As in Listelelocal, an empty result is reported as a failure.
                    if (dt.Rows.Count == 0)
                    {
                        dRet.Basarili = false;
                        dRet.Sonuc = "Öğrenci Bulunamadı. ";
                        return dRet;
                    }



                    dRet.Basarili = true;
                    dRet.Sonuc = Tools.tojson(dt);


                }
                catch (Exception ex)
                {
                    string str = ex.Message;
                    bool isTableExist = str.StartsWith("Invalid object name");
                    if (isTableExist == true)
                    {
                        dRet.Sonuc = "Öğrenci Tanımlamalısınız ...";
                        dRet.Basarili = false;
                        dRet.Hatakodu = DefaultReturn.Hatakodlari.VeritabaniBulunamadi;
                    }
                    else
                    {
                        dRet.Basarili = false;
                        dRet.Sonuc = ex.ToString();
                    }
                }
            }
            return dRet;
        }
        /// <summary>
        /// Dispatcher for the section student list. The local path is SubeOgrencileriListelelocal;
        /// the remote path posts to api_1096/SubeOgrencileriListele with an empty argument list.
        /// </summary>
        public DefaultReturn SubeOgrencileriListele(string okulduzeyguid, string sinifduzeyguid, string akademikyilkodu, string subekodu, string sinifsubeguid)
        {
            DefaultReturn dRet = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dRet = SubeOgrencileriListelelocal(okulduzeyguid, sinifduzeyguid, akademikyilkodu, subekodu, sinifsubeguid);
            }
            else
            {
                dRet = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireelist/api_1096/SubeOgrencileriListele", new List<string>(), session, GetType().Name);
            }
            return dRet;
        }
        /// <summary>
        /// Runs reelistsp_1096_SubeOgrencileriListele with the same five parameters as
        /// Listelelocal. It has neither the blank-section check nor the empty-result check, so zero
        /// rows come back as Basarili true with an empty JSON table.
        /// </summary>
        public DefaultReturn SubeOgrencileriListelelocal(string okulduzeyguid, string sinifduzeyguid, string akademikyilkodu, string subekodu, string sinifsubeguid)
        {
            DefaultReturn dRet = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    cmd.CommandText = @"exec reelistsp_1096_SubeOgrencileriListele @akademikyil,@subekodu,@okulduzeyguid,@sinifduzeyguid,@sinifsubeguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyilkodu));
                    cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(subekodu));
                    cmd.Parameters.AddWithValue("@okulduzeyguid", Tools.getguid(okulduzeyguid));
                    cmd.Parameters.AddWithValue("@sinifduzeyguid", Tools.getguid(sinifduzeyguid));
                    cmd.Parameters.AddWithValue("@sinifsubeguid", Tools.getguid(sinifsubeguid));

                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    System.Data.DataTable dt = new System.Data.DataTable();
                    da.Fill(dt);


                    // Success is reported whatever the row count.
                    dRet.Basarili = true;
                    dRet.Sonuc = Tools.tojson(dt);


                }
                catch (Exception ex)
                {
                    string str = ex.Message;
                    bool isTableExist = str.StartsWith("Invalid object name");
                    if (isTableExist == true)
                    {
                        dRet.Sonuc = "Öğrenci Tanımlamalısınız ...";
                        dRet.Basarili = false;
                        dRet.Hatakodu = DefaultReturn.Hatakodlari.VeritabaniBulunamadi;
                    }
                    else
                    {
                        dRet.Basarili = false;
                        dRet.Sonuc = ex.ToString();
                    }
                }
            }
            return dRet;
        }
        /// <summary>
        /// Dispatcher for the virtual-section student list. The local path is
        /// SanalSubeOgrencileriListelelocal; the remote path posts to
        /// api_1096/SanalSubeOgrencileriListele with an empty argument list.
        /// </summary>
        public DefaultReturn SanalSubeOgrencileriListele(string okulduzeyguid, string sinifduzeyguid, string akademikyilkodu, string subekodu, string sinifsubeguid)
        {
            DefaultReturn dRet = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dRet = SanalSubeOgrencileriListelelocal(okulduzeyguid, sinifduzeyguid, akademikyilkodu, subekodu, sinifsubeguid);
            }
            else
            {
                dRet = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireelist/api_1096/SanalSubeOgrencileriListele", new List<string>(), session, GetType().Name);
            }
            return dRet;
        }
        /// <summary>
        /// Runs reelistsp_1096_SanalSubeSubeOgrencileriListele and returns its rows as JSON. Like
        /// SubeOgrencileriListelelocal, it has no blank-section or empty-result check.
        /// </summary>
        public DefaultReturn SanalSubeOgrencileriListelelocal(string okulduzeyguid, string sinifduzeyguid, string akademikyilkodu, string subekodu, string sinifsubeguid)
        {
            DefaultReturn dRet = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    cmd.CommandText = @"exec reelistsp_1096_SanalSubeSubeOgrencileriListele @akademikyil,@subekodu,@okulduzeyguid,@sinifduzeyguid,@sinifsubeguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyilkodu));
                    cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(subekodu));
                    cmd.Parameters.AddWithValue("@okulduzeyguid", Tools.getguid(okulduzeyguid));
                    cmd.Parameters.AddWithValue("@sinifduzeyguid", Tools.getguid(sinifduzeyguid));
                    // Unlike the other methods, sinifsubeguid is sent as a string through
                    // Tools.getstring, so the procedure receives it as nvarchar text rather than
                    // as a converted guid.
                    cmd.Parameters.AddWithValue("@sinifsubeguid", Tools.getstring(sinifsubeguid));

                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    System.Data.DataTable dt = new System.Data.DataTable();
                    da.Fill(dt);


                    dRet.Basarili = true;
                    dRet.Sonuc = Tools.tojson(dt);


                }
                catch (Exception ex)
                {
                    string str = ex.Message;
                    bool isTableExist = str.StartsWith("Invalid object name");
                    if (isTableExist == true)
                    {
                        dRet.Sonuc = "Öğrenci Tanımlamalısınız ...";
                        dRet.Basarili = false;
                        dRet.Hatakodu = DefaultReturn.Hatakodlari.VeritabaniBulunamadi;
                    }
                    else
                    {
                        dRet.Basarili = false;
                        dRet.Sonuc = ex.ToString();
                    }
                }
            }
            return dRet;
        }
        /// <summary>
        /// Dispatcher for moving one student. The local path is Updatelocal; the remote path posts
        /// to api_1096/Update with an empty argument list.
        /// </summary>
        public DefaultReturn Update(string ogr_guid, string subekodu, string akademikyilkodu, string sinifsubeguid)
        {
            DefaultReturn dRet = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dRet = Updatelocal( ogr_guid, subekodu,  akademikyilkodu,  sinifsubeguid);
            }
            else
            {
                dRet = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireelist/api_1096/Update", new List<string>(), session, GetType().Name);
            }
            return dRet;
        }
        /// <summary>
        /// Moves one student, given by ogr_guid, to sinifsubeguid for the given branch code and
        /// academic year. It first confirms the student row exists, then finds the level record by
        /// student, branch code and year, and updates it. No transaction is opened; only the one
        /// Update writes anything.
        /// </summary>
        public DefaultReturn Updatelocal(string ogr_guid, string subekodu, string akademikyilkodu, string sinifsubeguid)
        {
            DefaultReturn dRet = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_OGRENCILER OGR = new REEL_OGRENCILER(cmd);
                    REEL_OKULSINIFDUZEYBILGILERI OGRDZY = new REEL_OKULSINIFDUZEYBILGILERI(cmd);



                    OGR.Temizle();

                    // This lookup acts as an existence check: a missing student returns Öğrenci
                    // Bulunamadı before the level record is searched.
                    cmd.CommandText = "select * from REEL_OGRENCILER with(nolock) where ogr_guid=@ogr_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ogr_guid", Tools.getguid(ogr_guid));
                    if (OGR.ReadData(cmd))
                    {
                        // The level record is found by student plus branch code and year, not by
                        // its own key as in KaydetLokal.
                        cmd.CommandText = "select * from REEL_OKULSINIFDUZEYBILGILERI with(nolock) where ogrdzy_ogrenciguid=@ogrenciguid and ogrdzy_subekodu=@subekodu and ogrdzy_akademikyilkodu=@akademikyilkodu ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ogrenciguid", Tools.getguid(ogr_guid));
                        cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(subekodu));
                        cmd.Parameters.AddWithValue("@akademikyilkodu", Tools.getstring(akademikyilkodu));

                        if (OGRDZY.ReadData(cmd))
                        {
                            OGRDZY.ogrdzy_lastupdate = DateTime.Now;
                            OGRDZY.ogrdzy_lastupuser = o.session.userid;
                            OGRDZY.ogrdzy_sinifsubeguid = Tools.getguid(sinifsubeguid);

                            // If Update fails, its own message is kept with a prefix. No rollback
                            // is needed because nothing else has been written.
                            dRet= OGRDZY.Update(cmd);
                            if (!dRet.Basarili)
                            {
                                dRet.Sonuc = "Kaydetme Hatası: " + dRet.Sonuc;
                                return dRet;
                            }
                        }
                        else
                        {
                            dRet.Basarili = false;
                            dRet.Sonuc = "Öğrenci Okul Sınıf Düzeyi Bulunamadı ...";
                            return dRet;
                        }
                    }
                    else
                    {
                        dRet.Basarili = false;
                        dRet.Sonuc = "Öğrenci Bulunamadı ...";
                        return dRet;
                    }



                    // Reached only after the single update succeeded.
                    dRet.Sonuc = "Kayıt Başarılı";
                    dRet.Basarili = true;
                   
                }
            }
            catch (Exception ex)
            {
                dRet.Basarili = false;
                dRet.Sonuc = ex.ToString();
            }
            return dRet;
        }
        /// <summary>
        /// Dispatcher for the bulk section change. The local path is
        /// TumSubeOgrencileriniBosaltLocal; the remote path posts to
        /// api_1096/TumSubeOgrencileriniBosalt with an empty argument list.
        /// </summary>
        public DefaultReturn TumSubeOgrencileriniBosalt(BaseClass bc,string subekodu, string akademikyilkodu, string sinifsubeguid)
        {
            DefaultReturn dRet = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dRet = TumSubeOgrencileriniBosaltLocal(bc,subekodu, akademikyilkodu, sinifsubeguid);
            }
            else
            {
                dRet = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireelist/api_1096/TumSubeOgrencileriniBosalt", new List<string>(), session, GetType().Name);
            }
            return dRet;


        }
        /// <summary>
        /// For each entry of bc.ds, looks up the student by ogr_guid, then the level record for the
        /// given branch code and year, and sets its section to sinifsubeguid; bc.dskaldir is not
        /// read. No transaction is opened, so each Update stands on its own. If the third entry
        /// fails, the first two stay changed.
        /// </summary>
        public DefaultReturn TumSubeOgrencileriniBosaltLocal(BaseClass bc,string subekodu, string akademikyilkodu, string sinifsubeguid)
        {
            DefaultReturn dRet = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_OGRENCILER OGR = new REEL_OGRENCILER(cmd);
                    REEL_OKULSINIFDUZEYBILGILERI OGRDZY = new REEL_OKULSINIFDUZEYBILGILERI(cmd);



                    OGR.Temizle();

                    // An empty bc.ds skips the loop and reports Kayıt Başarılı without touching
                    // the database. A null bc.ds throws and ends in the catch block.
                    foreach(var v in bc.ds)
                    {
                        cmd.CommandText = "select * from REEL_OGRENCILER with(nolock) where ogr_guid=@ogr_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ogr_guid", Tools.getguid(v.ogr_guid));
                        if (OGR.ReadData(cmd))
                        {
                            cmd.CommandText = "select * from REEL_OKULSINIFDUZEYBILGILERI with(nolock) where ogrdzy_ogrenciguid=@ogrenciguid and ogrdzy_subekodu=@subekodu and ogrdzy_akademikyilkodu=@akademikyilkodu ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ogrenciguid", Tools.getguid(v.ogr_guid));
                            cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(subekodu));
                            cmd.Parameters.AddWithValue("@akademikyilkodu", Tools.getstring(akademikyilkodu));

                            if (OGRDZY.ReadData(cmd))
                            {
                                OGRDZY.ogrdzy_lastupdate = DateTime.Now;
                                OGRDZY.ogrdzy_lastupuser = o.session.userid;
                                // All entries receive the same value, so whether this empties or
                                // fills a section depends only on what the caller passes as
                                // sinifsubeguid.
                                OGRDZY.ogrdzy_sinifsubeguid = Tools.getguid(sinifsubeguid);

                                dRet = OGRDZY.Update(cmd);
                                if (!dRet.Basarili)
                                {
                                    dRet.Sonuc = "Kaydetme Hatası: " + dRet.Sonuc;
                                    return dRet;
                                }
                            }
                            else
                            {
                                dRet.Basarili = false;
                                dRet.Sonuc = "Öğrenci Okul Sınıf Düzeyi Bulunamadı ...";
                                return dRet;
                            }
                        }
                        else
                        {
                            // A missing student stops the loop at that entry and returns failure.
                            // Entries already updated keep their new section.
                            dRet.Basarili = false;
                            dRet.Sonuc = "Öğrenci Bulunamadı ...";
                            return dRet;
                        }
                    }



                    dRet.Sonuc = "Kayıt Başarılı";
                    dRet.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                dRet.Basarili = false;
                dRet.Sonuc = ex.ToString();
            }
            return dRet;
        }
        /// <summary>
        /// Dispatcher for one section's HTML roster. The local path is SubeListesiOlusturlocal; the
        /// remote path posts to api_1096/SubeListesiOlustur with an empty argument list.
        /// </summary>
        public DefaultReturn SubeListesiOlustur(string okulduzeyguid, string sinifduzeyguid, string akademikyilkodu, string subekodu, string sinifsubeguid)
        {
            DefaultReturn dRet = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dRet = SubeListesiOlusturlocal(okulduzeyguid, sinifduzeyguid, akademikyilkodu, subekodu, sinifsubeguid);
            }
            else
            {
                dRet = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireelist/api_1096/SubeListesiOlustur", new List<string>(), session, GetType().Name);
            }
            return dRet;
        }
        /// <summary>
        /// Builds a printable HTML roster for one section from reelistsp_1096_sinifsubelistesi.
        /// Each result row becomes a table row holding the row number, registration number, first
        /// name and surname. The title and footer are taken from the first row and from the row
        /// count.
        /// </summary>
        public DefaultReturn SubeListesiOlusturlocal(string okulduzeyguid, string sinifduzeyguid, string akademikyilkodu, string subekodu, string sinifsubeguid)
        {
            DefaultReturn dRet = new DefaultReturn();

            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // A blank section is refused before the procedure runs, with the same message
                    // the list methods use.
                    if (string.IsNullOrEmpty(Tools.getstring(sinifsubeguid)))
                    {
                        dRet.Basarili = false;
                        dRet.Sonuc = "Sınıf Şubesi Seçiniz Seçiniz";
                        return dRet;
                    }

                    cmd.CommandText = @"exec reelistsp_1096_sinifsubelistesi @akademikyil,@subekodu,@okulduzeyguid,@sinifduzeyguid,@sinifsubeguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyilkodu));
                    cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(subekodu));
                    cmd.Parameters.AddWithValue("@okulduzeyguid", Tools.getguid(okulduzeyguid));
                    cmd.Parameters.AddWithValue("@sinifduzeyguid", Tools.getguid(sinifduzeyguid));
                    cmd.Parameters.AddWithValue("@sinifsubeguid", Tools.getguid(sinifsubeguid));

                    // htmlkisim collects the body rows and ara the finished page.
                    string htmlkisim = "";
                    string ara = "";

                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    System.Data.DataTable dt = new System.Data.DataTable();
                    da.Fill(dt);

                    // Rows.Count cannot be negative, so this is the empty case: no students gives
                    // Basarili false rather than an empty page.
                    if (dt.Rows.Count <= 0)
                    {
                        dRet.Basarili = false;
                        dRet.Sonuc = "Şubede Öğrenci Bulunamadı. ";
                        return dRet;
                    }
                    else
                    {

                        // Rows are appended in the order the procedure returns them. The sirano
                        // column is printed as given, not numbered here.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            htmlkisim += "<tr>";
                            // Each cell is the column value's ToString, concatenated directly into
                            // the markup. A DBNull value yields an empty cell.
                            htmlkisim += "<td width='12%' style='padding: 2px 0; border-bottom: 0px solid #000;'>" + dt.Rows[i]["sirano"] + "</td>";
                            htmlkisim += "<td width='12%' style='padding: 2px 0; border-bottom: 0px solid #000;'>" + dt.Rows[i]["ko_kayitnumarasi"] + "</td>";
                            htmlkisim += "<td width='20%' style='padding: 2px 0; border-bottom: 0px solid #000;'>" + dt.Rows[i]["ogr_adi"] + "</td>";
                            htmlkisim += "<td width='28%' style='padding: 2px 0; border-bottom: 0px solid #000;'>" + dt.Rows[i]["ogr_soyadi"] + "</td>";
                            htmlkisim += "</tr>";
                        }


                        // The title reads sube_adi, snf_adi and snfsube_adi from row 0 only, so
                        // every row appears under the first row's names. The footer repeats
                        // snfsube_adi and the total; for example, 24 result rows produce a footer
                        // count of 24.
                        ara =
                              @"<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>
                <html xmlns='http://www.w3.org/1999/xhtml'>
                <head>
                    <meta http-equiv='Content-Type' content='text/html; charset=utf-8' />
                    <title>&nbsp;</title>
                </head>
                
                <body>
                   
                     <table width='1002' border='0' cellpadding='0' cellspacing='0' style='margin-top: 20px;padding: 2px 0;'>
                        <tr>
                            <td valign='top' align='left' style='text-align: center; font-size: 20px;'>

                                 <b>" + Tools.getstring(dt.Rows[0]["sube_adi"]) + "   " + Tools.getstring(dt.Rows[0]["snf_adi"]) + "       " + Tools.getstring(dt.Rows[0]["snfsube_adi"]) + @"  Sınıf Listesi</b>
                            </td>
                        </tr>
                <tr>

                        <td>
                        <hr>
                        </td>

                        </tr>
                    </table>
                
                   
                
                    <table width='1002' border='0' cellpadding='0' cellspacing='0' style='margin-top: 20px; !important; padding: 2px 0;'>
                        <tr>
                            <td valign='top' align='left'>
                                <table width='1002' border='1' cellpadding='0' cellspacing='0'>
                                    <tr style='font-weight: bold;'>
                                        <td width='12%' style='font-weight: bold; border-bottom: 1px; solid #000;'>Sıra No</td>
                                        <td width='12%' style='font-weight: bold; border-bottom: 1px; solid #000;'>Öğrenci No</td>

                                        <td width='12%' style='font-weight: bold; border-bottom: 1px; solid #000;'>Adı</td>
                                        <td width='28%' style='font-weight: bold; border-bottom: 1px; solid #000;'>Soyadı</td>

                                    </tr>
                                    " + htmlkisim + @"
                                </table>
                            </td>
                        </tr>
                        


                           <tr>

                        <td>
                        <hr>
                        </td>

                        </tr>
                        <tr>

                        <td align='right'>
                       <b> " + Tools.getstring(dt.Rows[0]["snfsube_adi"]) + " Sınıfında  Toplam " + dt.Rows.Count + @"   Öğrenci Bulunmaktadır.</b>
                        </td>

                        </tr>
                    </table>
                
                
                    
                   
                
                </body>
                </html>";

                    }

                    // Sonuc carries the whole HTML document as one string.
                    dRet.Basarili = true;
                    dRet.Sonuc = Tools.getstring(ara);
                }
                catch (Exception ex)
                {
                    string str = ex.Message;
                    bool isTableExist = str.StartsWith("Invalid object name");
                    if (isTableExist == true)
                    {
                        dRet.Sonuc = "Öğrenci Tanımlamalısınız ...";
                        dRet.Basarili = false;
                        dRet.Hatakodu = DefaultReturn.Hatakodlari.VeritabaniBulunamadi;
                    }
                    else
                    {
                        dRet.Basarili = false;
                        dRet.Sonuc = ex.ToString();
                    }
                }
            }
            return dRet;
        }
        /// <summary>
        /// Dispatcher for all sections of a grade level. The local path is
        /// SinifListesiOlusturLocal; the remote path posts to the api_1096/SubeListesiOlustur route
        /// with an empty argument list.
        /// </summary>
        public DefaultReturn SinifListesiOlustur(string okulduzeyguid, string sinifduzeyguid, string akademikyilkodu, string subekodu)
        {
            DefaultReturn dRet = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dRet = SinifListesiOlusturLocal(okulduzeyguid, sinifduzeyguid, akademikyilkodu, subekodu);
            }
            else
            {
                dRet = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireelist/api_1096/SubeListesiOlustur", new List<string>(), session, GetType().Name);
            }
            return dRet;
        }
        /// <summary>
        /// Produces one HTML roster for each non-virtual section of the grade level and returns
        /// them joined into a single string. Each roster is a complete document from DOCTYPE to the
        /// closing html tag. Sections come from REEL_SINIIF_SUBELERI, and each is run through the
        /// same procedure and markup as SubeListesiOlusturlocal.
        /// </summary>
        public DefaultReturn SinifListesiOlusturLocal(string okulduzeyguid, string sinifduzeyguid, string akademikyilkodu, string subekodu)
        {
            DefaultReturn dRet = new DefaultReturn();

            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    string htmlkisim = "";
                    string ara = "";
                    // The check is on sinifduzeyguid, the grade level, although the message asks
                    // for a section.
                    if (string.IsNullOrEmpty(Tools.getstring(sinifduzeyguid)))
                    {
                        dRet.Basarili = false;
                        dRet.Sonuc = "Sınıf Şubesi Seçiniz Seçiniz";
                        return dRet;
                    }

                    // Picks the grade level's sections with snfsube_sanalsinifmi = 0, so virtual
                    // classes never get a roster. The GROUP BY on code and guid collapses
                    // duplicate pairs to one row each.
                    cmd.CommandText = @"select snfsube_kodu,snfsube_guid from REEL_SINIIF_SUBELERI with(nolock)

where snfsube_sinifduzeyguid = @sinifguid and snfsube_sanalsinifmi = 0
group by snfsube_kodu,snfsube_guid
";


                         cmd.Parameters.Clear();
                     cmd.Parameters.AddWithValue("@sinifguid", Tools.getguid(sinifduzeyguid));
                   
                    System.Data.DataTable dtt = new System.Data.DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dtt);
                    // When the grade level has no real sections, the loop is skipped and the
                    // method returns Basarili true with an empty string.
                    if (dtt.Rows.Count > 0)
                    {
                        for (int j = 0; j < dtt.Rows.Count; j++)
                        {
                    // htmlkisim is cleared for each section so a roster contains only its own
                    // students. ara is not cleared, which is how the pages accumulate.
                    htmlkisim = "";

                     cmd.CommandText = @"exec reelistsp_1096_sinifsubelistesi @akademikyil,@subekodu,@okulduzeyguid,@sinifduzeyguid,@sinifsubeguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyilkodu));
                    cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(subekodu));
                    cmd.Parameters.AddWithValue("@okulduzeyguid", Tools.getguid(okulduzeyguid));
                    cmd.Parameters.AddWithValue("@sinifduzeyguid", Tools.getguid(sinifduzeyguid));
                    // Only the section guid changes between passes. Year, branch code and both
                    // level guids stay as the caller passed them.
                    cmd.Parameters.AddWithValue("@sinifsubeguid", Tools.getguid(dtt.Rows[j]["snfsube_guid"]));

               

                    // A new DataTable is needed for each section because Fill appends rows to a
                    // table that already has some.
                    System.Data.DataTable dt = new System.Data.DataTable();
                    SqlDataAdapter dto = new SqlDataAdapter(cmd);
                        dto.Fill(dt);

                            if (dt.Rows.Count > 0)
                            {

                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    htmlkisim += "<tr>";
                                    htmlkisim += "<td width='12%' style='padding: 2px 0; border-bottom: 0px solid #000;'>" + dt.Rows[i]["sirano"] + "</td>";
                                    htmlkisim += "<td width='12%' style='padding: 2px 0; border-bottom: 0px solid #000;'>" + dt.Rows[i]["ko_kayitnumarasi"] + "</td>";
                                    htmlkisim += "<td width='20%' style='padding: 2px 0; border-bottom: 0px solid #000;'>" + dt.Rows[i]["ogr_adi"] + "</td>";
                                    htmlkisim += "<td width='28%' style='padding: 2px 0; border-bottom: 0px solid #000;'>" + dt.Rows[i]["ogr_soyadi"] + "</td>";
                                    htmlkisim += "</tr>";
                                }


                                // Appends a whole page to ara. For example, sections with 5 and 7
                                // students give two pages whose footers say 5 and 7.
                                ara = ara +
                                      @"<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>
                <html xmlns='http://www.w3.org/1999/xhtml'>
                <head>
                    <meta http-equiv='Content-Type' content='text/html; charset=utf-8' />
                    <title>&nbsp;</title>
                </head>
                
                <body>
                   
                     <table width='1002' border='0' cellpadding='0' cellspacing='0' style='margin-top: 20px;padding: 2px 0;'>
                        <tr>
                            <td valign='top' align='left' style='text-align: center; font-size: 20px;'>

                                 <b>" + Tools.getstring(dt.Rows[0]["sube_adi"]) + "   " + Tools.getstring(dt.Rows[0]["snf_adi"]) + "       " + Tools.getstring(dt.Rows[0]["snfsube_adi"]) + @"  Sınıf Listesi</b>
                            </td>
                        </tr>
                <tr>

                        <td>
                        <hr>
                        </td>

                        </tr>
                    </table>
                
                   
                
                    <table width='1002' border='0' cellpadding='0' cellspacing='0' style='margin-top: 20px; !important; padding: 2px 0;'>
                        <tr>
                            <td valign='top' align='left'>
                                <table width='1002' border='1' cellpadding='0' cellspacing='0'>
                                    <tr style='font-weight: bold;'>
                                        <td width='12%' style='font-weight: bold; border-bottom: 1px; solid #000;'>Sıra No</td>
                                        <td width='12%' style='font-weight: bold; border-bottom: 1px; solid #000;'>Öğrenci No</td>

                                        <td width='12%' style='font-weight: bold; border-bottom: 1px; solid #000;'>Adı</td>
                                        <td width='28%' style='font-weight: bold; border-bottom: 1px; solid #000;'>Soyadı</td>

                                    </tr>
                                    " + htmlkisim + @"
                                </table>
                            </td>
                        </tr>
                        


                           <tr>

                        <td>
                        <hr>
                        </td>

                        </tr>
                        <tr>

                        <td align='right'>
                       <b> " + Tools.getstring(dt.Rows[0]["snfsube_adi"]) + " Sınıfında  Toplam " + dt.Rows.Count + @"   Öğrenci Bulunmaktadır.</b>
                        </td>

                        </tr>
                    </table>
                
                
                    
                   
                
                </body>
                </html>";

                            }
                            else
                            {
                                // One empty section aborts the whole call with failure and
                                // discards the pages already built. For example, sections of 10
                                // and 0 students yield no HTML at all.
                                dRet.Basarili = false;
                                dRet.Sonuc = "Şubede Öğrenci Bulunamadı. ";
                                return dRet;
                            }

                        }

                    }

                    // Reached when every section had students, or when there were no sections.
                    dRet.Basarili = true;
                    dRet.Sonuc = Tools.getstring(ara);
                }
                catch (Exception ex)
                {
                    string str = ex.Message;
                    bool isTableExist = str.StartsWith("Invalid object name");
                    if (isTableExist == true)
                    {
                        dRet.Sonuc = "Öğrenci Tanımlamalısınız ...";
                        dRet.Basarili = false;
                        dRet.Hatakodu = DefaultReturn.Hatakodlari.VeritabaniBulunamadi;
                    }
                    else
                    {
                        dRet.Basarili = false;
                        dRet.Sonuc = ex.ToString();
                    }
                }
            }
            return dRet;
        }

        /// <summary>
        /// Dispatcher for listing several sections at once. The local path is
        /// CokluSubeOgrencileriListelelocal; the remote path posts to
        /// api_1096/CokluSubeOgrencileriListele with an empty argument list.
        /// </summary>
        public DefaultReturn CokluSubeOgrencileriListele(string sinifduzeyguid, string akademikyilkodu, string subekodu, List<string> sinifsubeguid,bool sanalsinifmi)
        {
            DefaultReturn dRet = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dRet = CokluSubeOgrencileriListelelocal( sinifduzeyguid,  akademikyilkodu,  subekodu,  sinifsubeguid,  sanalsinifmi);
            }
            else
            {
                dRet = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireelist/api_1096/CokluSubeOgrencileriListele", new List<string>(), session, GetType().Name);
            }
            return dRet;
        }
        /// <summary>
        /// Lists students for several sections in one call. The section identifiers are joined into
        /// one comma-separated string and passed as a single parameter. sanalsinifmi picks between
        /// the procedure for real sections and the one for virtual-class students.
        /// </summary>
        public DefaultReturn CokluSubeOgrencileriListelelocal(string sinifduzeyguid, string akademikyilkodu, string subekodu, List<string> sinifsubeguid, bool sanalsinifmi)
        {
            DefaultReturn dRet = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    string virgulsube = "";

                    // Each value is appended with a trailing comma, so [a, b] gives a,b, before
                    // the trim below. Values are neither checked nor converted.
                    foreach(string v in sinifsubeguid)
                    {
                        virgulsube = virgulsube + v + ",";
                    }

                    // Drops the final comma, turning a,b, into a,b. With an empty list, virgulsube
                    // is "" and Remove(-1) throws ArgumentOutOfRangeException, which the catch
                    // block returns with Basarili false. A null list fails earlier, in the
                    // foreach, and ends the same way.
                    virgulsube = virgulsube.Remove(virgulsube.Length- 1);

                    SqlDataAdapter da;
                    System.Data.DataTable dt;

                    // false selects the real-section procedure and true the virtual-student one.
                    // Both take the same four parameters.
                    if(sanalsinifmi==false)
                    {
                        cmd.CommandText = @"exec reelistsp_1096_CokluSubeOgrencileriListele @akademikyil,@subekodu,@sinifduzeyguid,@sinifsubeguid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyilkodu));
                        cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(subekodu));
                        cmd.Parameters.AddWithValue("@sinifduzeyguid", Tools.getguid(sinifduzeyguid));
                        // The joined list travels as one nvarchar parameter rather than one
                        // parameter per section.
                        cmd.Parameters.AddWithValue("@sinifsubeguid", Tools.getstring(virgulsube));

                        da = new SqlDataAdapter(cmd);

                         dt = new System.Data.DataTable();
                        da.Fill(dt);
                    }
                    else
                    {
                            // Same parameters as the branch above; only the procedure name
                            // differs.
                            cmd.CommandText = @"exec reelistsp_1096_CokluSubeOgrencileriListeleSanalOgrenciler @akademikyil,@subekodu,@sinifduzeyguid,@sinifsubeguid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyilkodu));
                            cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(subekodu));
                            cmd.Parameters.AddWithValue("@sinifduzeyguid", Tools.getguid(sinifduzeyguid));
                            cmd.Parameters.AddWithValue("@sinifsubeguid", Tools.getstring(virgulsube));

                            da = new SqlDataAdapter(cmd);

                            dt = new System.Data.DataTable();
                            da.Fill(dt);
                        }





                    // There is no empty-result check, so zero rows is Basarili true with an empty
                    // JSON table.
                    dRet.Basarili = true;
                    dRet.Sonuc = Tools.tojson(dt);


                }
                catch (Exception ex)
                {
                    string str = ex.Message;
                    bool isTableExist = str.StartsWith("Invalid object name");
                    if (isTableExist == true)
                    {
                        dRet.Sonuc = "Öğrenci Tanımlamalısınız ...";
                        dRet.Basarili = false;
                        dRet.Hatakodu = DefaultReturn.Hatakodlari.VeritabaniBulunamadi;
                    }
                    else
                    {
                        dRet.Basarili = false;
                        dRet.Sonuc = ex.ToString();
                    }
                }
            }
            return dRet;
        }
        /// <summary>
        /// Dispatcher that takes the section as a Guid. The local path is
        /// SinifaGoreSubeOgrencilerilocal; the remote path posts to
        /// api_1096/SinifaGoreSubeOgrencileri with an empty argument list.
        /// </summary>
        public DefaultReturn SinifaGoreSubeOgrencileri(Guid sinifsubeguid)
        {
            DefaultReturn dRet = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dRet = SinifaGoreSubeOgrencilerilocal(sinifsubeguid);
            }
            else
            {
                dRet = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireelist/api_1096/SinifaGoreSubeOgrencileri", new List<string>(), session, GetType().Name);
            }
            return dRet;
        }
        /// <summary>
        /// Runs reelistsp_1096_SubeOgrencileriListeli with the section guid as its only input. It
        /// returns the table as JSON whether or not it has rows.
        /// </summary>
        public DefaultReturn SinifaGoreSubeOgrencilerilocal(Guid sinifsubeguid)
        {
            DefaultReturn dRet = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    cmd.CommandText = @"exec reelistsp_1096_SubeOgrencileriListeli @sinifsubeguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinifsubeguid", Tools.getguid(sinifsubeguid));
                   

                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    System.Data.DataTable dt = new System.Data.DataTable();
                    da.Fill(dt);


                    dRet.Basarili = true;
                    dRet.Sonuc = Tools.tojson(dt);


                }
                catch (Exception ex)
                {
                    string str = ex.Message;
                    bool isTableExist = str.StartsWith("Invalid object name");
                    if (isTableExist == true)
                    {
                        dRet.Sonuc = "Öğrenci Tanımlamalısınız ...";
                        dRet.Basarili = false;
                        dRet.Hatakodu = DefaultReturn.Hatakodlari.VeritabaniBulunamadi;
                    }
                    else
                    {
                        dRet.Basarili = false;
                        dRet.Sonuc = ex.ToString();
                    }
                }
            }
            return dRet;
        }
        /// <summary>
        /// Always queries the database directly; there is no localdencalis switch or remote route.
        /// Sube and sinifsubeguid are passed as given, and the academic year is taken from
        /// o.session.reelist.akademikyil rather than from a parameter. Unlike the methods above,
        /// any error, including a missing object, comes back as the full exception text without a
        /// Hatakodu.
        /// </summary>
        public DefaultReturn SanalSinifOgrenciListesi(string Sube, Guid sinifsubeguid)
        {
            DefaultReturn dRet = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    cmd.CommandText = @"exec reelsp_1139_Listele @sube,@akademikyil,@sinifsubeguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube", Sube);
                    // The year comes from the session, so results follow the session's current
                    // academic year.
                    cmd.Parameters.AddWithValue("@akademikyil", o.session.reelist.akademikyil);
                    cmd.Parameters.AddWithValue("@sinifsubeguid", sinifsubeguid);


                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dRet.Basarili = true;
                    dRet.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                dRet.Basarili = false;
                dRet.Sonuc = ex.ToString();
            }
            return dRet;
        }

        /// <summary>
        /// Row model for a virtual-class membership grid, consumed by the list-based Kaydet.
        /// DisplayName sets each column caption. Editable(false) marks the TC number, name,
        /// registration number and section-name columns as not editable. The three Guid columns
        /// carry Display(Order = -1).
        /// </summary>
        public class DATA
        {
            [DisplayName("Seç")]
            public bool sec { get; set; }
            [DisplayName("TC NO"), Editable(false)]
            public string tcno { get; set; }
            [DisplayName("Ad Soyad"), Editable(false)]
            public string adsoyad { get; set; }
            [DisplayName("Kayıt No"), Editable(false)]
            public int kayitno { get; set; }
            [DisplayName("Sınıf Şube"), Editable(false)]
            public string subeadi { get; set; }
            /// <summary>
            /// Kaydet treats Guid.Empty as meaning no stored membership row exists, and skips the
            /// delete for that entry.
            /// </summary>
            [DisplayName("Sanal ID"), Display(Order = -1)]
            public Guid sanalguid { get; set; }
            [DisplayName("Şube ID"), Display(Order = -1)]
            public Guid sinifsubeguid { get; set; }
            /// <summary>
            /// ogrenciguid is the only DATA field Kaydet copies into a new membership row.
            /// </summary>
            [DisplayName("Öprenci ID"), Display(Order = -1)]
            public Guid ogrenciguid { get; set; }
        }

        /// <summary>
        /// Rewrites the virtual-class memberships for one section. It reads the section row,
        /// deletes the rows of removed students, and also deletes the existing rows of added
        /// students. It then inserts a fresh row with a new guid for every entry in eklenenler, so
        /// an entry arriving with its old sanalguid is replaced rather than duplicated. No
        /// transaction is used, so deletes already executed stay done if a later insert fails.
        /// </summary>
        public DefaultReturn Kaydet(string Sube,Guid sinifsubeguid, List<DATA> eklenenler, List<DATA> cikarilanlar)
        {
            DefaultReturn dRet = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_SANALSINIF_OGRENCILERI SANALSINIFOGRENCILERI = new REEL_SANALSINIF_OGRENCILERI(cmd);
                    REEL_SINIIF_SUBELERI SINIFSUBE = new REEL_SINIIF_SUBELERI(cmd);

                    // Read without nolock. A missing section stops the method before anything is
                    // deleted, and its okul and sinif duzey guids are copied into every inserted
                    // row.
                    cmd.CommandText = "select * from REEL_SINIIF_SUBELERI where snfsube_guid=@sinifsubeguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinifsubeguid", sinifsubeguid);

                    if(!SINIFSUBE.ReadData(cmd))
                    {
                        dRet.Basarili = false;
                        dRet.Sonuc = "Sınıf Şube Bilgisi Okunamadı!";
                        return dRet;
                    }

                    // Entries with Guid.Empty are skipped because they have no stored row to
                    // delete.
                    foreach(var i in cikarilanlar.Where(x=> x.sanalguid!=Guid.Empty))
                    {
                        cmd.CommandText = "delete REEL_SANALSINIF_OGRENCILERI where sanalsinifogrenci_guid=@guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@guid", i.sanalguid);
                        cmd.ExecuteNonQuery();
                    }

                    // Added entries that already carry a sanalguid have that row removed here, so
                    // the insert loop can write them again without leaving the old row behind.
                    foreach (var i in eklenenler.Where(x => x.sanalguid != Guid.Empty))
                    {
                        cmd.CommandText = "delete REEL_SANALSINIF_OGRENCILERI where sanalsinifogrenci_guid=@guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@guid", i.sanalguid);
                        cmd.ExecuteNonQuery();
                    }

                    // Temizle runs once before the loop. The properties set inside the loop are
                    // reassigned on every pass, so one student's values are overwritten by the
                    // next.
                    SANALSINIFOGRENCILERI.Temizle();
                    foreach(var v in eklenenler)
                    {
                        
                        // Each insert gets a new guid, so a re-added student ends up with a
                        // different key than before.
                        SANALSINIFOGRENCILERI.sanalsinifogrenci_guid = Guid.NewGuid();
                        SANALSINIFOGRENCILERI.sanalsinifogrenci_createdate = DateTime.Now;
                        SANALSINIFOGRENCILERI.sanalsinifogrenci_createuser = o.session.userid;
                        SANALSINIFOGRENCILERI.sanalsinifogrenci_lastupdate = DateTime.Now;
                        SANALSINIFOGRENCILERI.sanalsinifogrenci_lastupuser = o.session.userid;
                        // The year comes from the session, as in SanalSinifOgrenciListesi, not
                        // from the caller.
                        SANALSINIFOGRENCILERI.sanalsinifogrenci_akademikyil = o.session.reelist.akademikyil;
                        SANALSINIFOGRENCILERI.sanalsinifogrenci_sube = Sube;
                        SANALSINIFOGRENCILERI.sanalsinifogrenci_ogrenciguid = v.ogrenciguid;
                        SANALSINIFOGRENCILERI.sanalsinifogrenci_sinifsubeguid = sinifsubeguid;
                        SANALSINIFOGRENCILERI.sanalsinifogrenci_okulduzeyguid = SINIFSUBE.snfsube_okulduzeyguid;
                        SANALSINIFOGRENCILERI.sanalsinifogrenci_sinifduzeyguid = SINIFSUBE.snfsube_sinifduzeyguid;
             

                        // The first failed insert returns its DefaultReturn unchanged. Earlier
                        // inserts and all deletes remain in place.
                        dRet = SANALSINIFOGRENCILERI.Insert(cmd);
                        if(!dRet.Basarili)
                        {
                            return dRet;
                        }
                    }
                    // Sonuc is not set here. After inserts it holds whatever the last Insert
                    // returned; with no eklenenler it keeps the DefaultReturn default.
                    dRet.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Errors from the section read, the deletes or the inserts all end here with the
                // full exception text.
                dRet.Basarili = false;
                dRet.Sonuc = ex.ToString();
            }
            return dRet;
        }
    }
}
