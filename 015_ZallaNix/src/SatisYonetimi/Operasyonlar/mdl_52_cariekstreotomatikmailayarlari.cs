/*
 * Stores and shows per-account settings for automatic statement mails and their scheduled send
 * tasks, kept in REEL_CARIEKSTREYINELEMESIKLIGI (keyed by cey_carikod) and
 * REEL_CARIEKSTREGOREVLERI. Each public operation comes as a pair: the dispatcher runs its Lokal
 * twin directly against SQL Server when session.localdencalis is true, otherwise it sends the
 * JSON-serialized arguments to an apireel endpoint through GetApiSonuc2. Every Lokal method opens
 * its own connection, switches to the ERP database named in the session and reports through a
 * DefaultReturn, whose Sonuc carries JSON data, an empty string or exception text. The
 * single-field edits share one read-then-update-or-insert pattern. YenileLokal builds the grid
 * rows, and YenilesikligiKaydetLokal saves the selected ones in one transaction.
 */
using ZallaNix.OrtakTanimlar;
using DalleDex.SatisYonetimi.Operasyonlar;
using TeldaRia;
using TeldaRia.Utilities;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using static ZallaNix.OrtakTanimlar.StaticClasses;
using static TeldaRia.Utilities.EnumOperations;

namespace ZallaNix.SatisYonetimi.Operasyonlar
{
    public class mdl_52_cariekstreotomatikmailayarlari : OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// One grid row per account, built by YenileLokal and sent back to YenilesikligiKaydet. The
        /// DisplayName attributes supply the column captions, and sec marks the rows that the save
        /// acts on.
        /// </summary>
        public class EKSTRE_SATIR
        {
            [DisplayName("Seç")]
            public bool sec { get; set; }
            [DisplayName("Cari Kod")]
            public string carikod { get; set; }
            [DisplayName("Cari Ünvan")]
            public string cariunvan { get; set; }
            [DisplayName("Form")]
            public string form { get; set; }
            [DisplayName("Gönderim Sıklığı")]
            public string gonderimsikligi { get; set; }
            [DisplayName("Gönderim Tipi")]
            public string gonderimtipi { get; set; }
            [DisplayName("Ekstre Tarihi")]
            public string ekstretarihi { get; set; }
            [DisplayName("Sıradaki Tarih")]
            public DateTime siradakitarih { get; set; }
            [DisplayName("Son Gönderim Tarihi")]
            public DateTime songonderimtarihi { get; set; }
            [DisplayName("Pasif mi")]
            public bool pasifmi { get; set; }
        }
        /// <summary>
        /// Request payload for the single-setting edits. Each method reads cari plus one other
        /// field: PasifEt reads pasifmi, EkstreTarihiDegistir reads tip, and GonderimTipi and
        /// FormTasarla read ttip, so the rest may be left unset.
        /// </summary>
        public class CARI_YINELENME
        {
            public string cari { get; set; }
            public string form { get; set; }
            public string gonderimtipi { get; set; }
            public int ekstretarihitipi { get; set; }
            public bool pasifmi { get; set; }
            public int ttip { get; set; }
            public string tip { get; set; }
        }
        /// <summary>
        /// Only forwards the session objects to BaseModel; the o and session members used below are
        /// not declared in this class, so they come from the base.
        /// </summary>
        public mdl_52_cariekstreotomatikmailayarlari(Oturum o, SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Chooses between direct database access and the remote API. The same check repeats in
        /// every dispatcher below, and both paths give back a DefaultReturn that the caller reads
        /// the same way.
        /// </summary>
        public DefaultReturn PasifEt(CARI_YINELENME cariyinelenme)
        {
            DefaultReturn Donus = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis)) Donus = PasifEtLokal(cariyinelenme); else Donus = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_52_cariekstreotomatikmailayarlari/PasifEt", new List<string> { cariyinelenme.tojson() }, session, GetType().Name);
            return Donus;
        }
        /// <summary>
        /// Upserts the pasif flag for one account. If a settings row exists, only cey_pasifmi and
        /// the audit fields are assigned; otherwise a new row gets cey_tip -1, a fresh guid and
        /// creation stamps. The result is what Update or Insert returned, and an exception becomes
        /// Basarili false with the exception text.
        /// </summary>
        public DefaultReturn PasifEtLokal(CARI_YINELENME cariyinelenme)
        {
            var Donus = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    // The connection string may open on another database, so the ERP database is
                    // selected before any statement touches the REEL tables.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // The record object is bound to this command and reuses it for ReadData,
                    // Update and Insert, so the command text and parameter set next are what
                    // ReadData executes.
                    var YINELEME = new REEL_CARIEKSTREYINELEMESIKLIGI(cmd);
                    cmd.CommandText = "select * from REEL_CARIEKSTREYINELEMESIKLIGI with(nolock) where cey_carikod=@cari";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@cari", cariyinelenme.cari.getstring());
                    // True when a row for this account was found and loaded into YINELEME; this
                    // decides between Update and Insert.
                    if (YINELEME.ReadData(cmd))
                    {
                        YINELEME.cey_pasifmi = cariyinelenme.pasifmi.getbool();
                        YINELEME.cey_lastupdate = DateTime.Now;
                        // The user id comes from the static Oturum.o session, not from the
                        // instance field o used for the connection.
                        YINELEME.cey_lastupuser = Oturum.o.session.userid;
                        Donus = YINELEME.Update(cmd);
                        if (!Donus.Basarili)
                        {
                            return Donus;
                        }
                    }
                    else
                    {
                        YINELEME.cey_carikod = cariyinelenme.cari.getstring();
                        YINELEME.cey_pasifmi = cariyinelenme.pasifmi.getbool();
                        // A row created by these single-field edits gets cey_tip -1 and only the
                        // field being edited; no other setting is assigned before Insert.
                        YINELEME.cey_tip = -1;
                        YINELEME.cey_lastupdate = DateTime.Now;
                        YINELEME.cey_lastupuser = Oturum.o.session.userid;
                        YINELEME.cey_createdate = DateTime.Now;
                        YINELEME.cey_createuser = Oturum.o.session.userid;
                        YINELEME.cey_guid = Guid.NewGuid();
                        Donus = YINELEME.Insert(cmd);
                        if (!Donus.Basarili)
                        {
                            return Donus;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Donus.Basarili = false;
                Donus.Sonuc = e.ToString();
            }
            return Donus;
        }
        public DefaultReturn EkstreTarihiDegistir(CARI_YINELENME cariyinelenme)
        {
            DefaultReturn Donus = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis)) Donus = EkstreTarihiDegistirtLokal(cariyinelenme); else Donus = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_52_cariekstreotomatikmailayarlari/EkstreTarihiDegistir", new List<string> { cariyinelenme.tojson() }, session, GetType().Name);
            return Donus;
        }
        /// <summary>
        /// Same upsert pattern as PasifEtLokal, but the value written is the tip string, stored in
        /// cey_gonderimtipi.
        /// </summary>
        public DefaultReturn EkstreTarihiDegistirtLokal(CARI_YINELENME cariyinelenme)
        {
            var Donus = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    var YINELEME = new REEL_CARIEKSTREYINELEMESIKLIGI(cmd);
                    cmd.CommandText = "select * from REEL_CARIEKSTREYINELEMESIKLIGI with(nolock) where cey_carikod=@cari";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@cari", cariyinelenme.cari.getstring());
                    if (YINELEME.ReadData(cmd))
                    {
                        // Only the send-type column and the audit fields are assigned before
                        // Update.
                        YINELEME.cey_gonderimtipi = cariyinelenme.tip;
                        YINELEME.cey_lastupdate = DateTime.Now;
                        YINELEME.cey_lastupuser = Oturum.o.session.userid;
                        Donus = YINELEME.Update(cmd);
                        if (!Donus.Basarili)
                        {
                            return Donus;
                        }
                    }
                    else
                    {
                        YINELEME.cey_carikod = cariyinelenme.cari;
                        YINELEME.cey_gonderimtipi = cariyinelenme.tip;
                        YINELEME.cey_tip = -1;
                        YINELEME.cey_lastupdate = DateTime.Now;
                        YINELEME.cey_lastupuser = Oturum.o.session.userid;
                        YINELEME.cey_createdate = DateTime.Now;
                        YINELEME.cey_createuser = Oturum.o.session.userid;
                        YINELEME.cey_guid = Guid.NewGuid();
                        Donus = YINELEME.Insert(cmd);
                        if (!Donus.Basarili)
                        {
                            return Donus;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Donus.Basarili = false;
                Donus.Sonuc = e.ToString();
            }
            return Donus;
        }
        public DefaultReturn GonderimTipi(CARI_YINELENME cariyinelenme)
        {
            DefaultReturn Donus = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis)) Donus = GonderimTipiLokal(cariyinelenme); else Donus = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_52_cariekstreotomatikmailayarlari/GonderimTipi", new List<string> { cariyinelenme.tojson() }, session, GetType().Name);
            return Donus;
        }
        /// <summary>
        /// Same upsert pattern, writing ttip (converted with Tamsayi) into cey_ekstretarihitipi.
        /// YenileLokal later casts this number to EkstreTarihAyari to show its description.
        /// </summary>
        public DefaultReturn GonderimTipiLokal(CARI_YINELENME cariyinelenme)
        {
            var Donus = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    var YINELEME = new REEL_CARIEKSTREYINELEMESIKLIGI(cmd);
                    cmd.CommandText = "select * from REEL_CARIEKSTREYINELEMESIKLIGI with(nolock) where cey_carikod=@cari";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@cari", cariyinelenme.cari.getstring());
                    if (YINELEME.ReadData(cmd))
                    {
                        YINELEME.cey_ekstretarihitipi = cariyinelenme.ttip.Tamsayi();
                        YINELEME.cey_lastupdate = DateTime.Now;
                        YINELEME.cey_lastupuser = Oturum.o.session.userid;
                        Donus = YINELEME.Update(cmd);
                        if (!Donus.Basarili)
                        {
                            return Donus;
                        }
                    }
                    else
                    {
                        YINELEME.cey_carikod = cariyinelenme.cari.getstring();
                        YINELEME.cey_ekstretarihitipi = cariyinelenme.ttip.Tamsayi();
                        YINELEME.cey_tip = -1;
                        YINELEME.cey_lastupdate = DateTime.Now;
                        YINELEME.cey_lastupuser = Oturum.o.session.userid;
                        YINELEME.cey_createdate = DateTime.Now;
                        YINELEME.cey_createuser = Oturum.o.session.userid;
                        YINELEME.cey_guid = Guid.NewGuid();
                        Donus = YINELEME.Insert(cmd);
                        if (!Donus.Basarili)
                        {
                            return Donus;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Donus.Basarili = false;
                Donus.Sonuc = e.ToString();
            }
            return Donus;
        }
        /// <summary>
        /// Loads the grid rows; the remote path sends an empty argument list.
        /// </summary>
        public DefaultReturn Yenile()
        {
            DefaultReturn Donus = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis)) Donus = YenileLokal(); else Donus = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_52_cariekstreotomatikmailayarlari/GonderimTipi", new List<string> { }, session, GetType().Name);
            return Donus;
        }
        /// <summary>
        /// Builds one EKSTRE_SATIR per account returned by erpsp_otoekstrecarihesaplar and returns
        /// the list as JSON. For each account it runs two more queries on the same command, so the
        /// command text and parameters are reset before each one.
        /// </summary>
        public DefaultReturn YenileLokal()
        {
            var Donus = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    var YINELEME = new REEL_CARIEKSTREYINELEMESIKLIGI(cmd);
                    var CARIGOREV = new REEL_CARIEKSTREGOREVLERI(cmd);
                    var Liste = new List<EKSTRE_SATIR>();

                    // The procedure's result must carry cari_kod and cari_unvan1 columns, which
                    // are read by name below.
                    cmd.CommandText = "exec erpsp_otoekstrecarihesaplar";
                    cmd.Parameters.Clear();
                    DataTable dt = new DataTable();
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    // The adapter fills the whole table before the loop, which leaves cmd free for
                    // the per-account queries inside it.
                    adapter.Fill(dt);
                    foreach (DataRow dr in dt.Rows)
                    {
                        EKSTRE_SATIR s = new EKSTRE_SATIR();
                        s.sec = false;
                        s.carikod = dr["cari_kod"].ToString();
                        s.cariunvan = dr["cari_unvan1"].ToString();
                        // The last send date is the latest task date with ceg_durum 1. Tasks with
                        // ceg_durum 0 are the pending ones that YenilesikligiKaydetLokal writes.
                        cmd.CommandText = "select max(ceg_tarih) from REEL_CARIEKSTREGOREVLERI with(nolock) where ceg_carikod=@cari and ceg_durum=1";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@cari", dr["cari_kod"].ToString());
                        s.songonderimtarihi = cmd.ExecuteScalar().getdate();
                        // Default shown when the account has no settings row; it is overwritten
                        // below when one exists.
                        s.ekstretarihi = EkstreTarihAyari.tersonugonindenbuyanakadargoster.getstring();
                        cmd.CommandText = "select * from REEL_CARIEKSTREYINELEMESIKLIGI with(nolock) where cey_carikod=@cari";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@cari", dr["cari_kod"].ToString());
                        // YINELEME is one object reused for every account, and its values are
                        // copied only inside this branch, so an account without a row keeps the
                        // defaults set above.
                        if (YINELEME.ReadData(cmd))
                        {
                            s.form = YINELEME.cey_form;
                            s.gonderimsikligi = YINELEME.sonuc();
                            // If the last send date is today or later, the next date is computed
                            // from today. If the last send was yesterday or earlier, the
                            // calculation starts from yesterday, one day back.
                            s.siradakitarih = (s.songonderimtarihi >= DateTime.Now.Date ? YINELEME.siradakitarih(DateTime.Now.Date) : YINELEME.siradakitarih(DateTime.Now.Date.AddDays(-1)));
                            s.gonderimtipi = YINELEME.cey_gonderimtipi;
                            // The stored number was written by GonderimTipiLokal or
                            // YenilesikligiKaydetLokal; it is cast to EkstreTarihAyari and shown
                            // by its description.
                            EkstreTarihAyari ttip = (EkstreTarihAyari)YINELEME.cey_ekstretarihitipi;
                            s.ekstretarihi = ttip.GetEnumDescription();
                            s.pasifmi = YINELEME.cey_pasifmi;
                        }
                        // Only an empty string becomes PDF. An account without a settings row
                        // leaves gonderimtipi null, because the branch above never assigned it.
                        if (s.gonderimtipi == "") s.gonderimtipi = "PDF";
                        Liste.Add(s);
                    }

                    Donus.Basarili = true;
                    Donus.Sonuc = Liste.tojson();
                }
            }
            catch (Exception e)
            {
                Donus.Basarili = false;
                Donus.Sonuc = e.ToString();
            }
            return Donus;
        }
        /// <summary>
        /// Saves the selected rows; sonuc travels as a second argument next to the rows.
        /// </summary>
        public DefaultReturn YenilesikligiKaydet(List<EKSTRE_SATIR> _dt, string sonuc)
        {
            DefaultReturn Donus = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis)) Donus = YenilesikligiKaydetLokal(_dt, sonuc); else Donus = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_52_cariekstreotomatikmailayarlari/YenilesikligiKaydet", new List<string> { _dt.tojson(), sonuc.ToString() }, session, GetType().Name);
            return Donus;
        }
        /// <summary>
        /// In one transaction, for each row with sec set, it removes the account's task rows,
        /// inserts a settings row from the grid values, then inserts one pending task (ceg_durum 0)
        /// dated at the computed next date. Any failed Insert rolls back and returns at once, and
        /// only a full pass commits. Unselected rows are ignored, so an empty selection commits
        /// nothing and returns success.
        /// </summary>
        public DefaultReturn YenilesikligiKaydetLokal(List<EKSTRE_SATIR> _dt, string sonuc)
        {
            var Donus = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    var YINELEME = new REEL_CARIEKSTREYINELEMESIKLIGI(cmd);
                    var CARIGOREV = new REEL_CARIEKSTREGOREVLERI(cmd);
                    // Every statement below must carry cmd.Transaction, since SqlClient rejects
                    // commands on a connection with a pending transaction unless they are enlisted
                    // in it.
                    var Transaction = conn.BeginTransaction(IsolationLevel.ReadUncommitted);
                    cmd.Transaction = Transaction;

                    foreach (var s in _dt.Where(x => x.sec))
                    {
                        DateTime sdate = DateTime.Now.Date;
                        // Same choice as in YenileLokal but with an exact equality test: only a
                        // last send date of exactly today starts from today, anything else starts
                        // from yesterday. sdate is computed before YINELEME is filled for this
                        // row.
                        if (s.songonderimtarihi == DateTime.Now.Date) sdate = YINELEME.siradakitarih(DateTime.Now.Date); else sdate = YINELEME.siradakitarih(DateTime.Now.Date.AddDays(-1));
                        // Deletes every task row for the account, sent ones included, before the
                        // new settings are written.
                        cmd.CommandText = "delete from REEL_CARIEKSTREGOREVLERI where ceg_carikod=@cari";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@cari", s.carikod);
                        cmd.ExecuteNonQuery();
                        YINELEME.cey_carikod = s.carikod;
                        YINELEME.cey_form = s.form.getstring();
                        YINELEME.cey_gonderimtipi = s.gonderimtipi.getstring();
                        YINELEME.cey_pasifmi = s.pasifmi.getbool();
                        var knt = 0;
                        // Maps the shown description back to a number. knt counts positions in
                        // Enum.GetValues order (sorted by underlying value), so a match on the
                        // third value stores 2. If no description matches, cey_ekstretarihitipi
                        // keeps the value the reused object already held.
                        foreach (Enum value in Enum.GetValues(typeof(EkstreTarihAyari)))
                        {
                            if(s.ekstretarihi == ((EkstreTarihAyari)value).GetEnumDescription()) YINELEME.cey_ekstretarihitipi = knt;
                            knt++;
                        }

                        // The settings object is shared by all rows and is inserted, not updated,
                        // for each selected account.
                        Donus = YINELEME.Insert(cmd);
                        if (!Donus.Basarili)
                        {
                            // The early return rolls back and closes the command and connection
                            // itself before leaving the using block.
                            Transaction.Rollback();
                            cmd.Dispose();
                            conn.Close();
                            return Donus;
                        }

                        // These assignments change only the in-memory row; the task inserted below
                        // takes its date from s.siradakitarih.
                        s.gonderimsikligi = sonuc;
                        s.siradakitarih = sdate;

                        cmd.CommandText = "delete from REEL_CARIEKSTREGOREVLERI where ceg_carikod=@cari and ceg_durum=0";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@cari", s.carikod);
                        cmd.ExecuteNonQuery();

                        // The task object is shared by all rows, so it is cleared with Temizle
                        // before this account's fields are set.
                        CARIGOREV.Temizle();
                        CARIGOREV.ceg_carikod = s.carikod;
                        CARIGOREV.ceg_durum = 0;
                        CARIGOREV.ceg_tarih = s.siradakitarih;
                        Donus = CARIGOREV.Insert(cmd);
                        if (!Donus.Basarili)
                        {
                            Transaction.Rollback();
                            cmd.Dispose();
                            conn.Close();
                            return Donus;
                        }
                    }

                    // Reached only when every selected row was saved; an exception before this
                    // point goes to the catch without a commit.
                    Transaction.Commit();
                    Donus.Basarili = true;
                    Donus.Sonuc = "";
                }
            }
            catch (Exception e)
            {
                Donus.Basarili = false;
                Donus.Sonuc = e.ToString();
            }
            return Donus;
        }
        /// <summary>
        /// Runs the statement procedure for one account as of today and returns every result table
        /// as JSON, after renaming message columns to resource texts.
        /// </summary>
        public DefaultReturn FormTasarla(CARI_YINELENME cariyinelenme)
        {
            DefaultReturn Donus = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis)) Donus = FormTasarlaLokal(cariyinelenme); else Donus = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_52_cariekstreotomatikmailayarlari/FormTasarla", new List<string> { cariyinelenme.tojson() }, session, GetType().Name);
            return Donus;
        }
        public DefaultReturn FormTasarlaLokal(CARI_YINELENME cariyinelenme)
        {
            var Donus = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // Parameters are bound by name, so the order in which they are added does not
                    // matter.
                    cmd.CommandText = "exec erpsp_cariekstre @cari,@tarih,@tarihtipi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tarih",DateTime.Now.Date);
                    cmd.Parameters.AddWithValue("@cari", cariyinelenme.cari.getstring());
                    // ttip is an int, so AddWithValue sends @tarihtipi as an integer parameter.
                    cmd.Parameters.AddWithValue("@tarihtipi", cariyinelenme.ttip);
                    DataSet ds = new DataSet();
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    adapter.Fill(ds);
                    foreach (DataTable dt in ds.Tables)
                    {
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            // Only columns whose names contain "msg" are renamed. The name is
                            // first stripped of "#" and of the two-character sequences backslash-T
                            // and backslash-O.
                            if (dt.Columns[i].ColumnName.Contains("msg"))
                            {
                                var colname = dt.Columns[i].ColumnName;
                                colname = colname.Replace("#", "").Replace("\\T", "").Replace("\\O", "");

                                cmd.CommandText = "select dbo.fn_GetResource(@msg,@no,'T')";
                                cmd.Parameters.Clear();
                                // For a stripped name "msg_X_15", Substring(4,1) gives "X" for
                                // @msg, and Substring(6) gives "15", so @no is 15. These calls run
                                // outside the inner try, so a name shorter than six characters
                                // throws to the outer catch and fails the whole call.
                                cmd.Parameters.Add("@msg", SqlDbType.Char, 1).Value = colname.Substring(4, 1);
                                cmd.Parameters.Add("@no", SqlDbType.Int).Value = Tools.Tamsayi(colname.Substring(6, colname.Length - 6));
                                try
                                {
                                    // A failed lookup, including a null result, is swallowed and
                                    // the column keeps its original name.
                                    dt.Columns[i].ColumnName = cmd.ExecuteScalar().ToString();
                                }
                                catch (Exception) { }
                            }
                        }
                    }

                    Donus.Basarili = true;
                    Donus.Sonuc = ds.tojson();
                }
            }
            catch (Exception e)
            {
                Donus.Basarili = false;
                Donus.Sonuc = e.ToString();
            }
            return Donus;
        }
        /// <summary>
        /// The remote path sends the menu number as a string.
        /// </summary>
        public DefaultReturn FormSec(int menu)
        {
            DefaultReturn Donus = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis)) Donus = FormSecLokal(menu); else Donus = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_52_cariekstreotomatikmailayarlari/FormSec", new List<string> { menu.ToString() }, session, GetType().Name);
            return Donus;
        }
        public DefaultReturn FormSecLokal(int menu)
        {
            var Donus = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                }
            }
            catch (Exception e)
            {
                Donus.Basarili = false;
                Donus.Sonuc = e.ToString();
            }
            return Donus;
        }
        /// <summary>
        /// Stores the form chosen on one grid row; the remote path sends the whole row as JSON.
        /// </summary>
        public DefaultReturn FormYenile(EKSTRE_SATIR satir)
        {
            DefaultReturn Donus = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis)) Donus = FormYenileLokal(satir); else Donus = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_52_cariekstreotomatikmailayarlari/FormSec", new List<string> { satir.tojson() }, session, GetType().Name);
            return Donus;
        }
        /// <summary>
        /// Same read-then-update-or-insert pattern keyed by satir.carikod, writing only cey_form.
        /// On success, Basarili is set true and Sonuc is empty.
        /// </summary>
        public DefaultReturn FormYenileLokal(EKSTRE_SATIR satir)
        {
            var Donus = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    var YINELEME = new REEL_CARIEKSTREYINELEMESIKLIGI(cmd);

                    cmd.CommandText = "select * from REEL_CARIEKSTREYINELEMESIKLIGI with(nolock) where cey_carikod=@cari";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@cari", satir.carikod);
                    if (YINELEME.ReadData(cmd))
                    {
                        YINELEME.cey_form = satir.form;
                        YINELEME.cey_lastupdate = DateTime.Now;
                        YINELEME.cey_lastupuser = Oturum.o.session.userid;
                        Donus = YINELEME.Update(cmd);
                        if (!Donus.Basarili)
                        {
                            return Donus;
                        }
                    }
                    else
                    {
                        YINELEME.cey_carikod = satir.carikod;
                        YINELEME.cey_form = satir.form;
                        YINELEME.cey_tip = -1;
                        YINELEME.cey_lastupdate = DateTime.Now;
                        YINELEME.cey_lastupuser = Oturum.o.session.userid;
                        YINELEME.cey_createdate = DateTime.Now;
                        YINELEME.cey_createuser = Oturum.o.session.userid;
                        YINELEME.cey_guid = Guid.NewGuid();
                        Donus = YINELEME.Insert(cmd);
                        if (!Donus.Basarili)
                        {
                            return Donus;
                        }
                    }
                    // Reached only when Update or Insert succeeded, since failures return above.
                    // It replaces the Sonuc from that call with an empty string.
                    Donus.Basarili = true;
                    Donus.Sonuc = "";
                }
            }
            catch (Exception e)
            {
                Donus.Basarili = false;
                Donus.Sonuc = e.ToString();
            }
            return Donus;
        }
    }
}
