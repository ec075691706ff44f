/*
 * Saves an exam's evaluation and returns its listings and report data. Each public operation
 * checks the session's localdencalis flag and either works directly on SQL Server or calls a
 * remote API. KaydetLokal writes, inside one transaction, an application row per student, answer
 * and net rows per test, a score row per student, and then the answer-key analysis rows; it
 * refuses to run when the exam already has applications. SinavBasvuruListesiLokal and
 * SinavYazdirTekliOgrenci read back the net rows that save writes. Each method that opens a
 * connection switches to the session's master database and catches exceptions, reporting them
 * through DefaultReturn or DATASETDONUS.
 */
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.OlcmeDegerlendirme;
using TeldaRia;
using static TeldaRia.CommonControls;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace ZallaNix.Evvavo.OlcmeDegerlendirme.Operasyon
{
    /// <summary>
    /// Every method takes the connection string, master database name, user id and local/remote
    /// switch from o.session, so one instance serves one logged-in session.
    /// </summary>
    public class mdl_1125_sinavdegerlendirme : BaseModel
    {
        public mdl_1125_sinavdegerlendirme(Oturum o, SessionUser session) : base(o, session) { }
        /// <summary>
        /// With localdencalis true the save runs through KaydetLokal against the database;
        /// otherwise it posts to the apireel Kaydet endpoint, with dsanaliz serialized by
        /// Tools.tojson as the only argument.
        /// </summary>
        public DefaultReturn Kaydet(Guid sinavguid, List<OGRENCICEVAP> dsogrencicevap, List<ReelClassLibrary.Evvavo.Kartlar.REEL_MASTER_CEVAP_ANAHTARI_ANALIZ> dsanaliz, List<ReelClassLibrary.Evvavo.Kartlar.REEL_MASTER_CEVAP_ANAHTARI_ANALIZ> dsanalizdetay)
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = KaydetLokal(sinavguid, dsogrencicevap, dsanaliz, dsanalizdetay);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/Kaydet", new List<string>() { Tools.tojson(dsanaliz) }, session, GetType().Name);
            }

            return result;
        }
        /// <summary>
        /// Returns early with Basarili false when the exam row is missing or when applications
        /// already exist. Otherwise every insert runs on one transaction, and the first Insert that
        /// fails rolls it back and its own DefaultReturn is returned unchanged. On success the
        /// result is the last insert's DefaultReturn with Basarili set to true.
        /// </summary>
        public DefaultReturn KaydetLokal(Guid sinavguid, List<OGRENCICEVAP> dsogrencicevap, List<ReelClassLibrary.Evvavo.Kartlar.REEL_MASTER_CEVAP_ANAHTARI_ANALIZ> dsanaliz, List<ReelClassLibrary.Evvavo.Kartlar.REEL_MASTER_CEVAP_ANAHTARI_ANALIZ> dsanalizdetay)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    // Table names in the queries are unqualified, so the connection must point at
                    // the session's master database before any command runs.
                    conn.ChangeDatabase(o.session.masterdb);

                    SqlCommand cmd = conn.CreateCommand();
                    // In ADO.NET a timeout of 0 means no limit; a large class can mean many
                    // inserts on this single command.
                    cmd.CommandTimeout = 0;

                    // All table objects are built on the one command, which every query and insert
                    // below reuses, so the steps run strictly one after another.
                    REEL_SINAV_TANIMI tbsinav = new REEL_SINAV_TANIMI(cmd);
                    REEL_SINAV_BASVURULARI tbbasvuru = new REEL_SINAV_BASVURULARI(cmd);
                    REEL_SINAV_OGRENCI_CEVAPLARI tbcevap = new REEL_SINAV_OGRENCI_CEVAPLARI(cmd);
                    REEL_SINAV_OGRENCI_NETLERI tbnet = new REEL_SINAV_OGRENCI_NETLERI(cmd);
                    REEL_SINAV_PUANLARI tbpuan = new REEL_SINAV_PUANLARI(cmd);

                    REEL_MASTER_CEVAP_ANAHTARI_ANALIZ tbanaliz = new REEL_MASTER_CEVAP_ANAHTARI_ANALIZ(cmd);
                    REEL_MASTER_CEVAP_ANAHTARI_ANALIZ_DETAY tbdty = new REEL_MASTER_CEVAP_ANAHTARI_ANALIZ_DETAY(cmd);

                    // with(nolock) reads without waiting for locks; here it only confirms that the
                    // exam row exists.
                    cmd.CommandText = "select * from REEL_SINAV_TANIMI with(nolock) where snv_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", sinavguid);
                    if (!tbsinav.ReadData(cmd))
                    {
                        result.Basarili = false;
                        result.Sonuc = "Sınav Kaydı Bulunamadı!";
                        return result;
                    }

                    // Any existing application row for the exam means it was evaluated before; the
                    // user must delete that evaluation first, which keeps a second save from
                    // adding duplicate application, answer, net and score rows.
                    cmd.CommandText = "SELECT COUNT(*) FROM REEL_SINAV_BASVURULARI with(nolock) where bas_sinavguid=@sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    if (Tools.Tamsayi(cmd.ExecuteScalar()) > 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Değerlendirilmiş Sınavı Tekrar Değerlendirmek İçin Değerlendirmeyi Silmelisiniz!";
                        return result;
                    }

                    // The transaction starts only after both checks, so the early returns above
                    // need no rollback. cmd must carry the transaction, because SqlClient rejects
                    // a command without it on a connection that has a pending local transaction.
                    SqlTransaction trans = conn.BeginTransaction();
                    cmd.Transaction = trans;

                    // One pass per student writes the application row, then an answer row and a
                    // net row for each test, then the score row. A failure partway through
                    // discards everything, including the students already written.
                    foreach (OGRENCICEVAP dtogr in dsogrencicevap)
                    {
                        // The same tbbasvuru object is reused for every student; Temizle is called
                        // first and then all fields are set again.
                        tbbasvuru.Temizle();
                        // The application row's key is the student's guid, the same value the
                        // answer, net and score rows below store in their ogrenciguid columns.
                        tbbasvuru.bas_guid = dtogr.ogrenciguid;
                        tbbasvuru.bas_createdate = DateTime.Now;
                        tbbasvuru.bas_createuser = o.session.userid;
                        tbbasvuru.bas_lastupdate = DateTime.Now;
                        tbbasvuru.bas_lastupuser = o.session.userid;
                        tbbasvuru.bas_sinavguid = sinavguid;
                        // ogrencino passes through Tools.Tamsayi and is turned back into a string
                        // before it is stored.
                        tbbasvuru.bas_ogrencino = Tools.Tamsayi(dtogr.ogrencino).ToString();
                        tbbasvuru.bas_tcno = Tools.getstring(dtogr.tcno);
                        tbbasvuru.bas_ad = Tools.getstring(dtogr.ad);
                        tbbasvuru.bas_soyad = Tools.getstring(dtogr.adsoyad);
                        tbbasvuru.bas_subekodu = Tools.getstring(dtogr.subekodu);
                        tbbasvuru.bas_kitapcikturu = Tools.getguid(dtogr.kitapcikguid);

                        result = tbbasvuru.Insert(cmd);
                        if (!result.Basarili)
                        {
                            trans.Rollback();
                            return result;
                        }

                        // A null dstest makes this foreach throw NullReferenceException, which the
                        // outer catch turns into Basarili false with the exception text.
                        foreach (TEST dttest in dtogr.dstest)
                        {
                            tbcevap.Temizle();
                            tbcevap.cvp_createdate = DateTime.Now;
                            tbcevap.cvp_createuser = o.session.userid;
                            tbcevap.cvp_lastupdate = DateTime.Now;
                            tbcevap.cvp_lastupuser = o.session.userid;
                            tbcevap.cvp_sinavguid = sinavguid;
                            tbcevap.cvp_ogrenciguid = dtogr.ogrenciguid;
                            tbcevap.cvp_sblguid = dttest.dersguid;

                            tbcevap.cvp_ogrencicevap = Tools.getstring(dttest.ogrencicevap);
                            tbcevap.cvp_dogruyanlis = Tools.getstring(dttest.dogruyanlis);
                            tbcevap.cvp_artieksi = Tools.getstring(dttest.artieksi);
                            tbcevap.cvp_cvpmsguid = Tools.getstring(dttest.cvpmsguid);
                            // Each answer, net and score row gets a fresh guid of its own and
                            // links to the student through ogrenciguid and to the subject through
                            // sblguid.
                            tbcevap.cvp_guid = Guid.NewGuid();
                            result = tbcevap.Insert(cmd);
                            if (!result.Basarili)
                            {
                                trans.Rollback();
                                return result;
                            }

                            tbnet.Temizle();
                            tbnet.net_createdate = DateTime.Now;
                            tbnet.net_createuser = o.session.userid;
                            tbnet.net_lastupdate = DateTime.Now;
                            tbnet.net_lastupuser = o.session.userid;
                            tbnet.net_sinavguid = sinavguid;
                            tbnet.net_ogrenciguid = dtogr.ogrenciguid;
                            tbnet.net_sblguid = dttest.dersguid;

                            tbnet.net_dogrusayisi = Tools.Tamsayi(dttest.dogrusayisi);
                            tbnet.net_yanlissayisi = Tools.Tamsayi(dttest.yanlissayisi);
                            tbnet.net_bossayisi = Tools.Tamsayi(dttest.bossayisi);
                            // netsayisi is computed by TEST from the correct and wrong counts
                            // rather than supplied by the caller; for example 10 correct and 4
                            // wrong store 8.67.
                            tbnet.net_netsayisi = Tools.getdeci(dttest.netsayisi);
                            tbnet.net_guid = Guid.NewGuid();
                            result = tbnet.Insert(cmd);
                            if (!result.Basarili)
                            {
                                trans.Rollback();
                                return result;
                            }
                        }

                        tbpuan.Temizle();
                        tbpuan.puan_createdate = DateTime.Now;
                        tbpuan.puan_createuser = o.session.userid;
                        tbpuan.puan_lastupdate = DateTime.Now;
                        tbpuan.puan_lastupuser = o.session.userid;
                        tbpuan.puan_sinavguid = sinavguid;
                        tbpuan.puan_ogrenciguid = dtogr.ogrenciguid;
                        // toplampuan and genelsirano arrive already computed from the caller;
                        // nothing here derives the score or the rank.
                        tbpuan.puan_puan = Tools.getdeci(dtogr.toplampuan);
                        tbpuan.puan_genelsiralama = Tools.Tamsayi(dtogr.genelsirano);
                        tbpuan.puan_guid = Guid.NewGuid();
                        result = tbpuan.Insert(cmd);
                        if (!result.Basarili)
                        {
                            trans.Rollback();
                            return result;
                        }
                    }

                    // Analysis rows are written after all students, still in the same transaction,
                    // one per item in dsanaliz keyed by its answer-key guid.
                    foreach (var dt in dsanaliz)
                    {
                        tbanaliz.Temizle();
                        tbanaliz.anlz_cvpmsguid = dt.analiz_cvpmsguid;
                        tbanaliz.anlz_dogru = Tools.Tamsayi(dt.dogru);
                        tbanaliz.anlz_yanlis = Tools.Tamsayi(dt.yanlis);
                        tbanaliz.anlz_bos = Tools.Tamsayi(dt.bos);
                        tbanaliz.anlz_sinavguid = sinavguid;

                        result = tbanaliz.Insert(cmd);
                        if (!result.Basarili)
                        {
                            trans.Rollback();
                            return result;
                        }
                    }

                    // Detail rows use the same item type as dsanaliz; each item's cevap and dogru
                    // values fill anlzdty_cevap and anlzdty_cevapsayisi.
                    foreach (var dt in dsanalizdetay)
                    {
                        tbdty.Temizle();
                        tbdty.anlzdty_cvpmsguid = dt.analiz_cvpmsguid;
                        tbdty.anlzdty_cevap = Tools.getstring(dt.cevap);
                        tbdty.anlzdty_cevapsayisi = Tools.Tamsayi(dt.dogru);
                        tbdty.anlzdty_sinavguid = sinavguid;

                        result = tbdty.Insert(cmd);
                        if (!result.Basarili)
                        {
                            trans.Rollback();
                            return result;
                        }
                    }

                    // Commit happens only after every loop finishes. Basarili is set explicitly
                    // because result still holds the last Insert's return, or a fresh
                    // DefaultReturn when all the lists were empty.
                    trans.Commit();
                    result.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() carries the exception type, message and stack trace, and this is
                // what the caller sees in Sonuc.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }

        /// <summary>
        /// With localdencalis true this delegates to YazdirLokal; the remote branch sends an empty
        /// argument list.
        /// </summary>
        public DefaultReturn Yazdir(Guid sinavguid, Guid ogrenciguid, bool tasarim)
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = YazdirLokal(sinavguid, ogrenciguid, tasarim);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/TumSubeleriListele", new List<string>(), session, GetType().Name);
            }

            return result;
        }

        /// <summary>
        /// Runs reelistp_1125_yazdir and returns its result sets twice: as a DataSet in data and as
        /// JSON in Sonuc.
        /// </summary>
        public DefaultReturn YazdirLokal(Guid sinavguid, Guid ogrenciguid, bool tasarim)
        {
            DefaultReturn result = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // Parameters are bound by name, so the order in which they are added below
                    // does not need to match their order in the exec text.
                    cmd.CommandText = "exec reelistp_1125_yazdir @tasarim, @sinavguid,@ogrenciguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", Tools.getguid(sinavguid));
                    cmd.Parameters.AddWithValue("@ogrenciguid", Tools.getguid(ogrenciguid));
                    cmd.Parameters.AddWithValue("@tasarim", Tools.getbool(tasarim));

                    // Tools.GetDataSet reports failure through succeed and errormessage, and that
                    // message is passed on unchanged.
                    DATASETDONUS veri = Tools.GetDataSet(cmd);
                    if (!veri.succeed)
                    {
                        result.Basarili = false;
                        result.Sonuc = veri.errormessage;
                        return result;
                    }
                    result.Basarili = true;
                    result.data = veri.dataSet;
                    result.Sonuc = Tools.tojson(veri.dataSet);
                }
                catch (Exception ex)
                {
                    result.Basarili = false;
                    result.Sonuc = ex.ToString();
                }
            }

            return result;
        }

        public DefaultReturn SinavBasvuruListesi(Guid sinavguid)
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = SinavBasvuruListesiLokal(sinavguid);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/TumSubeleriListele", new List<string>(), session, GetType().Name);
            }

            return result;
        }

        /// <summary>
        /// Lists the students that have stored net rows for the exam, one entry each, as JSON in
        /// Sonuc; data is left unset.
        /// </summary>
        public DefaultReturn SinavBasvuruListesiLokal(Guid sinavguid)
        {
            DefaultReturn result = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_SINAV_TANIMI tbsinav = new REEL_SINAV_TANIMI(cmd);
                    REEL_SINAV_OGRENCI_NETLERI tbogr = new REEL_SINAV_OGRENCI_NETLERI(cmd);

                    cmd.CommandText = "select * from REEL_SINAV_TANIMI with(nolock) where snv_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", sinavguid);
                    if (!tbsinav.ReadData(cmd))
                    {
                        result.Basarili = false;
                        result.Sonuc = "Sınav Kaydı Bulunamadı!";
                        return result;
                    }

                    // Net rows exist per student and subject, so grouping on the student columns
                    // collapses them to one row per student; a student with 4 subject nets yields
                    // one row. The inner join leaves out net rows whose student is not in
                    // REEL_OGRENCILER.
                    cmd.CommandText = @"select net_ogrenciguid,ogr_tcno,ogr_adi,ogr_soyadi from REEL_SINAV_OGRENCI_NETLERI with(nolock)
