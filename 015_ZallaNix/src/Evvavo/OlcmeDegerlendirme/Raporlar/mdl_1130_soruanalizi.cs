/*
 * Builds a question-analysis report for one exam. It produces two results: an answer-key table
 * with a count of answers for each option, and a row for each student and each selected question
 * saying whether the answer was correct, wrong or blank. Each public entry point checks the
 * session's localdencalis flag and either does the work locally over SQL Server or forwards its
 * arguments as strings to a remote api_1130 endpoint. The local versions load every needed table
 * into DataTables and convert them to typed lists through Tools.tojson and Newtonsoft
 * deserialization. They then join those lists in memory with List.Find lookups. Every outcome is
 * returned in a DefaultReturn: on success Sonuc holds JSON, and on failure it holds a message or
 * the full exception text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ReelClassLibrary.Evvavo;
using ENUM = ReelClassLibrary.Evvavo.ENUM;
using ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;

namespace ZallaNix.Evvavo.OlcmeDegerlendirme.Raporlar
{
    /// <summary>
    /// The nested classes are shaped to match the JSON that Tools.tojson produces from query
    /// results, so their property names follow the selected column names or aliases. If a column is
    /// renamed, Newtonsoft skips it and the property keeps its default value.
    /// </summary>
    public class mdl_1130_soruanalizi : BaseModel
    {
        public mdl_1130_soruanalizi(Oturum o, SessionUser session) : base(o, session)
        { }

        /// <summary>
        /// The Guid is sent to the remote endpoint as its single string argument. Callers get the
        /// same DefaultReturn shape whether the work ran locally or remotely.
        /// </summary>
        public DefaultReturn CevapAnahtariListele(Guid sinavguid)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                d = CevapAnahtariListeleLokal(sinavguid);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1130/CevapAnahtariListele", new List<string>()
                {
                    sinavguid.ToString()
                }, session, GetType().Name);
            }
            return d;
        }

        /// <summary>
        /// Used in ListeleLokal to turn a responding user_id into a user_kod, which is then matched
        /// against a student's ogr_tcno to find the student.
        /// </summary>
        public class REEL_KULLANICILAR
        {
            public int user_id { get; set; }
            public string user_kod { get; set; }
        }

        /// <summary>
        /// Filled from the session query through the oturumno and oturumguid aliases. It maps a
        /// question's session number to that session's guid when a student has no response row for
        /// the question.
        /// </summary>
        public class SINAVOTURUM
        {
            public int oturumno { get; set; }
            public Guid oturumguid { get; set; }
        }

        /// <summary>
        /// ko_kayitnumarasi is a string even though the query substitutes 0 for a missing
        /// registration number. Students without a guardian record get an empty veli_ceptelefonu.
        /// </summary>
        public class REEL_OGRENCILER
        {
            public Guid ogr_guid { get; set; }
            public string ogr_tcno { get; set; }
            public string ogr_adi { get; set; }
            public string ogr_soyadi { get; set; }
            public string ogr_sorumluveliceptel { get; set; }
            public string ko_kayitnumarasi { get; set; }
            public string veli_ceptelefonu { get; set; }
        }

        /// <summary>
        /// One output row of ListeleLokal: a single student paired with a single selected question,
        /// with the student's class placement and the classification of the answer.
        /// </summary>
        public class ANALIZ
        {
            public int cvpms_oturumno { get; set; }
            public string cvpms_oturumadi { get; set; }
            public string anlz_dersadi { get; set; }
            public int anlz_soruno { get; set; }
            public string anlz_konu { get; set; }

            public Guid anlz_ogrguid { get; set; }
            public string anlz_ogrencino { get; set; }
            public string anlz_ogrtcno { get; set; }
            public string anlz_ograd { get; set; }
            public string anlz_ogrsoyad { get; set; }
            public string anlz_ogrencisorumluveliceptel { get; set; }
            public string anlz_odadi { get; set; }
            public string anlz_snfadi { get; set; }
            public string anlz_snfsubeadi { get; set; }
            public string anlz_alanadi { get; set; }

            public string anlz_usercevap { get; set; }
            public ENUM.SORUANALIZI anlz_tip { get; set; }
            /// <summary>
            /// Derived from anlz_tip on every read. Newtonsoft serializes public getter-only
            /// properties, so the enum description also appears in the JSON output.
            /// </summary>
            public string anlz_sonuc
            {
                get
                {
                    return Tools.GetEnumDescription(anlz_tip);
                }
            }
            public Guid anlz_cvpmsguid { get; set; }
        }
        /// <summary>
        /// Serves as the row type of the enriched answer key, and also as the type of the
        /// selected-question list passed to Listele. From each selected question, ListeleLokal
        /// reads cvpms_guid, cvpms_soruno and the session, lesson and topic fields.
        /// </summary>
        public class CEVAPANAHTARI : REEL_MASTER_CEVAP_ANAHTARI
        {
            public string cvpms_dersadi { get; set; }
            public string cvpms_konu { get; set; }
            public string cvpms_beceri { get; set; }
            public decimal cvpms_cozumyuzdesi { get; set; }
            public int cvpms_oturumno { get; set; }
            public string cvpms_oturumadi { get; set; }
        }
        /// <summary>
        /// Precomputed answer counts, one per answer-key row and answer value. A null or empty
        /// anlzdty_cevap is the count of blank answers.
        /// </summary>
        public class ANALIZDETAY
        {
            public Guid anlzdty_cvpmsguid { get; set; }
            public string anlzdty_cevap { get; set; }
            public int anlzdty_cevapsayisi { get; set; }
        }
        /// <summary>
        /// Class-branch names, joined in memory to a student through OGRENCISINIFSUBESI.
        /// </summary>
        public class SINIFSUBEBILGILERI
        {
            public Guid snfsube_guid { get; set; }
            public string snfsube_adi { get; set; }
            public string snf_adi { get; set; }
            public string od_adi { get; set; }
            public string alan_adi { get; set; }
        }
        public class OGRENCISINIFSUBESI
        {
            public Guid ogrdzy_ogrenciguid { get; set; }
            public Guid ogrdzy_sinifsubeguid { get; set; }
        }


        /// <summary>
        /// Reads the exam definition and its option list, the stored answer counts, and the stored
        /// procedure's answer-key rows. It then widens the procedure's table with one Int32 column
        /// per option plus a BOŞ column and fills them per row. The exam lookup must come first,
        /// because the option list that shapes the new columns comes from that record.
        /// </summary>
        public DefaultReturn CevapAnahtariListeleLokal(Guid sinavguid)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {

                using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    // All queries below run against the master database named in the session.
                    conn.ChangeDatabase(o.session.masterdb);

                    System.Data.SqlClient.SqlCommand cmd = conn.CreateCommand();
                    DalleDex.Evvavo.OlcmeDegerlendirme.REEL_SINAV_TANIMI rst = new DalleDex.Evvavo.OlcmeDegerlendirme.REEL_SINAV_TANIMI(cmd);
                    cmd.CommandText = "select * from REEL_SINAV_TANIMI with(nolock) where snv_guid=@sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);

                    // Ends with a not-found message before any other query when ReadData reports
                    // false.
                    if (rst.ReadData(cmd) == false)
                    {
                        d.Basarili = false;
                        d.Sonuc = "Sınav Kaydı Bulunamadı!";
                        return d;
                    }

                    // snv_secenekleri is parsed as a JSON array of strings, and each string
                    // becomes a column name. A duplicate option, or an option that matches an
                    // existing result column or BOŞ, makes Columns.Add throw, and the catch below
                    // turns that into a failure.
                    List<string> dsSecenekler = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(rst.snv_secenekleri);


                    // All detail counts for the exam are loaded at once and then searched in
                    // memory for each row and option, so no per-row query is needed.
                    cmd.CommandText = "select anlzdty_cvpmsguid,anlzdty_cevap,anlzdty_cevapsayisi from REEL_MASTER_CEVAP_ANAHTARI_ANALIZ_DETAY with(nolock) where anlzdty_sinavguid=@sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);

                    System.Data.SqlClient.SqlDataAdapter da1 = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    System.Data.DataTable dt1 = new System.Data.DataTable();
                    da1.Fill(dt1);
                    List<ANALIZDETAY> dsDetay = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ANALIZDETAY>>(Tools.tojson(dt1));

                    // The procedure's result must contain the SN and cvpms_guid columns, because
                    // the loop below writes SN and reads cvpms_guid. A missing column throws.
                    cmd.CommandText = "exec reelistsp_1130_CevapAnahtariListele @userid,@sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", session.userid);
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);

                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    da.Fill(dt);



                    System.Data.DataColumn column = new System.Data.DataColumn();
                    // Option columns are appended after the procedure's own columns, in the order
                    // the options are stored.
                    foreach (string s in dsSecenekler)
                    {
                        column = new System.Data.DataColumn();
                        column.DataType = System.Type.GetType("System.Int32");
                        column.ColumnName = s;
                        dt.Columns.Add(column);
                    }
                    column = new System.Data.DataColumn();
                    column.DataType = System.Type.GetType("System.Int32");
                    // Holds each question's count of blank answers, which are detail rows whose
                    // answer is null or empty.
                    column.ColumnName = "BOŞ";
                    dt.Columns.Add(column);

                    // SN is renumbered 1-based by row order. For options ["A","B"] and detail rows
                    // (g,"A",5) and (g,"",2), the row whose cvpms_guid is g gets SN as its
                    // position, A=5, B=0 and BOŞ=2.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dt.Rows[i]["SN"] = i + 1;


                        foreach (string s in dsSecenekler)
                        {
                            // Find returns the first matching detail row, so if several rows share
                            // a guid and answer, only the first count is used. No match writes 0
                            // rather than leaving DBNull.
                            var secenek = dsDetay.Find(x => x.anlzdty_cvpmsguid == Tools.getguid(dt.Rows[i]["cvpms_guid"]) && x.anlzdty_cevap == s);
                            if (secenek == null)
                            {
                                dt.Rows[i][s] = 0;
                            }
                            else
                            {
                                dt.Rows[i][s] = Tools.Tamsayi(secenek.anlzdty_cevapsayisi);
                            }
                        }

                        var secenekBos = dsDetay.Find(x => x.anlzdty_cvpmsguid == Tools.getguid(dt.Rows[i]["cvpms_guid"]) && string.IsNullOrEmpty(x.anlzdty_cevap));
                        if (secenekBos == null)
                        {
                            dt.Rows[i]["BOŞ"] = 0;
                        }
                        else
                        {
                            dt.Rows[i]["BOŞ"] = Tools.Tamsayi(secenekBos.anlzdty_cevapsayisi);
                        }
                    }


                    List<CEVAPANAHTARI> ds = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CEVAPANAHTARI>>(Tools.tojson(dt));

                    d.Basarili = true;
                    // Sonuc carries the widened table serialized as JSON, including the added
                    // option and BOŞ columns.
                    d.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from SQL, JSON parsing or column creation, becomes a
                // failure result with the full exception text.
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }

            return d;
        }
        /// <summary>
        /// Both lists are serialized to JSON for the remote call, so the endpoint receives the exam
        /// guid, the analysis types and the selected questions as three strings, in that order.
        /// </summary>
        public DefaultReturn Listele(Guid sinavguid, List<ENUM.SORUANALIZI> dsanaliz, List<CEVAPANAHTARI> dssecilen)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                d = ListeleLokal(sinavguid, dsanaliz, dssecilen);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1130/Listele", new List<string>()
                {
                    sinavguid.ToString(),
                    Tools.tojson(dsanaliz),
                    Tools.tojson(dssecilen)
                }, session, GetType().Name);
            }
            return d;
        }


        /// <summary>
        /// Classifies every selected question for every student who has online responses to the
        /// exam, then keeps only the rows whose classification appears in dsanaliz. The input
        /// checks happen in this order: exam record, analysis types, selected questions, then
        /// existence of responses. The first one that fails returns its message.
        /// </summary>
        public DefaultReturn ListeleLokal(Guid sinavguid, List<ENUM.SORUANALIZI> dsanaliz, List<CEVAPANAHTARI> dssecilen)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                List<REEL_ONLINE_SINAV_RESPONSE> dscevap = new List<REEL_ONLINE_SINAV_RESPONSE>();
                List<REEL_KULLANICILAR> dsuserid = new List<REEL_KULLANICILAR>();
                List<REEL_OGRENCILER> dsogr = new List<REEL_OGRENCILER>();
                List<REEL_MASTER_CEVAP_ANAHTARI> dscvpms = new List<REEL_MASTER_CEVAP_ANAHTARI>();
                List<ANALIZ> dsall = new List<ANALIZ>();

                using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    System.Data.SqlClient.SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    DalleDex.Evvavo.OlcmeDegerlendirme.REEL_SINAV_TANIMI rst = new DalleDex.Evvavo.OlcmeDegerlendirme.REEL_SINAV_TANIMI(cmd);
                    cmd.CommandText = "select * from REEL_SINAV_TANIMI with(nolock) where snv_guid=@sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);

                    if (rst.ReadData(cmd) == false)
                    {
                        d.Basarili = false;
                        d.Sonuc = "Sınav Kaydı Okunamadı!";
                        return d;
                    }

                    // Both lists are checked only for being empty, and only after the exam lookup
                    // has succeeded.
                    if (dsanaliz.Count == 0)
                    {
                        d.Basarili = false;
                        d.Sonuc = "Soru Analizi Seçiniz!";
                        return d;
                    }
                    if (dssecilen.Count == 0)
                    {
                        d.Basarili = false;
                        d.Sonuc = "Değerlendirme Yapılacak Soruları Seçiniz!";
                        return d;
                    }

                    // This exam's sessions, needed later to tell a student who skipped a whole
                    // session apart from one who left a single question blank.
                    cmd.CommandText = "select oturum_no as oturumno, oturum_guid as oturumguid from REEL_SINAV_OTURUMBILGILERI with(nolock) where oturum_sinavguid=@sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);

                    System.Data.SqlClient.SqlDataAdapter da0 = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    System.Data.DataTable dt0 = new System.Data.DataTable();
                    da0.Fill(dt0);
                    List<SINAVOTURUM> dsOturumlar = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SINAVOTURUM>>(Tools.tojson(dt0));


                    // Every class branch is loaded without a filter and matched in memory by guid.
                    // alan_adi becomes empty when a branch has no field.
                    cmd.CommandText = @"select snfsube_guid, snfsube_adi,snf_adi,od_adi,ISNULL(alan_adi,'') as alan_adi from REEL_SINIIF_SUBELERI with(nolock)
                      INNER JOIN REEL_SINIFLAR with(nolock) on snfsube_sinifduzeyguid = snf_guid
                      INNER JOIN REEL_OKUL_DUZEYLERI with(nolock) on snfsube_okulduzeyguid = od_guid
                      LEFT JOIN REEL_ALANLAR with(nolock) on alan_guid = snfsube_alanguid";
                    cmd.Parameters.Clear();

                    System.Data.SqlClient.SqlDataAdapter da03 = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    System.Data.DataTable dt03 = new System.Data.DataTable();
                    da03.Fill(dt03);
                    List<SINIFSUBEBILGILERI> dsSinifSubeBilgileri = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SINIFSUBEBILGILERI>>(Tools.tojson(dt03));


                    // Only master placement rows for the session's academic year are loaded. If a
                    // student has several such rows, the later Find uses the first one.
                    cmd.CommandText = "select ogrdzy_ogrenciguid,ogrdzy_sinifsubeguid from REEL_OKULSINIFDUZEYBILGILERI with(nolock) where ogrdzy_akademikyilkodu=@akademikyil and ogrdzy_master=1";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@akademikyil", o.session.reelist.akademikyil);

                    System.Data.SqlClient.SqlDataAdapter da01 = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    System.Data.DataTable dt01 = new System.Data.DataTable();
                    da01.Fill(dt01);
                    List<OGRENCISINIFSUBESI> dsOgrSinifSubeGuid = Newtonsoft.Json.JsonConvert.DeserializeObject<List<OGRENCISINIFSUBESI>>(Tools.tojson(dt01));


                    // All responses to this exam from users of the given user_tip. If there are
                    // none, the method fails with a message before loading users or students.
                    cmd.CommandText = @"select response_userid,response_oturumguid,response_cvpmsguid,response_cevap 
from REEL_ONLINE_SINAV_RESPONSE with(nolock) 
INNER JOIN REEL_KULLANICILAR with(nolock) on user_id=response_userid
INNER JOIN REEL_SINAV_OTURUMBILGILERI with(nolock) on oturum_guid=response_oturumguid
INNER JOIN REEL_SINAV_TANIMI with(nolock) on snv_guid=oturum_sinavguid
where snv_guid=@sinavguid and user_tip=4";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);

                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    da.Fill(dt);
                    dscevap = Newtonsoft.Json.JsonConvert.DeserializeObject<List<REEL_ONLINE_SINAV_RESPONSE>>(Tools.tojson(dt));
                    if (dscevap.Count == 0)
                    {
                        d.Basarili = false;
                        d.Sonuc = "Değerlendirme Yapılacak Öğrenci Cevabı Bulunamadı!";
                        return d;
                    }

                    cmd.CommandText = "select user_id, user_kod from REEL_KULLANICILAR with(nolock) where user_tip = 4";
                    cmd.Parameters.Clear();
                    da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    dt = new System.Data.DataTable();
                    da.Fill(dt);
                    dsuserid = Newtonsoft.Json.JsonConvert.DeserializeObject<List<REEL_KULLANICILAR>>(Tools.tojson(dt));


                    // Students placed in the current academic year. The left joins give 0 as the
                    // registration number and an empty guardian phone when those records are
                    // missing.
                    cmd.CommandText = @"select ogr_guid, ogr_tcno, ogr_adi, ogr_soyadi, ISNULL(ko_kayitnumarasi,0) AS ko_kayitnumarasi,isnull(veli_ceptelefonu,'')as veli_ceptelefonu from REEL_OGRENCILER with(nolock) 
inner join REEL_OKULSINIFDUZEYBILGILERI with(nolock) on ogrdzy_ogrenciguid = ogr_guid and ogrdzy_master=1 and ogrdzy_akademikyilkodu=@akademikyil
left join REEL_KAYITLI_OGRENCILER with(nolock) on ogr_guid = ko_ogrenciguid and ko_akademikyil = @akademikyil and ko_subekodu = ogrdzy_subekodu
left join REEL_VELI_BILGILERI with(nolock) on veli_guid=ogr_ogrencivelisi
";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(o.session.reelist.akademikyil));
                    da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    dt = new System.Data.DataTable();
                    da.Fill(dt);
                    dsogr = Newtonsoft.Json.JsonConvert.DeserializeObject<List<REEL_OGRENCILER>>(Tools.tojson(dt));

                    // Holds the correct answers. Rows are ordered by lesson order and then
                    // question number, and are later found by cvpms_guid.
                    cmd.CommandText = @"select cvpms_guid,cvpms_sdlguid,cvpms_soruno,cvpms_dogrucevap1,cvpms_dogrucevap2,cvpms_dogrucevap3 from REEL_MASTER_CEVAP_ANAHTARI with(nolock)
INNER JOIN REEL_SINAV_DERS_LISTESI with(nolock) on sdl_guid = cvpms_sdlguid
where cvpms_sinavguid = @sinavguid order by sdl_sirano,cvpms_soruno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    dt = new System.Data.DataTable();
                    da.Fill(dt);
                    dscvpms = Newtonsoft.Json.JsonConvert.DeserializeObject<List<REEL_MASTER_CEVAP_ANAHTARI>>(Tools.tojson(dt));

                    var derssonuc = dscvpms.GroupBy(x => new { x.cvpms_sdlguid }).ToList();

                    // Each group is one responding user, so each student's rows are produced once,
                    // however many responses that student has.
                    var dsgroupresponse = dscevap.GroupBy(x => new { x.response_userid }).ToList();

                    foreach (var ogr in dsgroupresponse)
                    {
                        // A user who is missing from the user list, or whose user_kod matches no
                        // student's ogr_tcno, is skipped and contributes no rows at all.
                        var userid = dsuserid.Find(x => x.user_id == ogr.Key.response_userid);
                        if (userid == null)
                        {
                            continue;
                        }
                        var ogrguid = dsogr.Find(x => x.ogr_tcno == userid.user_kod);
                        if (ogrguid == null)
                        {
                            continue;
                        }
                        // Every selected question produces a row for this student, including
                        // questions with no response, in the order of dssecilen.
                        foreach (var soru in dssecilen)
                        {
                            ANALIZ sonuc = new ANALIZ();
                            sonuc.anlz_ogrguid = ogrguid.ogr_guid;
                            sonuc.anlz_ogrtcno = ogrguid.ogr_tcno;
                            sonuc.anlz_ograd = ogrguid.ogr_adi;
                            sonuc.anlz_ogrsoyad = ogrguid.ogr_soyadi;

                            sonuc.cvpms_oturumadi = soru.cvpms_oturumadi;
                            sonuc.cvpms_oturumno = soru.cvpms_oturumno;
                            sonuc.anlz_soruno = soru.cvpms_soruno;
                            sonuc.anlz_dersadi = soru.cvpms_dersadi;
                            sonuc.anlz_konu = Tools.getstring(soru.cvpms_konu);
                            sonuc.anlz_ogrencino = ogrguid.ko_kayitnumarasi;
                            sonuc.anlz_ogrencisorumluveliceptel = Tools.getstring(ogrguid.veli_ceptelefonu);

                            var findsubeguid = dsOgrSinifSubeGuid.Find(x => x.ogrdzy_ogrenciguid == ogrguid.ogr_guid);
                            SINIFSUBEBILGILERI subebilgi = null;
                            if (findsubeguid != null)
                            {
                                subebilgi = dsSinifSubeBilgileri.Find(x => x.snfsube_guid == findsubeguid.ogrdzy_sinifsubeguid);
                            }
                            // If either the placement or the branch is not found, all four class
                            // fields become empty strings, so the JSON never carries nulls for
                            // them.
                            if (subebilgi == null || findsubeguid == null)
                            {
                                sonuc.anlz_odadi = string.Empty;
                                sonuc.anlz_snfadi = string.Empty;
                                sonuc.anlz_snfsubeadi = string.Empty;
                                sonuc.anlz_alanadi = string.Empty;
                            }
                            else
                            {
                                sonuc.anlz_odadi = Tools.getstring(subebilgi.od_adi);
                                sonuc.anlz_snfadi = Tools.getstring(subebilgi.snf_adi);
                                sonuc.anlz_snfsubeadi = Tools.getstring(subebilgi.snfsube_adi);
                                sonuc.anlz_alanadi = Tools.getstring(subebilgi.alan_adi);
                            }

                            REEL_MASTER_CEVAP_ANAHTARI cvp = dscvpms.Find(x => x.cvpms_guid == soru.cvpms_guid);
                            // The response is matched on both user and answer-key guid, and the
                            // first match wins.
                            REEL_ONLINE_SINAV_RESPONSE res = dscevap.Find(x => x.response_userid == ogr.Key.response_userid && x.response_cvpmsguid == soru.cvpms_guid);
                            if (res != null)
                            {
                                // An empty answer is BOS. Otherwise the answer is compared with
                                // the first correct answer, then with the second and third only
                                // when those hold text. The comparison uses string equality, which
                                // is case-sensitive: with keys "B" and "D", a response of "d" is
                                // classified YANLIS.
                                if (string.IsNullOrEmpty(res.response_cevap))
                                {
                                    sonuc.anlz_tip = ENUM.SORUANALIZI.BOS;
                                    sonuc.anlz_cvpmsguid = soru.cvpms_guid;
                                    sonuc.anlz_usercevap = "";
                                }
                                else if (res.response_cevap == cvp.cvpms_dogrucevap1)
                                {
                                    sonuc.anlz_tip = ENUM.SORUANALIZI.DOGRU;
                                    sonuc.anlz_cvpmsguid = soru.cvpms_guid;
                                    sonuc.anlz_usercevap = res.response_cevap;
                                }
                                else if (Tools.getstring(cvp.cvpms_dogrucevap2).Length > 0 && res.response_cevap == cvp.cvpms_dogrucevap2)
                                {
                                    sonuc.anlz_tip = ENUM.SORUANALIZI.DOGRU;
                                    sonuc.anlz_cvpmsguid = soru.cvpms_guid;
                                    sonuc.anlz_usercevap = res.response_cevap;
                                }
                                else if (Tools.getstring(cvp.cvpms_dogrucevap3).Length > 0 && res.response_cevap == cvp.cvpms_dogrucevap3)
                                {
                                    sonuc.anlz_tip = ENUM.SORUANALIZI.DOGRU;
                                    sonuc.anlz_cvpmsguid = soru.cvpms_guid;
                                    sonuc.anlz_usercevap = res.response_cevap;
                                }
                                else
                                {
                                    sonuc.anlz_tip = ENUM.SORUANALIZI.YANLIS;
                                    sonuc.anlz_cvpmsguid = soru.cvpms_guid;
                                    sonuc.anlz_usercevap = res.response_cevap;
                                }
                            }
                            else
                            {
                                // With no response row, the question's session is found by its
                                // session number. The student is then checked for any response at
                                // all in that session.
                                var oturum = dsOturumlar.Find(x => x.oturumno == soru.cvpms_oturumno);

                                var findres = dscevap.FindAll(x => x.response_userid == ogr.Key.response_userid && x.response_oturumguid == oturum.oturumguid);
                                if (findres.Count == 0)
                                {
                                    // A student with no response in the whole session is still
                                    // classified BOS. Only the answer text "OTURUMA KATILMADI"
                                    // distinguishes this case from a blank left within an attended
                                    // session.
                                    sonuc.anlz_tip = ENUM.SORUANALIZI.BOS;
                                    sonuc.anlz_cvpmsguid = soru.cvpms_guid;
                                    sonuc.anlz_usercevap = "OTURUMA KATILMADI";
                                }
                                else
                                {
                                    sonuc.anlz_tip = ENUM.SORUANALIZI.BOS;
                                    sonuc.anlz_cvpmsguid = soru.cvpms_guid;
                                    sonuc.anlz_usercevap = "";
                                }
                            }

                            dsall.Add(sonuc);
                        }

                    }
                }

                // Filtering happens after all rows are built, and keeps the classified order. For
                // example, dsanaliz=[YANLIS] keeps only wrong answers, and dsanaliz=[BOS] keeps
                // both kinds of blank.
                List<ANALIZ> dssonuc = dsall.Where(x => dsanaliz.Any(s => x.anlz_tip.Equals(s))).ToList();

                d.Basarili = true;
                d.Sonuc = Tools.tojson(dssonuc);
            }
            catch (Exception ex)
            {
                // The exception text is returned the same way as in CevapAnahtariListeleLokal, so
                // a caller sees failures from both methods in the same form.
                d.Basarili = false;
                d.Sonuc = ex.ToString();
                return d;
            }
            return d;
        }
    }
}
