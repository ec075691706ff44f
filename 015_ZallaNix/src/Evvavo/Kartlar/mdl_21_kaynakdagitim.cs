/*
 * Reads, saves, lists, deletes and updates the resource distribution rows of a class and lesson
 * scope, either directly against SQL Server or through a remote API. Each public operation checks
 * the session's localdencalis flag through Tools.getbool and runs its matching Local method when
 * the flag is true; otherwise it calls StaticClasses.GetApiSonuc2 with the route, an empty string
 * list, the session and the class name. Every Local method opens its own connection, switches to
 * the session's masterdb and runs a stored procedure or a REEL_KAYNAK_DAGILIM_KARTI call. The
 * outcome goes back in a DefaultReturn: Basarili holds the outcome and Sonuc holds JSON, a message
 * or the exception text. Saving is the only operation that uses a transaction, and it loops over
 * every row in ds, while delete and update read only ds[0].
 */
using System;
using System.Collections.Generic;
using System.Data;
using TeldaRia;
using ZallaNix;
using ZallaNix.OrtakTanimlar;
using System.Data.SqlClient;
using DalleDex.Evvavo.Kartlar;
using DalleDex.Structure;
using ZallaNix.Evvavo.Yonetici;

namespace ZallaNix.Evvavo.Kartlar
{
    public class mdl_21_kaynakdagitim : BaseModel
    {
        /// <summary>
        /// Hands both arguments to BaseModel; the members o and session used by every method below
        /// come from there.
        /// </summary>
        public mdl_21_kaynakdagitim(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {

        }

        /// <summary>
        /// Fills the resource list for a scope, either in-process or through the
        /// apireelist/KaynakDagitim/KaynakDoldur route; the other dispatchers below follow the same
        /// shape with their own route.
        /// </summary>
        public DefaultReturn KaynakDoldur(BaseClass parameters)
        {
            var dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = KaynakDoldurLocal(parameters);
            }
            else
            {
                // The URL is session.apipath with the route appended, so apipath has to end where
                // the route can follow directly.
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/KaynakDagitim/KaynakDoldur", new List<string>(), session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Runs reelistsp_kaynakdoldur with branch code and academic year from session.reelist plus
        /// five scope codes from parameters; ds and kaynakkodu are not used here.
        /// </summary>
        public DefaultReturn KaynakDoldurLocal(BaseClass parameters)
        {
            var dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    // The procedure name is not schema or database qualified, so it resolves in
                    // masterdb and not in the connection string's initial catalog.
                    cn.ChangeDatabase(o.session.masterdb);
                    using (SqlCommand cmd = cn.CreateCommand())
                    {
                        cmd.CommandText = "exec reelistsp_kaynakdoldur @sube_kodu,@akademikyil,@okul_duzey_kodu,@sinif_duzey_kodu,@sinif_sube_kodu,@sinif_ogr_kodu,@ders_kodu";
                        cmd.Parameters.Clear();
                        // Values are converted with ToString, so a null property throws
                        // NullReferenceException, which the catch below turns into Basarili false
                        // with the exception text.
                        cmd.Parameters.AddWithValue("@sube_kodu", session.reelist.subekodu.ToString());
                        cmd.Parameters.AddWithValue("@akademikyil", session.reelist.akademikyil.ToString());
                        cmd.Parameters.AddWithValue("@okul_duzey_kodu", parameters.okulduzeykodu.ToString());
                        cmd.Parameters.AddWithValue("@sinif_duzey_kodu", parameters.sinifduzeykodu.ToString());
                        cmd.Parameters.AddWithValue("@sinif_sube_kodu", parameters.sinifsubekodu.ToString());
                        cmd.Parameters.AddWithValue("@sinif_ogr_kodu", parameters.sinifogrkodu.ToString());
                        cmd.Parameters.AddWithValue("@ders_kodu", parameters.derskodu.ToString());
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        // Zero rows is reported as a failure with a fixed message rather than as
                        // an empty JSON array; KaynakDagitimListeleLocal treats the same case as
                        // success.
                        if (dt.Rows.Count > 0)
                        {
                            dr.Basarili = true;
                            dr.Sonuc = Tools.tojson(dt);
                        }
                        else
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Veri Bulunmamaktadır!";
                        }
                    }
                    // The using block also disposes the connection, so the explicit Close is not
                    // what releases it on the exception path.
                    cn.Close();
                }
            }
            catch (Exception e)
            {
                // Sonuc carries the full exception text, stack trace included, to the caller in
                // place of JSON.
                dr.Sonuc = e.ToString();
                dr.Basarili = false;
            }
            return dr;
        }