INNER JOIN REEL_OGRENCILER with(nolock) on ogr_guid = net_ogrenciguid
where net_sinavguid = @sinavguid
group by net_ogrenciguid,ogr_tcno,ogr_adi,ogr_soyadi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    SqlDataAdapter daogr = new SqlDataAdapter(cmd);
                    DataTable dtogr = new DataTable();
                    daogr.Fill(dtogr);

                    // The application card type only carries the result here, with bas_guid
                    // holding the student guid taken from net_ogrenciguid.
                    List<ReelClassLibrary.Evvavo.Kartlar.REEL_SINAV_BASVURULARI> ll = new List<ReelClassLibrary.Evvavo.Kartlar.REEL_SINAV_BASVURULARI>();

                    if (dtogr.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtogr.Rows.Count; i++)
                        {
                            ReelClassLibrary.Evvavo.Kartlar.REEL_SINAV_BASVURULARI ogr = new ReelClassLibrary.Evvavo.Kartlar.REEL_SINAV_BASVURULARI();
                            ogr.bas_guid = Tools.getguid(dtogr.Rows[i]["net_ogrenciguid"]);
                            ogr.bas_tcno = Tools.getstring(dtogr.Rows[i]["ogr_tcno"]);
                            ogr.bas_ad = Tools.getstring(dtogr.Rows[i]["ogr_adi"]);
                            ogr.bas_soyad = Tools.getstring(dtogr.Rows[i]["ogr_soyadi"]);
                            ll.Add(ogr);
                        }
                    }
                    else
                    {
                        // No net rows means the exam has not been evaluated yet, so the caller is
                        // told to evaluate first instead of receiving an empty list.
                        result.Basarili = false;
                        result.Sonuc = "Sınava Ait Değerlendirmeyi Yapınız!";
                        return result;
                    }

                    result.Sonuc = Tools.tojson(ll);
                    result.Basarili = true;
                }
                catch (Exception ex)
                {
                    result.Basarili = false;
                    result.Sonuc = ex.ToString();
                }
            }

            return result;
        }

        #region class
        /// <summary>
        /// Input shape for KaydetLokal: one student's sheet with identity fields, booklet guid, an
        /// already computed total score and rank, and one TEST per subject in dstest.
        /// </summary>
        public class OGRENCICEVAP
        {
            public Guid ogrenciguid { get; set; }
            public string subekodu { get; set; }
            public string ad { get; set; }
            public string adsoyad { get; set; }
            public string tcno { get; set; }
            public string ogrencino { get; set; }
            public string kitapcikturu { get; set; }
            public Guid kitapcikguid { get; set; }
            public decimal toplampuan { get; set; }
            public int genelsirano { get; set; }
            public decimal toplamnet { get; set; }
            public List<TEST> dstest { get; set; }
        }
        /// <summary>
        /// One subject's result for a student: the answer strings, the correct, wrong and blank
        /// counts, and the net derived from them.
        /// </summary>
        public class TEST
        {
            public Guid dersguid { get; set; }
            public string dersadi { get; set; }
            public string ogrencicevap { get; set; }
            public string dogruyanlis { get; set; }
            public string artieksi { get; set; }
            public string cvpmsguid { get; set; }
            public int dogrusayisi { get; set; }
            public int yanlissayisi { get; set; }
            public int bossayisi { get; set; }
            /// <summary>
            /// Net is correct minus wrong divided by 3, rounded to two decimals with Math.Round's
            /// default to-even rounding. Division binds first, so 10 correct and 4 wrong give 10 −
            /// 1.333… = 8.67, and 0 correct with 3 wrong give −1. Blank answers do not affect it.
            /// </summary>
            public decimal netsayisi
            {
                get
                {
                    return Math.Round(Tools.getdeci(dogrusayisi) - Tools.getdeci(yanlissayisi) / 3, 2);
                }
            }
        }
        #endregion

        /// <summary>
        /// The local branch returns the rows of reelistsp_1122_sorukatsayilari for the exam as
        /// JSON.
        /// </summary>
        public DefaultReturn SoruKatsayiListesi(Guid sinavguid)
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = SoruKatsayiListesiLokal(sinavguid);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1072/TumSubeleriListele", new List<string>(), session, GetType().Name);
            }

            return result;
        }

        public DefaultReturn SoruKatsayiListesiLokal(Guid sinavguid)
        {
            DefaultReturn result = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // An empty result still counts as success and serializes as an empty table.
                    cmd.CommandText = "exec reelistsp_1122_sorukatsayilari @sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    result.Sonuc = Tools.tojson(dt);
                    result.Basarili = true;
                }
                catch (Exception ex)
                {
                    result.Basarili = false;
                    result.Sonuc = ex.ToString();
                }
            }

            return result;
        }

        /// <summary>
        /// The remote branch passes both guids as strings in the API argument list.
        /// </summary>
        public DefaultReturn SinavHTMLYazdir(Guid sinavguid, Guid ogrenciguid)
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = SinavHTMLYazdirLokal(sinavguid, ogrenciguid);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1125/SinavHTMLYazdir", new List<string>() { sinavguid.ToString(), ogrenciguid.ToString() }, session, GetType().Name);
            }

            return result;
        }

        /// <summary>
        /// Builds the single-student report with yazdir true, so ogrenciguid is used as given, and
        /// returns the DataSet only as JSON in Sonuc.
        /// </summary>
        public DefaultReturn SinavHTMLYazdirLokal(Guid sinavguid, Guid ogrenciguid)
        {
            DefaultReturn result = new DefaultReturn();

            DATASETDONUS ds = SinavYazdirTekliOgrenci(sinavguid, ogrenciguid, true);
            if (!ds.succeed)
            {
                result.Basarili = false;
                result.Sonuc = ds.errormessage;
                return result;
            }

            result.Basarili = true;
            result.Sonuc = Tools.tojson(ds.dataSet);
            return result;
        }

        /// <summary>
        /// Assembles one student's report for one exam from several stored procedures, in a fixed
        /// table order: student info, exam info, sessions, two tables per session, score and rank,
        /// nets, and then the answer tables. When yazdir is false the ogrenciguid argument is
        /// replaced by the first student found. Any exception yields succeed false, a null dataSet
        /// and the exception text.
        /// </summary>
        public DATASETDONUS SinavYazdirTekliOgrenci(Guid sinavguid, Guid ogrenciguid, bool yazdir)
        {
            DATASETDONUS result = new DATASETDONUS();

            try
            {
                DataSet raporlistesi = new DataSet();

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    if (!yazdir)
                    {
                        // Picks the student of the net row with the lowest net_id; if the exam has
                        // no net rows, ExecuteScalar returns null and that value is what goes
                        // through Tools.getguid.
                        cmd.CommandText = "SELECT top 1 net_ogrenciguid FROM REEL_SINAV_OGRENCI_NETLERI with(nolock) where net_sinavguid=@sinavguid order by net_id";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                        ogrenciguid = Tools.getguid(cmd.ExecuteScalar());
                    }

                    cmd.CommandText = "exec reelistsp_1125_OgrenciBilgileri @ogrguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ogrguid", ogrenciguid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dtogr = new DataTable();
                    // Each table gets a fixed name; names must stay unique within the DataSet,
                    // because adding a second table with the same name throws.
                    dtogr.TableName = "Öğrenci Bilgileri";
                    da.Fill(dtogr);
                    raporlistesi.Tables.Add(dtogr);

                    cmd.CommandText = "exec reelistsp_1125_SinavBilgileri @ogrguid,@sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ogrguid", ogrenciguid);
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    da = new SqlDataAdapter(cmd);
                    dtogr = new DataTable();
                    dtogr.TableName = "Sınav Bilgileri";
                    da.Fill(dtogr);
                    raporlistesi.Tables.Add(dtogr);

                    cmd.CommandText = "exec reelistsp_1125_OturumBilgileri @ogrguid,@sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ogrguid", ogrenciguid);
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    da = new SqlDataAdapter(cmd);
                    dtogr = new DataTable();
                    dtogr.TableName = "Oturum Bilgileri";
                    da.Fill(dtogr);
                    raporlistesi.Tables.Add(dtogr);
                    // dtogr still refers to the session table here. Each session row adds two
                    // tables named with a 1-based index, so a second session yields "2 Nolu
                    // Oturuma Ait Dersler Listesi" and "2 Nolu Oturuma Ait Netler".
                    for (int i = 0; i < dtogr.Rows.Count; i++)
                    {
                        cmd.CommandText = "exec reelistsp_1125_OturumaAitDersler @oturumguid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@oturumguid", Tools.getguid(dtogr.Rows[i]["oturum_guid"]));
                        da = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        dt.TableName = (i + 1) + " Nolu Oturuma Ait Dersler Listesi";
                        da.Fill(dt);
                        raporlistesi.Tables.Add(dt);

                        cmd.CommandText = "exec reelistsp_1125_OturumaAitOgrenciNetleri @oturumguid, @ogrguid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@oturumguid", Tools.getguid(dtogr.Rows[i]["oturum_guid"]));
                        cmd.Parameters.AddWithValue("@ogrguid", ogrenciguid);
                        da = new SqlDataAdapter(cmd);
                        dt = new DataTable();
                        dt.TableName = (i + 1) + " Nolu Oturuma Ait Netler";
                        da.Fill(dt);
                        raporlistesi.Tables.Add(dt);
                    }

                    cmd.CommandText = "exec reelistsp_1125_PuanBilgileri @ogrguid,@sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ogrguid", ogrenciguid);
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    da = new SqlDataAdapter(cmd);
                    // dtogr is reassigned only after the session loop, since that loop reads the
                    // session rows through it.
                    dtogr = new DataTable();
                    dtogr.TableName = "Puan ve Sıralama Bilgileri";
                    da.Fill(dtogr);
                    raporlistesi.Tables.Add(dtogr);

                    cmd.CommandText = "exec reelistsp_1125_NetBilgileri @ogrguid,@sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ogrguid", ogrenciguid);
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    da = new SqlDataAdapter(cmd);
                    dtogr = new DataTable();
                    dtogr.TableName = "Öğrenci Net Bilgileri";
                    da.Fill(dtogr);
                    raporlistesi.Tables.Add(dtogr);

                    // This procedure can return several result sets; they are filled into a
                    // scratch DataSet and renamed from their own data.
                    cmd.CommandText = "exec reelistsp_1125_OgrenciCevaplari @ogrguid,@sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ogrguid", ogrenciguid);
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    da = new SqlDataAdapter(cmd);
                    DataSet dstmp = new DataSet();
                    da.Fill(dstmp);

                    foreach (DataTable dt in dstmp.Tables)
                    {
                        // Empty result sets are skipped, because a table's name is read from the
                        // datatablename column of its first row.
                        if (dt.Rows.Count > 0)
                        {
                            string tablename = Tools.getstring(dt.Rows[0]["datatablename"]);
                            dt.TableName = tablename;
                            // A DataTable can belong to only one DataSet, so a copy is added
                            // instead of the table dstmp still owns. A name that repeats an
                            // earlier table makes Add throw, and the whole report then fails.
                            DataTable tmpdt = dt.Copy();
                            raporlistesi.Tables.Add(tmpdt);
                        }
                    }
                }

                result.succeed = true;
                result.dataSet = raporlistesi;
            }
            catch (Exception ex)
            {
                result.succeed = false;
                result.dataSet = null;
                result.errormessage = ex.ToString();
            }

            return result;
        }
    }
}
