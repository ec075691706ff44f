/*
 * Manages section rows in REEL_SINIIF_SUBELERI and their teacher links in REEL_SUBE_OGRETMENLERI
 * and REEL_SANAL_SINIF_OGRETMENLERI. It creates them in bulk from level combinations, edits and
 * deletes them, and lists them under many filters. Every public operation is a pair: a dispatcher
 * checks o.session.localdencalis and either calls its local twin or posts to session.apipath plus
 * "apireelist/api_1072/" and the operation name through StaticClasses.GetApiSonuc2. The local
 * method opens its own SqlConnection, switches to o.session.masterdb and runs SQL. Results come
 * back in a DefaultReturn: Basarili is the outcome, and Sonuc holds a message, JSON of a DataTable
 * or row, or exception text. Inserts and updates run in a ReadCommitted transaction on one shared
 * SqlCommand; reads use with(nolock).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ZallaNix;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;

namespace ZallaNix.Evvavo.Sistem.Kartlar
{
    /// <summary>
    /// BaseModel receives both the Oturum and the SessionUser. Members read here are
    /// o.connectionstring and o.session for local database work, and session.apipath and
    /// session.userid for remote calls and one user lookup. The class declares no fields of its
    /// own, so each call opens and closes its own connection and calls do not share state.
    /// </summary>
    public class mdl_1072_sinifsubetanimlari : BaseModel
    {
        /// <summary>
        /// Both arguments go straight to BaseModel and nothing else is set up, so the object is
        /// usable as soon as it is built.
        /// </summary>
        public mdl_1072_sinifsubetanimlari(Oturum o,SessionUser session) : base(o,session)
        { 
        }
        /// <summary>
        /// Save entry point for new sections. In local mode it runs KaydetLokal. Otherwise the
        /// whole Baseclass is serialised with Tools.tojson into a one-element list and sent to the
        /// Kaydet endpoint, and whatever DefaultReturn comes back is passed through unchanged.
        /// </summary>
        public DefaultReturn Kaydet(Baseclass bc)
        {
            DefaultReturn d = new DefaultReturn();
            // o.session.localdencalis decides the route; every dispatcher in this class repeats
            // the same test, so switching it moves all operations between local SQL and the API
            // together.
            if (Tools.getbool(o.session.localdencalis))
            {
                d = KaydetLokal(bc);
            }
            else
            {
                // The class name from GetType().Name is passed to GetApiSonuc2 together with the
                // session as the final arguments.
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/Kaydet", new List<string>() { Tools.tojson(bc) }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Inserts one section row per school-level and class-level pair in each bc.ds2 entry, plus
        /// the teacher links, all in one transaction. Example: a non-virtual request with one ds2
        /// entry holding 2 school levels and 3 class levels, and 2 teachers in bc.ds, inserts 2 × 3
        /// = 6 section rows and 6 × 2 = 12 REEL_SUBE_OGRETMENLERI rows. A virtual request instead
        /// inserts one row per linked section that matches the pair, and writes its teachers to
        /// REEL_SANAL_SINIF_OGRETMENLERI. Any validation or insert failure rolls everything back.
        /// </summary>
        public DefaultReturn KaydetLokal(Baseclass bc)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                // The using block disposes the connection when it ends, including on the many
                // early returns from inside the loops below.
                using(SqlConnection c = new SqlConnection(o.connectionstring))
                {
                    c.Open();
                    SqlCommand cmd = c.CreateCommand();
                    // Every table name below is unqualified, so each one resolves in the database
                    // named by o.session.masterdb after this switch.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // All row objects are built on the same cmd. Their reads and writes therefore
                    // run on this connection and, once it is set below, inside its transaction.
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_SINIIF_SUBELERI rs = new DalleDex.Evvavo.Sistem.Kartlar.REEL_SINIIF_SUBELERI(cmd);
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_SUBE_OGRETMENLERI ro = new DalleDex.Evvavo.Sistem.Kartlar.REEL_SUBE_OGRETMENLERI(cmd);
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_SINIF_OKUL_DUZEYLERI ss = new DalleDex.Evvavo.Sistem.Kartlar.REEL_SINIF_OKUL_DUZEYLERI(cmd);
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_SANAL_SINIF_OGRETMENLERI so = new DalleDex.Evvavo.Sistem.Kartlar.REEL_SANAL_SINIF_OGRETMENLERI(cmd);
                    // shk is a second REEL_SINIIF_SUBELERI object used only to test that a linked
                    // section exists. Reading into rs instead would overwrite the fields being
                    // prepared for insertion.
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_SINIIF_SUBELERI shk = new DalleDex.Evvavo.Sistem.Kartlar.REEL_SINIIF_SUBELERI(cmd);
                    // Temizle runs once, before any loop. After that, rs, ro and so are refilled
                    // field by field for each insert, so a field not assigned in a given pass
                    // keeps the value from the previous insert.
                    rs.Temizle();
                    ro.Temizle();
                    so.Temizle();
                    // This first pass runs before the transaction starts, so its early returns
                    // need no rollback. It rejects any ds2 entry whose school-level or class-level
                    // list is empty. An empty ds2 skips both passes and ends in a committed
                    // success with no rows written. A null ds2 or a null inner list throws and
                    // ends in the catch block.
                    foreach (var ds in bc.ds2)
                    {
                        if (ds.snfsube_okulguid.Count == 0)
                        {
                            d.Basarili = false;
                            d.Sonuc = "Okul Düzeyi Seçiniz";
                            return d;
                        }
                        if (ds.snfsube_sinifguid.Count == 0)
                        {
                            d.Basarili = false;
                            d.Sonuc = "Sınıf Düzeyi Seçiniz";
                            return d;
                        }
                    }
                    // cmd.Transaction must be assigned because SqlClient will not run a command on
                    // a connection that has a pending local transaction unless the command is
                    // enlisted in it.
                    SqlTransaction sq = c.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                    cmd.Transaction = sq;
                    // Second pass: each ds2 entry is validated and written before the next entry
                    // is examined. A validation failure in a later entry therefore rolls back the
                    // rows already inserted for earlier entries.
                    foreach (var ds in bc.ds2)
                    {
                        // Which fields are required depends on the virtual flag. A non-virtual
                        // section needs the bc.ds teacher list and an external source code. A
                        // virtual one needs teachers in this entry's own ogretmen_guid list
                        // instead.
                        if(bc.snfsube_sanalsinifmi==false)
                        {
                            // This test applies Tools.getstring to the whole bc.ds list. The
                            // list's Count is tested separately further down.
                            if(string.IsNullOrEmpty(Tools.getstring(bc.ds)))
                            {
                                sq.Rollback();
                                d.Basarili = false;
                                d.Sonuc = "Öğretmen Seçiniz";
                                return d;
                            }
                            if (string.IsNullOrEmpty(Tools.getstring(bc.snfsube_diskaynakkodu)))
                            {
                                sq.Rollback();
                                d.Basarili = false;
                                d.Sonuc = "Dış Kaynak Kodunu Giriniz";
                                return d;
                            }
                        }
                        else
                        {
                            // For virtual sections the teachers come from the ds2 entry, so
                            // different entries in one request can carry different teachers.
                            if (string.IsNullOrEmpty(Tools.getstring(ds.ogretmen_guid)))
                            {
                                sq.Rollback();
                                d.Basarili = false;
                                d.Sonuc = "Öğretmen Seçiniz";
                                return d;
                            }
                        }
                        // These header checks read bc, not ds, so they give the same answer for
                        // every ds2 entry. Only the first entry can fail them, and the first
                        // missing field decides the message.
                        if (string.IsNullOrEmpty(Tools.getstring(bc.snfsube_kod)))
                        {
                            sq.Rollback();
                            d.Basarili = false;
                            d.Sonuc = "Şube Kodunu Giriniz";
                            return d;
                        }
                        if (string.IsNullOrEmpty(Tools.getstring(bc.snfsube_adi)))
                        {
                            sq.Rollback();
                            d.Basarili = false;
                            d.Sonuc = "Şube Adını Giriniz";
                            return d;
                        }
                        // snfsube_sirano and snfsube_kontejyan are int?. Tools.getstring is
                        // applied to the nullable value before the emptiness test.
                        if (string.IsNullOrEmpty(Tools.getstring(bc.snfsube_sirano)))
                        {
                            sq.Rollback();
                            d.Basarili = false;
                            d.Sonuc = "Sıra No Giriniz";
                            return d;
                        }
                        if (string.IsNullOrEmpty(Tools.getstring(bc.snfsube_kontejyan)))
                        {
                            sq.Rollback();
                            d.Basarili = false;
                            d.Sonuc = "Şube Kontejyanı Giriniz";
                            return d;
                        }
                        // Applies Tools.getstring to the lists whose Count the first pass already
                        // checked.
                        if (string.IsNullOrEmpty(Tools.getstring(ds.snfsube_okulguid)))
                        {
                            sq.Rollback();
                            d.Basarili = false;
                            d.Sonuc = "Şube Okul Düzeyi Seçiniz";
                            return d;
                        }
                        if (string.IsNullOrEmpty(Tools.getstring(ds.snfsube_sinifguid)))
                        {
                            sq.Rollback();
                            d.Basarili = false;
                            d.Sonuc = "Şube Sınıf Düzeyi Seçiniz";
                            return d;
                        }
                        // Non-virtual requests also need at least one element in bc.ds, because
                        // each inserted section gets one link row per element of that list.
                        if(!bc.snfsube_sanalsinifmi)
                        {
                            if (bc.ds.Count == 0)
                            {
                                sq.Rollback();
                                d.Basarili = false;
                                d.Sonuc = "Öğretmen Seçiniz";
                                return d;
                            }
                        }
                        // The nested loops form the cross product of school levels and class
                        // levels. Example: school levels [A] and class levels [X, Y] give the
                        // pairs (A,X) and (A,Y), each handled separately below.
                        foreach(var item in ds.snfsube_okulguid)
                        {
                            foreach (var item2 in ds.snfsube_sinifguid)
                            {
                                // Looks up whether this level pair requires a field of study. When
                                // no REEL_SINIF_OKUL_DUZEYLERI row matches, ExecuteScalar returns
                                // null, and the outcome is whatever Tools.getbool gives for null.
                                cmd.CommandText = "select sod_alanvarmi from REEL_SINIF_OKUL_DUZEYLERI with(nolock) where sod_okulguid=@okulguid and sod_sinifguid=@sinifguid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@sinifguid", Tools.getguid(item2));
                                cmd.Parameters.AddWithValue("@okulguid", Tools.getguid(item));
                                // The query runs inside the transaction. Because cmd is reused,
                                // this CommandText and these parameters are replaced again before
                                // each later statement.
                                bool alanvarmi = Tools.getbool(cmd.ExecuteScalar());
                                if (alanvarmi)
                                {
                                    // Only a null snfsube_alanguid is rejected. Any string,
                                    // including an empty one, passes on to Tools.getguid below.
                                    if(bc.snfsube_alanguid==null)
                                    {
                                        sq.Rollback();
                                        d.Basarili = false;
                                        d.Sonuc = "Alan Seçmelisiniz";
                                        return d;
                                    }
                                }
                                // The header values are identical for every pair; only the two
                                // level guids and the new row guid differ between inserts. The
                                // create and update stamps each call DateTime.Now separately, so
                                // they can differ slightly.
                                rs.snfsube_createdate = DateTime.Now;
                                rs.snfsube_createuser = o.session.userid;
                                rs.snfsube_lastupdate = DateTime.Now;
                                rs.snfsube_lastupuser = o.session.userid;
                                rs.snfsube_kodu = Tools.getstring(bc.snfsube_kod);
                                rs.snfsube_adi = Tools.getstring(bc.snfsube_adi);
                                rs.snfsube_akademikyil = Tools.getstring(bc.snfsube_akademikyil);
                                rs.snfsube_sube = Tools.getstring(bc.snfsube_sube);
                                // Tools.Tamsayi converts the nullable sirano and kontejyan values;
                                // they were only tested for emptiness above, not for range.
                                rs.snfsube_sirano = Tools.Tamsayi(bc.snfsube_sirano);
                                rs.snfsube_diskaynakkodu = Tools.getstring(bc.snfsube_diskaynakkodu);
                                rs.snfsube_okulduzeyguid = Tools.getguid(item);
                                rs.snfsube_sinifduzeyguid = Tools.getguid(item2);
                                rs.snfsube_kontejyan = Tools.Tamsayi(bc.snfsube_kontejyan);
                                // The virtual flag and area guid are copied onto every row,
                                // whichever branch below writes it.
                                rs.snfsube_sanalsinifmi = Tools.getbool(bc.snfsube_sanalsinifmi);
                                rs.snfsube_alanguid = Tools.getguid(bc.snfsube_alanguid);

                                // Virtual branch: no row is written for the pair itself. Instead,
                                // each guid in this entry's snfsube_sinifsubeguid list that passes
                                // both existence checks below produces its own virtual section
                                // row.
                                if (bc.snfsube_sanalsinifmi)
                                {
                                    // If snfsube_sinifsubeguid is empty, this pair inserts nothing
                                    // and reports no error. If the list is null, foreach throws
                                    // and the catch block takes over.
                                    foreach (var item4 in ds.snfsube_sinifsubeguid)
                                    {
                                        // Checks that the level pair exists in
                                        // REEL_SINIF_OKUL_DUZEYLERI; ss is used only for
                                        // ReadData's result. When the pair does not exist, the
                                        // linked section is skipped silently.
                                        cmd.CommandText = "select * from REEL_SINIF_OKUL_DUZEYLERI with(nolock) where sod_okulguid=@okulduzeyguid and sod_sinifguid=@sinifguid";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@okulduzeyguid", Tools.getguid(item));
                                        cmd.Parameters.AddWithValue("@sinifguid", Tools.getguid(item2));
                                        if (ss.ReadData(cmd))
                                        {
                                            // Checks that the linked section item4 exists with the
                                            // same class level and school level as the current
                                            // pair. A mismatch skips it without an error, so a
                                            // linked section only gets virtual rows for the pair
                                            // it belongs to.
                                            cmd.CommandText = "select * from REEL_SINIIF_SUBELERI with(nolock) where snfsube_sinifduzeyguid=@sinifduzeyguid and snfsube_guid=@snfsube_guid and snfsube_okulduzeyguid=@snfsube_okulduzeyguid";
                                            cmd.Parameters.Clear();
                                            cmd.Parameters.AddWithValue("@sinifduzeyguid", Tools.getguid(item2));
                                            cmd.Parameters.AddWithValue("@snfsube_guid", Tools.getguid(item4));
                                            cmd.Parameters.AddWithValue("@snfsube_okulduzeyguid", Tools.getguid(item));
                                            if (shk.ReadData(cmd))
                                            {
                                                // Inside this branch the flag is already true, so
                                                // branch and lesson guids are required for every
                                                // virtual row written. Both are only null-checked.
                                                if (bc.snfsube_sanalsinifmi)
                                                {
                                                    if (bc.snfsube_bransguid == null)
                                                    {
                                                        sq.Rollback();
                                                        d.Basarili = false;
                                                        d.Sonuc = "Branş Seçmelisiniz ...";
                                                        return d;
                                                    }
                                                    rs.snfsube_bransguid = Tools.getguid(bc.snfsube_bransguid);
                                                    if (bc.snfsube_dersguid == null)
                                                    {
                                                        sq.Rollback();
                                                        d.Basarili = false;
                                                        d.Sonuc = "Ders Seçmelisiniz ...";
                                                        return d;
                                                    }
                                                    rs.snfsube_dersguid = Tools.getguid(bc.snfsube_dersguid);
                                                }
                                                // A fresh guid per insert keeps the rows distinct
                                                // even though the same rs object is reused for every
                                                // pair and linked section.
                                                rs.snfsube_guid = Guid.NewGuid();
                                                // The insert's DefaultReturn replaces d. On failure
                                                // the whole transaction is rolled back and the
                                                // returned message is prefixed.
                                                d = rs.Insert(cmd);
                                                if (!d.Basarili)
                                                {
                                                    sq.Rollback();
                                                    d.Sonuc = "Kaydetme Hatası: " + d.Sonuc;
                                                    return d;
                                                }
                                                // Within the virtual branch this test is false, so
                                                // the else part runs and the teachers of this ds2
                                                // entry go to the virtual teacher table.
                                                if (bc.snfsube_sanalsinifmi == false)
                                                {
                                                    foreach (var item3 in bc.ds)
                                                    {
                                                        ro.sube_ogretmen_createdate = DateTime.Now;
                                                        ro.sube_ogretmen_createuser = o.session.userid;
                                                        ro.sube_ogretmen_lastupdate = DateTime.Now;
                                                        ro.sube_ogretmen_lastupuser = o.session.userid;
                                                        ro.sube_ogretmen_ogretmen_guid = Tools.getguid(item3.ogretmen_guid);
                                                        // Each link points at the section row inserted just
                                                        // above, which is why the section must be inserted
                                                        // first.
                                                        ro.sube_ogretmen_sube_guid = Tools.getguid(rs.snfsube_guid);
                                                        // Hours come from the request's Src entry through
                                                        // Tools.getdeci. The virtual path below reads them
                                                        // from the database instead.
                                                        ro.sube_ogretmen_haftalik_ders_saati = Tools.getdeci(item3.snfders_ongorulenhaftaderssayisi);
                                                        ro.sube_ogretmen_ders_guid = Tools.getguid(item3.ders_guid);
                                                        ro.sube_ogretmen_sorumlumu = Tools.getbool(item3.sube_ogretmen_sorumlumu);
                                                        ro.sube_ogretmen_guid = Guid.NewGuid();
                                                        d = ro.Insert(cmd);
                                                        if (!d.Basarili)
                                                        {
                                                            sq.Rollback();
                                                            d.Sonuc = "Kaydetme Hatası: " + d.Sonuc;
                                                            return d;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // Writes one virtual-teacher row per guid in
                                                    // ds.ogretmen_guid. Each row is tied both to the
                                                    // linked section (item4) and to the virtual row just
                                                    // inserted.
                                                    foreach (var item5 in ds.ogretmen_guid)
                                                    {
                                                        // Weekly hours come from REEL_SINIF_DERS_ILISKILERI
                                                        // matched on the lesson guid alone. ExecuteScalar
                                                        // takes the first column of the first row, so when
                                                        // several rows share this lesson, the hours used
                                                        // depend on the row order the server returns. The
                                                        // same query runs again for every teacher.
                                                        cmd.CommandText = "select snfders_ongorulenhaftaderssayisi from REEL_SINIF_DERS_ILISKILERI with(nolock) where snfders_dersguid=@snfders_dersguid";
                                                        cmd.Parameters.Clear();
                                                        cmd.Parameters.AddWithValue("@snfders_dersguid", Tools.getguid(bc.snfsube_dersguid));
                                                        // The scalar is read as a string and converted with
                                                        // Tools.getdeci further down.
                                                        var snfders_ongorulenhaftaderssayisi = Tools.getstring(cmd.ExecuteScalar());

                                                        so.sanalsnf_ogr_createdate = DateTime.Now;
                                                        so.sanalsnf_ogr_createuser = o.session.userid;
                                                        so.sanalsnf_ogr_lastupdate = DateTime.Now;
                                                        so.sanalsnf_ogr_lastupuser = o.session.userid;
                                                        // The academic year and sube are copied from the
                                                        // request header, not from the linked section.
                                                        so.sanalsnf_ogr_akademikyil = Tools.getstring(bc.snfsube_akademikyil);
                                                        so.sanalsnf_ogr_sube = Tools.getstring(bc.snfsube_sube);
                                                        so.sanalsnf_ogr_ogretmenguid = Tools.getguid(item5);
                                                        // subeguid holds the linked section and
                                                        // sanalsinifguid holds the new virtual row, so each
                                                        // link row points to both sides.
                                                        so.sanalsnf_ogr_subeguid = Tools.getguid(item4);
                                                        so.sanalsnf_ogr_haftalik_ders_saati= Tools.getdeci(snfders_ongorulenhaftaderssayisi);
                                                        so.sanalsnf_ogr_dersguid = Tools.getguid(bc.snfsube_dersguid);
                                                        so.sanalsnf_ogr_bransguid = Tools.getguid(bc.snfsube_bransguid);
                                                        so.sanalsnf_ogr_sanalsinifguid = Tools.getguid(rs.snfsube_guid);
                                                        // A new guid per teacher keeps the rows distinct
                                                        // while the same so object is reused.
                                                        so.sanalsnf_ogr_guid = Guid.NewGuid();
                                                        d = so.Insert(cmd);
                                                        if (!d.Basarili)
                                                        {
                                                            sq.Rollback();
                                                            d.Sonuc = "Kaydetme Hatası: " + d.Sonuc;
                                                            return d;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Non-virtual path: one section row per level pair, followed
                                    // by one teacher link per bc.ds element that points at that
                                    // new row.
                                    rs.snfsube_guid = Guid.NewGuid();
                                    d = rs.Insert(cmd);
                                    if (!d.Basarili)
                                    {
                                        sq.Rollback();
                                        d.Sonuc = "Kaydetme Hatası: " + d.Sonuc;
                                        return d;
                                    }
                                    // In this else branch the flag is already false, so this block
                                    // runs for every non-virtual pair.
                                    if (bc.snfsube_sanalsinifmi == false)
                                    {
                                        foreach (var item3 in bc.ds)
                                        {
                                            ro.sube_ogretmen_createdate = DateTime.Now;
                                            ro.sube_ogretmen_createuser = o.session.userid;
                                            ro.sube_ogretmen_lastupdate = DateTime.Now;
                                            ro.sube_ogretmen_lastupuser = o.session.userid;
                                            ro.sube_ogretmen_ogretmen_guid = Tools.getguid(item3.ogretmen_guid);
                                            ro.sube_ogretmen_sube_guid = Tools.getguid(rs.snfsube_guid);
                                            // The same conversions as the virtual-branch copy
                                            // above; both copies must change together if the link
                                            // row layout changes.
                                            ro.sube_ogretmen_haftalik_ders_saati = Tools.getdeci(item3.snfders_ongorulenhaftaderssayisi);
                                            ro.sube_ogretmen_ders_guid = Tools.getguid(item3.ders_guid);
                                            ro.sube_ogretmen_sorumlumu = Tools.getbool(item3.sube_ogretmen_sorumlumu);
                                            ro.sube_ogretmen_guid = Guid.NewGuid();
                                            d = ro.Insert(cmd);
                                            if (!d.Basarili)
                                            {
                                                sq.Rollback();
                                                d.Sonuc = "Kaydetme Hatası: " + d.Sonuc;
                                                return d;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The success fields are set before Commit. If Commit throws, the catch block
                    // overwrites them with the failure.
                    d.Sonuc = "Kayıt Başarılı";
                    d.Basarili = true;
                    sq.Commit();
                }
            }
            catch(Exception e)
            {
                // Any exception lands here, including null lists in the payload and SQL errors.
                // Sonuc receives the full exception text, and the transaction is never committed
                // on this path.
                d.Basarili = false;
                d.Sonuc = e.ToString();
            }
            return d;
        }
        /// <summary>
        /// Dispatcher for adding teachers to an existing section. Remote mode sends the serialised
        /// Baseclass.
        /// </summary>
        public DefaultReturn OgretmenKaydet(Baseclass bc)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = OgretmenKaydetlocal(bc);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/OgretmenKaydet", new List<string>() { Tools.tojson(bc) }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Adds one REEL_SUBE_OGRETMENLERI row per bc.ds entry to the section named by
        /// bc.snfsube_guid, inside one transaction. Only bc.snfsube_guid and bc.ds are read from
        /// the payload. A section, teacher and lesson combination that already exists stops the
        /// whole call, and the message contains the teacher's name.
        /// </summary>
        public DefaultReturn OgretmenKaydetlocal(Baseclass bc)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection c = new SqlConnection(o.connectionstring))
                {
                    c.Open();
                    SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_SINIIF_SUBELERI rs = new DalleDex.Evvavo.Sistem.Kartlar.REEL_SINIIF_SUBELERI(cmd);
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_SUBE_OGRETMENLERI ro = new DalleDex.Evvavo.Sistem.Kartlar.REEL_SUBE_OGRETMENLERI(cmd);
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_SINIF_OKUL_DUZEYLERI ss = new DalleDex.Evvavo.Sistem.Kartlar.REEL_SINIF_OKUL_DUZEYLERI(cmd);
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_SINIIF_SUBELERI shk = new DalleDex.Evvavo.Sistem.Kartlar.REEL_SINIIF_SUBELERI(cmd);
                    rs.Temizle();
                    ro.Temizle();
                    // The transaction covers every insert in the loop, so the call adds all the
                    // teachers or, on the paths that roll back or skip Commit, none of them.
                    SqlTransaction sq = c.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                    cmd.Transaction = sq;
                    // Example: with three entries where the second already exists, the first is
                    // inserted, the second triggers the duplicate message, and the method returns
                    // without Commit. The first insert is therefore never committed.
                    foreach (var ds in bc.ds)
                    {
                        // The check runs on the same connection and transaction as the inserts, so
                        // it also sees rows inserted earlier in this call. A combination repeated
                        // inside bc.ds is caught on its second occurrence.
                        cmd.CommandText = "select* from REEL_SUBE_OGRETMENLERI with(nolock) where sube_ogretmen_sube_guid= @sube and sube_ogretmen_ogretmen_guid = @ogretmen AND sube_ogretmen_ders_guid=@sube_ogretmen_ders_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sube", Tools.getguid(bc.snfsube_guid));
                        cmd.Parameters.AddWithValue("@ogretmen", Tools.getguid(ds.ogretmen_guid));
                        cmd.Parameters.AddWithValue("@sube_ogretmen_ders_guid", Tools.getguid(ds.ders_guid));
                        if (ro.ReadData(cmd))
                        {
                            // Builds the display name from first and last name separated by a
                            // space. If the teacher row is missing, the message starts with
                            // whatever Tools.getstring returns for a null scalar.
                            cmd.CommandText = "SELECT ogretmen_adi+ ' ' + ogretmen_soyadi as ogretmen FROM REEL_OGRETMENLER with(nolock) where ogretmen_guid=@ogretmen";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ogretmen", Tools.getguid(ds.ogretmen_guid));
                            var ogretmenadi = Tools.getstring(cmd.ExecuteScalar());
                            // This return skips Rollback as well as Commit; nothing written
                            // earlier in the call is committed.
                            d.Basarili = false;
                            d.Sonuc = ogretmenadi + " Şube de Zaten Var";
                            return d;
                        }
                        // sube_ogretmen_sorumlumu is not assigned on this path, so each insert
                        // carries whatever value ro already held.
                        ro.sube_ogretmen_createdate = DateTime.Now;
                        ro.sube_ogretmen_createuser = o.session.userid;
                        ro.sube_ogretmen_lastupdate = DateTime.Now;
                        ro.sube_ogretmen_lastupuser = o.session.userid;
                        ro.sube_ogretmen_ogretmen_guid = Tools.getguid(ds.ogretmen_guid);
                        ro.sube_ogretmen_sube_guid = Tools.getguid(bc.snfsube_guid);
                        ro.sube_ogretmen_haftalik_ders_saati = Tools.getdeci(ds.snfders_ongorulenhaftaderssayisi);
                        ro.sube_ogretmen_ders_guid = Tools.getguid(ds.ders_guid);
                        ro.sube_ogretmen_guid = Guid.NewGuid();
                        // ro is reused for every entry; each insert gets its own guid from the
                        // line above.
                        d = ro.Insert(cmd);
                        if (!d.Basarili)
                        {
                            sq.Rollback();
                            d.Sonuc = "Kaydetme Hatası: " + d.Sonuc;
                            return d;
                        }
                    }
                    d.Sonuc = "Kayıt Başarılı";
                    d.Basarili = true;
                    sq.Commit();
                }
            }
            catch (Exception e)
            {
                d.Basarili = false;
                d.Sonuc = e.ToString();
            }
            return d;
        }
        /// <summary>
        /// Listing dispatcher. In remote mode the list sent to the Listele endpoint is empty, so
        /// kod, adi and sube are not forwarded.
        /// </summary>
        public DefaultReturn Listele(string kod, string adi, string sube)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = ListeleLocal(kod, adi, sube);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/Listele", new List<string>() { }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Runs reelsp_1072_listele and returns its whole result set as JSON. The academic year
        /// comes from o.session.reelist rather than a parameter, and kod and adi pass through
        /// Tools.mysearch before being bound.
        /// </summary>
        public DefaultReturn ListeleLocal(string kod,string adi,string sube)
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection c = new SqlConnection(o.connectionstring))
            {
                try
                {
                    c.Open();
                    SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // The arguments are positional, so their order in this text must match the
                    // procedure's parameter order. The names given to AddWithValue only tie values
                    // to the placeholders here.
                    cmd.CommandText = "exec reelsp_1072_listele @subekodu,@akademikyil,@kod,@ad";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(sube));
                    cmd.Parameters.AddWithValue("@akademikyil", o.session.reelist.akademikyil);
                    cmd.Parameters.AddWithValue("@kod", Tools.mysearch(kod));
                    cmd.Parameters.AddWithValue("@ad", Tools.mysearch(adi));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // An empty result still fills a table with the procedure's columns and reports
                    // success.
                    da.Fill(dt);
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(dt);
                }
                catch(Exception e)
                {
                    d.Basarili = false;
                    d.Sonuc = e.ToString();
                }
            }
            return d;
        }
        /// <summary>
        /// Dispatcher for a single lookup by section code. Remote mode sends no arguments.
        /// </summary>
        public DefaultReturn ReadData(string kod)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = ReadDataLocal(kod);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/ReadData", new List<string>() { }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Loads the section whose snfsube_kodu equals kod into a row object and returns that
        /// object serialised as JSON.
        /// </summary>
        public DefaultReturn ReadDataLocal(string kod)
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection c = new SqlConnection(o.connectionstring))
            {
                try
                {
                    c.Open();
                    SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_SINIIF_SUBELERI s = new DalleDex.Evvavo.Sistem.Kartlar.REEL_SINIIF_SUBELERI(cmd);
                    cmd.CommandText = "select * from REEL_SINIIF_SUBELERI with(nolock)  where snfsube_kodu=@snfsube_kodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@snfsube_kodu", Tools.getstring(kod));
                    // If several rows share the code, which one the row object holds depends on
                    // ReadData and the row order the server returns.
                    if (s.ReadData(cmd))
                    {
                        d.Basarili = true;
                        d.Sonuc = Tools.tojson(s);
                    }
                    else
                    {
                        // A miss sets Hatakodu to Bulunamadi. That code separates a miss from an
                        // exception, whose text goes to Sonuc without a code.
                        d.Basarili = false;
                        d.Sonuc = kod + " kodlu Alan Kaydı Bulunamadı!";
                        d.Hatakodu = DefaultReturn.Hatakodlari.Bulunamadi;
                    }
                }
                catch(Exception e)
                {
                    d.Basarili = false;
                    d.Sonuc = e.ToString();
                }
            }
            return d;
        }
        /// <summary>
        /// Dispatcher for deleting a section by guid. Remote mode sends no arguments.
        /// </summary>
        public DefaultReturn Sil(string guid)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = SilLocal(guid);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/Sil", new List<string>() {  }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Deletes a section and then its teacher links without a transaction, so each Delete takes
        /// effect on its own. The section row is read first because Delete needs its snfsube_id and
        /// the link query needs its snfsube_guid.
        /// </summary>
        public DefaultReturn SilLocal(string guid)
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection c = new SqlConnection(o.connectionstring))
            {
                try
                {
                    c.Open();
                    SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_SUBE_OGRETMENLERI r = new DalleDex.Evvavo.Sistem.Kartlar.REEL_SUBE_OGRETMENLERI(cmd);
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_SINIIF_SUBELERI s = new DalleDex.Evvavo.Sistem.Kartlar.REEL_SINIIF_SUBELERI(cmd);
                    cmd.CommandText = "select * from REEL_SINIIF_SUBELERI with(nolock) where snfsube_guid=@snfsube_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@snfsube_guid", Tools.getguid(guid));
                    // When no section matches, nothing is deleted and Basarili keeps the value a
                    // new DefaultReturn starts with.
                    if (s.ReadData(cmd))
                    {
                        // The section is deleted before its links; by the time the link query
                        // runs, only s's in-memory guid identifies them.
                        d.Basarili = s.Delete(cmd,Tools.Tamsayi(s.snfsube_id));
                        cmd.CommandText = "select * from REEL_SUBE_OGRETMENLERI with(nolock) where sube_ogretmen_sube_guid=@sube_ogretmen_sube_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sube_ogretmen_sube_guid", Tools.getguid(s.snfsube_guid));
                        DataTable dt = new DataTable();
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        da.Fill(dt);
                        if(dt.Rows.Count>0)
                        {
                            // r.ReadData runs the same query and only decides whether the loop
                            // runs. The rows actually deleted are those collected in dt, by their
                            // sube_ogretmen_id. Example: three links give three Delete calls, and
                            // Basarili reflects the third.
                            if (r.ReadData(cmd))
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    d.Basarili = r.Delete(cmd, Tools.Tamsayi(dt.Rows[i]["sube_ogretmen_id"]));
                                }
                            }
                        }
                    }
                    // The message is chosen from Basarili as it stands after the last Delete that
                    // ran.
                    if (d.Basarili)
                    {
                        d.Sonuc = "Şube Silindi";
                    }
                    else
                    {
                        d.Sonuc = "Şube Silinemedi";
                    }
                }
                catch(Exception e)
                {
                    d.Basarili = false;
                    d.Sonuc = e.ToString();
                }
            }
            return d;
        }
        /// <summary>
        /// Dispatcher for editing one section. Remote mode serialises the Src3 payload.
        /// </summary>
        public DefaultReturn Guncelle(Src3 bc)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = Guncellelocal(bc);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/Guncelle", new List<string>() { Tools.tojson(bc) }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Loads the existing row by guid, checks the required fields, overwrites the editable ones
        /// and calls Update inside a transaction. Fields not assigned here keep the values read
        /// from the database, such as the academic year, sube, branch and lesson guids and the
        /// creation stamps.
        /// </summary>
        public DefaultReturn Guncellelocal(Src3 bc)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection c = new SqlConnection(o.connectionstring))
                {
                    c.Open();
                    SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_SINIIF_SUBELERI s = new DalleDex.Evvavo.Sistem.Kartlar.REEL_SINIIF_SUBELERI(cmd);
                    s.Temizle();
                    SqlTransaction sq = c.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                    cmd.Transaction = sq;

                    cmd.CommandText = "select * from REEL_SINIIF_SUBELERI with(nolock) where snfsube_guid=@snfsube_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@snfsube_guid",bc.snfsube_guid);
                    s.ReadData(cmd);
                    // Both a null name and an empty name are rejected.
                    if (bc.snfsube_adi == "" || bc.snfsube_adi == null)
                    {
                        d.Basarili = false;
                        d.Sonuc = "Şube Adını Giriniz";
                        return d;
                    }
                    // Zero and null both count as missing, so a section cannot be saved here with
                    // sirano 0. The same rule applies to kontejyan below.
                    if (Tools.Tamsayi(bc.snfsube_sirano) == 0 || bc.snfsube_sirano == null)
                    {
                        d.Basarili = false;
                        d.Sonuc = "Sıra No Giriniz";
                        return d;
                    }
                    if (Tools.Tamsayi(bc.snfsube_kontejyan) == 0 || bc.snfsube_kontejyan == null)
                    {
                        d.Basarili = false;
                        d.Sonuc = "Şube Kontejyanı Giriniz";
                        return d;
                    }
                    // Src3 carries a single school-level and class-level guid, so an update can
                    // move a section to another level pair. No existence or area check runs for
                    // the new pair.
                    if (bc.snfsube_okulguid == null)
                    {
                        d.Basarili = false;
                        d.Sonuc = "Şube Okul Düzeyi Seçiniz";
                        return d;
                    }
                    if (bc.snfsube_sinifguid == null)
                    {
                        d.Basarili = false;
                        d.Sonuc = "Şube Sınıf Düzeyi Seçiniz";
                        return d;
                    }
                    s.snfsube_lastupdate = DateTime.Now;
                    s.snfsube_lastupuser = o.session.userid;
                    s.snfsube_adi = Tools.getstring(bc.snfsube_adi);
                    s.snfsube_kodu = Tools.getstring(bc.snfsube_kod);
                    s.snfsube_sirano = Tools.Tamsayi(bc.snfsube_sirano);
                    s.snfsube_okulduzeyguid = Tools.getguid(bc.snfsube_okulguid);
                    s.snfsube_sinifduzeyguid = Tools.getguid(bc.snfsube_sinifguid);
                    s.snfsube_kontejyan = Tools.Tamsayi(bc.snfsube_kontejyan);
                    s.snfsube_sanalsinifmi = Tools.getbool(bc.snfsube_sanalsinifmi);
                    // No area-required lookup runs here; the area guid is written as given, after
                    // Tools.getguid.
                    s.snfsube_alanguid = Tools.getguid(bc.snfsube_alanguid);
                    s.snfsube_diskaynakkodu = Tools.getstring(bc.snfsube_diskaynakkodu);
                    // Update's DefaultReturn becomes d. A failure rolls back and prefixes the
                    // message.
                    d = s.Update(cmd);
                    if (!d.Basarili)
                    {
                        sq.Rollback();
                        d.Sonuc = "Güncelleme Hatası: " + d.Sonuc;
                        return d;
                    }
                    d.Sonuc = "Kayıt Başarılı";
                    d.Basarili = true;
                    sq.Commit();
                }
            }
            catch(Exception e)
            {
                d.Basarili = false;
                d.Sonuc = e.ToString();
            }
            return d;
        }
        /// <summary>
        /// Dispatcher for editing one teacher link. Remote mode serialises the Src4 payload.
        /// </summary>
        public DefaultReturn DetayGuncelle(Src4 bc)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = DetayGuncellelocal(bc);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/DetayGuncelle", new List<string>() { Tools.tojson(bc) }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Updates the weekly hours and responsible flag of one REEL_SUBE_OGRETMENLERI row, found
        /// by sube_ogretmen_guid, inside a transaction.
        /// </summary>
        public DefaultReturn DetayGuncellelocal(Src4 bc)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection c = new SqlConnection(o.connectionstring))
                {
                    c.Open();
                    SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_SUBE_OGRETMENLERI s = new DalleDex.Evvavo.Sistem.Kartlar.REEL_SUBE_OGRETMENLERI(cmd);
                    s.Temizle();
                    SqlTransaction sq = c.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                    cmd.Transaction = sq;
                    cmd.CommandText = "select * from REEL_SUBE_OGRETMENLERI with(nolock) where sube_ogretmen_guid=@sube_ogretmen_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube_ogretmen_guid", Tools.getguid(bc.sube_ogretmen_guid));
                    // A missing row leads to the else branch, which rolls back and returns a
                    // not-found message without setting Basarili.
                    if (s.ReadData(cmd))
                    {
                        s.sube_ogretmen_lastupdate = DateTime.Now;
                        s.sube_ogretmen_lastupuser = o.session.userid;
                        // Hours arrive as a string in Src4 and are converted with Tools.Tamsayi.
                        // The insert paths use Tools.getdeci for the same column.
                        s.sube_ogretmen_haftalik_ders_saati = Tools.Tamsayi(bc.sube_ogretmen_haftalik_ders_saati);
                        s.sube_ogretmen_sorumlumu = Tools.getbool(bc.sube_ogretmen_sorumlumu);
                        d = s.Update(cmd);
                        if (!d.Basarili)
                        {
                            sq.Rollback();
                            d.Sonuc = "Güncelleme Hatası: " + d.Sonuc;
                            return d;
                        }
                    }
                    else
                    {
                        sq.Rollback();
                        d.Sonuc = "Kayıt Bulunamadı";
                        return d;
                    }
                    d.Sonuc = "Kayıt Başarılı";
                    d.Basarili = true;
                    sq.Commit();
                }
            }
            catch (Exception e)
            {
                d.Basarili = false;
                d.Sonuc = e.ToString();
            }
            return d;
        }
        /// <summary>
        /// Dispatcher for the field-of-study check on one pair. Remote mode sends no arguments.
        /// </summary>
        public DefaultReturn SinifAlanKontrolu(string sinifduzeyi,string okulduzeyi)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = SinifAlanKontrolulocal(sinifduzeyi, okulduzeyi);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/SinifAlanKontrolu", new List<string>() { }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Answers through Basarili alone: true when sod_alanvarmi for the given class level and
        /// school level is true, false otherwise. Sonuc is set only on an exception. This is the
        /// same lookup KaydetLokal makes for each pair.
        /// </summary>
        public DefaultReturn SinifAlanKontrolulocal(string sinifduzeyi,string okulduzeyi)
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection c = new SqlConnection(o.connectionstring))
            {
                try
                {
                    c.Open();
                    SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    cmd.CommandText = "select sod_alanvarmi from REEL_SINIF_OKUL_DUZEYLERI with(nolock) where sod_okulguid=@okulguid and sod_sinifguid=@sinifguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinifguid", Tools.getguid(sinifduzeyi));
                    cmd.Parameters.AddWithValue("@okulguid", Tools.getguid(okulduzeyi));
                    // A missing pair row gives a null scalar, and the answer is whatever
                    // Tools.getbool returns for it.
                    bool alanvarmi=Tools.getbool(cmd.ExecuteScalar());
                    if(alanvarmi)
                    {
                        d.Basarili = true;
                    }
                    else
                    {
                        d.Basarili = false;
                    }
                }
                catch (Exception e)
                {
                    d.Basarili = false;
                    d.Sonuc = e.ToString();
                }
            }
            return d;
        }
        /// <summary>
        /// Dispatcher for the non-virtual sections of one class level.
        /// </summary>
        public DefaultReturn Siniflaragoresubeler(string sinifguid,string akademikyil,string sube)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = Siniflaragoresubelerlocal(sinifguid, akademikyil, sube);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/Siniflaragoresubeler", new List<string>() { }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Returns as JSON every row with snfsube_sanalsinifmi=0 that matches the class level,
        /// academic year and sube. An empty table still counts as success.
        /// </summary>
        public DefaultReturn Siniflaragoresubelerlocal(string sinifguid,string akademikyil,string sube)
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection c = new SqlConnection(o.connectionstring))
            {
                try
                {
                    c.Open();
                    SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // Both akademikyil and sube are bound as strings after Tools.getstring, so a
                    // null argument is matched through whatever that conversion returns.
                    cmd.CommandText = "select  * from REEL_SINIIF_SUBELERI with(nolock) where snfsube_sinifduzeyguid=@snfsube_sinifduzeyguid and snfsube_akademikyil=@snfsube_akademikyil and snfsube_sube=@snfsube_sube and snfsube_sanalsinifmi=0";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@snfsube_sinifduzeyguid", Tools.getguid(sinifguid));
                    cmd.Parameters.AddWithValue("@snfsube_akademikyil", Tools.getstring(akademikyil));
                    cmd.Parameters.AddWithValue("@snfsube_sube", Tools.getstring(sube));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(dt);
                }
                catch (Exception e)
                {
                    d.Basarili = false;
                    d.Sonuc = e.ToString();
                }
            }
            return d;
        }
        /// <summary>
        /// Dispatcher for all sections of one class level.
        /// </summary>
        public DefaultReturn SiniflaragoreTumsubeler(string sinifguid, string akademikyil, string sube)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = SiniflaragoreTumsubelerlocal(sinifguid, akademikyil, sube);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/SiniflaragoreTumsubeler", new List<string>() { }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Same filter as Siniflaragoresubelerlocal but without the virtual-flag condition, so
        /// virtual and non-virtual rows both appear.
        /// </summary>
        public DefaultReturn SiniflaragoreTumsubelerlocal(string sinifguid, string akademikyil, string sube)
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection c = new SqlConnection(o.connectionstring))
            {
                try
                {
                    c.Open();
                    SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // Rows are sorted by snfsube_adi, so callers receive them in name order.
                    cmd.CommandText = "select  * from REEL_SINIIF_SUBELERI with(nolock) where snfsube_sinifduzeyguid=@snfsube_sinifduzeyguid and snfsube_akademikyil=@snfsube_akademikyil and snfsube_sube=@snfsube_sube  order by snfsube_adi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@snfsube_sinifduzeyguid", Tools.getguid(sinifguid));
                    cmd.Parameters.AddWithValue("@snfsube_akademikyil", Tools.getstring(akademikyil));
                    cmd.Parameters.AddWithValue("@snfsube_sube", Tools.getstring(sube));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(dt);
                }
                catch (Exception e)
                {
                    d.Basarili = false;
                    d.Sonuc = e.ToString();
                }
            }
            return d;
        }
        /// <summary>
        /// Dispatcher for virtual class names.
        /// </summary>
        public DefaultReturn SanalSiniflariListele(string sinifguid, string akademikyil, string sube)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = SanalSiniflariListelelocal(sinifguid, akademikyil, sube);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/SanalSiniflariListele", new List<string>() { }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Lists virtual rows grouped by name and returns the name twice, the second time under the
        /// column name snfsube_guid.
        /// </summary>
        public DefaultReturn SanalSiniflariListelelocal(string sinifguid, string akademikyil, string sube)
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection c = new SqlConnection(o.connectionstring))
            {
                try
                {
                    c.Open();
                    SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // KaydetLokal writes one virtual row per linked section, so a virtual class
                    // linked to three sections has three rows and appears here once. Callers get
                    // its name in the column that elsewhere carries a guid.
                    cmd.CommandText = "select  snfsube_adi,snfsube_adi as snfsube_guid from REEL_SINIIF_SUBELERI with(nolock) where snfsube_sinifduzeyguid=@snfsube_sinifduzeyguid and snfsube_akademikyil=@snfsube_akademikyil and snfsube_sube=@snfsube_sube and snfsube_sanalsinifmi=1 group by snfsube_adi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@snfsube_sinifduzeyguid", Tools.getguid(sinifguid));
                    cmd.Parameters.AddWithValue("@snfsube_akademikyil", Tools.getstring(akademikyil));
                    cmd.Parameters.AddWithValue("@snfsube_sube", Tools.getstring(sube));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(dt);
                }
                catch (Exception e)
                {
                    d.Basarili = false;
                    d.Sonuc = e.ToString();
                }
            }
            return d;
        }
        /// <summary>
        /// Dispatcher for one teacher's sections within a class level.
        /// </summary>
        public DefaultReturn SiniflaragoresubelerOgretmen(string sinifguid, string akademikyil, string sube, string ogretmenguid)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = SiniflaragoresubelerOgretmenlocal(sinifguid, akademikyil, sube, ogretmenguid);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/SiniflaragoresubelerOgretmen", new List<string>() { }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Returns sections of a class level, year and sube that have a link row for the given
        /// teacher.
        /// </summary>
        public DefaultReturn SiniflaragoresubelerOgretmenlocal(string sinifguid, string akademikyil, string sube, string ogretmenguid)
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection c = new SqlConnection(o.connectionstring))
            {
                try
                {
                    c.Open();
                    SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // Grouping by name and guid removes repeats when the teacher has several
                    // lessons in the same section.
                    cmd.CommandText = @"select   snfsube_adi,snfsube_guid from REEL_SINIIF_SUBELERI with(nolock) 
inner join REEL_SUBE_OGRETMENLERI so with(nolock) on so.sube_ogretmen_sube_guid=snfsube_guid


where snfsube_sinifduzeyguid=@snfsube_sinifduzeyguid and snfsube_akademikyil=@snfsube_akademikyil and snfsube_sube=@snfsube_sube
and so.sube_ogretmen_ogretmen_guid = @ogretmenguid group by snfsube_adi,snfsube_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@snfsube_sinifduzeyguid", Tools.getguid(sinifguid));
                    cmd.Parameters.AddWithValue("@snfsube_akademikyil", Tools.getstring(akademikyil));
                    cmd.Parameters.AddWithValue("@snfsube_sube", Tools.getstring(sube));
                    cmd.Parameters.AddWithValue("@ogretmenguid", Tools.getguid(ogretmenguid));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(dt);
                }
                catch (Exception e)
                {
                    d.Basarili = false;
                    d.Sonuc = e.ToString();
                }
            }
            return d;
        }
        /// <summary>
        /// Dispatcher for the multi-level section search. Remote mode forwards neither list.
        /// </summary>
        public DefaultReturn SiniflaragoresubelerCoklu(List<string> sinifguid, string akademikyil, string sube, List<string> okulguid)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = SiniflaragoresubelerCoklulocal(sinifguid, akademikyil, sube, okulguid);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/SiniflaragoresubelerCoklu", new List<string>() { }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Joins each guid list into one comma-separated string and passes both strings to
        /// reelistsp_1072_siniflaragoresubelercoklu. Example: ["a","b"] becomes "a,b," and Remove
        /// drops the final comma, giving "a,b".
        /// </summary>
        public DefaultReturn SiniflaragoresubelerCoklulocal(List<string> sinifguid, string akademikyil, string sube,List<string> okulguid)
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection c = new SqlConnection(o.connectionstring))
            {
                try
                {
                    c.Open();
                    SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    string s = "";
                    foreach (var item in sinifguid)
                    {
                        s = s + item + ",";
                    }
                    // An empty list leaves s as "", so Remove(-1) throws
                    // ArgumentOutOfRangeException, which the catch turns into a failed result with
                    // the exception text. A null list fails the same way earlier, in foreach.
                    s=s.Remove(s.Length - 1);
                    string okul = "";
                    foreach (var item in okulguid)
                    {
                        okul = okul + item + ",";
                    }
                    // The school-level list follows the same rule: it must be non-null and
                    // non-empty.
                    okul = okul.Remove(okul.Length - 1);


                    // The procedure receives the lists as plain strings; how it splits them is up
                    // to the procedure.
                    cmd.CommandText = @"exec reelistsp_1072_siniflaragoresubelercoklu @snfsube_sinifduzeyguid,@snfsube_akademikyil,@sube,@okulguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@snfsube_sinifduzeyguid", Tools.getstring(s));
                    cmd.Parameters.AddWithValue("@snfsube_akademikyil", Tools.getstring(akademikyil));
                    cmd.Parameters.AddWithValue("@sube", Tools.getstring(sube));
                    cmd.Parameters.AddWithValue("@okulguid", Tools.getstring(okul));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(dt);
                }
                catch (Exception e)
                {
                    d.Basarili = false;
                    d.Sonuc = e.ToString();
                }
            }
            return d;
        }
        /// <summary>
        /// Dispatcher for every teacher link. Remote mode sends no arguments.
        /// </summary>
        public DefaultReturn TumTanimliolanogretmenler()
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = TumTanimliolanogretmenlerlocal();
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/TumTanimliolanogretmenler", new List<string>() { }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Lists every teacher-section link across all sections, with teacher name, branch and
        /// lesson, as JSON.
        /// </summary>
        public DefaultReturn TumTanimliolanogretmenlerlocal()
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection c = new SqlConnection(o.connectionstring))
            {
                try
                {
                    c.Open();
                    SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_SUBE_OGRETMENLERI j = new DalleDex.Evvavo.Sistem.Kartlar.REEL_SUBE_OGRETMENLERI(cmd);
                    // Because every join is inner, a link appears only when its teacher has a
                    // REEL_OGRETMEN_DETAY_TANIMLARI row for the same lesson and that row's branch
                    // and lesson exist. Grouping on all selected columns merges the duplicates
                    // produced by several matching detail rows.
                    cmd.CommandText = @"select 
sube_ogretmen_sorumlumu,
sube_ogretmen_guid,
ogretmen_adi,ogretmen_soyadi,i.sube_ogretmen_haftalik_ders_saati,i.sube_ogretmen_sube_guid,b.brans_adi,ders.ders_adi,o.ogretmen_guid,b.brans_guid,ders.ders_guid 
from REEL_SUBE_OGRETMENLERI i with(nolock)
inner join REEL_OGRETMENLER o with(nolock) on o.ogretmen_guid=i.sube_ogretmen_ogretmen_guid
inner join REEL_OGRETMEN_DETAY_TANIMLARI od with(nolock) on o.ogretmen_guid=od.ogretmen_guid and ogretmen_detay_dersguid=i.sube_ogretmen_ders_guid
inner join REEL_BRANSLAR b with(nolock) on b.brans_guid=od.ogretmen_detay_bransguid
inner join REEL_DERSLER ders with(nolock) on ders.ders_guid=od.ogretmen_detay_dersguid


group by ogretmen_adi,ogretmen_soyadi,i.sube_ogretmen_haftalik_ders_saati,i.sube_ogretmen_sube_guid,b.brans_adi,ders.ders_adi,o.ogretmen_guid,b.brans_guid,ders.ders_guid,sube_ogretmen_guid,sube_ogretmen_sorumlumu

";
                    cmd.Parameters.Clear();
                  
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(dt);
                }
                catch (Exception e)
                {
                    d.Basarili = false;
                    d.Sonuc = e.ToString();
                }
            }
            return d;
        }
        /// <summary>
        /// Dispatcher for the field-of-study check over several levels. Remote mode forwards
        /// neither list.
        /// </summary>
        public DefaultReturn SinifAlanKontroluCoklu(List<string> sinifduzeyi, List<string> okulduzeyi)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = SinifAlanKontroluCokluLocal(sinifduzeyi, okulduzeyi);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/SinifAlanKontroluCoklu", new List<string>() { }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Joins the lists with commas in the same way as SiniflaragoresubelerCoklulocal, so empty
        /// or null lists end in the catch block.
        /// </summary>
        public DefaultReturn SinifAlanKontroluCokluLocal(List<string> sinifduzeyi, List<string> okulduzeyi)
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection c = new SqlConnection(o.connectionstring))
            {
                try
                {
                    c.Open();
                    SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    string sinif = "";
                    foreach (var item in sinifduzeyi)
                    {
                        sinif = sinif + item+",";
                    }
                    // Removing the trailing comma turns ["x","y"] into "x,y".
                    sinif = sinif.Remove(sinif.Length - 1);
                    string u = "";
                    foreach (var item in okulduzeyi)
                    {
                        u = u + item + ",";
                    }
                    u = u.Remove(u.Length - 1);
                    // Positional call: the class-level string comes first and the school-level
                    // string second.
                    cmd.CommandText= @"exec reelistsp_1072_coklualankontrolu @sinifguid, @okulguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinifguid", Tools.getstring(sinif));
                    cmd.Parameters.AddWithValue("@okulguid", Tools.getstring(u));
                    DataTable dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        // Only the first row returned decides the answer. With no rows, Basarili
                        // keeps its initial value and Sonuc stays unset.
                        bool alanvarmi = Tools.getbool(dt.Rows[0]["sod_alanvarmi"]);
                        if (alanvarmi)
                        {
                            d.Basarili = true;
                        }
                        else
                        {
                            d.Basarili = false;
                        }
                    }
                }
                catch (Exception e)
                {
                    d.Basarili = false;
                    d.Sonuc = e.ToString();
                }
            }
            return d;
        }
        /// <summary>
        /// Dispatcher for one section's details. Remote mode sends no arguments.
        /// </summary>
        public DefaultReturn Subebilgileri(string guid)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = Subebilgilerilocal(guid);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/Subebilgileri", new List<string>() { }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Returns the section row together with display names for its school level, class level,
        /// branch and lesson.
        /// </summary>
        public DefaultReturn Subebilgilerilocal(string guid)
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection c = new SqlConnection(o.connectionstring))
            {
                try
                {
                    c.Open();
                    SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // Each lookup is a correlated subquery with top 1, so it yields exactly one
                    // value, or null when nothing matches; the row count stays that of the section
                    // itself. subeadi comes from the scalar function dbo.sinifsubeadi applied to
                    // snfsube_subeguid.
                    cmd.CommandText = @"select *,
(select top 1 od_adi from REEL_OKUL_DUZEYLERI with(nolock) where od_guid=snfsube_okulduzeyguid) as okulduzeyadi,
(select top 1 snf_adi from REEL_SINIFLAR with(nolock) where snf_guid=snfsube_sinifduzeyguid) as sinifduzeyadi,
(select top 1 brans_adi from REEL_BRANSLAR with(nolock) where brans_guid=snfsube_bransguid ) as bransadi,
(select top 1 ders_adi from REEL_DERSLER with(nolock) where ders_guid=snfsube_dersguid ) as dersadi,
(select dbo.sinifsubeadi(snfsube_subeguid)) as subeadi

 from REEL_SINIIF_SUBELERI with(nolock) where
 
  snfsube_guid=@guid
";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", Tools.getguid(guid));
                    DataTable dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt);
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(dt);
                }
                catch (Exception e)
                {
                    d.Basarili = false;
                    d.Sonuc = e.ToString();
                }
            }
            return d;
        }
        /// <summary>
        /// Dispatcher for removing teacher links. Remote mode sends no arguments.
        /// </summary>
        public DefaultReturn SubeOgretmenleriSil(string guid,string dersguid,string sinifsubeguid)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = SubeOgretmenleriSillocal(guid,dersguid,sinifsubeguid);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/SubeOgretmenleriSil", new List<string>() { }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Deletes the links that match teacher, lesson and section, without a transaction.
        /// </summary>
        public DefaultReturn SubeOgretmenleriSillocal(string guid,string dersguid,string sinifsubeguid)
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection c = new SqlConnection(o.connectionstring))
            {
                try
                {
                    c.Open();
                    SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_SUBE_OGRETMENLERI s = new DalleDex.Evvavo.Sistem.Kartlar.REEL_SUBE_OGRETMENLERI(cmd);
                    cmd.CommandText = "select * from REEL_SUBE_OGRETMENLERI with(nolock) where sube_ogretmen_ogretmen_guid=@sube_ogretmen_ogretmen_guid and sube_ogretmen_ders_guid=@sube_ogretmen_ders_guid and sube_ogretmen_sube_guid=@sube_ogretmen_sube_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube_ogretmen_ogretmen_guid", Tools.getguid(guid));
                    cmd.Parameters.AddWithValue("@sube_ogretmen_ders_guid", Tools.getguid(dersguid));
                    cmd.Parameters.AddWithValue("@sube_ogretmen_sube_guid", Tools.getguid(sinifsubeguid));
                    DataTable dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt);
                    // As in SilLocal, s.ReadData only gates the loop, the rows deleted come from
                    // dt, and Basarili reflects the last Delete. When nothing matches, Basarili
                    // keeps its initial value.
                    if(dt.Rows.Count>0)
                    {
                        if (s.ReadData(cmd))
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                d.Basarili = s.Delete(cmd, Tools.Tamsayi(dt.Rows[i]["sube_ogretmen_id"]));
                            }
                        }
                    }
                    // The message follows the final Basarili value, so it reports the outcome of
                    // the last deletion attempted.
                    if (d.Basarili)
                    {
                        d.Sonuc = "Öğretmen Silindi";
                    }
                    else
                    {
                        d.Sonuc = "Öğretmen Silinemedi";
                    }
                }
                catch (Exception e)
                {
                    d.Basarili = false;
                    d.Sonuc = e.ToString();
                }
            }
            return d;
        }
        /// <summary>
        /// Dispatcher for the unfiltered section list.
        /// </summary>
        public DefaultReturn TumSubeleriListele()
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = TumSubeleriListelelocal();
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/TumSubeleriListele", new List<string>() { }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Returns every row of REEL_SINIIF_SUBELERI in the master database as JSON, virtual and
        /// non-virtual alike, with no filter or order.
        /// </summary>
        public DefaultReturn TumSubeleriListelelocal()
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection c = new SqlConnection(o.connectionstring))
            {
                try
                {
                    c.Open();
                    SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    cmd.CommandText = @"select * from REEL_SINIIF_SUBELERI with(nolock)
";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(dt);
                }
                catch (Exception e)
                {
                    d.Basarili = false;
                    d.Sonuc = e.ToString();
                }
            }
            return d;
        }
        /// <summary>
        /// Dispatcher for the current teacher's sections. Remote mode sends no arguments.
        /// </summary>
        public DefaultReturn OgretmeneGoreSinifSubeleri()
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = OgretmeneGoreSinifSubelerilocal();
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/OgretmeneGoreSinifSubeleri", new List<string>() { }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Only sessions whose kullanicitipi is Ogretmenkullanicisi get data. Other sessions get a
        /// refusal before any SQL runs.
        /// </summary>
        public DefaultReturn OgretmeneGoreSinifSubelerilocal()
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection c = new SqlConnection(o.connectionstring))
            {
                try
                {
                    c.Open();
                    SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    DalleDex.Evvavo.Ogretmen.REEL_OGRENCI_DEGERLENDIRME j = new DalleDex.Evvavo.Ogretmen.REEL_OGRENCI_DEGERLENDIRME(cmd);
                    if(o.session.kullanicitipi!=TeldaRia.enumarations.KullaniciTipleri.Ogretmenkullanicisi)
                    {
                        d.Basarili = false;
                        d.Sonuc = "Öğretmen Kullanıcısı İle Giriş Yapmalısınız";
                        return d;
                    }
                    // The current user id, converted with Tools.Tamsayi, is the procedure's only
                    // argument.
                    cmd.CommandText = @"exec reelistsp_1072_subeogretmenleri @userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid",Tools.Tamsayi(o.session.userid));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(dt);
                }
                catch (Exception e)
                {
                    string a = e.Message;
                    // SQL Server error messages for a missing table or view begin with "Invalid
                    // object name". That case is reported as not found with Hatakodu Bulunamadi
                    // instead of the raw exception text. The test matches that English prefix and
                    // is case-sensitive.
                    var x = a.StartsWith("Invalid object name");

                    if (x)
                    {
                        d.Sonuc = "Şube Bulunamadı ...";
                        d.Basarili = false;
                        d.Hatakodu = DefaultReturn.Hatakodlari.Bulunamadi;
                    }
                    else
                    {
                        d.Basarili = false;
                        d.Sonuc = e.ToString();
                    }
                }
            }
            return d;
        }
        /// <summary>
        /// Dispatcher for sections filtered by virtual flag and school level. Remote mode sends no
        /// arguments.
        /// </summary>
        public DefaultReturn SiniflaragoresubelerSanalSinifmi(string sinifguid, string akademikyil, string sube,bool sanasinifmi,string okulduzeyi)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = SiniflaragoresubelerSanalSinifmilocal(sinifguid, akademikyil, sube,sanasinifmi,okulduzeyi);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/SiniflaragoresubelerSanalSinifmi", new List<string>() { }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Both branches add a school-level filter on top of class level, year and sube.
        /// </summary>
        public DefaultReturn SiniflaragoresubelerSanalSinifmilocal(string sinifguid, string akademikyil, string sube,bool sanasinifmi,string okulduzeyi)
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection c = new SqlConnection(o.connectionstring))
            {
                try
                {
                    c.Open();
                    SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    if (sanasinifmi)
                    {
                        // The virtual branch returns distinct names, with the name repeated under
                        // snfsube_guid as in SanalSiniflariListelelocal.
                        cmd.CommandText = @"select  snfsube_adi,snfsube_adi as snfsube_guid  from REEL_SINIIF_SUBELERI with(nolock) where snfsube_sinifduzeyguid=@snfsube_sinifduzeyguid and snfsube_akademikyil=@snfsube_akademikyil and snfsube_sube=@snfsube_sube and snfsube_sanalsinifmi=1 and snfsube_okulduzeyguid=@okulduzeyi group by snfsube_adi";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@snfsube_sinifduzeyguid", Tools.getguid(sinifguid));
                        cmd.Parameters.AddWithValue("@snfsube_akademikyil", Tools.getstring(akademikyil));
                        cmd.Parameters.AddWithValue("@snfsube_sube", Tools.getstring(sube));
                        cmd.Parameters.AddWithValue("@okulduzeyi", Tools.getguid(okulduzeyi));
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        d.Basarili = true;
                        d.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        // The non-virtual branch returns full rows, so the two branches produce
                        // different column sets.
                        cmd.CommandText = "select  * from REEL_SINIIF_SUBELERI with(nolock) where snfsube_sinifduzeyguid=@snfsube_sinifduzeyguid and snfsube_akademikyil=@snfsube_akademikyil and snfsube_sube=@snfsube_sube  and snfsube_sanalsinifmi=0 and snfsube_okulduzeyguid=@okulduzeyi";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@snfsube_sinifduzeyguid", Tools.getguid(sinifguid));
                        cmd.Parameters.AddWithValue("@snfsube_akademikyil", Tools.getstring(akademikyil));
                        cmd.Parameters.AddWithValue("@snfsube_sube", Tools.getstring(sube));
                        cmd.Parameters.AddWithValue("@okulduzeyi", Tools.getguid(okulduzeyi));
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        d.Basarili = true;
                        d.Sonuc = Tools.tojson(dt);
                    }
                    
                }
                catch (Exception e)
                {
                    d.Basarili = false;
                    d.Sonuc = e.ToString();
                }
            }
            return d;
        }
        /// <summary>
        /// Dispatcher for a given teacher's sections. Remote mode sends no arguments.
        /// </summary>
        public DefaultReturn OgretmenGuidineGoreSinifSubeleri(string ogretmenguid)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = OgretmenGuidineGoreSinifSubelerilocal(ogretmenguid);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/OgretmenGuidineGoreSinifSubeleri", new List<string>() { }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Follows the same pattern as OgretmeneGoreSinifSubelerilocal but is keyed by an explicit
        /// teacher guid and has no user-type check.
        /// </summary>
        public DefaultReturn OgretmenGuidineGoreSinifSubelerilocal(string ogretmenguid)
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection c = new SqlConnection(o.connectionstring))
            {
                try
                {
                    c.Open();
                    SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    DalleDex.Evvavo.Ogretmen.REEL_OGRENCI_DEGERLENDIRME j = new DalleDex.Evvavo.Ogretmen.REEL_OGRENCI_DEGERLENDIRME(cmd);
                    // A missing table or view is again reported as not found through the catch
                    // below.
                    cmd.CommandText = @"exec reelistsp_1072_ogretmenegoresubeogretmenleri @ogretmenguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ogretmenguid",Tools.getguid(ogretmenguid));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(dt);
                }
                catch (Exception e)
                {
                    string a = e.Message;
                    var x = a.StartsWith("Invalid object name");

                    if (x)
                    {
                        d.Sonuc = "Şube Bulunamadı ...";
                        d.Basarili = false;
                        d.Hatakodu = DefaultReturn.Hatakodlari.Bulunamadi;
                    }
                    else
                    {
                        d.Basarili = false;
                        d.Sonuc = e.ToString();
                    }
                }
            }
            return d;
        }
        /// <summary>
        /// Dispatcher for sections teaching a lesson. Remote mode sends no arguments.
        /// </summary>
        public DefaultReturn SinifSubeleriDerseVeSinifaGore(string sinifduzeyi, string akademikyil, string sube, string dersguid)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = SinifSubeleriDerseVeSinifaGorelocal(sinifduzeyi, akademikyil, sube, dersguid);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/SinifSubeleriDerseVeSinifaGore", new List<string>() { }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Returns the sections of a class level, year and sube that have at least one link for the
        /// given lesson, one row per section.
        /// </summary>
        public DefaultReturn SinifSubeleriDerseVeSinifaGorelocal(string sinifduzeyi, string akademikyil, string sube, string dersguid)
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection c = new SqlConnection(o.connectionstring))
            {
                try
                {
                    c.Open();
                    SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_SUBE_OGRETMENLERI j = new DalleDex.Evvavo.Sistem.Kartlar.REEL_SUBE_OGRETMENLERI(cmd);
                    // snfsube_sirano is listed in GROUP BY because SQL Server only allows ORDER BY
                    // on grouped columns or aggregates in a grouped query.
                    cmd.CommandText = @"select snfsube_adi,snfsube_guid from REEL_SINIIF_SUBELERI with(nolock)


inner join REEL_SUBE_OGRETMENLERI on sube_ogretmen_sube_guid = snfsube_guid

where snfsube_akademikyil = @akademikyil and snfsube_sube = @sube and sube_ogretmen_ders_guid = @dersguid and snfsube_sinifduzeyguid = @sinifduzeyi

group by snfsube_adi,snfsube_guid, snfsube_sirano

order by snfsube_sirano
";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyil));
                    cmd.Parameters.AddWithValue("@sube", Tools.getstring(sube));
                    cmd.Parameters.AddWithValue("@dersguid", Tools.getguid(dersguid));
                    cmd.Parameters.AddWithValue("@sinifduzeyi", Tools.getguid(sinifduzeyi));
                    DataTable dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt);
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(dt);
                }
                catch (Exception e)
                {
                    d.Basarili = false;
                    d.Sonuc = e.ToString();
                }
            }
            return d;
        }
        /// <summary>
        /// Dispatcher for the current user's sections teaching a lesson.
        /// </summary>
        public DefaultReturn OgretmenSinifSubeleriDerseVeSinifaGore(string sinifduzeyi, string akademikyil, string sube, string dersguid)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = OgretmenSinifSubeleriDerseVeSinifaGorelocal(sinifduzeyi, akademikyil, sube, dersguid);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/OgretmenSinifSubeleriDerseVeSinifaGore", new List<string>() { }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Works like SinifSubeleriDerseVeSinifaGorelocal but is limited to the current user's own
        /// links.
        /// </summary>
        public DefaultReturn OgretmenSinifSubeleriDerseVeSinifaGorelocal(string sinifduzeyi, string akademikyil, string sube, string dersguid)
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection c = new SqlConnection(o.connectionstring))
            {
                try
                {
                    c.Open();
                    SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_SUBE_OGRETMENLERI j = new DalleDex.Evvavo.Sistem.Kartlar.REEL_SUBE_OGRETMENLERI(cmd);
                    // The SQL maps the user id to user_tipkodu, matches that to ogretmen_tcno to
                    // find the teacher guid, and filters on it. If either lookup finds nothing,
                    // the variable is null, the equality never holds and the result is an empty
                    // table rather than an error.
                    cmd.CommandText = @"

declare @tcno nvarchar(max)=(select top 1 user_tipkodu froM REEL_KULLANICILAR with(nolock) where user_id=@userid)
declare @ogretmenguid nvarchar(max)=(select top 1 ogretmen_guid from REEL_OGRETMENLER with(nolock) where ogretmen_tcno=@tcno)

select snfsube_adi,snfsube_guid from REEL_SINIIF_SUBELERI with(nolock)


inner join REEL_SUBE_OGRETMENLERI on sube_ogretmen_sube_guid = snfsube_guid

where snfsube_akademikyil = @akademikyil and snfsube_sube = @sube and sube_ogretmen_ders_guid = @dersguid and snfsube_sinifduzeyguid = @sinifduzeyi
 and sube_ogretmen_ogretmen_guid=@ogretmenguid
group by snfsube_adi,snfsube_guid, snfsube_sirano

order by snfsube_sirano
";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyil));
                    cmd.Parameters.AddWithValue("@sube", Tools.getstring(sube));
                    cmd.Parameters.AddWithValue("@dersguid", Tools.getguid(dersguid));
                    cmd.Parameters.AddWithValue("@sinifduzeyi", Tools.getguid(sinifduzeyi));
                    // This reads session.userid, whereas the other user-scoped queries read
                    // o.session.userid.
                    cmd.Parameters.AddWithValue("@userid", Tools.Tamsayi(session.userid));
                    DataTable dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt);
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(dt);
                }
                catch (Exception e)
                {
                    d.Basarili = false;
                    d.Sonuc = e.ToString();
                }
            }
            return d;
        }
        /// <summary>
        /// Dispatcher for survey-related section lists. Remote mode sends no arguments.
        /// </summary>
        public DefaultReturn AnketSiniflaragoresubeler(string sinifguid, string akademikyil, string sube,string anketguid,bool sanalsinifmi)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = AnketSiniflaragoresubelerlocal(sinifguid, akademikyil, sube,anketguid,sanalsinifmi);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/AnketSiniflaragoresubeler", new List<string>() { }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// The two branches filter by different things and return different column sets.
        /// </summary>
        public DefaultReturn AnketSiniflaragoresubelerlocal(string sinifguid, string akademikyil, string sube,string anketguid,bool sanalsinifmi)
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection c = new SqlConnection(o.connectionstring))
            {
                try
                {
                    c.Open();
                    SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    if (!sanalsinifmi)
                    {
                        // Non-virtual: sections joined to REEL_ANKET_TANIMLARI for the given group
                        // guid. anketguid is bound as a string, not through Tools.getguid.
                        cmd.CommandText = @"select   snfsube_adi,snfsube_guid from REEL_SINIIF_SUBELERI with(nolock)

inner join REEL_ANKET_TANIMLARI on anket_sinif_sube_sube=snfsube_guid

where snfsube_sinifduzeyguid=@snfsube_sinifduzeyguid and snfsube_akademikyil=@snfsube_akademikyil and snfsube_sube=@snfsube_sube and snfsube_sanalsinifmi=0 
and anket_grup_guid=@anketguid group by snfsube_adi,snfsube_guid
";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@snfsube_sinifduzeyguid", Tools.getguid(sinifguid));
                        cmd.Parameters.AddWithValue("@snfsube_akademikyil", Tools.getstring(akademikyil));
                        cmd.Parameters.AddWithValue("@snfsube_sube", Tools.getstring(sube));
                        cmd.Parameters.AddWithValue("@anketguid", Tools.getstring(anketguid));
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        d.Basarili = true;
                        d.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        // Virtual: anketguid is not used. The current user, restricted to user_tip
                        // 5 and matched by tcno, is resolved to a teacher, and that teacher's
                        // virtual sections are returned.
                        cmd.CommandText = @"declare @ogretmenguid uniqueidentifier
 select @ogretmenguid=ogretmen_guid from REEL_KULLANICILAR with(nolock) 
 inner join REEL_OGRETMENLER with(nolock) on ogretmen_tcno=user_tipkodu
 
 where user_tip=5 and user_id=@userid
select snfsube_adi,snfsube_guid,sube_ogretmen_sube_guid from REEL_SINIIF_SUBELERI with(nolock)

inner join REEL_SUBE_OGRETMENLERI on sube_ogretmen_sube_guid=snfsube_guid
where snfsube_sinifduzeyguid=@snfsube_sinifduzeyguid and snfsube_akademikyil=@snfsube_akademikyil and snfsube_sube=@snfsube_sube and snfsube_sanalsinifmi=1   and sube_ogretmen_ogretmen_guid=@ogretmenguid
 group by snfsube_adi,snfsube_guid,sube_ogretmen_sube_guid
";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@snfsube_sinifduzeyguid", Tools.getguid(sinifguid));
                        cmd.Parameters.AddWithValue("@snfsube_akademikyil", Tools.getstring(akademikyil));
                        cmd.Parameters.AddWithValue("@snfsube_sube", Tools.getstring(sube));
                        // If the user is not a type 5 account or has no teacher row, @ogretmenguid
                        // stays null and no rows match.
                        cmd.Parameters.AddWithValue("@userid", Tools.Tamsayi(o.session.userid));
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        d.Basarili = true;
                        d.Sonuc = Tools.tojson(dt);
                    }
                }
                catch (Exception e)
                {
                    d.Basarili = false;
                    d.Sonuc = e.ToString();
                }
            }
            return d;
        }
        /// <summary>
        /// Dispatcher for the second virtual-flag variant. Remote mode sends no arguments.
        /// </summary>
        public DefaultReturn SiniflaragoresubelerSanalSinifmi2(string sinifguid, string akademikyil, string sube, bool sanasinifmi)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = SiniflaragoresubelerSanalSinifmilocal2(sinifguid, akademikyil, sube, sanasinifmi);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/SiniflaragoresubelerSanalSinifmi2", new List<string>() { }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Unlike SiniflaragoresubelerSanalSinifmilocal, it has no school-level filter, and a true
        /// flag does not restrict the result to virtual rows.
        /// </summary>
        public DefaultReturn SiniflaragoresubelerSanalSinifmilocal2(string sinifguid, string akademikyil, string sube, bool sanasinifmi)
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection c = new SqlConnection(o.connectionstring))
            {
                try
                {
                    c.Open();
                    SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    if (sanasinifmi)
                    {
                        // With the flag true, no virtual-flag condition is applied, so virtual and
                        // non-virtual rows are both returned.
                        cmd.CommandText = "select  * from REEL_SINIIF_SUBELERI with(nolock) where snfsube_sinifduzeyguid=@snfsube_sinifduzeyguid and snfsube_akademikyil=@snfsube_akademikyil and snfsube_sube=@snfsube_sube";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@snfsube_sinifduzeyguid", Tools.getguid(sinifguid));
                        cmd.Parameters.AddWithValue("@snfsube_akademikyil", Tools.getstring(akademikyil));
                        cmd.Parameters.AddWithValue("@snfsube_sube", Tools.getstring(sube));
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        d.Basarili = true;
                        d.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        // With the flag false, only non-virtual rows are returned.
                        cmd.CommandText = "select  * from REEL_SINIIF_SUBELERI with(nolock) where snfsube_sinifduzeyguid=@snfsube_sinifduzeyguid and snfsube_akademikyil=@snfsube_akademikyil and snfsube_sube=@snfsube_sube  and snfsube_sanalsinifmi=0";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@snfsube_sinifduzeyguid", Tools.getguid(sinifguid));
                        cmd.Parameters.AddWithValue("@snfsube_akademikyil", Tools.getstring(akademikyil));
                        cmd.Parameters.AddWithValue("@snfsube_sube", Tools.getstring(sube));
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        d.Basarili = true;
                        d.Sonuc = Tools.tojson(dt);
                    }
                }
                catch (Exception e)
                {
                    d.Basarili = false;
                    d.Sonuc = e.ToString();
                }
            }
            return d;
        }
        /// <summary>
        /// Payload for Kaydet and OgretmenKaydet. Its header fields apply to every row KaydetLokal
        /// writes. ds holds teacher links for non-virtual sections and for OgretmenKaydet, and ds2
        /// holds the level combinations to expand.
        /// </summary>
        public class Baseclass
        {
            /// <summary>
            /// In the non-virtual save path, each Src becomes one link row for every section
            /// created.
            /// </summary>
            public List<Src> ds { get; set; }
            /// <summary>
            /// Each entry is expanded independently, with its own level lists, linked sections and
            /// virtual teachers.
            /// </summary>
            public List<Src2> ds2 { get; set; }
            public string snfsube_kod { get; set; }
            public string snfsube_adi { get; set; }
            /// <summary>
            /// Declared nullable, so an absent value can be told apart from a supplied number.
            /// </summary>
            public int? snfsube_sirano { get; set; }
            /// <summary>
            /// Read only by OgretmenKaydetlocal, where it names the existing section the teachers
            /// join.
            /// </summary>
            public string snfsube_guid { get; set; }
            public int? snfsube_kontejyan { get; set; }
            public bool snfsube_sanalsinifmi { get; set; }
            /// <summary>
            /// Must be non-null only when a chosen level pair has sod_alanvarmi set.
            /// </summary>
            public string snfsube_alanguid { get; set; }
            public string snfsube_akademikyil { get; set; }
            public string snfsube_sube { get; set; }
            /// <summary>
            /// Branch and lesson are required for virtual sections and are copied onto the virtual
            /// row and its teacher rows.
            /// </summary>
            public string snfsube_bransguid { get; set; }
            public string snfsube_dersguid { get; set; }
            public string snfsube_diskaynakkodu { get; set; }
        }
        /// <summary>
        /// One teacher assignment, with its lesson and weekly hours; sube_ogretmen_sorumlumu is
        /// applied only by KaydetLokal.
        /// </summary>
        public class Src
        {
            public string ogretmen_guid { get; set; }
            public string ders_guid { get; set; }
            public decimal snfders_ongorulenhaftaderssayisi { get; set; }
            public bool sube_ogretmen_sorumlumu { get; set; }
        }
        /// <summary>
        /// One expansion unit for KaydetLokal: every school level is paired with every class level.
        /// The linked section guids and teacher guids are used only for virtual sections.
        /// </summary>
        public class Src2
        {
            public List<string> snfsube_okulguid { get; set; }
            public List<string> snfsube_sinifguid { get; set; }
            /// <summary>
            /// Existing sections a virtual class attaches to. Each one must match the current level
            /// pair to receive a virtual row.
            /// </summary>
            public List<string> snfsube_sinifsubeguid { get; set; }
            public List<string> ogretmen_guid { get; set; }
        }
        /// <summary>
        /// Payload for Guncelle. Unlike Src2, it carries one school-level and one class-level guid
        /// as plain strings.
        /// </summary>
        public class Src3
        {
            public string snfsube_kod { get; set; }
            public string snfsube_adi { get; set; }
            public int? snfsube_sirano { get; set; }
            public string snfsube_guid { get; set; }
            public int? snfsube_kontejyan { get; set; }
            public bool snfsube_sanalsinifmi { get; set; }
            public string snfsube_alanguid { get; set; }
            public string snfsube_akademikyil { get; set; }
            public string snfsube_sube { get; set; }
            public string snfsube_bransguid { get; set; }
            public string snfsube_dersguid { get; set; }
            public string snfsube_okulguid { get; set; }
            public string snfsube_sinifguid { get; set; }
            public string snfsube_diskaynakkodu { get; set; }
        }
        /// <summary>
        /// Payload for DetayGuncelle; the hours are text and go through Tools.Tamsayi.
        /// </summary>
        public class Src4
        {
            public string sube_ogretmen_haftalik_ders_saati { get; set; }
            public string sube_ogretmen_guid { get; set; }
            public bool sube_ogretmen_sorumlumu { get; set; }
        }
    }
}