        /// <summary>
        /// Same dispatch pattern as KaynakDoldur for the test list of one resource.
        /// </summary>
        public DefaultReturn KaynakTestDoldur(BaseClass parameters)
        {
            var dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = KaynakTestDoldurLocal(parameters);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/KaynakDagitim/KaynakTestDoldur", new List<string>(), session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Same flow as KaynakDoldurLocal with one more argument, running
        /// reelistsp_kaynaktestdoldur and returning JSON only when rows come back.
        /// </summary>
        public DefaultReturn KaynakTestDoldurLocal(BaseClass parameters)
        {
            var dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    using (SqlCommand cmd = cn.CreateCommand())
                    {
                        cmd.CommandText = "exec reelistsp_kaynaktestdoldur @sube_kodu,@akademikyil,@okul_duzey_kodu,@sinif_duzey_kodu,@sinif_sube_kodu,@sinif_ogr_kodu,@ders_kodu,@kaynak_doldur";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sube_kodu", session.reelist.subekodu.ToString());
                        cmd.Parameters.AddWithValue("@akademikyil", session.reelist.akademikyil.ToString());
                        cmd.Parameters.AddWithValue("@okul_duzey_kodu", parameters.okulduzeykodu.ToString());
                        cmd.Parameters.AddWithValue("@sinif_duzey_kodu", parameters.sinifduzeykodu.ToString());
                        cmd.Parameters.AddWithValue("@sinif_sube_kodu", parameters.sinifsubekodu.ToString());
                        cmd.Parameters.AddWithValue("@sinif_ogr_kodu", parameters.sinifogrkodu.ToString());
                        cmd.Parameters.AddWithValue("@ders_kodu", parameters.derskodu.ToString());
                        // The resource code from kaynakkodu is bound to the parameter named
                        // @kaynak_doldur, so renaming either side needs the procedure signature
                        // checked too.
                        cmd.Parameters.AddWithValue("@kaynak_doldur", parameters.kaynakkodu.ToString());
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            dr.Basarili = true;
                            dr.Sonuc = Tools.tojson(dt);
                        }
                        else
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Veri Bulunmamaktadır!";
                        }
                    }
                    cn.Close();
                }
            }
            catch (Exception e)
            {
                dr.Sonuc = e.ToString();
                dr.Basarili = false;
            }
            return dr;
        }

        /// <summary>
        /// One distribution row as sent by the caller, all values as strings; kaynak_dagilim_id is
        /// read as the record GUID by delete and update, while saving ignores it and creates a new
        /// GUID.
        /// </summary>
        public class KaynakDagitimKarti
        {
            public string kaynak_dagilim_id { get; set; }
            public string kaynak_dagilim_test { get; set; }
            public string kaynak_dagilim_soru_sayisi { get; set; }
            public string kaynak_dagilim_sayfa_araligi { get; set; }
            public string kaynak_dagilim_unitekodu { get; set; }
            public string kaynak_dagilim_konukodu { get; set; }
            public string kaynak_dagilim_altkonukodu { get; set; }
            public string kaynak_dagilim_kazanimkodu { get; set; }
        }

        /// <summary>
        /// Request shape shared by every operation: six codes select the class, lesson and
        /// resource, and ds carries the rows to save, delete or update.
        /// </summary>
        public class BaseClass
        {
            public string okulduzeykodu { get; set; }
            public string sinifduzeykodu { get; set; }
            public string sinifsubekodu { get; set; }
            public string sinifogrkodu { get; set; }
            public string derskodu { get; set; }
            public string kaynakkodu { get; set; }
            public List<KaynakDagitimKarti> ds { get; set; }
        }

        public DefaultReturn KaynakDagitimKaydet(BaseClass parameters)
        {
            var dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = KaynakDagitimKaydetLocal(parameters);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/KaynakDagitim/KaynakDagitimKaydet", new List<string>(), session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Saves every row of parameters.ds inside one serializable transaction, inserting only
        /// rows that the existence procedure does not already find.
        /// </summary>
        public DefaultReturn KaynakDagitimKaydetLocal(BaseClass parameters)
        {
            var dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    using (SqlCommand cmd = cn.CreateCommand())
                    {
                        // One entity object is reused for all rows; each insert first assigns all
                        // the fields listed below, so a new row does not take these values from
                        // the previous one.
                        var reel_kaynak_dagilim_karti = new REEL_KAYNAK_DAGILIM_KARTI(cmd);
                        DataTable dt = new DataTable();
                        SqlTransaction RTLTRANS;
                        // Serializable isolation keeps the existence check and the insert for each
                        // row consistent with other writers until the commit after the loop.
                        RTLTRANS = cn.BeginTransaction(System.Data.IsolationLevel.Serializable);
                        // ADO.NET refuses to run a command on a connection with a pending local
                        // transaction unless its Transaction property is set, and the entity
                        // receives this same command.
                        cmd.Transaction = RTLTRANS;
                        // A null ds throws here and goes to the catch; closing the connection then
                        // rolls back the open transaction. An empty ds commits nothing and returns
                        // the newly constructed dr.
                        foreach (var item in parameters.ds)
                        {
                            // The existence key is the scope codes plus test, unit, topic,
                            // subtopic and outcome codes; soru_sayisi and sayfa_araligi are not
                            // part of it, so a row that differs only in those counts as existing.
                            cmd.CommandText = "exec reelistsp_kaynakdagitimkayitvarmi @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@sinifsubeogr_kodu,@ders_kodu,@kaynak_kodu,@kaynak_test,@unite_kodu,@konu_kodu,@altkonu_kodu,@kazanim_kodu";
                            cmd.Parameters.Clear();
                            // Tools.getstring is used here instead of ToString, unlike the
                            // read-only methods above.
                            cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                            cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                            cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(parameters.okulduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(parameters.sinifduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(parameters.sinifsubekodu));
                            cmd.Parameters.AddWithValue("@sinifsubeogr_kodu", Tools.getstring(parameters.sinifogrkodu));
                            cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(parameters.derskodu));
                            cmd.Parameters.AddWithValue("@kaynak_kodu", Tools.getstring(parameters.kaynakkodu));
                            cmd.Parameters.AddWithValue("@kaynak_test", Tools.getstring(item.kaynak_dagilim_test));
                            cmd.Parameters.AddWithValue("@unite_kodu", Tools.getstring(item.kaynak_dagilim_unitekodu));
                            cmd.Parameters.AddWithValue("@konu_kodu", Tools.getstring(item.kaynak_dagilim_konukodu));
                            cmd.Parameters.AddWithValue("@altkonu_kodu", Tools.getstring(item.kaynak_dagilim_altkonukodu));
                            cmd.Parameters.AddWithValue("@kazanim_kodu", Tools.getstring(item.kaynak_dagilim_kazanimkodu));
                            SqlDataAdapter da = new SqlDataAdapter(cmd);
                            // Fill appends rows, so the shared table is cleared first; otherwise
                            // the count would include rows found for earlier items.
                            dt.Clear();
                            da.Fill(dt);
                            if (dt.Rows.Count == 0)
                            {
                                // A fresh GUID becomes the record key for each inserted row.
                                reel_kaynak_dagilim_karti.kaynak_dagilim_guid = Tools.getstring(Guid.NewGuid());
                                reel_kaynak_dagilim_karti.kaynak_dagilim_subekodu = Tools.getstring(session.reelist.subekodu);
                                reel_kaynak_dagilim_karti.kaynak_dagilim_akademikyil = Tools.getstring(session.reelist.akademikyil);
                                reel_kaynak_dagilim_karti.kaynak_dagilim_okulduzeykodu = Tools.getstring(parameters.okulduzeykodu);
                                reel_kaynak_dagilim_karti.kaynak_dagilim_sinifduzeykodu = Tools.getstring(parameters.sinifduzeykodu);
                                reel_kaynak_dagilim_karti.kaynak_dagilim_sinifsubekodu = Tools.getstring(parameters.sinifsubekodu);
                                reel_kaynak_dagilim_karti.kaynak_dagilim_sinifogrkodu = Tools.getstring(parameters.sinifogrkodu);
                                reel_kaynak_dagilim_karti.kaynak_dagilim_derskodu = Tools.getstring(parameters.derskodu);
                                reel_kaynak_dagilim_karti.kaynak_dagilim_kaynakkodu = Tools.getstring(parameters.kaynakkodu);
                                reel_kaynak_dagilim_karti.kaynak_dagilim_test = Tools.getstring(item.kaynak_dagilim_test);
                                reel_kaynak_dagilim_karti.kaynak_dagilim_soru_sayisi = Tools.getstring(item.kaynak_dagilim_soru_sayisi);
                                reel_kaynak_dagilim_karti.kaynak_dagilim_sayfa_araligi = Tools.getstring(item.kaynak_dagilim_sayfa_araligi);
                                reel_kaynak_dagilim_karti.kaynak_dagilim_unitekodu = Tools.getstring(item.kaynak_dagilim_unitekodu);
                                reel_kaynak_dagilim_karti.kaynak_dagilim_konukodu = Tools.getstring(item.kaynak_dagilim_konukodu);
                                reel_kaynak_dagilim_karti.kaynak_dagilim_altkonukodu = Tools.getstring(item.kaynak_dagilim_altkonukodu);
                                reel_kaynak_dagilim_karti.kaynak_dagilim_kazanimkodu = Tools.getstring(item.kaynak_dagilim_kazanimkodu);
                                // The insert runs through the same command, and therefore inside
                                // the transaction.
                                dr = reel_kaynak_dagilim_karti.Insert(cmd);
                                if (!dr.Basarili)
                                {
                                    // Rolling back undoes every insert made earlier in this batch,
                                    // and the entity's hatamesaji replaces Sonuc.
                                    RTLTRANS.Rollback();
                                    dr.Sonuc = reel_kaynak_dagilim_karti.hatamesaji;
                                    return dr;
                                }
                                else
                                {
                                    dr.Sonuc = "Kaynak Dağılımı Başarıyla Eklenmiştir!";
                                }
                            }
                            else
                            {
                                // An existing row does not stop the loop or the commit; dr is
                                // simply overwritten by later items. For items A (new) and B
                                // (existing), A is inserted and the result is Basarili false; in
                                // the order B then A, it is the success message.
                                dr.Basarili = false;
                                dr.Sonuc = "Veriler İçeri Alınamadı!!!";
                            }
                        }
                        // Commit is reached only when no insert failed and no exception was
                        // thrown.
                        RTLTRANS.Commit();
                    }

                }
            }
            catch (Exception e)
            {
                dr.Sonuc = e.ToString();
                dr.Basarili = false;
            }
            return dr;
        }

        public DefaultReturn KaynakDagitimListele(BaseClass parameters)
        {
            var dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = KaynakDagitimListeleLocal(parameters);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/KaynakDagitim/KaynakDagitimListele", new List<string>(), session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Lists saved distribution rows for the full scope including the resource code through
        /// reelistsp_kaynakdagitimlistele.
        /// </summary>
        public DefaultReturn KaynakDagitimListeleLocal(BaseClass parameters)
        {
            var dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    using (SqlCommand cmd = cn.CreateCommand())
                    {
                        cmd.CommandText = "exec reelistsp_kaynakdagitimlistele @sube_kodu,@akademikyil,@okul_duzey_kodu,@sinif_duzey_kodu,@sinif_sube_kodu,@sinifsubeogr_kodu,@derskodu,@kaynakkodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sube_kodu", session.reelist.subekodu.ToString());
                        cmd.Parameters.AddWithValue("@akademikyil", session.reelist.akademikyil.ToString());
                        cmd.Parameters.AddWithValue("@okul_duzey_kodu", parameters.okulduzeykodu.ToString());
                        cmd.Parameters.AddWithValue("@sinif_duzey_kodu", parameters.sinifduzeykodu.ToString());
                        cmd.Parameters.AddWithValue("@sinif_sube_kodu", parameters.sinifsubekodu.ToString());
                        cmd.Parameters.AddWithValue("@sinifsubeogr_kodu", parameters.sinifogrkodu.ToString());
                        cmd.Parameters.AddWithValue("@derskodu", parameters.derskodu.ToString());
                        cmd.Parameters.AddWithValue("@kaynakkodu", parameters.kaynakkodu.ToString());
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        // Success is reported even when the table is empty, so the caller receives
                        // the JSON of an empty table.
                        dr.Basarili = true;
                        dr.Sonuc = Tools.tojson(dt);
                    }
                    cn.Close();
                }
            }
            catch (Exception e)
            {
                dr.Sonuc = e.ToString();
                dr.Basarili = false;
            }
            return dr;
        }

        public DefaultReturn KaynakDagitimSil(BaseClass parameters)
        {
            var dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = KaynakDagitimSilLocal(parameters);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/KaynakDagitim/KaynakDagitimSil", new List<string>(), session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Deletes one record whose GUID is taken from ds[0].kaynak_dagilim_id; a null or empty ds
        /// throws and is reported through the catch.
        /// </summary>
        public DefaultReturn KaynakDagitimSilLocal(BaseClass parameters)
        {
            var dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    using (SqlCommand cmd = cn.CreateCommand())
                    {
                        var reel_kaynak_dagilim_karti = new REEL_KAYNAK_DAGILIM_KARTI(cmd);
                        DataTable dt = new DataTable();
                        reel_kaynak_dagilim_karti.kaynak_dagilim_guid = Tools.getstring(parameters.ds[0].kaynak_dagilim_id);
                        // Delete returns a bool, which becomes Basarili directly, and Sonuc is
                        // then set to a fixed message for each outcome.
                        dr.Basarili = reel_kaynak_dagilim_karti.Delete(cmd, reel_kaynak_dagilim_karti.kaynak_dagilim_guid);
                        if (!dr.Basarili)
                        {
                            dr.Sonuc = "Kaynak Satırını Silerken Bir Hata Oluştu!";
                            // Returning early inside using still disposes the command and
                            // connection.
                            return dr;
                        }
                        else
                        {
                            dr.Sonuc = "Kaynak Satırı Başarıyla Silinmiştir!";
                        }
                    }
                    cn.Close();
                }
            }
            catch (Exception e)
            {
                dr.Sonuc = e.ToString();
                dr.Basarili = false;
            }
            return dr;
        }

        public DefaultReturn KaynakDagitimGuncelle(BaseClass parameters)
        {
            var dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = KaynakDagitimGuncelleLocal(parameters);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/KaynakDagitim/KaynakDagitimGuncelle", new List<string>(), session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Updates one record identified by ds[0].kaynak_dagilim_id, overwriting only test,
        /// question count, page range and the four curriculum codes, while the stored scope codes
        /// stay as they are.
        /// </summary>
        public DefaultReturn KaynakDagitimGuncelleLocal(BaseClass parameters)
        {
            var dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    using (SqlCommand cmd = cn.CreateCommand())
                    {
                        var reel_kaynak_dagilim_karti = new REEL_KAYNAK_DAGILIM_KARTI(cmd);
                        reel_kaynak_dagilim_karti.kaynak_dagilim_guid = Tools.getstring(parameters.ds[0].kaynak_dagilim_id);
                        // The record is first read by GUID, and then the bool result of the
                        // single-argument ReadData call decides whether the update runs.
                        reel_kaynak_dagilim_karti.ReadData(cmd,reel_kaynak_dagilim_karti.kaynak_dagilim_guid);
                        if (reel_kaynak_dagilim_karti.ReadData(cmd))
                        {
                            reel_kaynak_dagilim_karti.kaynak_dagilim_test = Tools.getstring(parameters.ds[0].kaynak_dagilim_test);
                            reel_kaynak_dagilim_karti.kaynak_dagilim_soru_sayisi = Tools.getstring(parameters.ds[0].kaynak_dagilim_soru_sayisi);
                            reel_kaynak_dagilim_karti.kaynak_dagilim_sayfa_araligi = Tools.getstring(parameters.ds[0].kaynak_dagilim_sayfa_araligi);
                            reel_kaynak_dagilim_karti.kaynak_dagilim_unitekodu = Tools.getstring(parameters.ds[0].kaynak_dagilim_unitekodu);
                            reel_kaynak_dagilim_karti.kaynak_dagilim_konukodu = Tools.getstring(parameters.ds[0].kaynak_dagilim_konukodu);
                            reel_kaynak_dagilim_karti.kaynak_dagilim_altkonukodu = Tools.getstring(parameters.ds[0].kaynak_dagilim_altkonukodu);
                            reel_kaynak_dagilim_karti.kaynak_dagilim_kazanimkodu = Tools.getstring(parameters.ds[0].kaynak_dagilim_kazanimkodu);
                            // Update's DefaultReturn replaces dr, and on failure its Sonuc is
                            // swapped for a fixed message.
                            dr = reel_kaynak_dagilim_karti.Update(cmd);
                            if (!dr.Basarili)
                            {
                                dr.Sonuc = "Kaynak Dağıtım Satırı Güncellenirken Bir Hata Oluştu!";
                                return dr;
                            }
                        }
                        // Reached both after a successful update and when the second ReadData
                        // returned false, so a record that is not found also returns Basarili true
                        // with this message.
                        dr.Basarili = true;
                        dr.Sonuc = "Kaynak Dağıtım Satırı Başarıyla Güncellenmiştir!";
                    }
                    cn.Close();
                }
            }
            catch (Exception e)
            {
                dr.Sonuc = e.ToString();
                dr.Basarili = false;
            }
            return dr;
        }
    }

}
