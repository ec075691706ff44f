/*
 * Maintains score type definitions: a header row in REEL_PUAN_TURLERI plus child rows for course
 * coefficients, session percentages, session types and session course details. Each public method
 * reads o.session.localdencalis. When it is true, the matching *Lokal method runs SQL directly
 * against the master database named in the session. Otherwise the work is sent to a remote API
 * through GetApiSonuc2. Every method reports through a DefaultReturn, whose Basarili flag marks
 * success and whose Sonuc holds either JSON or an error message. GetirLokal assembles a composite
 * REEL_PUAN_TURLERI_EVRAK from five queries, KaydetLokal writes the same shape back in one
 * transaction, and SilLokal and SatirSilLokal delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TeldaRia;
using TeldaRia.Utilities;
using System.Data.SqlClient;
using System.Data;
using DalleDex.Structure;
using Newtonsoft.Json;
using ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar;
using Tablolar = DalleDex.Evvavo.OlcmeDegerlendirme;
using ReelClassLibrary.Evvavo.ENUM;

namespace ZallaNix.Evvavo.OlcmeDegerlendirme
{
    /// <summary>
    /// Model for the score type screen, built on BaseModel. Its methods read the connection string
    /// and master database name from o, and read the user, branch, academic year and API path from
    /// session.
    /// </summary>
    public class mdl_1122_SinavPuanTur_Tanimlari : OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Both arguments are passed to BaseModel, and the class keeps no state of its own beyond
        /// what the base holds.
        /// </summary>
        public mdl_1122_SinavPuanTur_Tanimlari(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Returns the list of calculation types that a score type can use, either from a local
        /// enum conversion or from the remote api_1122 HesaplamaTipleri endpoint.
        /// </summary>
        public DefaultReturn HesaplamaTipleri()
        {
            DefaultReturn c = new DefaultReturn();
            // The flag is read through Tools.getbool from o.session, while the remote URL is built
            // from session.apipath. The same local-or-remote switch opens every public method
            // below.
            if (Tools.getbool(o.session.localdencalis))
            {
                c = HesaplamaTipleriLokal();
            }
            else
            {
                // The remote call receives an empty parameter list together with this class's
                // name, and its DefaultReturn is passed back unchanged.
                c = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1122/HesaplamaTipleri", new List<string>(), session, GetType().Name);
            }

            return c;
        }

        public DefaultReturn HesaplamaTipleriLokal()
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                // The result of the enum conversion helper is returned as it is, including
                // whatever Basarili and Sonuc values the helper sets.
                c = Tools.EnumConvertToList<PUAN_HESAPLAMA_TIPLERI>();
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace from ToString, is placed in
                // Sonuc so the caller gets a failed result instead of an exception.
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }

        /// <summary>
        /// Lists score types filtered by name, limited to the current session's branch and academic
        /// year.
        /// </summary>
        public DefaultReturn Listele(string puanadi)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = ListeleLokal(puanadi);
            }
            else
            {
                c = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1122/Listele", new List<string>(), session, GetType().Name);
            }

            return c;
        }

        public DefaultReturn ListeleLokal(string puanadi)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                // The using block sits inside the try, so a failure while opening the connection
                // also ends up in the catch below.
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // All score type tables are read from the database named by
                    // o.session.masterdb, not from the connection string's default catalog.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    Tablolar.REEL_PUAN_TURLERI m = new Tablolar.REEL_PUAN_TURLERI(cmd);
                    // Branch and academic year come from session.reelist, so users only see their
                    // own branch and year. The "@kod=''" alternative lets an empty search value
                    // skip the name filter. Results are sorted newest first by puan_lastupdate.
                    cmd.CommandText = @"select * from REEL_PUAN_TURLERI with(nolock) where  puan_subekodu=@sube and puan_akademikyil=@akademikyil and 
                (puan_adi like @kod or @kod='') order by puan_lastupdate desc";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube", session.reelist.subekodu);
                    cmd.Parameters.AddWithValue("@akademikyil", session.reelist.akademikyil);
                    cmd.Parameters.AddWithValue("@kod", Tools.mysearch(puanadi));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // The rows make a round trip from DataTable to JSON to a typed list and back
                    // to JSON. Newtonsoft ignores JSON members that REEL_PUAN_TURLERI does not
                    // declare, so only that card type's fields reach the caller.
                    List<REEL_PUAN_TURLERI> listdata = JsonConvert.DeserializeObject<List<REEL_PUAN_TURLERI>>(Tools.tojson(dt));
                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(listdata);
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }

            return c;
        }

        /// <summary>
        /// Loads one score type by its guid, with all of its child lists, for editing.
        /// </summary>
        public DefaultReturn Getir(Guid recordguid)
        {
            DefaultReturn c = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                c = GetirLokal(recordguid);
            }
            else
            {
                c = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1120/Getir", new List<string>(), session, GetType().Name);
            }

            return c;
        }

        /// <summary>
        /// Unlike ListeleLokal, the try block here sits inside the using, so the connection is
        /// opened and disposed around the whole lookup.
        /// </summary>
        public DefaultReturn GetirLokal(Guid recordguid)
        {
            DefaultReturn c = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    Tablolar.REEL_PUAN_TURLERI m = new Tablolar.REEL_PUAN_TURLERI(cmd);
                    Tablolar.REEL_PUAN_TURLERI_DETAY mdty = new Tablolar.REEL_PUAN_TURLERI_DETAY(cmd);
                    // The composite result carries the header in evrak and four lists: course rows
                    // in data, session percentages in puanoturum, session types in puantur and
                    // session course details in puanoturumdty.
                    REEL_PUAN_TURLERI_EVRAK evrak = new REEL_PUAN_TURLERI_EVRAK();

                    cmd.CommandText = @"select * from REEL_PUAN_TURLERI with(nolock) where puan_guid=@puan_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@puan_guid", recordguid);
                    // The child queries run only after ReadData returns true for the header. After
                    // that call, m's fields hold the header values copied below.
                    if (m.ReadData(cmd))
                    {
                        // Only name, guid, calculation type, min, max and the multi-score flag are
                        // copied. Branch, academic year and the audit fields are not part of the
                        // returned header.
                        evrak.evrak = new REEL_PUAN_TURLERI();
                        evrak.evrak.puan_adi = Tools.getstring(m.puan_adi);
                        evrak.evrak.puan_guid = Tools.getguid(m.puan_guid);
                        evrak.evrak.puan_hesaplamatipi = Tools.Tamsayi(m.puan_hesaplamatipi);
                        evrak.evrak.puan_minimum = Tools.getdeci(m.puan_minimum);
                        evrak.evrak.puan_maximum = Tools.getdeci(m.puan_maximum);
                        evrak.evrak.puan_coklupuan = Tools.getbool(m.puan_coklupuan);
                        // All four lists are created before any query runs, so a score type with
                        // no children serialises with empty arrays instead of nulls.
                        evrak.data = new List<REEL_PUAN_TURLERI_DETAY>();
                        evrak.puanoturumdty = new List<REEL_PUAN_OTURUM_DETAY>();
                        evrak.puanoturum = new List<REEL_PUAN_OTURUM_YUZDELERI>();
                        evrak.puantur = new List<REEL_PUAN_OTURUM_TURLERI>();

                        // The inner join with REEL_DERSLER supplies ders_adi, so a course row
                        // whose course is missing from REEL_DERSLER is not returned. Ordering by
                        // puandty_sirano follows the 1-based numbering that KaydetLokal writes.
                        cmd.CommandText = @"select * from REEL_PUAN_TURLERI_DETAY with(nolock) INNER JOIN REEL_DERSLER with(nolock) on ders_guid=puandty_dersguid where puandty_puanguid=@puan_guid order by puandty_sirano";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@puan_guid", recordguid);
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        // Each DataRow is copied field by field into a new
                        // REEL_PUAN_TURLERI_DETAY. For example, three matching rows give a data
                        // list of three items in sirano order.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            REEL_PUAN_TURLERI_DETAY row = new REEL_PUAN_TURLERI_DETAY();
                            row.puandty_guid = Tools.getguid(dt.Rows[i]["puandty_guid"]);
                            row.puandty_puanguid = Tools.getguid(dt.Rows[i]["puandty_puanguid"]);
                            row.puandty_dersguid = Tools.getguid(dt.Rows[i]["puandty_dersguid"]);
                            row.puandty_dersadi = Tools.getstring(dt.Rows[i]["ders_adi"]);
                            row.puandty_katsayi = Tools.getdeci(dt.Rows[i]["puandty_katsayi"]);
                            row.puandty_sirano = Tools.Tamsayi(dt.Rows[i]["puandty_sirano"]);
                            evrak.data.Add(row);
                        }

                        // Session percentages belonging to this score type, ordered by session
                        // number.
                        cmd.CommandText = @"select * from REEL_PUAN_OTURUM_YUZDELERI with(nolock) where puanoturum_puanguid=@puanoturum_puanguid order by puanoturum_oturumno";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@puanoturum_puanguid", recordguid);
                        da = new SqlDataAdapter(cmd);
                        dt = new DataTable();
                        da.Fill(dt);
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            REEL_PUAN_OTURUM_YUZDELERI row = new REEL_PUAN_OTURUM_YUZDELERI();
                            row.puanoturum_guid = Tools.getguid(dt.Rows[i]["puanoturum_guid"]);
                            row.puanoturum_puanguid = Tools.getguid(dt.Rows[i]["puanoturum_puanguid"]);
                            row.puanoturum_oturumno = Tools.Tamsayi(dt.Rows[i]["puanoturum_oturumno"]);
                            row.puanoturum_katsayi = Tools.getdeci(dt.Rows[i]["puanoturum_katsayi"]);
                            evrak.puanoturum.Add(row);
                        }

                        // Session types belonging to this score type, ordered by session number.
                        // Their guids are what the session detail rows point to through
                        // puanoturumdty_puanturguid.
                        cmd.CommandText = @"select * from REEL_PUAN_OTURUM_TURLERI with(nolock) where puantur_puanguid=@puantur_puanguid order by puantur_oturumno";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@puantur_puanguid", recordguid);
                        da = new SqlDataAdapter(cmd);
                        dt = new DataTable();
                        da.Fill(dt);
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            REEL_PUAN_OTURUM_TURLERI row = new REEL_PUAN_OTURUM_TURLERI();
                            row.puantur_guid = Tools.getguid(dt.Rows[i]["puantur_guid"]);
                            row.puantur_puanguid = Tools.getguid(dt.Rows[i]["puantur_puanguid"]);
                            row.puantur_oturumno = Tools.Tamsayi(dt.Rows[i]["puantur_oturumno"]);
                            row.puantur_adi = Tools.getstring(dt.Rows[i]["puantur_adi"]);
                            evrak.puantur.Add(row);
                        }

                        // Two inner joins add the course name and the owning session type. A
                        // detail row is therefore returned only when both its course and its
                        // session type exist.
                        cmd.CommandText = @"select * from REEL_PUAN_OTURUM_DETAY with(nolock) 
                            INNER JOIN  REEL_DERSLER with(nolock) on ders_guid=puanoturumdty_dersguid
                            INNER JOIN REEL_PUAN_OTURUM_TURLERI with(nolock) on puanoturumdty_puanturguid=puantur_guid
                            where puanoturumdty_puanguid=@puan_guid order by puanoturumdty_sirano";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@puan_guid", recordguid);
                        da = new SqlDataAdapter(cmd);
                        dt = new DataTable();
                        da.Fill(dt);
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            REEL_PUAN_OTURUM_DETAY row = new REEL_PUAN_OTURUM_DETAY();
                            row.puanoturumdty_guid = Tools.getguid(dt.Rows[i]["puanoturumdty_guid"]);
                            row.puanoturumdty_puanguid = Tools.getguid(dt.Rows[i]["puanoturumdty_puanguid"]);
                            row.puanoturumdty_puanturguid = Tools.getguid(dt.Rows[i]["puanoturumdty_puanturguid"]);
                            row.puanoturumdty_sirano = Tools.Tamsayi(dt.Rows[i]["puanoturumdty_sirano"]);
                            row.puanoturumdty_hesaplamatipi = Tools.Tamsayi(dt.Rows[i]["puanoturumdty_hesaplamatipi"]);
                            row.puanoturumdty_dersguid = Tools.getguid(dt.Rows[i]["puanoturumdty_dersguid"]);
                            row.puanoturumdty_katsayi = Tools.getdeci(dt.Rows[i]["puanoturumdty_katsayi"]);
                            row.puanoturumdty_dersadi = Tools.getstring(dt.Rows[i]["ders_adi"]);
                            // The session number and the type name and guid are taken from the
                            // joined REEL_PUAN_OTURUM_TURLERI row, not from columns stored on the
                            // detail row itself.
                            row.puanoturumdty_oturumno = Tools.Tamsayi(dt.Rows[i]["puantur_oturumno"]);
                            row.puantur_adi = Tools.getstring(dt.Rows[i]["puantur_adi"]);
                            row.puantur_guid = Tools.getguid(dt.Rows[i]["puantur_guid"]);
                            evrak.puanoturumdty.Add(row);
                        }


                    }
                    else
                    {
                        // An unknown guid returns early with a not-found message, and the using
                        // block still closes the connection.
                        c.Basarili = false;
                        c.Sonuc = "Kayıt Bulunamadı!";
                        return c;
                    }
                    // Sonuc holds the composite as JSON, in the same REEL_PUAN_TURLERI_EVRAK shape
                    // that Kaydet accepts.
                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(evrak);

                }
                catch (Exception ex)
                {
                    c.Basarili = false;
                    c.Sonuc = ex.ToString();
                }
            }

            return c;
        }

        /// <summary>
        /// Saves a whole score type composite, header and children, either locally or through the
        /// remote api_1122 Kaydet endpoint.
        /// </summary>
        public DefaultReturn Kaydet(REEL_PUAN_TURLERI_EVRAK evrak)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = KaydetLokal(evrak);
            }
            else
            {
                c = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1122/Kaydet", new List<string>(), session, GetType().Name);
            }

            return c;
        }

        /// <summary>
        /// Validates the header, then inserts or updates the header and each child row inside a
        /// single transaction, rolling back and returning on the first failed write.
        /// </summary>
        public DefaultReturn KaydetLokal(REEL_PUAN_TURLERI_EVRAK evrak)
        {
            DefaultReturn c = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand mycmd = cn.CreateCommand();
                    // A CommandTimeout of 0 makes ADO.NET wait without limit, which covers long
                    // saves with many child rows.
                    mycmd.CommandTimeout = 0;
                    mycmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // All five table helpers are built on the same mycmd, so the transaction
                    // assigned to mycmd later applies to every read and write they make.
                    Tablolar.REEL_PUAN_TURLERI m = new Tablolar.REEL_PUAN_TURLERI(mycmd);
                    Tablolar.REEL_PUAN_TURLERI_DETAY mdty = new Tablolar.REEL_PUAN_TURLERI_DETAY(mycmd);
                    Tablolar.REEL_PUAN_OTURUM_YUZDELERI oy = new Tablolar.REEL_PUAN_OTURUM_YUZDELERI(mycmd);
                    Tablolar.REEL_PUAN_OTURUM_TURLERI ot = new Tablolar.REEL_PUAN_OTURUM_TURLERI(mycmd);
                    Tablolar.REEL_PUAN_OTURUM_DETAY od = new Tablolar.REEL_PUAN_OTURUM_DETAY(mycmd);


                    // These checks run before the transaction starts, so their early returns need
                    // no rollback. The order matters: min 0 with max 0 fails on the maximum check,
                    // and min -5 with max 100 fails on the minimum check.
                    if (string.IsNullOrEmpty(evrak.evrak.puan_adi))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Puan Türü Adını Giriniz!";
                        return c;
                    }

                    if (evrak.evrak.puan_maximum <= 0)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Maksimum Puan Sıfırdan Büyük Olmalıdır!";
                        return c;
                    }

                    if (evrak.evrak.puan_minimum < 0)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Minimum Puan Sıfırdan Küçük Olmamalıdır!";
                        return c;
                    }


                    // A score type that is not multi-score needs at least one course row. When
                    // puan_coklupuan is true, an empty course list is accepted.
                    if (evrak.data.Count == 0 && !evrak.evrak.puan_coklupuan)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Kayıt Edilecek Ders Listesi Bulunamadı!";
                        return c;
                    }

                    // ReadCommitted transaction. From this point on, every failed Insert or Update
                    // calls Rollback before returning the helper's DefaultReturn.
                    SqlTransaction trans = cn.BeginTransaction(IsolationLevel.ReadCommitted);
                    mycmd.Transaction = trans;
                    mycmd.CommandText = "select * from REEL_PUAN_TURLERI with(nolock) where puan_guid=@puan_guid";
                    mycmd.Parameters.Clear();
                    // When no row matches the caller's puan_guid, the else branch inserts a new
                    // header.
                    mycmd.Parameters.AddWithValue("@puan_guid", evrak.evrak.puan_guid);
                    if (m.ReadData(mycmd))
                    {
                        // The update branch refreshes only the editable fields and the last-update
                        // audit fields. Branch, academic year and the creation fields keep their
                        // stored values.
                        m.puan_lastupdate = DateTime.Now;
                        m.puan_lastupuser = session.userid;
                        m.puan_adi = Tools.getstring(evrak.evrak.puan_adi);
                        m.puan_minimum = Tools.getdeci(evrak.evrak.puan_minimum);
                        m.puan_maximum = Tools.getdeci(evrak.evrak.puan_maximum);
                        m.puan_hesaplamatipi = Tools.Tamsayi(evrak.evrak.puan_hesaplamatipi);
                        m.puan_coklupuan = Tools.getbool(evrak.evrak.puan_coklupuan);
                        c = m.Update(mycmd);

                        if (!c.Basarili)
                        {
                            trans.Rollback();
                            return c;
                        }
                    }
                    else
                    {
                        m.Temizle();
                        // A new header always gets a fresh guid rather than the caller's
                        // puan_guid. That is why every child row below takes its parent from
                        // m.puan_guid and not from evrak.evrak.puan_guid.
                        m.puan_guid = Guid.NewGuid();
                        m.puan_createdate = DateTime.Now;
                        m.puan_createuser = session.userid;
                        m.puan_lastupdate = DateTime.Now;
                        m.puan_lastupuser = session.userid;
                        // The new record is stamped with the session's branch and academic year,
                        // which is what ListeleLokal later filters on.
                        m.puan_subekodu = session.reelist.subekodu;
                        m.puan_akademikyil = session.reelist.akademikyil;
                        m.puan_adi = Tools.getstring(evrak.evrak.puan_adi);
                        m.puan_minimum = Tools.getdeci(evrak.evrak.puan_minimum);
                        m.puan_maximum = Tools.getdeci(evrak.evrak.puan_maximum);
                        m.puan_hesaplamatipi = Tools.Tamsayi(evrak.evrak.puan_hesaplamatipi);
                        m.puan_coklupuan = Tools.getbool(evrak.evrak.puan_coklupuan);
                        c = m.Insert(mycmd);
                        if (!c.Basarili)
                        {
                            trans.Rollback();
                            return c;
                        }
                    }

                    // sb renumbers course rows by their position in the incoming list. For
                    // example, rows sent with sirano 5, 2 and 9 are stored as 1, 2 and 3 in list
                    // order.
                    int sb = 1;
                    foreach (REEL_PUAN_TURLERI_DETAY row in evrak.data)
                    {
                        mycmd.CommandText = "select * from REEL_PUAN_TURLERI_DETAY with(nolock) where puandty_guid=@puandty_guid";
                        mycmd.Parameters.Clear();
                        mycmd.Parameters.AddWithValue("@puandty_guid", row.puandty_guid);
                        // An existing course row gets a new position, course and coefficient, but
                        // its parent link puandty_puanguid is not rewritten.
                        if (mdty.ReadData(mycmd))
                        {
                            mdty.puandty_sirano = sb;
                            mdty.puandty_dersguid = row.puandty_dersguid;
                            mdty.puandty_katsayi = row.puandty_katsayi;
                            c = mdty.Update(mycmd);

                            if (!c.Basarili)
                            {
                                trans.Rollback();
                                return c;
                            }
                        }
                        else
                        {
                            mdty.Temizle();
                            // A new course row gets a fresh guid, and it is linked to m.puan_guid,
                            // which covers both a new and an existing header.
                            mdty.puandty_guid = Guid.NewGuid();
                            mdty.puandty_puanguid = m.puan_guid;
                            mdty.puandty_sirano = sb;
                            mdty.puandty_dersguid = row.puandty_dersguid;
                            mdty.puandty_katsayi = row.puandty_katsayi;
                            c = mdty.Insert(mycmd);
                            if (!c.Basarili)
                            {
                                trans.Rollback();
                                return c;
                            }
                        }

                        sb += 1;
                    }

                    // The session lists are written only when the saved header is multi-score.
                    // Otherwise evrak.puanoturum, puantur and puanoturumdty are not read.
                    if (m.puan_coklupuan)
                    {
                        foreach (REEL_PUAN_OTURUM_YUZDELERI row in evrak.puanoturum)
                        {
                            mycmd.CommandText = "select * from REEL_PUAN_OTURUM_YUZDELERI with(nolock) where puanoturum_guid=@puanoturum_guid";
                            mycmd.Parameters.Clear();
                            // Session percentage rows are looked up by the caller's guid. When the
                            // row is missing, that same guid becomes the key of the inserted row.
                            mycmd.Parameters.AddWithValue("@puanoturum_guid", Tools.getguid(row.puanoturum_guid));
                            if (oy.ReadData(mycmd))
                            {
                                oy.puanoturum_oturumno = row.puanoturum_oturumno;
                                oy.puanoturum_katsayi = row.puanoturum_katsayi;
                                c = oy.Update(mycmd);

                                if (!c.Basarili)
                                {
                                    trans.Rollback();
                                    return c;
                                }
                            }
                            else
                            {
                                oy.puanoturum_guid = Tools.getguid(row.puanoturum_guid);
                                oy.puanoturum_puanguid = m.puan_guid;
                                oy.puanoturum_oturumno = row.puanoturum_oturumno;
                                oy.puanoturum_katsayi = row.puanoturum_katsayi;
                                c = oy.Insert(mycmd);
                                if (!c.Basarili)
                                {
                                    trans.Rollback();
                                    return c;
                                }
                            }
                        }

                        foreach (REEL_PUAN_OTURUM_TURLERI row in evrak.puantur)
                        {

                            mycmd.CommandText = "select * from REEL_PUAN_OTURUM_TURLERI with(nolock) where puantur_guid=@puantur_guid";
                            mycmd.Parameters.Clear();
                            mycmd.Parameters.AddWithValue("@puantur_guid", row.puantur_guid);
                            // A session type already in the table is left as it is. Only guids
                            // that are not found are inserted.
                            if (ot.ReadData(mycmd))
                            {

                            }
                            else
                            {
                                // The caller's guid is kept as the key because session detail rows
                                // refer to it through puanoturumdty_puanturguid, and GetirLokal
                                // joins on that value.
                                ot.puantur_guid = Tools.getguid(row.puantur_guid);
                                ot.puantur_puanguid = m.puan_guid;
                                ot.puantur_oturumno = row.puantur_oturumno;
                                ot.puantur_adi = row.puantur_adi;
                                c = ot.Insert(mycmd);
                                if (!c.Basarili)
                                {
                                    trans.Rollback();
                                    return c;
                                }
                            }
                        }

                        // sbt advances for every row in the list, including existing rows that are
                        // skipped. For example, an existing first row followed by a new second row
                        // stores the new one with sirano 2.
                        int sbt = 1;
                        foreach (REEL_PUAN_OTURUM_DETAY row in evrak.puanoturumdty)
                        {

                            mycmd.CommandText = "select * from REEL_PUAN_OTURUM_DETAY with(nolock) where puanoturumdty_guid=@puanoturumdty_guid";
                            mycmd.Parameters.Clear();
                            mycmd.Parameters.AddWithValue("@puanoturumdty_guid", row.puanoturumdty_guid);
                            // An existing session detail row is left unchanged. Only rows whose
                            // guid is not found are inserted, using their list position as sirano.
                            if (od.ReadData(mycmd))
                            {

                            }
                            else
                            {
                                od.puanoturumdty_guid = Tools.getguid(row.puanoturumdty_guid);
                                od.puanoturumdty_puanguid = m.puan_guid;
                                od.puanoturumdty_puanturguid = row.puanoturumdty_puanturguid;
                                od.puanoturumdty_sirano = sbt;
                                od.puanoturumdty_hesaplamatipi = row.puanoturumdty_hesaplamatipi;
                                od.puanoturumdty_dersguid = row.puanoturumdty_dersguid;
                                od.puanoturumdty_katsayi = row.puanoturumdty_katsayi;
                                c = od.Insert(mycmd);
                                if (!c.Basarili)
                                {
                                    trans.Rollback();
                                    return c;
                                }
                            }

                            sbt += 1;
                        }
                    }

                    // Commit runs only after every write succeeded. Basarili is then set to true,
                    // and Sonuc keeps whatever text the last Insert or Update left in c.
                    trans.Commit();
                    c.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // An exception anywhere, including inside a helper call, comes back as a failed
                // result carrying the exception text.
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }

        /// <summary>
        /// Deletes a whole score type by its guid, either locally or through the remote endpoint.
        /// </summary>
        public DefaultReturn Sil(Guid recordguid)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = SilLokal(recordguid);
            }
            else
            {
                c = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1120/Sil", new List<string>(), session, GetType().Name);
            }

            return c;
        }

        /// <summary>
        /// Checks that the header exists, then deletes it, then deletes its course rows by
        /// puandty_puanguid, as two separate statements on one connection.
        /// </summary>
        public DefaultReturn SilLokal(Guid recordguid)
        {
            DefaultReturn c = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {

                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    Tablolar.REEL_PUAN_TURLERI m = new Tablolar.REEL_PUAN_TURLERI(cmd);
                    Tablolar.REEL_PUAN_TURLERI_DETAY mdty = new Tablolar.REEL_PUAN_TURLERI_DETAY(cmd);
                    cmd.CommandText = "select * from REEL_PUAN_TURLERI with(nolock) where puan_guid=@puan_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@puan_guid", recordguid);
                    // The existence check makes an unknown guid return a "Kayıt Okunamadı!"
                    // failure instead of a success with nothing deleted.
                    if (m.ReadData(cmd))
                    {
                        cmd.CommandText = "delete REEL_PUAN_TURLERI where puan_guid=@puan_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@puan_guid", recordguid);
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = "delete REEL_PUAN_TURLERI_DETAY where puandty_puanguid=@puan_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@puan_guid", recordguid);
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = "Kayıt Okunamadı!";
                        return c;
                    }
                    c.Basarili = true;
                }
                catch (Exception ex)
                {
                    c.Basarili = false;
                    c.Sonuc = ex.ToString();
                }
            }
            return c;
        }

        /// <summary>
        /// Deletes a single course row by its own guid, either locally or through the remote
        /// api_1122 SatirSil endpoint.
        /// </summary>
        public DefaultReturn SatirSil(Guid recordguid)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = SatirSilLokal(recordguid);
            }
            else
            {
                c = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1122/SatirSil", new List<string>(), session, GetType().Name);
            }

            return c;
        }

        public DefaultReturn SatirSilLokal(Guid recordguid)
        {
            DefaultReturn c = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {

                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    Tablolar.REEL_PUAN_TURLERI_DETAY m = new Tablolar.REEL_PUAN_TURLERI_DETAY(cmd);
                    cmd.CommandText = "select * from REEL_PUAN_TURLERI_DETAY with(nolock) where puandty_guid=@puandty_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@puandty_guid", recordguid);
                    // As in SilLokal, the row is read first so that an unknown guid gives a
                    // failure message rather than a silent success.
                    if (m.ReadData(cmd))
                    {
                        cmd.CommandText = "delete REEL_PUAN_TURLERI_DETAY where puandty_guid=@puandty_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@puandty_guid", recordguid);
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = "Kayıt Okunamadı!";
                        return c;
                    }
                    c.Basarili = true;
                }
                catch (Exception ex)
                {
                    c.Basarili = false;
                    c.Sonuc = ex.ToString();
                }
            }
            return c;
        }
    }
}
