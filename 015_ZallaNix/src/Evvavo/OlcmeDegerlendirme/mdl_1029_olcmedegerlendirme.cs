/*
 * Backs exam registration and answer scoring. Most operations come as a pair: a dispatcher reads
 * the session's localdencalis flag and either calls its Local twin or forwards to an apievvavo
 * endpoint through StaticClasses.GetApiSonuc2. Each Local method opens its own connection,
 * switches to o.session.masterdb and drives one reused SqlCommand through stored procedures,
 * scalar functions or inline SQL. Results come back in DefaultReturn as the Basarili flag and the
 * Sonuc text. Registration checks capacity and the ID number, claims a room, writes student,
 * school and parent rows and mails a confirmation. Scoring writes per-question outcomes that later
 * checks and deletes act on.
 */
using ReelClassLibrary;
using ZallaNix.OrtakTanimlar;
using ZallaNix.OutSource;
using DalleDex.Evvavo.OlcmeDegerlendirme;
using TeldaRia;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;

namespace ZallaNix.Evvavo.OlcmeDegerlendirme
{
    /// <summary>
    /// Model for the measurement and evaluation screens. It keeps no fields of its own, so every
    /// method rebuilds its connection and command from o and session on each call. Calls depend on
    /// one another only through the rows they leave in the database. For example, the scoring rows
    /// written by SinavSonucDegerlendirmesilocal are what SinavSonucKontrollocal looks for and what
    /// DegerlendirmeSillocal removes.
    /// </summary>
    public class mdl_1029_olcmedegerlendirme : BaseModel
    {
        /// <summary>
        /// Passes the Oturum and SessionUser straight to BaseModel and adds nothing. The o and
        /// session members read by every method below come from that base.
        /// </summary>
        public mdl_1029_olcmedegerlendirme(Utilities.Oturum o, Utilities.SessionUser session) : base(o, session)
        {

        }

        /// <summary>
        /// Okul Listesini Getirir
        /// </summary>
        /// <returns></returns>
        public DefaultReturn OkulList()
        {
            // Dispatcher pattern shared by the public methods below. When o.session.localdencalis
            // converts to true through Tools.getbool, the work runs directly against SQL Server.
            // Otherwise the named apievvavo endpoint is called with a new empty string list, and
            // its DefaultReturn is handed back unchanged.
            DefaultReturn veri = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                // Local path; OkulListLocal shows how rows, an empty result and errors are turned
                // into the returned DefaultReturn.
                veri = OkulListLocal();
            }
            else
            {
                // The relative endpoint path is appended to session.apipath with no separator, so
                // apipath must already end with a slash for the address to be well formed. The
                // type name is passed as the last argument.
                veri = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/OlcmeDegerlendirme/OkulListesi", new List<string>(), session, this.GetType().Name);
            }
            return veri;
        }
        /// <summary>
        /// Returns the school list from evvavosp_okullistesi, which takes no parameters. Most Local
        /// methods follow this template. Open a connection from o.connectionstring and call
        /// ChangeDatabase to o.session.masterdb, so unqualified object names resolve there. Run the
        /// command and fill a DataTable. When at least one row came back, set Basarili true and
        /// Sonuc to the JSON of that table; when none did, set Basarili false and Sonuc to the
        /// no-data message.
        /// </summary>
        public DefaultReturn OkulListLocal()
        {
            DefaultReturn veri = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    // ChangeDatabase must come after Open, because it needs a live connection.
                    // Every query below then runs in the session's master database, whatever
                    // database the connection string names.
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    // A CommandTimeout of 0 makes ADO.NET wait for the procedure indefinitely,
                    // instead of failing after the default 30 seconds.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec evvavosp_okullistesi";
                    cmd.Parameters.Clear();
                    // The connection is already open, so Fill uses it and leaves it open. Only the
                    // first result set returned by the procedure lands in dt_veri.
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt_veri = new DataTable();
                    adp.Fill(dt_veri);
                    // An empty result is reported as a failure, not as an empty JSON array. A
                    // caller seeing Basarili false therefore has to tell "no rows" from "error" by
                    // the Sonuc text.
                    if (dt_veri.Rows.Count != 0)
                    {
                        veri.Basarili = true;
                        // Sonuc carries the whole table as the text produced by Tools.tojson, one
                        // entry per returned row.
                        veri.Sonuc = Tools.tojson(dt_veri);
                    }
                    else
                    {
                        veri.Basarili = false;
                        veri.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    // Close is explicit, but the using block disposes the connection in any case,
                    // including when an exception leaves the block early.
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() includes the exception type, message and stack trace. The caller
                // receives the full text in Sonuc, with Basarili false.
                veri.Sonuc = ex.ToString();
                veri.Basarili = false;
            }
            return veri;
        }

