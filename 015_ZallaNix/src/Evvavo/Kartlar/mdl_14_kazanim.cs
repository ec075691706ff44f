/*
 * Reads and writes kazanim cards in REEL_KAZANIM_KARTI, each scoped by session.reelist.subekodu
 * and akademikyil plus the hierarchy codes carried in BaseClass or ExcellTableKazanim. Every
 * public operation checks o.session.localdencalis: when true it runs its Local twin against SQL
 * Server in o.session.masterdb, otherwise it returns what StaticClasses.GetApiSonuc2 gives for the
 * matching apireelist/Kazanim route. Local methods open their own connection, call stored
 * procedures or plain SQL, and report through a DefaultReturn whose Basarili flag and Sonuc text
 * carry JSON rows or a message. KazanimKaydet and KazanimGuncelle also renumber kazanim_sirasi
 * values, and deletes and edits touch tables listed by RelatedClasses.
 */
using TeldaRia.Utilities;
using ZallaNix.OrtakTanimlar;
using System.Collections.Generic;
using TeldaRia;
using DalleDex.Evvavo.Kartlar;
using System.Data.SqlClient;
using System.Data;
using DalleDex.Structure;

namespace ZallaNix.Evvavo.Kartlar
{
    #region KomutSatirlari
    /// <summary>
    /// Declares no fields of its own; every method works from its arguments plus o and session, and
    /// each Local method opens and disposes its own SqlConnection, so no two calls share a
    /// connection or transaction.
    /// </summary>
    public class mdl_14_kazanim : BaseModel
    {
        /// <summary>
        /// Passes the Oturum and SessionUser straight to BaseModel; the methods later read
        /// o.connectionstring and o.session for the database and mode flag, and session for apipath
        /// and session.reelist.subekodu and akademikyil.
        /// </summary>
        public mdl_14_kazanim(Oturum o, SessionUser session) : base(o, session)
        {

        }

        /// <summary>
        /// One card as sent by the caller; every field is text, so numeric values such as
        /// kazanim_sirasi go through Tools.Tamsayi wherever the code compares or counts with them.
        /// </summary>
        public class KazanimKarti
        {
            /// <summary>
            /// Holds the card's GUID: delete, fetch and update match it against the kazanim_guid
            /// column, while save generates a new GUID instead.
            /// </summary>
            public string kazanim_id { get; set; }
            /// <summary>
            /// Checked against existing rows by reelistsp_kazanimvarmi on save, and in
            /// KazanimGuncelleLocal looked up across the whole table to see whether another card
            /// already holds it.
            /// </summary>
            public string kazanim_kodu { get; set; }
            public string kazanim_adi { get; set; }
            /// <summary>
            /// Position among sibling cards; on save the rows returned by
            /// reelistsp_kazanimsirasorgusu are renumbered after it, and on update the rows
            /// returned for the old and new positions are renumbered.
            /// </summary>
            public string kazanim_sirasi { get; set; }
            public string kazanim_bitim_suresi { get; set; }
            public string kazanim_aciklama { get; set; }
        }

        /// <summary>
        /// Request shape shared by every BaseClass operation: the code fields pick the hierarchy
        /// slot and ds carries the cards to act on. Branch and year never come from here but from
        /// session.reelist.
        /// </summary>
        public class BaseClass
        {
            /// <summary>
            /// Each code is sent as text; AltKonuDoldurLocal, KazanimListeleLocal and
            /// KazanimSirasiLocal call ToString() on them directly, so a null code there ends in
            /// the catch block and a failed result.
            /// </summary>
            public string okulduzeykodu { get; set; }
            public string sinifduzeykodu { get; set; }
            public bool sinifsubevarmi { get; set; }
            public string sinifsubekodu { get; set; }
            public string derskodu { get; set; }
            public string unitekodu { get; set; }
            public string konukodu { get; set; }
            /// <summary>
            /// Only the save path and KazanimSirasiLocal read this one; AltKonuDoldurLocal stops at
            /// konukodu.
            /// </summary>
            public string altkonukodu { get; set; }
            /// <summary>
            /// KazanimKaydetLocal and KazanimSilLocal walk every entry, while KazanimGetirGuidLocal
            /// and KazanimGuncelleLocal use only ds[0], so an empty list makes those two fail
            /// through their catch block.
            /// </summary>
            public List<KazanimKarti> ds { get; set; }
        }
        /// <summary>
        /// Dispatch shared by every public operation here: localdencalis chooses between running
        /// the Local method in process and calling the apireelist/Kazanim route through
        /// StaticClasses.GetApiSonuc2; either way the caller gets a DefaultReturn.
        /// </summary>
        public DefaultReturn AltKonuDoldur(BaseClass parameters)
        {
            DefaultReturn _def = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                _def = AltKonuDoldurLocal(parameters);
            }
            else
            {
                // The route is session.apipath joined with the controller and action name, and
                // GetType().Name passes this class's name along with the session.
                _def = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Kazanim/AltKonuDoldur", new List<string>(), session, GetType().Name);
            }
            return _def;
        }
        /// <summary>
        /// Runs reelistsp_altkonudoldur for the session branch and year and the six codes down to
        /// konukodu, and treats the result as found only when it has a first row whose first column
        /// is not empty.
        /// </summary>
        public DefaultReturn AltKonuDoldurLocal(BaseClass parameters)
        {
            DefaultReturn _def = new DefaultReturn();
            try
            {
                using (var cnn = new SqlConnection(o.connectionstring))
                {

                    cnn.Open();
                    // Switches to the database named in o.session.masterdb before any command,
                    // because the unqualified procedure and table names are resolved in the
                    // current database.
                    cnn.ChangeDatabase(o.session.masterdb);
                    var cmd = cnn.CreateCommand();
                    cmd.CommandText = @"exec reelistsp_altkonudoldur @sube_kodu,@akademikyil,@okul_duzey_kodu,@sinif_duzey_kodu,@sinif_sube_kodu,@ders_kodu,@unite_kodu,@konu_kodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube_kodu", session.reelist.subekodu.ToString());
                    cmd.Parameters.AddWithValue("@akademikyil", session.reelist.akademikyil.ToString());
                    cmd.Parameters.AddWithValue("@okul_duzey_kodu", parameters.okulduzeykodu.ToString());
                    cmd.Parameters.AddWithValue("@sinif_duzey_kodu", parameters.sinifduzeykodu.ToString());
                    cmd.Parameters.AddWithValue("@sinif_sube_kodu", parameters.sinifsubekodu.ToString());
                    cmd.Parameters.AddWithValue("@ders_kodu", parameters.derskodu.ToString());
                    cmd.Parameters.AddWithValue("@unite_kodu", parameters.unitekodu.ToString());
                    cmd.Parameters.AddWithValue("@konu_kodu", parameters.konukodu.ToString());
                    SqlDataAdapter adptr333 = new SqlDataAdapter(cmd);
                    DataTable ds333 = new DataTable();
                    adptr333.Fill(ds333);
                    // A single row with an empty first cell counts as no data, the same as zero
                    // rows; either way Basarili is false and Sonuc holds a fixed message instead
                    // of JSON.
                    if (ds333.Rows.Count > 0 && ds333.Rows[0][0].ToString() != "")
                    {
                        _def.Basarili = true;
                        // Tools.tojson turns the whole DataTable into the JSON text that callers
                        // read from Sonuc.
                        _def.Sonuc = Tools.tojson(ds333);
                    }
                    else
                    {
                        _def.Basarili = false;
                        _def.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    cnn.Close();
                }

            }
            catch (System.Exception ex)
            {
                // Any failure, such as a null code or a database error, comes back as the full
                // exception text with stack trace in Sonuc and Basarili false; nothing is rethrown
                // to the caller.
                _def.Sonuc = ex.ToString();
                _def.Basarili = false;
            }
            return _def;
        }
        /// <summary>
        /// Saves the cards in parameters.ds under the BaseClass codes, locally or through the
        /// KazanimKaydet route.
        /// </summary>
        public DefaultReturn KazanimKaydet(BaseClass parameters)
        {
            DefaultReturn _def = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                _def = KazanimKaydetLocal(parameters);
            }
            else
            {
                _def = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Kazanim/KazanimKaydet", new List<string>(), session, GetType().Name);
            }
            return _def;
        }
        /// <summary>
        /// Inserts each card in parameters.ds under one serializable transaction. For each card it
        /// asks reelistsp_kazanimvarmi about the code, renumbers the rows from
        /// reelistsp_kazanimsirasorgusu after the requested position, then inserts a new row. A
        /// failed insert rolls back everything; a card sent to the else branch is only reported,
        /// the loop goes on, and the transaction commits after the last card, so _def describes
        /// whichever card came last.
        /// </summary>
        public DefaultReturn KazanimKaydetLocal(BaseClass parameters)
        {
            DefaultReturn _def = new DefaultReturn();
            try
            {
                using (var cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    cnn.ChangeDatabase(o.session.masterdb);
                    var cmd = cnn.CreateCommand();
                    // One REEL_KAZANIM_KARTI object is bound to cmd and refilled before each
                    // Insert; the fifteen fields set below are reassigned for every card, so none
                    // of them carries over between cards.
                    var table = new REEL_KAZANIM_KARTI(cmd);
                    // ds2 is created once, before the loop, and every existence check fills into
                    // this same table.
                    DataTable ds2 = new DataTable();
                    var transaction = cnn.BeginTransaction(IsolationLevel.Serializable);
                    // SqlClient rejects commands on a connection with a pending local transaction
                    // unless they are enlisted in it, so cmd must carry the transaction;
                    // serializable isolation keeps range locks until commit or rollback.
                    cmd.Transaction = transaction;
                    foreach (var result in parameters.ds)
                    {
                        cmd.CommandText = @"exec reelistsp_kazanimvarmi @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_kodu,@konu_kodu,@altkonu_kodu,@kazanim_kodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                        cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                        cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(parameters.okulduzeykodu));
                        cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(parameters.sinifduzeykodu));
                        cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(parameters.sinifsubekodu));
                        cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(parameters.derskodu));
                        cmd.Parameters.AddWithValue("@unite_kodu", Tools.getstring(parameters.unitekodu));
                        cmd.Parameters.AddWithValue("@konu_kodu", Tools.getstring(parameters.konukodu));
                        cmd.Parameters.AddWithValue("@altkonu_kodu", Tools.getstring(parameters.altkonukodu));
                        cmd.Parameters.AddWithValue("@kazanim_kodu", Tools.getstring(result.kazanim_kodu));
                        SqlDataAdapter dr = new SqlDataAdapter(cmd);
                        dr.Fill(ds2);
                        // The insert path runs only while ds2 holds no rows; otherwise the card
                        // goes to the else branch.
                        if (ds2.Rows.Count == 0)
                        {
                            // The rows this procedure returns carry the GUID in their first
                            // column, which the loop below uses as the update key.
                            cmd.CommandText = @"exec reelistsp_kazanimsirasorgusu @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_kodu,@konu_kodu,@altkonu_kodu,@kazanim_sira";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                            cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                            cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(parameters.okulduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(parameters.sinifduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(parameters.sinifsubekodu));
                            cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(parameters.derskodu));
                            cmd.Parameters.AddWithValue("@unite_kodu", Tools.getstring(parameters.unitekodu));
                            cmd.Parameters.AddWithValue("@konu_kodu", Tools.getstring(parameters.konukodu));
                            cmd.Parameters.AddWithValue("@altkonu_kodu", Tools.getstring(parameters.altkonukodu));
                            cmd.Parameters.AddWithValue("@kazanim_sira", Tools.getstring(result.kazanim_sirasi));
                            SqlDataAdapter cmd15 = new SqlDataAdapter(cmd);
                            DataTable ds15 = new DataTable();
                            cmd15.Fill(ds15);
                            // Starts at the requested position, e.g. 3; with three returned rows
                            // the loop writes 4, 5 and 6 in the procedure's row order, and the new
                            // card is then inserted at 3.
                            int sayac56 = Tools.Tamsayi(result.kazanim_sirasi);
                            for (int i = 0; i < ds15.Rows.Count; i++)
                            {
                                cmd.CommandText = @"update REEL_KAZANIM_KARTI set kazanim_sirasi = @kazanim_sirayeni where kazanim_guid=@kazanim_guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@kazanim_guid", Tools.getstring(ds15.Rows[i][0]));
                                // The unary plus makes this sayac56 + 1, so each row lands one
                                // past the current counter before the counter advances.
                                cmd.Parameters.AddWithValue("@kazanim_sirayeni", Tools.getstring(sayac56 + +1));
                                cmd.ExecuteNonQuery();
                                sayac56++;
                            }
                            // Each saved card gets a fresh GUID here; the caller's kazanim_id
                            // plays no part in new rows.
                            table.kazanim_guid = Tools.getstring(System.Guid.NewGuid());
                            // Branch and year come from the session, the hierarchy codes from the
                            // request, and the remaining fields from the card.
                            table.kazanim_subekodu = Tools.getstring(session.reelist.subekodu);
                            table.kazanim_akademikyil = Tools.getstring(session.reelist.akademikyil);
                            table.kazanim_okulduzeykodu = Tools.getstring(parameters.okulduzeykodu);
                            table.kazanim_sinifduzeykodu = Tools.getstring(parameters.sinifduzeykodu);
                            table.kazanim_sinifsubekodu = Tools.getstring(parameters.sinifsubekodu);
                            table.kazanim_derskodu = Tools.getstring(parameters.derskodu);
                            table.kazanim_unitekodu = Tools.getstring(parameters.unitekodu);
                            table.kazanim_konukodu = Tools.getstring(parameters.konukodu);
                            table.kazanim_altkonukodu = Tools.getstring(parameters.altkonukodu);
                            table.kazanim_sirasi = Tools.getstring(result.kazanim_sirasi);
                            table.kazanim_kodu = Tools.getstring(result.kazanim_kodu);
                            table.kazanim_adi = Tools.getstring(result.kazanim_adi);
                            table.kazanim_aciklama = Tools.getstring(result.kazanim_aciklama);
                            table.kazanim_bitim_suresi = Tools.getstring(result.kazanim_bitim_suresi);
                            // Insert reports through its own DefaultReturn, which replaces _def;
                            // only its Basarili flag decides between rollback and carrying on.
                            _def = table.Insert(cmd);
                            if (!_def.Basarili)
                            {
                                // Rolls back the renumbering and every earlier insert of this
                                // call, then returns a fixed message in place of whatever Insert
                                // reported.
                                transaction.Rollback();
                                _def.Sonuc = "Kayıt Atarken Bir Hata Oluştu!";
                                return _def;
                            }
                            else
                            {
                                _def.Sonuc = "Kazanımlar Başarıyla Eklenmiştir!";
                            }
                        }
                        else
                        {
                            // Marks the result failed and names the card in Sonuc, but the loop
                            // keeps going, and a later successful insert overwrites this result.
                            _def.Basarili = false;
                            _def.Sonuc = "Kazanımlar Kodu:" + result.kazanim_kodu + " Kazanımlar Adi:" + result.kazanim_adi + " Kazanım Açıklaması:" + result.kazanim_aciklama + " olan kazanim zaten mevcuttur.Lütfen kaydetmek istediğiniz dersleri kontrol ediniz!";
                        }
                    }
                    // Commits every insert and renumbering done so far, including when some cards
                    // went to the else branch.
                    transaction.Commit();

                }
            }
            catch (System.Exception ex)
            {
                // The exception text goes to Sonuc; the using block disposes the connection, which
                // discards the uncommitted transaction.
                _def.Sonuc = ex.ToString();
                _def.Basarili = false;
            }

            return _def;
        }
        /// <summary>
        /// One imported spreadsheet row: unlike BaseClass, each row carries its own hierarchy codes
        /// and position, so one call can write cards under several topics.
        /// </summary>
        public class ExcellTableKazanim
        {
            public string sube_kodu { get; set; }
            public string akademikyil { get; set; }
            public string okul_duzey_kodu { get; set; }
            public string sinif_duzey_kodu { get; set; }
            public string sinif_sube_kodu { get; set; }
            public string ders_kodu { get; set; }
            public string unite_kodu { get; set; }
            public string konu_kodu { get; set; }
            public string altkonu_kodu { get; set; }
            public string kazanim_kodu { get; set; }
            public string kazanim_sira { get; set; }
            public string kazanim_adi { get; set; }
            public string kazanim_bitim_suresi { get; set; }
            public string kazanim_aciklama { get; set; }
        }
        /// <summary>
        /// Saves imported rows, locally or through the ExcellKazanimKaydet route.
        /// </summary>
        public DefaultReturn ExcellKazanimKaydet(List<ExcellTableKazanim> parameters)
        {
            DefaultReturn _def = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                _def = ExcellKazanimKaydetLocal(parameters);
            }
            else
            {
                _def = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Kazanim/ExcellKazanimKaydet", new List<string>(), session, GetType().Name);
            }
            return _def;
        }
        /// <summary>
        /// All-or-nothing import: inside one serializable transaction it checks each row with
        /// reelistsp_kazanimvarmi and inserts it under a new GUID; the first row sent to the else
        /// branch or failing to insert rolls back the whole batch and returns. Unlike
        /// KazanimKaydetLocal it does no renumbering, so kazanim_sira is stored exactly as given.
        /// </summary>
        public DefaultReturn ExcellKazanimKaydetLocal(List<ExcellTableKazanim> parameters)
        {
            DefaultReturn _def = new DefaultReturn();
            try
            {
                using (var cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    cnn.ChangeDatabase(o.session.masterdb);
                    var cmd = cnn.CreateCommand();
                    var table = new REEL_KAZANIM_KARTI(cmd);
                    DataTable ds2 = new DataTable();
                    var transaction = cnn.BeginTransaction(IsolationLevel.Serializable);
                    cmd.Transaction = transaction;
                    foreach (var result in parameters)
                    {
                        cmd.CommandText = @"exec reelistsp_kazanimvarmi @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_kodu,@konu_kodu,@altkonu_kodu,@kazanim_kodu";
                        cmd.Parameters.Clear();
                        // Branch and year are taken from the session for both the check and the
                        // insert.
                        cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                        cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                        cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(result.okul_duzey_kodu));
                        cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(result.sinif_duzey_kodu));
                        cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(result.sinif_sube_kodu));
                        cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(result.ders_kodu));
                        cmd.Parameters.AddWithValue("@unite_kodu", Tools.getstring(result.unite_kodu));
                        cmd.Parameters.AddWithValue("@konu_kodu", Tools.getstring(result.konu_kodu));
                        cmd.Parameters.AddWithValue("@altkonu_kodu", Tools.getstring(result.altkonu_kodu));
                        cmd.Parameters.AddWithValue("@kazanim_kodu", Tools.getstring(result.kazanim_kodu));
                        SqlDataAdapter dr = new SqlDataAdapter(cmd);
                        dr.Fill(ds2);
                        // Same shared ds2 test as in KazanimKaydetLocal: the insert runs only
                        // while the table holds no rows.
                        if (ds2.Rows.Count == 0)
                        {
                            table.kazanim_guid = Tools.getstring(System.Guid.NewGuid());
                            table.kazanim_subekodu = Tools.getstring(session.reelist.subekodu);
                            table.kazanim_akademikyil = Tools.getstring(session.reelist.akademikyil);
                            table.kazanim_okulduzeykodu = Tools.getstring(result.okul_duzey_kodu);
                            table.kazanim_sinifduzeykodu = Tools.getstring(result.sinif_duzey_kodu);
                            table.kazanim_sinifsubekodu = Tools.getstring(result.sinif_sube_kodu);
                            table.kazanim_derskodu = Tools.getstring(result.ders_kodu);
                            table.kazanim_unitekodu = Tools.getstring(result.unite_kodu);
                            table.kazanim_konukodu = Tools.getstring(result.konu_kodu);
                            table.kazanim_altkonukodu = Tools.getstring(result.altkonu_kodu);
                            table.kazanim_sirasi = Tools.getstring(result.kazanim_sira);
                            table.kazanim_kodu = Tools.getstring(result.kazanim_kodu);
                            table.kazanim_adi = Tools.getstring(result.kazanim_adi);
                            table.kazanim_bitim_suresi = Tools.getstring(result.kazanim_bitim_suresi);
                            table.kazanim_aciklama = Tools.getstring(result.kazanim_aciklama);
                            // A failed insert rolls back all rows inserted so far and returns
                            // Insert's own result unchanged.
                            _def = table.Insert(cmd);
                            if (!_def.Basarili)
                            {
                                transaction.Rollback();
                                return _def;
                            }
                            else
                            {
                                _def.Sonuc = "Kazanımlar Başarıyla Eklenmiştir!";
                            }
                        }
                        else
                        {
                            // A row sent here aborts the whole import: earlier inserts are rolled
                            // back and Sonuc lists the session branch and year plus every code of
                            // that row.
                            transaction.Rollback();
                            _def.Sonuc = "Sube Kodu=" + Tools.getstring(session.reelist.subekodu) + " Akademik Yıl=" + Tools.getstring(session.reelist.akademikyil) + " Okul Düzey Kodu=" + result.okul_duzey_kodu + " Sınıf Duzey Kodu=" + result.sinif_duzey_kodu + " Ders Kodu=" + result.ders_kodu + " Unite Kodu=" + result.unite_kodu + " Konu Kodu=" + result.konu_kodu + " Alt Konu Kodu=" + result.altkonu_kodu + " Kazanım Kodu=" + result.kazanim_kodu + " olan " + result.kazanim_adi + " kazanım zaten bulunmamaktadır. Aynı kazanım tekrar kayıt edilemez.";
                            _def.Basarili = false;
                            return _def;
                        }
                    }
                    // Reached only when no row aborted the batch; Sonuc then holds the success
                    // message from the last insert.
                    transaction.Commit();
                }
            }
            catch (System.Exception ex)
            {
                _def.Sonuc = ex.ToString();
                _def.Basarili = false;
            }

            return _def;
        }
        /// <summary>
        /// Lists cards for the given levels, locally or through the KazanimListele route.
        /// </summary>
        public DefaultReturn KazanimListele(BaseClass parameters)
        {
            DefaultReturn _def = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                _def = KazanimListeleLocal(parameters);
            }
            else
            {
                _def = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Kazanim/KazanimListele", new List<string>(), session, GetType().Name);
            }
            return _def;
        }
        /// <summary>
        /// Runs reelistsp_kazanimlistele filtered by session branch and year and the three level
        /// codes only; course, unit, topic and subtopic codes are not sent.
        /// </summary>
        public DefaultReturn KazanimListeleLocal(BaseClass parameters)
        {
            DefaultReturn _def = new DefaultReturn();
            try
            {
                using (var cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    cnn.ChangeDatabase(o.session.masterdb);
                    var cmd = cnn.CreateCommand();
                    cmd.CommandText = @"exec reelistsp_kazanimlistele @sube_kodu,@akademikyil,@okul_duzey_kodu,@sinif_duzey_kodu,@sinif_sube_kodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube_kodu", session.reelist.subekodu.ToString());
                    cmd.Parameters.AddWithValue("@akademikyil", session.reelist.akademikyil.ToString());
                    cmd.Parameters.AddWithValue("@okul_duzey_kodu", parameters.okulduzeykodu.ToString());
                    cmd.Parameters.AddWithValue("@sinif_duzey_kodu", parameters.sinifduzeykodu.ToString());
                    cmd.Parameters.AddWithValue("@sinif_sube_kodu", parameters.sinifsubekodu.ToString());
                    SqlDataAdapter adptr333 = new SqlDataAdapter(cmd);
                    DataTable ds333 = new DataTable();
                    adptr333.Fill(ds333);
                    // Unlike AltKonuDoldurLocal, an empty result still counts as success and Sonuc
                    // carries the JSON of an empty table.
                    _def.Basarili = true;
                    _def.Sonuc = Tools.tojson(ds333);
                    cnn.Close();
                }
            }
            catch (System.Exception ex)
            {
                _def.Sonuc = ex.ToString();
                _def.Basarili = false;
            }
            return _def;
        }
        /// <summary>
        /// Deletes the cards in parameters.ds along with their related rows, locally or through the
        /// KazanimSil route.
        /// </summary>
        public DefaultReturn KazanimSil(BaseClass parameters)
        {
            DefaultReturn _def = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                _def = KazanimSilLocal(parameters);
            }
            else
            {
                _def = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Kazanim/KazanimSil", new List<string>(), session, GetType().Name);
            }
            return _def;
        }
        /// <summary>
        /// Deletes each card by GUID and then, for every table RelatedClasses lists under
        /// REEL_KAZANIM_KARTI, deletes the matching rows within the request's branch, year and
        /// level codes. All deletes share one serializable transaction, and the first failed card
        /// delete rolls back the whole batch.
        /// </summary>
        public DefaultReturn KazanimSilLocal(BaseClass parameters)
        {
            DefaultReturn _def = new DefaultReturn();
            try
            {
                using (var cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    cnn.ChangeDatabase(o.session.masterdb);
                    var cmd = cnn.CreateCommand();
                    var table = new REEL_KAZANIM_KARTI(cmd);
                    DataTable ds = new DataTable();
                    var transaction = cnn.BeginTransaction(IsolationLevel.Serializable);
                    cmd.Transaction = transaction;
                    RelatedClasses r = new RelatedClasses();
                    // The relation list is built once per call; each entry names a related table
                    // and its columns for the code, branch, year and three level codes.
                    var tablelist = r.TabloIliskileri();
                    foreach (var result in parameters.ds)
                    {
                        // Only the GUID is set on the reused table object before Delete is called.
                        table.kazanim_guid = Tools.getstring(result.kazanim_id);
                        // Delete's bool result becomes Basarili directly; false rolls back the
                        // cards already deleted in this call too.
                        _def.Basarili = table.Delete(cmd, Tools.getstring(table.kazanim_guid));
                        if (!_def.Basarili)
                        {
                            transaction.Rollback();
                            _def.Sonuc = "Kazanımı Silerken Bir Hata Oluştu!";
                            return _def;
                        }
                        // Relations are matched by the runtime type name, so only entries whose
                        // mastertablename equals REEL_KAZANIM_KARTI apply.
                        var findtables = tablelist.FindAll(sx => sx.mastertablename == table.GetType().Name);
                        foreach (var result2 in findtables)
                        {
                            // Table and column names from the relation entry are spliced into the
                            // SQL text while all values go in as parameters; the same statement
                            // shape is used for each related table.
                            cmd.CommandText = @"DELETE FROM " + result2.relatedtablename + @" WHERE " + result2.relatedfiledname + @"=@fieldkod and " + result2.relatedfileld_subekodu + @"=@subekodu and " + result2.relatedfileld_akademikyil + @"=@akademikyil and " + result2.relatedfileld_okulduzey + @"=@okulduzey and " + result2.relatedfileld_sinifduzey + @"=@sinifduzey and " + result2.relatedfileld_sinifsubeduzey + @"=@sinifsubeduzey";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(session.reelist.subekodu));
                            cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                            cmd.Parameters.AddWithValue("@okulduzey", Tools.getstring(parameters.okulduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifduzey", Tools.getstring(parameters.sinifduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifsubeduzey", Tools.getstring(parameters.sinifsubekodu));
                            cmd.Parameters.AddWithValue("@fieldkod", Tools.getstring(table.kazanim_kodu));
                            cmd.ExecuteNonQuery();
                        }
                        // Reports success per card; a later failure overwrites this with the
                        // rollback message.
                        _def.Sonuc = "Kazanım Başarıyla Silinmiştir!";
                    }
                    // Commits only after every card and its related rows have been deleted.
                    transaction.Commit();
                    cnn.Close();
                }
            }
            catch (System.Exception ex)
            {
                _def.Sonuc = ex.ToString();
                _def.Basarili = false;
            }
            return _def;
        }
        /// <summary>
        /// Fetches one card by GUID, locally or through the KazanimGetirGuid route.
        /// </summary>
        public DefaultReturn KazanimGetirGuid(BaseClass parameters)
        {
            DefaultReturn _def = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                _def = KazanimGetirGuidLocal(parameters);
            }
            else
            {
                _def = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Kazanim/KazanimGetirGuid", new List<string>(), session, GetType().Name);
            }
            return _def;
        }
        /// <summary>
        /// Reads the full REEL_KAZANIM_KARTI row whose kazanim_guid equals ds[0].kazanim_id; no
        /// branch, year or level filter applies, and an unknown GUID still returns success with an
        /// empty JSON table.
        /// </summary>
        public DefaultReturn KazanimGetirGuidLocal(BaseClass parameters)
        {
            DefaultReturn _def = new DefaultReturn();
            try
            {
                using (var cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    cnn.ChangeDatabase(o.session.masterdb);
                    var cmd = cnn.CreateCommand();
                    cmd.CommandText = @"select * from REEL_KAZANIM_KARTI where kazanim_guid=@kazanim_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kazanim_guid", Tools.getstring(parameters.ds[0].kazanim_id));
                    SqlDataAdapter adptr333 = new SqlDataAdapter(cmd);
                    DataTable ds333 = new DataTable();
                    adptr333.Fill(ds333);
                    _def.Basarili = true;
                    _def.Sonuc = Tools.tojson(ds333);
                    cnn.Close();
                }
            }
            catch (System.Exception ex)
            {
                _def.Sonuc = ex.ToString();
                _def.Basarili = false;
            }
            return _def;
        }
        /// <summary>
        /// Updates one card, locally or through the KazanimGuncelle route.
        /// </summary>
        public DefaultReturn KazanimGuncelle(BaseClass parameters)
        {
            DefaultReturn _def = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                _def = KazanimGuncelleLocal(parameters);
            }
            else
            {
                _def = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Kazanim/KazanimGuncelle", new List<string>(), session, GetType().Name);
            }
            return _def;
        }
        /// <summary>
        /// Edits ds[0] and picks one of three paths from how many rows already use the requested
        /// code. If none do, the code is changing: inside a serializable transaction the related
        /// tables are moved from the old code to the new one, siblings are renumbered and the card
        /// row is updated. If exactly one does and it is this card, only the renumbering and update
        /// run, without a transaction. Any other case returns an error before anything is written.
        /// </summary>
        public DefaultReturn KazanimGuncelleLocal(BaseClass parameters)
        {
            DefaultReturn _def = new DefaultReturn();
            try
            {
                using (var cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    cnn.ChangeDatabase(o.session.masterdb);
                    var cmd = cnn.CreateCommand();
                    var excute = new REEL_KAZANIM_KARTI(cmd);
                    // Looks up the new code across the whole table with no branch, year or level
                    // filter, so a matching code anywhere decides the path.
                    cmd.CommandText = @"Select * from REEL_KAZANIM_KARTI where kazanim_kodu=@update_kazanim_kodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@update_kazanim_kodu", Tools.getstring(parameters.ds[0].kazanim_kodu));
                    DataTable ds3 = new DataTable();
                    SqlDataAdapter adptr3 = new SqlDataAdapter(cmd);
                    adptr3.Fill(ds3);
                    if (ds3.Rows.Count == 0)
                    {
                        // From here every statement runs in the transaction; the lookup above ran
                        // before it existed.
                        var transaction = cnn.BeginTransaction(IsolationLevel.Serializable);
                        cmd.Transaction = transaction;
                        RelatedClasses r = new RelatedClasses();
                        var tablelist = r.TabloIliskileri();
                        // Related tables are found by the type name REEL_KAZANIM_KARTI, as in
                        // KazanimSilLocal.
                        var findtables = tablelist.FindAll(sx => sx.mastertablename == excute.GetType().Name);
                        foreach (var result2 in findtables)
                        {
                            excute.kazanim_guid = Tools.getstring(parameters.ds[0].kazanim_id);
                            // Each pass reloads the stored card by GUID, so excute holds the old
                            // code, levels and position before anything is written; these old
                            // values feed the related-table update and the renumbering below.
                            excute.ReadData(cmd, excute.kazanim_guid);
                            // Checks whether the related table has any rows with the old code in
                            // the card's branch, year and levels; the update runs only when it
                            // does.
                            cmd.CommandText = @"select * from " + result2.relatedtablename + @" where " + result2.relatedfileld_subekodu + @"=@subekodu and " + result2.relatedfileld_akademikyil + @"=@akademikyil and " + result2.relatedfileld_okulduzey + @"=@okulduzey and " + result2.relatedfileld_sinifduzey + @"=@sinifduzey and " + result2.relatedfileld_sinifsubeduzey + @"=@sinifsubeduzey and " + result2.relatedfiledname + @"=@fieldkodlast";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(session.reelist.subekodu));
                            cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                            cmd.Parameters.AddWithValue("@okulduzey", Tools.getstring(excute.kazanim_okulduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifduzey", Tools.getstring(excute.kazanim_sinifduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifsubeduzey", Tools.getstring(excute.kazanim_sinifsubekodu));
                            cmd.Parameters.AddWithValue("@fieldkodlast", Tools.getstring(excute.kazanim_kodu));
                            SqlDataAdapter dt31 = new SqlDataAdapter(cmd);
                            DataTable ds31 = new DataTable();
                            dt31 = new SqlDataAdapter(cmd);
                            dt31.Fill(ds31);
                            if (ds31.Rows.Count > 0)
                            {
                                // Rewrites the related rows from the old code to the new one,
                                // using the same filter as the check.
                                cmd.CommandText = @"update " + result2.relatedtablename + @" SET " + result2.relatedfiledname + @"=@fieldkodnew WHERE " + result2.relatedfileld_subekodu + @"=@subekodu and " + result2.relatedfileld_akademikyil + @"=@akademikyil and " + result2.relatedfileld_okulduzey + @"=@okulduzey and " + result2.relatedfileld_sinifduzey + @"=@sinifduzey and " + result2.relatedfileld_sinifsubeduzey + @"=@sinifsubeduzey and " + result2.relatedfiledname + @"=@fieldkodlast";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(session.reelist.subekodu));
                                cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                                cmd.Parameters.AddWithValue("@okulduzey", Tools.getstring(excute.kazanim_okulduzeykodu));
                                cmd.Parameters.AddWithValue("@sinifduzey", Tools.getstring(excute.kazanim_sinifduzeykodu));
                                cmd.Parameters.AddWithValue("@sinifsubeduzey", Tools.getstring(excute.kazanim_sinifsubekodu));
                                cmd.Parameters.AddWithValue("@fieldkodlast", Tools.getstring(excute.kazanim_kodu));
                                cmd.Parameters.AddWithValue("@fieldkodnew", Tools.getstring(parameters.ds[0].kazanim_kodu));
                                // The affected-row count goes through Tools.getbool; a false
                                // result rolls back the whole edit.
                                _def.Basarili = Tools.getbool(cmd.ExecuteNonQuery());
                                if (!_def.Basarili)
                                {
                                    transaction.Rollback();
                                    _def.Sonuc = "Kazanımı Güncellerken Bir Hata Oluştu!";
                                    return _def;
                                }
                            }
                        }
                        // Compares the stored position a with the requested position b. When a <
                        // b, a goes in as @kazanim_sirakucuk and b as @kazanim_sirabuyuk;
                        // otherwise the two are swapped, so the smaller value always fills the
                        // first bound.
                        if (Tools.Tamsayi(excute.kazanim_sirasi) < Tools.Tamsayi(parameters.ds[0].kazanim_sirasi))
                        {
                            cmd.CommandText = @"exec reelistsp_kazanimsirasorgusu_guncelle @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_kodu,@konu_kodu,@altkonu_kodu,@kazanim_sirakucuk,@kazanim_sirabuyuk";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                            cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                            cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(excute.kazanim_okulduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(excute.kazanim_sinifduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(excute.kazanim_sinifsubekodu));
                            cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(excute.kazanim_derskodu));
                            cmd.Parameters.AddWithValue("@unite_kodu", Tools.getstring(excute.kazanim_unitekodu));
                            cmd.Parameters.AddWithValue("@konu_kodu", Tools.getstring(excute.kazanim_konukodu));
                            cmd.Parameters.AddWithValue("@altkonu_kodu", Tools.getstring(excute.kazanim_altkonukodu));
                            cmd.Parameters.AddWithValue("@kazanim_sirakucuk", Tools.getstring(excute.kazanim_sirasi));
                            cmd.Parameters.AddWithValue("@kazanim_sirabuyuk", Tools.getstring(parameters.ds[0].kazanim_sirasi));
                            SqlDataAdapter cmd2 = new SqlDataAdapter(cmd);
                            DataTable ds2 = new DataTable();
                            cmd2.Fill(ds2);
                            // For a < b, row 0 is not renumbered and rows 1 onward get a, a+1 and
                            // so on. With a = 2, b = 5 and four returned rows, rows 1 to 3 become
                            // 2, 3 and 4, and the card itself is then set to 5 by the update
                            // below.
                            int sayac21 = Tools.Tamsayi(excute.kazanim_sirasi);
                            for (int i = 1; i < ds2.Rows.Count; i++)
                            {
                                cmd.CommandText = @"update REEL_KAZANIM_KARTI set kazanim_sirasi = @kazanim_sirayeni where kazanim_guid=@kazanim_guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@kazanim_guid", Tools.getstring(ds2.Rows[i][0]));
                                cmd.Parameters.AddWithValue("@kazanim_sirayeni", Tools.getstring(sayac21));
                                cmd.ExecuteNonQuery();
                                sayac21++;
                            }
                        }
                        else
                        {
                            // For a >= b the requested position is the lower bound.
                            cmd.CommandText = @"exec reelistsp_kazanimsirasorgusu_guncelle @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_kodu,@konu_kodu,@altkonu_kodu,@kazanim_sirakucuk,@kazanim_sirabuyuk";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                            cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                            cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(excute.kazanim_okulduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(excute.kazanim_sinifduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(excute.kazanim_sinifsubekodu));
                            cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(excute.kazanim_derskodu));
                            cmd.Parameters.AddWithValue("@unite_kodu", Tools.getstring(excute.kazanim_unitekodu));
                            cmd.Parameters.AddWithValue("@konu_kodu", Tools.getstring(excute.kazanim_konukodu));
                            cmd.Parameters.AddWithValue("@altkonu_kodu", Tools.getstring(excute.kazanim_altkonukodu));
                            cmd.Parameters.AddWithValue("@kazanim_sirakucuk", Tools.getstring(parameters.ds[0].kazanim_sirasi));
                            cmd.Parameters.AddWithValue("@kazanim_sirabuyuk", Tools.getstring(excute.kazanim_sirasi));
                            SqlDataAdapter cmd2 = new SqlDataAdapter(cmd);
                            DataTable ds2 = new DataTable();
                            cmd2.Fill(ds2);
                            // For a >= b, rows from index 0 get b+1, b+2 and so on, and the last
                            // row is not renumbered. With a = 5, b = 2 and four returned rows,
                            // rows 0 to 2 become 3, 4 and 5, and the card is then set to 2. When a
                            // equals b and one row comes back, the loop does nothing.
                            int sayac21 = Tools.Tamsayi(parameters.ds[0].kazanim_sirasi);
                            for (int i = 0; i < ds2.Rows.Count - 1; i++)
                            {
                                cmd.CommandText = @"update REEL_KAZANIM_KARTI set kazanim_sirasi = @kazanim_sirayeni where kazanim_guid=@kazanim_guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@kazanim_guid", Tools.getstring(ds2.Rows[i][0]));
                                cmd.Parameters.AddWithValue("@kazanim_sirayeni", Tools.getstring(sayac21 + 1));
                                cmd.ExecuteNonQuery();
                                sayac21++;
                            }
                        }
                        // Reloads the card through the ReadData(cmd) overload using this query,
                        // then copies the five editable fields from ds[0]; the hierarchy codes and
                        // GUID stay as stored.
                        cmd.CommandText = @"select * from " + excute.GetType().Name + @" where kazanim_guid=@kazanim_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@kazanim_guid", Tools.getstring(parameters.ds[0].kazanim_id));
                        if (excute.ReadData(cmd))
                        {
                            excute.kazanim_kodu = Tools.getstring(parameters.ds[0].kazanim_kodu);
                            excute.kazanim_adi = Tools.getstring(parameters.ds[0].kazanim_adi);
                            excute.kazanim_sirasi = Tools.getstring(parameters.ds[0].kazanim_sirasi);
                            excute.kazanim_aciklama = Tools.getstring(parameters.ds[0].kazanim_aciklama);
                            excute.kazanim_bitim_suresi = Tools.getstring(parameters.ds[0].kazanim_bitim_suresi);
                            // Update's result replaces _def; failure rolls back the related-table
                            // changes and the renumbering.
                            _def = excute.Update(cmd);
                            if (!_def.Basarili)
                            {
                                transaction.Rollback();
                                return _def;
                            }
                        }
                        // Commit and close happen only on this path; the code after the if-chain
                        // then overwrites _def with the success message.
                        transaction.Commit();
                        cnn.Close();
                    }
                    else if (ds3.Rows.Count == 1 && Tools.getstring(ds3.Rows[0]["kazanim_guid"]) == Tools.getstring(parameters.ds[0].kazanim_id))
                    {
                        // Code unchanged and held by this card: the stored row is loaded for its
                        // old position and levels, then the same renumbering runs as above but
                        // with no transaction, so each update commits on its own.
                        excute.kazanim_guid = Tools.getstring(parameters.ds[0].kazanim_id);
                        excute.ReadData(cmd, excute.kazanim_guid);
                        if (Tools.Tamsayi(excute.kazanim_sirasi) < Tools.Tamsayi(parameters.ds[0].kazanim_sirasi))
                        {
                            cmd.CommandText = @"exec reelistsp_kazanimsirasorgusu_guncelle @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_kodu,@konu_kodu,@altkonu_kodu,@kazanim_sirakucuk,@kazanim_sirabuyuk";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                            cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                            cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(excute.kazanim_okulduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(excute.kazanim_sinifduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(excute.kazanim_sinifsubekodu));
                            cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(excute.kazanim_derskodu));
                            cmd.Parameters.AddWithValue("@unite_kodu", Tools.getstring(excute.kazanim_unitekodu));
                            cmd.Parameters.AddWithValue("@konu_kodu", Tools.getstring(excute.kazanim_konukodu));
                            cmd.Parameters.AddWithValue("@altkonu_kodu", Tools.getstring(excute.kazanim_altkonukodu));
                            cmd.Parameters.AddWithValue("@kazanim_sirakucuk", Tools.getstring(excute.kazanim_sirasi));
                            cmd.Parameters.AddWithValue("@kazanim_sirabuyuk", Tools.getstring(parameters.ds[0].kazanim_sirasi));
                            SqlDataAdapter cmd2 = new SqlDataAdapter(cmd);
                            DataTable ds2 = new DataTable();
                            cmd2.Fill(ds2);
                            int sayac = Tools.Tamsayi(excute.kazanim_sirasi);
                            // Same rule as for a < b above: row 0 is skipped and rows 1 onward get
                            // the old position counting upward.
                            for (int i = 1; i < ds2.Rows.Count; i++)
                            {
                                cmd.CommandText = @"update REEL_KAZANIM_KARTI set kazanim_sirasi = @kazanim_sirayeni where kazanim_guid=@kazanim_guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@kazanim_guid", Tools.getstring(ds2.Rows[i][0]));
                                cmd.Parameters.AddWithValue("@kazanim_sirayeni", Tools.getstring(sayac));
                                cmd.ExecuteNonQuery();
                                sayac++;
                            }
                        }
                        else
                        {
                            cmd.CommandText = @"exec reelistsp_kazanimsirasorgusu_guncelle @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_kodu,@konu_kodu,@altkonu_kodu,@kazanim_sirakucuk,@kazanim_sirabuyuk";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                            cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                            cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(excute.kazanim_okulduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(excute.kazanim_sinifduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(excute.kazanim_sinifsubekodu));
                            cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(excute.kazanim_derskodu));
                            cmd.Parameters.AddWithValue("@unite_kodu", Tools.getstring(excute.kazanim_unitekodu));
                            cmd.Parameters.AddWithValue("@konu_kodu", Tools.getstring(excute.kazanim_konukodu));
                            cmd.Parameters.AddWithValue("@altkonu_kodu", Tools.getstring(excute.kazanim_altkonukodu));
                            cmd.Parameters.AddWithValue("@kazanim_sirakucuk", Tools.getstring(parameters.ds[0].kazanim_sirasi));
                            cmd.Parameters.AddWithValue("@kazanim_sirabuyuk", Tools.getstring(excute.kazanim_sirasi));
                            SqlDataAdapter cmd2 = new SqlDataAdapter(cmd);
                            DataTable ds2 = new DataTable();
                            cmd2.Fill(ds2);
                            int sayac = Tools.Tamsayi(parameters.ds[0].kazanim_sirasi);
                            // Same rule as for a >= b above: the last row is skipped and the
                            // others get the new position plus one, counting upward.
                            for (int i = 0; i < ds2.Rows.Count - 1; i++)
                            {
                                cmd.CommandText = @"update REEL_KAZANIM_KARTI set kazanim_sirasi = @kazanim_sirayeni where kazanim_guid=@kazanim_guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@kazanim_guid", Tools.getstring(ds2.Rows[i][0]));
                                cmd.Parameters.AddWithValue("@kazanim_sirayeni", Tools.getstring(sayac + 1));
                                cmd.ExecuteNonQuery();
                                sayac++;
                            }
                        }
                        cmd.CommandText = @"select * from " + excute.GetType().Name + @" where kazanim_guid=@kazanim_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@kazanim_guid", Tools.getstring(parameters.ds[0].kazanim_id));
                        if (excute.ReadData(cmd))
                        {
                            excute.kazanim_kodu = Tools.getstring(parameters.ds[0].kazanim_kodu);
                            excute.kazanim_adi = Tools.getstring(parameters.ds[0].kazanim_adi);
                            excute.kazanim_sirasi = Tools.getstring(parameters.ds[0].kazanim_sirasi);
                            excute.kazanim_aciklama = Tools.getstring(parameters.ds[0].kazanim_aciklama);
                            excute.kazanim_bitim_suresi = Tools.getstring(parameters.ds[0].kazanim_bitim_suresi);
                            // A failed update returns at once; the renumbering already written
                            // stays in place since nothing wraps it.
                            _def = excute.Update(cmd);
                            if (!_def.Basarili)
                            {
                                return _def;
                            }
                        }

                    }
                    else
                    {
                        // Two or more rows, or one row with a different GUID, end here; nothing
                        // has been written at this point.
                        _def.Sonuc = "Değiştirilmek İstenen Kod Veri Tabanında Mevcuttur.Aynı Kod İki Kere Verilemez!";
                        _def.Basarili = false;
                        return _def;
                    }
                    // Both write paths end here, so a successful Update's own Sonuc is replaced by
                    // a fixed message.
                    _def.Basarili = true;
                    _def.Sonuc = "Kazanım Başarıyla Güncellenmiştir!";
                }
            }
            catch (System.Exception ex)
            {
                _def.Sonuc = ex.ToString();
                _def.Basarili = false;
            }
            return _def;
        }
        /// <summary>
        /// Fetches position data for a subtopic, locally or through the KazanimSirasi route.
        /// </summary>
        public DefaultReturn KazanimSirasi(BaseClass parameters)
        {
            DefaultReturn _def = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                _def = KazanimSirasiLocal(parameters);
            }
            else
            {
                _def = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Kazanim/KazanimSirasi", new List<string>(), session, GetType().Name);
            }
            return _def;
        }
        /// <summary>
        /// Runs reelistsp_kazanimsirasi with the full hierarchy down to altkonukodu and returns its
        /// rows as JSON; an empty result is still a success.
        /// </summary>
        public DefaultReturn KazanimSirasiLocal(BaseClass parameters)
        {
            DefaultReturn _def = new DefaultReturn();
            try
            {
                using (var cnn = new SqlConnection(o.connectionstring))
                {


                    cnn.Open();
                    cnn.ChangeDatabase(o.session.masterdb);
                    var cmd = cnn.CreateCommand();
                    cmd.CommandText = @"exec reelistsp_kazanimsirasi  @sube_kodu,@akademikyil,@okul_duzey_kodu,@sinif_duzey_kodu,@sinif_sube_kodu,@ders_kodu,@unite_kodu,@konu_kodu,@altkonukonu_kodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube_kodu", session.reelist.subekodu.ToString());
                    cmd.Parameters.AddWithValue("@akademikyil", session.reelist.akademikyil.ToString());
                    cmd.Parameters.AddWithValue("@okul_duzey_kodu", parameters.okulduzeykodu.ToString());
                    cmd.Parameters.AddWithValue("@sinif_duzey_kodu", parameters.sinifduzeykodu.ToString());
                    cmd.Parameters.AddWithValue("@sinif_sube_kodu", parameters.sinifsubekodu.ToString());
                    cmd.Parameters.AddWithValue("@ders_kodu", parameters.derskodu.ToString());
                    cmd.Parameters.AddWithValue("@unite_kodu", parameters.unitekodu.ToString());
                    cmd.Parameters.AddWithValue("@konu_kodu", parameters.konukodu.ToString());
                    cmd.Parameters.AddWithValue("@altkonukonu_kodu", parameters.altkonukodu.ToString());
                    SqlDataAdapter adptr333 = new SqlDataAdapter(cmd);
                    DataTable ds333 = new DataTable();
                    adptr333.Fill(ds333);
                    _def.Basarili = true;
                    _def.Sonuc = Tools.tojson(ds333);
                    cnn.Close();
                }
            }
            catch (System.Exception ex)
            {
                _def.Sonuc = ex.ToString();
                _def.Basarili = false;
            }
            return _def;
        }
    }
    #endregion
}