        /// <summary>
        /// Sınıf Düzey Listesini Getirir
        /// </summary>
        /// <returns></returns>
        public DefaultReturn SinifDuzeyList(int sinavbasvurutipi)
        {
            // Same local/remote split as OkulList. On the local path sinavbasvurutipi reaches the
            // procedure as @tip.
            DefaultReturn veri = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                veri = SinifDuzeyListLocal(sinavbasvurutipi);
            }
            else
            {
                veri = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/OlcmeDegerlendirme/SinifDuzeyListesi", new List<string>(), session, this.GetType().Name);
            }
            return veri;
        }
        public DefaultReturn SinifDuzeyListLocal(int sinavbasvurutipi)
        {
            DefaultReturn veri = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec evvavosp_sinifduzuylistesi @tip";
                    cmd.Parameters.Clear();
                    // AddWithValue infers the SQL type from the CLR value, so @tip is sent as an
                    // int. Any value, including 0 or a negative number, is passed through
                    // unchecked.
                    cmd.Parameters.AddWithValue("@tip", sinavbasvurutipi);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt_veri = new DataTable();
                    adp.Fill(dt_veri);
                    if (dt_veri.Rows.Count != 0)
                    {
                        veri.Basarili = true;
                        veri.Sonuc = Tools.tojson(dt_veri);
                    }
                    else
                    {
                        veri.Basarili = false;
                        veri.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                veri.Sonuc = ex.ToString();
                veri.Basarili = false;
            }
            return veri;
        }

        /// <summary>
        /// TC Kimlik No Kontrolü
        /// </summary>
        /// <param name="tcKimlikNo"></param>
        /// <returns></returns>
        public static bool TcDogrulaV2(string tcKimlikNo)
        {
            // Returns true only for an 11-character string whose last two digits equal two check
            // digits computed from its first nine. Any other length returns false without parsing.
            // A null argument throws at Trim, and a non-numeric 11-character string throws from
            // Convert.ToInt64. The caller in this class runs inside a try, so such input ends as
            // an exception message rather than false.
            bool durum = false;

            // The length test uses the trimmed text, but the conversion below uses the original
            // string.
            if (tcKimlikNo.Trim().Length == 11)
            {
                long c1, c3;
                long tcNo = Convert.ToInt64(tcKimlikNo);
                // Integer division by 100 drops the last two digits, the check digits. For
                // 12345678950, c1 and c3 both become 123456789. c1 is then consumed digit by
                // digit, while c3 is kept to rebuild the number at the end.
                c1 = tcNo / 100;
                c3 = tcNo / 100;
                long d8, d7, d6, d5, d4, d3, d2, d1, d0;

                // Peels the nine leading digits off from the right: d0 is the ninth digit and d8
                // the first. For 123456789 this gives d0=9, d1=8, d2=7, d3=6, d4=5, d5=4, d6=3,
                // d7=2 and d8=1.
                d0 = c1 % 10;
                c1 /= 10;
                d1 = c1 % 10;
                c1 /= 10;
                d2 = c1 % 10;
                c1 /= 10;
                d3 = c1 % 10;
                c1 /= 10;
                d4 = c1 % 10;
                c1 /= 10;
                d5 = c1 % 10;
                c1 /= 10;
                d6 = c1 % 10;
                c1 /= 10;
                d7 = c1 % 10;
                c1 /= 10;
                d8 = c1 % 10;
                c1 /= 10;

                // First check digit. The d0, d2, d4, d6, d8 group is weighted by 3 and the d1, d3,
                // d5, d7 group by 1, and the sum is taken mod 10. Subtracting from 10 and taking
                // mod 10 again turns a remainder of 0 into 0 rather than 10. Example:
                // (9+7+5+3+1)*3 + (8+6+4+2) = 95, 95 % 10 = 5, and (10-5) % 10 = 5.
                long c2 = (((d0 + d2 + d4 + d6 + d8) * 3) + (d1 + d3 + d5 + d7)) % 10;
                c2 = (10 - c2) % 10;


                // Second check digit. The weighting is swapped, and the first check digit joins
                // the group weighted by 3. Example: (8+6+4+2+5)*3 + (9+7+5+3+1) = 100, 100 % 10 =
                // 0, and (10-0) % 10 = 0.
                long c4 = ((d1 + d3 + d5 + d7 + c2) * 3 + (d0 + d2 + d4 + d6 + d8)) % 10;
                c4 = (10 - c4) % 10;

                // Rebuilds the expected number as the nine-digit prefix followed by both check
                // digits, then compares it with the parsed value. Example: 123456789*100 + 5*10 +
                // 0 = 12345678950, so that input passes while 12345678951 fails.
                durum = c3 * 100 + c2 * 10 + c4 == tcNo;
            }
            return durum;
        }

        /// <summary>
        /// Sınav A Katılım Formu Kaydet
        /// </summary>
        /// <returns></returns>
        public DefaultReturn SinavKatilimFormuKaydet(SinavKatilimFormuBaseClass parameters)
        {
            // Dispatcher for registration. The local path is the long validate-then-insert
            // sequence in SinavKatilimFormuKaydetLocal; the remote path calls the
            // SinavGirisFormuKaydet endpoint.
            DefaultReturn veri = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                veri = SinavKatilimFormuKaydetLocal(parameters);
            }
            else
            {
                veri = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/OlcmeDegerlendirme/SinavGirisFormuKaydet", new List<string>(), session, this.GetType().Name);
            }
            return veri;
        }

        /// <summary>
        /// Registers one applicant. The checks run in a fixed order and each failure returns at
        /// once: session capacity, ID number validity, phone lengths, an earlier application with
        /// the same ID, then room assignment. Only after a room is claimed are the student,
        /// school-level and parent rows inserted and the confirmation mail sent. Every statement
        /// reuses one SqlCommand, so each step clears and rebuilds its parameters before running;
        /// leaving out a Clear would carry old parameters into the next statement.
        /// </summary>
        public DefaultReturn SinavKatilimFormuKaydetLocal(SinavKatilimFormuBaseClass parameters)
        {
            DefaultReturn veri = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    // The three table wrappers are bound to cmd when constructed, and each later
                    // Insert(cmd) runs on this connection. No transaction wraps the inserts. When
                    // a later insert fails and the method returns, the rows already written stay
                    // in place.
                    REEL_SINAVA_BASVURAN_OGRENCILER tbl_ogrenci = new REEL_SINAVA_BASVURAN_OGRENCILER(cmd);
                    REEL_SINAVA_BASVURAN_OGRENCI_OKULSINIFDUZEYBILGILERI tbl_ogrenci_okul = new REEL_SINAVA_BASVURAN_OGRENCI_OKULSINIFDUZEYBILGILERI(cmd);
                    REEL_SINAVA_BASVURAN_VELI_BILGILERI tbl_veli = new REEL_SINAVA_BASVURAN_VELI_BILGILERI(cmd);

                    //Seans Kontrolü


                    string derslikguid = "";


                    // Validated up front, before the capacity check. A non-numeric ID therefore
                    // throws here, and the outer catch returns the exception text even when the
                    // session is full.
                    bool tckontrol = TcDogrulaV2(parameters.tc);
                    // The capacity procedure gives the first answer on its own. Its first row's
                    // Sonuc and Basarili columns are copied into veri, and when Basarili is false
                    // that message goes back to the user unchanged.
                    cmd.CommandText = "exec evvavo_iks_sinav_basvuru_kontrolu @seans,@location,@sinifduzeyi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seans", Tools.getstring(parameters.seans));
                    cmd.Parameters.AddWithValue("@location", Tools.getguid(parameters.locationguid));
                    // Here sinif is converted with Tools.getguid, but the room and
                    // pre-registration checks below receive it as a plain string. Both must
                    // describe the same class level.
                    cmd.Parameters.AddWithValue("@sinifduzeyi", Tools.getguid(parameters.sinif));

                    DataTable dtseanssayisi = new DataTable();
                    SqlDataAdapter adpseanssayisi = new SqlDataAdapter(cmd);
                    adpseanssayisi.Fill(dtseanssayisi);

                    // Rows[0] assumes the procedure returned a row. An empty result throws
                    // IndexOutOfRangeException, which the outer catch reports as a failure with
                    // the exception text.
                    veri.Sonuc = Tools.getstring(dtseanssayisi.Rows[0]["Sonuc"]);
                    veri.Basarili = Tools.getbool(dtseanssayisi.Rows[0]["Basarili"]);
                    if (!veri.Basarili)
                    {
                        return veri;
                    }
                    else
                    {
                        // A bad ID is reported only after the capacity check passed. A full
                        // session therefore shows its capacity message first, even for an invalid
                        // ID.
                        if (!tckontrol)
                        {
                            veri.Basarili = false;
                            veri.Sonuc = "Girmiş Olduğunuz TC Kimlik No Hatalı ...";
                            return veri;
                        }
                        else
                        {
                            if (parameters.tc.Trim().Length != 11)
                            {
                                veri.Basarili = false;
                                veri.Sonuc = "Girmiş Olduğunuz TC Kimlik No Hatalı ...";
                                return veri;
                            }
                            else
                            {
                                //Telefon No Uzunluk Kontrolü
                                if (parameters.velitel.Length < 10 || parameters.ceptelefonu.Length < 10)
                                {
                                    // Reached when either phone string is shorter than 10
                                    // characters. Only the length is tested, so any 10-character
                                    // value passes. A null phone throws in the condition and ends
                                    // in the outer catch.
                                    veri.Basarili = false;
                                    veri.Sonuc = "Girmiş Olduğunuz Tel No Bilgileri Hatalı ...";
                                    return veri;
                                }
                                else
                                {
                                    // evvavofn_ogrencisinavbasvurukontrol takes this ID,
                                    // application type and session, and returns a number. Any
                                    // value above zero blocks a second registration. The result
                                    // goes through Tools.Tamsayi and is compared only with > 0.
                                    cmd.CommandText = "select dbo.evvavofn_ogrencisinavbasvurukontrol(@tcno,@basvurutipi,@seans)";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@tcno", parameters.tc);
                                    cmd.Parameters.AddWithValue("@basvurutipi", Tools.Tamsayi(parameters.sinavbasvurutipi));
                                    cmd.Parameters.AddWithValue("@seans", Tools.getstring(parameters.seans));
                                    int ogrencibasvurukontrolsonucu = Tools.Tamsayi(cmd.ExecuteScalar());

                                    if (ogrencibasvurukontrolsonucu > 0)
                                    {
                                        veri.Basarili = false;
                                        veri.Sonuc = "Girmiş Olduğunuz TC Kimlik No İle Daha Önce Başvuru Yapılmıştır ...";
                                        return veri;
                                    }
                                    else
                                    {
                                        //Seans Formatı Kontrolleri
                                        cmd.CommandText = "((SELECT RIGHT('0'+CAST(DATEPART(hour, @seans) as varchar(2)),2) + ':' + RIGHT('0' + CAST(DATEPART(minute, @seans) as varchar(2)), 2)))";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@seans", Tools.getstring(parameters.seans));
                                        // The server normalises seans to a two-digit HH:mm string.
                                        // For a value it reads as 9:05, DATEPART gives 9 and 5;
                                        // RIGHT('0'+'9', 2) gives '09' and RIGHT('0'+'5', 2) gives
                                        // '05', so the result is '09:05'. A value the server
                                        // cannot read as a time raises a SQL error, which the
                                        // outer handler catches.
                                        string seans = Tools.getstring(cmd.ExecuteScalar());


                                        // evvavosp_otoderslikatama returns candidate rooms for
                                        // this class level, normalised session and location. The
                                        // loop below tries them in the order returned and claims
                                        // the first one whose pre-registration check passes.
                                        cmd.CommandText = "exec evvavosp_otoderslikatama @sinavguid,@seans,@locationguid";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@sinavguid", Tools.getstring(parameters.sinif));
                                        // Only the room procedure receives the normalised HH:mm
                                        // value. The pre-registration check and the control-table
                                        // insert below get the raw seans string.
                                        cmd.Parameters.AddWithValue("@seans", seans);
                                        cmd.Parameters.AddWithValue("@locationguid", Tools.getstring(parameters.locationguid));

                                        DataTable dtotoderslikatama = new DataTable();
                                        SqlDataAdapter adptoderslikatama = new SqlDataAdapter(cmd);
                                        adptoderslikatama.Fill(dtotoderslikatama);


                                        // With no candidate rows the loop never runs and the
                                        // method falls through. It then returns veri as the
                                        // capacity check left it, Basarili and Sonuc included.
                                        if (dtotoderslikatama.Rows.Count > 0)
                                        {
                                            for (int i = 0; i < dtotoderslikatama.Rows.Count; i++)
                                            {
                                                // For each candidate room,
                                                // evvavofn_sinavonkayitkontrol takes the room, exam
                                                // and raw session, and its result decides the
                                                // branch. True claims this room and finishes the
                                                // registration. False stores the "session full"
                                                // message and moves on to the next room, so that
                                                // message remains only when every room fails.
                                                cmd.CommandText = "select dbo.evvavofn_sinavonkayitkontrol(@derslik,@sinav,@seans)";
                                                cmd.Parameters.Clear();
                                                cmd.Parameters.AddWithValue("@derslik", Tools.getstring(dtotoderslikatama.Rows[i]["derslikguid"]));
                                                cmd.Parameters.AddWithValue("@sinav", Tools.getstring(parameters.sinif));
                                                cmd.Parameters.AddWithValue("@seans", Tools.getstring(parameters.seans));
                                                bool onkayitkontrolsonuc = Tools.getbool(cmd.ExecuteScalar());


                                                if (onkayitkontrolsonuc)
                                                {
                                                    //Derslik Kontrol Tablosuna Atama yap

                                                    cmd.CommandText = "insert into DERSLIK_KONTROL_TABLE (derslik, sinavguid,seans,derslikguid) values (dbo.evvavofn_1041_derslikismi(@derslikguid),@sinavguid,@seans,@derslikguid)";
                                                    // Records the claimed room in DERSLIK_KONTROL_TABLE
                                                    // before any applicant row exists: its name from
                                                    // evvavofn_1041_derslikismi, the exam and the raw
                                                    // session. If a later insert fails, this claim row
                                                    // is still left behind.
                                                    cmd.Parameters.Clear();
                                                    cmd.Parameters.AddWithValue("@derslikguid", Tools.getstring(dtotoderslikatama.Rows[i]["derslikguid"]));
                                                    cmd.Parameters.AddWithValue("@sinavguid", Tools.getstring(parameters.sinif));
                                                    cmd.Parameters.AddWithValue("@seans", Tools.getstring(parameters.seans));
                                                    cmd.ExecuteNonQuery();
                                                    // The room id is taken from the current candidate
                                                    // row, the same value just written to the control
                                                    // table.
                                                    derslikguid = Tools.getstring(dtotoderslikatama.Rows[i]["derslikguid"]);

                                                    // new Guid throws FormatException when the room id
                                                    // is not a GUID string. The outer catch then reports
                                                    // the failure after the control-table row has
                                                    // already been written.
                                                    Guid sinifduzeyikodu = new Guid(derslikguid);


                                                    // A fresh student GUID is created for each
                                                    // registration. It links the school-level row
                                                    // through ogrenciguid and the parent row through
                                                    // veli_ogrenciguid.
                                                    tbl_ogrenci.ogr_guid = Guid.NewGuid();
                                                    tbl_ogrenci.ogr_adi = Tools.getstring(parameters.adi);
                                                    tbl_ogrenci.ogr_soyadi = Tools.getstring(parameters.soyadi);
                                                    tbl_ogrenci.ogr_tcno = Tools.getstring(parameters.tc);
                                                    tbl_ogrenci.ogr_ceptelefonu = Tools.getstring(parameters.ceptelefonu);
                                                    tbl_ogrenci.ogr_cinsiyet = Tools.Tamsayi(parameters.cinsiyet);
                                                    tbl_ogrenci.ogr_il = Tools.getstring(parameters.il);
                                                    tbl_ogrenci.ogr_adres = Tools.getstring(parameters.adres);
                                                    // Creation and last-update times are both taken from
                                                    // the web server's local clock, not the database
                                                    // server's.
                                                    tbl_ogrenci.ogr_createdate = Tools.getdate(System.DateTime.Now);
                                                    tbl_ogrenci.ogr_lastupdate = Tools.getdate(System.DateTime.Now);
                                                    tbl_ogrenci.ogr_seans = parameters.seans;
                                                    tbl_ogrenci.ogr_locationguid = parameters.locationguid;
                                                    tbl_ogrenci.ogr_email = Tools.getstring(parameters.email);
                                                    tbl_ogrenci.ogr_derslikguid = Tools.getguid(Guid.Empty);
                                                    tbl_ogrenci.ogr_sinavbasvurutipi = Tools.Tamsayi(parameters.sinavbasvurutipi);
                                                    // Only the date part of the birth date is stored;
                                                    // .Date drops the time component.
                                                    tbl_ogrenci.ogr_dogumtarihi = Tools.getdate(parameters.ogr_dogumtarihi).Date;
                                                    tbl_ogrenci.ogr_lgsyuzdelikdilim = Tools.getdeci(parameters.yuzdelikdilim);

                                                    // Insert returns its own DefaultReturn. On failure,
                                                    // Sonuc is replaced with the wrapper's hatamesaji,
                                                    // so the user sees the table's error text.
                                                    veri = tbl_ogrenci.Insert(cmd);

                                                    if (!veri.Basarili)
                                                    {
                                                        veri.Sonuc = tbl_ogrenci.hatamesaji;
                                                        return veri;
                                                    }

                                                    tbl_ogrenci_okul.guid = Guid.NewGuid();
                                                    // The target school id is an int taken directly from
                                                    // the form; the class level goes into sinifduzeykodu
                                                    // as text.
                                                    tbl_ogrenci_okul.gelecegiokulid = Tools.Tamsayi(parameters.okul);
                                                    tbl_ogrenci_okul.sinifduzeykodu = Tools.getstring(parameters.sinif);
                                                    tbl_ogrenci_okul.ogrenciguid = tbl_ogrenci.ogr_guid;
                                                    tbl_ogrenci_okul.createdate = Tools.getdate(DateTime.Now);
                                                    tbl_ogrenci_okul.lastupdate = Tools.getdate(DateTime.Now);
                                                    // The branch code and academic year come from the
                                                    // current session, not from the form. The same form
                                                    // submitted under different sessions can therefore
                                                    // land in different branches or years.
                                                    tbl_ogrenci_okul.subekodu = Tools.getstring(session.evvavo.subekodu);
                                                    tbl_ogrenci_okul.akademikyilkodu = Tools.getstring(session.evvavo.akademikyil);
                                                    tbl_ogrenci_okul.sinavtipi = Tools.getstring(parameters.sinavtipi);

                                                    veri = tbl_ogrenci_okul.Insert(cmd);

                                                    if (!veri.Basarili)
                                                    {
                                                        veri.Sonuc = tbl_ogrenci_okul.hatamesaji;
                                                        return veri;
                                                    }

                                                    // The parent row gets its own new GUID and points
                                                    // back to the student through veli_ogrenciguid. Its
                                                    // mobile number is the velitel value already
                                                    // length-checked above.
                                                    tbl_veli.veli_guid = Guid.NewGuid();
                                                    tbl_veli.veli_adi = Tools.getstring(parameters.veliadi);
                                                    tbl_veli.veli_soyadi = Tools.getstring(parameters.velisoyadi);
                                                    tbl_veli.veli_ceptelefonu = Tools.getstring(parameters.velitel);
                                                    tbl_veli.veli_ogrenciguid = tbl_ogrenci.ogr_guid;
                                                    tbl_veli.veli_createdate = Tools.getdate(System.DateTime.Now);
                                                    tbl_veli.veli_lastupdate = Tools.getdate(System.DateTime.Now);

                                                    // The parent insert is the last database write. Its
                                                    // result stays in veri through the mail step, and
                                                    // its Basarili is what the method finally returns.
                                                    veri = tbl_veli.Insert(cmd);
                                                    if (!veri.Basarili)
                                                    {
                                                        veri.Sonuc = tbl_veli.hatamesaji;
                                                        return veri;
                                                    }


                                                    //Mail Gonderilecek
                                                    int mailport = 587;
                                                    // Mail connection settings are set inline: port 587
                                                    // above, and SSL switched off a few lines below.
                                                    string mailsmtp = "mail.sinavkayit.example";
                                                    string mailhesabi = "info@sinavkayit.example";
                                                    string mailfrom = "info@sinavkayit.example";
                                                    string mailpassword = "<smtp-password>";
                                                    // The mail body is the scalar that
                                                    // reelsp_mailbilgilendirme returns for this ID and
                                                    // application type. SinavGirisBelgesiLocal shows the
                                                    // same procedure's output as the entry document, so
                                                    // the mail and the screen share their content.
                                                    cmd.CommandText = "exec reelsp_mailbilgilendirme @tc,@tip";
                                                    cmd.Parameters.Clear();
                                                    cmd.Parameters.AddWithValue("@tc", Tools.getstring(parameters.tc));
                                                    cmd.Parameters.AddWithValue("@tip", Tools.Tamsayi(parameters.sinavbasvurutipi));
                                                    string bodymessage = Tools.getstring(cmd.ExecuteScalar());
                                                    bool mailssl = false;


                                                    MailMessage objMessage = new System.Net.Mail.MailMessage();
                                                    // An empty or malformed address throws from To.Add.
                                                    // That call sits outside the send try, so the
                                                    // exception reaches the outer catch after all rows
                                                    // were inserted, and the user sees a failure for a
                                                    // stored registration.
                                                    objMessage.To.Add(Tools.getstring(parameters.email));
                                                    objMessage.IsBodyHtml = true;
                                                    objMessage.Body = bodymessage;
                                                    // A fixed HTML footer with a link is appended after
                                                    // the procedure's body, which is why IsBodyHtml is
                                                    // set.
                                                    objMessage.Body += "<br><br>Bu Mail Sinav Kayit Sistemi Tarafından Gonderilmistir ...<br><br><a href='http://www.sinavkayit.example'>Sinav Kayit Sistemi</a>";
                                                    // Application type 0 gets one subject line; every
                                                    // other value gets the IKS subject.
                                                    if (parameters.sinavbasvurutipi == 0)
                                                    {
                                                        objMessage.Subject = "Ornek Koleji Sınav Kaydı";
                                                    }
                                                    else
                                                    {
                                                        objMessage.Subject = "IKS Sınav Kaydı";
                                                    }
                                                    objMessage.From = new System.Net.Mail.MailAddress(mailfrom);

                                                    // The SmtpClient is created per registration with
                                                    // basic credentials and network delivery.
                                                    SmtpClient client = new SmtpClient(mailsmtp, mailport);
                                                    // Credentials 

                                                    NetworkCredential basicauthenticationinfo = new NetworkCredential(mailhesabi, mailpassword);
                                                    client.Credentials = basicauthenticationinfo;
                                                    client.DeliveryMethod = SmtpDeliveryMethod.Network;
                                                    client.EnableSsl = mailssl;

                                                    // Send failures are swallowed, so a registration
                                                    // whose mail could not be delivered still reports
                                                    // success.
                                                    try
                                                    {
                                                        client.Send(objMessage);
                                                    }
                                                    catch (Exception)
                                                    {
                                                    }

                                                    // Basarili still holds the parent insert's true
                                                    // result; only the message changes. The return ends
                                                    // the room loop after the first claimed room.
                                                    veri.Sonuc = "Kaydınız Tamamlanmıştır ...";
                                                    return veri;
                                                }
                                                else
                                                {
                                                    // A failed room check does not end the loop; the
                                                    // next candidate is tried. This message is what
                                                    // remains when no room succeeds.
                                                    veri.Sonuc = "Seans Dolduğundan Dolayı Farklı Bir Seans Seçmelisiniz ...";
                                                    veri.Basarili = false;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                veri.Sonuc = ex.ToString();
                veri.Basarili = false;
            }
            return veri;
        }

        /// <summary>
        /// Form payload shared by registration and update. tc must pass TcDogrulaV2, and both phone
        /// fields need at least 10 characters before registration writes anything. sinif is read
        /// both as a GUID and as text.
        /// </summary>
        public class SinavKatilimFormuBaseClass
        {
            public string ogr_guid { get; set; }
            /// <summary>
            /// National ID as text. Registration requires exactly 11 trimmed digits that pass the
            /// check-digit test, and uses it for the duplicate-application check and the mail
            /// lookup.
            /// </summary>
            public string tc { get; set; }
            public string adi { get; set; }
            public string soyadi { get; set; }
            /// <summary>
            /// Applicant's mobile number; must be at least 10 characters long for registration to
            /// continue.
            /// </summary>
            public string ceptelefonu { get; set; }
            public int cinsiyet { get; set; }
            public string il { get; set; }
            /// <summary>
            /// Target school id; stored on the school-level row on registration and sent as text on
            /// update.
            /// </summary>
            public int okul { get; set; }
            public string sinif { get; set; }
            public DateTime sinavtarihi { get; set; }
            public string adres { get; set; }
            public string veliadi { get; set; }
            public string velisoyadi { get; set; }
            /// <summary>
            /// Parent's mobile number, with the same 10-character minimum as ceptelefonu.
            /// </summary>
            public string velitel { get; set; }
            /// <summary>
            /// Session time as text. The server must be able to read it as a time for the HH:mm
            /// normalisation to work.
            /// </summary>
            public string seans { get; set; }
            public string email { get; set; }
            /// <summary>
            /// Exam location. It is converted with Tools.getguid for the capacity check and sent as
            /// text to the room procedure.
            /// </summary>
            public Guid locationguid { get; set; }
            public string sinavtipi { get; set; }
            /// <summary>
            /// A value of 0 selects the first mail subject. The value also goes to the
            /// duplicate-application check and the mail-body procedure, and is stored on the
            /// student.
            /// </summary>
            public int sinavbasvurutipi { get; set; }
            public DateTime ogr_dogumtarihi { get; set; }
            /// <summary>
            /// Nullable. Registration stores it through Tools.getdeci, and the update sends it
            /// through Tools.Tamsayi.
            /// </summary>
            public decimal? yuzdelikdilim { get; set; }
        }

        /// <summary>
        /// Seans Listesi
        /// </summary>
        /// <param name="sinavguid"></param>
        /// <param name="locationguidi"></param>
        /// <returns></returns>
        public DefaultReturn SeansList(Guid sinavguid, Guid locationguidi)
        {
            // On the local path both GUIDs reach evvavosp_sinavseanslist.
            DefaultReturn veri = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                veri = SeansListLocal(sinavguid, locationguidi);
            }
            else
            {
                veri = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/OlcmeDegerlendirme/SeansListesi", new List<string>(), session, this.GetType().Name);
            }
            return veri;
        }
        /// <summary>
        /// Lists sessions for one exam at one location through evvavosp_sinavseanslist. The GUIDs
        /// are sent as uniqueidentifier parameters. An exam or location without sessions yields
        /// Basarili false with the no-data message.
        /// </summary>
        public DefaultReturn SeansListLocal(Guid sinavguid, Guid locationguidi)
        {
            DefaultReturn veri = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec evvavosp_sinavseanslist @sinavguid, @locationguid";
                    cmd.Parameters.Clear();
                    // Guid.Empty is sent as is; the procedure decides what it matches.
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    cmd.Parameters.AddWithValue("@locationguid", locationguidi);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt_veri = new DataTable();
                    adp.Fill(dt_veri);
                    if (dt_veri.Rows.Count != 0)
                    {
                        veri.Basarili = true;
                        veri.Sonuc = Tools.tojson(dt_veri);
                    }
                    else
                    {
                        veri.Basarili = false;
                        veri.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                veri.Sonuc = ex.ToString();
                veri.Basarili = false;
            }
            return veri;
        }

        /// <summary>
        /// Sınav Location Listesi
        /// </summary>
        /// <param name="sinavguid"></param>
        /// <returns></returns>
        public DefaultReturn SinavLocationList(Guid sinavguid)
        {
            // On the local path the exam GUID reaches evvavosp_sinavlocation.
            DefaultReturn veri = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                veri = SinavLocationListlocal(sinavguid);
            }
            else
            {
                veri = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/OlcmeDegerlendirme/SinavLocationList", new List<string>(), session, this.GetType().Name);
            }
            return veri;
        }
        /// <summary>
        /// Lists the locations of one exam through evvavosp_sinavlocation, using the same
        /// empty-result and error shape as OkulListLocal.
        /// </summary>
        public DefaultReturn SinavLocationListlocal(Guid sinavguid)
        {
            DefaultReturn veri = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec evvavosp_sinavlocation @sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt_veri = new DataTable();
                    adp.Fill(dt_veri);
                    if (dt_veri.Rows.Count != 0)
                    {
                        veri.Basarili = true;
                        veri.Sonuc = Tools.tojson(dt_veri);
                    }
                    else
                    {
                        veri.Basarili = false;
                        veri.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                veri.Sonuc = ex.ToString();
                veri.Basarili = false;
            }
            return veri;
        }

        /// <summary>
        /// Sınav Giriş Ogrenci Kontrol Bilgi Giriş Ekranı Pupup Uyarı
        /// </summary>
        /// <param name="tcno"></param>
        /// <returns></returns>
        public DefaultReturn SinavGirisOgrenciKontrol(string tcno)
        {
            // Dispatcher for the popup check. The local path also needs the academic year from
            // o.session.evvavo.
            DefaultReturn veri = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                veri = SinavGirisOgrenciKontrolLocal(tcno);
            }
            else
            {
                veri = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/OlcmeDegerlendirme/SinavLocationList", new List<string>(), session, this.GetType().Name);
            }
            return veri;
        }
        /// <summary>
        /// Asks evvavosp_ogrencikontrol which popup to show for the session's academic year and
        /// this ID. The first row's popupmesaj and popuptip go into a SINAVGIRIS, which is
        /// serialised to JSON in Sonuc. Basarili comes from the row's own Basarili column, so a
        /// true flag can arrive together with a popup. With no row, Rows[0] throws and the outer
        /// catch returns the exception text.
        /// </summary>
        public DefaultReturn SinavGirisOgrenciKontrolLocal(string tcno)
        {
            DefaultReturn veri = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec evvavosp_ogrencikontrol @akademikyil, @tcno";
                    cmd.Parameters.Clear();
                    // The academic year comes from the session, so the same ID can give different
                    // popups in different years.
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(o.session.evvavo.akademikyil));
                    cmd.Parameters.AddWithValue("@tcno", Tools.getstring(tcno));
                    DataTable dt_veri = new DataTable();
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    adp.Fill(dt_veri);
                    SINAVGIRIS sonucdonderilecek = new SINAVGIRIS();
                    sonucdonderilecek.popupmesaj = Tools.getstring(dt_veri.Rows[0]["popupmesaj"]);
                    sonucdonderilecek.popuptip = Tools.Tamsayi(dt_veri.Rows[0]["popuptip"]);
                    veri.Basarili = Tools.getbool(dt_veri.Rows[0]["Basarili"]);
                    veri.Sonuc = Tools.tojson(sonucdonderilecek);
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                veri.Sonuc = ex.ToString();
                veri.Basarili = false;
            }
            return veri;
        }

        /// <summary>
        /// Shape of the popup answer that SinavGirisOgrenciKontrolLocal returns as JSON.
        /// </summary>
        public class SINAVGIRIS
        {
            /// <summary>
            /// The procedure's popuptip column as read by Tools.Tamsayi.
            /// </summary>
            public int popuptip { get; set; }
            /// <summary>
            /// The procedure's popupmesaj column as text.
            /// </summary>
            public string popupmesaj { get; set; }
        }

        /// <summary>
        /// Öğrenci Okul Kontrolü
        /// </summary>
        /// <param name="tcno"></param>
        /// <returns></returns>
        public DefaultReturn SinavGirisOgrenciOkulKontrol(string tcno)
        {
            // On the local path the ID reaches evvavofn_ogrenciokulkontrol.
            DefaultReturn veri = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                veri = SinavGirisOgrenciOkulKontrolLocal(tcno);
            }
            else
            {
                veri = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/OlcmeDegerlendirme/SinavGirisOgrenciOkulKontrol", new List<string>(), session, this.GetType().Name);
            }
            return veri;
        }
        /// <summary>
        /// Returns only a flag. Basarili is the scalar from evvavofn_ogrenciokulkontrol for this ID
        /// read through Tools.getbool. On success Sonuc is never set, so callers must not read a
        /// message from it.
        /// </summary>
        public DefaultReturn SinavGirisOgrenciOkulKontrolLocal(string tcno)
        {
            DefaultReturn veri = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "select dbo.evvavofn_ogrenciokulkontrol(@tcno)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tcno", Tools.getstring(tcno));
                    bool ogrencikurumkontrol = Tools.getbool(cmd.ExecuteScalar());
                    veri.Basarili = ogrencikurumkontrol;
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                veri.Sonuc = ex.ToString();
                veri.Basarili = false;
            }
            return veri;
        }

        /// <summary>
        /// Sınav Girişi İçin Öğrenci Bilgilerini Doldurur
        /// </summary>
        /// <param name="tcno"></param>
        /// <returns></returns>
        public DefaultReturn SinavOgrenciBilgileriDoldur(string tcno)
        {
            // On the local path the ID reaches evvavosp_kayitliogrencibilgileri to prefill the
            // form.
            DefaultReturn veri = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                veri = SinavOgrenciBilgileriDoldurLocal(tcno);
            }
            else
            {
                veri = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/OlcmeDegerlendirme/SinavGirisOgrenciOkulKontrol", new List<string>(), session, this.GetType().Name);
            }
            return veri;
        }
        /// <summary>
        /// Fetches the stored registration data for one ID through
        /// evvavosp_kayitliogrencibilgileri, returned as JSON for prefilling the form. An unknown
        /// ID yields Basarili false with the no-data message.
        /// </summary>
        public DefaultReturn SinavOgrenciBilgileriDoldurLocal(string tcno)
        {
            DefaultReturn veri = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec evvavosp_kayitliogrencibilgileri @tcno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tcno", Tools.getstring(tcno));
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt_veri = new DataTable();
                    adp.Fill(dt_veri);
                    if (dt_veri.Rows.Count != 0)
                    {
                        veri.Basarili = true;
                        veri.Sonuc = Tools.tojson(dt_veri);
                    }
                    else
                    {
                        veri.Basarili = false;
                        veri.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                veri.Sonuc = ex.ToString();
                veri.Basarili = false;
            }
            return veri;
        }

        /// <summary>
        /// Dispatcher for updating an existing registration; SinavGirisFormuGuncellelocal holds the
        /// local sequence.
        /// </summary>
        public DefaultReturn SinavGirisFormuGuncelle(SinavKatilimFormuBaseClass parameters)
        {
            DefaultReturn veri = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                veri = SinavGirisFormuGuncellelocal(parameters);
            }
            else
            {
                veri = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/OlcmeDegerlendirme/SinavGirisFormuGuncelle", new List<string>(), session, this.GetType().Name);
            }
            return veri;
        }
        /// <summary>
        /// Moves an existing applicant to a session and room, then rewrites the form through
        /// sinavgirisformuguncelle. It normalises seans first, then runs the same capacity check
        /// and room search as registration. It makes no ID, phone or duplicate checks. For the
        /// first room whose pre-registration check passes, a row is written to
        /// DERSLIK_KONTROL_TABLE and the method returns from that room.
        /// </summary>
        public DefaultReturn SinavGirisFormuGuncellelocal(SinavKatilimFormuBaseClass parameters)
        {
            DefaultReturn veri = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;

                    string derslikguid = "";

                    //Seans Format Kontrol
                    cmd.CommandText = "((SELECT RIGHT('0'+CAST(DATEPART(hour, @seans) as varchar(2)),2) + ':' + RIGHT('0' + CAST(DATEPART(minute, @seans) as varchar(2)), 2)))";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seans", Tools.getstring(parameters.seans));
                    // Same HH:mm normalisation as registration, done before the capacity check, so
                    // an unreadable seans fails before anything else is checked.
                    string seans = Tools.getstring(cmd.ExecuteScalar());

                    //Seans Kontrol
                    cmd.CommandText = "exec evvavo_iks_sinav_basvuru_kontrolu @seans,@location,@sinifduzeyi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seans", Tools.getstring(parameters.seans));
                    cmd.Parameters.AddWithValue("@location", Tools.getguid(parameters.locationguid));
                    cmd.Parameters.AddWithValue("@sinifduzeyi", Tools.getguid(parameters.sinif));

                    DataTable dtseanssayisi = new DataTable();
                    SqlDataAdapter adpseanssayisi = new SqlDataAdapter(cmd);
                    adpseanssayisi.Fill(dtseanssayisi);

                    // As in registration, Rows[0] requires a row, and a false Basarili returns the
                    // procedure's message directly.
                    veri.Sonuc = Tools.getstring(dtseanssayisi.Rows[0]["Sonuc"]);
                    veri.Basarili = Tools.getbool(dtseanssayisi.Rows[0]["Basarili"]);
                    if (!veri.Basarili)
                    {
                        return veri;
                    }




                    // The room search receives the normalised session, while the checks and
                    // inserts in the loop receive the raw seans text.
                    cmd.CommandText = "exec evvavosp_otoderslikatama @sinavguid,@seans,@locationguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", Tools.getstring(parameters.sinif));
                    cmd.Parameters.AddWithValue("@seans", seans);
                    cmd.Parameters.AddWithValue("@locationguid", Tools.getstring(parameters.locationguid));

                    DataTable dtotoderslikatama = new DataTable();
                    SqlDataAdapter adptoderslikatama = new SqlDataAdapter(cmd);
                    adptoderslikatama.Fill(dtotoderslikatama);


                    // With no candidate room the loop is skipped and veri keeps the capacity
                    // check's result.
                    if (dtotoderslikatama.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtotoderslikatama.Rows.Count; i++)
                        {
                            cmd.CommandText = "select dbo.evvavofn_sinavonkayitkontrol(@derslik,@sinav,@seans)";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@derslik", Tools.getstring(dtotoderslikatama.Rows[i]["derslikguid"]));
                            cmd.Parameters.AddWithValue("@sinav", Tools.getstring(parameters.sinif));
                            cmd.Parameters.AddWithValue("@seans", Tools.getstring(parameters.seans));
                            // Same per-room check as registration; false moves on to the next
                            // candidate.
                            bool onkayitkontrolsonuc = Tools.getbool(cmd.ExecuteScalar());


                            //Boş Derslik Guid Bulunarsa
                            if (onkayitkontrolsonuc)
                            {
                                //Derslik Kontrol Tablosuna Atama yap
                                cmd.CommandText = "insert into DERSLIK_KONTROL_TABLE (derslik, sinavguid,seans,derslikguid) values (dbo.evvavofn_1041_derslikismi(@derslikguid),@sinavguid,@seans,@derslikguid)";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@derslikguid", Tools.getstring(dtotoderslikatama.Rows[i]["derslikguid"]));
                                cmd.Parameters.AddWithValue("@sinavguid", Tools.getstring(parameters.sinif));
                                cmd.Parameters.AddWithValue("@seans", Tools.getstring(parameters.seans));
                                // The control-table row is written before the update runs, so it
                                // remains even if the update below fails.
                                cmd.ExecuteNonQuery();
                                // derslikguid is reassigned here. The non-empty test below then
                                // decides between building the update parameters and returning the
                                // "session full" message.
                                derslikguid = Tools.getstring(Guid.Empty);
                                if (derslikguid != "")
                                {
                                    //Aday formundan bilgileri local tablolara gönder

                                    cmd.CommandText = "exec sinavgirisformuguncelle @tcno,@adi,@soyadi,@cepno,@cinsiyet,@il,@okul,@sinif,@adres,@veliadi,@velisoyadi,@velitel,@seans,@location,@email,@sinavtipi,@derslikguid,@dogumtarihi,@yuzdelikdilim,@ogrenciguid";
                                    // The twenty values are bound positionally in the order of the
                                    // exec text, so that order, not the parameter names, must
                                    // match the procedure's argument list. cinsiyet and okul are
                                    // sent as strings, and yuzdelikdilim goes through
                                    // Tools.Tamsayi.
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@tcno", Tools.getstring(parameters.tc));
                                    cmd.Parameters.AddWithValue("@adi", Tools.getstring(parameters.adi));
                                    cmd.Parameters.AddWithValue("@soyadi", Tools.getstring(parameters.soyadi));
                                    cmd.Parameters.AddWithValue("@cepno", Tools.getstring(parameters.ceptelefonu));
                                    cmd.Parameters.AddWithValue("@cinsiyet", Tools.getstring(parameters.cinsiyet));
                                    cmd.Parameters.AddWithValue("@il", Tools.getstring(parameters.il));
                                    cmd.Parameters.AddWithValue("@okul", Tools.getstring(parameters.okul));
                                    cmd.Parameters.AddWithValue("@sinif", Tools.getstring(parameters.sinif));
                                    cmd.Parameters.AddWithValue("@adres", Tools.getstring(parameters.adres));
                                    cmd.Parameters.AddWithValue("@veliadi", Tools.getstring(parameters.veliadi));
                                    cmd.Parameters.AddWithValue("@velisoyadi", Tools.getstring(parameters.velisoyadi));
                                    cmd.Parameters.AddWithValue("@velitel", Tools.getstring(parameters.velitel));
                                    cmd.Parameters.AddWithValue("@seans", Tools.getstring(parameters.seans));
                                    cmd.Parameters.AddWithValue("@location", Tools.getstring(parameters.locationguid));
                                    cmd.Parameters.AddWithValue("@email", Tools.getstring(parameters.email));
                                    cmd.Parameters.AddWithValue("@sinavtipi", Tools.getstring(parameters.sinavtipi));
                                    cmd.Parameters.AddWithValue("@derslikguid", Tools.getstring(derslikguid));
                                    cmd.Parameters.AddWithValue("@dogumtarihi", Tools.getdate(parameters.ogr_dogumtarihi));
                                    cmd.Parameters.AddWithValue("@yuzdelikdilim", Tools.Tamsayi(parameters.yuzdelikdilim));
                                    // The student row to update is identified by ogr_guid from the
                                    // form, not looked up by ID.
                                    cmd.Parameters.AddWithValue("@ogrenciguid", Tools.getguid(parameters.ogr_guid));
                                }
                                else
                                {
                                    veri.Sonuc = "Seans Dolduğundan Dolayı Farklı Bir Seans Seçmelisiniz ...";
                                    veri.Basarili = false;
                                    return veri;
                                }
                                try
                                {
                                    // A failure of the update itself is reported with ex.Message
                                    // only, without the stack trace the outer catch adds. Either
                                    // way, the return ends the loop after the first claimed room.
                                    cmd.ExecuteNonQuery();
                                    veri.Basarili = true;
                                    veri.Sonuc = "Güncelleme İşlemi Başarılı";
                                    return veri;
                                }
                                catch (Exception ex)
                                {
                                    veri.Basarili = false;
                                    veri.Sonuc = ex.Message;
                                    return veri;
                                }
                            }
                            else
                            {
                                veri.Sonuc = "Seans Dolduğundan Dolayı Farklı Bir Seans Seçmelisiniz ...";
                                veri.Basarili = false;
                            }
                        }
                    }
                    // Reached only when no room was claimed. veri then holds the last room's
                    // "session full" message or, with no rooms at all, the capacity check result.
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                veri.Sonuc = ex.ToString();
                veri.Basarili = false;
            }
            return veri;
        }


        /// <summary>
        /// On the local path evvavosp_kayitliogrencibilgileritumu is run without parameters.
        /// </summary>
        public DefaultReturn evvavosp_kayitliogrencibilgileritumuDoldur()
        {
            DefaultReturn veri = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                veri = evvavosp_kayitliogrencibilgileritumuDoldurlocal();
            }
            else
            {
                veri = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/OlcmeDegerlendirme/evvavosp_kayitliogrencibilgileritumuDoldur", new List<string>(), session, this.GetType().Name);
            }
            return veri;
        }
        /// <summary>
        /// Returns every registered student from evvavosp_kayitliogrencibilgileritumu as JSON, with
        /// no filter. With the zero timeout, a large result can take as long as the server needs.
        /// </summary>
        public DefaultReturn evvavosp_kayitliogrencibilgileritumuDoldurlocal()
        {
            DefaultReturn veri = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec evvavosp_kayitliogrencibilgileritumu";
                    cmd.Parameters.Clear();
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt_veri = new DataTable();
                    adp.Fill(dt_veri);
                    if (dt_veri.Rows.Count != 0)
                    {
                        veri.Basarili = true;
                        veri.Sonuc = Tools.tojson(dt_veri);
                    }
                    else
                    {
                        veri.Basarili = false;
                        veri.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                veri.Sonuc = ex.ToString();
                veri.Basarili = false;
            }
            return veri;
        }

        /// <summary>
        /// Sınava Girişi Yapmış Öğrenci Kontrolü
        /// </summary>
        /// <param name="tcno"></param>
        /// <returns></returns>
        public DefaultReturn SinavGirisOgrenciTcKontrol(string tcno)
        {
            // On the local path the ID reaches evvavosp_sinavkatilimcikontrol.
            DefaultReturn veri = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                veri = SinavGirisOgrenciTcKontrolLocal(tcno);
            }
            else
            {
                veri = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/OlcmeDegerlendirme/SinavGirisOgrenciTcKontrol", new List<string>(), session, this.GetType().Name);
            }
            return veri;
        }
        /// <summary>
        /// An ID counts as registered only when evvavosp_sinavkatilimcikontrol returns a value
        /// Tools.getbool reads as true. The inner try swallows any SQL error, so a failing
        /// procedure looks the same as an unknown ID. Both give Basarili false and the "no
        /// application" message with the ID echoed.
        /// </summary>
        public DefaultReturn SinavGirisOgrenciTcKontrolLocal(string tcno)
        {
            DefaultReturn veri = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec evvavosp_sinavkatilimcikontrol @tcno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tcno", tcno);
                    bool ogrenci_kontrol = false;
                    try
                    {
                        ogrenci_kontrol = Tools.getbool(cmd.ExecuteScalar());
                    }
                    catch (Exception) { }
                    if (ogrenci_kontrol)
                    {
                        veri.Basarili = true;
                        veri.Sonuc = "Kayıtlı Öğrenci Var";
                    }
                    else
                    {
                        veri.Basarili = false;
                        veri.Sonuc = tcno + " Tc No Ait Başvuru Bulunamadı ...";
                    }
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                veri.Sonuc = ex.ToString();
                veri.Basarili = false;
            }
            return veri;
        }

        /// <summary>
        /// Eğer Tc Girmiş İse Goruntuleme Islemi Yapmak Için
        /// Giriş Belgesi Modal Ekranı
        /// </summary>
        /// <param name="tcno"></param>
        /// <param name="basvurutipi"></param>
        /// <returns></returns>
        public DefaultReturn SinavGirisBelgesi(string tcno, int basvurutipi)
        {
            // On the local path the ID and application type reach reelsp_mailbilgilendirme.
            DefaultReturn veri = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                veri = SinavGirisBelgesiLocal(tcno, basvurutipi);
            }
            else
            {
                veri = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/OlcmeDegerlendirme/SinavGirisBelgesi", new List<string>(), session, this.GetType().Name);
            }
            return veri;
        }
        /// <summary>
        /// Returns the entry document for an ID and application type: the scalar from
        /// reelsp_mailbilgilendirme, the same text used as the registration mail body. The
        /// parameters bind positionally, so their names differing from the mail call does not
        /// matter.
        /// </summary>
        public DefaultReturn SinavGirisBelgesiLocal(string tcno, int basvurutipi)
        {
            DefaultReturn veri = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_mailbilgilendirme @tcno,@basvurutipi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tcno", tcno);
                    cmd.Parameters.AddWithValue("@basvurutipi", basvurutipi);
                    string result = "";
                    // A SQL error is caught here and returned as ex.Message with Basarili false,
                    // so the outer catch only sees connection failures.
                    try
                    {
                        result = Tools.getstring(cmd.ExecuteScalar());
                        veri.Basarili = true;
                    }
                    catch (Exception ex)
                    {
                        result = ex.Message;
                        veri.Basarili = false;
                    }
                    veri.Sonuc = result;
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                veri.Sonuc = ex.ToString();
                veri.Basarili = false;
            }
            return veri;
        }

        /// <summary>
        /// Sınav Ders Listesi
        /// </summary>
        /// <param name="sinavguid"></param>
        /// <returns></returns>
        public DefaultReturn SinavDersleriListesi(string sinavguid)
        {
            // On the local path the exam id reaches reelsp_sinavderslistesi as text.
            DefaultReturn veri = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                veri = SinavDersleriListesiLocal(sinavguid);
            }
            else
            {
                veri = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/OlcmeDegerlendirme/SinavDersleriListesi", new List<string>(), session, this.GetType().Name);
            }
            return veri;
        }
        /// <summary>
        /// Lists the subjects of one exam through reelsp_sinavderslistesi. The exam id arrives as a
        /// string and is sent as an nvarchar parameter, for the server to convert.
        /// </summary>
        public DefaultReturn SinavDersleriListesiLocal(string sinavguid)
        {
            DefaultReturn veri = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_sinavderslistesi @sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt_veri = new DataTable();
                    adp.Fill(dt_veri);
                    if (dt_veri.Rows.Count != 0)
                    {
                        veri.Basarili = true;
                        veri.Sonuc = Tools.tojson(dt_veri);
                    }
                    else
                    {
                        veri.Basarili = false;
                        veri.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                veri.Sonuc = ex.ToString();
                veri.Basarili = false;
            }
            return veri;
        }

        /// <summary>
        /// Cevap Anahtarı Kaydet
        /// </summary>
        /// <param name="cevapanahtari"></param>
        /// <param name="sinav"></param>
        /// <param name="ders"></param>
        /// <param name="eslenikcevaplar"></param>
        /// <returns></returns>
        public DefaultReturn CevapAnahtariKaydet(string cevapanahtari, Guid sinav, Guid ders, string eslenikcevaplar)
        {
            // Dispatcher for saving an answer key. Callers can first use CevapAnahtariKontrol and
            // CevapAnahtariSil to remove an existing key for the same exam and subject.
            DefaultReturn veri = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                veri = CevapAnahtariKaydetLocal(cevapanahtari, sinav, ders, eslenikcevaplar);
            }
            else
            {
                veri = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/OlcmeDegerlendirme/CevapAnahtariKaydet", new List<string>(), session, this.GetType().Name);
            }
            return veri;
        }
        /// <summary>
        /// Stores an answer key for one exam and subject in two booklet variants. Each character of
        /// cevapanahtari becomes a booklet A row, numbered by its 1-based position. eslenikcevaplar
        /// is a semicolon list giving, for each A question in order, its number in booklet B, and
        /// the B row reuses that A answer. Example: key "ABCD" with "3;1;" writes A rows 1 to 4 as
        /// A, B, C, D, then B question 3 = "A" and B question 1 = "B".
        /// </summary>
        public DefaultReturn CevapAnahtariKaydetLocal(string cevapanahtari, Guid sinav, Guid ders, string eslenikcevaplar)
        {
            DefaultReturn veri = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    REEL_CEVAP_ANAHTARI tbl_ca = new REEL_CEVAP_ANAHTARI(cmd);
                    cmd.CommandTimeout = 0;
                    // Keeps the A answers in order, so the B loop can pick the answer of the k-th
                    // A question.
                    List<string> cevaplar = new List<string>();
                    for (int i = 0; i < cevapanahtari.Length; i++)
                    {
                        // The same wrapper instance serves every row, so each field, including a
                        // new GUID, is reassigned before every Insert.
                        tbl_ca.guid = Guid.NewGuid();
                        tbl_ca.sinavguid = sinav;
                        tbl_ca.dersiguid = ders;
                        // Substring(i, 1) takes exactly one character per question; a space in the
                        // key is stored as an answer of " ".
                        tbl_ca.cevapsikki = cevapanahtari.Substring(i, 1);
                        tbl_ca.kipatcikturu = "A";
                        tbl_ca.soruno = i + 1;
                        veri = tbl_ca.Insert(cmd);
                        cevaplar.Add(Tools.getstring(tbl_ca.cevapsikki));
                    }
                    // TrimEnd drops trailing whitespace and RemoveEmptyEntries skips empty items,
                    // so "3;1;" and "3;;1" both give two entries. More entries than key characters
                    // make cevaplar[k] throw. The outer catch then reports the error after the
                    // earlier rows were inserted.
                    string[] dizi = eslenikcevaplar.TrimEnd().Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int k = 0; k < dizi.Length; k++)
                    {
                        tbl_ca.guid = Guid.NewGuid();
                        tbl_ca.sinavguid = sinav;
                        tbl_ca.dersiguid = ders;
                        string okc = Tools.getstring(cevaplar[k]);
                        tbl_ca.cevapsikki = okc;
                        tbl_ca.kipatcikturu = "B";
                        // Each entry is converted with Tools.Tamsayi. The B question number comes
                        // entirely from the mapping, while k only picks which A answer to reuse.
                        tbl_ca.soruno = Tools.Tamsayi(dizi[k]);
                        veri = tbl_ca.Insert(cmd);
                    }
                    // veri holds the result of the last Insert run in either loop. On failure,
                    // Sonuc is replaced with the wrapper's hatamesaji.
                    if (!veri.Basarili) {
                        veri.Basarili = false;
                        veri.Sonuc = tbl_ca.hatamesaji;
                        return veri;
                    }
                    veri.Basarili = true;
                    veri.Sonuc = "Kayıt Başarılı";
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                veri.Sonuc = ex.ToString();
                veri.Basarili = false;
            }
            return veri;
        }

        /// <summary>
        /// Toplu Sms Bilgi Gönderimi
        /// </summary>
        /// <returns></returns>
        public DefaultReturn TopluSmsGonderimi()
        {
            // Sends one SMS per registered student with a phone number, with no local/remote
            // split. Each row with a non-null ceptel supplies its own smsmetin text.
            // mdlsms.SMSGonder sends it using the Netgsm provider setting. Every attempt,
            // successful or not, is logged in REEL_SMSDURUMLARI. Individual failures do not stop
            // the loop.
            DefaultReturn veri = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    mdlsms mail = new mdlsms(o, o.session);
                    mdlsms.SMS sms = new mdlsms.SMS();
                    SqlCommand cmd = con.CreateCommand();
                    // SET language turkish changes the connection's language setting for this
                    // batch, which affects how the server renders date names and formats in the
                    // selected rows.
                    cmd.CommandText = "SET language turkish select  * from evvavosp_kayitliogrcbilgileri where ceptel IS NOT NULL";
                    DataTable dt_veri = new DataTable();
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    adp.Fill(dt_veri);
                    // With no rows, nothing is sent and the method reports failure with its own
                    // message.
                    if (dt_veri.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt_veri.Rows.Count; i++)
                        {
                            // The provider credentials and sender heading are reassigned on every
                            // pass over the same SMS object. TelefonListesi is replaced with a new
                            // single-number list each time, so earlier numbers are not sent again.
                            sms.kullaniciadi = "<sms-username>";
                            sms.sifre = "<sms-password>";
                            sms.smsbaslik = "ORNEKKURUM";
                            sms.mesajicerik = Tools.getstring(dt_veri.Rows[i]["smsmetin"]);
                            sms.smsfirma = SMSFirmalari.Netgsm;
                            sms.TelefonListesi = new List<string>();
                            sms.TelefonListesi.Add(Tools.getstring(dt_veri.Rows[i]["ceptel"]));
                            // veri is overwritten by each send result, and the branch below reads
                            // it to pick the log text.
                            veri = mail.SMSGonder(sms);
                            // A success logs "SMS Gönderildi" with true; a failure logs the
                            // provider's Sonuc text with false. Both rows also carry the web
                            // server's time.
                            if (veri.Basarili)
                            {
                                cmd.CommandText = "insert into REEL_SMSDURUMLARI (telno,hata,createdate,durum) values (@telno,@hata,@createdate,@durum)";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@telno", Tools.getstring(dt_veri.Rows[i]["ceptel"]));
                                cmd.Parameters.AddWithValue("@hata", "SMS Gönderildi");
                                cmd.Parameters.AddWithValue("@createdate", System.DateTime.Now);
                                cmd.Parameters.AddWithValue("@durum", true);
                                cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                cmd.CommandText = "insert into REEL_SMSDURUMLARI (telno,hata,createdate,durum) values (@telno,@hata,@createdate,@durum)";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@telno", Tools.getstring(dt_veri.Rows[i]["ceptel"]));
                                cmd.Parameters.AddWithValue("@hata", veri.Sonuc);
                                cmd.Parameters.AddWithValue("@createdate", System.DateTime.Now);
                                cmd.Parameters.AddWithValue("@durum", false);
                                cmd.ExecuteNonQuery();
                            }
                        }
                        // Set after the loop, so failures logged in REEL_SMSDURUMLARI do not
                        // change this overall success.
                        veri.Sonuc = "Sms Bilgilendirmeleri Gönderildi ...";
                        veri.Basarili = true;
                    }
                    else
                    {
                        veri.Sonuc = "Sms Bildirilecek Veri Bulunamadı ...";
                        veri.Basarili = false;
                    }
                }
            }
            catch (Exception ex)
            {
                veri.Sonuc = ex.ToString();
                veri.Basarili = false;
            }
            return veri;
        }

        /// <summary>
        /// Sınava Ve Derse Ait Bilgileri Ekrana Getir (Cevap Anahtarı Kaydet)
        /// </summary>
        /// <param name="sinav"></param>
        /// <param name="ders"></param>
        /// <returns></returns>
        public DefaultReturn Sinavderseaitbilgiler(Guid sinav, Guid ders)
        {
            // On the local path both GUIDs reach evvavosp_sinavderseaitsinavbilgileri.
            DefaultReturn veri = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                veri = SinavderseaitbilgilerLocal(sinav, ders);
            }
            else
            {
                veri = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/OlcmeDegerlendirme/Sinavderseaitbilgiler", new List<string>(), session, this.GetType().Name);
            }
            return veri;
        }
        /// <summary>
        /// Returns the exam and subject details shown on the answer-key screen, from
        /// evvavosp_sinavderseaitsinavbilgileri. It uses the same empty-result and error shape as
        /// OkulListLocal.
        /// </summary>
        public DefaultReturn SinavderseaitbilgilerLocal(Guid sinav, Guid ders)
        {
            DefaultReturn veri = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec evvavosp_sinavderseaitsinavbilgileri @sinavguid,@dersguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinav);
                    cmd.Parameters.AddWithValue("@dersguid", ders);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt_veri = new DataTable();
                    adp.Fill(dt_veri);
                    if (dt_veri.Rows.Count != 0)
                    {
                        veri.Basarili = true;
                        veri.Sonuc = Tools.tojson(dt_veri);
                    }
                    else
                    {
                        veri.Basarili = false;
                        veri.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                veri.Sonuc = ex.ToString();
                veri.Basarili = false;
            }
            return veri;
        }

        /// <summary>
        /// Sınav Sonucu Degerlendirmesi
        /// </summary>
        /// <param name="sinav"></param>
        /// <returns></returns>
        public DefaultReturn SinavSonucDegerlendirmesi(Guid sinav)
        {
            // Dispatcher for scoring. Local scoring can issue up to two lookups and one insert for
            // every answered position of every sheet.
            DefaultReturn veri = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                veri = SinavSonucDegerlendirmesilocal(sinav);
            }
            else
            {
                veri = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/OlcmeDegerlendirme/Sinavderseaitbilgiler", new List<string>(), session, this.GetType().Name);
            }
            return veri;
        }
        /// <summary>
        /// Scores every answer sheet that evvavosp_ikssinavokuma returns for one exam. Each row
        /// holds up to six answer strings, Test1 to Test6, plus kitapcik and ogrencino; character j
        /// of a string answers question j+1. Each test runs the same steps: fetch the correct
        /// answer, classify the mark, insert a REEL_CEVAPDURUMLARI row. Earlier results are not
        /// removed, so a second run adds duplicates unless DegerlendirmeSil runs first. On success,
        /// veri is returned as constructed.
        /// </summary>
        public DefaultReturn SinavSonucDegerlendirmesilocal(Guid sinav)
        {
            DefaultReturn veri = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec evvavosp_ikssinavokuma @sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinav);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt_veri = new DataTable();
                    adp.Fill(dt_veri);
                    // With no sheets nothing is written, and the untouched veri is returned.
                    if (dt_veri.Rows.Count>0)
                    {
                        for (int i=0;i< dt_veri.Rows.Count;i++)
                        {
                            string test1 = Tools.getstring(dt_veri.Rows[i]["Test1"]);
                            string test2 = Tools.getstring(dt_veri.Rows[i]["Test2"]);
                            string test3 = Tools.getstring(dt_veri.Rows[i]["Test3"]);
                            string test4 = Tools.getstring(dt_veri.Rows[i]["Test4"]);
                            string test5 = Tools.getstring(dt_veri.Rows[i]["Test5"]);
                            string test6 = Tools.getstring(dt_veri.Rows[i]["Test6"]);




                            // An empty Test1 string skips this test for the row. Its length sets
                            // how many questions are scored, whatever the key holds.
                            if (test1.Length>0)
                            {
                                for (int j=0;j< test1.Length;j++)
                                {
                                    cmd.CommandTimeout = 0;

                                    // The correct answer is first looked up under the group name
                                    // "TEST 1" for this booklet. An empty result means no key was
                                    // found under that name, so the same function is retried with
                                    // "GRUP 1". If the answer is still empty, every non-blank mark
                                    // counts as wrong.
                                    cmd.CommandText = "select dbo.evvavofn_dogrucvp(@sinavguid,@soruno,@grupadi,@kitapcik)";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sinavguid", sinav);
                                    cmd.Parameters.AddWithValue("@soruno", j + 1);
                                    cmd.Parameters.AddWithValue("@grupadi", "TEST 1");
                                    cmd.Parameters.AddWithValue("@kitapcik", Tools.getstring(dt_veri.Rows[i]["kitapcik"]));
                                    string dogrucevap = Tools.getstring(cmd.ExecuteScalar());


                                    //Bu Ders Normal Ders imiş
                                    if (dogrucevap == "")
                                    {
                                        cmd.CommandText = "select dbo.evvavofn_dogrucvp(@sinavguid,@soruno,@grupadi,@kitapcik)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@sinavguid", sinav);
                                        cmd.Parameters.AddWithValue("@soruno", j + 1);
                                        cmd.Parameters.AddWithValue("@grupadi", "GRUP 1");
                                        cmd.Parameters.AddWithValue("@kitapcik", Tools.getstring(dt_veri.Rows[i]["kitapcik"]));
                                        dogrucevap = Tools.getstring(cmd.ExecuteScalar());
                                    }


                                    //Doğru Cevap
                                    if (dogrucevap == Tools.getstring(test1[j]))
                                    {
                                        // A match is tested before a blank, so a key that is
                                        // itself a space would score a blank mark as correct.
                                        // Example: key "B" with mark "B" gives Doğru, mark " "
                                        // gives Boş, and mark "C" gives Yanlış.
                                        cmd.CommandText = "insert into REEL_CEVAPDURUMLARI (soru,durum,dogrucevap,verilencevap,ogrtcno,ders,sinav,kitapcik)values(@soru,@durum,@dogrucevap,@verilencevap,@ogrtcno,@ders,@sinav,@kitapcik)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@soru", j + 1);
                                        cmd.Parameters.AddWithValue("@durum", "Doğru");
                                        cmd.Parameters.AddWithValue("@dogrucevap", dogrucevap);
                                        cmd.Parameters.AddWithValue("@verilencevap", Tools.getstring(test1[j]));
                                        // ogrtcno is filled from the sheet's ogrencino column.
                                        // ders stores the label "Test 1", so results are grouped
                                        // by test label rather than by subject GUID.
                                        cmd.Parameters.AddWithValue("@ogrtcno", Tools.getstring(dt_veri.Rows[i]["ogrencino"]));
                                        cmd.Parameters.AddWithValue("@ders", "Test 1");
                                        cmd.Parameters.AddWithValue("@sinav", sinav);
                                        cmd.Parameters.AddWithValue("@kitapcik", Tools.getstring(dt_veri.Rows[i]["kitapcik"]));
                                        cmd.ExecuteNonQuery();
                                    }
                                    //Cevap Isareti Bos Ise
                                    else if (Tools.getstring(test1[j]) == " ")
                                    {
                                        cmd.CommandText = "insert into REEL_CEVAPDURUMLARI (soru,durum,dogrucevap,verilencevap,ogrtcno,ders,sinav,kitapcik)values(@soru,@durum,@dogrucevap,@verilencevap,@ogrtcno,@ders,@sinav,@kitapcik)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@soru", j + 1);
                                        cmd.Parameters.AddWithValue("@durum", "Boş");
                                        cmd.Parameters.AddWithValue("@dogrucevap", dogrucevap);
                                        cmd.Parameters.AddWithValue("@verilencevap", Tools.getstring(test1[j]));
                                        cmd.Parameters.AddWithValue("@ogrtcno", Tools.getstring(dt_veri.Rows[i]["ogrencino"]));
                                        cmd.Parameters.AddWithValue("@ders", "Test 1");
                                        cmd.Parameters.AddWithValue("@sinav", sinav);
                                        cmd.Parameters.AddWithValue("@kitapcik", Tools.getstring(dt_veri.Rows[i]["kitapcik"]));
                                        cmd.ExecuteNonQuery();
                                    }
                                    //Yanlış
                                    else
                                    {
                                        cmd.CommandText = "insert into REEL_CEVAPDURUMLARI (soru,durum,dogrucevap,verilencevap,ogrtcno,ders,sinav,kitapcik)values(@soru,@durum,@dogrucevap,@verilencevap,@ogrtcno,@ders,@sinav,@kitapcik)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@soru", j + 1);
                                        cmd.Parameters.AddWithValue("@durum", "Yanlış");
                                        cmd.Parameters.AddWithValue("@dogrucevap", dogrucevap);
                                        cmd.Parameters.AddWithValue("@verilencevap", Tools.getstring(test1[j]));
                                        cmd.Parameters.AddWithValue("@ogrtcno", Tools.getstring(dt_veri.Rows[i]["ogrencino"]));
                                        cmd.Parameters.AddWithValue("@ders", "Test 1");
                                        cmd.Parameters.AddWithValue("@sinav", sinav);
                                        cmd.Parameters.AddWithValue("@kitapcik", Tools.getstring(dt_veri.Rows[i]["kitapcik"]));
                                        cmd.ExecuteNonQuery();
                                    }
                                }
                            }




                            if (test2.Length > 0)
                            {
                                for (int j = 0; j < test2.Length; j++)
                                {
                                    cmd.CommandTimeout = 0;

                                    cmd.CommandText = "select dbo.evvavofn_dogrucvp(@sinavguid,@soruno,@grupadi,@kitapcik)";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sinavguid", sinav);
                                    cmd.Parameters.AddWithValue("@soruno", j + 1);
                                    cmd.Parameters.AddWithValue("@grupadi", "TEST 2");
                                    cmd.Parameters.AddWithValue("@kitapcik", Tools.getstring(dt_veri.Rows[i]["kitapcik"]));
                                    string dogrucevap = Tools.getstring(cmd.ExecuteScalar());
                                    if (dogrucevap == "")
                                    {
                                        // Unlike Test 1, the fallback for Test 2 calls
                                        // evvavofn_dogrucvpgruplu with "GRUP 2" instead of
                                        // retrying evvavofn_dogrucvp.
                                        cmd.CommandText = "select dbo.evvavofn_dogrucvpgruplu(@sinavguid,@soruno,@grupadi,@kitapcik)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@sinavguid", sinav);
                                        cmd.Parameters.AddWithValue("@soruno", j + 1);
                                        cmd.Parameters.AddWithValue("@grupadi", "GRUP 2");
                                        cmd.Parameters.AddWithValue("@kitapcik", Tools.getstring(dt_veri.Rows[i]["kitapcik"]));
                                        dogrucevap = Tools.getstring(cmd.ExecuteScalar());
                                    }
                                    //Doğru Cevap
                                    if (dogrucevap == Tools.getstring(test2[j]))
                                    {
                                        cmd.CommandText = "insert into REEL_CEVAPDURUMLARI (soru,durum,dogrucevap,verilencevap,ogrtcno,ders,sinav,kitapcik)values(@soru,@durum,@dogrucevap,@verilencevap,@ogrtcno,@ders,@sinav,@kitapcik)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@soru", j + 1);
                                        cmd.Parameters.AddWithValue("@durum", "Doğru");
                                        cmd.Parameters.AddWithValue("@dogrucevap", dogrucevap);
                                        cmd.Parameters.AddWithValue("@verilencevap", Tools.getstring(test2[j]));
                                        cmd.Parameters.AddWithValue("@ogrtcno", Tools.getstring(dt_veri.Rows[i]["ogrencino"]));
                                        // Rows for this test carry the label "Test 2"; otherwise
                                        // the three outcomes are stored exactly as for Test 1.
                                        cmd.Parameters.AddWithValue("@ders", "Test 2");
                                        cmd.Parameters.AddWithValue("@sinav", sinav);
                                        cmd.Parameters.AddWithValue("@kitapcik", Tools.getstring(dt_veri.Rows[i]["kitapcik"]));
                                        cmd.ExecuteNonQuery();
                                    }
                                    //Cevap Isareti Bos Ise
                                    else if (Tools.getstring(test2[j]) == " ")
                                    {
                                        cmd.CommandText = "insert into REEL_CEVAPDURUMLARI (soru,durum,dogrucevap,verilencevap,ogrtcno,ders,sinav,kitapcik)values(@soru,@durum,@dogrucevap,@verilencevap,@ogrtcno,@ders,@sinav,@kitapcik)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@soru", j + 1);
                                        cmd.Parameters.AddWithValue("@durum", "Boş");
                                        cmd.Parameters.AddWithValue("@dogrucevap", dogrucevap);
                                        cmd.Parameters.AddWithValue("@verilencevap", Tools.getstring(test2[j]));
                                        cmd.Parameters.AddWithValue("@ogrtcno", Tools.getstring(dt_veri.Rows[i]["ogrencino"]));
                                        cmd.Parameters.AddWithValue("@ders", "Test 2");
                                        cmd.Parameters.AddWithValue("@sinav", sinav);
                                        cmd.Parameters.AddWithValue("@kitapcik", Tools.getstring(dt_veri.Rows[i]["kitapcik"]));
                                        cmd.ExecuteNonQuery();
                                    }
                                    //Yanlış 
                                    else
                                    {
                                        cmd.CommandText = "insert into REEL_CEVAPDURUMLARI (soru,durum,dogrucevap,verilencevap,ogrtcno,ders,sinav,kitapcik)values(@soru,@durum,@dogrucevap,@verilencevap,@ogrtcno,@ders,@sinav,@kitapcik)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@soru", j + 1);
                                        cmd.Parameters.AddWithValue("@durum", "Yanlış");
                                        cmd.Parameters.AddWithValue("@dogrucevap", dogrucevap);
                                        cmd.Parameters.AddWithValue("@verilencevap", Tools.getstring(test2[j]));
                                        cmd.Parameters.AddWithValue("@ogrtcno", Tools.getstring(dt_veri.Rows[i]["ogrencino"]));
                                        cmd.Parameters.AddWithValue("@ders", "Test 2");
                                        cmd.Parameters.AddWithValue("@sinav", sinav);
                                        cmd.Parameters.AddWithValue("@kitapcik", Tools.getstring(dt_veri.Rows[i]["kitapcik"]));
                                        cmd.ExecuteNonQuery();
                                    }
                                }
                            }





                            if (test3.Length > 0)
                            {
                                for (int j = 0; j < test3.Length; j++)
                                {
                                    cmd.CommandTimeout = 0;
                                    // From Test 3 on, the first lookup passes the group name in
                                    // mixed case ("Test 3"). Whether that finds the same key as
                                    // "TEST 3" depends on the database collation.
                                    cmd.CommandText = "select dbo.evvavofn_dogrucvp(@sinavguid,@soruno,@grupadi,@kitapcik)";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sinavguid", sinav);
                                    cmd.Parameters.AddWithValue("@soruno", j + 1);
                                    cmd.Parameters.AddWithValue("@grupadi", "Test 3");
                                    cmd.Parameters.AddWithValue("@kitapcik", Tools.getstring(dt_veri.Rows[i]["kitapcik"]));
                                    string dogrucevap = Tools.getstring(cmd.ExecuteScalar());


                                    if (dogrucevap == "")
                                    {
                                        // Test 3 retries evvavofn_dogrucvp itself with "GRUP 3",
                                        // as Test 1 does.
                                        cmd.CommandText = "select dbo.evvavofn_dogrucvp(@sinavguid,@soruno,@grupadi,@kitapcik)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@sinavguid", sinav);
                                        cmd.Parameters.AddWithValue("@soruno", j + 1);
                                        cmd.Parameters.AddWithValue("@grupadi", "GRUP 3");
                                        cmd.Parameters.AddWithValue("@kitapcik", Tools.getstring(dt_veri.Rows[i]["kitapcik"]));
                                        dogrucevap = Tools.getstring(cmd.ExecuteScalar());
                                    }

                                    //Doğru Cevap
                                    if (dogrucevap == Tools.getstring(test3[j]))
                                    {
                                        cmd.CommandText = "insert into REEL_CEVAPDURUMLARI (soru,durum,dogrucevap,verilencevap,ogrtcno,ders,sinav,kitapcik)values(@soru,@durum,@dogrucevap,@verilencevap,@ogrtcno,@ders,@sinav,@kitapcik)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@soru", j + 1);
                                        cmd.Parameters.AddWithValue("@durum", "Doğru");
                                        cmd.Parameters.AddWithValue("@dogrucevap", dogrucevap);
                                        cmd.Parameters.AddWithValue("@verilencevap", Tools.getstring(test3[j]));
                                        cmd.Parameters.AddWithValue("@ogrtcno", Tools.getstring(dt_veri.Rows[i]["ogrencino"]));
                                        cmd.Parameters.AddWithValue("@ders", "Test 3");
                                        cmd.Parameters.AddWithValue("@sinav", sinav);
                                        cmd.Parameters.AddWithValue("@kitapcik", Tools.getstring(dt_veri.Rows[i]["kitapcik"]));
                                        cmd.ExecuteNonQuery();
                                    }
                                    //Cevap Isareti Bos Ise
                                    else if (Tools.getstring(test3[j]) == " ")
                                    {
                                        cmd.CommandText = "insert into REEL_CEVAPDURUMLARI (soru,durum,dogrucevap,verilencevap,ogrtcno,ders,sinav,kitapcik)values(@soru,@durum,@dogrucevap,@verilencevap,@ogrtcno,@ders,@sinav,@kitapcik)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@soru", j + 1);
                                        cmd.Parameters.AddWithValue("@durum", "Boş");
                                        cmd.Parameters.AddWithValue("@dogrucevap", dogrucevap);
                                        cmd.Parameters.AddWithValue("@verilencevap", Tools.getstring(test3[j]));
                                        cmd.Parameters.AddWithValue("@ogrtcno", Tools.getstring(dt_veri.Rows[i]["ogrencino"]));
                                        cmd.Parameters.AddWithValue("@ders", "Test 3");
                                        cmd.Parameters.AddWithValue("@sinav", sinav);
                                        cmd.Parameters.AddWithValue("@kitapcik", Tools.getstring(dt_veri.Rows[i]["kitapcik"]));
                                        cmd.ExecuteNonQuery();
                                    }
                                    //Yanlış
                                    else
                                    {
                                        cmd.CommandText = "insert into REEL_CEVAPDURUMLARI (soru,durum,dogrucevap,verilencevap,ogrtcno,ders,sinav,kitapcik)values(@soru,@durum,@dogrucevap,@verilencevap,@ogrtcno,@ders,@sinav,@kitapcik)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@soru", j + 1);
                                        cmd.Parameters.AddWithValue("@durum", "Yanlış");
                                        cmd.Parameters.AddWithValue("@dogrucevap", dogrucevap);
                                        cmd.Parameters.AddWithValue("@verilencevap", Tools.getstring(test3[j]));
                                        cmd.Parameters.AddWithValue("@ogrtcno", Tools.getstring(dt_veri.Rows[i]["ogrencino"]));
                                        cmd.Parameters.AddWithValue("@ders", "Test 3");
                                        cmd.Parameters.AddWithValue("@sinav", sinav);
                                        cmd.Parameters.AddWithValue("@kitapcik", Tools.getstring(dt_veri.Rows[i]["kitapcik"]));
                                        cmd.ExecuteNonQuery();
                                    }
                                }
                            }






                            if (test4.Length > 0)
                            {
                                for (int j = 0; j < test4.Length; j++)
                                {
                                    cmd.CommandTimeout = 0;

                                    cmd.CommandText = "select dbo.evvavofn_dogrucvp(@sinavguid,@soruno,@grupadi,@kitapcik)";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sinavguid", sinav);
                                    cmd.Parameters.AddWithValue("@soruno", j + 1);
                                    cmd.Parameters.AddWithValue("@grupadi", "Test 4");
                                    cmd.Parameters.AddWithValue("@kitapcik", Tools.getstring(dt_veri.Rows[i]["kitapcik"]));
                                    string dogrucevap = Tools.getstring(cmd.ExecuteScalar());

                                    if (dogrucevap == "")
                                    {
                                        // Test 4 falls back to evvavofn_dogrucvpgruplu with "GRUP
                                        // 4", as Test 2 does.
                                        cmd.CommandText = "select dbo.evvavofn_dogrucvpgruplu(@sinavguid,@soruno,@grupadi,@kitapcik)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@sinavguid", sinav);
                                        cmd.Parameters.AddWithValue("@soruno", j + 1);
                                        cmd.Parameters.AddWithValue("@grupadi", "GRUP 4");
                                        cmd.Parameters.AddWithValue("@kitapcik", Tools.getstring(dt_veri.Rows[i]["kitapcik"]));
                                        dogrucevap = Tools.getstring(cmd.ExecuteScalar());
                                    }


                                    //Doğru Cevap
                                    if (dogrucevap == Tools.getstring(test4[j]))
                                    {
                                        cmd.CommandText = "insert into REEL_CEVAPDURUMLARI (soru,durum,dogrucevap,verilencevap,ogrtcno,ders,sinav,kitapcik)values(@soru,@durum,@dogrucevap,@verilencevap,@ogrtcno,@ders,@sinav,@kitapcik)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@soru", j + 1);
                                        cmd.Parameters.AddWithValue("@durum", "Doğru");
                                        cmd.Parameters.AddWithValue("@dogrucevap", dogrucevap);
                                        cmd.Parameters.AddWithValue("@verilencevap", Tools.getstring(test4[j]));
                                        cmd.Parameters.AddWithValue("@ogrtcno", Tools.getstring(dt_veri.Rows[i]["ogrencino"]));
                                        // Rows for this test carry the label "Test 4";
                                        // classification follows the same match-then-blank order.
                                        cmd.Parameters.AddWithValue("@ders", "Test 4");
                                        cmd.Parameters.AddWithValue("@sinav", sinav);
                                        cmd.Parameters.AddWithValue("@kitapcik", Tools.getstring(dt_veri.Rows[i]["kitapcik"]));
                                        cmd.ExecuteNonQuery();
                                    }
                                    //Cevap Isareti Bos Ise
                                    else if (Tools.getstring(test4[j]) == " ")
                                    {
                                        cmd.CommandText = "insert into REEL_CEVAPDURUMLARI (soru,durum,dogrucevap,verilencevap,ogrtcno,ders,sinav,kitapcik)values(@soru,@durum,@dogrucevap,@verilencevap,@ogrtcno,@ders,@sinav,@kitapcik)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@soru", j + 1);
                                        cmd.Parameters.AddWithValue("@durum", "Boş");
                                        cmd.Parameters.AddWithValue("@dogrucevap", dogrucevap);
                                        cmd.Parameters.AddWithValue("@verilencevap", Tools.getstring(test4[j]));
                                        cmd.Parameters.AddWithValue("@ogrtcno", Tools.getstring(dt_veri.Rows[i]["ogrencino"]));
                                        cmd.Parameters.AddWithValue("@ders", "Test 4");
                                        cmd.Parameters.AddWithValue("@sinav", sinav);
                                        cmd.Parameters.AddWithValue("@kitapcik", Tools.getstring(dt_veri.Rows[i]["kitapcik"]));
                                        cmd.ExecuteNonQuery();
                                    }
                                    //Yanlış 
                                    else
                                    {
                                        cmd.CommandText = "insert into REEL_CEVAPDURUMLARI (soru,durum,dogrucevap,verilencevap,ogrtcno,ders,sinav,kitapcik)values(@soru,@durum,@dogrucevap,@verilencevap,@ogrtcno,@ders,@sinav,@kitapcik)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@soru", j + 1);
                                        cmd.Parameters.AddWithValue("@durum", "Yanlış");
                                        cmd.Parameters.AddWithValue("@dogrucevap", dogrucevap);
                                        cmd.Parameters.AddWithValue("@verilencevap", Tools.getstring(test4[j]));
                                        cmd.Parameters.AddWithValue("@ogrtcno", Tools.getstring(dt_veri.Rows[i]["ogrencino"]));
                                        cmd.Parameters.AddWithValue("@ders", "Test 4");
                                        cmd.Parameters.AddWithValue("@sinav", sinav);
                                        cmd.Parameters.AddWithValue("@kitapcik", Tools.getstring(dt_veri.Rows[i]["kitapcik"]));
                                        cmd.ExecuteNonQuery();
                                    }
                                }
                            }




                            if (test5.Length > 0)
                            {
                                for (int j = 0; j < test5.Length; j++)
                                {
                                    cmd.CommandTimeout = 0;

                                    cmd.CommandText = "select dbo.evvavofn_dogrucvp(@sinavguid,@soruno,@grupadi,@kitapcik)";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sinavguid", sinav);
                                    cmd.Parameters.AddWithValue("@soruno", j + 1);
                                    cmd.Parameters.AddWithValue("@grupadi", "Test 5");
                                    cmd.Parameters.AddWithValue("@kitapcik", Tools.getstring(dt_veri.Rows[i]["kitapcik"]));
                                    string dogrucevap = Tools.getstring(cmd.ExecuteScalar());

                                    if (dogrucevap == "")
                                    {
                                        // Test 5 retries evvavofn_dogrucvp with "GRUP 5".
                                        cmd.CommandText = "select dbo.evvavofn_dogrucvp(@sinavguid,@soruno,@grupadi,@kitapcik)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@sinavguid", sinav);
                                        cmd.Parameters.AddWithValue("@soruno", j + 1);
                                        cmd.Parameters.AddWithValue("@grupadi", "GRUP 5");
                                        cmd.Parameters.AddWithValue("@kitapcik", Tools.getstring(dt_veri.Rows[i]["kitapcik"]));
                                        dogrucevap = Tools.getstring(cmd.ExecuteScalar());
                                    }

                                    //Doğru Cevap
                                    if (dogrucevap == Tools.getstring(test5[j]))
                                    {
                                        cmd.CommandText = "insert into REEL_CEVAPDURUMLARI (soru,durum,dogrucevap,verilencevap,ogrtcno,ders,sinav,kitapcik)values(@soru,@durum,@dogrucevap,@verilencevap,@ogrtcno,@ders,@sinav,@kitapcik)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@soru", j + 1);
                                        cmd.Parameters.AddWithValue("@durum", "Doğru");
                                        cmd.Parameters.AddWithValue("@dogrucevap", dogrucevap);
                                        cmd.Parameters.AddWithValue("@verilencevap", Tools.getstring(test5[j]));
                                        cmd.Parameters.AddWithValue("@ogrtcno", Tools.getstring(dt_veri.Rows[i]["ogrencino"]));
                                        cmd.Parameters.AddWithValue("@ders", "Test 5");
                                        cmd.Parameters.AddWithValue("@sinav", sinav);
                                        cmd.Parameters.AddWithValue("@kitapcik", Tools.getstring(dt_veri.Rows[i]["kitapcik"]));
                                        cmd.ExecuteNonQuery();
                                    }
                                    //Cevap Isareti Bos Ise
                                    else if (Tools.getstring(test5[j]) == " ")
                                    {
                                        cmd.CommandText = "insert into REEL_CEVAPDURUMLARI (soru,durum,dogrucevap,verilencevap,ogrtcno,ders,sinav,kitapcik)values(@soru,@durum,@dogrucevap,@verilencevap,@ogrtcno,@ders,@sinav,@kitapcik)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@soru", j + 1);
                                        cmd.Parameters.AddWithValue("@durum", "Boş");
                                        cmd.Parameters.AddWithValue("@dogrucevap", dogrucevap);
                                        cmd.Parameters.AddWithValue("@verilencevap", Tools.getstring(test5[j]));
                                        cmd.Parameters.AddWithValue("@ogrtcno", Tools.getstring(dt_veri.Rows[i]["ogrencino"]));
                                        cmd.Parameters.AddWithValue("@ders", "Test 5");
                                        cmd.Parameters.AddWithValue("@sinav", sinav);
                                        cmd.Parameters.AddWithValue("@kitapcik", Tools.getstring(dt_veri.Rows[i]["kitapcik"]));
                                        cmd.ExecuteNonQuery();
                                    }
                                    //Yanlış 
                                    else
                                    {
                                        cmd.CommandText = "insert into REEL_CEVAPDURUMLARI (soru,durum,dogrucevap,verilencevap,ogrtcno,ders,sinav,kitapcik)values(@soru,@durum,@dogrucevap,@verilencevap,@ogrtcno,@ders,@sinav,@kitapcik)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@soru", j + 1);
                                        cmd.Parameters.AddWithValue("@durum", "Yanlış");
                                        cmd.Parameters.AddWithValue("@dogrucevap", dogrucevap);
                                        cmd.Parameters.AddWithValue("@verilencevap", Tools.getstring(test5[j]));
                                        cmd.Parameters.AddWithValue("@ogrtcno", Tools.getstring(dt_veri.Rows[i]["ogrencino"]));
                                        cmd.Parameters.AddWithValue("@ders", "Test 5");
                                        cmd.Parameters.AddWithValue("@sinav", sinav);
                                        cmd.Parameters.AddWithValue("@kitapcik", Tools.getstring(dt_veri.Rows[i]["kitapcik"]));
                                        cmd.ExecuteNonQuery();
                                    }
                                }
                            }






                            if (test6.Length > 0)
                            {
                                for (int j = 0; j < test6.Length; j++)
                                {
                                    cmd.CommandTimeout = 0;
                                    cmd.CommandText = "select dbo.evvavofn_dogrucvp(@sinavguid,@soruno,@grupadi,@kitapcik)";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sinavguid", sinav);
                                    cmd.Parameters.AddWithValue("@soruno", j + 1);
                                    cmd.Parameters.AddWithValue("@grupadi", "Test 6");
                                    cmd.Parameters.AddWithValue("@kitapcik", Tools.getstring(dt_veri.Rows[i]["kitapcik"]));
                                    string dogrucevap = Tools.getstring(cmd.ExecuteScalar());

                                    if (dogrucevap == "")
                                    {
                                        // Test 6 retries evvavofn_dogrucvp with "GRUP 6". After
                                        // this block the loop moves on to the next sheet.
                                        cmd.CommandText = "select dbo.evvavofn_dogrucvp(@sinavguid,@soruno,@grupadi,@kitapcik)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@sinavguid", sinav);
                                        cmd.Parameters.AddWithValue("@soruno", j + 1);
                                        cmd.Parameters.AddWithValue("@grupadi", "GRUP 6");
                                        cmd.Parameters.AddWithValue("@kitapcik", Tools.getstring(dt_veri.Rows[i]["kitapcik"]));
                                        dogrucevap = Tools.getstring(cmd.ExecuteScalar());
                                    }

                                    //Doğru Cevap
                                    if (dogrucevap == Tools.getstring(test6[j]))
                                    {
                                        cmd.CommandText = "insert into REEL_CEVAPDURUMLARI (soru,durum,dogrucevap,verilencevap,ogrtcno,ders,sinav,kitapcik)values(@soru,@durum,@dogrucevap,@verilencevap,@ogrtcno,@ders,@sinav,@kitapcik)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@soru", j + 1);
                                        cmd.Parameters.AddWithValue("@durum", "Doğru");
                                        cmd.Parameters.AddWithValue("@dogrucevap", dogrucevap);
                                        cmd.Parameters.AddWithValue("@verilencevap", Tools.getstring(test6[j]));
                                        cmd.Parameters.AddWithValue("@ogrtcno", Tools.getstring(dt_veri.Rows[i]["ogrencino"]));
                                        cmd.Parameters.AddWithValue("@ders", "Test 6");
                                        cmd.Parameters.AddWithValue("@sinav", sinav);
                                        cmd.Parameters.AddWithValue("@kitapcik", Tools.getstring(dt_veri.Rows[i]["kitapcik"]));
                                        cmd.ExecuteNonQuery();
                                    }
                                    //Cevap Isareti Bos Ise
                                    else if (Tools.getstring(test6[j]) == " ")
                                    {
                                        cmd.CommandText = "insert into REEL_CEVAPDURUMLARI (soru,durum,dogrucevap,verilencevap,ogrtcno,ders,sinav,kitapcik)values(@soru,@durum,@dogrucevap,@verilencevap,@ogrtcno,@ders,@sinav,@kitapcik)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@soru", j + 1);
                                        cmd.Parameters.AddWithValue("@durum", "Boş");
                                        cmd.Parameters.AddWithValue("@dogrucevap", dogrucevap);
                                        cmd.Parameters.AddWithValue("@verilencevap", Tools.getstring(test6[j]));
                                        cmd.Parameters.AddWithValue("@ogrtcno", Tools.getstring(dt_veri.Rows[i]["ogrencino"]));
                                        cmd.Parameters.AddWithValue("@ders", "Test 6");
                                        cmd.Parameters.AddWithValue("@sinav", sinav);
                                        cmd.Parameters.AddWithValue("@kitapcik", Tools.getstring(dt_veri.Rows[i]["kitapcik"]));
                                        cmd.ExecuteNonQuery();
                                    }
                                    //Yanlış 
                                    else
                                    {
                                        cmd.CommandText = "insert into REEL_CEVAPDURUMLARI (soru,durum,dogrucevap,verilencevap,ogrtcno,ders,sinav,kitapcik)values(@soru,@durum,@dogrucevap,@verilencevap,@ogrtcno,@ders,@sinav,@kitapcik)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@soru", j + 1);
                                        cmd.Parameters.AddWithValue("@durum", "Yanlış");
                                        cmd.Parameters.AddWithValue("@dogrucevap", dogrucevap);
                                        cmd.Parameters.AddWithValue("@verilencevap", Tools.getstring(test6[j]));
                                        cmd.Parameters.AddWithValue("@ogrtcno", Tools.getstring(dt_veri.Rows[i]["ogrencino"]));
                                        cmd.Parameters.AddWithValue("@ders", "Test 6");
                                        cmd.Parameters.AddWithValue("@sinav", sinav);
                                        cmd.Parameters.AddWithValue("@kitapcik", Tools.getstring(dt_veri.Rows[i]["kitapcik"]));
                                        cmd.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                
                        
                    }






                    // Reached after all sheets. The connection closes, and veri is returned as
                    // constructed unless an exception replaced it.
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                veri.Sonuc = ex.ToString();
                veri.Basarili = false;
            }
            return veri;
        }

        /// <summary>
        /// Sınav Sonuc Kontrol
        /// </summary>
        /// <param name="sinav"></param>
        /// <returns></returns>
        public DefaultReturn SinavSonucKontrol(Guid sinav)
        {
            // On the local path the exam GUID is matched against the sinav column of the scoring
            // table.
            DefaultReturn veri = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                veri = SinavSonucKontrollocal(sinav);
            }
            else
            {
                veri = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/OlcmeDegerlendirme/SinavSonucKontrol", new List<string>(), session, this.GetType().Name);
            }
            return veri;
        }
        /// <summary>
        /// Reports whether scoring has already written rows for this exam. Any REEL_CEVAPDURUMLARI
        /// row gives Basarili true with a re-evaluation prompt; DegerlendirmeSil removes those
        /// rows. No rows gives Basarili false with Sonuc left empty.
        /// </summary>
        public DefaultReturn SinavSonucKontrollocal(Guid sinav)
        {
            DefaultReturn veri = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "select * from REEL_CEVAPDURUMLARI WHERE sinav=@sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinav);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt_veri = new DataTable();
                    adp.Fill(dt_veri);
                    if (dt_veri.Rows.Count > 0)
                    {
                        veri.Basarili = true;
                        veri.Sonuc = "Bu Sınav Daha Önce Değerlendirilmiştir. Tekrar Değerlendirmek İster Misiniz ?";
                        // Returning inside the using block still disposes the connection, so
                        // skipping Close here has no effect.
                        return veri;
                    }
                    veri.Basarili = false;
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                veri.Sonuc = ex.ToString();
                veri.Basarili = false;
            }
            return veri;
        }


        /// <summary>
        /// On the local path every scoring row of the exam is deleted.
        /// </summary>
        public DefaultReturn DegerlendirmeSil(Guid sinav)
        {
            DefaultReturn veri = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                veri = DegerlendirmeSillocal(sinav);
            }
            else
            {
                veri = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/OlcmeDegerlendirme/DegerlendirmeSil", new List<string>(), session, this.GetType().Name);
            }
            return veri;
        }
        /// <summary>
        /// Deletes every scoring row of this exam from REEL_CEVAPDURUMLARI. Zero matching rows
        /// still count as success, and a SQL error is reported with ex.Message.
        /// </summary>
        public DefaultReturn DegerlendirmeSillocal(Guid sinav)
        {
            DefaultReturn veri = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "delete from REEL_CEVAPDURUMLARI where sinav=@sinav";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinav", sinav);
                    try
                    {
                        cmd.ExecuteNonQuery();
                        veri.Basarili = true;
                        veri.Sonuc = "Silme İşlemi Başarılı";
                    }
                    catch (Exception ex)
                    {
                        veri.Basarili = false;
                        veri.Sonuc = ex.Message;
                    }
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                veri.Sonuc = ex.ToString();
                veri.Basarili = false;
            }
            return veri;
        }



        /// <summary>
        /// On the local path the exam and subject GUIDs are looked up in REEL_CEVAP_ANAHTARI.
        /// </summary>
        public DefaultReturn CevapAnahtariKontrol(Guid sinav, Guid ders)
        {
            DefaultReturn veri = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                veri = CevapAnahtariKontrollocal(sinav, ders);
            }
            else
            {
                veri = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/OlcmeDegerlendirme/CevapAnahtariKaydet", new List<string>(), session, this.GetType().Name);
            }
            return veri;
        }
        /// <summary>
        /// Detects an existing key for an exam and subject. When REEL_CEVAP_ANAHTARI has rows for
        /// both GUIDs, the same select runs once more through ExecuteNonQuery, then Basarili
        /// becomes true with a prompt about deleting the key. Otherwise Basarili is false and Sonuc
        /// stays empty. with(nolock) reads without shared locks, so rows still being written by a
        /// concurrent save can be counted.
        /// </summary>
        public DefaultReturn CevapAnahtariKontrollocal(Guid sinav, Guid ders)
        {
            DefaultReturn veri = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    REEL_CEVAP_ANAHTARI tbl_ca = new REEL_CEVAP_ANAHTARI(cmd);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "select * from REEL_CEVAP_ANAHTARI with(nolock) where sinavguid = @sinav and dersiguid = @dersguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinav", sinav);
                    cmd.Parameters.AddWithValue("@dersguid", ders);
                    DataTable dt_veri = new DataTable();
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    adp.Fill(dt_veri);
                    if (dt_veri.Rows.Count > 0)
                    {
                        try
                        {
                            cmd.ExecuteNonQuery();
                            veri.Basarili = true;
                            veri.Sonuc = "Sınav Ve Derse Ait Sistemde Cevap Anahtarı Vardır Silmek İster Misiniz ?";
                        }
                        catch (Exception ex)
                        {
                            veri.Basarili = false;
                            veri.Sonuc = ex.Message;
                        }
                    }
                    else
                    {
                        veri.Basarili = false;
                    }
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                veri.Sonuc = ex.ToString();
                veri.Basarili = false;
            }
            return veri;
        }
        /// <summary>
        /// On the local path both booklet variants of the key are deleted.
        /// </summary>
        public DefaultReturn CevapAnahtariSil(Guid sinav, Guid ders)
        {
            DefaultReturn veri = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                veri = CevapAnahtariSillocl(sinav, ders);
            }
            else
            {
                veri = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/OlcmeDegerlendirme/CevapAnahtariSil", new List<string>(), session, this.GetType().Name);
            }
            return veri;
        }
        /// <summary>
        /// Removes both booklet variants of the key for an exam and subject, because A and B rows
        /// share sinavguid and dersiguid. The delete succeeds even when nothing matched.
        /// </summary>
        public DefaultReturn CevapAnahtariSillocl(Guid sinav, Guid ders)
        {
            DefaultReturn veri = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    REEL_CEVAP_ANAHTARI tbl_ca = new REEL_CEVAP_ANAHTARI(cmd);

                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "delete from REEL_CEVAP_ANAHTARI where sinavguid = @sinav and dersiguid = @dersguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinav", sinav);
                    cmd.Parameters.AddWithValue("@dersguid", ders);
                    try
                    {
                        cmd.ExecuteNonQuery();
                        veri.Basarili = true;
                        veri.Sonuc = "Cevap Anahtarı Sistemden Silinmiştir ...";
                    }
                    catch (Exception ex)
                    {
                        veri.Basarili = false;
                        veri.Sonuc = ex.Message;
                    }
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                veri.Sonuc = ex.ToString();
                veri.Basarili = false;
            }
            return veri;
        }
    }
}
